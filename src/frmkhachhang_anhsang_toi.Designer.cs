namespace PellaLio.Admin
{
    partial class frmkhachhang_anhsang_toi : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Admin = new DevComponents.DotNetBar.LabelX();
            txtnguoitao = new DevComponents.DotNetBar.Controls.TextBoxX();
            btndongy = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // Admin
            // 
            // 
            // 
            // 
            Admin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            Admin.Location = new System.Drawing.Point(25, 42);
            Admin.Name = "Admin";
            Admin.Size = new System.Drawing.Size(130, 25);
            Admin.TabIndex = 89;
            Admin.Text = "Mã khách hàng";
            // 
            // txtnguoitao
            // 
            // 
            // 
            // 
            txtnguoitao.Border.Class = "TextBoxBorder";
            txtnguoitao.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtnguoitao.Location = new System.Drawing.Point(165, 42);
            txtnguoitao.Name = "txtnguoitao";
            txtnguoitao.Size = new System.Drawing.Size(183, 25);
            txtnguoitao.TabIndex = 88;
            // 
            // btndongy
            // 
            btndongy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btndongy.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            btndongy.Location = new System.Drawing.Point(152, 95);
            btndongy.Name = "btndongy";
            btndongy.Size = new System.Drawing.Size(131, 25);
            btndongy.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            btndongy.TabIndex = 87;
            btndongy.Text = "Đồng ý";
            btndongy.Click += new System.EventHandler(this.btndongy_Click);
            // 
            // frmkhachhang_anhsang_toi
            // 
            ClientSize = new System.Drawing.Size(412, 167);
            Controls.Add(btndongy);
            Controls.Add(Admin);
            Controls.Add(txtnguoitao);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            KeyPreview = true;
            Name = "frmkhachhang_anhsang_toi";
            Text = "Chuyển Khách Hàng Sang Ánh Sáng Tối";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            TopMost = true;
        }

        #endregion

        private DevComponents.DotNetBar.LabelX Admin;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnguoitao;
        private DevComponents.DotNetBar.ButtonX btndongy;
    }
}
