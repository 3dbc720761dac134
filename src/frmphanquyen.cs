/*
 * Runs a permissions screen that links users to a selected group and lets the group's assignments
 * be written or removed through SQL built from stored text fragments. On load, a combo box of
 * permission types is filled, which drives the group grid, and the user grid is filled beside it.
 * Each change of group selection reloads the assignment grid for that group. The Update and Delete
 * buttons each walk a grid's rows inside one SqlTransaction per connection and then reload the
 * assignment grid. A second connection path is used as well when the ConnectionSettings version
 * checks pass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Support;
namespace PellaLio.Admin
{
    /// <summary>
    /// Form holding the group, user and assignment grids plus two buttons. The commands and
    /// connections are stored in fields so that each method's finally block can close and dispose
    /// them.
    /// </summary>
    public class frmphanquyen : OfficeForm
    {
        public string TAIKHOAN;
        /// <summary>
        /// Each call to AddPhanQuyen or deleteSqlMDTableAndUPgroup replaces this connection with a
        /// new one from GetSqlConnection.
        /// </summary>
        private SqlConnection con;
        private SqlCommand cmd;
        /// <summary>
        /// Second connection, used only by AddPhanQuyenCon1 and DeletePhanQuyen, which get it from
        /// ConnectionSettings.SqlConnection and run only when both version checks pass.
        /// </summary>
        private SqlConnection con1;
        private SqlCommand cmd1;
        private SqlCommand cmd2;
        private SqlCommand cmdDelete;
        private GroupPanel gp_GroupManager;
        private GroupPanel gp_UserManager;
        private GroupPanel gp_Buttons;
        private GroupPanel gp_AreaManager;
        private DataGridViewX dgv_UserManager;
        private DataGridViewX dgv_AreaManager;
        private ButtonX btn_DeleteSQL;
        private ButtonX btn_Apdate;
        private System.Windows.Forms.Panel pnl_LoaiPhanQuyen;
        private ComboBoxEx cb_loaiphanquyen;
        private DataGridViewX dgv_GroupManager;

        /// <summary>
        /// Shared helper for the read-only queries (GetTable) and the version checks. It is also
        /// the argument the write methods pass when they ask for a connection.
        /// </summary>
        ConnectionSettings cn = new ConnectionSettings();
        private System.ComponentModel.IContainer components = null;
        public frmphanquyen()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the permission-type combo first, so that setting its SelectedIndex here can raise
        /// SelectedIndexChanged and load the group grid. The user grid is filled last and does not
        /// depend on the selection.
        /// </summary>
        private void ManHinhPhanQuyen_Load(object sender, EventArgs e)
        {
            LoadLoaiPhanQuyen();
            cb_loaiphanquyen.SelectedIndex = Constants.ReadConstant(92056);
            LoadUser();
        }
        /// <summary>
        /// Binds the combo to a query result, using stored column names as the display and value
        /// members. Any failure is shown in a message box and leaves the combo unbound.
        /// </summary>
        private void LoadLoaiPhanQuyen()
        {
            try
            {
                string sqlstr = ResourceStrings.ReadString(9388);
                DataTable dt = cn.GetTable(sqlstr);
                cb_loaiphanquyen.DataSource = dt;
                cb_loaiphanquyen.DisplayMember = ResourceStrings.ReadString(9467);
                cb_loaiphanquyen.ValueMember = ResourceStrings.ReadString(9478);
                cb_loaiphanquyen.SelectedIndex = Constants.ReadConstant(92000);
            }
            catch (Exception ex)
            {
                DialogResult dlg = MessageBox.Show(ex.Message, ResourceStrings.ReadString(9487));
            }
        }
        /// <summary>
        /// Builds the group query by placing the combo's SelectedValue between two stored
        /// fragments. The grid is unbound when the row count does not exceed the read constant.
        /// </summary>
        private void loadManager()
        {
            try
            {
                string sqlstrmanager = ResourceStrings.ReadString(105075) + cb_loaiphanquyen.SelectedValue + ResourceStrings.ReadString(2662);
                DataTable dtmanager = cn.GetTable(sqlstrmanager);
                if (dtmanager.Rows.Count > Constants.ReadConstant(92004))
                {
                    dgv_GroupManager.DataSource = dtmanager;
                }
                else
                {
                    dgv_GroupManager.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult dlg = MessageBox.Show(ex.Message, ResourceStrings.ReadString(7390));
            }
        }
        /// <summary>
        /// Loads the user list that AddPhanQuyen later walks row by row. An empty or too-small
        /// result clears the grid instead of leaving stale rows.
        /// </summary>
        private void LoadUser()
        {
            try
            {
                string sqlstr = ResourceStrings.ReadString(105517);
                DataTable dt = cn.GetTable(sqlstr);
                if (dt.Rows.Count > Constants.ReadConstant(92012))
                {
                    dgv_UserManager.DataSource = dt;
                }
                else
                {
                    dgv_UserManager.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult dlg = MessageBox.Show(ex.Message, ResourceStrings.ReadString(105640));
            }
        }
        /// <summary>
        /// Each new permission type reloads the groups. Rebinding the group grid can in turn raise
        /// its SelectionChanged and reload the assignments.
        /// </summary>
        private void cb_LoaiPhanQuyen_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadManager();
        }
        private void dgv_GroupManager_SelectionChanged(object sender, EventArgs e)
        {
            LoadArea();
        }
        /// <summary>
        /// Reads the key from the group grid's current row and queries its assignments into
        /// dgv_AreaManager. Errors are shown, not rethrown, so callers continue after a failure.
        /// </summary>
        private void LoadArea()
        {
            try
            {
                // The loop bounds and step all come from read constants. The index i is not used
                // inside the body, which always reads CurrentRow.
                for (int i = dgv_GroupManager.RowCount - Constants.ReadConstant(92020); i >= Constants.ReadConstant(92048); i -= Constants.ReadConstant(92044))
                {
                    // Doubling each single quote keeps the value inside one quoted SQL string
                    // literal when it is concatenated into the query.
                    string maquyen = Convert.ToString(dgv_GroupManager.CurrentRow.Cells[Constants.ReadConstant(92024)].Value).Replace("'", "''");
                    string sqlstr = ResourceStrings.ReadString(105695);
                    sqlstr = sqlstr + ResourceStrings.ReadString(105921) + maquyen + ResourceStrings.ReadString(2662);
                    DataTable dt = cn.GetTable(sqlstr);
                    if (dt.Rows.Count > Constants.ReadConstant(92028))
                    {
                        dgv_AreaManager.DataSource = dt;
                        // Whether this column is shown follows whether the read constant is
                        // nonzero. This is set only after binding, because the columns exist only
                        // once a DataSource is set.
                        dgv_AreaManager.Columns[Constants.ReadConstant(92036)].Visible = Constants.ReadConstant(92040) != 0;
                    }
                    else
                    {
                        dgv_AreaManager.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult dlg = MessageBox.Show(ex.Message, ResourceStrings.ReadString(105640));
            }
        }
        /// <summary>
        /// Writes one statement per user-grid row for the currently selected group, all inside one
        /// transaction on con, then commits. The grid rows are read directly, so a row's cell value
        /// at click time is what gets written.
        /// </summary>
        private void AddPhanQuyen()
        {
            con = ConnectionSettings.GetSqlConnection(cn);
            SqlTransaction st = null;
            int i;
            string teksglgender, malango;
            DataTable dt;
            string sqlUpdate;
            try
            {
                try
                {
                    con.Open();
                    // The transaction must start before the loop, because every SqlCommand below
                    // is created with it. A command on a connection with an open transaction that
                    // is not given that transaction fails to execute.
                    st = con.BeginTransaction();
                    for (i = dgv_UserManager.RowCount - Constants.ReadConstant(92060); i >= Constants.ReadConstant(92152); i -= Constants.ReadConstant(92148))
                    {
                        teksglgender = Convert.ToString(dgv_GroupManager.CurrentRow.Cells[Constants.ReadConstant(92064)].Value).Replace("'", "''");
                        malango = Convert.ToString(dgv_UserManager.Rows[i].Cells[Constants.ReadConstant(92068)].Value).Replace("'", "''");
                        string sqlcheckAddGroup = ResourceStrings.ReadString(106135) + teksglgender + ResourceStrings.ReadString(39161) + malango + ResourceStrings.ReadString(2662);
                        // This existence check runs through cn.GetTable, not con, so it does not
                        // see rows inserted earlier in this same open transaction.
                        dt = cn.GetTable(sqlcheckAddGroup);
                        // If the check returns more rows than the constant, the first statement
                        // form is run; otherwise the second form is built with different fragments
                        // around the same two values.
                        if (dt.Rows.Count > Constants.ReadConstant(92096))
                        {
                            sqlUpdate = ResourceStrings.ReadString(106349) + teksglgender + ResourceStrings.ReadString(106452) + malango + ResourceStrings.ReadString(2662);
                            cmd = new SqlCommand(sqlUpdate, con, st);
                            int result = cmd.ExecuteNonQuery();

                        }
                        else
                        {

                            sqlUpdate = ResourceStrings.ReadString(106240) + teksglgender + ResourceStrings.ReadString(14443) + malango + ResourceStrings.ReadString(81030);
                            cmd = new SqlCommand(sqlUpdate, con, st);
                            int result = cmd.ExecuteNonQuery();

                        }
                    }
                    // Commit happens only after every row succeeded. Any exception skips it and
                    // reaches the outer catch.
                    st.Commit();
                }
                catch (Exception)
                {
                    // Rethrowing unchanged passes control to the outer handler, which is where the
                    // message and rollback happen.
                    throw;
                }
            }
            catch (Exception ex)
            {
                // The message is shown before Rollback, so the transaction stays open while the
                // dialog is up. st is null when Open or BeginTransaction threw, hence the
                // null-conditional call.
                DialogResult dlg = MessageBox.Show(ex.Message, ResourceStrings.ReadString(3203));
                st?.Rollback();
            }
            finally
            {
                // The connection is closed only if it opened. The command is disposed only in that
                // branch, and it holds whatever command the last loop pass created.
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                    if (cmd != null) cmd.Dispose();
                }
            }
        }
        /// <summary>
        /// Same row walk and statements as AddPhanQuyen, but on con1 from
        /// ConnectionSettings.SqlConnection with its own transaction and error title. It commits or
        /// rolls back independently of AddPhanQuyen.
        /// </summary>
        private void AddPhanQuyenCon1()
        {
            con1 = ConnectionSettings.SqlConnection(cn);
            SqlTransaction st = null;
            int i;
            string teksglgender, malango;
            DataTable dt;
            string sqlUpdate;
            try
            {
                try
                {
                    con1.Open();
                    st = con1.BeginTransaction();
                    for (i = dgv_UserManager.RowCount - Constants.ReadConstant(92168); i >= Constants.ReadConstant(92260); i -= Constants.ReadConstant(92256))
                    {
                        teksglgender = Convert.ToString(dgv_GroupManager.CurrentRow.Cells[Constants.ReadConstant(92172)].Value).Replace("'", "''");
                        malango = Convert.ToString(dgv_UserManager.Rows[i].Cells[Constants.ReadConstant(92176)].Value).Replace("'", "''");
                        string sqlcheckAddGroup = ResourceStrings.ReadString(106135) + teksglgender + ResourceStrings.ReadString(39161) + malango + ResourceStrings.ReadString(2662);
                        dt = cn.GetTable(sqlcheckAddGroup);
                        if (dt.Rows.Count > Constants.ReadConstant(92204))
                        {
                            sqlUpdate = ResourceStrings.ReadString(106349) + teksglgender + ResourceStrings.ReadString(106452) + malango + ResourceStrings.ReadString(2662);
                            cmd1 = new SqlCommand(sqlUpdate, con1, st);
                            int result = cmd1.ExecuteNonQuery();
                        }
                        else
                        {

                            sqlUpdate = ResourceStrings.ReadString(106240) + teksglgender + ResourceStrings.ReadString(14443) + malango + ResourceStrings.ReadString(81030);
                            cmd1 = new SqlCommand(sqlUpdate, con1, st);
                            int result = cmd1.ExecuteNonQuery();

                        }
                    }
                    st.Commit();
                }
                catch (Exception)
                {
                    throw;
                }
            }
            catch (Exception ex)
            {
                DialogResult dlg = MessageBox.Show(ex.Message, ResourceStrings.ReadString(3254));
                st?.Rollback();
            }
            finally
            {
                if (con1.State == ConnectionState.Open)
                {
                    con1.Close();
                    if (cmd1 != null) cmd1.Dispose();
                }
            }
        }
        /// <summary>
        /// When both version checks pass, the second connection is written first and then the main
        /// one; otherwise only the main one. LoadArea runs last either way, so the grid shows the
        /// result after the writes.
        /// </summary>
        private void ApdatePhanQuyenAndCheckLoadArea()
        {
            if (cn.CheckSQLVersion() && cn.Check2000())
            {
                AddPhanQuyenCon1();
                AddPhanQuyen();
                LoadArea();

            }
            else
            {
                AddPhanQuyen();
                LoadArea();
            }
        }

        private void btn_Apdate_Click(object sender, EventArgs e)
        {
            ApdatePhanQuyenAndCheckLoadArea();
        }

        /// <summary>
        /// DeletePhanQuyen must run before deleteSqlMDTableAndUPgroup, because the latter removes
        /// each assignment row from the grid as it goes and would leave nothing for the former to
        /// read.
        /// </summary>
        private void btn_DeleteSQL_Click(object sender, EventArgs e)
        {
            if (cn.CheckSQLVersion() && cn.Check2000())
            {
                DeletePhanQuyen();
                deleteSqlMDTableAndUPgroup();
                LoadArea();

            }
            else
            {
                deleteSqlMDTableAndUPgroup();
                LoadArea();
            }
        }

        /// <summary>
        /// For each assignment-grid row, runs a statement keyed on two of its cells, then removes
        /// that row from the grid. Row removal happens inside the loop, before the commit.
        /// </summary>
        private void deleteSqlMDTableAndUPgroup()
        {
            con = ConnectionSettings.GetSqlConnection(cn);
            SqlTransaction st = null;
            int i;
            string teksglgender, malango;
            string sqlUpdate;

            try
            {
                try
                {
                    con.Open();
                    st = con.BeginTransaction();
                    // Removing rows while the index moves downward leaves the rows not yet visited
                    // at the same positions. This holds as long as the read step walks toward
                    // lower indexes.
                    for (i = dgv_AreaManager.RowCount - Constants.ReadConstant(92332); i >= Constants.ReadConstant(92372); i -= Constants.ReadConstant(92368))
                    {
                        teksglgender = Convert.ToString(dgv_AreaManager.Rows[i].Cells[Constants.ReadConstant(92336)].Value).Replace("'", "''");
                        malango = Convert.ToString(dgv_AreaManager.Rows[i].Cells[Constants.ReadConstant(92340)].Value).Replace("'", "''");
                        sqlUpdate = ResourceStrings.ReadString(39451) + teksglgender + ResourceStrings.ReadString(106452) + malango + ResourceStrings.ReadString(2662);
                        cmd2 = new SqlCommand(sqlUpdate, con, st);
                        int result = cmd2.ExecuteNonQuery();
                        // Grid rows are dropped as soon as their statement runs. If a later row
                        // fails and the transaction rolls back, the rows already dropped stay gone
                        // until LoadArea reloads the grid.
                        dgv_AreaManager.Rows.Remove(dgv_AreaManager.Rows[i]);

                    }
                    st.Commit();
                }
                catch (Exception)
                {
                    throw;
                }
            }
            catch (Exception ex)
            {
                DialogResult dlg = MessageBox.Show(ex.Message, ResourceStrings.ReadString(2969));
                st?.Rollback();

            }
            finally
            {
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                    if (cmd2 != null) cmd2.Dispose();
                }

            }
        }

        /// <summary>
        /// Runs the same statement text as deleteSqlMDTableAndUPgroup on con1 in its own
        /// transaction, but leaves the grid rows in place.
        /// </summary>
        private void DeletePhanQuyen()
        {
            con1 = ConnectionSettings.SqlConnection(cn);
            SqlTransaction st = null;
            int i;
            string teksglgender, malango;
            string sqlUpdate;

            try
            {
                try
                {
                    con1.Open();
                    st = con1.BeginTransaction();
                    for (i = dgv_AreaManager.RowCount - Constants.ReadConstant(92388); i >= Constants.ReadConstant(92428); i -= Constants.ReadConstant(92424))
                    {
                        teksglgender = Convert.ToString(dgv_AreaManager.Rows[i].Cells[Constants.ReadConstant(92392)].Value).Replace("'", "''");
                        malango = Convert.ToString(dgv_AreaManager.Rows[i].Cells[Constants.ReadConstant(92396)].Value).Replace("'", "''");
                        sqlUpdate = ResourceStrings.ReadString(39451) + teksglgender + ResourceStrings.ReadString(106452) + malango + ResourceStrings.ReadString(2662);
                        cmdDelete = new SqlCommand(sqlUpdate, con1, st);
                        int result = cmdDelete.ExecuteNonQuery();
                    }
                    st.Commit();
                }
                catch (Exception)
                {
                    throw;
                }
            }
            catch (Exception ex)
            {
                DialogResult dlg = MessageBox.Show(ex.Message, ResourceStrings.ReadString(2969));
                st?.Rollback();

            }
            finally
            {
                if (con1.State == ConnectionState.Open)
                {
                    con1.Close();
                    if (cmdDelete != null) cmdDelete.Dispose();
                }

            }
        }

        /// <summary>
        /// Releases designer components when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three left-docked panels (groups with the type combo on top, users, and buttons)
        /// and a fill-docked assignment panel. It wires the Load, SelectedIndexChanged,
        /// SelectionChanged and both Click handlers. Sizes, colors, flags and names come from
        /// Constants and ResourceStrings lookups.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            this.gp_GroupManager = new GroupPanel();
            this.dgv_GroupManager = new DataGridViewX();
            this.pnl_LoaiPhanQuyen = new System.Windows.Forms.Panel();
            this.cb_loaiphanquyen = new ComboBoxEx();
            this.gp_UserManager = new GroupPanel();
            this.dgv_UserManager = new DataGridViewX();
            this.gp_Buttons = new GroupPanel();
            this.btn_DeleteSQL = new ButtonX();
            this.btn_Apdate = new ButtonX();
            this.gp_AreaManager = new GroupPanel();
            this.dgv_AreaManager = new DataGridViewX();
            this.gp_GroupManager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_GroupManager)).BeginInit();
            this.pnl_LoaiPhanQuyen.SuspendLayout();
            this.gp_UserManager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_UserManager)).BeginInit();
            this.gp_Buttons.SuspendLayout();
            this.gp_AreaManager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_AreaManager)).BeginInit();
            this.SuspendLayout();
            // 
            // gp_GroupManager
            // 
            this.gp_GroupManager.CanvasColor = SystemColors.Control;
            this.gp_GroupManager.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.gp_GroupManager.Controls.Add(this.dgv_GroupManager);
            this.gp_GroupManager.Controls.Add(this.pnl_LoaiPhanQuyen);
            this.gp_GroupManager.Dock = DockStyle.Left;
            this.gp_GroupManager.Location = new Point(Constants.ReadConstant(92464), Constants.ReadConstant(92468));
            this.gp_GroupManager.Name = ResourceStrings.ReadString(142);
            this.gp_GroupManager.Size = new Size(Constants.ReadConstant(92472), Constants.ReadConstant(92476));
            this.gp_GroupManager.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.gp_GroupManager.Style.BackColorGradientAngle = Constants.ReadConstant(92484);
            this.gp_GroupManager.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.gp_GroupManager.Style.BorderBottom = eStyleBorderType.Solid;
            this.gp_GroupManager.Style.BorderBottomWidth = Constants.ReadConstant(92496);
            this.gp_GroupManager.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.gp_GroupManager.Style.BorderLeft = eStyleBorderType.Solid;
            this.gp_GroupManager.Style.BorderLeftWidth = Constants.ReadConstant(92508);
            this.gp_GroupManager.Style.BorderRight = eStyleBorderType.Solid;
            this.gp_GroupManager.Style.BorderRightWidth = Constants.ReadConstant(92516);
            this.gp_GroupManager.Style.BorderTop = eStyleBorderType.Solid;
            this.gp_GroupManager.Style.BorderTopWidth = Constants.ReadConstant(92524);
            this.gp_GroupManager.Style.CornerDiameter = Constants.ReadConstant(92528);
            this.gp_GroupManager.Style.CornerType = eCornerType.Rounded;
            this.gp_GroupManager.Style.TextAlignment = eStyleTextAlignment.Center;
            this.gp_GroupManager.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.gp_GroupManager.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.gp_GroupManager.StyleMouseDown.CornerType = eCornerType.Square;
            this.gp_GroupManager.StyleMouseOver.CornerType = eCornerType.Square;
            this.gp_GroupManager.TabIndex = Constants.ReadConstant(92556);
            this.gp_GroupManager.Text = ResourceStrings.ReadString(39603);
            // 
            // dgv_GroupManager
            // 
            this.dgv_GroupManager.AllowUserToAddRows = Constants.ReadConstant(92560) != 0;
            this.dgv_GroupManager.AllowUserToDeleteRows = Constants.ReadConstant(92564) != 0;
            this.dgv_GroupManager.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadFloatConstant(92576), FontStyle.Regular, GraphicsUnit.Point, (byte)Constants.ReadConstant(92588));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgv_GroupManager.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_GroupManager.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadFloatConstant(92604), FontStyle.Regular, GraphicsUnit.Point, (byte)Constants.ReadConstant(92616));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv_GroupManager.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_GroupManager.Dock = DockStyle.Fill;
            this.dgv_GroupManager.EnableHeadersVisualStyles = Constants.ReadConstant(92628) != 0;
            this.dgv_GroupManager.GridColor = Color.FromArgb(Constants.ReadConstant(92632), Constants.ReadConstant(92636), Constants.ReadConstant(92640));
            this.dgv_GroupManager.Location = new Point(Constants.ReadConstant(92644), Constants.ReadConstant(92648));
            this.dgv_GroupManager.MultiSelect = Constants.ReadConstant(92652) != 0;
            this.dgv_GroupManager.Name = ResourceStrings.ReadString(9146);
            this.dgv_GroupManager.ReadOnly = Constants.ReadConstant(92656) != 0;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadFloatConstant(92664), FontStyle.Regular, GraphicsUnit.Point, (byte)Constants.ReadConstant(92676));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgv_GroupManager.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_GroupManager.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_GroupManager.Size = new Size(Constants.ReadConstant(92688), Constants.ReadConstant(92692));
            this.dgv_GroupManager.TabIndex = Constants.ReadConstant(92696);
            this.dgv_GroupManager.SelectionChanged += new EventHandler(this.dgv_GroupManager_SelectionChanged);
            // 
            // pnl_LoaiPhanQuyen
            // 
            this.pnl_LoaiPhanQuyen.BackColor = Color.Transparent;
            this.pnl_LoaiPhanQuyen.Controls.Add(this.cb_loaiphanquyen);
            this.pnl_LoaiPhanQuyen.Dock = DockStyle.Top;
            this.pnl_LoaiPhanQuyen.Location = new Point(Constants.ReadConstant(92704), Constants.ReadConstant(92708));
            this.pnl_LoaiPhanQuyen.Name = ResourceStrings.ReadString(34510);
            this.pnl_LoaiPhanQuyen.Size = new Size(Constants.ReadConstant(92712), Constants.ReadConstant(92716));
            this.pnl_LoaiPhanQuyen.TabIndex = Constants.ReadConstant(92720);
            // 
            // cb_loaiphanquyen
            // 
            this.cb_loaiphanquyen.DisplayMember = ResourceStrings.ReadString(3436);
            this.cb_loaiphanquyen.Dock = DockStyle.Fill;
            this.cb_loaiphanquyen.DrawMode = DrawMode.OwnerDrawFixed;
            this.cb_loaiphanquyen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_loaiphanquyen.FormattingEnabled = Constants.ReadConstant(92736) != 0;
            this.cb_loaiphanquyen.ItemHeight = Constants.ReadConstant(92740);
            this.cb_loaiphanquyen.Location = new Point(Constants.ReadConstant(92744), Constants.ReadConstant(92748));
            this.cb_loaiphanquyen.Name = ResourceStrings.ReadString(12918);
            this.cb_loaiphanquyen.Size = new Size(Constants.ReadConstant(92752), Constants.ReadConstant(92756));
            this.cb_loaiphanquyen.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cb_loaiphanquyen.TabIndex = Constants.ReadConstant(92764);
            this.cb_loaiphanquyen.SelectedIndexChanged += new EventHandler(this.cb_LoaiPhanQuyen_SelectedIndexChanged);
            // 
            // gp_UserManager
            // 
            this.gp_UserManager.CanvasColor = SystemColors.Control;
            this.gp_UserManager.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.gp_UserManager.Controls.Add(this.dgv_UserManager);
            this.gp_UserManager.Dock = DockStyle.Left;
            this.gp_UserManager.Location = new Point(Constants.ReadConstant(92776), Constants.ReadConstant(92780));
            this.gp_UserManager.Name = ResourceStrings.ReadString(4631);
            this.gp_UserManager.Size = new Size(Constants.ReadConstant(92784), Constants.ReadConstant(92788));
            this.gp_UserManager.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.gp_UserManager.Style.BackColorGradientAngle = Constants.ReadConstant(92796);
            this.gp_UserManager.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.gp_UserManager.Style.BorderBottom = eStyleBorderType.Solid;
            this.gp_UserManager.Style.BorderBottomWidth = Constants.ReadConstant(92808);
            this.gp_UserManager.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.gp_UserManager.Style.BorderLeft = eStyleBorderType.Solid;
            this.gp_UserManager.Style.BorderLeftWidth = Constants.ReadConstant(92820);
            this.gp_UserManager.Style.BorderRight = eStyleBorderType.Solid;
            this.gp_UserManager.Style.BorderRightWidth = Constants.ReadConstant(92828);
            this.gp_UserManager.Style.BorderTop = eStyleBorderType.Solid;
            this.gp_UserManager.Style.BorderTopWidth = Constants.ReadConstant(92836);
            this.gp_UserManager.Style.CornerDiameter = Constants.ReadConstant(92840);
            this.gp_UserManager.Style.CornerType = eCornerType.Rounded;
            this.gp_UserManager.Style.TextAlignment = eStyleTextAlignment.Center;
            this.gp_UserManager.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.gp_UserManager.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.gp_UserManager.StyleMouseDown.CornerType = eCornerType.Square;
            this.gp_UserManager.StyleMouseOver.CornerType = eCornerType.Square;
            this.gp_UserManager.TabIndex = Constants.ReadConstant(92868);
            this.gp_UserManager.Text = ResourceStrings.ReadString(106659);
            // 
            // dgv_UserManager
            // 
            this.dgv_UserManager.AllowUserToAddRows = Constants.ReadConstant(92872) != 0;
            this.dgv_UserManager.AllowUserToDeleteRows = Constants.ReadConstant(92876) != 0;
            this.dgv_UserManager.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadFloatConstant(92888), FontStyle.Regular, GraphicsUnit.Point, (byte)Constants.ReadConstant(92900));
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgv_UserManager.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_UserManager.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadFloatConstant(92916), FontStyle.Regular, GraphicsUnit.Point, (byte)Constants.ReadConstant(92928));
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dgv_UserManager.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_UserManager.Dock = DockStyle.Fill;
            this.dgv_UserManager.EnableHeadersVisualStyles = Constants.ReadConstant(92940) != 0;
            this.dgv_UserManager.GridColor = Color.FromArgb(Constants.ReadConstant(92944), Constants.ReadConstant(92948), Constants.ReadConstant(92952));
            this.dgv_UserManager.Location = new Point(Constants.ReadConstant(92956), Constants.ReadConstant(92960));
            this.dgv_UserManager.MultiSelect = Constants.ReadConstant(92964) != 0;
            this.dgv_UserManager.Name = ResourceStrings.ReadString(106678);
            this.dgv_UserManager.ReadOnly = Constants.ReadConstant(92968) != 0;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadFloatConstant(92976), FontStyle.Regular, GraphicsUnit.Point, (byte)Constants.ReadConstant(92988));
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgv_UserManager.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_UserManager.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_UserManager.Size = new Size(Constants.ReadConstant(93000), Constants.ReadConstant(93004));
            this.dgv_UserManager.TabIndex = Constants.ReadConstant(93008);
            // 
            // gp_Buttons
            // 
            this.gp_Buttons.CanvasColor = SystemColors.Control;
            this.gp_Buttons.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.gp_Buttons.Controls.Add(this.btn_DeleteSQL);
            this.gp_Buttons.Controls.Add(this.btn_Apdate);
            this.gp_Buttons.Dock = DockStyle.Left;
            this.gp_Buttons.Location = new Point(Constants.ReadConstant(93020), Constants.ReadConstant(93024));
            this.gp_Buttons.Name = ResourceStrings.ReadString(1);
            this.gp_Buttons.Size = new Size(Constants.ReadConstant(93028), Constants.ReadConstant(93032));
            this.gp_Buttons.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.gp_Buttons.Style.BackColorGradientAngle = Constants.ReadConstant(93040);
            this.gp_Buttons.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.gp_Buttons.Style.BorderBottom = eStyleBorderType.Solid;
            this.gp_Buttons.Style.BorderBottomWidth = Constants.ReadConstant(93052);
            this.gp_Buttons.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.gp_Buttons.Style.BorderLeft = eStyleBorderType.Solid;
            this.gp_Buttons.Style.BorderLeftWidth = Constants.ReadConstant(93064);
            this.gp_Buttons.Style.BorderRight = eStyleBorderType.Solid;
            this.gp_Buttons.Style.BorderRightWidth = Constants.ReadConstant(93072);
            this.gp_Buttons.Style.BorderTop = eStyleBorderType.Solid;
            this.gp_Buttons.Style.BorderTopWidth = Constants.ReadConstant(93080);
            this.gp_Buttons.Style.CornerDiameter = Constants.ReadConstant(93084);
            this.gp_Buttons.Style.CornerType = eCornerType.Rounded;
            this.gp_Buttons.Style.TextAlignment = eStyleTextAlignment.Center;
            this.gp_Buttons.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.gp_Buttons.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.gp_Buttons.StyleMouseDown.CornerType = eCornerType.Square;
            this.gp_Buttons.StyleMouseOver.CornerType = eCornerType.Square;
            this.gp_Buttons.TabIndex = Constants.ReadConstant(93112);
            // 
            // btn_DeleteSQL
            // 
            this.btn_DeleteSQL.AccessibleRole = AccessibleRole.PushButton;
            this.btn_DeleteSQL.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_DeleteSQL.Location = new Point(Constants.ReadConstant(93124), Constants.ReadConstant(93128));
            this.btn_DeleteSQL.Name = ResourceStrings.ReadString(106703);
            this.btn_DeleteSQL.Size = new Size(Constants.ReadConstant(93132), Constants.ReadConstant(93136));
            this.btn_DeleteSQL.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_DeleteSQL.TabIndex = Constants.ReadConstant(93144);
            this.btn_DeleteSQL.Text = ResourceStrings.ReadString(41427);
            this.btn_DeleteSQL.Click += new EventHandler(this.btn_DeleteSQL_Click);
            // 
            // btn_Apdate
            // 
            this.btn_Apdate.AccessibleRole = AccessibleRole.PushButton;
            this.btn_Apdate.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_Apdate.Location = new Point(Constants.ReadConstant(93156), Constants.ReadConstant(93160));
            this.btn_Apdate.Name = ResourceStrings.ReadString(106722);
            this.btn_Apdate.Size = new Size(Constants.ReadConstant(93164), Constants.ReadConstant(93168));
            this.btn_Apdate.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_Apdate.TabIndex = Constants.ReadConstant(93176);
            this.btn_Apdate.Text = ResourceStrings.ReadString(106735);
            this.btn_Apdate.Click += new EventHandler(this.btn_Apdate_Click);
            // 
            // gp_AreaManager
            // 
            this.gp_AreaManager.CanvasColor = SystemColors.Control;
            this.gp_AreaManager.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.gp_AreaManager.Controls.Add(this.dgv_AreaManager);
            this.gp_AreaManager.Dock = DockStyle.Fill;
            this.gp_AreaManager.Location = new Point(Constants.ReadConstant(93188), Constants.ReadConstant(93192));
            this.gp_AreaManager.Name = ResourceStrings.ReadString(1302);
            this.gp_AreaManager.Size = new Size(Constants.ReadConstant(93196), Constants.ReadConstant(93200));
            this.gp_AreaManager.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.gp_AreaManager.Style.BackColorGradientAngle = Constants.ReadConstant(93208);
            this.gp_AreaManager.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.gp_AreaManager.Style.BorderBottom = eStyleBorderType.Solid;
            this.gp_AreaManager.Style.BorderBottomWidth = Constants.ReadConstant(93220);
            this.gp_AreaManager.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.gp_AreaManager.Style.BorderLeft = eStyleBorderType.Solid;
            this.gp_AreaManager.Style.BorderLeftWidth = Constants.ReadConstant(93232);
            this.gp_AreaManager.Style.BorderRight = eStyleBorderType.Solid;
            this.gp_AreaManager.Style.BorderRightWidth = Constants.ReadConstant(93240);
            this.gp_AreaManager.Style.BorderTop = eStyleBorderType.Solid;
            this.gp_AreaManager.Style.BorderTopWidth = Constants.ReadConstant(93248);
            this.gp_AreaManager.Style.CornerDiameter = Constants.ReadConstant(93252);
            this.gp_AreaManager.Style.CornerType = eCornerType.Rounded;
            this.gp_AreaManager.Style.TextAlignment = eStyleTextAlignment.Center;
            this.gp_AreaManager.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.gp_AreaManager.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.gp_AreaManager.StyleMouseDown.CornerType = eCornerType.Square;
            this.gp_AreaManager.StyleMouseOver.CornerType = eCornerType.Square;
            this.gp_AreaManager.TabIndex = Constants.ReadConstant(93280);
            this.gp_AreaManager.Text = ResourceStrings.ReadString(106742);
            // 
            // dgv_AreaManager
            // 
            this.dgv_AreaManager.AllowUserToAddRows = Constants.ReadConstant(93284) != 0;
            this.dgv_AreaManager.AllowUserToDeleteRows = Constants.ReadConstant(93288) != 0;
            this.dgv_AreaManager.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadFloatConstant(93300), FontStyle.Regular, GraphicsUnit.Point, (byte)Constants.ReadConstant(93312));
            dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.dgv_AreaManager.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_AreaManager.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadFloatConstant(93328), FontStyle.Regular, GraphicsUnit.Point, (byte)Constants.ReadConstant(93340));
            dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.dgv_AreaManager.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_AreaManager.Dock = DockStyle.Fill;
            this.dgv_AreaManager.EnableHeadersVisualStyles = Constants.ReadConstant(93352) != 0;
            this.dgv_AreaManager.GridColor = Color.FromArgb(Constants.ReadConstant(93356), Constants.ReadConstant(93360), Constants.ReadConstant(93364));
            this.dgv_AreaManager.Location = new Point(Constants.ReadConstant(93368), Constants.ReadConstant(93372));
            this.dgv_AreaManager.MultiSelect = Constants.ReadConstant(93376) != 0;
            this.dgv_AreaManager.Name = ResourceStrings.ReadString(106785);
            this.dgv_AreaManager.ReadOnly = Constants.ReadConstant(93380) != 0;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadFloatConstant(93388), FontStyle.Regular, GraphicsUnit.Point, (byte)Constants.ReadConstant(93400));
            dataGridViewCellStyle9.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.dgv_AreaManager.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_AreaManager.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_AreaManager.Size = new Size(Constants.ReadConstant(93412), Constants.ReadConstant(93416));
            this.dgv_AreaManager.TabIndex = Constants.ReadConstant(93420);
            // 
            // frmphanquyen
            // 
            this.ClientSize = new Size(Constants.ReadConstant(93424), Constants.ReadConstant(93428));
            this.Controls.Add(this.gp_AreaManager);
            this.Controls.Add(this.gp_Buttons);
            this.Controls.Add(this.gp_UserManager);
            this.Controls.Add(this.gp_GroupManager);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = Constants.ReadConstant(93436) != 0;
            this.Name = ResourceStrings.ReadString(106804);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ResourceStrings.ReadString(67460);
            this.Load += new EventHandler(this.ManHinhPhanQuyen_Load);
            this.gp_GroupManager.ResumeLayout(Constants.ReadConstant(93444) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_GroupManager)).EndInit();
            this.pnl_LoaiPhanQuyen.ResumeLayout(Constants.ReadConstant(93448) != 0);
            this.gp_UserManager.ResumeLayout(Constants.ReadConstant(93452) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_UserManager)).EndInit();
            this.gp_Buttons.ResumeLayout(Constants.ReadConstant(93456) != 0);
            this.gp_AreaManager.ResumeLayout(Constants.ReadConstant(93460) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_AreaManager)).EndInit();
            this.ResumeLayout(Constants.ReadConstant(93464) != 0);
        }
    }
}
