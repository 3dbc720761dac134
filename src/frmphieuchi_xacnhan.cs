/*
 * Confirms a payment voucher on a WinForms dialog. On load it lists the attached fingerprint
 * readers, loads the stored fingerprints into the identification engine, starts identification on
 * the selected reader, and reads the printer name and copy count from the current user's registry.
 * An identified finger writes its tag into txthovaten, whose TextChanged handler looks up the
 * record and fills the detail boxes. Confirm validates the voucher code and date, sets huy_phieu=1
 * on the matching thu_chi rows, then renders and prints the voucher report. The engine handle hWnd
 * is shared by the device methods, and the events attached when the device is enabled are detached
 * on FormClosed.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Management;
using PellaLio.database;
using PellaLio;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Microsoft.Win32;
using Itworks.Idworks;
using CrystalDecisions.Windows.Forms;
using Support;
namespace PellaLio.Admin
{
	public class frmphieuchi_xacnhan : DevComponents.DotNetBar.OfficeForm
	{
        /// <summary>
        /// Connection settings passed to every DBSql call on this form.
        /// </summary>
        CauHinhSerVer_version2.ConnectionSettings cls_it = new CauHinhSerVer_version2.ConnectionSettings();
        public string frmchamcong_taikhoan;
        /// <summary>
        /// Created in opendlcell and used by LoadDatabase's data adapter, so opendlcell must run
        /// before LoadDatabase.
        /// </summary>
        SqlConnection cnHR;
        /// <summary>
        /// Public so the caller can put the voucher code in before showing the form; validation,
        /// the update and printing all read it.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX txtmaphieu;
        public Itworks.Idworks.IdiResultTypes result_code;
        /// <summary>
        /// Zero means the identification engine has not been initialized. OpenNormalDevice
        /// initializes it only while it is zero, and FormClosed disables the device only when it is
        /// non-zero.
        /// </summary>
        uint hWnd = Convert.ToUInt32(0);
        private DevComponents.DotNetBar.Controls.TextBoxX txtloaitruc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtgio_den;
        /// <summary>
        /// Filled from the first row of the reader lookup in OpenNormalDevice. They keep their
        /// earlier values, null at first, when that lookup returns no rows.
        /// </summary>
        private String serialNumber, fileHieuChuan;
        public string thaotac="";
        private DevComponents.DotNetBar.ButtonX btnconfirm;
        private DevComponents.DotNetBar.Controls.TextBoxX txthovaten;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txttentruong;
        private GroupBox groupBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtghichu;
        private DevComponents.DotNetBar.Controls.TextBoxX txtsotien;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtngaythu;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboMayQuetVan;
        private PictureBox imgFingerImage;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        /// <summary>
        /// Defaults that loadlai overwrites from the registry. print_number sets how many times the
        /// confirm handler runs lenxac.
        /// </summary>
        public string print_name = null;
        public int print_number = 1;
        

        public delegate void GetString(string chuoi1, string chuoi2);
        public frmphieuchi_xacnhan.GetString GetData;
		public frmphieuchi_xacnhan()
		{
            
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Appends one message per failed check: empty voucher code, empty date, or a date that the
        /// lookup query returns no rows for. When nothing fails it returns the sentinel string read
        /// with key 3041, which btnconfirm_Click compares against.
        /// </summary>
        private String ktratrong()
        {
            String s = "";
            if (txtmaphieu.Text == "")
            {
                s = s + ResourceStrings.ReadString(200219);
            }
            if (txtngaythu.Text == "")
            {
                s = s + ResourceStrings.ReadString(62023);
            }
            // The date check runs only when the box is non-empty, so an empty date adds only the
            // earlier message. The value is trimmed and its single quotes are doubled before it is
            // placed between the two query fragments.
            if (txtngaythu.Text != "")
            {
                String sqln22 = ResourceStrings.ReadString(168947) + txtngaythu.Text.Trim().Replace("'", "''") + ResourceStrings.ReadString(2662);
                DataTable dtn22 = DBSql.laydl(cls_it, sqln22);
                if (dtn22.Rows.Count == 0)
                {
                    s = s + ResourceStrings.ReadString(200270);
                }
            }
            if (s.Length > 0)
                return s;
            else return ResourceStrings.ReadString(3041);
          
        }
        /// <summary>
        /// Substitutes the voucher code into a resource SQL template through dbconvert.reptu and
        /// binds the resulting table to CrystalReport_CHI. It shows the report in the viewer, sets
        /// margins, sends the report to the printer named by print_name, and closes the form.
        /// </summary>
        private void lenxac(String gettv)
        {
            String sqln22  = ResourceStrings.ReadString(200361);
            sqln22 = dbconvert.reptu(sqln22, ResourceStrings.ReadString(200649), gettv, ResourceStrings.ReadString(2662));
            DataTable dtn22 = DBSql.laydl(cls_it, sqln22);
            
            CrystalReport_CHI prd = new CrystalReport_CHI();
            prd.SetDataSource(dtn22);// load dữ liệu lên
            crystalReportViewer1.ReportSource = prd;
            crystalReportViewer1.Zoom(Constants.ReadConstant(190216));
            
            CrystalDecisions.Shared.PageMargins margins = new CrystalDecisions.Shared.PageMargins(1, 1, 1, 1);
            prd.PrintOptions.ApplyPageMargins(margins);

            prd.PrintOptions.PrinterName = print_name;
            prd.PrintToPrinter(Constants.ReadConstant(190236), Constants.ReadConstant(190240) != 0, Constants.ReadConstant(190244), Constants.ReadConstant(190248));
            
            this.Close();
        }
        private void btnconfirm_Click(object sender, EventArgs e)
        {
            String s22 = ktratrong();
            // Any result other than the sentinel means validation failed. The messages are shown
            // after a resource prefix, and the handler returns before the database is touched.
            if (s22 != ResourceStrings.ReadString(3041))
            {

                DialogResult dlr = MessageBox.Show(ResourceStrings.ReadString(3305) + s22, ResourceStrings.ReadString(3346), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // Doubling single quotes keeps a code that contains an apostrophe inside the SQL
            // literal. Every thu_chi row whose phieu_chi equals the code is updated.
            string query = "update thu_chi set huy_phieu=1 where  phieu_chi ='" + txtmaphieu.Text.Replace("'", "''") + "'";
            DBSql.Upd_Ins_Del_TRAVE(cls_it, query);

            // With the default print_number of 1 the report is sent once. A value of 0 or less
            // skips printing, but the update above has already run.
            for (int i = 0; i < print_number; i++)
            {
                lenxac(txtmaphieu.Text);
            }
            this.Close();

        }
        /// <summary>
        /// Reads the printer settings under HKCU Software\Seed\WCM\Printer_payable. A missing key
        /// disables Confirm and tells the user to configure a printer in the options. Any exception
        /// is shown in a message box, and the defaults stay in place.
        /// </summary>
        private void loadlai()
        {
            try
            {
                Microsoft.Win32.RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Seed\WCM\Printer_payable");
                if (key != null)
                {
                    print_name = convertobject.ConvertToString(key.GetValue("name_machineSelected"));
                    print_number = convertobject.ConvertToInt(convertobject.ConvertToString(key.GetValue("number_print")));
                }
                else
                {
                    btnconfirm.Enabled = false;

                    DialogResult D = MessageBox.Show("Chưa cấu hình máy in, Bạn phải vào phần tùy chọn, hệ thống để thực hiện cấu hình máy in", "Bảo lỗi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                }
            }
            catch (Exception ex)
            {
                DialogResult d = MessageBox.Show(ex.ToString(), "Bảo lỗi phần thiết lập máy in");
            }
        }
        /// <summary>
        /// Order matters: opendlcell creates cnHR and fills the reader combo, and LoadDatabase then
        /// reads both, through OpenNormalDevice and its query.
        /// </summary>
        private void frmDanhmuctruong_Load(object sender, EventArgs e)
        {

            opendlcell();
            LoadDatabase();
            loadlai();
        }

        /// <summary>
        /// Method clean all textboxes on form
        /// </summary>
        private void cleanboxauto()
        {
            // txtmaphieu is left untouched, so the voucher code survives a clear.
            txthovaten.Text = "";
            txtngaythu.Text = "";
            txtgio_den.Text = "";
            txtsotien.Text = "";
            txtloaitruc.Text = "";
            txttentruong.Text = "";
            txtghichu.Text = "";
            imgFingerImage.Image = null;
        }


        /// <summary>
        /// Method convert data from indent data to FingerInfo data. Data to be converted included:
        ///     - Tag
        ///     - FingerIndex
        ///     - IndexingValue.
        /// </summary>
        /// <param name="drvaldata">Finger record used for conversing.</param>
        /// <param name="infovaldata">FingerInfo object used for storing converted data.</param>
        private void Row2Fingerprintinfo(DataRow drvaldata, FingerprintInfo infovaldata)
        {
            // Tag has no fallback, unlike the two fields below, so a failure here leaves this
            // method.
            infovaldata.Tag = convertobject.convert_string_to_int32(drvaldata[ResourceStrings.ReadString(29643)]);
            Object imageData = drvaldata[ResourceStrings.ReadString(29654)];
            try
            {
                // If reading fingerindex throws, for example because the column is absent, the
                // index defaults to 1. IndexingValue falls back to 3 the same way.
                infovaldata.FingerIndex = convertobject.convert_string_to_int32(drvaldata["fingerindex"]);
            }
            catch
            {
                infovaldata.FingerIndex = 1;
            }
            try
            {
                infovaldata.IndexingValue = convertobject.convert_string_to_int32(drvaldata[ResourceStrings.ReadString(29694)]);
            }
            catch
            {
                infovaldata.IndexingValue = 3;
            }
            // The fingerprint column is passed through as the raw object, without conversion.
            infovaldata.FingerData = imageData;
        }


        /// <summary>
        /// Method process the Identify data.
        /// </summary>
        /// <param name="eventdata"></param>
        private void ProcessIdentMessage(IdentEventArgs eventdata)
        {
            // MsgID is compared with the enum values cast to int. Success writes the matched tag
            // into txthovaten, which fires txtcheckid_TextChanged to load the details. Not-found
            // clears the fields, and any other message is ignored.
            switch (eventdata.IdentMessage.MsgID)
            {
                case (int)Itworks.Idworks.IdiResultTypes.DV_RESULT_SUCCESS:
                    {
                        txthovaten.Text = eventdata.IdentMessage.Tag;
                        break;
                    }
                case (int)Itworks.Idworks.IdiResultTypes.DV_ERROR_NOT_FOUND:
                    {
                        // Clearing txthovaten also fires its TextChanged handler, which takes its
                        // empty branch and clears the boxes again.
                        txthovaten.Text = "";
                        txtsotien.Text = "";
                        txtgio_den.Text = "";
                        txtloaitruc.Text = "";
                        txttentruong.Text = "";
                        txtngaythu.Text = "";
                        imgFingerImage.Image = null;
                        break;
                    }
            }
        }

        /// <summary>
        /// Method process handling the event of capturing images from finger device. 
        /// </summary>
        /// <param name="eventdata"></param>
        private void ProcessCaptureEvent(ImageCaptureEventArgs eventdata)
        {
            // Refresh repaints the box at once instead of waiting for the next paint message.
            imgFingerImage.Image = eventdata.FingerImage;
            imgFingerImage.Refresh();
        }



        /// <summary>
        /// Method lists the finger reader devices in the device box.
        /// </summary>
        private void opendlcell()
        {
            // Uses the ISL library only to list readers. Each reader's SensorID goes into
            // cboMayQuetVan, and the first is selected. The result of GetDeviceCount is not
            // checked, so count is whatever value the call leaves in it.
            IslWrapper.DeviceInfo[] sensorArray = null;
            cnHR = DBSql.paramconnect(cls_it);
            IslResultTypes islresult = IslWrapper.Initialize();
            try
            {
                if (IslResultTypes.ISL_RESULT_SUCCESS == IslWrapper.OpenDevice())
                {
                    int count = 1;
                    IslResultTypes countResult = IslWrapper.GetDeviceCount(ref count);
                    if (count > 0)
                    {
                        if (IslResultTypes.ISL_RESULT_SUCCESS == IslWrapper.EnumDevices(ref sensorArray, count))
                        {
                            cboMayQuetVan.Items.Clear();
                            for (int i = 0; i < count; i++)
                            {
                                int index = cboMayQuetVan.Items.Add(convertobject.ConvertToString(sensorArray[i].SensorID));
                            }
                            // Runs only after enumeration succeeds with a count above zero. With
                            // no reader the combo stays empty, and its Text is empty for
                            // OpenNormalDevice.
                            cboMayQuetVan.SelectedIndex = 0;
                        }
                    }
                }
            }
            finally
            {
                // The finally block closes the ISL device even if enumeration throws.
                IslResultTypes islResult = IslWrapper.CloseDevice();
            }
            // The IDI and FPE libraries are uninitialized here, and on first load hWnd is still
            // zero, so OpenNormalDevice then calls DV_Initialize afresh.
            IdiWrapper.DV_Uninitialize();
            FpeResultTypes eResult = FpeWrapper.FPE_Uninitialize();
        }

        /// <summary>
        /// Opens the device first so hWnd is set before fingerprints are inserted. It then reads
        /// every row of the finger table through cnHR and inserts each into the engine, without
        /// checking the insert results.
        /// </summary>
        private void LoadDatabase()
        {
            OpenNormalDevice();
            DataSet dsts = new DataSet();

            SqlDataAdapter dtaT = new SqlDataAdapter();
            SqlCommandBuilder cmd = new SqlCommandBuilder(dtaT);
            dtaT.SelectCommand = new SqlCommand("select * from finger", cnHR);
            int rows_ts = dtaT.Fill(dsts);
            foreach (DataRow dr in dsts.Tables[0].Rows)
            {
                FingerprintInfo sFingerInfo = new FingerprintInfo();
                Row2Fingerprintinfo(dr, sFingerInfo);
                IdiResultTypes insertResult = IdiWrapper.DV_InsertFingerprint(hWnd, sFingerInfo);
            }
        }


       

        
        private void OpenNormalDevice()
        {
            String maycham;

            // Initializes only once per form instance; a later call reuses the existing handle.
            if (hWnd == 0)
            {
                result_code = IdiWrapper.DV_Initialize(ref hWnd);
            }
            if (hWnd != 0)
            {
                // Stops capture, identification and the device first, so enabling always starts
                // from a stopped state.
                DisableDevice();
                maycham = cboMayQuetVan.Text;
                String sqln22 = ResourceStrings.ReadString(29812) + maycham.Replace("'", "''") + ResourceStrings.ReadString(2662);
                DataTable dtn22 = DBSql.laydl(cls_it, sqln22);
                if (dtn22.Rows.Count > 0)
                {

                    serialNumber = convertobject.ConvertToString(dtn22.Rows[0][Constants.ReadConstant(190360)]);
                    fileHieuChuan = convertobject.ConvertToString(dtn22.Rows[0][Constants.ReadConstant(190368)]);
                }
                // Enables the reader named in the combo with the serial number and file name read
                // from its lookup row.
                result_code = IdiWrapper.DV_EnableDevice(hWnd, SensorTypes.DEVICE_NORMAL, maycham, serialNumber, fileHieuChuan);
                if (IdiResultTypes.DV_RESULT_SUCCESS != result_code)
                {
                    // On failure only a message is shown: no handlers are attached and
                    // identification is not started.
                    DialogResult dlr = MessageBox.Show(ResourceStrings.ReadString(29992));              
                }
                else
                {
                    // These are events on the IdiWrapper type itself, not on an instance, so they
                    // outlive the form unless FormClosed removes them.
                    IdiWrapper.IdentReceiveData += new IdiWrapper.IdentReceiveDataEventHandler(this.ProcessIdentMessage);
                    IdiWrapper.ImageCapture += new IdiWrapper.ImageCaptureEventHandler(this.ProcessCaptureEvent);
                    result_code = IdiWrapper.DV_StartIdentify(hWnd, maycham);
                }
            }
        }

        /// <summary>
        /// Each call uses the reader named in the combo, and every result is discarded.
        /// </summary>
        private void DisableDevice()
        {
            IdiResultTypes idiResult = IdiWrapper.DV_StopCapture(hWnd);
            idiResult = IdiWrapper.DV_StopIdentify(hWnd, cboMayQuetVan.Text);
            idiResult = IdiWrapper.DV_DisableDevice(hWnd, SensorTypes.DEVICE_NORMAL, cboMayQuetVan.Text);
        }

        /// <summary>
        /// Builds the lookup from two resource fragments, substitutes the name text with reptu, and
        /// fills six boxes from columns of the first row. With no row, or an empty name, every
        /// detail box is cleared. Exceptions are shown in a message box rather than thrown.
        /// </summary>
        private void txtcheckid_TextChanged(object sender, EventArgs e)
        {
            if (txthovaten.Text != "")
            {
                try
                {
                    String sqln22 = ResourceStrings.ReadString(30037);
                    sqln22 = sqln22 + ResourceStrings.ReadString(30195);
                    sqln22 = dbconvert.reptu(sqln22, ResourceStrings.ReadString(30371), txthovaten.Text, ResourceStrings.ReadString(2662));
                    DataTable dtn22 = DBSql.laydl(cls_it, sqln22);
                    dtn22 = DBSql.laydl(cls_it, sqln22);
                    if (dtn22.Rows.Count > 0)
                    {
                        txtngaythu.Text = convertobject.ConvertToString(dtn22.Rows[0][Constants.ReadConstant(190400)]);
                        txtgio_den.Text = convertobject.ConvertToString(dtn22.Rows[0][Constants.ReadConstant(190408)]);
                        txtsotien.Text = convertobject.ConvertToString(dtn22.Rows[0][Constants.ReadConstant(190416)]);
                        txtloaitruc.Text = convertobject.ConvertToString(dtn22.Rows[0][Constants.ReadConstant(190424)]);
                        txttentruong.Text = convertobject.ConvertToString(dtn22.Rows[0][Constants.ReadConstant(190432)]);
                        txtghichu.Text = convertobject.ConvertToString(dtn22.Rows[0][Constants.ReadConstant(190440)]);
                    }
                    else
                    {
                        txtsotien.Text = "";
                        txtgio_den.Text = "";
                        txtloaitruc.Text = "";
                        txttentruong.Text = "";
                        // Setting txthovaten here fires this handler once more, and that call
                        // takes the empty branch below.
                        txthovaten.Text = "";
                        txtngaythu.Text = "";
                        txtghichu.Text = "";
                    }
                }
                catch (Exception ex)
                {
                    DialogResult D = MessageBox.Show(ex.ToString(), ResourceStrings.ReadString(5454));
                }
            }
            else
            {
                txtsotien.Text = "";
                txtgio_den.Text = "";
                txtloaitruc.Text = "";
                txttentruong.Text = "";
                txthovaten.Text = "";
                txtngaythu.Text = "";
                txtghichu.Text = "";
            }

        }

        private void frmphieuchi_xacnhan_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removing with a new delegate of the same target and method detaches the earlier
        /// subscription, so the engine no longer calls back into this closed form. The device is
        /// disabled only if the engine was initialized.
        /// </summary>
        private void frmphieuchi_xacnhan_FormClosed(object sender, FormClosedEventArgs e)
        {
            IdiWrapper.IdentReceiveData -= new IdiWrapper.IdentReceiveDataEventHandler(this.ProcessIdentMessage);
            IdiWrapper.ImageCapture -= new IdiWrapper.ImageCaptureEventHandler(this.ProcessCaptureEvent);
            if (hWnd != 0)
            {
                DisableDevice();
            }
        }

        #region Windows Form Designer generated code
    
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.txtloaitruc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtgio_den = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnconfirm = new DevComponents.DotNetBar.ButtonX();
            this.txthovaten = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txttentruong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.txtmaphieu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtghichu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsotien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtngaythu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cboMayQuetVan = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.imgFingerImage = new System.Windows.Forms.PictureBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgFingerImage)).BeginInit();
            this.SuspendLayout();
            // 
            // txtloaitruc
            // 
            this.txtloaitruc.Border.Class = ResourceStrings.ReadString(80);
            this.txtloaitruc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtloaitruc.Location = new System.Drawing.Point(Constants.ReadConstant(190452), Constants.ReadConstant(190456));
            this.txtloaitruc.Name = ResourceStrings.ReadString(4374);
            this.txtloaitruc.Size = new System.Drawing.Size(Constants.ReadConstant(190460), Constants.ReadConstant(190464));
            this.txtloaitruc.TabIndex = Constants.ReadConstant(190468);
            // 
            // txtgio_den
            // 
            this.txtgio_den.Border.Class = ResourceStrings.ReadString(80);
            this.txtgio_den.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtgio_den.Location = new System.Drawing.Point(Constants.ReadConstant(190476), Constants.ReadConstant(190480));
            this.txtgio_den.Name = ResourceStrings.ReadString(4532);
            this.txtgio_den.Size = new System.Drawing.Size(Constants.ReadConstant(190484), Constants.ReadConstant(190488));
            this.txtgio_den.TabIndex = Constants.ReadConstant(190492);
            // 
            // btnconfirm
            // 
            this.btnconfirm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnconfirm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnconfirm.Location = new System.Drawing.Point(Constants.ReadConstant(190504), Constants.ReadConstant(190508));
            this.btnconfirm.Name = ResourceStrings.ReadString(61909);
            this.btnconfirm.Size = new System.Drawing.Size(Constants.ReadConstant(190512), Constants.ReadConstant(190516));
            this.btnconfirm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnconfirm.TabIndex = Constants.ReadConstant(190524);
            this.btnconfirm.Text = ResourceStrings.ReadString(59658);
            this.btnconfirm.Click += new System.EventHandler(this.btnconfirm_Click);
            // 
            // txthovaten
            // 
            this.txthovaten.Border.Class = ResourceStrings.ReadString(80);
            this.txthovaten.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthovaten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txthovaten.Location = new System.Drawing.Point(Constants.ReadConstant(190536), Constants.ReadConstant(190540));
            this.txthovaten.Name = ResourceStrings.ReadString(30607);
            this.txthovaten.ReadOnly = Constants.ReadConstant(190544) != 0;
            this.txthovaten.Size = new System.Drawing.Size(Constants.ReadConstant(190548), Constants.ReadConstant(190552));
            this.txthovaten.TabIndex = Constants.ReadConstant(190556);
            this.txthovaten.Visible = Constants.ReadConstant(190560) != 0;
            this.txthovaten.TextChanged += new System.EventHandler(this.txtcheckid_TextChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(Constants.ReadConstant(190584), Constants.ReadConstant(190588));
            this.labelX1.Name = ResourceStrings.ReadString(901);
            this.labelX1.Size = new System.Drawing.Size(Constants.ReadConstant(190592), Constants.ReadConstant(190596));
            this.labelX1.TabIndex = Constants.ReadConstant(190600);
            this.labelX1.Text = ResourceStrings.ReadString(30632);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(Constants.ReadConstant(190624), Constants.ReadConstant(190628));
            this.labelX2.Name = ResourceStrings.ReadString(436);
            this.labelX2.Size = new System.Drawing.Size(Constants.ReadConstant(190632), Constants.ReadConstant(190636));
            this.labelX2.TabIndex = Constants.ReadConstant(190640);
            this.labelX2.Text = ResourceStrings.ReadString(4708);
            // 
            // txttentruong
            // 
            this.txttentruong.Border.Class = ResourceStrings.ReadString(80);
            this.txttentruong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttentruong.Location = new System.Drawing.Point(Constants.ReadConstant(190648), Constants.ReadConstant(190652));
            this.txttentruong.Name = ResourceStrings.ReadString(4403);
            this.txttentruong.Size = new System.Drawing.Size(Constants.ReadConstant(190656), Constants.ReadConstant(190660));
            this.txttentruong.TabIndex = Constants.ReadConstant(190664);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.crystalReportViewer1);
            this.groupBox1.Controls.Add(this.txtmaphieu);
            this.groupBox1.Controls.Add(this.txtloaitruc);
            this.groupBox1.Controls.Add(this.btnconfirm);
            this.groupBox1.Controls.Add(this.txtgio_den);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.txtghichu);
            this.groupBox1.Controls.Add(this.txttentruong);
            this.groupBox1.Controls.Add(this.txtsotien);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.txtngaythu);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Location = new System.Drawing.Point(Constants.ReadConstant(190668), Constants.ReadConstant(190672));
            this.groupBox1.Name = ResourceStrings.ReadString(498);
            this.groupBox1.Size = new System.Drawing.Size(Constants.ReadConstant(190676), Constants.ReadConstant(190680));
            this.groupBox1.TabIndex = Constants.ReadConstant(190684);
            this.groupBox1.TabStop = Constants.ReadConstant(190688) != 0;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = Constants.ReadConstant(190692);
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Location = new System.Drawing.Point(Constants.ReadConstant(190700), Constants.ReadConstant(190704));
            this.crystalReportViewer1.Name = ResourceStrings.ReadString(25839);
            this.crystalReportViewer1.Size = new System.Drawing.Size(Constants.ReadConstant(190708), Constants.ReadConstant(190712));
            this.crystalReportViewer1.TabIndex = Constants.ReadConstant(190716);
            this.crystalReportViewer1.Visible = Constants.ReadConstant(190720) != 0;
            // 
            // txtmaphieu
            // 
            this.txtmaphieu.Border.Class = ResourceStrings.ReadString(80);
            this.txtmaphieu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmaphieu.Location = new System.Drawing.Point(Constants.ReadConstant(190728), Constants.ReadConstant(190732));
            this.txtmaphieu.Name = ResourceStrings.ReadString(46388);
            this.txtmaphieu.ReadOnly = Constants.ReadConstant(190736) != 0;
            this.txtmaphieu.Size = new System.Drawing.Size(Constants.ReadConstant(190740), Constants.ReadConstant(190744));
            this.txtmaphieu.TabIndex = Constants.ReadConstant(190748);
            // 
            // txtghichu
            // 
            this.txtghichu.Border.Class = ResourceStrings.ReadString(80);
            this.txtghichu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtghichu.Location = new System.Drawing.Point(Constants.ReadConstant(190756), Constants.ReadConstant(190760));
            this.txtghichu.Name = ResourceStrings.ReadString(30639);
            this.txtghichu.Size = new System.Drawing.Size(Constants.ReadConstant(190764), Constants.ReadConstant(190768));
            this.txtghichu.TabIndex = Constants.ReadConstant(190772);
            // 
            // txtsotien
            // 
            this.txtsotien.Border.Class = ResourceStrings.ReadString(80);
            this.txtsotien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsotien.Location = new System.Drawing.Point(Constants.ReadConstant(190780), Constants.ReadConstant(190784));
            this.txtsotien.Name = ResourceStrings.ReadString(4492);
            this.txtsotien.Size = new System.Drawing.Size(Constants.ReadConstant(190788), Constants.ReadConstant(190792));
            this.txtsotien.TabIndex = Constants.ReadConstant(190796);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(Constants.ReadConstant(190820), Constants.ReadConstant(190824));
            this.labelX3.Name = ResourceStrings.ReadString(1599);
            this.labelX3.Size = new System.Drawing.Size(Constants.ReadConstant(190828), Constants.ReadConstant(190832));
            this.labelX3.TabIndex = Constants.ReadConstant(190836);
            this.labelX3.Text = ResourceStrings.ReadString(4570);
            // 
            // txtngaythu
            // 
            this.txtngaythu.Border.Class = ResourceStrings.ReadString(80);
            this.txtngaythu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtngaythu.Location = new System.Drawing.Point(Constants.ReadConstant(190844), Constants.ReadConstant(190848));
            this.txtngaythu.Name = ResourceStrings.ReadString(4422);
            this.txtngaythu.ReadOnly = Constants.ReadConstant(190852) != 0;
            this.txtngaythu.Size = new System.Drawing.Size(Constants.ReadConstant(190856), Constants.ReadConstant(190860));
            this.txtngaythu.TabIndex = Constants.ReadConstant(190864);
            this.txtngaythu.Click += new System.EventHandler(this.frmphieuchi_xacnhan_Load);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(Constants.ReadConstant(190888), Constants.ReadConstant(190892));
            this.labelX4.Name = ResourceStrings.ReadString(165);
            this.labelX4.Size = new System.Drawing.Size(Constants.ReadConstant(190896), Constants.ReadConstant(190900));
            this.labelX4.TabIndex = Constants.ReadConstant(190904);
            this.labelX4.Text = ResourceStrings.ReadString(4606);
            // 
            // cboMayQuetVan
            // 
            this.cboMayQuetVan.DisplayMember = ResourceStrings.ReadString(3436);
            this.cboMayQuetVan.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboMayQuetVan.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboMayQuetVan.FormattingEnabled = Constants.ReadConstant(190916) != 0;
            this.cboMayQuetVan.ItemHeight = Constants.ReadConstant(190920);
            this.cboMayQuetVan.Location = new System.Drawing.Point(Constants.ReadConstant(190924), Constants.ReadConstant(190928));
            this.cboMayQuetVan.Name = ResourceStrings.ReadString(30566);
            this.cboMayQuetVan.Size = new System.Drawing.Size(Constants.ReadConstant(190932), Constants.ReadConstant(190936));
            this.cboMayQuetVan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboMayQuetVan.TabIndex = Constants.ReadConstant(190944);
            this.cboMayQuetVan.Visible = Constants.ReadConstant(190948) != 0;
            // 
            // imgFingerImage
            // 
            this.imgFingerImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgFingerImage.Location = new System.Drawing.Point(Constants.ReadConstant(190956), Constants.ReadConstant(190960));
            this.imgFingerImage.Name = ResourceStrings.ReadString(30654);
            this.imgFingerImage.Size = new System.Drawing.Size(Constants.ReadConstant(190964), Constants.ReadConstant(190968));
            this.imgFingerImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgFingerImage.TabIndex = Constants.ReadConstant(190976);
            this.imgFingerImage.TabStop = Constants.ReadConstant(190980) != 0;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.Location = new System.Drawing.Point(Constants.ReadConstant(191004), Constants.ReadConstant(191008));
            this.labelX5.Name = ResourceStrings.ReadString(863);
            this.labelX5.Size = new System.Drawing.Size(Constants.ReadConstant(191012), Constants.ReadConstant(191016));
            this.labelX5.TabIndex = Constants.ReadConstant(191020);
            this.labelX5.Text = ResourceStrings.ReadString(40598);
            // 
            // frmphieuchi_xacnhan
            // 
            this.ClientSize = new System.Drawing.Size(Constants.ReadConstant(191024), Constants.ReadConstant(191028));
            this.Controls.Add(this.txthovaten);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cboMayQuetVan);
            this.Controls.Add(this.imgFingerImage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = Constants.ReadConstant(191036) != 0;
            this.MinimizeBox = Constants.ReadConstant(191040) != 0;
            this.Name = ResourceStrings.ReadString(200994);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ResourceStrings.ReadString(35344);
            this.Load += new System.EventHandler(this.frmDanhmuctruong_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmphieuchi_xacnhan_FormClosed);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgFingerImage)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region - Define Windows Form Designer objects -
        /// <summary>
        /// components is never assigned in InitializeComponent, so only the base disposal does work
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.ComponentModel.IContainer components = null;
        
        
    #endregion
    }
}
