namespace PellaLio.Admin
{
    partial class frmloaithucdon_them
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LABELNGAYHAYGIO = new DevComponents.DotNetBar.LabelX();
            this.KHO_LABEL58 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.KHO_BUTTON01 = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.KHO_BUTTON18 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.KHO_GHICHU = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.KHO_TEN = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LABEL_GHI_ID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LABELNGAYHAYGIO
            // 
            this.LABELNGAYHAYGIO.BackColor = System.Drawing.Color.Transparent;
            this.LABELNGAYHAYGIO.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LABELNGAYHAYGIO.Dock = System.Windows.Forms.DockStyle.Right;
            this.LABELNGAYHAYGIO.ForeColor = System.Drawing.Color.Blue;
            this.LABELNGAYHAYGIO.Location = new System.Drawing.Point(214, 0);
            this.LABELNGAYHAYGIO.Name = "LABELNGAYHAYGIO";
            this.LABELNGAYHAYGIO.Size = new System.Drawing.Size(170, 23);
            this.LABELNGAYHAYGIO.TabIndex = 0;
            // 
            // KHO_LABEL58
            // 
            this.KHO_LABEL58.BackColor = System.Drawing.Color.Transparent;
            this.KHO_LABEL58.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KHO_LABEL58.Dock = System.Windows.Forms.DockStyle.Left;
            this.KHO_LABEL58.ForeColor = System.Drawing.Color.Red;
            this.KHO_LABEL58.Location = new System.Drawing.Point(0, 0);
            this.KHO_LABEL58.Name = "KHO_LABEL58";
            this.KHO_LABEL58.Size = new System.Drawing.Size(150, 23);
            this.KHO_LABEL58.TabIndex = 1;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.LABELNGAYHAYGIO);
            this.groupPanel1.Controls.Add(this.KHO_LABEL58);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 141);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(390, 29);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 8;
            // 
            // KHO_BUTTON01
            // 
            this.KHO_BUTTON01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.KHO_BUTTON01.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.KHO_BUTTON01.Location = new System.Drawing.Point(248, 100);
            this.KHO_BUTTON01.Name = "KHO_BUTTON01";
            this.KHO_BUTTON01.Size = new System.Drawing.Size(130, 28);
            this.KHO_BUTTON01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.KHO_BUTTON01.TabIndex = 7;
            this.KHO_BUTTON01.Text = "Lưu và đóng";
            this.KHO_BUTTON01.Click += new System.EventHandler(this.KHO_BUTTON01_Click);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(12, 12);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 23);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "Mã loại:";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // KHO_BUTTON18
            // 
            this.KHO_BUTTON18.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.KHO_BUTTON18.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.KHO_BUTTON18.Location = new System.Drawing.Point(98, 100);
            this.KHO_BUTTON18.Name = "KHO_BUTTON18";
            this.KHO_BUTTON18.Size = new System.Drawing.Size(130, 28);
            this.KHO_BUTTON18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.KHO_BUTTON18.TabIndex = 6;
            this.KHO_BUTTON18.Text = "Lưu và thêm mới";
            this.KHO_BUTTON18.Click += new System.EventHandler(this.KHO_BUTTON18_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 66);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 23);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "Ghi chú:";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(12, 39);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "Tên loại:";
            // 
            // KHO_GHICHU
            // 
            this.KHO_GHICHU.Border.Class = "TextBoxBorder";
            this.KHO_GHICHU.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KHO_GHICHU.Location = new System.Drawing.Point(98, 66);
            this.KHO_GHICHU.Name = "KHO_GHICHU";
            this.KHO_GHICHU.Size = new System.Drawing.Size(280, 20);
            this.KHO_GHICHU.TabIndex = 5;
            // 
            // KHO_TEN
            // 
            this.KHO_TEN.Border.Class = "TextBoxBorder";
            this.KHO_TEN.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KHO_TEN.Location = new System.Drawing.Point(98, 39);
            this.KHO_TEN.Name = "KHO_TEN";
            this.KHO_TEN.Size = new System.Drawing.Size(280, 20);
            this.KHO_TEN.TabIndex = 3;
            // 
            // LABEL_GHI_ID
            // 
            this.LABEL_GHI_ID.Border.Class = "TextBoxBorder";
            this.LABEL_GHI_ID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LABEL_GHI_ID.Location = new System.Drawing.Point(98, 12);
            this.LABEL_GHI_ID.Name = "LABEL_GHI_ID";
            this.LABEL_GHI_ID.ReadOnly = true;
            this.LABEL_GHI_ID.Size = new System.Drawing.Size(280, 20);
            this.LABEL_GHI_ID.TabIndex = 1;
            // 
            // frmloaithucdon_them
            // 
            this.ClientSize = new System.Drawing.Size(390, 170);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.KHO_BUTTON01);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.KHO_BUTTON18);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.KHO_GHICHU);
            this.Controls.Add(this.KHO_TEN);
            this.Controls.Add(this.LABEL_GHI_ID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmloaithucdon_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm loại thực đơn";
            this.Load += new System.EventHandler(this.frmloaithucdon_them_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX LABELNGAYHAYGIO;
        private DevComponents.DotNetBar.LabelX KHO_LABEL58;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX KHO_BUTTON01;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ButtonX KHO_BUTTON18;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX KHO_GHICHU;
        private DevComponents.DotNetBar.Controls.TextBoxX KHO_TEN;
        private DevComponents.DotNetBar.Controls.TextBoxX LABEL_GHI_ID;
    }
}
