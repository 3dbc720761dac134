/*
 * Turns a fingerprint match into a looked-up employee record that is sent back to the calling
 * form. On load, the form lists the attached sensors and connects the first one. It then registers
 * every CS_NS003 row as a fingerprint template and subscribes to the reader's identify and image
 * events. A successful match writes the matched tag into the hidden txtMaNV, and its TextChanged
 * handler fills the text boxes from CS_NS003. The button checks the value in txtNhomGD, raises
 * GetData and closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Itworks.Idworks;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using Support;

namespace PellaLio.Admin
{
    public partial class frmnhanvien_huybill : OfficeForm
    {
        // **********************************Constructor**********************************
        public frmnhanvien_huybill()
        {
            ContructUI();
        }

        // The reader's static events are released when the form closes, so a closed form gets none.
        private void frmnhanvien_huybill_FormClosed( object sender, FormClosedEventArgs e )
        {
            IdiWrapper.IdentReceiveData -= new IdiWrapper.IdentReceiveDataEventHandler( idi_Indentifed );
            IdiWrapper.ImageCapture -= new IdiWrapper.ImageCaptureEventHandler( idi_CaptureImage );
        }

        /// <summary>
        /// Standard disposal of the designer container; the reader event handlers are removed
        /// separately when the form closes.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (disposing && ( components != null ))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        // **********************************Constructor**********************************

        // **********************************Fuction**********************************
        private string NhanKiemTra()
        {
            // Collects error lines here; staying empty means the input passed.
            string sKiemTra = "";

            if (txtNhomGD.Text == "") {
                sKiemTra += "+ Bạn phải đăng nhập số CMT của Nhân Viên\n";
            }
            if (txtNhomGD.Text != "") {
                // Finds a CS_NS003 row whose SHD equals the trimmed txtNhomGD text and whose
                // NGAYTHOIVIEC is null. Single quotes are doubled so they stay inside the SQL
                // literal.
                string sSql = "SELECT * FROM CS_NS003 WHERE NGAYTHOIVIEC IS NULL AND SHD='"
                    + txtNhomGD.Text.Trim().Replace("'", "''") + "'";
                DataTable dtKIEMTRA = ketNoi.DataTable(sSql);
                // The message is appended when no CS_NS003 row has this SHD with NGAYTHOIVIEC unset.
                if (!(dtKIEMTRA.Rows.Count > 0)) {
                    sKiemTra += "+ Mã nhân viên này đã nghỉ không thể tác nghiệp!\n";
                }
            }

            // Every message line is longer than two characters, so any appended message fails this
            // check; an empty string returns "OK".
            if (sKiemTra.Length > 2) {
                return sKiemTra;
            }
            else {
                return "OK";
            }
        }
        //*****************************************************
        private void btnLayFinger_Click( object sender, EventArgs e )
        {
            string sKiemTra = NhanKiemTra();
            if (sKiemTra != "OK") {
                MessageBox.Show("Bạn vui lòng kiểm tra lại: " + sKiemTra, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else {
                // The two values passed on come from txtNhomGD and txtViTri, which the MAIDENTIFY
                // lookup fills from the COMNO and DEPTID columns.
                string txtHOTEN = txtNhomGD.Text;
                string txtMAIDENTITY = txtViTri.Text;
                // Event gửi thông điệp về cho các form gọi nó
                if (GetData != null)
                {
                    GetData(txtHOTEN, txtMAIDENTITY);
                }
                // Closing the form raises FormClosed, which removes the reader event handlers.
                this.Close();
            }
        }
        //*****************************************************
        private void frmnhanvien_taivantay_Load( object sender, EventArgs e )
        {
            // laydulieu must run first because it opens the shared connection and fills cboKyMay.
            // frmLoaded then uses both to configure the reader and load templates.
            laydulieu();
            frmLoaded();
        }
        // **********************************Fuction**********************************

        // **********************************Procedure**********************************
        private void packageFingerData(DataRow row, FingerprintInfo package)
        {
            package.Tag = Convert.ToInt32(row["ID"]);
            // FINGERDATA is read before the conversions and stored unchanged as the last step.
            object temp = row["FINGERDATA"];
            try
            {
                package.FingerIndex = Convert.ToInt32(row["FINGERINDEX"]);
            }
            catch
            {
                package.FingerIndex = 0;
            }
            // When INDEXINGVALUE fails to convert, for example on a DBNull, a value read from
            // Constants is used instead, just as FingerIndex falls back to 0.
            try
            {
                package.IndexingValue = Convert.ToInt32(row["INDEXINGVALUE"]);
            }
            catch
            {
                package.IndexingValue = Constants.ReadConstant(154968);
            }
            package.FingerData = temp;
        }
        //***********************************************************
        private void idi_Indentifed( IdentEventArgs args )
        {
            // Message types other than these two are ignored.
            switch (args.IdentMessage.MsgID)
            {
                case IdentMessages.Identify_Success:
                    {
                        // Setting the tag fires txtMaNV_TextChanged, which performs the employee
                        // lookup.
                        txtMaNV.Text = args.IdentMessage.Tag;
                        break;
                    }
                case IdentMessages.Identify_Failure:
                    {
                        // Clearing txtMaNV also fires its TextChanged handler, whose empty-text
                        // branch clears the remaining boxes, including textBoxX1.
                        txtMaNV.Text = "";
                        txtNhomGD.Text = "";
                        txtViTri.Text = "";
                        txtPhongBan.Text = "";
                        txtHoTen.Text = "";
                        txtNhom.Text = "";
                        picANH.Image = null;
                        break;
                    }
            }
        }
        //***********************************************************
        private void idi_CaptureImage( ImageCaptureEventArgs args )
        {
            picANH.Image = args.FingerImage;
            picANH.Refresh();
        }
        //***********************************************************
        private void laydulieu()//Load danh sách máy vào combobox
        {
            IslWrapper.DeviceInfo[] sensors = null;
            // The connection is kept in the field so frmLoaded can fill its adapter from it.
            con = ketNoi.GetConnection();
            Itworks.Idworks.IslResultTypes slAll = IslWrapper.Init();
            try
            {
                if (IslResultTypes.IslResult_Success == IslWrapper.Scan())
                {
                    int ndevice = 0;
                    IslResultTypes sl = IslWrapper.GetDevices(out ndevice);
                    if (ndevice > 0)
                    {
                        // The list is requested only after the device count is known and positive.
                        // With no devices, cboKyMay stays empty and its Text is "" for the later
                        // queries.
                        if (IslResultTypes.IslResult_Success == IslWrapper.GetDeviceList(out sensors, ndevice))
                        {

                            cboKyMay.Items.Clear();
                            for (int i = 0; i < ndevice; ++i)
                            {
                                cboKyMay.Items.Add(sensors[i].SensorID.ToString());
                            }
                            // Selecting index 0 makes the first sensor's ID the value that the
                            // initialisation code reads from cboKyMay.Text.
                            cboKyMay.SelectedIndex = 0;
                        }
                    }
                }

            }
            finally
            {
                // Runs even if the scan or list calls throw, so the Isl layer is closed on every
                // path.
                IslWrapper.Close();
            }
            FpeWrapper.CloseEngine();
        }
        //***********************************************************
        private void frmLoaded()
        {
            // The reader is configured before the templates are added.
            KhoiTaoBienToanCuc();

            DataSet ds = new DataSet();
            SqlDataAdapter adap = new SqlDataAdapter();
            SqlCommandBuilder builder = new SqlCommandBuilder(adap);
            adap.SelectCommand = new SqlCommand("SELECT * FROM CS_NS003", con);
            // Fill opens and closes the connection itself when it is closed; each returned row
            // becomes one template.
            int nRows = adap.Fill(ds);
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                FingerprintInfo package = new FingerprintInfo();
                packageFingerData( r, package );
                IdiResultTypes idi_rs = IdiWrapper.AddData( IdiMode, package );
            }
        }
        //***********************************************************
        private void KhoiTaoBienToanCuc()// Khởi tạo các biến
        {
            // Init runs again on a later call only if the stored result is not a success.
            if (result_code != IdiResultTypes.IdiResult_Success)
            {
                result_code = IdiWrapper.Init( IdiMode );
            }
            if (IdiResultTypes.IdiResult_Success == result_code)
            {
                KhoiTaoKyMay();
                // Looks up the serial and catalog stored for the selected sensor's COMNO. If no
                // row matches, serial and catalog keep their earlier values, which are null on
                // first use.
                string sql = "select serial,catalog from CS_NS004 where COMNO='" + cboKyMay.Text.Replace("'", "''") + "'";
                DataTable table = ketNoi.DataTable( sql );
                if (table.Rows.Count > 0)
                {
                    serial = table.Rows[0][0].ToString();
                    catalog = table.Rows[0][1].ToString();
                }
                result_code = IdiWrapper.InitFingerprintModuleEngine( IdiMode, (SensorTypes)Global.SIDF30, cboKyMay.Text, serial, catalog );
                if (IdiResultTypes.IdiResult_Success != result_code)
                {
                    // On failure, the method returns before subscribing, so this form receives no
                    // identify or image events.
                    DialogResult dr = MessageBox.Show( "Thất bại trong việc Khởi tạo các biến toàn cục" );
                    return;
                }
                else
                {
                    IdiWrapper.IdentReceiveData += new IdiWrapper.IdentReceiveDataEventHandler( idi_Indentifed );
                    IdiWrapper.ImageCapture += new IdiWrapper.ImageCaptureEventHandler( idi_CaptureImage );
                    // After this line, result_code holds the Connect result. A failed connect
                    // therefore makes the next call run Init again.
                    result_code = IdiWrapper.Connect( IdiMode, cboKyMay.Text );
                }
            }
        }
        //***********************************************************
        private void KhoiTaoKyMay()
        {
            // The detect mode, mode and type are set in this order before
            // InitFingerprintModuleEngine; their results are not checked.
            IdiResultTypes rsDetect = IdiWrapper.SetFingerprintSensorDetectMode( IdiMode );
            IdiResultTypes rsMode = IdiWrapper.SetFingerprintSensorMode( IdiMode, cboKyMay.Text );
            IdiResultTypes rsType = IdiWrapper.SetFingerprintSensorType( IdiMode, (SensorTypes)Global.SIDF30, cboKyMay.Text );
        }
        //***********************************************************
        private void txtMaNV_TextChanged( object sender, EventArgs e )
        {
            if (txtMaNV.Text != "")
            {
                try
                {
                    string strsql = @"SELECT CS_NS003.COMNO, CS_NS003.DEPTID, CS_NS003.GROUPID, 
                	                                    CS_NS003.GROUP2ID, CS_NS003.POSTID, CS_NS003.PASSWORD, 
                                                        CS_NS003.SHD";
                    strsql += @"
                                                FROM CS_NS003";
                    strsql += @"
                                                WHERE CS_NS003.MAIDENTIFY='" + txtMaNV.Text.Replace("'", "''") + "'";
                    DataTable table = ketNoi.DataTable( strsql );
                    // The columns map by position: COMNO to txtNhomGD, DEPTID to txtViTri, GROUPID
                    // to txtPhongBan, GROUP2ID to txtHoTen, POSTID to txtNhom and PASSWORD to
                    // textBoxX1. SHD is selected but not displayed.
                    table = ketNoi.DataTable( strsql );
                    if (table.Rows.Count > 0)
                    {
                        txtNhomGD.Text = table.Rows[0][0].ToString();
                        txtViTri.Text = table.Rows[0][1].ToString();
                        txtPhongBan.Text = table.Rows[0][2].ToString();
                        txtHoTen.Text = table.Rows[0][3].ToString();
                        txtNhom.Text = table.Rows[0][4].ToString();
                        textBoxX1.Text = table.Rows[0][5].ToString();
                    }
                    else
                    {
                        // Clearing txtMaNV re-enters this handler through its else branch. That
                        // branch sets the boxes to "" again and fires no further event, because
                        // the text no longer changes.
                        txtMaNV.Text = "";
                        txtNhomGD.Text = "";
                        txtViTri.Text = "";
                        txtPhongBan.Text = "";
                        txtHoTen.Text = "";
                        txtNhom.Text = "";
                        textBoxX1.Text = "";
                    }
                }
                catch (Exception ex)
                {
                    // Query errors are shown to the user, and the fields keep whatever they held
                    // before.
                    MessageBox.Show( ex.Message, "Lỗi" );
                }
            }
            else
            {
                txtMaNV.Text = "";
                txtNhomGD.Text = "";
                txtViTri.Text = "";
                txtPhongBan.Text = "";
                txtHoTen.Text = "";
                txtNhom.Text = "";
                textBoxX1.Text = "";
            }
        }
    }
}
