namespace PellaLio.Admin
{
    partial class frmtrangchu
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
            this.lbtaikhoan = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // lbtaikhoan
            // 
            this.lbtaikhoan.Location = new System.Drawing.Point(12, 12);
            this.lbtaikhoan.Name = "lbtaikhoan";
            this.lbtaikhoan.Size = new System.Drawing.Size(360, 23);
            this.lbtaikhoan.TabIndex = 0;
            // 
            // frmtrangchu
            // 
            this.ClientSize = new System.Drawing.Size(684, 411);
            this.Controls.Add(this.lbtaikhoan);
            this.Name = "frmtrangchu";
            this.Text = "Quản trị hệ thống";
            this.Load += new System.EventHandler(this.frmtrangchu_Load);
            this.ResumeLayout(false);
        }

        #endregion

        public DevComponents.DotNetBar.LabelX lbtaikhoan;
    }
}
