/*
 * Records one fee receipt for a cashier's counter and prints it. On load, the form fills the
 * counter and receipt-type lists, reads the server time, shows the staff details for USER, puts a
 * receipt code in the read-only code box and reads printer settings from the registry. Saving
 * validates the required boxes, inserts one row inside a transaction, prints the receipt through a
 * Crystal report, writes a log entry and closes the form. The amount box reformats itself with
 * group separators, using _fSetText to tell the user's edits from its own re-entrant TextChanged
 * call.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Threading;
using System.Management;
using System.IO;
using Microsoft.Win32;
using CauHinhSerVer_version2;
using PellaLio.ClassBLL;
using PellaLio.ClassConnect;
using PellaLio;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Schedule;
using DevComponents.AdvTree;
using DevComponents.Schedule.Model;
using DevComponents.Editors.DateTimeAdv;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Windows.Forms;
using System.Net.NetworkInformation;
using Connect_pos;
using Microsoft.Reporting.WinForms;

namespace PellaLio.Admin
{
    public class frmphieuthu_cashier_them : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Login name of the current user. It must be set before the form is shown, because the
        /// load step uses it to look up the staff row and the save step writes it to the log.
        /// </summary>
        public string USER;
        private ConnectionSettings gks = new ConnectionSettings();
        /// <summary>
        /// Server time read once at load. It becomes the default receipt date and the creation time
        /// stored with the row.
        /// </summary>
        public DateTime dt_server;
        /// <summary>
        /// Printer name and copy count, both read from the registry by Check_Printer. A null name
        /// and one copy are kept if the key is missing.
        /// </summary>
        public string print_name = null;
        public int print_number = 1;
        private SqlConnection conn;
        private SqlCommand cmd;
        /// <summary>
        /// True while the amount box holds the user's own typing. False only for the single
        /// TextChanged call raised by the handler's own reformatting.
        /// </summary>
        public bool _fSetText = true;
        private System.ComponentModel.IContainer components = null;
        public DevComponents.DotNetBar.Controls.TextBoxX txtbophan;
        public DevComponents.DotNetBar.LabelX labelX13;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmathungan;
        private DevComponents.DotNetBar.LabelX lboidongtienchu;
        public DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel;
        public DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtngaythuchi;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnoidung;
        private DevComponents.DotNetBar.Controls.TextBoxX txtsotien;
        private DevComponents.DotNetBar.LabelX lboidongtien;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmaphieuthu;
        public DevComponents.DotNetBar.LabelX labelX14;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        private CrystalReportViewer crystalReportViewer1;
        private System.Windows.Forms.Timer TimeToday;
        private DevComponents.DotNetBar.LabelX lbtime;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.LabelX lbthongbao;
        public DevComponents.DotNetBar.LabelX labelX16;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsdtnhanvien;
        public DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtngaysinh;
        private ButtonX buttonX2;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmb_quay;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtsotienbangchu;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmb_loaithu;
        private DevComponents.DotNetBar.LabelX labelX17;
        private ButtonX btnthemloaithu;

        public frmphieuthu_cashier_them()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the receipt code computed by a MAX-style query over TABLE_MAPHIEUCHI ordered by
        /// STT. The load step shows this value and the insert stores it.
        /// </summary>
        public String maphieuchi_new()
        {
            String sql_max = dbMaphieuchi.Select_Maphieuchi_thutu_maphieuchi_new(gks, clsTablename.TABLE_MAPHIEUCHI, clsFieldname.STT);
            String ma_max = clsSelect.TakeDataByMaximum_where(gks, sql_max, "ma_max");
            return ma_max;
        }

        /// <summary>
        /// Binds the counter list to the trimmed names of active counters. Name is both the display
        /// and value member, so the insert stores cmb_quay.Text, the name itself.
        /// </summary>
        private void load_quay()
        {
            try
            {
                DataTable dt;
                string sql = "select rtrim(ltrim(NAME)) AS NAME from TABLE_QUAY where ACTIVE=1 order by NAME ASC";
                dt = clsSelect.TakedatafromDatatableBasic(gks, sql);
                cmb_quay.DataSource = dt;
                string showMemberValue = "NAME";
                cmb_quay.DisplayMember = showMemberValue;
                cmb_quay.ValueMember = showMemberValue;
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.Message, "Không thể tải <Quầy> lên hệ thống!");
            }
        }
        /// <summary>
        /// Same binding as load_quay, for active receipt types. It is called again after the
        /// add-type dialog closes, so a new type appears without reopening the form.
        /// </summary>
        private void load_loaithu()
        {
            try
            {
                DataTable dt;
                string sql = "select rtrim(ltrim(NAME)) AS NAME from TABLE_LOAITHUTHEO_QUAY where ACTIVE=1 order by NAME ASC";
                dt = clsSelect.TakedatafromDatatableBasic(gks, sql);
                cmb_loaithu.DataSource = dt;
                string showMemberValue = "NAME";
                cmb_loaithu.DisplayMember = showMemberValue;
                cmb_loaithu.ValueMember = showMemberValue;
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.Message, "Không thể tải <Loại thu> lên hệ thống!");
            }
        }

        /// <summary>
        /// Fills the read-only staff boxes from the first row, by column position 0 to 4. Quotes in
        /// USER are doubled because the name is spliced into SQL text. If no row comes back,
        /// Rows[0] throws and only a message box is shown, leaving the boxes empty; the
        /// required-field check then fails on the staff code.
        /// </summary>
        private void load_thongtinnhanvien()
        {
            try
            {
                DataTable dt;
                string sql_nhanvien = clsCommandSQL.Select_NAME_HO_TEN_from_table_chosen_NAME(clsTablename.TABLE_NHANVIEN, clsClass.ConvertToString(USER).Replace("'", "''"));
                dt = clsSelect.TakedatafromDatatableBasic(gks, sql_nhanvien);
                txtmathungan.Text = clsClass.ConvertToString(dt.Rows[0][0]);
                txthotennv.Text = clsClass.ConvertToString(dt.Rows[0][1]);
                txtngaysinh.Text = clsClass.ConvertToString(dt.Rows[0][2]);
                txtsdtnhanvien.Text = clsClass.ConvertToString(dt.Rows[0][3]);
                txtbophan.Text = clsClass.ConvertToString(dt.Rows[0][4]);
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.Message, "Lỗi thông tin nhân viên");
            }
        }

        private void clear_khoatexbox()
        {
            txtnoidung.Text = "";
            txtsotien.Text = "";
            txtsotienbangchu.Text = "";
        }

        /// <summary>
        /// Returns "OK" or the labels of the empty required boxes joined with no separator. For
        /// example, empty content and amount give "Nội dungSố tiền", which the save handler appends
        /// to a fixed title.
        /// </summary>
        private string check_khoatrong()
        {
            string error = "";
            if (clsClass.ConvertToString(txtnoidung.Text) == "")
            {
                error = error + "Nội dung";
            }
            if (clsClass.ConvertToString(txtsotien.Text) == "")
            {
                error = error + "Số tiền";
            }
            if (clsClass.ConvertToString(txtmathungan.Text) == "")
            {
                error = error + "Mã nhân viên";
            }
            if (clsClass.ConvertToString(txtsotienbangchu.Text) == "")
            {
                error = error + "Số tiền bằng chữ";
            }
            if (error.Length > 0)
            {
                return error;
            }
            return "OK";
        }

        /// <summary>
        /// Reads the printer name from Value2 and the copy count from Value3. If the key is
        /// missing, the save button is disabled, so no receipt can be stored from this form.
        /// </summary>
        private void Check_Printer()
        {
            try
            {
                RegistryKey rKey = Registry.CurrentUser.OpenSubKey(clsRegistry.Key + @"\General");
                if (rKey != null)
                {
                    print_name = clsClass.ConvertToString(rKey.GetValue("Value2"));
                    print_number = clsClass.ConvertToInt(clsClass.ConvertToString(rKey.GetValue("Value3")));
                }
                else
                {
                    buttonX2.Enabled = false;
                    DialogResult dlr = MessageBox.Show("Key registry is not exist! \r\nPlease login with \"File Excute\" function to set registry value!", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.Message, "Check stage!");
            }
        }

        /// <summary>
        /// The order matters: dt_server is fetched before it is copied into the date box.
        /// Check_Printer runs last, so its possible warning appears after the fields are filled.
        /// </summary>
        private void Form15_Load(object sender, EventArgs e)
        {
            load_loaithu();
            load_quay();
            dt_server = clsTimeServer.DateTimeToday(gks);
            load_thongtinnhanvien();
            txtmaphieuthu.Text = maphieuchi_new();
            dtngaythuchi.Value = dt_server;
            Check_Printer();
        }
        /// <summary>
        /// The row is inserted positionally, so the nine parameters must follow the column order of
        /// TABLE_PHIEUTHU_THEO_QUAY. The form closes only on success; after a failure it stays open
        /// with the input intact.
        /// </summary>
        private void Insert_ThuChi()
        {
            conn = clsConnect.ConnectSql(gks);
            SqlTransaction trans = null;
            try
            {
                conn.Open();
                trans = conn.BeginTransaction();
                // A trailing comma, allowed by the key filter, is removed before conversion, so
                // "1,000," is read as "1,000".
                double soTien = clsClass.ConvertToDouble(txtsotien.Text.TrimEnd(new char[] { ',' }));
                string sql_command = "insert into TABLE_PHIEUTHU_THEO_QUAY values(@ma_phieu, @noi_dung, @so_tien, @so_tien_bang_chu, @ngay_thu, @ngay_tao, @ma_thu_ngan, @quay, @loai_thu)";
                cmd = new SqlCommand(sql_command, conn, trans);
                cmd.Parameters.AddWithValue("@ma_phieu", txtmaphieuthu.Text);
                cmd.Parameters.AddWithValue("@noi_dung", txtnoidung.Text);
                cmd.Parameters.AddWithValue("@so_tien", soTien);
                cmd.Parameters.AddWithValue("@so_tien_bang_chu", txtsotienbangchu.Text);
                cmd.Parameters.AddWithValue("@ngay_thu", dtngaythuchi.Value);
                cmd.Parameters.AddWithValue("@ngay_tao", dt_server);
                cmd.Parameters.AddWithValue("@ma_thu_ngan", txtmathungan.Text);
                cmd.Parameters.AddWithValue("@quay", cmb_quay.Text);
                cmd.Parameters.AddWithValue("@loai_thu", cmb_loaithu.Text);
                cmd.ExecuteNonQuery();
                trans.Commit();
                lbthongbao.Text = "";
                // Prints print_number copies, each call re-querying the saved row. A count of 0 or
                // less prints nothing, but the log entry and close still happen.
                for (int i = 0; i < print_number; i++)
                {
                    show_crystalReportViewer(txtmaphieuthu.Text);
                }
                clsWriteLog.WriteLogFile(gks, clsClass.ConvertToString(USER), "Thêm phiếu thu", "Thêm mới");
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.Message, "Có lỗi.");
                // After Commit, the transaction's Connection becomes null. An error raised while
                // printing or logging therefore skips Rollback, and the committed row stays.
                if (trans != null && trans.Connection != null)
                    trans.Rollback();
            }
            finally
            {
                // The command is disposed only inside this branch, that is, only when the
                // connection was open at this point.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                    if (cmd != null)
                        cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// When the text parses as an integer, it is rewritten with "#,##0.##", for example 1234567
        /// as "1,234,567" under a comma-grouping culture. _fSetText is cleared first, so the
        /// TextChanged raised by that assignment takes the else branch. That branch re-arms the
        /// flag and moves the caret to the end.
        /// </summary>
        private void txtsotien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fSetText)
                {
                    string soproduct = txtsotien.Text;
                    if (clsCheck.IsInteger(soproduct))
                    {
                        string result = txtsotien.Text;
                        char[] charsToTrim = { '.' };
                        double sothu = clsClass.ConvertToDouble(result.TrimEnd(charsToTrim));
                        _fSetText = false;
                        txtsotien.Text = sothu.ToString("#,##0.##");
                    }
                }
                else
                {
                    _fSetText = true;
                    txtsotien.Select(txtsotien.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.Message, "Đã có lỗi ở sự kiện thay đổi giá trị.");
            }
        }

        /// <summary>
        /// Digits and control keys pass. One comma passes if the text has none yet. Any other key,
        /// or a second comma, raises a message box and is swallowed via Handled.
        /// </summary>
        private void txtsotien_KeyPress(object sender, KeyPressEventArgs e)
        {
            char comma = (char)44;
            var xu = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar);
            if (xu == false)
                return;
            xu = (e.KeyChar != comma) || (txtsotien.Text.IndexOf(comma.ToString()) > -1);
            if (xu == false)
                return;
            DialogResult dlr = MessageBox.Show("Sai", "", MessageBoxButtons.YesNoCancel);
            e.Handled = true;
        }

        private void TimeToday_Tick(object sender, EventArgs e)
        {
            // Uses the local machine clock, not dt_server, so the clock label can differ from the
            // stored creation time.
            lbtime.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        }
        /// <summary>
        /// Loads the saved receipt by its code into the report, then sends one copy to print_name.
        /// The viewer is hidden and only hosts the report. The method closes the form itself after
        /// printing.
        /// </summary>
        private void show_crystalReportViewer(string maphieu)
        {
            string sql2 = dbPhieuThu_Quay.Select_PHIEUTHU_THEO_QUAI_by_username(maphieu.Replace("'", "''"));
            DataTable getDT2 = clsSelect.TakedatafromDatatableBasic(gks, sql2);
            CrystalReport_phieuthu cr = new CrystalReport_phieuthu();
            cr.SetDataSource(getDT2);
            crystalReportViewer1.ReportSource = cr;
            crystalReportViewer1.Zoom(100);
            PageMargins Regular = new PageMargins(30, 30, 24, 30);
            cr.PrintOptions.ApplyPageMargins(Regular);
            cr.PrintOptions.PrinterName = print_name;
            // One copy, not collated, and start and end page 0, which prints all pages.
            cr.PrintToPrinter(1, false, 0, 0);
            this.Close();
        }

        /// <summary>
        /// Handler for the "Thu tiền" button. Nothing is written to the database unless every
        /// required box is filled.
        /// </summary>
        private void btnluuphieuchi_Click(object sender, EventArgs e)
        {
            string error = check_khoatrong();
            if (error != "OK")
            {
                DialogResult qstlr = MessageBox.Show(clsCover._TIEU_DE_ + error, "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Insert_ThuChi();
            }
        }

        /// <summary>
        /// The list is reloaded whatever the dialog returns.
        /// </summary>
        private void btnthemloaithu_Click(object sender, EventArgs e)
        {
            frmphieuthu_loai_them add = new frmphieuthu_loai_them();
            DialogResult rs = add.ShowDialog();
            load_loaithu();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: the main panel fills the form, a 29-pixel strip docked at the top holds the
        /// clock and notice labels, and a 35-pixel panel docked at the bottom holds the staff boxes
        /// and the hidden report viewer. The clock timer starts enabled with the default interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtbophan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtmathungan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lboidongtienchu = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnthemloaithu = new DevComponents.DotNetBar.ButtonX();
            this.txtsotienbangchu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cmb_loaithu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.cmb_quay = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.dtngaythuchi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtnoidung = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsotien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lboidongtien = new DevComponents.DotNetBar.LabelX();
            this.txtmaphieuthu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.TimeToday = new System.Windows.Forms.Timer(this.components);
            this.lbtime = new DevComponents.DotNetBar.LabelX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbthongbao = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtsdtnhanvien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtngaysinh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtngaythuchi)).BeginInit();
            this.groupPanel4.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtbophan
            // 
            this.txtbophan.Border.Class = "TextBoxBorder";
            this.txtbophan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtbophan.Location = new System.Drawing.Point(484, 62);
            this.txtbophan.Name = "txtbophan";
            this.txtbophan.ReadOnly = true;
            this.txtbophan.Size = new System.Drawing.Size(262, 20);
            this.txtbophan.TabIndex = 41;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(383, 59);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(81, 26);
            this.labelX13.TabIndex = 40;
            this.labelX13.Text = "Bộ phận:";
            // 
            // txtmathungan
            // 
            this.txtmathungan.Border.Class = "TextBoxBorder";
            this.txtmathungan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmathungan.Location = new System.Drawing.Point(124, 62);
            this.txtmathungan.Name = "txtmathungan";
            this.txtmathungan.ReadOnly = true;
            this.txtmathungan.Size = new System.Drawing.Size(235, 20);
            this.txtmathungan.TabIndex = 39;
            // 
            // lboidongtienchu
            // 
            this.lboidongtienchu.BackColor = System.Drawing.Color.Transparent;
            this.lboidongtienchu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lboidongtienchu.Location = new System.Drawing.Point(2, 218);
            this.lboidongtienchu.Name = "lboidongtienchu";
            this.lboidongtienchu.Size = new System.Drawing.Size(118, 21);
            this.lboidongtienchu.TabIndex = 30;
            this.lboidongtienchu.Text = "Số tiền bằng chữ:";
            this.lboidongtienchu.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(1, 88);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(573, 27);
            this.labelX12.TabIndex = 34;
            this.labelX12.Text = "Thông tin thu chi";
            // 
            // groupPanel
            // 
            this.groupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel.Controls.Add(this.btnthemloaithu);
            this.groupPanel.Controls.Add(this.txtsotienbangchu);
            this.groupPanel.Controls.Add(this.labelX4);
            this.groupPanel.Controls.Add(this.cmb_loaithu);
            this.groupPanel.Controls.Add(this.labelX17);
            this.groupPanel.Controls.Add(this.cmb_quay);
            this.groupPanel.Controls.Add(this.labelX9);
            this.groupPanel.Controls.Add(this.buttonX2);
            this.groupPanel.Controls.Add(this.dtngaythuchi);
            this.groupPanel.Controls.Add(this.labelX8);
            this.groupPanel.Controls.Add(this.lboidongtienchu);
            this.groupPanel.Controls.Add(this.labelX5);
            this.groupPanel.Controls.Add(this.txtnoidung);
            this.groupPanel.Controls.Add(this.txtsotien);
            this.groupPanel.Controls.Add(this.lboidongtien);
            this.groupPanel.Controls.Add(this.txtmaphieuthu);
            this.groupPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel.Location = new System.Drawing.Point(0, 0);
            this.groupPanel.Name = "groupPanel";
            this.groupPanel.Size = new System.Drawing.Size(583, 689);
            this.groupPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel.Style.BackColorGradientAngle = 90;
            this.groupPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel.Style.BorderBottomWidth = 1;
            this.groupPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel.Style.BorderLeftWidth = 1;
            this.groupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel.Style.BorderRightWidth = 1;
            this.groupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel.Style.BorderTopWidth = 1;
            this.groupPanel.Style.CornerDiameter = 4;
            this.groupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel.TabIndex = 0;
            // 
            // btnthemloaithu
            // 
            this.btnthemloaithu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthemloaithu.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnthemloaithu.Location = new System.Drawing.Point(482, 504);
            this.btnthemloaithu.Name = "btnthemloaithu";
            this.btnthemloaithu.Size = new System.Drawing.Size(62, 25);
            this.btnthemloaithu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnthemloaithu.TabIndex = 53;
            this.btnthemloaithu.Text = "Thêm";
            this.btnthemloaithu.Click += new System.EventHandler(this.btnthemloaithu_Click);
            // 
            // txtsotienbangchu
            // 
            this.txtsotienbangchu.Border.Class = "TextBoxBorder";
            this.txtsotienbangchu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsotienbangchu.Location = new System.Drawing.Point(124, 219);
            this.txtsotienbangchu.Name = "txtsotienbangchu";
            this.txtsotienbangchu.PreventEnterBeep = true;
            this.txtsotienbangchu.Size = new System.Drawing.Size(296, 20);
            this.txtsotienbangchu.TabIndex = 31;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(172, 9);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(227, 38);
            this.labelX4.TabIndex = 27;
            this.labelX4.Text = "PHIẾU THU THU PHÍ";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // cmb_loaithu
            // 
            this.cmb_loaithu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmb_loaithu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_loaithu.DisplayMember = "Text";
            this.cmb_loaithu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_loaithu.FormattingEnabled = true;
            this.cmb_loaithu.ItemHeight = 14;
            this.cmb_loaithu.Location = new System.Drawing.Point(124, 504);
            this.cmb_loaithu.Name = "cmb_loaithu";
            this.cmb_loaithu.Size = new System.Drawing.Size(352, 20);
            this.cmb_loaithu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_loaithu.TabIndex = 52;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(40, 503);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(80, 21);
            this.labelX17.TabIndex = 51;
            this.labelX17.Text = "Loại thu:";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmb_quay
            // 
            this.cmb_quay.DisplayMember = "Text";
            this.cmb_quay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_quay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_quay.FormattingEnabled = true;
            this.cmb_quay.ItemHeight = 14;
            this.cmb_quay.Location = new System.Drawing.Point(484, 33);
            this.cmb_quay.Name = "cmb_quay";
            this.cmb_quay.Size = new System.Drawing.Size(262, 20);
            this.cmb_quay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmb_quay.TabIndex = 49;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(382, 31);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(81, 21);
            this.labelX9.TabIndex = 48;
            this.labelX9.Text = "Quầy:";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX2.Location = new System.Drawing.Point(238, 533);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(92, 25);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 47;
            this.buttonX2.Text = "Thu tiền";
            this.buttonX2.Click += new System.EventHandler(this.btnluuphieuchi_Click);
            // 
            // dtngaythuchi
            // 
            this.dtngaythuchi.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtngaythuchi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtngaythuchi.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtngaythuchi.ButtonDropDown.Visible = true;
            this.dtngaythuchi.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtngaythuchi.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtngaythuchi.IsPopupCalendarOpen = false;
            this.dtngaythuchi.Location = new System.Drawing.Point(124, 33);
            this.dtngaythuchi.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtngaythuchi.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtngaythuchi.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 3);
            this.dtngaythuchi.MonthCalendar.ClearButtonVisible = true;
            this.dtngaythuchi.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtngaythuchi.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtngaythuchi.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtngaythuchi.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.dtngaythuchi.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtngaythuchi.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtngaythuchi.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtngaythuchi.MonthCalendar.DisplayMonth = new System.DateTime(2016, 9, 1, 0, 0, 0, 0);
            this.dtngaythuchi.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtngaythuchi.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtngaythuchi.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtngaythuchi.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtngaythuchi.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtngaythuchi.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtngaythuchi.MonthCalendar.TodayButtonVisible = true;
            this.dtngaythuchi.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtngaythuchi.Name = "dtngaythuchi";
            this.dtngaythuchi.Size = new System.Drawing.Size(262, 20);
            this.dtngaythuchi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtngaythuchi.TabIndex = 46;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(2, 33);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(118, 21);
            this.labelX8.TabIndex = 27;
            this.labelX8.Text = "Ngày thu <font color=\"red\">*</font>:";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(38, 84);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 26);
            this.labelX5.TabIndex = 49;
            this.labelX5.Text = "Mã phiếu:";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtnoidung
            // 
            this.txtnoidung.Border.Class = "TextBoxBorder";
            this.txtnoidung.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnoidung.Location = new System.Drawing.Point(124, 261);
            this.txtnoidung.Multiline = true;
            this.txtnoidung.Name = "txtnoidung";
            this.txtnoidung.Size = new System.Drawing.Size(296, 115);
            this.txtnoidung.TabIndex = 28;
            // 
            // txtsotien
            // 
            this.txtsotien.Border.Class = "TextBoxBorder";
            this.txtsotien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsotien.Location = new System.Drawing.Point(124, 174);
            this.txtsotien.Name = "txtsotien";
            this.txtsotien.Size = new System.Drawing.Size(296, 20);
            this.txtsotien.TabIndex = 29;
            this.txtsotien.TextChanged += new System.EventHandler(this.txtsotien_TextChanged);
            this.txtsotien.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsotien_KeyPress);
            // 
            // lboidongtien
            // 
            this.lboidongtien.BackColor = System.Drawing.Color.Transparent;
            this.lboidongtien.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lboidongtien.Location = new System.Drawing.Point(2, 173);
            this.lboidongtien.Name = "lboidongtien";
            this.lboidongtien.Size = new System.Drawing.Size(118, 21);
            this.lboidongtien.TabIndex = 28;
            this.lboidongtien.Text = "Số tiền <font color=\"red\">*</font>:";
            this.lboidongtien.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtmaphieuthu
            // 
            this.txtmaphieuthu.Border.Class = "TextBoxBorder";
            this.txtmaphieuthu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmaphieuthu.Location = new System.Drawing.Point(124, 84);
            this.txtmaphieuthu.Name = "txtmaphieuthu";
            this.txtmaphieuthu.ReadOnly = true;
            this.txtmaphieuthu.Size = new System.Drawing.Size(235, 20);
            this.txtmaphieuthu.TabIndex = 25;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(207, 519);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(187, 26);
            this.labelX14.TabIndex = 36;
            this.labelX14.Text = "Thông tin nhân viên";
            // 
            // txthotennv
            // 
            this.txthotennv.Border.Class = "TextBoxBorder";
            this.txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthotennv.Location = new System.Drawing.Point(124, 33);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.ReadOnly = true;
            this.txthotennv.Size = new System.Drawing.Size(235, 20);
            this.txthotennv.TabIndex = 31;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.crystalReportViewer1.Location = new System.Drawing.Point(30, 119);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(100, 100);
            this.crystalReportViewer1.TabIndex = 36;
            this.crystalReportViewer1.Visible = false;
            // 
            // TimeToday
            // 
            this.TimeToday.Enabled = true;
            this.TimeToday.Tick += new System.EventHandler(this.TimeToday_Tick);
            // 
            // lbtime
            // 
            this.lbtime.BackColor = System.Drawing.Color.Transparent;
            this.lbtime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbtime.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbtime.ForeColor = System.Drawing.Color.Black;
            this.lbtime.Location = new System.Drawing.Point(2, 0);
            this.lbtime.Name = "lbtime";
            this.lbtime.Size = new System.Drawing.Size(24, 23);
            this.lbtime.TabIndex = 0;
            // 
            // groupPanel4
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.lbtime);
            this.groupPanel4.Controls.Add(this.lbthongbao);
            this.groupPanel4.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel4.Location = new System.Drawing.Point(0, 0);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(583, 29);
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.TabIndex = 48;
            // 
            // lbthongbao
            // 
            this.lbthongbao.BackColor = System.Drawing.Color.Transparent;
            this.lbthongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbthongbao.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbthongbao.ForeColor = System.Drawing.Color.Red;
            this.lbthongbao.Location = new System.Drawing.Point(455, 0);
            this.lbthongbao.Name = "lbthongbao";
            this.lbthongbao.Size = new System.Drawing.Size(122, 23);
            this.lbthongbao.TabIndex = 1;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(192, 575);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(64, 25);
            this.labelX16.TabIndex = 44;
            this.labelX16.Text = "Số ĐT:";
            // 
            // txtsdtnhanvien
            // 
            this.txtsdtnhanvien.Border.Class = "TextBoxBorder";
            this.txtsdtnhanvien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsdtnhanvien.Location = new System.Drawing.Point(274, 578);
            this.txtsdtnhanvien.Name = "txtsdtnhanvien";
            this.txtsdtnhanvien.ReadOnly = true;
            this.txtsdtnhanvien.Size = new System.Drawing.Size(235, 20);
            this.txtsdtnhanvien.TabIndex = 43;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(377, 549);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(81, 26);
            this.labelX15.TabIndex = 42;
            this.labelX15.Text = "Ngày sinh:";
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtbophan);
            this.groupPanel1.Controls.Add(this.crystalReportViewer1);
            this.groupPanel1.Controls.Add(this.txtmathungan);
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Controls.Add(this.labelX14);
            this.groupPanel1.Controls.Add(this.txthotennv);
            this.groupPanel1.Controls.Add(this.txtsdtnhanvien);
            this.groupPanel1.Controls.Add(this.labelX15);
            this.groupPanel1.Controls.Add(this.txtngaysinh);
            this.groupPanel1.Controls.Add(this.labelX16);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 689);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(583, 35);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 45;
            // 
            // txtngaysinh
            // 
            this.txtngaysinh.Border.Class = "TextBoxBorder";
            this.txtngaysinh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtngaysinh.Location = new System.Drawing.Point(459, 550);
            this.txtngaysinh.Name = "txtngaysinh";
            this.txtngaysinh.ReadOnly = true;
            this.txtngaysinh.Size = new System.Drawing.Size(235, 20);
            this.txtngaysinh.TabIndex = 44;
            // 
            // frmphieuthu_cashier_them
            // 
            this.ClientSize = new System.Drawing.Size(583, 724);
            this.Controls.Add(this.groupPanel);
            this.Controls.Add(this.groupPanel4);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmphieuthu_cashier_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm phiếu thu";
            this.Load += new System.EventHandler(this.Form15_Load);
            this.groupPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtngaythuchi)).EndInit();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
