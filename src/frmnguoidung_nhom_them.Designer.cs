namespace PellaLio.Admin
{
    partial class frmnguoidung_nhom_them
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
            this.buthuy = new DevComponents.DotNetBar.ButtonX();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.butghi = new DevComponents.DotNetBar.ButtonX();
            this.txtmotanhom_them = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttennhom_them = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // buthuy
            // 
            this.buthuy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buthuy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buthuy.Location = new System.Drawing.Point(279, 181);
            this.buthuy.Name = "buthuy";
            this.buthuy.Size = new System.Drawing.Size(102, 30);
            this.buthuy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buthuy.TabIndex = 476;
            this.buthuy.Text = "Huỷ  (ESC)";
            this.buthuy.Click += new System.EventHandler(this.but_huythoat);
            // 
            // labelX44
            // 
            this.labelX44.AutoSize = true;
            // 
            // 
            // 
            this.labelX44.BackgroundStyle.Class = "";
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangle;
            this.labelX44.Location = new System.Drawing.Point(77, 70);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(90, 23);
            this.labelX44.TabIndex = 470;
            this.labelX44.Text = "Chi tiết nhóm:";
            // 
            // labelX45
            // 
            this.labelX45.AutoSize = true;
            // 
            // 
            // 
            this.labelX45.BackgroundStyle.Class = "";
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangle;
            this.labelX45.Location = new System.Drawing.Point(76, 27);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(72, 23);
            this.labelX45.TabIndex = 469;
            this.labelX45.Text = "Tên nhóm:";
            // 
            // butghi
            // 
            this.butghi.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.butghi.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.butghi.Location = new System.Drawing.Point(171, 181);
            this.butghi.Name = "butghi";
            this.butghi.Size = new System.Drawing.Size(102, 30);
            this.butghi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.butghi.TabIndex = 464;
            this.butghi.Text = "Ghi (Ctrl + S)";
            this.butghi.TextColor = System.Drawing.Color.Black;
            this.butghi.Click += new System.EventHandler(this.but_ghi);
            // 
            // txtmotanhom_them
            // 
            // 
            // 
            // 
            this.txtmotanhom_them.Border.Class = "TextBoxBorder";
            this.txtmotanhom_them.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangle;
            this.txtmotanhom_them.ButtonCustom.Visible = true;
            this.txtmotanhom_them.Location = new System.Drawing.Point(172, 67);
            this.txtmotanhom_them.Name = "txtmotanhom_them";
            this.txtmotanhom_them.PreventEnterBeep = true;
            this.txtmotanhom_them.Size = new System.Drawing.Size(322, 26);
            this.txtmotanhom_them.TabIndex = 487;
            // 
            // txttennhom_them
            // 
            // 
            // 
            // 
            this.txttennhom_them.Border.Class = "TextBoxBorder";
            this.txttennhom_them.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangle;
            this.txttennhom_them.ButtonCustom.Visible = true;
            this.txttennhom_them.Location = new System.Drawing.Point(172, 24);
            this.txttennhom_them.Name = "txttennhom_them";
            this.txttennhom_them.PreventEnterBeep = true;
            this.txttennhom_them.Size = new System.Drawing.Size(322, 26);
            this.txttennhom_them.TabIndex = 488;
            // 
            // frmnguoidung_nhom_them
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 258);
            this.Controls.Add(this.txttennhom_them);
            this.Controls.Add(this.txtmotanhom_them);
            this.Controls.Add(this.buthuy);
            this.Controls.Add(this.labelX44);
            this.Controls.Add(this.labelX45);
            this.Controls.Add(this.butghi);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmnguoidung_nhom_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Them mới phòng";
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX buthuy;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.DotNetBar.ButtonX butghi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmotanhom_them;
        private DevComponents.DotNetBar.Controls.TextBoxX txttennhom_them;
    }
}
