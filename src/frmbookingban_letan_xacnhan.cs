/*
 * A dialog where reception answers one table booking, either confirming it or cancelling it. On
 * load it reads the server time and fetches one booking value into txtBookingInfo, using the key
 * in txtmabooking. The confirm and cancel check boxes each set the other box and switch between
 * the service group and the cancel-reason group. The button runs ValidateInput, and only when
 * nothing is lacking does SaveConfirmation update tbl_booking and close the dialog with OK.
 */
using CauHinhSerVer_version2;

using DevComponents.DotNetBar;

using DevComponents.DotNetBar.Controls;

using Support;

using System;

using System.ComponentModel;

using System.Data;

using System.Data.SqlClient;

using System.Drawing;

using System.Windows.Forms;

namespace PellaLio.Admin
{
	public partial class frmbookingban_letan_xacnhan : OfficeForm
	{
		/// <summary>
		/// Server time taken once at load; SaveConfirmation stores it as the confirmation time, so
		/// it records when the dialog opened, not when the button was pressed.
		/// </summary>
		public DateTime dt_server;

		private SqlConnection sqlConnection;

		private SqlCommand sqlCommand;

		/// <summary>
		/// Instance used for the load query and the server time; SaveConfirmation goes through the
		/// static ConnectionSettings.Run instead.
		/// </summary>
		private ConnectionSettings connection;

		private IContainer components = null;

		private GroupPanel groupPanelCustomer;

		public TextBoxX txtmakhdat;

		public TextBoxX txtsdtkh;

		public TextBoxX txtgiobooking;

		public LabelX labelX16;

		public TextBoxX txtngaybooking;

		public LabelX labelX15;

		public TextBoxX txttenkhdat;

		public LabelX labelX14;

		public LabelX labelX12;

		public LabelX labelX13;

		private GroupPanel groupPanelConfirm;

		/// <summary>
		/// Booking key used by both the load query and the UPDATE. Load reads it, so it must hold
		/// the key by the time the form loads.
		/// </summary>
		public TextBoxX txtmabooking;

		public TextBoxX txtlydohuy;

		public LabelX labelX6;

		private CheckBoxX chkCancel;

		private CheckBoxX chkConfirm;

		private ButtonX btnConfirm;

		public TextBoxX txtsoban;

		public LabelX labelX1;

		public TextBoxX txthotennv;

		public TextBoxX txtsdtnv;

		public LabelX labelX2;

		public LabelX labelX3;

		private GroupBox grpCancelReason;

		private GroupBox grpService;

		public TextBoxX txtghichu;

		public LabelX labelX4;

		private TextBoxX txtBookingInfo;

		public LabelX labelX11;

		public TextBoxX txtphucvu;

		public LabelX labelX5;

		private CheckBoxX chkNote;

		public frmbookingban_letan_xacnhan()
		{
			this.connection = new ConnectionSettings();
			this.InitializeComponent();
		}

		private void LoadBookingInfo()
		{
			try
			{
				// Single quotes in the key are doubled so the key stays inside one quoted literal
				// of the query text.
				string value = ResourceStrings.ReadString(122083) + this.txtmabooking.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
				DataTable dataTable = this.connection.GetDataTable(value);
				// An empty result makes the row index throw; the catch below shows that as a
				// message box and leaves the dialog open.
				this.txtBookingInfo.Text = dataTable.Rows[Constants.ReadConstant(107460)][Constants.ReadConstant(107464)].ToString();
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = MessageBox.Show(ex.Message, ResourceStrings.ReadString(5984));
			}
		}

		private void frmbookingban_letan_xacnhan_Load(object sender, EventArgs e)
		{
			this.dt_server = this.connection.GetServerTime();
			this.chkConfirm.Checked = Constants.ReadConstant(107468) != 0;
			this.LoadBookingInfo();
		}

		private void chkCancel_CheckedChanged(object sender, EventArgs e)
		{
			bool bt;
			// Acts only when the new state differs from the constant. It writes chkConfirm and the
			// two groups' Enabled, then puts the cursor in the cancel reason.
			// chkConfirm_CheckedChanged mirrors this.
			if ((this.chkCancel.Checked ? 1 : 0) != Constants.ReadConstant(107604))
			{
				this.chkConfirm.Checked = Constants.ReadConstant(107608) != 0;
				this.grpService.Enabled = Constants.ReadConstant(107612) != 0;
				this.grpCancelReason.Enabled = Constants.ReadConstant(107616) != 0;
				bt = this.txtlydohuy.Focus();
			}
		}

		private void btnConfirm_Click(object sender, EventArgs e)
		{
			string text = this.ValidateInput();
			// The constant decides which way the mark comparison goes: one branch lists the
			// lacking items after the ReadString(3305) prefix, the other saves.
			if (!(((text == ResourceStrings.ReadString(3041)) ? 1 : 0) == Constants.ReadConstant(107620)))
			{
				DialogResult dialogResult = MessageBox.Show(ResourceStrings.ReadString(3305) + text, ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(107624), (MessageBoxIcon)Constants.ReadConstant(107628));
			}
			else
			{
				this.SaveConfirmation();
			}
		}

