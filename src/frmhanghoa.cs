/*
 * Shows units and their goods so the user can browse, search, and start add, edit and delete
 * actions, with button access taken from the user's stored rights. On load, the permission query
 * enables buttons and the unit grid is filled. Unit selection changes, each keystroke in the
 * search box and the cancel button all call the same goods loader. That loader reads the hidden ID
 * of the current unit row and picks one of four queries, depending on whether that ID matches a
 * fixed literal and whether search text is present. Add and edit open modal dialogs, then log an
 * action through clsCRM.GHILICHSU and reload. Delete asks for confirmation, writes a history row
 * in a transaction, logs and reloads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    public class frmhanghoa : OfficeForm
    {
        private DevComponents.DotNetBar.ButtonX btnLamMoi;
        private DevComponents.DotNetBar.ButtonX btnXoa;
        private DevComponents.DotNetBar.ButtonX btnSua;
        private DevComponents.DotNetBar.ButtonX btnThem;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelNoiDung;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelTieuDe;
        private System.Windows.Forms.Panel panelNhom;
        private System.Windows.Forms.Panel panelHangHoa;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanelNhom;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvNhomHangHoa;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelHangHoa;
        private System.Windows.Forms.Panel panelLuoi;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvHangHoa;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTimKiem;
        private System.Windows.Forms.PictureBox picHangHoa;
        /// <summary>
        /// Public so the opening code can fill them; their texts appear in the header and are
        /// joined as "name - code" into the fullname passed to the add and edit dialogs.
        /// </summary>
        public DevComponents.DotNetBar.LabelX lb_manv, lb_hotennv;
        /// <summary>
        /// Account name written into the delete history row, passed to the edit dialog and sent to
        /// every clsCRM.GHILICHSU call.
        /// </summary>
        public string TAIKHOAN;
        /// <summary>
        /// IDNV and ID_CHUCNANG must be set before the form loads, because the permission query in
        /// the Load handler uses them as its two filter parameters.
        /// </summary>
        public string IDNV;
        public string ID_CHUCNANG;
        /// <summary>
        /// conn and cmd are used only by LUU_LICHSU; cmd keeps the last insert command so the
        /// finally block can dispose it.
        /// </summary>
        SqlConnection conn;
        SqlCommand cmd;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Single settings object that supplies connections for every query here and is also handed
        /// to clsCRM.GHILICHSU.
        /// </summary>
        ConnectionSettings kn = new ConnectionSettings();
        public frmhanghoa()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each Fill-docked control is added before its Top- or Left-docked sibling, so the sibling
        /// is laid out first and the Fill control takes the remaining space. The header with the
        /// icon, labels and four buttons sits on top, the 254-pixel unit list on the left, and the
        /// search box above the goods grid on the right. Add, edit and delete start disabled until
        /// the permission check enables them.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnLamMoi = new DevComponents.DotNetBar.ButtonX();
            this.btnXoa = new DevComponents.DotNetBar.ButtonX();
            this.btnSua = new DevComponents.DotNetBar.ButtonX();
            this.btnThem = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelNoiDung = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelHangHoa = new System.Windows.Forms.Panel();
            this.groupPanelHangHoa = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelLuoi = new System.Windows.Forms.Panel();
            this.dgvHangHoa = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txtTimKiem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelNhom = new System.Windows.Forms.Panel();
            this.expandablePanelNhom = new DevComponents.DotNetBar.ExpandablePanel();
            this.dgvNhomHangHoa = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanelTieuDe = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.picHangHoa = new System.Windows.Forms.PictureBox();
            this.lb_manv = new DevComponents.DotNetBar.LabelX();
            this.lb_hotennv = new DevComponents.DotNetBar.LabelX();
            this.groupPanelNoiDung.SuspendLayout();
            this.panelHangHoa.SuspendLayout();
            this.groupPanelHangHoa.SuspendLayout();
            this.panelLuoi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHangHoa)).BeginInit();
            this.panelNhom.SuspendLayout();
            this.expandablePanelNhom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNhomHangHoa)).BeginInit();
            this.groupPanelTieuDe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHangHoa)).BeginInit();
            this.SuspendLayout();
            // btnLamMoi
            this.btnLamMoi.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLamMoi.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnLamMoi.Location = new System.Drawing.Point(530, 3);
            this.btnLamMoi.Name = "btnLamMoi";
            this.btnLamMoi.Size = new System.Drawing.Size(75, 23);
            this.btnLamMoi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLamMoi.TabIndex = 11;
            this.btnLamMoi.Text = "Hủy bỏ";
            this.btnLamMoi.Click += new System.EventHandler(this.btnLamMoi_Click);
            // btnXoa
            this.btnXoa.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnXoa.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnXoa.Enabled = false;
            this.btnXoa.Location = new System.Drawing.Point(611, 3);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new System.Drawing.Size(75, 23);
            this.btnXoa.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnXoa.TabIndex = 11;
            this.btnXoa.Text = "Xóa";
            this.btnXoa.Click += new System.EventHandler(this.btnXoa_Click);
            // btnSua
            this.btnSua.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSua.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnSua.Enabled = false;
            this.btnSua.Location = new System.Drawing.Point(692, 3);
            this.btnSua.Name = "btnSua";
            this.btnSua.Size = new System.Drawing.Size(75, 23);
            this.btnSua.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSua.TabIndex = 11;
            this.btnSua.Text = "Chỉnh sửa";
            this.btnSua.Click += new System.EventHandler(this.btnSua_Click);
            // btnThem
            this.btnThem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnThem.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnThem.Enabled = false;
            this.btnThem.Location = new System.Drawing.Point(773, 3);
            this.btnThem.Name = "btnThem";
            this.btnThem.Size = new System.Drawing.Size(75, 23);
            this.btnThem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnThem.TabIndex = 11;
            this.btnThem.Text = "Thêm";
            this.btnThem.Click += new System.EventHandler(this.btnThem_Click);
            // groupPanelNoiDung
            this.groupPanelNoiDung.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelNoiDung.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanelNoiDung.Controls.Add(this.panelHangHoa);
            this.groupPanelNoiDung.Controls.Add(this.panelNhom);
            this.groupPanelNoiDung.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelNoiDung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelNoiDung.Location = new System.Drawing.Point(0, 97);
            this.groupPanelNoiDung.Name = "groupPanelNoiDung";
            this.groupPanelNoiDung.Size = new System.Drawing.Size(1379, 523);
            this.groupPanelNoiDung.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelNoiDung.Style.BackColorGradientAngle = 90;
            this.groupPanelNoiDung.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelNoiDung.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNoiDung.Style.BorderBottomWidth = 1;
            this.groupPanelNoiDung.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelNoiDung.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNoiDung.Style.BorderLeftWidth = 1;
            this.groupPanelNoiDung.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNoiDung.Style.BorderRightWidth = 1;
            this.groupPanelNoiDung.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNoiDung.Style.BorderTopWidth = 1;
            this.groupPanelNoiDung.Style.CornerDiameter = 4;
            this.groupPanelNoiDung.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelNoiDung.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelNoiDung.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelNoiDung.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelNoiDung.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNoiDung.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNoiDung.TabIndex = 0;
            // panelHangHoa
            this.panelHangHoa.Controls.Add(this.groupPanelHangHoa);
            this.panelHangHoa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHangHoa.Location = new System.Drawing.Point(254, 0);
            this.panelHangHoa.Name = "panelHangHoa";
            this.panelHangHoa.Size = new System.Drawing.Size(1119, 517);
            this.panelHangHoa.TabIndex = 9;
            // groupPanelHangHoa
            this.groupPanelHangHoa.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelHangHoa.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanelHangHoa.Controls.Add(this.panelLuoi);
            this.groupPanelHangHoa.Controls.Add(this.txtTimKiem);
            this.groupPanelHangHoa.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelHangHoa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelHangHoa.Location = new System.Drawing.Point(0, 0);
            this.groupPanelHangHoa.Name = "groupPanelHangHoa";
            this.groupPanelHangHoa.Size = new System.Drawing.Size(1119, 517);
            this.groupPanelHangHoa.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelHangHoa.Style.BackColorGradientAngle = 90;
            this.groupPanelHangHoa.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelHangHoa.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelHangHoa.Style.BorderBottomWidth = 1;
            this.groupPanelHangHoa.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelHangHoa.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelHangHoa.Style.BorderLeftWidth = 1;
            this.groupPanelHangHoa.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelHangHoa.Style.BorderRightWidth = 1;
            this.groupPanelHangHoa.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelHangHoa.Style.BorderTopWidth = 1;
            this.groupPanelHangHoa.Style.CornerDiameter = 4;
            this.groupPanelHangHoa.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelHangHoa.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelHangHoa.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelHangHoa.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelHangHoa.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelHangHoa.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelHangHoa.TabIndex = 0;
            // panelLuoi
            this.panelLuoi.Controls.Add(this.dgvHangHoa);
            this.panelLuoi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLuoi.Location = new System.Drawing.Point(0, 27);
            this.panelLuoi.Name = "panelLuoi";
            this.panelLuoi.Size = new System.Drawing.Size(1113, 484);
            this.panelLuoi.TabIndex = 9;
            // dgvHangHoa
            this.dgvHangHoa.AllowUserToAddRows = false;
            this.dgvHangHoa.AllowUserToDeleteRows = false;
            this.dgvHangHoa.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHangHoa.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHangHoa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHangHoa.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHangHoa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHangHoa.EnableHeadersVisualStyles = false;
            this.dgvHangHoa.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(170)))), ((int)(((byte)(247)))));
            this.dgvHangHoa.Location = new System.Drawing.Point(0, 0);
            this.dgvHangHoa.Name = "dgvHangHoa";
            this.dgvHangHoa.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHangHoa.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvHangHoa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHangHoa.Size = new System.Drawing.Size(1113, 484);
            this.dgvHangHoa.TabIndex = 12;
            // txtTimKiem
            this.txtTimKiem.Border.Class = "TextBoxBorder";
            this.txtTimKiem.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtTimKiem.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTimKiem.Location = new System.Drawing.Point(0, 0);
            this.txtTimKiem.Multiline = true;
            this.txtTimKiem.Name = "txtTimKiem";
            this.txtTimKiem.PreventEnterBeep = true;
            this.txtTimKiem.Size = new System.Drawing.Size(1113, 27);
            this.txtTimKiem.TabIndex = 8;
            this.txtTimKiem.WatermarkText = "Tên hàng hóa";
            this.txtTimKiem.TextChanged += new System.EventHandler(this.txtTimKiem_TextChanged);
            // panelNhom
            this.panelNhom.Controls.Add(this.expandablePanelNhom);
            this.panelNhom.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelNhom.Location = new System.Drawing.Point(0, 0);
            this.panelNhom.Name = "panelNhom";
            this.panelNhom.Size = new System.Drawing.Size(254, 517);
            this.panelNhom.TabIndex = 12;
            // expandablePanelNhom
            this.expandablePanelNhom.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanelNhom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanelNhom.Controls.Add(this.dgvNhomHangHoa);
            this.expandablePanelNhom.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanelNhom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expandablePanelNhom.Location = new System.Drawing.Point(0, 0);
            this.expandablePanelNhom.Name = "expandablePanelNhom";
            this.expandablePanelNhom.Size = new System.Drawing.Size(254, 517);
            this.expandablePanelNhom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanelNhom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanelNhom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanelNhom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanelNhom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanelNhom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanelNhom.Style.GradientAngle = 90;
            this.expandablePanelNhom.TabIndex = 0;
            this.expandablePanelNhom.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanelNhom.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanelNhom.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanelNhom.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanelNhom.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanelNhom.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanelNhom.TitleStyle.GradientAngle = 90;
            this.expandablePanelNhom.TitleText = "Nhóm hàng hóa";
            // dgvNhomHangHoa
            this.dgvNhomHangHoa.AllowUserToAddRows = false;
            this.dgvNhomHangHoa.AllowUserToDeleteRows = false;
            this.dgvNhomHangHoa.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNhomHangHoa.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvNhomHangHoa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNhomHangHoa.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvNhomHangHoa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNhomHangHoa.EnableHeadersVisualStyles = false;
            this.dgvNhomHangHoa.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(170)))), ((int)(((byte)(247)))));
            this.dgvNhomHangHoa.Location = new System.Drawing.Point(0, 26);
            this.dgvNhomHangHoa.MultiSelect = false;
            this.dgvNhomHangHoa.Name = "dgvNhomHangHoa";
            this.dgvNhomHangHoa.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNhomHangHoa.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvNhomHangHoa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNhomHangHoa.Size = new System.Drawing.Size(254, 491);
            this.dgvNhomHangHoa.TabIndex = 9;
            this.dgvNhomHangHoa.SelectionChanged += new System.EventHandler(this.dgvNhomHangHoa_SelectionChanged);
            // groupPanelTieuDe
            this.groupPanelTieuDe.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelTieuDe.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.groupPanelTieuDe.Controls.Add(this.picHangHoa);
            this.groupPanelTieuDe.Controls.Add(this.lb_manv);
            this.groupPanelTieuDe.Controls.Add(this.lb_hotennv);
            this.groupPanelTieuDe.Controls.Add(this.btnLamMoi);
            this.groupPanelTieuDe.Controls.Add(this.btnXoa);
            this.groupPanelTieuDe.Controls.Add(this.btnSua);
            this.groupPanelTieuDe.Controls.Add(this.btnThem);
            this.groupPanelTieuDe.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelTieuDe.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanelTieuDe.Location = new System.Drawing.Point(0, 0);
            this.groupPanelTieuDe.Name = "groupPanelTieuDe";
            this.groupPanelTieuDe.Size = new System.Drawing.Size(1379, 97);
            this.groupPanelTieuDe.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelTieuDe.Style.BackColorGradientAngle = 90;
            this.groupPanelTieuDe.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelTieuDe.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTieuDe.Style.BorderBottomWidth = 1;
            this.groupPanelTieuDe.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelTieuDe.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTieuDe.Style.BorderLeftWidth = 1;
            this.groupPanelTieuDe.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTieuDe.Style.BorderRightWidth = 1;
            this.groupPanelTieuDe.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTieuDe.Style.BorderTopWidth = 1;
            this.groupPanelTieuDe.Style.CornerDiameter = 4;
            this.groupPanelTieuDe.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelTieuDe.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelTieuDe.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelTieuDe.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelTieuDe.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTieuDe.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTieuDe.TabIndex = 13;
            // picHangHoa
            this.picHangHoa.BackColor = System.Drawing.Color.Transparent;
            this.picHangHoa.BackgroundImage = global::PellaLio.Properties.Resources.medicine_165px;
            this.picHangHoa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picHangHoa.Dock = System.Windows.Forms.DockStyle.Left;
            this.picHangHoa.Location = new System.Drawing.Point(18, 28);
            this.picHangHoa.Name = "picHangHoa";
            this.picHangHoa.Size = new System.Drawing.Size(46, 53);
            this.picHangHoa.TabIndex = 14;
            this.picHangHoa.TabStop = false;
            // lb_manv
            this.lb_manv.AutoSize = true;
            this.lb_manv.BackColor = System.Drawing.Color.Transparent;
            this.lb_manv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_manv.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_manv.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lb_manv.Location = new System.Drawing.Point(80, 60);
            this.lb_manv.Name = "lb_manv";
            this.lb_manv.Size = new System.Drawing.Size(440, 23);
            this.lb_manv.TabIndex = 12;
            this.lb_manv.Text = "Mã số";
            // lb_hotennv
            this.lb_hotennv.AutoSize = true;
            this.lb_hotennv.BackColor = System.Drawing.Color.Transparent;
            this.lb_hotennv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_hotennv.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_hotennv.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lb_hotennv.Location = new System.Drawing.Point(80, 31);
            this.lb_hotennv.Name = "lb_hotennv";
            this.lb_hotennv.Size = new System.Drawing.Size(440, 23);
            this.lb_hotennv.TabIndex = 12;
            this.lb_hotennv.Text = "Họ tên";
            // frmhanghoa
            this.ClientSize = new System.Drawing.Size(1379, 620);
            this.Controls.Add(this.groupPanelNoiDung);
            this.Controls.Add(this.groupPanelTieuDe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmhanghoa";
            this.Text = "Hàng hóa";
            this.Load += new System.EventHandler(this.frmhanghoa_Load);
            this.groupPanelNoiDung.ResumeLayout(false);
            this.panelHangHoa.ResumeLayout(false);
            this.groupPanelHangHoa.ResumeLayout(false);
            this.panelLuoi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHangHoa)).EndInit();
            this.panelNhom.ResumeLayout(false);
            this.expandablePanelNhom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNhomHangHoa)).EndInit();
            this.groupPanelTieuDe.ResumeLayout(false);
            this.groupPanelTieuDe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHangHoa)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Fills the unit list ordered by MA; the goods grid is filled from the SelectionChanged
        /// handler, not here.
        /// </summary>
        void LOADDATA()
        {
            try
            {
                string sql_donvi = "SELECT ID, MA, TEN FROM dbo.DONVI ORDER BY MA";
                dgvNhomHangHoa.DataSource = kn.Load_DataTable(sql_donvi);
                // The ID column stays in the grid, only hidden, because the goods loader reads it
                // from cell 0 of the current row.
                dgvNhomHangHoa.Columns[0].Visible = false;
            }
            catch (Exception ex)
            {
                DialogResult mes = MessageBox.Show(ex.ToString(), "Cảnh báo");
            }
        }
        /// <summary>
        /// Runs for the selected unit row only and replaces the goods grid's data source, so the
        /// goods left on screen come from that unit row.
        /// </summary>
        void LOADDATA_HANGHOA()
        {
            try
            {
                // With no current row it falls back to row 0; on an empty grid the bounds check
                // below fails and nothing is loaded.
                int i = dgvNhomHangHoa.CurrentRow != null ? dgvNhomHangHoa.CurrentRow.Index : 0;
                if (i < dgvNhomHangHoa.Rows.Count)
                {
                    string id = Convert.ToString(dgvNhomHangHoa.Rows[i].Cells[0].Value);
                    string sql;
                    DataTable dt;
                    // A unit ID equal to this fixed literal drops the unit filter, so goods from
                    // every unit are listed; the inner joins still leave out goods whose group has
                    // no matching unit. Any other ID limits rows to groups whose IDDONVI equals
                    // it.
                    if (id == "White")
                    {
                        if (!String.IsNullOrEmpty(txtTimKiem.Text))
                        {
                            sql = "SELECT     H.ID, H.MA, H.BARCODE, H.MAGIAOHANG, H.TENHANGHOA, H.SUDUNG, H.THETICH, H.KHOILUONG, H.KICHTHUOCDONGGOI, H.CANHBAO, H.KHONGTHUCHIEN, H.TONKHO ";
                            sql = sql + "FROM dbo.DONVI AS D INNER JOIN dbo.NHOMHANGHOA AS NH ON D.ID = NH.IDDONVI INNER JOIN dbo.HANGHOA AS H ON NH.ID = H.IDNHOMHANGHOA ";
                            // For the search text abc the pattern becomes %abc%, which matches
                            // names containing abc anywhere; % or _ typed by the user still act as
                            // wildcards.
                            sql = sql + " where H.TENHANGHOA Like N'%' + @TENHANGHOA + N'%' Order by NH.MA, H.MA";
                            dt = LOAD_DATATABLE(sql, new SqlParameter("@TENHANGHOA", txtTimKiem.Text));
                            if (dt.Rows.Count > 0)
                            {
                                this.dgvHangHoa.DataSource = dt;
                            }
                            else
                            {
                                // A null source also removes the grid's columns, so an empty
                                // result shows a blank grid rather than headers with no rows.
                                this.dgvHangHoa.DataSource = null;
                            }
                        }
                        else
                        {
                            sql = "SELECT     H.ID, H.MA, H.BARCODE, H.MAGIAOHANG, H.TENHANGHOA, H.SUDUNG, H.THETICH, H.KHOILUONG, H.KICHTHUOCDONGGOI, H.CANHBAO, H.KHONGTHUCHIEN, H.TONKHO ";
                            sql = sql + "FROM dbo.DONVI AS D INNER JOIN dbo.NHOMHANGHOA AS NH ON D.ID = NH.IDDONVI INNER JOIN dbo.HANGHOA AS H ON NH.ID = H.IDNHOMHANGHOA ";
                            sql = sql + " Order by NH.MA, H.MA";
                            dt = kn.Load_DataTable(sql);
                            if (dt.Rows.Count > 0)
                            {
                                this.dgvHangHoa.DataSource = dt;
                            }
                            else
                            {
                                this.dgvHangHoa.DataSource = null;
                            }
                        }
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(txtTimKiem.Text))
                        {
                            sql = "SELECT     H.ID, H.MA, H.BARCODE, H.MAGIAOHANG, H.TENHANGHOA, H.SUDUNG, H.THETICH, H.KHOILUONG, H.KICHTHUOCDONGGOI, H.CANHBAO, H.KHONGTHUCHIEN, H.TONKHO ";
                            sql = sql + "FROM dbo.DONVI AS D INNER JOIN dbo.NHOMHANGHOA AS NH ON D.ID = NH.IDDONVI INNER JOIN dbo.HANGHOA AS H ON NH.ID = H.IDNHOMHANGHOA ";
                            sql = sql + " where D.ID= @ID and H.TENHANGHOA Like N'%' + @TENHANGHOA + N'%' Order by NH.MA, H.MA";
                            dt = LOAD_DATATABLE(sql, new SqlParameter("@ID", id), new SqlParameter("@TENHANGHOA", txtTimKiem.Text));
                            if (dt.Rows.Count > 0)
                            {
                                this.dgvHangHoa.DataSource = dt;
                            }
                            else
                            {
                                this.dgvHangHoa.DataSource = null;
                            }
                        }
                        else
                        {
                            sql = "SELECT     H.ID, H.MA, H.BARCODE, H.MAGIAOHANG, H.TENHANGHOA, H.SUDUNG, H.THETICH, H.KHOILUONG, H.KICHTHUOCDONGGOI, H.CANHBAO, H.KHONGTHUCHIEN, H.TONKHO ";
                            sql = sql + "FROM dbo.DONVI AS D INNER JOIN dbo.NHOMHANGHOA AS NH ON D.ID = NH.IDDONVI INNER JOIN dbo.HANGHOA AS H ON NH.ID = H.IDNHOMHANGHOA ";
                            sql = sql + " where D.ID=@ID  Order by NH.MA, H.MA";
                            dt = LOAD_DATATABLE(sql, new SqlParameter("@ID", id));
                            if (dt.Rows.Count > 0)
                            {
                                this.dgvHangHoa.DataSource = dt;
                            }
                            else
                            {
                                this.dgvHangHoa.DataSource = null;
                            }
                        }
                    }
                    i += 1;
                }
            }
            catch (Exception ex)
            {
                DialogResult mes = MessageBox.Show(ex.ToString(), "Cảnh báo");
            }
        }
        /// <summary>
        /// Only the first matching rights row is read; QUYEN is split on spaces, so a value of
        /// "THEM SUA" enables add and edit and leaves delete disabled. Tokens are matched exactly,
        /// and buttons are only ever turned on here, never off.
        /// </summary>
        void TAIKHOAN_DANGKI()
        {
            string sql;
            DataTable dt;
            sql = "Select QUYEN From XACNHAN_TAIKHOAN_USER_MENU ";
            sql += " Where ";
            sql += "ID_CHUCNANG= @ID_CHUCNANG ";
            sql += " and ";
            sql += "XACNHANID=@XACNHANID ";
            dt = LOAD_DATATABLE(sql, new SqlParameter("@ID_CHUCNANG", ID_CHUCNANG), new SqlParameter("@XACNHANID", IDNV));
            if (dt.Rows.Count > 0)
            {
                string[] ST;
                ST = Convert.ToString(dt.Rows[0]["QUYEN"]).Split(' ');
                foreach (string st in ST)
                {
                    if (st == "THEM")
                    {
                        btnThem.Enabled = true;
                    }
                    if (st == "XOA")
                    {
                        btnXoa.Enabled = true;
                    }
                    if (st == "SUA")
                    {
                        btnSua.Enabled = true;
                    }
                }
            }
        }
        /// <summary>
        /// The caller's parameters are attached to the command before Fill runs. Fill opens the
        /// connection if it is closed and returns it to that state afterwards.
        /// </summary>
        private DataTable LOAD_DATATABLE(string sql, params SqlParameter[] thamso)
        {
            SqlConnection ketnoi = kn.KetNoiSQL();
            using (SqlCommand lenh = new SqlCommand(sql, ketnoi))
            using (SqlDataAdapter da = new SqlDataAdapter(lenh))
            {
                lenh.Parameters.AddRange(thamso);
                DataTable bang = new DataTable();
                da.Fill(bang);
                return bang;
            }
        }
        /// <summary>
        /// Permissions are applied first, then the unit list is loaded, which in turn drives the
        /// first goods load.
        /// </summary>
        private void frmhanghoa_Load(object sender, System.EventArgs e)
        {
            TAIKHOAN_DANGKI();
            LOADDATA();
        }
        /// <summary>
        /// Runs whenever the unit row changes, so the goods grid always reflects the unit under the
        /// cursor together with the current search text.
        /// </summary>
        private void dgvNhomHangHoa_SelectionChanged(object sender, System.EventArgs e)
        {
            if (dgvNhomHangHoa.Rows.Count > 0)
            {
                LOADDATA_HANGHOA();
            }
        }
        /// <summary>
        /// Writes one delete history row for the goods item chosen in the goods grid, inside a
        /// transaction. If the insert fails, the message is shown and it is rolled back.
        /// </summary>
        private void LUU_LICHSU()
        {
            conn = kn.KetNoiSQL();
            SqlTransaction trans = null;
            try
            {
                conn.Open();
                trans = conn.BeginTransaction();
                // With no current row the index is set to Rows.Count, so the bounds check fails
                // and no insert runs. The empty transaction is still committed.
                int i = dgvHangHoa.CurrentRow != null ? dgvHangHoa.CurrentRow.Index : dgvHangHoa.Rows.Count;
                if (i < dgvHangHoa.Rows.Count)
                {
                    string sql;
                    sql = "INSERT INTO das_HANGHOA_LICHSU (TAIKHOANDANGNHAP, NGAYSUA, Lydo,  HANGHOAID)";
                    sql += " values ( ";
                    sql += "@TAIKHOAN";
                    sql += ", @NGAYSUA";
                    sql += ",N'XÓA'";
                    sql += ", @HANGHOAID";
                    sql += ")";
                    cmd = new SqlCommand(sql, conn, trans);
                    cmd.Parameters.AddWithValue("@TAIKHOAN", Convert.ToString(TAIKHOAN));
                    // The date is sent as yyyy-MM-dd text, so the time of day is not stored.
                    cmd.Parameters.AddWithValue("@NGAYSUA", DateTime.Now.ToString("yyyy-MM-dd"));
                    cmd.Parameters.AddWithValue("@HANGHOAID", Convert.ToString(dgvHangHoa.Rows[i].Cells[0].Value));
                    int n = cmd.ExecuteNonQuery();
                }
                trans.Commit();
            }
            catch (Exception ex)
            {
                DialogResult mes = MessageBox.Show(ex.ToString(), "Cảnh báo");
                // The transaction is null when Open or BeginTransaction threw, and then there is
                // nothing to roll back.
                trans?.Rollback();
            }
            finally
            {
                // The command is disposed only when the connection is still open here.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                    if (cmd != null)
                    {
                        cmd.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Reloads goods for the current unit without clearing the search box, so any active filter
        /// stays applied.
        /// </summary>
        private void btnLamMoi_Click(object sender, System.EventArgs e)
        {
            if (dgvNhomHangHoa.Rows.Count > 0)
            {
                LOADDATA_HANGHOA();
            }
        }
        private void btnThem_Click(object sender, System.EventArgs e)
        {
            frmhanghoa_them frm = new frmhanghoa_them();
            frm.fullname = lb_hotennv.Text + " - " + lb_manv.Text;
            DialogResult mes = frm.ShowDialog();
            // The history entry and reload happen whatever the dialog returned, including when it
            // was cancelled.
            clsCRM.GHILICHSU(kn, Convert.ToString(TAIKHOAN), "TỔNG CÔNG TY", "THÊM");
            LOADDATA_HANGHOA();
        }
        private void btnSua_Click(object sender, System.EventArgs e)
        {
            frmhanghoa_sua frm = new frmhanghoa_sua();
            try
            {
                // With no current row this throws, and the catch below shows the message without
                // opening the dialog.
                int row = dgvHangHoa.CurrentRow.Index;
                if (dgvHangHoa.Rows.Count > 0)
                {
                    frm.txtid.Text = Convert.ToString(dgvHangHoa.Rows[row].Cells["ID"].Value);
                    frm.txttenhanghoa.Text = Convert.ToString(dgvHangHoa.Rows[row].Cells["TENHANGHOA"].Value);
                    // The cell value goes through its string form, so a True or False cell
                    // converts, while an empty cell throws and the dialog is not opened.
                    frm.chk_tonkho.Checked = Convert.ToBoolean(Convert.ToString(dgvHangHoa.Rows[row].Cells["TONKHO"].Value));
                }
                frm.TAIKHOAN = TAIKHOAN;
                frm.fullname = lb_hotennv.Text + " - " + lb_manv.Text;
                DialogResult mes = frm.ShowDialog();
                clsCRM.GHILICHSU(kn, Convert.ToString(TAIKHOAN), "TỔNG CÔNG TY", "SỬA");
                LOADDATA_HANGHOA();
            }
            catch (Exception ex)
            {

                DialogResult mes = MessageBox.Show(ex.ToString(), "Cảnh báo");
            }
        }
        private void btnXoa_Click(object sender, System.EventArgs e)
        {
            if (dgvHangHoa.Rows.Count > 0)
            {
                // Only OK continues. The history row is written before the action is logged and
                // the goods grid is reloaded for the current unit and search text.
                DialogResult mes = MessageBox.Show("Bạn có muốn xóa?", "Thông báo - Cảnh báo", MessageBoxButtons.OKCancel);
                if (mes == System.Windows.Forms.DialogResult.OK)
                {
                    LUU_LICHSU();
                    clsCRM.GHILICHSU(kn, Convert.ToString(TAIKHOAN), "TỔNG CÔNG TY", "XÓA");
                    LOADDATA_HANGHOA();
                }
            }
        }
        /// <summary>
        /// Reloads on every keystroke, so each character typed runs one query for the selected unit row.
        /// </summary>
        private void txtTimKiem_TextChanged(object sender, System.EventArgs e)
        {
            if (dgvNhomHangHoa.Rows.Count > 0)
            {
                LOADDATA_HANGHOA();
            }
        }
    }
}
