/*
 * A report form that loads tables through one ConnectionSettings instance and shows them in
 * grdData. On load, simpleButton2_Click sets all five date inputs to Library.General_Day().
 * Clicking the search button makes btnTimKiem_Click run one report method for each checked box.
 * Each method joins resource strings with parts of its own date input, passes the text to
 * fGetTable and binds the result to the grid. All four methods write to the same grid, so with
 * several boxes checked only the last report that completes stays visible.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;
using System.Resources;
using System.Drawing.Imaging;
using Support;

namespace PellaLio.Admin
{
    public class frmbaocao_hangban_ketoan : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// One connection helper is shared by all four report methods. It is created with the form,
        /// before the constructor calls InitializeComponent.
        /// </summary>
        ConnectionSettings clsKetNois = new ConnectionSettings();
        public string TAIKHOAN;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAll;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpStartDate_DT;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpStartDate_KT;
        private DevComponents.DotNetBar.ButtonX btnTimKiem;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBox1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBox2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBox3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpEndDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpStartDate_KB;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpStartDate;
        private DevComponents.DotNetBar.Controls.DataGridViewX grdData;
        private System.ComponentModel.IContainer components = null;

        public frmbaocao_hangban_ketoan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent wires this handler to the form's Load event, not to a button. Each
        /// picker gets its own call to Library.General_Day() as its starting value.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            dtpStartDate.Value = Library.General_Day();
            dtpEndDate.Value = Library.General_Day();
            dtpStartDate_KB.Value = Library.General_Day();
            dtpStartDate_KT.Value = Library.General_Day();
            dtpStartDate_DT.Value = Library.General_Day();
        }

        /// <summary>
        /// This report uses dtpStartDate alone. Day, month and year are appended as plain integers,
        /// so day 5 of month 3 becomes 5 and 3, not 05 and 03, and the picker's time part is not
        /// used.
        /// </summary>
        private void btnSold_Kinh_DaBan()
        {
            try
            {
                string stype;
                stype = ResourceStrings.ReadString(188110);
                stype += ResourceStrings.ReadString(188314);
                stype += ResourceStrings.ReadString(188456);
                stype += ResourceStrings.ReadString(36353) + dtpStartDate.Value.Day + ResourceStrings.ReadString(158023) + dtpStartDate.Value.Month + ResourceStrings.ReadString(36443) + dtpStartDate.Value.Year + ResourceStrings.ReadString(2662);
                stype += ResourceStrings.ReadString(188686);
                DataTable dt = clsKetNois.fGetTable(stype);
                

                // An empty result clears the grid by setting DataSource to null. A result with
                // rows is fetched a second time with the same text, and that second table is the
                // one bound.
                if(dt.Rows.Count>0)
                    grdData.DataSource = clsKetNois.fGetTable(stype);
                else
                    grdData.DataSource = null;
                
            }
            catch (Exception ex)
            {
                // Any exception from building the text, fetching or binding lands here.
                // Library.TextLoiKetNoi supplies the message, and the grid keeps whatever it held
                // before.
                DialogResult dialType;
                dialType = MessageBox.Show(Library.TextLoiKetNoi(ex), "Thông báo");
            }
        }

        /// <summary>
        /// Only the month and year of dtpEndDate are used, so any day picked in that input gives
        /// the same text.
        /// </summary>
        private void btnSold_Guong_DaBan()
        {
            try
            {
                string stype;
                stype = ResourceStrings.ReadString(188110);
                stype += ResourceStrings.ReadString(188314);
                stype += ResourceStrings.ReadString(188456);
                stype += ResourceStrings.ReadString(154543) + dtpEndDate.Value.Month + ResourceStrings.ReadString(36443) + dtpEndDate.Value.Year + ResourceStrings.ReadString(2662);
                stype += ResourceStrings.ReadString(188686);
                DataTable dt = clsKetNois.fGetTable(stype);

                if (dt.Rows.Count > 0)
                    grdData.DataSource = clsKetNois.fGetTable(stype);
                else
                    grdData.DataSource = null;

            }
            catch (Exception ex)
            {
                DialogResult dialType;
                dialType = MessageBox.Show(Library.TextLoiKetNoi(ex), "Thông báo");
            }
        }

        /// <summary>
        /// Only the year of dtpStartDate_KB is used; its month and day are ignored.
        /// </summary>
        private void btnSold_Kinh_DaBan_PhuKien()
        {
            try
            { 
                string stype;
                stype = ResourceStrings.ReadString(188110);
                stype += ResourceStrings.ReadString(188314);
                stype += ResourceStrings.ReadString(188456);
                stype += ResourceStrings.ReadString(154590) + dtpStartDate_KB.Value.Year + ResourceStrings.ReadString(2662);
                stype += ResourceStrings.ReadString(188686);

                DataTable dt = clsKetNois.fGetTable(stype);

                if (dt.Rows.Count > 0)
                    grdData.DataSource = clsKetNois.fGetTable(stype);
                else
                    grdData.DataSource = null;

            }
            catch (Exception ex)
            {
                DialogResult dialType;
                dialType = MessageBox.Show(Library.TextLoiKetNoi(ex), "Thông báo");
            }
        }

        /// <summary>
        /// This is the only report built from two inputs, dtpStartDate_KT and then dtpStartDate_DT.
        /// Each is sent with its time down to the millisecond, while the other reports send bare
        /// integer date parts.
        /// </summary>
        private void btnSold_Guong_DaBan_PhuKien()
        {
            try
            {
                string stype;
                stype = ResourceStrings.ReadString(188110);
                stype += ResourceStrings.ReadString(188314);
                stype += ResourceStrings.ReadString(188456);
                // The two DateTime values are sent as ISO 8601 text in the invariant culture, so
                // the server reads the same date whatever the client culture is.
                stype += ResourceStrings.ReadString(154635) + dtpStartDate_KT.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.ReadString(2712) + dtpStartDate_DT.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.ReadString(2662);
                stype += ResourceStrings.ReadString(188686);

                DataTable dt = clsKetNois.fGetTable(stype);

                if (dt.Rows.Count > 0)
                    grdData.DataSource = clsKetNois.fGetTable(stype);
                else
                    grdData.DataSource = null;

            }
            catch (Exception ex)
            {
                DialogResult dialType;
                dialType = MessageBox.Show(Library.TextLoiKetNoi(ex), "Thông báo");
            }
        }

        //---------- CheckBox -----------------

        private void btnTimKiem_Click(object sender, EventArgs e)
        {

            // The four checks are separate ifs, not else-if, so every checked box runs its report
            // in this order: checkBox3, checkBox2, checkBox1, chkAll. chkAll runs only the
            // two-date report. With nothing checked, no fetch is made and the grid is unchanged.
            if (checkBox3.Checked == true)
            {
                btnSold_Kinh_DaBan();
               
            }
            if (checkBox2.Checked == true)
            {
                btnSold_Guong_DaBan();
            }
            if (checkBox1.Checked == true)
            {
                btnSold_Kinh_DaBan_PhuKien();
            }
            if (chkAll.Checked == true)
            {
                btnSold_Guong_DaBan_PhuKien();
            }
           
        }

        /// <summary>
        /// The designer container is disposed only when disposing is true, not on the finalizer
        /// path, and then the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, reading sizes, positions, styles and enum settings from
        /// Constants.ReadConstant and names and texts from ResourceStrings.ReadString.
        /// SuspendLayout and BeginInit are paired with ResumeLayout and EndInit at the end. The
        /// method also wires btnTimKiem.Click and the form's Load event.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.chkAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dtpStartDate_DT = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtpStartDate_KT = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnTimKiem = new DevComponents.DotNetBar.ButtonX();
            this.checkBox1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBox2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBox3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dtpEndDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtpStartDate_KB = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtpStartDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.grdData = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate_KT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate_KB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(174564);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.chkAll);
            this.groupPanel1.Controls.Add(this.dtpStartDate_DT);
            this.groupPanel1.Controls.Add(this.dtpStartDate_KT);
            this.groupPanel1.Controls.Add(this.btnTimKiem);
            this.groupPanel1.Controls.Add(this.checkBox1);
            this.groupPanel1.Controls.Add(this.checkBox2);
            this.groupPanel1.Controls.Add(this.checkBox3);
            this.groupPanel1.Controls.Add(this.dtpEndDate);
            this.groupPanel1.Controls.Add(this.dtpStartDate_KB);
            this.groupPanel1.Controls.Add(this.dtpStartDate);
            this.groupPanel1.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(174568);
            this.groupPanel1.Location = new System.Drawing.Point(Constants.ReadConstant(174572), Constants.ReadConstant(174576));
            this.groupPanel1.Name = ResourceStrings.ReadString(4631);
            this.groupPanel1.Size = new System.Drawing.Size(Constants.ReadConstant(174580), Constants.ReadConstant(174584));
            this.groupPanel1.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(174588);
            this.groupPanel1.Style.BackColorGradientAngle = Constants.ReadConstant(174592);
            this.groupPanel1.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(174596);
            this.groupPanel1.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(174600);
            this.groupPanel1.Style.BorderBottomWidth = Constants.ReadConstant(174604);
            this.groupPanel1.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(174608);
            this.groupPanel1.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(174612);
            this.groupPanel1.Style.BorderLeftWidth = Constants.ReadConstant(174616);
            this.groupPanel1.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(174620);
            this.groupPanel1.Style.BorderRightWidth = Constants.ReadConstant(174624);
            this.groupPanel1.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(174628);
            this.groupPanel1.Style.BorderTopWidth = Constants.ReadConstant(174632);
            this.groupPanel1.Style.CornerDiameter = Constants.ReadConstant(174636);
            this.groupPanel1.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(174640);
            this.groupPanel1.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(174644);
            this.groupPanel1.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(174648);
            this.groupPanel1.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(174652);
            this.groupPanel1.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(174656);
            this.groupPanel1.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(174660);
            this.groupPanel1.TabIndex = Constants.ReadConstant(174664);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(174668);
            this.labelX1.Location = new System.Drawing.Point(Constants.ReadConstant(174672), Constants.ReadConstant(174676));
            this.labelX1.Name = ResourceStrings.ReadString(436);
            this.labelX1.Size = new System.Drawing.Size(Constants.ReadConstant(174680), Constants.ReadConstant(174684));
            this.labelX1.TabIndex = Constants.ReadConstant(174688);
            this.labelX1.Text = ResourceStrings.ReadString(64963);
            // 
            // chkAll
            // 
            this.chkAll.BackColor = System.Drawing.Color.Transparent;
            this.chkAll.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(174692);
            this.chkAll.CheckBoxStyle = (DevComponents.DotNetBar.eCheckBoxStyle)Constants.ReadConstant(174696);
            this.chkAll.Location = new System.Drawing.Point(Constants.ReadConstant(174700), Constants.ReadConstant(174704));
            this.chkAll.Name = ResourceStrings.ReadString(64980);
            this.chkAll.Size = new System.Drawing.Size(Constants.ReadConstant(174708), Constants.ReadConstant(174712));
            this.chkAll.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(174716);
            this.chkAll.TabIndex = Constants.ReadConstant(174720);
            this.chkAll.Text = ResourceStrings.ReadString(31208);
            // 
            // dtpStartDate_DT
            // 
            this.dtpStartDate_DT.BackgroundStyle.Class = ResourceStrings.ReadString(277);
            this.dtpStartDate_DT.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(174724);
            this.dtpStartDate_DT.ButtonDropDown.Shortcut = (DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(174728);
            this.dtpStartDate_DT.ButtonDropDown.Visible = Constants.ReadConstant(174732) != 0;
            this.dtpStartDate_DT.CustomFormat = ResourceStrings.ReadString(64997);
            this.dtpStartDate_DT.Format = (DevComponents.Editors.eDateTimePickerFormat)Constants.ReadConstant(174736);
            this.dtpStartDate_DT.IsPopupCalendarOpen = Constants.ReadConstant(174740) != 0;
            this.dtpStartDate_DT.Location = new System.Drawing.Point(Constants.ReadConstant(174744), Constants.ReadConstant(174748));
            this.dtpStartDate_DT.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[Constants.ReadConstant(174752)];
            this.dtpStartDate_DT.MonthCalendar.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(174756);
            this.dtpStartDate_DT.MonthCalendar.CalendarDimensions = new System.Drawing.Size(Constants.ReadConstant(174760), Constants.ReadConstant(174764));
            this.dtpStartDate_DT.MonthCalendar.ClearButtonVisible = Constants.ReadConstant(174768) != 0;
            this.dtpStartDate_DT.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(174772);
            this.dtpStartDate_DT.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(174776);
            this.dtpStartDate_DT.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(174780);
            this.dtpStartDate_DT.MonthCalendar.CommandsBackgroundStyle.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(174784);
            this.dtpStartDate_DT.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(174788);
            this.dtpStartDate_DT.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(174792);
            this.dtpStartDate_DT.MonthCalendar.CommandsBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(174796);
            this.dtpStartDate_DT.MonthCalendar.DisplayMonth = new System.DateTime(Constants.ReadConstant(174800), Constants.ReadConstant(174804), Constants.ReadConstant(174808), Constants.ReadConstant(174812), Constants.ReadConstant(174816), Constants.ReadConstant(174820), Constants.ReadConstant(174824));
            this.dtpStartDate_DT.MonthCalendar.MarkedDates = new System.DateTime[Constants.ReadConstant(174828)];
            this.dtpStartDate_DT.MonthCalendar.MonthlyMarkedDates = new System.DateTime[Constants.ReadConstant(174832)];
            this.dtpStartDate_DT.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(174836);
            this.dtpStartDate_DT.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(174840);
            this.dtpStartDate_DT.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(174844);
            this.dtpStartDate_DT.MonthCalendar.NavigationBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(174848);
            this.dtpStartDate_DT.MonthCalendar.TodayButtonVisible = Constants.ReadConstant(174852) != 0;
            this.dtpStartDate_DT.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[Constants.ReadConstant(174856)];
            this.dtpStartDate_DT.Name = ResourceStrings.ReadString(345);
            this.dtpStartDate_DT.Size = new System.Drawing.Size(Constants.ReadConstant(174860), Constants.ReadConstant(174864));
            this.dtpStartDate_DT.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(174868);
            this.dtpStartDate_DT.TabIndex = Constants.ReadConstant(174872);
            // 
            // dtpStartDate_KT
            // 
            this.dtpStartDate_KT.BackgroundStyle.Class = ResourceStrings.ReadString(277);
            this.dtpStartDate_KT.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(174876);
            this.dtpStartDate_KT.ButtonDropDown.Shortcut = (DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(174880);
            this.dtpStartDate_KT.ButtonDropDown.Visible = Constants.ReadConstant(174884) != 0;
            this.dtpStartDate_KT.CustomFormat = ResourceStrings.ReadString(64997);
            this.dtpStartDate_KT.Format = (DevComponents.Editors.eDateTimePickerFormat)Constants.ReadConstant(174888);
            this.dtpStartDate_KT.IsPopupCalendarOpen = Constants.ReadConstant(174892) != 0;
            this.dtpStartDate_KT.Location = new System.Drawing.Point(Constants.ReadConstant(174896), Constants.ReadConstant(174900));
            this.dtpStartDate_KT.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[Constants.ReadConstant(174904)];
            this.dtpStartDate_KT.MonthCalendar.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(174908);
            this.dtpStartDate_KT.MonthCalendar.CalendarDimensions = new System.Drawing.Size(Constants.ReadConstant(174912), Constants.ReadConstant(174916));
            this.dtpStartDate_KT.MonthCalendar.ClearButtonVisible = Constants.ReadConstant(174920) != 0;
            this.dtpStartDate_KT.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(174924);
            this.dtpStartDate_KT.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(174928);
            this.dtpStartDate_KT.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(174932);
            this.dtpStartDate_KT.MonthCalendar.CommandsBackgroundStyle.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(174936);
            this.dtpStartDate_KT.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(174940);
            this.dtpStartDate_KT.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(174944);
            this.dtpStartDate_KT.MonthCalendar.CommandsBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(174948);
            this.dtpStartDate_KT.MonthCalendar.DisplayMonth = new System.DateTime(Constants.ReadConstant(174952), Constants.ReadConstant(174956), Constants.ReadConstant(174960), Constants.ReadConstant(174964), Constants.ReadConstant(174968), Constants.ReadConstant(174972), Constants.ReadConstant(174976));
            this.dtpStartDate_KT.MonthCalendar.MarkedDates = new System.DateTime[Constants.ReadConstant(174980)];
            this.dtpStartDate_KT.MonthCalendar.MonthlyMarkedDates = new System.DateTime[Constants.ReadConstant(174984)];
            this.dtpStartDate_KT.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(174988);
            this.dtpStartDate_KT.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(174992);
            this.dtpStartDate_KT.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(174996);
            this.dtpStartDate_KT.MonthCalendar.NavigationBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(175000);
            this.dtpStartDate_KT.MonthCalendar.TodayButtonVisible = Constants.ReadConstant(175004) != 0;
            this.dtpStartDate_KT.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[Constants.ReadConstant(175008)];
            this.dtpStartDate_KT.Name = ResourceStrings.ReadString(366);
            this.dtpStartDate_KT.Size = new System.Drawing.Size(Constants.ReadConstant(175012), Constants.ReadConstant(175016));
            this.dtpStartDate_KT.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(175020);
            this.dtpStartDate_KT.TabIndex = Constants.ReadConstant(175024);
            // 
            // btnTimKiem
            // 
            this.btnTimKiem.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(175028);
            this.btnTimKiem.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(175032);
            this.btnTimKiem.Location = new System.Drawing.Point(Constants.ReadConstant(175036), Constants.ReadConstant(175040));
            this.btnTimKiem.Name = ResourceStrings.ReadString(122);
            this.btnTimKiem.Size = new System.Drawing.Size(Constants.ReadConstant(175044), Constants.ReadConstant(175048));
            this.btnTimKiem.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(175052);
            this.btnTimKiem.TabIndex = Constants.ReadConstant(175056);
            this.btnTimKiem.Text = ResourceStrings.ReadString(135);
            this.btnTimKiem.Click += new System.EventHandler(this.btnTimKiem_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(175060);
            this.checkBox1.CheckBoxStyle = (DevComponents.DotNetBar.eCheckBoxStyle)Constants.ReadConstant(175064);
            this.checkBox1.Location = new System.Drawing.Point(Constants.ReadConstant(175068), Constants.ReadConstant(175072));
            this.checkBox1.Name = ResourceStrings.ReadString(65020);
            this.checkBox1.Size = new System.Drawing.Size(Constants.ReadConstant(175076), Constants.ReadConstant(175080));
            this.checkBox1.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(175084);
            this.checkBox1.TabIndex = Constants.ReadConstant(175088);
            this.checkBox1.Text = ResourceStrings.ReadString(65035);
            // 
            // checkBox2
            // 
            this.checkBox2.BackColor = System.Drawing.Color.Transparent;
            this.checkBox2.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(175092);
            this.checkBox2.CheckBoxStyle = (DevComponents.DotNetBar.eCheckBoxStyle)Constants.ReadConstant(175096);
            this.checkBox2.Location = new System.Drawing.Point(Constants.ReadConstant(175100), Constants.ReadConstant(175104));
            this.checkBox2.Name = ResourceStrings.ReadString(47542);
            this.checkBox2.Size = new System.Drawing.Size(Constants.ReadConstant(175108), Constants.ReadConstant(175112));
            this.checkBox2.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(175116);
            this.checkBox2.TabIndex = Constants.ReadConstant(175120);
            this.checkBox2.Text = ResourceStrings.ReadString(47561);
            // 
            // checkBox3
            // 
            this.checkBox3.BackColor = System.Drawing.Color.Transparent;
            this.checkBox3.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(175124);
            this.checkBox3.CheckBoxStyle = (DevComponents.DotNetBar.eCheckBoxStyle)Constants.ReadConstant(175128);
            this.checkBox3.Location = new System.Drawing.Point(Constants.ReadConstant(175132), Constants.ReadConstant(175136));
            this.checkBox3.Name = ResourceStrings.ReadString(35307);
            this.checkBox3.Size = new System.Drawing.Size(Constants.ReadConstant(175140), Constants.ReadConstant(175144));
            this.checkBox3.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(175148);
            this.checkBox3.TabIndex = Constants.ReadConstant(175152);
            this.checkBox3.Text = ResourceStrings.ReadString(35324);
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.BackgroundStyle.Class = ResourceStrings.ReadString(277);
            this.dtpEndDate.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(175156);
            this.dtpEndDate.ButtonDropDown.Shortcut = (DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(175160);
            this.dtpEndDate.ButtonDropDown.Visible = Constants.ReadConstant(175164) != 0;
            this.dtpEndDate.CustomFormat = ResourceStrings.ReadString(47650);
            this.dtpEndDate.Format = (DevComponents.Editors.eDateTimePickerFormat)Constants.ReadConstant(175168);
            this.dtpEndDate.IsPopupCalendarOpen = Constants.ReadConstant(175172) != 0;
            this.dtpEndDate.Location = new System.Drawing.Point(Constants.ReadConstant(175176), Constants.ReadConstant(175180));
            this.dtpEndDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[Constants.ReadConstant(175184)];
            this.dtpEndDate.MonthCalendar.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(175188);
            this.dtpEndDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(Constants.ReadConstant(175192), Constants.ReadConstant(175196));
            this.dtpEndDate.MonthCalendar.ClearButtonVisible = Constants.ReadConstant(175200) != 0;
            this.dtpEndDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(175204);
            this.dtpEndDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(175208);
            this.dtpEndDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(175212);
            this.dtpEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(175216);
            this.dtpEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(175220);
            this.dtpEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(175224);
            this.dtpEndDate.MonthCalendar.CommandsBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(175228);
            this.dtpEndDate.MonthCalendar.DisplayMonth = new System.DateTime(Constants.ReadConstant(175232), Constants.ReadConstant(175236), Constants.ReadConstant(175240), Constants.ReadConstant(175244), Constants.ReadConstant(175248), Constants.ReadConstant(175252), Constants.ReadConstant(175256));
            this.dtpEndDate.MonthCalendar.MarkedDates = new System.DateTime[Constants.ReadConstant(175260)];
            this.dtpEndDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[Constants.ReadConstant(175264)];
            this.dtpEndDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(175268);
            this.dtpEndDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(175272);
            this.dtpEndDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(175276);
            this.dtpEndDate.MonthCalendar.NavigationBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(175280);
            this.dtpEndDate.MonthCalendar.TodayButtonVisible = Constants.ReadConstant(175284) != 0;
            this.dtpEndDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[Constants.ReadConstant(175288)];
            this.dtpEndDate.Name = ResourceStrings.ReadString(65042);
            this.dtpEndDate.Size = new System.Drawing.Size(Constants.ReadConstant(175292), Constants.ReadConstant(175296));
            this.dtpEndDate.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(175300);
            this.dtpEndDate.TabIndex = Constants.ReadConstant(175304);
            // 
            // dtpStartDate_KB
            // 
            this.dtpStartDate_KB.BackgroundStyle.Class = ResourceStrings.ReadString(277);
            this.dtpStartDate_KB.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(175308);
            this.dtpStartDate_KB.ButtonDropDown.Shortcut = (DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(175312);
            this.dtpStartDate_KB.ButtonDropDown.Visible = Constants.ReadConstant(175316) != 0;
            this.dtpStartDate_KB.CustomFormat = ResourceStrings.ReadString(65057);
            this.dtpStartDate_KB.Format = (DevComponents.Editors.eDateTimePickerFormat)Constants.ReadConstant(175320);
            this.dtpStartDate_KB.IsPopupCalendarOpen = Constants.ReadConstant(175324) != 0;
            this.dtpStartDate_KB.Location = new System.Drawing.Point(Constants.ReadConstant(175328), Constants.ReadConstant(175332));
            this.dtpStartDate_KB.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[Constants.ReadConstant(175336)];
            this.dtpStartDate_KB.MonthCalendar.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(175340);
            this.dtpStartDate_KB.MonthCalendar.CalendarDimensions = new System.Drawing.Size(Constants.ReadConstant(175344), Constants.ReadConstant(175348));
            this.dtpStartDate_KB.MonthCalendar.ClearButtonVisible = Constants.ReadConstant(175352) != 0;
            this.dtpStartDate_KB.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(175356);
            this.dtpStartDate_KB.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(175360);
            this.dtpStartDate_KB.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(175364);
            this.dtpStartDate_KB.MonthCalendar.CommandsBackgroundStyle.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(175368);
            this.dtpStartDate_KB.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(175372);
            this.dtpStartDate_KB.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(175376);
            this.dtpStartDate_KB.MonthCalendar.CommandsBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(175380);
            this.dtpStartDate_KB.MonthCalendar.DisplayMonth = new System.DateTime(Constants.ReadConstant(175384), Constants.ReadConstant(175388), Constants.ReadConstant(175392), Constants.ReadConstant(175396), Constants.ReadConstant(175400), Constants.ReadConstant(175404), Constants.ReadConstant(175408));
            this.dtpStartDate_KB.MonthCalendar.MarkedDates = new System.DateTime[Constants.ReadConstant(175412)];
            this.dtpStartDate_KB.MonthCalendar.MonthlyMarkedDates = new System.DateTime[Constants.ReadConstant(175416)];
            this.dtpStartDate_KB.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(175420);
            this.dtpStartDate_KB.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(175424);
            this.dtpStartDate_KB.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(175428);
            this.dtpStartDate_KB.MonthCalendar.NavigationBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(175432);
            this.dtpStartDate_KB.MonthCalendar.TodayButtonVisible = Constants.ReadConstant(175436) != 0;
            this.dtpStartDate_KB.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[Constants.ReadConstant(175440)];
            this.dtpStartDate_KB.Name = ResourceStrings.ReadString(65066);
            this.dtpStartDate_KB.Size = new System.Drawing.Size(Constants.ReadConstant(175444), Constants.ReadConstant(175448));
            this.dtpStartDate_KB.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(175452);
            this.dtpStartDate_KB.TabIndex = Constants.ReadConstant(175456);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.BackgroundStyle.Class = ResourceStrings.ReadString(277);
            this.dtpStartDate.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(175460);
            this.dtpStartDate.ButtonDropDown.Shortcut = (DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(175464);
            this.dtpStartDate.ButtonDropDown.Visible = Constants.ReadConstant(175468) != 0;
            this.dtpStartDate.CustomFormat = ResourceStrings.ReadString(324);
            this.dtpStartDate.Format = (DevComponents.Editors.eDateTimePickerFormat)Constants.ReadConstant(175472);
            this.dtpStartDate.IsPopupCalendarOpen = Constants.ReadConstant(175476) != 0;
            this.dtpStartDate.Location = new System.Drawing.Point(Constants.ReadConstant(175480), Constants.ReadConstant(175484));
            this.dtpStartDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[Constants.ReadConstant(175488)];
            this.dtpStartDate.MonthCalendar.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(175492);
            this.dtpStartDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(Constants.ReadConstant(175496), Constants.ReadConstant(175500));
            this.dtpStartDate.MonthCalendar.ClearButtonVisible = Constants.ReadConstant(175504) != 0;
            this.dtpStartDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(175508);
            this.dtpStartDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(175512);
            this.dtpStartDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(175516);
            this.dtpStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(175520);
            this.dtpStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(175524);
            this.dtpStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(175528);
            this.dtpStartDate.MonthCalendar.CommandsBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(175532);
            this.dtpStartDate.MonthCalendar.DisplayMonth = new System.DateTime(Constants.ReadConstant(175536), Constants.ReadConstant(175540), Constants.ReadConstant(175544), Constants.ReadConstant(175548), Constants.ReadConstant(175552), Constants.ReadConstant(175556), Constants.ReadConstant(175560));
            this.dtpStartDate.MonthCalendar.MarkedDates = new System.DateTime[Constants.ReadConstant(175564)];
            this.dtpStartDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[Constants.ReadConstant(175568)];
            this.dtpStartDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(175572);
            this.dtpStartDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(175576);
            this.dtpStartDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(175580);
            this.dtpStartDate.MonthCalendar.NavigationBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(175584);
            this.dtpStartDate.MonthCalendar.TodayButtonVisible = Constants.ReadConstant(175588) != 0;
            this.dtpStartDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[Constants.ReadConstant(175592)];
            this.dtpStartDate.Name = ResourceStrings.ReadString(35294);
            this.dtpStartDate.Size = new System.Drawing.Size(Constants.ReadConstant(175596), Constants.ReadConstant(175600));
            this.dtpStartDate.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(175604);
            this.dtpStartDate.TabIndex = Constants.ReadConstant(175608);
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = Constants.ReadConstant(175612) != 0;
            this.grdData.AllowUserToDeleteRows = Constants.ReadConstant(175616) != 0;
            this.grdData.AutoSizeColumnsMode = (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)Constants.ReadConstant(175620);
            dataGridViewCellStyle1.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.ReadConstant(175624);
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(175628), (System.Drawing.FontStyle)Constants.ReadConstant(175632), (System.Drawing.GraphicsUnit)Constants.ReadConstant(175636), (byte)Constants.ReadConstant(175640));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(175644);
            this.grdData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdData.ColumnHeadersHeightSizeMode = (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)Constants.ReadConstant(175648);
            dataGridViewCellStyle2.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.ReadConstant(175652);
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(175656), (System.Drawing.FontStyle)Constants.ReadConstant(175660), (System.Drawing.GraphicsUnit)Constants.ReadConstant(175664), (byte)Constants.ReadConstant(175668));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(175672);
            this.grdData.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdData.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(175676);
            this.grdData.EnableHeadersVisualStyles = Constants.ReadConstant(175680) != 0;
            this.grdData.GridColor = System.Drawing.Color.FromArgb(Constants.ReadConstant(175684), Constants.ReadConstant(175688), Constants.ReadConstant(175692));
            this.grdData.Location = new System.Drawing.Point(Constants.ReadConstant(175696), Constants.ReadConstant(175700));
            this.grdData.Name = ResourceStrings.ReadString(58316);
            this.grdData.ReadOnly = Constants.ReadConstant(175704) != 0;
            dataGridViewCellStyle3.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.ReadConstant(175708);
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(175712), (System.Drawing.FontStyle)Constants.ReadConstant(175716), (System.Drawing.GraphicsUnit)Constants.ReadConstant(175720), (byte)Constants.ReadConstant(175724));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(175728);
            this.grdData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdData.SelectionMode = (System.Windows.Forms.DataGridViewSelectionMode)Constants.ReadConstant(175732);
            this.grdData.Size = new System.Drawing.Size(Constants.ReadConstant(175736), Constants.ReadConstant(175740));
            this.grdData.TabIndex = Constants.ReadConstant(175744);
            // 
            // frmbaocao_hangban_ketoan
            // 
            this.ClientSize = new System.Drawing.Size(Constants.ReadConstant(175748), Constants.ReadConstant(175752));
            this.Controls.Add(this.grdData);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = Constants.ReadConstant(175756) != 0;
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.ReadConstant(175760);
            this.Name = ResourceStrings.ReadString(188761);
            this.Text = ResourceStrings.ReadString(188761);
            this.Load += new System.EventHandler(this.simpleButton2_Click);
            this.groupPanel1.ResumeLayout(Constants.ReadConstant(175764) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate_DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate_KT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate_KB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.ResumeLayout(Constants.ReadConstant(175768) != 0);
        }
    }
}
