/*
 * Fills a grid with one of two query results, lets the user add rows through a separate dialog and
 * delete selected rows, and sets the two buttons' Enabled state from a per-user rights lookup. On
 * load the rights check runs first, then the ck_daxoa and ck_tinhtrang checkboxes decide which
 * query fills the grid, with ck_daxoa tested first in every refresh path. Queries go through the
 * shared clsKetNoi_26_12 helper, while deletes open their own connection per row and keep it, with
 * its command, in the cnn and sqlcommand fields. The caller sets TAIKHOAN, IDNV and ID_CHUCNANG,
 * which feed the rights query and the action log.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Support;

namespace JalteZo.Admin
{
    public class frmmasokhuyenmai : OfficeForm
    {
        private GroupPanel groupPanel1;

        private ButtonX btn_capnhat;

        private DataGridViewX dgv_khuyenmai;

        private CheckBoxX ck_tinhtrang;

        private CheckBoxX ck_daxoa;

        private ButtonX btn_xoa;

        /// <summary>
        /// Account name passed to the action log; a null is replaced by an empty string at each log
        /// call.
        /// </summary>
        public string TAIKHOAN;

        /// <summary>
        /// Inserted into the rights query text next to ID_CHUCNANG; string.Concat turns a null into
        /// an empty piece rather than failing.
        /// </summary>
        public string IDNV;

        public string ID_CHUCNANG;

        /// <summary>
        /// Overwritten for every selected row in DeleteSelectedCodes, so it only refers to the
        /// connection of the row currently being deleted.
        /// </summary>
        private SqlConnection cnn;

        private SqlCommand sqlcommand;

        private IContainer components = null;

        private ConnectionSettings clsKetNoi_26_12 = new ConnectionSettings();

        public frmmasokhuyenmai()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if ((!disposing ? Constants.ReadConstant(171952) : (components == null ? 1 : 0)) == 0)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            groupPanel1 = new GroupPanel();
            btn_xoa = new ButtonX();
            ck_tinhtrang = new CheckBoxX();
            ck_daxoa = new CheckBoxX();
            btn_capnhat = new ButtonX();
            dgv_khuyenmai = new DataGridViewX();
            groupPanel1.SuspendLayout();
            ((ISupportInitialize)dgv_khuyenmai).BeginInit();
            this.SuspendLayout();
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = (eDotNetBarStyle)Constants.ReadConstant(171956);
            groupPanel1.Controls.Add(btn_xoa);
            groupPanel1.Controls.Add(ck_tinhtrang);
            groupPanel1.Controls.Add(ck_daxoa);
            groupPanel1.Controls.Add(btn_capnhat);
            groupPanel1.DisabledBackColor = Color.Empty;
            groupPanel1.Dock = (DockStyle)Constants.ReadConstant(171960);
            groupPanel1.Location = new Point(Constants.ReadConstant(171964), Constants.ReadConstant(171968));
            groupPanel1.Name = ResourceStrings.ReadString(142);
            groupPanel1.Size = new Size(Constants.ReadConstant(171972), Constants.ReadConstant(171976));
            groupPanel1.Style.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(171980);
            groupPanel1.Style.BackColorGradientAngle = Constants.ReadConstant(171984);
            groupPanel1.Style.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(171988);
            groupPanel1.Style.BorderBottom = (eStyleBorderType)Constants.ReadConstant(171992);
            groupPanel1.Style.BorderBottomWidth = Constants.ReadConstant(171996);
            groupPanel1.Style.BorderColorSchemePart = (eColorSchemePart)Constants.ReadConstant(172000);
            groupPanel1.Style.BorderLeft = (eStyleBorderType)Constants.ReadConstant(172004);
            groupPanel1.Style.BorderLeftWidth = Constants.ReadConstant(172008);
            groupPanel1.Style.BorderRight = (eStyleBorderType)Constants.ReadConstant(172012);
            groupPanel1.Style.BorderRightWidth = Constants.ReadConstant(172016);
            groupPanel1.Style.BorderTop = (eStyleBorderType)Constants.ReadConstant(172020);
            groupPanel1.Style.BorderTopWidth = Constants.ReadConstant(172024);
            groupPanel1.Style.CornerDiameter = Constants.ReadConstant(172028);
            groupPanel1.Style.CornerType = (eCornerType)Constants.ReadConstant(172032);
            groupPanel1.Style.TextAlignment = (eStyleTextAlignment)Constants.ReadConstant(172036);
            groupPanel1.Style.TextColorSchemePart = (eColorSchemePart)Constants.ReadConstant(172040);
            groupPanel1.Style.TextLineAlignment = (eStyleTextAlignment)Constants.ReadConstant(172044);
            groupPanel1.StyleMouseDown.CornerType = (eCornerType)Constants.ReadConstant(172048);
            groupPanel1.StyleMouseOver.CornerType = (eCornerType)Constants.ReadConstant(172052);
            groupPanel1.TabIndex = Constants.ReadConstant(172056);
            btn_xoa.AccessibleRole = (AccessibleRole)Constants.ReadConstant(172060);
            btn_xoa.ColorTable = (eButtonColor)Constants.ReadConstant(172064);
            btn_xoa.Enabled = Constants.ReadConstant(172068) != 0;
            btn_xoa.Location = new Point(Constants.ReadConstant(172072), Constants.ReadConstant(172076));
            btn_xoa.Name = ResourceStrings.ReadString(8586);
            btn_xoa.Size = new Size(Constants.ReadConstant(172080), Constants.ReadConstant(172084));
            btn_xoa.Style = (eDotNetBarStyle)Constants.ReadConstant(172088);
            btn_xoa.TabIndex = Constants.ReadConstant(172092);
            btn_xoa.Text = ResourceStrings.ReadString(9075);
            btn_xoa.Click += btn_xoa_Click;
            ck_tinhtrang.BackColor = Color.Transparent;
            ck_tinhtrang.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(172096);
            ck_tinhtrang.CheckBoxStyle = (eCheckBoxStyle)Constants.ReadConstant(172100);
            ck_tinhtrang.Location = new Point(Constants.ReadConstant(172104), Constants.ReadConstant(172108));
            ck_tinhtrang.Name = ResourceStrings.ReadString(185167);
            ck_tinhtrang.Size = new Size(Constants.ReadConstant(172112), Constants.ReadConstant(172116));
            ck_tinhtrang.Style = (eDotNetBarStyle)Constants.ReadConstant(172120);
            ck_tinhtrang.TabIndex = Constants.ReadConstant(172124);
            ck_tinhtrang.Text = ResourceStrings.ReadString(185196);
            ck_tinhtrang.CheckedChanged += ck_tinhtrang_CheckedChanged;
            ck_daxoa.BackColor = Color.Transparent;
            ck_daxoa.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(172128);
            ck_daxoa.CheckBoxStyle = (eCheckBoxStyle)Constants.ReadConstant(172132);
            ck_daxoa.Checked = Constants.ReadConstant(172136) != 0;
            ck_daxoa.CheckState = (CheckState)Constants.ReadConstant(172140);
            ck_daxoa.CheckValue = ResourceStrings.ReadString(31155);
            ck_daxoa.Location = new Point(Constants.ReadConstant(172144), Constants.ReadConstant(172148));
            ck_daxoa.Name = ResourceStrings.ReadString(185221);
            ck_daxoa.Size = new Size(Constants.ReadConstant(172152), Constants.ReadConstant(172156));
            ck_daxoa.Style = (eDotNetBarStyle)Constants.ReadConstant(172160);
            ck_daxoa.TabIndex = Constants.ReadConstant(172164);
            ck_daxoa.Text = ResourceStrings.ReadString(29471);
            ck_daxoa.CheckedChanged += ck_daxoa_CheckedChanged;
            btn_capnhat.AccessibleRole = (AccessibleRole)Constants.ReadConstant(172168);
            btn_capnhat.ColorTable = (eButtonColor)Constants.ReadConstant(172172);
            btn_capnhat.Enabled = Constants.ReadConstant(172176) != 0;
            btn_capnhat.Location = new Point(Constants.ReadConstant(172180), Constants.ReadConstant(172184));
            btn_capnhat.Name = ResourceStrings.ReadString(8573);
            btn_capnhat.Size = new Size(Constants.ReadConstant(172188), Constants.ReadConstant(172192));
            btn_capnhat.Style = (eDotNetBarStyle)Constants.ReadConstant(172196);
            btn_capnhat.TabIndex = Constants.ReadConstant(172200);
            btn_capnhat.Text = ResourceStrings.ReadString(8897);
            btn_capnhat.Click += btn_them_Click;
            dgv_khuyenmai.AllowUserToAddRows = Constants.ReadConstant(172204) != 0;
            dgv_khuyenmai.AllowUserToDeleteRows = Constants.ReadConstant(172208) != 0;
            dgv_khuyenmai.AutoSizeColumnsMode = (DataGridViewAutoSizeColumnsMode)Constants.ReadConstant(172212);
            headerStyle.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(172216);
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font(ResourceStrings.ReadString(9105), Constants.phd(172220), (FontStyle)Constants.ReadConstant(172224), (GraphicsUnit)Constants.ReadConstant(172228), (byte)Constants.ReadConstant(172232));
            headerStyle.ForeColor = SystemColors.ControlText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.ControlText;
            headerStyle.WrapMode = (DataGridViewTriState)Constants.ReadConstant(172236);
            dgv_khuyenmai.ColumnHeadersDefaultCellStyle = headerStyle;
            dgv_khuyenmai.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)Constants.ReadConstant(172240);
            cellStyle.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(172244);
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font(ResourceStrings.ReadString(9105), Constants.phd(172248), (FontStyle)Constants.ReadConstant(172252), (GraphicsUnit)Constants.ReadConstant(172256), (byte)Constants.ReadConstant(172260));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = (DataGridViewTriState)Constants.ReadConstant(172264);
            dgv_khuyenmai.DefaultCellStyle = cellStyle;
            dgv_khuyenmai.Dock = (DockStyle)Constants.ReadConstant(172268);
            dgv_khuyenmai.EnableHeadersVisualStyles = Constants.ReadConstant(172272) != 0;
            dgv_khuyenmai.GridColor = Color.FromArgb(Constants.ReadConstant(172276), Constants.ReadConstant(172280), Constants.ReadConstant(172284));
            dgv_khuyenmai.Location = new Point(Constants.ReadConstant(172288), Constants.ReadConstant(172292));
            dgv_khuyenmai.Name = ResourceStrings.ReadString(27755);
            dgv_khuyenmai.ReadOnly = Constants.ReadConstant(172296) != 0;
            rowHeaderStyle.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(172300);
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font(ResourceStrings.ReadString(9105), Constants.phd(172304), (FontStyle)Constants.ReadConstant(172308), (GraphicsUnit)Constants.ReadConstant(172312), (byte)Constants.ReadConstant(172316));
            rowHeaderStyle.ForeColor = SystemColors.ControlText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.ControlText;
            rowHeaderStyle.WrapMode = (DataGridViewTriState)Constants.ReadConstant(172320);
            dgv_khuyenmai.RowHeadersDefaultCellStyle = rowHeaderStyle;
            dgv_khuyenmai.SelectionMode = (DataGridViewSelectionMode)Constants.ReadConstant(172324);
            dgv_khuyenmai.Size = new Size(Constants.ReadConstant(172328), Constants.ReadConstant(172332));
            dgv_khuyenmai.TabIndex = Constants.ReadConstant(172336);
            this.ClientSize = new Size(Constants.ReadConstant(172340), Constants.ReadConstant(172344));
            this.Controls.Add(dgv_khuyenmai);
            this.Controls.Add(groupPanel1);
            this.FormBorderStyle = (FormBorderStyle)Constants.ReadConstant(172348);
            this.Name = ResourceStrings.ReadString(185246);
            this.Text = ResourceStrings.ReadString(185279);
            this.Load += frmmasokhuyenmai_Load;
            groupPanel1.ResumeLayout(Constants.ReadConstant(172352) != 0);
            ((ISupportInitialize)dgv_khuyenmai).EndInit();
            this.ResumeLayout(Constants.ReadConstant(172356) != 0);
        }

        /// <summary>
        /// Builds the query text from three resource strings and binds the resulting table to the
        /// grid. The first two pieces are shared with LoadActiveCodes and only the third differs.
        /// Any exception is shown in a message box and leaves the grid's previous data source in
        /// place.
        /// </summary>
        private void LoadDeletedCodes()
        {
            try
            {
                string text = ResourceStrings.ReadString(185310);
                text = text + ResourceStrings.ReadString(185590);
                text = text + ResourceStrings.ReadString(185868);
                DataTable dataTable = clsKetNoi_26_12.GetDataTable(text);
                // When the row-count test fails, the grid is unbound rather than bound to an empty
                // table.
                if ((dataTable.Rows.Count > Constants.ReadConstant(172360) ? 1 : 0) != Constants.ReadConstant(172364))
                {
                    dgv_khuyenmai.DataSource = dataTable;
                }
                else
                {
                    dgv_khuyenmai.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(27601));
            }
        }

        /// <summary>
        /// Same flow as LoadDeletedCodes with a different final query piece. btn_them_Click calls
        /// it directly, whatever the checkboxes say.
        /// </summary>
        private void LoadActiveCodes()
        {
            try
            {
                string text = ResourceStrings.ReadString(185310);
                text = text + ResourceStrings.ReadString(185590);
                text = text + ResourceStrings.ReadString(185965);
                DataTable dataTable = clsKetNoi_26_12.GetDataTable(text);
                if ((dataTable.Rows.Count > Constants.ReadConstant(172368) ? 1 : 0) != Constants.ReadConstant(172372))
                {
                    dgv_khuyenmai.DataSource = dataTable;
                }
                else
                {
                    dgv_khuyenmai.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(27601));
            }
        }

        /// <summary>
        /// Joins the query pieces with ID_CHUCNANG and IDNV, reads one field from the first result
        /// row and splits it on a single separator character. Each token is compared with the same
        /// resource strings used as the Name values of btn_capnhat and btn_xoa. A token equal to a
        /// button's name therefore sets that button's Enabled state. Unlike the load methods it
        /// catches nothing, so a query error escapes from the Load handler.
        /// </summary>
        private void CheckPermissions()
        {
            string[] parts = new string[Constants.ReadConstant(172376)];
            parts[Constants.ReadConstant(172380)] = ResourceStrings.ReadString(8428);
            parts[Constants.ReadConstant(172384)] = ID_CHUCNANG;
            parts[Constants.ReadConstant(172388)] = ResourceStrings.ReadString(8519);
            parts[Constants.ReadConstant(172392)] = IDNV;
            parts[Constants.ReadConstant(172396)] = ResourceStrings.ReadString(2662);
            string text = string.Concat(parts);
            DataTable dataTable = clsKetNoi_26_12.GetDataTable(text);
            if ((dataTable.Rows.Count > Constants.ReadConstant(172400) ? 1 : 0) != Constants.ReadConstant(172404))
            {
                string rights = Convert.ToString(dataTable.Rows[Constants.ReadConstant(172408)][ResourceStrings.ReadString(8554)]);
                char[] separators = new char[Constants.ReadConstant(172412)];
                separators[Constants.ReadConstant(172416)] = (char)Constants.ReadConstant(172420);
                string[] array = rights.Split(separators);
                for (int i = Constants.ReadConstant(172424); i < array.Length; i += Constants.ReadConstant(172444))
                {
                    string text2 = array[i];
                    if ((text2 == ResourceStrings.ReadString(8573) ? 1 : 0) != Constants.ReadConstant(172428))
                    {
                        btn_capnhat.Enabled = Constants.ReadConstant(172432) != 0;
                    }
                    if ((text2 == ResourceStrings.ReadString(8586) ? 1 : 0) != Constants.ReadConstant(172436))
                    {
                        btn_xoa.Enabled = Constants.ReadConstant(172440) != 0;
                    }
                }
            }
        }

        /// <summary>
        /// Rights are applied before the grid is filled. If neither checkbox branch matches, the
        /// grid stays as InitializeComponent left it.
        /// </summary>
        private void frmmasokhuyenmai_Load(object sender, EventArgs e)
        {
            CheckPermissions();
            if ((ck_daxoa.Checked ? 1 : 0) != Constants.ReadConstant(172448))
            {
                LoadDeletedCodes();
            }
            else if ((ck_tinhtrang.Checked ? 1 : 0) != Constants.ReadConstant(172452))
            {
                LoadActiveCodes();
            }
        }

        private void DeleteSelectedCodes()
        {
            // Each selected row gets its own connection, transaction and commit. A failure on one
            // row does not undo rows already deleted, and a message box and log entry appear once
            // per successful row.
            for (int i = Constants.ReadConstant(172456); i < dgv_khuyenmai.SelectedRows.Count; i += Constants.ReadConstant(172480))
            {
                cnn = clsKetNoi_26_12.KetNoi();
                SqlTransaction transaction = null;
                bool committed = false;
                try
                {
                    cnn.Open();
                    transaction = cnn.BeginTransaction();
                    // The command text places the chosen cell's value, converted with
                    // Convert.ToString, between two resource strings.
                    string cmdText = string.Concat(ResourceStrings.ReadString(186064), Convert.ToString(dgv_khuyenmai.SelectedRows[i].Cells[Constants.ReadConstant(172460)].Value), ResourceStrings.ReadString(2662));
                    sqlcommand = new SqlCommand(cmdText, cnn, transaction);
                    sqlcommand.ExecuteNonQuery();
                    transaction.Commit();
                    // Set right after the commit so that an exception from the message box or
                    // logging that follows does not roll back a transaction that has already been
                    // committed.
                    committed = true;
                    MessageBox.Show(ResourceStrings.ReadString(8788));
                    clsKetNoi_26_12.ghilog(TAIKHOAN ?? "", ResourceStrings.ReadString(186149), ResourceStrings.ReadString(9075));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ResourceStrings.ReadString(2969));
                    if (!committed && transaction != null)
                    {
                        transaction.Rollback();
                    }
                }
                finally
                {
                    if (((int)cnn.State == Constants.ReadConstant(172472) ? 1 : 0) != Constants.ReadConstant(172476))
                    {
                        cnn.Close();
                        sqlcommand.Dispose();
                    }
                }
            }
            // After the loop the grid is refreshed once, using the same checkbox precedence as the
            // load handler.
            if ((ck_daxoa.Checked ? 1 : 0) != Constants.ReadConstant(172464))
            {
                LoadDeletedCodes();
            }
            else if ((ck_tinhtrang.Checked ? 1 : 0) != Constants.ReadConstant(172468))
            {
                LoadActiveCodes();
            }
        }

        /// <summary>
        /// Both checkbox handlers run the same test, so toggling either one re-evaluates both
        /// boxes, with ck_daxoa taking precedence.
        /// </summary>
        private void ck_daxoa_CheckedChanged(object sender, EventArgs e)
        {
            if ((ck_daxoa.Checked ? 1 : 0) != Constants.ReadConstant(172484))
            {
                LoadDeletedCodes();
            }
            else if ((ck_tinhtrang.Checked ? 1 : 0) != Constants.ReadConstant(172488))
            {
                LoadActiveCodes();
            }
        }

        private void ck_tinhtrang_CheckedChanged(object sender, EventArgs e)
        {
            if ((ck_daxoa.Checked ? 1 : 0) != Constants.ReadConstant(172492))
            {
                LoadDeletedCodes();
            }
            else if ((ck_tinhtrang.Checked ? 1 : 0) != Constants.ReadConstant(172496))
            {
                LoadActiveCodes();
            }
        }

        /// <summary>
        /// Wired to btn_capnhat's Click. The dialog is modal, so logging and the reload happen only
        /// after it closes, whatever result it returns.
        /// </summary>
        private void btn_them_Click(object sender, EventArgs e)
        {
            frmmasokhuyenmai_them frmmasokhuyenmai_them = new frmmasokhuyenmai_them();
            frmmasokhuyenmai_them.ShowDialog();
            clsKetNoi_26_12.ghilog(TAIKHOAN ?? "", ResourceStrings.ReadString(151339), ResourceStrings.ReadString(8897));
            LoadActiveCodes();
        }

        private void btn_xoa_Click(object sender, EventArgs e)
        {
            // Does nothing without a selected row. Otherwise it asks for confirmation and deletes
            // only when the dialog result passes the check.
            if ((dgv_khuyenmai.SelectedRows.Count > Constants.ReadConstant(172500) ? 1 : 0) != Constants.ReadConstant(172504))
            {
                DialogResult result = MessageBox.Show(ResourceStrings.ReadString(8973), ResourceStrings.ReadString(9052), (MessageBoxButtons)Constants.ReadConstant(172508));
                if (((int)result == Constants.ReadConstant(172512) ? 1 : 0) != Constants.ReadConstant(172516))
                {
                    DeleteSelectedCodes();
                }
            }
        }
    }
}
