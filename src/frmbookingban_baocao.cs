/*
 * A Windows Forms report screen that lists rows from chitietbookingban with iTrangThai = 1 whose
 * dNgayDat falls inside the tungay–denngay range, then offers an Excel export of whatever the grid
 * shows. On load the dates are set to today and cboNhomXe is filled from thongtinxe. The Xem
 * button combines one source box (ckbdentp or ckbxecs) with one filter box (ckbquangday,
 * ckbqs_artp or ckbqs_theonguoitao) to choose one of six query builders. Each builder binds its
 * result to dgvdanhsach, and btnghino2 then writes that grid to a file. The employee code used by
 * the person filter arrives through a callback from a search form opened by double-clicking
 * txtmanv_baolanh.
 */
using System;
using App;
using Library;
using PellaLio;
using System.Data;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using CrystalDecisions.Shared;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace PellaLio.Admin
{
    public class frmbookingban_baocao : OfficeForm
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvdanhsach;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboNhomXe;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbxecs;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbdentp;
        private DevComponents.DotNetBar.ButtonX btnxem;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX46;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput denngay;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput tungay;
        private DevComponents.DotNetBar.ButtonX btnghino2;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbqs_theonguoitao;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbqs_artp;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbquangday;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv_baolanh;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        /// <summary>
        /// Shared connection object passed to every query, to the Excel writer and to the error
        /// log.
        /// </summary>
        private clsKetNoi kn = new clsKetNoi();
        private IContainer components = null;

        public frmbookingban_baocao()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Both range ends start at today, so a first Xem shows only today's rows.
        /// </summary>
        private void frmbookingban_baocao_Load(object sender, EventArgs e)
        {
            this.tungay.Value = DateTime.Now;
            this.denngay.Value = DateTime.Now;
            this.frmbookingban_baocao_Load();
        }

        /// <summary>
        /// Binds the group list so the combo shows TenNhom and its SelectedValue yields NhomXe,
        /// which the theonhomxe loaders read.
        /// </summary>
        private void frmbookingban_baocao_Load()
        {
            try
            {
                string query = "Select NhomXe,TenNhom from thongtinxe where status = 1";
                DataTable dataTable = clsMain.ReturnDataTable(this.kn, query);
                this.cboNhomXe.DataSource = dataTable;
                this.cboNhomXe.DisplayMember = "TenNhom";
                this.cboNhomXe.ValueMember = "NhomXe";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi");
            }
        }

        /// <summary>
        /// Unfiltered report for the date range. date(dNgayDat) drops the time, so with tungay
        /// 01/03 and denngay 05/03 a row stamped 05/03 17:30 is still included. If tungay is later
        /// than denngay, no row matches.
        /// </summary>
        private void LoadData_nguoi_sxuat()
        {
            try
            {
                string query = "select iBookingID,dNgayDat,sMaGhe,sSoVe,fThanhTien,sstatus_ve,sLenhDieuVan, "
                              + "sDienGiai,sphuthu,tennv from chitietbookingban where iTrangThai = 1 and date(dNgayDat) "
                              + ">= '" + clsMain.ConvertDateToStringDatabase(this.tungay.Value) + "' and "
                              + "date(dNgayDat) <= '" + clsMain.ConvertDateToStringDatabase(this.denngay.Value) + "'";
                DataTable dataTable = clsMain.ReturnDataTable(this.kn, query);
                // An empty result clears the grid rather than binding an empty table, so btnghino2
                // then sees no rows and exports nothing.
                if(!dataTable.Rows.Count.Equals(0))
                    this.dgvdanhsach.DataSource = dataTable;
                else
                    this.dgvdanhsach.DataSource = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi");
            }
        }

        /// <summary>
        /// Same range query, narrowed to rows whose chucvu_nhansu contains the quoted text through
        /// a LIKE pattern.
        /// </summary>
        private void LoadData_banthep_nguoi_sxuat()
        {
            try
            {
                string query = "select iBookingID,dNgayDat,sMaGhe,sSoVe,fThanhTien,sstatus_ve,sLenhDieuVan,"
                               + "sDienGiai,sphuthu,tennv from chitietbookingban where chucvu_nhansu like N'%Sale thêp%' and "
                               + "iTrangThai = 1 and date(dNgayDat) >= '" + clsMain.ConvertDateToStringDatabase(this.tungay.Value) 
                               + "' and date(dNgayDat) <= '" + clsMain.ConvertDateToStringDatabase(this.denngay.Value) + "'";
                DataTable dataTable = clsMain.ReturnDataTable(this.kn, query);
                if(!dataTable.Rows.Count.Equals(0))
                    this.dgvdanhsach.DataSource = dataTable;
                else
                    this.dgvdanhsach.DataSource = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi");
            }
        }

        /// <summary>
        /// Filters sManv by the combo's SelectedValue. If no item is selected, SelectedValue is
        /// null and ToString throws, which the catch below reports in a message box.
        /// </summary>
        private void LoadData_nguoi_sxuat_theonhomxe()
        {
            try
            {
                // Doubling single quotes keeps a value containing an apostrophe inside the SQL
                // string literal instead of ending it early.
                string query = "select iBookingID,dNgayDat,sMaGhe,sSoVe,fThanhTien,sstatus_ve,sLenhDieuVan,"
                               + "sDienGiai,sphuthu,tennv from chitietbookingban where sManv = '" + this.cboNhomXe.SelectedValue.ToString().Replace("'", "''")
                               + "' and iTrangThai = 1 and date(dNgayDat) >= '" + clsMain.ConvertDateToStringDatabase(this.tungay.Value) 
                               + "' and date (dNgayDat) <= '" + clsMain.ConvertDateToStringDatabase(this.denngay.Value) + "'";
                DataTable dataTable = clsMain.ReturnDataTable(this.kn, query);
                if(!dataTable.Rows.Count.Equals(0))
                    this.dgvdanhsach.DataSource = dataTable;
                else
                    this.dgvdanhsach.DataSource = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi");
            }
        }

        /// <summary>
        /// Combines the combo value match with the chucvu_nhansu pattern and the date range.
        /// </summary>
        private void LoadData_banthep_nguoi_sxuat_theonhomxe()
        {
            try
            {
                string query = "select iBookingID,dNgayDat,sMaGhe,sSoVe,fThanhTien,sstatus_ve,sLenhDieuVan,"
                               + "sDienGiai,sphuthu,tennv from chitietbookingban where sManv = '" 
                               + this.cboNhomXe.SelectedValue.ToString().Replace("'", "''") + "' and chucvu_nhansu like N'%Sale thêp%' and "
                               + "iTrangThai = 1 and date(dNgayDat) >= '" 
                               + clsMain.ConvertDateToStringDatabase(this.tungay.Value) + "' and date(dNgayDat) <= '"
                               + clsMain.ConvertDateToStringDatabase(this.denngay.Value) + "'";
                DataTable dataTable = clsMain.ReturnDataTable(this.kn, query);
                if(!dataTable.Rows.Count.Equals(0))
                    this.dgvdanhsach.DataSource = dataTable;
                else
                    this.dgvdanhsach.DataSource = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi");
            }
        }

        /// <summary>
        /// Filters sManv by the code placed in txtmanv_baolanh, normally by GetValue_ghinokh. An
        /// empty box matches only rows whose sManv is an empty string.
        /// </summary>
        private void LoadData_nguoi_sxuat_theonguoitao()
        {
            try
            {
                string query = "select iBookingID,dNgayDat,sMaGhe,sSoVe,fThanhTien,sstatus_ve,sLenhDieuVan,"
                               + "sDienGiai,sphuthu,tennv from chitietbookingban where sManv = '" + this.txtmanv_baolanh.Text.Replace("'", "''")
                               + "' and iTrangThai = 1 and date(dNgayDat) >= '" + clsMain.ConvertDateToStringDatabase(this.tungay.Value) 
                               + "' and date (dNgayDat) <= '" + clsMain.ConvertDateToStringDatabase(this.denngay.Value) + "'";
                DataTable dataTable = clsMain.ReturnDataTable(this.kn, query);
                if(!dataTable.Rows.Count.Equals(0))
                    this.dgvdanhsach.DataSource = dataTable;
                else
                    this.dgvdanhsach.DataSource = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi");
            }
        }

        /// <summary>
        /// Same as the previous loader plus the chucvu_nhansu pattern.
        /// </summary>
        private void LoadData_banthep_nguoi_sxuat_theonguoitao()
        {
            try
            {
                string query = "select iBookingID,dNgayDat,sMaGhe,sSoVe,fThanhTien,sstatus_ve,sLenhDieuVan,"
                               + "sDienGiai,sphuthu,tennv from chitietbookingban where sManv = '" 
                               + this.txtmanv_baolanh.Text.Replace("'", "''") + "' and chucvu_nhansu like N'%Sale thêp%' and "
                               + "iTrangThai = 1 and date(dNgayDat) >= '" 
                               + clsMain.ConvertDateToStringDatabase(this.tungay.Value) + "' and date(dNgayDat) <= '"
                               + clsMain.ConvertDateToStringDatabase(this.denngay.Value) + "'";
                DataTable dataTable = clsMain.ReturnDataTable(this.kn, query);
                if(!dataTable.Rows.Count.Equals(0))
                    this.dgvdanhsach.DataSource = dataTable;
                else
                    this.dgvdanhsach.DataSource = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi");
            }
        }

        /// <summary>
        /// Keeps ckbdentp and ckbxecs mutually exclusive and clears the stale grid.
        /// InitializeComponent also wires this handler to the three filter boxes, so checking any
        /// of them while ckbdentp is checked also clears the grid.
        /// </summary>
        private void ckbdentp_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking does nothing, which also stops the recursion when the other handler
            // clears this box.
            if(!this.ckbdentp.Checked)
                return;
            this.ckbxecs.Checked = false;
            this.dgvdanhsach.DataSource = null;
        }

        private void ckbxecs_CheckedChanged(object sender, EventArgs e)
        {
            if(!this.ckbxecs.Checked)
                return;
            this.ckbdentp.Checked = false;
            this.dgvdanhsach.DataSource = null;
        }

        /// <summary>
        /// Six independent checks, one for each source and filter pairing. If neither source box is
        /// checked, nothing runs and the grid keeps its old content. If several pairs match, each
        /// loader runs in turn and the last one's result is what stays bound.
        /// </summary>
        private void btnxem_Click(object sender, EventArgs e)
        {
            if(this.ckbdentp.Checked && this.ckbquangday.Checked)
                this.LoadData_nguoi_sxuat();
            if(this.ckbxecs.Checked && this.ckbquangday.Checked)
                this.LoadData_banthep_nguoi_sxuat();
            if(this.ckbdentp.Checked && this.ckbqs_artp.Checked)
                this.LoadData_nguoi_sxuat_theonhomxe();
            if(this.ckbxecs.Checked && this.ckbqs_artp.Checked)
                this.LoadData_banthep_nguoi_sxuat_theonhomxe();
            if(this.ckbdentp.Checked && this.ckbqs_theonguoitao.Checked)
                this.LoadData_nguoi_sxuat_theonguoitao();
            // Early-return form of the sixth pairing; it is reached only after the five checks
            // above.
            if(!this.ckbxecs.Checked || !this.ckbqs_theonguoitao.Checked)
                return;
            this.LoadData_banthep_nguoi_sxuat_theonguoitao();
        }

        /// <summary>
        /// AllowUserToAddRows is false, so RowCount counts only data rows and an empty or cleared
        /// grid ends the export here.
        /// </summary>
        private void btnghino2_Click(object sender, EventArgs e)
        {
            if(this.dgvdanhsach.RowCount <= 0)
                return;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel files (*.xls)|*.xls";
            // DateTime.Now.Ticks gives a numeric default name that differs on each click.
            saveFileDialog.FileName = DateTime.Now.Ticks.ToString();
            if(saveFileDialog.ShowDialog() == DialogResult.OK)
                clsProcedure.WriterExcel(this.kn, this.dgvdanhsach, saveFileDialog.FileName);
        }

        /// <summary>
        /// Callback handed to the employee search form. It fills the code and name boxes; the third
        /// argument is not used.
        /// </summary>
        public void GetValue_ghinokh(string manv, string tennv, string extra)
        {
            this.txtmanv_baolanh.Text = manv;
            this.txthotennv.Text = tennv;
        }

        /// <summary>
        /// The search form is reached through GetInstance and shown without blocking. The selection
        /// comes back later through GetData, which calls GetValue_ghinokh. Failures are shown to
        /// the user and also written to the log through kn.
        /// </summary>
        private void txtmanv_baolanh_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                frmtimnhanvien_baolanh instance = frmtimnhanvien_baolanh.GetInstance();
                instance.GetData = new frmtimnhanvien_baolanh.GetString(this.GetValue_ghinokh);
                instance.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi");
                clsMain.WriteLog(this.kn, ex.Message);
            }
        }

        /// <summary>
        /// Disposes the designer container before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a top panel holds the criteria and buttons, and a filling panel holds
        /// the read-only grid. The three filter boxes use the radio-button style, and both date
        /// inputs display dd/MM/yyyy.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnxem = new DevComponents.DotNetBar.ButtonX();
            this.ckbxecs = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbdentp = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cboNhomXe = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgvdanhsach = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.denngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.tungay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnghino2 = new DevComponents.DotNetBar.ButtonX();
            this.ckbquangday = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbqs_artp = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbqs_theonguoitao = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtmanv_baolanh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((ISupportInitialize)this.dgvdanhsach).BeginInit();
            ((ISupportInitialize)this.denngay).BeginInit();
            ((ISupportInitialize)this.tungay).BeginInit();
            this.SuspendLayout();
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtmanv_baolanh);
            this.groupPanel1.Controls.Add(this.txthotennv);
            this.groupPanel1.Controls.Add(this.btnghino2);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.labelX46);
            this.groupPanel1.Controls.Add(this.denngay);
            this.groupPanel1.Controls.Add(this.tungay);
            this.groupPanel1.Controls.Add(this.btnxem);
            this.groupPanel1.Controls.Add(this.ckbxecs);
            this.groupPanel1.Controls.Add(this.ckbqs_theonguoitao);
            this.groupPanel1.Controls.Add(this.ckbqs_artp);
            this.groupPanel1.Controls.Add(this.ckbquangday);
            this.groupPanel1.Controls.Add(this.ckbdentp);
            this.groupPanel1.Controls.Add(this.cboNhomXe);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(4, 4);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(722, 124);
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
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 3;
            this.btnxem.AccessibleRole = AccessibleRole.PushButton;
            this.btnxem.ColorTable = eButtonColor.Office2007WithBackground;
            this.btnxem.Location = new System.Drawing.Point(436, 65);
            this.btnxem.Name = "btnxem";
            this.btnxem.Size = new System.Drawing.Size(62, 20);
            this.btnxem.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnxem.TabIndex = 20;
            this.btnxem.Text = "Xem";
            this.btnxem.Click += new EventHandler(this.btnxem_Click);
            this.ckbxecs.BackColor = System.Drawing.Color.Transparent;
            this.ckbxecs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbxecs.Location = new System.Drawing.Point(148, 7);
            this.ckbxecs.Name = "ckbxecs";
            this.ckbxecs.Size = new System.Drawing.Size(130, 23);
            this.ckbxecs.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ckbxecs.TabIndex = 16;
            this.ckbxecs.Text = "Bán xe Cổ Sơn";
            this.ckbxecs.CheckedChanged += new EventHandler(this.ckbxecs_CheckedChanged);
            this.ckbdentp.BackColor = System.Drawing.Color.Transparent;
            this.ckbdentp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbdentp.Location = new System.Drawing.Point(294, 7);
            this.ckbdentp.Name = "ckbdentp";
            this.ckbdentp.Size = new System.Drawing.Size(130, 23);
            this.ckbdentp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ckbdentp.TabIndex = 19;
            this.ckbdentp.Text = "Bán đến tay người payment";
            this.ckbdentp.CheckedChanged += new EventHandler(this.ckbdentp_CheckedChanged);
            this.cboNhomXe.DisplayMember = "Text";
            this.cboNhomXe.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboNhomXe.FormattingEnabled = true;
            this.cboNhomXe.ItemHeight = 15;
            this.cboNhomXe.Location = new System.Drawing.Point(94, 65);
            this.cboNhomXe.Name = "cboNhomXe";
            this.cboNhomXe.Size = new System.Drawing.Size(154, 21);
            this.cboNhomXe.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.cboNhomXe.TabIndex = 2;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.dgvdanhsach);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = DockStyle.Fill;
            this.groupPanel2.Location = new System.Drawing.Point(4, 130);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(722, 258);
            this.groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 4;
            this.dgvdanhsach.AllowUserToAddRows = false;
            this.dgvdanhsach.AllowUserToDeleteRows = false;
            this.dgvdanhsach.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvdanhsach.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = ClsCauHinhChung.Font_Default;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvdanhsach.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvdanhsach.Dock = DockStyle.Bottom;
            this.dgvdanhsach.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvdanhsach.Location = new System.Drawing.Point(0, 104);
            this.dgvdanhsach.Name = "dgvdanhsach";
            this.dgvdanhsach.ReadOnly = true;
            this.dgvdanhsach.Size = new System.Drawing.Size(716, 150);
            this.dgvdanhsach.TabIndex = 0;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = ClsCauHinhChung.Font_Default;
            this.labelX1.Location = new System.Drawing.Point(39, 65);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(49, 21);
            this.labelX1.TabIndex = 7;
            this.labelX1.Text = "Nhóm xe:";
            this.labelX46.BackColor = System.Drawing.Color.Transparent;
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.Font = ClsCauHinhChung.Font_Default;
            this.labelX46.Location = new System.Drawing.Point(18, 93);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(70, 20);
            this.labelX46.TabIndex = 6;
            this.labelX46.Text = "Người tạo:";
            this.denngay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.denngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.denngay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.denngay.ButtonDropDown.Visible = true;
            this.denngay.CustomFormat = "dd/MM/yyyy";
            this.denngay.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            this.denngay.IsPopupCalendarOpen = false;
            this.denngay.Location = new System.Drawing.Point(294, 37);
            this.denngay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.denngay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.denngay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.denngay.MonthCalendar.ClearButtonVisible = true;
            this.denngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.denngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.denngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.denngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.denngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.denngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.denngay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.denngay.MonthCalendar.DisplayMonth = new System.DateTime(2010, 4, 19, 0, 0, 0, 0);
            this.denngay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.denngay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.denngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.denngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.denngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.denngay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.denngay.MonthCalendar.TodayButtonVisible = true;
            this.denngay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.denngay.Name = "denngay";
            this.denngay.Size = new System.Drawing.Size(136, 21);
            this.denngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.denngay.TabIndex = 5;
            this.tungay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.tungay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tungay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.tungay.ButtonDropDown.Visible = true;
            this.tungay.CustomFormat = "dd/MM/yyyy";
            this.tungay.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            this.tungay.IsPopupCalendarOpen = false;
            this.tungay.Location = new System.Drawing.Point(148, 37);
            this.tungay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.tungay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tungay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.tungay.MonthCalendar.ClearButtonVisible = true;
            this.tungay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.tungay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.tungay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.tungay.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.tungay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.tungay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.tungay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tungay.MonthCalendar.DisplayMonth = new System.DateTime(2010, 4, 19, 0, 0, 0, 0);
            this.tungay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.tungay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.tungay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.tungay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.tungay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.tungay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tungay.MonthCalendar.TodayButtonVisible = true;
            this.tungay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.tungay.Name = "tungay";
            this.tungay.Size = new System.Drawing.Size(105, 21);
            this.tungay.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.tungay.TabIndex = 3;
            this.btnghino2.AccessibleRole = AccessibleRole.PushButton;
            this.btnghino2.ColorTable = eButtonColor.Office2007WithBackground;
            this.btnghino2.Location = new System.Drawing.Point(436, 94);
            this.btnghino2.Name = "btnghino2";
            this.btnghino2.Size = new System.Drawing.Size(62, 20);
            this.btnghino2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnghino2.TabIndex = 21;
            this.btnghino2.Text = "Excel";
            this.btnghino2.Click += new EventHandler(this.btnghino2_Click);
            this.ckbquangday.BackColor = System.Drawing.Color.Transparent;
            this.ckbquangday.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbquangday.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ckbquangday.Location = new System.Drawing.Point(579, 7);
            this.ckbquangday.Name = "ckbquangday";
            this.ckbquangday.Size = new System.Drawing.Size(130, 23);
            this.ckbquangday.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ckbquangday.TabIndex = 14;
            this.ckbquangday.Text = "Đã lấy vé";
            this.ckbquangday.CheckedChanged += new EventHandler(this.ckbdentp_CheckedChanged);
            this.ckbqs_artp.BackColor = System.Drawing.Color.Transparent;
            this.ckbqs_artp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbqs_artp.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ckbqs_artp.Location = new System.Drawing.Point(579, 36);
            this.ckbqs_artp.Name = "ckbqs_artp";
            this.ckbqs_artp.Size = new System.Drawing.Size(130, 23);
            this.ckbqs_artp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ckbqs_artp.TabIndex = 12;
            this.ckbqs_artp.Text = "Lọc theo Sale Artp";
            this.ckbqs_artp.CheckedChanged += new EventHandler(this.ckbdentp_CheckedChanged);
            this.ckbqs_theonguoitao.BackColor = System.Drawing.Color.Transparent;
            this.ckbqs_theonguoitao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbqs_theonguoitao.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ckbqs_theonguoitao.Location = new System.Drawing.Point(579, 65);
            this.ckbqs_theonguoitao.Name = "ckbqs_theonguoitao";
            this.ckbqs_theonguoitao.Size = new System.Drawing.Size(130, 23);
            this.ckbqs_theonguoitao.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.ckbqs_theonguoitao.TabIndex = 13;
            this.ckbqs_theonguoitao.Text = "Lọc theo người tạo";
            this.ckbqs_theonguoitao.CheckedChanged += new EventHandler(this.ckbdentp_CheckedChanged);
            this.txtmanv_baolanh.Border.Class = "TextBoxBorder";
            this.txtmanv_baolanh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanv_baolanh.Location = new System.Drawing.Point(94, 93);
            this.txtmanv_baolanh.Name = "txtmanv_baolanh";
            this.txtmanv_baolanh.PreventEnterBeep = true;
            this.txtmanv_baolanh.Size = new System.Drawing.Size(100, 21);
            this.txtmanv_baolanh.TabIndex = 231;
            this.txtmanv_baolanh.WatermarkText = "Chọn";
            this.txtmanv_baolanh.DoubleClick += new EventHandler(this.txtmanv_baolanh_DoubleClick);
            this.txthotennv.Border.Class = "TextBoxBorder";
            this.txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthotennv.Location = new System.Drawing.Point(200, 93);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.PreventEnterBeep = true;
            this.txthotennv.Size = new System.Drawing.Size(194, 21);
            this.txthotennv.TabIndex = 232;
            this.ClientSize = new System.Drawing.Size(730, 392);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = nameof(frmbookingban_baocao);
            this.Text = "Báo cáo lấy vé";
            this.Load += new EventHandler(this.frmbookingban_baocao_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            ((ISupportInitialize)this.dgvdanhsach).EndInit();
            ((ISupportInitialize)this.denngay).EndInit();
            ((ISupportInitialize)this.tungay).EndInit();
            this.ResumeLayout(false);
        }
    }
}
