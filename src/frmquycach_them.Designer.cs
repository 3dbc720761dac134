namespace PellaLio.Admin
{
    partial class frmquycach_them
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
            components = new System.ComponentModel.Container();
            this.btnsua = new DevComponents.DotNetBar.ButtonX();
            this.btnthem = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(components);
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txttenquycach = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtghichu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // btnsua
            // 
            this.btnsua.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsua.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnsua.Location = new System.Drawing.Point(99, 124);
            this.btnsua.Name = "btnsua";
            this.btnsua.Size = new System.Drawing.Size(100, 23);
            this.btnsua.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnsua.TabIndex = 1;
            this.btnsua.Text = "  C蘯ｭp nh蘯ｭt";
            this.btnsua.Click += new System.EventHandler(this.btnsua_Click);
            // 
            // btnthem
            // 
            this.btnthem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthem.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnthem.Location = new System.Drawing.Point(225, 124);
            this.btnthem.Name = "btnthem";
            this.btnthem.Size = new System.Drawing.Size(100, 23);
            this.btnthem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnthem.TabIndex = 0;
            this.btnthem.Text = "  Ghi v蘯･t tﾆｰ";
            this.btnthem.Click += new System.EventHandler(this.btnthem_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(6, 15);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(176, 14);
            this.labelX2.TabIndex = 206;
            this.labelX2.Text = "Tﾃｪn p rﾆｰ cﾃ｡ch lﾃ m d";
            // 
            // txttenquycach
            // 
            // 
            // 
            // 
            this.txttenquycach.Border.Class = "TextBoxBorder";
            this.txttenquycach.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenquycach.Location = new System.Drawing.Point(15, 31);
            this.txttenquycach.Name = "txttenquycach";
            this.txttenquycach.Size = new System.Drawing.Size(160, 20);
            this.txttenquycach.TabIndex = 0;
            // 
            // txtghichu
            // 
            // 
            // 
            // 
            this.txtghichu.Border.Class = "TextBoxBorder";
            this.txtghichu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtghichu.Location = new System.Drawing.Point(15, 77);
            this.txtghichu.Name = "txtghichu";
            this.txtghichu.Size = new System.Drawing.Size(160, 20);
            this.txtghichu.TabIndex = 1;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(6, 61);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(176, 22);
            this.labelX3.TabIndex = 204;
            this.labelX3.Text = "L miﾃ ｪu tham kho";
            // 
            // frmtypelenh_them
            // 
            this.ClientSize = new System.Drawing.Size(347, 160);
            this.Controls.Add(this.btnsua);
            this.Controls.Add(this.btnthem);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txtghichu);
            this.Controls.Add(this.txttenquycach);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmtypelenh_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Thﾃｪm m盻嬖 lo蘯｡i l盻㌍h";
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.ButtonX btnsua;
        private DevComponents.DotNetBar.ButtonX btnthem;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenquycach;
        public DevComponents.DotNetBar.Controls.TextBoxX txtghichu;
    }
}
