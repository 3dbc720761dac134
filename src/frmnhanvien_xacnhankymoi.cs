/*
 * A WinForms dialog that pairs a fingerprint reader with a registration list. On load it adds a
 * checkbox column and fills the grid with quantri_dangky rows whose madangky matches the hidden,
 * public txtmadatban, so that text must be set before the form loads. It then lists sensors into a
 * hidden combo box, opens the device, pushes every chamcong_vantay row into the reader's
 * fingerprint database and subscribes to its identify and image events. An identify result lands
 * in the hidden textbox_maphieu, whose TextChanged handler looks up the matching quantri row into
 * the detail textboxes; the import button validates checked rows against nhanvien and then updates
 * quantri_dangky.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public class frmnhanvien_xacnhankymoi : OfficeForm
    {
        public string frmchamcong_taikhoan;
        ConnectionSettings clsKN = new ConnectionSettings();
        /// <summary>
        /// Shared by every query; KetNoi creates it on first use, and _batquet replaces it during
        /// Load, so the grid query in Load runs on the first connection and later queries on the
        /// replacement.
        /// </summary>
        SqlConnection con;

        /// <summary>
        /// Passed by value to each IdiWrapper call and by ref to FPEEngineWrapper.OpenDevice, which
        /// can overwrite it, so 101 is only the starting index.
        /// </summary>
        uint deviceindex = 101;
        public Itworks.Idworks.IdiResultTypes result_code;
        /// <summary>
        /// SensorSerial and SensorModel come from the first chamcong_sensor row in _batsukien_data;
        /// if no row matches they keep their earlier values, null at first, and are still passed to
        /// OpenDevice.
        /// </summary>
        string SensorSerial;
        string SensorModel;
        public string thaotac = "";
        /// <summary>
        /// Scratch value holding the last checkbox read; the validation loop and the import loop
        /// both overwrite it per row.
        /// </summary>
        bool bMosaic;


        public frmnhanvien_xacnhankymoi()
        {
            InitializeComponent();
        }
        private void frmnhanvien_5_6_Load(object sender, EventArgs e)
        {
            // The checkbox column is added before the grid is bound, so it stays at column index
            // 0, which the validation and import loops read as Cells[0]. The order matters: the
            // grid first, then sensor enumeration fills the combo text, then the device is opened
            // using that text.
            DataGridViewCheckBoxColumn Check = new DataGridViewCheckBoxColumn();
            int colcbIndex = dataGridViewX_danhsach.Columns.Add(Check);
            Check.HeaderText = "Hóa đơn";
            Check.Name = "maquantri";
            dataGridViewX_danhsach_hienthi();
            _batquet();
            _batsukien_data_trave();
        }

        #region truy vấn có tham số
        /// <summary>
        /// kết nối dùng cho truy vấn
        /// </summary>
        private SqlConnection KetNoi()
        {
            // The connection is not opened here; SqlDataAdapter.Fill opens a closed connection and
            // closes it again, while ThucThi opens it itself.
            if (con == null)
                con = clsKN.Connectserver();
            return con;
        }

        /// <summary>
        /// lấy bảng dữ liệu theo truy vấn có tham số
        /// </summary>
        private DataTable LayBang(string query, params SqlParameter[] thamso)
        {
            DataTable table = new DataTable();
            using (SqlCommand command = new SqlCommand(query, KetNoi()))
            {
                // A SqlParameter can belong to only one command's collection, so callers build new
                // parameters for every call.
                command.Parameters.AddRange(thamso);
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(table);
                }
            }
            return table;
        }

        /// <summary>
        /// thực thi truy vấn cập nhật có tham số
        /// </summary>
        private void ThucThi(string query, params SqlParameter[] thamso)
        {
            SqlConnection connection = KetNoi();
            // Only a connection this method opened is closed afterwards, so an already open shared
            // connection stays open; the finally closes it even when ExecuteNonQuery throws.
            bool dongSau = connection.State != ConnectionState.Open;
            using (SqlCommand command = new SqlCommand(query, connection))
            {
                command.Parameters.AddRange(thamso);
                if (dongSau)
                    connection.Open();
                try
                {
                    command.ExecuteNonQuery();
                }
                finally
                {
                    if (dongSau)
                        connection.Close();
                }
            }
        }
        #endregion

        #region dataGridViewX danh sách
        /// <summary>
        /// nạp danh sách vào griview
        /// </summary>
        private void dataGridViewX_danhsach_hienthi()
        {
            try
            {
                string query = "select * from quantri_dangky where madangky = @madangky";
                // When no row matches, DataSource is set to null, which leaves only the unbound
                // checkbox column.
                DataTable dataTable_trave = LayBang(query, new SqlParameter("@madangky", txtmadatban.Text));
                if (dataTable_trave.Rows.Count > 0)
                {
                    dataGridViewX_danhsach.DataSource = dataTable_trave;
                    // The column named maquantri is the checkbox column added in Load; this moves
                    // it to the first display position, and only when rows exist.
                    dataGridViewX_danhsach.Columns["maquantri"].DisplayIndex = 0;
                }
                else
                {
                    dataGridViewX_danhsach.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // On any error the message is shown and the grid keeps whatever it showed before.
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Lỗi");
            }
        }
        #endregion

        #region textbox load thông tin
        /// <summary>
        /// xóa trắng textbox
        /// </summary>
        private void danhsach_textbox_trang()
        {
            textbox_maphieu.Text = "";
            textbox_tenquantri.Text = "";
            textbox_email.Text = "";
            textbox_dienthoai.Text = "";
            textbox_diachi.Text = "";
            textbox_congty.Text = "";
            textbox_ghichu.Text = "";
            pbAnh.Image = null;
        }
        #endregion

        #region proc phần nạp vân tay và dữ lịgu vào máy + load form
        /// <summary>
        /// load dữ lịệu photo vào mã định danh
        /// </summary>
        /// <param name="row"></param>
        /// <param name="fp">trả về giá trị định danh</param>
        private void _load_photo_vantay(DataRow row, Itworks.Idworks.FingerprintInfo fp)
        {
            // Tag has no fallback, so a null or non-numeric Tag throws and stops the loading loop
            // in _batsukien_data_trave. FingerIndex and IndexingValue fall back to 0, and
            // FingerData is passed on as the raw column object.
            fp.Tag = Convert.ToInt32(row["Tag"]);
            object value = row["FingerData"];
            try
            {
                fp.FingerIndex = Convert.ToInt32(row["FingerIndex"]);
            }
            catch
            {
                fp.FingerIndex = 0;
            }

            try
            {
                fp.IndexingValue = Convert.ToInt32(row["IndexingValue"]);
            }
            catch
            {
                fp.IndexingValue = 0;
            }

            fp.FingerData = value;
        }
        #region proc: event nhận dữ liệu hình ảnh + đối chiếu mã nhân viên
        /// <summary>
        /// gọi vân tay so sánh định danh
        /// </summary>
        /// <param name="e"></param>
        private void _Idenet_nhandulieu(Itworks.Idworks.IdentEventArgs e)
        {
            // MsgID 0 writes the matched tag into textbox_maphieu, which raises TextChanged and
            // runs _dangnhap. MsgID 1 clears the fields except ghichu, but clearing
            // textbox_maphieu also runs _dangnhap with empty text, which then clears ghichu too.
            // Other ids are ignored.
            switch (e.IdentMessage.MsgID)
            {
                case 0:
                    textbox_maphieu.Text = e.IdentMessage.Tag;
                    break;
                case 1:
                    textbox_maphieu.Text = "";
                    textbox_tenquantri.Text = "";
                    textbox_email.Text = "";
                    textbox_dienthoai.Text = "";
                    textbox_diachi.Text = "";
                    textbox_congty.Text = "";
                    pbAnh.Image = null;
                    break;
            }
        }

        /// <summary>
        /// nhận dữ liệu hình ảnh vào hình ảnh
        /// </summary>
        /// <param name="e"></param>
        private void _Image_nhandulieu(Itworks.Idworks.ImageCaptureEventArgs e)
        {
            pbAnh.Image = e.FingerImage;
            // Refresh repaints the picture box immediately rather than waiting for the next paint
            // cycle.
            pbAnh.Refresh();
        }
        #endregion

        #region proc quét thiết bị
        private void _batquet()
        {
            // The ISL library is initialized, the devices are enumerated, and one SensorID per
            // device is added to the combo box; Terminate runs in the finally even if enumeration
            // throws. With no devices the combo stays empty and its empty Text is later used as
            // the sensor name. ReinitializeSensors and the FPE engine Init run in every case.
            Itworks.Idworks.IslWrapper.DeviceInfo[] deviceInfoArray = null;
            con = clsKN.Connectserver();
            Itworks.Idworks.IslResultTypes islResultTypes = Itworks.Idworks.IslWrapper.Initialize();
            try
            {
                if (Itworks.Idworks.IslWrapper.EnumerateDevices() == Itworks.Idworks.IslResultTypes.Ok)
                {
                    int count1 = 0;
                    Itworks.Idworks.IslResultTypes numResult = Itworks.Idworks.IslWrapper.GetNumDevices(ref count1);
                    if (count1 > 0)
                    {
                        if (Itworks.Idworks.IslWrapper.GetDeviceInfo(ref deviceInfoArray, count1) == Itworks.Idworks.IslResultTypes.Ok)
                        {
                            comboboxEx_model.Items.Clear();
                            for (int index = 0; index < count1; ++index)
                                comboboxEx_model.Items.Add(Convert.ToString(deviceInfoArray[index].SensorID));
                            // Selecting index 0 sets comboboxEx_model.Text, the sensor name used
                            // by every open, capture and close call.
                            comboboxEx_model.SelectedIndex = 0;
                        }
                    }
                }
            }
            finally
            {
                Itworks.Idworks.IslResultTypes islResultTypes1 = Itworks.Idworks.IslWrapper.Terminate();
            }
            Itworks.Idworks.IdiWrapper.ReinitializeSensors();
            Itworks.Idworks.FpeResultTypes fpeResult = Itworks.Idworks.FPEEngineWrapper.Init();
        }
        #endregion

        /// <summary>
        /// proc batsukien
        /// </summary>
        private void _batsukien_data_trave()
        {
            // The device is opened first, then each chamcong_vantay row is converted and sent to
            // the fingerprint database of deviceindex; the UpdateFPDB results are not checked, and
            // a failing row stops the loop.
            _batsukien_data();
            DataSet dataSet = new DataSet();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            SqlCommandBuilder sqlCommandBuilder = new SqlCommandBuilder(sqlDataAdapter);
            sqlDataAdapter.SelectCommand = new SqlCommand("Select * From chamcong_vantay", con);
            int num = sqlDataAdapter.Fill(dataSet);
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                Itworks.Idworks.FingerprintInfo fingerprintInfo = new Itworks.Idworks.FingerprintInfo();
                _load_photo_vantay(row, fingerprintInfo);
                Itworks.Idworks.IdiResultTypes idiResult = Itworks.Idworks.IdiWrapper.UpdateFPDB(deviceindex, fingerprintInfo);
            }
        }

        /// <summary>
        /// proc batsukien
        /// </summary>
        private void _batsukien_data()
        {
            // Both checks compare deviceindex with the integer value of IdiResultTypes.Ok. The
            // first lets FPEEngineWrapper.OpenDevice rewrite deviceindex through ref. The second
            // continues with the Idi open path only when the resulting index differs from that
            // value.
            if ((int)deviceindex == (int)Itworks.Idworks.IdiResultTypes.Ok)
                result_code = Itworks.Idworks.FPEEngineWrapper.OpenDevice(ref deviceindex);
            if ((int)deviceindex != (int)Itworks.Idworks.IdiResultTypes.Ok)
            {
                // Any capture or open device on this index is stopped and closed before it is
                // reopened.
                _batsukien();
                string query = "select * from chamcong_sensor where sensormodel = @sensormodel";
                // The serial and model are read by position, columns 0 and 1, so the column order
                // of chamcong_sensor matters.
                DataTable table = LayBang(query, new SqlParameter("@sensormodel", comboboxEx_model.Text));
                if (table.Rows.Count > 0)
                {
                    SensorSerial = Convert.ToString(table.Rows[0][0]);
                    SensorModel = Convert.ToString(table.Rows[0][1]);
                }
                result_code = Itworks.Idworks.IdiWrapper.OpenDevice(deviceindex, Itworks.Idworks.SensorTypes.Auto, comboboxEx_model.Text, SensorSerial, SensorModel);
                if ((int)result_code != (int)Itworks.Idworks.IdiResultTypes.Ok)
                {
                    DialogResult dialogResult = MessageBox.Show("Lỗi khởi tạo thiết bị");
                }
                else
                {
                    // The handlers are attached only after a successful open. These are static
                    // events, so each successful open adds another subscription; FormClosed
                    // removes one each, and the removal works because delegates compare equal by
                    // target and method.
                    Itworks.Idworks.IdiWrapper.IdentReceiveData += new Itworks.Idworks.IdiWrapper.IdentReceiveDataEventHandler(_Idenet_nhandulieu);
                    Itworks.Idworks.IdiWrapper.ImageCapture += new Itworks.Idworks.IdiWrapper.ImageCaptureEventHandler(_Image_nhandulieu);
                    result_code = Itworks.Idworks.IdiWrapper.InitializeImgCapture(deviceindex, comboboxEx_model.Text);
                }
            }
        }
        private void _batsukien()
        {
            // The order is stop capture, uninitialize capture, then close. The results are
            // ignored, and the same sequence serves both reopening and closing the form.
            Itworks.Idworks.IdiResultTypes idiResult = Itworks.Idworks.IdiWrapper.StopItImgCapture(deviceindex);
            Itworks.Idworks.IdiResultTypes idiResult1 = Itworks.Idworks.IdiWrapper.UninitializeImgCapture(deviceindex, comboboxEx_model.Text);
            Itworks.Idworks.IdiResultTypes idiResult2 = Itworks.Idworks.IdiWrapper.CloseDevice(deviceindex, Itworks.Idworks.SensorTypes.Auto, comboboxEx_model.Text);
        }


        #endregion

        #region proc login- tìm kiếm và load danh sách + load thông tin nguồn
        /// <summary>
        /// đăng nhập vân tay
        /// </summary>
        private void _dangnhap()
        {
            try
            {
                if (textbox_maphieu.Text != "")
                {
                    // Joins quantri to quantri_vantay on quantri_ma and filters on quantri.type
                    // equal to the scanned tag.
                    string query = "select *, quantri.quantri_ma as maN, quantri.username as tenN from quantri, quantri_vantay  where ";
                    query = query + " quantri.quantri_ma = quantri_vantay.quantri_ma ";
                    query = query + " and quantri.type = @tag";
                    DataTable table = LayBang(query, new SqlParameter("@tag", textbox_maphieu.Text));
                    table = LayBang(query, new SqlParameter("@tag", textbox_maphieu.Text));
                    if (table.Rows.Count > 0)
                    {
                        // The values are read by position from select *, so columns 1 to 6 depend
                        // on the column order of quantri followed by quantri_vantay. Adding or
                        // reordering columns shifts which value lands in each textbox.
                        textbox_tenquantri.Text = Convert.ToString(table.Rows[0][4]);
                        textbox_email.Text = Convert.ToString(table.Rows[0][2]);
                        textbox_dienthoai.Text = Convert.ToString(table.Rows[0][1]);
                        textbox_diachi.Text = Convert.ToString(table.Rows[0][3]);
                        textbox_congty.Text = Convert.ToString(table.Rows[0][5]);
                        textbox_ghichu.Text = Convert.ToString(table.Rows[0][6]);
                    }
                    else
                    {
                        // Clearing textbox_maphieu here raises TextChanged again and re-enters
                        // _dangnhap with empty text. That call takes the else branch, and setting
                        // text that is already empty raises no further event, so the recursion
                        // stops.
                        textbox_maphieu.Text = "";
                        textbox_tenquantri.Text = "";
                        textbox_email.Text = "";
                        textbox_dienthoai.Text = "";
                        textbox_diachi.Text = "";
                        textbox_congty.Text = "";
                        textbox_ghichu.Text = "";
                    }
                }
                else
                {
                    textbox_maphieu.Text = "";
                    textbox_tenquantri.Text = "";
                    textbox_email.Text = "";
                    textbox_dienthoai.Text = "";
                    textbox_diachi.Text = "";
                    textbox_congty.Text = "";
                    textbox_ghichu.Text = "";
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Lỗi");
            }
        }

        /// <summary>
        /// kiểm tra dữ liệu trước khi import
        /// </summary>
        /// <returns></returns>
        private string _dangnhap_lead_ketoan_S()
        {
            // Returns the joined messages, and an empty string means the data passed. Without a
            // resolved name, one message is added and no rows are checked. Each checked row needs
            // a nhanvien match on username equal to the shown name and diachi equal to the row's
            // diachi cell; for example, with two checked rows of which one has no match, exactly
            // one line is returned.
            string empty = "";
            if (textbox_tenquantri.Text == "")
                empty = empty + "Bạn cần phải lựa chọn một hóa đơn trước khi import dữ liệu vào hóa đơn vào KẾ TOÁN-SỨC KHỎE";
            if (textbox_tenquantri.Text != "")
            {
                for (int index = 0; index < dataGridViewX_danhsach.Rows.Count; ++index)
                {
                    DataGridViewRow row = dataGridViewX_danhsach.Rows[index];
                    // The grid must contain diachi and email columns from quantri_dangky, or these
                    // lookups by name throw.
                    string DATE = Convert.ToString(row.Cells["diachi"].Value);
                    string sourceCode = Convert.ToString(row.Cells["email"].Value);
                    // A checkbox cell the user never touched holds null and is skipped; once
                    // toggled it holds a bool, which the cast requires.
                    if (row.Cells[0].Value != null)
                    {
                        bMosaic = (bool)row.Cells[0].Value;
                        if (bMosaic)
                        {
                            string query = "select email from nhanvien where username = @username and diachi = @diachi";
                            DataTable table = LayBang(query, new SqlParameter("@username", textbox_tenquantri.Text), new SqlParameter("@diachi", DATE));
                            if (table.Rows.Count <= 0)
                            {
                                empty = empty + "Nhân viên " + textbox_email.Text + " : [" + sourceCode + "] - [" + DATE + "] không được tạo hóa đơn bán hàng vui lòng chọn nhân viên tương ứng khác.\r\n";
                            }
                        }
                    }
                }
            }
            return empty.Length > 0 ? empty : "";
        }
        #endregion

        #region event
        /// <summary>
        /// kết thúc using
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The openers show this form with ShowDialog and never dispose it, so the reader's static
        /// events and the open device are released when it closes.
        /// </summary>
        private void frmnhanvien_xacnhankymoi_FormClosed(object sender, FormClosedEventArgs e)
        {
            Itworks.Idworks.IdiWrapper.IdentReceiveData -= new Itworks.Idworks.IdiWrapper.IdentReceiveDataEventHandler(_Idenet_nhandulieu);
            Itworks.Idworks.IdiWrapper.ImageCapture -= new Itworks.Idworks.IdiWrapper.ImageCaptureEventHandler(_Image_nhandulieu);
            _batsukien();
        }

        
        /// <summary>
        /// timf tìm kiếm thông tin nhân
        /// </summary>
        private void textbox_maphieu_TextChanged(object sender, EventArgs e)
        {
            _dangnhap();
        }

        /// <summary>
        /// import dữ liệu
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            string lead = _dangnhap_lead_ketoan_S();
            if (lead != "")
            {
                DialogResult dialogResult1 = MessageBox.Show(lead, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Runs only when validation returned nothing; each checked row sends one update.
                for (int index = 0; index < dataGridViewX_danhsach.Rows.Count; ++index)
                {
                    DataGridViewRow row = dataGridViewX_danhsach.Rows[index];
                    // Convert.ToString turns null and DBNull into an empty string, which matches
                    // the isnull([Chọn], '') test in the WHERE clause for rows whose Chọn is null.
                    string chon = Convert.ToString(row.Cells["Chọn"].Value);
                    if (row.Cells[0].Value != null)
                    {
                        bMosaic = (bool)row.Cells[0].Value;
                        if (bMosaic)
                        {
                            // Writes username, email and the chosen value, with ghichu taken from
                            // textbox_noidung. It can update several rows when more than one
                            // shares the madangky and the Chọn value.
                            string queryNone = "update quantri_dangky set username = @username, ghichu = @ghichu, email = @email, chondulieu = @chon ";
                            queryNone = queryNone + "where madangky = @madangky and isnull([Chọn], '') = @chon";
                            ThucThi(queryNone,
                                new SqlParameter("@username", textbox_tenquantri.Text),
                                new SqlParameter("@ghichu", textbox_noidung.Text),
                                new SqlParameter("@email", textbox_email.Text),
                                new SqlParameter("@chon", chon),
                                new SqlParameter("@madangky", txtmadatban.Text));
                        }
                    }
                }
                // Rebinding rebuilds the grid rows, so the checkbox ticks are cleared after an
                // import.
                dataGridViewX_danhsach_hienthi();
            }
        }

        #endregion

        #region event chọn vân tay thìm vào

        private void dataGridViewX_danhsach_CellValueChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region giao diện
        /// <summary>
        /// comboboxEx_model, textbox_maphieu, txtmadatban and textBoxX1 are created hidden. The
        /// first two still carry the sensor name and the scanned tag for the reader flow.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.textbox_diachi = new TextBoxX();
            this.textbox_email = new TextBoxX();
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.txtmadatban = new TextBoxX();
            this.textbox_ghichu = new TextBoxX();
            this.textbox_congty = new TextBoxX();
            this.textbox_dienthoai = new TextBoxX();
            this.labelX3 = new LabelX();
            this.textbox_tenquantri = new TextBoxX();
            this.labelX4 = new LabelX();
            this.comboboxEx_model = new ComboBoxEx();
            this.textbox_maphieu = new TextBoxX();
            this.buttonX6 = new ButtonX();
            this.pbAnh = new PictureBox();
            this.textbox_noidung = new TextBoxX();
            this.labelX5 = new LabelX();
            this.groupBox2 = new GroupBox();
            this.panel1 = new Panel();
            this.dataGridViewX_danhsach = new DataGridViewX();
            this.textBoxX1 = new TextBoxX();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.pbAnh).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.dataGridViewX_danhsach).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.textbox_diachi);
            this.groupBox1.Controls.Add(this.textbox_email);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.txtmadatban);
            this.groupBox1.Controls.Add(this.textbox_ghichu);
            this.groupBox1.Controls.Add(this.textbox_congty);
            this.groupBox1.Controls.Add(this.textbox_dienthoai);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.textbox_tenquantri);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(600, 130);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // textbox_diachi
            // 
            this.textbox_diachi.Border.Class = "TextBoxBorder";
            this.textbox_diachi.Border.CornerType = eCornerType.Square;
            this.textbox_diachi.Location = new Point(385, 55);
            this.textbox_diachi.Name = "textbox_diachi";
            this.textbox_diachi.Size = new Size(200, 22);
            this.textbox_diachi.TabIndex = 3;
            // 
            // textbox_email
            // 
            this.textbox_email.Border.Class = "TextBoxBorder";
            this.textbox_email.Border.CornerType = eCornerType.Square;
            this.textbox_email.Location = new Point(385, 20);
            this.textbox_email.Name = "textbox_email";
            this.textbox_email.PreventEnterBeep = true;
            this.textbox_email.Size = new Size(200, 22);
            this.textbox_email.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(10, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(80, 23);
            this.labelX1.TabIndex = 6;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(300, 20);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(80, 23);
            this.labelX2.TabIndex = 7;
            // 
            // txtmadatban
            // 
            this.txtmadatban.Border.Class = "TextBoxBorder";
            this.txtmadatban.Border.CornerType = eCornerType.Square;
            this.txtmadatban.Location = new Point(10, 90);
            this.txtmadatban.Name = "txtmadatban";
            this.txtmadatban.PreventEnterBeep = true;
            this.txtmadatban.Size = new Size(80, 22);
            this.txtmadatban.TabIndex = 10;
            this.txtmadatban.Visible = false;
            // 
            // textbox_ghichu
            // 
            this.textbox_ghichu.Border.Class = "TextBoxBorder";
            this.textbox_ghichu.Border.CornerType = eCornerType.Square;
            this.textbox_ghichu.Location = new Point(385, 90);
            this.textbox_ghichu.Name = "textbox_ghichu";
            this.textbox_ghichu.PreventEnterBeep = true;
            this.textbox_ghichu.Size = new Size(200, 22);
            this.textbox_ghichu.TabIndex = 5;
            // 
            // textbox_congty
            // 
            this.textbox_congty.Border.Class = "TextBoxBorder";
            this.textbox_congty.Border.CornerType = eCornerType.Square;
            this.textbox_congty.Location = new Point(95, 90);
            this.textbox_congty.Name = "textbox_congty";
            this.textbox_congty.PreventEnterBeep = true;
            this.textbox_congty.Size = new Size(190, 22);
            this.textbox_congty.TabIndex = 4;
            // 
            // textbox_dienthoai
            // 
            this.textbox_dienthoai.Border.Class = "TextBoxBorder";
            this.textbox_dienthoai.Border.CornerType = eCornerType.Square;
            this.textbox_dienthoai.Location = new Point(95, 55);
            this.textbox_dienthoai.Name = "textbox_dienthoai";
            this.textbox_dienthoai.Size = new Size(190, 22);
            this.textbox_dienthoai.TabIndex = 2;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(10, 55);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(80, 23);
            this.labelX3.TabIndex = 8;
            // 
            // textbox_tenquantri
            // 
            this.textbox_tenquantri.Border.Class = "TextBoxBorder";
            this.textbox_tenquantri.Border.CornerType = eCornerType.Square;
            this.textbox_tenquantri.Location = new Point(95, 20);
            this.textbox_tenquantri.Name = "textbox_tenquantri";
            this.textbox_tenquantri.PreventEnterBeep = true;
            this.textbox_tenquantri.Size = new Size(190, 22);
            this.textbox_tenquantri.TabIndex = 0;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(300, 55);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(80, 23);
            this.labelX4.TabIndex = 9;
            // 
            // comboboxEx_model
            // 
            this.comboboxEx_model.DisplayMember = "Text";
            this.comboboxEx_model.Dock = DockStyle.Top;
            this.comboboxEx_model.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboboxEx_model.FormattingEnabled = true;
            this.comboboxEx_model.ItemHeight = 14;
            this.comboboxEx_model.Location = new Point(0, 0);
            this.comboboxEx_model.Name = "comboboxEx_model";
            this.comboboxEx_model.Size = new Size(860, 20);
            this.comboboxEx_model.Style = eDotNetBarStyle.StyleManagerControlled;
            this.comboboxEx_model.TabIndex = 5;
            this.comboboxEx_model.Visible = false;
            // 
            // textbox_maphieu
            // 
            this.textbox_maphieu.Border.Class = "TextBoxBorder";
            this.textbox_maphieu.Border.CornerType = eCornerType.Square;
            this.textbox_maphieu.Dock = DockStyle.Top;
            this.textbox_maphieu.Location = new Point(0, 20);
            this.textbox_maphieu.Name = "textbox_maphieu";
            this.textbox_maphieu.PreventEnterBeep = true;
            this.textbox_maphieu.Size = new Size(860, 22);
            this.textbox_maphieu.TabIndex = 6;
            this.textbox_maphieu.Visible = false;
            this.textbox_maphieu.TextChanged += new EventHandler(this.textbox_maphieu_TextChanged);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX6.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX6.Location = new Point(618, 270);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new Size(230, 30);
            this.buttonX6.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 8;
            this.buttonX6.Click += new EventHandler(this.buttonX6_Click);
            // 
            // pbAnh
            // 
            this.pbAnh.BorderStyle = BorderStyle.FixedSingle;
            this.pbAnh.Location = new Point(618, 12);
            this.pbAnh.Name = "pbAnh";
            this.pbAnh.Size = new Size(230, 250);
            this.pbAnh.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbAnh.TabIndex = 7;
            this.pbAnh.TabStop = false;
            // 
            // textbox_noidung
            // 
            this.textbox_noidung.Border.Class = "TextBoxBorder";
            this.textbox_noidung.Border.CornerType = eCornerType.Square;
            this.textbox_noidung.Location = new Point(95, 150);
            this.textbox_noidung.Name = "textbox_noidung";
            this.textbox_noidung.Size = new Size(505, 22);
            this.textbox_noidung.TabIndex = 2;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(12, 150);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(80, 23);
            this.labelX5.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Location = new Point(12, 310);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(836, 200);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridViewX_danhsach);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(830, 181);
            this.panel1.TabIndex = 0;
            // 
            // dataGridViewX_danhsach
            // 
            this.dataGridViewX_danhsach.AllowUserToAddRows = false;
            this.dataGridViewX_danhsach.AllowUserToDeleteRows = false;
            this.dataGridViewX_danhsach.AllowUserToResizeColumns = false;
            this.dataGridViewX_danhsach.AllowUserToResizeRows = false;
            this.dataGridViewX_danhsach.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX_danhsach.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX_danhsach.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX_danhsach.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX_danhsach.Dock = DockStyle.Fill;
            this.dataGridViewX_danhsach.EnableHeadersVisualStyles = false;
            this.dataGridViewX_danhsach.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridViewX_danhsach.Location = new Point(0, 0);
            this.dataGridViewX_danhsach.Name = "dataGridViewX_danhsach";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX_danhsach.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewX_danhsach.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX_danhsach.Size = new Size(830, 181);
            this.dataGridViewX_danhsach.TabIndex = 0;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = eCornerType.Square;
            this.textBoxX1.Location = new Point(12, 280);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.PreventEnterBeep = true;
            this.textBoxX1.Size = new Size(100, 22);
            this.textBoxX1.TabIndex = 4;
            this.textBoxX1.Visible = false;
            // 
            // frmnhanvien_xacnhankymoi
            // 
            this.ClientSize = new Size(860, 520);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.textbox_noidung);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.comboboxEx_model);
            this.Controls.Add(this.textbox_maphieu);
            this.Controls.Add(this.pbAnh);
            this.Controls.Add(this.buttonX6);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmnhanvien_xacnhankymoi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmnhanvien_5_6_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmnhanvien_xacnhankymoi_FormClosed);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)this.pbAnh).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridViewX_danhsach).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// InitializeComponent never assigns this, so the null check in Dispose skips it.
        /// </summary>
        private IContainer components = null;
        private GroupBox groupBox1;
        private TextBoxX textbox_diachi;
        private TextBoxX textbox_email;
        private LabelX labelX1;
        private LabelX labelX2;
        private TextBoxX textbox_ghichu;
        private TextBoxX textbox_congty;
        private TextBoxX textbox_dienthoai;
        private LabelX labelX3;
        private TextBoxX textbox_tenquantri;
        private LabelX labelX4;
        private ComboBoxEx comboboxEx_model;
        /// <summary>
        /// Hidden field that receives the identify tag; its TextChanged handler drives the lookup
        /// of the matching user.
        /// </summary>
        private TextBoxX textbox_maphieu;
        private PictureBox pbAnh;
        private ButtonX buttonX6;
        /// <summary>
        /// Public so the caller can supply the registration code that the grid query and the import
        /// update both filter on.
        /// </summary>
        public TextBoxX txtmadatban;
        private TextBoxX textbox_noidung;
        public LabelX labelX5;
        private GroupBox groupBox2;
        private Panel panel1;
        private DataGridViewX dataGridViewX_danhsach;
        public TextBoxX textBoxX1;
        #endregion
    }
}
