/*
 * A Windows Forms dialog for editing a customer's VIP card record. On load it writes today's date
 * into a label and fills the card-type combo box from stored procedures, reading the public
 * txtmakh_the text box, so callers must fill the public text boxes before the form loads. The save
 * button checks that three text fields are non-empty and then runs SP_KH_SUA_THEVIP inside a
 * transaction, using parameters that one shared helper builds from the controls. Depending on two
 * checks made through the connection settings object, the update goes first over the online
 * connection and then over the KET_NOI connection, or over the KET_NOI connection only.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Data;
using DevComponents.DotNetBar.Schedule;
using System.Data;
using System.Data.SqlClient;
using Support;
namespace PellaLio.Admin
{
    public class frmkhachhang_thevip_sua : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Supplies the connections, query helpers and checks used by every database method in this
        /// form.
        /// </summary>
        private ConnectionSettings cls_KetNoi = new ConnectionSettings();
        private System.ComponentModel.IContainer components = null;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbloaithe;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.LabelX lblempid;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngaykichhoat;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmasothe;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtthoihan;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmakh;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsodienthoaikh;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenkh;
        private System.Windows.Forms.Timer timer1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmakh_the;
        public string TAIKHOAN_sua;
        public frmkhachhang_thevip_sua()
        {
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
            this.components = new System.ComponentModel.Container();
            this.cmbloaithe = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblempid = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.dt_ngaykichhoat = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtmasothe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtthoihan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmakh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsodienthoaikh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenkh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtmakh_the = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngaykichhoat)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbloaithe
            // 
            this.cmbloaithe.DisplayMember = ResourceStrings.ReadString(3436);
            this.cmbloaithe.DrawMode = (System.Windows.Forms.DrawMode)Constants.ReadConstant(93472);
            this.cmbloaithe.FormattingEnabled = Constants.ReadConstant(93476) != 0;
            this.cmbloaithe.ItemHeight = Constants.ReadConstant(93480);
            this.cmbloaithe.Location = new System.Drawing.Point(Constants.ReadConstant(93484), Constants.ReadConstant(93488));
            this.cmbloaithe.Name = ResourceStrings.ReadString(106829);
            this.cmbloaithe.Size = new System.Drawing.Size(Constants.ReadConstant(93492), Constants.ReadConstant(93496));
            this.cmbloaithe.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(93500);
            this.cmbloaithe.TabIndex = Constants.ReadConstant(93504);
            this.cmbloaithe.SelectedIndexChanged += new System.EventHandler(this.cmbloaithe_SelectedIndexChanged);
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(93508);
            this.groupPanel3.Controls.Add(this.lblempid);
            this.groupPanel3.Controls.Add(this.labelX10);
            this.groupPanel3.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(93512);
            this.groupPanel3.Location = new System.Drawing.Point(Constants.ReadConstant(93516), Constants.ReadConstant(93520));
            this.groupPanel3.Name = ResourceStrings.ReadString(142);
            this.groupPanel3.Size = new System.Drawing.Size(Constants.ReadConstant(93524), Constants.ReadConstant(93528));
            this.groupPanel3.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(93532);
            this.groupPanel3.Style.BackColorGradientAngle = Constants.ReadConstant(93536);
            this.groupPanel3.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(93540);
            this.groupPanel3.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(93544);
            this.groupPanel3.Style.BorderBottomWidth = Constants.ReadConstant(93548);
            this.groupPanel3.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(93552);
            this.groupPanel3.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(93556);
            this.groupPanel3.Style.BorderLeftWidth = Constants.ReadConstant(93560);
            this.groupPanel3.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(93564);
            this.groupPanel3.Style.BorderRightWidth = Constants.ReadConstant(93568);
            this.groupPanel3.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(93572);
            this.groupPanel3.Style.BorderTopWidth = Constants.ReadConstant(93576);
            this.groupPanel3.Style.CornerDiameter = Constants.ReadConstant(93580);
            this.groupPanel3.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(93584);
            this.groupPanel3.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(93588);
            this.groupPanel3.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(93592);
            this.groupPanel3.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(93596);
            this.groupPanel3.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(93600);
            this.groupPanel3.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(93604);
            this.groupPanel3.TabIndex = Constants.ReadConstant(93608);
            // 
            // lblempid
            // 
            this.lblempid.BackColor = System.Drawing.Color.Transparent;
            this.lblempid.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(93612);
            this.lblempid.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(93616);
            this.lblempid.ForeColor = System.Drawing.Color.Blue;
            this.lblempid.Location = new System.Drawing.Point(Constants.ReadConstant(93620), Constants.ReadConstant(93624));
            this.lblempid.Name = ResourceStrings.ReadString(24);
            this.lblempid.Size = new System.Drawing.Size(Constants.ReadConstant(93628), Constants.ReadConstant(93632));
            this.lblempid.TabIndex = Constants.ReadConstant(93636);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(93640);
            this.labelX10.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(93644);
            this.labelX10.ForeColor = System.Drawing.Color.Red;
            this.labelX10.Location = new System.Drawing.Point(Constants.ReadConstant(93648), Constants.ReadConstant(93652));
            this.labelX10.Name = ResourceStrings.ReadString(51);
            this.labelX10.Size = new System.Drawing.Size(Constants.ReadConstant(93656), Constants.ReadConstant(93660));
            this.labelX10.TabIndex = Constants.ReadConstant(93664);
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(93668);
            this.buttonX7.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(93672);
            this.buttonX7.Location = new System.Drawing.Point(Constants.ReadConstant(93676), Constants.ReadConstant(93680));
            this.buttonX7.Name = ResourceStrings.ReadString(3406);
            this.buttonX7.Size = new System.Drawing.Size(Constants.ReadConstant(93684), Constants.ReadConstant(93688));
            this.buttonX7.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(93692);
            this.buttonX7.TabIndex = Constants.ReadConstant(93696);
            this.buttonX7.Text = ResourceStrings.ReadString(3429);
            this.buttonX7.Click += new System.EventHandler(this.button3_Click);
            // 
            // dt_ngaykichhoat
            // 
            this.dt_ngaykichhoat.BackgroundStyle.Class = ResourceStrings.ReadString(277);
            this.dt_ngaykichhoat.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(93700);
            this.dt_ngaykichhoat.ButtonDropDown.Shortcut = (DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(93704);
            this.dt_ngaykichhoat.ButtonDropDown.Visible = Constants.ReadConstant(93708) != 0;
            this.dt_ngaykichhoat.CustomFormat = ResourceStrings.ReadString(324);
            this.dt_ngaykichhoat.Format = (DevComponents.Editors.eDateTimePickerFormat)Constants.ReadConstant(93712);
            this.dt_ngaykichhoat.IsPopupCalendarOpen = Constants.ReadConstant(93716) != 0;
            this.dt_ngaykichhoat.Location = new System.Drawing.Point(Constants.ReadConstant(93720), Constants.ReadConstant(93724));
            this.dt_ngaykichhoat.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[Constants.ReadConstant(93728)];
            this.dt_ngaykichhoat.MonthCalendar.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(93732);
            this.dt_ngaykichhoat.MonthCalendar.CalendarDimensions = new System.Drawing.Size(Constants.ReadConstant(93736), Constants.ReadConstant(93740));
            this.dt_ngaykichhoat.MonthCalendar.ClearButtonVisible = Constants.ReadConstant(93744) != 0;
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(93748);
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(93752);
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(93756);
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(93760);
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(93764);
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(93768);
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(93772);
            this.dt_ngaykichhoat.MonthCalendar.DisplayMonth = new System.DateTime(Constants.ReadConstant(93776), Constants.ReadConstant(93780), Constants.ReadConstant(93784), Constants.ReadConstant(93788), Constants.ReadConstant(93792), Constants.ReadConstant(93796), Constants.ReadConstant(93800));
            this.dt_ngaykichhoat.MonthCalendar.MarkedDates = new System.DateTime[Constants.ReadConstant(93804)];
            this.dt_ngaykichhoat.MonthCalendar.MonthlyMarkedDates = new System.DateTime[Constants.ReadConstant(93808)];
            this.dt_ngaykichhoat.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(93812);
            this.dt_ngaykichhoat.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(93816);
            this.dt_ngaykichhoat.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(93820);
            this.dt_ngaykichhoat.MonthCalendar.NavigationBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(93824);
            this.dt_ngaykichhoat.MonthCalendar.TodayButtonVisible = Constants.ReadConstant(93828) != 0;
            this.dt_ngaykichhoat.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[Constants.ReadConstant(93832)];
            this.dt_ngaykichhoat.Name = ResourceStrings.ReadString(106850);
            this.dt_ngaykichhoat.Size = new System.Drawing.Size(Constants.ReadConstant(93836), Constants.ReadConstant(93840));
            this.dt_ngaykichhoat.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(93844);
            this.dt_ngaykichhoat.TabIndex = Constants.ReadConstant(93848);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(93852);
            this.labelX3.Location = new System.Drawing.Point(Constants.ReadConstant(93856), Constants.ReadConstant(93860));
            this.labelX3.Name = ResourceStrings.ReadString(4691);
            this.labelX3.Size = new System.Drawing.Size(Constants.ReadConstant(93864), Constants.ReadConstant(93868));
            this.labelX3.TabIndex = Constants.ReadConstant(93872);
            this.labelX3.Text = ResourceStrings.ReadString(106881);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(93876);
            this.labelX1.Location = new System.Drawing.Point(Constants.ReadConstant(93880), Constants.ReadConstant(93884));
            this.labelX1.Name = ResourceStrings.ReadString(696);
            this.labelX1.Size = new System.Drawing.Size(Constants.ReadConstant(93888), Constants.ReadConstant(93892));
            this.labelX1.TabIndex = Constants.ReadConstant(93896);
            this.labelX1.Text = ResourceStrings.ReadString(106900);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(93900);
            this.labelX2.Location = new System.Drawing.Point(Constants.ReadConstant(93904), Constants.ReadConstant(93908));
            this.labelX2.Name = ResourceStrings.ReadString(1599);
            this.labelX2.Size = new System.Drawing.Size(Constants.ReadConstant(93912), Constants.ReadConstant(93916));
            this.labelX2.TabIndex = Constants.ReadConstant(93920);
            this.labelX2.Text = ResourceStrings.ReadString(106917);
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(93924);
            this.labelX7.Location = new System.Drawing.Point(Constants.ReadConstant(93928), Constants.ReadConstant(93932));
            this.labelX7.Name = ResourceStrings.ReadString(863);
            this.labelX7.Size = new System.Drawing.Size(Constants.ReadConstant(93936), Constants.ReadConstant(93940));
            this.labelX7.TabIndex = Constants.ReadConstant(93944);
            this.labelX7.Text = ResourceStrings.ReadString(65035);
            // 
            // labelX20
            // 
            this.labelX20.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(93948);
            this.labelX20.Location = new System.Drawing.Point(Constants.ReadConstant(93952), Constants.ReadConstant(93956));
            this.labelX20.Name = ResourceStrings.ReadString(747);
            this.labelX20.Size = new System.Drawing.Size(Constants.ReadConstant(93960), Constants.ReadConstant(93964));
            this.labelX20.TabIndex = Constants.ReadConstant(93968);
            this.labelX20.Text = ResourceStrings.ReadString(106946);
            // 
            // labelX19
            // 
            this.labelX19.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(93972);
            this.labelX19.Location = new System.Drawing.Point(Constants.ReadConstant(93976), Constants.ReadConstant(93980));
            this.labelX19.Name = ResourceStrings.ReadString(901);
            this.labelX19.Size = new System.Drawing.Size(Constants.ReadConstant(93984), Constants.ReadConstant(93988));
            this.labelX19.TabIndex = Constants.ReadConstant(93992);
            this.labelX19.Text = ResourceStrings.ReadString(4226);
            // 
            // labelX18
            // 
            this.labelX18.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(93996);
            this.labelX18.Location = new System.Drawing.Point(Constants.ReadConstant(94000), Constants.ReadConstant(94004));
            this.labelX18.Name = ResourceStrings.ReadString(4589);
            this.labelX18.Size = new System.Drawing.Size(Constants.ReadConstant(94008), Constants.ReadConstant(94012));
            this.labelX18.TabIndex = Constants.ReadConstant(94016);
            this.labelX18.Text = ResourceStrings.ReadString(4253);
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(94020);
            this.labelX17.Location = new System.Drawing.Point(Constants.ReadConstant(94024), Constants.ReadConstant(94028));
            this.labelX17.Name = ResourceStrings.ReadString(436);
            this.labelX17.Size = new System.Drawing.Size(Constants.ReadConstant(94032), Constants.ReadConstant(94036));
            this.labelX17.TabIndex = Constants.ReadConstant(94040);
            this.labelX17.Text = ResourceStrings.ReadString(26483);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(94044);
            this.labelX4.Location = new System.Drawing.Point(Constants.ReadConstant(94048), Constants.ReadConstant(94052));
            this.labelX4.Name = ResourceStrings.ReadString(165);
            this.labelX4.Size = new System.Drawing.Size(Constants.ReadConstant(94056), Constants.ReadConstant(94060));
            this.labelX4.TabIndex = Constants.ReadConstant(94064);
            this.labelX4.Text = ResourceStrings.ReadString(106963);
            // 
            // txtmasothe
            // 
            this.txtmasothe.Border.Class = ResourceStrings.ReadString(80);
            this.txtmasothe.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(94068);
            this.txtmasothe.Location = new System.Drawing.Point(Constants.ReadConstant(94072), Constants.ReadConstant(94076));
            this.txtmasothe.Name = ResourceStrings.ReadString(106970);
            this.txtmasothe.Size = new System.Drawing.Size(Constants.ReadConstant(94080), Constants.ReadConstant(94084));
            this.txtmasothe.TabIndex = Constants.ReadConstant(94088);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = ResourceStrings.ReadString(106991);
            // 
            // txtthoihan
            // 
            this.txtthoihan.Border.Class = ResourceStrings.ReadString(80);
            this.txtthoihan.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(94092);
            this.txtthoihan.Location = new System.Drawing.Point(Constants.ReadConstant(94096), Constants.ReadConstant(94100));
            this.txtthoihan.Name = ResourceStrings.ReadString(107022);
            this.txtthoihan.Size = new System.Drawing.Size(Constants.ReadConstant(94104), Constants.ReadConstant(94108));
            this.txtthoihan.TabIndex = Constants.ReadConstant(94112);
            // 
            // txtmakh
            // 
            this.txtmakh.Border.Class = ResourceStrings.ReadString(80);
            this.txtmakh.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(94116);
            this.txtmakh.Location = new System.Drawing.Point(Constants.ReadConstant(94120), Constants.ReadConstant(94124));
            this.txtmakh.Name = ResourceStrings.ReadString(4359);
            this.txtmakh.ReadOnly = Constants.ReadConstant(94128) != 0;
            this.txtmakh.Size = new System.Drawing.Size(Constants.ReadConstant(94132), Constants.ReadConstant(94136));
            this.txtmakh.TabIndex = Constants.ReadConstant(94140);
            // 
            // txtsodienthoaikh
            // 
            this.txtsodienthoaikh.Border.Class = ResourceStrings.ReadString(80);
            this.txtsodienthoaikh.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(94144);
            this.txtsodienthoaikh.Location = new System.Drawing.Point(Constants.ReadConstant(94148), Constants.ReadConstant(94152));
            this.txtsodienthoaikh.Name = ResourceStrings.ReadString(4309);
            this.txtsodienthoaikh.ReadOnly = Constants.ReadConstant(94156) != 0;
            this.txtsodienthoaikh.Size = new System.Drawing.Size(Constants.ReadConstant(94160), Constants.ReadConstant(94164));
            this.txtsodienthoaikh.TabIndex = Constants.ReadConstant(94168);
            // 
            // txttenkh
            // 
            this.txttenkh.Border.Class = ResourceStrings.ReadString(80);
            this.txttenkh.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(94172);
            this.txttenkh.Location = new System.Drawing.Point(Constants.ReadConstant(94176), Constants.ReadConstant(94180));
            this.txttenkh.Name = ResourceStrings.ReadString(4342);
            this.txttenkh.ReadOnly = Constants.ReadConstant(94184) != 0;
            this.txttenkh.Size = new System.Drawing.Size(Constants.ReadConstant(94188), Constants.ReadConstant(94192));
            this.txttenkh.TabIndex = Constants.ReadConstant(94196);
            // 
            // timer1
            // 
            this.timer1.Enabled = Constants.ReadConstant(94200) != 0;
            // 
            // txtmakh_the
            // 
            this.txtmakh_the.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(94204);
            this.txtmakh_the.Location = new System.Drawing.Point(Constants.ReadConstant(94208), Constants.ReadConstant(94212));
            this.txtmakh_the.Name = ResourceStrings.ReadString(107043);
            this.txtmakh_the.ReadOnly = Constants.ReadConstant(94216) != 0;
            this.txtmakh_the.Size = new System.Drawing.Size(Constants.ReadConstant(94220), Constants.ReadConstant(94224));
            this.txtmakh_the.TabIndex = Constants.ReadConstant(94228);
            this.txtmakh_the.TextChanged += new System.EventHandler(this.txtmakh_the_TextChanged);
            // 
            // frmkhachhang_thevip_sua
            // 
            this.ClientSize = new System.Drawing.Size(Constants.ReadConstant(94232), Constants.ReadConstant(94236));
            this.Controls.Add(this.cmbloaithe);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.buttonX7);
            this.Controls.Add(this.dt_ngaykichhoat);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.labelX20);
            this.Controls.Add(this.labelX19);
            this.Controls.Add(this.labelX18);
            this.Controls.Add(this.labelX17);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.txtmasothe);
            this.Controls.Add(this.txtthoihan);
            this.Controls.Add(this.txtmakh);
            this.Controls.Add(this.txtsodienthoaikh);
            this.Controls.Add(this.txttenkh);
            this.Controls.Add(this.txtmakh_the);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.ReadConstant(94240);
            this.MaximizeBox = Constants.ReadConstant(94244) != 0;
            this.Name = ResourceStrings.ReadString(107066);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)Constants.ReadConstant(94248);
            this.Text = ResourceStrings.ReadString(107105);
            this.Load += new System.EventHandler(this.frm_nhap_nv_quayxe_Load);
            this.groupPanel3.ResumeLayout(Constants.ReadConstant(94252) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngaykichhoat)).EndInit();
            this.ResumeLayout(Constants.ReadConstant(94256) != 0);
        }

        /// <summary>
        /// Shows the current date as day/month/year, then binds the combo box twice in a row. Both
        /// loaders set the same DataSource, so the list from nhatkythe_masothe is the one left
        /// bound after load.
        /// </summary>
        private void frm_nhap_nv_quayxe_Load(object sender, EventArgs e)
        {
            lblempid.Text = DateTime.Now.ToString("dd/MM/yyyy");
            nhatkythe();
            nhatkythe_masothe();
        }

        /// <summary>
        /// Runs SP_THEVIP_LS_KICHHOAT with the card customer code as a quoted literal. Single
        /// quotes are doubled, so a code like O'B becomes O''B inside the literal. The rows are
        /// bound with THEVIP_MA as the value and THEVIP_TEN as the text. On error a message box is
        /// shown and the combo box keeps its previous data.
        /// </summary>
        private void nhatkythe()
        {
            try
            {
                string qry_thanle_load = "exec [SP_THEVIP_LS_KICHHOAT] '" + txtmakh_the.Text.Replace("'", "''") + "'";
                DataTable dt_load = cls_KetNoi.Laydulieu(qry_thanle_load);
                cmbloaithe.DataSource = dt_load;
                cmbloaithe.ValueMember = "THEVIP_MA";
                cmbloaithe.DisplayMember = "THEVIP_TEN";
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "Thông báo");
            }
        }
        /// <summary>
        /// Loads the card-type list without any filter and binds it with the same value and display
        /// columns as nhatkythe.
        /// </summary>
        private void nhatkythe_masothe()
        {
            try
            {
                string qry_thanle_load = "exec [SP_THEVIP_LOAD_COMBOBOX_TIM]";
                DataTable dt_load = cls_KetNoi.Laydulieu(qry_thanle_load);
                cmbloaithe.DataSource = dt_load;
                cmbloaithe.ValueMember = "THEVIP_MA";
                cmbloaithe.DisplayMember = "THEVIP_TEN";
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        /// <summary>
        /// The handler unsubscribes itself first because replacing the DataSource changes the
        /// selection, which would raise this event again and recurse. It saves the chosen value
        /// before the reload and restores it afterwards unless nothing was selected.
        /// </summary>
        private void cmbloaithe_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbloaithe.SelectedIndexChanged -= cmbloaithe_SelectedIndexChanged;
            object chon = cmbloaithe.SelectedValue;
            nhatkythe_masothe();
            if (chon != null) cmbloaithe.SelectedValue = chon;
            cmbloaithe.SelectedIndexChanged += cmbloaithe_SelectedIndexChanged;
        }
        /// <summary>
        /// Adds one message line for each empty field among customer code, card number and
        /// duration. It returns "OK" only when all three are filled; for example, if only the card
        /// number is empty, it returns just the card-number line.
        /// </summary>
        private String kiem_Tra_Rong()
        {
            String ss = "";
            if (cls_ConvertData.ToString(txtmakh.Text, "").Length != 0)
            {
            }
            else ss += " -Mã Du Học Sinh bạn không để rỗng \n";
            if (cls_ConvertData.ToString(txtmasothe.Text, "").Length != 0)
            {
            }
            else ss += " -Số thẻ bạn không để rỗng \n";
            if (cls_ConvertData.ToString(txtthoihan.Text, "").Length != 0)
            {
            }
            else ss += " -Trường thời hạn bạn không để rỗng";
            if (cls_ConvertData.Len(ss) > 0)
            {
                return ss;
            }
            else
                return "OK";
        }
        /// <summary>
        /// Runs the card check only when the card customer code is non-empty, then disposes the
        /// returned reader at once. Any exception is ignored, so changing the code never raises an
        /// error dialog from this step.
        /// </summary>
        private void    timthe()
        {
            if (cls_ConvertData.ToString(txtmakh_the.Text, "") != "")
            {
                try
                {
                    using (System.Data.SqlClient.SqlDataReader dt = cls_KetNoi.Laydulieu_SqlRead(
                    "EXEC SP_CHECK_THAY_THE_THEVIP '" + txtmakh_the.Text.Replace("'", "''") + "'", dt_ngaykichhoat.Value, 23)) { }
                }
                catch (Exception ex)
                {
                }
            }
        }
        /// <summary>
        /// Connection and command for the KET_NOI update; capnhat assigns these fields again on
        /// each call.
        /// </summary>
        SqlConnection conn;
        SqlCommand obug;
        /// <summary>
        /// Connection and command for the online update, assigned again by capnhat_thaythe_tudong
        /// on each call.
        /// </summary>
        SqlConnection conn_tudong;
        SqlCommand obug_tudong;
        /// <summary>
        /// Opens the KET_NOI connection, runs the update in one transaction, commits, shows the
        /// success text and closes the form. The connection is closed only if it is still open.
        /// </summary>
        private void capnhat()
        {
            conn = cls_KetNoi.KET_NOI();
            SqlTransaction tran = null;
                try
                {
                    conn.Open();
                    tran = conn.BeginTransaction();
                    String chuoi = "EXEC [SP_KH_SUA_THEVIP] @makh, @loaithe, @masothe, @ngaykichhoat, @thoihan, @makh_the";
                    obug = cls_KetNoi.Execute(chuoi, conn, tran);
                    themthamso_suathe(obug);
                    int records = obug.ExecuteNonQuery();
                    tran.Commit();
                    labelX10.Text = "Cập nhật dữ liệu thành công";
                    this.Close();
                }
                catch (Exception ex)
                {
                    DialogResult result = MessageBox.Show(ex.Message, "Thông báo");
                    // The null-conditional is needed because Open or BeginTransaction can throw
                    // before tran is assigned.
                    tran?.Rollback();
                }
            finally { if (conn.State == ConnectionState.Open) { conn.Close(); conn.Dispose(); obug.Dispose(); } }
        }


        /// <summary>
        /// Opening the connection and starting the transaction are in their own try block, so a
        /// failure there returns early. This also means tran is definitely assigned in the second
        /// block. This method does not close the form; button3_Click runs it before capnhat, so the
        /// form closes only after both updates.
        /// </summary>
        public void capnhat_thaythe_tudong()
        {
            SqlTransaction tran;
            try
            {
                conn_tudong = cls_KetNoi.KET_NOI_ONLINE();
                conn_tudong.Open();
                tran = conn_tudong.BeginTransaction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo");
                if (conn_tudong != null)
                    conn_tudong.Dispose();
                // Nothing was started, so there is no transaction to roll back.
                return;
            }
            try
            {
                String chuoi = "EXEC [SP_KH_SUA_THEVIP] @makh, @loaithe, @masothe, @ngaykichhoat, @thoihan, @makh_the";
                obug_tudong = cls_KetNoi.Execute(chuoi, conn_tudong, tran);
                themthamso_suathe(obug_tudong);
                int records = obug_tudong.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "Thông báo");
                // The transaction is rolled back so that a failed procedure call leaves no partial
                // changes on the online connection.
                tran.Rollback();
            }
            finally { if (conn_tudong.State == ConnectionState.Open) { conn_tudong.Close(); conn_tudong.Dispose(); obug_tudong.Dispose(); } }
        }

        /// <summary>
        /// Both update methods share this helper, so the six parameters always match the procedure
        /// text. Convert.ToString turns a null selection into an empty string, and the activation
        /// date is sent as text in a format read from resources.
        /// </summary>
        private void themthamso_suathe(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@makh", txtmakh.Text);
            cmd.Parameters.AddWithValue("@loaithe", Convert.ToString(cmbloaithe.SelectedValue));
            cmd.Parameters.AddWithValue("@masothe", txtmasothe.Text);
            cmd.Parameters.AddWithValue("@ngaykichhoat", dt_ngaykichhoat.Value.ToString(ResourceStrings.ReadString(14410)));
            cmd.Parameters.AddWithValue("@thoihan", txtthoihan.Text);
            cmd.Parameters.AddWithValue("@makh_the", txtmakh_the.Text);
        }

        /// <summary>
        /// The comparison with "OK" ignores case. If the customer check returns false, or the
        /// online check returns true, both updates run; otherwise only the KET_NOI update runs.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            string kq = kiem_Tra_Rong();
            if (!string.Equals(kq, "OK", StringComparison.CurrentCultureIgnoreCase))
            {
                DialogResult result = MessageBox.Show("Hãy Kiểm tra: \n " + kq + "", "Thông báo",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
            else
            {
                if(!cls_KetNoi.Check_Nhatky_SP("EXEC SP_CHECK_KH '" + txtmakh.Text.Replace("'", "''") + "'") || cls_KetNoi.Isinternet_BOOL("EXEC SP_CHECK_ISSQL"))
                {
                    capnhat_thaythe_tudong();
                    capnhat();
                }
                else
                {
                    capnhat();
                }
            }
        }

        /// <summary>
        /// Runs whenever the card customer code changes, including when it is set from code: the
        /// combo box is reloaded first, then the card check runs.
        /// </summary>
        private void txtmakh_the_TextChanged(object sender, EventArgs e)
        {
            nhatkythe();
            timthe();
        }
    }
}
