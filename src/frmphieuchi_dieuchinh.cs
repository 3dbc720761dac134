/*
 * Shows a date-filtered list of payment slips in a read-only grid and lets the user add, edit,
 * confirm or delete them through child dialogs. The Load handler first enables the add, edit and
 * delete buttons from the user's stored roles, then sets both date pickers to now and fills the
 * grid. Every query goes through the one shared connection object. After any dialog closes or a
 * delete runs, LoadData requeries so the grid reflects the database.
 */
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Support;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace PellaLio.Admin
{
    public class frmphieuchi_dieuchinh : OfficeForm
    {
        private GroupPanel pnlBottom;

        private ButtonX btnReload;

        private ButtonX btnAdd;

        private GroupPanel pnlTop;

        private LabelX lblToDate;

        private DateTimeInput dtpToDate;

        private DataGridViewX dgvPhieuChi;

        private ButtonX btnDelete;

        private ButtonX btnEdit;

        private LabelX lblFromDate;

        private DateTimeInput dtpFromDate;

        private PictureBox picBanner;
        public LabelX lb_manv;

        public LabelX lb_hotennv;

        /// <summary>
        /// Passed as USER to the add and edit dialogs and as the account in the control log.
        /// </summary>
        public string TAIKHOAN;

        /// <summary>
        /// IDNV and ID_CHUCNANG must be set by the caller before the form loads, since
        /// ApplyPermissions puts them into its role query.
        /// </summary>
        public string IDNV;

        public string ID_CHUCNANG;

        private IContainer components = null;

        private CauHinhSerVer_version2.ConnectionSettings connection = new CauHinhSerVer_version2.ConnectionSettings();

        public frmphieuchi_dieuchinh()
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
        /// Add, edit and delete start disabled, and only ApplyPermissions turns them on. The grid
        /// is read-only with single full-row selection, so SelectedRows holds at most one row. Both
        /// date pickers reload the grid on ValueChanged and on Click.
        /// </summary>
        private void InitializeComponent()
        {
            pnlBottom = new GroupPanel();
            btnEdit = new ButtonX();
            btnDelete = new ButtonX();
            btnReload = new ButtonX();
            btnAdd = new ButtonX();
            pnlTop = new GroupPanel();
            picBanner = new PictureBox();
            lb_manv = new LabelX();
            lb_hotennv = new LabelX();
            lblFromDate = new LabelX();
            lblToDate = new LabelX();
            dtpFromDate = new DateTimeInput();
            dtpToDate = new DateTimeInput();
            dgvPhieuChi = new DataGridViewX();
            pnlBottom.SuspendLayout();
            pnlTop.SuspendLayout();
            ((ISupportInitialize)picBanner).BeginInit();
            ((ISupportInitialize)dtpFromDate).BeginInit();
            ((ISupportInitialize)dtpToDate).BeginInit();
            ((ISupportInitialize)dgvPhieuChi).BeginInit();
            base.SuspendLayout();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            pnlBottom.CanvasColor = SystemColors.Control;
            pnlBottom.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            pnlBottom.Controls.Add(btnEdit);
            pnlBottom.Controls.Add(btnDelete);
            pnlBottom.Controls.Add(btnReload);
            pnlBottom.Controls.Add(btnAdd);
            pnlBottom.DisabledBackColor = Color.Empty;
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Location = new Point(0, 473);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new Size(1069, 39);
            pnlBottom.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            pnlBottom.Style.BackColorGradientAngle = 90;
            pnlBottom.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            pnlBottom.Style.BorderBottom = eStyleBorderType.Solid;
            pnlBottom.Style.BorderBottomWidth = 1;
            pnlBottom.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            pnlBottom.Style.BorderLeft = eStyleBorderType.Solid;
            pnlBottom.Style.BorderLeftWidth = 1;
            pnlBottom.Style.BorderRight = eStyleBorderType.Solid;
            pnlBottom.Style.BorderRightWidth = 1;
            pnlBottom.Style.BorderTop = eStyleBorderType.Solid;
            pnlBottom.Style.BorderTopWidth = 1;
            pnlBottom.Style.CornerDiameter = 4;
            pnlBottom.Style.CornerType = eCornerType.Rounded;
            pnlBottom.Style.TextAlignment = eStyleTextAlignment.Center;
            pnlBottom.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            pnlBottom.Style.TextLineAlignment = eStyleTextAlignment.Near;
            pnlBottom.StyleMouseDown.CornerType = eCornerType.Square;
            pnlBottom.StyleMouseOver.CornerType = eCornerType.Square;
            pnlBottom.TabIndex = 2;
            btnEdit.AccessibleRole = AccessibleRole.PushButton;
            btnEdit.ColorTable = eButtonColor.OrangeWithBackground;
            btnEdit.Enabled = false;
            btnEdit.Location = new Point(140, 6);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(24, 23);
            btnEdit.Style = eDotNetBarStyle.StyleManagerControlled;
            btnEdit.TabIndex = 0;
            btnEdit.Text = " ";
            btnEdit.Click += btnEdit_Click;
            btnDelete.AccessibleRole = AccessibleRole.PushButton;
            btnDelete.ColorTable = eButtonColor.OrangeWithBackground;
            btnDelete.Enabled = false;
            btnDelete.Location = new Point(76, 6);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(24, 23);
            btnDelete.Style = eDotNetBarStyle.StyleManagerControlled;
            btnDelete.TabIndex = 0;
            btnDelete.Text = " ";
            btnDelete.Click += btnDelete_Click;
            btnReload.AccessibleRole = AccessibleRole.PushButton;
            btnReload.ColorTable = eButtonColor.OrangeWithBackground;
            btnReload.Location = new Point(173, 6);
            btnReload.Name = "btnReload";
            btnReload.Size = new Size(24, 23);
            btnReload.Style = eDotNetBarStyle.StyleManagerControlled;
            btnReload.TabIndex = 0;
            btnReload.Text = "    ";
            btnReload.Click += btnReload_Click;
            btnAdd.AccessibleRole = AccessibleRole.PushButton;
            btnAdd.ColorTable = eButtonColor.OrangeWithBackground;
            btnAdd.Enabled = false;
            btnAdd.Location = new Point(109, 6);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(24, 23);
            btnAdd.Style = eDotNetBarStyle.StyleManagerControlled;
            btnAdd.TabIndex = 0;
            btnAdd.Text = " ";
            btnAdd.Click += btnAdd_Click;
            pnlTop.CanvasColor = SystemColors.Control;
            pnlTop.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            pnlTop.Controls.Add(picBanner);
            pnlTop.Controls.Add(lb_manv);
            pnlTop.Controls.Add(lb_hotennv);
            pnlTop.Controls.Add(lblFromDate);
            pnlTop.Controls.Add(lblToDate);
            pnlTop.Controls.Add(dtpFromDate);
            pnlTop.Controls.Add(dtpToDate);
            pnlTop.DisabledBackColor = Color.Empty;
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new Size(1069, 95);
            pnlTop.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            pnlTop.Style.BackColorGradientAngle = 90;
            pnlTop.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            pnlTop.Style.BorderBottom = eStyleBorderType.Solid;
            pnlTop.Style.BorderBottomWidth = 1;
            pnlTop.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            pnlTop.Style.BorderLeft = eStyleBorderType.Solid;
            pnlTop.Style.BorderLeftWidth = 1;
            pnlTop.Style.BorderRight = eStyleBorderType.Solid;
            pnlTop.Style.BorderRightWidth = 1;
            pnlTop.Style.BorderTop = eStyleBorderType.Solid;
            pnlTop.Style.BorderTopWidth = 1;
            pnlTop.Style.CornerDiameter = 4;
            pnlTop.Style.CornerType = eCornerType.Rounded;
            pnlTop.Style.TextAlignment = eStyleTextAlignment.Center;
            pnlTop.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            pnlTop.Style.TextLineAlignment = eStyleTextAlignment.Near;
            pnlTop.StyleMouseDown.CornerType = eCornerType.Square;
            pnlTop.StyleMouseOver.CornerType = eCornerType.Square;
            pnlTop.TabIndex = 1;
            picBanner.BackColor = Color.Transparent;
            picBanner.BackgroundImage = Properties.Resources.image_banner;
            picBanner.BackgroundImageLayout = ImageLayout.Stretch;
            picBanner.Dock = DockStyle.Left;
            picBanner.Location = new Point(0, 0);
            picBanner.Name = "picBanner";
            picBanner.Size = new Size(178, 44);
            picBanner.TabIndex = 0;
            picBanner.TabStop = false;
            lb_manv.AutoSize = true;
            lb_manv.BackColor = Color.Transparent;
            lb_manv.BackgroundStyle.CornerType = eCornerType.Square;
            lb_manv.Dock = DockStyle.Right;
            lb_manv.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 163);
            lb_manv.Location = new Point(182, 13);
            lb_manv.Name = "lb_manv";
            lb_manv.Size = new Size(100, 14);
            lb_manv.TabIndex = 1;
            lb_manv.Text = "Your ID";
            lb_hotennv.AutoSize = true;
            lb_hotennv.BackColor = Color.Transparent;
            lb_hotennv.BackgroundStyle.CornerType = eCornerType.Square;
            lb_hotennv.Dock = DockStyle.Right;
            lb_hotennv.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 163);
            lb_hotennv.Location = new Point(344, 13);
            lb_hotennv.Name = "lb_hotennv";
            lb_hotennv.Size = new Size(170, 14);
            lb_hotennv.TabIndex = 1;
            lb_hotennv.Text = "Your Name";
            lblFromDate.BackColor = Color.Transparent;
            lblFromDate.BackgroundStyle.CornerType = eCornerType.Square;
            lblFromDate.Location = new Point(8, 61);
            lblFromDate.Name = "lblFromDate";
            lblFromDate.Size = new Size(120, 18);
            lblFromDate.TabIndex = 0;
            lblFromDate.Text = "Từ Ngày";
            lblToDate.BackColor = Color.Transparent;
            lblToDate.BackgroundStyle.CornerType = eCornerType.Square;
            lblToDate.Location = new Point(506, 61);
            lblToDate.Name = "lblToDate";
            lblToDate.Size = new Size(120, 18);
            lblToDate.TabIndex = 0;
            lblToDate.Text = "Đến Ngày";
            dtpFromDate.BackgroundStyle.Class = "DateTimeInputBackground";
            dtpFromDate.BackgroundStyle.CornerType = eCornerType.Square;
            dtpFromDate.ButtonDropDown.Shortcut = eShortcut.AltDown;
            dtpFromDate.ButtonDropDown.Visible = true;
            dtpFromDate.CustomFormat = "dd/MM/yyyy";
            dtpFromDate.Format = eDateTimePickerFormat.Custom;
            dtpFromDate.IsPopupCalendarOpen = false;
            dtpFromDate.Location = new Point(132, 60);
            dtpFromDate.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            dtpFromDate.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            dtpFromDate.MonthCalendar.CalendarDimensions = new Size(1, 1);
            dtpFromDate.MonthCalendar.ClearButtonVisible = true;
            dtpFromDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            dtpFromDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtpFromDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            dtpFromDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            dtpFromDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            dtpFromDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtpFromDate.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            dtpFromDate.MonthCalendar.DisplayMonth = new DateTime(2018, 12, 1, 15, 52, 44, 822);
            dtpFromDate.MonthCalendar.MarkedDates = new DateTime[0];
            dtpFromDate.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            dtpFromDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            dtpFromDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtpFromDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            dtpFromDate.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            dtpFromDate.MonthCalendar.TodayButtonVisible = true;
            dtpFromDate.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            dtpFromDate.Name = "dtpFromDate";
            dtpFromDate.Size = new Size(200, 20);
            dtpFromDate.Style = eDotNetBarStyle.StyleManagerControlled;
            dtpFromDate.TabIndex = 2;
            dtpFromDate.ValueChanged += new EventHandler(DateInput_ValueChanged);
            dtpFromDate.Click += new EventHandler(dtpFromDate_Click);
            dtpToDate.BackgroundStyle.Class = "DateTimeInputBackground";
            dtpToDate.BackgroundStyle.CornerType = eCornerType.Square;
            dtpToDate.ButtonDropDown.Shortcut = eShortcut.AltDown;
            dtpToDate.ButtonDropDown.Visible = true;
            dtpToDate.CustomFormat = "dd/MM/yyyy";
            dtpToDate.Format = eDateTimePickerFormat.Custom;
            dtpToDate.IsPopupCalendarOpen = false;
            dtpToDate.Location = new Point(632, 60);
            dtpToDate.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            dtpToDate.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            dtpToDate.MonthCalendar.CalendarDimensions = new Size(1, 1);
            dtpToDate.MonthCalendar.ClearButtonVisible = true;
            dtpToDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            dtpToDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtpToDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            dtpToDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            dtpToDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            dtpToDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtpToDate.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            dtpToDate.MonthCalendar.DisplayMonth = new DateTime(2018, 12, 1, 15, 52, 44, 837);
            dtpToDate.MonthCalendar.MarkedDates = new DateTime[0];
            dtpToDate.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            dtpToDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            dtpToDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtpToDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            dtpToDate.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            dtpToDate.MonthCalendar.TodayButtonVisible = true;
            dtpToDate.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            dtpToDate.Name = "dtpToDate";
            dtpToDate.Size = new Size(200, 20);
            dtpToDate.Style = eDotNetBarStyle.StyleManagerControlled;
            dtpToDate.TabIndex = 2;
            dtpToDate.ValueChanged += new EventHandler(DateInput_ValueChanged);
            dtpToDate.Click += new EventHandler(dtpToDate_Click);
            dgvPhieuChi.AllowUserToAddRows = false;
            dgvPhieuChi.AllowUserToDeleteRows = false;
            dgvPhieuChi.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 163);
            headerStyle.ForeColor = SystemColors.ControlText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.ControlText;
            headerStyle.WrapMode = DataGridViewTriState.False;
            dgvPhieuChi.ColumnHeadersDefaultCellStyle = headerStyle;
            dgvPhieuChi.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 163);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.True;
            dgvPhieuChi.DefaultCellStyle = cellStyle;
            dgvPhieuChi.Dock = DockStyle.Fill;
            dgvPhieuChi.EnableHeadersVisualStyles = false;
            dgvPhieuChi.GridColor = Color.FromArgb(208, 215, 229);
            dgvPhieuChi.Location = new Point(0, 95);
            dgvPhieuChi.MultiSelect = false;
            dgvPhieuChi.Name = "dgvPhieuChi";
            dgvPhieuChi.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 163);
            rowHeaderStyle.ForeColor = SystemColors.ControlText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.ControlText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.False;
            dgvPhieuChi.RowHeadersDefaultCellStyle = rowHeaderStyle;
            dgvPhieuChi.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvPhieuChi.Size = new Size(1069, 378);
            dgvPhieuChi.TabIndex = 3;
            dgvPhieuChi.DoubleClick += new EventHandler(dgvPhieuChi_DoubleClick);
            base.ClientSize = new Size(1069, 512);
            base.Controls.Add(dgvPhieuChi);
            base.Controls.Add(pnlTop);
            base.Controls.Add(pnlBottom);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "frmphieuchi_dieuchinh";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Text = ResourceStrings.ReadString(66545);
            base.Load += new EventHandler(frmphieuchi_dieuchinh_Load);
            pnlBottom.ResumeLayout(false);
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            ((ISupportInitialize)picBanner).EndInit();
            ((ISupportInitialize)dtpFromDate).EndInit();
            ((ISupportInitialize)dtpToDate).EndInit();
            ((ISupportInitialize)dgvPhieuChi).EndInit();
            base.ResumeLayout(false);
        }

        private void LoadData()
        {
            try
            {
                // The query is assembled from resource fragments with the to-date placed before
                // the from-date. Each DateTime is turned into text by string.Concat, so the date
                // format follows the current culture.
                string text = ResourceStrings.ReadString(159542);
                text = text + ResourceStrings.ReadString(159862);
                object[] obj = new object[6] { text, ResourceStrings.ReadString(160074), dtpToDate.Value, ResourceStrings.ReadString(2712), dtpFromDate.Value, ResourceStrings.ReadString(2662) };
                text = string.Concat(obj);
                // Binding the returned table replaces the grid's columns and rows. The edit
                // handler's column names depend on this result.
                dgvPhieuChi.DataSource = connection.LayDuLieu(text);
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous data.
                DialogResult val = MessageBox.Show(ex.ToString(), ResourceStrings.ReadString(2969));
            }
        }

        private void ApplyPermissions()
        {
            string sql = "select ROLE from ADMIN_WEBUSER_ROLE where IDCHUCNANG=" + EscapeSql(ID_CHUCNANG) + ResourceStrings.ReadString(8519) + EscapeSql(IDNV) + ResourceStrings.ReadString(2662);
            DataTable dataTable = connection.LayDuLieu(sql);
            // With no role row every button stays disabled.
            if (dataTable.Rows.Count <= 0)
            {
                return;
            }
            // Only the first row is read. Its role text is split on commas, so "x,y" gives the
            // tokens "x" and "y".
            string[] array = dataTable.Rows[0][ResourceStrings.ReadString(8554)].ToString().Split(',');
            string[] array2 = array;
            foreach (string text in array2)
            {
                // Tokens are compared exactly and are not trimmed, so a token with surrounding
                // spaces matches none of the three checks.
                if (text == ResourceStrings.ReadString(8573))
                {
                    btnAdd.Enabled = true;
                }
                if (text == ResourceStrings.ReadString(8599))
                {
                    btnEdit.Enabled = true;
                }
                if (text == ResourceStrings.ReadString(8586))
                {
                    btnDelete.Enabled = true;
                }
            }
        }

        private void frmphieuchi_dieuchinh_Load(object sender, EventArgs e)
        {
            ApplyPermissions();
            // Assigning a new value raises ValueChanged, so the grid can load more than once
            // before the explicit call below.
            dtpToDate.Value = DateTime.Now;
            dtpFromDate.Value = DateTime.Now;
            LoadData();
        }

        private void DateInput_ValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void dgvPhieuChi_DoubleClick(object sender, EventArgs e)
        {
            if (dgvPhieuChi.SelectedRows.Count <= 0)
            {
                return;
            }
            // Each pass reads the first cell of the current row, not of SelectedRows[i]. Because
            // selection is single, the loop runs at most once.
            for (int i = 0; i < dgvPhieuChi.SelectedRows.Count; i++)
            {
                try
                {
                    string text = dgvPhieuChi.Rows[dgvPhieuChi.CurrentCell.RowIndex].Cells[0].Value.ToString();
                    frmphieuchi_xacnhan frmphieuchi_xacnhan = new frmphieuchi_xacnhan();
                    frmphieuchi_xacnhan.txtmaphieu.Text = text;
                    DialogResult val = frmphieuchi_xacnhan.ShowDialog();
                    // The grid reloads whatever result the dialog returns.
                    LoadData();
                }
                catch (Exception ex)
                {
                    // Errors are both shown and written to the error log, unlike LoadData, which
                    // only shows them.
                    DialogResult val2 = MessageBox.Show(ex.ToString(), ResourceStrings.ReadString(67276));
                    connection.InsertErrorLog(ex.ToString());
                }
            }
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void dtpToDate_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void dtpFromDate_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmphieuchi_dieuchinh_them frmphieuchi_dieuchinh_them = new frmphieuchi_dieuchinh_them();
            frmphieuchi_dieuchinh_them.USER = TAIKHOAN;
            DialogResult val = frmphieuchi_dieuchinh_them.ShowDialog();
            LoadData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvPhieuChi.Rows.Count > 0)
            {
                frmphieuchi_dieuchinh_sua frmphieuchi_dieuchinh_sua = new frmphieuchi_dieuchinh_sua();
                frmphieuchi_dieuchinh_sua.USER = TAIKHOAN;
                // These cells are looked up by column name, so the query in LoadData must return
                // MAPHIEUCHI, SO_TIEN, CHICHOAI and GHICHU.
                frmphieuchi_dieuchinh_sua.txtmaphieu.Text = dgvPhieuChi.CurrentRow.Cells["MAPHIEUCHI"].Value.ToString();
                frmphieuchi_dieuchinh_sua.txtsotien.Text = dgvPhieuChi.CurrentRow.Cells["SO_TIEN"].Value.ToString();
                frmphieuchi_dieuchinh_sua.txtchichoai.Text = dgvPhieuChi.CurrentRow.Cells["CHICHOAI"].Value.ToString();
                frmphieuchi_dieuchinh_sua.txtghichu.Text = dgvPhieuChi.CurrentRow.Cells["GHICHU"].Value.ToString();
                DialogResult val = frmphieuchi_dieuchinh_sua.ShowDialog();
                LoadData();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvPhieuChi.SelectedRows.Count <= 0)
            {
                return;
            }
            DialogResult val = MessageBox.Show(ResourceStrings.ReadString(8973), ResourceStrings.ReadString(9052), MessageBoxButtons.YesNo);
            if (val == DialogResult.Yes)
            {
                // Each selected row's first cell is sent to the stored procedure, followed by a
                // reload and one control-log entry. A failure only shows a message box and is not
                // written to the error log.
                for (int i = 0; i < dgvPhieuChi.SelectedRows.Count; i++)
                {
                    try
                    {
                        string sql = "Exec Admin_PhieuChi_ThongKeHuyHoiPhieu '" + EscapeSql(dgvPhieuChi.SelectedRows[i].Cells[0].Value.ToString()) + ResourceStrings.ReadString(2662);
                        connection.KhoiTaoDuLieu(sql);
                        LoadData();
                        connection.InsertControlLog(TAIKHOAN, ResourceStrings.ReadString(151853), ResourceStrings.ReadString(9075));
                    }
                    catch (Exception ex)
                    {
                        DialogResult val2 = MessageBox.Show(ex.ToString(), ResourceStrings.ReadString(2969));
                    }
                }
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for
        /// example, O'Hara becomes O''Hara. A null value is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("'", "''");
        }
    }
}
