using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Support;

namespace TimekeeperSoft.UserControl_admin
{
    public class frmthemphucapthem : DevComponents.DotNetBar.OfficeForm
    {
        private bool isCheck;
        private CauHinhSerVer_version2.ConnectionSettings objkn = new CauHinhSerVer_version2.ConnectionSettings();

        private System.Windows.Forms.Panel panelSelectAll;
        private CheckBoxX chkSelectAll;
        private DataGridViewX dgvEmployees;
        private System.Windows.Forms.Panel panelGrid;
        private ComboBoxEx cboFilter;
        private ButtonX btnSaveAndClose;
        private ButtonX btnSave;
        private System.Windows.Forms.GroupBox groupBoxEmployees;
        private LabelX lblFilter;
        private GroupPanel groupPanelMain;
        private System.Windows.Forms.GroupBox groupBoxFilter;
        private LabelX lblNote;
        private LabelX lblStatus;
        private GroupPanel groupPanelStatus;
        private System.Windows.Forms.Timer timer;

        #region ** constructor and destructor **

        private System.ComponentModel.IContainer components = null;

        public frmthemphucapthem()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void frmthemphucapthem_Load(object sender, EventArgs e)
        {
            DataGridViewCheckBoxColumn column = new DataGridViewCheckBoxColumn();
            dgvEmployees.Columns.Add(column);
            column.HeaderText = ResourceStrings.ReadString(34690);
            column.Name = ResourceStrings.ReadString(34701);
            LoadFilter();
            LoadEmployees();
        }

        private void LoadFilter()
        {
            try
            {
                string sql = ResourceStrings.ReadString(9388);
                DataTable table = objkn.GetDataTable(sql);
                cboFilter.DataSource = table;
                cboFilter.DisplayMember = ResourceStrings.ReadString(9467);
                cboFilter.ValueMember = ResourceStrings.ReadString(9478);
                cboFilter.SelectedIndex = Constants.ReadConstant(120528);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(9487));
            }
        }

