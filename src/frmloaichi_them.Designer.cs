namespace PellaLio.Admin
{
    partial class frmloaichi_them
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonX_thoat = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.buttonX_Luu = new DevComponents.DotNetBar.ButtonX();
            this.txtmatructhi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenloaichi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // buttonX_thoat
            // 
            this.buttonX_thoat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_thoat.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_thoat.Location = new System.Drawing.Point(260, 150);
            this.buttonX_thoat.Name = "buttonX_thoat";
            this.buttonX_thoat.Size = new System.Drawing.Size(93, 23);
            this.buttonX_thoat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_thoat.TabIndex = 5;
            this.buttonX_thoat.Text = "Thoát";
            this.buttonX_thoat.Click += new System.EventHandler(this.buttonX_saveClose_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(23, 51);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(100, 16);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "Tên loại chi";
            // 
            // buttonX_Luu
            // 
            this.buttonX_Luu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_Luu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_Luu.Location = new System.Drawing.Point(104, 150);
            this.buttonX_Luu.Name = "buttonX_Luu";
            this.buttonX_Luu.Size = new System.Drawing.Size(93, 23);
            this.buttonX_Luu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_Luu.TabIndex = 5;
            this.buttonX_Luu.Text = "Lưu";
            this.buttonX_Luu.Click += new System.EventHandler(this.buttonX_Luu_Click);
            // 
            // txtmatructhi
            // 
            this.txtmatructhi.Border.Class = "TextBoxBorder";
            this.txtmatructhi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmatructhi.Location = new System.Drawing.Point(162, 19);
            this.txtmatructhi.Name = "txtmatructhi";
            this.txtmatructhi.Size = new System.Drawing.Size(184, 22);
            this.txtmatructhi.TabIndex = 49;
            // 
            // txttenloaichi
            // 
            this.txttenloaichi.Border.Class = "TextBoxBorder";
            this.txttenloaichi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenloaichi.Location = new System.Drawing.Point(162, 51);
            this.txttenloaichi.Name = "txttenloaichi";
            this.txttenloaichi.Size = new System.Drawing.Size(184, 22);
            this.txttenloaichi.TabIndex = 48;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(23, 19);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(132, 16);
            this.labelX2.TabIndex = 47;
            this.labelX2.Text = "Mã loại chi";
            // 
            // frmloaichi_them
            // 
            this.ClientSize = new System.Drawing.Size(449, 197);
            this.Controls.Add(this.buttonX_thoat);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.buttonX_Luu);
            this.Controls.Add(this.txttenloaichi);
            this.Controls.Add(this.txtmatructhi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.LockedDocumentStyle = false;
            this.Name = "frmloaichi_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm loài chi";
            this.Load += new System.EventHandler(this.frmloaichi_them_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX buttonX_thoat;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX buttonX_Luu;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmatructhi;
        private DevComponents.DotNetBar.Controls.TextBoxX txttenloaichi;
        private DevComponents.DotNetBar.LabelX labelX2;
    }
}
