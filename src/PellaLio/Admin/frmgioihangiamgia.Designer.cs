namespace PellaLio.Admin
{
    partial class frmgioihangiamgia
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
            this.dgvgioihan = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvgioihan)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvgioihan
            // 
            this.dgvgioihan.AllowUserToAddRows = false;
            this.dgvgioihan.AllowUserToDeleteRows = false;
            this.dgvgioihan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvgioihan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvgioihan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvgioihan.Location = new System.Drawing.Point(0, 0);
            this.dgvgioihan.MultiSelect = false;
            this.dgvgioihan.Name = "dgvgioihan";
            this.dgvgioihan.ReadOnly = true;
            this.dgvgioihan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvgioihan.Size = new System.Drawing.Size(784, 461);
            this.dgvgioihan.TabIndex = 1;
            // 
            // frmgioihangiamgia
            // 
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.dgvgioihan);
            this.DoubleBuffered = true;
            this.Name = "frmgioihangiamgia";
            this.Text = "Giới hạn giảm giá";
            this.Load += new System.EventHandler(this.frmgioihangiamgia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvgioihan)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgvgioihan;
    }
}