		private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Shared by the table, service and note boxes. It drops Unicode symbol characters, so
			// '$' or '+' is refused, while letters, digits and punctuation such as '.' pass.
			e.Handled = char.IsSymbol(e.KeyChar);
		}

		private void chkConfirm_CheckedChanged(object sender, EventArgs e)
		{
			bool bt;
			if ((this.chkConfirm.Checked ? 1 : 0) != Constants.ReadConstant(107632))
			{
				this.chkCancel.Checked = Constants.ReadConstant(107636) != 0;
				this.grpCancelReason.Enabled = Constants.ReadConstant(107640) != 0;
				this.grpService.Enabled = Constants.ReadConstant(107644) != 0;
				bt = this.txtsoban.Focus();
			}
		}

		private void chkNote_CheckedChanged(object sender, EventArgs e)
		{
			if (!((this.chkNote.Checked ? 1 : 0) == Constants.ReadConstant(107648)))
			{
				this.txtghichu.Enabled = Constants.ReadConstant(107652) != 0;
			}
			else
			{
				if (!this.chkNote.Checked)
				{
					this.txtghichu.Enabled = Constants.ReadConstant(107656) != 0;
				}
			}
		}

		/// <summary>
		/// What the answer lacks, one line each: confirm or cancel must be chosen, a confirmation needs the table
		/// and a cancellation its reason. Nothing lacking gives ResourceStrings.ReadString(3041), the mark that
		/// btnConfirm_Click tests for.
		/// </summary>
		private string ValidateInput()
		{
			string text = "";
			if (!this.chkConfirm.Checked && !this.chkCancel.Checked)
				text += "\n- Chọn xác nhận hoặc hủy booking.";
			// Trim makes a table number of only spaces, such as "  ", count as empty.
			if (this.chkConfirm.Checked && this.txtsoban.Text.Trim() == "")
				text += "\n- Nhập số bàn.";
			if (this.chkCancel.Checked && this.txtlydohuy.Text.Trim() == "")
				text += "\n- Nhập lý do hủy.";
			return text.Length > 0 ? text : ResourceStrings.ReadString(3041);
		}

