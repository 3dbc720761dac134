namespace PellaLio.Admin
{
    partial class frmquan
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvmenu = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.gpmenu = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gpchinh = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.exnhom = new DevComponents.DotNetBar.ExpandablePanel();
            this.dgvnhom = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.gpnhom = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.extimkiem = new DevComponents.DotNetBar.ExpandablePanel();
            this.txttimkiem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnnaplai = new DevComponents.DotNetBar.ButtonX();
            this.btnxoa = new DevComponents.DotNetBar.ButtonX();
            this.btnsua = new DevComponents.DotNetBar.ButtonX();
            this.btnthem = new DevComponents.DotNetBar.ButtonX();
            this.gpchucnang = new DevComponents.DotNetBar.Controls.GroupPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmenu)).BeginInit();
            this.gpmenu.SuspendLayout();
            this.gpchinh.SuspendLayout();
            this.exnhom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvnhom)).BeginInit();
            this.gpnhom.SuspendLayout();
            this.extimkiem.SuspendLayout();
            this.gpchucnang.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvmenu
            // 
            this.dgvmenu.AllowUserToAddRows = false;
            this.dgvmenu.AllowUserToDeleteRows = false;
            this.dgvmenu.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvmenu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvmenu.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvmenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvmenu.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvmenu.Location = new System.Drawing.Point(0, 0);
            this.dgvmenu.Name = "dgvmenu";
            this.dgvmenu.ReadOnly = true;
            this.dgvmenu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvmenu.Size = new System.Drawing.Size(588, 448);
            this.dgvmenu.TabIndex = 0;
            // 
            // gpmenu
            // 
            this.gpmenu.BackColor = System.Drawing.Color.White;
            this.gpmenu.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpmenu.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpmenu.Controls.Add(this.dgvmenu);
            this.gpmenu.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpmenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpmenu.Location = new System.Drawing.Point(0, 0);
            this.gpmenu.Name = "gpmenu";
            this.gpmenu.Size = new System.Drawing.Size(594, 469);
            this.gpmenu.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpmenu.Style.BackColorGradientAngle = 90;
            this.gpmenu.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpmenu.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpmenu.Style.BorderBottomWidth = 1;
            this.gpmenu.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpmenu.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpmenu.Style.BorderLeftWidth = 1;
            this.gpmenu.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpmenu.Style.BorderRightWidth = 1;
            this.gpmenu.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpmenu.Style.BorderTopWidth = 1;
            this.gpmenu.Style.CornerDiameter = 4;
            this.gpmenu.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpmenu.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpmenu.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpmenu.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpmenu.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpmenu.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpmenu.TabIndex = 0;
            // 
            // gpchinh
            // 
            this.gpchinh.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpchinh.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpchinh.Controls.Add(this.gpmenu);
            this.gpchinh.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpchinh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpchinh.Location = new System.Drawing.Point(300, 60);
            this.gpchinh.Name = "gpchinh";
            this.gpchinh.Size = new System.Drawing.Size(600, 490);
            this.gpchinh.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpchinh.Style.BackColorGradientAngle = 90;
            this.gpchinh.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpchinh.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpchinh.Style.BorderBottomWidth = 1;
            this.gpchinh.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpchinh.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpchinh.Style.BorderLeftWidth = 1;
            this.gpchinh.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpchinh.Style.BorderRightWidth = 1;
            this.gpchinh.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpchinh.Style.BorderTopWidth = 1;
            this.gpchinh.Style.CornerDiameter = 4;
            this.gpchinh.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpchinh.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpchinh.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpchinh.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpchinh.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpchinh.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpchinh.TabIndex = 0;
            // 
            // exnhom
            // 
            this.exnhom.CanvasColor = System.Drawing.SystemColors.Control;
            this.exnhom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.exnhom.Controls.Add(this.dgvnhom);
            this.exnhom.DisabledBackColor = System.Drawing.Color.Empty;
            this.exnhom.Location = new System.Drawing.Point(0, 60);
            this.exnhom.Name = "exnhom";
            this.exnhom.Size = new System.Drawing.Size(294, 405);
            this.exnhom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.exnhom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.exnhom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.exnhom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.exnhom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.exnhom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.exnhom.Style.GradientAngle = 90;
            this.exnhom.TabIndex = 1;
            this.exnhom.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.exnhom.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exnhom.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exnhom.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.exnhom.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exnhom.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.exnhom.TitleStyle.GradientAngle = 90;
            this.exnhom.TitleText = "Danh sách nhóm";
            // 
            // dgvnhom
            // 
            this.dgvnhom.AllowUserToAddRows = false;
            this.dgvnhom.AllowUserToDeleteRows = false;
            this.dgvnhom.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvnhom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvnhom.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvnhom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvnhom.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvnhom.Location = new System.Drawing.Point(0, 26);
            this.dgvnhom.Name = "dgvnhom";
            this.dgvnhom.ReadOnly = true;
            this.dgvnhom.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvnhom.Size = new System.Drawing.Size(294, 379);
            this.dgvnhom.TabIndex = 1;
            this.dgvnhom.SelectionChanged += new System.EventHandler(this.dgvnhom_SelectionChanged);
            // 
            // gpnhom
            // 
            this.gpnhom.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpnhom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpnhom.Controls.Add(this.extimkiem);
            this.gpnhom.Controls.Add(this.exnhom);
            this.gpnhom.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpnhom.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpnhom.Location = new System.Drawing.Point(0, 60);
            this.gpnhom.Name = "gpnhom";
            this.gpnhom.Size = new System.Drawing.Size(300, 490);
            this.gpnhom.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpnhom.Style.BackColorGradientAngle = 90;
            this.gpnhom.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpnhom.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpnhom.Style.BorderBottomWidth = 1;
            this.gpnhom.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpnhom.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpnhom.Style.BorderLeftWidth = 1;
            this.gpnhom.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpnhom.Style.BorderRightWidth = 1;
            this.gpnhom.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpnhom.Style.BorderTopWidth = 1;
            this.gpnhom.Style.CornerDiameter = 4;
            this.gpnhom.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpnhom.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpnhom.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpnhom.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpnhom.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpnhom.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpnhom.TabIndex = 1;
            // 
            // extimkiem
            // 
            this.extimkiem.CanvasColor = System.Drawing.SystemColors.Control;
            this.extimkiem.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.extimkiem.Controls.Add(this.txttimkiem);
            this.extimkiem.DisabledBackColor = System.Drawing.Color.Empty;
            this.extimkiem.Dock = System.Windows.Forms.DockStyle.Top;
            this.extimkiem.Location = new System.Drawing.Point(0, 0);
            this.extimkiem.Name = "extimkiem";
            this.extimkiem.Size = new System.Drawing.Size(294, 60);
            this.extimkiem.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.extimkiem.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.extimkiem.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.extimkiem.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.extimkiem.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.extimkiem.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.extimkiem.Style.GradientAngle = 90;
            this.extimkiem.TabIndex = 0;
            this.extimkiem.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.extimkiem.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.extimkiem.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.extimkiem.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.extimkiem.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.extimkiem.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.extimkiem.TitleStyle.GradientAngle = 90;
            this.extimkiem.TitleText = "Tìm kiếm";
            // 
            // txttimkiem
            // 
            this.txttimkiem.Border.Class = "TextBoxBorder";
            this.txttimkiem.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttimkiem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txttimkiem.Location = new System.Drawing.Point(0, 26);
            this.txttimkiem.Name = "txttimkiem";
            this.txttimkiem.Size = new System.Drawing.Size(294, 34);
            this.txttimkiem.TabIndex = 1;
            this.txttimkiem.WatermarkText = "Nhập nội dung tìm kiếm";
            this.txttimkiem.TextChanged += new System.EventHandler(this.txttimkiem_TextChanged);
            // 
            // btnnaplai
            // 
            this.btnnaplai.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnaplai.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnaplai.Location = new System.Drawing.Point(282, 12);
            this.btnnaplai.Name = "btnnaplai";
            this.btnnaplai.Size = new System.Drawing.Size(80, 30);
            this.btnnaplai.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnnaplai.TabIndex = 3;
            this.btnnaplai.Text = "Nạp lại";
            this.btnnaplai.Click += new System.EventHandler(this.btnnaplai_Click);
            // 
            // btnxoa
            // 
            this.btnxoa.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnxoa.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnxoa.Enabled = false;
            this.btnxoa.Location = new System.Drawing.Point(192, 12);
            this.btnxoa.Name = "btnxoa";
            this.btnxoa.Size = new System.Drawing.Size(80, 30);
            this.btnxoa.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnxoa.TabIndex = 2;
            this.btnxoa.Text = "Xóa";
            this.btnxoa.Click += new System.EventHandler(this.btnxoa_Click);
            // 
            // btnsua
            // 
            this.btnsua.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsua.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnsua.Enabled = false;
            this.btnsua.Location = new System.Drawing.Point(102, 12);
            this.btnsua.Name = "btnsua";
            this.btnsua.Size = new System.Drawing.Size(80, 30);
            this.btnsua.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnsua.TabIndex = 1;
            this.btnsua.Text = "Sửa";
            this.btnsua.Click += new System.EventHandler(this.btnsua_Click);
            // 
            // btnthem
            // 
            this.btnthem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnthem.Enabled = false;
            this.btnthem.Location = new System.Drawing.Point(12, 12);
            this.btnthem.Name = "btnthem";
            this.btnthem.Size = new System.Drawing.Size(80, 30);
            this.btnthem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnthem.TabIndex = 0;
            this.btnthem.Text = "Thêm";
            this.btnthem.Click += new System.EventHandler(this.btnthem_Click);
            // 
            // gpchucnang
            // 
            this.gpchucnang.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpchucnang.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpchucnang.Controls.Add(this.btnnaplai);
            this.gpchucnang.Controls.Add(this.btnxoa);
            this.gpchucnang.Controls.Add(this.btnsua);
            this.gpchucnang.Controls.Add(this.btnthem);
            this.gpchucnang.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpchucnang.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpchucnang.Location = new System.Drawing.Point(0, 0);
            this.gpchucnang.Name = "gpchucnang";
            this.gpchucnang.Size = new System.Drawing.Size(900, 60);
            this.gpchucnang.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpchucnang.Style.BackColorGradientAngle = 90;
            this.gpchucnang.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpchucnang.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpchucnang.Style.BorderBottomWidth = 1;
            this.gpchucnang.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpchucnang.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpchucnang.Style.BorderLeftWidth = 1;
            this.gpchucnang.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpchucnang.Style.BorderRightWidth = 1;
            this.gpchucnang.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpchucnang.Style.BorderTopWidth = 1;
            this.gpchucnang.Style.CornerDiameter = 4;
            this.gpchucnang.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpchucnang.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpchucnang.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpchucnang.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpchucnang.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpchucnang.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpchucnang.TabIndex = 2;
            // 
            // frmquan
            // 
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.Controls.Add(this.gpchinh);
            this.Controls.Add(this.gpnhom);
            this.Controls.Add(this.gpchucnang);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmquan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmquan";
            this.Load += new System.EventHandler(this.frmquan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvmenu)).EndInit();
            this.gpmenu.ResumeLayout(false);
            this.gpchinh.ResumeLayout(false);
            this.exnhom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvnhom)).EndInit();
            this.gpnhom.ResumeLayout(false);
            this.extimkiem.ResumeLayout(false);
            this.gpchucnang.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dgvmenu;
        private DevComponents.DotNetBar.Controls.GroupPanel gpmenu;
        private DevComponents.DotNetBar.Controls.GroupPanel gpchinh;
        private DevComponents.DotNetBar.ExpandablePanel exnhom;
        private DevComponents.DotNetBar.Controls.GroupPanel gpnhom;
        private DevComponents.DotNetBar.ButtonX btnnaplai;
        private DevComponents.DotNetBar.ButtonX btnxoa;
        private DevComponents.DotNetBar.ButtonX btnsua;
        private DevComponents.DotNetBar.ButtonX btnthem;
        private DevComponents.DotNetBar.Controls.GroupPanel gpchucnang;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvnhom;
        private DevComponents.DotNetBar.ExpandablePanel extimkiem;
        private DevComponents.DotNetBar.Controls.TextBoxX txttimkiem;
    }
}
