/*
 * A dialog that lists items of a chosen group with a check column and saves the checked ones
 * through a shared connection settings object. Load adds the check column, fills the group combo,
 * then fills the grid for the selected group, and a change of group reloads the grid. Both save
 * buttons go through SaveCheckedItems. It first looks up every checked code and refuses to save if
 * any lookup returns rows, and only then runs one statement per checked code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors.ColorPicker;
using Support;
namespace PellaLio.Admin
{
    public class frmgioihanghino_them : DevComponents.DotNetBar.OfficeForm
    {
        private Panel pnlCheckAll;
        private CheckBoxX chkSelectAll;
        private LabelX lblTitle;
        private GroupBox grpList;
        private Panel pnlGrid;
        private DataGridViewX dgvItems;
        private LabelX lblStatus;
        private GroupPanel grpHeader;
        private ComboBoxEx cboGroup;
        private ButtonX btnSave;
        private ButtonX btnSaveClose;
        private GroupBox grpFilter;
        private LabelX lblGroup;
        private GroupPanel grpBody;
        private Timer timer;
        /// <summary>
        /// Holds the check value of the row currently being read; both loops in GetExistingItems
        /// and SaveCheckedItems overwrite it.
        /// </summary>
        private bool isChecked;
        private IContainer components = null;
        private CauHinhSerVer_version2.ConnectionSettings connection = new CauHinhSerVer_version2.ConnectionSettings();
        public frmgioihanghino_them()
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
        /// Every size, position, enum and flag here is read through Constants.ReadConstant, and
        /// every name and caption through ResourceStrings.ReadString.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            pnlCheckAll = new Panel();
            chkSelectAll = new CheckBoxX();
            lblTitle = new LabelX();
            grpList = new GroupBox();
            pnlGrid = new Panel();
            dgvItems = new DataGridViewX();
            lblStatus = new LabelX();
            grpHeader = new GroupPanel();
            cboGroup = new ComboBoxEx();
            btnSave = new ButtonX();
            btnSaveClose = new ButtonX();
            grpFilter = new GroupBox();
            lblGroup = new LabelX();
            grpBody = new GroupPanel();
            timer = new Timer(components);
            pnlCheckAll.SuspendLayout();
            grpList.SuspendLayout();
            pnlGrid.SuspendLayout();
            ((ISupportInitialize)dgvItems).BeginInit();
            grpHeader.SuspendLayout();
            grpFilter.SuspendLayout();
            grpBody.SuspendLayout();
            SuspendLayout();
            // 
            // pnlCheckAll
            // 
            pnlCheckAll.Controls.Add(chkSelectAll);
            pnlCheckAll.Dock = (DockStyle)Constants.ReadConstant(124696);
            pnlCheckAll.Location = new Point(Constants.ReadConstant(124700), Constants.ReadConstant(124704));
            pnlCheckAll.Name = ResourceStrings.ReadString(34510);
            pnlCheckAll.Size = new Size(Constants.ReadConstant(124708), Constants.ReadConstant(124712));
            pnlCheckAll.TabIndex = Constants.ReadConstant(124716);
            // 
            // chkSelectAll
            // 
            chkSelectAll.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(124720);
            chkSelectAll.Location = new Point(Constants.ReadConstant(124724), Constants.ReadConstant(124728));
            chkSelectAll.Name = ResourceStrings.ReadString(34523);
            chkSelectAll.Size = new Size(Constants.ReadConstant(124732), Constants.ReadConstant(124736));
            chkSelectAll.Style = (eDotNetBarStyle)Constants.ReadConstant(124740);
            chkSelectAll.TabIndex = Constants.ReadConstant(124744);
            chkSelectAll.Text = ResourceStrings.ReadString(34542);
            chkSelectAll.CheckedChanged += new EventHandler(chkSelectAll_CheckedChanged);
            // 
            // lblTitle
            // 
            lblTitle.BackColor = Color.Transparent;
            lblTitle.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(124748);
            lblTitle.Dock = (DockStyle)Constants.ReadConstant(124752);
            lblTitle.ForeColor = Color.Blue;
            lblTitle.Location = new Point(Constants.ReadConstant(124756), Constants.ReadConstant(124760));
            lblTitle.Name = ResourceStrings.ReadString(24);
            lblTitle.Size = new Size(Constants.ReadConstant(124764), Constants.ReadConstant(124768));
            lblTitle.TabIndex = Constants.ReadConstant(124772);
            // 
            // grpList
            // 
            grpList.Controls.Add(pnlGrid);
            grpList.Controls.Add(pnlCheckAll);
            grpList.Dock = (DockStyle)Constants.ReadConstant(124776);
            grpList.Location = new Point(Constants.ReadConstant(124780), Constants.ReadConstant(124784));
            grpList.Name = ResourceStrings.ReadString(1493);
            grpList.Size = new Size(Constants.ReadConstant(124788), Constants.ReadConstant(124792));
            grpList.TabIndex = Constants.ReadConstant(124796);
            grpList.TabStop = Constants.ReadConstant(124800) != 0;
            // 
            // pnlGrid
            // 
            pnlGrid.Controls.Add(dgvItems);
            pnlGrid.Dock = (DockStyle)Constants.ReadConstant(124804);
            pnlGrid.Location = new Point(Constants.ReadConstant(124808), Constants.ReadConstant(124812));
            pnlGrid.Name = ResourceStrings.ReadString(34565);
            pnlGrid.Size = new Size(Constants.ReadConstant(124816), Constants.ReadConstant(124820));
            pnlGrid.TabIndex = Constants.ReadConstant(124824);
            // 
            // dgvItems
            // 
            dgvItems.AllowUserToAddRows = Constants.ReadConstant(124828) != 0;
            dgvItems.AllowUserToDeleteRows = Constants.ReadConstant(124832) != 0;
            dgvItems.AllowUserToResizeColumns = Constants.ReadConstant(124836) != 0;
            dgvItems.AllowUserToResizeRows = Constants.ReadConstant(124840) != 0;
            dgvItems.AutoSizeColumnsMode = (DataGridViewAutoSizeColumnsMode)Constants.ReadConstant(124844);
            headerStyle.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(124848);
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadFloat(124852), (FontStyle)Constants.ReadConstant(124856), (GraphicsUnit)Constants.ReadConstant(124860), (byte)Constants.ReadConstant(124864));
            headerStyle.ForeColor = SystemColors.ControlText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.ControlText;
            headerStyle.WrapMode = (DataGridViewTriState)Constants.ReadConstant(124868);
            dgvItems.ColumnHeadersDefaultCellStyle = headerStyle;
            dgvItems.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)Constants.ReadConstant(124872);
            cellStyle.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(124876);
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadFloat(124880), (FontStyle)Constants.ReadConstant(124884), (GraphicsUnit)Constants.ReadConstant(124888), (byte)Constants.ReadConstant(124892));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = (DataGridViewTriState)Constants.ReadConstant(124896);
            dgvItems.DefaultCellStyle = cellStyle;
            dgvItems.Dock = (DockStyle)Constants.ReadConstant(124900);
            dgvItems.EnableHeadersVisualStyles = Constants.ReadConstant(124904) != 0;
            dgvItems.GridColor = Color.FromArgb(Constants.ReadConstant(124908), Constants.ReadConstant(124912), Constants.ReadConstant(124916));
            dgvItems.Location = new Point(Constants.ReadConstant(124920), Constants.ReadConstant(124924));
            dgvItems.Name = ResourceStrings.ReadString(9146);
            rowHeaderStyle.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(124928);
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadFloat(124932), (FontStyle)Constants.ReadConstant(124936), (GraphicsUnit)Constants.ReadConstant(124940), (byte)Constants.ReadConstant(124944));
            rowHeaderStyle.ForeColor = SystemColors.ControlText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.ControlText;
            rowHeaderStyle.WrapMode = (DataGridViewTriState)Constants.ReadConstant(124948);
            dgvItems.RowHeadersDefaultCellStyle = rowHeaderStyle;
            dgvItems.SelectionMode = (DataGridViewSelectionMode)Constants.ReadConstant(124952);
            dgvItems.Size = new Size(Constants.ReadConstant(124956), Constants.ReadConstant(124960));
            dgvItems.TabIndex = Constants.ReadConstant(124964);
            // 
            // lblStatus
            // 
            lblStatus.BackColor = Color.Transparent;
            lblStatus.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(124968);
            lblStatus.Dock = (DockStyle)Constants.ReadConstant(124972);
            lblStatus.ForeColor = Color.Red;
            lblStatus.Location = new Point(Constants.ReadConstant(124976), Constants.ReadConstant(124980));
            lblStatus.Name = ResourceStrings.ReadString(51);
            lblStatus.Size = new Size(Constants.ReadConstant(124984), Constants.ReadConstant(124988));
            lblStatus.TabIndex = Constants.ReadConstant(124992);
            // 
            // grpHeader
            // 
            grpHeader.CanvasColor = SystemColors.Control;
            grpHeader.ColorSchemeStyle = (eDotNetBarStyle)Constants.ReadConstant(124996);
            grpHeader.Controls.Add(lblTitle);
            grpHeader.Controls.Add(lblStatus);
            grpHeader.Dock = (DockStyle)Constants.ReadConstant(125000);
            grpHeader.Location = new Point(Constants.ReadConstant(125004), Constants.ReadConstant(125008));
            grpHeader.Name = ResourceStrings.ReadString(142);
            grpHeader.Size = new Size(Constants.ReadConstant(125012), Constants.ReadConstant(125016));
            grpHeader.Style.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(125020);
            grpHeader.Style.BackColorGradientAngle = Constants.ReadConstant(125024);
            grpHeader.Style.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(125028);
            grpHeader.Style.BorderBottom = (eStyleBorderType)Constants.ReadConstant(125032);
            grpHeader.Style.BorderBottomWidth = Constants.ReadConstant(125036);
            grpHeader.Style.BorderColorSchemePart = (eColorSchemePart)Constants.ReadConstant(125040);
            grpHeader.Style.BorderLeft = (eStyleBorderType)Constants.ReadConstant(125044);
            grpHeader.Style.BorderLeftWidth = Constants.ReadConstant(125048);
            grpHeader.Style.BorderRight = (eStyleBorderType)Constants.ReadConstant(125052);
            grpHeader.Style.BorderRightWidth = Constants.ReadConstant(125056);
            grpHeader.Style.BorderTop = (eStyleBorderType)Constants.ReadConstant(125060);
            grpHeader.Style.BorderTopWidth = Constants.ReadConstant(125064);
            grpHeader.Style.CornerDiameter = Constants.ReadConstant(125068);
            grpHeader.Style.CornerType = (eCornerType)Constants.ReadConstant(125072);
            grpHeader.Style.TextAlignment = (eStyleTextAlignment)Constants.ReadConstant(125076);
            grpHeader.Style.TextColorSchemePart = (eColorSchemePart)Constants.ReadConstant(125080);
            grpHeader.Style.TextLineAlignment = (eStyleTextAlignment)Constants.ReadConstant(125084);
            grpHeader.StyleMouseDown.CornerType = (eCornerType)Constants.ReadConstant(125088);
            grpHeader.StyleMouseOver.CornerType = (eCornerType)Constants.ReadConstant(125092);
            grpHeader.TabIndex = Constants.ReadConstant(125096);
            // 
            // cboGroup
            // 
            cboGroup.DisplayMember = ResourceStrings.ReadString(3436);
            cboGroup.DrawMode = (DrawMode)Constants.ReadConstant(125100);
            cboGroup.DropDownStyle = (ComboBoxStyle)Constants.ReadConstant(125104);
            cboGroup.FormattingEnabled = Constants.ReadConstant(125108) != 0;
            cboGroup.ItemHeight = Constants.ReadConstant(125112);
            cboGroup.Location = new Point(Constants.ReadConstant(125116), Constants.ReadConstant(125120));
            cboGroup.Name = ResourceStrings.ReadString(12918);
            cboGroup.Size = new Size(Constants.ReadConstant(125124), Constants.ReadConstant(125128));
            cboGroup.Style = (eDotNetBarStyle)Constants.ReadConstant(125132);
            cboGroup.TabIndex = Constants.ReadConstant(125136);
            cboGroup.SelectedIndexChanged += new EventHandler(cboGroup_SelectedIndexChanged);
            // 
            // btnSave
            // 
            btnSave.AccessibleRole = (AccessibleRole)Constants.ReadConstant(125140);
            btnSave.ColorTable = (eButtonColor)Constants.ReadConstant(125144);
            btnSave.Location = new Point(Constants.ReadConstant(125148), Constants.ReadConstant(125152));
            btnSave.Name = ResourceStrings.ReadString(3406);
            btnSave.Size = new Size(Constants.ReadConstant(125156), Constants.ReadConstant(125160));
            btnSave.Style = (eDotNetBarStyle)Constants.ReadConstant(125164);
            btnSave.TabIndex = Constants.ReadConstant(125168);
            btnSave.Text = ResourceStrings.ReadString(28606);
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // btnSaveClose
            // 
            btnSaveClose.AccessibleRole = (AccessibleRole)Constants.ReadConstant(125172);
            btnSaveClose.ColorTable = (eButtonColor)Constants.ReadConstant(125176);
            btnSaveClose.Location = new Point(Constants.ReadConstant(125180), Constants.ReadConstant(125184));
            btnSaveClose.Name = ResourceStrings.ReadString(13491);
            btnSaveClose.Size = new Size(Constants.ReadConstant(125188), Constants.ReadConstant(125192));
            btnSaveClose.Style = (eDotNetBarStyle)Constants.ReadConstant(125196);
            btnSaveClose.TabIndex = Constants.ReadConstant(125200);
            btnSaveClose.Text = ResourceStrings.ReadString(14958);
            btnSaveClose.Click += new EventHandler(btnSaveClose_Click);
            // 
            // grpFilter
            // 
            grpFilter.Controls.Add(cboGroup);
            grpFilter.Controls.Add(lblGroup);
            grpFilter.Dock = (DockStyle)Constants.ReadConstant(125204);
            grpFilter.Location = new Point(Constants.ReadConstant(125208), Constants.ReadConstant(125212));
            grpFilter.Name = ResourceStrings.ReadString(498);
            grpFilter.Size = new Size(Constants.ReadConstant(125216), Constants.ReadConstant(125220));
            grpFilter.TabIndex = Constants.ReadConstant(125224);
            grpFilter.TabStop = Constants.ReadConstant(125228) != 0;
            // 
            // lblGroup
            // 
            lblGroup.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(125232);
            lblGroup.Location = new Point(Constants.ReadConstant(125236), Constants.ReadConstant(125240));
            lblGroup.Name = ResourceStrings.ReadString(1599);
            lblGroup.Size = new Size(Constants.ReadConstant(125244), Constants.ReadConstant(125248));
            lblGroup.TabIndex = Constants.ReadConstant(125252);
            lblGroup.Text = ResourceStrings.ReadString(4477);
            // 
            // grpBody
            // 
            grpBody.BackColor = Color.Transparent;
            grpBody.CanvasColor = SystemColors.Control;
            grpBody.ColorSchemeStyle = (eDotNetBarStyle)Constants.ReadConstant(125256);
            grpBody.Controls.Add(grpList);
            grpBody.Controls.Add(grpFilter);
            grpBody.Dock = (DockStyle)Constants.ReadConstant(125260);
            grpBody.Location = new Point(Constants.ReadConstant(125264), Constants.ReadConstant(125268));
            grpBody.Name = ResourceStrings.ReadString(1);
            grpBody.Size = new Size(Constants.ReadConstant(125272), Constants.ReadConstant(125276));
            grpBody.Style.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(125280);
            grpBody.Style.BackColorGradientAngle = Constants.ReadConstant(125284);
            grpBody.Style.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(125288);
            grpBody.Style.BorderBottom = (eStyleBorderType)Constants.ReadConstant(125292);
            grpBody.Style.BorderBottomWidth = Constants.ReadConstant(125296);
            grpBody.Style.BorderColorSchemePart = (eColorSchemePart)Constants.ReadConstant(125300);
            grpBody.Style.BorderLeft = (eStyleBorderType)Constants.ReadConstant(125304);
            grpBody.Style.BorderLeftWidth = Constants.ReadConstant(125308);
            grpBody.Style.BorderRight = (eStyleBorderType)Constants.ReadConstant(125312);
            grpBody.Style.BorderRightWidth = Constants.ReadConstant(125316);
            grpBody.Style.BorderTop = (eStyleBorderType)Constants.ReadConstant(125320);
            grpBody.Style.BorderTopWidth = Constants.ReadConstant(125324);
            grpBody.Style.CornerDiameter = Constants.ReadConstant(125328);
            grpBody.Style.CornerType = (eCornerType)Constants.ReadConstant(125332);
            grpBody.Style.TextAlignment = (eStyleTextAlignment)Constants.ReadConstant(125336);
            grpBody.Style.TextColorSchemePart = (eColorSchemePart)Constants.ReadConstant(125340);
            grpBody.Style.TextLineAlignment = (eStyleTextAlignment)Constants.ReadConstant(125344);
            grpBody.StyleMouseDown.CornerType = (eCornerType)Constants.ReadConstant(125348);
            grpBody.StyleMouseOver.CornerType = (eCornerType)Constants.ReadConstant(125352);
            grpBody.TabIndex = Constants.ReadConstant(125356);
            // 
            // timer
            // 
            timer.Enabled = Constants.ReadConstant(125360) != 0;
            // 
            // frmgioihanghino_them
            // 
            AutoScaleDimensions = new SizeF(Constants.ReadFloat(125364), Constants.ReadFloat(125368));
            AutoScaleMode = (AutoScaleMode)Constants.ReadConstant(125372);
            ClientSize = new Size(Constants.ReadConstant(125376), Constants.ReadConstant(125380));
            Controls.Add(grpHeader);
            Controls.Add(btnSave);
            Controls.Add(btnSaveClose);
            Controls.Add(grpBody);
            FormBorderStyle = (FormBorderStyle)Constants.ReadConstant(125384);
            MaximizeBox = Constants.ReadConstant(125388) != 0;
            Name = ResourceStrings.ReadString(136458);
            StartPosition = (FormStartPosition)Constants.ReadConstant(125392);
            Text = ResourceStrings.ReadString(8897);
            Load += new EventHandler(frmgioihanghino_them_Load);
            pnlCheckAll.ResumeLayout(Constants.ReadConstant(125396) != 0);
            grpList.ResumeLayout(Constants.ReadConstant(125400) != 0);
            pnlGrid.ResumeLayout(Constants.ReadConstant(125404) != 0);
            ((ISupportInitialize)dgvItems).EndInit();
            grpHeader.ResumeLayout(Constants.ReadConstant(125408) != 0);
            grpFilter.ResumeLayout(Constants.ReadConstant(125412) != 0);
            grpBody.ResumeLayout(Constants.ReadConstant(125416) != 0);
            ResumeLayout(Constants.ReadConstant(125420) != 0);
        }

        private void frmgioihanghino_them_Load(object sender, EventArgs e)
        {
            DataGridViewCheckBoxColumn column = new DataGridViewCheckBoxColumn();
            // The column is unbound, so it stays when DataSource is replaced, but each reload
            // creates new rows whose check cells start as null.
            dgvItems.Columns.Add(column);
            column.HeaderText = ResourceStrings.ReadString(34690);
            column.Name = ResourceStrings.ReadString(34701);
            // Setting SelectedIndex inside LoadGroups can raise SelectedIndexChanged, which
            // reloads the items before the LoadItems call below.
            LoadGroups();
            LoadItems();
        }

        private static string EscapeSql(object value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
            // becomes a''b; a null value gives an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        private void LoadGroups()
        {
            try
            {
                string sql = ResourceStrings.ReadString(9388);
                DataTable table = connection.GetDataTable(sql);
                cboGroup.DataSource = table;
                cboGroup.DisplayMember = ResourceStrings.ReadString(9467);
                cboGroup.ValueMember = ResourceStrings.ReadString(9478);
                cboGroup.SelectedIndex = Constants.ReadConstant(125424);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(9487));
            }
        }

        private void LoadItems()
        {
            try
            {
                // The selected group's value is spliced between two resource fragments, so the
                // grid shows only that group's items.
                string sql = string.Concat(ResourceStrings.ReadString(34708), EscapeSql(cboGroup.SelectedValue), ResourceStrings.ReadString(2662));
                DataTable table = connection.GetDataTable(sql);
                if (table.Rows.Count > 0)
                {
                    dgvItems.DataSource = table;
                    // Widths are set only after binding, because the indexed columns exist only
                    // once a non-empty table is bound.
                    dgvItems.Columns[ResourceStrings.ReadString(34701)].Width = Constants.ReadConstant(125436);
                    dgvItems.Columns[Constants.ReadConstant(125440)].Width = Constants.ReadConstant(125444);
                    dgvItems.Columns[Constants.ReadConstant(125448)].Width = Constants.ReadConstant(125452);
                }
                else
                {
                    // An empty result clears the grid so rows from the previous group don't
                    // linger.
                    dgvItems.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(27601));
            }
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {
                dgvItems.Rows[i].Cells[ResourceStrings.ReadString(34701)].Value = chkSelectAll.Checked;
            }
        }

        private void cboGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadItems();
            // Reloaded rows have empty check cells, so the select-all box is reset; if its value
            // changes, its handler runs over the new rows too.
            chkSelectAll.Checked = Constants.ReadConstant(125464) != 0;
        }

        private string GetExistingItems()
        {
            string existing = "";
            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {
                DataGridViewRow row = dgvItems.Rows[i];
                string code = Convert.ToString(row.Cells[Constants.ReadConstant(125472)].Value);
                // A check cell stays null until the user or select-all sets it, and null rows
                // count as unchecked.
                if (row.Cells[Constants.ReadConstant(125476)].Value != null)
                {
                    isChecked = (bool)row.Cells[Constants.ReadConstant(125480)].Value;
                    if (isChecked)
                    {
                        string sql = string.Concat(ResourceStrings.ReadString(136499), EscapeSql(code), ResourceStrings.ReadString(2662));
                        DataTable table = connection.GetDataTable(sql);
                        if (table.Rows.Count > 0)
                        {
                            // Each conflicting code is wrapped in two resource separators and
                            // appended, building one message string.
                            existing = string.Concat(existing, ResourceStrings.ReadString(35123), code, ResourceStrings.ReadString(35148));
                        }
                    }
                }
            }
            if (existing.Length > 0)
            {
                return existing;
            }
            // Returns this resource string as a marker for "no conflicts", and SaveCheckedItems
            // compares against the same string.
            return ResourceStrings.ReadString(3041);
        }

        private bool SaveCheckedItems()
        {
            string existing = GetExistingItems();
            if (existing != ResourceStrings.ReadString(3041))
            {
                MessageBox.Show(string.Concat(ResourceStrings.ReadString(3305), existing), ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(125512), (MessageBoxIcon)Constants.ReadConstant(125516));
                // Any conflict cancels the whole save, so no row is written.
                return false;
            }
            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {
                DataGridViewRow row = dgvItems.Rows[i];
                string code = Convert.ToString(row.Cells[Constants.ReadConstant(125524)].Value);
                if (row.Cells[Constants.ReadConstant(125528)].Value != null)
                {
                    isChecked = (bool)row.Cells[Constants.ReadConstant(125532)].Value;
                    if (isChecked)
                    {
                        try
                        {
                            string sql = string.Concat(ResourceStrings.ReadString(136600), EscapeSql(code), ResourceStrings.ReadString(11466));
                            connection.ExecuteNonQuery(sql);
                        }
                        catch (Exception ex)
                        {
                            // A failing row shows its error and the loop goes on to the next row;
                            // the status text and the true result below follow either way.
                            MessageBox.Show(ex.Message, ResourceStrings.ReadString(28134));
                        }
                    }
                }
            }
            lblStatus.Text = ResourceStrings.ReadString(31012);
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveCheckedItems();
        }

        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            // The form closes only when the conflict check passed.
            if (SaveCheckedItems())
            {
                Close();
            }
        }
    }
}
