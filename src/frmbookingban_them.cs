/*
 * Records a new table booking for a customer against a staff member, with an optional second staff
 * member who places it on their behalf (the proxy, shown when the check box is ticked). On load
 * the form reads the server time, shows a new booking code and sets both date pickers. Customer
 * and staff fields are filled either by search forms that call back through delegates or by a
 * fingerprint sensor, whose receive event writes a user ID into a hidden text box whose
 * TextChanged handler looks the staff member up. The add button runs ThongTin, which returns "OK"
 * or the joined error messages; only on "OK" does them1bookingnew insert the row inside a
 * transaction and reset the form. The fingerprint connect button initialises the device through
 * m_Init and then pushes every stored template to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Data.SqlClient;
using System.Text;

using Itworks.Idworks;
using static Itworks.Idworks.IdiWrapper;


namespace PellaLio.Admin
{
    /// <summary>
    /// A DotNetBar office form; many controls are public, so a caller can preset or read them
    /// before or after showing the form.
    /// </summary>
    public class frmbookingban_them : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Connection settings passed to every DataProvider call and used for the server clock.
        /// </summary>
        CauHinhSerVer_version2.ConnectionSettings clsKetNoi = new CauHinhSerVer_version2.ConnectionSettings();
        #region Bien Toan Cuc
        public string USER_booking;
        /// <summary>
        /// Server time read once at load; it supplies the date in the duplicate-booking query, the
        /// TGIAN_HENDEN value and the reset value for both pickers, and it is not refreshed after
        /// load.
        /// </summary>
        public DateTime dt_server;
        /// <summary>
        /// Reassigned by each insert and by each device registration, so it only refers to the
        /// latest connection.
        /// </summary>
        private SqlConnection cnn;
        private SqlCommand CMD;

        /// <summary>
        /// Device number passed to every Idi call in this form.
        /// </summary>
        uint m_DeviceType = 1;
        public string user_thietbi;
        /// <summary>
        /// Last result from the Idi wrapper; m_Init compares it with IDIERR_OK to decide whether to
        /// initialise again, and the serial-number call in m_Init overwrites it.
        /// </summary>
        public IdiResultTypes result_code;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelThongBao;
        private DevComponents.DotNetBar.LabelX lblthongbao;
        private DevComponents.DotNetBar.LabelX lblbaoloi;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelDatDum;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtbophan;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsdtnhanvien;
        public DevComponents.DotNetBar.LabelX labelX16;
        public DevComponents.DotNetBar.Controls.TextBoxX txtngaysinh;
        public DevComponents.DotNetBar.LabelX labelX15;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        public DevComponents.DotNetBar.LabelX labelX14;
        public DevComponents.DotNetBar.LabelX labelX12;
        public DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelNhanVien;
        private System.Windows.Forms.GroupBox groupBoxBooking;
        private DevComponents.DotNetBar.ButtonX btnthêmbk;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_tgiandat;
        public DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsonguoi;
        public DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.GroupBox groupBoxKhachHang;
        public DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsodienthoaikh;
        /// <summary>
        /// Shows the generated booking code; it is disabled and read-only, so the code only changes
        /// through mabooking_new.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX txtmabk;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenkh;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmakh;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_tgianden;
        public DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.LabelX labelX7;
        /// <summary>
        /// Hidden carrier for the fingerprint user ID; writing to it is what starts the staff
        /// lookup in txtfinger_nv_TextChanged.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX txtfinger_nv;
        private DevComponents.DotNetBar.ButtonX btnđangkyvantay;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Switches between a plain booking and one placed by a proxy staff member; it decides the
        /// insert branch and an extra validation rule.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbchondat;
        private System.Windows.Forms.GroupBox groupBox1;
        public DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.DotNetBar.LabelX labelX10;
        public DevComponents.DotNetBar.Controls.TextBoxX txthoten_datdum;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv_datdum;
        /// <summary>
        /// Hidden combo whose text is passed to the device initialisation call.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbtim_may_vp;
        public DevComponents.DotNetBar.Controls.TextBoxX txtbophanql;
        public DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtloaibooking;
        public DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtghichu;
        public DevComponents.DotNetBar.LabelX labelX17;
        #endregion

        public frmbookingban_them()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds the next booking code by reading the BOOKING_DONHANG template from SYS_DevCode
        /// and passing it to Autocode_number with the fixed prefix; it is called at load and after
        /// each successful insert so the form always shows an unused code.
        /// </summary>
        public string mabooking_new()
        {
            string samplestr = DataProvider.Registry(clsKetNoi, "SELECT TOP 1 Sample_Str FROM SYS_DevCode WHERE (SourceTable = 'BOOKING_DONHANG')");
            string bookingma = DataProvider.Autocode_number(clsKetNoi, samplestr, "DON-DH-");
            return bookingma;
        }

        /// <summary>
        /// Runs a parameterised query on its own connection and returns the rows; the connection,
        /// command and adapter are disposed at the end, independent of the caller's connection or
        /// transaction.
        /// </summary>
        private DataTable LayBang(string sql, params SqlParameter[] thamSo)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = DataProvider.Connected(clsKetNoi))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                // A SqlParameter can belong to only one parameter collection, so each call site
                // builds new SqlParameter objects instead of reusing one.
                cmd.Parameters.AddRange(thamSo);
                // Fill opens the closed connection itself and closes it again once the rows are
                // read.
                da.Fill(dt);
            }
            return dt;
        }


        #region Thiết bị vân tay
        /// <summary>
        /// Connects the fingerprint sensor when the last recorded result is not OK, using port
        /// settings from the database, and on success attaches the receive and capture handlers and
        /// reads the device serial number.
        /// </summary>
        private void m_Init()
        {

            // If the last recorded result is not OK, the device is released first and then
            // initialised again, whatever that Exit call reports.
            if (Itworks.Idworks.IdiResultTypes.IDIERR_OK != result_code)
            {
                Itworks.Idworks.IdiWrapper.Idi.Exit(m_DeviceType);
            }
            // result_code is not updated by the Exit call, so this block runs whenever the first
            // one did.
            if (Itworks.Idworks.IdiResultTypes.IDIERR_OK != result_code)
            {
                string comport = "";
                string baudrate = "";
                string sql = string.Format("SELECT TOP 1 * FROM SYS_Setting");
                DataTable dt = DataProvider.Items(clsKetNoi, sql);
                // With no SYS_Setting row, port and baud rate stay empty strings and are passed to
                // Init as they are.
                if (dt.Rows.Count > 0)
                {
                    comport = Convert.ToString(dt.Rows[0]["COM_PORT"]);
                    baudrate = Convert.ToString(dt.Rows[0]["Baudrate"]);
                }
                result_code = Itworks.Idworks.IdiWrapper.Idi.Init(m_DeviceType, Itworks.Idworks.SensorTypes.ZEM510, cbbtim_may_vp.Text, Convert.ToString(comport), Convert.ToString(baudrate));
                if (Itworks.Idworks.IdiResultTypes.IDIERR_OK != result_code)
                {
                    DialogResult kq = MessageBox.Show("Kết nối cảm biến lỗi!");
                }
                else
                {
                    // Handlers are attached only after a successful Init, so sensor events reach
                    // this form only after the device has connected.
                    Idi.OnReceive += new IdentReceiveDataEventHandler(idi_OnReceive);
                    Idi.OnImageCapture += new ImageCaptureEventHandler(idi_OnCaptureImage);
                    // The serial number goes into user_thietbi, and the status of this call
                    // becomes the new result_code.
                    result_code = Idi.GetDeviceSerialNumber(m_DeviceType, out user_thietbi);
                }
            }
        }
        /// <summary>
        /// Reacts to sensor messages: a fingerprint match puts the user ID from the message Tag
        /// into the hidden box, which starts the staff lookup; a timeout clears the staff fields.
        /// </summary>
        private void idi_OnReceive(IdentEventArgs e)
        {

            switch (e.IdentMessage.MsgID)
            {
                case (int)IdiMsg.IMI_GET_FPRINT:
                    txtfinger_nv.Text = (String)e.IdentMessage.Tag;
                    break;
                case (int)IdiMsg.IMI_TIMEOUT:
                    // The clearing is skipped while the mouse is over the connect button, so
                    // connecting the device does not wipe staff data already shown.
                    if (btnđangkyvantay.IsMouseOver == false)
                    {
                        txtfinger_nv.Text = "";
                        txtmanv.Text = "";
                        txthotennv.Text = "";
                        txtngaysinh.Text = "";
                        txtsdtnhanvien.Text = "";
                        txtbophan.Text = "";
                    }
                    break;
            }
        }
        private void idi_OnCaptureImage(ImageCaptureEventArgs e)
        {

        }

        /// <summary>
        /// Callback given to the customer search form; it fills the three customer boxes that
        /// ThongTin and the insert read.
        /// </summary>
        public void GetValue(string ma, string ten, string sdt)
        {
            txtmakh.Text = ma;
            txttenkh.Text = ten;
            txtsodienthoaikh.Text = sdt;
        }

        /// <summary>
        /// Wired to a click on the customer code box; the current staff code is handed to the
        /// search form's staff field before it is shown.
        /// </summary>
        private void btntkkh_Click(object sender, EventArgs e)
        {
            try
            {
                frmtimkhachang_booking frm = new frmtimkhachang_booking();
                frm.GetData = new frmtimkhachang_booking.GetString(this.GetValue);
                frm.txttimmanhanvien.Text = txtmanv.Text;
                Library.ShowForm(frm);
            }

            catch (Exception ex)
            {
                DialogResult kq = MessageBoxEx.Show(ex.Message, Commons.ModuleName);
            }
        }

        /// <summary>
        /// Load handler: fills the booking code and sets both pickers to server time, so a fresh
        /// form fails the 30-minute rule until the arrival time is moved forward.
        /// </summary>
        private void frmbaoduong_dathang_Load(object sender, EventArgs e)
        {
            dt_server = clsKetNoi.ServerDateTime();
            txtmanv.Focus();
            txtmabk.Text = mabooking_new();
            dt_tgiandat.Value = dt_server;
            dt_tgianden.Value = dt_server;
            // The check box is unchecked at load, so the proxy group starts disabled.
            if (ckbchondat.Checked == true)
            {
                groupBox1.Enabled = true;
            }
            else
            {
                if (ckbchondat.Checked == false)
                {
                    groupBox1.Enabled = false;
                }
            }
        }
        #endregion


        #region Hàm Xử Lý

        /// <summary>
        /// Validates the form and returns "OK" or all failing messages joined with no separator;
        /// the caller tests only for the exact string "OK".
        /// </summary>
        private string ThongTin()
        {
            string mt = "";

            // txtsonguoi starts as "0", so this fires only when the user clears it; "0" itself
            // passes.
            if (txtsonguoi.Text == "")
            {
                mt = mt + "Bạn không được để trống số người đi";
            }
            if (txtmakh.Text == "")
            {
                mt = mt + "Bạn chưa chọn khách hàng";
            }
            if (txtmanv.Text == "")
            {
                mt = mt + "Bạn chưa chọn nhân viên";
            }

            // Duplicate check: finds an open booking with the same phone number (spaces removed on
            // the stored side, input trimmed) whose arrival day equals the server's date, still at
            // status CHỜ NHẬP BẢN, with BIT_MATBAN 0 and IS_BOOKING true.
            string[] strArray1 = new string[4];
            strArray1[0] = "SET NOCOUNT ON SELECT * FROM BOOKING_DONHANG WHERE REPLACE(SDT_DATKHACHHANG, ' ','') = @SDT";
            strArray1[1] = " AND DATEADD(day, DATEDIFF(day,0,TGIAN_DEN),0) = '";
            // The date is written without zero padding; for a server time of 5 March 2024 the
            // literal becomes '2024-3-5'.
            strArray1[2] = dt_server.Year.ToString();
            strArray1[3] = "-";
            string query = string.Concat(strArray1);
            string[] strArray2 = new string[6];
            strArray2[0] = query;
            strArray2[1] = "";
            strArray2[2] = dt_server.Month.ToString();
            strArray2[3] = "-";
            strArray2[4] = dt_server.Day.ToString();
            strArray2[5] = "' AND BIT_MATBAN = 0 AND TRANG_THAI = N'CHỜ NHẬP BẢN' AND IS_BOOKING = 'true'";
            query = string.Concat(strArray2);
            DataTable dt = LayBang(query, new SqlParameter("@SDT", Convert.ToString(txtsodienthoaikh.Text.Trim())));
            if (dt.Rows.Count > 0)
            {
                mt = mt + "Khách hàng đã booking bàn vào ngày ";
            }

            // In proxy mode a proxy staff code is required; unticking the box clears that code, so
            // the rule never applies otherwise.
            if (ckbchondat.Checked == true)
            {
                if (txtmanv_datdum.Text == "")
                {
                    mt = mt + "Bạn chưa chọn nhân viên đặt bàn, dạng bàn bắt buộc chọn nhân viên đặt bàn";
                }
            }

            // dt_tgiandat is disabled and holds the server time, so in effect this measures how
            // far ahead the chosen arrival time lies.
            DateTime finish = dt_tgianden.Value;
            DateTime _start = dt_tgiandat.Value;
            TimeSpan time = finish.Subtract(_start);
            // Math.Round rounds halves to even: 29 min 30 s gives 29.5, rounds to 30 and passes,
            // while 29 min 29 s gives 29 and fails.
            double date = Math.Round(time.TotalMinutes, 0);
            if (date < 30)
            {
                mt = mt + "Thời gian đến hiện tại phải lớn hơn thời gian đặt bàn 30 phút";
            }


            if (mt.Length > 0)
            {
                return mt;
            }
            else
            {
                return "OK";
            }

        }

        /// <summary>
        /// Clears only the count and customer fields; staff, proxy, booking type and note stay for
        /// the next booking.
        /// </summary>
        private void keplamtrong()
        {
            txtsonguoi.Text = "0";
            txtmakh.Text = "";
            txttenkh.Text = "";
            txtsodienthoaikh.Text = "";
        }

        /// <summary>
        /// Inserts the booking into BOOKING_DATDUM inside a transaction on a new connection; the
        /// proxy branch writes two extra columns and first checks that the proxy code exists in
        /// NHANVIEN.
        /// </summary>
        private void them1bookingnew()
        {
            cnn = DataProvider.Connected(clsKetNoi);
            SqlTransaction rt = null;
            try
            {
                cnn.Open();
                rt = cnn.BeginTransaction();
                if (ckbchondat.Checked == true)
                {
                    string sqlkt = "SELECT TOP 1 MANV FROM NHANVIEN WHERE MANV = @MaNV";
                    // This existence check runs through LayBang on its own connection, outside the
                    // transaction opened above.
                    DataTable dtkt = LayBang(sqlkt, new SqlParameter("@MaNV", Convert.ToString(txtmanv_datdum.Text.Trim())));
                    if (dtkt.Rows.Count > 0)
                    {
                        string sql = "SET NOCOUNT ON INSERT INTO BOOKING_DATDUM(MA_BK, MA_KH, MANV, SONGUOI, TGIAN_DAT, TGIAN_DEN, TGIAN_HENDEN, MANV_DATDUM, HOTEN_NV_DATDUM, LOAI_BOOKING, GHICHU, SDT) VALUES (";
                        sql += "@MaBK, @MaKH, @MaNV, @SoNguoi, @TGianDat, @TGianDen, @TGianHenDen, @MaNVDatDum, @HoTenDatDum, @LoaiBooking, @GhiChu, @SDT) ";
                        CMD = new SqlCommand(sql, cnn, rt);
                        CMD.Parameters.AddWithValue("@MaBK", txtmabk.Text);
                        CMD.Parameters.AddWithValue("@MaKH", txtmakh.Text);
                        CMD.Parameters.AddWithValue("@MaNV", txtmanv.Text);
                        // The count is sent as the raw text of the box, so the parameter is a
                        // string and any conversion happens in SQL Server.
                        CMD.Parameters.AddWithValue("@SoNguoi", txtsonguoi.Text);
                        CMD.Parameters.AddWithValue("@TGianDat", dt_tgiandat.Value);
                        CMD.Parameters.AddWithValue("@TGianDen", dt_tgianden.Value);
                        // TGIAN_HENDEN receives the server time captured at load, not the time of
                        // this insert.
                        CMD.Parameters.AddWithValue("@TGianHenDen", dt_server);
                        CMD.Parameters.AddWithValue("@MaNVDatDum", txtmanv_datdum.Text);
                        CMD.Parameters.AddWithValue("@HoTenDatDum", txthoten_datdum.Text);
                        CMD.Parameters.AddWithValue("@LoaiBooking", txtloaibooking.Text);
                        CMD.Parameters.AddWithValue("@GhiChu", txtghichu.Text);
                        CMD.Parameters.AddWithValue("@SDT", txtsodienthoaikh.Text);
                        int i = CMD.ExecuteNonQuery();
                        // After the commit the form is reset for the next entry: pickers back to
                        // server time, customer fields cleared and a new code generated.
                        rt.Commit();
                        lblbaoloi.Text = "Bạn đã chọn đặt bàn thành công !!!";
                        dt_tgiandat.Value = dt_server;
                        dt_tgianden.Value = dt_server;
                        keplamtrong();
                        txtmabk.Text = mabooking_new();
                    }
                    else
                    {
                        // When the proxy code is not found nothing is inserted and the form keeps
                        // its values.
                        DialogResult kq = MessageBoxEx.Show(txthoten_datdum.Text + " không có trong danh sách nhân viên", "Thông báo");
                    }
                }

                else
                {
                    // Non-proxy branch: same insert without the MANV_DATDUM and HOTEN_NV_DATDUM
                    // columns.
                    if (ckbchondat.Checked == false)
                    {
                        string sql = "SET NOCOUNT ON INSERT INTO BOOKING_DATDUM(MA_BK, MA_KH, MANV, SONGUOI, TGIAN_DAT, TGIAN_DEN, TGIAN_HENDEN, LOAI_BOOKING, GHICHU, SDT) VALUES (";
                        sql += "@MaBK, @MaKH, @MaNV, @SoNguoi, @TGianDat, @TGianDen, @TGianHenDen, @LoaiBooking, @GhiChu, @SDT) ";
                        CMD = new SqlCommand(sql, cnn, rt);
                        CMD.Parameters.AddWithValue("@MaBK", txtmabk.Text);
                        CMD.Parameters.AddWithValue("@MaKH", txtmakh.Text);
                        CMD.Parameters.AddWithValue("@MaNV", txtmanv.Text);
                        CMD.Parameters.AddWithValue("@SoNguoi", txtsonguoi.Text);
                        CMD.Parameters.AddWithValue("@TGianDat", dt_tgiandat.Value);
                        CMD.Parameters.AddWithValue("@TGianDen", dt_tgianden.Value);
                        CMD.Parameters.AddWithValue("@TGianHenDen", dt_server);
                        CMD.Parameters.AddWithValue("@LoaiBooking", txtloaibooking.Text);
                        CMD.Parameters.AddWithValue("@GhiChu", txtghichu.Text);
                        CMD.Parameters.AddWithValue("@SDT", txtsodienthoaikh.Text);
                        int i = CMD.ExecuteNonQuery();
                        rt.Commit();
                        lblbaoloi.Text = "Bạn đã chọn đặt bàn thành công !!!";
                        dt_tgiandat.Value = dt_server;
                        dt_tgianden.Value = dt_server;
                        keplamtrong();
                        txtmabk.Text = mabooking_new();
                    }
                }


            }
            catch (Exception ex)
            {
                DialogResult kq1 = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Report");
                // rt is null if opening or beginning failed, and a committed transaction no longer
                // has a Connection, so rollback is tried only on a transaction that is still open.
                if (rt?.Connection != null)
                    rt.Rollback();
            }
        }
        /// <summary>
        /// Wired to the add button (also F5): the insert runs only when validation returns exactly
        /// "OK", otherwise the joined messages are shown.
        /// </summary>
        private void btnthêmbk_Click(object sender, EventArgs e)
        {
            string tt = ThongTin();
            if (tt != "OK")
            {
                DialogResult kq = MessageBoxEx.Show("Vui lòng nhập đầy đủ thông tin: " + tt, "Thêm khách hàng", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                them1bookingnew();
            }
        }

        /// <summary>
        /// KeyPress filter for the people-count box: digits and control keys such as Backspace
        /// pass, one '.' is allowed while none is present, anything else shows a message and is
        /// swallowed; typing "12" then "." gives "12.", and a second "." is refused.
        /// </summary>
        private void txtmatsomkh_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chr = '.';
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
            {
            }
            else if (e.KeyChar == chr && txtsonguoi.Text.IndexOf(chr.ToString()) == -1)
            {
            }
            else
            {
                DialogResult kq = MessageBoxEx.Show("Bạn phải phải nhập số!", "Thông báo!", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        #endregion

        /// <summary>
        /// Copies one FingerData_NV row into a FingerprintInfo for the device: User_ID becomes the
        /// Tag and FPTemplate the finger data.
        /// </summary>
        private void LayDuLieuTuFinger(DataRow pRow, FingerprintInfo pFinger)
        {
            pFinger.Tag = Convert.ToInt32(pRow["User_ID"]);
            Object TrangThai_Vantay = pRow["FPTemplate"];
            try
            {
                // If FPType cannot be converted, for example a DBNull value, the finger index
                // falls back to 6.
                pFinger.FingerIndex = Convert.ToInt32(pRow["FPType"]);
            }
            catch
            {
                pFinger.FingerIndex = 6;
            }
            try
            {
                // Likewise, an unconvertible DuLieu_Vantay gives an indexing value of 1.
                pFinger.IndexingValue = Convert.ToInt32(pRow["DuLieu_Vantay"]);
            }
            catch
            {
                pFinger.IndexingValue = 1;
            }
            pFinger.FingerData = TrangThai_Vantay;
        }

        /// <summary>
        /// Runs when the sensor writes a user ID; an empty text, as after a timeout clear, does
        /// nothing.
        /// </summary>
        private void txtfinger_nv_TextChanged(object sender, EventArgs e)
        {
            if (txtfinger_nv.Text != "")
            {
                try
                {
                    // Skipped while the mouse is over the connect button, matching the timeout
                    // rule in idi_OnReceive.
                    if (btnđangkyvantay.IsMouseOver == false)
                    {
                        // Only staff with a row in BOPHAN_LAMVIEC and a fingerprint row are found,
                        // because both joins are inner joins.
                        string str = "SELECT TOP (1) dbo.NHANVIEN.MANV, dbo.NHANVIEN.HOTEN, dbo.NHANVIEN.NGAYSINH, dbo.NHANVIEN.SĐT, dbo.BOPHAN_LAMVIEC.MA_BP FROM dbo.NHANVIEN INNER JOIN dbo.BOPHAN_LAMVIEC ON dbo.NHANVIEN.MANV = dbo.BOPHAN_LAMVIEC.MANV";
                        str = str + " INNER JOIN dbo.FingerData_NV ON dbo.NHANVIEN.MANV = dbo.FingerData_NV.User_ID";
                        str = str + " WHERE  User_ID = @UserID";
                        DataTable dtfinger = LayBang(str, new SqlParameter("@UserID", txtfinger_nv.Text));
                        dtfinger = LayBang(str, new SqlParameter("@UserID", txtfinger_nv.Text));
                        if (dtfinger.Rows.Count > 0)
                        {
                            // Columns are read by position, so the SELECT list order (code, name,
                            // birth date, phone, department) must stay as written.
                            txtmanv.Text = Convert.ToString(dtfinger.Rows[0][0]);
                            txthotennv.Text = Convert.ToString(dtfinger.Rows[0][1]);
                            txtngaysinh.Text = Convert.ToString(dtfinger.Rows[0][2]);
                            txtsdtnhanvien.Text = Convert.ToString(dtfinger.Rows[0][3]);
                            txtbophan.Text = Convert.ToString(dtfinger.Rows[0][4]);
                        }
                    }
                    // In proxy mode the same scanned person also fills the proxy fields,
                    // independent of the mouse check above.
                    if (ckbchondat.Checked == true)
                    {
                        string str = "SELECT TOP (1) dbo.NHANVIEN.MANV, dbo.NHANVIEN.HOTEN, dbo.NHANVIEN.NGAYSINH, dbo.NHANVIEN.SĐT, dbo.BOPHAN_LAMVIEC.MA_BP FROM dbo.NHANVIEN INNER JOIN dbo.BOPHAN_LAMVIEC ON dbo.NHANVIEN.MANV = dbo.BOPHAN_LAMVIEC.MANV";
                        str = str + " INNER JOIN dbo.FingerData_NV ON dbo.NHANVIEN.MANV = dbo.FingerData_NV.User_ID";
                        str = str + " WHERE  User_ID = @UserID";
                        DataTable dtfinger = LayBang(str, new SqlParameter("@UserID", txtfinger_nv.Text));
                        dtfinger = LayBang(str, new SqlParameter("@UserID", txtfinger_nv.Text));
                        if (dtfinger.Rows.Count > 0)
                        {
                            txtmanv_datdum.Text = Convert.ToString(dtfinger.Rows[0][0]);
                            txthoten_datdum.Text = Convert.ToString(dtfinger.Rows[0][1]);
                            txtbophanql.Text = Convert.ToString(dtfinger.Rows[0][4]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    DialogResult kq = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, this.Text);
                }
            }
        }

        /// <summary>
        /// Callback from the staff search form; it fills code, name and department but leaves birth
        /// date and phone as they were.
        /// </summary>
        public void GetValuethien(string manv, string tennv, string bophan)
        {
            txtmanv.Text = manv;
            txthotennv.Text = tennv;
            txtbophan.Text = bophan;
        }
        /// <summary>
        /// Wired to a click on the staff code box: the search opens only in proxy mode with a proxy
        /// code already chosen; the two other messages cover the empty-code cases.
        /// </summary>
        private void btntimnv_Click(object sender, EventArgs e)
        {
            if (ckbchondat.Checked == true && txtmanv_datdum.Text != "")
            {
                try
                {
                    frmtimnhanvien_baolanh frm = new frmtimnhanvien_baolanh();
                    frm.GetData = new frmtimnhanvien_baolanh.GetString(this.GetValuethien);
                    Library.ShowForm(frm);
                }
                catch (Exception ex)
                {
                    DialogResult kq = MessageBoxEx.Show(ex.Message, Commons.ModuleName);
                }
            }
            else
            {
                // Unchecked with a code present cannot happen, because unticking clears the proxy
                // code, so no message is needed for it.
                if (ckbchondat.Checked == false && txtmanv_datdum.Text == "")
                {
                    DialogResult kq2 = MessageBox.Show("Bạn phải bỏ chọn đặt trước và chọn nhân viên bảo dưỡng/bảo lành.");
                }
                else
                {
                    if (ckbchondat.Checked == true && txtmanv_datdum.Text == "")
                    {
                        DialogResult kq1 = MessageBox.Show("Bạn bỏ chọn đặt trước.");
                    }
                }
            }
        }
        /// <summary>
        /// Ticking enables the proxy group and shows the connect button; unticking hides them and
        /// clears the proxy fields, so validation and insert both see plain mode.
        /// </summary>
        private void ckbchondat_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbchondat.Checked == true)
            {
                groupBox1.Enabled = true;
                btnđangkyvantay.Visible = true;
                ckbchondat.Enabled = true;
            }
            else
            {
                if (ckbchondat.Checked == false)
                {
                    groupBox1.Enabled = false;
                    btnđangkyvantay.Visible = false;
                    txtmanv_datdum.Text = "";
                    txthoten_datdum.Text = "";
                    txtbophanql.Text = "";
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Callback for the proxy search; the department argument is not used, so txtbophanql is
        /// filled only by a fingerprint scan.
        /// </summary>
        public void LayNhanVien_DatDum(string manv_dd, string tennv_dd, string bophan)
        {
            txtmanv_datdum.Text = manv_dd;
            txthoten_datdum.Text = tennv_dd;
        }
        /// <summary>
        /// Wired to the connect button (also F2): initialises the sensor, then loads every row of
        /// FingerData_NV and registers each template on the device; per-row results are not
        /// checked.
        /// </summary>
        private void btnđangkyvantay_Click(object sender, EventArgs e)
        {
            m_Init();
            string snCode;
            IdiResultTypes resultTypes = Idi.GetDeviceSerialNumber(m_DeviceType, out snCode);
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommandBuilder cb = new SqlCommandBuilder(da);
            cnn = DataProvider.Connected(clsKetNoi);
            da.SelectCommand = new SqlCommand("SELECT * FROM dbo.FingerData_NV", cnn);
            int soDong = da.Fill(ds);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                FingerprintInfo destFpInfo = new FingerprintInfo();
                LayDuLieuTuFinger(row, destFpInfo);
                IdiResultTypes result = Itworks.Idworks.IdiWrapper.Idi.AddFPrint(m_DeviceType, destFpInfo);
            }
            // The button stays disabled afterwards, and nothing else in this form enables it
            // again.
            btnđangkyvantay.Enabled = false;
            ckbchondat.Enabled = true;
        }

        /// <summary>
        /// Any key pressed in the read-only customer code box opens the customer search, the same
        /// as a click.
        /// </summary>
        private void txtmakh_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                frmtimkhachang_booking frm = new frmtimkhachang_booking();
                frm.GetData = new frmtimkhachang_booking.GetString(this.GetValue);
                frm.txttimmanhanvien.Text = txtmanv.Text;
                Library.ShowForm(frm);
            }

            catch (Exception ex)
            {
                DialogResult kq = MessageBoxEx.Show(ex.Message, Commons.ModuleName);
            }
        }

        /// <summary>
        /// Wired to KeyPress on the customer name box and opens the same customer search.
        /// </summary>
        private void btntkkh_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                frmtimkhachang_booking frm = new frmtimkhachang_booking();
                frm.GetData = new frmtimkhachang_booking.GetString(this.GetValue);
                frm.txttimmanhanvien.Text = txtmanv.Text;
                Library.ShowForm(frm);
            }

            catch (Exception ex)
            {
                DialogResult kq = MessageBoxEx.Show(ex.Message, Commons.ModuleName);
            }
        }

        /// <summary>
        /// Wired to KeyPress on the staff name box; unlike btntimnv_Click it opens the staff search
        /// with no proxy-mode checks.
        /// </summary>
        private void btntimnv_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                frmtimnhanvien_baolanh frm = new frmtimnhanvien_baolanh();
                frm.GetData = new frmtimnhanvien_baolanh.GetString(this.GetValuethien);
                Library.ShowForm(frm);
            }
            catch (Exception ex)
            {
                DialogResult kq = MessageBoxEx.Show(ex.Message, Commons.ModuleName);
            }
        }

        /// <summary>
        /// Wired to KeyPress on the proxy code box; the result goes to the proxy fields through
        /// LayNhanVien_DatDum.
        /// </summary>
        private void btntimnv_datdum_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                frmtimnhanvien_baolanh frm = new frmtimnhanvien_baolanh();
                frm.GetData = new frmtimnhanvien_baolanh.GetString(this.LayNhanVien_DatDum);
                Library.ShowForm(frm);
            }
            catch (Exception ex)
            {
                DialogResult kq = MessageBoxEx.Show(ex.Message, Commons.ModuleName);
            }
        }

        /// <summary>
        /// Click counterpart of the proxy search above.
        /// </summary>
        private void btntimnv_datdum_Click(object sender, EventArgs e)
        {
            try
            {
                frmtimnhanvien_baolanh frm = new frmtimnhanvien_baolanh();
                frm.GetData = new frmtimnhanvien_baolanh.GetString(this.LayNhanVien_DatDum);
                Library.ShowForm(frm);
            }
            catch (Exception ex)
            {
                DialogResult kq = MessageBoxEx.Show(ex.Message, Commons.ModuleName);
            }
        }

        /// <summary>
        /// Disposes the designer container and its components before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds and lays out the controls and wires the events used above: hidden fingerprint box
        /// and combo, disabled booking-time picker and code box, click and key handlers on the
        /// read-only pick boxes, and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupPanelThongBao = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblthongbao = new DevComponents.DotNetBar.LabelX();
            this.lblbaoloi = new DevComponents.DotNetBar.LabelX();
            this.groupPanelDatDum = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtbophanql = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txthoten_datdum = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmanv_datdum = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbbtim_may_vp = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ckbchondat = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnđangkyvantay = new DevComponents.DotNetBar.ButtonX();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtbophan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsdtnhanvien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtngaysinh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtfinger_nv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanelNhanVien = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBoxBooking = new System.Windows.Forms.GroupBox();
            this.txtghichu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtloaibooking = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnthêmbk = new DevComponents.DotNetBar.ButtonX();
            this.dt_tgianden = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtmabk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dt_tgiandat = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtsonguoi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.groupBoxKhachHang = new System.Windows.Forms.GroupBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtsodienthoaikh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenkh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmakh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupPanelThongBao.SuspendLayout();
            this.groupPanelDatDum.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupPanelNhanVien.SuspendLayout();
            this.groupBoxBooking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tgianden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tgiandat)).BeginInit();
            this.groupBoxKhachHang.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanelThongBao
            // 
            this.groupPanelThongBao.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelThongBao.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelThongBao.Controls.Add(this.lblthongbao);
            this.groupPanelThongBao.Controls.Add(this.lblbaoloi);
            this.groupPanelThongBao.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelThongBao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanelThongBao.Location = new System.Drawing.Point(0, 540);
            this.groupPanelThongBao.Name = "groupPanelThongBao";
            this.groupPanelThongBao.Size = new System.Drawing.Size(760, 40);
            this.groupPanelThongBao.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelThongBao.Style.BackColorGradientAngle = 90;
            this.groupPanelThongBao.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelThongBao.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelThongBao.Style.BorderBottomWidth = 1;
            this.groupPanelThongBao.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelThongBao.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelThongBao.Style.BorderLeftWidth = 1;
            this.groupPanelThongBao.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelThongBao.Style.BorderRightWidth = 1;
            this.groupPanelThongBao.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelThongBao.Style.BorderTopWidth = 1;
            this.groupPanelThongBao.Style.CornerDiameter = 4;
            this.groupPanelThongBao.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelThongBao.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelThongBao.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelThongBao.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelThongBao.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelThongBao.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelThongBao.TabIndex = 4;
            // 
            // lblthongbao
            // 
            this.lblthongbao.BackColor = System.Drawing.Color.Transparent;
            this.lblthongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblthongbao.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblthongbao.ForeColor = System.Drawing.Color.Blue;
            this.lblthongbao.Location = new System.Drawing.Point(0, 0);
            this.lblthongbao.Name = "lblthongbao";
            this.lblthongbao.Size = new System.Drawing.Size(200, 34);
            this.lblthongbao.TabIndex = 0;
            // 
            // lblbaoloi
            // 
            this.lblbaoloi.BackColor = System.Drawing.Color.Transparent;
            this.lblbaoloi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblbaoloi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblbaoloi.ForeColor = System.Drawing.Color.Red;
            this.lblbaoloi.Location = new System.Drawing.Point(200, 0);
            this.lblbaoloi.Name = "lblbaoloi";
            this.lblbaoloi.Size = new System.Drawing.Size(554, 34);
            this.lblbaoloi.TabIndex = 1;
            // 
            // groupPanelDatDum
            // 
            this.groupPanelDatDum.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelDatDum.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelDatDum.Controls.Add(this.groupBox1);
            this.groupPanelDatDum.Controls.Add(this.cbbtim_may_vp);
            this.groupPanelDatDum.Controls.Add(this.ckbchondat);
            this.groupPanelDatDum.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelDatDum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanelDatDum.Location = new System.Drawing.Point(0, 430);
            this.groupPanelDatDum.Name = "groupPanelDatDum";
            this.groupPanelDatDum.Size = new System.Drawing.Size(760, 110);
            this.groupPanelDatDum.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelDatDum.Style.BackColorGradientAngle = 90;
            this.groupPanelDatDum.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelDatDum.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDatDum.Style.BorderBottomWidth = 1;
            this.groupPanelDatDum.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelDatDum.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDatDum.Style.BorderLeftWidth = 1;
            this.groupPanelDatDum.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDatDum.Style.BorderRightWidth = 1;
            this.groupPanelDatDum.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelDatDum.Style.BorderTopWidth = 1;
            this.groupPanelDatDum.Style.CornerDiameter = 4;
            this.groupPanelDatDum.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelDatDum.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelDatDum.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelDatDum.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelDatDum.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDatDum.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelDatDum.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.labelX9);
            this.groupBox1.Controls.Add(this.txtbophanql);
            this.groupBox1.Controls.Add(this.labelX10);
            this.groupBox1.Controls.Add(this.labelX8);
            this.groupBox1.Controls.Add(this.txthoten_datdum);
            this.groupBox1.Controls.Add(this.txtmanv_datdum);
            this.groupBox1.Location = new System.Drawing.Point(190, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(560, 95);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Nhân viên đặt dùm";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(280, 20);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(80, 23);
            this.labelX9.TabIndex = 5;
            this.labelX9.Text = "Họ và tên";
            // 
            // txtbophanql
            // 
            this.txtbophanql.Border.Class = "TextBoxBorder";
            this.txtbophanql.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtbophanql.Location = new System.Drawing.Point(85, 55);
            this.txtbophanql.Name = "txtbophanql";
            this.txtbophanql.ReadOnly = true;
            this.txtbophanql.Size = new System.Drawing.Size(180, 22);
            this.txtbophanql.TabIndex = 4;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(10, 55);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(70, 23);
            this.labelX10.TabIndex = 3;
            this.labelX10.Text = "Bộ phận";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(10, 20);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(70, 23);
            this.labelX8.TabIndex = 2;
            this.labelX8.Text = "Mã NV :";
            // 
            // txthoten_datdum
            // 
            this.txthoten_datdum.Border.Class = "TextBoxBorder";
            this.txthoten_datdum.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthoten_datdum.Location = new System.Drawing.Point(365, 20);
            this.txthoten_datdum.Name = "txthoten_datdum";
            this.txthoten_datdum.ReadOnly = true;
            this.txthoten_datdum.Size = new System.Drawing.Size(180, 22);
            this.txthoten_datdum.TabIndex = 1;
            // 
            // txtmanv_datdum
            // 
            this.txtmanv_datdum.Border.Class = "TextBoxBorder";
            this.txtmanv_datdum.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanv_datdum.Location = new System.Drawing.Point(85, 20);
            this.txtmanv_datdum.Name = "txtmanv_datdum";
            this.txtmanv_datdum.ReadOnly = true;
            this.txtmanv_datdum.Size = new System.Drawing.Size(180, 22);
            this.txtmanv_datdum.TabIndex = 0;
            this.txtmanv_datdum.WatermarkText = "Nhấn để chọn";
            this.txtmanv_datdum.Click += new System.EventHandler(this.btntimnv_datdum_Click);
            this.txtmanv_datdum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btntimnv_datdum_KeyPress);
            // 
            // cbbtim_may_vp
            // 
            this.cbbtim_may_vp.DisplayMember = "Text";
            this.cbbtim_may_vp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbtim_may_vp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbtim_may_vp.FormattingEnabled = true;
            this.cbbtim_may_vp.ItemHeight = 14;
            this.cbbtim_may_vp.Location = new System.Drawing.Point(10, 45);
            this.cbbtim_may_vp.Name = "cbbtim_may_vp";
            this.cbbtim_may_vp.Size = new System.Drawing.Size(170, 20);
            this.cbbtim_may_vp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbtim_may_vp.TabIndex = 1;
            this.cbbtim_may_vp.Visible = false;
            // 
            // ckbchondat
            // 
            this.ckbchondat.BackColor = System.Drawing.Color.Transparent;
            this.ckbchondat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbchondat.Location = new System.Drawing.Point(10, 10);
            this.ckbchondat.Name = "ckbchondat";
            this.ckbchondat.Size = new System.Drawing.Size(170, 23);
            this.ckbchondat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckbchondat.TabIndex = 0;
            this.ckbchondat.Text = "Chọn đặt dùm";
            this.ckbchondat.CheckedChanged += new System.EventHandler(this.ckbchondat_CheckedChanged);
            // 
            // btnđangkyvantay
            // 
            this.btnđangkyvantay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnđangkyvantay.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnđangkyvantay.Location = new System.Drawing.Point(115, 180);
            this.btnđangkyvantay.Name = "btnđangkyvantay";
            this.btnđangkyvantay.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btnđangkyvantay.Size = new System.Drawing.Size(150, 32);
            this.btnđangkyvantay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnđangkyvantay.TabIndex = 5;
            this.btnđangkyvantay.Text = "Kết nối vân tay";
            this.btnđangkyvantay.Visible = false;
            this.btnđangkyvantay.Click += new System.EventHandler(this.btnđangkyvantay_Click);
            // 
            // txtmanv
            // 
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanv.Location = new System.Drawing.Point(115, 10);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new System.Drawing.Size(240, 22);
            this.txtmanv.TabIndex = 0;
            this.txtmanv.WatermarkText = "Nhấn để chọn";
            this.txtmanv.Click += new System.EventHandler(this.btntimnv_Click);
            // 
            // txtbophan
            // 
            this.txtbophan.Border.Class = "TextBoxBorder";
            this.txtbophan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtbophan.Location = new System.Drawing.Point(115, 138);
            this.txtbophan.Name = "txtbophan";
            this.txtbophan.ReadOnly = true;
            this.txtbophan.Size = new System.Drawing.Size(240, 22);
            this.txtbophan.TabIndex = 4;
            // 
            // txtsdtnhanvien
            // 
            this.txtsdtnhanvien.Border.Class = "TextBoxBorder";
            this.txtsdtnhanvien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsdtnhanvien.Location = new System.Drawing.Point(115, 106);
            this.txtsdtnhanvien.Name = "txtsdtnhanvien";
            this.txtsdtnhanvien.ReadOnly = true;
            this.txtsdtnhanvien.Size = new System.Drawing.Size(240, 22);
            this.txtsdtnhanvien.TabIndex = 3;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(10, 10);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(100, 23);
            this.labelX16.TabIndex = 7;
            this.labelX16.Text = "Mã NV :";
            // 
            // txtngaysinh
            // 
            this.txtngaysinh.Border.Class = "TextBoxBorder";
            this.txtngaysinh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtngaysinh.Location = new System.Drawing.Point(115, 74);
            this.txtngaysinh.Name = "txtngaysinh";
            this.txtngaysinh.ReadOnly = true;
            this.txtngaysinh.Size = new System.Drawing.Size(240, 22);
            this.txtngaysinh.TabIndex = 2;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(10, 106);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(100, 23);
            this.labelX15.TabIndex = 10;
            this.labelX15.Text = "Số điện thoại";
            // 
            // txthotennv
            // 
            this.txthotennv.Border.Class = "TextBoxBorder";
            this.txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthotennv.Location = new System.Drawing.Point(115, 42);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.ReadOnly = true;
            this.txthotennv.Size = new System.Drawing.Size(240, 22);
            this.txthotennv.TabIndex = 1;
            this.txthotennv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btntimnv_KeyPress);
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(10, 74);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(100, 23);
            this.labelX14.TabIndex = 11;
            this.labelX14.Text = "Ngày sinh";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(10, 138);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(100, 23);
            this.labelX12.TabIndex = 9;
            this.labelX12.Text = "Bộ phận";
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(10, 42);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(100, 23);
            this.labelX13.TabIndex = 8;
            this.labelX13.Text = "Họ tên nhân viên";
            // 
            // txtfinger_nv
            // 
            this.txtfinger_nv.Border.Class = "TextBoxBorder";
            this.txtfinger_nv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfinger_nv.Location = new System.Drawing.Point(275, 185);
            this.txtfinger_nv.Name = "txtfinger_nv";
            this.txtfinger_nv.Size = new System.Drawing.Size(80, 22);
            this.txtfinger_nv.TabIndex = 6;
            this.txtfinger_nv.Visible = false;
            this.txtfinger_nv.TextChanged += new System.EventHandler(this.txtfinger_nv_TextChanged);
            // 
            // groupPanelNhanVien
            // 
            this.groupPanelNhanVien.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelNhanVien.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelNhanVien.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelNhanVien.Controls.Add(this.btnđangkyvantay);
            this.groupPanelNhanVien.Controls.Add(this.txtmanv);
            this.groupPanelNhanVien.Controls.Add(this.txtbophan);
            this.groupPanelNhanVien.Controls.Add(this.txtsdtnhanvien);
            this.groupPanelNhanVien.Controls.Add(this.txtngaysinh);
            this.groupPanelNhanVien.Controls.Add(this.txtfinger_nv);
            this.groupPanelNhanVien.Controls.Add(this.labelX16);
            this.groupPanelNhanVien.Controls.Add(this.labelX13);
            this.groupPanelNhanVien.Controls.Add(this.labelX12);
            this.groupPanelNhanVien.Controls.Add(this.labelX15);
            this.groupPanelNhanVien.Controls.Add(this.labelX14);
            this.groupPanelNhanVien.Controls.Add(this.txthotennv);
            this.groupPanelNhanVien.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelNhanVien.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupPanelNhanVien.Location = new System.Drawing.Point(380, 0);
            this.groupPanelNhanVien.Name = "groupPanelNhanVien";
            this.groupPanelNhanVien.Size = new System.Drawing.Size(380, 430);
            this.groupPanelNhanVien.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelNhanVien.Style.BackColorGradientAngle = 90;
            this.groupPanelNhanVien.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelNhanVien.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNhanVien.Style.BorderBottomWidth = 1;
            this.groupPanelNhanVien.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelNhanVien.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNhanVien.Style.BorderLeftWidth = 1;
            this.groupPanelNhanVien.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNhanVien.Style.BorderRightWidth = 1;
            this.groupPanelNhanVien.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelNhanVien.Style.BorderTopWidth = 1;
            this.groupPanelNhanVien.Style.CornerDiameter = 4;
            this.groupPanelNhanVien.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelNhanVien.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelNhanVien.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelNhanVien.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelNhanVien.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNhanVien.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelNhanVien.TabIndex = 2;
            this.groupPanelNhanVien.Text = "Thông tin nhân viên";
            // 
            // groupBoxBooking
            // 
            this.groupBoxBooking.Controls.Add(this.txtghichu);
            this.groupBoxBooking.Controls.Add(this.labelX17);
            this.groupBoxBooking.Controls.Add(this.txtloaibooking);
            this.groupBoxBooking.Controls.Add(this.btnthêmbk);
            this.groupBoxBooking.Controls.Add(this.dt_tgianden);
            this.groupBoxBooking.Controls.Add(this.labelX5);
            this.groupBoxBooking.Controls.Add(this.txtmabk);
            this.groupBoxBooking.Controls.Add(this.dt_tgiandat);
            this.groupBoxBooking.Controls.Add(this.labelX3);
            this.groupBoxBooking.Controls.Add(this.txtsonguoi);
            this.groupBoxBooking.Controls.Add(this.labelX7);
            this.groupBoxBooking.Controls.Add(this.labelX11);
            this.groupBoxBooking.Controls.Add(this.labelX4);
            this.groupBoxBooking.Location = new System.Drawing.Point(12, 145);
            this.groupBoxBooking.Name = "groupBoxBooking";
            this.groupBoxBooking.Size = new System.Drawing.Size(360, 280);
            this.groupBoxBooking.TabIndex = 1;
            this.groupBoxBooking.TabStop = false;
            // 
            // txtghichu
            // 
            this.txtghichu.Border.Class = "TextBoxBorder";
            this.txtghichu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtghichu.Location = new System.Drawing.Point(115, 180);
            this.txtghichu.Multiline = true;
            this.txtghichu.Name = "txtghichu";
            this.txtghichu.Size = new System.Drawing.Size(230, 50);
            this.txtghichu.TabIndex = 5;
            this.txtghichu.WatermarkText = "Ghi chú";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(10, 180);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(100, 23);
            this.labelX17.TabIndex = 12;
            this.labelX17.Text = "Ghi chú";
            // 
            // txtloaibooking
            // 
            this.txtloaibooking.Border.Class = "TextBoxBorder";
            this.txtloaibooking.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtloaibooking.Location = new System.Drawing.Point(115, 148);
            this.txtloaibooking.Name = "txtloaibooking";
            this.txtloaibooking.Size = new System.Drawing.Size(230, 22);
            this.txtloaibooking.TabIndex = 4;
            // 
            // btnthêmbk
            // 
            this.btnthêmbk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthêmbk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnthêmbk.Location = new System.Drawing.Point(245, 240);
            this.btnthêmbk.Name = "btnthêmbk";
            this.btnthêmbk.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnthêmbk.Size = new System.Drawing.Size(100, 32);
            this.btnthêmbk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnthêmbk.TabIndex = 6;
            this.btnthêmbk.Text = "Thêm booking";
            this.btnthêmbk.Click += new System.EventHandler(this.btnthêmbk_Click);
            // 
            // dt_tgianden
            // 
            this.dt_tgianden.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_tgianden.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tgianden.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_tgianden.ButtonDropDown.Visible = true;
            this.dt_tgianden.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dt_tgianden.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_tgianden.IsPopupCalendarOpen = false;
            this.dt_tgianden.Location = new System.Drawing.Point(115, 84);
            this.dt_tgianden.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dt_tgianden.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tgianden.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_tgianden.MonthCalendar.ClearButtonVisible = true;
            this.dt_tgianden.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_tgianden.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_tgianden.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_tgianden.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_tgianden.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_tgianden.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_tgianden.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tgianden.MonthCalendar.DisplayMonth = new System.DateTime(2023, 1, 1, 0, 0, 0, 0);
            this.dt_tgianden.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_tgianden.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dt_tgianden.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_tgianden.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_tgianden.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_tgianden.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tgianden.MonthCalendar.TodayButtonVisible = true;
            this.dt_tgianden.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_tgianden.Name = "dt_tgianden";
            this.dt_tgianden.Size = new System.Drawing.Size(230, 22);
            this.dt_tgianden.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_tgianden.TabIndex = 2;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(10, 20);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(100, 23);
            this.labelX5.TabIndex = 7;
            this.labelX5.Text = "Mã booking";
            // 
            // txtmabk
            // 
            this.txtmabk.Border.Class = "TextBoxBorder";
            this.txtmabk.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmabk.Enabled = false;
            this.txtmabk.Location = new System.Drawing.Point(115, 20);
            this.txtmabk.Name = "txtmabk";
            this.txtmabk.ReadOnly = true;
            this.txtmabk.Size = new System.Drawing.Size(230, 22);
            this.txtmabk.TabIndex = 0;
            // 
            // dt_tgiandat
            // 
            this.dt_tgiandat.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_tgiandat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tgiandat.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_tgiandat.ButtonDropDown.Visible = true;
            this.dt_tgiandat.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dt_tgiandat.Enabled = false;
            this.dt_tgiandat.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_tgiandat.IsPopupCalendarOpen = false;
            this.dt_tgiandat.Location = new System.Drawing.Point(115, 52);
            this.dt_tgiandat.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dt_tgiandat.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tgiandat.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_tgiandat.MonthCalendar.ClearButtonVisible = true;
            this.dt_tgiandat.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_tgiandat.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_tgiandat.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_tgiandat.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_tgiandat.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_tgiandat.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_tgiandat.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tgiandat.MonthCalendar.DisplayMonth = new System.DateTime(2023, 1, 1, 0, 0, 0, 0);
            this.dt_tgiandat.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_tgiandat.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dt_tgiandat.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_tgiandat.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_tgiandat.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_tgiandat.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tgiandat.MonthCalendar.TodayButtonVisible = true;
            this.dt_tgiandat.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_tgiandat.Name = "dt_tgiandat";
            this.dt_tgiandat.Size = new System.Drawing.Size(230, 22);
            this.dt_tgiandat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_tgiandat.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(10, 52);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(100, 23);
            this.labelX3.TabIndex = 8;
            this.labelX3.Text = "Thời gian đặt";
            // 
            // txtsonguoi
            // 
            this.txtsonguoi.Border.Class = "TextBoxBorder";
            this.txtsonguoi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsonguoi.Location = new System.Drawing.Point(115, 116);
            this.txtsonguoi.Name = "txtsonguoi";
            this.txtsonguoi.Size = new System.Drawing.Size(100, 22);
            this.txtsonguoi.TabIndex = 3;
            this.txtsonguoi.Text = "0";
            this.txtsonguoi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmatsomkh_KeyPress);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(10, 116);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(100, 23);
            this.labelX7.TabIndex = 10;
            this.labelX7.Text = "Số người đi";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(10, 148);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(100, 23);
            this.labelX11.TabIndex = 11;
            this.labelX11.Text = "Loại booking";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(10, 84);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(100, 23);
            this.labelX4.TabIndex = 9;
            this.labelX4.Text = "Giờ đến";
            // 
            // groupBoxKhachHang
            // 
            this.groupBoxKhachHang.Controls.Add(this.labelX6);
            this.groupBoxKhachHang.Controls.Add(this.labelX2);
            this.groupBoxKhachHang.Controls.Add(this.labelX1);
            this.groupBoxKhachHang.Controls.Add(this.txtsodienthoaikh);
            this.groupBoxKhachHang.Controls.Add(this.txttenkh);
            this.groupBoxKhachHang.Controls.Add(this.txtmakh);
            this.groupBoxKhachHang.Location = new System.Drawing.Point(12, 12);
            this.groupBoxKhachHang.Name = "groupBoxKhachHang";
            this.groupBoxKhachHang.Size = new System.Drawing.Size(360, 125);
            this.groupBoxKhachHang.TabIndex = 0;
            this.groupBoxKhachHang.TabStop = false;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(10, 84);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(100, 23);
            this.labelX6.TabIndex = 5;
            this.labelX6.Text = "Số điện thoại";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(10, 52);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(100, 23);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = "Tên khách hàng";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(10, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(100, 23);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "Mã khách hàng";
            // 
            // txtsodienthoaikh
            // 
            this.txtsodienthoaikh.Border.Class = "TextBoxBorder";
            this.txtsodienthoaikh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsodienthoaikh.Location = new System.Drawing.Point(115, 84);
            this.txtsodienthoaikh.Multiline = true;
            this.txtsodienthoaikh.Name = "txtsodienthoaikh";
            this.txtsodienthoaikh.ReadOnly = true;
            this.txtsodienthoaikh.Size = new System.Drawing.Size(230, 22);
            this.txtsodienthoaikh.TabIndex = 2;
            // 
            // txttenkh
            // 
            this.txttenkh.Border.Class = "TextBoxBorder";
            this.txttenkh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenkh.Location = new System.Drawing.Point(115, 52);
            this.txttenkh.Name = "txttenkh";
            this.txttenkh.ReadOnly = true;
            this.txttenkh.Size = new System.Drawing.Size(230, 22);
            this.txttenkh.TabIndex = 1;
            this.txttenkh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btntkkh_KeyPress);
            // 
            // txtmakh
            // 
            this.txtmakh.Border.Class = "TextBoxBorder";
            this.txtmakh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmakh.Location = new System.Drawing.Point(115, 20);
            this.txtmakh.Name = "txtmakh";
            this.txtmakh.ReadOnly = true;
            this.txtmakh.Size = new System.Drawing.Size(230, 22);
            this.txtmakh.TabIndex = 0;
            this.txtmakh.WatermarkText = "Nhấn để chọn";
            this.txtmakh.Click += new System.EventHandler(this.btntkkh_Click);
            this.txtmakh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmakh_KeyPress);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // frmbookingban_them
            // 
            this.ClientSize = new System.Drawing.Size(760, 580);
            this.Controls.Add(this.groupBoxKhachHang);
            this.Controls.Add(this.groupBoxBooking);
            this.Controls.Add(this.groupPanelNhanVien);
            this.Controls.Add(this.groupPanelDatDum);
            this.Controls.Add(this.groupPanelThongBao);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmbookingban_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm booking bàn";
            this.Load += new System.EventHandler(this.frmbaoduong_dathang_Load);
            this.groupPanelThongBao.ResumeLayout(false);
            this.groupPanelDatDum.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupPanelNhanVien.ResumeLayout(false);
            this.groupBoxBooking.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_tgianden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tgiandat)).EndInit();
            this.groupBoxKhachHang.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
