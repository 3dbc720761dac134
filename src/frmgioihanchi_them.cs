/*
 * Shows a window that loads a list of groups into a combo box and, for the chosen group, a grid of
 * items with a check-box column. All queries and statements go through the shared `connection`
 * field. Form_Load adds the check column first, then fills the groups, then the items. Changing
 * the group reloads the grid and resets the check-all box, and the check-all box writes its state
 * into every row. Both save buttons first call FindExisting and stop if any checked code is
 * already found; otherwise they run one statement per checked row, and the second button also
 * closes the window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Support;

namespace PellaLio.Admin
{
    /// <summary>
    /// Layout values, names and captions are read from the Constants and ResourceStrings tables by
    /// number, not written as literals, so changing a control means changing the entry at that
    /// number.
    /// </summary>
    public class frmgioihanchi_them : DevComponents.DotNetBar.OfficeForm
    {
        private System.Windows.Forms.Panel pnlCheckAll;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCheckAll;
        private DevComponents.DotNetBar.LabelX lblGroup;
        private DevComponents.DotNetBar.Controls.GroupPanel grpMain;
        private System.Windows.Forms.GroupBox gbItems;
        private System.Windows.Forms.Panel pnlGrid;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvItems;
        private System.Windows.Forms.GroupBox gbGroup;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboGroup;
        private DevComponents.DotNetBar.LabelX lblInfo;
        private DevComponents.DotNetBar.LabelX lblStatus;
        private DevComponents.DotNetBar.Controls.GroupPanel grpStatus;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnSaveClose;
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// Scratch value shared by FindExisting and both save handlers; each loop overwrites it for
        /// every row it reads, so it carries no meaning between calls.
        /// </summary>
        private bool isChecked;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Every query and statement in the form uses this one object.
        /// </summary>
        private CauHinhSerVer_version2.ConnectionSettings connection = new CauHinhSerVer_version2.ConnectionSettings();

        public frmgioihanchi_them()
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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            pnlCheckAll = new System.Windows.Forms.Panel();
            chkCheckAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            lblGroup = new DevComponents.DotNetBar.LabelX();
            grpMain = new DevComponents.DotNetBar.Controls.GroupPanel();
            gbItems = new System.Windows.Forms.GroupBox();
            pnlGrid = new System.Windows.Forms.Panel();
            dgvItems = new DevComponents.DotNetBar.Controls.DataGridViewX();
            gbGroup = new System.Windows.Forms.GroupBox();
            cboGroup = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            lblInfo = new DevComponents.DotNetBar.LabelX();
            lblStatus = new DevComponents.DotNetBar.LabelX();
            grpStatus = new DevComponents.DotNetBar.Controls.GroupPanel();
            btnSave = new DevComponents.DotNetBar.ButtonX();
            btnSaveClose = new DevComponents.DotNetBar.ButtonX();
            timer = new System.Windows.Forms.Timer(components);
            pnlCheckAll.SuspendLayout();
            grpMain.SuspendLayout();
            gbItems.SuspendLayout();
            pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvItems).BeginInit();
            gbGroup.SuspendLayout();
            grpStatus.SuspendLayout();
            SuspendLayout();

            pnlCheckAll.Controls.Add(chkCheckAll);
            pnlCheckAll.Dock = (DockStyle)Constants.ReadConstant(155132);
            pnlCheckAll.Location = new Point(Constants.ReadConstant(155136), Constants.ReadConstant(155140));
            pnlCheckAll.Name = ResourceStrings.ReadString(34510);
            pnlCheckAll.Size = new Size(Constants.ReadConstant(155144), Constants.ReadConstant(155148));
            pnlCheckAll.TabIndex = Constants.ReadConstant(155152);

            chkCheckAll.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(155156);
            chkCheckAll.Location = new Point(Constants.ReadConstant(155160), Constants.ReadConstant(155164));
            chkCheckAll.Name = ResourceStrings.ReadString(34523);
            chkCheckAll.Size = new Size(Constants.ReadConstant(155168), Constants.ReadConstant(155172));
            chkCheckAll.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(155176);
            chkCheckAll.TabIndex = Constants.ReadConstant(155180);
            chkCheckAll.Text = ResourceStrings.ReadString(34542);
            chkCheckAll.CheckedChanged += new EventHandler(chkCheckAll_CheckedChanged);

            lblGroup.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(155184);
            lblGroup.Location = new Point(Constants.ReadConstant(155188), Constants.ReadConstant(155192));
            lblGroup.Name = ResourceStrings.ReadString(1599);
            lblGroup.Size = new Size(Constants.ReadConstant(155196), Constants.ReadConstant(155200));
            lblGroup.TabIndex = Constants.ReadConstant(155204);
            lblGroup.Text = ResourceStrings.ReadString(4477);

            grpMain.BackColor = Color.Transparent;
            grpMain.CanvasColor = SystemColors.Control;
            grpMain.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(155208);
            grpMain.Controls.Add(gbItems);
            grpMain.Controls.Add(gbGroup);
            grpMain.Dock = (DockStyle)Constants.ReadConstant(155212);
            grpMain.Location = new Point(Constants.ReadConstant(155216), Constants.ReadConstant(155220));
            grpMain.Name = ResourceStrings.ReadString(1);
            grpMain.Size = new Size(Constants.ReadConstant(155224), Constants.ReadConstant(155228));
            grpMain.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(155232);
            grpMain.Style.BackColorGradientAngle = Constants.ReadConstant(155236);
            grpMain.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(155240);
            grpMain.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(155244);
            grpMain.Style.BorderBottomWidth = Constants.ReadConstant(155248);
            grpMain.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(155252);
            grpMain.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(155256);
            grpMain.Style.BorderLeftWidth = Constants.ReadConstant(155260);
            grpMain.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(155264);
            grpMain.Style.BorderRightWidth = Constants.ReadConstant(155268);
            grpMain.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(155272);
            grpMain.Style.BorderTopWidth = Constants.ReadConstant(155276);
            grpMain.Style.CornerDiameter = Constants.ReadConstant(155280);
            grpMain.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(155284);
            grpMain.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(155288);
            grpMain.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(155292);
            grpMain.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(155296);
            grpMain.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(155300);
            grpMain.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(155304);
            grpMain.TabIndex = Constants.ReadConstant(155308);

            gbItems.Controls.Add(pnlGrid);
            gbItems.Controls.Add(pnlCheckAll);
            gbItems.Dock = (DockStyle)Constants.ReadConstant(155312);
            gbItems.Location = new Point(Constants.ReadConstant(155316), Constants.ReadConstant(155320));
            gbItems.Name = ResourceStrings.ReadString(1493);
            gbItems.Size = new Size(Constants.ReadConstant(155324), Constants.ReadConstant(155328));
            gbItems.TabIndex = Constants.ReadConstant(155332);
            gbItems.TabStop = Constants.ReadConstant(155336) != 0;

            pnlGrid.Controls.Add(dgvItems);
            pnlGrid.Dock = (DockStyle)Constants.ReadConstant(155340);
            pnlGrid.Location = new Point(Constants.ReadConstant(155344), Constants.ReadConstant(155348));
            pnlGrid.Name = ResourceStrings.ReadString(34565);
            pnlGrid.Size = new Size(Constants.ReadConstant(155352), Constants.ReadConstant(155356));
            pnlGrid.TabIndex = Constants.ReadConstant(155360);

            dgvItems.AllowUserToAddRows = Constants.ReadConstant(155364) != 0;
            dgvItems.AllowUserToDeleteRows = Constants.ReadConstant(155368) != 0;
            dgvItems.AllowUserToResizeColumns = Constants.ReadConstant(155372) != 0;
            dgvItems.AllowUserToResizeRows = Constants.ReadConstant(155376) != 0;
            dgvItems.AutoSizeColumnsMode = (DataGridViewAutoSizeColumnsMode)Constants.ReadConstant(155380);
            headerStyle.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(155384);
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font(ResourceStrings.ReadString(9105), Constants.phd(155388), (FontStyle)Constants.ReadConstant(155392), (GraphicsUnit)Constants.ReadConstant(155396), (byte)Constants.ReadConstant(155400));
            headerStyle.ForeColor = SystemColors.ControlText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.ControlText;
            headerStyle.WrapMode = (DataGridViewTriState)Constants.ReadConstant(155404);
            dgvItems.ColumnHeadersDefaultCellStyle = headerStyle;
            dgvItems.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)Constants.ReadConstant(155408);
            cellStyle.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(155412);
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font(ResourceStrings.ReadString(9105), Constants.phd(155416), (FontStyle)Constants.ReadConstant(155420), (GraphicsUnit)Constants.ReadConstant(155424), (byte)Constants.ReadConstant(155428));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = (DataGridViewTriState)Constants.ReadConstant(155432);
            dgvItems.DefaultCellStyle = cellStyle;
            dgvItems.Dock = (DockStyle)Constants.ReadConstant(155436);
            dgvItems.EnableHeadersVisualStyles = Constants.ReadConstant(155440) != 0;
            dgvItems.GridColor = Color.FromArgb(Constants.ReadConstant(155444), Constants.ReadConstant(155448), Constants.ReadConstant(155452));
            dgvItems.Location = new Point(Constants.ReadConstant(155456), Constants.ReadConstant(155460));
            dgvItems.Name = ResourceStrings.ReadString(9146);
            rowHeaderStyle.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(155464);
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font(ResourceStrings.ReadString(9105), Constants.phd(155468), (FontStyle)Constants.ReadConstant(155472), (GraphicsUnit)Constants.ReadConstant(155476), (byte)Constants.ReadConstant(155480));
            rowHeaderStyle.ForeColor = SystemColors.ControlText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.ControlText;
            rowHeaderStyle.WrapMode = (DataGridViewTriState)Constants.ReadConstant(155484);
            dgvItems.RowHeadersDefaultCellStyle = rowHeaderStyle;
            dgvItems.SelectionMode = (DataGridViewSelectionMode)Constants.ReadConstant(155488);
            dgvItems.Size = new Size(Constants.ReadConstant(155492), Constants.ReadConstant(155496));
            dgvItems.TabIndex = Constants.ReadConstant(155500);

            gbGroup.Controls.Add(cboGroup);
            gbGroup.Controls.Add(lblGroup);
            gbGroup.Dock = (DockStyle)Constants.ReadConstant(155504);
            gbGroup.Location = new Point(Constants.ReadConstant(155508), Constants.ReadConstant(155512));
            gbGroup.Name = ResourceStrings.ReadString(498);
            gbGroup.Size = new Size(Constants.ReadConstant(155516), Constants.ReadConstant(155520));
            gbGroup.TabIndex = Constants.ReadConstant(155524);
            gbGroup.TabStop = Constants.ReadConstant(155528) != 0;

            cboGroup.DisplayMember = ResourceStrings.ReadString(3436);
            cboGroup.DrawMode = (DrawMode)Constants.ReadConstant(155532);
            cboGroup.DropDownStyle = (ComboBoxStyle)Constants.ReadConstant(155536);
            cboGroup.FormattingEnabled = Constants.ReadConstant(155540) != 0;
            cboGroup.ItemHeight = Constants.ReadConstant(155544);
            cboGroup.Location = new Point(Constants.ReadConstant(155548), Constants.ReadConstant(155552));
            cboGroup.Name = ResourceStrings.ReadString(12918);
            cboGroup.Size = new Size(Constants.ReadConstant(155556), Constants.ReadConstant(155560));
            cboGroup.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(155564);
            cboGroup.TabIndex = Constants.ReadConstant(155568);
            cboGroup.SelectedIndexChanged += new EventHandler(cboGroup_SelectedIndexChanged);

            lblInfo.BackColor = Color.Transparent;
            lblInfo.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(155572);
            lblInfo.Dock = (DockStyle)Constants.ReadConstant(155576);
            lblInfo.ForeColor = SystemColors.ControlText;
            lblInfo.Location = new Point(Constants.ReadConstant(155580), Constants.ReadConstant(155584));
            lblInfo.Name = ResourceStrings.ReadString(24);
            lblInfo.Size = new Size(Constants.ReadConstant(155588), Constants.ReadConstant(155592));
            lblInfo.TabIndex = Constants.ReadConstant(155596);

            lblStatus.BackColor = Color.Transparent;
            lblStatus.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(155600);
            lblStatus.Dock = (DockStyle)Constants.ReadConstant(155604);
            lblStatus.ForeColor = Color.Red;
            lblStatus.Location = new Point(Constants.ReadConstant(155608), Constants.ReadConstant(155612));
            lblStatus.Name = ResourceStrings.ReadString(51);
            lblStatus.Size = new Size(Constants.ReadConstant(155616), Constants.ReadConstant(155620));
            lblStatus.TabIndex = Constants.ReadConstant(155624);

            grpStatus.CanvasColor = SystemColors.Control;
            grpStatus.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(155628);
            grpStatus.Controls.Add(lblInfo);
            grpStatus.Controls.Add(lblStatus);
            grpStatus.Dock = (DockStyle)Constants.ReadConstant(155632);
            grpStatus.Location = new Point(Constants.ReadConstant(155636), Constants.ReadConstant(155640));
            grpStatus.Name = ResourceStrings.ReadString(142);
            grpStatus.Size = new Size(Constants.ReadConstant(155644), Constants.ReadConstant(155648));
            grpStatus.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(155652);
            grpStatus.Style.BackColorGradientAngle = Constants.ReadConstant(155656);
            grpStatus.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(155660);
            grpStatus.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(155664);
            grpStatus.Style.BorderBottomWidth = Constants.ReadConstant(155668);
            grpStatus.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(155672);
            grpStatus.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(155676);
            grpStatus.Style.BorderLeftWidth = Constants.ReadConstant(155680);
            grpStatus.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(155684);
            grpStatus.Style.BorderRightWidth = Constants.ReadConstant(155688);
            grpStatus.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(155692);
            grpStatus.Style.BorderTopWidth = Constants.ReadConstant(155696);
            grpStatus.Style.CornerDiameter = Constants.ReadConstant(155700);
            grpStatus.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(155704);
            grpStatus.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(155708);
            grpStatus.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(155712);
            grpStatus.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(155716);
            grpStatus.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(155720);
            grpStatus.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(155724);
            grpStatus.TabIndex = Constants.ReadConstant(155728);

            btnSave.AccessibleRole = (AccessibleRole)Constants.ReadConstant(155732);
            btnSave.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(155736);
            btnSave.Location = new Point(Constants.ReadConstant(155740), Constants.ReadConstant(155744));
            btnSave.Name = ResourceStrings.ReadString(3406);
            btnSave.Size = new Size(Constants.ReadConstant(155748), Constants.ReadConstant(155752));
            btnSave.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(155756);
            btnSave.TabIndex = Constants.ReadConstant(155760);
            btnSave.Text = ResourceStrings.ReadString(28606);
            btnSave.Click += new EventHandler(btnSave_Click);

            btnSaveClose.AccessibleRole = (AccessibleRole)Constants.ReadConstant(155764);
            btnSaveClose.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(155768);
            btnSaveClose.Location = new Point(Constants.ReadConstant(155772), Constants.ReadConstant(155776));
            btnSaveClose.Name = ResourceStrings.ReadString(13491);
            btnSaveClose.Size = new Size(Constants.ReadConstant(155780), Constants.ReadConstant(155784));
            btnSaveClose.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(155788);
            btnSaveClose.TabIndex = Constants.ReadConstant(155792);
            btnSaveClose.Text = ResourceStrings.ReadString(14958);
            btnSaveClose.Click += new EventHandler(btnSaveClose_Click);

            timer.Enabled = Constants.ReadConstant(155796) != 0;

            ClientSize = new Size(Constants.ReadConstant(155800), Constants.ReadConstant(155804));
            Controls.Add(grpMain);
            Controls.Add(grpStatus);
            Controls.Add(btnSave);
            Controls.Add(btnSaveClose);
            FormBorderStyle = (FormBorderStyle)Constants.ReadConstant(155808);
            Name = ResourceStrings.ReadString(168910);
            StartPosition = (FormStartPosition)Constants.ReadConstant(155812);
            Text = ResourceStrings.ReadString(8897);
            Load += new EventHandler(Form_Load);
            pnlCheckAll.ResumeLayout(Constants.ReadConstant(155816) != 0);
            grpMain.ResumeLayout(Constants.ReadConstant(155820) != 0);
            gbItems.ResumeLayout(Constants.ReadConstant(155824) != 0);
            pnlGrid.ResumeLayout(Constants.ReadConstant(155828) != 0);
            ((System.ComponentModel.ISupportInitialize)dgvItems).EndInit();
            gbGroup.ResumeLayout(Constants.ReadConstant(155832) != 0);
            grpStatus.ResumeLayout(Constants.ReadConstant(155836) != 0);
            ResumeLayout(Constants.ReadConstant(155840) != 0);
        }

        private void Form_Load(object sender, EventArgs e)
        {
            // The check column is added before any data binding, so the later bound columns sit
            // beside it and LoadItems can set its width by name.
            DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn();
            dgvItems.Columns.Add(checkColumn);
            checkColumn.HeaderText = ResourceStrings.ReadString(34690);
            checkColumn.Name = ResourceStrings.ReadString(34701);
            // Groups must load first because LoadItems builds its query from
            // cboGroup.SelectedValue.
            LoadGroups();
            LoadItems();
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
                // Setting the index may also raise cboGroup_SelectedIndexChanged, which loads
                // items and resets the check-all box.
                cboGroup.SelectedIndex = Constants.ReadConstant(155844);
            }
            catch (Exception ex)
            {
                // A failed query leaves the combo box unbound and only shows the error text.
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(9487));
            }
        }

        private void LoadItems()
        {
            try
            {
                // Single quotes in the selected value are doubled, for example O'Neil becomes
                // O''Neil, before it is placed between the two fixed query parts.
                string sql = ResourceStrings.ReadString(34708) + Convert.ToString(cboGroup.SelectedValue).Replace("'", "''") + ResourceStrings.ReadString(2662);
                DataTable table = connection.GetDataTable(sql);
                // The grid is bound only when the row count passes the stored threshold; otherwise
                // it is cleared.
                if (table.Rows.Count > Constants.ReadConstant(155848))
                {
                    dgvItems.DataSource = table;
                    // Widths can only be set after binding, because the bound columns do not exist
                    // before it.
                    dgvItems.Columns[ResourceStrings.ReadString(34701)].Width = Constants.ReadConstant(155856);
                    dgvItems.Columns[Constants.ReadConstant(155860)].Width = Constants.ReadConstant(155864);
                    dgvItems.Columns[Constants.ReadConstant(155868)].Width = Constants.ReadConstant(155872);
                }
                else
                {
                    dgvItems.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(27601));
            }
        }

        /// <summary>
        /// Writes the box's state into the check cell of each row, whether it holds bound data or
        /// not.
        /// </summary>
        private void chkCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {
                dgvItems.Rows[i].Cells[ResourceStrings.ReadString(34701)].Value = chkCheckAll.Checked;
            }
        }

        private void cboGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadItems();
            // If this changes the box's state, its handler runs again and rewrites every row of
            // the newly loaded grid.
            chkCheckAll.Checked = Constants.ReadConstant(155884) != 0;
        }

        /// <summary>
        /// Runs one lookup per checked row and joins the codes the lookup finds, each wrapped in
        /// fixed text. When nothing is found it returns a fixed resource string, and the callers
        /// compare against that same string.
        /// </summary>
        private string FindExisting()
        {
            string existing = "";
            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {
                DataGridViewRow row = dgvItems.Rows[i];
                string code = Convert.ToString(row.Cells[Constants.ReadConstant(155892)].Value);
                // A check cell the user never touched holds null and is skipped, because the cast
                // below would fail on it.
                if (row.Cells[Constants.ReadConstant(155896)].Value != null)
                {
                    isChecked = (bool)row.Cells[Constants.ReadConstant(155900)].Value;
                    if (isChecked)
                    {
                        // The code is quoted the same way as in LoadItems, by doubling single
                        // quotes.
                        string sql = ResourceStrings.ReadString(168947) + code.Replace("'", "''") + ResourceStrings.ReadString(2662);
                        DataTable table = connection.GetDataTable(sql);
                        if (table.Rows.Count > Constants.ReadConstant(155908))
                        {
                            existing = existing + ResourceStrings.ReadString(35123) + code + ResourceStrings.ReadString(35148);
                        }
                    }
                }
            }

            if (existing.Length > Constants.ReadConstant(155920))
            {
                return existing;
            }
            // This is the "nothing found" marker that btnSave_Click and btnSaveClose_Click test
            // for.
            return ResourceStrings.ReadString(3041);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string existing = FindExisting();
            // If even one checked code already exists, nothing is saved, and the message lists all
            // such codes.
            if (existing != ResourceStrings.ReadString(3041))
            {
                MessageBox.Show(ResourceStrings.ReadString(3305) + existing, ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(155932), (MessageBoxIcon)Constants.ReadConstant(155936));
                return;
            }

            // Rows are taken again in grid order. Only rows whose check cell is non-null and true
            // get the statement.
            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {
                DataGridViewRow row = dgvItems.Rows[i];
                string code = Convert.ToString(row.Cells[Constants.ReadConstant(155944)].Value);
                if (row.Cells[Constants.ReadConstant(155948)].Value == null)
                {
                    continue;
                }
                isChecked = (bool)row.Cells[Constants.ReadConstant(155952)].Value;
                if (!isChecked)
                {
                    continue;
                }
                // A failure on one row shows its message and the loop goes on with the next row.
                // The status text below is set afterwards in either case.
                try
                {
                    string sql = ResourceStrings.ReadString(169044) + code.Replace("'", "''") + ResourceStrings.ReadString(11466);
                    connection.ExecuteNonQuery(sql);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ResourceStrings.ReadString(28134));
                }
            }
            lblStatus.Text = ResourceStrings.ReadString(31012);
        }

        /// <summary>
        /// Does the same checks and saves as btnSave_Click, then closes the window.
        /// </summary>
        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            string existing = FindExisting();
            if (existing != ResourceStrings.ReadString(3041))
            {
                MessageBox.Show(ResourceStrings.ReadString(3305) + existing, ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(155968), (MessageBoxIcon)Constants.ReadConstant(155972));
                // When existing codes are found, the window stays open so the user can change the
                // selection.
                return;
            }

            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {
                DataGridViewRow row = dgvItems.Rows[i];
                string code = Convert.ToString(row.Cells[Constants.ReadConstant(155980)].Value);
                if (row.Cells[Constants.ReadConstant(155984)].Value == null)
                {
                    continue;
                }
                isChecked = (bool)row.Cells[Constants.ReadConstant(155988)].Value;
                if (!isChecked)
                {
                    continue;
                }
                try
                {
                    string sql = ResourceStrings.ReadString(169044) + code.Replace("'", "''") + ResourceStrings.ReadString(11466);
                    connection.ExecuteNonQuery(sql);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ResourceStrings.ReadString(28134));
                }
            }
            lblStatus.Text = ResourceStrings.ReadString(31012);
            // Close runs even if some row statements failed inside the loop.
            Close();
        }
    }
}
