namespace PellaLio.Admin
{
    partial class frmnhanvien_ghino
    {
        private DevComponents.DotNetBar.Controls.TextBoxX txtindentifier;
        private System.Windows.Forms.GroupBox groupPanel3;
        private DevComponents.DotNetBar.ButtonX cmctabOK;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        private DevComponents.DotNetBar.LabelX labelX48;
        private DevComponents.DotNetBar.LabelX labelX47;
        private DevComponents.DotNetBar.Controls.TextBoxX txtphongban;
        private DevComponents.DotNetBar.Controls.TextBoxX txtsodidong;
        private DevComponents.DotNetBar.Controls.TextBoxX txtchucvu;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.DotNetBar.Controls.TextBoxX txtngaysinh;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdiachi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx customComboBox2;
        private System.Windows.Forms.PictureBox pictureImage;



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
            this.txtindentifier = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel3 = new System.Windows.Forms.GroupBox();
            this.txtdiachi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmctabOK = new DevComponents.DotNetBar.ButtonX();
            this.txtngaysinh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.txtphongban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsodidong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtchucvu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.customComboBox2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pictureImage = new System.Windows.Forms.PictureBox();
            this.groupPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureImage)).BeginInit();
            this.SuspendLayout();
            // 
            // txtindentifier
            // 
            // 
            // 
            // 
            this.txtindentifier.Border.Class = "TextBoxBorder";
            this.txtindentifier.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtindentifier.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtindentifier.Location = new System.Drawing.Point(143, 79);
            this.txtindentifier.Name = "txtindentifier";
            this.txtindentifier.ReadOnly = true;
            this.txtindentifier.Size = new System.Drawing.Size(145, 22);
            this.txtindentifier.TabIndex = 2;
            this.txtindentifier.Visible = false;
            this.txtindentifier.TextChanged += new System.EventHandler(this.txtindentifier_TextChanged);
            // 
            // groupPanel3
            // 
            this.groupPanel3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupPanel3.Controls.Add(this.txtsodidong);
            this.groupPanel3.Controls.Add(this.cmctabOK);
            this.groupPanel3.Controls.Add(this.txtchucvu);
            this.groupPanel3.Controls.Add(this.labelX48);
            this.groupPanel3.Controls.Add(this.labelX47);
            this.groupPanel3.Controls.Add(this.txtngaysinh);
            this.groupPanel3.Controls.Add(this.txtdiachi);
            this.groupPanel3.Controls.Add(this.txtphongban);
            this.groupPanel3.Controls.Add(this.labelX44);
            this.groupPanel3.Controls.Add(this.txtmanv);
            this.groupPanel3.Controls.Add(this.labelX42);
            this.groupPanel3.Location = new System.Drawing.Point(205, 24);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(376, 262);
            this.groupPanel3.TabIndex = 43;
            this.groupPanel3.TabStop = false;
            // 
            // txtdiachi
            // 
            // 
            // 
            // 
            this.txtdiachi.Border.Class = "TextBoxBorder";
            this.txtdiachi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdiachi.Location = new System.Drawing.Point(81, 16);
            this.txtdiachi.Name = "txtdiachi";
            this.txtdiachi.Size = new System.Drawing.Size(281, 50);
            this.txtdiachi.TabIndex = 27;
            // 
            // cmctabOK
            // 
            this.cmctabOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmctabOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.cmctabOK.Location = new System.Drawing.Point(253, 196);
            this.cmctabOK.Name = "cmctabOK";
            this.cmctabOK.Size = new System.Drawing.Size(109, 36);
            this.cmctabOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.cmctabOK.TabIndex = 28;
            this.cmctabOK.Text = "OK";
            this.cmctabOK.Click += new System.EventHandler(this.cmctabOK_Click);
            // 
            // txtngaysinh
            // 
            // 
            // 
            // 
            this.txtngaysinh.Border.Class = "TextBoxBorder";
            this.txtngaysinh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtngaysinh.Location = new System.Drawing.Point(81, 167);
            this.txtngaysinh.Name = "txtngaysinh";
            this.txtngaysinh.Size = new System.Drawing.Size(281, 22);
            this.txtngaysinh.TabIndex = 25;
            // 
            // labelX42
            // 
            // 
            // 
            // 
            this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX42.Location = new System.Drawing.Point(3, 62);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(72, 23);
            this.labelX42.TabIndex = 30;
            this.labelX42.Text = "Chức vụ";
            // 
            // txtmanv
            // 
            // 
            // 
            // 
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanv.Location = new System.Drawing.Point(81, 119);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new System.Drawing.Size(281, 22);
            this.txtmanv.TabIndex = 23;
            // 
            // labelX48
            // 
            // 
            // 
            // 
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX48.Location = new System.Drawing.Point(3, 14);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(49, 23);
            this.labelX48.TabIndex = 26;
            this.labelX48.Text = "Address";
            // 
            // labelX47
            // 
            // 
            // 
            // 
            this.labelX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX47.Location = new System.Drawing.Point(3, 86);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(95, 23);
            this.labelX47.TabIndex = 26;
            this.labelX47.Text = "Số điện thoại";
            // 
            // txtphongban
            // 
            // 
            // 
            // 
            this.txtphongban.Border.Class = "TextBoxBorder";
            this.txtphongban.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtphongban.Location = new System.Drawing.Point(81, 143);
            this.txtphongban.Name = "txtphongban";
            this.txtphongban.Size = new System.Drawing.Size(281, 22);
            this.txtphongban.TabIndex = 23;
            // 
            // txtsodidong
            // 
            // 
            // 
            // 
            this.txtsodidong.Border.Class = "TextBoxBorder";
            this.txtsodidong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsodidong.Location = new System.Drawing.Point(104, 92);
            this.txtsodidong.Name = "txtsodidong";
            this.txtsodidong.Size = new System.Drawing.Size(258, 22);
            this.txtsodidong.TabIndex = 23;
            // 
            // txtchucvu
            // 
            // 
            // 
            // 
            this.txtchucvu.Border.Class = "TextBoxBorder";
            this.txtchucvu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtchucvu.Location = new System.Drawing.Point(81, 68);
            this.txtchucvu.Name = "txtchucvu";
            this.txtchucvu.Size = new System.Drawing.Size(281, 22);
            this.txtchucvu.TabIndex = 23;
            // 
            // labelX44
            // 
            // 
            // 
            // 
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX44.Location = new System.Drawing.Point(3, 163);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(72, 23);
            this.labelX44.TabIndex = 29;
            this.labelX44.Text = "Ngày sinh";
            // 
            // customComboBox2
            // 
            this.customComboBox2.DisplayMember = "Text";
            this.customComboBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.customComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.customComboBox2.FormattingEnabled = true;
            this.customComboBox2.ItemHeight = 16;
            this.customComboBox2.Location = new System.Drawing.Point(24, 53);
            this.customComboBox2.Name = "customComboBox2";
            this.customComboBox2.Size = new System.Drawing.Size(178, 22);
            this.customComboBox2.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.customComboBox2.TabIndex = 44;
            this.customComboBox2.Visible = false;
            // 
            // pictureImage
            // 
            this.pictureImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureImage.Location = new System.Drawing.Point(39, 107);
            this.pictureImage.Name = "pictureImage";
            this.pictureImage.Size = new System.Drawing.Size(152, 179);
            this.pictureImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureImage.TabIndex = 45;
            this.pictureImage.TabStop = false;

            // 
            // frmchamcong_dangkyvantay_moi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 315);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.txtindentifier);
            this.Controls.Add(this.customComboBox2);
            this.Controls.Add(this.pictureImage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmchamcong_dangkyvantay_moi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Đăng ký mới";
            this.Load += new System.EventHandler(this.frmnhanvien_ghino_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmnhanvien_ghino_FormClosed);
            this.groupPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
