namespace PellaLio.Admin
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmnhacungcap : OfficeForm
    {
        private GroupPanel grpHeader;
        private PictureBox picIcon;
        private ButtonX btnRefresh;
        private ButtonX btnDelete;
        private ButtonX btnEdit;
        private LabelX lblTitle;
        public LabelX lb_manv;
        private ButtonX btnAdd;
        public LabelX lb_hotennv;
        private GroupPanel grpBottom;
        private GroupPanel grpList;
        private DataGridViewX dgvSuppliers;
        public string IDNV;
        public string ID_CHUCNANG;
        private IContainer components = null;
        private ConnectionSettings connection = new ConnectionSettings();

        public frmnhacungcap()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if ((!disposing ? Support.Constants.ReadConstant(173216) : (this.components == null ? 1 : 0)) == 0)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.grpHeader = new GroupPanel();
            this.picIcon = new PictureBox();
            this.btnRefresh = new ButtonX();
            this.btnDelete = new ButtonX();
            this.btnEdit = new ButtonX();
            this.lblTitle = new LabelX();
            this.lb_manv = new LabelX();
            this.btnAdd = new ButtonX();
            this.lb_hotennv = new LabelX();
            this.grpBottom = new GroupPanel();
            this.grpList = new GroupPanel();
            this.dgvSuppliers = new DataGridViewX();
            this.grpHeader.SuspendLayout();
            ((ISupportInitialize)this.picIcon).BeginInit();
            this.grpBottom.SuspendLayout();
            this.grpList.SuspendLayout();
            ((ISupportInitialize)this.dgvSuppliers).BeginInit();
            this.SuspendLayout();
            this.grpHeader.CanvasColor = SystemColors.Control;
            this.grpHeader.ColorSchemeStyle = (eDotNetBarStyle)Support.Constants.ReadConstant(173220);
            this.grpHeader.Controls.Add(this.picIcon);
            this.grpHeader.Controls.Add(this.btnRefresh);
            this.grpHeader.Controls.Add(this.btnDelete);
            this.grpHeader.Controls.Add(this.btnEdit);
            this.grpHeader.Controls.Add(this.lblTitle);
            this.grpHeader.Controls.Add(this.lb_manv);
            this.grpHeader.Controls.Add(this.btnAdd);
            this.grpHeader.Controls.Add(this.lb_hotennv);
            this.grpHeader.DisabledBackColor = Color.Empty;
            this.grpHeader.Dock = (DockStyle)Support.Constants.ReadConstant(173224);
            this.grpHeader.Location = new Point(Support.Constants.ReadConstant(173228), Support.Constants.ReadConstant(173232));
            this.grpHeader.Name = Support.ResourceStrings.ReadString(142);
            this.grpHeader.Size = new Size(Support.Constants.ReadConstant(173236), Support.Constants.ReadConstant(173240));
            this.grpHeader.Style.BackColor2SchemePart = (eColorSchemePart)Support.Constants.ReadConstant(173244);
            this.grpHeader.Style.BackColorGradientAngle = Support.Constants.ReadConstant(173248);
            this.grpHeader.Style.BackColorSchemePart = (eColorSchemePart)Support.Constants.ReadConstant(173252);
            this.grpHeader.Style.BorderBottom = (eStyleBorderType)Support.Constants.ReadConstant(173256);
            this.grpHeader.Style.BorderBottomWidth = Support.Constants.ReadConstant(173260);
            this.grpHeader.Style.BorderColorSchemePart = (eColorSchemePart)Support.Constants.ReadConstant(173264);
            this.grpHeader.Style.BorderLeft = (eStyleBorderType)Support.Constants.ReadConstant(173268);
            this.grpHeader.Style.BorderLeftWidth = Support.Constants.ReadConstant(173272);
            this.grpHeader.Style.BorderRight = (eStyleBorderType)Support.Constants.ReadConstant(173276);
            this.grpHeader.Style.BorderRightWidth = Support.Constants.ReadConstant(173280);
            this.grpHeader.Style.BorderTop = (eStyleBorderType)Support.Constants.ReadConstant(173284);
            this.grpHeader.Style.BorderTopWidth = Support.Constants.ReadConstant(173288);
            this.grpHeader.Style.CornerDiameter = Support.Constants.ReadConstant(173292);
            this.grpHeader.Style.CornerType = (eCornerType)Support.Constants.ReadConstant(173296);
            this.grpHeader.Style.TextAlignment = (eStyleTextAlignment)Support.Constants.ReadConstant(173300);
            this.grpHeader.Style.TextColorSchemePart = (eColorSchemePart)Support.Constants.ReadConstant(173304);
            this.grpHeader.Style.TextLineAlignment = (eStyleTextAlignment)Support.Constants.ReadConstant(173308);
            this.grpHeader.StyleMouseDown.CornerType = (eCornerType)Support.Constants.ReadConstant(173312);
            this.grpHeader.StyleMouseOver.CornerType = (eCornerType)Support.Constants.ReadConstant(173316);
            this.grpHeader.TabIndex = Support.Constants.ReadConstant(173320);
            this.picIcon.BackColor = Color.Transparent;
            this.picIcon.BackgroundImage = Support.StaticHolder319.GetImage();
            this.picIcon.BackgroundImageLayout = (ImageLayout)Support.Constants.ReadConstant(173324);
            this.picIcon.Dock = (DockStyle)Support.Constants.ReadConstant(173328);
            this.picIcon.Location = new Point(Support.Constants.ReadConstant(173332), Support.Constants.ReadConstant(173336));
            this.picIcon.Name = Support.ResourceStrings.ReadString(25715);
            this.picIcon.Size = new Size(Support.Constants.ReadConstant(173340), Support.Constants.ReadConstant(173344));
            this.picIcon.TabIndex = Support.Constants.ReadConstant(173348);
            this.picIcon.TabStop = Support.Constants.ReadConstant(173352) != 0;
            this.btnRefresh.AccessibleRole = (AccessibleRole)Support.Constants.ReadConstant(173356);
            this.btnRefresh.ColorTable = (eButtonColor)Support.Constants.ReadConstant(173360);
            this.btnRefresh.Dock = (DockStyle)Support.Constants.ReadConstant(173364);
            this.btnRefresh.Location = new Point(Support.Constants.ReadConstant(173368), Support.Constants.ReadConstant(173372));
            this.btnRefresh.Name = Support.ResourceStrings.ReadString(9331);
            this.btnRefresh.Size = new Size(Support.Constants.ReadConstant(173376), Support.Constants.ReadConstant(173380));
            this.btnRefresh.Style = (eDotNetBarStyle)Support.Constants.ReadConstant(173384);
            this.btnRefresh.TabIndex = Support.Constants.ReadConstant(173388);
            this.btnRefresh.Text = Support.ResourceStrings.ReadString(9350);
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnDelete.AccessibleRole = (AccessibleRole)Support.Constants.ReadConstant(173392);
            this.btnDelete.ColorTable = (eButtonColor)Support.Constants.ReadConstant(173396);
            this.btnDelete.Dock = (DockStyle)Support.Constants.ReadConstant(173400);
            this.btnDelete.Enabled = Support.Constants.ReadConstant(173404) != 0;
            this.btnDelete.Location = new Point(Support.Constants.ReadConstant(173408), Support.Constants.ReadConstant(173412));
            this.btnDelete.Name = Support.ResourceStrings.ReadString(8586);
            this.btnDelete.Size = new Size(Support.Constants.ReadConstant(173416), Support.Constants.ReadConstant(173420));
            this.btnDelete.Style = (eDotNetBarStyle)Support.Constants.ReadConstant(173424);
            this.btnDelete.TabIndex = Support.Constants.ReadConstant(173428);
            this.btnDelete.Text = Support.ResourceStrings.ReadString(9075);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnEdit.AccessibleRole = (AccessibleRole)Support.Constants.ReadConstant(173432);
            this.btnEdit.ColorTable = (eButtonColor)Support.Constants.ReadConstant(173436);
            this.btnEdit.Dock = (DockStyle)Support.Constants.ReadConstant(173440);
            this.btnEdit.Enabled = Support.Constants.ReadConstant(173444) != 0;
            this.btnEdit.Location = new Point(Support.Constants.ReadConstant(173448), Support.Constants.ReadConstant(173452));
            this.btnEdit.Name = Support.ResourceStrings.ReadString(8599);
            this.btnEdit.Size = new Size(Support.Constants.ReadConstant(173456), Support.Constants.ReadConstant(173460));
            this.btnEdit.Style = (eDotNetBarStyle)Support.Constants.ReadConstant(173464);
            this.btnEdit.TabIndex = Support.Constants.ReadConstant(173468);
            this.btnEdit.Text = Support.ResourceStrings.ReadString(8913);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.lblTitle.BackgroundStyle.CornerType = (eCornerType)Support.Constants.ReadConstant(173472);
            this.lblTitle.Location = new Point(Support.Constants.ReadConstant(173476), Support.Constants.ReadConstant(173480));
            this.lblTitle.Name = Support.ResourceStrings.ReadString(165);
            this.lblTitle.Size = new Size(Support.Constants.ReadConstant(173484), Support.Constants.ReadConstant(173488));
            this.lblTitle.TabIndex = Support.Constants.ReadConstant(173492);
            this.lb_manv.AutoSize = Support.Constants.ReadConstant(173496) != 0;
            this.lb_manv.BackColor = Color.Transparent;
            this.lb_manv.BackgroundStyle.CornerType = (eCornerType)Support.Constants.ReadConstant(173500);
            this.lb_manv.Dock = (DockStyle)Support.Constants.ReadConstant(173504);
            this.lb_manv.Font = new Font(Support.ResourceStrings.ReadString(9105), Support.Constants.ReadSingle(173508), (FontStyle)Support.Constants.ReadConstant(173512), (GraphicsUnit)Support.Constants.ReadConstant(173516), (byte)Support.Constants.ReadConstant(173520));
            this.lb_manv.Location = new Point(Support.Constants.ReadConstant(173524), Support.Constants.ReadConstant(173528));
            this.lb_manv.Name = Support.ResourceStrings.ReadString(99563);
            this.lb_manv.Size = new Size(Support.Constants.ReadConstant(173532), Support.Constants.ReadConstant(173536));
            this.lb_manv.TabIndex = Support.Constants.ReadConstant(173540);
            this.lb_manv.Text = Support.ResourceStrings.ReadString(99578);
            this.btnAdd.AccessibleRole = (AccessibleRole)Support.Constants.ReadConstant(173544);
            this.btnAdd.ColorTable = (eButtonColor)Support.Constants.ReadConstant(173548);
            this.btnAdd.Dock = (DockStyle)Support.Constants.ReadConstant(173552);
            this.btnAdd.Enabled = Support.Constants.ReadConstant(173556) != 0;
            this.btnAdd.Location = new Point(Support.Constants.ReadConstant(173560), Support.Constants.ReadConstant(173564));
            this.btnAdd.Name = Support.ResourceStrings.ReadString(8573);
            this.btnAdd.Size = new Size(Support.Constants.ReadConstant(173568), Support.Constants.ReadConstant(173572));
            this.btnAdd.Style = (eDotNetBarStyle)Support.Constants.ReadConstant(173576);
            this.btnAdd.TabIndex = Support.Constants.ReadConstant(173580);
            this.btnAdd.Text = Support.ResourceStrings.ReadString(8897);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.lb_hotennv.AutoSize = Support.Constants.ReadConstant(173584) != 0;
            this.lb_hotennv.BackColor = Color.Transparent;
            this.lb_hotennv.BackgroundStyle.CornerType = (eCornerType)Support.Constants.ReadConstant(173588);
            this.lb_hotennv.Dock = (DockStyle)Support.Constants.ReadConstant(173592);
            this.lb_hotennv.Font = new Font(Support.ResourceStrings.ReadString(9105), Support.Constants.ReadSingle(173596), (FontStyle)Support.Constants.ReadConstant(173600), (GraphicsUnit)Support.Constants.ReadConstant(173604), (byte)Support.Constants.ReadConstant(173608));
            this.lb_hotennv.Location = new Point(Support.Constants.ReadConstant(173612), Support.Constants.ReadConstant(173616));
            this.lb_hotennv.Name = Support.ResourceStrings.ReadString(99587);
            this.lb_hotennv.Size = new Size(Support.Constants.ReadConstant(173620), Support.Constants.ReadConstant(173624));
            this.lb_hotennv.TabIndex = Support.Constants.ReadConstant(173628);
            this.lb_hotennv.Text = Support.ResourceStrings.ReadString(99608);
            this.grpBottom.CanvasColor = SystemColors.Control;
            this.grpBottom.ColorSchemeStyle = (eDotNetBarStyle)Support.Constants.ReadConstant(173632);
            this.grpBottom.Controls.Add(this.grpList);
            this.grpBottom.DisabledBackColor = Color.Empty;
            this.grpBottom.Dock = (DockStyle)Support.Constants.ReadConstant(173636);
            this.grpBottom.Location = new Point(Support.Constants.ReadConstant(173640), Support.Constants.ReadConstant(173644));
            this.grpBottom.Name = Support.ResourceStrings.ReadString(1);
            this.grpBottom.Size = new Size(Support.Constants.ReadConstant(173648), Support.Constants.ReadConstant(173652));
            this.grpBottom.Style.BackColor2SchemePart = (eColorSchemePart)Support.Constants.ReadConstant(173656);
            this.grpBottom.Style.BackColorGradientAngle = Support.Constants.ReadConstant(173660);
            this.grpBottom.Style.BackColorSchemePart = (eColorSchemePart)Support.Constants.ReadConstant(173664);
            this.grpBottom.Style.BorderBottom = (eStyleBorderType)Support.Constants.ReadConstant(173668);
            this.grpBottom.Style.BorderBottomWidth = Support.Constants.ReadConstant(173672);
            this.grpBottom.Style.BorderColorSchemePart = (eColorSchemePart)Support.Constants.ReadConstant(173676);
            this.grpBottom.Style.BorderLeft = (eStyleBorderType)Support.Constants.ReadConstant(173680);
            this.grpBottom.Style.BorderLeftWidth = Support.Constants.ReadConstant(173684);
            this.grpBottom.Style.BorderRight = (eStyleBorderType)Support.Constants.ReadConstant(173688);
            this.grpBottom.Style.BorderRightWidth = Support.Constants.ReadConstant(173692);
            this.grpBottom.Style.BorderTop = (eStyleBorderType)Support.Constants.ReadConstant(173696);
            this.grpBottom.Style.BorderTopWidth = Support.Constants.ReadConstant(173700);
            this.grpBottom.Style.CornerDiameter = Support.Constants.ReadConstant(173704);
            this.grpBottom.Style.CornerType = (eCornerType)Support.Constants.ReadConstant(173708);
            this.grpBottom.Style.TextAlignment = (eStyleTextAlignment)Support.Constants.ReadConstant(173712);
            this.grpBottom.Style.TextColorSchemePart = (eColorSchemePart)Support.Constants.ReadConstant(173716);
            this.grpBottom.Style.TextLineAlignment = (eStyleTextAlignment)Support.Constants.ReadConstant(173720);
            this.grpBottom.StyleMouseDown.CornerType = (eCornerType)Support.Constants.ReadConstant(173724);
            this.grpBottom.StyleMouseOver.CornerType = (eCornerType)Support.Constants.ReadConstant(173728);
            this.grpBottom.TabIndex = Support.Constants.ReadConstant(173732);
            this.grpList.BackColor = Color.Transparent;
            this.grpList.CanvasColor = SystemColors.Control;
            this.grpList.ColorSchemeStyle = (eDotNetBarStyle)Support.Constants.ReadConstant(173736);
            this.grpList.Controls.Add(this.dgvSuppliers);
            this.grpList.DisabledBackColor = Color.Empty;
            this.grpList.Dock = (DockStyle)Support.Constants.ReadConstant(173740);
            this.grpList.Location = new Point(Support.Constants.ReadConstant(173744), Support.Constants.ReadConstant(173748));
            this.grpList.Name = Support.ResourceStrings.ReadString(9082);
            this.grpList.Size = new Size(Support.Constants.ReadConstant(173752), Support.Constants.ReadConstant(173756));
            this.grpList.Style.BackColor2SchemePart = (eColorSchemePart)Support.Constants.ReadConstant(173760);
            this.grpList.Style.BackColorGradientAngle = Support.Constants.ReadConstant(173764);
            this.grpList.Style.BackColorSchemePart = (eColorSchemePart)Support.Constants.ReadConstant(173768);
            this.grpList.Style.BorderBottom = (eStyleBorderType)Support.Constants.ReadConstant(173772);
            this.grpList.Style.BorderBottomWidth = Support.Constants.ReadConstant(173776);
            this.grpList.Style.BorderColorSchemePart = (eColorSchemePart)Support.Constants.ReadConstant(173780);
            this.grpList.Style.BorderLeft = (eStyleBorderType)Support.Constants.ReadConstant(173784);
            this.grpList.Style.BorderLeftWidth = Support.Constants.ReadConstant(173788);
            this.grpList.Style.BorderRight = (eStyleBorderType)Support.Constants.ReadConstant(173792);
            this.grpList.Style.BorderRightWidth = Support.Constants.ReadConstant(173796);
            this.grpList.Style.BorderTop = (eStyleBorderType)Support.Constants.ReadConstant(173800);
            this.grpList.Style.BorderTopWidth = Support.Constants.ReadConstant(173804);
            this.grpList.Style.CornerDiameter = Support.Constants.ReadConstant(173808);
            this.grpList.Style.CornerType = (eCornerType)Support.Constants.ReadConstant(173812);
            this.grpList.Style.TextAlignment = (eStyleTextAlignment)Support.Constants.ReadConstant(173816);
            this.grpList.Style.TextColorSchemePart = (eColorSchemePart)Support.Constants.ReadConstant(173820);
            this.grpList.Style.TextLineAlignment = (eStyleTextAlignment)Support.Constants.ReadConstant(173824);
            this.grpList.StyleMouseDown.CornerType = (eCornerType)Support.Constants.ReadConstant(173828);
            this.grpList.StyleMouseOver.CornerType = (eCornerType)Support.Constants.ReadConstant(173832);
            this.grpList.TabIndex = Support.Constants.ReadConstant(173836);
            this.dgvSuppliers.AllowUserToAddRows = Support.Constants.ReadConstant(173840) != 0;
            this.dgvSuppliers.AllowUserToDeleteRows = Support.Constants.ReadConstant(173844) != 0;
            this.dgvSuppliers.AutoSizeColumnsMode = (DataGridViewAutoSizeColumnsMode)Support.Constants.ReadConstant(173848);
            columnHeadersStyle.Alignment = (DataGridViewContentAlignment)Support.Constants.ReadConstant(173852);
            columnHeadersStyle.BackColor = SystemColors.Control;
            columnHeadersStyle.Font = new Font(Support.ResourceStrings.ReadString(9105), Support.Constants.ReadSingle(173856), (FontStyle)Support.Constants.ReadConstant(173860), (GraphicsUnit)Support.Constants.ReadConstant(173864), (byte)Support.Constants.ReadConstant(173868));
            columnHeadersStyle.ForeColor = SystemColors.ControlText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.ControlText;
            columnHeadersStyle.WrapMode = (DataGridViewTriState)Support.Constants.ReadConstant(173872);
            this.dgvSuppliers.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dgvSuppliers.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)Support.Constants.ReadConstant(173876);
            defaultCellStyle.Alignment = (DataGridViewContentAlignment)Support.Constants.ReadConstant(173880);
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font(Support.ResourceStrings.ReadString(9105), Support.Constants.ReadSingle(173884), (FontStyle)Support.Constants.ReadConstant(173888), (GraphicsUnit)Support.Constants.ReadConstant(173892), (byte)Support.Constants.ReadConstant(173896));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            defaultCellStyle.WrapMode = (DataGridViewTriState)Support.Constants.ReadConstant(173900);
            this.dgvSuppliers.DefaultCellStyle = defaultCellStyle;
            this.dgvSuppliers.Dock = (DockStyle)Support.Constants.ReadConstant(173904);
            this.dgvSuppliers.EnableHeadersVisualStyles = Support.Constants.ReadConstant(173908) != 0;
            this.dgvSuppliers.GridColor = Color.FromArgb(Support.Constants.ReadConstant(173912), Support.Constants.ReadConstant(173916), Support.Constants.ReadConstant(173920));
            this.dgvSuppliers.Location = new Point(Support.Constants.ReadConstant(173924), Support.Constants.ReadConstant(173928));
            this.dgvSuppliers.Name = Support.ResourceStrings.ReadString(58316);
            this.dgvSuppliers.ReadOnly = Support.Constants.ReadConstant(173932) != 0;
            style.Alignment = (DataGridViewContentAlignment)Support.Constants.ReadConstant(173936);
            style.BackColor = SystemColors.Control;
            style.Font = new Font(Support.ResourceStrings.ReadString(9105), Support.Constants.ReadSingle(173940), (FontStyle)Support.Constants.ReadConstant(173944), (GraphicsUnit)Support.Constants.ReadConstant(173948), (byte)Support.Constants.ReadConstant(173952));
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = (DataGridViewTriState)Support.Constants.ReadConstant(173956);
            this.dgvSuppliers.RowHeadersDefaultCellStyle = style;
            this.dgvSuppliers.SelectionMode = (DataGridViewSelectionMode)Support.Constants.ReadConstant(173960);
            this.dgvSuppliers.Size = new Size(Support.Constants.ReadConstant(173964), Support.Constants.ReadConstant(173968));
            this.dgvSuppliers.TabIndex = Support.Constants.ReadConstant(173972);
            this.ClientSize = new Size(Support.Constants.ReadConstant(173976), Support.Constants.ReadConstant(173980));
            this.Controls.Add(this.grpBottom);
            this.Controls.Add(this.grpHeader);
            this.FormBorderStyle = (FormBorderStyle)Support.Constants.ReadConstant(173984);
            this.Name = Support.ResourceStrings.ReadString(187166);
            this.Text = Support.ResourceStrings.ReadString(187166);
            this.Load += new EventHandler(this.frmnhacungcap_Load);
            this.grpHeader.ResumeLayout(Support.Constants.ReadConstant(173988) != 0);
            this.grpHeader.PerformLayout();
            ((ISupportInitialize)this.picIcon).EndInit();
            this.grpBottom.ResumeLayout(Support.Constants.ReadConstant(173992) != 0);
            this.grpList.ResumeLayout(Support.Constants.ReadConstant(173996) != 0);
            ((ISupportInitialize)this.dgvSuppliers).EndInit();
            this.ResumeLayout(Support.Constants.ReadConstant(174000) != 0);
        }

        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void LoadSuppliers()
        {
            try
            {
                string cmd = Support.ResourceStrings.ReadString(187193);
                cmd = cmd + Support.ResourceStrings.ReadString(187469);
                DataTable table = this.connection.GetDataTable(cmd);
                if ((table.Rows.Count > Support.Constants.ReadConstant(174004) ? 1 : 0) != Support.Constants.ReadConstant(174008))
                {
                    this.dgvSuppliers.DataSource = table;
                }
                else
                {
                    this.dgvSuppliers.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, Support.ResourceStrings.ReadString(187701));
            }
        }

        private void ApplyPermissions()
        {
            string[] strArray2 = new string[Support.Constants.ReadConstant(174012)];
            strArray2[Support.Constants.ReadConstant(174016)] = Support.ResourceStrings.ReadString(8428);
            strArray2[Support.Constants.ReadConstant(174020)] = EscapeSql(this.ID_CHUCNANG);
            strArray2[Support.Constants.ReadConstant(174024)] = Support.ResourceStrings.ReadString(8519);
            strArray2[Support.Constants.ReadConstant(174028)] = EscapeSql(this.IDNV);
            strArray2[Support.Constants.ReadConstant(174032)] = Support.ResourceStrings.ReadString(2662);
            DataTable table = this.connection.GetDataTable(string.Concat(strArray2));
            if ((table.Rows.Count > Support.Constants.ReadConstant(174036) ? 1 : 0) != Support.Constants.ReadConstant(174040))
            {
                string rights = Convert.ToString(table.Rows[Support.Constants.ReadConstant(174044)][Support.ResourceStrings.ReadString(8554)]);
                char[] separator = new char[Support.Constants.ReadConstant(174048)];
                separator[Support.Constants.ReadConstant(174052)] = (char)Support.Constants.ReadConstant(174056);
                string[] items = rights.Split(separator);
                for (int i = Support.Constants.ReadConstant(174060); i < items.Length; i += Support.Constants.ReadConstant(174088))
                {
                    string str = items[i];
                    if ((str == Support.ResourceStrings.ReadString(8573) ? 1 : 0) != Support.Constants.ReadConstant(174064))
                    {
                        this.btnAdd.Enabled = Support.Constants.ReadConstant(174068) != 0;
                    }
                    if ((str == Support.ResourceStrings.ReadString(8586) ? 1 : 0) != Support.Constants.ReadConstant(174072))
                    {
                        this.btnDelete.Enabled = Support.Constants.ReadConstant(174076) != 0;
                    }
                    if ((str == Support.ResourceStrings.ReadString(8599) ? 1 : 0) != Support.Constants.ReadConstant(174080))
                    {
                        this.btnEdit.Enabled = Support.Constants.ReadConstant(174084) != 0;
                    }
                }
            }
        }

        private void frmnhacungcap_Load(object sender, EventArgs e)
        {
            this.ApplyPermissions();
            this.LoadSuppliers();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.LoadSuppliers();
        }

        private void DeleteSelected()
        {
            for (int i = Support.Constants.ReadConstant(174092); i < this.dgvSuppliers.SelectedRows.Count; i += Support.Constants.ReadConstant(174128))
            {
                try
                {
                    string mid = string.Concat(this.lb_hotennv.Text, Support.ResourceStrings.ReadString(20338), this.lb_manv.Text, Support.ResourceStrings.ReadString(20343));
                    int id = Convert.ToInt32(Convert.ToString(this.dgvSuppliers.SelectedRows[i].Cells[Support.ResourceStrings.ReadString(187736)].Value));
                    object[] list = new object[Support.Constants.ReadConstant(174096)];
                    list[Support.Constants.ReadConstant(174100)] = Support.ResourceStrings.ReadString(187749);
                    list[Support.Constants.ReadConstant(174104)] = EscapeSql(mid ?? "");
                    list[Support.Constants.ReadConstant(174108)] = Support.ResourceStrings.ReadString(51501);
                    DateTime now = DateTime.Now;
                    list[Support.Constants.ReadConstant(174112)] = now.ToString(Support.ResourceStrings.ReadString(8695));
                    list[Support.Constants.ReadConstant(174116)] = Support.ResourceStrings.ReadString(187872);
                    list[Support.Constants.ReadConstant(174120)] = id;
                    list[Support.Constants.ReadConstant(174124)] = Support.ResourceStrings.ReadString(2662);
                    string _cmd = string.Concat(list);
                    this.connection.ExecuteNonQuery(_cmd);
                }
                catch (Exception exception)
                {
                    DialogResult result = MessageBox.Show(exception.Message, Support.ResourceStrings.ReadString(2969));
                }
            }
            this.LoadSuppliers();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmnhacungcap_them fullname = new frmnhacungcap_them();
            fullname.fullname = string.Concat(this.lb_hotennv.Text, Support.ResourceStrings.ReadString(20338), this.lb_manv.Text, Support.ResourceStrings.ReadString(20343));
            DialogResult result = fullname.ShowDialog();
            this.LoadSuppliers();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            frmnhacungcap_sua sua = new frmnhacungcap_sua();
            try
            {
                int index = this.dgvSuppliers.CurrentCell.RowIndex;
                if ((this.dgvSuppliers.SelectedRows.Count > Support.Constants.ReadConstant(174132) ? 1 : 0) != Support.Constants.ReadConstant(174136))
                {
                    sua.txtmancc.Text = Convert.ToString(this.dgvSuppliers.Rows[index].Cells[Support.ResourceStrings.ReadString(187736)].Value);
                    sua.txttenncc.Text = Convert.ToString(this.dgvSuppliers.Rows[index].Cells[Support.ResourceStrings.ReadString(187903)].Value);
                    sua.txtnguoidaidien.Text = Convert.ToString(this.dgvSuppliers.Rows[index].Cells[Support.ResourceStrings.ReadString(115454)].Value);
                    sua.txtdiachi.Text = Convert.ToString(this.dgvSuppliers.Rows[index].Cells[Support.ResourceStrings.ReadString(103867)].Value);
                    sua.txtsdt.Text = Convert.ToString(this.dgvSuppliers.Rows[index].Cells[Support.ResourceStrings.ReadString(30632)].Value);
                    sua.txtfax.Text = Convert.ToString(this.dgvSuppliers.Rows[index].Cells[Support.ResourceStrings.ReadString(115571)].Value);
                    sua.txtemail.Text = Convert.ToString(this.dgvSuppliers.Rows[index].Cells[Support.ResourceStrings.ReadString(115665)].Value);
                    sua.txtweb.Text = Convert.ToString(this.dgvSuppliers.Rows[index].Cells[Support.ResourceStrings.ReadString(115676)].Value);
                    sua.txtmasothue.Text = Convert.ToString(this.dgvSuppliers.Rows[index].Cells[Support.ResourceStrings.ReadString(115578)].Value);
                    sua.txtsotaikhoan.Text = Convert.ToString(this.dgvSuppliers.Rows[index].Cells[Support.ResourceStrings.ReadString(115748)].Value);
                    sua.txtmotai.Text = Convert.ToString(this.dgvSuppliers.Rows[index].Cells[Support.ResourceStrings.ReadString(115691)].Value);
                    sua.chk_sudung.Checked = Convert.ToBoolean(Convert.ToString(this.dgvSuppliers.Rows[index].Cells[Support.ResourceStrings.ReadString(136708)].Value));
                }
                sua.fullname = string.Concat(this.lb_hotennv.Text, Support.ResourceStrings.ReadString(20338), this.lb_manv.Text, Support.ResourceStrings.ReadString(20343));
                DialogResult result = sua.ShowDialog();
                this.LoadSuppliers();
            }
            catch (Exception exception)
            {
                DialogResult result2 = MessageBox.Show(exception.Message, Support.ResourceStrings.ReadString(8920));
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if ((this.dgvSuppliers.SelectedRows.Count > Support.Constants.ReadConstant(174140) ? 1 : 0) != Support.Constants.ReadConstant(174144))
            {
                DialogResult result = MessageBox.Show(Support.ResourceStrings.ReadString(8973), Support.ResourceStrings.ReadString(9052), (MessageBoxButtons)Support.Constants.ReadConstant(174148));
                if (((int)result == Support.Constants.ReadConstant(174152) ? 1 : 0) != Support.Constants.ReadConstant(174156))
                {
                    this.DeleteSelected();
                }
            }
        }
    }
}
