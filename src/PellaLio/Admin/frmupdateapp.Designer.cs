namespace PellaLio.Admin
{
    partial class frmupdateapp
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
            this.lbphienban = new DevComponents.DotNetBar.LabelX();
            this.btndong = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lbphienban
            // 
            this.lbphienban.Location = new System.Drawing.Point(12, 12);
            this.lbphienban.Name = "lbphienban";
            this.lbphienban.Size = new System.Drawing.Size(260, 23);
            this.lbphienban.TabIndex = 0;
            // 
            // btndong
            // 
            this.btndong.Location = new System.Drawing.Point(177, 45);
            this.btndong.Name = "btndong";
            this.btndong.Size = new System.Drawing.Size(95, 30);
            this.btndong.TabIndex = 1;
            this.btndong.Text = "Đóng";
            this.btndong.Click += new System.EventHandler(this.btndong_Click);
            // 
            // frmupdateapp
            // 
            this.ClientSize = new System.Drawing.Size(284, 87);
            this.Controls.Add(this.btndong);
            this.Controls.Add(this.lbphienban);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmupdateapp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cập nhật phần mềm";
            this.Load += new System.EventHandler(this.frmupdateapp_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.LabelX lbphienban;
        private DevComponents.DotNetBar.ButtonX btndong;
    }
}
