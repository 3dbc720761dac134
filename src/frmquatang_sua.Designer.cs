namespace PellaLio.Admin
{
    partial class frmquatang_sua
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btnAddDVT;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.LabelX lblAlert;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlMain;
        private DevComponents.DotNetBar.LabelX lblTime;
        private DevComponents.DotNetBar.LabelX lblSoPhieu;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX btnDongY;
        private DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbUnit;
        public DevComponents.DotNetBar.Controls.TextBoxX txtNote;
        public DevComponents.DotNetBar.Controls.TextBoxX txtPrice;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCode;
        public DevComponents.DotNetBar.Controls.TextBoxX txtName;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.btnAddDVT = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cmbUnit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblAlert = new DevComponents.DotNetBar.LabelX();
            this.pnlMain = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblTime = new DevComponents.DotNetBar.LabelX();
            this.lblSoPhieu = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btnDongY = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPrice = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAddDVT
            // 
            this.btnAddDVT.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddDVT.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddDVT.Location = new System.Drawing.Point(318, 64);
            this.btnAddDVT.Name = "btnAddDVT";
            this.btnAddDVT.Size = new System.Drawing.Size(24, 23);
            this.btnAddDVT.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnAddDVT.TabIndex = 7;
            this.btnAddDVT.Text = "+";
            this.btnAddDVT.Click += new System.EventHandler(this.btnAddDVT_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // cmbUnit
            // 
            this.cmbUnit.DisplayMember = "Text";
            this.cmbUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.ItemHeight = 15;
            this.cmbUnit.Location = new System.Drawing.Point(144, 64);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(170, 21);
            this.cmbUnit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbUnit.TabIndex = 6;
            this.cmbUnit.DropDown += new System.EventHandler(this.cmbUnit_DropDown);
            // 
            // lblAlert
            // 
            this.lblAlert.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblAlert.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAlert.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAlert.ForeColor = System.Drawing.Color.Red;
            this.lblAlert.Location = new System.Drawing.Point(0, 0);
            this.lblAlert.Name = "lblAlert";
            this.lblAlert.Size = new System.Drawing.Size(340, 23);
            this.lblAlert.TabIndex = 21;
            // 
            // pnlMain
            // 
            this.pnlMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlMain.Controls.Add(this.lblTime);
            this.pnlMain.Controls.Add(this.lblAlert);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMain.Location = new System.Drawing.Point(0, 231);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(346, 52);
            // 
            // 
            // 
            this.pnlMain.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlMain.Style.BackColorGradientAngle = 90;
            this.pnlMain.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlMain.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlMain.Style.BorderBottomWidth = 1;
            this.pnlMain.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlMain.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlMain.Style.BorderLeftWidth = 1;
            this.pnlMain.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlMain.Style.BorderRightWidth = 1;
            this.pnlMain.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlMain.Style.BorderTopWidth = 1;
            this.pnlMain.Style.CornerDiameter = 4;
            this.pnlMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlMain.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlMain.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlMain.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.pnlMain.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.pnlMain.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlMain.TabIndex = 23;
            // 
            // lblTime
            // 
            this.lblTime.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTime.ForeColor = System.Drawing.Color.Blue;
            this.lblTime.Location = new System.Drawing.Point(0, 23);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(340, 23);
            this.lblTime.TabIndex = 22;
            // 
            // lblSoPhieu
            // 
            // 
            // 
            // 
            this.lblSoPhieu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSoPhieu.Location = new System.Drawing.Point(5, 10);
            this.lblSoPhieu.Name = "lblSoPhieu";
            this.lblSoPhieu.Size = new System.Drawing.Size(133, 23);
            this.lblSoPhieu.TabIndex = 0;
            this.lblSoPhieu.Text = "Tên quà tặng";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(5, 64);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(133, 23);
            this.labelX1.TabIndex = 8;
            this.labelX1.Text = "Đơn vị tính";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(5, 172);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(133, 23);
            this.labelX3.TabIndex = 14;
            this.labelX3.Text = "Mã quà tặng";
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(5, 37);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(133, 23);
            this.labelX6.TabIndex = 4;
            this.labelX6.Text = "Giá";
            // 
            // btnDongY
            // 
            this.btnDongY.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDongY.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDongY.Location = new System.Drawing.Point(239, 200);
            this.btnDongY.Name = "btnDongY";
            this.btnDongY.Size = new System.Drawing.Size(75, 23);
            this.btnDongY.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDongY.TabIndex = 20;
            this.btnDongY.Text = "Đồng ý";
            this.btnDongY.Click += new System.EventHandler(this.btnDongY_Click);
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(5, 103);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(133, 23);
            this.labelX4.TabIndex = 12;
            this.labelX4.Text = "Ghi chú";
            // 
            // txtNote
            // 
            // 
            // 
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtNote.Location = new System.Drawing.Point(144, 103);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(170, 21);
            this.txtNote.TabIndex = 13;
            // 
            // txtPrice
            // 
            // 
            // 
            // 
            this.txtPrice.Border.Class = "TextBoxBorder";
            this.txtPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtPrice.Location = new System.Drawing.Point(144, 37);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(170, 21);
            this.txtPrice.TabIndex = 5;
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // txtCode
            // 
            // 
            // 
            // 
            this.txtCode.Border.Class = "TextBoxBorder";
            this.txtCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtCode.Location = new System.Drawing.Point(144, 172);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(170, 21);
            this.txtCode.TabIndex = 24;
            // 
            // txtName
            // 
            // 
            // 
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtName.Location = new System.Drawing.Point(144, 10);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(170, 21);
            this.txtName.TabIndex = 1;
            // 
            // frmquatang_sua
            // 
            this.ClientSize = new System.Drawing.Size(346, 283);
            this.Controls.Add(this.btnAddDVT);
            this.Controls.Add(this.cmbUnit);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.lblSoPhieu);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.btnDongY);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.txtName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmquatang_sua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa quà tặng";
            this.Load += new System.EventHandler(this.frm_phieucungungterco_them_Load);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
