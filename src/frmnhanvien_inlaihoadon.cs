/*
 * Drives a staff-confirmation dialog from a fingerprint sensor. On load it finds serial sensors
 * and opens a database connection, then opens the sensor and loads every Staffs row's fingerprint
 * into the sensor handle. When the sensor identifies a finger, the callback writes the matched tag
 * into the hidden txt_LotNo box, whose TextChanged event runs a Staffs lookup that fills the
 * visible fields. The confirm button checks the fields, passes the staff id and the
 * txt_Fingerprint1 text to the GetData delegate, and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;
using Itworks.Idworks;

namespace PellaLio.Admin
{
    public partial class frmnhanvien_inlaihoadon : DevComponents.DotNetBar.OfficeForm
    {

        /// <summary>
        /// Public and never read or written within this class.
        /// </summary>
        public string frmchamcong_taikhoan;

        /// <summary>
        /// Callback shape used by GetData: the first argument receives txt_Staff_Id.Text and the
        /// second receives txt_Fingerprint1.Text.
        /// </summary>
        public delegate void GetString(string chuoi1, string chuoi2);
        /// <summary>
        /// Set by Get_SensorCOM_Port_List and used by Load_Fingerprint_in_Mdb, so the port-listing
        /// step must run first.
        /// </summary>
        private SqlConnection den;    

       

        private ConnectionSettings Connect_Data = new ConnectionSettings();

        public IdiResultTypes result_code;
        /// <summary>
        /// A value of 0 means no handle has been created yet; initial_sensor creates one only in
        /// that case.
        /// </summary>
        private UInt32 hIdiHandle = 0;
        /// <summary>
        /// Filled from columns 1 and 2 of the matching Sensors row; if no row matches, they keep
        /// their earlier values, which start as null.
        /// </summary>
        private string dep, deq;
        public string thaotac = "";        
       
      
        /// <summary>
        /// Optional subscriber; when it is null, confirming just closes the form.
        /// </summary>
        public frmnhanvien_inlaihoadon.GetString GetData;

        
        public frmnhanvien_inlaihoadon()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds one line per failed check and returns either those lines or a fixed success
        /// sentinel. btn_cf_Click compares against that exact sentinel, so the two strings must
        /// stay identical.
        /// </summary>
        private string kt_thongtin()
        {
            string kq = "";

            if (txt_Staff_Id.Text.Trim() == "")
                kq += "Mã số nhân viên không được rỗng." + Environment.NewLine;

            if (txt_Fingerprint1.Text.Trim() != "")
            {
                // Any Staffs row already holding this Fingerprint1 value counts as a duplicate and
                // makes validation fail.
                string caulenh = "select * from Staffs where Fingerprint1='" + txt_Fingerprint1.Text.Trim().Replace("'", "''") + "'";
                DataTable dt = Connect_Data.ReturnDataTable(caulenh);
              

                if (dt.Rows.Count > 0)
                    kq += "Mã vân tay đã tồn tại." + Environment.NewLine;
            }
            if (kq.Length > 0)
                return kq;
            else
                return "Không có lỗi";
        }
        /// <summary>
        /// Shows the collected messages when validation fails; otherwise hands the data to GetData
        /// and closes.
        /// </summary>
        private void btn_cf_Click(object sender, EventArgs e)
        {

            string tam = kt_thongtin();

            if (tam != "Không có lỗi")
            {
                MessageBox.Show("Không thể đăng ký vân tay." + Environment.NewLine +
                   "Thông tin bạn nhập vào chưa đúng như sau:" + Environment.NewLine + Environment.NewLine + tam,
                   "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            else
            {

                string x = txt_Staff_Id.Text;
                string y = txt_Fingerprint1.Text;
                if (GetData != null)
                    GetData(x, y);              
                this.Close();
            }
        }

        /// <summary>
        /// The order matters: port listing fills ud_COM_Port and den, and the fingerprint load then
        /// reads both.
        /// </summary>
        private void frm_QL_HocVien_Load(object sender, EventArgs e)
        {
            Get_SensorCOM_Port_List();
            Load_Fingerprint_in_Mdb();
        }
        private void NulltextBox()
        {
            txt_LotNo.Text = "";
            txt_Fingerprint1.Text = "";
            txt_Staff_Id.Text = "";
            txt_Staff_Name.Text = "";
            txt_Department.Text = "";
            txt_Group1.Text = "";
            txt_Staff_Id2.Text = "";
            pictureBox1.Image = null;
        }
        /// <summary>
        /// Called by the sensor library. An identified finger sets txt_LotNo to the match tag,
        /// which is the Staff_Id set in Set_FP_String, and that fires the lookup. A failed match
        /// clears txt_LotNo, so the lookup's empty branch also clears txt_Staff_Id2.
        /// </summary>
        private void IdEvent_Handler(IdentEventArgs e)
        {           
            switch ((int)e.IdentMessage.MsgID)
            {               
                case (int)IdiResultTypes.ILD_DEVICE_IDENTIFIED:
                    txt_LotNo.Text = e.IdentMessage.Tag;
                    break;
                case (int)IdiResultTypes.ILD_DEVICE_NOT_IDENTIFIED:
                    {
                        txt_LotNo.Text = "";
                        txt_Fingerprint1.Text = "";
                        txt_Staff_Id.Text = "";
                        txt_Staff_Name.Text = "";
                        txt_Department.Text = "";
                        txt_Group1.Text = "";
                        pictureBox1.Image = null;
                    }
                    break;
            }


        }
        /*CaptureEvent_Handler*/
        private void FPImageCaptureEventCallback(ImageCaptureEventArgs e)
        {           
            // Shows the last captured finger image stretched to fill the 150x180 box.
            pictureBox1.Image = e.FingerImage;
            pictureBox1.Refresh();            
        }

        private void Get_SensorCOM_Port_List()
        {
            /* Obtain a list of sensor identifiers and retrieve results */
            IslWrapper.DeviceInfo[] DeviceInfoList = null;



            // Opens the shared connection here, before the sensor work, so that den is ready for
            // Load_Fingerprint_in_Mdb.
            den = Connect_Data.ConnectDatabase();


            IslResultTypes isl_result = IslWrapper.IdiGetDevices();
            try
            {
                if (IslWrapper.IslInit() == IslResultTypes.ISL_SUCCESS)
                {
                    int DeviceCount = 0;
                    IslResultTypes count_result = IslWrapper.IslGetDeviceCount(ref DeviceCount);

                    if (DeviceCount > 0)
                    {
                        if (IslWrapper.IdiGetDeviceInfo(ref DeviceInfoList, DeviceCount) == IslResultTypes.ISL_SUCCESS)
                        {
                            ud_COM_Port.Items.Clear();

                            for (int i = 0; i < DeviceCount; i++)
                            {
                                ud_COM_Port.Items.Add(Convert.ToString(DeviceInfoList[i].SensorID));
                            }
                            // Selects the first sensor so that ud_COM_Port.Text holds a port for
                            // initial_sensor. With no devices, nothing is selected and the port
                            // text stays empty.
                            ud_COM_Port.SelectedIndex = 0;
                        }
                    }
                }
            }
            finally
            {
                // Runs in finally, so the enumeration session is closed even if listing throws.
                isl_result = IslWrapper.IslDone();
            }

            // Finger _________________________________________________________________
            FpeWrapper.IdeGetVersion();
            FpeWrapper.IdeDone();

        }
        /// <summary>
        /// Every Staffs row is added to the handle, including rows with no fingerprint. The per-row
        /// add result is not checked, so one bad row does not stop the rest.
        /// </summary>
        private void Load_Fingerprint_in_Mdb()
        {

            initial_sensor();


            DataSet set = new DataSet();
  
            SqlDataAdapter dap = new SqlDataAdapter();
            SqlCommandBuilder cmd = new SqlCommandBuilder(dap);

            dap.SelectCommand = new SqlCommand("select * from Staffs", den);


            dap.Fill(set);

            foreach (DataRow r in set.Tables[0].Rows)
            {

                FingerprintInfo fpInfo = new FingerprintInfo();

                // Throws if Staff_Id cannot be converted to an integer, because the Tag assignment
                // is not guarded.
                Set_FP_String(r, fpInfo);


                IdiResultTypes add_result = IdiWrapper.IdiAddFingerprint(hIdiHandle, fpInfo);

            }

        }
        /// <summary>
        /// Creates the handle once, resets it and sets its port and type, then applies the Sensors
        /// row settings. Callbacks are registered and the port opened only when IdiSetSensorInfo
        /// succeeds.
        /// </summary>
        private void initial_sensor()
        {

            if (hIdiHandle == 0)
            {
                result_code = IdiWrapper.IdiCreate(ref hIdiHandle);
            }

            if (hIdiHandle != 0)
            {
                Get_FPSensor_Info();

                // The sensor's extra settings are looked up by the selected port text, with single
                // quotes doubled.
                string caulenh = "select * from Sensors where ComPort='" + ud_COM_Port.Text.Replace("'", "''") + "'";
                DataTable dt = Connect_Data.ReturnDataTable(caulenh);

                if (dt.Rows.Count > 0)
                {
                    dep = Convert.ToString(dt.Rows[0][1]);
                    deq = Convert.ToString(dt.Rows[0][2]);
                }

                result_code = IdiWrapper.IdiSetSensorInfo(hIdiHandle, SensorTypes.Serial, ud_COM_Port.Text, dep, deq);
                if (result_code != IdiResultTypes.ILD_SUCCESS)
                {
                    MessageBox.Show("Không kết nối được thiết bị vân tay.");
                }
                else
                {
                    // The callbacks are registered each time this succeeds, so a second call would
                    // register them again.
                    IdiWrapper.IdiAddIdentEventCallback(new IdiWrapper.IdentReceiveDataEventHandler(IdEvent_Handler));
                    IdiWrapper.IdiAddImageCaptureEventCallback(new IdiWrapper.ImageCaptureEventHandler(FPImageCaptureEventCallback));

                    // open fingerprint device
                    result_code = IdiWrapper.IdiOpenCom(hIdiHandle, ud_COM_Port.Text);
                }
            }

        }
        /// <summary>
        /// Clears the data held in the handle, then sets the port and serial type. The results are
        /// not checked.
        /// </summary>
        private void Get_FPSensor_Info()
        {

            IdiResultTypes clear_result = IdiWrapper.IdiClearData(hIdiHandle);
            IdiResultTypes port_result = IdiWrapper.IdiSetComPort(hIdiHandle, ud_COM_Port.Text);
            IdiResultTypes type_result = IdiWrapper.IdiSetSensorType(hIdiHandle, SensorTypes.Serial, ud_COM_Port.Text);

        }

        /// <summary>
        /// Tag, FingerIndex and IndexingValue all come from Staff_Id; for example, Staff_Id "42"
        /// gives 42 for all three. Only the last two fall back to 0 when conversion fails.
        /// FingerData receives the raw Fingerprint1 column object, which may be DBNull.
        /// </summary>
        private void Set_FP_String(System.Data.DataRow r, FingerprintInfo fpInfo)
        {
            fpInfo.Tag = Convert.ToInt32(r["Staff_Id"]);
            object tp = r["Fingerprint1"];
            try
            {
                fpInfo.FingerIndex = Convert.ToInt32(r["Staff_Id"]);
            }
            catch
            {
                fpInfo.FingerIndex = 0;
            }

            try
            {
                fpInfo.IndexingValue = Convert.ToInt32(r["Staff_Id"]);
            }
            catch
            {
                fpInfo.IndexingValue = 0;
            }
            fpInfo.FingerData = tp;
        }
        /// <summary>
        /// Wired to txt_LotNo.TextChanged rather than to a button. When a row matches, the boxes
        /// are filled by column, with Staff_Name going into txt_Fingerprint1, Department_id into
        /// txt_Staff_Name and Position into txt_Department. With no match, or empty text, every box
        /// is cleared.
        /// </summary>
        private void btn_FPSearch_Click(object sender, EventArgs e)
        {
            DataTable dt;

            if (txt_LotNo.Text != "")
            {
                try
                {
                    string caulenh = "select * from Staffs";
                    caulenh = caulenh + " where 1 = 1";
                    // The tag is compared as a quoted string with single quotes doubled.
                    caulenh = caulenh + " and Staff_Id = '" + txt_LotNo.Text.Replace("'", "''") + "'";
                    dt = Connect_Data.ReturnDataTable(caulenh);
                    dt = Connect_Data.ReturnDataTable(caulenh);


                    if (dt.Rows.Count > 0)
                    {
                        txt_Staff_Id.Text = Convert.ToString(dt.Rows[0]["Staff_Id"]);
                        txt_Fingerprint1.Text = Convert.ToString(dt.Rows[0]["Staff_Name"]);
                        txt_Staff_Name.Text = Convert.ToString(dt.Rows[0]["Department_id"]);
                        txt_Department.Text = Convert.ToString(dt.Rows[0]["Position"]);

                        txt_Group1.Text = Convert.ToString(dt.Rows[0]["Group1"]);
                        txt_Staff_Id2.Text = Convert.ToString(dt.Rows[0]["Staff_Id"]);
                    }
                    else
                    {
                        // Clearing txt_LotNo here fires TextChanged again, which enters the
                        // empty-text branch once more; that branch clears it again, so no further
                        // change event follows.
                        txt_LotNo.Text = "";
                        txt_Staff_Id.Text = "";
                        txt_Fingerprint1.Text = "";
                        txt_Staff_Name.Text = "";
                        txt_Department.Text = "";
                        txt_Group1.Text = "";
                        txt_Staff_Id2.Text = "";
                    }

                }
                catch (Exception ex)
                {
                    // Lookup failures are shown to the user instead of being thrown out of the
                    // event.
                    MessageBox.Show(ex.Message, "Lỗi");
                }
            }
            else
            {
                txt_LotNo.Text = "";
                txt_Staff_Id.Text = "";
                txt_Fingerprint1.Text = "";
                txt_Staff_Name.Text = "";
                txt_Department.Text = "";                
                txt_Group1.Text = "";
                txt_Staff_Id2.Text = "";
            }

        }
    }
}
