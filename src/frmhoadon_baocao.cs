/*
 * Lists rows of dbo.hoadon where tinhtrangxoa=0, filtered by a day, month, year or date range, and
 * totals them. btntimkiem_Click looks at which radio-style boxes are checked and whether
 * txttieuchi is empty, then calls the matching query methods. Each query method builds SQL text,
 * runs it through Connect.GetTable and binds the result to dataGridViewX1. sum_tongtien then adds
 * up the tongtien and thanhtoan columns into read-only boxes. The TextChanged handlers of those
 * boxes reformat the numbers with thousands separators, each using its own bool flag to absorb the
 * event its own rewrite raises.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

#endregion

namespace PellaLio.Admin
{
    /// <summary>
    /// The four check boxes are drawn as radio buttons, and each one is tied to its own picker.
    /// chkhoadonhuy goes with dtpden (one day), chkkhachno with dateTimeInput3 (a month),
    /// chkkhachtra with dttungay (a year), and chkngaylap with dttungayn to dtpdenn (a range).
    /// </summary>
    public class frmhoadon_baocao : OfficeForm
    {
        private IContainer components;
        private GroupPanel grdTimkiem;
        private GroupPanel grdDanhsach;
        private DateTimeInput dtpden;
        private CheckBoxX chkkhachtra;
        private CheckBoxX chkkhachno;
        private CheckBoxX chkhoadonhuy;
        private DateTimeInput dttungay;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput3;
        private DevComponents.DotNetBar.ButtonX btntimkiem;
        private System.Windows.Forms.Panel pnlbottom;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.Controls.TextBoxX tctthanhtoan;
        private DevComponents.DotNetBar.Controls.TextBoxX txtgiamgia;
        private DevComponents.DotNetBar.Controls.TextBoxX txtsum_tt;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkngaylap;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpdenn;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dttungayn;
        private DevComponents.DotNetBar.Controls.TextBoxX txttong;
        private DevComponents.DotNetBar.Controls.TextBoxX txtsum_tongtien;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSum_ssoluong;
        private DevComponents.DotNetBar.Controls.TextBoxX txttieuchi;


        /// <summary>
        /// Runs every query in this form; GetTable takes the finished SQL text and returns a
        /// DataTable.
        /// </summary>
        private ConnectionSettings Connect;
        public string TAIKHOAN;
        /// <summary>
        /// Re-entry guards for the total boxes: _khachtra belongs to txtsum_tt, _ftienno to
        /// txtsum_tongtien and _text3 to txtSum_ssoluong. True means the next TextChanged on that
        /// box comes from the handler's own reformatting.
        /// </summary>
        public bool _khachtra, _ftienno, _text3;

        public frmhoadon_baocao()
        {
            components = null;
            this.Connect = new ConnectionSettings();
            this._khachtra = false;
            this._ftienno = false;
            this._text3 = false;
            // The flags and Connect are set before InitializeComponent, which wires the
            // TextChanged and Click handlers that read them.
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.grdTimkiem = new GroupPanel();
            this.txttieuchi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.chkngaylap = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dtpdenn = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dttungayn = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btntimkiem = new DevComponents.DotNetBar.ButtonX();
            this.chkkhachtra = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkkhachno = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkhoadonhuy = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dateTimeInput3 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dttungay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtpden = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.grdDanhsach = new GroupPanel();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pnlbottom = new System.Windows.Forms.Panel();
            this.txtSum_ssoluong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsum_tongtien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsum_tt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tctthanhtoan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtgiamgia = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.grdTimkiem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpdenn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttungayn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttungay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpden)).BeginInit();
            this.grdDanhsach.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.pnlbottom.SuspendLayout();
            this.SuspendLayout();
            this.grdTimkiem.CanvasColor = System.Drawing.SystemColors.Control;
            this.grdTimkiem.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grdTimkiem.Controls.Add(this.txttieuchi);
            this.grdTimkiem.Controls.Add(this.labelX2);
            this.grdTimkiem.Controls.Add(this.chkngaylap);
            this.grdTimkiem.Controls.Add(this.dtpdenn);
            this.grdTimkiem.Controls.Add(this.dttungayn);
            this.grdTimkiem.Controls.Add(this.btntimkiem);
            this.grdTimkiem.Controls.Add(this.chkkhachtra);
            this.grdTimkiem.Controls.Add(this.chkkhachno);
            this.grdTimkiem.Controls.Add(this.chkhoadonhuy);
            this.grdTimkiem.Controls.Add(this.dateTimeInput3);
            this.grdTimkiem.Controls.Add(this.dttungay);
            this.grdTimkiem.Controls.Add(this.dtpden);
            this.grdTimkiem.DisabledBackColor = System.Drawing.Color.Empty;
            this.grdTimkiem.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdTimkiem.Location = new System.Drawing.Point(0, 0);
            this.grdTimkiem.Name = "grdTimkiem";
            this.grdTimkiem.Size = new System.Drawing.Size(884, 96);
            this.grdTimkiem.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grdTimkiem.Style.BackColorGradientAngle = 90;
            this.grdTimkiem.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grdTimkiem.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grdTimkiem.Style.BorderBottomWidth = 1;
            this.grdTimkiem.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.grdTimkiem.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grdTimkiem.Style.BorderLeftWidth = 1;
            this.grdTimkiem.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grdTimkiem.Style.BorderRightWidth = 1;
            this.grdTimkiem.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grdTimkiem.Style.BorderTopWidth = 1;
            this.grdTimkiem.Style.CornerDiameter = 4;
            this.grdTimkiem.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grdTimkiem.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grdTimkiem.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.grdTimkiem.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.grdTimkiem.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grdTimkiem.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grdTimkiem.TabIndex = 0;
            this.txttieuchi.Border.Class = "TextBoxBorder";
            this.txttieuchi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttieuchi.Location = new System.Drawing.Point(430, 37);
            this.txttieuchi.Name = "txttieuchi";
            this.txttieuchi.Size = new System.Drawing.Size(310, 25);
            this.txttieuchi.TabIndex = 10;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(306, 67);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(41, 21);
            this.labelX2.TabIndex = 11;
            this.labelX2.Text = "Năm";
            this.chkngaylap.BackColor = System.Drawing.Color.Transparent;
            this.chkngaylap.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkngaylap.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkngaylap.Location = new System.Drawing.Point(320, 7);
            this.chkngaylap.Name = "chkngaylap";
            this.chkngaylap.Size = new System.Drawing.Size(100, 24);
            this.chkngaylap.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkngaylap.TabIndex = 6;
            this.chkngaylap.Text = "Ngày lập";
            this.dtpdenn.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpdenn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpdenn.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpdenn.ButtonDropDown.Visible = true;
            this.dtpdenn.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtpdenn.IsPopupCalendarOpen = false;
            this.dtpdenn.Location = new System.Drawing.Point(590, 7);
            this.dtpdenn.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtpdenn.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpdenn.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtpdenn.MonthCalendar.ClearButtonVisible = true;
            this.dtpdenn.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpdenn.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpdenn.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpdenn.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpdenn.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpdenn.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpdenn.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpdenn.MonthCalendar.DisplayMonth = new System.DateTime(2012, 8, 1, 0, 0, 0, 0);
            this.dtpdenn.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtpdenn.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtpdenn.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpdenn.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpdenn.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpdenn.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpdenn.MonthCalendar.TodayButtonVisible = true;
            this.dtpdenn.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtpdenn.Name = "dtpdenn";
            this.dtpdenn.Size = new System.Drawing.Size(150, 25);
            this.dtpdenn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtpdenn.TabIndex = 8;
            this.dttungayn.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dttungayn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttungayn.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dttungayn.ButtonDropDown.Visible = true;
            this.dttungayn.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dttungayn.IsPopupCalendarOpen = false;
            this.dttungayn.Location = new System.Drawing.Point(430, 7);
            this.dttungayn.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dttungayn.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttungayn.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dttungayn.MonthCalendar.ClearButtonVisible = true;
            this.dttungayn.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dttungayn.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dttungayn.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dttungayn.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dttungayn.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dttungayn.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dttungayn.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttungayn.MonthCalendar.DisplayMonth = new System.DateTime(2012, 8, 1, 0, 0, 0, 0);
            this.dttungayn.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dttungayn.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dttungayn.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dttungayn.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dttungayn.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dttungayn.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttungayn.MonthCalendar.TodayButtonVisible = true;
            this.dttungayn.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dttungayn.Name = "dttungayn";
            this.dttungayn.Size = new System.Drawing.Size(150, 25);
            this.dttungayn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dttungayn.TabIndex = 7;
            this.btntimkiem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btntimkiem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btntimkiem.Location = new System.Drawing.Point(748, 3);
            this.btntimkiem.Name = "btntimkiem";
            this.btntimkiem.Size = new System.Drawing.Size(122, 26);
            this.btntimkiem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btntimkiem.TabIndex = 9;
            this.btntimkiem.Text = "Tìm kiếm";
            this.btntimkiem.Click += new System.EventHandler(this.btntimkiem_Click);
            this.chkkhachtra.BackColor = System.Drawing.Color.Transparent;
            this.chkkhachtra.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkkhachtra.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkkhachtra.Location = new System.Drawing.Point(13, 67);
            this.chkkhachtra.Name = "chkkhachtra";
            this.chkkhachtra.Size = new System.Drawing.Size(120, 24);
            this.chkkhachtra.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkkhachtra.TabIndex = 4;
            this.chkkhachtra.Text = "Khách trả đủ";
            this.chkkhachno.BackColor = System.Drawing.Color.Transparent;
            this.chkkhachno.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkkhachno.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkkhachno.Location = new System.Drawing.Point(13, 37);
            this.chkkhachno.Name = "chkkhachno";
            this.chkkhachno.Size = new System.Drawing.Size(120, 24);
            this.chkkhachno.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkkhachno.TabIndex = 2;
            this.chkkhachno.Text = "Khách trả ít";
            this.chkhoadonhuy.BackColor = System.Drawing.Color.Transparent;
            this.chkhoadonhuy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkhoadonhuy.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkhoadonhuy.Location = new System.Drawing.Point(13, 7);
            this.chkhoadonhuy.Name = "chkhoadonhuy";
            this.chkhoadonhuy.Size = new System.Drawing.Size(120, 24);
            this.chkhoadonhuy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkhoadonhuy.TabIndex = 0;
            this.chkhoadonhuy.Text = "Hóa đơn bán";
            this.dateTimeInput3.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput3.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInput3.ButtonDropDown.Visible = true;
            this.dateTimeInput3.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dateTimeInput3.IsPopupCalendarOpen = false;
            this.dateTimeInput3.Location = new System.Drawing.Point(140, 37);
            this.dateTimeInput3.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInput3.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput3.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 2);
            this.dateTimeInput3.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput3.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInput3.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput3.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInput3.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInput3.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInput3.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput3.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput3.MonthCalendar.DisplayMonth = new System.DateTime(2011, 8, 1, 0, 0, 0, 0);
            this.dateTimeInput3.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInput3.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeInput3.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInput3.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput3.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInput3.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput3.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput3.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInput3.Name = "dateTimeInput3";
            this.dateTimeInput3.Size = new System.Drawing.Size(160, 25);
            this.dateTimeInput3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput3.TabIndex = 3;
            this.dttungay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dttungay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttungay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dttungay.ButtonDropDown.Visible = true;
            this.dttungay.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dttungay.IsPopupCalendarOpen = false;
            this.dttungay.Location = new System.Drawing.Point(140, 67);
            this.dttungay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dttungay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttungay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 2);
            this.dttungay.MonthCalendar.ClearButtonVisible = true;
            this.dttungay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dttungay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dttungay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dttungay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dttungay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dttungay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dttungay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttungay.MonthCalendar.DisplayMonth = new System.DateTime(2011, 8, 1, 0, 0, 0, 0);
            this.dttungay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dttungay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dttungay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dttungay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dttungay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dttungay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttungay.MonthCalendar.TodayButtonVisible = true;
            this.dttungay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dttungay.Name = "dttungay";
            this.dttungay.Size = new System.Drawing.Size(160, 25);
            this.dttungay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dttungay.TabIndex = 5;
            this.dtpden.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpden.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpden.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpden.ButtonDropDown.Visible = true;
            this.dtpden.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtpden.IsPopupCalendarOpen = false;
            this.dtpden.Location = new System.Drawing.Point(140, 7);
            this.dtpden.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtpden.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpden.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 2);
            this.dtpden.MonthCalendar.ClearButtonVisible = true;
            this.dtpden.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpden.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpden.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpden.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpden.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpden.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpden.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpden.MonthCalendar.DisplayMonth = new System.DateTime(2011, 8, 1, 0, 0, 0, 0);
            this.dtpden.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtpden.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtpden.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpden.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpden.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpden.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpden.MonthCalendar.TodayButtonVisible = true;
            this.dtpden.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtpden.Name = "dtpden";
            this.dtpden.Size = new System.Drawing.Size(160, 25);
            this.dtpden.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtpden.TabIndex = 1;
            this.grdDanhsach.CanvasColor = System.Drawing.SystemColors.Control;
            this.grdDanhsach.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grdDanhsach.Controls.Add(this.dataGridViewX1);
            this.grdDanhsach.Controls.Add(this.pnlbottom);
            this.grdDanhsach.DisabledBackColor = System.Drawing.Color.Empty;
            this.grdDanhsach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDanhsach.Location = new System.Drawing.Point(0, 96);
            this.grdDanhsach.Name = "grdDanhsach";
            this.grdDanhsach.Size = new System.Drawing.Size(884, 465);
            this.grdDanhsach.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grdDanhsach.Style.BackColorGradientAngle = 90;
            this.grdDanhsach.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grdDanhsach.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grdDanhsach.Style.BorderBottomWidth = 1;
            this.grdDanhsach.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.grdDanhsach.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grdDanhsach.Style.BorderLeftWidth = 1;
            this.grdDanhsach.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grdDanhsach.Style.BorderRightWidth = 1;
            this.grdDanhsach.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grdDanhsach.Style.BorderTopWidth = 1;
            this.grdDanhsach.Style.CornerDiameter = 4;
            this.grdDanhsach.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grdDanhsach.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grdDanhsach.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.grdDanhsach.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.grdDanhsach.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grdDanhsach.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grdDanhsach.TabIndex = 1;
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(878, 424);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.DoubleClick += new System.EventHandler(this.dataGridViewX1_DoubleClick);
            this.pnlbottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlbottom.Controls.Add(this.txtSum_ssoluong);
            this.pnlbottom.Controls.Add(this.txtsum_tongtien);
            this.pnlbottom.Controls.Add(this.txtsum_tt);
            this.pnlbottom.Controls.Add(this.txttong);
            this.pnlbottom.Controls.Add(this.tctthanhtoan);
            this.pnlbottom.Controls.Add(this.txtgiamgia);
            this.pnlbottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlbottom.Location = new System.Drawing.Point(0, 424);
            this.pnlbottom.Name = "pnlbottom";
            this.pnlbottom.Size = new System.Drawing.Size(878, 35);
            this.pnlbottom.TabIndex = 1;
            this.txtSum_ssoluong.Border.Class = "TextBoxBorder";
            this.txtSum_ssoluong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSum_ssoluong.Location = new System.Drawing.Point(112, 5);
            this.txtSum_ssoluong.Name = "txtSum_ssoluong";
            this.txtSum_ssoluong.ReadOnly = true;
            this.txtSum_ssoluong.Size = new System.Drawing.Size(80, 25);
            this.txtSum_ssoluong.TabIndex = 1;
            this.txtSum_ssoluong.TextChanged += new System.EventHandler(this.txtSum_ssoluong_TextChanged);
            this.txtsum_tongtien.Border.Class = "TextBoxBorder";
            this.txtsum_tongtien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsum_tongtien.Location = new System.Drawing.Point(404, 5);
            this.txtsum_tongtien.Name = "txtsum_tongtien";
            this.txtsum_tongtien.ReadOnly = true;
            this.txtsum_tongtien.Size = new System.Drawing.Size(140, 25);
            this.txtsum_tongtien.TabIndex = 3;
            this.txtsum_tongtien.TextChanged += new System.EventHandler(this.txtsum_tongtien_TextChanged);
            this.txtsum_tt.Border.Class = "TextBoxBorder";
            this.txtsum_tt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsum_tt.Location = new System.Drawing.Point(724, 5);
            this.txtsum_tt.Name = "txtsum_tt";
            this.txtsum_tt.ReadOnly = true;
            this.txtsum_tt.Size = new System.Drawing.Size(140, 25);
            this.txtsum_tt.TabIndex = 5;
            this.txtsum_tt.TextChanged += new System.EventHandler(this.txtsum_tt_TextChanged);
            this.txttong.Border.Class = "TextBoxBorder";
            this.txttong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttong.Location = new System.Drawing.Point(8, 5);
            this.txttong.Name = "txttong";
            this.txttong.ReadOnly = true;
            this.txttong.Size = new System.Drawing.Size(100, 25);
            this.txttong.TabIndex = 0;
            this.txttong.Text = "0";
            this.tctthanhtoan.Border.Class = "TextBoxBorder";
            this.tctthanhtoan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tctthanhtoan.Location = new System.Drawing.Point(300, 5);
            this.tctthanhtoan.Name = "tctthanhtoan";
            this.tctthanhtoan.ReadOnly = true;
            this.tctthanhtoan.Size = new System.Drawing.Size(100, 25);
            this.tctthanhtoan.TabIndex = 2;
            this.txtgiamgia.Border.Class = "TextBoxBorder";
            this.txtgiamgia.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtgiamgia.Location = new System.Drawing.Point(620, 5);
            this.txtgiamgia.Name = "txtgiamgia";
            this.txtgiamgia.ReadOnly = true;
            this.txtgiamgia.Size = new System.Drawing.Size(100, 25);
            this.txtgiamgia.TabIndex = 4;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.grdDanhsach);
            this.Controls.Add(this.grdTimkiem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "frmhoadon_baocao";
            this.Text = "Danh sách hóa đơn";
            this.Load += new System.EventHandler(this.frmhoadon_baocao_Load);
            this.grdTimkiem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpdenn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttungayn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttungay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpden)).EndInit();
            this.grdDanhsach.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.pnlbottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// All pickers start at the current moment. The day, month and year queries read only those
        /// parts, but the range query also uses the time of day.
        /// </summary>
        private void frmhoadon_baocao_Load(object sender, EventArgs e)
        {
            this.dtpden.Value = DateTime.Now;
            this.dateTimeInput3.Value = DateTime.Now;
            this.dttungay.Value = DateTime.Now;
            this.dttungayn.Value = DateTime.Now;
            this.dtpdenn.Value = DateTime.Now;
        }

        /// <summary>
        /// The checks run in a fixed order and are not exclusive of each other, so if several boxes
        /// were checked, the last query to run sets the grid. If no box is checked, no query runs
        /// and the totals are recomputed over whatever the grid already shows. Only an exactly
        /// empty txttieuchi counts as "no criterion"; a single space still adds a mahd LIKE filter.
        /// </summary>
        private void btntimkiem_Click(object sender, EventArgs e)
        {
            if (this.chkhoadonhuy.Checked && this.txttieuchi.Text == "")
                this.chktatcahoadonhuy();
            if (this.chkkhachno.Checked && this.txttieuchi.Text == "")
                this.chktatca_khachno();
            if (this.chkkhachtra.Checked && this.txttieuchi.Text == "")
                this.chktatca_khachtra();
            if (this.chkngaylap.Checked && this.txttieuchi.Text == "")
                this.chktatca_ngaylap();
            if (this.chkhoadonhuy.Checked && this.txttieuchi.Text != "")
                this.chktatcahoadonhuy_tieuchi();
            if (this.chkkhachno.Checked && this.txttieuchi.Text != "")
                this.chktatca_khachno_tieuchi();
            if (this.chkkhachtra.Checked && this.txttieuchi.Text != "")
                this.chktatca_khachtra_tieuchi();
            if (this.chkngaylap.Checked && this.txttieuchi.Text != "")
                this.chktatca_ngaylap_tieuchi();
            this.sum_tongtien();
        }

        #region khachtra

        private void chktatcahoadonhuy()
        {
            try
            {
                var empty
                    = "SELECT * FROM dbo.hoadon WHERE tinhtrangxoa=0 ";
                // Matches a single calendar day by comparing its parts. For a picker on day 5 of
                // month 3, the clause is day(ngaylap) = 5 and month(ngaylap) = 3 and year(ngaylap)
                // = the picker's year.
                empty += " and day(ngaylap) = " + this.dtpden.Value.Day + " and month(ngaylap) = " + this.dtpden.Value.Month +
                         " and year(ngaylap) = " + this.dtpden.Value.Year + " ";
                DataTable dataTable = this.Connect.GetTable(empty);
                // When there are rows, the grid is bound to a second GetTable result of the same
                // text. When there are none, DataSource becomes null, the grid empties, and
                // sum_tongtien then clears the total boxes.
                this.dataGridViewX1.DataSource = ((dataTable.Rows.Count > 0) ? this.Connect.GetTable(empty) : null);
            }
            catch (Exception ex)
            {
                // On a failed query, the error text is shown and the grid keeps its previous
                // source. btntimkiem_Click still goes on to sum_tongtien afterwards.
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Lỗi dữ liệu");
            }
        }

        private void chktatcahoadonhuy_tieuchi()
        {
            try
            {
                var empty
                    = "SELECT * FROM dbo.hoadon WHERE tinhtrangxoa=0 ";
                empty += " and day(ngaylap) = " + this.dtpden.Value.Day + " and month(ngaylap) = " + this.dtpden.Value.Month +
                         " and year(ngaylap) = " + this.dtpden.Value.Year + " ";
                // Doubling single quotes keeps the typed text inside the N'...' literal; for
                // example ab'c becomes '%ab''c%'. The characters % and _ typed by the user still
                // act as LIKE wildcards.
                empty += " and mahd like N'%" + this.txttieuchi.Text.Replace("'", "''") + "%' ";
                DataTable dataTable = this.Connect.GetTable(empty);
                this.dataGridViewX1.DataSource = ((dataTable.Rows.Count > 0) ? this.Connect.GetTable(empty) : null);
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Lỗi dữ liệu");
            }
        }

        private void chktatca_khachno()
        {
            try
            {
                var empty
                    = "SELECT * FROM dbo.hoadon WHERE tinhtrangxoa=0 ";
                // Only the month and year of dateTimeInput3 are used, so any day in that month
                // matches.
                empty += " and month(ngaylap) = " + this.dateTimeInput3.Value.Month +
                         " and year(ngaylap) = " + this.dateTimeInput3.Value.Year + " ";
                DataTable dataTable = this.Connect.GetTable(empty);
                this.dataGridViewX1.DataSource = ((dataTable.Rows.Count > 0) ? this.Connect.GetTable(empty) : null);
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Lỗi dữ liệu");
            }
        }

        private void chktatca_khachno_tieuchi()
        {
            try
            {
                var empty
                    = "SELECT * FROM dbo.hoadon WHERE tinhtrangxoa=0 ";
                empty += " and month(ngaylap) = " + this.dateTimeInput3.Value.Month +
                         " and year(ngaylap) = " + this.dateTimeInput3.Value.Year + " ";
                empty += " and mahd like N'%" + this.txttieuchi.Text.Replace("'", "''") + "%' ";
                DataTable dataTable = this.Connect.GetTable(empty);
                this.dataGridViewX1.DataSource = ((dataTable.Rows.Count > 0) ? this.Connect.GetTable(empty) : null);
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Lỗi dữ liệu");
            }
        }

        private void chktatca_khachtra()
        {
            try
            {
                var empty
                    = "SELECT * FROM dbo.hoadon WHERE tinhtrangxoa=0 ";
                // Only the year of dttungay is used, so the result covers the whole year.
                empty += " and year(ngaylap) = " + this.dttungay.Value.Year + " ";
                DataTable dataTable = this.Connect.GetTable(empty);
                this.dataGridViewX1.DataSource = ((dataTable.Rows.Count > 0) ? this.Connect.GetTable(empty) : null);
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Lỗi dữ liệu");
            }
        }

        private void chktatca_khachtra_tieuchi()
        {
            try
            {
                var empty
                    = "SELECT * FROM dbo.hoadon WHERE tinhtrangxoa=0 ";
                empty += " and year(ngaylap) = " + this.dttungay.Value.Year + " ";
                empty += " and mahd like N'%" + this.txttieuchi.Text.Replace("'", "''") + "%' ";
                DataTable dataTable = this.Connect.GetTable(empty);
                this.dataGridViewX1.DataSource = ((dataTable.Rows.Count > 0) ? this.Connect.GetTable(empty) : null);
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Lỗi dữ liệu");
            }
        }

        /// <summary>
        /// Both ends of the range are inclusive and keep the time of day the pickers hold. Since
        /// Load sets them to DateTime.Now, invoices made later on the end day fall outside until
        /// dtpdenn is changed. The values are written in the fixed ISO 8601 form
        /// yyyy-MM-ddTHH:mm:ss.fff, so the server reads them the same way whatever the local date
        /// format is.
        /// </summary>
        private void chktatca_ngaylap()
        {
            try
            {
                var empty
                    = "SELECT * FROM dbo.hoadon WHERE tinhtrangxoa=0 ";
                empty += "  and ngaylap >= '" + this.dttungayn.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + "' and ngaylap <= '" + this.dtpdenn.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + "'  ";
                DataTable dataTable = this.Connect.GetTable(empty);
                this.dataGridViewX1.DataSource = ((dataTable.Rows.Count > 0) ? this.Connect.GetTable(empty) : null);
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Lỗi dữ liệu");
            }
        }

        /// <summary>
        /// Same inclusive range as chktatca_ngaylap, further narrowed to mahd values containing
        /// txttieuchi.
        /// </summary>
        private void chktatca_ngaylap_tieuchi()
        {
            try
            {
                var empty
                    = "SELECT * FROM dbo.hoadon WHERE tinhtrangxoa=0 ";
                empty += "  and ngaylap >= '" + this.dttungayn.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + "' and ngaylap <= '" + this.dtpdenn.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + "'  ";
                empty += " and mahd like N'%" + this.txttieuchi.Text.Replace("'", "''") + "%' ";
                DataTable dataTable = this.Connect.GetTable(empty);
                this.dataGridViewX1.DataSource = ((dataTable.Rows.Count > 0) ? this.Connect.GetTable(empty) : null);
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Lỗi dữ liệu");
            }
        }
        #endregion

        /// <summary>
        /// Opens the selected invoice in a modal frmhoadon_ngoaite.
        /// </summary>
        private void dataGridViewX1_DoubleClick(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty or was bound to null after a query with no
            // rows.
            if (this.dataGridViewX1.CurrentRow == null)
                return;
            // Cell 0 is the first column of dbo.hoadon as returned by SELECT *, so reordering the
            // table's columns changes what gets passed on.
            var str = this.dataGridViewX1.CurrentRow.Cells[0].Value.ToString();
            // The invoice key is handed over by writing it into the child form's txtmahd before
            // ShowDialog. The child therefore sees it during its own Load.
            frmhoadon_ngoaite frmhoadon_ngoaite1 = new frmhoadon_ngoaite();
            frmhoadon_ngoaite1.txtmahd.Text = str.ToString();
            DialogResult dialogResult = frmhoadon_ngoaite1.ShowDialog();
        }
        #region thanhtiền

        private void sum_tongtien()
        {
            try
            {
                int count = dataGridViewX1.Rows.Count;
                double num1 = 0.0;
                double num2 = 0.0;
                if (count > 0)
                {
                    int index = 0;
                    while (index < count)
                    {
                        // Every write raises TextChanged, which reformats the value. For example,
                        // with tongtien values 1000 and 2500, txtsum_tongtien shows 1,000 and then
                        // 3,500, while txtSum_ssoluong shows 2.
                        txtSum_ssoluong.Text = count.ToString();
                        num2 += Convert.ToDouble(dataGridViewX1.Rows[index].Cells["tongtien"].Value.ToString());
                        txtsum_tongtien.Text = num2.ToString();
                        num1 += Convert.ToDouble(dataGridViewX1.Rows[index].Cells["thanhtoan"].Value.ToString());
                        txtsum_tt.Text = num1.ToString();
                        ++index;
                    }
                }
                else
                {
                    // Clearing to an empty string is harmless here, because each TextChanged
                    // handler returns early on empty text and leaves its flag unchanged.
                    txtSum_ssoluong.Text = "";
                    txtsum_tongtien.Text = "";
                    txtsum_tt.Text = "";
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Lỗi dữ liệu");
            }
        }
        #endregion

        /// <summary>
        /// Formats txtsum_tt in two passes. The first pass parses the number, sets _khachtra and
        /// writes the #,##0 form, which raises this event again. The second pass sees the flag,
        /// clears it and moves the caret to the end. Without the flag, the handler would keep
        /// reformatting its own output.
        /// </summary>
        private void txtsum_tt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this._khachtra)
                {
                    string text = this.txtsum_tt.Text;
                    if (string.IsNullOrEmpty(text))
                        return;
                    double num = Convert.ToDouble(this.txtsum_tt.Text.Trim(new char[] { ',' }));
                    this._khachtra = true;
                    // #,##0 rounds to a whole number, so a total of 1234.6 is shown as 1,235.
                    this.txtsum_tt.Text = num.ToString("#,##0");
                }
                else
                {
                    this._khachtra = false;
                    this.txtsum_tt.Select(this.txtsum_tt.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Lỗi");
            }
        }

        /// <summary>
        /// Same two-pass formatting as txtsum_tt_TextChanged, for txtsum_tongtien, with _ftienno as
        /// the guard.
        /// </summary>
        private void txtsum_tongtien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this._ftienno)
                {
                    string text = this.txtsum_tongtien.Text;
                    if (string.IsNullOrEmpty(text))
                        return;
                    double num = Convert.ToDouble(this.txtsum_tongtien.Text.Trim(new char[] { ',' }));
                    this._ftienno = true;
                    this.txtsum_tongtien.Text = num.ToString("#,##0");
                }
                else
                {
                    this._ftienno = false;
                    this.txtsum_tongtien.Select(this.txtsum_tongtien.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Lỗi");
            }
        }

        /// <summary>
        /// Same two-pass formatting for the row count in txtSum_ssoluong, with _text3 as the guard.
        /// The count is an integer, so #,##0 only adds group separators once there are 1000 rows or
        /// more.
        /// </summary>
        private void txtSum_ssoluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this._text3)
                {
                    string text = this.txtSum_ssoluong.Text;
                    if (string.IsNullOrEmpty(text))
                        return;
                    double num = Convert.ToDouble(this.txtSum_ssoluong.Text.Trim(new char[] { ',' }));
                    this._text3 = true;
                    this.txtSum_ssoluong.Text = num.ToString("#,##0");
                }
                else
                {
                    this._text3 = false;
                    this.txtSum_ssoluong.Select(this.txtSum_ssoluong.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Lỗi");
            }
        }

    }
}
