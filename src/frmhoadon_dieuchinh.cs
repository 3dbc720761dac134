/*
 * A Windows Forms screen that lists rows for a chosen day, month, year or date range, then hands
 * the selected row to frmhoadon_dieuchinh_sua for editing. Each of the eight LOADGRID methods
 * builds one SQL string from the same five fragments, read by number from ResourceStrings. It then
 * adds a period clause from the matching date picker and, in the _timkiem variants, a clause with
 * the search box text. The result comes from ClsHamChung.GetDataTable over the shared kn settings.
 * The view button picks loaders from the four check boxes and from whether txtsearch is empty, and
 * the edit button reads the grid's current row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using CauHinhSerVer_version2;
using Support;
namespace PellaLio.Admin
{
    public class frmhoadon_dieuchinh : OfficeForm
    {
        /// <summary>
        /// Public and not assigned anywhere in this class. btn_sua_Click passes it on as the edit
        /// form's USER, so it must be set before that button is pressed.
        /// </summary>
        public string TAIKHOAN;

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

        /// <summary>
        /// Search text. The test is against "" exactly, so any character, spaces included, switches
        /// the view button to the _timkiem loaders.
        /// </summary>
        private TextBoxX txtsearch;

        private LabelX labelX3;

        /// <summary>
        /// chk_ngay, chk_thang, chk_nam and chk_khoang each select one period mode read by btnxem.
        /// Nothing links them, so several can be checked at once.
        /// </summary>
        private CheckBoxX chk_khoang;

        /// <summary>
        /// tu_ngay and den_ngay are read only by the two range loaders.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput den_ngay;

        private DevComponents.Editors.DateTimeAdv.DateTimeInput tu_ngay;

        private ButtonX btnxem;

        private CheckBoxX chk_nam;

        private CheckBoxX chk_thang;

        private CheckBoxX chk_ngay;

        /// <summary>
        /// dtpickerngay, dtpickerthang and dtpickernam feed the day, month and year modes. Each
        /// loader reads only some parts: Day/Month/Year, Month/Year, or Year.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpickerthang;

        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpickernam;

        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpickerngay;

        /// <summary>
        /// Read-only grid. Every successful load replaces its DataSource, and a query that returns
        /// no rows sets it to null.
        /// </summary>
        private DataGridViewX dataGridView1;

        private ButtonX btn_sua;

        /// <summary>
        /// Settings object handed to every ClsHamChung.GetDataTable call in this form.
        /// </summary>
        private ConnectionSettings kn = new ConnectionSettings();

        private IContainer components = (IContainer)null;

        public frmhoadon_dieuchinh()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Day mode without search: the shared prefix plus the day, month and year of dtpickerngay.
        /// </summary>
        private void LOADGRID_cmb_ngay()
        {
            try
            {
                // The five fragments appended here are identical in all eight loaders, so a change
                // to them has to be repeated in every copy.
                string cSQLSelect = ResourceStrings.ReadString(201033);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(93603);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(201253);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(201407);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(64406);
                // Parts are appended as plain integers with no padding, with fragments 63210 and
                // 63269 between them. Day 5 goes in as "5" and month 11 as "11".
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(63157) + this.dtpickerngay.Value.Day + ResourceStrings.ReadString(63210) + this.dtpickerngay.Value.Month + ResourceStrings.ReadString(63269) + this.dtpickerngay.Value.Year + ResourceStrings.ReadString(2662);
                DataTable dt = ClsHamChung.GetDataTable(this.kn, cSQLSelect);
                // An empty result clears the grid rather than binding an empty table, so old rows
                // never stay after a query that finds nothing.
                if(dt.Rows.Count > 0)
                {
                    this.dataGridView1.DataSource = ClsHamChung.GetDataTable(this.kn, cSQLSelect);
                } else
                {
                    this.dataGridView1.DataSource = null;
                }
            } catch(Exception exception)
            {
                // Any failure while building or running the query, a connection error included, is
                // shown in a message box titled by string 2969. The grid keeps whatever it held
                // before.
                MessageBox.Show(exception.Message, ResourceStrings.ReadString(2969));
            }
        }

        /// <summary>
        /// Same as LOADGRID_cmb_ngay, with one more clause after the period clause that carries the
        /// search text.
        /// </summary>
        private void LOADGRID_cmb_ngay_timkiem()
        {
            try
            {
                string cSQLSelect = ResourceStrings.ReadString(201033);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(93603);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(201253);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(201407);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(64406);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(63157) + this.dtpickerngay.Value.Day + ResourceStrings.ReadString(63210) + this.dtpickerngay.Value.Month + ResourceStrings.ReadString(63269) + this.dtpickerngay.Value.Year + ResourceStrings.ReadString(2662);
                // Each single quote is doubled, the SQL escape for a quote inside a quoted string
                // literal: a'b is sent as a''b.
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(64716) + this.txtsearch.Text.Replace("'", "''") + ResourceStrings.ReadString(7953);
                DataTable dt = ClsHamChung.GetDataTable(this.kn, cSQLSelect);
                if(dt.Rows.Count > 0)
                {
                    this.dataGridView1.DataSource = ClsHamChung.GetDataTable(this.kn, cSQLSelect);
                } else
                {
                    this.dataGridView1.DataSource = null;
                }
            } catch(Exception exception)
            {
                MessageBox.Show(exception.Message, ResourceStrings.ReadString(2969));
            }
        }

        /// <summary>
        /// Month mode: only Month and Year of dtpickerthang are used, so the day and time set on
        /// that picker do not change the result.
        /// </summary>
        private void LOADGRID_cmb_thang()
        {
            try
            {
                string cSQLSelect = ResourceStrings.ReadString(201033);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(93603);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(201253);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(201407);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(64406);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(64753) + this.dtpickerthang.Value.Month + ResourceStrings.ReadString(63269) + this.dtpickerthang.Value.Year + ResourceStrings.ReadString(2662);
                DataTable dt = ClsHamChung.GetDataTable(this.kn, cSQLSelect);
                if(dt.Rows.Count > 0)
                {
                    this.dataGridView1.DataSource = ClsHamChung.GetDataTable(this.kn, cSQLSelect);
                } else
                {
                    this.dataGridView1.DataSource = null;
                }
            } catch(Exception exception)
            {
                MessageBox.Show(exception.Message, ResourceStrings.ReadString(2969));
            }
        }

        /// <summary>
        /// Month mode with the search clause appended after the period clause, in the same order as
        /// the other _timkiem loaders.
        /// </summary>
        private void LOADGRID_cmb_thang_timkiem()
        {
            try
            {
                string cSQLSelect = ResourceStrings.ReadString(201033);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(93603);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(201253);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(201407);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(64406);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(64753) + this.dtpickerthang.Value.Month + ResourceStrings.ReadString(63269) + this.dtpickerthang.Value.Year + ResourceStrings.ReadString(2662);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(64716) + this.txtsearch.Text.Replace("'", "''") + ResourceStrings.ReadString(7953);
                DataTable dt = ClsHamChung.GetDataTable(this.kn, cSQLSelect);
                if(dt.Rows.Count > 0)
                {
                    this.dataGridView1.DataSource = ClsHamChung.GetDataTable(this.kn, cSQLSelect);
                } else
                {
                    this.dataGridView1.DataSource = null;
                }
            } catch(Exception exception)
            {
                MessageBox.Show(exception.Message, ResourceStrings.ReadString(2969));
            }
        }

        /// <summary>
        /// Year mode: only dtpickernam.Value.Year goes into the query, between fragments 64810 and
        /// 2662.
        /// </summary>
        private void LOADGRID_cmb_nam()
        {
            try
            {
                string cSQLSelect = ResourceStrings.ReadString(201033);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(93603);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(201253);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(201407);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(64406);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(64810) + this.dtpickernam.Value.Year + ResourceStrings.ReadString(2662);
                DataTable dt = ClsHamChung.GetDataTable(this.kn, cSQLSelect);
                if(dt.Rows.Count > 0)
                {
                    this.dataGridView1.DataSource = ClsHamChung.GetDataTable(this.kn, cSQLSelect);
                } else
                {
                    this.dataGridView1.DataSource = null;
                }
            } catch(Exception exception)
            {
                MessageBox.Show(exception.Message, ResourceStrings.ReadString(2969));
            }
        }

        /// <summary>
        /// Year mode plus the search clause built the same way as in the other _timkiem loaders.
        /// </summary>
        private void LOADGRID_cmb_nam_timkiem()
        {
            try
            {
                string cSQLSelect = ResourceStrings.ReadString(201033);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(93603);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(201253);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(201407);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(64406);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(64810) + this.dtpickernam.Value.Year + ResourceStrings.ReadString(2662);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(64716) + this.txtsearch.Text.Replace("'", "''") + ResourceStrings.ReadString(7953);
                DataTable dt = ClsHamChung.GetDataTable(this.kn, cSQLSelect);
                if(dt.Rows.Count > 0)
                {
                    this.dataGridView1.DataSource = ClsHamChung.GetDataTable(this.kn, cSQLSelect);
                } else
                {
                    this.dataGridView1.DataSource = null;
                }
            } catch(Exception exception)
            {
                MessageBox.Show(exception.Message, ResourceStrings.ReadString(2969));
            }
        }

        /// <summary>
        /// Range mode: the query carries tu_ngay, then fragment 2712, then den_ngay, in the order
        /// the pickers hold them.
        /// </summary>
        private void LOADGRID_cmb_khoang()
        {
            try
            {
                string cSQLSelect = ResourceStrings.ReadString(201033);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(93603);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(201253);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(201407);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(64406);
                // Both range ends are appended in the ISO 8601 form, which the server reads the same
                // under every culture and date language. It includes the time of day, so the time set
                // on tu_ngay and den_ngay is part of the bound.
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(64865) + this.tu_ngay.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.ReadString(2712) + this.den_ngay.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.ReadString(2662);
                DataTable dt = ClsHamChung.GetDataTable(this.kn, cSQLSelect);
                if(dt.Rows.Count > 0)
                {
                    this.dataGridView1.DataSource = ClsHamChung.GetDataTable(this.kn, cSQLSelect);
                } else
                {
                    this.dataGridView1.DataSource = null;
                }
            } catch(Exception exception)
            {
                MessageBox.Show(exception.Message, ResourceStrings.ReadString(2969));
            }
        }

        /// <summary>
        /// Range mode plus search. The format string here must match the one in LOADGRID_cmb_khoang
        /// so both range loaders send identical bounds.
        /// </summary>
        private void LOADGRID_cmb_khoang_timkiem()
        {
            try
            {
                string cSQLSelect = ResourceStrings.ReadString(201033);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(93603);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(201253);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(201407);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(64406);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(64865) + this.tu_ngay.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.ReadString(2712) + this.den_ngay.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + ResourceStrings.ReadString(2662);
                cSQLSelect = cSQLSelect + ResourceStrings.ReadString(64716) + this.txtsearch.Text.Replace("'", "''") + ResourceStrings.ReadString(7953);
                DataTable dt = ClsHamChung.GetDataTable(this.kn, cSQLSelect);
                if(dt.Rows.Count > 0)
                {
                    this.dataGridView1.DataSource = ClsHamChung.GetDataTable(this.kn, cSQLSelect);
                } else
                {
                    this.dataGridView1.DataSource = null;
                }
            } catch(Exception exception)
            {
                MessageBox.Show(exception.Message, ResourceStrings.ReadString(2969));
            }
        }

        /// <summary>
        /// Every picker starts at the current date and time. A first click on the view button, with
        /// no picker changed, therefore queries the current day, month or year.
        /// </summary>
        private void frmhoadon_dieuchinh_Load(object sender, EventArgs e)
        {
            this.dtpickerngay.Value = DateTime.Now;
            this.dtpickerthang.Value = DateTime.Now;
            this.dtpickernam.Value = DateTime.Now;
            this.tu_ngay.Value = DateTime.Now;
            this.den_ngay.Value = DateTime.Now;
        }

        /// <summary>
        /// Each of the eight tests is checked on its own. With no box checked, nothing loads and
        /// the grid keeps its contents. With several checked, each matching loader runs in the
        /// order day, month, year, range, and the last one that completes decides what the grid
        /// shows.
        /// </summary>
        private void btnxem_Click_frmhoadon_dieuchinh(object sender, EventArgs e)
        {
            if(this.chk_ngay.Checked && this.txtsearch.Text == "")
            {
                this.LOADGRID_cmb_ngay();
            }
            if(this.chk_thang.Checked && this.txtsearch.Text == "")
            {
                this.LOADGRID_cmb_thang();
            }
            if(this.chk_nam.Checked && this.txtsearch.Text == "")
            {
                this.LOADGRID_cmb_nam();
            }
            if(this.chk_khoang.Checked && this.txtsearch.Text == "")
            {
                this.LOADGRID_cmb_khoang();
            }
            if(this.chk_ngay.Checked && this.txtsearch.Text != "")
            {
                this.LOADGRID_cmb_ngay_timkiem();
            }
            if(this.chk_thang.Checked && this.txtsearch.Text != "")
            {
                this.LOADGRID_cmb_thang_timkiem();
            }
            if(this.chk_nam.Checked && this.txtsearch.Text != "")
            {
                this.LOADGRID_cmb_nam_timkiem();
            }
            if(this.chk_khoang.Checked && this.txtsearch.Text != "")
            {
                this.LOADGRID_cmb_khoang_timkiem();
            }
        }

        /// <summary>
        /// Opens the edit dialog modally, only when the grid has rows. Two cells of the current
        /// row, found by the column names in strings 24072 and 33676, are copied into its
        /// txtmadatban and cmbban. The grid is not reloaded after the dialog closes, so changes
        /// appear only after the view button is pressed again.
        /// </summary>
        private void btn_sua_Click(object sender, EventArgs e)
        {
            if(this.dataGridView1.RowCount > 0)
            {
                frmhoadon_dieuchinh_sua frmhoadon_dieuchinh_sua = new frmhoadon_dieuchinh_sua();
                frmhoadon_dieuchinh_sua.USER = Convert.ToString(this.TAIKHOAN);
                frmhoadon_dieuchinh_sua.txtmadatban.Text = Convert.ToString(this.dataGridView1.CurrentRow.Cells[ResourceStrings.ReadString(24072)].Value);
                frmhoadon_dieuchinh_sua.cmbban.Text = Convert.ToString(this.dataGridView1.CurrentRow.Cells[ResourceStrings.ReadString(33676)].Value);
                frmhoadon_dieuchinh_sua.ShowDialog();
            }
        }

        /// <summary>
        /// Disposes components when disposing is true, then lets the base form dispose the controls
        /// it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, reading sizes, positions, style enums and texts by number from
        /// Constants and ResourceStrings. It wires btnxem, btn_sua and the form's Load event to
        /// their handlers. The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs hold back
        /// layout and initialization of the pickers and grid until all their properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtsearch = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.chk_khoang = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.den_ngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.tu_ngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnxem = new DevComponents.DotNetBar.ButtonX();
            this.chk_nam = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_thang = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_ngay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dtpickerthang = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtpickernam = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtpickerngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dataGridView1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_sua = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            ((ISupportInitialize)this.den_ngay).BeginInit();
            ((ISupportInitialize)this.tu_ngay).BeginInit();
            ((ISupportInitialize)this.dtpickerthang).BeginInit();
            ((ISupportInitialize)this.dtpickernam).BeginInit();
            ((ISupportInitialize)this.dtpickerngay).BeginInit();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = (eDotNetBarStyle)Constants.ReadConstant(191428);
            this.groupPanel1.Controls.Add(this.btn_sua);
            this.groupPanel1.Controls.Add(this.txtsearch);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.chk_khoang);
            this.groupPanel1.Controls.Add(this.den_ngay);
            this.groupPanel1.Controls.Add(this.tu_ngay);
            this.groupPanel1.Controls.Add(this.btnxem);
            this.groupPanel1.Controls.Add(this.chk_nam);
            this.groupPanel1.Controls.Add(this.chk_thang);
            this.groupPanel1.Controls.Add(this.chk_ngay);
            this.groupPanel1.Controls.Add(this.dtpickerthang);
            this.groupPanel1.Controls.Add(this.dtpickernam);
            this.groupPanel1.Controls.Add(this.dtpickerngay);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Dock = (DockStyle)Constants.ReadConstant(191432);
            this.groupPanel1.Location = new Point(Constants.ReadConstant(191436), Constants.ReadConstant(191440));
            this.groupPanel1.Name = ResourceStrings.ReadString(4631);
            this.groupPanel1.Size = new Size(Constants.ReadConstant(191444), Constants.ReadConstant(191448));
            this.groupPanel1.Style.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(191452);
            this.groupPanel1.Style.BackColorGradientAngle = Constants.ReadConstant(191456);
            this.groupPanel1.Style.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(191460);
            this.groupPanel1.Style.BorderBottom = (eStyleBorderType)Constants.ReadConstant(191464);
            this.groupPanel1.Style.BorderBottomWidth = Constants.ReadConstant(191468);
            this.groupPanel1.Style.BorderColorSchemePart = (eColorSchemePart)Constants.ReadConstant(191472);
            this.groupPanel1.Style.BorderLeft = (eStyleBorderType)Constants.ReadConstant(191476);
            this.groupPanel1.Style.BorderLeftWidth = Constants.ReadConstant(191480);
            this.groupPanel1.Style.BorderRight = (eStyleBorderType)Constants.ReadConstant(191484);
            this.groupPanel1.Style.BorderRightWidth = Constants.ReadConstant(191488);
            this.groupPanel1.Style.BorderTop = (eStyleBorderType)Constants.ReadConstant(191492);
            this.groupPanel1.Style.BorderTopWidth = Constants.ReadConstant(191496);
            this.groupPanel1.Style.CornerDiameter = Constants.ReadConstant(191500);
            this.groupPanel1.Style.CornerType = (eCornerType)Constants.ReadConstant(191504);
            this.groupPanel1.Style.TextAlignment = (eStyleTextAlignment)Constants.ReadConstant(191508);
            this.groupPanel1.Style.TextColorSchemePart = (eColorSchemePart)Constants.ReadConstant(191512);
            this.groupPanel1.Style.TextLineAlignment = (eStyleTextAlignment)Constants.ReadConstant(191516);
            this.groupPanel1.StyleMouseDown.CornerType = (eCornerType)Constants.ReadConstant(191520);
            this.groupPanel1.StyleMouseOver.CornerType = (eCornerType)Constants.ReadConstant(191524);
            this.groupPanel1.TabIndex = Constants.ReadConstant(191528);
            this.txtsearch.Border.Class = ResourceStrings.ReadString(80);
            this.txtsearch.Border.CornerType = (eCornerType)Constants.ReadConstant(191532);
            this.txtsearch.Location = new Point(Constants.ReadConstant(191536), Constants.ReadConstant(191540));
            this.txtsearch.Name = ResourceStrings.ReadString(33619);
            this.txtsearch.Size = new Size(Constants.ReadConstant(191544), Constants.ReadConstant(191548));
            this.txtsearch.TabIndex = Constants.ReadConstant(191552);
            this.txtsearch.WatermarkText = ResourceStrings.ReadString(64920);
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(191556);
            this.labelX3.Location = new Point(Constants.ReadConstant(191560), Constants.ReadConstant(191564));
            this.labelX3.Name = ResourceStrings.ReadString(436);
            this.labelX3.Size = new Size(Constants.ReadConstant(191568), Constants.ReadConstant(191572));
            this.labelX3.TabIndex = Constants.ReadConstant(191576);
            this.labelX3.Text = ResourceStrings.ReadString(64963);
            this.chk_khoang.BackColor = Color.Transparent;
            this.chk_khoang.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(191580);
            this.chk_khoang.CheckBoxStyle = (eCheckBoxStyle)Constants.ReadConstant(191584);
            this.chk_khoang.Location = new Point(Constants.ReadConstant(191588), Constants.ReadConstant(191592));
            this.chk_khoang.Name = ResourceStrings.ReadString(64980);
            this.chk_khoang.Size = new Size(Constants.ReadConstant(191596), Constants.ReadConstant(191600));
            this.chk_khoang.Style = (eDotNetBarStyle)Constants.ReadConstant(191604);
            this.chk_khoang.TabIndex = Constants.ReadConstant(191608);
            this.chk_khoang.Text = ResourceStrings.ReadString(31208);
            this.den_ngay.BackgroundStyle.Class = ResourceStrings.ReadString(277);
            this.den_ngay.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(191612);
            this.den_ngay.ButtonDropDown.Shortcut = (eShortcut)Constants.ReadConstant(191616);
            this.den_ngay.ButtonDropDown.Visible = true;
            this.den_ngay.CustomFormat = ResourceStrings.ReadString(64997);
            this.den_ngay.Format = (eDateTimePickerFormat)Constants.ReadConstant(191624);
            this.den_ngay.IsPopupCalendarOpen = false;
            this.den_ngay.Location = new Point(Constants.ReadConstant(191632), Constants.ReadConstant(191636));
            this.den_ngay.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.den_ngay.MonthCalendar.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(191644);
            this.den_ngay.MonthCalendar.CalendarDimensions = new Size(Constants.ReadConstant(191648), Constants.ReadConstant(191652));
            this.den_ngay.MonthCalendar.ClearButtonVisible = true;
            this.den_ngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(191660);
            this.den_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(191664);
            this.den_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(191668);
            this.den_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType)Constants.ReadConstant(191672);
            this.den_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart)Constants.ReadConstant(191676);
            this.den_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(191680);
            this.den_ngay.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(191684);
            this.den_ngay.MonthCalendar.DisplayMonth = new DateTime(Constants.ReadConstant(191688), Constants.ReadConstant(191692), Constants.ReadConstant(191696), Constants.ReadConstant(191700), Constants.ReadConstant(191704), Constants.ReadConstant(191708), Constants.ReadConstant(191712));
            this.den_ngay.MonthCalendar.MarkedDates = new DateTime[0];
            this.den_ngay.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.den_ngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(191724);
            this.den_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(191728);
            this.den_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(191732);
            this.den_ngay.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(191736);
            this.den_ngay.MonthCalendar.TodayButtonVisible = true;
            this.den_ngay.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.den_ngay.Name = ResourceStrings.ReadString(345);
            this.den_ngay.Size = new Size(Constants.ReadConstant(191748), Constants.ReadConstant(191752));
            this.den_ngay.Style = (eDotNetBarStyle)Constants.ReadConstant(191756);
            this.den_ngay.TabIndex = Constants.ReadConstant(191760);
            this.tu_ngay.BackgroundStyle.Class = ResourceStrings.ReadString(277);
            this.tu_ngay.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(191764);
            this.tu_ngay.ButtonDropDown.Shortcut = (eShortcut)Constants.ReadConstant(191768);
            this.tu_ngay.ButtonDropDown.Visible = true;
            this.tu_ngay.CustomFormat = ResourceStrings.ReadString(64997);
            this.tu_ngay.Format = (eDateTimePickerFormat)Constants.ReadConstant(191776);
            this.tu_ngay.IsPopupCalendarOpen = false;
            this.tu_ngay.Location = new Point(Constants.ReadConstant(191784), Constants.ReadConstant(191788));
            this.tu_ngay.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.tu_ngay.MonthCalendar.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(191796);
            this.tu_ngay.MonthCalendar.CalendarDimensions = new Size(Constants.ReadConstant(191800), Constants.ReadConstant(191804));
            this.tu_ngay.MonthCalendar.ClearButtonVisible = true;
            this.tu_ngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(191812);
            this.tu_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(191816);
            this.tu_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(191820);
            this.tu_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType)Constants.ReadConstant(191824);
            this.tu_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart)Constants.ReadConstant(191828);
            this.tu_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(191832);
            this.tu_ngay.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(191836);
            this.tu_ngay.MonthCalendar.DisplayMonth = new DateTime(Constants.ReadConstant(191840), Constants.ReadConstant(191844), Constants.ReadConstant(191848), Constants.ReadConstant(191852), Constants.ReadConstant(191856), Constants.ReadConstant(191860), Constants.ReadConstant(191864));
            this.tu_ngay.MonthCalendar.MarkedDates = new DateTime[0];
            this.tu_ngay.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.tu_ngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(191876);
            this.tu_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(191880);
            this.tu_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(191884);
            this.tu_ngay.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(191888);
            this.tu_ngay.MonthCalendar.TodayButtonVisible = true;
            this.tu_ngay.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.tu_ngay.Name = ResourceStrings.ReadString(366);
            this.tu_ngay.Size = new Size(Constants.ReadConstant(191900), Constants.ReadConstant(191904));
            this.tu_ngay.Style = (eDotNetBarStyle)Constants.ReadConstant(191908);
            this.tu_ngay.TabIndex = Constants.ReadConstant(191912);
            this.btnxem.AccessibleRole = (AccessibleRole)Constants.ReadConstant(191916);
            this.btnxem.ColorTable = (eButtonColor)Constants.ReadConstant(191920);
            this.btnxem.Location = new Point(Constants.ReadConstant(191924), Constants.ReadConstant(191928));
            this.btnxem.Name = ResourceStrings.ReadString(122);
            this.btnxem.Size = new Size(Constants.ReadConstant(191932), Constants.ReadConstant(191936));
            this.btnxem.Style = (eDotNetBarStyle)Constants.ReadConstant(191940);
            this.btnxem.TabIndex = Constants.ReadConstant(191944);
            this.btnxem.Text = ResourceStrings.ReadString(135);
            this.btnxem.Click += new EventHandler(this.btnxem_Click_frmhoadon_dieuchinh);
            this.chk_nam.BackColor = Color.Transparent;
            this.chk_nam.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(191948);
            this.chk_nam.CheckBoxStyle = (eCheckBoxStyle)Constants.ReadConstant(191952);
            this.chk_nam.Location = new Point(Constants.ReadConstant(191956), Constants.ReadConstant(191960));
            this.chk_nam.Name = ResourceStrings.ReadString(65020);
            this.chk_nam.Size = new Size(Constants.ReadConstant(191964), Constants.ReadConstant(191968));
            this.chk_nam.Style = (eDotNetBarStyle)Constants.ReadConstant(191972);
            this.chk_nam.TabIndex = Constants.ReadConstant(191976);
            this.chk_nam.Text = ResourceStrings.ReadString(65035);
            this.chk_thang.BackColor = Color.Transparent;
            this.chk_thang.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(191980);
            this.chk_thang.CheckBoxStyle = (eCheckBoxStyle)Constants.ReadConstant(191984);
            this.chk_thang.Location = new Point(Constants.ReadConstant(191988), Constants.ReadConstant(191992));
            this.chk_thang.Name = ResourceStrings.ReadString(47542);
            this.chk_thang.Size = new Size(Constants.ReadConstant(191996), Constants.ReadConstant(192000));
            this.chk_thang.Style = (eDotNetBarStyle)Constants.ReadConstant(192004);
            this.chk_thang.TabIndex = Constants.ReadConstant(192008);
            this.chk_thang.Text = ResourceStrings.ReadString(47561);
            this.chk_ngay.BackColor = Color.Transparent;
            this.chk_ngay.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(192012);
            this.chk_ngay.CheckBoxStyle = (eCheckBoxStyle)Constants.ReadConstant(192016);
            this.chk_ngay.Location = new Point(Constants.ReadConstant(192020), Constants.ReadConstant(192024));
            this.chk_ngay.Name = ResourceStrings.ReadString(35307);
            this.chk_ngay.Size = new Size(Constants.ReadConstant(192028), Constants.ReadConstant(192032));
            this.chk_ngay.Style = (eDotNetBarStyle)Constants.ReadConstant(192036);
            this.chk_ngay.TabIndex = Constants.ReadConstant(192040);
            this.chk_ngay.Text = ResourceStrings.ReadString(35324);
            this.dtpickerthang.BackgroundStyle.Class = ResourceStrings.ReadString(277);
            this.dtpickerthang.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(192044);
            this.dtpickerthang.ButtonDropDown.Shortcut = (eShortcut)Constants.ReadConstant(192048);
            this.dtpickerthang.ButtonDropDown.Visible = true;
            this.dtpickerthang.CustomFormat = ResourceStrings.ReadString(47650);
            this.dtpickerthang.Format = (eDateTimePickerFormat)Constants.ReadConstant(192056);
            this.dtpickerthang.IsPopupCalendarOpen = false;
            this.dtpickerthang.Location = new Point(Constants.ReadConstant(192064), Constants.ReadConstant(192068));
            this.dtpickerthang.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dtpickerthang.MonthCalendar.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(192076);
            this.dtpickerthang.MonthCalendar.CalendarDimensions = new Size(Constants.ReadConstant(192080), Constants.ReadConstant(192084));
            this.dtpickerthang.MonthCalendar.ClearButtonVisible = true;
            this.dtpickerthang.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(192092);
            this.dtpickerthang.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(192096);
            this.dtpickerthang.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(192100);
            this.dtpickerthang.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType)Constants.ReadConstant(192104);
            this.dtpickerthang.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart)Constants.ReadConstant(192108);
            this.dtpickerthang.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(192112);
            this.dtpickerthang.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(192116);
            this.dtpickerthang.MonthCalendar.DisplayMonth = new DateTime(Constants.ReadConstant(192120), Constants.ReadConstant(192124), Constants.ReadConstant(192128), Constants.ReadConstant(192132), Constants.ReadConstant(192136), Constants.ReadConstant(192140), Constants.ReadConstant(192144));
            this.dtpickerthang.MonthCalendar.MarkedDates = new DateTime[0];
            this.dtpickerthang.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dtpickerthang.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(192156);
            this.dtpickerthang.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(192160);
            this.dtpickerthang.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(192164);
            this.dtpickerthang.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(192168);
            this.dtpickerthang.MonthCalendar.TodayButtonVisible = true;
            this.dtpickerthang.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dtpickerthang.Name = ResourceStrings.ReadString(65042);
            this.dtpickerthang.Size = new Size(Constants.ReadConstant(192180), Constants.ReadConstant(192184));
            this.dtpickerthang.Style = (eDotNetBarStyle)Constants.ReadConstant(192188);
            this.dtpickerthang.TabIndex = Constants.ReadConstant(192192);
            this.dtpickernam.BackgroundStyle.Class = ResourceStrings.ReadString(277);
            this.dtpickernam.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(192196);
            this.dtpickernam.ButtonDropDown.Shortcut = (eShortcut)Constants.ReadConstant(192200);
            this.dtpickernam.ButtonDropDown.Visible = true;
            this.dtpickernam.CustomFormat = ResourceStrings.ReadString(65057);
            this.dtpickernam.Format = (eDateTimePickerFormat)Constants.ReadConstant(192208);
            this.dtpickernam.IsPopupCalendarOpen = false;
            this.dtpickernam.Location = new Point(Constants.ReadConstant(192216), Constants.ReadConstant(192220));
            this.dtpickernam.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dtpickernam.MonthCalendar.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(192228);
            this.dtpickernam.MonthCalendar.CalendarDimensions = new Size(Constants.ReadConstant(192232), Constants.ReadConstant(192236));
            this.dtpickernam.MonthCalendar.ClearButtonVisible = true;
            this.dtpickernam.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(192244);
            this.dtpickernam.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(192248);
            this.dtpickernam.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(192252);
            this.dtpickernam.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType)Constants.ReadConstant(192256);
            this.dtpickernam.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart)Constants.ReadConstant(192260);
            this.dtpickernam.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(192264);
            this.dtpickernam.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(192268);
            this.dtpickernam.MonthCalendar.DisplayMonth = new DateTime(Constants.ReadConstant(192272), Constants.ReadConstant(192276), Constants.ReadConstant(192280), Constants.ReadConstant(192284), Constants.ReadConstant(192288), Constants.ReadConstant(192292), Constants.ReadConstant(192296));
            this.dtpickernam.MonthCalendar.MarkedDates = new DateTime[0];
            this.dtpickernam.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dtpickernam.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(192308);
            this.dtpickernam.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(192312);
            this.dtpickernam.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(192316);
            this.dtpickernam.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(192320);
            this.dtpickernam.MonthCalendar.TodayButtonVisible = true;
            this.dtpickernam.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dtpickernam.Name = ResourceStrings.ReadString(65066);
            this.dtpickernam.Size = new Size(Constants.ReadConstant(192332), Constants.ReadConstant(192336));
            this.dtpickernam.Style = (eDotNetBarStyle)Constants.ReadConstant(192340);
            this.dtpickernam.TabIndex = Constants.ReadConstant(192344);
            this.dtpickerngay.BackgroundStyle.Class = ResourceStrings.ReadString(277);
            this.dtpickerngay.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(192348);
            this.dtpickerngay.ButtonDropDown.Shortcut = (eShortcut)Constants.ReadConstant(192352);
            this.dtpickerngay.ButtonDropDown.Visible = true;
            this.dtpickerngay.CustomFormat = ResourceStrings.ReadString(324);
            this.dtpickerngay.Format = (eDateTimePickerFormat)Constants.ReadConstant(192360);
            this.dtpickerngay.IsPopupCalendarOpen = false;
            this.dtpickerngay.Location = new Point(Constants.ReadConstant(192368), Constants.ReadConstant(192372));
            this.dtpickerngay.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dtpickerngay.MonthCalendar.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(192380);
            this.dtpickerngay.MonthCalendar.CalendarDimensions = new Size(Constants.ReadConstant(192384), Constants.ReadConstant(192388));
            this.dtpickerngay.MonthCalendar.ClearButtonVisible = true;
            this.dtpickerngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(192396);
            this.dtpickerngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(192400);
            this.dtpickerngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(192404);
            this.dtpickerngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType)Constants.ReadConstant(192408);
            this.dtpickerngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart)Constants.ReadConstant(192412);
            this.dtpickerngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(192416);
            this.dtpickerngay.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(192420);
            this.dtpickerngay.MonthCalendar.DisplayMonth = new DateTime(Constants.ReadConstant(192424), Constants.ReadConstant(192428), Constants.ReadConstant(192432), Constants.ReadConstant(192436), Constants.ReadConstant(192440), Constants.ReadConstant(192444), Constants.ReadConstant(192448));
            this.dtpickerngay.MonthCalendar.MarkedDates = new DateTime[0];
            this.dtpickerngay.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dtpickerngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(192460);
            this.dtpickerngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(192464);
            this.dtpickerngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(192468);
            this.dtpickerngay.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(192472);
            this.dtpickerngay.MonthCalendar.TodayButtonVisible = true;
            this.dtpickerngay.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dtpickerngay.Name = ResourceStrings.ReadString(35294);
            this.dtpickerngay.Size = new Size(Constants.ReadConstant(192484), Constants.ReadConstant(192488));
            this.dtpickerngay.Style = (eDotNetBarStyle)Constants.ReadConstant(192492);
            this.dtpickerngay.TabIndex = Constants.ReadConstant(192496);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = (DataGridViewAutoSizeColumnsMode)Constants.ReadConstant(192508);
            dataGridViewCellStyle.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(192512);
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadFloat(192516), (FontStyle)Constants.ReadConstant(192520), (GraphicsUnit)Constants.ReadConstant(192524), (byte)Constants.ReadConstant(192528));
            dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.WrapMode = (DataGridViewTriState)Constants.ReadConstant(192532);
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)Constants.ReadConstant(192536);
            dataGridViewCellStyle2.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(192540);
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadFloat(192544), (FontStyle)Constants.ReadConstant(192548), (GraphicsUnit)Constants.ReadConstant(192552), (byte)Constants.ReadConstant(192556));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = (DataGridViewTriState)Constants.ReadConstant(192560);
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = (DockStyle)Constants.ReadConstant(192564);
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.GridColor = Color.FromArgb(Constants.ReadConstant(192572), Constants.ReadConstant(192576), Constants.ReadConstant(192580));
            this.dataGridView1.Location = new Point(Constants.ReadConstant(192584), Constants.ReadConstant(192588));
            this.dataGridView1.Name = ResourceStrings.ReadString(58316);
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(192596);
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadFloat(192600), (FontStyle)Constants.ReadConstant(192604), (GraphicsUnit)Constants.ReadConstant(192608), (byte)Constants.ReadConstant(192612));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = (DataGridViewTriState)Constants.ReadConstant(192616);
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.SelectionMode = (DataGridViewSelectionMode)Constants.ReadConstant(192620);
            this.dataGridView1.Size = new Size(Constants.ReadConstant(192624), Constants.ReadConstant(192628));
            this.dataGridView1.TabIndex = Constants.ReadConstant(192632);
            this.btn_sua.AccessibleRole = (AccessibleRole)Constants.ReadConstant(192636);
            this.btn_sua.ColorTable = (eButtonColor)Constants.ReadConstant(192640);
            this.btn_sua.Location = new Point(Constants.ReadConstant(192644), Constants.ReadConstant(192648));
            this.btn_sua.Name = ResourceStrings.ReadString(30779);
            this.btn_sua.Size = new Size(Constants.ReadConstant(192652), Constants.ReadConstant(192656));
            this.btn_sua.Style = (eDotNetBarStyle)Constants.ReadConstant(192660);
            this.btn_sua.TabIndex = Constants.ReadConstant(192664);
            this.btn_sua.Text = ResourceStrings.ReadString(8913);
            this.btn_sua.Click += new EventHandler(this.btn_sua_Click);
            this.ClientSize = new Size(Constants.ReadConstant(192668), Constants.ReadConstant(192672));
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = (FormBorderStyle)Constants.ReadConstant(192676);
            this.Name = ResourceStrings.ReadString(201729);
            this.Text = ResourceStrings.ReadString(201729);
            this.Load += new EventHandler(this.frmhoadon_dieuchinh_Load);
            this.groupPanel1.ResumeLayout(false);
            ((ISupportInitialize)this.den_ngay).EndInit();
            ((ISupportInitialize)this.tu_ngay).EndInit();
            ((ISupportInitialize)this.dtpickerthang).EndInit();
            ((ISupportInitialize)this.dtpickernam).EndInit();
            ((ISupportInitialize)this.dtpickerngay).EndInit();
            ((ISupportInitialize)this.dataGridView1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
