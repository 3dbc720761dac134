namespace PellaLio.Admin
{
    partial class frmbaocaoquay_dieuchinh
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel12 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1253 = new DevComponents.DotNetBar.LabelX();
            this.labelX1252 = new DevComponents.DotNetBar.LabelX();
            this.CLOSE = new DevComponents.DotNetBar.ButtonX();
            this.dieuchinh = new DevComponents.DotNetBar.ButtonX();
            this.T1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.T0 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.HUY = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.T1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel12
            // 
            this.groupPanel12.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel12.Controls.Add(this.labelX1253);
            this.groupPanel12.Controls.Add(this.labelX1252);
            this.groupPanel12.Controls.Add(this.HUY);
            this.groupPanel12.Controls.Add(this.dieuchinh);
            this.groupPanel12.Controls.Add(this.CLOSE);
            this.groupPanel12.Controls.Add(this.T1);
            this.groupPanel12.Controls.Add(this.T0);
            this.groupPanel12.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel12.Location = new System.Drawing.Point(0, 0);
            this.groupPanel12.Name = "groupPanel12";
            this.groupPanel12.Size = new System.Drawing.Size(1338, 81);
            // 
            // 
            // 
            this.groupPanel12.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel12.Style.BackColorGradientAngle = 90;
            this.groupPanel12.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel12.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderBottomWidth = 1;
            this.groupPanel12.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel12.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderLeftWidth = 1;
            this.groupPanel12.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderRightWidth = 1;
            this.groupPanel12.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderTopWidth = 1;
            this.groupPanel12.Style.CornerDiameter = 4;
            this.groupPanel12.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel12.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel12.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel12.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel12.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel12.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel12.TabIndex = 55;
            // 
            // labelX1253
            // 
            this.labelX1253.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1253.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1253.Location = new System.Drawing.Point(299, 6);
            this.labelX1253.Name = "labelX1253";
            this.labelX1253.Size = new System.Drawing.Size(13, 21);
            this.labelX1253.TabIndex = 363;
            this.labelX1253.Text = "~";
            // 
            // labelX1252
            // 
            this.labelX1252.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1252.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1252.Location = new System.Drawing.Point(9, 6);
            this.labelX1252.Name = "labelX1252";
            this.labelX1252.Size = new System.Drawing.Size(71, 21);
            this.labelX1252.TabIndex = 362;
            this.labelX1252.Text = "Kỳ báo cáo";
            // 
            // CLOSE
            // 
            this.CLOSE.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.CLOSE.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.CLOSE.Location = new System.Drawing.Point(456, 6);
            this.CLOSE.Name = "CLOSE";
            this.CLOSE.Size = new System.Drawing.Size(100, 43);
            this.CLOSE.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.CLOSE.TabIndex = 98;
            this.CLOSE.Text = "Huỷ";
            this.CLOSE.Click += new System.EventHandler(this.HUY_Click);
            // 
            // dieuchinh
            // 
            this.dieuchinh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dieuchinh.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.dieuchinh.Location = new System.Drawing.Point(350, 6);
            this.dieuchinh.Name = "dieuchinh";
            this.dieuchinh.Size = new System.Drawing.Size(100, 43);
            this.dieuchinh.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.dieuchinh.TabIndex = 97;
            this.dieuchinh.Text = "Tạo điều chỉnh";
            this.dieuchinh.Click += new System.EventHandler(this.dieuchinh_Click);
            // 
            // T1
            // 
            // 
            // 
            // 
            this.T1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.T1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.T1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.T1.ButtonDropDown.Visible = true;
            this.T1.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.T1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.T1.IsPopupCalendarOpen = false;
            this.T1.Location = new System.Drawing.Point(562, 37);
            // 
            // 
            // 
            this.T1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.T1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.T1.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.T1.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.T1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.T1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.T1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.T1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.T1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.T1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.T1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.T1.MonthCalendar.DisplayMonth = new System.DateTime(2014, 3, 1, 0, 0, 0, 0);
            this.T1.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.T1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.T1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.T1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.T1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.T1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.T1.MonthCalendar.TodayButtonVisible = true;
            this.T1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.T1.Name = "T1";
            this.T1.Size = new System.Drawing.Size(214, 37);
            this.T1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.T1.TabIndex = 57;
            // 
            // T0
            // 
            // 
            // 
            // 
            this.T0.BackgroundStyle.Class = "DateTimeInputBackground";
            this.T0.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.T0.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.T0.ButtonDropDown.Visible = true;
            this.T0.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.T0.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.T0.IsPopupCalendarOpen = false;
            this.T0.Location = new System.Drawing.Point(8, 37);
            // 
            // 
            // 
            this.T0.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.T0.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.T0.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.T0.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.T0.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.T0.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.T0.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.T0.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.T0.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.T0.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.T0.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.T0.MonthCalendar.DisplayMonth = new System.DateTime(2014, 3, 1, 0, 0, 0, 0);
            this.T0.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.T0.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.T0.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.T0.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.T0.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.T0.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.T0.MonthCalendar.TodayButtonVisible = true;
            this.T0.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.T0.Name = "T0";
            this.T0.Size = new System.Drawing.Size(286, 37);
            this.T0.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.T0.TabIndex = 55;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridViewX1.EnableHeadersVisualStyles = false;
            this.dataGridViewX1.GridColor = System.Drawing.Color.CornflowerBlue;
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 81);
            this.dataGridViewX1.MultiSelect = false;
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(1338, 603);
            this.dataGridViewX1.TabIndex = 58;
            // 
            // HUY
            // 
            this.HUY.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.HUY.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.HUY.Location = new System.Drawing.Point(1207, 13);
            this.HUY.Name = "HUY";
            this.HUY.Size = new System.Drawing.Size(30, 30);
            this.HUY.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.HUY.TabIndex = 98;
            this.HUY.Text = "Tạo điều chỉnh";
            this.HUY.Click += new System.EventHandler(this.dieuchinh_Click);
            // 
            // frmbaocaoquay_dieuchinh
            // 
            this.ClientSize = new System.Drawing.Size(1338, 684);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.groupPanel12);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmbaocaoquay_dieuchinh";
            this.Text = "frmbaocaoquay_dieuchinh";
            this.Load += new System.EventHandler(this.frmbaocaoquay_dieuchinh_Load);
            this.groupPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.T1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
