namespace PellaLio.Admin
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmkhuvuc_sua : global::DevComponents.DotNetBar.OfficeForm
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		private global::CauHinhSerVer_version2.ConnectionSettings ketnoi = new global::CauHinhSerVer_version2.ConnectionSettings();
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.GroupPanel1 = new global::DevComponents.DotNetBar.Controls.GroupPanel();
			this.lbltucach = new global::DevComponents.DotNetBar.LabelX();
			this.lblmacu = new global::DevComponents.DotNetBar.LabelX();
			this.ReflectionImage3 = new global::System.Windows.Forms.Timer(this.components);
			this.butThem = new global::DevComponents.DotNetBar.ButtonX();
			this.LabelX3 = new global::DevComponents.DotNetBar.LabelX();
			this.LabelX2 = new global::DevComponents.DotNetBar.LabelX();
			this.LabelX1 = new global::DevComponents.DotNetBar.LabelX();
			this.txtghichu = new global::DevComponents.DotNetBar.Controls.TextBoxX();
			this.txttenkv = new global::DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtmakv = new global::DevComponents.DotNetBar.Controls.TextBoxX();
			this.GroupPanel1.SuspendLayout();
			this.SuspendLayout();
			//
			//GroupPanel1
			//
			this.GroupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.GroupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.GroupPanel1.Controls.Add(this.lbltucach);
			this.GroupPanel1.Controls.Add(this.lblmacu);
			this.GroupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.GroupPanel1.Location = new System.Drawing.Point(13, 10);
			this.GroupPanel1.Name = "GroupPanel1";
			this.GroupPanel1.Size = new System.Drawing.Size(582, 40);
			//
			//
			//
			this.GroupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.GroupPanel1.Style.BackColorGradientAngle = 90;
			this.GroupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.GroupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel1.Style.BorderBottomWidth = 1;
			this.GroupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.GroupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel1.Style.BorderLeftWidth = 1;
			this.GroupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel1.Style.BorderRightWidth = 1;
			this.GroupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel1.Style.BorderTopWidth = 1;
			this.GroupPanel1.Style.CornerDiameter = 4;
			this.GroupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.GroupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.GroupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.GroupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			//
			//
			//
			this.GroupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			//
			//
			this.GroupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.GroupPanel1.TabIndex = 0;
			//
			//lbltucach
			//
			this.lbltucach.BackColor = System.Drawing.Color.Transparent;
			//
			//
			//
			this.lbltucach.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbltucach.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbltucach.ForeColor = System.Drawing.Color.Salmon;
			this.lbltucach.Location = new System.Drawing.Point(509, 12);
			this.lbltucach.Name = "lbltucach";
			this.lbltucach.Size = new System.Drawing.Size(62, 20);
			this.lbltucach.TabIndex = 14;
			//
			//lblmacu
			//
			this.lblmacu.BackColor = System.Drawing.Color.Transparent;
			//
			//
			//
			this.lblmacu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblmacu.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblmacu.ForeColor = System.Drawing.Color.White;
			this.lblmacu.Location = new System.Drawing.Point(8, 11);
			this.lblmacu.Name = "lblmacu";
			this.lblmacu.Size = new System.Drawing.Size(497, 21);
			this.lblmacu.TabIndex = 0;
			//
			//ReflectionImage3
			//
			this.ReflectionImage3.Enabled = true;
			this.ReflectionImage3.Tick += this.timer1_Tick;
			//
			//butThem
			//
			this.butThem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.butThem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.butThem.Location = new System.Drawing.Point(32, 210);
			this.butThem.Name = "butThem";
			this.butThem.Size = new System.Drawing.Size(116, 29);
			this.butThem.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.butThem.TabIndex = 4;
			this.butThem.Text = "Cập nhật";
			this.butThem.Click += this.butThem_Click;
			//
			//LabelX3
			//
			//
			//
			//
			this.LabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.LabelX3.Location = new System.Drawing.Point(13, 124);
			this.LabelX3.Name = "LabelX3";
			this.LabelX3.Size = new System.Drawing.Size(126, 20);
			this.LabelX3.TabIndex = 3;
			this.LabelX3.Text = "Ghi chú";
			//
			//LabelX2
			//
			//
			//
			//
			this.LabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.LabelX2.Location = new System.Drawing.Point(13, 62);
			this.LabelX2.Name = "LabelX2";
			this.LabelX2.Size = new System.Drawing.Size(125, 20);
			this.LabelX2.TabIndex = 3;
			this.LabelX2.Text = "Tên khu vực";
			//
			//LabelX1
			//
			//
			//
			//
			this.LabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.LabelX1.Location = new System.Drawing.Point(13, 95);
			this.LabelX1.Name = "LabelX1";
			this.LabelX1.Size = new System.Drawing.Size(125, 20);
			this.LabelX1.TabIndex = 3;
			this.LabelX1.Text = "Mã khu vực";
			//
			//txtghichu
			//
			//
			//
			//
			this.txtghichu.Border.Class = "TextBoxBorder";
			this.txtghichu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtghichu.Location = new System.Drawing.Point(138, 124);
			this.txtghichu.Name = "txtghichu";
			this.txtghichu.Size = new System.Drawing.Size(457, 80);
			this.txtghichu.TabIndex = 2;
			//
			//txttenkv
			//
			//
			//
			//
			this.txttenkv.Border.Class = "TextBoxBorder";
			this.txttenkv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txttenkv.Location = new System.Drawing.Point(138, 62);
			this.txttenkv.Name = "txttenkv";
			this.txttenkv.Size = new System.Drawing.Size(457, 20);
			this.txttenkv.TabIndex = 1;
			//
			//txtmakv
			//
			//
			//
			//
			this.txtmakv.Border.Class = "TextBoxBorder";
			this.txtmakv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtmakv.Location = new System.Drawing.Point(138, 95);
			this.txtmakv.Name = "txtmakv";
			this.txtmakv.ReadOnly = true;
			this.txtmakv.Size = new System.Drawing.Size(457, 20);
			this.txtmakv.TabIndex = 1;
			//
			//frmkhuvuc_sua
			//
			this.ClientSize = new System.Drawing.Size(607, 253);
			this.Controls.Add(this.GroupPanel1);
			this.Controls.Add(this.butThem);
			this.Controls.Add(this.LabelX3);
			this.Controls.Add(this.LabelX2);
			this.Controls.Add(this.LabelX1);
			this.Controls.Add(this.txtghichu);
			this.Controls.Add(this.txttenkv);
			this.Controls.Add(this.txtmakv);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.Name = "frmkhuvuc_sua";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Sửa khu vực";
			this.Load += this.frmkhuvuc_sua_Load;
			this.GroupPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		internal global::DevComponents.DotNetBar.Controls.GroupPanel GroupPanel1;
		internal global::DevComponents.DotNetBar.LabelX lblmacu;
		internal global::System.Windows.Forms.Timer ReflectionImage3;
		internal global::DevComponents.DotNetBar.ButtonX butThem;
		internal global::DevComponents.DotNetBar.LabelX lbltucach;
		internal global::DevComponents.DotNetBar.LabelX LabelX3;
		internal global::DevComponents.DotNetBar.LabelX LabelX2;
		internal global::DevComponents.DotNetBar.LabelX LabelX1;
		public global::DevComponents.DotNetBar.Controls.TextBoxX txtghichu;
		public global::DevComponents.DotNetBar.Controls.TextBoxX txttenkv;
		public global::DevComponents.DotNetBar.Controls.TextBoxX txtmakv;
		public string TAIKHOAN;
	}

}
