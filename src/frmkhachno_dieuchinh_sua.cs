/*
 * A desktop edit form with two panels: the left one holds the editable adjustment fields (date,
 * note, code, amount), and the right one shows read-only details of the logged-in staff member.
 * The caller sets USER and fills the public text boxes. When the form loads, userdata queries the
 * permissions table by that user name and copies one row into the staff fields.
 */
using PellaLio;
using PellaLio.DAL;
using PellaLio.BLL;
namespace PellaLio.Admin
{
    public class frmkhachno_dieuchinh_sua : DevComponents.DotNetBar.OfficeForm
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtbophan;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmathungan;
        public DevComponents.DotNetBar.LabelX labelX13;
        public DevComponents.DotNetBar.LabelX labelX12;
        public DevComponents.DotNetBar.LabelX labelX14;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsdtnhanvien;
        public DevComponents.DotNetBar.LabelX labelX15;
        public DevComponents.DotNetBar.Controls.TextBoxX txtngaysinh;
        public DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        public DevComponents.DotNetBar.LabelX labelX7;
        public DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmahd;
        public DevComponents.DotNetBar.Controls.TextBoxX txtghichu;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsotien;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpNgayBan;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmaphieu;
        private DevComponents.DotNetBar.ButtonX btnCapNhatDonHang;
        /// <summary>
        /// Must be set before the form is shown, because the Load handler reads it as the name to
        /// look up; null is treated as an empty name.
        /// </summary>
        public string USER;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Connection settings passed to every query this form runs.
        /// </summary>
        ConnectionSettings cls = new ConnectionSettings();
        public frmkhachno_dieuchinh_sua()
        {
            // Creates every control and wires the Load handler, so userdata can rely on the staff
            // text boxes existing.
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            labelX4 = new DevComponents.DotNetBar.LabelX();
            txtmaphieu = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX20 = new DevComponents.DotNetBar.LabelX();
            dtpNgayBan = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            labelX3 = new DevComponents.DotNetBar.LabelX();
            labelX7 = new DevComponents.DotNetBar.LabelX();
            txtmahd = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtghichu = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtsotien = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX6 = new DevComponents.DotNetBar.LabelX();
            btnCapNhatDonHang = new DevComponents.DotNetBar.ButtonX();
            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            txtbophan = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtmathungan = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX13 = new DevComponents.DotNetBar.LabelX();
            labelX12 = new DevComponents.DotNetBar.LabelX();
            labelX14 = new DevComponents.DotNetBar.LabelX();
            txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtsdtnhanvien = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX15 = new DevComponents.DotNetBar.LabelX();
            txtngaysinh = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX16 = new DevComponents.DotNetBar.LabelX();
            groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dtpNgayBan)).BeginInit();
            groupPanel1.SuspendLayout();
            SuspendLayout();
            groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel2.Controls.Add(labelX7);
            groupPanel2.Controls.Add(dtpNgayBan);
            groupPanel2.Controls.Add(labelX20);
            groupPanel2.Controls.Add(labelX4);
            groupPanel2.Controls.Add(labelX3);
            groupPanel2.Controls.Add(txtmahd);
            groupPanel2.Controls.Add(txtmaphieu);
            groupPanel2.Controls.Add(txtghichu);
            groupPanel2.Controls.Add(labelX6);
            groupPanel2.Controls.Add(txtsotien);
            groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            groupPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            groupPanel2.Location = new System.Drawing.Point(0, 0);
            groupPanel2.Name = "groupPanel2";
            groupPanel2.Size = new System.Drawing.Size(410, 320);
            groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel2.Style.BackColorGradientAngle = 90;
            groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderBottomWidth = 1;
            groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderLeftWidth = 1;
            groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderRightWidth = 1;
            groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderTopWidth = 1;
            groupPanel2.Style.CornerDiameter = 4;
            groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel2.TabIndex = 1;
            labelX4.BackColor = System.Drawing.Color.Transparent;
            labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX4.Location = new System.Drawing.Point(33, 18);
            labelX4.Name = "labelX4";
            labelX4.Size = new System.Drawing.Size(55, 18);
            labelX4.TabIndex = 2;
            labelX4.Text = "Mã n.bán";
            txtmaphieu.Border.Class = "TextBoxBorder";
            txtmaphieu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtmaphieu.Location = new System.Drawing.Point(214, 15);
            txtmaphieu.Name = "txtmaphieu";
            txtmaphieu.ReadOnly = true;
            txtmaphieu.Size = new System.Drawing.Size(180, 23);
            txtmaphieu.TabIndex = 1;
            labelX20.BackColor = System.Drawing.Color.Transparent;
            labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX20.Location = new System.Drawing.Point(33, 48);
            labelX20.Name = "labelX20";
            labelX20.Size = new System.Drawing.Size(91, 18);
            labelX20.TabIndex = 723;
            labelX20.Text = "Ngày thanh toán";
            dtpNgayBan.BackgroundStyle.Class = "DateTimeInputBackground";
            dtpNgayBan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpNgayBan.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtpNgayBan.ButtonDropDown.Visible = true;
            dtpNgayBan.CustomFormat = "dd/MM/yyyy HH:mm";
            dtpNgayBan.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            dtpNgayBan.IsPopupCalendarOpen = false;
            dtpNgayBan.Location = new System.Drawing.Point(214, 45);
            dtpNgayBan.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            dtpNgayBan.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpNgayBan.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            dtpNgayBan.MonthCalendar.ClearButtonVisible = true;
            dtpNgayBan.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dtpNgayBan.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtpNgayBan.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtpNgayBan.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtpNgayBan.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dtpNgayBan.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtpNgayBan.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpNgayBan.MonthCalendar.DisplayMonth = new System.DateTime(2018, 3, 24, 0, 0, 0, 0);
            dtpNgayBan.MonthCalendar.MarkedDates = new System.DateTime[0];
            dtpNgayBan.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            dtpNgayBan.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtpNgayBan.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtpNgayBan.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtpNgayBan.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpNgayBan.MonthCalendar.TodayButtonVisible = true;
            dtpNgayBan.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            dtpNgayBan.Name = "dtpNgayBan";
            dtpNgayBan.Size = new System.Drawing.Size(180, 27);
            dtpNgayBan.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            dtpNgayBan.TabIndex = 102;
            labelX3.BackColor = System.Drawing.Color.Transparent;
            labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX3.Location = new System.Drawing.Point(33, 138);
            labelX3.Name = "labelX3";
            labelX3.Size = new System.Drawing.Size(36, 18);
            labelX3.TabIndex = 75;
            labelX3.Text = "Mã h.đ";
            labelX7.BackColor = System.Drawing.Color.Transparent;
            labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX7.Location = new System.Drawing.Point(33, 108);
            labelX7.Name = "labelX7";
            labelX7.Size = new System.Drawing.Size(41, 18);
            labelX7.TabIndex = 76;
            labelX7.Text = "Ghi chú";
            txtmahd.Border.Class = "TextBoxBorder";
            txtmahd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtmahd.Location = new System.Drawing.Point(214, 135);
            txtmahd.Name = "txtmahd";
            txtmahd.Size = new System.Drawing.Size(180, 23);
            txtmahd.TabIndex = 4;
            txtghichu.Border.Class = "TextBoxBorder";
            txtghichu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtghichu.Location = new System.Drawing.Point(214, 105);
            txtghichu.Name = "txtghichu";
            txtghichu.Size = new System.Drawing.Size(180, 23);
            txtghichu.TabIndex = 3;
            txtsotien.Border.Class = "TextBoxBorder";
            txtsotien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtsotien.Location = new System.Drawing.Point(214, 165);
            txtsotien.Name = "txtsotien";
            txtsotien.Size = new System.Drawing.Size(180, 23);
            txtsotien.TabIndex = 5;
            labelX6.BackColor = System.Drawing.Color.Transparent;
            labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX6.Location = new System.Drawing.Point(33, 228);
            labelX6.Name = "labelX6";
            labelX6.Size = new System.Drawing.Size(65, 18);
            labelX6.TabIndex = 436;
            labelX6.Text = "Mã phiếu.m";
            btnCapNhatDonHang.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnCapNhatDonHang.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnCapNhatDonHang.Location = new System.Drawing.Point(882, 326);
            btnCapNhatDonHang.Name = "btnCapNhatDonHang";
            btnCapNhatDonHang.Size = new System.Drawing.Size(122, 34);
            btnCapNhatDonHang.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            btnCapNhatDonHang.TabIndex = 46;
            btnCapNhatDonHang.Text = "<b><font color=\"#961d00\">Cập nhật</font></b>";
            groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(txtbophan);
            groupPanel1.Controls.Add(txtmathungan);
            groupPanel1.Controls.Add(labelX13);
            groupPanel1.Controls.Add(labelX12);
            groupPanel1.Controls.Add(labelX14);
            groupPanel1.Controls.Add(txthotennv);
            groupPanel1.Controls.Add(txtsdtnhanvien);
            groupPanel1.Controls.Add(labelX15);
            groupPanel1.Controls.Add(txtngaysinh);
            groupPanel1.Controls.Add(labelX16);
            groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            groupPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            groupPanel1.Location = new System.Drawing.Point(575, 0);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new System.Drawing.Size(419, 320);
            groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.TabIndex = 2;
            txtbophan.Border.Class = "TextBoxBorder";
            txtbophan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtbophan.Location = new System.Drawing.Point(214, 228);
            txtbophan.Name = "txtbophan";
            txtbophan.ReadOnly = true;
            txtbophan.Size = new System.Drawing.Size(180, 23);
            txtbophan.TabIndex = 8;
            txtmathungan.Border.Class = "TextBoxBorder";
            txtmathungan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtmathungan.Location = new System.Drawing.Point(214, 18);
            txtmathungan.Name = "txtmathungan";
            txtmathungan.ReadOnly = true;
            txtmathungan.Size = new System.Drawing.Size(180, 23);
            txtmathungan.TabIndex = 2;
            labelX13.BackColor = System.Drawing.Color.Transparent;
            labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX13.Location = new System.Drawing.Point(33, 231);
            labelX13.Name = "labelX13";
            labelX13.Size = new System.Drawing.Size(59, 18);
            labelX13.TabIndex = 450;
            labelX13.Text = "Bộ phận";
            labelX12.BackColor = System.Drawing.Color.Transparent;
            labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX12.Location = new System.Drawing.Point(33, 81);
            labelX12.Name = "labelX12";
            labelX12.Size = new System.Drawing.Size(55, 18);
            labelX12.TabIndex = 435;
            labelX12.Text = "Tên nhân viên";
            labelX14.BackColor = System.Drawing.Color.Transparent;
            labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX14.Location = new System.Drawing.Point(33, 51);
            labelX14.Name = "labelX14";
            labelX14.Size = new System.Drawing.Size(69, 18);
            labelX14.TabIndex = 434;
            labelX14.Text = "Mã nhân viên";
            txthotennv.Border.Class = "TextBoxBorder";
            txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txthotennv.Location = new System.Drawing.Point(214, 78);
            txthotennv.Name = "txthotennv";
            txthotennv.ReadOnly = true;
            txthotennv.Size = new System.Drawing.Size(180, 23);
            txthotennv.TabIndex = 3;
            txtsdtnhanvien.Border.Class = "TextBoxBorder";
            txtsdtnhanvien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtsdtnhanvien.Location = new System.Drawing.Point(214, 48);
            txtsdtnhanvien.Name = "txtsdtnhanvien";
            txtsdtnhanvien.ReadOnly = true;
            txtsdtnhanvien.Size = new System.Drawing.Size(180, 23);
            txtsdtnhanvien.TabIndex = 2;
            labelX15.BackColor = System.Drawing.Color.Transparent;
            labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX15.Location = new System.Drawing.Point(33, 201);
            labelX15.Name = "labelX15";
            labelX15.Size = new System.Drawing.Size(51, 18);
            labelX15.TabIndex = 433;
            labelX15.Text = "Ngày sinh";
            txtngaysinh.Border.Class = "TextBoxBorder";
            txtngaysinh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtngaysinh.Location = new System.Drawing.Point(214, 198);
            txtngaysinh.Name = "txtngaysinh";
            txtngaysinh.ReadOnly = true;
            txtngaysinh.Size = new System.Drawing.Size(180, 23);
            txtngaysinh.TabIndex = 7;
            labelX16.BackColor = System.Drawing.Color.Transparent;
            labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX16.Location = new System.Drawing.Point(33, 21);
            labelX16.Name = "labelX16";
            labelX16.Size = new System.Drawing.Size(85, 18);
            labelX16.TabIndex = 432;
            labelX16.Text = "Mã thủ ngân NV";
            ClientSize = new System.Drawing.Size(994, 364);
            Controls.Add(groupPanel2);
            Controls.Add(btnCapNhatDonHang);
            Controls.Add(groupPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frmkhachno_dieuchinh_sua";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "<b><font color=\"#0000FF\">Sửa điều chỉnh khách nợ</font></b>";
            Load += new System.EventHandler(frmkhachno_dieuchinh_sua_Load);
            groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dtpNgayBan)).EndInit();
            groupPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
        void userdata()
        {
            try
            {
                // Single quotes are doubled so a name such as O'Neil becomes O''Neil and stays
                // inside the quoted SQL literal appended to the base query text.
                string sql = itemclasses.myDataManager.LoadTablePhanQuyen + " name='" + itemclasses.myFunctions.ToStringW((USER ?? string.Empty).Replace("'", "''")) + "'";
                System.Data.DataTable dt = clsquery.QueryMyFunctions.MyQueryClass(cls, sql);
                // Only the row at index myconstants.myInt.num0 is read; if no row matches, this
                // indexing throws and control jumps to the catch below.
                txtmathungan.Text = itemclasses.myFunctions.ToStringW(dt.Rows[myconstants.myInt.num0]["TH_THUNGAN"]);
                txthotennv.Text = itemclasses.myFunctions.ToStringW(dt.Rows[myconstants.myInt.num0]["HOTEN"]);
                txtngaysinh.Text = itemclasses.myFunctions.ToStringW(dt.Rows[myconstants.myInt.num0]["NGAYSINH"]);
                txtsdtnhanvien.Text = itemclasses.myFunctions.ToStringW(dt.Rows[myconstants.myInt.num0]["DT"]);
                txtbophan.Text = itemclasses.myFunctions.ToStringW(dt.Rows[myconstants.myInt.num0]["BOPHAN"]);
            }
            catch (System.Exception ex)
            {
                // The exception is logged and an error message shown; any staff fields filled
                // before the failure keep their values.
                System.Windows.Forms.DialogResult result = clsMsg.LoadError(myLogFiles.LogFile(ex), myMsg.LoadDataSQl);
            }
        }
        private void frmkhachno_dieuchinh_sua_Load(object sender, System.EventArgs e)
        {
            userdata();
        }
    }
}
