/*
 * Identifies an employee by fingerprint and returns that employee's code and position to whoever
 * opened the form. On load the form lists attached sensors into a hidden combo box, gets a
 * database connection, then selects and verifies the first sensor and loads every stored template
 * from tblEmployee into it. When the reader reports a match, its tag is written to the hidden
 * identifier box. That box's TextChanged handler fetches the matching dmnhanvien row and fills the
 * fields. OK checks the employee code, hands code and position to the GetData callback and closes
 * the form, which detaches the reader events.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Itworks.Idworks;
using DevComponents.DotNetBar;
namespace PellaLio.Admin
{
	public partial class frmnhanvien_ghino: OfficeForm
	{
        /// <summary>
        /// Callback shape used by OK: the first argument is the code from txtmanv, the second the
        /// position from txtchucvu.
        /// </summary>
        public delegate void GetString(string chuoi1, string chuoi2);
        /// <summary>
        /// Set by the opener before showing the form; if it is left null, OK just closes without
        /// reporting anything.
        /// </summary>
        public GetString GetData;
        public string frmchamcong_taikhoan;
        //data connect to server
        CauHinhSerVer_version2.ConnectionSettings magv = new CauHinhSerVer_version2.ConnectionSettings();

        /// <summary>
        /// Assigned in InitDevices and used by the data adapter in LoadAllUsers, so InitDevices
        /// must run first.
        /// </summary>
        private SqlConnection con;
        
        /// <summary>
        /// Holds the result of the latest sensor call in InitSensor; only the verification result
        /// changes control flow.
        /// </summary>
        public IdiResultTypes result_code;
        
        /// <summary>
        /// Zero means no sensor handle yet; InitSensor asks for one only while it is zero and skips
        /// all sensor setup if it stays zero.
        /// </summary>
        private uint device_id = 0;

        /// <summary>
        /// Serial and password read from tblSensorInfo for the selected sensor and passed to
        /// VerifySensorByType; if no row matches they keep their earlier values, null at first.
        /// </summary>
        private string app_serno;
        private string app_pass;
        public string thaotac="";

        #region ham khoi tao
        public  frmnhanvien_ghino()
        {
			//
            // Required for Windows Form Designer support
            //
            InitializeComponent();
		}
        #endregion

        #region load frm
        // The reader's static events are released when the form closes, so a closed form gets none.
        private void frmnhanvien_ghino_FormClosed(object sender, FormClosedEventArgs e)
        {
            Idworks.IdentReceiveData -= new Itworks.Idworks.IdiWrapper.IdentReceiveDataEventHandler(LvOnTagMessage);
            Idworks.ImageCapture -= new Itworks.Idworks.IdiWrapper.ImageCaptureEventHandler(LvOnImageAvailable);
        }

        /// <summary>
        /// Order matters: InitDevices sets con and fills the sensor combo, and LoadAllUsers
        /// (through InitSensor) relies on both.
        /// </summary>
        private void frmnhanvien_ghino_Load(object sender, EventArgs e)
        {
            InitDevices();
            LoadAllUsers();
        }
        #endregion

        #region nut OK
        private void cmctabOK_Click(object sender, EventArgs e)
        {
            // An empty string means the input passed; otherwise the form stays open and lists the
            // problems under the prompt.
            string check = checkTextBox();
            if (check!="")
            {
                System.Windows.Forms.DialogResult dr = MessageBox.Show("Chưa nhập \n"+check, "Message Box",MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string manv = txtmanv.Text;
                string chucvu = txtchucvu.Text;
                if (GetData != null)
                    this.GetData(manv,chucvu);
                // Closing raises FormClosed, which detaches the reader handlers.
                this.Close();
            }
        }
        #endregion

        #region clear all textbox

        /// <summary>
        /// Resets every text field and the fingerprint image to blank.
        /// </summary>
        void clearall()
        {
            txtindentifier.Text = "";
            txtmanv.Text = ""; 
            txtchucvu.Text = ""; 
            txtphongban.Text = "";
            txtsodidong.Text = "";
            txtdiachi.Text = "";
            txtngaysinh.Text = "";

            pictureImage.Image = null;
        }
        #endregion

        #region Identifier changed
        private void txtindentifier_TextChanged(object sender, EventArgs e)
        {
            // A match tag from LvOnTagMessage arrives here; a non-empty value is looked up as
            // manhanvienghino, and an empty one clears the fields.
            if (txtindentifier.Text != "")
            {
                try
                {
                    string sql = "SELECT * FROM dmnhanvien";
                    sql = sql + " where";
                    // Doubling single quotes keeps the tag inside the string literal.
                    sql = sql + " manhanvienghino like '" + txtindentifier.Text.Replace("'", "''") + "'";
                    DataTable dtchungthu = frmChamCongBACKUP.server.LayDuLieu(magv, sql);
                    dtchungthu = frmChamCongBACKUP.server.LayDuLieu(magv, sql);
                    if (dtchungthu.Rows.Count > 0)
                    {
                        // Values are read by column position from SELECT *, so adding or
                        // reordering dmnhanvien columns shifts what each box shows; only the first
                        // matching row is used.
                        txtmanv.Text =  S.gs(dtchungthu.Rows[0][1]); //manhanvienghino
                        txtchucvu.Text =  S.gs(dtchungthu.Rows[0][17]); //chucvu
                        txtphongban.Text =  S.gs(dtchungthu.Rows[0][18]); //phongban
                        txtsodidong.Text =  S.gs(dtchungthu.Rows[0][6]); //sodidong
                        txtdiachi.Text =  S.gs(dtchungthu.Rows[0][8]); //noicutru
                        txtngaysinh.Text =  S.gs(dtchungthu.Rows[0][3]); //ngaysinh
                    }
                    else
                    {
                        // Clearing the identifier re-enters this handler with empty text, which
                        // runs the else branch and clears the fields again.
                        txtindentifier.Text = "";
                        txtmanv.Text = "";
                        txtchucvu.Text = "";
                        txtphongban.Text = "";
                        txtsodidong.Text = "";
                        txtdiachi.Text = "";
                        txtngaysinh.Text = "";
                    }
                }
                catch (Exception ex)
                {
                    // Query failures are shown to the user and leave the fields as they were.
                    System.Windows.Forms.DialogResult dr = MessageBox.Show(ex.Message, "Thông báo");
                }
            }
            else
            {
                txtindentifier.Text = "";
                txtmanv.Text = "";
                txtchucvu.Text = "";
                txtphongban.Text = "";
                txtsodidong.Text = "";
                txtdiachi.Text = "";
                txtngaysinh.Text = "";
            }
        }
        #endregion

        #region Init Devices
        private void InitDevices()
        {
            IslResultTypes islResult;
            IslWrapper.DeviceInfo[] deviceInfo = null;
            int count;


            con = frmChamCongBACKUP.server.KetNoi(magv);

            // The ISL session is used only to list sensors; it is finalized and closed before this
            // method returns.
            islResult = Idworks.ISLOpen();
            try
            {
                if (Idworks.ISLInitialize() == IslResultTypes.ISLR_OK)
                {
                    //Check for device connection
                    count = 0;
                    islResult = Idworks.GetDeviceCount(ref count);
                    // With no devices the combo stays empty, so later sensor lookups and calls use
                    // empty text.
                    if (count > 0)
                    {
                        if (Idworks.GetDevices(ref deviceInfo, count) == IslResultTypes.ISLR_OK)
                        {
                            customComboBox2.Items.Clear();

                            for (int i = 0; i < count; i++)
                            {
                                customComboBox2.Items.Add(S.gs(deviceInfo[i].SensorID));
                            }
                            // Selecting index 0 makes the first sensor's ID the combo's Text,
                            // which InitSensor and call_SelectSensor pass to the library.
                            customComboBox2.SelectedIndex = 0;
                        }
                    }
                }
            }
            finally
            {
                // Runs even if listing the sensors throws, so initialization is always paired with
                // finalization.
                islResult = Idworks.ISLFinalize();
            }

            Idworks.ISLClose();
            FpeResultTypes result = Idworks.FPECloseDevice();

        }
        #endregion

        #region Load all users
        private void LoadAllUsers()
        {
            // InitSensor sets device_id, which AddTemplate below targets; templates are still
            // added after a failed verification.
            InitSensor();

            // Loads all employees' templates each time the form opens; NOLOCK reads without
            // waiting on row locks.
            string sql = "Select * From dbo.tblEmployee" + " " + "(NOLOCK)";

            DataSet  ds  = new DataSet();
            SqlDataAdapter adapter = new SqlDataAdapter();
            SqlCommandBuilder cmdBuilder = new SqlCommandBuilder(adapter);

            adapter.SelectCommand = new SqlCommand(sql, con);

            // Fill dataset
            int rowCount = adapter.Fill(ds);

            // Each row becomes one template added to device_id, tagged with the row's IdCode.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                FingerprintInfo fingerprintInfo = new FingerprintInfo();
                IdentifyProc_Add(dr, fingerprintInfo);

                IdiResultTypes returnValue = Idworks.AddTemplate(device_id, fingerprintInfo);
            }
        }
        #endregion

        #region Identify process      

        /// <summary>
        /// Copies one tblEmployee row into fingerprintInfo and passes FingerData through
        /// unconverted. FingerIndex and IndexingValue fall back to 0 when reading or converting
        /// them throws, for example because the column is absent. IdCode has no such fallback, so
        /// its absence stops the loading.
        /// </summary>
        private void IdentifyProc_Add(DataRow row, FingerprintInfo fingerprintInfo)
        {
            fingerprintInfo.Tag = Utils.Int(row["IdCode"]);

            object indexingValues = row["FingerData"];

            try
            {
                fingerprintInfo.FingerIndex = Utils.Int(row["FingerIndex"]);
            }
            catch
            {
                fingerprintInfo.FingerIndex = 0;
            }
            try
            {
                fingerprintInfo.IndexingValue = Utils.Int(row["IndexingValue"]);
            }
            catch
            {
                fingerprintInfo.IndexingValue = 0;
            }
            fingerprintInfo.FingerData = indexingValues;
        }



        #endregion

        #region Message
        /// <summary>
        /// The reader library calls this for identify messages, and other message IDs are ignored.
        /// A positive match writes the tag to txtindentifier, which starts the lookup. The same tag
        /// again leaves Text unchanged, so no new lookup runs.
        /// </summary>
        private void LvOnTagMessage(IdentEventArgs e)
        {
            switch (e.IdentMessage.MsgID)
            {
                case (int)MessageList.IDPE_POSITIVE_RATE:
                    txtindentifier.Text = e.IdentMessage.Tag;
                    break;

                // txtngaysinh is not cleared here directly; the TextChanged handler of
                // txtindentifier clears it, but that handler fires only if the identifier held a
                // value.
                case (int)MessageList.IDPE_NON_MATCH:
                    txtindentifier.Text = "";
                    txtmanv.Text = "";
                    txtchucvu.Text = "";
                    txtphongban.Text = "";
                    txtsodidong.Text = "";
                    txtdiachi.Text = "";
                    pictureImage.Image = null;
                    break;
            }
        }
        #endregion

        #region Image Captured
        /// <summary>
        /// Shows each captured finger image stretched into the picture box; Refresh repaints it at
        /// once.
        /// </summary>
        private void LvOnImageAvailable(ImageCaptureEventArgs e)
        {
            pictureImage.Image = e.FingerImage;
            pictureImage.Refresh();
        }

        #endregion
        #region Init Sensor
        /// <summary>
        /// Gets a sensor handle if none exists yet and selects the sensor named in the combo. It
        /// then verifies that sensor with credentials from tblSensorInfo, and only on success
        /// attaches the reader events and activates it.
        /// </summary>
        private void InitSensor()
        {
            if (device_id == 0)
            {
                result_code = Idworks.GetSensorByIndex(ref device_id);
            }
            if (device_id != 0)
            {
                call_SelectSensor();
                string sql = "SELECT * FROM dbo.tblSensorInfo where SensorID like '" + this.customComboBox2.Text.Replace("'", "''") + "'";
                DataTable dtsensor = frmChamCongBACKUP.server.LayDuLieu(magv, sql);
                if (dtsensor.Rows.Count > 0)
                {
                    app_serno = S.gs(dtsensor.Rows[0][1]);
                    app_pass = S.gs(dtsensor.Rows[0][2]);
                }
                result_code = Idworks.VerifySensorByType(device_id, SensorTypes.FPE, this.customComboBox2.Text, app_serno, app_pass);
                // On failure the handlers stay detached, so no match or image events reach the
                // form.
                if (result_code != IdiResultTypes.IDIR_OK)
                {
                    System.Windows.Forms.DialogResult dr = MessageBox.Show("Have no sensor");
                    return;
                }
                else
                {
                    // Handlers are attached before ActivateSensor is called; FormClosed removes
                    // them.
                    Idworks.IdentReceiveData += new Itworks.Idworks.IdiWrapper.IdentReceiveDataEventHandler(LvOnTagMessage);
                    Idworks.ImageCapture += new Itworks.Idworks.IdiWrapper.ImageCaptureEventHandler(LvOnImageAvailable);
                    result_code = Idworks.ActivateSensor(device_id, this.customComboBox2.Text);

                }
            }
        }
        #endregion

        #region Call SelectSensor
        /// <summary>
        /// Queries the sensor type, selects the sensor by its ID, then sets it as FPE, in that
        /// order; the outcome is judged later by VerifySensorByType in InitSensor.
        /// </summary>
        private void call_SelectSensor()
        {
            IdiResultTypes result;

            result = Idworks.SensorType(device_id);
            result = Idworks.SelectSensor(device_id, this.customComboBox2.Text);
            result = Idworks.SetSensorByType(device_id, SensorTypes.FPE, this.customComboBox2.Text);
        }
        #endregion

        #region hàm kiểm tra đầu vào
        /// <summary>
        /// Returns an empty string when txtmanv holds a code found in dmnhanvien; otherwise it
        /// returns the messages to show. An empty code gives only the first message, and a code
        /// with no matching row gives only the second.
        /// </summary>
        string checkTextBox()
        {
            string kq = "";
            if (txtmanv.Text == "")
            {
                kq = kq + "Vân tay.";
            }

            if (txtmanv.Text != "")
            {
                // The code is trimmed for this lookup, while OK passes the untrimmed text to
                // GetData.
                string sql = "SELECT * FROM dmnhanvien where manhanvienghino like '" + S.gs(txtmanv.Text.Trim()).Replace("'", "''") + "'";
                DataTable dtchungthu = frmChamCongBACKUP.server.LayDuLieu(magv, sql);
                if (dtchungthu.Rows.Count <= 0)
                {
                    kq = kq + "NV ghi nợ đã có vân tay. Hãy chọn NV ghi nợ khác";
                }
            }
            if (S.gsl(kq) > 0)
            {
                return kq;
            }
            else
            {
                return "";
            }
        }
        #endregion
    }
}
