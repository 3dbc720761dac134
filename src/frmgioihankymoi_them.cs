/*
 * A dialog for choosing an employee, ticking registration items listed for a value picked in a
 * combo box, and inserting one row per ticked item into dm_bv_BV_HET_HAN_HAN_DANG_KY_NV. On load
 * it adds an unbound checkbox column to the grid, fills the combo from a database view, then fills
 * the grid for the selected value. Changing the combo reloads the grid and resets the check-all
 * box. Both buttons run CheckHangMuc first and insert only when it returns an empty string;
 * buttonX1 also closes the form. Every query is built as text, with values passed through SqlText.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CauHinhSerVer_version2;
using PellaLio.Class;
using Support;

namespace PellaLio.Admin
{
    public class frmgioihankymoi_them : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Connection settings shared by every query and insert on this form.
        /// </summary>
        private ConnectionSettings _Ketnoi = new ConnectionSettings();
        private IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private CheckBoxX checkallhangmuc;
        private GroupPanel groupPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel2;
        private DataGridViewX dataGridViewX4;
        private System.Windows.Forms.GroupBox groupBox2;
        private LabelX labelX1;
        private LabelX lblStatus;
        private GroupPanel groupPanel2;
        private ButtonX buttonX2;
        private ButtonX buttonX1;
        private System.Windows.Forms.Timer timer1;
        public TextBoxX txthotennv;
        /// <summary>
        /// Filled only through GetValue; its text is the employee code used in validation and
        /// inserts.
        /// </summary>
        public TextBoxX txtmanv;
        private LabelX labelX2;
        private ComboBoxEx cbobadinh;
        private LabelX labelX3;

        public frmgioihankymoi_them()
        {
            InitializeComponent();
        }

        private void frmgioihankymoi_them_Load(object sender, EventArgs e)
        {
                    // The checkbox column is unbound, so it stays when the grid's DataSource is
                    // replaced, and the rest of the form finds it by the name "ckHangMuc".
                    DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1 = new DataGridViewCheckBoxColumn();

                    int viTri = this.dataGridViewX4.Columns.Add(dataGridViewCheckBoxColumn1);

                    dataGridViewCheckBoxColumn1.HeaderText = "Chọn";

                    dataGridViewCheckBoxColumn1.Name = "ckHangMuc";

                    // The combo must be filled first because LoadHangMuc filters on
                    // cbobadinh.SelectedValue; binding the combo may also raise
                    // SelectedIndexChanged, which reloads the grid.
                    LoadCombobox();
                    LoadHangMuc();
         }

        private void LoadCombobox()
        {
            try
            {
                string sqlNgkh = "v_NG_KHAM_BENH ";
                DataTable dtcombo = CommonData.Dts(_Ketnoi, sqlNgkh);
                cbobadinh.DataSource = dtcombo;
                // Display and value both use MA_DV, so SelectedValue is the code the user sees.
                cbobadinh.DisplayMember = "MA_DV";
                cbobadinh.ValueMember = "MA_DV";
                cbobadinh.SelectedIndex = Constants.ReadConstant(254348);
            }
            catch (Exception ex)
            {
                DialogResult dlr = CMessages.Error(ex.ToCustomString(), "lblError");
            }
        }
        private void LoadHangMuc()
        {
            try
            {
                // TOP 1 limits the grid to at most one row, matched on DU_PHONG_ID against the
                // selected combo value; a null selection becomes an empty string through SqlText.
                string strsql = "SELECT TOP 1 MA_HANG_MUC_DK, GIOI_HAN_DANG_KY_SO_LUONG FROM dbo.BV_HET_HAN_HAN_DANG_KY ";
                strsql += "WHERE DU_PHONG_ID ='" + SqlText(cbobadinh.SelectedValue) + "' ";
                DataTable dt = CommonData.Dts(_Ketnoi, strsql);
                // With no rows the grid is unbound but keeps the checkbox column; the column width
                // is set only when data is shown.
                if (dt.Rows.Count > 0)
                {
                    dataGridViewX4.DataSource = dt;
                    Commoncls.WidthColumn(dataGridViewX4.Columns["ckHangMuc"], 40);
                }
                else
                    dataGridViewX4.DataSource = null;
            }
            catch (Exception e)
            {
                DialogResult dlr = CMessages.Error(e.ToCustomString(), "lblError");
            }
        }
        private void cbobadinh_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadHangMuc();
            // Setting Checked raises checkallhangmuc_CheckedChanged only if the state changes, and
            // that handler copies the state into the freshly loaded rows.
            checkallhangmuc.Checked = Constants.ReadConstant(254568) != 0;
        }
        /// <summary>
        /// Returns an empty string when the input is valid, otherwise one newline-prefixed line per
        /// problem. For example, an empty employee code plus one ticked item with no match gives
        /// two lines. A checkbox cell that is still null has never been ticked, so it is skipped.
        /// </summary>
        private string CheckHangMuc()
        {
            string str = "";

            if (txtmanv.Text == "")
                str += ("\n - Xin vui lòng chọn bác sỹ");


            for (int i = 0; i < (dataGridViewX4.Rows.Count); i++)
            {
                string vnmanv = txtmanv.Text;
                string vnMaHangMuc = Commoncls.StrObject(dataGridViewX4.Rows[i].Cells["MA_HANG_MUC_DK"].Value);
                if (dataGridViewX4.Rows[i].Cells["ckHangMuc"].Value != null)
                {
                    bool laytatca = (bool)dataGridViewX4.Rows[i].Cells["ckHangMuc"].Value;
                    if (!laytatca.Equals(false))
                    {
                        string StrSql = "SELECT  count(NUM_ROW) FROM   dbo.dm_bv_danh_muc_nhan_vien ";
                        StrSql += "WHERE MA_NV='" + SqlText(Commoncls.StrObject(vnmanv)) + "' AND [MA_HANG_MUC_DK] = '" + SqlText(vnMaHangMuc) + "' ";

                        DataTable baocao = CommonData.Dts(_Ketnoi, StrSql);
                        // COUNT always returns a single row, so Rows[0] exists even when nothing
                        // matches.
                        if (!(Convert.ToInt32(baocao.Rows[0][0]) > 0))
                        {
                            str += ("\n - Hạng mục chưa tồn tại danh mục nhân viên");
                        }
                    }
                }
            }
            if (str.Length <= 0)
                return "";
            else
                return str;
        }
        /// <summary>
        /// Inserts one row per ticked item and leaves the form open. Each insert runs and reports
        /// its own error separately, so a failure does not stop the remaining rows, and some items
        /// can be saved while others are not.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            string mess = CheckHangMuc();
            if (mess.Length > 0)
            {
                DialogResult dlr = CMessages.Warning("Không thể thêm danh sách hạng mục đăng ký vì : " + mess, "Thông báo",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                for (int i = 0; i < (dataGridViewX4.Rows.Count); i++)
                {
                    string vnMaHangMuc = Commoncls.StrObject(dataGridViewX4.Rows[i].Cells["MA_HANG_MUC_DK"].Value);
                    if (dataGridViewX4.Rows[i].Cells["ckHangMuc"].Value != null)
                    {
                        bool laytatca = (bool)dataGridViewX4.Rows[i].Cells["ckHangMuc"].Value;
                        if (laytatca.Equals(true))
                        {
                            try
                            {
                                // NEWID() gives each inserted row its own ID_NHAT_KY value on the
                                // server.
                                string[] arlstrSql = { "INSERT INTO dm_bv_BV_HET_HAN_HAN_DANG_KY_NV(MA_NV,MA_HANG_MUC_DK,ID_NHAT_KY)VALUES  ('",
                                                            SqlText(txtmanv.Text), "' ,'", SqlText(Commoncls.StrObject(vnMaHangMuc)), "' , NEWID() )"
                                                      };
                                string Strsql = string.Concat(arlstrSql);
                                CommonData.pkgUpdateBV(_Ketnoi, Strsql);
                            }
                            catch (Exception ex)
                            {
                                DialogResult dlr = CMessages.Error(ex.ToCustomString(), "lblError");
                            }
                        }
                    }
                }
                // Set after the loop whether or not any insert failed.
                lblStatus.Text = "cms37";
            }
        }
        /// <summary>
        /// Same validation and insert loop as buttonX2_Click, but the form closes after the loop,
        /// even if some inserts reported errors.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            string mess = CheckHangMuc();
            if (mess.Length > 0)
            {
                DialogResult dlr = CMessages.Warning("Không thể thêm danh sách hạng mục đăng ký vì : " + mess, "Thông báo",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                for (int i = 0; i < (dataGridViewX4.Rows.Count); i++)
                {
                    string vnMaHangMuc = Commoncls.StrObject(dataGridViewX4.Rows[i].Cells["MA_HANG_MUC_DK"].Value);
                    if (dataGridViewX4.Rows[i].Cells["ckHangMuc"].Value != null)
                    {
                        bool laytatca = (bool)dataGridViewX4.Rows[i].Cells["ckHangMuc"].Value;
                        if (laytatca.Equals(true))
                        {
                            try
                            {
                                CommonData.pkgUpdateBV(_Ketnoi, "INSERT INTO dm_bv_BV_HET_HAN_HAN_DANG_KY_NV(MA_NV,MA_HANG_MUC_DK,ID_NHAT_KY)VALUES  ('" + SqlText(txtmanv.Text) + "' ,'" + SqlText(Commoncls.StrObject(vnMaHangMuc)) + "' , NEWID() )");
                            }
                            catch (Exception ex)
                            {
                                DialogResult dlr = CMessages.Error(ex.ToCustomString(), "lblError");
                            }
                        }
                    }
                }
                lblStatus.Text = "cms37";
                this.Close();
            }
        }
        /// <summary>
        /// Handler for the employee lookup. It fills the code and name boxes; bophan is not used on
        /// this form.
        /// </summary>
        public void GetValue(string manv, string tennv, string bophan)
        {
            this.txtmanv.Text = manv;
            this.txthotennv.Text = tennv;
        }
        /// <summary>
        /// GetValue is subscribed to the lookup's GetData event, so the chosen employee reaches
        /// this form through that handler while the modal dialog is open.
        /// </summary>
        private void txtmanv_Click(object sender, EventArgs e)
        {
            try
            {
                frmtimnhanvien_baolanh frm = new frmtimnhanvien_baolanh();
                frm.GetData += new PellaLio.Admin.frmtimnhanvien_baolanh.GetString(GetValue);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DialogResult dlr = CMessages.Error(ex.ToCustomString(), "lblError");
            }
        }

        /// <summary>
        /// Copies the check-all state into every row's ckHangMuc cell; when the grid has no rows,
        /// nothing happens.
        /// </summary>
        private void checkallhangmuc_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridViewX4.Rows.Count; i++)
            {
                dataGridViewX4.Rows[i].Cells["ckHangMuc"].Value = checkallhangmuc.Checked;
            }
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string, and each single quote is doubled so
        /// the value stays inside a quoted SQL literal. For example, O'Hara becomes O''Hara.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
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
        /// Sizes, positions, styles, names and texts come from Constants and ResourceStrings
        /// lookups rather than literals. Layout is suspended while they are applied and resumed at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbobadinh = new ComboBoxEx();
            this.labelX3 = new LabelX();
            this.checkallhangmuc = new CheckBoxX();
            this.groupPanel1 = new GroupPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridViewX4 = new DataGridViewX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelX2 = new LabelX();
            this.txthotennv = new TextBoxX();
            this.txtmanv = new TextBoxX();
            this.labelX1 = new LabelX();
            this.lblStatus = new LabelX();
            this.groupPanel2 = new GroupPanel();
            this.buttonX2 = new ButtonX();
            this.buttonX1 = new ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewX4)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbobadinh);
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Controls.Add(this.checkallhangmuc);
            this.panel1.Dock = (DockStyle)Constants.ReadConstant(254576);
            this.panel1.Location = new Point(Constants.ReadConstant(254580), Constants.ReadConstant(254584));
            this.panel1.Name = ResourceStrings.ReadString(34510);
            this.panel1.Size = new Size(Constants.ReadConstant(254588), Constants.ReadConstant(254592));
            this.panel1.TabIndex = Constants.ReadConstant(254596);
            // 
            // cbobadinh
            // 
            this.cbobadinh.DisplayMember = ResourceStrings.ReadString(3436);
            this.cbobadinh.DrawMode = (DrawMode)Constants.ReadConstant(254600);
            this.cbobadinh.DropDownStyle = (ComboBoxStyle)Constants.ReadConstant(254604);
            this.cbobadinh.FormattingEnabled = Constants.ReadConstant(254608) != 0;
            this.cbobadinh.ItemHeight = Constants.ReadConstant(254612);
            this.cbobadinh.Location = new Point(Constants.ReadConstant(254616), Constants.ReadConstant(254620));
            this.cbobadinh.Name = ResourceStrings.ReadString(12918);
            this.cbobadinh.Size = new Size(Constants.ReadConstant(254624), Constants.ReadConstant(254628));
            this.cbobadinh.Style = (eDotNetBarStyle)Constants.ReadConstant(254632);
            this.cbobadinh.TabIndex = Constants.ReadConstant(254636);
            this.cbobadinh.SelectedIndexChanged += new EventHandler(this.cbobadinh_SelectedIndexChanged);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(254640);
            this.labelX3.Location = new Point(Constants.ReadConstant(254644), Constants.ReadConstant(254648));
            this.labelX3.Name = ResourceStrings.ReadString(1599);
            this.labelX3.Size = new Size(Constants.ReadConstant(254652), Constants.ReadConstant(254656));
            this.labelX3.TabIndex = Constants.ReadConstant(254660);
            this.labelX3.Text = ResourceStrings.ReadString(50105);
            // 
            // checkallhangmuc
            // 
            this.checkallhangmuc.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(254664);
            this.checkallhangmuc.Location = new Point(Constants.ReadConstant(254668), Constants.ReadConstant(254672));
            this.checkallhangmuc.Name = ResourceStrings.ReadString(34523);
            this.checkallhangmuc.Size = new Size(Constants.ReadConstant(254676), Constants.ReadConstant(254680));
            this.checkallhangmuc.Style = (eDotNetBarStyle)Constants.ReadConstant(254684);
            this.checkallhangmuc.TabIndex = Constants.ReadConstant(254688);
            this.checkallhangmuc.Text = ResourceStrings.ReadString(34542);
            this.checkallhangmuc.CheckedChanged += new EventHandler(this.checkallhangmuc_CheckedChanged);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = Color.Transparent;
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = (eDotNetBarStyle)Constants.ReadConstant(254692);
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.Controls.Add(this.groupBox2);
            this.groupPanel1.Dock = (DockStyle)Constants.ReadConstant(254696);
            this.groupPanel1.Location = new Point(Constants.ReadConstant(254700), Constants.ReadConstant(254704));
            this.groupPanel1.Name = ResourceStrings.ReadString(1);
            this.groupPanel1.Size = new Size(Constants.ReadConstant(254708), Constants.ReadConstant(254712));
            this.groupPanel1.Style.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(254716);
            this.groupPanel1.Style.BackColorGradientAngle = Constants.ReadConstant(254720);
            this.groupPanel1.Style.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(254724);
            this.groupPanel1.Style.BorderBottom = (eStyleBorderType)Constants.ReadConstant(254728);
            this.groupPanel1.Style.BorderBottomWidth = Constants.ReadConstant(254732);
            this.groupPanel1.Style.BorderColorSchemePart = (eColorSchemePart)Constants.ReadConstant(254736);
            this.groupPanel1.Style.BorderLeft = (eStyleBorderType)Constants.ReadConstant(254740);
            this.groupPanel1.Style.BorderLeftWidth = Constants.ReadConstant(254744);
            this.groupPanel1.Style.BorderRight = (eStyleBorderType)Constants.ReadConstant(254748);
            this.groupPanel1.Style.BorderRightWidth = Constants.ReadConstant(254752);
            this.groupPanel1.Style.BorderTop = (eStyleBorderType)Constants.ReadConstant(254756);
            this.groupPanel1.Style.BorderTopWidth = Constants.ReadConstant(254760);
            this.groupPanel1.Style.CornerDiameter = Constants.ReadConstant(254764);
            this.groupPanel1.Style.CornerType = (eCornerType)Constants.ReadConstant(254768);
            this.groupPanel1.Style.TextAlignment = (eStyleTextAlignment)Constants.ReadConstant(254772);
            this.groupPanel1.Style.TextColorSchemePart = (eColorSchemePart)Constants.ReadConstant(254776);
            this.groupPanel1.Style.TextLineAlignment = (eStyleTextAlignment)Constants.ReadConstant(254780);
            this.groupPanel1.StyleMouseDown.CornerType = (eCornerType)Constants.ReadConstant(254784);
            this.groupPanel1.StyleMouseOver.CornerType = (eCornerType)Constants.ReadConstant(254788);
            this.groupPanel1.TabIndex = Constants.ReadConstant(254792);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = (DockStyle)Constants.ReadConstant(254796);
            this.groupBox1.Location = new Point(Constants.ReadConstant(254800), Constants.ReadConstant(254804));
            this.groupBox1.Name = ResourceStrings.ReadString(1493);
            this.groupBox1.Size = new Size(Constants.ReadConstant(254808), Constants.ReadConstant(254812));
            this.groupBox1.TabIndex = Constants.ReadConstant(254816);
            this.groupBox1.TabStop = Constants.ReadConstant(254820) != 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridViewX4);
            this.panel2.Dock = (DockStyle)Constants.ReadConstant(254824);
            this.panel2.Location = new Point(Constants.ReadConstant(254828), Constants.ReadConstant(254832));
            this.panel2.Name = ResourceStrings.ReadString(34565);
            this.panel2.Size = new Size(Constants.ReadConstant(254836), Constants.ReadConstant(254840));
            this.panel2.TabIndex = Constants.ReadConstant(254844);
            // 
            // dataGridViewX4
            // 
            this.dataGridViewX4.AllowUserToAddRows = Constants.ReadConstant(254848) != 0;
            this.dataGridViewX4.AllowUserToDeleteRows = Constants.ReadConstant(254852) != 0;
            this.dataGridViewX4.AllowUserToResizeColumns = Constants.ReadConstant(254856) != 0;
            this.dataGridViewX4.AllowUserToResizeRows = Constants.ReadConstant(254860) != 0;
            this.dataGridViewX4.AutoSizeColumnsMode = (DataGridViewAutoSizeColumnsMode)Constants.ReadConstant(254864);
            dataGridViewCellStyle1.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(254868);
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(254872), (FontStyle)Constants.ReadConstant(254876), (GraphicsUnit)Constants.ReadConstant(254880), (byte)Constants.ReadConstant(254884));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = (DataGridViewTriState)Constants.ReadConstant(254888);
            this.dataGridViewX4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX4.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)Constants.ReadConstant(254892);
            dataGridViewCellStyle2.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(254896);
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(254900), (FontStyle)Constants.ReadConstant(254904), (GraphicsUnit)Constants.ReadConstant(254908), (byte)Constants.ReadConstant(254912));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = (DataGridViewTriState)Constants.ReadConstant(254916);
            this.dataGridViewX4.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX4.Dock = (DockStyle)Constants.ReadConstant(254920);
            this.dataGridViewX4.EnableHeadersVisualStyles = Constants.ReadConstant(254924) != 0;
            this.dataGridViewX4.GridColor = Color.FromArgb(Constants.ReadConstant(254928), Constants.ReadConstant(254932), Constants.ReadConstant(254936));
            this.dataGridViewX4.Location = new Point(Constants.ReadConstant(254940), Constants.ReadConstant(254944));
            this.dataGridViewX4.Name = ResourceStrings.ReadString(9146);
            dataGridViewCellStyle3.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(254948);
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(254952), (FontStyle)Constants.ReadConstant(254956), (GraphicsUnit)Constants.ReadConstant(254960), (byte)Constants.ReadConstant(254964));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = (DataGridViewTriState)Constants.ReadConstant(254968);
            this.dataGridViewX4.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewX4.SelectionMode = (DataGridViewSelectionMode)Constants.ReadConstant(254972);
            this.dataGridViewX4.Size = new Size(Constants.ReadConstant(254976), Constants.ReadConstant(254980));
            this.dataGridViewX4.TabIndex = Constants.ReadConstant(254984);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelX2);
            this.groupBox2.Controls.Add(this.txthotennv);
            this.groupBox2.Controls.Add(this.txtmanv);
            this.groupBox2.Dock = (DockStyle)Constants.ReadConstant(254988);
            this.groupBox2.Location = new Point(Constants.ReadConstant(254992), Constants.ReadConstant(254996));
            this.groupBox2.Name = ResourceStrings.ReadString(498);
            this.groupBox2.Size = new Size(Constants.ReadConstant(255000), Constants.ReadConstant(255004));
            this.groupBox2.TabIndex = Constants.ReadConstant(255008);
            this.groupBox2.TabStop = Constants.ReadConstant(255012) != 0;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(255016);
            this.labelX2.Location = new Point(Constants.ReadConstant(255020), Constants.ReadConstant(255024));
            this.labelX2.Name = ResourceStrings.ReadString(165);
            this.labelX2.Size = new Size(Constants.ReadConstant(255028), Constants.ReadConstant(255032));
            this.labelX2.TabIndex = Constants.ReadConstant(255036);
            this.labelX2.Text = ResourceStrings.ReadString(39603);
            // 
            // txthotennv
            // 
            this.txthotennv.Border.Class = ResourceStrings.ReadString(80);
            this.txthotennv.Border.CornerType = (eCornerType)Constants.ReadConstant(255040);
            this.txthotennv.Location = new Point(Constants.ReadConstant(255044), Constants.ReadConstant(255048));
            this.txthotennv.Name = ResourceStrings.ReadString(4532);
            this.txthotennv.ReadOnly = Constants.ReadConstant(255052) != 0;
            this.txthotennv.Size = new Size(Constants.ReadConstant(255056), Constants.ReadConstant(255060));
            this.txthotennv.TabIndex = Constants.ReadConstant(255064);
            // 
            // txtmanv
            // 
            this.txtmanv.Border.Class = ResourceStrings.ReadString(80);
            this.txtmanv.Border.CornerType = (eCornerType)Constants.ReadConstant(255068);
            this.txtmanv.Location = new Point(Constants.ReadConstant(255072), Constants.ReadConstant(255076));
            this.txtmanv.Name = ResourceStrings.ReadString(4422);
            this.txtmanv.ReadOnly = Constants.ReadConstant(255080) != 0;
            this.txtmanv.Size = new Size(Constants.ReadConstant(255084), Constants.ReadConstant(255088));
            this.txtmanv.TabIndex = Constants.ReadConstant(255092);
            this.txtmanv.Click += new EventHandler(this.txtmanv_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(255096);
            this.labelX1.Dock = (DockStyle)Constants.ReadConstant(255100);
            this.labelX1.ForeColor = Color.Blue;
            this.labelX1.Location = new Point(Constants.ReadConstant(255104), Constants.ReadConstant(255108));
            this.labelX1.Name = ResourceStrings.ReadString(24);
            this.labelX1.Size = new Size(Constants.ReadConstant(255112), Constants.ReadConstant(255116));
            this.labelX1.TabIndex = Constants.ReadConstant(255120);
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = Color.Transparent;
            this.lblStatus.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(255124);
            this.lblStatus.Dock = (DockStyle)Constants.ReadConstant(255128);
            this.lblStatus.ForeColor = Color.Red;
            this.lblStatus.Location = new Point(Constants.ReadConstant(255132), Constants.ReadConstant(255136));
            this.lblStatus.Name = ResourceStrings.ReadString(51);
            this.lblStatus.Size = new Size(Constants.ReadConstant(255140), Constants.ReadConstant(255144));
            this.lblStatus.TabIndex = Constants.ReadConstant(255148);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = (eDotNetBarStyle)Constants.ReadConstant(255152);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.lblStatus);
            this.groupPanel2.Dock = (DockStyle)Constants.ReadConstant(255156);
            this.groupPanel2.Location = new Point(Constants.ReadConstant(255160), Constants.ReadConstant(255164));
            this.groupPanel2.Name = ResourceStrings.ReadString(142);
            this.groupPanel2.Size = new Size(Constants.ReadConstant(255168), Constants.ReadConstant(255172));
            this.groupPanel2.Style.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(255176);
            this.groupPanel2.Style.BackColorGradientAngle = Constants.ReadConstant(255180);
            this.groupPanel2.Style.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(255184);
            this.groupPanel2.Style.BorderBottom = (eStyleBorderType)Constants.ReadConstant(255188);
            this.groupPanel2.Style.BorderBottomWidth = Constants.ReadConstant(255192);
            this.groupPanel2.Style.BorderColorSchemePart = (eColorSchemePart)Constants.ReadConstant(255196);
            this.groupPanel2.Style.BorderLeft = (eStyleBorderType)Constants.ReadConstant(255200);
            this.groupPanel2.Style.BorderLeftWidth = Constants.ReadConstant(255204);
            this.groupPanel2.Style.BorderRight = (eStyleBorderType)Constants.ReadConstant(255208);
            this.groupPanel2.Style.BorderRightWidth = Constants.ReadConstant(255212);
            this.groupPanel2.Style.BorderTop = (eStyleBorderType)Constants.ReadConstant(255216);
            this.groupPanel2.Style.BorderTopWidth = Constants.ReadConstant(255220);
            this.groupPanel2.Style.CornerDiameter = Constants.ReadConstant(255224);
            this.groupPanel2.Style.CornerType = (eCornerType)Constants.ReadConstant(255228);
            this.groupPanel2.Style.TextAlignment = (eStyleTextAlignment)Constants.ReadConstant(255232);
            this.groupPanel2.Style.TextColorSchemePart = (eColorSchemePart)Constants.ReadConstant(255236);
            this.groupPanel2.Style.TextLineAlignment = (eStyleTextAlignment)Constants.ReadConstant(255240);
            this.groupPanel2.StyleMouseDown.CornerType = (eCornerType)Constants.ReadConstant(255244);
            this.groupPanel2.StyleMouseOver.CornerType = (eCornerType)Constants.ReadConstant(255248);
            this.groupPanel2.TabIndex = Constants.ReadConstant(255252);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = (AccessibleRole)Constants.ReadConstant(255256);
            this.buttonX2.ColorTable = (eButtonColor)Constants.ReadConstant(255260);
            this.buttonX2.Location = new Point(Constants.ReadConstant(255264), Constants.ReadConstant(255268));
            this.buttonX2.Name = ResourceStrings.ReadString(3406);
            this.buttonX2.Size = new Size(Constants.ReadConstant(255272), Constants.ReadConstant(255276));
            this.buttonX2.Style = (eDotNetBarStyle)Constants.ReadConstant(255280);
            this.buttonX2.TabIndex = Constants.ReadConstant(255284);
            this.buttonX2.Text = ResourceStrings.ReadString(28606);
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = (AccessibleRole)Constants.ReadConstant(255288);
            this.buttonX1.ColorTable = (eButtonColor)Constants.ReadConstant(255292);
            this.buttonX1.Location = new Point(Constants.ReadConstant(255296), Constants.ReadConstant(255300));
            this.buttonX1.Name = ResourceStrings.ReadString(13491);
            this.buttonX1.Size = new Size(Constants.ReadConstant(255304), Constants.ReadConstant(255308));
            this.buttonX1.Style = (eDotNetBarStyle)Constants.ReadConstant(255312);
            this.buttonX1.TabIndex = Constants.ReadConstant(255316);
            this.buttonX1.Text = ResourceStrings.ReadString(14958);
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = Constants.ReadConstant(255320) != 0;
            // 
            // frmgioihankymoi_them
            // 
            this.ClientSize = new Size(Constants.ReadConstant(255324), Constants.ReadConstant(255328));
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.DoubleBuffered = Constants.ReadConstant(255332) != 0;
            this.FormBorderStyle = (FormBorderStyle)Constants.ReadConstant(255336);
            this.MaximizeBox = Constants.ReadConstant(255340) != 0;
            this.Name = ResourceStrings.ReadString(248254);
            this.StartPosition = (FormStartPosition)Constants.ReadConstant(255344);
            this.Text = ResourceStrings.ReadString(248295);
            this.Load += new EventHandler(this.frmgioihankymoi_them_Load);
            this.panel1.ResumeLayout(Constants.ReadConstant(255348) != 0);
            this.groupPanel1.ResumeLayout(Constants.ReadConstant(255352) != 0);
            this.groupBox1.ResumeLayout(Constants.ReadConstant(255356) != 0);
            this.panel2.ResumeLayout(Constants.ReadConstant(255360) != 0);
            ((ISupportInitialize)(this.dataGridViewX4)).EndInit();
            this.groupBox2.ResumeLayout(Constants.ReadConstant(255364) != 0);
            this.groupPanel2.ResumeLayout(Constants.ReadConstant(255368) != 0);
            this.ResumeLayout(Constants.ReadConstant(255372) != 0);
        }
    }
}
