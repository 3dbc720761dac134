namespace PellaLio.Admin;

partial class frmgioihantienkyno_them
{
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new global::System.ComponentModel.Container();
		this.txttienkyno = new global::DevComponents.DotNetBar.Controls.TextBoxX();
		this.labelX2 = new global::DevComponents.DotNetBar.LabelX();
		this.txtbophanql = new global::DevComponents.DotNetBar.Controls.TextBoxX();
		this.txtmaql = new global::DevComponents.DotNetBar.Controls.TextBoxX();
		this.labelX5 = new global::DevComponents.DotNetBar.LabelX();
		this.labelX6 = new global::DevComponents.DotNetBar.LabelX();
		this.txthotenql = new global::DevComponents.DotNetBar.Controls.TextBoxX();
		this.labelX9 = new global::DevComponents.DotNetBar.LabelX();
		this.timer1 = new global::System.Windows.Forms.Timer(this.components);
		this.labelX1 = new global::DevComponents.DotNetBar.LabelX();
		this.groupPanel1 = new global::DevComponents.DotNetBar.Controls.GroupPanel();
		this.labelX7 = new global::DevComponents.DotNetBar.LabelX();
		this.buttonX8 = new global::DevComponents.DotNetBar.ButtonX();
		this.groupPanel1.SuspendLayout();
		base.SuspendLayout();
		this.txttienkyno.Border.Class = "TextBoxBorder";
		this.txttienkyno.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
		this.txttienkyno.Location = new global::System.Drawing.Point(170, 191);
		this.txttienkyno.Name = "txttienkyno";
		this.txttienkyno.Size = new global::System.Drawing.Size(318, 22);
		this.txttienkyno.TabIndex = 111;
		this.txttienkyno.LostFocus += new global::System.EventHandler(this.txttienkyno_LostFocus);
		this.txttienkyno.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txttienkyno_KeyPress);
		this.labelX2.BackColor = global::System.Drawing.Color.Transparent;
		this.labelX2.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
		this.labelX2.Location = new global::System.Drawing.Point(54, 191);
		this.labelX2.Name = "labelX2";
		this.labelX2.Size = new global::System.Drawing.Size(115, 18);
		this.labelX2.TabIndex = 110;
		this.labelX2.Text = "Tiền kỷ nợ";
		this.txtbophanql.Border.Class = "TextBoxBorder";
		this.txtbophanql.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
		this.txtbophanql.Location = new global::System.Drawing.Point(170, 144);
		this.txtbophanql.Name = "txtbophanql";
		this.txtbophanql.Multiline = true;
		this.txtbophanql.Size = new global::System.Drawing.Size(318, 22);
		this.txtbophanql.TabIndex = 104;
		this.txtmaql.Border.Class = "TextBoxBorder";
		this.txtmaql.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
		this.txtmaql.Location = new global::System.Drawing.Point(170, 74);
		this.txtmaql.Name = "txtmaql";
		this.txtmaql.Multiline = true;
		this.txtmaql.Size = new global::System.Drawing.Size(318, 22);
		this.txtmaql.TabIndex = 97;
		this.txtmaql.TextChanged += new global::System.EventHandler(this.txtmaql_TextChanged);
		this.labelX5.BackColor = global::System.Drawing.Color.Transparent;
		this.labelX5.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
		this.labelX5.Location = new global::System.Drawing.Point(54, 75);
		this.labelX5.Name = "labelX5";
		this.labelX5.Size = new global::System.Drawing.Size(128, 16);
		this.labelX5.TabIndex = 96;
		this.labelX5.Text = "Mã quản lý";
		this.labelX6.BackColor = global::System.Drawing.Color.Transparent;
		this.labelX6.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
		this.labelX6.Location = new global::System.Drawing.Point(54, 144);
		this.labelX6.Name = "labelX6";
		this.labelX6.Size = new global::System.Drawing.Size(128, 16);
		this.labelX6.TabIndex = 95;
		this.labelX6.Text = "Bộ phận quản lý";
		this.txthotenql.Border.Class = "TextBoxBorder";
		this.txthotenql.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
		this.txthotenql.Location = new global::System.Drawing.Point(170, 109);
		this.txthotenql.Name = "txthotenql";
		this.txthotenql.Multiline = true;
		this.txthotenql.Size = new global::System.Drawing.Size(318, 22);
		this.txthotenql.TabIndex = 93;
		this.labelX9.BackColor = global::System.Drawing.Color.Transparent;
		this.labelX9.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
		this.labelX9.Location = new global::System.Drawing.Point(54, 109);
		this.labelX9.Name = "labelX9";
		this.labelX9.Size = new global::System.Drawing.Size(128, 16);
		this.labelX9.TabIndex = 92;
		this.labelX9.Text = "Họ tên";
		this.timer1.Enabled = true;
		this.labelX1.BackColor = global::System.Drawing.Color.Transparent;
		this.labelX1.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
		this.labelX1.Dock = global::System.Windows.Forms.DockStyle.Top;
		this.labelX1.ForeColor = global::System.Drawing.Color.Blue;
		this.labelX1.Location = new global::System.Drawing.Point(0, 0);
		this.labelX1.Name = "labelX1";
		this.labelX1.Size = new global::System.Drawing.Size(519, 25);
		this.labelX1.TabIndex = 105;
		this.groupPanel1.CanvasColor = global::System.Drawing.SystemColors.Control;
		this.groupPanel1.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
		this.groupPanel1.Controls.Add(this.labelX1);
		this.groupPanel1.Controls.Add(this.labelX7);
		this.groupPanel1.Dock = global::System.Windows.Forms.DockStyle.Bottom;
		this.groupPanel1.Location = new global::System.Drawing.Point(0, 235);
		this.groupPanel1.Name = "groupPanel1";
		this.groupPanel1.Size = new global::System.Drawing.Size(519, 63);
		this.groupPanel1.Style.BackColor2SchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
		this.groupPanel1.Style.BackColorGradientAngle = 90;
		this.groupPanel1.Style.BackColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
		this.groupPanel1.Style.BorderBottom = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
		this.groupPanel1.Style.BorderBottomWidth = 1;
		this.groupPanel1.Style.BorderColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
		this.groupPanel1.Style.BorderLeft = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
		this.groupPanel1.Style.BorderLeftWidth = 1;
		this.groupPanel1.Style.BorderRight = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
		this.groupPanel1.Style.BorderRightWidth = 1;
		this.groupPanel1.Style.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
		this.groupPanel1.Style.BorderTopWidth = 1;
		this.groupPanel1.Style.CornerDiameter = 4;
		this.groupPanel1.Style.CornerType = global::DevComponents.DotNetBar.eCornerType.Rounded;
		this.groupPanel1.Style.TextAlignment = global::DevComponents.DotNetBar.eStyleTextAlignment.Center;
		this.groupPanel1.Style.TextColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelText;
		this.groupPanel1.Style.TextLineAlignment = global::DevComponents.DotNetBar.eStyleTextAlignment.Near;
		this.groupPanel1.StyleMouseDown.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
		this.groupPanel1.StyleMouseOver.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
		this.groupPanel1.TabIndex = 114;
		this.labelX7.BackColor = global::System.Drawing.Color.Transparent;
		this.labelX7.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
		this.labelX7.Dock = global::System.Windows.Forms.DockStyle.Fill;
		this.labelX7.ForeColor = global::System.Drawing.Color.Red;
		this.labelX7.Location = new global::System.Drawing.Point(0, 0);
		this.labelX7.Name = "labelX7";
		this.labelX7.Size = new global::System.Drawing.Size(379, 42);
		this.labelX7.TabIndex = 82;
		this.buttonX8.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
		this.buttonX8.ColorTable = global::DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
		this.buttonX8.Location = new global::System.Drawing.Point(396, 12);
		this.buttonX8.Name = "buttonX8";
		this.buttonX8.Size = new global::System.Drawing.Size(103, 37);
		this.buttonX8.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		this.buttonX8.TabIndex = 81;
		this.buttonX8.Text = "Cập Nhật";
		this.buttonX8.Click += new global::System.EventHandler(this.buttonX8_Click);
		base.ClientSize = new global::System.Drawing.Size(519, 298);
		base.Controls.Add(this.txtbophanql);
		base.Controls.Add(this.txttienkyno);
		base.Controls.Add(this.labelX2);
		base.Controls.Add(this.txtmaql);
		base.Controls.Add(this.labelX5);
		base.Controls.Add(this.groupPanel1);
		base.Controls.Add(this.labelX6);
		base.Controls.Add(this.buttonX8);
		base.Controls.Add(this.txthotenql);
		base.Controls.Add(this.labelX9);
		this.DoubleBuffered = true;
		base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.HelpButton = true;
		base.Name = "frmgioihantienkyno_them";
		base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Giới hạn tiền kỷ nợ";
		this.groupPanel1.ResumeLayout(false);
		base.ResumeLayout(false);
	}

	private global::DevComponents.DotNetBar.Controls.TextBoxX txttienkyno;

	private global::DevComponents.DotNetBar.LabelX labelX2;

	private global::System.ComponentModel.IContainer components;

	public global::DevComponents.DotNetBar.Controls.TextBoxX txtbophanql;

	public global::DevComponents.DotNetBar.Controls.TextBoxX txtmaql;

	public global::DevComponents.DotNetBar.LabelX labelX5;

	public global::DevComponents.DotNetBar.LabelX labelX6;

	public global::DevComponents.DotNetBar.Controls.TextBoxX txthotenql;

	public global::DevComponents.DotNetBar.LabelX labelX9;

	private global::System.Windows.Forms.Timer timer1;

	private global::DevComponents.DotNetBar.LabelX labelX1;

	private global::DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

	private global::DevComponents.DotNetBar.LabelX labelX7;

	private global::DevComponents.DotNetBar.ButtonX buttonX8;
}
