namespace PellaLio.Admin
{
    partial class frmxemvantaynhanvien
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

        private void InitializeComponent()
        {
            this.panelvantay = new DevComponents.DotNetBar.PanelEx();
            this.picvantay = new System.Windows.Forms.PictureBox();
            this.lblnhanvien = new DevComponents.DotNetBar.LabelX();
            this.dgvvantay = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.picvantay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvvantay)).BeginInit();
            this.panelvantay.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelvantay
            // 
            this.panelvantay.Controls.Add(this.lblnhanvien);
            this.panelvantay.Controls.Add(this.picvantay);
            this.panelvantay.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelvantay.Name = "panelvantay";
            this.panelvantay.Size = new System.Drawing.Size(220, 450);
            // 
            // picvantay
            // 
            this.picvantay.Location = new System.Drawing.Point(30, 12);
            this.picvantay.Name = "picvantay";
            this.picvantay.Size = new System.Drawing.Size(160, 200);
            this.picvantay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lblnhanvien
            // 
            this.lblnhanvien.Location = new System.Drawing.Point(8, 224);
            this.lblnhanvien.Name = "lblnhanvien";
            this.lblnhanvien.Size = new System.Drawing.Size(204, 40);
            this.lblnhanvien.Text = "Đặt ngón tay lên máy quét.";
            // 
            // dgvvantay
            // 
            this.dgvvantay.AllowUserToAddRows = false;
            this.dgvvantay.AllowUserToDeleteRows = false;
            this.dgvvantay.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvvantay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvvantay.Name = "dgvvantay";
            this.dgvvantay.ReadOnly = true;
            this.dgvvantay.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // frmxemvantaynhanvien
            // 
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.dgvvantay);
            this.Controls.Add(this.panelvantay);
            this.Name = "frmxemvantaynhanvien";
            this.Text = "Vân tay nhân viên";
            this.Load += new System.EventHandler(this.frmxemvantaynhanvien_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picvantay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvvantay)).EndInit();
            this.panelvantay.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panelvantay;
        private System.Windows.Forms.PictureBox picvantay;
        private DevComponents.DotNetBar.LabelX lblnhanvien;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvvantay;
    }
}
