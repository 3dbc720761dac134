/*
 * Shows a dialog that lists the POS_MaHanhDong codes for an employee, lets the user tick rows, and
 * sends each ticked code to one of two stored procedures. On load, a check-box column is added to
 * the grid, the employee combo is filled from POS_GioiHanVoucher, and the grid is filled for the
 * current selection. Picking another employee reloads the grid. Each action button first calls
 * Kiemtraloi, which checks each ticked code against POS_PhanQuyenKhuMuaHang, and runs nothing if
 * any code has no match there. Every query and command goes through the single p_kn object, and
 * the tick of each row is read from the column named by MyConfig.strCheckBoxColumnCon.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;
using PellaLio.Design;

namespace PellaLio.Admin
{
    public class frmgioihanvoucher_them : DevComponents.DotNetBar.OfficeForm
    {
        public frmgioihanvoucher_them()
        {
            InitializeComponent();
        }

        //---KHAI BÁO BIẾN -----
        private ConnectionSettings p_kn = new ConnectionSettings();
        /// <summary>
        /// Scratch flag that Kiemtraloi and both button handlers overwrite with the current row's
        /// tick. No code reads it back after the row it was set for.
        /// </summary>
        private bool blnTrangThai=false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlChonTatCa;
        private DevComponents.DotNetBar.Controls.CheckBoxX ctlchoctatca;
        private DevComponents.DotNetBar.LabelX lblTieuDe;
        private System.Windows.Forms.GroupBox grpDanhSach;
        private System.Windows.Forms.Panel pnlLuoi;
        private DevComponents.DotNetBar.Controls.DataGridViewX ctlgridManHinhDangDung;
        private DevComponents.DotNetBar.LabelX lblhanh;
        private DevComponents.DotNetBar.Controls.GroupPanel grpTieuDe;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_NhanVien;
        private DevComponents.DotNetBar.ButtonX ctlplThucHienKPI;
        private DevComponents.DotNetBar.ButtonX ctlplThucHienLstSuBH;
        private System.Windows.Forms.GroupBox grpDieuKien;
        private DevComponents.DotNetBar.LabelX lblNhanVien;
        private DevComponents.DotNetBar.Controls.GroupPanel grpNoiDung;
        private System.Windows.Forms.Timer tmrCapNhat;

        /// <summary>
        /// The check-box column is added before the combo and grid loads, so the rows bound
        /// afterwards already have the cell that the select-all box, Kiemtraloi and the buttons
        /// look up.
        /// </summary>
        private void frmgioihanvoucher_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.DataGridViewCheckBoxColumn chk_chon = ctlplThaotac.fnCheckBoxColum();
            int iIndex = ctlgridManHinhDangDung.Columns.Add(chk_chon);
            clsThuocTinhGridView.BoThuocTinh_CheckBoxColumn_Conson(chk_chon, CauHinhSerVer_version2.MyConfig.strCheckBoxColumnHeader);
            // The name must be set because every later lookup of the tick cell goes by
            // MyConfig.strCheckBoxColumnCon, not by column index.
            chk_chon.Name = CauHinhSerVer_version2.MyConfig.strCheckBoxColumnCon;
            Load_Cmb();
            Load_grv();
        }
        private void Load_Cmb()
        {
            try
            {
                // Distinct keeps each employee to one entry even when they own several rows in the
                // table.
                string strSQL = "Select Distinct pos_NhanVien From POS_GioiHanVoucher";
                DataTable dtbData = p_kn.LayDuLieu(strSQL);
                clsCombo.BoSungDuLieu_DataSource(cmb_NhanVien, dtbData);
                cmb_NhanVien.DisplayMember = "pos_NhanVien";
                cmb_NhanVien.ValueMember = "pos_NhanVien";
                // Starts with no employee chosen, so Load_grv sends an empty key until the user
                // picks one.
                cmb_NhanVien.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                DialogResult dlr = CauHinhSerVer_version2.clsThongBao.ThongBaoLoi(ex.Message, CauHinhSerVer_version2.MyConfig.strThongBaoLoi);
            }
        }

        private void Load_grv()
        {
            try
            {
                // A null combo value becomes an empty string, and each single quote is doubled so
                // the value stays inside the SQL literal; for example a'b is sent as 'a''b'.
                string strSQL = "GD_POS_GioiHanVoucher_LayTheoKey '" + ((string)clsCombo.LayGiaTriComboBox(cmb_NhanVien) ?? "").Replace("'", "''") + "'";
                DataTable dtbData = p_kn.LayDuLieu(strSQL);
                // Column widths are set only when rows came back; with no rows, the helper gets
                // null instead of the table.
                if (dtbData.Rows.Count > 0)
                {
                    clsHienThiGirdView.TienXuLyThongTinTrenLuoi(ctlgridManHinhDangDung, dtbData);
                    ctlgridManHinhDangDung.Columns[CauHinhSerVer_version2.MyConfig.strCheckBoxColumnCon].Width = 50;
                    // Columns 1 and 2 are sized by position, so this depends on the column order
                    // the helper produces from the result.
                    ctlgridManHinhDangDung.Columns[1].Width = 150;
                    ctlgridManHinhDangDung.Columns[2].Width = 150;
                }
                else
                {
                    clsHienThiGirdView.TienXuLyThongTinTrenLuoi(ctlgridManHinhDangDung, null);
                }

            }
            catch (Exception ex)
            {
                DialogResult rdl = clsThongBao.ThongBaoLoi(ex.Message, "Bảng gird");
            }
        }

        /// <summary>
        /// Writes the same tick to every row. The grid disallows the new-row placeholder, so
        /// Rows.Count is exactly the number of data rows.
        /// </summary>
        private void ctlchoctatca_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < ctlgridManHinhDangDung.Rows.Count; i++)
            {
                ctlgridManHinhDangDung.Rows[i].Cells[CauHinhSerVer_version2.MyConfig.strCheckBoxColumnCon].Value = ctlchoctatca.Checked;
            }
        }

        private void cmb_NhanVien_SelectedIndexChanged(object sender, EventArgs e)
        {
            Load_grv();
            // Select-all is enabled only when the reload produced rows.
            ctlchoctatca.Enabled = (ctlgridManHinhDangDung.Rows.Count>0);
        }

        /// <summary>
        /// Returns one warning line for each ticked row whose code matches none of the listed
        /// columns in POS_PhanQuyenKhuMuaHang. It returns an empty string when every ticked code
        /// matches or nothing is ticked. For example, two ticked rows with no match give two
        /// identical lines. Rows whose tick cell is null are skipped, and each ticked row costs one
        /// query.
        /// </summary>
        private string Kiemtraloi()
        {
            string strModuleLoi = "";
            string strKiemTra;
            for (int i = 0; i < ctlgridManHinhDangDung.Rows.Count; i++)
            {
                System.Windows.Forms.DataGridViewRow dtgOjRow = ctlgridManHinhDangDung.Rows[i];
                // A null result from Chuyen.Str is turned into an empty string further down,
                // before quoting.
                strKiemTra = CauHinhSerVer_version2.Chuyen.Str(dtgOjRow.Cells["POS_MaHanhDong"].Value);
                if (dtgOjRow.Cells[CauHinhSerVer_version2.MyConfig.strCheckBoxColumnCon].Value != null)
                {
                    blnTrangThai = (bool)dtgOjRow.Cells[CauHinhSerVer_version2.MyConfig.strCheckBoxColumnCon].Value;
                    if (blnTrangThai == true)
                    {
                        string strMa = (strKiemTra ?? "").Replace("'", "''");
                        string strSQL = "Select * from POS_PhanQuyenKhuMuaHang where PhaiQuayTreo_NV1 ='"+ strMa +"' or" +
                                        " PhaiQuayTreo_NV2 ='" + strMa +
                                        "' or PhaiQuayTreo_NV3 ='" + strMa +
                                        "' or PhaiQuayTreo_NV3 ='" + strMa +
                                        "' or PhaiQuayTreo_NV4 ='" + strMa +
                                        "' or PhaiQuayTreo_KM ='" + strMa +
                                        "' or PhaiQuayTreo_HuyHoaDon ='" + strMa +
                                        "' or PhaiQuayTreo_BangKPI ='" + strMa +
                                        "' or PhaiQuayTreo_LichSuBH ='" + strMa + "'";
                        DataTable dtbData = p_kn.LayDuLieu(strSQL);
                        if (dtbData.Rows.Count <= 0)
                            strModuleLoi += "- Mã nhân viên hoặc quyền set giới hạn không có thực trên màn hình Mã Giới Hạn, yêu cầu kiểm tra lại. \n";
                    }
                }
            }
            if (strModuleLoi.Length > 0)
            {
                return strModuleLoi;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Runs the KPI procedure once per ticked row, in grid order, only when Kiemtraloi returned
        /// nothing. A failing row shows its error and the loop moves on, so rows already run stay
        /// done. The form stays open afterwards.
        /// </summary>
        private void ctlplThucHienKPI_Click(object sender, EventArgs e)
        {
            string strModuleLoi = Kiemtraloi();

            // Any non-empty result blocks the whole run; both conditions test the same thing.
            if (strModuleLoi != "" || strModuleLoi.Length > 0)
            {
                DialogResult drl = CMControl.Thongbao.ThongBaoCanhBao("" + strModuleLoi, "Thông báo");
            }
            else
            {
                for (int i = 0; i < ctlgridManHinhDangDung.Rows.Count; i++)
                {
                    //---kiem tra check box Chọn
                    System.Windows.Forms.DataGridViewRow dtgOjRow = ctlgridManHinhDangDung.Rows[i];
                    // strModuleLoi is reused here to hold the row's code, not error text.
                    strModuleLoi = (string)dtgOjRow.Cells["POS_MaHanhDong"].Value.ToString();
                    if (dtgOjRow.Cells[CauHinhSerVer_version2.MyConfig.strCheckBoxColumnCon].Value != null)
                    {
                        blnTrangThai = (bool)dtgOjRow.Cells[CauHinhSerVer_version2.MyConfig.strCheckBoxColumnCon].Value;
                        if (blnTrangThai == true)
                        {
                            try
                            {
                                string sql = "GD_POS_GioiHanVoucher_PhanRaTungGToanKPI '" + strModuleLoi.Replace("'", "''") + "'";
                                p_kn.ThucThiLenh(sql);
                            }
                            catch (Exception ex)
                            {
                                DialogResult rdl = CauHinhSerVer_version2.clsThongBao.ThongBaoLoi(CauHinhSerVer_version2.clsSuLy.chuoiBaoLoi(ex), "Thông báo");
                            }
                        }
                    }

                    // Set on every pass, including rows that were not ticked or whose command
                    // failed.
                    lblhanh.Text = MyConfig.strdadongbo;
                }
            }
        }

        /// <summary>
        /// Same flow as the KPI button, but it calls GD_POS_GioiHanVoucher_PhanRaTungGToanSuBaoHanh
        /// and closes the form when the loop ends. If validation fails, the form stays open.
        /// </summary>
        private void ctlplThucHienLstSuBH_Click(object sender, EventArgs e)
        {
            string strModuleLoi = Kiemtraloi();
            if (strModuleLoi != "" || strModuleLoi.Length > 0)
            {
                DialogResult drl = CMControl.Thongbao.ThongBaoCanhBao("" + strModuleLoi, "Thông báo");
            }
            else
            {
                for (int i = 0; i < ctlgridManHinhDangDung.Rows.Count; i++)
                {
                    //---kiem tra check box Chọn
                    System.Windows.Forms.DataGridViewRow dtgOjRow = ctlgridManHinhDangDung.Rows[i];
                    strModuleLoi = (string)dtgOjRow.Cells["POS_MaHanhDong"].Value.ToString();
                    if (dtgOjRow.Cells[CauHinhSerVer_version2.MyConfig.strCheckBoxColumnCon].Value != null)
                    {
                        blnTrangThai = (bool)dtgOjRow.Cells[CauHinhSerVer_version2.MyConfig.strCheckBoxColumnCon].Value;
                        if (blnTrangThai == true)
                        {
                            try
                            {
                                string sql = "GD_POS_GioiHanVoucher_PhanRaTungGToanSuBaoHanh '" + strModuleLoi.Replace("'", "''") + "'";
                                p_kn.ThucThiLenh(sql);
                            }
                            catch (Exception ex)
                            {
                                DialogResult rdl = CauHinhSerVer_version2.clsThongBao.ThongBaoLoi(CauHinhSerVer_version2.clsSuLy.chuoiBaoLoi(ex), "Thông báo");
                            }
                        }
                    }
                    lblhanh.Text = MyConfig.strdadongbo;
                }
                // Reached even when some rows raised errors, because each failure is caught inside
                // the loop.
                this.Close();
            }
        }

        /// <summary>
        /// Disposes the designer container, and with it the timer registered on it, before the base
        /// form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed-size, non-maximizable layout: the title panel at the top, the employee
        /// filter and grid in the content panel, and the two buttons placed below at fixed points.
        /// The Load, CheckedChanged, SelectedIndexChanged and Click handlers are wired only here,
        /// so renaming a handler means updating this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle styleTieuDeCot = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle styleMacDinh = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle styleTieuDeDong = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlChonTatCa = new System.Windows.Forms.Panel();
            this.ctlchoctatca = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblTieuDe = new DevComponents.DotNetBar.LabelX();
            this.grpDanhSach = new System.Windows.Forms.GroupBox();
            this.pnlLuoi = new System.Windows.Forms.Panel();
            this.ctlgridManHinhDangDung = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lblhanh = new DevComponents.DotNetBar.LabelX();
            this.grpTieuDe = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmb_NhanVien = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ctlplThucHienKPI = new DevComponents.DotNetBar.ButtonX();
            this.ctlplThucHienLstSuBH = new DevComponents.DotNetBar.ButtonX();
            this.grpDieuKien = new System.Windows.Forms.GroupBox();
            this.lblNhanVien = new DevComponents.DotNetBar.LabelX();
            this.grpNoiDung = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tmrCapNhat = new System.Windows.Forms.Timer(this.components);
            this.pnlChonTatCa.SuspendLayout();
            this.grpDanhSach.SuspendLayout();
            this.pnlLuoi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlgridManHinhDangDung)).BeginInit();
            this.grpTieuDe.SuspendLayout();
            this.grpDieuKien.SuspendLayout();
            this.grpNoiDung.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlChonTatCa
            // 
            this.pnlChonTatCa.Controls.Add(this.ctlchoctatca);
            this.pnlChonTatCa.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChonTatCa.Location = new System.Drawing.Point(3, 16);
            this.pnlChonTatCa.Name = "pnlChonTatCa";
            this.pnlChonTatCa.Size = new System.Drawing.Size(772, 28);
            this.pnlChonTatCa.TabIndex = 0;
            // 
            // ctlchoctatca
            // 
            this.ctlchoctatca.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ctlchoctatca.Location = new System.Drawing.Point(6, 4);
            this.ctlchoctatca.Name = "ctlchoctatca";
            this.ctlchoctatca.Size = new System.Drawing.Size(120, 20);
            this.ctlchoctatca.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ctlchoctatca.TabIndex = 0;
            this.ctlchoctatca.Text = "Chọn tất cả";
            this.ctlchoctatca.CheckedChanged += new System.EventHandler(this.ctlchoctatca_CheckedChanged);
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.BackColor = System.Drawing.Color.Transparent;
            this.lblTieuDe.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTieuDe.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTieuDe.ForeColor = System.Drawing.Color.Navy;
            this.lblTieuDe.Location = new System.Drawing.Point(0, 0);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(778, 28);
            this.lblTieuDe.TabIndex = 0;
            // 
            // grpDanhSach
            // 
            this.grpDanhSach.Controls.Add(this.pnlLuoi);
            this.grpDanhSach.Controls.Add(this.pnlChonTatCa);
            this.grpDanhSach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDanhSach.Location = new System.Drawing.Point(0, 50);
            this.grpDanhSach.Name = "grpDanhSach";
            this.grpDanhSach.Size = new System.Drawing.Size(778, 384);
            this.grpDanhSach.TabIndex = 1;
            this.grpDanhSach.TabStop = false;
            // 
            // pnlLuoi
            // 
            this.pnlLuoi.Controls.Add(this.ctlgridManHinhDangDung);
            this.pnlLuoi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLuoi.Location = new System.Drawing.Point(3, 44);
            this.pnlLuoi.Name = "pnlLuoi";
            this.pnlLuoi.Size = new System.Drawing.Size(772, 337);
            this.pnlLuoi.TabIndex = 1;
            // 
            // ctlgridManHinhDangDung
            // 
            this.ctlgridManHinhDangDung.AllowUserToAddRows = false;
            this.ctlgridManHinhDangDung.AllowUserToDeleteRows = false;
            this.ctlgridManHinhDangDung.AllowUserToResizeColumns = false;
            this.ctlgridManHinhDangDung.AllowUserToResizeRows = false;
            this.ctlgridManHinhDangDung.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            styleTieuDeCot.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            styleTieuDeCot.BackColor = System.Drawing.SystemColors.Control;
            styleTieuDeCot.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleTieuDeCot.ForeColor = System.Drawing.SystemColors.ControlText;
            styleTieuDeCot.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            styleTieuDeCot.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            styleTieuDeCot.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ctlgridManHinhDangDung.ColumnHeadersDefaultCellStyle = styleTieuDeCot;
            this.ctlgridManHinhDangDung.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            styleMacDinh.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            styleMacDinh.BackColor = System.Drawing.SystemColors.Window;
            styleMacDinh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleMacDinh.ForeColor = System.Drawing.SystemColors.ControlText;
            styleMacDinh.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            styleMacDinh.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            styleMacDinh.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ctlgridManHinhDangDung.DefaultCellStyle = styleMacDinh;
            this.ctlgridManHinhDangDung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlgridManHinhDangDung.EnableHeadersVisualStyles = false;
            this.ctlgridManHinhDangDung.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.ctlgridManHinhDangDung.Location = new System.Drawing.Point(0, 0);
            this.ctlgridManHinhDangDung.Name = "ctlgridManHinhDangDung";
            styleTieuDeDong.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            styleTieuDeDong.BackColor = System.Drawing.SystemColors.Control;
            styleTieuDeDong.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleTieuDeDong.ForeColor = System.Drawing.SystemColors.ControlText;
            styleTieuDeDong.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            styleTieuDeDong.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            styleTieuDeDong.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ctlgridManHinhDangDung.RowHeadersDefaultCellStyle = styleTieuDeDong;
            this.ctlgridManHinhDangDung.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ctlgridManHinhDangDung.Size = new System.Drawing.Size(772, 337);
            this.ctlgridManHinhDangDung.TabIndex = 0;
            // 
            // lblhanh
            // 
            this.lblhanh.BackColor = System.Drawing.Color.Transparent;
            this.lblhanh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblhanh.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblhanh.ForeColor = System.Drawing.Color.Red;
            this.lblhanh.Location = new System.Drawing.Point(0, 28);
            this.lblhanh.Name = "lblhanh";
            this.lblhanh.Size = new System.Drawing.Size(778, 26);
            this.lblhanh.TabIndex = 1;
            // 
            // grpTieuDe
            // 
            this.grpTieuDe.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpTieuDe.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpTieuDe.Controls.Add(this.lblTieuDe);
            this.grpTieuDe.Controls.Add(this.lblhanh);
            this.grpTieuDe.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTieuDe.Location = new System.Drawing.Point(0, 0);
            this.grpTieuDe.Name = "grpTieuDe";
            this.grpTieuDe.Size = new System.Drawing.Size(784, 60);
            this.grpTieuDe.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpTieuDe.Style.BackColorGradientAngle = 90;
            this.grpTieuDe.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpTieuDe.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTieuDe.Style.BorderBottomWidth = 1;
            this.grpTieuDe.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpTieuDe.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTieuDe.Style.BorderLeftWidth = 1;
            this.grpTieuDe.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTieuDe.Style.BorderRightWidth = 1;
            this.grpTieuDe.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTieuDe.Style.BorderTopWidth = 1;
            this.grpTieuDe.Style.CornerDiameter = 4;
            this.grpTieuDe.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpTieuDe.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpTieuDe.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpTieuDe.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpTieuDe.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpTieuDe.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpTieuDe.TabIndex = 0;
            // 
            // cmb_NhanVien
            // 
            this.cmb_NhanVien.DisplayMember = "Text";
            this.cmb_NhanVien.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_NhanVien.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_NhanVien.FormattingEnabled = true;
            this.cmb_NhanVien.ItemHeight = 14;
            this.cmb_NhanVien.Location = new System.Drawing.Point(90, 18);
            this.cmb_NhanVien.Name = "cmb_NhanVien";
            this.cmb_NhanVien.Size = new System.Drawing.Size(250, 20);
            this.cmb_NhanVien.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_NhanVien.TabIndex = 1;
            this.cmb_NhanVien.SelectedIndexChanged += new System.EventHandler(this.cmb_NhanVien_SelectedIndexChanged);
            // 
            // ctlplThucHienKPI
            // 
            this.ctlplThucHienKPI.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ctlplThucHienKPI.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ctlplThucHienKPI.Location = new System.Drawing.Point(480, 515);
            this.ctlplThucHienKPI.Name = "ctlplThucHienKPI";
            this.ctlplThucHienKPI.Size = new System.Drawing.Size(140, 30);
            this.ctlplThucHienKPI.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ctlplThucHienKPI.TabIndex = 2;
            this.ctlplThucHienKPI.Text = "Thực hiện KPI";
            this.ctlplThucHienKPI.Click += new System.EventHandler(this.ctlplThucHienKPI_Click);
            // 
            // ctlplThucHienLstSuBH
            // 
            this.ctlplThucHienLstSuBH.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ctlplThucHienLstSuBH.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ctlplThucHienLstSuBH.Location = new System.Drawing.Point(630, 515);
            this.ctlplThucHienLstSuBH.Name = "ctlplThucHienLstSuBH";
            this.ctlplThucHienLstSuBH.Size = new System.Drawing.Size(140, 30);
            this.ctlplThucHienLstSuBH.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ctlplThucHienLstSuBH.TabIndex = 3;
            this.ctlplThucHienLstSuBH.Text = "Thực hiện lịch sử BH";
            this.ctlplThucHienLstSuBH.Click += new System.EventHandler(this.ctlplThucHienLstSuBH_Click);
            // 
            // grpDieuKien
            // 
            this.grpDieuKien.Controls.Add(this.cmb_NhanVien);
            this.grpDieuKien.Controls.Add(this.lblNhanVien);
            this.grpDieuKien.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDieuKien.Location = new System.Drawing.Point(0, 0);
            this.grpDieuKien.Name = "grpDieuKien";
            this.grpDieuKien.Size = new System.Drawing.Size(778, 50);
            this.grpDieuKien.TabIndex = 0;
            this.grpDieuKien.TabStop = false;
            // 
            // lblNhanVien
            // 
            this.lblNhanVien.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNhanVien.Location = new System.Drawing.Point(10, 18);
            this.lblNhanVien.Name = "lblNhanVien";
            this.lblNhanVien.Size = new System.Drawing.Size(75, 20);
            this.lblNhanVien.TabIndex = 0;
            this.lblNhanVien.Text = "Nhân viên:";
            // 
            // grpNoiDung
            // 
            this.grpNoiDung.BackColor = System.Drawing.Color.Transparent;
            this.grpNoiDung.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpNoiDung.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpNoiDung.Controls.Add(this.grpDanhSach);
            this.grpNoiDung.Controls.Add(this.grpDieuKien);
            this.grpNoiDung.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpNoiDung.Location = new System.Drawing.Point(0, 60);
            this.grpNoiDung.Name = "grpNoiDung";
            this.grpNoiDung.Size = new System.Drawing.Size(784, 440);
            this.grpNoiDung.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpNoiDung.Style.BackColorGradientAngle = 90;
            this.grpNoiDung.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpNoiDung.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpNoiDung.Style.BorderBottomWidth = 1;
            this.grpNoiDung.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpNoiDung.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpNoiDung.Style.BorderLeftWidth = 1;
            this.grpNoiDung.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpNoiDung.Style.BorderRightWidth = 1;
            this.grpNoiDung.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpNoiDung.Style.BorderTopWidth = 1;
            this.grpNoiDung.Style.CornerDiameter = 4;
            this.grpNoiDung.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpNoiDung.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpNoiDung.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpNoiDung.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpNoiDung.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpNoiDung.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpNoiDung.TabIndex = 1;
            // 
            // tmrCapNhat
            // 
            this.tmrCapNhat.Enabled = true;
            // 
            // frmgioihanvoucher_them
            // 
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.grpTieuDe);
            this.Controls.Add(this.ctlplThucHienKPI);
            this.Controls.Add(this.ctlplThucHienLstSuBH);
            this.Controls.Add(this.grpNoiDung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmgioihanvoucher_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Giới hạn voucher";
            this.Load += new System.EventHandler(this.frmgioihanvoucher_Load);
            this.pnlChonTatCa.ResumeLayout(false);
            this.grpDanhSach.ResumeLayout(false);
            this.pnlLuoi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlgridManHinhDangDung)).EndInit();
            this.grpTieuDe.ResumeLayout(false);
            this.grpDieuKien.ResumeLayout(false);
            this.grpNoiDung.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
