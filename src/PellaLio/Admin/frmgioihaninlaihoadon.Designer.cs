namespace PellaLio.Admin
{
    partial class frmgioihaninlaihoadon
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpHeader = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnthem = new DevComponents.DotNetBar.ButtonX();
            this.dgvgioihan = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvgioihan)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpHeader.Controls.Add(this.btnthem);
            this.grpHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpHeader.Location = new System.Drawing.Point(0, 0);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(784, 48);
            this.grpHeader.TabIndex = 0;
            this.grpHeader.Text = "Giới hạn in lại hóa đơn";
            // 
            // btnthem
            // 
            this.btnthem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnthem.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnthem.Name = "btnthem";
            this.btnthem.Size = new System.Drawing.Size(80, 42);
            this.btnthem.TabIndex = 0;
            this.btnthem.Text = "Thêm";
            this.btnthem.Click += new System.EventHandler(this.btnthem_Click);
            // 
            // dgvgioihan
            // 
            this.dgvgioihan.AllowUserToAddRows = false;
            this.dgvgioihan.AllowUserToDeleteRows = false;
            this.dgvgioihan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvgioihan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvgioihan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvgioihan.Location = new System.Drawing.Point(0, 48);
            this.dgvgioihan.MultiSelect = false;
            this.dgvgioihan.Name = "dgvgioihan";
            this.dgvgioihan.ReadOnly = true;
            this.dgvgioihan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvgioihan.Size = new System.Drawing.Size(784, 413);
            this.dgvgioihan.TabIndex = 1;
            // 
            // frmgioihaninlaihoadon
            // 
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.dgvgioihan);
            this.Controls.Add(this.grpHeader);
            this.DoubleBuffered = true;
            this.Name = "frmgioihaninlaihoadon";
            this.Text = "Giới hạn in lại hóa đơn";
            this.Load += new System.EventHandler(this.frmgioihaninlaihoadon_Load);
            this.grpHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvgioihan)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel grpHeader;
        private DevComponents.DotNetBar.ButtonX btnthem;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvgioihan;
    }
}
