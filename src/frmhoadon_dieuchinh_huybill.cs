/*
 * Marks rows in HoaDonBan, ChitietHoadon and Ban as 'Cancel' from a fixed dialog. Pressing the
 * accept button or F10 runs start, which checks the text boxes and returns either "OK" or a list
 * of missing fields. Only on "OK" does ackoket open a connection, run its updates inside one
 * transaction, commit and close the form. Which updates run depends on whether txtmahoadon and
 * txtdatban are filled and whether the bill code is found in HoaDonBan. Double-clicking txtmaql
 * opens a staff search form whose callback, GETNV, fills the manager code and name.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using CauHinhSerVer_version2;
using System.Data;
namespace PellaLio.Admin
{
    /// <summary>
    /// Dialog whose text boxes carry every input of the cancel updates; most controls are public
    /// fields, so code holding the form can read or set them.
    /// </summary>
    public class frmhoadon_dieuchinh_huybill : OfficeForm
    {
        public DevComponents.DotNetBar.Controls.TextBoxX txtmaql;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotenql;
        public LabelX labelX6;
        public LabelX labelX5;
        public LabelX labelX3;
        public LabelX labelX4;
        public LabelX labelX2;
        public DevComponents.DotNetBar.Controls.TextBoxX txtdatban;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmahoadon;
        public LabelX labelX12;
        public LabelX labelX1;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsoban;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        public LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtpx;
        private ButtonX btoke;
        /// <summary>
        /// Shared by the steps of ackoket; sqlComd is replaced by each new statement, so after a
        /// run it holds the last command issued.
        /// </summary>
        private SqlConnection sqlcon;
        private SqlCommand sqlComd; 
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Supplies, through KetNoiSerVer, the SqlConnection that ackoket opens on each run.
		/// </summary>
		private ConnectionSettings cn =new ConnectionSettings ();
        public frmhoadon_dieuchinh_huybill()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not on the finalizer
			// path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.txtmaql = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txthotenql = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtdatban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmahoadon = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtsoban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtpx = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btoke = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtmaql
            // 
            // 
            // 
            // 
            this.txtmaql.Border.Class = "TextBoxBorder";
            this.txtmaql.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.txtmaql.Location = new System.Drawing.Point(116, 381);
            this.txtmaql.Name = "txtmaql";
            this.txtmaql.PreventEnterBeep = true;
            this.txtmaql.Size = new System.Drawing.Size(48, 22);
            this.txtmaql.TabIndex = 4;
            this.txtmaql.DoubleClick += new System.EventHandler(this.txtmaql_DoubleClick);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtmaql);
            this.groupPanel1.Controls.Add(this.txthotenql);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(21, 352);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(722, 122);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 3;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 3;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 3;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 3;
            this.groupPanel1.Style.CornerDiameter = 5;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 38;
            // 
            // txthotenql
            // 
            // 
            // 
            // 
            this.txthotenql.Border.Class = "TextBoxBorder";
            this.txthotenql.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.txthotenql.Location = new System.Drawing.Point(256, 381);
            this.txthotenql.Name = "txthotenql";
            this.txthotenql.PreventEnterBeep = true;
            this.txthotenql.Size = new System.Drawing.Size(213, 22);
            this.txthotenql.TabIndex = 1;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(119, 412);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(47, 21);
            this.labelX6.TabIndex = 37;
            this.labelX6.Text = "Mã Số";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(259, 412);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(63, 21);
            this.labelX5.TabIndex = 36;
            this.labelX5.Text = "Họ Và Tên";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(38, 448);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(72, 21);
            this.labelX3.TabIndex = 35;
            this.labelX3.Text = "Ngày Đặt ";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(168, 448);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(76, 21);
            this.labelX4.TabIndex = 34;
            this.labelX4.Text = "Số Bàn";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(598, 448);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(46, 21);
            this.labelX2.TabIndex = 33;
            this.labelX2.Text = "Mã NV";
            // 
            // txtdatban
            // 
            // 
            // 
            // 
            this.txtdatban.Border.Class = "TextBoxBorder";
            this.txtdatban.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.txtdatban.Location = new System.Drawing.Point(116, 447);
            this.txtdatban.Name = "txtdatban";
            this.txtdatban.PreventEnterBeep = true;
            this.txtdatban.Size = new System.Drawing.Size(48, 22);
            this.txtdatban.TabIndex = 3;
            // 
            // txtmanv
            // 
            // 
            // 
            // 
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.txtmanv.Location = new System.Drawing.Point(673, 447);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.PreventEnterBeep = true;
            this.txtmanv.Size = new System.Drawing.Size(57, 22);
            this.txtmanv.TabIndex = 3;
            // 
            // txtmahoadon
            // 
            // 
            // 
            // 
            this.txtmahoadon.Border.Class = "TextBoxBorder";
            this.txtmahoadon.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.txtmahoadon.Location = new System.Drawing.Point(331, 447);
            this.txtmahoadon.Name = "txtmahoadon";
            this.txtmahoadon.PreventEnterBeep = true;
            this.txtmahoadon.Size = new System.Drawing.Size(197, 22);
            this.txtmahoadon.TabIndex = 2;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(537, 448);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(62, 21);
            this.labelX12.TabIndex = 32;
            this.labelX12.Text = "Ngày Bán";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(343, 412);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(109, 21);
            this.labelX1.TabIndex = 28;
            this.labelX1.Text = "Mã Hóa Đơn";
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.txtdatban);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.txtmahoadon);
            this.groupPanel2.Controls.Add(this.txtsoban);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.txthotennv);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.labelX13);
            this.groupPanel2.Controls.Add(this.txtpx);
            this.groupPanel2.Controls.Add(this.txtmanv);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel2.Location = new System.Drawing.Point(21, 474);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(722, 56);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 3;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 3;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 3;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 3;
            this.groupPanel2.Style.CornerDiameter = 5;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 39;
            // 
            // txtsoban
            // 
            // 
            // 
            // 
            this.txtsoban.Border.Class = "TextBoxBorder";
            this.txtsoban.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.txtsoban.Location = new System.Drawing.Point(184, 447);
            this.txtsoban.Name = "txtsoban";
            this.txtsoban.PreventEnterBeep = true;
            this.txtsoban.Size = new System.Drawing.Size(140, 22);
            this.txtsoban.TabIndex = 2;
            // 
            // txthotennv
            // 
            // 
            // 
            // 
            this.txthotennv.Border.Class = "TextBoxBorder";
            this.txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.txthotennv.Location = new System.Drawing.Point(255, 523);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.PreventEnterBeep = true;
            this.txthotennv.Size = new System.Drawing.Size(475, 22);
            this.txthotennv.TabIndex = 31;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(36, 523);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(81, 21);
            this.labelX13.TabIndex = 30;
            this.labelX13.Text = "Họ Và Tên";
            // 
            // txtpx
            // 
            // 
            // 
            // 
            this.txtpx.Border.Class = "TextBoxBorder";
            this.txtpx.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.txtpx.Location = new System.Drawing.Point(38, 598);
            this.txtpx.Name = "txtpx";
            this.txtpx.Size = new System.Drawing.Size(699, 22);
            this.txtpx.TabIndex = 40;
            // 
            // btoke
            // 
            this.btoke.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btoke.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btoke.Location = new System.Drawing.Point(623, 650);
            this.btoke.Name = "btoke";
            this.btoke.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F10);
            this.btoke.Size = new System.Drawing.Size(137, 26);
            this.btoke.Style = DevComponents.DotNetBar.eDotNetBarStyle.VisualStudio2005;
            this.btoke.TabIndex = 43;
            this.btoke.Text = "Chấp Nhận";
            this.btoke.Click += new System.EventHandler(this.btoke_Click);
            // 
            // frmhoadon_dieuchinh_huybill
            // 
            this.ClientSize = new System.Drawing.Size(767, 716);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.btoke);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmhoadon_dieuchinh_huybill";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmtimkiem_bonsien2";
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion
        #region Thuc hien ra lenh 
        /// <summary>
        /// Returns "OK" when no check fails, otherwise one line per failed check, each starting
        /// with a newline so it can follow the caller's prompt. With txtdatban empty no check runs
        /// and "OK" is returned.
        /// </summary>
        private String start()
        {
            String loi = "";
            if (txtdatban .Text !="")
            {
                if (txtpx .Text =="")
                    loi += "\n - Bạn hãy chọn ngày đặt ";
            }
            // Example: txtmahoadon and txtdatban filled, txtmaql and txtpx empty gives three
            // lines: the date line from the first check, the manager line, then the date line
            // again.
            if (txtmahoadon.Text != "" && txtdatban.Text !="")
            {
                if (txtmaql.Text =="")
                    loi += "\n - Bạn hãy nhập vào mã quản lý để lấy mã hóa đơn";
                if (txtpx .Text =="")
                    loi += "\n - Bạn hãy chọn ngày đặt ";
            }
            if (loi.Length > 0)
                return loi;
            else
                return "OK";	
        }

         
        #endregion
        /// <summary>
        /// Runs every update on one connection and transaction, so the cancel either commits as a
        /// whole or is rolled back on an exception. The form closes only after a commit; with
        /// txtdatban empty no branch matches, nothing is updated or committed and the form stays
        /// open.
        /// </summary>
        private void ackoket()
        {
            sqlcon = cn.KetNoiSerVer();
            SqlTransaction tran = null;
            try
            {
                sqlcon.Open();
                tran = sqlcon.BeginTransaction();
                if (txtmahoadon.Text != "" && txtdatban.Text != "")
                {
                    // The lookup only picks the branch below; of the fetched rows only their count
                    // is used.
                    string Sql = "SELECT * from HoaDonBan WHERE Mahoadon =@mahoadon";
                    sqlComd = new SqlCommand(Sql, sqlcon, tran);
                    sqlComd.Parameters.AddWithValue("@mahoadon", this.txtmahoadon.Text);
                    DataTable dt = new DataTable();
                    using (SqlDataAdapter da = new SqlDataAdapter(sqlComd))
                    {
                        da.Fill(dt);
                    }
                    // When the bill exists, its header and items are cancelled before the
                    // off-premises and table updates. When it does not, only those last two run; the
                    // off-premises one is kept to txtmahoadon's bill, so no other bill of the date is cancelled.
                    if (dt.Rows.Count > 0)
                    {
                        String sql01 = "Update  HoaDonBan  set Statusban ='Cancel',lyduchinh =@lyduchinh WHERE Mahoadon =@mahoadon";
                        sqlComd = new SqlCommand(sql01, sqlcon, tran);
                        sqlComd.Parameters.AddWithValue("@mahoadon", this.txtmahoadon.Text);
                        // The header reason is txtmanv/txtpx/current time/txtmaql, e.g.
                        // "NV01/late/<time>/QL02"; DateTime.Now is turned into text in the current
                        // culture's format.
                        sqlComd.Parameters.AddWithValue("@lyduchinh", this.txtmanv.Text + "/" + this.txtpx.Text + "/" + DateTime.Now + "/" + this.txtmaql.Text);
                        int tt01 = sqlComd.ExecuteNonQuery();
                        String sql02 = "Update  ChitietHoadon  set Status ='Cancel',lyduchinh =@lyduchinh WHERE Mahoadon =@mahoadon";
                        sqlComd = new SqlCommand(sql02, sqlcon, tran);
                        // Item rows get a shorter reason, txtpx/txtmanv, with neither the time nor
                        // the manager code.
                        sqlComd.Parameters.AddWithValue("@lyduchinh", this.txtpx.Text + "/" + this.txtmanv.Text);
                        sqlComd.Parameters.AddWithValue("@mahoadon", this.txtmahoadon.Text);
                        int tt02 = sqlComd.ExecuteNonQuery();
                        // This cancels the bill in txtmahoadon when it is a 'Ban Online', 'Delivery'
                        // or 'Take Out' bill whose Ngayban equals txtdatban.
                        String sql03 = "Update  HoaDonBan  set Statusban ='Cancel',lyduchinh =@lyduchinh WHERE (Soban ='Ban Online' OR  Soban = 'Delivery' OR  Soban = 'Take Out') AND Ngayban =@ngayban AND Mahoadon =@mahoadon";
                        sqlComd = new SqlCommand(sql03, sqlcon, tran);
                        sqlComd.Parameters.AddWithValue("@lyduchinh", this.txtpx.Text + "/" + this.txtmanv.Text);
                        sqlComd.Parameters.AddWithValue("@ngayban", this.txtdatban.Text);
                        sqlComd.Parameters.AddWithValue("@mahoadon", this.txtmahoadon.Text);
                        int tt03 = sqlComd.ExecuteNonQuery();
                        // Marks the Ban row whose Soban equals txtsoban; this step runs in every
                        // branch that issues updates.
                        String sql04 = "Update  Ban  set Status ='Cancel' WHERE Soban =@soban";
                        sqlComd = new SqlCommand(sql04, sqlcon, tran);
                        sqlComd.Parameters.AddWithValue("@soban", this.txtsoban.Text);
                        int tt04 = sqlComd.ExecuteNonQuery();
                        // The commit comes before Close, so the dialog is dismissed only once all
                        // updates are stored.
                        tran.Commit();
                        this.Close();
                    }
                    else
                    {
                        String sql03 = "Update  HoaDonBan  set Statusban ='Cancel',lyduchinh =@lyduchinh WHERE (Soban ='Ban Online' OR  Soban = 'Delivery' OR  Soban = 'Take Out') AND Ngayban =@ngayban AND Mahoadon =@mahoadon";
                        sqlComd = new SqlCommand(sql03, sqlcon, tran);
                        sqlComd.Parameters.AddWithValue("@lyduchinh", this.txtpx.Text + "/" + this.txtmanv.Text);
                        sqlComd.Parameters.AddWithValue("@ngayban", this.txtdatban.Text);
                        sqlComd.Parameters.AddWithValue("@mahoadon", this.txtmahoadon.Text);
                        int tt03 = sqlComd.ExecuteNonQuery();
                        String sql04 = "Update  Ban  set Status ='Cancel' WHERE Soban =@soban";
                        sqlComd = new SqlCommand(sql04, sqlcon, tran);
                        sqlComd.Parameters.AddWithValue("@soban", this.txtsoban.Text);
                        int tt04 = sqlComd.ExecuteNonQuery();
                        tran.Commit();
                        this.Close();
                    }
                }
                else
                {
                    // With no bill code, this update matches every 'Ban Online', 'Delivery' or
                    // 'Take Out' bill whose Ngayban equals txtdatban, not a single bill.
                    if (txtmahoadon.Text == "" && txtdatban.Text != "")
                    {
                        String sql03 = "Update  HoaDonBan  set Statusban ='Cancel',lyduchinh =@lyduchinh WHERE (Soban ='Ban Online' OR  Soban = 'Delivery' OR  Soban = 'Take Out') AND Ngayban =@ngayban";
                        sqlComd = new SqlCommand(sql03, sqlcon, tran);
                        sqlComd.Parameters.AddWithValue("@lyduchinh", this.txtpx.Text + "/" + this.txtmanv.Text);
                        sqlComd.Parameters.AddWithValue("@ngayban", this.txtdatban.Text);
                        int tt03 = sqlComd.ExecuteNonQuery();
                        String sql04 = "Update  Ban  set Status ='Cancel' WHERE Soban =@soban";
                        sqlComd = new SqlCommand(sql04, sqlcon, tran);
                        sqlComd.Parameters.AddWithValue("@soban", this.txtsoban.Text);
                        int tt04 = sqlComd.ExecuteNonQuery();
                        tran.Commit();
                        this.Close();
                    }
                }
                
            }
            catch (Exception ex)
            {
                // The full exception text is shown before the rollback; tran is still null when
                // opening the connection or beginning the transaction threw, hence the
                // null-conditional call.
                DialogResult dgidx = MessageBox.Show(ex.ToString(), "Catch", MessageBoxButtons.OK);
                tran?.Rollback();
            }
            finally
            {
                // The connection is closed only while still open, and sqlComd is disposed only
                // inside that same check.
                if (sqlcon.State == ConnectionState.Open)
                {
                    sqlcon.Close();
                    if (sqlComd != null)
                        sqlComd.Dispose();
                }
            }
        }
        /// <summary>
        /// Bound to Click and to the F10 shortcut; ackoket runs only when start returns exactly
        /// "OK", otherwise the collected lines are appended to a fixed prompt in an information
        /// box.
        /// </summary>
        private void btoke_Click(object sender, EventArgs e)
        {
            string loi = start();
            if (loi == "OK")
            {
                ackoket();
            }
            else
            {
                DialogResult dglmnm = MessageBox.Show("Bạn phải điền đầy đủ nội dung sau"  + loi, "Xư lý nhập", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region Lay thông tin nhân viên
        /// <summary>
        /// Callback for the staff search form: copies manv and tennv into the manager boxes; bp is
        /// accepted but not used.
        /// </summary>
        public void GETNV(string manv, string tennv, string bp)
        {
            this.txtmaql .Text = manv;
            this.txthotenql .Text = tennv;
        }
        /// <summary>
        /// The search form is shown modeless with GETNV as its GetData delegate, which is how
        /// txtmaql and txthotenql get filled; an exception while creating or showing it is reported
        /// in a message box.
        /// </summary>
        private void txtmaql_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                frmtimnhanvien_baolanh frm = new frmtimnhanvien_baolanh();
                frm.GetData = new frmtimnhanvien_baolanh.GetString(GETNV);
                frm.Show();
            }
            catch (Exception ex)
            {
                DialogResult ab = MessageBox.Show(ex.ToString(), "Thông báo lỗi", MessageBoxButtons.OK);
            }

        }

        #endregion
    }
}
