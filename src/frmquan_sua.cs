/*
 * Dialog that fills the area combo on load from a query filtered by the read-only code box. On
 * save, it checks for a name and runs one SQL command built from stored text fragments plus the
 * escaped name, selected area, note and code. ConnectionSettings flags decide whether a second
 * server gets the command as well as the primary one. Each server runs it in its own transaction.
 */
namespace PellaLio.Admin
{
    using CauHinhSerVer_version2;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Support;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmquan_sua : OfficeForm
    {
        /// <summary>
        /// Held in fields so each save's finally block can close them; every save call replaces its
        /// pair.
        /// </summary>
        private SqlConnection primaryConnection;
        private SqlCommand primaryCommand;
        private SqlConnection secondaryConnection;
        private SqlCommand secondaryCommand;
        public string TAIKHOAN;
        private ButtonX btnAddArea;
        private ButtonX btnSave;
        private ComboBoxEx cboArea;
        private ConnectionSettings connectionSettings = new ConnectionSettings();
        private IContainer components = null;
        private LabelX lblTitle;
        private LabelX lblStatus;
        private GroupPanel groupPanel;
        private LabelX lblName;
        private System.Windows.Forms.Timer timer;
        private LabelX lblCode;
        private LabelX lblArea;
        private LabelX lblNote;
        /// <summary>
        /// LoadAreas runs on Load and filters by txtCode.Text, so the code must be set before the
        /// form is shown.
        /// </summary>
        public TextBoxX txtNote;
        public TextBoxX txtName;
        public TextBoxX txtCode;

        public frmquan_sua()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Reloads the combo whatever the dialog returned, so a newly added area appears without
        /// reopening this form.
        /// </summary>
        private void btnAddArea_Click(object sender, EventArgs e)
        {
            frmkhuvuc_them frmkhuvuc_them2 = new frmkhuvuc_them();
            DialogResult dialogResult = frmkhuvuc_them2.ShowDialog();
            this.LoadAreas();
        }

        /// <summary>
        /// Doubles single quotes for a SQL literal, e.g. it's becomes it''s; null becomes an empty
        /// string via Convert.ToString.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Binds a fresh DataTable each call and takes display and value columns from stored names;
        /// if the query fails, the message is shown and the combo keeps its old items.
        /// </summary>
        private void LoadAreas()
        {
            try
            {
                string query = ResourceStrings.ReadString(2789) + EscapeSql(this.txtCode.Text) + ResourceStrings.ReadString(2662);
                DataTable table = this.connectionSettings.GetDataTable(query);
                this.cboArea.DataSource = table;
                this.cboArea.DisplayMember = ResourceStrings.ReadString(2949);
                this.cboArea.ValueMember = ResourceStrings.ReadString(2960);
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, ResourceStrings.ReadString(2969));
            }
        }

        private void frmquan_sua_Load(object sender, EventArgs e)
        {
            this.LoadAreas();
        }

        /// <summary>
        /// Returns the collected error text, or a stored marker when there is none. btnSave_Click
        /// compares against the same resource entry. Only an empty name counts as an error, so
        /// spaces pass.
        /// </summary>
        private string ValidateInput()
        {
            string text = "";
            if (this.txtName.Text == "")
            {
                text = text + ResourceStrings.ReadString(2976);
            }
            if (text.Length <= 0)
            {
                return ResourceStrings.ReadString(3041);
            }
            return text;
        }

