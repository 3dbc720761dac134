namespace CauHinhSerVer_version2
{
    partial class frmCauHinhSerVer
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
            this.lblServer = new DevComponents.DotNetBar.LabelX();
            this.txtServer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPort = new DevComponents.DotNetBar.LabelX();
            this.txtPort = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblDatabase = new DevComponents.DotNetBar.LabelX();
            this.txtDatabase = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblUser = new DevComponents.DotNetBar.LabelX();
            this.txtUser = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPassword = new DevComponents.DotNetBar.LabelX();
            this.txtPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblServer2 = new DevComponents.DotNetBar.LabelX();
            this.txtServer2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPort2 = new DevComponents.DotNetBar.LabelX();
            this.txtPort2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnKiemTra = new DevComponents.DotNetBar.ButtonX();
            this.btnLuu = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblServer
            // 
            this.lblServer.Location = new System.Drawing.Point(12, 15);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(100, 23);
            this.lblServer.TabIndex = 10;
            this.lblServer.Text = "Máy chủ:";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(118, 15);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(220, 22);
            this.txtServer.TabIndex = 0;
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(12, 45);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(100, 23);
            this.lblPort.TabIndex = 12;
            this.lblPort.Text = "Cổng:";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(118, 45);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(220, 22);
            this.txtPort.TabIndex = 1;
            // 
            // lblDatabase
            // 
            this.lblDatabase.Location = new System.Drawing.Point(12, 75);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(100, 23);
            this.lblDatabase.TabIndex = 14;
            this.lblDatabase.Text = "Cơ sở dữ liệu:";
            // 
            // txtDatabase
            // 
            this.txtDatabase.Location = new System.Drawing.Point(118, 75);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.Size = new System.Drawing.Size(220, 22);
            this.txtDatabase.TabIndex = 2;
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(12, 105);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(100, 23);
            this.lblUser.TabIndex = 16;
            this.lblUser.Text = "Tài khoản:";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(118, 105);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(220, 22);
            this.txtUser.TabIndex = 3;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(12, 135);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(100, 23);
            this.lblPassword.TabIndex = 18;
            this.lblPassword.Text = "Mật khẩu:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(118, 135);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(220, 22);
            this.txtPassword.TabIndex = 4;
            this.txtPassword.PasswordChar = '*';
            // 
            // lblServer2
            // 
            this.lblServer2.Location = new System.Drawing.Point(12, 165);
            this.lblServer2.Name = "lblServer2";
            this.lblServer2.Size = new System.Drawing.Size(100, 23);
            this.lblServer2.TabIndex = 20;
            this.lblServer2.Text = "Máy chủ 2:";
            // 
            // txtServer2
            // 
            this.txtServer2.Location = new System.Drawing.Point(118, 165);
            this.txtServer2.Name = "txtServer2";
            this.txtServer2.Size = new System.Drawing.Size(220, 22);
            this.txtServer2.TabIndex = 5;
            // 
            // lblPort2
            // 
            this.lblPort2.Location = new System.Drawing.Point(12, 195);
            this.lblPort2.Name = "lblPort2";
            this.lblPort2.Size = new System.Drawing.Size(100, 23);
            this.lblPort2.TabIndex = 22;
            this.lblPort2.Text = "Cổng 2:";
            // 
            // txtPort2
            // 
            this.txtPort2.Location = new System.Drawing.Point(118, 195);
            this.txtPort2.Name = "txtPort2";
            this.txtPort2.Size = new System.Drawing.Size(220, 22);
            this.txtPort2.TabIndex = 6;
            // 
            // btnKiemTra
            // 
            this.btnKiemTra.Location = new System.Drawing.Point(118, 230);
            this.btnKiemTra.Name = "btnKiemTra";
            this.btnKiemTra.Size = new System.Drawing.Size(105, 30);
            this.btnKiemTra.TabIndex = 7;
            this.btnKiemTra.Text = "Kiểm tra";
            this.btnKiemTra.Click += new System.EventHandler(this.btnKiemTra_Click);
            // 
            // btnLuu
            // 
            this.btnLuu.Location = new System.Drawing.Point(233, 230);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new System.Drawing.Size(105, 30);
            this.btnLuu.TabIndex = 8;
            this.btnLuu.Text = "Lưu";
            this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
            // 
            // frmCauHinhSerVer
            // 
            this.AcceptButton = this.btnLuu;
            this.ClientSize = new System.Drawing.Size(354, 275);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.lblDatabase);
            this.Controls.Add(this.txtDatabase);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblServer2);
            this.Controls.Add(this.txtServer2);
            this.Controls.Add(this.lblPort2);
            this.Controls.Add(this.txtPort2);
            this.Controls.Add(this.btnKiemTra);
            this.Controls.Add(this.btnLuu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCauHinhSerVer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cấu hình máy chủ";
            this.Load += new System.EventHandler(this.frmCauHinhSerVer_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblServer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtServer;
        private DevComponents.DotNetBar.LabelX lblPort;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPort;
        private DevComponents.DotNetBar.LabelX lblDatabase;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDatabase;
        private DevComponents.DotNetBar.LabelX lblUser;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUser;
        private DevComponents.DotNetBar.LabelX lblPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPassword;
        private DevComponents.DotNetBar.LabelX lblServer2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtServer2;
        private DevComponents.DotNetBar.LabelX lblPort2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPort2;
        private DevComponents.DotNetBar.ButtonX btnKiemTra;
        private DevComponents.DotNetBar.ButtonX btnLuu;
    }
}
