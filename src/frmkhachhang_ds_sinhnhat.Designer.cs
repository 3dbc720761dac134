namespace PellaLio.Admin
{
    partial class frmkhachhang_ds_sinhnhat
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
            this.dgvsinhnhat = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsinhnhat)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvsinhnhat
            // 
            this.dgvsinhnhat.AllowUserToAddRows = false;
            this.dgvsinhnhat.AllowUserToDeleteRows = false;
            this.dgvsinhnhat.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvsinhnhat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvsinhnhat.Location = new System.Drawing.Point(0, 0);
            this.dgvsinhnhat.Name = "dgvsinhnhat";
            this.dgvsinhnhat.ReadOnly = true;
            this.dgvsinhnhat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsinhnhat.Size = new System.Drawing.Size(684, 411);
            this.dgvsinhnhat.TabIndex = 0;
            // 
            // frmkhachhang_ds_sinhnhat
            // 
            this.ClientSize = new System.Drawing.Size(684, 411);
            this.Controls.Add(this.dgvsinhnhat);
            this.DoubleBuffered = true;
            this.Name = "frmkhachhang_ds_sinhnhat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Khách hàng sắp đến sinh nhật";
            this.Load += new System.EventHandler(this.frmkhachhang_ds_sinhnhat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsinhnhat)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgvsinhnhat;
    }
}