        private void LoadEmployees()
        {
            try
            {
                string sql = ResourceStrings.ReadString(34708) + cboFilter.SelectedValue + ResourceStrings.ReadString(2662);
                DataTable table = objkn.GetDataTable(sql);
                if ((table.Rows.Count > Constants.ReadConstant(120532) ? 1 : 0) != Constants.ReadConstant(120536))
                {
                    dgvEmployees.DataSource = table;
                    dgvEmployees.Columns[ResourceStrings.ReadString(34701)].Width = Constants.ReadConstant(120540);
                    dgvEmployees.Columns[Constants.ReadConstant(120544)].Width = Constants.ReadConstant(120548);
                    dgvEmployees.Columns[Constants.ReadConstant(120552)].Width = Constants.ReadConstant(120556);
                }
                else
                {
                    dgvEmployees.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(27601));
            }
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = Constants.ReadConstant(120560); i < dgvEmployees.Rows.Count; i += Constants.ReadConstant(120564))
            {
                dgvEmployees.Rows[i].Cells[ResourceStrings.ReadString(34701)].Value = chkSelectAll.Checked;
            }
        }

        private void cboFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadEmployees();
            chkSelectAll.Checked = Constants.ReadConstant(120568) != 0;
        }

        private string GetExistingEmployees()
        {
            string result = "";
            for (int i = Constants.ReadConstant(120572); i < dgvEmployees.Rows.Count; i += Constants.ReadConstant(120600))
            {
                DataGridViewRow row = dgvEmployees.Rows[i];
                string employeeId = row.Cells[Constants.ReadConstant(120576)].Value.ToString();
                if (row.Cells[Constants.ReadConstant(120580)].Value != null)
                {
                    isCheck = (bool)row.Cells[Constants.ReadConstant(120584)].Value;
                    if ((isCheck ? 1 : 0) != Constants.ReadConstant(120588))
                    {
                        string sql = ResourceStrings.ReadString(90591) + employeeId + ResourceStrings.ReadString(2662);
                        DataTable table = objkn.GetDataTable(sql);
                        if ((table.Rows.Count > Constants.ReadConstant(120592) ? 1 : 0) != Constants.ReadConstant(120596))
                        {
                            result = result + ResourceStrings.ReadString(35123) + employeeId + ResourceStrings.ReadString(35148);
                        }
                    }
                }
            }
            if ((result.Length > Constants.ReadConstant(120604) ? 1 : 0) != Constants.ReadConstant(120608))
            {
                return result;
            }
            return ResourceStrings.ReadString(3041);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string existing = GetExistingEmployees();
            if ((existing == ResourceStrings.ReadString(3041) ? 1 : 0) != Constants.ReadConstant(120612))
            {
                MessageBox.Show(ResourceStrings.ReadString(3305) + existing, ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(120616), (MessageBoxIcon)Constants.ReadConstant(120620));
            }
            else
            {
                for (int i = Constants.ReadConstant(120624); i < dgvEmployees.Rows.Count; i += Constants.ReadConstant(120644))
                {
                    DataGridViewRow row = dgvEmployees.Rows[i];
                    string employeeId = row.Cells[Constants.ReadConstant(120628)].Value.ToString();
                    if (row.Cells[Constants.ReadConstant(120632)].Value != null)
                    {
                        isCheck = (bool)row.Cells[Constants.ReadConstant(120636)].Value;
                        if ((isCheck ? 1 : 0) != Constants.ReadConstant(120640))
                        {
                            try
                            {
                                string sql = ResourceStrings.ReadString(132571) + employeeId + ResourceStrings.ReadString(11466);
                                objkn.ExecuteNonQuery(sql);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, ResourceStrings.ReadString(28134));
                            }
                        }
                    }
                }
                lblStatus.Text = ResourceStrings.ReadString(31012);
            }
        }

        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            string existing = GetExistingEmployees();
            if ((existing == ResourceStrings.ReadString(3041) ? 1 : 0) != Constants.ReadConstant(120648))
            {
                MessageBox.Show(ResourceStrings.ReadString(3305) + existing, ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(120652), (MessageBoxIcon)Constants.ReadConstant(120656));
            }
            else
            {
                for (int i = Constants.ReadConstant(120660); i < dgvEmployees.Rows.Count; i += Constants.ReadConstant(120680))
                {
                    DataGridViewRow row = dgvEmployees.Rows[i];
                    string employeeId = row.Cells[Constants.ReadConstant(120664)].Value.ToString();
                    if (row.Cells[Constants.ReadConstant(120668)].Value != null)
                    {
                        isCheck = (bool)row.Cells[Constants.ReadConstant(120672)].Value;
                        if ((isCheck ? 1 : 0) != Constants.ReadConstant(120676))
                        {
                            try
                            {
                                string sql = ResourceStrings.ReadString(132571) + employeeId + ResourceStrings.ReadString(11466);
                                objkn.ExecuteNonQuery(sql);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, ResourceStrings.ReadString(28134));
                            }
                        }
                    }
                }
                lblStatus.Text = ResourceStrings.ReadString(31012);
                this.Close();
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.panelSelectAll = new System.Windows.Forms.Panel();
            this.chkSelectAll = new CheckBoxX();
            this.dgvEmployees = new DataGridViewX();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.cboFilter = new ComboBoxEx();
            this.btnSaveAndClose = new ButtonX();
            this.btnSave = new ButtonX();
            this.groupBoxEmployees = new System.Windows.Forms.GroupBox();
            this.lblFilter = new LabelX();
            this.groupPanelMain = new GroupPanel();
            this.groupBoxFilter = new System.Windows.Forms.GroupBox();
            this.lblNote = new LabelX();
            this.lblStatus = new LabelX();
            this.groupPanelStatus = new GroupPanel();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panelSelectAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployees)).BeginInit();
            this.panelGrid.SuspendLayout();
            this.groupBoxEmployees.SuspendLayout();
            this.groupPanelMain.SuspendLayout();
            this.groupBoxFilter.SuspendLayout();
            this.groupPanelStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSelectAll
            // 
            this.panelSelectAll.Controls.Add(this.chkSelectAll);
            this.panelSelectAll.Dock = (DockStyle)Constants.ReadConstant(120688);
            this.panelSelectAll.Location = new Point(Constants.ReadConstant(120692), Constants.ReadConstant(120696));
            this.panelSelectAll.Name = ResourceStrings.ReadString(34510);
            this.panelSelectAll.Size = new Size(Constants.ReadConstant(120700), Constants.ReadConstant(120704));
            this.panelSelectAll.TabIndex = Constants.ReadConstant(120708);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(120712);
            this.chkSelectAll.Location = new Point(Constants.ReadConstant(120716), Constants.ReadConstant(120720));
            this.chkSelectAll.Name = ResourceStrings.ReadString(34523);
            this.chkSelectAll.Size = new Size(Constants.ReadConstant(120724), Constants.ReadConstant(120728));
            this.chkSelectAll.Style = (eDotNetBarStyle)Constants.ReadConstant(120732);
            this.chkSelectAll.TabIndex = Constants.ReadConstant(120736);
            this.chkSelectAll.Text = ResourceStrings.ReadString(34542);
            this.chkSelectAll.CheckedChanged += new EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // dgvEmployees
            // 
            this.dgvEmployees.AllowUserToAddRows = Constants.ReadConstant(120740) != 0;
            this.dgvEmployees.AllowUserToDeleteRows = Constants.ReadConstant(120744) != 0;
            this.dgvEmployees.AllowUserToResizeColumns = Constants.ReadConstant(120748) != 0;
            this.dgvEmployees.AllowUserToResizeRows = Constants.ReadConstant(120752) != 0;
            this.dgvEmployees.AutoSizeColumnsMode = (DataGridViewAutoSizeColumnsMode)Constants.ReadConstant(120756);
            columnHeaderStyle.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(120760);
            columnHeaderStyle.BackColor = SystemColors.Control;
            columnHeaderStyle.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadFloat(120764), (FontStyle)Constants.ReadConstant(120768), (GraphicsUnit)Constants.ReadConstant(120772), (byte)Constants.ReadConstant(120776));
            columnHeaderStyle.ForeColor = SystemColors.ControlText;
            columnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = SystemColors.ControlText;
            columnHeaderStyle.WrapMode = (DataGridViewTriState)Constants.ReadConstant(120780);
            this.dgvEmployees.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgvEmployees.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)Constants.ReadConstant(120784);
            defaultCellStyle.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(120788);
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadFloat(120792), (FontStyle)Constants.ReadConstant(120796), (GraphicsUnit)Constants.ReadConstant(120800), (byte)Constants.ReadConstant(120804));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            defaultCellStyle.WrapMode = (DataGridViewTriState)Constants.ReadConstant(120808);
            this.dgvEmployees.DefaultCellStyle = defaultCellStyle;
            this.dgvEmployees.Dock = (DockStyle)Constants.ReadConstant(120812);
            this.dgvEmployees.EnableHeadersVisualStyles = Constants.ReadConstant(120816) != 0;
            this.dgvEmployees.GridColor = Color.FromArgb(Constants.ReadConstant(120820), Constants.ReadConstant(120824), Constants.ReadConstant(120828));
            this.dgvEmployees.Location = new Point(Constants.ReadConstant(120832), Constants.ReadConstant(120836));
            this.dgvEmployees.Name = ResourceStrings.ReadString(9146);
            rowHeaderStyle.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(120840);
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadFloat(120844), (FontStyle)Constants.ReadConstant(120848), (GraphicsUnit)Constants.ReadConstant(120852), (byte)Constants.ReadConstant(120856));
            rowHeaderStyle.ForeColor = SystemColors.ControlText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.ControlText;
            rowHeaderStyle.WrapMode = (DataGridViewTriState)Constants.ReadConstant(120860);
            this.dgvEmployees.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvEmployees.SelectionMode = (DataGridViewSelectionMode)Constants.ReadConstant(120864);
            this.dgvEmployees.Size = new Size(Constants.ReadConstant(120868), Constants.ReadConstant(120872));
            this.dgvEmployees.TabIndex = Constants.ReadConstant(120876);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.dgvEmployees);
            this.panelGrid.Dock = (DockStyle)Constants.ReadConstant(120880);
            this.panelGrid.Location = new Point(Constants.ReadConstant(120884), Constants.ReadConstant(120888));
            this.panelGrid.Name = ResourceStrings.ReadString(34565);
            this.panelGrid.Size = new Size(Constants.ReadConstant(120892), Constants.ReadConstant(120896));
            this.panelGrid.TabIndex = Constants.ReadConstant(120900);
            // 
            // cboFilter
            // 
            this.cboFilter.DisplayMember = ResourceStrings.ReadString(3436);
            this.cboFilter.DrawMode = (DrawMode)Constants.ReadConstant(120904);
            this.cboFilter.DropDownStyle = (ComboBoxStyle)Constants.ReadConstant(120908);
            this.cboFilter.FormattingEnabled = Constants.ReadConstant(120912) != 0;
            this.cboFilter.ItemHeight = Constants.ReadConstant(120916);
            this.cboFilter.Location = new Point(Constants.ReadConstant(120920), Constants.ReadConstant(120924));
            this.cboFilter.Name = ResourceStrings.ReadString(12918);
            this.cboFilter.Size = new Size(Constants.ReadConstant(120928), Constants.ReadConstant(120932));
            this.cboFilter.Style = (eDotNetBarStyle)Constants.ReadConstant(120936);
            this.cboFilter.TabIndex = Constants.ReadConstant(120940);
            this.cboFilter.SelectedIndexChanged += new EventHandler(this.cboFilter_SelectedIndexChanged);
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.AccessibleRole = (AccessibleRole)Constants.ReadConstant(120944);
            this.btnSaveAndClose.ColorTable = (eButtonColor)Constants.ReadConstant(120948);
            this.btnSaveAndClose.Location = new Point(Constants.ReadConstant(120952), Constants.ReadConstant(120956));
            this.btnSaveAndClose.Name = ResourceStrings.ReadString(13491);
            this.btnSaveAndClose.Size = new Size(Constants.ReadConstant(120960), Constants.ReadConstant(120964));
            this.btnSaveAndClose.Style = (eDotNetBarStyle)Constants.ReadConstant(120968);
            this.btnSaveAndClose.TabIndex = Constants.ReadConstant(120972);
            this.btnSaveAndClose.Text = ResourceStrings.ReadString(14958);
            this.btnSaveAndClose.Click += new EventHandler(this.btnSaveAndClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = (AccessibleRole)Constants.ReadConstant(120976);
            this.btnSave.ColorTable = (eButtonColor)Constants.ReadConstant(120980);
            this.btnSave.Location = new Point(Constants.ReadConstant(120984), Constants.ReadConstant(120988));
            this.btnSave.Name = ResourceStrings.ReadString(3406);
            this.btnSave.Size = new Size(Constants.ReadConstant(120992), Constants.ReadConstant(120996));
            this.btnSave.Style = (eDotNetBarStyle)Constants.ReadConstant(121000);
            this.btnSave.TabIndex = Constants.ReadConstant(121004);
            this.btnSave.Text = ResourceStrings.ReadString(28606);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // groupBoxEmployees
            // 
            this.groupBoxEmployees.Controls.Add(this.panelGrid);
            this.groupBoxEmployees.Controls.Add(this.panelSelectAll);
            this.groupBoxEmployees.Dock = (DockStyle)Constants.ReadConstant(121008);
            this.groupBoxEmployees.Location = new Point(Constants.ReadConstant(121012), Constants.ReadConstant(121016));
            this.groupBoxEmployees.Name = ResourceStrings.ReadString(1493);
            this.groupBoxEmployees.Size = new Size(Constants.ReadConstant(121020), Constants.ReadConstant(121024));
            this.groupBoxEmployees.TabIndex = Constants.ReadConstant(121028);
            this.groupBoxEmployees.TabStop = Constants.ReadConstant(121032) != 0;
            // 
            // lblFilter
            // 
            this.lblFilter.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(121036);
            this.lblFilter.Location = new Point(Constants.ReadConstant(121040), Constants.ReadConstant(121044));
            this.lblFilter.Name = ResourceStrings.ReadString(1599);
            this.lblFilter.Size = new Size(Constants.ReadConstant(121048), Constants.ReadConstant(121052));
            this.lblFilter.TabIndex = Constants.ReadConstant(121056);
            this.lblFilter.Text = ResourceStrings.ReadString(4477);
            // 
            // groupPanelMain
            // 
            this.groupPanelMain.BackColor = Color.Transparent;
            this.groupPanelMain.CanvasColor = SystemColors.Control;
            this.groupPanelMain.ColorSchemeStyle = (eDotNetBarStyle)Constants.ReadConstant(121060);
            this.groupPanelMain.Controls.Add(this.groupBoxEmployees);
            this.groupPanelMain.Controls.Add(this.groupBoxFilter);
            this.groupPanelMain.Dock = (DockStyle)Constants.ReadConstant(121064);
            this.groupPanelMain.Location = new Point(Constants.ReadConstant(121068), Constants.ReadConstant(121072));
            this.groupPanelMain.Name = ResourceStrings.ReadString(1);
            this.groupPanelMain.Size = new Size(Constants.ReadConstant(121076), Constants.ReadConstant(121080));
            this.groupPanelMain.Style.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(121084);
            this.groupPanelMain.Style.BackColorGradientAngle = Constants.ReadConstant(121088);
            this.groupPanelMain.Style.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(121092);
            this.groupPanelMain.Style.BorderBottom = (eStyleBorderType)Constants.ReadConstant(121096);
            this.groupPanelMain.Style.BorderBottomWidth = Constants.ReadConstant(121100);
            this.groupPanelMain.Style.BorderColorSchemePart = (eColorSchemePart)Constants.ReadConstant(121104);
            this.groupPanelMain.Style.BorderLeft = (eStyleBorderType)Constants.ReadConstant(121108);
            this.groupPanelMain.Style.BorderLeftWidth = Constants.ReadConstant(121112);
            this.groupPanelMain.Style.BorderRight = (eStyleBorderType)Constants.ReadConstant(121116);
            this.groupPanelMain.Style.BorderRightWidth = Constants.ReadConstant(121120);
            this.groupPanelMain.Style.BorderTop = (eStyleBorderType)Constants.ReadConstant(121124);
            this.groupPanelMain.Style.BorderTopWidth = Constants.ReadConstant(121128);
            this.groupPanelMain.Style.CornerDiameter = Constants.ReadConstant(121132);
            this.groupPanelMain.Style.CornerType = (eCornerType)Constants.ReadConstant(121136);
            this.groupPanelMain.Style.TextAlignment = (eStyleTextAlignment)Constants.ReadConstant(121140);
            this.groupPanelMain.Style.TextColorSchemePart = (eColorSchemePart)Constants.ReadConstant(121144);
            this.groupPanelMain.Style.TextLineAlignment = (eStyleTextAlignment)Constants.ReadConstant(121148);
            this.groupPanelMain.StyleMouseDown.CornerType = (eCornerType)Constants.ReadConstant(121152);
            this.groupPanelMain.StyleMouseOver.CornerType = (eCornerType)Constants.ReadConstant(121156);
            this.groupPanelMain.TabIndex = Constants.ReadConstant(121160);
            // 
            // groupBoxFilter
            // 
            this.groupBoxFilter.Controls.Add(this.cboFilter);
            this.groupBoxFilter.Controls.Add(this.lblFilter);
            this.groupBoxFilter.Dock = (DockStyle)Constants.ReadConstant(121164);
            this.groupBoxFilter.Location = new Point(Constants.ReadConstant(121168), Constants.ReadConstant(121172));
            this.groupBoxFilter.Name = ResourceStrings.ReadString(498);
            this.groupBoxFilter.Size = new Size(Constants.ReadConstant(121176), Constants.ReadConstant(121180));
            this.groupBoxFilter.TabIndex = Constants.ReadConstant(121184);
            this.groupBoxFilter.TabStop = Constants.ReadConstant(121188) != 0;
            // 
            // lblNote
            // 
            this.lblNote.BackColor = Color.Transparent;
            this.lblNote.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(121192);
            this.lblNote.Dock = (DockStyle)Constants.ReadConstant(121196);
            this.lblNote.ForeColor = Color.Blue;
            this.lblNote.Location = new Point(Constants.ReadConstant(121200), Constants.ReadConstant(121204));
            this.lblNote.Name = ResourceStrings.ReadString(24);
            this.lblNote.Size = new Size(Constants.ReadConstant(121208), Constants.ReadConstant(121212));
            this.lblNote.TabIndex = Constants.ReadConstant(121216);
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = Color.Transparent;
            this.lblStatus.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(121220);
            this.lblStatus.Dock = (DockStyle)Constants.ReadConstant(121224);
            this.lblStatus.ForeColor = Color.Red;
            this.lblStatus.Location = new Point(Constants.ReadConstant(121228), Constants.ReadConstant(121232));
            this.lblStatus.Name = ResourceStrings.ReadString(51);
            this.lblStatus.Size = new Size(Constants.ReadConstant(121236), Constants.ReadConstant(121240));
            this.lblStatus.TabIndex = Constants.ReadConstant(121244);
            // 
            // groupPanelStatus
            // 
            this.groupPanelStatus.CanvasColor = SystemColors.Control;
            this.groupPanelStatus.ColorSchemeStyle = (eDotNetBarStyle)Constants.ReadConstant(121248);
            this.groupPanelStatus.Controls.Add(this.lblNote);
            this.groupPanelStatus.Controls.Add(this.lblStatus);
            this.groupPanelStatus.Dock = (DockStyle)Constants.ReadConstant(121252);
            this.groupPanelStatus.Location = new Point(Constants.ReadConstant(121256), Constants.ReadConstant(121260));
            this.groupPanelStatus.Name = ResourceStrings.ReadString(142);
            this.groupPanelStatus.Size = new Size(Constants.ReadConstant(121264), Constants.ReadConstant(121268));
            this.groupPanelStatus.Style.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(121272);
            this.groupPanelStatus.Style.BackColorGradientAngle = Constants.ReadConstant(121276);
            this.groupPanelStatus.Style.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(121280);
            this.groupPanelStatus.Style.BorderBottom = (eStyleBorderType)Constants.ReadConstant(121284);
            this.groupPanelStatus.Style.BorderBottomWidth = Constants.ReadConstant(121288);
            this.groupPanelStatus.Style.BorderColorSchemePart = (eColorSchemePart)Constants.ReadConstant(121292);
            this.groupPanelStatus.Style.BorderLeft = (eStyleBorderType)Constants.ReadConstant(121296);
            this.groupPanelStatus.Style.BorderLeftWidth = Constants.ReadConstant(121300);
            this.groupPanelStatus.Style.BorderRight = (eStyleBorderType)Constants.ReadConstant(121304);
            this.groupPanelStatus.Style.BorderRightWidth = Constants.ReadConstant(121308);
            this.groupPanelStatus.Style.BorderTop = (eStyleBorderType)Constants.ReadConstant(121312);
            this.groupPanelStatus.Style.BorderTopWidth = Constants.ReadConstant(121316);
            this.groupPanelStatus.Style.CornerDiameter = Constants.ReadConstant(121320);
            this.groupPanelStatus.Style.CornerType = (eCornerType)Constants.ReadConstant(121324);
            this.groupPanelStatus.Style.TextAlignment = (eStyleTextAlignment)Constants.ReadConstant(121328);
            this.groupPanelStatus.Style.TextColorSchemePart = (eColorSchemePart)Constants.ReadConstant(121332);
            this.groupPanelStatus.Style.TextLineAlignment = (eStyleTextAlignment)Constants.ReadConstant(121336);
            this.groupPanelStatus.StyleMouseDown.CornerType = (eCornerType)Constants.ReadConstant(121340);
            this.groupPanelStatus.StyleMouseOver.CornerType = (eCornerType)Constants.ReadConstant(121344);
            this.groupPanelStatus.TabIndex = Constants.ReadConstant(121348);
            // 
            // timer
            // 
            this.timer.Enabled = Constants.ReadConstant(121352) != 0;
            // 
            // frmthemphucapthem
            // 
            this.ClientSize = new Size(Constants.ReadConstant(121356), Constants.ReadConstant(121360));
            this.Controls.Add(this.btnSaveAndClose);
            this.Controls.Add(this.groupPanelMain);
            this.Controls.Add(this.groupPanelStatus);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = (FormBorderStyle)Constants.ReadConstant(121364);
            this.MaximizeBox = Constants.ReadConstant(121368) != 0;
            this.Name = ResourceStrings.ReadString(132660);
            this.StartPosition = (FormStartPosition)Constants.ReadConstant(121372);
            this.Text = ResourceStrings.ReadString(8897);
            this.Load += new EventHandler(this.frmthemphucapthem_Load);
            this.panelSelectAll.ResumeLayout(Constants.ReadConstant(121376) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployees)).EndInit();
            this.panelGrid.ResumeLayout(Constants.ReadConstant(121380) != 0);
            this.groupBoxEmployees.ResumeLayout(Constants.ReadConstant(121384) != 0);
            this.groupPanelMain.ResumeLayout(Constants.ReadConstant(121388) != 0);
            this.groupBoxFilter.ResumeLayout(Constants.ReadConstant(121392) != 0);
            this.groupPanelStatus.ResumeLayout(Constants.ReadConstant(121396) != 0);
            this.ResumeLayout(Constants.ReadConstant(121400) != 0);
        }
    }
}
