/*
 * Runs a dialog that edits one gift record for a customer and saves it through a stored procedure.
 * Form_Load binds cmbquatang to the View_Khachhang2 rows matching the hidden txtmakh_quatang box.
 * It then fills name and phone from tbl_khachhang by txtmakh and loads dt_ngaytang. Choosing a
 * combo item copies a value into txttrigia, and edits to txttrigia or txtsoluong recompute
 * txtthanhtien as their product. Callers must fill txtmakh, txtmakh_quatang and txtmanhanvien
 * before the form loads, since Form_Load and the save read them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
	public class frmkhachhang_quatang_sua : OfficeForm
	{
		public string taikhoan_sua;

		private ConnectionSettings connection;

		/// <summary>
		/// Alternating flag for txttrigia_TextChanged: false means the next change only moves the
		/// caret, true means the next change is parsed and rewritten.
		/// </summary>
		public bool _tienmat;

		/// <summary>
		/// Same alternating flag as _tienmat, used by txtthanhtien_TextChanged.
		/// </summary>
		public bool _Billno;

		private IContainer components;

		private GroupPanel groupPanel1;

		private LabelX btn_hide;

		private LabelX lblthongbao;

		public ComboBoxEx cmbquatang;

		private ButtonX btn_save;

		public DateTimeInput dt_ngaytang;

		private LabelX labelX3;

		private LabelX labelX4;

		private LabelX labelX5;

		private LabelX labelX6;

		private LabelX labelX7;

		private LabelX labelX8;

		private LabelX labelX9;

		private LabelX labelX10;

		public TextBoxX txtthanhtien;

		public TextBoxX txtsoluong;

		public TextBoxX txttrigia;

		private System.Windows.Forms.Timer timer1;

		public TextBoxX txtmanhanvien;

		public TextBoxX txtmakh;

		public TextBoxX txtsodienthoaikh;

		public TextBoxX txttenkh;

		public TextBoxX txtmakh_quatang;

		public frmkhachhang_quatang_sua()
		{
			connection = new ConnectionSettings();
			_tienmat = false;
			_Billno = false;
			components = null;
			InitializeComponent();
		}

		/// <summary>
		/// Doubles single quotes so a value stays inside a quoted SQL literal, e.g. O'Neil becomes
		/// O''Neil; null becomes an empty string.
		/// </summary>
		private static string EscapeSql(string value)
		{
			if (value == null)
			{
				return "";
			}
			return value.Replace("'", "''");
		}

		/// <summary>
		/// Runs on every combo click and rebinds the combo to all rows of View_Khachhang, replacing
		/// the filtered list; the rebinding may change the selection and so rerun LoadGiftValue.
		/// </summary>
		private void LoadCustomers()
		{
			try
			{
				string text = "SELECT * FROM View_Khachhang";
				DataTable data_Table = connection.GetDataTable(text);
				cmbquatang.DataSource = data_Table;
				cmbquatang.DisplayMember = "tenqt";
				cmbquatang.ValueMember = "makh";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Lỗi");
			}
		}

		private void LoadGifts()
		{
			try
			{
				string sql = "SELECT * FROM View_Khachhang2 where id = '" + EscapeSql(txtmakh_quatang.Text) + "'";
				DataTable data_Table = connection.GetDataTable(sql);
				cmbquatang.DataSource = data_Table;
				cmbquatang.DisplayMember = "tenqt";
				cmbquatang.ValueMember = "makh";
				// Throws when the query returns no rows; the catch turns that into a message box.
				cmbquatang.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Lỗi");
			}
		}

		/// <summary>
		/// Looks up the selected makh and copies thanhtien into txttrigia, but writes 0 when
		/// laikhachhang is null or empty (Convert.ToString gives "" for DBNull) or no row matches;
		/// writing txttrigia raises its TextChanged and so the total recalculation.
		/// </summary>
		private void LoadGiftValue()
		{
			try
			{
				string text = "select * from View_khachhang where makh = '" + EscapeSql(Convert.ToString(cmbquatang.SelectedValue)) + "'";
				DataTable data_Table = connection.GetDataTable(text);
				if (data_Table.Rows.Count > 0)
				{
					txttrigia.Text = Convert.ToString(data_Table.Rows[0]["thanhtien"]);
					DataRow row = data_Table.Rows[0];
					if (Convert.ToString(row["laikhachhang"]) == "")
					{
						txttrigia.Text = "0";
					}
				}
				else
				{
					txttrigia.Text = "0";
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Lãi phải tính");
			}
		}

		private void LoadCustomerInfo()
		{
			try
			{
				DataTable data_Table = connection.GetDataTable("select * from tbl_khachhang where makh = '" + EscapeSql(txtmakh.Text) + "'");
				// Rows[0] throws when no customer matches txtmakh, and the catch reports it.
				txttenkh.Text = Convert.ToString(data_Table.Rows[0]["tenkh"]);
				txtsodienthoaikh.Text = Convert.ToString(data_Table.Rows[0]["sodienthoai"]);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Lãi phải tính");
			}
		}

		/// <summary>
		/// Returns the labels of empty required fields joined with no separator, or "" when all
		/// three are filled.
		/// </summary>
		private string ValidateInput()
		{
			string text = "";
			if (txtmakh.Text == "")
			{
				text = text + "khách hàng";
			}
			if (txtsoluong.Text == "")
			{
				text = text + "số lượng quà";
			}
			if (txtthanhtien.Text == "")
			{
				text = text + "thành tiền";
			}
			if (text.Length > 0)
			{
				return text;
			}
			return "";
		}

		private void Form_Load(object sender, EventArgs e)
		{
			// LoadGifts runs first so the combo selection, and with it txttrigia, is set before
			// the customer and date are filled.
			LoadGifts();
			LoadCustomerInfo();
			LoadGiftDate();
		}

		private void cmbquatang_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadGiftValue();
		}

		private void cmbquatang_Click(object sender, EventArgs e)
		{
			LoadCustomers();
		}

		/// <summary>
		/// Runs only when txtmakh has text, though the query filters by txtmakh_quatang; any
		/// exception is ignored.
		/// </summary>
		private void LoadGiftDate()
		{
			if (txtmakh.Text != "")
			{
				try
				{
					SqlDataReader sqlDataReader = connection.LoadToControl("select * from tbl_khachhang_quatang where id = '" + EscapeSql(txtmakh_quatang.Text) + "'", dt_ngaytang, 0);
				}
				catch (Exception)
				{
				}
			}
		}

		private void btn_save_Click(object sender, EventArgs e)
		{
			string text = ValidateInput();
			if (text != "")
			{
				MessageBox.Show("Cần nhập các thông tin:\n" + text, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			try
			{
				// Trim('\n') removes only newline characters at the ends; text that still fails to
				// parse throws and is reported by the catch.
				double num = Convert.ToDouble(txttrigia.Text.Trim('\n'));
				double num2 = Convert.ToDouble(txtthanhtien.Text.Trim('\n'));
				// Numbers are written with ToString() in the current culture, and the date
				// parameter is today's date, not dt_ngaytang.
				string sql = "exec [proc_khachhang_quatang_Add] '" + EscapeSql(txtmakh.Text) + "','" + EscapeSql(Convert.ToString(cmbquatang.SelectedValue)) + "', " + num.ToString() + ", '" + EscapeSql(txtsoluong.Text) + "', " + num2.ToString() + ",'" + EscapeSql(txtmanhanvien.Text) + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "', '" + EscapeSql(txtmakh_quatang.Text) + "'";
				connection.ExecuteNonQuery(sql);
				lblthongbao.Text = "Cập nhật thành công";
				// Hide keeps the form instance alive rather than closing it.
				Hide();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Lỗi");
			}
		}

		/// <summary>
		/// Alternates on _tienmat: one change moves the caret to the end, the next parses the text
		/// and writes back its numeric form. Empty text returns before CalculateTotal, so the total
		/// keeps its last value.
		/// </summary>
		private void txttrigia_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (_tienmat)
				{
					string text = txttrigia.Text;
					if (string.IsNullOrEmpty(text))
					{
						return;
					}
					int num = text.IndexOf('.');
					if (num != -1)
					{
						string fraction = text.Substring(num + 1);
					}
					double num3 = Convert.ToDouble(txttrigia.Text.Trim('\n'));
					_tienmat = false;
					txttrigia.Text = num3.ToString();
				}
				else
				{
					_tienmat = true;
					txttrigia.Select(txttrigia.Text.Length, 0);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Lỗi định dạng số");
			}
			CalculateTotal();
		}

		/// <summary>
		/// Skipped while txtsoluong is empty; otherwise txtthanhtien becomes quantity times value,
		/// e.g. 3 and 50000 give 150000. Non-numeric value text shows an error.
		/// </summary>
		private void CalculateTotal()
		{
			if (txtsoluong.Text != "")
			{
				try
				{
					string text = txttrigia.Text;
					double num = Convert.ToDouble(text.Trim('\n'));
					double num2 = Convert.ToDouble(txtsoluong.Text);
					double num3 = 0.0;
					num3 += num2 * num;
					txtthanhtien.Text = num3.ToString();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "Lỗi");
				}
			}
		}

		/// <summary>
		/// Same caret-then-reformat alternation as txttrigia_TextChanged, driven by _Billno,
		/// without recalculating anything.
		/// </summary>
		private void txtthanhtien_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (_Billno)
				{
					string text = txtthanhtien.Text;
					if (string.IsNullOrEmpty(text))
					{
						return;
					}
					int num = text.IndexOf(',');
					if (num != -1)
					{
						string fraction = text.Substring(num + 1);
					}
					double num3 = Convert.ToDouble(txtthanhtien.Text.Trim('\n'));
					_Billno = false;
					txtthanhtien.Text = num3.ToString();
				}
				else
				{
					_Billno = true;
					txtthanhtien.Select(txtthanhtien.Text.Length, 0);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Lỗi định dạng số");
			}
		}

		private void txtsoluong_TextChanged(object sender, EventArgs e)
		{
			CalculateTotal();
		}

		/// <summary>
		/// Allows control keys, digits and one '.'; a second '.' or any other character is blocked
		/// with a message, so "2.5" is accepted but a further '.' is not.
		/// </summary>
		private void txtsoluong_KeyPress(object sender, KeyPressEventArgs e)
		{
			char c = '.';
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
			{
				if (e.KeyChar != c || txtsoluong.Text.IndexOf(c.ToString()) != -1)
				{
					MessageBox.Show("Chỉ cho nhập số, Yêu cầu nhập số lại", "Lỗi", MessageBoxButtons.OK);
					e.Handled = true;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and places every control and wires the event handlers; txtmanhanvien and
		/// txtmakh_quatang are hidden, so only callers can fill them.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			groupPanel1 = new GroupPanel();
			btn_hide = new LabelX();
			lblthongbao = new LabelX();
			cmbquatang = new ComboBoxEx();
			btn_save = new ButtonX();
			dt_ngaytang = new DateTimeInput();
			labelX3 = new LabelX();
			labelX4 = new LabelX();
			labelX5 = new LabelX();
			labelX6 = new LabelX();
			labelX7 = new LabelX();
			labelX8 = new LabelX();
			labelX9 = new LabelX();
			labelX10 = new LabelX();
			txtthanhtien = new TextBoxX();
			txtsoluong = new TextBoxX();
			txttrigia = new TextBoxX();
			timer1 = new System.Windows.Forms.Timer(components);
			txtmanhanvien = new TextBoxX();
			txtmakh = new TextBoxX();
			txtsodienthoaikh = new TextBoxX();
			txttenkh = new TextBoxX();
			txtmakh_quatang = new TextBoxX();
			groupPanel1.SuspendLayout();
			((ISupportInitialize)dt_ngaytang).BeginInit();
			SuspendLayout();
			groupPanel1.CanvasColor = SystemColors.Control;
			groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			groupPanel1.Controls.Add(btn_hide);
			groupPanel1.Controls.Add(lblthongbao);
			groupPanel1.Dock = DockStyle.Fill;
			groupPanel1.Location = new System.Drawing.Point(0, 0);
			groupPanel1.Name = "groupPanel1";
			groupPanel1.Size = new System.Drawing.Size(384, 333);
			groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			groupPanel1.Style.BackColorGradientAngle = 90;
			groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			groupPanel1.Style.BorderBottom = eStyleBorderType.Dotted;
			groupPanel1.Style.BorderBottomWidth = 1;
			groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
			groupPanel1.Style.BorderLeftWidth = 1;
			groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
			groupPanel1.Style.BorderRightWidth = 1;
			groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
			groupPanel1.Style.BorderTopWidth = 1;
			groupPanel1.Style.CornerDiameter = 4;
			groupPanel1.Style.CornerType = eCornerType.Rounded;
			groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
			groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
			groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
			groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
			groupPanel1.TabIndex = 0;
			btn_hide.BackColor = Color.Transparent;
			btn_hide.BackgroundStyle.CornerType = eCornerType.Square;
			btn_hide.Dock = DockStyle.Right;
			btn_hide.ForeColor = Color.Black;
			btn_hide.Location = new System.Drawing.Point(276, 270);
			btn_hide.Name = "btn_hide";
			btn_hide.Size = new System.Drawing.Size(71, 23);
			btn_hide.TabIndex = 44;
			lblthongbao.BackColor = Color.Transparent;
			lblthongbao.BackgroundStyle.CornerType = eCornerType.Square;
			lblthongbao.Dock = DockStyle.Fill;
			lblthongbao.ForeColor = Color.Blue;
			lblthongbao.Location = new System.Drawing.Point(12, 192);
			lblthongbao.Name = "lblthongbao";
			lblthongbao.Size = new System.Drawing.Size(360, 23);
			lblthongbao.TabIndex = 45;
			cmbquatang.DisplayMember = "tenkh";
			cmbquatang.DrawMode = DrawMode.OwnerDrawFixed;
			cmbquatang.FormattingEnabled = true;
			cmbquatang.ItemHeight = 18;
			cmbquatang.Location = new System.Drawing.Point(108, 37);
			cmbquatang.Name = "cmb_khachhang";
			cmbquatang.Size = new System.Drawing.Size(240, 24);
			cmbquatang.Style = eDotNetBarStyle.Office2007;
			cmbquatang.TabIndex = 46;
			cmbquatang.Click += cmbquatang_Click;
			cmbquatang.SelectedIndexChanged += cmbquatang_SelectedIndexChanged;
			btn_save.AccessibleRole = AccessibleRole.Grouping;
			btn_save.ColorTable = eButtonColor.OrangeWithBackground;
			btn_save.Location = new System.Drawing.Point(11, 270);
			btn_save.Name = "btn_save";
			btn_save.Size = new System.Drawing.Size(259, 23);
			btn_save.Style = eDotNetBarStyle.Office2007;
			btn_save.TabIndex = 47;
			btn_save.Text = "&Cập nhật";
			btn_save.Click += btn_save_Click;
			dt_ngaytang.BackgroundStyle.Class = "DateTimeInputBackground";
			dt_ngaytang.BackgroundStyle.CornerType = eCornerType.Square;
			dt_ngaytang.ButtonDropDown.Shortcut = eShortcut.AltDown;
			dt_ngaytang.ButtonDropDown.Visible = true;
			dt_ngaytang.CustomFormat = "dd/MM/yyyy";
			dt_ngaytang.Format = eDateTimePickerFormat.ShortDate;
			dt_ngaytang.IsPopupCalendarOpen = false;
			dt_ngaytang.Location = new System.Drawing.Point(108, 139);
			dt_ngaytang.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
			dt_ngaytang.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
			dt_ngaytang.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
			dt_ngaytang.MonthCalendar.ClearButtonVisible = true;
			dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
			dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
			dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Etched;
			dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
			dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
			dt_ngaytang.MonthCalendar.DisplayMonth = new DateTime(2013, 9, 1, 0, 0, 0, 0);
			dt_ngaytang.MonthCalendar.MarkedDates = new DateTime[0];
			dt_ngaytang.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
			dt_ngaytang.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			dt_ngaytang.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			dt_ngaytang.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
			dt_ngaytang.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
			dt_ngaytang.MonthCalendar.TodayButtonVisible = true;
			dt_ngaytang.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
			dt_ngaytang.Name = "dt_giaonhanhang";
			dt_ngaytang.Size = new System.Drawing.Size(240, 20);
			dt_ngaytang.Style = eDotNetBarStyle.StyleManagerControlled;
			dt_ngaytang.TabIndex = 48;
			labelX3.BackgroundStyle.CornerType = eCornerType.Square;
			labelX3.Location = new System.Drawing.Point(11, 113);
			labelX3.Name = "labelX3";
			labelX3.Size = new System.Drawing.Size(88, 23);
			labelX3.TabIndex = 49;
			labelX3.Text = "Giá trị quà tặng:";
			labelX4.BackgroundStyle.CornerType = eCornerType.Square;
			labelX4.Location = new System.Drawing.Point(11, 15);
			labelX4.Name = "labelX4";
			labelX4.Size = new System.Drawing.Size(131, 27);
			labelX4.TabIndex = 50;
			labelX4.Text = "<font color=\"#15428B\"><b>THÔNG TIN QUÀ TẶNG</b></font>";
			labelX5.BackgroundStyle.CornerType = eCornerType.Square;
			labelX5.Location = new System.Drawing.Point(11, 36);
			labelX5.Name = "labelX5";
			labelX5.Size = new System.Drawing.Size(126, 23);
			labelX5.TabIndex = 52;
			labelX5.Text = "Quà tặng:";
			labelX6.BackgroundStyle.CornerType = eCornerType.Square;
			labelX6.Location = new System.Drawing.Point(11, 165);
			labelX6.Name = "labelX6";
			labelX6.Size = new System.Drawing.Size(98, 23);
			labelX6.TabIndex = 56;
			labelX6.Text = "Khách hàng nhận:";
			labelX7.BackgroundStyle.CornerType = eCornerType.Square;
			labelX7.Location = new System.Drawing.Point(11, 89);
			labelX7.Name = "labelX7";
			labelX7.Size = new System.Drawing.Size(106, 23);
			labelX7.TabIndex = 58;
			labelX7.Text = "Số lượng quà tặng:";
			labelX8.BackgroundStyle.CornerType = eCornerType.Square;
			labelX8.Location = new System.Drawing.Point(11, 59);
			labelX8.Name = "labelX8";
			labelX8.Size = new System.Drawing.Size(126, 23);
			labelX8.TabIndex = 60;
			labelX8.Text = "Nhân viên tặng:";
			labelX9.BackgroundStyle.CornerType = eCornerType.Square;
			labelX9.Location = new System.Drawing.Point(11, 217);
			labelX9.Name = "labelX9";
			labelX9.Size = new System.Drawing.Size(97, 23);
			labelX9.TabIndex = 62;
			labelX9.Text = "Số điện thoại:";
			labelX10.BackgroundStyle.CornerType = eCornerType.Square;
			labelX10.Location = new System.Drawing.Point(11, 191);
			labelX10.Name = "labelX10";
			labelX10.Size = new System.Drawing.Size(126, 23);
			labelX10.TabIndex = 64;
			labelX10.Text = "Tên khách nhận:";
			txtthanhtien.Border.Class = "TextBoxBorder";
			txtthanhtien.Border.CornerType = eCornerType.Square;
			txtthanhtien.Location = new System.Drawing.Point(108, 244);
			txtthanhtien.Name = "txtthanhtien";
			txtthanhtien.PreventEnterBeep = true;
			txtthanhtien.Size = new System.Drawing.Size(240, 20);
			txtthanhtien.TabIndex = 65;
			txtthanhtien.TextChanged += txtthanhtien_TextChanged;
			txtsoluong.Border.Class = "TextBoxBorder";
			txtsoluong.Border.CornerType = eCornerType.Square;
			txtsoluong.Location = new System.Drawing.Point(108, 88);
			txtsoluong.Name = "txtsoluong";
			txtsoluong.Size = new System.Drawing.Size(240, 20);
			txtsoluong.TabIndex = 67;
			txtsoluong.TextChanged += txtsoluong_TextChanged;
			txtsoluong.KeyPress += txtsoluong_KeyPress;
			txttrigia.Border.Class = "TextBoxBorder";
			txttrigia.Border.CornerType = eCornerType.Square;
			txttrigia.Location = new System.Drawing.Point(108, 112);
			txttrigia.Name = "txttrigia";
			txttrigia.PreventEnterBeep = true;
			txttrigia.Size = new System.Drawing.Size(240, 20);
			txttrigia.TabIndex = 69;
			txttrigia.TextChanged += txttrigia_TextChanged;
			txtmanhanvien.Border.Class = "TextBoxBorder";
			txtmanhanvien.Border.CornerType = eCornerType.Square;
			txtmanhanvien.Location = new System.Drawing.Point(108, 60);
			txtmanhanvien.Name = "txtmanhanvien";
			txtmanhanvien.Size = new System.Drawing.Size(240, 20);
			txtmanhanvien.TabIndex = 84;
			txtmanhanvien.Visible = false;
			txtmakh.Border.Class = "TextBoxBorder";
			txtmakh.Border.CornerType = eCornerType.Square;
			txtmakh.Location = new System.Drawing.Point(108, 166);
			txtmakh.Name = "txt_manhanvien";
			txtmakh.PreventEnterBeep = true;
			txtmakh.Size = new System.Drawing.Size(240, 20);
			txtmakh.TabIndex = 85;
			txtsodienthoaikh.Border.Class = "TextBoxBorder";
			txtsodienthoaikh.Border.CornerType = eCornerType.Square;
			txtsodienthoaikh.Location = new System.Drawing.Point(108, 218);
			txtsodienthoaikh.Name = "txtkhachhang";
			txtsodienthoaikh.PreventEnterBeep = true;
			txtsodienthoaikh.Size = new System.Drawing.Size(240, 20);
			txtsodienthoaikh.TabIndex = 86;
			txttenkh.Border.Class = "TextBoxBorder";
			txttenkh.Border.CornerType = eCornerType.Square;
			txttenkh.Location = new System.Drawing.Point(108, 192);
			txttenkh.Name = "txttenkh";
			txttenkh.PreventEnterBeep = true;
			txttenkh.Size = new System.Drawing.Size(240, 20);
			txttenkh.TabIndex = 87;
			txtmakh_quatang.Border.CornerType = eCornerType.Square;
			txtmakh_quatang.Location = new System.Drawing.Point(108, 11);
			txtmakh_quatang.Name = "txtid";
			txtmakh_quatang.PreventEnterBeep = true;
			txtmakh_quatang.Size = new System.Drawing.Size(240, 20);
			txtmakh_quatang.TabIndex = 88;
			txtmakh_quatang.Visible = false;
			ClientSize = new System.Drawing.Size(384, 333);
			base.Controls.Add(groupPanel1);
			base.Controls.Add(cmbquatang);
			base.Controls.Add(btn_save);
			base.Controls.Add(dt_ngaytang);
			base.Controls.Add(labelX3);
			base.Controls.Add(labelX4);
			base.Controls.Add(labelX5);
			base.Controls.Add(labelX6);
			base.Controls.Add(labelX7);
			base.Controls.Add(labelX8);
			base.Controls.Add(labelX9);
			base.Controls.Add(labelX10);
			base.Controls.Add(txtthanhtien);
			base.Controls.Add(txtsoluong);
			base.Controls.Add(txttrigia);
			base.Controls.Add(txtmanhanvien);
			base.Controls.Add(txtmakh);
			base.Controls.Add(txtsodienthoaikh);
			base.Controls.Add(txttenkh);
			base.Controls.Add(txtmakh_quatang);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			Name = "frmkhachhang_quatang_sua";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Sửa khách hàng nhận quà tặng";
			base.Load += Form_Load;
			groupPanel1.ResumeLayout(false);
			((ISupportInitialize)dt_ngaytang).EndInit();
			ResumeLayout(false);
		}
	}
}