		/// <summary>
		/// Writes the reception's answer to the booking that txtmabooking names (tbl_booking): cancelled with its
		/// reason, or confirmed with table, service and note, and when; then the dialog closes.
		/// </summary>
		private void SaveConfirmation()
		{
			try
			{
				// Every column is written in both cases; the status text depends on chkCancel
				// alone, and the table, service and note boxes are saved trimmed, whatever they
				// hold.
				int rows = ConnectionSettings.Run("UPDATE tbl_booking SET booking_trangthai = @trangthai, booking_soban = @soban, booking_phucvu = @phucvu,"
					+ " booking_ghichu = @ghichu, booking_lydohuy = @lydohuy, booking_ngay_xacnhan = @ngay WHERE booking_id = @id",
					new SqlParameter("@trangthai", this.chkCancel.Checked ? "Hủy" : "Xác nhận"),
					new SqlParameter("@soban", this.txtsoban.Text.Trim()),
					new SqlParameter("@phucvu", this.txtphucvu.Text.Trim()),
					new SqlParameter("@ghichu", this.txtghichu.Text.Trim()),
					new SqlParameter("@lydohuy", this.txtlydohuy.Text.Trim()),
					new SqlParameter("@ngay", this.dt_server),
					new SqlParameter("@id", this.txtmabooking.Text));
				// Setting DialogResult before Close lets the caller tell a save apart from a plain
				// close.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			catch (Exception ex)
			{
				// On failure the dialog stays open with the entries intact, so the user can retry.
				DialogResult dialogResult = MessageBox.Show(ConnectionSettings.DBShowError(ex), "Thông báo");
			}
		}

		protected override void Dispose(bool disposing)
		{
			// When disposing, components is disposed only if it is non-null.
			if ((!disposing ? Constants.ReadConstant(107660) : ((this.components == null) ? 1 : 0)) == 0)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and attaches every event handler: KeyPress on the three service boxes,
		/// CheckedChanged on the three check boxes, Click on the button, and Load.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupPanelCustomer = new GroupPanel();
			this.txtmakhdat = new TextBoxX();
			this.txtmabooking = new TextBoxX();
			this.txtsdtkh = new TextBoxX();
			this.txtgiobooking = new TextBoxX();
			this.labelX16 = new LabelX();
			this.txtngaybooking = new TextBoxX();
			this.labelX15 = new LabelX();
			this.txttenkhdat = new TextBoxX();
			this.labelX14 = new LabelX();
			this.labelX12 = new LabelX();
			this.labelX13 = new LabelX();
			this.groupPanelConfirm = new GroupPanel();
			this.txtBookingInfo = new TextBoxX();
			this.labelX11 = new LabelX();
			this.grpCancelReason = new GroupBox();
			this.txtlydohuy = new TextBoxX();
			this.labelX6 = new LabelX();
			this.grpService = new GroupBox();
			this.txtghichu = new TextBoxX();
			this.labelX4 = new LabelX();
			this.txtphucvu = new TextBoxX();
			this.labelX5 = new LabelX();
			this.txtsoban = new TextBoxX();
			this.labelX1 = new LabelX();
			this.chkNote = new CheckBoxX();
			this.txthotennv = new TextBoxX();
			this.btnConfirm = new ButtonX();
			this.chkCancel = new CheckBoxX();
			this.chkConfirm = new CheckBoxX();
			this.txtsdtnv = new TextBoxX();
			this.labelX2 = new LabelX();
			this.labelX3 = new LabelX();
			this.groupPanelCustomer.SuspendLayout();
			this.groupPanelConfirm.SuspendLayout();
			this.grpCancelReason.SuspendLayout();
			this.grpService.SuspendLayout();
			this.SuspendLayout();
			this.groupPanelCustomer.CanvasColor = SystemColors.Control;
			this.groupPanelCustomer.ColorSchemeStyle = (eDotNetBarStyle)Constants.ReadConstant(107664);
			this.groupPanelCustomer.Controls.Add(this.txtmakhdat);
			this.groupPanelCustomer.Controls.Add(this.txtmabooking);
			this.groupPanelCustomer.Controls.Add(this.txtsdtkh);
			this.groupPanelCustomer.Controls.Add(this.txtgiobooking);
			this.groupPanelCustomer.Controls.Add(this.labelX16);
			this.groupPanelCustomer.Controls.Add(this.txtngaybooking);
			this.groupPanelCustomer.Controls.Add(this.labelX15);
			this.groupPanelCustomer.Controls.Add(this.txttenkhdat);
			this.groupPanelCustomer.Controls.Add(this.labelX14);
			this.groupPanelCustomer.Controls.Add(this.labelX12);
			this.groupPanelCustomer.Controls.Add(this.labelX13);
			this.groupPanelCustomer.Dock = (DockStyle)Constants.ReadConstant(107668);
			this.groupPanelCustomer.Location = new Point(Constants.ReadConstant(107672), Constants.ReadConstant(107676));
			this.groupPanelCustomer.Name = ResourceStrings.ReadString(4631);
			this.groupPanelCustomer.Size = new Size(Constants.ReadConstant(107680), Constants.ReadConstant(107684));
			this.groupPanelCustomer.Style.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(107688);
			this.groupPanelCustomer.Style.BackColorGradientAngle = Constants.ReadConstant(107692);
			this.groupPanelCustomer.Style.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(107696);
			this.groupPanelCustomer.Style.BorderBottom = (eStyleBorderType)Constants.ReadConstant(107700);
			this.groupPanelCustomer.Style.BorderBottomWidth = Constants.ReadConstant(107704);
			this.groupPanelCustomer.Style.BorderColorSchemePart = (eColorSchemePart)Constants.ReadConstant(107708);
			this.groupPanelCustomer.Style.BorderLeft = (eStyleBorderType)Constants.ReadConstant(107712);
			this.groupPanelCustomer.Style.BorderLeftWidth = Constants.ReadConstant(107716);
			this.groupPanelCustomer.Style.BorderRight = (eStyleBorderType)Constants.ReadConstant(107720);
			this.groupPanelCustomer.Style.BorderRightWidth = Constants.ReadConstant(107724);
			this.groupPanelCustomer.Style.BorderTop = (eStyleBorderType)Constants.ReadConstant(107728);
			this.groupPanelCustomer.Style.BorderTopWidth = Constants.ReadConstant(107732);
			this.groupPanelCustomer.Style.CornerDiameter = Constants.ReadConstant(107736);
			this.groupPanelCustomer.Style.CornerType = (eCornerType)Constants.ReadConstant(107740);
			this.groupPanelCustomer.Style.TextAlignment = (eStyleTextAlignment)Constants.ReadConstant(107744);
			this.groupPanelCustomer.Style.TextColorSchemePart = (eColorSchemePart)Constants.ReadConstant(107748);
			this.groupPanelCustomer.Style.TextLineAlignment = (eStyleTextAlignment)Constants.ReadConstant(107752);
			this.groupPanelCustomer.StyleMouseDown.CornerType = (eCornerType)Constants.ReadConstant(107756);
			this.groupPanelCustomer.StyleMouseOver.CornerType = (eCornerType)Constants.ReadConstant(107760);
			this.groupPanelCustomer.TabIndex = Constants.ReadConstant(107764);
			this.groupPanelCustomer.Text = ResourceStrings.ReadString(122758);
			this.txtmakhdat.Border.Class = ResourceStrings.ReadString(80);
			this.txtmakhdat.Border.CornerType = (eCornerType)Constants.ReadConstant(107768);
			this.txtmakhdat.Location = new Point(Constants.ReadConstant(107772), Constants.ReadConstant(107776));
			this.txtmakhdat.Name = ResourceStrings.ReadString(122795);
			this.txtmakhdat.ReadOnly = Constants.ReadConstant(107780) != 0;
			this.txtmakhdat.Size = new Size(Constants.ReadConstant(107784), Constants.ReadConstant(107788));
			this.txtmakhdat.TabIndex = Constants.ReadConstant(107792);
			this.txtmabooking.Border.Class = ResourceStrings.ReadString(80);
			this.txtmabooking.Border.CornerType = (eCornerType)Constants.ReadConstant(107796);
			this.txtmabooking.Location = new Point(Constants.ReadConstant(107800), Constants.ReadConstant(107804));
			this.txtmabooking.Name = ResourceStrings.ReadString(24964);
			this.txtmabooking.ReadOnly = Constants.ReadConstant(107808) != 0;
			this.txtmabooking.Size = new Size(Constants.ReadConstant(107812), Constants.ReadConstant(107816));
			this.txtmabooking.TabIndex = Constants.ReadConstant(107820);
			this.txtmabooking.Visible = Constants.ReadConstant(107824) != 0;
			this.txtsdtkh.Border.Class = ResourceStrings.ReadString(80);
			this.txtsdtkh.Border.CornerType = (eCornerType)Constants.ReadConstant(107828);
			this.txtsdtkh.Location = new Point(Constants.ReadConstant(107832), Constants.ReadConstant(107836));
			this.txtsdtkh.Name = ResourceStrings.ReadString(101001);
			this.txtsdtkh.ReadOnly = Constants.ReadConstant(107840) != 0;
			this.txtsdtkh.Size = new Size(Constants.ReadConstant(107844), Constants.ReadConstant(107848));
			this.txtsdtkh.TabIndex = Constants.ReadConstant(107852);
			this.txtgiobooking.Border.Class = ResourceStrings.ReadString(80);
			this.txtgiobooking.Border.CornerType = (eCornerType)Constants.ReadConstant(107856);
			this.txtgiobooking.Location = new Point(Constants.ReadConstant(107860), Constants.ReadConstant(107864));
			this.txtgiobooking.Name = ResourceStrings.ReadString(122816);
			this.txtgiobooking.ReadOnly = Constants.ReadConstant(107868) != 0;
			this.txtgiobooking.Size = new Size(Constants.ReadConstant(107872), Constants.ReadConstant(107876));
			this.txtgiobooking.TabIndex = Constants.ReadConstant(107880);
			this.labelX16.BackColor = Color.Transparent;
			this.labelX16.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(107884);
			this.labelX16.Location = new Point(Constants.ReadConstant(107888), Constants.ReadConstant(107892));
			this.labelX16.Name = ResourceStrings.ReadString(4460);
			this.labelX16.Size = new Size(Constants.ReadConstant(107896), Constants.ReadConstant(107900));
			this.labelX16.TabIndex = Constants.ReadConstant(107904);
			this.labelX16.Text = ResourceStrings.ReadString(4226);
			this.txtngaybooking.Border.Class = ResourceStrings.ReadString(80);
			this.txtngaybooking.Border.CornerType = (eCornerType)Constants.ReadConstant(107908);
			this.txtngaybooking.Location = new Point(Constants.ReadConstant(107912), Constants.ReadConstant(107916));
			this.txtngaybooking.Name = ResourceStrings.ReadString(122843);
			this.txtngaybooking.ReadOnly = Constants.ReadConstant(107920) != 0;
			this.txtngaybooking.Size = new Size(Constants.ReadConstant(107924), Constants.ReadConstant(107928));
			this.txtngaybooking.TabIndex = Constants.ReadConstant(107932);
			this.labelX15.BackColor = Color.Transparent;
			this.labelX15.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(107936);
			this.labelX15.Location = new Point(Constants.ReadConstant(107940), Constants.ReadConstant(107944));
			this.labelX15.Name = ResourceStrings.ReadString(4515);
			this.labelX15.Size = new Size(Constants.ReadConstant(107948), Constants.ReadConstant(107952));
			this.labelX15.TabIndex = Constants.ReadConstant(107956);
			this.labelX15.Text = ResourceStrings.ReadString(122872);
			this.txttenkhdat.Border.Class = ResourceStrings.ReadString(80);
			this.txttenkhdat.Border.CornerType = (eCornerType)Constants.ReadConstant(107960);
			this.txttenkhdat.Location = new Point(Constants.ReadConstant(107964), Constants.ReadConstant(107968));
			this.txttenkhdat.Name = ResourceStrings.ReadString(122895);
			this.txttenkhdat.ReadOnly = Constants.ReadConstant(107972) != 0;
			this.txttenkhdat.Size = new Size(Constants.ReadConstant(107976), Constants.ReadConstant(107980));
			this.txttenkhdat.TabIndex = Constants.ReadConstant(107984);
			this.labelX14.BackColor = Color.Transparent;
			this.labelX14.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(107988);
			this.labelX14.Location = new Point(Constants.ReadConstant(107992), Constants.ReadConstant(107996));
			this.labelX14.Name = ResourceStrings.ReadString(4553);
			this.labelX14.Size = new Size(Constants.ReadConstant(108000), Constants.ReadConstant(108004));
			this.labelX14.TabIndex = Constants.ReadConstant(108008);
			this.labelX14.Text = ResourceStrings.ReadString(122918);
			this.labelX12.BackColor = Color.Transparent;
			this.labelX12.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(108012);
			this.labelX12.Location = new Point(Constants.ReadConstant(108016), Constants.ReadConstant(108020));
			this.labelX12.Name = ResourceStrings.ReadString(4589);
			this.labelX12.Size = new Size(Constants.ReadConstant(108024), Constants.ReadConstant(108028));
			this.labelX12.TabIndex = Constants.ReadConstant(108032);
			this.labelX12.Text = ResourceStrings.ReadString(4282);
			this.labelX13.BackColor = Color.Transparent;
			this.labelX13.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(108036);
			this.labelX13.Location = new Point(Constants.ReadConstant(108040), Constants.ReadConstant(108044));
			this.labelX13.Name = ResourceStrings.ReadString(4691);
			this.labelX13.Size = new Size(Constants.ReadConstant(108048), Constants.ReadConstant(108052));
			this.labelX13.TabIndex = Constants.ReadConstant(108056);
			this.labelX13.Text = ResourceStrings.ReadString(4253);
			this.groupPanelConfirm.CanvasColor = SystemColors.Control;
			this.groupPanelConfirm.ColorSchemeStyle = (eDotNetBarStyle)Constants.ReadConstant(108060);
			this.groupPanelConfirm.Controls.Add(this.txtBookingInfo);
			this.groupPanelConfirm.Controls.Add(this.labelX11);
			this.groupPanelConfirm.Controls.Add(this.grpCancelReason);
			this.groupPanelConfirm.Controls.Add(this.grpService);
			this.groupPanelConfirm.Controls.Add(this.txthotennv);
			this.groupPanelConfirm.Controls.Add(this.btnConfirm);
			this.groupPanelConfirm.Controls.Add(this.chkCancel);
			this.groupPanelConfirm.Controls.Add(this.chkConfirm);
			this.groupPanelConfirm.Controls.Add(this.txtsdtnv);
			this.groupPanelConfirm.Controls.Add(this.labelX2);
			this.groupPanelConfirm.Controls.Add(this.labelX3);
			this.groupPanelConfirm.Dock = (DockStyle)Constants.ReadConstant(108064);
			this.groupPanelConfirm.Location = new Point(Constants.ReadConstant(108068), Constants.ReadConstant(108072));
			this.groupPanelConfirm.Name = ResourceStrings.ReadString(1);
			this.groupPanelConfirm.Size = new Size(Constants.ReadConstant(108076), Constants.ReadConstant(108080));
			this.groupPanelConfirm.Style.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(108084);
			this.groupPanelConfirm.Style.BackColorGradientAngle = Constants.ReadConstant(108088);
			this.groupPanelConfirm.Style.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(108092);
			this.groupPanelConfirm.Style.BorderBottom = (eStyleBorderType)Constants.ReadConstant(108096);
			this.groupPanelConfirm.Style.BorderBottomWidth = Constants.ReadConstant(108100);
			this.groupPanelConfirm.Style.BorderColorSchemePart = (eColorSchemePart)Constants.ReadConstant(108104);
			this.groupPanelConfirm.Style.BorderLeft = (eStyleBorderType)Constants.ReadConstant(108108);
			this.groupPanelConfirm.Style.BorderLeftWidth = Constants.ReadConstant(108112);
			this.groupPanelConfirm.Style.BorderRight = (eStyleBorderType)Constants.ReadConstant(108116);
			this.groupPanelConfirm.Style.BorderRightWidth = Constants.ReadConstant(108120);
			this.groupPanelConfirm.Style.BorderTop = (eStyleBorderType)Constants.ReadConstant(108124);
			this.groupPanelConfirm.Style.BorderTopWidth = Constants.ReadConstant(108128);
			this.groupPanelConfirm.Style.CornerDiameter = Constants.ReadConstant(108132);
			this.groupPanelConfirm.Style.CornerType = (eCornerType)Constants.ReadConstant(108136);
			this.groupPanelConfirm.Style.TextAlignment = (eStyleTextAlignment)Constants.ReadConstant(108140);
			this.groupPanelConfirm.Style.TextColorSchemePart = (eColorSchemePart)Constants.ReadConstant(108144);
			this.groupPanelConfirm.Style.TextLineAlignment = (eStyleTextAlignment)Constants.ReadConstant(108148);
			this.groupPanelConfirm.StyleMouseDown.CornerType = (eCornerType)Constants.ReadConstant(108152);
			this.groupPanelConfirm.StyleMouseOver.CornerType = (eCornerType)Constants.ReadConstant(108156);
			this.groupPanelConfirm.TabIndex = Constants.ReadConstant(108160);
			this.txtBookingInfo.Border.Class = ResourceStrings.ReadString(80);
			this.txtBookingInfo.Border.CornerType = (eCornerType)Constants.ReadConstant(108164);
			this.txtBookingInfo.Location = new Point(Constants.ReadConstant(108168), Constants.ReadConstant(108172));
			this.txtBookingInfo.Name = ResourceStrings.ReadString(3965);
			this.txtBookingInfo.ReadOnly = Constants.ReadConstant(108176) != 0;
			this.txtBookingInfo.Size = new Size(Constants.ReadConstant(108180), Constants.ReadConstant(108184));
			this.txtBookingInfo.TabIndex = Constants.ReadConstant(108188);
			this.labelX11.BackColor = Color.Transparent;
			this.labelX11.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(108192);
			this.labelX11.Location = new Point(Constants.ReadConstant(108196), Constants.ReadConstant(108200));
			this.labelX11.Name = ResourceStrings.ReadString(656);
			this.labelX11.Size = new Size(Constants.ReadConstant(108204), Constants.ReadConstant(108208));
			this.labelX11.TabIndex = Constants.ReadConstant(108212);
			this.labelX11.Text = ResourceStrings.ReadString(3994);
			this.grpCancelReason.BackColor = Color.Transparent;
			this.grpCancelReason.Controls.Add(this.txtlydohuy);
			this.grpCancelReason.Controls.Add(this.labelX6);
			this.grpCancelReason.Location = new Point(Constants.ReadConstant(108216), Constants.ReadConstant(108220));
			this.grpCancelReason.Name = ResourceStrings.ReadString(122943);
			this.grpCancelReason.Size = new Size(Constants.ReadConstant(108224), Constants.ReadConstant(108228));
			this.grpCancelReason.TabIndex = Constants.ReadConstant(108232);
			this.grpCancelReason.TabStop = Constants.ReadConstant(108236) != 0;
			this.txtlydohuy.Border.Class = ResourceStrings.ReadString(80);
			this.txtlydohuy.Border.CornerType = (eCornerType)Constants.ReadConstant(108240);
			this.txtlydohuy.Location = new Point(Constants.ReadConstant(108244), Constants.ReadConstant(108248));
			this.txtlydohuy.Multiline = Constants.ReadConstant(108252) != 0;
			this.txtlydohuy.Name = ResourceStrings.ReadString(33579);
			this.txtlydohuy.Size = new Size(Constants.ReadConstant(108256), Constants.ReadConstant(108260));
			this.txtlydohuy.TabIndex = Constants.ReadConstant(108264);
			this.txtlydohuy.WatermarkText = ResourceStrings.ReadString(122968);
			this.labelX6.BackColor = Color.Transparent;
			this.labelX6.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(108268);
			this.labelX6.Location = new Point(Constants.ReadConstant(108272), Constants.ReadConstant(108276));
			this.labelX6.Name = ResourceStrings.ReadString(460);
			this.labelX6.Size = new Size(Constants.ReadConstant(108280), Constants.ReadConstant(108284));
			this.labelX6.TabIndex = Constants.ReadConstant(108288);
			this.labelX6.Text = ResourceStrings.ReadString(33600);
			this.grpService.BackColor = Color.Transparent;
			this.grpService.Controls.Add(this.txtghichu);
			this.grpService.Controls.Add(this.labelX4);
			this.grpService.Controls.Add(this.txtphucvu);
			this.grpService.Controls.Add(this.labelX5);
			this.grpService.Controls.Add(this.txtsoban);
			this.grpService.Controls.Add(this.labelX1);
			this.grpService.Controls.Add(this.chkNote);
			this.grpService.Location = new Point(Constants.ReadConstant(108292), Constants.ReadConstant(108296));
			this.grpService.Name = ResourceStrings.ReadString(123005);
			this.grpService.Size = new Size(Constants.ReadConstant(108300), Constants.ReadConstant(108304));
			this.grpService.TabIndex = Constants.ReadConstant(108308);
			this.grpService.TabStop = Constants.ReadConstant(108312) != 0;
			this.txtghichu.Border.Class = ResourceStrings.ReadString(80);
			this.txtghichu.Border.CornerType = (eCornerType)Constants.ReadConstant(108316);
			this.txtghichu.Location = new Point(Constants.ReadConstant(108320), Constants.ReadConstant(108324));
			this.txtghichu.Multiline = Constants.ReadConstant(108328) != 0;
			this.txtghichu.Name = ResourceStrings.ReadString(3513);
			this.txtghichu.Size = new Size(Constants.ReadConstant(108332), Constants.ReadConstant(108336));
			this.txtghichu.TabIndex = Constants.ReadConstant(108340);
			this.txtghichu.WatermarkText = ResourceStrings.ReadString(123038);
			this.txtghichu.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPress);
			this.labelX4.BackColor = Color.Transparent;
			this.labelX4.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(108344);
			this.labelX4.Location = new Point(Constants.ReadConstant(108348), Constants.ReadConstant(108352));
			this.labelX4.Name = ResourceStrings.ReadString(901);
			this.labelX4.Size = new Size(Constants.ReadConstant(108356), Constants.ReadConstant(108360));
			this.labelX4.TabIndex = Constants.ReadConstant(108364);
			this.labelX4.Text = ResourceStrings.ReadString(3483);
			this.txtphucvu.Border.Class = ResourceStrings.ReadString(80);
			this.txtphucvu.Border.CornerType = (eCornerType)Constants.ReadConstant(108368);
			this.txtphucvu.Location = new Point(Constants.ReadConstant(108372), Constants.ReadConstant(108376));
			this.txtphucvu.Multiline = Constants.ReadConstant(108380) != 0;
			this.txtphucvu.Name = ResourceStrings.ReadString(123079);
			this.txtphucvu.Size = new Size(Constants.ReadConstant(108384), Constants.ReadConstant(108388));
			this.txtphucvu.TabIndex = Constants.ReadConstant(108392);
			this.txtphucvu.WatermarkText = ResourceStrings.ReadString(123098);
			this.txtphucvu.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPress);
			this.labelX5.BackColor = Color.Transparent;
			this.labelX5.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(108396);
			this.labelX5.Location = new Point(Constants.ReadConstant(108400), Constants.ReadConstant(108404));
			this.labelX5.Name = ResourceStrings.ReadString(863);
			this.labelX5.Size = new Size(Constants.ReadConstant(108408), Constants.ReadConstant(108412));
			this.labelX5.TabIndex = Constants.ReadConstant(108416);
			this.labelX5.Text = ResourceStrings.ReadString(57050);
			this.txtsoban.Border.Class = ResourceStrings.ReadString(80);
			this.txtsoban.Border.CornerType = (eCornerType)Constants.ReadConstant(108420);
			this.txtsoban.Location = new Point(Constants.ReadConstant(108424), Constants.ReadConstant(108428));
			this.txtsoban.Multiline = Constants.ReadConstant(108432) != 0;
			this.txtsoban.Name = ResourceStrings.ReadString(33619);
			this.txtsoban.Size = new Size(Constants.ReadConstant(108436), Constants.ReadConstant(108440));
			this.txtsoban.TabIndex = Constants.ReadConstant(108444);
			this.txtsoban.WatermarkText = ResourceStrings.ReadString(26529);
			this.txtsoban.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPress);
			this.labelX1.BackColor = Color.Transparent;
			this.labelX1.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(108448);
			this.labelX1.Location = new Point(Constants.ReadConstant(108452), Constants.ReadConstant(108456));
			this.labelX1.Name = ResourceStrings.ReadString(165);
			this.labelX1.Size = new Size(Constants.ReadConstant(108460), Constants.ReadConstant(108464));
			this.labelX1.TabIndex = Constants.ReadConstant(108468);
			this.labelX1.Text = ResourceStrings.ReadString(123127);
			this.chkNote.BackColor = Color.Transparent;
			this.chkNote.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(108472);
			this.chkNote.Location = new Point(Constants.ReadConstant(108476), Constants.ReadConstant(108480));
			this.chkNote.Name = ResourceStrings.ReadString(101163);
			this.chkNote.Size = new Size(Constants.ReadConstant(108484), Constants.ReadConstant(108488));
			this.chkNote.Style = (eDotNetBarStyle)Constants.ReadConstant(108492);
			this.chkNote.TabIndex = Constants.ReadConstant(108496);
			this.chkNote.Text = ResourceStrings.ReadString(111731);
			this.chkNote.CheckedChanged += new EventHandler(this.chkNote_CheckedChanged);
			this.txthotennv.Border.Class = ResourceStrings.ReadString(80);
			this.txthotennv.Border.CornerType = (eCornerType)Constants.ReadConstant(108500);
			this.txthotennv.Location = new Point(Constants.ReadConstant(108504), Constants.ReadConstant(108508));
			this.txthotennv.Name = ResourceStrings.ReadString(4532);
			this.txthotennv.ReadOnly = Constants.ReadConstant(108512) != 0;
			this.txthotennv.Size = new Size(Constants.ReadConstant(108516), Constants.ReadConstant(108520));
			this.txthotennv.TabIndex = Constants.ReadConstant(108524);
			this.btnConfirm.AccessibleRole = (AccessibleRole)Constants.ReadConstant(108528);
			this.btnConfirm.ColorTable = (eButtonColor)Constants.ReadConstant(108532);
			this.btnConfirm.Location = new Point(Constants.ReadConstant(108536), Constants.ReadConstant(108540));
			this.btnConfirm.Name = ResourceStrings.ReadString(25121);
			this.btnConfirm.Size = new Size(Constants.ReadConstant(108544), Constants.ReadConstant(108548));
			this.btnConfirm.Style = (eDotNetBarStyle)Constants.ReadConstant(108552);
			this.btnConfirm.TabIndex = Constants.ReadConstant(108556);
			this.btnConfirm.Text = ResourceStrings.ReadString(35344);
			this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
			this.chkCancel.BackColor = Color.Transparent;
			this.chkCancel.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(108560);
			this.chkCancel.Location = new Point(Constants.ReadConstant(108564), Constants.ReadConstant(108568));
			this.chkCancel.Name = ResourceStrings.ReadString(123148);
			this.chkCancel.Size = new Size(Constants.ReadConstant(108572), Constants.ReadConstant(108576));
			this.chkCancel.Style = (eDotNetBarStyle)Constants.ReadConstant(108580);
			this.chkCancel.TabIndex = Constants.ReadConstant(108584);
			this.chkCancel.Text = ResourceStrings.ReadString(123163);
			this.chkCancel.CheckedChanged += new EventHandler(this.chkCancel_CheckedChanged);
			this.chkConfirm.BackColor = Color.Transparent;
			this.chkConfirm.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(108588);
			this.chkConfirm.Location = new Point(Constants.ReadConstant(108592), Constants.ReadConstant(108596));
			this.chkConfirm.Name = ResourceStrings.ReadString(123186);
			this.chkConfirm.Size = new Size(Constants.ReadConstant(108600), Constants.ReadConstant(108604));
			this.chkConfirm.Style = (eDotNetBarStyle)Constants.ReadConstant(108608);
			this.chkConfirm.TabIndex = Constants.ReadConstant(108612);
			this.chkConfirm.Text = ResourceStrings.ReadString(35344);
			this.chkConfirm.CheckedChanged += new EventHandler(this.chkConfirm_CheckedChanged);
			this.txtsdtnv.Border.Class = ResourceStrings.ReadString(80);
			this.txtsdtnv.Border.CornerType = (eCornerType)Constants.ReadConstant(108616);
			this.txtsdtnv.Location = new Point(Constants.ReadConstant(108620), Constants.ReadConstant(108624));
			this.txtsdtnv.Name = ResourceStrings.ReadString(123209);
			this.txtsdtnv.ReadOnly = Constants.ReadConstant(108628) != 0;
			this.txtsdtnv.Size = new Size(Constants.ReadConstant(108632), Constants.ReadConstant(108636));
			this.txtsdtnv.TabIndex = Constants.ReadConstant(108640);
			this.labelX2.BackColor = Color.Transparent;
			this.labelX2.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(108644);
			this.labelX2.Location = new Point(Constants.ReadConstant(108648), Constants.ReadConstant(108652));
			this.labelX2.Name = ResourceStrings.ReadString(436);
			this.labelX2.Size = new Size(Constants.ReadConstant(108656), Constants.ReadConstant(108660));
			this.labelX2.TabIndex = Constants.ReadConstant(108664);
			this.labelX2.Text = ResourceStrings.ReadString(4226);
			this.labelX3.BackColor = Color.Transparent;
			this.labelX3.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(108668);
			this.labelX3.Location = new Point(Constants.ReadConstant(108672), Constants.ReadConstant(108676));
			this.labelX3.Name = ResourceStrings.ReadString(1599);
			this.labelX3.Size = new Size(Constants.ReadConstant(108680), Constants.ReadConstant(108684));
			this.labelX3.TabIndex = Constants.ReadConstant(108688);
			this.labelX3.Text = ResourceStrings.ReadString(123226);
			this.ClientSize = new Size(Constants.ReadConstant(108692), Constants.ReadConstant(108696));
			this.Controls.Add(this.groupPanelConfirm);
			this.Controls.Add(this.groupPanelCustomer);
			this.FormBorderStyle = (FormBorderStyle)Constants.ReadConstant(108700);
			this.MaximizeBox = Constants.ReadConstant(108704) != 0;
			this.Name = ResourceStrings.ReadString(123251);
			this.StartPosition = (FormStartPosition)Constants.ReadConstant(108708);
			this.Text = ResourceStrings.ReadString(123298);
			this.Load += new EventHandler(this.frmbookingban_letan_xacnhan_Load);
			this.groupPanelCustomer.ResumeLayout(Constants.ReadConstant(108712) != 0);
			this.groupPanelConfirm.ResumeLayout(Constants.ReadConstant(108716) != 0);
			this.grpCancelReason.ResumeLayout(Constants.ReadConstant(108720) != 0);
			this.grpService.ResumeLayout(Constants.ReadConstant(108724) != 0);
			this.ResumeLayout(Constants.ReadConstant(108728) != 0);
		}
	}
}
