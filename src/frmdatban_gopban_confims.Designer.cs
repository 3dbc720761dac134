namespace PellaLio.Admin
{
    partial class frmdatban_gopban_confims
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
            this.lblnoidung = new DevComponents.DotNetBar.LabelX();
            this.btndongy = new DevComponents.DotNetBar.ButtonX();
            this.btnhuy = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblnoidung
            // 
            this.lblnoidung.Location = new System.Drawing.Point(12, 12);
            this.lblnoidung.Name = "lblnoidung";
            this.lblnoidung.Size = new System.Drawing.Size(260, 23);
            this.lblnoidung.TabIndex = 0;
            // 
            // btndongy
            // 
            this.btndongy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndongy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndongy.Location = new System.Drawing.Point(116, 45);
            this.btndongy.Name = "btndongy";
            this.btndongy.Size = new System.Drawing.Size(75, 23);
            this.btndongy.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btndongy.TabIndex = 1;
            this.btndongy.Text = "Đồng ý";
            this.btndongy.Click += new System.EventHandler(this.btndongy_Click);
            // 
            // btnhuy
            // 
            this.btnhuy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnhuy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnhuy.Location = new System.Drawing.Point(197, 45);
            this.btnhuy.Name = "btnhuy";
            this.btnhuy.Size = new System.Drawing.Size(75, 23);
            this.btnhuy.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnhuy.TabIndex = 2;
            this.btnhuy.Text = "Hủy";
            this.btnhuy.Click += new System.EventHandler(this.btnhuy_Click);
            // 
            // frmdatban_gopban_confims
            // 
            this.AcceptButton = this.btndongy;
            this.CancelButton = this.btnhuy;
            this.ClientSize = new System.Drawing.Size(284, 80);
            this.Controls.Add(this.btnhuy);
            this.Controls.Add(this.btndongy);
            this.Controls.Add(this.lblnoidung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmdatban_gopban_confims";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gộp bàn";
            this.Load += new System.EventHandler(this.frmdatban_gopban_confims_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblnoidung;
        private DevComponents.DotNetBar.ButtonX btndongy;
        private DevComponents.DotNetBar.ButtonX btnhuy;
    }
}