        /// <summary>
        /// On commit it sets the status label and closes the form. On failure it shows the message
        /// and rolls back if the transaction had begun, and the form stays open.
        /// </summary>
        private void SaveToPrimary()
        {
            this.primaryConnection = this.connectionSettings.KetNoi();
            SqlTransaction sqlTransaction = null;
            try
            {
                this.primaryConnection.Open();
                sqlTransaction = this.primaryConnection.BeginTransaction();
                string text = ResourceStrings.ReadString(3046) + EscapeSql(this.txtName.Text) + ResourceStrings.ReadString(3099) + EscapeSql(this.cboArea.SelectedValue) + ResourceStrings.ReadString(3122) + EscapeSql(this.txtNote.Text) + ResourceStrings.ReadString(3145) + EscapeSql(this.txtCode.Text) + ResourceStrings.ReadString(2662);
                this.primaryCommand = new SqlCommand(text, this.primaryConnection, sqlTransaction);
                int num = this.primaryCommand.ExecuteNonQuery();
                sqlTransaction.Commit();
                this.lblStatus.Text = ResourceStrings.ReadString(3170);
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, ResourceStrings.ReadString(3203));
                sqlTransaction?.Rollback();
            }
            finally
            {
                if (this.primaryConnection.State != ConnectionState.Closed)
                {
                    this.primaryConnection.Close();
                    this.primaryCommand.Dispose();
                }
            }
        }

        /// <summary>
        /// Neither closes the form nor reports success, and it catches its own failure, so
        /// btnSave_Click still goes on to the primary save.
        /// </summary>
        private void SaveToSecondary()
        {
            this.secondaryConnection = ConnectionSettings.ConnectServer(this.connectionSettings);
            SqlTransaction transaction = null;
            try
            {
                this.secondaryConnection.Open();
                transaction = this.secondaryConnection.BeginTransaction();
                string cmdText = ResourceStrings.ReadString(3046) + EscapeSql(this.txtName.Text) + ResourceStrings.ReadString(3099) + EscapeSql(this.cboArea.SelectedValue) + ResourceStrings.ReadString(3122) + EscapeSql(this.txtNote.Text) + ResourceStrings.ReadString(3145) + EscapeSql(this.txtCode.Text) + ResourceStrings.ReadString(2662);
                this.secondaryCommand = new SqlCommand(cmdText, this.secondaryConnection, transaction);
                int num = this.secondaryCommand.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, ResourceStrings.ReadString(3254));
                transaction?.Rollback();
            }
            finally
            {
                if (this.secondaryConnection.State != ConnectionState.Closed)
                {
                    this.secondaryConnection.Close();
                    this.secondaryCommand.Dispose();
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string text = this.ValidateInput();
            if (!(text == ResourceStrings.ReadString(3041)))
            {
                DialogResult dialogResult = MessageBox.Show(ResourceStrings.ReadString(3305) + text, ResourceStrings.ReadString(3346), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // If the online server is enabled, its availability becomes 0 or 1 and is compared
            // with a stored constant; otherwise a non-zero stored constant means primary only.
            bool primaryOnly = this.connectionSettings.OnlineServerEnabled
                ? (this.connectionSettings.OnlineServerAvailable ? 1 : 0) == Constants.ReadConstant(3332)
                : Constants.ReadConstant(3336) != 0;
            // Secondary runs first because SaveToPrimary closes the form on success.
            if (!primaryOnly)
            {
                this.SaveToSecondary();
                this.SaveToPrimary();
                return;
            }
            this.SaveToPrimary();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls between SuspendLayout and ResumeLayout, makes txtCode read-only
        /// and wires the Load handler that calls LoadAreas.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new LabelX();
            this.lblStatus = new LabelX();
            this.groupPanel = new GroupPanel();
            this.lblName = new LabelX();
            this.timer = new Timer(this.components);
            this.btnAddArea = new ButtonX();
            this.btnSave = new ButtonX();
            this.cboArea = new ComboBoxEx();
            this.lblCode = new LabelX();
            this.lblArea = new LabelX();
            this.lblNote = new LabelX();
            this.txtNote = new TextBoxX();
            this.txtName = new TextBoxX();
            this.txtCode = new TextBoxX();
            this.groupPanel.SuspendLayout();
            this.SuspendLayout();
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.ForeColor = SystemColors.ControlText;
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = ResourceStrings.ReadString(24);
            this.lblTitle.Size = new Size(900, 46);
            this.lblTitle.TabIndex = 0;
            this.lblStatus.BackColor = Color.Transparent;
            this.lblStatus.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblStatus.Dock = DockStyle.Bottom;
            this.lblStatus.ForeColor = Color.Red;
            this.lblStatus.Location = new Point(0, 570);
            this.lblStatus.Name = ResourceStrings.ReadString(51);
            this.lblStatus.Size = new Size(900, 28);
            this.lblStatus.TabIndex = 1;

            this.groupPanel.CanvasColor = SystemColors.Control;
            this.groupPanel.ColorSchemeStyle = (eDotNetBarStyle)Constants.ReadConstant(3400);
            this.groupPanel.Controls.Add(this.lblTitle);
            this.groupPanel.Controls.Add(this.lblStatus);
            this.groupPanel.Dock = (DockStyle)Constants.ReadConstant(3404);
            this.groupPanel.Location = new Point(Constants.ReadConstant(3408), Constants.ReadConstant(3412));
            this.groupPanel.Name = ResourceStrings.ReadString(142);
            this.groupPanel.Size = new Size(Constants.ReadConstant(3416), Constants.ReadConstant(3420));
            this.groupPanel.Style.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(3424);
            this.groupPanel.Style.BackColorGradientAngle = Constants.ReadConstant(3428);
            this.groupPanel.Style.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(3432);
            this.groupPanel.Style.BorderBottom = (eStyleBorderType)Constants.ReadConstant(3436);
            this.groupPanel.Style.BorderBottomWidth = Constants.ReadConstant(3440);
            this.groupPanel.Style.BorderColorSchemePart = (eColorSchemePart)Constants.ReadConstant(3444);
            this.groupPanel.Style.BorderLeft = (eStyleBorderType)Constants.ReadConstant(3448);
            this.groupPanel.Style.BorderLeftWidth = Constants.ReadConstant(3452);
            this.groupPanel.Style.BorderRight = (eStyleBorderType)Constants.ReadConstant(3456);
            this.groupPanel.Style.BorderRightWidth = Constants.ReadConstant(3460);
            this.groupPanel.Style.BorderTop = (eStyleBorderType)Constants.ReadConstant(3464);
            this.groupPanel.Style.BorderTopWidth = Constants.ReadConstant(3468);
            this.groupPanel.Style.CornerDiameter = Constants.ReadConstant(3472);
            this.groupPanel.Style.CornerType = (eCornerType)Constants.ReadConstant(3476);
            this.groupPanel.Style.TextAlignment = (eStyleTextAlignment)Constants.ReadConstant(3480);
            this.groupPanel.Style.TextColorSchemePart = (eColorSchemePart)Constants.ReadConstant(3484);
            this.groupPanel.Style.TextLineAlignment = (eStyleTextAlignment)Constants.ReadConstant(3488);
            this.groupPanel.StyleMouseDown.CornerType = (eCornerType)Constants.ReadConstant(3492);
            this.groupPanel.StyleMouseOver.CornerType = (eCornerType)Constants.ReadConstant(3496);
            this.groupPanel.TabIndex = Constants.ReadConstant(3500);

            this.lblName.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblName.Location = new Point(60, 17);
            this.lblName.Name = ResourceStrings.ReadString(436);
            this.lblName.Size = new Size(56, 15);
            this.lblName.TabIndex = 10;
            this.lblName.Text = ResourceStrings.ReadString(3363);

            this.timer.Enabled = Constants.ReadConstant(3528) != 0;
            this.btnAddArea.AccessibleRole = AccessibleRole.OutlineButton;
            this.btnAddArea.ColorTable = eButtonColor.Blue;
            this.btnAddArea.Location = new Point(365, 535);
            this.btnAddArea.Name = ResourceStrings.ReadString(3380);
            this.btnAddArea.Size = new Size(100, 26);
            this.btnAddArea.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnAddArea.TabIndex = 12;
            this.btnAddArea.Text = ResourceStrings.ReadString(3399);
            this.btnAddArea.Click += new EventHandler(this.btnAddArea_Click);
            this.btnSave.AccessibleRole = AccessibleRole.OutlineButton;
            this.btnSave.ColorTable = eButtonColor.Red;
            this.btnSave.Location = new Point(480, 535);
            this.btnSave.Name = ResourceStrings.ReadString(3406);
            this.btnSave.Size = new Size(100, 26);
            this.btnSave.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = ResourceStrings.ReadString(3429);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);

            this.cboArea.DisplayMember = ResourceStrings.ReadString(3436);
            this.cboArea.DrawMode = DrawMode.OwnerDrawVariable;
            this.cboArea.FormattingEnabled = Constants.ReadConstant(3600) != 0;
            this.cboArea.ItemHeight = 0;
            this.cboArea.Location = new Point(125, 17);
            this.cboArea.Name = ResourceStrings.ReadString(3445);
            this.cboArea.Size = new Size(755, 30);
            this.cboArea.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cboArea.TabIndex = 22;

            this.lblCode.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblCode.Location = new Point(60, 57);
            this.lblCode.Name = ResourceStrings.ReadString(791);
            this.lblCode.Size = new Size(64, 15);
            this.lblCode.TabIndex = 20;
            this.lblCode.Text = ResourceStrings.ReadString(3468);

            this.lblArea.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblArea.Location = new Point(60, 107);
            this.lblArea.Name = ResourceStrings.ReadString(827);
            this.lblArea.Size = new Size(53, 15);
            this.lblArea.TabIndex = 18;
            this.lblArea.Text = ResourceStrings.ReadString(3483);
            this.lblNote.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblNote.Location = new Point(60, 155);
            this.lblNote.Name = ResourceStrings.ReadString(165);
            this.lblNote.Size = new Size(76, 18);
            this.lblNote.TabIndex = 16;
            this.lblNote.Text = ResourceStrings.ReadString(3498);
            this.txtNote.Border.Class = ResourceStrings.ReadString(80);
            this.txtNote.Border.CornerType = eCornerType.Square;
            this.txtNote.Location = new Point(60, 171);
            this.txtNote.Name = ResourceStrings.ReadString(3513);
            this.txtNote.Size = new Size(320, 86);
            this.txtNote.TabIndex = 15;
            this.txtName.Border.Class = ResourceStrings.ReadString(80);
            this.txtName.Border.CornerType = eCornerType.Square;
            this.txtName.Location = new Point(60, 28);
            this.txtName.Name = ResourceStrings.ReadString(3532);
            this.txtName.Size = new Size(320, 33);
            this.txtName.TabIndex = 19;
            this.txtCode.Border.Class = ResourceStrings.ReadString(80);
            this.txtCode.Border.CornerType = eCornerType.Square;
            this.txtCode.Location = new Point(60, 77);
            this.txtCode.Name = ResourceStrings.ReadString(3547);
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new Size(320, 34);
            this.txtCode.TabIndex = 17;
            this.ClientSize = new Size(900, 598);

            this.Controls.Add(this.groupPanel);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnAddArea);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cboArea);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtCode);
            this.EnableGlass = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = ResourceStrings.ReadString(3560);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ResourceStrings.ReadString(3581);
            this.Load += new EventHandler(this.frmquan_sua_Load);
            this.groupPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
