namespace PellaLio.Admin
{
    partial class frmgioihantienkyno_sua
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX lblthongbao;
        public DevComponents.DotNetBar.Controls.TextBoxX txtbophanql;
        private DevComponents.DotNetBar.LabelX labelX11;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmaql;
        private DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        public DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotenql;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ButtonX btsave;
        public DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsotien;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblthongbao = new DevComponents.DotNetBar.LabelX();
            this.txtbophanql = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtmaql = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txthotenql = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btsave = new DevComponents.DotNetBar.ButtonX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtsotien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblthongbao
            // 
            this.lblthongbao.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblthongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblthongbao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblthongbao.ForeColor = System.Drawing.Color.Red;
            this.lblthongbao.Location = new System.Drawing.Point(0, 22);
            this.lblthongbao.Name = "lblthongbao";
            this.lblthongbao.Size = new System.Drawing.Size(682, 28);
            this.lblthongbao.TabIndex = 0;
            // 
            // txtbophanql
            // 
            // 
            // 
            // 
            this.txtbophanql.Border.Class = "TextBoxBorder";
            this.txtbophanql.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtbophanql.Location = new System.Drawing.Point(196, 133);
            this.txtbophanql.Name = "txtbophanql";
            this.txtbophanql.ReadOnly = true;
            this.txtbophanql.Size = new System.Drawing.Size(340, 21);
            this.txtbophanql.TabIndex = 2;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(10, 106);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(180, 22);
            this.labelX11.TabIndex = 0;
            this.labelX11.Text = "Tiền mặt TKHKTN(Đồng VN)";
            // 
            // txtmaql
            // 
            // 
            // 
            // 
            this.txtmaql.Border.Class = "TextBoxBorder";
            this.txtmaql.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmaql.Location = new System.Drawing.Point(196, 26);
            this.txtmaql.Name = "txtmaql";
            this.txtmaql.ReadOnly = true;
            this.txtmaql.Size = new System.Drawing.Size(366, 21);
            this.txtmaql.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX2.ForeColor = System.Drawing.Color.Blue;
            this.labelX2.Location = new System.Drawing.Point(0, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(682, 22);
            this.labelX2.TabIndex = 0;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(10, 50);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(180, 22);
            this.labelX5.TabIndex = 0;
            this.labelX5.Text = "Lựa chọn khách giới hạn nợ";
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.lblthongbao);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 359);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(688, 56);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(10, 270);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(151, 22);
            this.labelX6.TabIndex = 7;
            this.labelX6.Text = "Họ tên nhân viên";
            // 
            // txthotenql
            // 
            // 
            // 
            // 
            this.txthotenql.Border.Class = "TextBoxBorder";
            this.txthotenql.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthotenql.Location = new System.Drawing.Point(196, 273);
            this.txthotenql.Name = "txthotenql";
            this.txthotenql.ReadOnly = true;
            this.txthotenql.Size = new System.Drawing.Size(340, 21);
            this.txthotenql.TabIndex = 22;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // btsave
            // 
            this.btsave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btsave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btsave.Location = new System.Drawing.Point(257, 324);
            this.btsave.Name = "btsave";
            this.btsave.Size = new System.Drawing.Size(87, 23);
            this.btsave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btsave.TabIndex = 3;
            this.btsave.Text = "Đồng ý";
            this.btsave.Click += new System.EventHandler(this.btsave_Click);
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(11, 159);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(73, 22);
            this.labelX9.TabIndex = 2;
            this.labelX9.Text = "Số tiền";
            // 
            // txtsotien
            // 
            // 
            // 
            // 
            this.txtsotien.Border.Class = "TextBoxBorder";
            this.txtsotien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsotien.Location = new System.Drawing.Point(196, 159);
            this.txtsotien.Name = "txtsotien";
            this.txtsotien.Size = new System.Drawing.Size(340, 21);
            this.txtsotien.TabIndex = 23;
            this.txtsotien.TextChanged += new System.EventHandler(this.txtsotien_TextChanged);
            this.txtsotien.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsotien_KeyPress);
            // 
            // frmgioihantienkyno_sua
            // 
            this.ClientSize = new System.Drawing.Size(688, 415);
            this.Controls.Add(this.txtbophanql);
            this.Controls.Add(this.txtsotien);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.txtmaql);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.txthotenql);
            this.Controls.Add(this.btsave);
            this.Controls.Add(this.labelX9);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmgioihantienkyno_sua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Giới hạn tiền nợ khách hàng";
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
