/*
 * A Windows Forms dialog that lists the allocation rows (PhanBo) for one criterion taken from
 * TIEUCHI rows with TT = 'SL2'. The user ticks rows and saves, which adds one GioiHanBan row per
 * ticked code with both limits set to '0'. On load an unbound checkbox column is added, then the
 * criteria are bound, then the list is filled; changing the criterion refills the list and clears
 * the select-all box. Both save buttons first call Get_MaNhanVien, and if any ticked code already
 * has a GioiHanBan row they insert nothing and list those codes in a warning. Every query goes
 * through the single cn instance.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
    public class frmgioihanxacnhanban_them : OfficeForm
    {
        private System.Windows.Forms.Panel pnlChonTatCa;
        private CheckBoxX chkSelectAll;
        private LabelX lblTieuDe;
        private System.Windows.Forms.GroupBox grpDanhSach;
        private System.Windows.Forms.Panel pnlDanhSach;
        private DataGridViewX dgvphanbo;
        private LabelX lbltrangthai;
        private GroupPanel gpTrangThai;
        private ComboBoxEx cbotieuchi;
        private ButtonX btnLuu;
        private ButtonX btnLuuDong;
        private System.Windows.Forms.GroupBox grpTieuChi;
        private LabelX lblTieuChi;
        private GroupPanel gpNoiDung;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Scratch value holding the tick state of the row being read; Get_MaNhanVien and both save
        /// handlers overwrite it for each row before they test it.
        /// </summary>
        private bool isChoise;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared by every query in the form: TableLoading returns a DataTable, and openSQL is
        /// handed the insert statements.
        /// </summary>
        CauHinhSerVer_version2.ConnectionSettings cn = new CauHinhSerVer_version2.ConnectionSettings();
        public frmgioihanxacnhanban_them()
        {
            InitializeComponent();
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlChonTatCa = new System.Windows.Forms.Panel();
            this.chkSelectAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblTieuDe = new DevComponents.DotNetBar.LabelX();
            this.grpDanhSach = new System.Windows.Forms.GroupBox();
            this.pnlDanhSach = new System.Windows.Forms.Panel();
            this.dgvphanbo = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lbltrangthai = new DevComponents.DotNetBar.LabelX();
            this.gpTrangThai = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cbotieuchi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnLuu = new DevComponents.DotNetBar.ButtonX();
            this.btnLuuDong = new DevComponents.DotNetBar.ButtonX();
            this.grpTieuChi = new System.Windows.Forms.GroupBox();
            this.lblTieuChi = new DevComponents.DotNetBar.LabelX();
            this.gpNoiDung = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlChonTatCa.SuspendLayout();
            this.grpDanhSach.SuspendLayout();
            this.pnlDanhSach.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvphanbo)).BeginInit();
            this.gpTrangThai.SuspendLayout();
            this.grpTieuChi.SuspendLayout();
            this.gpNoiDung.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlChonTatCa
            // 
            this.pnlChonTatCa.Controls.Add(this.chkSelectAll);
            this.pnlChonTatCa.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChonTatCa.Location = new System.Drawing.Point(3, 16);
            this.pnlChonTatCa.Name = "pnlChonTatCa";
            this.pnlChonTatCa.Size = new System.Drawing.Size(572, 30);
            this.pnlChonTatCa.TabIndex = 0;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSelectAll.Location = new System.Drawing.Point(6, 4);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(120, 23);
            this.chkSelectAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSelectAll.TabIndex = 0;
            this.chkSelectAll.Text = "Chọn tất cả";
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // lblTieuDe
            // 
            this.lblTieuDe.BackColor = System.Drawing.Color.Transparent;
            this.lblTieuDe.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTieuDe.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTieuDe.ForeColor = System.Drawing.Color.Blue;
            this.lblTieuDe.Location = new System.Drawing.Point(428, 0);
            this.lblTieuDe.Name = "lblTieuDe";
            this.lblTieuDe.Size = new System.Drawing.Size(150, 27);
            this.lblTieuDe.TabIndex = 0;
            // 
            // grpDanhSach
            // 
            this.grpDanhSach.Controls.Add(this.pnlDanhSach);
            this.grpDanhSach.Controls.Add(this.pnlChonTatCa);
            this.grpDanhSach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDanhSach.Location = new System.Drawing.Point(0, 55);
            this.grpDanhSach.Name = "grpDanhSach";
            this.grpDanhSach.Size = new System.Drawing.Size(578, 369);
            this.grpDanhSach.TabIndex = 1;
            this.grpDanhSach.TabStop = false;
            // 
            // pnlDanhSach
            // 
            this.pnlDanhSach.Controls.Add(this.dgvphanbo);
            this.pnlDanhSach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDanhSach.Location = new System.Drawing.Point(3, 46);
            this.pnlDanhSach.Name = "pnlDanhSach";
            this.pnlDanhSach.Size = new System.Drawing.Size(572, 320);
            this.pnlDanhSach.TabIndex = 1;
            // 
            // dgvphanbo
            // 
            this.dgvphanbo.AllowUserToAddRows = false;
            this.dgvphanbo.AllowUserToDeleteRows = false;
            this.dgvphanbo.AllowUserToOrderColumns = true;
            this.dgvphanbo.AllowUserToResizeRows = false;
            this.dgvphanbo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvphanbo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvphanbo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvphanbo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvphanbo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvphanbo.EnableHeadersVisualStyles = false;
            this.dgvphanbo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvphanbo.Location = new System.Drawing.Point(0, 0);
            this.dgvphanbo.Name = "dgvphanbo";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvphanbo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvphanbo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvphanbo.Size = new System.Drawing.Size(572, 320);
            this.dgvphanbo.TabIndex = 0;
            // 
            // lbltrangthai
            // 
            this.lbltrangthai.BackColor = System.Drawing.Color.Transparent;
            this.lbltrangthai.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbltrangthai.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbltrangthai.ForeColor = System.Drawing.Color.Red;
            this.lbltrangthai.Location = new System.Drawing.Point(0, 0);
            this.lbltrangthai.Name = "lbltrangthai";
            this.lbltrangthai.Size = new System.Drawing.Size(400, 27);
            this.lbltrangthai.TabIndex = 1;
            // 
            // gpTrangThai
            // 
            this.gpTrangThai.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpTrangThai.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpTrangThai.Controls.Add(this.lblTieuDe);
            this.gpTrangThai.Controls.Add(this.lbltrangthai);
            this.gpTrangThai.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpTrangThai.Location = new System.Drawing.Point(0, 478);
            this.gpTrangThai.Name = "gpTrangThai";
            this.gpTrangThai.Size = new System.Drawing.Size(584, 33);
            this.gpTrangThai.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpTrangThai.Style.BackColorGradientAngle = 90;
            this.gpTrangThai.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpTrangThai.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpTrangThai.Style.BorderBottomWidth = 1;
            this.gpTrangThai.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpTrangThai.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpTrangThai.Style.BorderLeftWidth = 1;
            this.gpTrangThai.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpTrangThai.Style.BorderRightWidth = 1;
            this.gpTrangThai.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpTrangThai.Style.BorderTopWidth = 1;
            this.gpTrangThai.Style.CornerDiameter = 4;
            this.gpTrangThai.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpTrangThai.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpTrangThai.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpTrangThai.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpTrangThai.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpTrangThai.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpTrangThai.TabIndex = 3;
            // 
            // cbotieuchi
            // 
            this.cbotieuchi.DisplayMember = "Text";
            this.cbotieuchi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbotieuchi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotieuchi.FormattingEnabled = true;
            this.cbotieuchi.ItemHeight = 15;
            this.cbotieuchi.Location = new System.Drawing.Point(80, 20);
            this.cbotieuchi.Name = "cbotieuchi";
            this.cbotieuchi.Size = new System.Drawing.Size(300, 21);
            this.cbotieuchi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbotieuchi.TabIndex = 1;
            this.cbotieuchi.SelectedIndexChanged += new System.EventHandler(this.cbotieuchi_SelectedIndexChanged);
            // 
            // btnLuu
            // 
            this.btnLuu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLuu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLuu.Location = new System.Drawing.Point(390, 440);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new System.Drawing.Size(85, 28);
            this.btnLuu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLuu.TabIndex = 1;
            this.btnLuu.Text = "Lưu";
            this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
            // 
            // btnLuuDong
            // 
            this.btnLuuDong.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLuuDong.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLuuDong.Location = new System.Drawing.Point(485, 440);
            this.btnLuuDong.Name = "btnLuuDong";
            this.btnLuuDong.Size = new System.Drawing.Size(90, 28);
            this.btnLuuDong.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLuuDong.TabIndex = 2;
            this.btnLuuDong.Text = "Lưu và đóng";
            this.btnLuuDong.Click += new System.EventHandler(this.btnLuuDong_Click);
            // 
            // grpTieuChi
            // 
            this.grpTieuChi.Controls.Add(this.cbotieuchi);
            this.grpTieuChi.Controls.Add(this.lblTieuChi);
            this.grpTieuChi.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTieuChi.Location = new System.Drawing.Point(0, 0);
            this.grpTieuChi.Name = "grpTieuChi";
            this.grpTieuChi.Size = new System.Drawing.Size(578, 55);
            this.grpTieuChi.TabIndex = 0;
            this.grpTieuChi.TabStop = false;
            // 
            // lblTieuChi
            // 
            this.lblTieuChi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTieuChi.Location = new System.Drawing.Point(15, 20);
            this.lblTieuChi.Name = "lblTieuChi";
            this.lblTieuChi.Size = new System.Drawing.Size(60, 23);
            this.lblTieuChi.TabIndex = 0;
            this.lblTieuChi.Text = "Tiêu chí:";
            // 
            // gpNoiDung
            // 
            this.gpNoiDung.BackColor = System.Drawing.Color.Transparent;
            this.gpNoiDung.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpNoiDung.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpNoiDung.Controls.Add(this.grpDanhSach);
            this.gpNoiDung.Controls.Add(this.grpTieuChi);
            this.gpNoiDung.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpNoiDung.Location = new System.Drawing.Point(0, 0);
            this.gpNoiDung.Name = "gpNoiDung";
            this.gpNoiDung.Size = new System.Drawing.Size(584, 430);
            this.gpNoiDung.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpNoiDung.Style.BackColorGradientAngle = 90;
            this.gpNoiDung.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpNoiDung.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpNoiDung.Style.BorderBottomWidth = 1;
            this.gpNoiDung.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpNoiDung.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpNoiDung.Style.BorderLeftWidth = 1;
            this.gpNoiDung.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpNoiDung.Style.BorderRightWidth = 1;
            this.gpNoiDung.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpNoiDung.Style.BorderTopWidth = 1;
            this.gpNoiDung.Style.CornerDiameter = 4;
            this.gpNoiDung.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpNoiDung.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpNoiDung.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpNoiDung.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpNoiDung.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpNoiDung.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpNoiDung.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // frmgioihanxacnhanban_them
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 511);
            this.Controls.Add(this.gpTrangThai);
            this.Controls.Add(this.btnLuu);
            this.Controls.Add(this.btnLuuDong);
            this.Controls.Add(this.gpNoiDung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmgioihanxacnhanban_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm giới hạn xác nhận bán";
            this.Load += new System.EventHandler(this.frmgioihanxacnhanban_them_Load);
            this.pnlChonTatCa.ResumeLayout(false);
            this.grpDanhSach.ResumeLayout(false);
            this.pnlDanhSach.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvphanbo)).EndInit();
            this.gpTrangThai.ResumeLayout(false);
            this.grpTieuChi.ResumeLayout(false);
            this.gpNoiDung.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        private void frmgioihanxacnhanban_them_Load(object sender, EventArgs e)
        {
            // The column is added before any DataSource is set, so it sits at index 0. Bound
            // columns MaNhanVien and HoTen are appended after it at indexes 1 and 2, which the
            // widths in Load_DanhSachBan rely on.
            DataGridViewCheckBoxColumn colChon = new DataGridViewCheckBoxColumn();
            dgvphanbo.Columns.Add(colChon);
            colChon.HeaderText = "Chọn";
            colChon.Name = "isChoise";
            // Criteria must be bound first because the list query reads cbotieuchi.SelectedValue.
            Load_TieuChi();
            Load_DanhSachBan();
        }
        private void Load_TieuChi()
        {
            try
            {
                string sqlTieuChi = "Select * from TIEUCHI where TT = 'SL2'";
                DataTable dtTieuChi = cn.TableLoading(sqlTieuChi);
                cbotieuchi.DataSource = dtTieuChi;
                cbotieuchi.DisplayMember = "DienGiai";
                cbotieuchi.ValueMember = "MaTieuChi";
                // With an empty TIEUCHI result, selecting index 0 throws
                // ArgumentOutOfRangeException; the catch below shows it, and the combo keeps no
                // selection.
                cbotieuchi.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.ToString(), "Thông báo");
            }
        }
        private void Load_DanhSachBan()
        {
            try
            {
                // Single quotes are doubled so a quote in the value stays inside the SQL literal.
                string SqlPhanBo = "Select PB.MaPhanBo as MaNhanVien,PB.TenPhanBo as HoTen from PhanBo PB inner join TIEUCHI TC on PB.MaTieuChi = TC.MaTieuChi where TC.MaTieuChi = '" + Convert.ToString(cbotieuchi.SelectedValue).Replace("'", "''") + "'";
                DataTable dtPhanBo = cn.TableLoading(SqlPhanBo);
                // With no rows the grid is unbound and keeps only the unbound checkbox column.
                // Rows.Count is then 0, so the select-all and save loops do nothing.
                if (dtPhanBo.Rows.Count > 0)
                {
                    dgvphanbo.DataSource = dtPhanBo;
                    dgvphanbo.Columns["isChoise"].Width = 80;
                    // Index 1 is MaNhanVien (120) and index 2 is HoTen (300); with the checkbox at
                    // 80 they take 500 of the 572-pixel grid.
                    dgvphanbo.Columns[1].Width = 120;
                    dgvphanbo.Columns[2].Width = 300;
                }
                else
                {
                    dgvphanbo.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.ToString(), "Thông báo");
            }
        }
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the header box's state into every row, so clearing it unticks all rows as
            // well as ticking them.
            for(int i=0;i<dgvphanbo.Rows.Count;i+=1)
            {
                dgvphanbo.Rows[i].Cells["isChoise"].Value = chkSelectAll.Checked;
            }

        }
        private void cbotieuchi_SelectedIndexChanged(object sender, EventArgs e)
        {
            Load_DanhSachBan();
            // Freshly loaded rows have null checkbox cells. Clearing the box keeps the header
            // consistent with them, and if it was ticked, its handler also writes false into each
            // new row.
            chkSelectAll.Checked = false;
        }
        /// <summary>
        /// Returns ticked codes that already appear in GioiHanBan as a quoted list with a trailing
        /// comma, for example 'A01','B02', and an empty string when there are none. Untouched
        /// checkbox cells hold null and count as unticked.
        /// </summary>
        private string Get_MaNhanVien()
        {
            string MaNhanVien = "";
            for (int i=0;i< dgvphanbo.Rows.Count; i+=1)
            {
                DataGridViewRow dr = dgvphanbo.Rows[i];
                string MaPhanBo = dr.Cells["MaNhanVien"].Value.ToString();
                // Reads the tick before any query, so only ticked rows cost a database round trip.
                if(dr.Cells["isChoise"].Value !=null)
                {
                    isChoise = (bool)dr.Cells["isChoise"].Value;
                    if(isChoise ==true)
                    {
                        // One lookup per ticked row: ticking A01 (already limited), B02 (not
                        // ticked) and C03 (new) gives one match and returns 'A01',.
                        string sql = "Select * from GioiHanBan where  MaXe = '"+MaPhanBo.Replace("'", "''")+"'" ;
                        DataTable dt = cn.TableLoading(sql);
                        if(dt.Rows.Count >0)
                        {
                            MaNhanVien = MaNhanVien + "'"+ MaPhanBo+"'" + ",";
                        }
                            
                    }    
                }    

            }
            if(MaNhanVien.Length >0)
            {
                return MaNhanVien;
            }
            else
            {
                return "";
            }    
        }
        private void btnLuu_Click(object sender, EventArgs e)
        {
            // The check covers all ticked rows before any insert, so a single existing code blocks
            // the whole save.
            string  MaNhanVien = Get_MaNhanVien();
            if(MaNhanVien != "")
            {
                DialogResult dlr = MessageBox.Show("Các mã sau đã có giới hạn: " + MaNhanVien, "Thông báo",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
            else
            {
                for(int i=0;i<dgvphanbo.Rows.Count;i+=1)
                {
                    DataGridViewRow dr = dgvphanbo.Rows[i];
                    string MaPhanBo = dr.Cells["MaNhanVien"].Value.ToString();
                    if(dr.Cells["isChoise"].Value !=null)
                    {
                        isChoise = (bool)dr.Cells["isChoise"].Value;
                        if(isChoise ==true)
                        {
                            try
                            {
                                // Each ticked code gets upper and lower limits of '0', written as
                                // quoted literals.
                                string sql = "insert into GioiHanBan(MaXe,GioiHanTren,GioiHanDuoi) values('" + MaPhanBo.Replace("'", "''") + "','0','0')";
                                // Each insert has its own try, so an exception is shown and the
                                // loop moves on to the next row.
                                cn.openSQL(sql);
                            }
                            catch(Exception ex)
                            {
                                DialogResult dlf = MessageBox.Show(ex.ToString(), "Thông báo");
                            }
                        }
                    }
                }
                // Set once the loop ends, whether or not any row was ticked or any insert raised.
                lbltrangthai.Text = "Thêm mới thành công";
            }
        }
        /// <summary>
        /// Same check and insert loop as btnLuu_Click, followed by closing the form.
        /// </summary>
        private void btnLuuDong_Click(object sender, EventArgs e)
        {
            string  MaNhanVien = Get_MaNhanVien();
            if(MaNhanVien != "")
            {
                DialogResult dlr = MessageBox.Show("Các mã sau đã có giới hạn: " + MaNhanVien, "Thông báo",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
            else
            {
                for(int i=0;i<dgvphanbo.Rows.Count;i+=1)
                {
                    DataGridViewRow dr = dgvphanbo.Rows[i];
                    string MaPhanBo = dr.Cells["MaNhanVien"].Value.ToString();
                    if(dr.Cells["isChoise"].Value !=null)
                    {
                        isChoise = (bool)dr.Cells["isChoise"].Value;
                        if(isChoise ==true)
                        {
                            try
                            {
                                string sql = "insert into GioiHanBan(MaXe,GioiHanTren,GioiHanDuoi) values('" + MaPhanBo.Replace("'", "''") + "','0','0')";
                                cn.openSQL(sql);
                            }
                            catch(Exception ex)
                            {
                                DialogResult dlf = MessageBox.Show(ex.ToString(), "Thông báo");
                            }
                        }
                    }
                }
                lbltrangthai.Text = "Thêm mới thành công";
                // Reached only on the path with no existing codes; after the warning the form
                // stays open, so the user can change the ticks.
                this.Close();
            }
        }
    }      
}
