/*
 * Shows one day's table reservations in a grid, optionally narrowed to one confirming employee,
 * and deletes the rows the user ticks. On load the form reads the server clock into dt_server,
 * adds an unbound tick column and fills the grid for that date. The date picker and the search
 * button reload the grid through FillData. FillData and the delete handler both build their SQL
 * filter from the employee code in txtMaNV, which is set only by the picker dialog (through
 * GetValue_ql) and cleared after a delete.
 */
namespace PellaLio.Admin
{
    using CauHinhSerVer_version2;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class frmdatban_quanlyxacnhan : OfficeForm
    {
        private GroupBox groupBox1;
        private DateTimeInput dateTimeInput1;
        private CheckBoxX chkHIENTHIDATPHONG;
        private GroupPanel groupPanel1;
        private DataGridViewX dgvData;
        private Panel panel2;
        private CheckBoxX chkAll;
        private ButtonX btnXoa;
        private TextBoxX txtTenNV;
        private LabelX labelX6;
        private TextBoxX txtMaNV;
        private LabelX labelX5;
        private ButtonX btntimnv;
        private IContainer components = null;
        /// <summary>
        /// Server time read once in Load; it seeds the date picker and is also matched to the
        /// second against inputdate when deleting.
        /// </summary>
        public DateTime dt_server;
        private ConnectionSettings funcconnect = new ConnectionSettings();

        public frmdatban_quanlyxacnhan()
        {
            this.InitializeComponent();
        }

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
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.dateTimeInput1 = new DateTimeInput();
            this.chkHIENTHIDATPHONG = new CheckBoxX();
            this.groupPanel1 = new GroupPanel();
            this.dgvData = new DataGridViewX();
            this.panel2 = new Panel();
            this.txtTenNV = new TextBoxX();
            this.labelX6 = new LabelX();
            this.btnXoa = new ButtonX();
            this.chkAll = new CheckBoxX();
            this.txtMaNV = new TextBoxX();
            this.labelX5 = new LabelX();
            this.btntimnv = new ButtonX();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize) this.dateTimeInput1).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((ISupportInitialize) this.dgvData).BeginInit();
            this.panel2.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.btntimnv);
            this.groupBox1.Controls.Add(this.dateTimeInput1);
            this.groupBox1.Controls.Add(this.chkHIENTHIDATPHONG);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0x212, 0x2d);
            this.groupBox1.TabIndex = 60;
            this.groupBox1.TabStop = false;
            this.dateTimeInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput1.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.ButtonDropDown.Shortcut = eShortcut.F4;
            this.dateTimeInput1.ButtonDropDown.Visible = true;
            this.dateTimeInput1.CustomFormat = "dd/MM/yyyy";
            this.dateTimeInput1.Format = eDateTimePickerFormat.Custom;
            this.dateTimeInput1.IsPopupCalendarOpen = false;
            this.dateTimeInput1.Location = new System.Drawing.Point(0x5c, 0x11);
            this.dateTimeInput1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dateTimeInput1.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.DisplayMonth = new System.DateTime(0x7d6, 8, 1, 1, 0, 0, 0);
            this.dateTimeInput1.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new System.Drawing.Size(0x5c, 20);
            this.dateTimeInput1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput1.TabIndex = 0x181;
            this.dateTimeInput1.ValueChanged += new EventHandler(this.dateTimeInput1_ValueChanged);
            this.chkHIENTHIDATPHONG.BackgroundStyle.CornerType = eCornerType.Square;
            this.chkHIENTHIDATPHONG.CheckBoxStyle = eCheckBoxStyle.CheckBoxOnly;
            this.chkHIENTHIDATPHONG.Checked = true;
            this.chkHIENTHIDATPHONG.CheckState = CheckState.Checked;
            this.chkHIENTHIDATPHONG.CheckValue = "Y";
            this.chkHIENTHIDATPHONG.Location = new System.Drawing.Point(0x10, 0x11);
            this.chkHIENTHIDATPHONG.Name = "chkHIENTHIDATPHONG";
            this.chkHIENTHIDATPHONG.Size = new System.Drawing.Size(0x48, 0x1a);
            this.chkHIENTHIDATPHONG.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chkHIENTHIDATPHONG.TabIndex = 0;
            this.chkHIENTHIDATPHONG.Text = "Ngày";
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.groupPanel1.Controls.Add(this.dgvData);
            this.groupPanel1.Controls.Add(this.panel2);
            this.groupPanel1.Dock = DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0x2d);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(0x212, 0x118);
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
            this.groupPanel1.Style.CornerType = eCornerType.Square;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 60;
            this.groupPanel1.Text = "Danh Sách";
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style.ForeColor = Color.Black;
            style.SelectionBackColor = Color.Gainsboro;
            style.SelectionForeColor = Color.Black;
            style.WrapMode = DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = style;
            this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = SystemColors.Window;
            dataGridViewCellStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = Color.Black;
            dataGridViewCellStyle.SelectionBackColor = Color.Gainsboro;
            dataGridViewCellStyle.SelectionForeColor = Color.Black;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle;
            this.dgvData.Dock = DockStyle.Fill;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dgvData.Location = new System.Drawing.Point(0, 0x21);
            this.dgvData.Name = "dgvData";
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = Color.Black;
            style3.SelectionBackColor = Color.Gainsboro;
            style3.SelectionForeColor = Color.Black;
            style3.WrapMode = DataGridViewTriState.False;
            this.dgvData.RowHeadersDefaultCellStyle = style3;
            this.dgvData.Size = new System.Drawing.Size(0x210, 0xf5);
            this.dgvData.TabIndex = 7;
            this.dgvData.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgvData_CellMouseDoubleClick);
            this.panel2.BackColor = Color.Transparent;
            this.panel2.Controls.Add(this.txtTenNV);
            this.panel2.Controls.Add(this.labelX6);
            this.panel2.Controls.Add(this.btnXoa);
            this.panel2.Controls.Add(this.chkAll);
            this.panel2.Controls.Add(this.txtMaNV);
            this.panel2.Controls.Add(this.labelX5);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(0x210, 0x21);
            this.panel2.TabIndex = 120;
            this.txtTenNV.Border.Class = "TextBoxBorder";
            this.txtTenNV.Border.CornerType = eCornerType.Square;
            this.txtTenNV.Location = new System.Drawing.Point(0x13d, 5);
            this.txtTenNV.Name = "txtTenNV";
            this.txtTenNV.Size = new System.Drawing.Size(0x105, 20);
            this.txtTenNV.TabIndex = 0x12e;
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelX6.Location = new System.Drawing.Point(0x104, 7);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(0x35, 0x17);
            this.labelX6.TabIndex = 0x12f;
            this.labelX6.Text = "Tên NV";
            this.btnXoa.AccessibleRole = AccessibleRole.PushButton;
            this.btnXoa.ColorTable = eButtonColor.Flat;
            this.btnXoa.Location = new System.Drawing.Point(0x1c3, 6);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new System.Drawing.Size(0x4a, 0x16);
            this.btnXoa.Style = eDotNetBarStyle.VS2005;
            this.btnXoa.TabIndex = 0x10c;
            this.btnXoa.Text = "Xoá";
            this.btnXoa.Click += new EventHandler(this.btnXoa_Click);
            this.chkAll.BackgroundStyle.CornerType = eCornerType.Square;
            this.chkAll.Location = new System.Drawing.Point(420, 8);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(0x18, 20);
            this.chkAll.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chkAll.TabIndex = 0x115;
            this.chkAll.Text = "Chọn Tất Cả";
            this.chkAll.CheckedChanged += new EventHandler(this.chkAll_CheckedChanged);
            this.txtMaNV.Border.Class = "TextBoxBorder";
            this.txtMaNV.Border.CornerType = eCornerType.Square;
            this.txtMaNV.Location = new System.Drawing.Point(0x59, 6);
            this.txtMaNV.Name = "txtMaNV";
            this.txtMaNV.ReadOnly = true;
            this.txtMaNV.Size = new System.Drawing.Size(0xb1, 20);
            this.txtMaNV.TabIndex = 0x12c;
            this.txtMaNV.Click += new EventHandler(this.txtMaNV_Click);
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelX5.Location = new System.Drawing.Point(3, 8);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(0x51, 0x17);
            this.labelX5.TabIndex = 300;
            this.labelX5.Text = "Mã Nhân Viên";
            this.btntimnv.AccessibleRole = AccessibleRole.PushButton;
            this.btntimnv.ColorTable = eButtonColor.OrangeWithBackground;
            this.btntimnv.Location = new System.Drawing.Point(380, 6);
            this.btntimnv.Name = "btntimnv";
            this.btntimnv.Size = new System.Drawing.Size(30, 0x17);
            this.btntimnv.Style = eDotNetBarStyle.VS2005;
            this.btntimnv.TabIndex = 0x131;
            this.btntimnv.Text = "...";
            this.btntimnv.Click += new EventHandler(this.btntimnv_Click);
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x212, 0x145);
            base.Controls.Add(this.groupPanel1);
            base.Controls.Add(this.groupBox1);
            base.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "frmdatban_quanlyxacnhan";
            this.Text = "frmdatban_quanlyxacnhan";
            base.Load += new EventHandler(this.frmdatban_quanlyxacnhan_Load);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize) this.dateTimeInput1).EndInit();
            this.groupPanel1.ResumeLayout(false);
            ((ISupportInitialize) this.dgvData).EndInit();
            this.panel2.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private string CheckCondition()
        {
            // Returns an empty string when no employee is chosen, else a clause holding the
            // @manvcs placeholder, which FillData substitutes with the quoted code.
            string str = "";
            if (this.txtMaNV.Text.Trim() != "")
            {
                str = str + " and manv_xacnhan=@manvcs ";
            }
            return str;
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the header box state into every row's tick cell, so unchecking chkAll also
            // clears every row.
            foreach (DataGridViewRow row in this.dgvData.Rows)
            {
                row.Cells[DatBan.chon.ToString()].Value = this.chkAll.Checked;
            }
        }

        private void CleanFormQL()
        {
            this.txtMaNV.Text = "";
            this.txtTenNV.Text = "";
        }

        public void GetValue_ql(string manv, string tennv)
        {
            this.txtMaNV.Text = manv;
            this.txtTenNV.Text = tennv;
        }

        private void txtMaNV_Click(object sender, EventArgs e)
        {
            try
            {
                // txtMaNV is read-only, so this dialog is how a code gets in: it calls GetValue_ql
                // back with the chosen code and name. The grid is not reloaded here; the search
                // button does that.
                frmnhanvien_xacnhandatban @ban = new frmnhanvien_xacnhandatban();
                @ban.GetData = new frmnhanvien_xacnhandatban.GetString(this.GetValue_ql);
                @ban.ShowDialog();
            }
            catch (Exception exception)
            {
                MessageBox.Show(ChuyenDoi.ReadExceptionMessage(exception), "QUABETIX");
            }
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            string str = this.CheckCondition();
            // With code "NV01" the clause minus " and " is still "manv_xacnhan=@manvcs ", so it
            // goes on; with no code it is empty and nothing is deleted.
            if (str.Replace(" and ", "") == "")
            {
                MessageBox.Show("Thông tin xoá không hợp lệ.\n Hãy chọn nhân viên cần xoá.", "QUABETIX");
            }
            else
            {
                for (int i = 0; i < this.dgvData.Rows.Count; i++)
                {
                    string reservationcode = ChuyenDoi.GetDataGridViewValue(this.dgvData.Rows[i], DatBan.madatban.ToString());
                    // A null tick cell counts as unticked, so only rows the user or chkAll
                    // explicitly set to true are deleted.
                    if ((this.dgvData.Rows[i].Cells[DatBan.chon.ToString()].Value != null) && (Convert.ToBoolean(this.dgvData.Rows[i].Cells[DatBan.chon.ToString()].Value) == true))
                    {
                        try
                        {
                            string strSQL = "select * from d7_datban where reservationcode=@reservationcode and typereservation = 3";
                            strSQL = ChuyenDoi.ReplaceGiaTri(strSQL, "N'" + this.txtMaNV.Text.Replace("'", "''") + "'", "@reservationcode");
                            // Single quotes in the row's madatban are doubled before being
                            // concatenated into the literal, and a null value becomes an empty
                            // string.
                            string[] strWhere = new string[] { strSQL, " and inputdate='", ChuyenDoi.ConvertDateTimetoString(this.dt_server, "yyyy/MM/dd HH:mm:ss"), "' and reservationissue='", (reservationcode ?? "").Replace("'", "''"), "'" };
                            strSQL = string.Concat(strWhere);
                            clsHamDungChung.XoaBanGhi(strSQL);
                        }
                        catch (Exception exception)
                        {
                            // A failure is reported per row and the loop carries on with the
                            // remaining ticked rows.
                            MessageBox.Show(ChuyenDoi.ReadExceptionMessage(exception), "QUABETIX - Thông Báo Lỗi Khi Xoá Bản Ghi Thuộc Bảng d7_datban");
                        }
                    }
                }
                // Reload runs before CleanFormQL, so the refreshed grid is still filtered by the
                // employee whose rows were just deleted.
                this.FillData();
                this.CleanFormQL();
            }
        }

        private void btnXuat_Click(object sender, EventArgs e)
        {
            DataGridViewRow rowIndexselected = this.dgvData.Rows[this.dgvData.CurrentCell.RowIndex];
            string strSQl = Convert.ToString(rowIndexselected.Cells[DatBan.madatban.ToString()].Value);
            string strSQl1 = Convert.ToString(rowIndexselected.Cells[DatBan.nhanviencs.ToString()].Value);
            string strSQl2 = Convert.ToString(rowIndexselected.Cells[DatBan.bophan.ToString()].Value);
            string strSQl3 = Convert.ToString(rowIndexselected.Cells[DatBan.soban.ToString()].Value);
            string strSQl4 = Convert.ToString(rowIndexselected.Cells[DatBan.tenkh.ToString()].Value);
            string strSQl5 = Convert.ToString(rowIndexselected.Cells[DatBan.sodienthoaikh.ToString()].Value);
            string days = Convert.ToString(rowIndexselected.Cells[DatBan.ngay.ToString()].Value);
            string time = Convert.ToString(rowIndexselected.Cells[DatBan.gio.ToString()].Value);
            DialogResult result = new frmdatban_letan_sua { 
                txtmadatban_old = { Text = strSQl },
                txtnhanviencs_old = { Text = strSQl1 },
                txtbophan_old = { Text = strSQl2 },
                txtsoban_old = { Text = strSQl3 },
                txttenkh_old = { Text = strSQl4 },
                txtsodienthoaikh_old = { Text = strSQl5 },
                txtngay_old = { Text = ChuyenDoi.ReplaceGiaTri(days, "", time) }
            }.ShowDialog();
            this.FillData();
        }

        private void btntimnv_Click(object sender, EventArgs e)
        {
            this.FillData();
            // Unchecked after the reload so the new rows start unticked; doing it first would
            // leave them untouched.
            this.chkAll.Checked = false;
        }

        private void dateTimeInput1_ValueChanged(object sender, EventArgs e)
        {
            this.FillData();
            this.chkAll.Checked = false;
        }

        private void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void frmdatban_quanlyxacnhan_Load(object sender, EventArgs e)
        {
            // The column is added before any binding so its name "chon" already exists when
            // FillData and chkAll look it up.
            this.dt_server = clsGetTime.GetDateTimeNow(this.funcconnect);
            DataGridViewCheckBoxColumn item = new DataGridViewCheckBoxColumn();
            int columnIndex = this.dgvData.Columns.Add(item);
            item.HeaderText = " ";
            item.Name = DatBan.chon.ToString();
            this.dateTimeInput1.Value = this.dt_server;
            this.FillData();
        }

        private void FillData()
        {
            try
            {
                string expiresql = "SELECT d7_datban.madatban, d7_datban.nhanviencs , d7_datban.manv_xacnhan, ";
                expiresql = expiresql + " d7_datban.bophan,d7_datban.soban, d7_datban.tenkh, ";
                expiresql = expiresql + " d7_datban.sodienthoaikh, d7_datban.ngay, d7_datban.gio, '' chon ";
                expiresql = expiresql + " FROM d7_datban ";
                // The picker's date is compared as separate day, month and year numbers, each as a
                // quoted string, so the time of day in ngay is ignored.
                string SQLStr = string.Concat(new object[] { 
                    expiresql, " where day(d7_datban.ngay)='", this.dateTimeInput1.Value.Day, "' and month(d7_datban.ngay)='", this.dateTimeInput1.Value.Month, "' and year(d7_datban.ngay)='", this.dateTimeInput1.Value.Year, "'", this.CheckCondition() });
                SQLStr = ChuyenDoi.ReplaceGiaTri(SQLStr, "N'" + this.txtMaNV.Text.Trim().Replace("'", "''") + "'", "@manvcs");
                DataTable dat = clsDataAccess.Get_Data_Set_By_SQl(this.funcconnect, SQLStr);
                // An empty result clears the grid rather than binding an empty table, and the tick
                // column is only adjusted when rows exist.
                if (dat.Rows.Count > 0)
                {
                    this.dgvData.DataSource = dat;
                    ChuyenDoi.ReadOnlyDataGridView(this.dgvData.Columns[DatBan.chon.ToString()], 0);
                }
                else
                {
                    this.dgvData.DataSource = null;
                }
            }
            catch (Exception exception)
            {
                // Any failure while querying or binding is shown to the user and leaves the grid
                // as it was.
                DialogResult result = MessageBox.Show(ChuyenDoi.ReadExceptionMessage(exception), "QUABETIX");
            }
        }
    }
}
