/*
 * Sums conlai from the hoadon table for each distinct ngayban value, filtered by a day, a month, a
 * year or a date range, and shows the rows in the grid with a total below. On Load all five date
 * pickers are set to the current time. Clicking btnXem runs the query for each checked choice box
 * and then guiDoanhthu adds up column 1 of the grid. Writing that total fires
 * txtTongDoanhthu_TextChanged, which reformats the number and uses _khachtra to ignore the change
 * its own rewrite causes. Errors in each step are shown in a message box and not rethrown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.ComponentModel;

namespace PellaLio.Admin
{

    public class frmhoadon_doanhthutam : OfficeForm
    {

        /// <summary>
        /// Every query goes through ExecuteReturnDataSetCommand on this one instance, which returns
        /// a DataTable.
        /// </summary>
        CauHinhSerVer_version2.ConnectionSettings clsKetNoi = new CauHinhSerVer_version2.ConnectionSettings();
        public string TAIKHOAN;
        /// <summary>
        /// Shared with txtTongDoanhthu_TextChanged: false means the next text change is a new value
        /// to format, and true means the change came from that handler's own rewrite.
        /// </summary>
        public bool _khachtra = false;
        private IContainer components = null;
        private GroupPanel groupPanel1;
        private LabelX labelX1;
        private CheckBoxX chkKhoangNgay;
        private DateTimeInput dateTimePickerDen;
        private DateTimeInput dateTimePickerTu;
        private ButtonX btnXem;
        private CheckBoxX chkNam;
        private CheckBoxX chkThang;
        private CheckBoxX chkNgay;
        private DateTimeInput dateTimePickerThang;
        private DateTimeInput dateTimePickerNam;
        private DateTimeInput dateTimePickerNgay;
        private Panel panel1;
        private TextBoxX txtTongDoanhthu;
        private TextBoxX txtTieuDe;
        private DataGridViewX dgvbaocaoloinhuan;

        public frmhoadon_doanhthutam()
        {
            InitializeComponent();
        }

        void frmhoadon_doanhthutam_Load(object e, EventArgs s)
        {
            // The picker formats hide the time of day, but Value keeps it; only loadkhoangngay
            // drops it, through Date.
            dateTimePickerNgay.Value = DateTime.Now;
            dateTimePickerThang.Value = DateTime.Now;
            dateTimePickerNam.Value = DateTime.Now;
            dateTimePickerTu.Value = DateTime.Now;
            dateTimePickerDen.Value = DateTime.Now;
        }

        /// <summary>
        /// Matches ngayban when its day, month and year parts equal the picker's, so any time
        /// within that calendar day counts. The query runs once to check for rows and again to fill
        /// the grid. With no rows the grid is cleared, so guiDoanhthu sees zero rows.
        /// </summary>
        void loadngay()
        {
            try
            {
                string chuoilenh = "SELECT ngayban, sum(conlai) conlai";
                chuoilenh += " from hoadon";
                DataTable chuoi;
                // The parts are joined in as quoted numbers: a picker on day 5 of month 3 yields
                // day(ngayban) = '5' and month(ngayban) = '3'.
                chuoilenh += " where day(ngayban) = '" + dateTimePickerNgay.Value.Day + "' and month(ngayban) = '" + dateTimePickerNgay.Value.Month + "' and year(ngayban) = '" + dateTimePickerNgay.Value.Year + "'";
                // Grouping by ngayban gives one row per distinct stored value, so values with
                // different times on the same day give separate rows.
                chuoilenh += " group by ngayban order by ngayban desc";
                chuoi = clsKetNoi.ExecuteReturnDataSetCommand(chuoilenh);
                if (chuoi.Rows.Count > 0)
                {
                    dgvbaocaoloinhuan.DataSource = clsKetNoi.ExecuteReturnDataSetCommand(chuoilenh);
                }
                else
                {
                    dgvbaocaoloinhuan.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        /// <summary>
        /// Same pattern as loadngay, but only month and year are compared, so the picker's day is
        /// ignored.
        /// </summary>
        void loadthang()
        {
            try
            {
                string chuoilenh = "SELECT ngayban, sum(conlai) conlai";
                chuoilenh += " from hoadon";
                DataTable chuoi;
                chuoilenh += " where month(ngayban) = '" + dateTimePickerThang.Value.Month + "' and year(ngayban) = '" + dateTimePickerThang.Value.Year + "'";
                chuoilenh += " group by ngayban order by ngayban desc";
                chuoi = clsKetNoi.ExecuteReturnDataSetCommand(chuoilenh);
                if (chuoi.Rows.Count > 0)
                {
                    dgvbaocaoloinhuan.DataSource = clsKetNoi.ExecuteReturnDataSetCommand(chuoilenh);
                }
                else
                {
                    dgvbaocaoloinhuan.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        /// <summary>
        /// Same pattern again, comparing only the year.
        /// </summary>
        void loadnam()
        {
            try
            {
                string chuoilenh = "SELECT ngayban, sum(conlai) conlai";
                chuoilenh += " from hoadon";
                DataTable chuoi;
                chuoilenh += " where year(ngayban) = '" + dateTimePickerNam.Value.Year + "'";
                chuoilenh += " group by ngayban order by ngayban desc";
                chuoi = clsKetNoi.ExecuteReturnDataSetCommand(chuoilenh);
                if (chuoi.Rows.Count > 0)
                {
                    dgvbaocaoloinhuan.DataSource = clsKetNoi.ExecuteReturnDataSetCommand(chuoilenh);
                }
                else
                {
                    dgvbaocaoloinhuan.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        /// <summary>
        /// Both picked days are included. If the start day is after the end day, the bounds cannot
        /// both hold, so no rows come back and the grid is cleared.
        /// </summary>
        void loadkhoangngay()
        {
            try
            {
                string chuoilenh = "SELECT ngayban, sum(conlai) conlai";
                chuoilenh += " from hoadon";
                DataTable chuoi;
                // Date bounds are written as yyyyMMdd independent of the current culture, and
                // cover whole days: from midnight of the start day up to, but not including,
                // midnight after the end day.
                chuoilenh += " where ngayban >= '" + dateTimePickerTu.Value.Date.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' and ngayban < '" + dateTimePickerDen.Value.Date.AddDays(1).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "'";
                chuoilenh += " group by ngayban order by ngayban desc";
                chuoi = clsKetNoi.ExecuteReturnDataSetCommand(chuoilenh);
                if (chuoi.Rows.Count > 0)
                {
                    dgvbaocaoloinhuan.DataSource = clsKetNoi.ExecuteReturnDataSetCommand(chuoilenh);
                }
                else
                {
                    dgvbaocaoloinhuan.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        /// <summary>
        /// The four checks are separate ifs. If several boxes were checked, each query would run in
        /// turn and the last one's rows would stay in the grid. If none is checked, the grid keeps
        /// its old rows and the total is recomputed from them.
        /// </summary>
        void btnXem_Click(object e, EventArgs s)
        {
            if (chkNgay.Checked)
            {
                loadngay();
            }
            if (chkThang.Checked)
            {
                loadthang();
            }
            if (chkNam.Checked)
            {
                loadnam();
            }
            if (chkKhoangNgay.Checked)
            {
                loadkhoangngay();
            }
            guiDoanhthu();
        }

        private void guiDoanhthu()
        {
            try
            {
                int sodong = dgvbaocaoloinhuan.Rows.Count;
                double tamthoi = 0;
                if (sodong > 0)
                {
                    for (int i = 0; i < sodong; i++)
                    {
                        tamthoi += Convert.ToDouble(dgvbaocaoloinhuan.Rows[i].Cells[1].Value.ToString());
                        txtTongDoanhthu.Text = tamthoi.ToString();
                    }
                }
                else
                {
                    txtTongDoanhthu.Text = "0";
                }
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        /// <summary>
        /// Each first pass parses the text and rewrites it with format N0, which rounds to no
        /// decimals and adds group separators. In a culture using commas, 400000 becomes 400,000.
        /// That rewrite re-enters this handler with _khachtra true. The second pass only resets the
        /// flag and moves the caret to the end.
        /// </summary>
        void txtTongDoanhthu_TextChanged(object e, EventArgs s)
        {
            try
            {
                if (_khachtra == false)
                {
                    string chuoi = txtTongDoanhthu.Text;
                    if (string.IsNullOrEmpty(chuoi))
                    {
                        return;
                    }
                    // Trim removes dots only at the start or end of the text, not separators
                    // inside it.
                    double sotien = Convert.ToDouble(txtTongDoanhthu.Text.Trim(new char[] { '.' }));
                    _khachtra = true;
                    txtTongDoanhthu.Text = sotien.ToString("N0");
                }
                else
                {
                    _khachtra = false;
                    txtTongDoanhthu.Select(txtTongDoanhthu.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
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
        /// Wires the three handlers used above: Load, btnXem.Click and txtTongDoanhthu.TextChanged.
        /// The four choice boxes use radio-button style. The grid is read-only and allows no
        /// user-added rows, and txtTongDoanhthu is read-only, so its text changes only from code.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.groupPanel1 = new GroupPanel();
            this.labelX1 = new LabelX();
            this.chkKhoangNgay = new CheckBoxX();
            this.dateTimePickerDen = new DateTimeInput();
            this.dateTimePickerTu = new DateTimeInput();
            this.btnXem = new ButtonX();
            this.chkNam = new CheckBoxX();
            this.chkThang = new CheckBoxX();
            this.chkNgay = new CheckBoxX();
            this.dateTimePickerThang = new DateTimeInput();
            this.dateTimePickerNam = new DateTimeInput();
            this.dateTimePickerNgay = new DateTimeInput();
            this.panel1 = new Panel();
            this.txtTongDoanhthu = new TextBoxX();
            this.txtTieuDe = new TextBoxX();
            this.dgvbaocaoloinhuan = new DataGridViewX();
            this.groupPanel1.SuspendLayout();
            ((ISupportInitialize)(this.dateTimePickerDen)).BeginInit();
            ((ISupportInitialize)(this.dateTimePickerTu)).BeginInit();
            ((ISupportInitialize)(this.dateTimePickerThang)).BeginInit();
            ((ISupportInitialize)(this.dateTimePickerNam)).BeginInit();
            ((ISupportInitialize)(this.dateTimePickerNgay)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dgvbaocaoloinhuan)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.chkKhoangNgay);
            this.groupPanel1.Controls.Add(this.dateTimePickerDen);
            this.groupPanel1.Controls.Add(this.dateTimePickerTu);
            this.groupPanel1.Controls.Add(this.btnXem);
            this.groupPanel1.Controls.Add(this.chkNam);
            this.groupPanel1.Controls.Add(this.chkThang);
            this.groupPanel1.Controls.Add(this.chkNgay);
            this.groupPanel1.Controls.Add(this.dateTimePickerThang);
            this.groupPanel1.Controls.Add(this.dateTimePickerNam);
            this.groupPanel1.Controls.Add(this.dateTimePickerNgay);
            this.groupPanel1.Dock = DockStyle.Top;
            this.groupPanel1.Location = new Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(584, 110);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(230, 36);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(75, 23);
            this.labelX1.TabIndex = 8;
            this.labelX1.Text = "Đến ngày";
            // 
            // chkKhoangNgay
            // 
            this.chkKhoangNgay.BackColor = Color.Transparent;
            this.chkKhoangNgay.BackgroundStyle.CornerType = eCornerType.Square;
            this.chkKhoangNgay.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.chkKhoangNgay.Location = new Point(230, 8);
            this.chkKhoangNgay.Name = "chkKhoangNgay";
            this.chkKhoangNgay.Size = new Size(75, 23);
            this.chkKhoangNgay.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chkKhoangNgay.TabIndex = 6;
            this.chkKhoangNgay.Text = "Từ ngày";
            // 
            // dateTimePickerDen
            // 
            this.dateTimePickerDen.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimePickerDen.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerDen.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dateTimePickerDen.ButtonDropDown.Visible = true;
            this.dateTimePickerDen.CustomFormat = "dd/MM/yyyy";
            this.dateTimePickerDen.Format = eDateTimePickerFormat.Custom;
            this.dateTimePickerDen.IsPopupCalendarOpen = false;
            this.dateTimePickerDen.Location = new Point(310, 36);
            this.dateTimePickerDen.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dateTimePickerDen.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerDen.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dateTimePickerDen.MonthCalendar.ClearButtonVisible = true;
            this.dateTimePickerDen.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dateTimePickerDen.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimePickerDen.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dateTimePickerDen.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dateTimePickerDen.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dateTimePickerDen.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimePickerDen.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerDen.MonthCalendar.DisplayMonth = new DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerDen.MonthCalendar.MarkedDates = new DateTime[0];
            this.dateTimePickerDen.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dateTimePickerDen.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dateTimePickerDen.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimePickerDen.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dateTimePickerDen.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerDen.MonthCalendar.TodayButtonVisible = true;
            this.dateTimePickerDen.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dateTimePickerDen.Name = "dateTimePickerDen";
            this.dateTimePickerDen.Size = new Size(140, 20);
            this.dateTimePickerDen.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dateTimePickerDen.TabIndex = 9;
            // 
            // dateTimePickerTu
            // 
            this.dateTimePickerTu.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimePickerTu.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerTu.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dateTimePickerTu.ButtonDropDown.Visible = true;
            this.dateTimePickerTu.CustomFormat = "dd/MM/yyyy";
            this.dateTimePickerTu.Format = eDateTimePickerFormat.Custom;
            this.dateTimePickerTu.IsPopupCalendarOpen = false;
            this.dateTimePickerTu.Location = new Point(310, 8);
            this.dateTimePickerTu.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dateTimePickerTu.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerTu.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dateTimePickerTu.MonthCalendar.ClearButtonVisible = true;
            this.dateTimePickerTu.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dateTimePickerTu.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimePickerTu.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dateTimePickerTu.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dateTimePickerTu.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dateTimePickerTu.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimePickerTu.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerTu.MonthCalendar.DisplayMonth = new DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerTu.MonthCalendar.MarkedDates = new DateTime[0];
            this.dateTimePickerTu.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dateTimePickerTu.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dateTimePickerTu.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimePickerTu.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dateTimePickerTu.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerTu.MonthCalendar.TodayButtonVisible = true;
            this.dateTimePickerTu.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dateTimePickerTu.Name = "dateTimePickerTu";
            this.dateTimePickerTu.Size = new Size(140, 20);
            this.dateTimePickerTu.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dateTimePickerTu.TabIndex = 7;
            // 
            // btnXem
            // 
            this.btnXem.AccessibleRole = AccessibleRole.PushButton;
            this.btnXem.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnXem.Location = new Point(470, 8);
            this.btnXem.Name = "btnXem";
            this.btnXem.Size = new Size(90, 50);
            this.btnXem.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnXem.TabIndex = 10;
            this.btnXem.Text = "Xem";
            this.btnXem.Click += new EventHandler(this.btnXem_Click);
            // 
            // chkNam
            // 
            this.chkNam.BackColor = Color.Transparent;
            this.chkNam.BackgroundStyle.CornerType = eCornerType.Square;
            this.chkNam.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.chkNam.Location = new Point(12, 64);
            this.chkNam.Name = "chkNam";
            this.chkNam.Size = new Size(75, 23);
            this.chkNam.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chkNam.TabIndex = 4;
            this.chkNam.Text = "Năm";
            // 
            // chkThang
            // 
            this.chkThang.BackColor = Color.Transparent;
            this.chkThang.BackgroundStyle.CornerType = eCornerType.Square;
            this.chkThang.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.chkThang.Location = new Point(12, 36);
            this.chkThang.Name = "chkThang";
            this.chkThang.Size = new Size(75, 23);
            this.chkThang.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chkThang.TabIndex = 2;
            this.chkThang.Text = "Tháng";
            // 
            // chkNgay
            // 
            this.chkNgay.BackColor = Color.Transparent;
            this.chkNgay.BackgroundStyle.CornerType = eCornerType.Square;
            this.chkNgay.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.chkNgay.Location = new Point(12, 8);
            this.chkNgay.Name = "chkNgay";
            this.chkNgay.Size = new Size(75, 23);
            this.chkNgay.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chkNgay.TabIndex = 0;
            this.chkNgay.Text = "Ngày";
            // 
            // dateTimePickerThang
            // 
            this.dateTimePickerThang.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimePickerThang.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerThang.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dateTimePickerThang.ButtonDropDown.Visible = true;
            this.dateTimePickerThang.CustomFormat = "MM/yyyy";
            this.dateTimePickerThang.Format = eDateTimePickerFormat.Custom;
            this.dateTimePickerThang.IsPopupCalendarOpen = false;
            this.dateTimePickerThang.Location = new Point(90, 36);
            this.dateTimePickerThang.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dateTimePickerThang.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerThang.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dateTimePickerThang.MonthCalendar.ClearButtonVisible = true;
            this.dateTimePickerThang.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dateTimePickerThang.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimePickerThang.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dateTimePickerThang.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dateTimePickerThang.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dateTimePickerThang.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimePickerThang.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerThang.MonthCalendar.DisplayMonth = new DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerThang.MonthCalendar.MarkedDates = new DateTime[0];
            this.dateTimePickerThang.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dateTimePickerThang.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dateTimePickerThang.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimePickerThang.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dateTimePickerThang.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerThang.MonthCalendar.TodayButtonVisible = true;
            this.dateTimePickerThang.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dateTimePickerThang.Name = "dateTimePickerThang";
            this.dateTimePickerThang.Size = new Size(120, 20);
            this.dateTimePickerThang.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dateTimePickerThang.TabIndex = 3;
            // 
            // dateTimePickerNam
            // 
            this.dateTimePickerNam.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimePickerNam.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerNam.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dateTimePickerNam.ButtonDropDown.Visible = true;
            this.dateTimePickerNam.CustomFormat = "yyyy";
            this.dateTimePickerNam.Format = eDateTimePickerFormat.Custom;
            this.dateTimePickerNam.IsPopupCalendarOpen = false;
            this.dateTimePickerNam.Location = new Point(90, 64);
            this.dateTimePickerNam.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dateTimePickerNam.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerNam.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dateTimePickerNam.MonthCalendar.ClearButtonVisible = true;
            this.dateTimePickerNam.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dateTimePickerNam.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimePickerNam.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dateTimePickerNam.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dateTimePickerNam.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dateTimePickerNam.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimePickerNam.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerNam.MonthCalendar.DisplayMonth = new DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerNam.MonthCalendar.MarkedDates = new DateTime[0];
            this.dateTimePickerNam.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dateTimePickerNam.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dateTimePickerNam.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimePickerNam.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dateTimePickerNam.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerNam.MonthCalendar.TodayButtonVisible = true;
            this.dateTimePickerNam.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dateTimePickerNam.Name = "dateTimePickerNam";
            this.dateTimePickerNam.Size = new Size(120, 20);
            this.dateTimePickerNam.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dateTimePickerNam.TabIndex = 5;
            // 
            // dateTimePickerNgay
            // 
            this.dateTimePickerNgay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimePickerNgay.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerNgay.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dateTimePickerNgay.ButtonDropDown.Visible = true;
            this.dateTimePickerNgay.CustomFormat = "dd/MM/yyyy";
            this.dateTimePickerNgay.Format = eDateTimePickerFormat.Custom;
            this.dateTimePickerNgay.IsPopupCalendarOpen = false;
            this.dateTimePickerNgay.Location = new Point(90, 8);
            this.dateTimePickerNgay.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dateTimePickerNgay.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerNgay.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dateTimePickerNgay.MonthCalendar.ClearButtonVisible = true;
            this.dateTimePickerNgay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dateTimePickerNgay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimePickerNgay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dateTimePickerNgay.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dateTimePickerNgay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dateTimePickerNgay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimePickerNgay.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerNgay.MonthCalendar.DisplayMonth = new DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerNgay.MonthCalendar.MarkedDates = new DateTime[0];
            this.dateTimePickerNgay.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dateTimePickerNgay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dateTimePickerNgay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimePickerNgay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dateTimePickerNgay.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimePickerNgay.MonthCalendar.TodayButtonVisible = true;
            this.dateTimePickerNgay.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dateTimePickerNgay.Name = "dateTimePickerNgay";
            this.dateTimePickerNgay.Size = new Size(120, 20);
            this.dateTimePickerNgay.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dateTimePickerNgay.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.txtTongDoanhthu);
            this.panel1.Controls.Add(this.txtTieuDe);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 422);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(584, 40);
            this.panel1.TabIndex = 1;
            // 
            // txtTongDoanhthu
            // 
            this.txtTongDoanhthu.Border.Class = "TextBoxBorder";
            this.txtTongDoanhthu.Border.CornerType = eCornerType.Square;
            this.txtTongDoanhthu.Location = new Point(170, 10);
            this.txtTongDoanhthu.Name = "txtTongDoanhthu";
            this.txtTongDoanhthu.ReadOnly = true;
            this.txtTongDoanhthu.Size = new Size(200, 20);
            this.txtTongDoanhthu.TabIndex = 1;
            this.txtTongDoanhthu.TextChanged += new EventHandler(this.txtTongDoanhthu_TextChanged);
            // 
            // txtTieuDe
            // 
            this.txtTieuDe.Border.Class = "TextBoxBorder";
            this.txtTieuDe.Border.CornerType = eCornerType.Square;
            this.txtTieuDe.Location = new Point(12, 10);
            this.txtTieuDe.Name = "txtTieuDe";
            this.txtTieuDe.ReadOnly = true;
            this.txtTieuDe.Size = new Size(150, 20);
            this.txtTieuDe.TabIndex = 0;
            this.txtTieuDe.Text = "Tổng doanh thu";
            // 
            // dgvbaocaoloinhuan
            // 
            this.dgvbaocaoloinhuan.AllowUserToAddRows = false;
            this.dgvbaocaoloinhuan.AllowUserToDeleteRows = false;
            this.dgvbaocaoloinhuan.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvbaocaoloinhuan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvbaocaoloinhuan.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvbaocaoloinhuan.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvbaocaoloinhuan.Dock = DockStyle.Fill;
            this.dgvbaocaoloinhuan.EnableHeadersVisualStyles = false;
            this.dgvbaocaoloinhuan.GridColor = Color.FromArgb(208, 215, 229);
            this.dgvbaocaoloinhuan.Location = new Point(0, 110);
            this.dgvbaocaoloinhuan.Name = "dgvbaocaoloinhuan";
            this.dgvbaocaoloinhuan.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvbaocaoloinhuan.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvbaocaoloinhuan.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvbaocaoloinhuan.Size = new Size(584, 312);
            this.dgvbaocaoloinhuan.TabIndex = 2;
            // 
            // frmhoadon_doanhthutam
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 462);
            this.Controls.Add(this.dgvbaocaoloinhuan);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmhoadon_doanhthutam";
            this.Text = "frmhoadon_doanhthutam";
            this.Load += new EventHandler(this.frmhoadon_doanhthutam_Load);
            this.groupPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dateTimePickerDen)).EndInit();
            ((ISupportInitialize)(this.dateTimePickerTu)).EndInit();
            ((ISupportInitialize)(this.dateTimePickerThang)).EndInit();
            ((ISupportInitialize)(this.dateTimePickerNam)).EndInit();
            ((ISupportInitialize)(this.dateTimePickerNgay)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvbaocaoloinhuan)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
