using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public class frmbanlamviec : DevComponents.DotNetBar.OfficeForm
    {
        private System.Data.SqlClient.SqlConnection cnn;
        private System.Data.SqlClient.SqlCommand cmd;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridView1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpThang;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAll;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbTimKiem;
        private DevComponents.DotNetBar.ButtonX btnThuchien;
        private CauHinhSerVer_version2.ConnectionSettings strConnect = new CauHinhSerVer_version2.ConnectionSettings();
        private System.ComponentModel.IContainer components = null;

       
        public frmbanlamviec()
        {
            InitializeComponent();
        }

        #region Method

        private void Hienthi()
        {
            try
            {
                string sWhere = "Month(ThangNam)='" + dtpThang.Value.Month + "' And Year(ThangNam)='" + dtpThang.Value.Year + "'";

                string strsql = "Select * From " + Table.Table_CTCONGTRUNH + " Where " + sWhere;
                dataGridView1.DataSource = strConnect.ReturnDataTable(strsql);
            }
            catch (Exception ex)
            {
                DialogResult ms = MessageBox.Show(ex.ToString(), "Lỗi");
                return;
            }
        }

        private void HienthiCombo()
        {
            try
            {
                string sWhere = "Month(ThangNam)='" + dtpThang.Value.Month + "' And Year(ThangNam)='" + dtpThang.Value.Year + "' And CONGTRUNH=N'" + cbTimKiem.Text.Replace("'", "''") + "'";
                string strsql = "Select * From " + Table.Table_CTCONGTRUNH + " Where " + sWhere;
                dataGridView1.DataSource = strConnect.ReturnDataTable(strsql);
            }
            catch (Exception ex)
            {
                DialogResult ms = MessageBox.Show(ex.ToString(), "Lỗi");
                return;
            }
        }

        private void Hienthicombo()
        {
            // Tim kiem
            try
            {
                string strSql = "Select CONGTRUNH from " + Table.Table_CONGTRUNH;
                cbTimKiem.DataSource = strConnect.ReturnDataTable(strSql);
                cbTimKiem.DisplayMember = "CONGTRUNH";
                cbTimKiem.ValueMember = "CONGTRUNH";
            }
            catch (Exception ex)
            {
                DialogResult ms = MessageBox.Show(ex.ToString(), "Thong bao");
                return;
            }
        }

        #region Control Event

        private void frmcongtruinh_Load(object sender, EventArgs e)
        {
            
            dtpThang.Value = CharacteristicFunction.GetDate();
                      
                Hienthi();
            
            Hienthicombo();
        }

        private void dtpThang_Click(object sender, EventArgs e)
        {
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAll.Checked != false)
            {
                Hienthi();
            }
            else
            {
                HienthiCombo();
            }
           

        }


        private void cbTimKiem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chkAll.Checked != false)
            {
                Hienthi();
            }
            else
            {
                HienthiCombo();
            }
        }

        #endregion

        // Thuc hien
        private void ThucHienThuongXuyen()
        {
            cnn = strConnect.OpenConnection();
            cnn.Open();
            SqlTransaction tran = cnn.BeginTransaction();
            try
            {
                if (dataGridView1.RowCount > 0)
                {
                    string sSql = " Select * from " + Table.Table_CTCONGTRUNH + " Where CONGTRUNH=N'" + Convert.ToString(cbTimKiem.SelectedValue).Replace("'", "''") + "'";
                    cmd = new SqlCommand(sSql, cnn, tran);
                    int i = cmd.ExecuteNonQuery();
                }
                tran.Commit();
                cnn.Close();
                Hienthi();
            }
            catch (Exception ex)
            {
                DialogResult ms = MessageBox.Show(ex.ToString(), "Lỗi");
                tran.Rollback();
            }
            finally
            {
                if (cnn.State != ConnectionState.Closed)
                    cnn.Close();
            }
        }
        private void btnThuchien_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.RowCount > 0)
                {
                    ThucHienThuongXuyen();
                }
            }
            catch (Exception ex)
            {
                DialogResult ms1 = MessageBox.Show(ex.ToString(), "Thong bao");
            }

        }
       

        #endregion
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.dataGridView1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dtpThang = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbTimKiem = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnThuchien = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.RowTemplate.Height = 27;
            this.dataGridView1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 114);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(589, 363);
            this.dataGridView1.TabIndex = 0;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.Controls.Add(this.dtpThang);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(589, 60);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Elliptical;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColor = System.Drawing.Color.Empty;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.Style.TextColor = System.Drawing.Color.Black;
            this.groupPanel1.Style.TextPaddingLeft = 3;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseDown.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.TabIndex = 1;
            // 
            // dtpThang
            // 
            this.dtpThang.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpThang.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpThang.ButtonDropDown.Visible = true;
            this.dtpThang.CustomFormat = "MM-yyyy";
            this.dtpThang.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtpThang.IsPopupCalendarOpen = false;
            this.dtpThang.Location = new System.Drawing.Point(162, 16);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dtpThang.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtpThang.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtpThang.MonthCalendar.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Tile;
            this.dtpThang.MonthCalendar.BackgroundStyle.Class = "";
            // 
            // 
            // 
            this.dtpThang.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtpThang.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtpThang.MonthCalendar.CommandsBackgroundStyle.BackColor = System.Drawing.SystemColors.Control;
            this.dtpThang.MonthCalendar.CommandsBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Tile;
            this.dtpThang.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtpThang.MonthCalendar.CommandsVisible = false;
            this.dtpThang.MonthCalendar.DateMarkingStyle = DevComponents.DotNetBar.eCalendarMarkStyle.BoldedBackgroud;
            // 
            // 
            // 
            this.dtpThang.MonthCalendar.DisplayMonth = new System.DateTime(2012, 2, 1, 0, 0, 0, 0);
            this.dtpThang.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtpThang.MonthCalendar.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // 
            // 
            this.dtpThang.MonthCalendar.NavigationBackgroundStyle.BackColor = System.Drawing.SystemColors.Control;
            this.dtpThang.MonthCalendar.NavigationBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Tile;
            this.dtpThang.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtpThang.MonthCalendar.NavigationFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpThang.MonthCalendar.TimeSelectorType = DevComponents.Editors.DateTimeAdv.eTimeSelectorType.TimeDropDown;
            // 
            // 
            // 
            this.dtpThang.MonthCalendar.TodayButtonVisible = true;
            // 
            // 
            // 
            this.dtpThang.MonthCalendar.TodayButtonMouseLeaveStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtpThang.MonthCalendar.TodayButtonMouseLeaveStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Tile;
            this.dtpThang.MonthCalendar.TodayButtonMouseLeaveStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpThang.MonthCalendar.TodayButtonMouseLeaveStyle.ForeColorAlpha = 192;
            // 
            // 
            // 
            this.dtpThang.MonthCalendar.TodayButtonMouseOverStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtpThang.MonthCalendar.TodayButtonMouseOverStyle.BackgroundImage = global::PellaLio.Properties.Resources.ImportantHighlight;
            this.dtpThang.MonthCalendar.TodayButtonMouseOverStyle.BackgroundImageAlpha = 150;
            this.dtpThang.MonthCalendar.TodayButtonMouseOverStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Center;
            this.dtpThang.MonthCalendar.TodayButtonMouseOverStyle.BorderColor = System.Drawing.Color.Red;
            this.dtpThang.MonthCalendar.TodayButtonMouseOverStyle.BorderColorAlpha = 100;
            this.dtpThang.MonthCalendar.TodayButtonMouseOverStyle.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.dtpThang.MonthCalendar.TodayButtonMouseOverStyle.CornerDiameter = 6;
            this.dtpThang.MonthCalendar.TodayButtonMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.dtpThang.MonthCalendar.TodayButtonMouseOverStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dtpThang.MonthCalendar.TodayButtonMouseOverStyle.ForeColorAlpha = 192;
            this.dtpThang.MonthCalendar.TodayButtonText = "Hôm nay";
            this.dtpThang.WatermarkEnabled = false;
            this.dtpThang.WatermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpThang.WatermarkStyle.CornerDiameter = 0;
            this.dtpThang.WatermarkStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpThang.Size = new System.Drawing.Size(137, 20);
            this.dtpThang.TabIndex = 4;
            this.dtpThang.Click += new System.EventHandler(this.dtpThang_Click);
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(15, 16);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(122, 23);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "Tháng / Năm";
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.Controls.Add(this.chkAll);
            this.groupPanel2.Controls.Add(this.cbTimKiem);
            this.groupPanel2.Controls.Add(this.btnThuchien);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel2.Location = new System.Drawing.Point(0, 60);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(589, 54);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Vertical;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.Style.TextColor = System.Drawing.Color.Black;
            this.groupPanel2.Style.TextPaddingLeft = 3;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseDown.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.TabIndex = 2;
            // 
            // chkAll
            // 
            // 
            // 
            // 
            this.chkAll.BackgroundStyle.Class = "";
            this.chkAll.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            this.chkAll.CheckSignColor = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.chkAll.CheckSignSize = new System.Drawing.Size(13, 13);
            this.chkAll.DrawFocusRectangle = false;
            this.chkAll.Location = new System.Drawing.Point(15, 15);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(106, 20);
            this.chkAll.TabIndex = 1;
            this.chkAll.Text = "Hiển thị tất cả";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // cbTimKiem
            // 
            this.cbTimKiem.DisplayMember = "Text";
            this.cbTimKiem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbTimKiem.FormattingEnabled = true;
            this.cbTimKiem.ItemHeight = 15;
            this.cbTimKiem.Location = new System.Drawing.Point(140, 15);
            this.cbTimKiem.Name = "cbTimKiem";
            this.cbTimKiem.Size = new System.Drawing.Size(159, 21);
            this.cbTimKiem.TabIndex = 2;
            this.cbTimKiem.SelectedIndexChanged += new System.EventHandler(this.cbTimKiem_SelectedIndexChanged);
            // 
            // btnThuchien
            // 
            this.btnThuchien.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnThuchien.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnThuchien.Location = new System.Drawing.Point(464, 15);
            this.btnThuchien.Name = "btnThuchien";
            this.btnThuchien.Size = new System.Drawing.Size(106, 23);
            this.btnThuchien.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnThuchien.TabIndex = 3;
            this.btnThuchien.Text = "Thực hiện";
            this.btnThuchien.Click += new System.EventHandler(this.btnThuchien_Click);
            // 
            // frmbanlamviec
            // 
            this.ClientSize = new System.Drawing.Size(589, 477);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmbanlamviec";
            this.Text = "TỔNG HỢP BÁO CÁO TẤT CẢ CÁC CÔNG TRÌNH";
            this.Load += new System.EventHandler(this.frmcongtruinh_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

       

       

        #endregion

    }
}
