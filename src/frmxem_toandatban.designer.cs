using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public partial class frmxem_toandatban : OfficeForm
    {
        private GroupPanel gbt;

        private GroupPanel gcb;

        private DataGridViewX dgv;

        private GroupBox groupBox1;

        private CheckBoxX chkngay;

        private CheckBoxX chkhinhthuc;

        private CheckBoxX chkphong;

        private ButtonX btndongy;

        private DateTimeInput dtptungay;

        private DateTimeInput dtptungay1;

        private DateTimeInput dtptungay0;

        private LabelX lb100;

        private CheckBoxX chkngaytoi;

        private DateTimeInput dtpngaytoi;

        private DateTimeInput dtpngaytoi1;

        private CheckBoxX chkngaylayday;
        private CauHinhSerVer_version2.ConnectionSettings clsKetNoi = new CauHinhSerVer_version2.ConnectionSettings();

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            gbt = new DevComponents.DotNetBar.Controls.GroupPanel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            chkngaytoi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            chkngay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            dtptungay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            dtpngaytoi1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            lb100 = new DevComponents.DotNetBar.LabelX();
            chkngaylayday = new DevComponents.DotNetBar.Controls.CheckBoxX();
            dtptungay1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            dtpngaytoi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            dtptungay0 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            btndongy = new DevComponents.DotNetBar.ButtonX();
            chkhinhthuc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            chkphong = new DevComponents.DotNetBar.Controls.CheckBoxX();
            gcb = new DevComponents.DotNetBar.Controls.GroupPanel();
            dgv = new DevComponents.DotNetBar.Controls.DataGridViewX();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            sửaToànDạngĐóngBànToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            xóaToànDạngĐóngBànToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gbt.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtptungay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpngaytoi1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtptungay1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpngaytoi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtptungay0).BeginInit();
            gcb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // gbt
            //
            gbt.CanvasColor = System.Drawing.SystemColors.Control;
            gbt.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            gbt.Controls.Add(groupBox1);
            gbt.Dock = System.Windows.Forms.DockStyle.Top;
            gbt.Location = new System.Drawing.Point(0, 0);
            gbt.Name = "gbt";
            gbt.Size = new System.Drawing.Size(1253, 45);
            // 
            // 
            // 
            gbt.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            gbt.Style.BackColorGradientAngle = 90;
            gbt.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            gbt.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gbt.Style.BorderBottomWidth = 1;
            gbt.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            gbt.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gbt.Style.BorderLeftWidth = 1;
            gbt.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gbt.Style.BorderRightWidth = 1;
            gbt.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gbt.Style.BorderTopWidth = 1;
            gbt.Style.CornerDiameter = 4;
            gbt.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            gbt.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            gbt.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            gbt.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            gbt.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            gbt.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            gbt.TabIndex = 0;
            // 
            // groupBox1
            //
            groupBox1.BackColor = System.Drawing.Color.Transparent;
            groupBox1.Controls.Add(chkngaylayday);
            groupBox1.Controls.Add(lb100);
            groupBox1.Controls.Add(chkngaytoi);
            groupBox1.Controls.Add(dtpngaytoi);
            groupBox1.Controls.Add(dtpngaytoi1);
            groupBox1.Controls.Add(btndongy);
            groupBox1.Controls.Add(dtptungay0);
            groupBox1.Controls.Add(dtptungay);
            groupBox1.Controls.Add(dtptungay1);
            groupBox1.Controls.Add(chkngay);
            groupBox1.Controls.Add(chkhinhthuc);
            groupBox1.Controls.Add(chkphong);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(1253, 45);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = Support.ResourceStrings.ReadString(154680);
            // 
            // chkngaytoi
            // 
            chkngaytoi.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            chkngaytoi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkngaytoi.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            chkngaytoi.Location = new System.Drawing.Point(546, 10);
            chkngaytoi.Name = "chkngaytoi";
            chkngaytoi.Size = new System.Drawing.Size(15, 19);
            chkngaytoi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkngaytoi.TabIndex = 42;
            chkngaytoi.Text = Support.ResourceStrings.ReadString(31208);
            // 
            // chkngay
            // 
            // 
            // 
            // 
            chkngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkngay.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            chkngay.Checked = true;
            chkngay.CheckState = System.Windows.Forms.CheckState.Checked;
            chkngay.CheckValue = "Y";
            chkngay.Location = new System.Drawing.Point(269, 9);
            chkngay.Name = "chkngay";
            chkngay.Size = new System.Drawing.Size(61, 19);
            chkngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkngay.TabIndex = 17;
            chkngay.Text = "Ngày từ";
            // 
            // dtptungay
            // 
            // 
            // 
            // 
            dtptungay.BackgroundStyle.Class = Support.ResourceStrings.ReadString(277);
            dtptungay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtptungay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtptungay.ButtonDropDown.Visible = true;
            dtptungay.CustomFormat = Support.ResourceStrings.ReadString(65057);
            dtptungay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            dtptungay.IsPopupCalendarOpen = false;
            dtptungay.Location = new System.Drawing.Point(119, 11);
            // 
            // 
            // 
            dtptungay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            dtptungay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtptungay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(3, 1);
            dtptungay.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            dtptungay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dtptungay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtptungay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtptungay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtptungay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dtptungay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtptungay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtptungay.MonthCalendar.DisplayMonth = new System.DateTime(2023, 11, 1, 0, 0, 0, 0);
            dtptungay.MonthCalendar.MarkedDates = new System.DateTime[0];
            dtptungay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            dtptungay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtptungay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtptungay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtptungay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtptungay.MonthCalendar.TodayButtonVisible = true;
            dtptungay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            dtptungay.Name = "dtptungay";
            dtptungay.Size = new System.Drawing.Size(144, 22);
            dtptungay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            dtptungay.TabIndex = 36;
            // 
            // dtpngaytoi1
            // 
            // 
            // 
            // 
            dtpngaytoi1.BackgroundStyle.Class = Support.ResourceStrings.ReadString(277);
            dtpngaytoi1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpngaytoi1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtpngaytoi1.ButtonDropDown.Visible = true;
            dtpngaytoi1.CustomFormat = "dd/MM/yyyy";
            dtpngaytoi1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            dtpngaytoi1.IsPopupCalendarOpen = false;
            dtpngaytoi1.Location = new System.Drawing.Point(617, 10);
            // 
            // 
            // 
            dtpngaytoi1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            dtpngaytoi1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpngaytoi1.MonthCalendar.CalendarDimensions = new System.Drawing.Size(3, 1);
            dtpngaytoi1.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            dtpngaytoi1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dtpngaytoi1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtpngaytoi1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtpngaytoi1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtpngaytoi1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dtpngaytoi1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtpngaytoi1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpngaytoi1.MonthCalendar.DisplayMonth = new System.DateTime(2023, 11, 1, 0, 0, 0, 0);
            dtpngaytoi1.MonthCalendar.MarkedDates = new System.DateTime[0];
            dtpngaytoi1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            dtpngaytoi1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtpngaytoi1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtpngaytoi1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtpngaytoi1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpngaytoi1.MonthCalendar.TodayButtonVisible = true;
            dtpngaytoi1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            dtpngaytoi1.Name = "dtpngaytoi1";
            dtpngaytoi1.Size = new System.Drawing.Size(144, 22);
            dtpngaytoi1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            dtpngaytoi1.TabIndex = 37;
            // 
            // lb100
            // 
            lb100.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            lb100.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lb100.Location = new System.Drawing.Point(763, 7);
            lb100.Name = "lb100";
            lb100.Size = new System.Drawing.Size(96, 26);
            lb100.TabIndex = 35;
            lb100.Text = "Ngày trả phòng";
            // 
            // chkngaylayday
            // 
            // 
            // 
            // 
            chkngaylayday.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkngaylayday.Location = new System.Drawing.Point(0, 10);
            chkngaylayday.Name = "chkngaylayday";
            chkngaylayday.Size = new System.Drawing.Size(89, 19);
            chkngaylayday.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkngaylayday.TabIndex = 40;
            chkngaylayday.Text = "Ngày lấy đầy";
            // 
            // dtptungay1
            // 
            // 
            // 
            // 
            dtptungay1.BackgroundStyle.Class = Support.ResourceStrings.ReadString(277);
            dtptungay1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtptungay1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtptungay1.ButtonDropDown.Visible = true;
            dtptungay1.CustomFormat = Support.ResourceStrings.ReadString(324);
            dtptungay1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            dtptungay1.IsPopupCalendarOpen = false;
            dtptungay1.Location = new System.Drawing.Point(430, 10);
            // 
            // 
            // 
            dtptungay1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            dtptungay1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtptungay1.MonthCalendar.CalendarDimensions = new System.Drawing.Size(3, 1);
            dtptungay1.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            dtptungay1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dtptungay1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtptungay1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtptungay1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtptungay1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dtptungay1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtptungay1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtptungay1.MonthCalendar.DisplayMonth = new System.DateTime(2023, 11, 1, 0, 0, 0, 0);
            dtptungay1.MonthCalendar.MarkedDates = new System.DateTime[0];
            dtptungay1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            dtptungay1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtptungay1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtptungay1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtptungay1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtptungay1.MonthCalendar.TodayButtonVisible = true;
            dtptungay1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            dtptungay1.Name = "dtptungay1";
            dtptungay1.Size = new System.Drawing.Size(144, 22);
            dtptungay1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            dtptungay1.TabIndex = 38;
            // 
            // dtpngaytoi
            // 
            // 
            // 
            // 
            dtpngaytoi.BackgroundStyle.Class = Support.ResourceStrings.ReadString(277);
            dtpngaytoi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpngaytoi.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtpngaytoi.ButtonDropDown.Visible = true;
            dtpngaytoi.CustomFormat = "dd/MM/yyyy";
            dtpngaytoi.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            dtpngaytoi.IsPopupCalendarOpen = false;
            dtpngaytoi.Location = new System.Drawing.Point(315, 10);
            // 
            // 
            // 
            dtpngaytoi.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            dtpngaytoi.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpngaytoi.MonthCalendar.CalendarDimensions = new System.Drawing.Size(3, 1);
            dtpngaytoi.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            dtpngaytoi.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dtpngaytoi.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtpngaytoi.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtpngaytoi.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtpngaytoi.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dtpngaytoi.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtpngaytoi.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpngaytoi.MonthCalendar.DisplayMonth = new System.DateTime(2023, 11, 1, 0, 0, 0, 0);
            dtpngaytoi.MonthCalendar.MarkedDates = new System.DateTime[0];
            dtpngaytoi.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            dtpngaytoi.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtpngaytoi.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtpngaytoi.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtpngaytoi.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtpngaytoi.MonthCalendar.TodayButtonVisible = true;
            dtpngaytoi.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            dtpngaytoi.Name = "dtpngaytoi";
            dtpngaytoi.Size = new System.Drawing.Size(144, 22);
            dtpngaytoi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            dtpngaytoi.TabIndex = 37;
            // 
            // dtptungay0
            // 
            //
            //
            //
            dtptungay0.BackgroundStyle.Class = Support.ResourceStrings.ReadString(277);
            dtptungay0.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtptungay0.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtptungay0.ButtonDropDown.Visible = true;
            dtptungay0.CustomFormat = Support.ResourceStrings.ReadString(47650);
            dtptungay0.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            dtptungay0.IsPopupCalendarOpen = false;
            dtptungay0.Location = new System.Drawing.Point(668, 10);
            //
            //
            //
            dtptungay0.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            //
            //
            //
            dtptungay0.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtptungay0.MonthCalendar.CalendarDimensions = new System.Drawing.Size(3, 1);
            dtptungay0.MonthCalendar.ClearButtonVisible = true;
            //
            //
            //
            dtptungay0.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dtptungay0.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtptungay0.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtptungay0.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtptungay0.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dtptungay0.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtptungay0.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtptungay0.MonthCalendar.DisplayMonth = new System.DateTime(2023, 11, 1, 0, 0, 0, 0);
            dtptungay0.MonthCalendar.MarkedDates = new System.DateTime[0];
            dtptungay0.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            //
            //
            //
            dtptungay0.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtptungay0.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtptungay0.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtptungay0.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtptungay0.MonthCalendar.TodayButtonVisible = true;
            dtptungay0.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            dtptungay0.Name = "dtptungay0";
            dtptungay0.Size = new System.Drawing.Size(144, 22);
            dtptungay0.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            dtptungay0.TabIndex = 37;
            // 
            // btndongy
            //
            btndongy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btndongy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btndongy.Location = new System.Drawing.Point(915, 9);
            btndongy.Name = "btndongy";
            btndongy.Size = new System.Drawing.Size(76, 25);
            btndongy.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            btndongy.TabIndex = 39;
            btndongy.Text = "Đồng ý";
            btndongy.Click += new System.EventHandler(btndongy_Click);
            // 
            // chkhinhthuc
            // 
            // 
            // 
            // 
            chkhinhthuc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkhinhthuc.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            chkhinhthuc.Location = new System.Drawing.Point(1000, 10);
            chkhinhthuc.Name = "chkhinhthuc";
            chkhinhthuc.Size = new System.Drawing.Size(70, 19);
            chkhinhthuc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkhinhthuc.TabIndex = 3;
            chkhinhthuc.Text = Support.ResourceStrings.ReadString(65035);
            // 
            // chkphong
            // 
            // 
            // 
            // 
            chkphong.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chkphong.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            chkphong.Location = new System.Drawing.Point(388, 8);
            chkphong.Name = "chkphong";
            chkphong.Size = new System.Drawing.Size(15, 19);
            chkphong.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            chkphong.TabIndex = 11;
            chkphong.Text = Support.ResourceStrings.ReadString(47561);
            // 
            // gcb
            // 
            gcb.CanvasColor = System.Drawing.SystemColors.Control;
            gcb.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            gcb.Controls.Add(dgv);
            gcb.Dock = System.Windows.Forms.DockStyle.Fill;
            gcb.Location = new System.Drawing.Point(0, 45);
            gcb.Name = "gcb";
            gcb.Size = new System.Drawing.Size(1253, 556);
            // 
            // 
            // 
            gcb.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            gcb.Style.BackColorGradientAngle = 90;
            gcb.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            gcb.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gcb.Style.BorderBottomWidth = 1;
            gcb.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            gcb.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gcb.Style.BorderLeftWidth = 1;
            gcb.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gcb.Style.BorderRightWidth = 1;
            gcb.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gcb.Style.BorderTopWidth = 1;
            gcb.Style.CornerDiameter = 4;
            gcb.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            gcb.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            gcb.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            gcb.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            gcb.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            gcb.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            gcb.TabIndex = 1;
            gcb.Text = Support.ResourceStrings.ReadString(30460);
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv.DefaultCellStyle = dataGridViewCellStyle2;
            dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv.EnableHeadersVisualStyles = false;
            dgv.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            dgv.Location = new System.Drawing.Point(0, 0);
            dgv.Name = "dgv";
            dgv.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new System.Drawing.Size(1247, 535);
            dgv.TabIndex = 1;
            dgv.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgv_CellMouseUp);
            dgv.DoubleClick += new System.EventHandler(dgv_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { sửaToànDạngĐóngBànToolStripMenuItem, xóaToànDạngĐóngBànToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(216, 48);
            // 
            // sửaToànDạngĐóngBànToolStripMenuItem
            // 
            sửaToànDạngĐóngBànToolStripMenuItem.Image = global::PellaLio.Properties.Resources.Edit;
            sửaToànDạngĐóngBànToolStripMenuItem.Name = "sửaToànDạngĐóngBànToolStripMenuItem";
            sửaToànDạngĐóngBànToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            sửaToànDạngĐóngBànToolStripMenuItem.Text = "Sửa toàn dạng đóng bàn";
            sửaToànDạngĐóngBànToolStripMenuItem.Click += new System.EventHandler(suaToànDạngĐóngBànToolStripMenuItem_Click);
            // 
            // xóaToànDạngĐóngBànToolStripMenuItem
            // 
            xóaToànDạngĐóngBànToolStripMenuItem.Name = "xóaToànDạngĐóngBànToolStripMenuItem";
            xóaToànDạngĐóngBànToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            xóaToànDạngĐóngBànToolStripMenuItem.Text = "Xóa toàn dạng đóng bàn";
            // 
            // frmxem_toandatban
            // 
            ClientSize = new System.Drawing.Size(1253, 601);
            Controls.Add(gcb);
            Controls.Add(gbt);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            Name = "frmxem_toandatban";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Kiểm tra toàn dạng đóng bàn theo phiếu thuê";
            Load += new System.EventHandler(frmxem_toandatban_Load);
            gbt.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dtptungay).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpngaytoi1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtptungay1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpngaytoi).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtptungay0).EndInit();
            gcb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sửaToànDạngĐóngBànToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xóaToànDạngĐóngBànToolStripMenuItem;
    }
}
