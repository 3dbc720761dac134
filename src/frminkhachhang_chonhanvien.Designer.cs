namespace PellaLio.Admin
{
    partial class frminkhachhang_chonhanvien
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
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtbophan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            this.labelX7.AutoSize = true;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "DotNetBar";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangle;
            this.labelX7.Location = new System.Drawing.Point(408, 13);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(120, 23);
            this.labelX7.TabIndex = 63;
            this.labelX7.Text = "Thêm nhân viên";
            // 
            // txtbophan
            // 
            // 
            // 
            // 
            this.txtbophan.Border.Class = "TextBoxBorder";
            this.txtbophan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangle;
            this.txtbophan.ButtonCustom.Visible = true;
            this.txtbophan.Location = new System.Drawing.Point(416, 132);
            this.txtbophan.Name = "txtbophan";
            this.txtbophan.PreventEnterBeep = true;
            this.txtbophan.Size = new System.Drawing.Size(200, 26);
            this.txtbophan.TabIndex = 39;
            // 
            // txthotennv
            // 
            // 
            // 
            // 
            this.txthotennv.Border.Class = "TextBoxBorder";
            this.txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangle;
            this.txthotennv.ButtonCustom.Visible = true;
            this.txthotennv.Location = new System.Drawing.Point(416, 85);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.PreventEnterBeep = true;
            this.txthotennv.Size = new System.Drawing.Size(200, 26);
            this.txthotennv.TabIndex = 38;
            // 
            // txtmanv
            // 
            // 
            // 
            // 
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangle;
            this.txtmanv.ButtonCustom.Visible = true;
            this.txtmanv.Location = new System.Drawing.Point(416, 39);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.PreventEnterBeep = true;
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new System.Drawing.Size(200, 26);
            this.txtmanv.TabIndex = 19;
            this.txtmanv.TextChanged += new System.EventHandler(this.txtmanv_TextChanged);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(119, 39);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(101, 33);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 64;
            this.buttonX1.Text = "Chọn nhân viên";
            this.buttonX1.Click += new System.EventHandler(this.but_chonnhanvein);
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Location = new System.Drawing.Point(122, 132);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.PrintMode = CrystalDecisions.Shared.PrintMode.ActivePageOnly;
            this.crystalReportViewer1.Size = new System.Drawing.Size(96, 27);
            this.crystalReportViewer1.TabIndex = 65;
            this.crystalReportViewer1.Visible = false;
            // 
            // frminkhachhang_chonhanvien
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 269);
            this.Controls.Add(this.crystalReportViewer1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.txtbophan);
            this.Controls.Add(this.txthotennv);
            this.Controls.Add(this.txtmanv);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frminkhachhang_chonhanvien";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Đơn vị";
            this.ResumeLayout(false);
        }

        #endregion
        public DevComponents.DotNetBar.LabelX labelX7;
        public DevComponents.DotNetBar.Controls.TextBoxX txtbophan;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
    }
}
