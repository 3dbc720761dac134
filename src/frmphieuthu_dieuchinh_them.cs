/*
 * Lets a cashier record an adjusting receipt: when the form is shown it loads the counter list,
 * the receipt categories and the employee that matches USER, and on save it checks the required
 * fields and inserts one row inside a SQL transaction. Values go from the text boxes and combo
 * boxes through chuanhoachuoi into a concatenated SQL string that finish runs, commits, logs to
 * history and then closes the form. The amount box reformats itself as currency, and the _fSetText
 * flag stops its own second TextChanged event from formatting again. The add-category button opens
 * another form modally and reloads the category list when that form closes. USER must be set
 * before the form is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using System.Data.SqlClient;

#pragma warning disable CS0472
#pragma warning disable CS0184

namespace PellaLio.Admin
{
    public class frmphieuthu_dieuchinh_them : DevComponents.DotNetBar.OfficeForm
    {
        public frmphieuthu_dieuchinh_them()
        {
            // iom is created before InitializeComponent, and every data helper in the form
            // receives it for its database access.
            iom = new ConnectionSettings();
            // Starting at false means the first TextChanged on the amount box formats the text
            // rather than only resetting the flag.
            _fSetText = false; // Khởi tạo cờ kiểm soát
            components = null; // Khởi tạo components
            InitializeComponent();
        }
        /// <summary>
        /// Used both to look up the employee when the form is shown and as the user name in the
        /// history entry after a save.
        /// </summary>
        public string USER;
        ConnectionSettings iom;
        /// <summary>
        /// Re-entrancy guard for textbox2_textchanged: true only between the handler's own Text
        /// assignment and the TextChanged event that this assignment raises.
        /// </summary>
        public bool _fSetText;
        private SqlConnection connection;
        private SqlCommand cmd;
        /// <summary>
        /// Builds a query from the helper and the stored procedure name, then returns the so_phieu
        /// cell of its result as the new receipt number.
        /// </summary>
        public string maphieuchi_new()
        {
            string query = clsChuoiSQL.f_thucthi(iom, "CM_7SOFT_INSERT_PHIEU", "so_phieu");
            string maphieu = clsDataBundle.f_GetCellValue(iom, query, "so_phieu");
            return maphieu;
        }
        /// <summary>
        /// Fills cmb_quay with active rows from the master table tagged QUAY_KETOAN, and uses
        /// so_quay as both the shown text and the value; finish later writes that value.
        /// </summary>
        private void checkcapquyen()
        {
            try
            {
                DataTable dt;
                String sqlCbbQuay = "Select so_quay from CM_MASTER where trang_thai = '1' and ghi_chu = 'QUAY_KETOAN'";

                dt = clsDataBundle.f_GetDataFromSQL(iom, sqlCbbQuay);
                cmb_quay.DataSource = dt;
                cmb_quay.DisplayMember = "so_quay";
                cmb_quay.ValueMember = "so_quay";
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, clsCsDbConstants.Title_Serious_Error);
            }
        }
        /// <summary>
        /// Reloads the active categories with the newest first and selects the first one.
        /// btnthem_Click calls it again so that a category added there shows up.
        /// </summary>
        private void updatecombobox()
        {
            try
            {
                DataTable dt;
                String sqlloaithu = "select * from dbo.CM_LOAICHI_MASTER where trang_thai = '1' ORDER BY NGAY_TAO DESC";
                dt = clsDataBundle.f_GetDataFromSQL(iom, sqlloaithu);
                cmb_loaithu.f_loadcombobox(dt);
                // The same query also feeds autocomplete, so typed suggestions match the list
                // contents.
                FunctionTextEdit.AutoCompleteTextbox(cmb_loaithu, sqlloaithu);
                cmb_loaithu.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "Lỗi trong quá trình update combobox loại thu");
            }
        }
        /// <summary>
        /// Runs an existence query on CM_NHANVIEN keyed by usercode = USER and copies five columns
        /// of the returned row into the employee boxes.
        /// </summary>
        private void checkthongtinnhanvien()
        {
            try
            {
                DataTable dt;
                String query;

                query = clsChuoiSQL._f_kiemtra_tontai("CM_NHANVIEN", "usercode", USER, "TRUE");
                dt = clsDataBundle.f_GetDataFromSQL(iom, query);
                // txtmathungan is the field that kiemtratruockhilaydulieu requires and that finish
                // writes as the cashier code, so a failed lookup leaves saving blocked.
                txtmathungan.Text = clsBasicTypeConvert.f_strvalue(clsDataTableDataConvert.f_GetCellValue(clsDataTableDataConvert._f_GetDataRow(dt), clsNVConstants.Ma_Nhan_Vien));
                txthotennv.Text = clsBasicTypeConvert.f_strvalue(clsDataTableDataConvert.f_GetCellValue(clsDataTableDataConvert._f_GetDataRow(dt), clsNVConstants.Ho_Ten));
                txtngaysinh.Text = clsBasicTypeConvert.f_strvalue(clsDataTableDataConvert.f_GetCellValue(clsDataTableDataConvert._f_GetDataRow(dt), clsNVConstants.Nam_Sinh));
                txtsdtnhanvien.Text = clsBasicTypeConvert.f_strvalue(clsDataTableDataConvert.f_GetCellValue(clsDataTableDataConvert._f_GetDataRow(dt), clsNVConstants.So_Dien_Thoai));
                txtbophan.Text = clsBasicTypeConvert.f_strvalue(clsDataTableDataConvert.f_GetCellValue(clsDataTableDataConvert._f_GetDataRow(dt), clsNVConstants.Bo_Phan));
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, clsCsDbConstants.Title_Error);
            }
        }
        private void xoathongtin()
        {
            SophieuchiAutoComplete.Text = "";
            textBoxX4.Text = "";
            textBoxX2.Text = "";
        }
        /// <summary>
        /// Appends the label of each empty required field, so with the amount and description both
        /// empty the result is the amount label, a line break, then the description label. It
        /// returns clsCsDbConstants.String_Empty when nothing is missing, and savedatahandle
        /// compares against that same constant.
        /// </summary>
        private string kiemtratruockhilaydulieu()
        {
            string thongbaoloi = "";
            if (SophieuchiAutoComplete.Text == "")
            {
                thongbaoloi = thongbaoloi + "Số phiếu chi,";
            }
            if (textBoxX4.Text == "")
            {
                thongbaoloi = thongbaoloi + "Số tiền," + Environment.NewLine;
            }
            if (txtmathungan.Text == "")
            {
                thongbaoloi = thongbaoloi + "Mã thủ ngân,";
            }
            if (textBoxX2.Text == "")
            {
                thongbaoloi = thongbaoloi + "Diễn giải,";
            }
            //Biến coloi sẽ kiểm tra số ký tự của thongbaoloi > 0
            bool coloi = (thongbaoloi.Length > 0);
            if (coloi)
            {
                return thongbaoloi;
            }
            return clsCsDbConstants.String_Empty;
        }
        /// <summary>
        /// Runs each time the form is shown: it resets the date to now, then loads the counters,
        /// categories and employee details.
        /// </summary>
        private void FormPhieuThuDieuChinh_Shown(object sender, EventArgs e)
        {
            dtp_tungay.Value = DateTime.Now;
            checkcapquyen();
            updatecombobox();
            checkthongtinnhanvien();
            // Shows the same value that finish later stores as the receipt date, because both come
            // from frmCM.f_convertdatetimetostring(this).
            cmb_thunip.Text = frmCM.f_convertdatetimetostring(this);
        }
        private void textbox2_textchanged(object sender, EventArgs e)
        {
            try
            {
                // A user edit with the flag false formats the text. The nested TextChanged that
                // the formatted assignment raises lands in the else branch, which clears the flag
                // and puts the caret at the end so typing continues after the formatted amount.
                if (!_fSetText)
                {
                    String so = textBoxX4.Text;
                    if (!Microsoft.VisualBasic.Information.IsNumeric(so))
                    {
                        return;
                    }
                    // Trim(char) strips the Dot_Convert character only from the two ends, not from
                    // inside the number.
                    double sotien = Convert.ToDouble(textBoxX4.Text.Trim(Convert.ToChar(clsComparationConstants.Dot_Convert)));
                    _fSetText = true;
                    textBoxX4.Text = clsDoubleConvert.f_currencyString(sotien);
                }
                else
                {
                    _fSetText = false;
                    textBoxX4.Select(textBoxX4.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, clsCsDbConstants.Title_Caculate);
            }
        }
        /// <summary>
        /// Doubles every single quote so a value such as O'Neil stays one SQL string literal; null
        /// passes through unchanged.
        /// </summary>
        private static string chuanhoachuoi(string giatri)
        {
            return giatri == null ? null : giatri.Replace("'", "''");
        }
        private void finish()
        {
            // The connection and command are stored in fields so the finally block can close and
            // dispose them on every path.
            connection = clsConnectionDataHandling.f_guicommand(iom);
            SqlTransaction thu = null;
            try
            {
                connection.Open();
                thu = connection.BeginTransaction();
                string loaiphieu = clsCsDbConstants.Loai_Phieu_Thu;
                string ngaythu = frmCM.f_convertdatetimetostring(this);
                var sotien2 = textBoxX4.Text;
                string mark;
                // Parsing the amount here, inside the try, means a malformed amount is shown as an
                // error and the transaction that was just opened is rolled back.
                var cdm_sotien = Convert.ToDouble(sotien2.Trim(Convert.ToChar(clsComparationConstants.Dot_Convert)));
                // The statement is put together from marker constants. Each text value goes
                // through chuanhoachuoi; the amount is added in its double string form, and
                // dtp_tungay adds the date and, on the next line, the time under two separate
                // formats. The order of the values must stay as it is.
                mark = clsChuoiSQL.f_insert_phieuthu + clsMarkData.Sign_String_Begin + chuanhoachuoi(ngaythu) + clsMarkData.Sign_String + chuanhoachuoi(SophieuchiAutoComplete.Text) + clsMarkData.Sign_String + cdm_sotien + clsMarkData.Sign_String + chuanhoachuoi(textBoxX2.Text) + clsMarkData.Sign_String + dtp_tungay.Value.ToString(clsCsDbConstants.Format_Ngay_Thu) + clsMarkData.Sign_String_Two_Dot;
                mark = mark + clsMarkData.Sign_String_Next + dtp_tungay.Value.ToString(clsCsDbConstants.Format_Gio_Thu) + clsMarkData.Sign_String + chuanhoachuoi(txtmathungan.Text) + clsMarkData.Sign_String + chuanhoachuoi(loaiphieu) + clsMarkData.Sign_String + chuanhoachuoi(Convert.ToString(cmb_quay.SelectedValue)) + clsMarkData.Sign_String + chuanhoachuoi(Convert.ToString(cmb_loaithu.SelectedValue)) + clsMarkData.Sign_String_Parenthers;
                cmd = new SqlCommand(mark, connection, thu);
                var so_thu = cmd.ExecuteNonQuery();
                thu.Commit();
                // History is written after the commit, and its exceptions are swallowed, so a
                // logging failure neither shows an error nor reaches the outer Rollback.
                try
                {
                    clsHistoryHandle.f_hethong(iom, Convert.ToString(USER), clsCsDbConstants.Info_QuanLyThu, clsCsDbConstants.Feature_Add);
                }
                catch (Exception)
                {
                }
                // The form closes only after a successful save; on failure it stays open with the
                // entered data.
                this.Close();
            }
            catch (Exception er)
            {
                DialogResult result = MessageBox.Show(er.Message, clsCsDbConstants.Title_Delete_Error);
                if (thu != null) thu.Rollback();
            }
            finally
            {
                // Runs on success and on failure alike. The command is disposed only while the
                // connection is still open.
                var _rVconnectionState = (connection.State != ConnectionState.Closed);
                if (_rVconnectionState)
                {
                    connection.Close();
                    if (cmd != null)
                    {
                        cmd.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Click handler of btnluu: when fields are missing it shows them in a warning and writes
        /// nothing; otherwise it calls finish.
        /// </summary>
        private void savedatahandle(Object sender, EventArgs e)
        {

            string kiemtra = kiemtratruockhilaydulieu();
            if (kiemtra != clsCsDbConstants.String_Empty)
            {
                DialogResult result = MessageBox.Show("Vui lòng nhập đầy đủ thông tin khi tạo phiếu ! ! !" + Environment.NewLine + "Các trường chưa nhập dữ liệu gồm:" + Environment.NewLine + kiemtra, "Thông báo tạo phiếu. . .", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                finish();
            }
        }
        /// <summary>
        /// The dialog result is ignored and the category list is reloaded whether or not something
        /// was added.
        /// </summary>
        private void btnthem_Click(object sender, EventArgs e)
        {
            var frm = new frmphieuthu_loai_them();
            DialogResult result = frm.ShowDialog();
            updatecombobox();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.GroupPanel grpThongTinNhanVien;
        public DevComponents.DotNetBar.Controls.TextBoxX txtbophan;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmathungan;
        public DevComponents.DotNetBar.LabelX labelX13;
        public DevComponents.DotNetBar.LabelX labelX12;
        public DevComponents.DotNetBar.LabelX labelX14;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsdtnhanvien;
        public DevComponents.DotNetBar.LabelX labelX15;
        public DevComponents.DotNetBar.Controls.TextBoxX txtngaysinh;
        public DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.GroupPanel grpThongTinPhieu;
        private DevComponents.DotNetBar.ButtonX btnthem;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmb_loaithu;
        private DevComponents.DotNetBar.LabelX lblLoaiThu;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmb_quay;
        private DevComponents.DotNetBar.LabelX lblQuay;
        private DevComponents.DotNetBar.ButtonX btnluu;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_tungay;
        private DevComponents.DotNetBar.LabelX lblNgayThu;
        private DevComponents.DotNetBar.LabelX lblDienGiai;
        private DevComponents.DotNetBar.LabelX lblThuNip;
        private DevComponents.DotNetBar.Controls.TextBoxX SophieuchiAutoComplete;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.LabelX lblSoTien;
        private DevComponents.DotNetBar.Controls.TextBoxX cmb_thunip;
        private DevComponents.DotNetBar.Controls.GroupPanel grpTieuDe;
        private DevComponents.DotNetBar.LabelX lblHinhTrai;
        private DevComponents.DotNetBar.LabelX lblHinhPhai;
        public DevComponents.DotNetBar.LabelX labelX4;

        /// <summary>
        /// Besides the layout, this wires btnthem and btnluu clicks, the amount box's TextChanged
        /// and the form's Shown event to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpThongTinNhanVien = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtbophan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmathungan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsdtnhanvien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtngaysinh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.grpThongTinPhieu = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.btnthem = new DevComponents.DotNetBar.ButtonX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmb_loaithu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblLoaiThu = new DevComponents.DotNetBar.LabelX();
            this.cmb_quay = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblQuay = new DevComponents.DotNetBar.LabelX();
            this.btnluu = new DevComponents.DotNetBar.ButtonX();
            this.dtp_tungay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblNgayThu = new DevComponents.DotNetBar.LabelX();
            this.lblDienGiai = new DevComponents.DotNetBar.LabelX();
            this.lblThuNip = new DevComponents.DotNetBar.LabelX();
            this.SophieuchiAutoComplete = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblSoTien = new DevComponents.DotNetBar.LabelX();
            this.cmb_thunip = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.grpTieuDe = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblHinhTrai = new DevComponents.DotNetBar.LabelX();
            this.lblHinhPhai = new DevComponents.DotNetBar.LabelX();
            this.grpThongTinNhanVien.SuspendLayout();
            this.grpThongTinPhieu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_tungay)).BeginInit();
            this.grpTieuDe.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpThongTinNhanVien
            // 
            this.grpThongTinNhanVien.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpThongTinNhanVien.Controls.Add(this.txtbophan);
            this.grpThongTinNhanVien.Controls.Add(this.txtmathungan);
            this.grpThongTinNhanVien.Controls.Add(this.labelX13);
            this.grpThongTinNhanVien.Controls.Add(this.labelX12);
            this.grpThongTinNhanVien.Controls.Add(this.labelX14);
            this.grpThongTinNhanVien.Controls.Add(this.txthotennv);
            this.grpThongTinNhanVien.Controls.Add(this.txtsdtnhanvien);
            this.grpThongTinNhanVien.Controls.Add(this.labelX15);
            this.grpThongTinNhanVien.Controls.Add(this.txtngaysinh);
            this.grpThongTinNhanVien.Controls.Add(this.labelX16);
            this.grpThongTinNhanVien.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpThongTinNhanVien.Name = "grpThongTinNhanVien";
            // 
            // txtbophan
            // 
            this.txtbophan.Name = "txtbophan";
            // 
            // txtmathungan
            // 
            this.txtmathungan.Name = "txtmathungan";
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.Name = "labelX13";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.Name = "labelX12";
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.Name = "labelX14";
            // 
            // txthotennv
            // 
            this.txthotennv.Name = "txthotennv";
            // 
            // txtsdtnhanvien
            // 
            this.txtsdtnhanvien.Name = "txtsdtnhanvien";
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.Name = "labelX15";
            // 
            // txtngaysinh
            // 
            this.txtngaysinh.Name = "txtngaysinh";
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.Name = "labelX16";
            // 
            // grpThongTinPhieu
            // 
            this.grpThongTinPhieu.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpThongTinPhieu.Controls.Add(this.labelX4);
            this.grpThongTinPhieu.Controls.Add(this.btnthem);
            this.grpThongTinPhieu.Controls.Add(this.textBoxX2);
            this.grpThongTinPhieu.Controls.Add(this.cmb_loaithu);
            this.grpThongTinPhieu.Controls.Add(this.lblLoaiThu);
            this.grpThongTinPhieu.Controls.Add(this.cmb_quay);
            this.grpThongTinPhieu.Controls.Add(this.lblQuay);
            this.grpThongTinPhieu.Controls.Add(this.btnluu);
            this.grpThongTinPhieu.Controls.Add(this.dtp_tungay);
            this.grpThongTinPhieu.Controls.Add(this.lblNgayThu);
            this.grpThongTinPhieu.Controls.Add(this.lblDienGiai);
            this.grpThongTinPhieu.Controls.Add(this.lblThuNip);
            this.grpThongTinPhieu.Controls.Add(this.SophieuchiAutoComplete);
            this.grpThongTinPhieu.Controls.Add(this.textBoxX4);
            this.grpThongTinPhieu.Controls.Add(this.lblSoTien);
            this.grpThongTinPhieu.Controls.Add(this.cmb_thunip);
            this.grpThongTinPhieu.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpThongTinPhieu.Name = "grpThongTinPhieu";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Name = "labelX4";
            // 
            // btnthem
            // 
            this.btnthem.Name = "btnthem";
            this.btnthem.Click += new System.EventHandler(this.btnthem_Click);
            // 
            // textBoxX2
            // 
            this.textBoxX2.Name = "textBoxX2";
            // 
            // cmb_loaithu
            // 
            this.cmb_loaithu.FormattingEnabled = true;
            this.cmb_loaithu.Name = "cmb_loaithu";
            // 
            // lblLoaiThu
            // 
            this.lblLoaiThu.BackColor = System.Drawing.Color.Transparent;
            this.lblLoaiThu.Name = "lblLoaiThu";
            // 
            // cmb_quay
            // 
            this.cmb_quay.FormattingEnabled = true;
            this.cmb_quay.Name = "cmb_quay";
            // 
            // lblQuay
            // 
            this.lblQuay.BackColor = System.Drawing.Color.Transparent;
            this.lblQuay.Name = "lblQuay";
            // 
            // btnluu
            // 
            this.btnluu.Name = "btnluu";
            this.btnluu.Click += new System.EventHandler(this.savedatahandle);
            // 
            // dtp_tungay
            // 
            this.dtp_tungay.Name = "dtp_tungay";
            // 
            // lblNgayThu
            // 
            this.lblNgayThu.BackColor = System.Drawing.Color.Transparent;
            this.lblNgayThu.Name = "lblNgayThu";
            // 
            // lblDienGiai
            // 
            this.lblDienGiai.BackColor = System.Drawing.Color.Transparent;
            this.lblDienGiai.Name = "lblDienGiai";
            // 
            // lblThuNip
            // 
            this.lblThuNip.BackColor = System.Drawing.Color.Transparent;
            this.lblThuNip.Name = "lblThuNip";
            // 
            // SophieuchiAutoComplete
            // 
            this.SophieuchiAutoComplete.Name = "SophieuchiAutoComplete";
            // 
            // textBoxX4
            // 
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.TextChanged += new System.EventHandler(this.textbox2_textchanged);
            // 
            // lblSoTien
            // 
            this.lblSoTien.BackColor = System.Drawing.Color.Transparent;
            this.lblSoTien.Name = "lblSoTien";
            // 
            // cmb_thunip
            // 
            this.cmb_thunip.Name = "cmb_thunip";
            // 
            // grpTieuDe
            // 
            this.grpTieuDe.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpTieuDe.Controls.Add(this.lblHinhTrai);
            this.grpTieuDe.Controls.Add(this.lblHinhPhai);
            this.grpTieuDe.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpTieuDe.Name = "grpTieuDe";
            // 
            // lblHinhTrai
            // 
            this.lblHinhTrai.BackColor = System.Drawing.Color.Transparent;
            this.lblHinhTrai.Name = "lblHinhTrai";
            // 
            // lblHinhPhai
            // 
            this.lblHinhPhai.BackColor = System.Drawing.Color.Transparent;
            this.lblHinhPhai.Name = "lblHinhPhai";
            // 
            // frmphieuthu_dieuchinh_them
            // 
            this.Controls.Add(this.grpTieuDe);
            this.Controls.Add(this.grpThongTinPhieu);
            this.Controls.Add(this.grpThongTinNhanVien);
            this.Name = "frmphieuthu_dieuchinh_them";
            this.Shown += new System.EventHandler(this.FormPhieuThuDieuChinh_Shown);
            this.grpThongTinNhanVien.ResumeLayout(false);
            this.grpThongTinPhieu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_tungay)).EndInit();
            this.grpTieuDe.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
