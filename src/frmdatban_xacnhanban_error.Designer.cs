using DevComponents.DotNetBar.Controls;
namespace PellaLio.Admin
{
	partial class frmdatban_xacnhanban_error : DevComponents.DotNetBar.OfficeForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.groupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.dtm_từ = new DevComponents.DotNetBar.LabelX();
			this.dt_denngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.cMSContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.itmCopyValue = new System.Windows.Forms.ToolStripMenuItem();
			this.panel = new System.Windows.Forms.Panel();
			this.txt_tenngiao = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lbl_tenngiao = new DevComponents.DotNetBar.LabelX();
			this.btnTim = new DevComponents.DotNetBar.ButtonX();
			this.ckb_all = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.txt_manhanvien = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lbl_nguoithaoac = new DevComponents.DotNetBar.LabelX();
			this.dataGridViewX = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.btn_xacnhan = new DevComponents.DotNetBar.ButtonX();
			this.groupPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dt_denngay)).BeginInit();
			this.cMSContextMenu.SuspendLayout();
			this.panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX)).BeginInit();
			this.SuspendLayout();
			// 
			// groupPanel
			// 
			this.groupPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.groupPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel.Controls.Add(this.btn_xacnhan);
			this.groupPanel.Controls.Add(this.dtm_từ);
			this.groupPanel.Controls.Add(this.dt_denngay);
			this.groupPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupPanel.Location = new System.Drawing.Point(0, 0);
			this.groupPanel.Name = "groupPanel";
			this.groupPanel.Size = new System.Drawing.Size(503, 118);
			// 
			// 
			// 
			this.groupPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.groupPanel.Style.BackColorGradientAngle = 90;
			this.groupPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.groupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel.Style.BorderBottomWidth = 1;
			this.groupPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBorder;
			this.groupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel.Style.BorderLeftWidth = 1;
			this.groupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel.Style.BorderRightWidth = 1;
			this.groupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel.Style.BorderTopWidth = 1;
			this.groupPanel.Style.CornerDiameter = 4;
			this.groupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
			this.groupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			// 
			// 
			// 
			this.groupPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.groupPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel.TabIndex = 64;
			// 
			// lbl_tuthoigian
			// 
			// 
			// 
			// 
			this.dtm_từ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dtm_từ.Location = new System.Drawing.Point(86, 8);
			this.dtm_từ.Name = "lbl_tuthoigian";
			this.dtm_từ.Size = new System.Drawing.Size(133, 23);
			this.dtm_từ.TabIndex = 16;
			this.dtm_từ.Text = "Ngày Bán:";
			// 
			// dt_denngay
			// 
			// 
			// 
			// 
			this.dt_denngay.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dt_denngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_denngay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.dt_denngay.ButtonDropDown.Visible = true;
			this.dt_denngay.CustomFormat = "dd/MM/yyyy";
			this.dt_denngay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
			this.dt_denngay.IsPopupCalendarOpen = false;
			this.dt_denngay.Location = new System.Drawing.Point(85, 34);
			// 
			// 
			// 
			this.dt_denngay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			// 
			// 
			// 
			this.dt_denngay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_denngay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
			this.dt_denngay.MonthCalendar.ClearButtonVisible = true;
			// 
			// 
			// 
			this.dt_denngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.dt_denngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dt_denngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.dt_denngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.dt_denngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.dt_denngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dt_denngay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_denngay.MonthCalendar.DisplayMonth = new System.DateTime(2013, 8, 1, 0, 0, 0, 0);
			this.dt_denngay.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.dt_denngay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			// 
			// 
			// 
			this.dt_denngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.dt_denngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dt_denngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.dt_denngay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_denngay.MonthCalendar.TodayButtonVisible = true;
			this.dt_denngay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.dt_denngay.Name = "dt_denngay";
			this.dt_denngay.Size = new System.Drawing.Size(140, 27);
			this.dt_denngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.dt_denngay.TabIndex = 17;
			this.dt_denngay.ValueChanged += new System.EventHandler(this.dt_denngay_ValueChanged);
			// 
			// cMSContextMenu
			// 
			this.cMSContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.itmCopyValue});
			this.cMSContextMenu.Name = "cMSContextMenu";
			this.cMSContextMenu.Size = new System.Drawing.Size(159, 26);
			// 
			// itmCopyValue
			// 
			this.itmCopyValue.Name = "itmCopyValue";
			this.itmCopyValue.Size = new System.Drawing.Size(158, 22);
			this.itmCopyValue.Text = "Copy";
			this.itmCopyValue.Click += new System.EventHandler(this.itmCopyValue_Click);
			// 
			// panel
			// 
			this.panel.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.panel.Controls.Add(this.txt_tenngiao);
			this.panel.Controls.Add(this.lbl_tenngiao);
			this.panel.Controls.Add(this.btnTim);
			this.panel.Controls.Add(this.ckb_all);
			this.panel.Controls.Add(this.txt_manhanvien);
			this.panel.Controls.Add(this.lbl_nguoithaoac);
			this.panel.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel.Location = new System.Drawing.Point(0, 0);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(503, 80);
			this.panel.TabIndex = 53;
			// 
			// txt_tenngiao
			// 
			// 
			// 
			// 
			this.txt_tenngiao.Border.Class = "TextBoxBorder";
			this.txt_tenngiao.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.txt_tenngiao.Location = new System.Drawing.Point(287, 34);
			this.txt_tenngiao.Name = "txt_tenngiao";
			this.txt_tenngiao.Size = new System.Drawing.Size(170, 27);
			this.txt_tenngiao.TabIndex = 25;
			// 
			// lbl_tenngiao
			// 
			// 
			// 
			// 
			this.lbl_tenngiao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbl_tenngiao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_tenngiao.Location = new System.Drawing.Point(263, 8);
			this.lbl_tenngiao.Name = "lbl_tenngiao";
			this.lbl_tenngiao.Size = new System.Drawing.Size(164, 23);
			this.lbl_tenngiao.TabIndex = 26;
			this.lbl_tenngiao.Text = "Tên người:";
			// 
			// btnTim
			// 
			this.btnTim.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnTim.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnTim.Location = new System.Drawing.Point(451, 34);
			this.btnTim.Name = "btnTim";
			this.btnTim.Size = new System.Drawing.Size(39, 27);
			this.btnTim.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.btnTim.TabIndex = 24;
			this.btnTim.Text = "Tìm";
			this.btnTim.Click += new System.EventHandler(this.btn_out_Click);
			// 
			// ckb_all
			// 
			// 
			// 
			// 
			this.ckb_all.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ckb_all.Location = new System.Drawing.Point(234, 34);
			this.ckb_all.Name = "ckb_all";
			this.ckb_all.Size = new System.Drawing.Size(47, 27);
			this.ckb_all.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.ckb_all.TabIndex = 23;
			this.ckb_all.Text = "Hủy";
			this.ckb_all.CheckedChanged += new System.EventHandler(this.ckb_all_CheckedChanged);
			// 
			// txt_ghichu
			// 
			// 
			// 
			// 
			this.txt_manhanvien.Border.Class = "TextBoxBorder";
			this.txt_manhanvien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.txt_manhanvien.Location = new System.Drawing.Point(188, 34);
			this.txt_manhanvien.Name = "txt_ghichu";
			this.txt_manhanvien.ReadOnly = true;
			this.txt_manhanvien.Size = new System.Drawing.Size(93, 27);
			this.txt_manhanvien.TabIndex = 21;
			this.txt_manhanvien.Click += new System.EventHandler(this.cmdTim_Click);
			// 
			// lbl_nguoithaoac
			// 
			// 
			// 
			// 
			this.lbl_nguoithaoac.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbl_nguoithaoac.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_nguoithaoac.Location = new System.Drawing.Point(233, 8);
			this.lbl_nguoithaoac.Name = "lbl_nguoithaoac";
			this.lbl_nguoithaoac.Size = new System.Drawing.Size(173, 23);
			this.lbl_nguoithaoac.TabIndex = 20;
			this.lbl_nguoithaoac.Text = "Mã người:";
			// 
			// dataGridViewX
			// 
			this.dataGridViewX.AllowUserToAddRows = false;
			this.dataGridViewX.AllowUserToDeleteRows = false;
			this.dataGridViewX.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewX.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridViewX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewX.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridViewX.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewX.EnableHeadersVisualStyles = false;
			this.dataGridViewX.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.dataGridViewX.HighlightSelectedColumnHeaders = false;
			this.dataGridViewX.Location = new System.Drawing.Point(0, 80);
			this.dataGridViewX.Name = "dataGridViewX";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.ActiveCaption;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewX.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridViewX.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewX.Size = new System.Drawing.Size(503, 496);
			this.dataGridViewX.TabIndex = 61;
			this.dataGridViewX.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX_CellMouseDown);
			// 
			// btn_xacnhan
			// 
			this.btn_xacnhan.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_xacnhan.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btn_xacnhan.Location = new System.Drawing.Point(85, 87);
			this.btn_xacnhan.Name = "btn_xacnhan";
			this.btn_xacnhan.Size = new System.Drawing.Size(283, 27);
			this.btn_xacnhan.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.btn_xacnhan.TabIndex = 25;
			this.btn_xacnhan.Text = "Xác nhận";
			this.btn_xacnhan.Click += new System.EventHandler(this.btn_xacnhan_Click);
			// 
			// frmdatban_xacnhanban
			// 
			this.ClientSize = new System.Drawing.Size(503, 576);
			this.Controls.Add(this.dataGridViewX);
			this.Controls.Add(this.panel);
			this.Controls.Add(this.groupPanel);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frmdatban_xacnhanban_error";
			this.Text = "Xác nhận bàn lỗi";
			this.Load += new System.EventHandler(this.frmdatban_xacnhanban_Load);
			this.groupPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dt_denngay)).EndInit();
			this.cMSContextMenu.ResumeLayout(false);
			this.panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX)).EndInit();
			this.ResumeLayout(false);
		}
		#region Control
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel;
		private DevComponents.DotNetBar.LabelX dtm_từ;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_denngay;
		private System.Windows.Forms.ContextMenuStrip cMSContextMenu;
		private System.Windows.Forms.ToolStripMenuItem itmCopyValue;
		private System.Windows.Forms.Panel panel;
		private DevComponents.DotNetBar.LabelX lbl_nguoithaoac;
		private DevComponents.DotNetBar.Controls.CheckBoxX ckb_all;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_manhanvien;
		private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_tenngiao;
		private DevComponents.DotNetBar.LabelX lbl_tenngiao;
		private DevComponents.DotNetBar.ButtonX btnTim;
		private DevComponents.DotNetBar.ButtonX btn_xacnhan;
		#endregion
	}
}
