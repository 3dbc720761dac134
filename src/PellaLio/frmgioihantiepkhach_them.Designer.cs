namespace PellaLio
{
    partial class frmgioihantiepkhach_them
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
            this.lblmanv = new DevComponents.DotNetBar.LabelX();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblgioihan = new DevComponents.DotNetBar.LabelX();
            this.txtgioihan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnluu = new DevComponents.DotNetBar.ButtonX();
            this.lblthongbao = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // lblmanv
            // 
            this.lblmanv.Location = new System.Drawing.Point(12, 12);
            this.lblmanv.Name = "lblmanv";
            this.lblmanv.Size = new System.Drawing.Size(100, 23);
            this.lblmanv.TabIndex = 0;
            this.lblmanv.Text = "Nhân viên";
            // 
            // txtmanv
            // 
            this.txtmanv.Location = new System.Drawing.Point(118, 12);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new System.Drawing.Size(100, 23);
            this.txtmanv.TabIndex = 1;
            this.txtmanv.Click += new System.EventHandler(this.txtmanv_Click);
            // 
            // txthotennv
            // 
            this.txthotennv.Location = new System.Drawing.Point(224, 12);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.ReadOnly = true;
            this.txthotennv.Size = new System.Drawing.Size(200, 23);
            this.txthotennv.TabIndex = 2;
            // 
            // lblgioihan
            // 
            this.lblgioihan.Location = new System.Drawing.Point(12, 41);
            this.lblgioihan.Name = "lblgioihan";
            this.lblgioihan.Size = new System.Drawing.Size(100, 23);
            this.lblgioihan.TabIndex = 3;
            this.lblgioihan.Text = "Số khách";
            // 
            // txtgioihan
            // 
            this.txtgioihan.Location = new System.Drawing.Point(118, 41);
            this.txtgioihan.Name = "txtgioihan";
            this.txtgioihan.Size = new System.Drawing.Size(100, 23);
            this.txtgioihan.TabIndex = 4;
            // 
            // btnluu
            // 
            this.btnluu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnluu.Location = new System.Drawing.Point(118, 70);
            this.btnluu.Name = "btnluu";
            this.btnluu.Size = new System.Drawing.Size(100, 30);
            this.btnluu.TabIndex = 5;
            this.btnluu.Text = "Lưu";
            this.btnluu.Click += new System.EventHandler(this.btnluu_Click);
            // 
            // lblthongbao
            // 
            this.lblthongbao.Location = new System.Drawing.Point(12, 106);
            this.lblthongbao.Name = "lblthongbao";
            this.lblthongbao.Size = new System.Drawing.Size(412, 23);
            this.lblthongbao.TabIndex = 6;
            // 
            // frmgioihantiepkhach_them
            // 
            this.ClientSize = new System.Drawing.Size(440, 140);
            this.Controls.Add(this.lblmanv);
            this.Controls.Add(this.txtmanv);
            this.Controls.Add(this.txthotennv);
            this.Controls.Add(this.lblgioihan);
            this.Controls.Add(this.txtgioihan);
            this.Controls.Add(this.btnluu);
            this.Controls.Add(this.lblthongbao);
            this.Name = "frmgioihantiepkhach_them";
            this.Text = "Giới hạn tiếp khách";
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblmanv;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        private DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        private DevComponents.DotNetBar.LabelX lblgioihan;
        private DevComponents.DotNetBar.Controls.TextBoxX txtgioihan;
        private DevComponents.DotNetBar.ButtonX btnluu;
        private DevComponents.DotNetBar.LabelX lblthongbao;
    }
}
