/*
 * Lists the bookings for one day, lets the operator tick rows, and writes a status value to the
 * booking plan behind each ticked row. On load it reads the server time, adds a checkbox column,
 * fills the list and lists the fingerprint sensors into a hidden combo box. It then starts
 * fingerprint identification, whose callback writes an identifier into a hidden text box. That
 * text box's change handler looks up the employee and fills the detail fields, including the
 * status box that confirmation validates and writes. The shared SqlConnection cn and the selected
 * sensor text link these steps, so the sensor listing must run before identification setup and
 * before any parameterized query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using CauHinhSerVer_version2;
using System.Data.SqlClient;
using Itworks.Idworks;
namespace PellaLio.Admin
{
    public class frmbookingban_quanly_xacnhan : OfficeForm
    {
        /// <summary>
        /// Supplies server time, the SQL connection and unparameterized queries for this form.
        /// </summary>
        ConnectionSettings clsKN = new ConnectionSettings();
        //time Server
        public DateTime dt_server;
        /// <summary>
        /// Assigned in Capnhatserial_FormLoad; LayDL_ThamSo and CapNhat_ThamSo both run on it, so
        /// neither works before that method has run.
        /// </summary>
        private SqlConnection cn;
        /// <summary>
        /// Zero means no identification unit has been obtained yet; Lay_DanhsachCaDemsinhtracheo
        /// fills it only while it is zero.
        /// </summary>
        uint idunit = 0;//id nhom thiet bi
        public IdiResultTypes result_code;
        public String thaotac = "";//dang them hoac dang sua
        /// <summary>
        /// Cached from the SensorList row that matches the selected serial; if no row matches, both
        /// keep their previous values, which are null on the first run.
        /// </summary>
        private String ID_sensor;
        private String Serial_sensor;
        //xem co xac nhan chua
        private Boolean isXacNhan_booking;
        public frmbookingban_quanly_xacnhan()
        {
            InitializeComponent();
        }

        private void frmbookingban_quanly_xacnhan_Load(object sender, EventArgs e)
        {
            // The server clock, not the local one, sets the default day so the list matches the
            // server's dates.
            dt_server = clsKN.Laythoigianhientai_Sever();
            //Cau hinh datagrid
            DataGridViewCheckBoxColumn checkboxcolumn = new DataGridViewCheckBoxColumn();
            // Added before any data is bound, so the grid keeps this unbound column beside the
            // generated data columns.
            int i = dgvDanhSach.Columns.Add(checkboxcolumn);
            checkboxcolumn.HeaderText = "Chọn";
            checkboxcolumn.Name = "check";

            //Ngay mac dinh
            dtpNgaythang.Value = dt_server;

            // The list loads through clsKN, because cn is not yet assigned at this point.
            Load_DanhSachBooking();
            // Must precede the next call: it fills cboSerial and assigns cn, and both are used by
            // the identification setup.
            Capnhatserial_FormLoad();
            Khoitao_Thietbi_Vantay_FormLoad();

        }
        private void dtpNgaythang_ValueChanged(object sender, EventArgs e)
        {
            Load_DanhSachBooking();
        }
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // An empty search box falls back to the unfiltered list for the chosen day.
            if (txtFind.Text != "")
            {
                TimKiem_DanhSachBooking();
            }
            else
            {
                Load_DanhSachBooking();
            }
        }
        private void TimKiem_DanhSachBooking()
        {
            try
            {
                string sql;
                sql = "SELECT bd.ID as ID_booking,allUsers.SoThe,bc.Ten as BoPhan,allUsers.FullName,convert(varchar,bd.run_date,108) AS ThoiGian FROM booking_date bd ";
                sql = sql + " INNER JOIN AllUsers ON AllUsers.AttSSN = bd.AttSSN ";
                sql = sql + " INNER JOIN booking_Plan bp ON bp.ID=bd.id_plan ";
                sql = sql + " inner join bophan bc on bc.ID = AllUsers.dept_id ";

                DateTime ngay = dtpNgaythang.Value;
                // The date is built from unpadded numbers, so month 3 and day 5 end the literal in
                // "-3-5"; only the date part of run_date is compared.
                sql = String.Concat(sql, " WHERE CONVERT(date, bd.run_date) = '", ngay.Year, "-", ngay.Month, "-", ngay.Day, "'");
                // Substring match on AttSSN, so typing 12 also matches 0123 and 9912.
                sql = sql + " AND AllUsers.AttSSN like '%' + @tim + '%' ";
                DataTable dtBooking = LayDL_ThamSo(sql, new SqlParameter("@tim", txtFind.Text));
                if (dtBooking.Rows.Count > 0)
                {
                    dgvDanhSach.DataSource = dtBooking;
                    // Keeps the manual checkbox column leftmost after binding adds the data
                    // columns.
                    dgvDanhSach.Columns["check"].DisplayIndex = 0;
                }
                else
                {
                    dgvDanhSach.DataSource = null;
                }
            }
            catch (Exception eb)
            {
                DialogResult dulieu = MessageBoxEx.Show(eb.Message, "Load_DanhSachBooking");
            }
        }
        /// <summary>
        /// Copies one fingerprint row into the library's record. FingerIndex falls back to 0 and
        /// IndexingValue to -1 when the value is DBNull or not convertible. Tag has no fallback, so
        /// a bad Tag throws out of the caller's loop.
        /// </summary>
        private void hienthithongtin_fromgird(DataRow dr, FingerprintInfo fpinfo)
        {
            fpinfo.Tag = Convert.ToInt32(dr["Tag"]);
            object o = dr["EmpFpData"];
            try
            {
                fpinfo.FingerIndex = Convert.ToInt32(dr["FingerIndex"]);
            }
            catch
            {
                fpinfo.FingerIndex = 0;
            }
            try
            {
                fpinfo.IndexingValue = Convert.ToInt32(dr["IndexingValue"]);
            }
            catch
            {
                fpinfo.IndexingValue = -1;
            }

            fpinfo.FingerData = o;
        }
        /// <summary>
        /// Callback registered with the identification library. A start message carries the matched
        /// identifier in Tag; writing it to the hidden box triggers the employee lookup. A cancel
        /// message clears the details and the image.
        /// </summary>
        private void hienthi_trangthai_Vantay(IdentEventArgs arg)
        {
            switch (arg.IdentMessage.MsgID)
            {
                case Itworks.Idworks.MessageId.Identify_FpStart:
                    txtNoidung_sinhtracheo.Text = arg.IdentMessage.Tag;
                    break;
                case Itworks.Idworks.MessageId.Identify_EnrollCanceled:
                    txtNoidung_sinhtracheo.Text = "";
                    txtTrangThai.Text = "";
                    txtMaNhanVien.Text = "";
                    txtFullName.Text = "";
                    txtBoPhan.Text = "";
                    txtChucVu.Text = "";
                    pictureBox1.Image = null;
                    break;
            }
        }

        private void hienthi_hinhanh(ImageCaptureEventArgs arg)
        {
            pictureBox1.Image = arg.FingerImage;
            // Forces an immediate repaint instead of waiting for the next paint cycle.
            pictureBox1.Refresh();
        }
        /// <summary>
        /// Initializes the sensor library, opens it, counts the sensors and lists each sensor ID as
        /// text. The device is closed in the finally block even if listing fails. With zero sensors
        /// the combo stays empty, so later steps use an empty serial. The fingerprint engine is
        /// initialized afterwards.
        /// </summary>
        private void Capnhatserial_FormLoad()
        {
            Itworks.Idworks.IslWrapper.DeviceInfo[] idinfos;
            cn = clsKN.KetnoiSQL();
            Itworks.Idworks.IslResultTypes rst_isl = Itworks.Idworks.IslWrapper.IslInit();
            try
            {
                if (Itworks.Idworks.IslResultTypes.WORK_SUCCESS == Itworks.Idworks.IslWrapper.IslOpenDevice())
                {
                    int soluong = 0;
                    Itworks.Idworks.IslResultTypes rst_find = Itworks.Idworks.IslWrapper.IslFindDevice(ref soluong);
                    if (soluong > 0)
                    {
                        if (Itworks.Idworks.IslResultTypes.WORK_SUCCESS == Itworks.Idworks.IslWrapper.IslGetDeviceInfo(out idinfos, soluong))
                        {
                            cboSerial.Items.Clear();
                            for (int i = 0; i < soluong; i++)
                            {
                                cboSerial.Items.Add(Convert.ToString(idinfos[i].SensorID));
                            }
                            // Safe only because soluong > 0 here; it makes cboSerial.Text the
                            // first sensor.
                            cboSerial.SelectedIndex = 0;
                        }
                    }
                }
            }
            finally
            {
                Itworks.Idworks.IslResultTypes ret = Itworks.Idworks.IslWrapper.IslCloseDevice();
            }
            Application.DoEvents();
            Itworks.Idworks.FpeResultTypes rstFPE = Itworks.Idworks.FingerprintEngineWrapper.FpeInit();
        }
        /// <summary>
        /// Obtains and configures the unit first, then loads every stored fingerprint row from the
        /// clsSQL query and attaches each record to idunit.
        /// </summary>
        private void Khoitao_Thietbi_Vantay_FormLoad()
        {
            Lay_DanhsachCaDemsinhtracheo();
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommandBuilder bu_this;
            bu_this = new SqlCommandBuilder(da);
            da.SelectCommand = new SqlCommand(clsSQL.QC_DANHSACH_IDDUNG, cn);
            // Fill opens cn if it is closed and returns it to its prior state afterwards.
            int rc = da.Fill(ds);
            FingerprintInfo fpi;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                fpi = new FingerprintInfo();
                hienthithongtin_fromgird(dr, fpi);
                Itworks.Idworks.IdiResultTypes ret = Itworks.Idworks.IdiWrapper.IdiAttachDesktopFingerprintInfo(idunit, fpi);
            }
        }
        /// <summary>
        /// Gets a unit if none is held, applies ready, scan order and capture device settings, then
        /// resolves the sensor's ID and serial from SensorList. If capture setup fails, only a
        /// message is shown. If it succeeds, both callbacks are registered before identification
        /// starts, so the first events reach their handlers.
        /// </summary>
        private void Lay_DanhsachCaDemsinhtracheo()
        {
            if (idunit == 0)
            {
                result_code = Itworks.Idworks.IdiWrapper.IdiGetErrorString(ref idunit);
            }
            /* Set Capturing Finger Image */
            if (idunit != 0)
            {
                xuliIDcauhinh();

                String sql_sensor = "SELECT ID,Serial FROM SensorList WHERE Serial = @serial";
                // cboSerial.Text holds a SensorID string from the sensor listing and is matched
                // against SensorList.Serial.
                DataTable dtSensor = LayDL_ThamSo(sql_sensor, new SqlParameter("@serial", cboSerial.Text));
                if (dtSensor.Rows.Count > 0)
                {
                    ID_sensor = Convert.ToString(dtSensor.Rows[0]["ID"]);
                    Serial_sensor = Convert.ToString(dtSensor.Rows[0]["Serial"]);
                }
                result_code = Itworks.Idworks.IdiWrapper.IdiSetDesktopCaptureDevice(idunit, Itworks.Idworks.SensorTypes.OPTIC_SENSOR
                        , cboSerial.Text, ID_sensor, Serial_sensor);
                if (Itworks.Idworks.IdiResultTypes.WORK_SUCCESS != result_code)
                {
                    DialogResult dr = MessageBoxEx.Show("Capturing Finger Image Setting Error");
                }
                else
                {
                    /* Set Callback Function Event */
                    Itworks.Idworks.IdiWrapper.SetIdentReceiveDataStruct(new Itworks.Idworks.IdiWrapper.IdentReceiveDataEventHandler(hienthi_trangthai_Vantay));
                    Itworks.Idworks.IdiWrapper.SetImageCaptureStruct(new Itworks.Idworks.IdiWrapper.ImageCaptureEventHandler(hienthi_hinhanh));
                    /* Start Fingerprint Demo */
                    result_code = Itworks.Idworks.IdiWrapper.IdiStartDesktopFingerprintDemo(idunit, cboSerial.Text);
                }
            }
        }
        /// <summary>
        /// Runs ready, scan order and capture device setup in this order for the selected serial;
        /// the result codes are not checked.
        /// </summary>
        private void xuliIDcauhinh()
        {
            Itworks.Idworks.IdiResultTypes ret;
            /* Ready */
            ret = Itworks.Idworks.IdiWrapper.IdiReady(idunit);
            /* Set Scanning Order */
            Itworks.Idworks.IdiResultTypes ret_order = Itworks.Idworks.IdiWrapper.IdiSetScanOrder(idunit, cboSerial.Text);
            /* Set Capturing Optic Sensor */
            Itworks.Idworks.IdiResultTypes ret_sensor = Itworks.Idworks.IdiWrapper.IdiSetCaptureDevice(idunit, Itworks.Idworks.SensorTypes.OPTIC_SENSOR, cboSerial.Text);
        }
        /// <summary>
        /// Fires for every change to the hidden box, including writes from the identification
        /// callback. It matches AllUsers.AttSSN exactly and fills the fields by column position: 0
        /// ID to the status box, then AttSSN, name, department, position and card number. If no row
        /// matches, the box is emptied, which re-enters this handler through the empty branch.
        /// </summary>
        private void txtNoidung_sinhtracheo_TextChanged(object sender, EventArgs e)
        {
            if (txtNoidung_sinhtracheo.Text != "")
            {
                try
                {
                    String sql;
                    sql = "SELECT AllUsers.ID,AllUsers.AttSSN,AllUsers.FullName,bc.Ten as BoPhan,AllUsers.ChucVu,AllUsers.SoThe FROM AllUsers ";
                    sql = sql + " inner join bophan bc on bc.ID = AllUsers.dept_id ";
                    sql = sql + " WHERE AllUsers.AttSSN = @ma";
                    DataTable dtNhanVien = LayDL_ThamSo(sql, new SqlParameter("@ma", txtNoidung_sinhtracheo.Text));
                    dtNhanVien = LayDL_ThamSo(sql, new SqlParameter("@ma", txtNoidung_sinhtracheo.Text));
                    if (dtNhanVien.Rows.Count > 0)
                    {
                        // This value is what KiemTra_DuLieu later requires to exist as an ID in
                        // booking_status.
                        txtTrangThai.Text = Convert.ToString(dtNhanVien.Rows[0][0]);
                        txtMaNhanVien.Text = Convert.ToString(dtNhanVien.Rows[0][1]);
                        txtFullName.Text = Convert.ToString(dtNhanVien.Rows[0][2]);
                        txtBoPhan.Text = Convert.ToString(dtNhanVien.Rows[0][3]);
                        txtChucVu.Text = Convert.ToString(dtNhanVien.Rows[0][4]);
                        txtSoThe.Text = Convert.ToString(dtNhanVien.Rows[0][5]);
                    }
                    else
                    {
                        txtNoidung_sinhtracheo.Text = "";
                        txtTrangThai.Text = "";
                        txtMaNhanVien.Text = "";
                        txtFullName.Text = "";
                        txtBoPhan.Text = "";
                        txtChucVu.Text = "";
                        txtSoThe.Text = "";
                    }
                }
                catch (Exception eb)
                {
                    DialogResult dulieu = MessageBoxEx.Show(eb.Message, "Lỗi");
                }
            }
            else
            {
                txtNoidung_sinhtracheo.Text = "";
                txtTrangThai.Text = "";
                txtMaNhanVien.Text = "";
                txtFullName.Text = "";
                txtBoPhan.Text = "";
                txtChucVu.Text = "";
                txtSoThe.Text = "";
            }
        }
        /// <summary>
        /// Same query as the search but without the AttSSN filter; it runs through clsKN rather
        /// than cn, so it works before cn is assigned.
        /// </summary>
        private void Load_DanhSachBooking()
        {
            try
            {
                string sql;
                sql = "SELECT bd.ID as ID_booking,allUsers.SoThe,bc.Ten as BoPhan,allUsers.FullName,convert(varchar,bd.run_date,108) AS ThoiGian FROM booking_date bd ";
                sql = sql + " INNER JOIN AllUsers ON AllUsers.AttSSN = bd.AttSSN ";
                sql = sql + " INNER JOIN booking_Plan bp ON bp.ID=bd.id_plan ";
                sql = sql + " inner join bophan bc on bc.ID = AllUsers.dept_id ";

                DateTime ngay = dtpNgaythang.Value;
                sql = String.Concat(sql, " WHERE CONVERT(date, bd.run_date) = '", ngay.Year, "-", ngay.Month, "-", ngay.Day, "'");

                DataTable dtBooking = clsKN.LayDL_Sql(sql);
                if (dtBooking.Rows.Count > 0)
                {
                    dgvDanhSach.DataSource = dtBooking;
                    dgvDanhSach.Columns["check"].DisplayIndex = 0;
                }
                else
                {
                    dgvDanhSach.DataSource = null;
                }
            }
            catch (Exception eb)
            {
                DialogResult dulieu = MessageBoxEx.Show(eb.Message, "Load_DanhSachBooking");
            }
        }
        /// <summary>
        /// Returns the literal "OK" or a newline-separated list of problems; the caller compares
        /// against "OK" exactly. The status must be non-empty and, once trimmed, must exist as an
        /// ID in booking_status.
        /// </summary>
        private String KiemTra_DuLieu()
        {
            String loi = "";
            if (txtTrangThai.Text == "")
            {
                loi = loi + "- Chưa có trạng thái\n";
            }
            if (txtTrangThai.Text != "")
            {
                String sql = "SELECT ID FROM booking_status WHERE ID = @trangthai";
                DataTable dtTrangThai = LayDL_ThamSo(sql, new SqlParameter("@trangthai", txtTrangThai.Text.Trim()));
                if (!(dtTrangThai.Rows.Count > 0))
                {
                    loi = loi + "- Trạng thái không tồn tại\n";
                }
            }
            if (loi.Length > 0)
            {
                return loi;
            }
            else
            {
                return "OK";
            }
        }
        /// <summary>
        /// Validates once, then visits every grid row and updates only rows whose check cell is
        /// non-null and true. The update targets the plan referenced by the booking, so two ticked
        /// bookings with the same plan write the same row. A failure on one row shows a message and
        /// the loop moves on. The list reloads at the end.
        /// </summary>
        private void btnXacnhan_Click(object sender, EventArgs e)
        {
            String ketqua = KiemTra_DuLieu();
            if (ketqua != "OK")
            {
                DialogResult thongbao = MessageBoxEx.Show("Vui lòng kiểm tra lại:\n" + ketqua, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                foreach (DataGridViewRow row in dgvDanhSach.Rows)
                {
                    // Read before the tick test; when the grid is unbound it has no rows, so this
                    // column is never needed.
                    String id_booking = Convert.ToString(row.Cells["ID_booking"].Value);
                    // A never-ticked checkbox cell holds null, which is skipped rather than
                    // converted.
                    if (row.Cells["check"].Value != null)
                    {
                        isXacNhan_booking = Convert.ToBoolean(row.Cells["check"].Value);
                        if (isXacNhan_booking)
                        {
                            try
                            {
                                String sql = "update booking_plan set status = @trangthai WHERE ID = (SELECT id_plan FROM booking_date WHERE ID = @id)";

                                CapNhat_ThamSo(sql, new SqlParameter("@trangthai", txtTrangThai.Text), new SqlParameter("@id", id_booking));
                            }
                            catch (Exception se)
                            {
                                DialogResult dulieu = MessageBoxEx.Show(se.Message, "Loi Xóa");
                            }
                        }
                    }
                }

                Load_DanhSachBooking();
            }
        }
        /// <summary>
        /// Runs a parameterized SELECT on cn and returns the filled table, empty when no rows
        /// match. An SqlParameter can belong to only one command's collection, so callers build new
        /// parameters for each call.
        /// </summary>
        private DataTable LayDL_ThamSo(String sql, params SqlParameter[] thamso)
        {
            DataTable dt = new DataTable();
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddRange(thamso);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            return dt;
        }
        /// <summary>
        /// Opens cn only if it is not already open and closes only what it opened, so a caller's
        /// open connection stays open.
        /// </summary>
        private void CapNhat_ThamSo(String sql, params SqlParameter[] thamso)
        {
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddRange(thamso);
                bool dongKetNoi = cn.State != ConnectionState.Open;
                if (dongKetNoi) cn.Open();
                try
                {
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    if (dongKetNoi) cn.Close();
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components, then lets the base form release its controls.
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
        /// Builds the layout and wires the load, date, search, hidden-identifier and confirm
        /// events. The serial combo and the identifier box are created hidden, so they carry state
        /// without being shown.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.GroupPanel6 = new GroupPanel();
            this.lblNgay = new LabelX();
            this.dtpNgaythang = new DateTimeInput();
            this.dgvDanhSach = new DataGridViewX();
            this.txtFind = new TextBoxX();
            this.cboSerial = new ComboBoxEx();
            this.txtNoidung_sinhtracheo = new TextBoxX();
            this.grpThongTin = new GroupBox();
            this.txtBoPhan = new TextBoxX();
            this.txtMaNhanVien = new TextBoxX();
            this.lblMaNhanVien = new LabelX();
            this.lblFullName = new LabelX();
            this.txtSoThe = new TextBoxX();
            this.txtChucVu = new TextBoxX();
            this.txtFullName = new TextBoxX();
            this.lblBoPhan = new LabelX();
            this.txtTrangThai = new TextBoxX();
            this.lblTrangThai = new LabelX();
            this.pictureBox1 = new PictureBox();
            this.btnXacnhan = new ButtonX();
            this.GroupPanel6.SuspendLayout();
            ((ISupportInitialize)(this.dtpNgaythang)).BeginInit();
            ((ISupportInitialize)(this.dgvDanhSach)).BeginInit();
            this.grpThongTin.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupPanel6
            // 
            this.GroupPanel6.BackColor = Color.Transparent;
            this.GroupPanel6.CanvasColor = SystemColors.Control;
            this.GroupPanel6.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.GroupPanel6.Controls.Add(this.txtFind);
            this.GroupPanel6.Controls.Add(this.lblNgay);
            this.GroupPanel6.Controls.Add(this.dtpNgaythang);
            this.GroupPanel6.Dock = DockStyle.Top;
            this.GroupPanel6.Location = new Point(0, 0);
            this.GroupPanel6.Name = "GroupPanel6";
            this.GroupPanel6.Size = new Size(900, 50);
            this.GroupPanel6.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.GroupPanel6.Style.BackColorGradientAngle = 90;
            this.GroupPanel6.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.GroupPanel6.Style.BorderBottom = eStyleBorderType.Solid;
            this.GroupPanel6.Style.BorderBottomWidth = 1;
            this.GroupPanel6.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.GroupPanel6.Style.BorderLeft = eStyleBorderType.Solid;
            this.GroupPanel6.Style.BorderLeftWidth = 1;
            this.GroupPanel6.Style.BorderRight = eStyleBorderType.Solid;
            this.GroupPanel6.Style.BorderRightWidth = 1;
            this.GroupPanel6.Style.BorderTop = eStyleBorderType.Solid;
            this.GroupPanel6.Style.BorderTopWidth = 1;
            this.GroupPanel6.Style.CornerDiameter = 4;
            this.GroupPanel6.Style.CornerType = eCornerType.Rounded;
            this.GroupPanel6.Style.TextAlignment = eStyleTextAlignment.Center;
            this.GroupPanel6.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.GroupPanel6.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.GroupPanel6.StyleMouseDown.CornerType = eCornerType.Square;
            this.GroupPanel6.StyleMouseOver.CornerType = eCornerType.Square;
            this.GroupPanel6.TabIndex = 0;
            // 
            // lblNgay
            // 
            this.lblNgay.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblNgay.Location = new Point(10, 12);
            this.lblNgay.Name = "lblNgay";
            this.lblNgay.Size = new Size(45, 20);
            this.lblNgay.TabIndex = 0;
            this.lblNgay.Text = "Ngày:";
            // 
            // dtpNgaythang
            // 
            this.dtpNgaythang.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpNgaythang.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtpNgaythang.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dtpNgaythang.ButtonDropDown.Visible = true;
            this.dtpNgaythang.CustomFormat = "dd/MM/yyyy";
            this.dtpNgaythang.Format = eDateTimePickerFormat.Custom;
            this.dtpNgaythang.IsPopupCalendarOpen = false;
            this.dtpNgaythang.Location = new Point(60, 12);
            this.dtpNgaythang.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dtpNgaythang.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtpNgaythang.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dtpNgaythang.MonthCalendar.ClearButtonVisible = true;
            this.dtpNgaythang.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dtpNgaythang.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpNgaythang.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dtpNgaythang.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dtpNgaythang.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dtpNgaythang.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpNgaythang.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dtpNgaythang.MonthCalendar.DisplayMonth = new DateTime(2021, 1, 1, 0, 0, 0, 0);
            this.dtpNgaythang.MonthCalendar.MarkedDates = new DateTime[0];
            this.dtpNgaythang.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dtpNgaythang.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dtpNgaythang.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpNgaythang.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dtpNgaythang.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dtpNgaythang.MonthCalendar.TodayButtonVisible = true;
            this.dtpNgaythang.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dtpNgaythang.Name = "dtpNgaythang";
            this.dtpNgaythang.Size = new Size(150, 20);
            this.dtpNgaythang.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dtpNgaythang.TabIndex = 1;
            this.dtpNgaythang.ValueChanged += new EventHandler(this.dtpNgaythang_ValueChanged);
            // 
            // dgvDanhSach
            // 
            this.dgvDanhSach.AllowUserToAddRows = false;
            this.dgvDanhSach.AllowUserToDeleteRows = false;
            this.dgvDanhSach.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvDanhSach.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDanhSach.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvDanhSach.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDanhSach.Dock = DockStyle.Left;
            this.dgvDanhSach.EnableHeadersVisualStyles = false;
            this.dgvDanhSach.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvDanhSach.HighlightSelectedColumnHeaders = false;
            this.dgvDanhSach.Location = new Point(0, 50);
            this.dgvDanhSach.Name = "dgvDanhSach";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.Transparent;
            dataGridViewCellStyle3.SelectionBackColor = Color.Transparent;
            dataGridViewCellStyle3.SelectionForeColor = Color.Transparent;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvDanhSach.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDanhSach.RowHeadersWidth = 25;
            this.dgvDanhSach.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDanhSach.Size = new Size(560, 510);
            this.dgvDanhSach.TabIndex = 1;
            // 
            // txtFind
            // 
            this.txtFind.Border.Class = "TextBoxBorder";
            this.txtFind.Border.CornerType = eCornerType.Square;
            this.txtFind.Dock = DockStyle.Right;
            this.txtFind.Location = new Point(644, 0);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new Size(250, 20);
            this.txtFind.TabIndex = 2;
            this.txtFind.WatermarkText = "Tìm theo mã nhân viên...";
            this.txtFind.TextChanged += new EventHandler(this.txtFind_TextChanged);
            // 
            // cboSerial
            // 
            this.cboSerial.DisplayMember = "Text";
            this.cboSerial.Dock = DockStyle.Bottom;
            this.cboSerial.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboSerial.FormattingEnabled = true;
            this.cboSerial.ItemHeight = 14;
            this.cboSerial.Location = new Point(560, 520);
            this.cboSerial.Name = "cboSerial";
            this.cboSerial.Size = new Size(340, 20);
            this.cboSerial.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cboSerial.TabIndex = 2;
            this.cboSerial.Visible = false;
            // 
            // txtNoidung_sinhtracheo
            // 
            this.txtNoidung_sinhtracheo.Border.Class = "TextBoxBorder";
            this.txtNoidung_sinhtracheo.Border.CornerType = eCornerType.Square;
            this.txtNoidung_sinhtracheo.Dock = DockStyle.Bottom;
            this.txtNoidung_sinhtracheo.Location = new Point(560, 540);
            this.txtNoidung_sinhtracheo.Name = "txtNoidung_sinhtracheo";
            this.txtNoidung_sinhtracheo.ReadOnly = true;
            this.txtNoidung_sinhtracheo.Size = new Size(340, 20);
            this.txtNoidung_sinhtracheo.TabIndex = 3;
            this.txtNoidung_sinhtracheo.Visible = false;
            this.txtNoidung_sinhtracheo.TextChanged += new EventHandler(this.txtNoidung_sinhtracheo_TextChanged);
            // 
            // grpThongTin
            // 
            this.grpThongTin.BackColor = Color.Transparent;
            this.grpThongTin.Controls.Add(this.btnXacnhan);
            this.grpThongTin.Controls.Add(this.txtBoPhan);
            this.grpThongTin.Controls.Add(this.txtMaNhanVien);
            this.grpThongTin.Controls.Add(this.lblMaNhanVien);
            this.grpThongTin.Controls.Add(this.lblFullName);
            this.grpThongTin.Controls.Add(this.txtSoThe);
            this.grpThongTin.Controls.Add(this.txtChucVu);
            this.grpThongTin.Controls.Add(this.txtFullName);
            this.grpThongTin.Controls.Add(this.lblBoPhan);
            this.grpThongTin.Controls.Add(this.txtTrangThai);
            this.grpThongTin.Controls.Add(this.lblTrangThai);
            this.grpThongTin.Location = new Point(570, 250);
            this.grpThongTin.Name = "grpThongTin";
            this.grpThongTin.Size = new Size(320, 260);
            this.grpThongTin.TabIndex = 4;
            this.grpThongTin.TabStop = false;
            // 
            // txtBoPhan
            // 
            this.txtBoPhan.Border.Class = "TextBoxBorder";
            this.txtBoPhan.Border.CornerType = eCornerType.Square;
            this.txtBoPhan.Location = new Point(100, 80);
            this.txtBoPhan.Name = "txtBoPhan";
            this.txtBoPhan.Size = new Size(200, 20);
            this.txtBoPhan.TabIndex = 4;
            // 
            // txtMaNhanVien
            // 
            this.txtMaNhanVien.Border.Class = "TextBoxBorder";
            this.txtMaNhanVien.Border.CornerType = eCornerType.Square;
            this.txtMaNhanVien.Location = new Point(100, 20);
            this.txtMaNhanVien.Name = "txtMaNhanVien";
            this.txtMaNhanVien.Size = new Size(200, 20);
            this.txtMaNhanVien.TabIndex = 1;
            // 
            // lblMaNhanVien
            // 
            this.lblMaNhanVien.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblMaNhanVien.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMaNhanVien.Location = new Point(10, 20);
            this.lblMaNhanVien.Name = "lblMaNhanVien";
            this.lblMaNhanVien.Size = new Size(85, 20);
            this.lblMaNhanVien.TabIndex = 0;
            this.lblMaNhanVien.Text = "Mã NV:";
            // 
            // lblFullName
            // 
            this.lblFullName.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblFullName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFullName.Location = new Point(10, 50);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Size = new Size(85, 20);
            this.lblFullName.TabIndex = 2;
            this.lblFullName.Text = "Họ tên:";
            // 
            // txtSoThe
            // 
            this.txtSoThe.Border.Class = "TextBoxBorder";
            this.txtSoThe.Border.CornerType = eCornerType.Square;
            this.txtSoThe.Location = new Point(100, 140);
            this.txtSoThe.Name = "txtSoThe";
            this.txtSoThe.Size = new Size(200, 20);
            this.txtSoThe.TabIndex = 7;
            // 
            // txtChucVu
            // 
            this.txtChucVu.Border.Class = "TextBoxBorder";
            this.txtChucVu.Border.CornerType = eCornerType.Square;
            this.txtChucVu.Location = new Point(100, 110);
            this.txtChucVu.Name = "txtChucVu";
            this.txtChucVu.Size = new Size(200, 20);
            this.txtChucVu.TabIndex = 6;
            // 
            // txtFullName
            // 
            this.txtFullName.Border.Class = "TextBoxBorder";
            this.txtFullName.Border.CornerType = eCornerType.Square;
            this.txtFullName.Location = new Point(100, 50);
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.Size = new Size(200, 20);
            this.txtFullName.TabIndex = 3;
            // 
            // lblBoPhan
            // 
            this.lblBoPhan.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblBoPhan.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblBoPhan.Location = new Point(10, 80);
            this.lblBoPhan.Name = "lblBoPhan";
            this.lblBoPhan.Size = new Size(85, 20);
            this.lblBoPhan.TabIndex = 5;
            this.lblBoPhan.Text = "Bộ phận:";
            // 
            // txtTrangThai
            // 
            this.txtTrangThai.Border.Class = "TextBoxBorder";
            this.txtTrangThai.Border.CornerType = eCornerType.Square;
            this.txtTrangThai.Location = new Point(100, 170);
            this.txtTrangThai.Name = "txtTrangThai";
            this.txtTrangThai.ReadOnly = true;
            this.txtTrangThai.Size = new Size(200, 20);
            this.txtTrangThai.TabIndex = 9;
            // 
            // lblTrangThai
            // 
            this.lblTrangThai.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblTrangThai.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTrangThai.Location = new Point(10, 170);
            this.lblTrangThai.Name = "lblTrangThai";
            this.lblTrangThai.Size = new Size(85, 20);
            this.lblTrangThai.TabIndex = 8;
            this.lblTrangThai.Text = "Trạng thái:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.Location = new Point(650, 60);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(160, 180);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // btnXacnhan
            // 
            this.btnXacnhan.AccessibleRole = AccessibleRole.PushButton;
            this.btnXacnhan.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnXacnhan.Location = new Point(100, 210);
            this.btnXacnhan.Name = "btnXacnhan";
            this.btnXacnhan.Size = new Size(120, 30);
            this.btnXacnhan.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnXacnhan.TabIndex = 10;
            this.btnXacnhan.Text = "Xác nhận";
            this.btnXacnhan.Click += new EventHandler(this.btnXacnhan_Click);
            // 
            // frmbookingban_quanly_xacnhan
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 560);
            this.Controls.Add(this.grpThongTin);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cboSerial);
            this.Controls.Add(this.txtNoidung_sinhtracheo);
            this.Controls.Add(this.dgvDanhSach);
            this.Controls.Add(this.GroupPanel6);
            this.DoubleBuffered = true;
            this.Name = "frmbookingban_quanly_xacnhan";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Xác nhận booking";
            this.Load += new EventHandler(this.frmbookingban_quanly_xacnhan_Load);
            this.GroupPanel6.ResumeLayout(false);
            ((ISupportInitialize)(this.dtpNgaythang)).EndInit();
            ((ISupportInitialize)(this.dgvDanhSach)).EndInit();
            this.grpThongTin.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls; cboSerial and txtNoidung_sinhtracheo act only as state
        /// holders for the sensor and identification steps.
        /// </summary>
        private GroupPanel GroupPanel6;
        private LabelX lblNgay;
        private DateTimeInput dtpNgaythang;
        private DataGridViewX dgvDanhSach;
        private TextBoxX txtFind;
        private ComboBoxEx cboSerial;
        private TextBoxX txtNoidung_sinhtracheo;
        private GroupBox grpThongTin;
        private TextBoxX txtBoPhan;
        private TextBoxX txtMaNhanVien;
        private LabelX lblMaNhanVien;
        private LabelX lblFullName;
        private TextBoxX txtSoThe;
        private TextBoxX txtChucVu;
        private TextBoxX txtFullName;
        private LabelX lblBoPhan;
        private TextBoxX txtTrangThai;
        private LabelX lblTrangThai;
        private PictureBox pictureBox1;
        private ButtonX btnXacnhan;
    }
}
