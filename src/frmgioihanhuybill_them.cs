/*
 * Shows the bills of one branch picked from a combo box and, for each bill the user ticks, runs a
 * stored procedure through the shared connection. On load the form adds an unbound checkbox
 * column, fills the branch list, then fills the bill grid. Changing the branch reloads the grid
 * and clears the select-all box. The "Thêm nhanh" button first checks that at least one ticked
 * bill has a row in PATC..vdongthanhtoan, and only then calls the procedure for every ticked row.
 * Rows are read by position: the tick cell is index 0 and the bill number is index 1.
 */
namespace PellaLio.Admin
{
    using CauHinhSerVer_version2;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmgioihanhuybill_them : OfficeForm
    {
        private Panel panel1;
        private CheckBoxX chkALL;
        private GroupPanel grbThongTinHangTauChay;
        private LabelX lblSoPhieu;
        private LabelX lblSoPhieuMD;
        private ComboBoxEx cboThanhPho;
        private GroupBox grbBaoCaoChiTiet;
        private LabelX lblBaoCaoChiTiet;
        private DataGridViewX dgvDSbill;
        private ButtonX btnOk;
        private ButtonX btnDel;
        private GroupPanel grpPanel3;
        private GroupBox grbThongKeDauGia;
        private Panel panel2;
        private Timer timer1;
        /// <summary>
        /// Holds the tick state of whichever row was examined last; both row loops overwrite it
        /// before reading it, so no value carries between calls.
        /// </summary>
        private bool isSelected;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Every query in the form goes through this object: GetFundDataList returns a DataTable,
        /// and ProcessData runs a command.
        /// </summary>
        private ConnectionSettings connection = new ConnectionSettings();

        public frmgioihanhuybill_them()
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
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkALL = new CheckBoxX();
            this.grbThongTinHangTauChay = new GroupPanel();
            this.lblSoPhieu = new LabelX();
            this.lblSoPhieuMD = new LabelX();
            this.cboThanhPho = new ComboBoxEx();
            this.grbBaoCaoChiTiet = new System.Windows.Forms.GroupBox();
            this.lblBaoCaoChiTiet = new LabelX();
            this.dgvDSbill = new DataGridViewX();
            this.btnOk = new ButtonX();
            this.btnDel = new ButtonX();
            this.grpPanel3 = new GroupPanel();
            this.grbThongKeDauGia = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.grbThongTinHangTauChay.SuspendLayout();
            this.grbBaoCaoChiTiet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvDSbill).BeginInit();
            this.grpPanel3.SuspendLayout();
            this.grbThongKeDauGia.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkALL);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(827, 30);
            this.panel1.TabIndex = 0;
            // 
            // chkALL
            // 
            // 
            // 
            // 
            this.chkALL.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkALL.Location = new System.Drawing.Point(6, 4);
            this.chkALL.Name = "chkALL";
            this.chkALL.Size = new System.Drawing.Size(109, 23);
            this.chkALL.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkALL.TabIndex = 131;
            this.chkALL.Text = "Chọn tất cả";
            this.chkALL.CheckedChanged += new System.EventHandler(this.OnchkALL_CheckedChanged);
            // 
            // grbThongTinHangTauChay
            // 
            this.grbThongTinHangTauChay.CanvasColor = System.Drawing.SystemColors.Control;
            this.grbThongTinHangTauChay.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grbThongTinHangTauChay.Controls.Add(this.lblSoPhieu);
            this.grbThongTinHangTauChay.Controls.Add(this.lblSoPhieuMD);
            this.grbThongTinHangTauChay.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grbThongTinHangTauChay.Location = new System.Drawing.Point(0, 645);
            this.grbThongTinHangTauChay.Name = "grbThongTinHangTauChay";
            this.grbThongTinHangTauChay.Size = new System.Drawing.Size(839, 30);
            // 
            // 
            // 
            this.grbThongTinHangTauChay.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grbThongTinHangTauChay.Style.BackColorGradientAngle = 90;
            this.grbThongTinHangTauChay.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grbThongTinHangTauChay.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grbThongTinHangTauChay.Style.BorderBottomWidth = 1;
            this.grbThongTinHangTauChay.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.grbThongTinHangTauChay.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grbThongTinHangTauChay.Style.BorderLeftWidth = 1;
            this.grbThongTinHangTauChay.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grbThongTinHangTauChay.Style.BorderRightWidth = 1;
            this.grbThongTinHangTauChay.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grbThongTinHangTauChay.Style.BorderTopWidth = 1;
            this.grbThongTinHangTauChay.Style.CornerDiameter = 2;
            this.grbThongTinHangTauChay.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grbThongTinHangTauChay.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grbThongTinHangTauChay.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.grbThongTinHangTauChay.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.grbThongTinHangTauChay.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.grbThongTinHangTauChay.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grbThongTinHangTauChay.TabIndex = 1;
            // 
            // lblSoPhieu
            // 
            this.lblSoPhieu.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblSoPhieu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSoPhieu.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSoPhieu.ForeColor = System.Drawing.Color.Blue;
            this.lblSoPhieu.Location = new System.Drawing.Point(0, 0);
            this.lblSoPhieu.Name = "lblSoPhieu";
            this.lblSoPhieu.Size = new System.Drawing.Size(100, 24);
            this.lblSoPhieu.TabIndex = 121;
            // 
            // lblSoPhieuMD
            // 
            this.lblSoPhieuMD.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblSoPhieuMD.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSoPhieuMD.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSoPhieuMD.ForeColor = System.Drawing.Color.Red;
            this.lblSoPhieuMD.Location = new System.Drawing.Point(100, 0);
            this.lblSoPhieuMD.Name = "lblSoPhieuMD";
            this.lblSoPhieuMD.Size = new System.Drawing.Size(300, 24);
            this.lblSoPhieuMD.TabIndex = 122;
            // 
            // cboThanhPho
            // 
            this.cboThanhPho.DisplayMember = "Text";
            this.cboThanhPho.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboThanhPho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboThanhPho.FormattingEnabled = true;
            this.cboThanhPho.ItemHeight = 17;
            this.cboThanhPho.Location = new System.Drawing.Point(368, 14);
            this.cboThanhPho.Name = "cboThanhPho";
            this.cboThanhPho.Size = new System.Drawing.Size(145, 23);
            this.cboThanhPho.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cboThanhPho.TabIndex = 11;
            this.cboThanhPho.SelectedIndexChanged += new System.EventHandler(this.OncboThanhPho);
            // 
            // grbBaoCaoChiTiet
            // 
            this.grbBaoCaoChiTiet.Controls.Add(this.cboThanhPho);
            this.grbBaoCaoChiTiet.Controls.Add(this.lblBaoCaoChiTiet);
            this.grbBaoCaoChiTiet.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbBaoCaoChiTiet.Location = new System.Drawing.Point(0, 0);
            this.grbBaoCaoChiTiet.Name = "grbBaoCaoChiTiet";
            this.grbBaoCaoChiTiet.Size = new System.Drawing.Size(833, 48);
            this.grbBaoCaoChiTiet.TabIndex = 138;
            this.grbBaoCaoChiTiet.TabStop = false;
            // 
            // lblBaoCaoChiTiet
            // 
            // 
            // 
            // 
            this.lblBaoCaoChiTiet.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBaoCaoChiTiet.Location = new System.Drawing.Point(20, 14);
            this.lblBaoCaoChiTiet.Name = "lblBaoCaoChiTiet";
            this.lblBaoCaoChiTiet.Size = new System.Drawing.Size(132, 23);
            this.lblBaoCaoChiTiet.TabIndex = 128;
            this.lblBaoCaoChiTiet.Text = "Mã bill : ...........";
            // 
            // dgvDSbill
            // 
            this.dgvDSbill.AllowUserToAddRows = false;
            this.dgvDSbill.AllowUserToDeleteRows = false;
            this.dgvDSbill.AllowUserToResizeColumns = false;
            this.dgvDSbill.AllowUserToResizeRows = false;
            this.dgvDSbill.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDSbill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDSbill.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDSbill.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDSbill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDSbill.EnableHeadersVisualStyles = false;
            this.dgvDSbill.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvDSbill.Location = new System.Drawing.Point(0, 0);
            this.dgvDSbill.Name = "dgvDSbill";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDSbill.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDSbill.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDSbill.Size = new System.Drawing.Size(827, 485);
            this.dgvDSbill.TabIndex = 9;
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnOk.Location = new System.Drawing.Point(124, 615);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 25);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Thêm nhanh";
            this.btnOk.Click += new System.EventHandler(this.OnbtnOk_Click);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnDel.Location = new System.Drawing.Point(261, 615);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(123, 25);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "Hủy";
            this.btnDel.Click += new System.EventHandler(this.OnbtnDel_Click);
            // 
            // grpPanel3
            // 
            this.grpPanel3.BackColor = System.Drawing.Color.Transparent;
            this.grpPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpPanel3.Controls.Add(this.grbThongKeDauGia);
            this.grpPanel3.Controls.Add(this.grbBaoCaoChiTiet);
            this.grpPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpPanel3.Location = new System.Drawing.Point(0, 0);
            this.grpPanel3.Name = "grpPanel3";
            this.grpPanel3.Size = new System.Drawing.Size(839, 610);
            // 
            // 
            // 
            this.grpPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpPanel3.Style.BackColorGradientAngle = 90;
            this.grpPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPanel3.Style.BorderBottomWidth = 1;
            this.grpPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.grpPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPanel3.Style.BorderLeftWidth = 1;
            this.grpPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPanel3.Style.BorderRightWidth = 1;
            this.grpPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPanel3.Style.BorderTopWidth = 1;
            this.grpPanel3.Style.CornerDiameter = 2;
            this.grpPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.grpPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.grpPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.grpPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpPanel3.TabIndex = 0;
            // 
            // grbThongKeDauGia
            // 
            this.grbThongKeDauGia.Controls.Add(this.panel2);
            this.grbThongKeDauGia.Controls.Add(this.panel1);
            this.grbThongKeDauGia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbThongKeDauGia.Location = new System.Drawing.Point(0, 48);
            this.grbThongKeDauGia.Name = "grbThongKeDauGia";
            this.grbThongKeDauGia.Size = new System.Drawing.Size(833, 556);
            this.grbThongKeDauGia.TabIndex = 137;
            this.grbThongKeDauGia.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvDSbill);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 46);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(827, 507);
            this.panel2.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // frmgioihanhuybill_them
            // 
            this.ClientSize = new System.Drawing.Size(839, 675);
            this.Controls.Add(this.grbThongTinHangTauChay);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.grpPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmgioihanhuybill_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "THÊM MULTIBILL";
            this.Load += new System.EventHandler(this.frmgioihanhuybill_them_Load);
            this.panel1.ResumeLayout(false);
            this.grbThongTinHangTauChay.ResumeLayout(false);
            this.grbBaoCaoChiTiet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDSbill)).EndInit();
            this.grpPanel3.ResumeLayout(false);
            this.grbThongKeDauGia.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void frmgioihanhuybill_them_Load(object sender, EventArgs e)
        {
            // The column is added before any DataSource is set, so it sits at index 0 and the
            // bound bill columns follow it, putting the bill number at index 1.
            DataGridViewCheckBoxColumn newColumn = new DataGridViewCheckBoxColumn();
            int num = this.dgvDSbill.Columns.Add(newColumn);
            newColumn.HeaderText = "Patch(m) ?";
            newColumn.Name = "Patch(m) ?";
            // Branches load first because LoadBills filters on the combo's SelectedValue; binding
            // the combo may already raise SelectedIndexChanged, so the grid can be filled more
            // than once here.
            this.LoadBranches();
            this.LoadBills();
        }

        private void LoadBranches()
        {
            try
            {
                // SOTINH orders the list and becomes the combo value that LoadBills compares with
                // sott.
                string str = @"select A.*,b.TIENDOLAI from sDM_PHONGBAN A,sDM_PHONGBAN_CHINHANH B where A.ChiNhanh = B.TENCN and A.CAP = 1 order by SOTINH";
                DataTable dataTable = this.connection.GetFundDataList(str);
                this.cboThanhPho.DataSource = dataTable;
                this.cboThanhPho.DisplayMember = "TENPHONGBAN";
                this.cboThanhPho.ValueMember = "SOTINH";
                // An empty branch table makes this index out of range; the exception is caught and
                // shown below.
                this.cboThanhPho.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.ToString(), "Thông Báo");
            }
        }

        private void LoadBills()
        {
            try
            {
                // Quotes in the value are doubled so it stays inside the literal; a null
                // SelectedValue becomes an empty string through Convert.ToString.
                string str = @"select *,UPPER(CHINHANH+'. ĐẠI LÝ '+TENPHONGBAN) as TENDAILY From V_DSBILLTHEODAILY it where it.sott = '" + Convert.ToString(this.cboThanhPho.SelectedValue).Replace("'", "''") + "'";
                DataTable ctn = this.connection.GetFundDataList(str);
                // With no matching rows the grid is unbound; the unbound tick column survives, but
                // the width settings below are skipped.
                if (ctn.Rows.Count > 0)
                {
                    this.dgvDSbill.DataSource = ctn;
                    this.dgvDSbill.Columns["Patch(m) ?"].Width = 250;
                    // Indexes 1 and 2 are the first two bound columns, because index 0 is the tick
                    // column.
                    this.dgvDSbill.Columns[1].Width = 120;
                    this.dgvDSbill.Columns[2].Width = 300;
                }
                else
                {
                    this.dgvDSbill.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.ToString(), "Thông Báo");
            }
        }

        private void OnchkALL_CheckedChanged(object sender, EventArgs e)
        {
            for (int index = 0; index < this.dgvDSbill.Rows.Count; index += 1)
            {
                // With an unbound grid there are no rows, so this loop does nothing.
                this.dgvDSbill.Rows[index].Cells["Patch(m) ?"].Value = this.chkALL.Checked;
            }
        }

        private void OncboThanhPho(object sender, EventArgs e)
        {
            this.LoadBills();
            // If the box was checked, clearing it raises CheckedChanged, which unticks every row
            // of the freshly loaded grid.
            this.chkALL.Checked = false;
        }

        /// <summary>
        /// Builds " OR SoP.SoPhieu = '…'" fragments, one per ticked bill found in vdongthanhtoan;
        /// the caller only tests whether the result is empty. Example: ticking A and B when only B
        /// is found gives " OR SoP.SoPhieu = 'B'".
        /// </summary>
        private string GetPendingBills()
        {
            string str = "";
            for (int index = 0; index < this.dgvDSbill.Rows.Count; index += 1)
            {
                DataGridViewRow dataGridViewRow = this.dgvDSbill.Rows[index];
                string s = Convert.ToString(dataGridViewRow.Cells[1].Value);
                // A tick cell the user never touched holds null, so that row is skipped rather
                // than cast to bool.
                if (dataGridViewRow.Cells[0].Value != null)
                {
                    this.isSelected = (bool)dataGridViewRow.Cells[0].Value;
                    if (this.isSelected)
                    {
                        string cmdText = "select * from PATC..vdongthanhtoan where SOPHIEUBANHANG = '" + s.Replace("'", "''") + "'";
                        DataTable ctn = this.connection.GetFundDataList(cmdText);
                        if (ctn.Rows.Count > 0)
                        {
                            str = str + " OR SoP.SoPhieu = '" + s + "'";
                        }
                    }
                }
            }
            if (str.Length > 0)
                return str;
            return "";
        }

        private void OnbtnOk_Click(object sender, EventArgs e)
        {
            this.ProcessSelectedBills();
        }

        private void OnbtnDel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private bool ProcessSelectedBills()
        {
            string text = this.GetPendingBills();
            // This check gates the whole run, but once it passes, the loop below processes every
            // ticked row, including ones that had no vdongthanhtoan row.
            if (text == "")
            {
                DialogResult dialogResult = MessageBox.Show("Bạn chưa chọn hóa đơn chờ nào để thêm" + text, "Thông Báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            for (int index = 0; index < this.dgvDSbill.Rows.Count; index += 1)
            {
                DataGridViewRow dataGridViewRow = this.dgvDSbill.Rows[index];
                string psoph = Convert.ToString(dataGridViewRow.Cells[1].Value);
                if (dataGridViewRow.Cells[0].Value != null)
                {
                    this.isSelected = (bool)dataGridViewRow.Cells[0].Value;
                    if (this.isSelected)
                    {
                        // Each bill has its own try block, so a failure shows a message and the
                        // loop moves on to the next bill.
                        try
                        {
                            string str = "sp_edit_plushsptk_bhl_select_s3 '" + psoph.Replace("'", "''") + "' ";
                            this.connection.ProcessData(str);
                        }
                        catch (Exception ex)
                        {
                            DialogResult dialogResult = MessageBox.Show(ex.ToString(), "Thông Báo");
                        }
                    }
                }
            }
            // The label is set and true is returned even if some calls failed.
            this.lblSoPhieuMD.Text = "Đã thêm xong";
            return true;
        }
    }
}
