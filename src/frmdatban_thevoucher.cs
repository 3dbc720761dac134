/*
 * A fingerprint-driven lookup dialog: the user finds records by typed search text or by a finger
 * matched on a sensor, then passes values from the chosen grid row back to the opener. On load it
 * lists attached sensors into cboloaithietbi and opens conn. It then loads stored fingerprint
 * records into the identification handle and starts identification on the selected sensor. A match
 * writes a tag into txtmavancay, whose TextChanged handler queries the database and fills the
 * detail boxes. A grid double-click rechecks txtmavanchuyen against the database, calls
 * Getthevoucher and closes. idhandle and the selected sensor text are shared by setup,
 * identification and close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Support;

using Itworks.Idworks;
namespace PellaLio.Admin
{
    /// <summary>
    /// The form is shown as a dialog, and its results leave only through the Getthevoucher
    /// delegate, never through return values or public result fields.
    /// </summary>
    public class frmdatban_thevoucher : DevComponents.DotNetBar.OfficeForm
    {
        public string frmchamcong_taikhoan = null;
        /// <summary>
        /// Connection settings passed to every clsLoadData query and used once in
        /// LoadConnect_Sensor to obtain conn.
        /// </summary>
        CauHinhSerVer_version2.ConnectionSettings _kn = new CauHinhSerVer_version2.ConnectionSettings();
        /// <summary>
        /// Assigned in LoadConnect_Sensor and read by load_thevoucher's adapter, so the load
        /// handler must keep that call order.
        /// </summary>
        SqlConnection conn;
        // IDWORKS
        private uint idhandle = (uint)Constants.ReadConstant(21280);
        /// <summary>
        /// Holds the latest result from IdiInit, IQSetCallback or IdiIdentify; only the
        /// IQSetCallback result is tested.
        /// </summary>
        public IdiResultTypes result_code;

        /// <summary>
        /// Vendor and product ids come from the sensor lookup in Get_IDworks_Connect; they stay
        /// null if that query returns no qualifying rows.
        /// </summary>
        string comVendorId;
        string comProductId;
        public string thaotac = "";

        public delegate void GetString(string chuoi1, string chuoi2, string chuoi3);
        /// <summary>
        /// Invoked on a grid double-click with two cells of the current row and the text of
        /// txtmavanchuyen, just before the form closes.
        /// </summary>
        public GetString Getthevoucher;

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataaddviewthevoucher;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txttimkiem;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboloaithietbi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmavancay;
        private System.Windows.Forms.GroupBox groupBox1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmadatban;
        private DevComponents.DotNetBar.Controls.TextBoxX txtbode;
        private DevComponents.DotNetBar.Controls.TextBoxX txttennguoitao;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txttenbode;
        private DevComponents.DotNetBar.Controls.TextBoxX txttennguoinhan;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnguoinhan;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmavanchuyen;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.PictureBox picimage;
        private IContainer components = null;

        public frmdatban_thevoucher()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so typed text can sit inside a quoted SQL literal built by
        /// string concatenation, e.g. O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void txttimkiem_TextChanged(object sender, EventArgs e)
        {
            // Clearing the search box leaves the grid showing its last results rather than
            // emptying it.
            if (txttimkiem.Text != "")
            {
                HienthiGrid();
            }
        }
        void HienthiGrid()
        {
            try
            {
                // Every query here ends with the same resource suffix, which closes the literal
                // opened around the escaped text.
                string sqlhienthi = ResourceStrings.ReadString(28904) + EscapeSql(txttimkiem.Text) + ResourceStrings.ReadString(2662);
                DataTable dtthevoucher = clsLoadData.LoadBinddingListSQLFromOject(_kn, sqlhienthi);
                // The grid is bound only when the row count exceeds a configured threshold;
                // otherwise it is unbound and shows nothing.
                if (dtthevoucher.Rows.Count > Constants.ReadConstant(20248))
                {
                    dataaddviewthevoucher.DataSource = dtthevoucher;
                }
                else
                {
                    dataaddviewthevoucher.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.Message, ResourceStrings.ReadString(29218));
            }
        }
        private void frmthevoucher_datban_Load(object sender, EventArgs e)
        {
            // LoadConnect_Sensor must run first: it opens conn and selects a sensor, and
            // load_thevoucher needs both.
            LoadConnect_Sensor();
            load_thevoucher();
        }

        /// <summary>
        /// Kết nối tới sensor vân tay với IDWORKS
        /// </summary>
        void LoadConnect_Sensor()
        {
            IslWrapper.DeviceInfo[] array = null;
            // The connection is kept in the field for the later fingerprint load, not used for
            // sensor enumeration.
            conn = _kn.Server_Connection();
            IslResultTypes result_sensor = clsIDSensor.IslInit();
            try
            {
                // Sensors are listed only when FpeInit returns the configured success value;
                // otherwise the combo box keeps its designer items.
                if (Constants.ReadConstant(20304) == (int)clsIDSensor.FpeInit())
                {
                    int sensor_count = Constants.ReadConstant(20312);
                    // The count is passed by ref, and the device list is requested only when the
                    // returned count exceeds a threshold.
                    IslResultTypes result1 = clsIDSensor.IslGetDeviceCount(ref sensor_count);
                    if (sensor_count > Constants.ReadConstant(20316))
                    {
                        if (Constants.ReadConstant(20324) == (int)clsIDSensor.IslGetDeviceList(ref array, sensor_count))
                        {
                            cboloaithietbi.Items.Clear();
                            // Adds each reported SensorID as text; start index and step come from
                            // constants.
                            for (int i = Constants.ReadConstant(20332); i < sensor_count; i += Constants.ReadConstant(20336))
                            {
                                cboloaithietbi.Items.Add(Convert.ToString(array[i].SensorID));
                            }
                            // Selecting an item makes cboloaithietbi.Text name a sensor, which
                            // registration, lookup and identification all read.
                            cboloaithietbi.SelectedIndex = Constants.ReadConstant(20340);
                        }
                    }
                }
            }
            finally
            {
                // IslTerm sits in finally so enumeration is closed even when a call in the try
                // block throws.
                IslResultTypes result = clsIDSensor.IslTerm();
            }
            // These run after IslTerm and outside the finally, so an exception during enumeration
            // skips them.
            clsIDSensor.IslCaptureEvent();
            FpeResultTypes result1234 = clsIDSensor.FpeTerm();
        }
        void load_thevoucher()
        {
            // The handle is initialized and identification started before the stored fingerprints
            // are added below.
            Get_IDworks_Connect();
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommandBuilder cb = new SqlCommandBuilder(da);
            da.SelectCommand = new SqlCommand(ResourceStrings.ReadString(29715), conn);
            // Fill returns the number of rows loaded into the table.
            int userlevel = da.Fill(ds);
            // Each row becomes one FingerprintInfo added to idhandle; an unconvertible Tag in any
            // row throws and ends the loop.
            foreach (DataRow userrow in ds.Tables[Constants.ReadConstant(20344)].Rows)
            {
                FingerprintInfo finger_add = new FingerprintInfo();
                Set_Value_FingerAdd(userrow, finger_add);
                IdiResultTypes iresult = clsIDWorks.IdiAdd(idhandle, finger_add);
            }
        }
        /// <summary>
        /// Connect IDWORKS
        /// </summary>
        void Get_IDworks_Connect()
        {
            // IdiInit runs only while the handle still holds its configured initial value, so a
            // repeat call does not reinitialize it.
            if (Constants.ReadConstant(20348) == (int)idhandle)
            {
                result_code = clsIDWorks.IdiInit(ref idhandle);
            }
            if (Constants.ReadConstant(20356) != (int)idhandle)
            {
                Get_IDworks_connect_Sensor();
                // Looks up the selected sensor by its displayed name to obtain vendor and product
                // ids.
                string sqlloadsensor = ResourceStrings.ReadString(29812) + EscapeSql(cboloaithietbi.Text) + ResourceStrings.ReadString(2662);
                DataTable dtload = clsLoadData.LoadBinddingListSQLFromOject(_kn, sqlloadsensor);
                if (dtload.Rows.Count > Constants.ReadConstant(20360))
                {
                    comVendorId = Convert.ToString(dtload.Rows[Constants.ReadConstant(20368)][Constants.ReadConstant(20372)]);
                    comProductId = Convert.ToString(dtload.Rows[Constants.ReadConstant(20376)][Constants.ReadConstant(20380)]);
                }
                // Uses the ids found above, or their previous values when the lookup matched no
                // rows.
                result_code = clsIDCommand.IQSetCallback(idhandle, (SensorTypes)Constants.ReadConstant(20384), cboloaithietbi.Text, comVendorId, comProductId);
                // On an unexpected result the user is told and no event handlers are attached, so
                // no matches will arrive.
                if (Constants.ReadConstant(20388) != (int)result_code)
                {
                    DialogResult dlr = MessageBox.Show(ResourceStrings.ReadString(29992));
                }
                else
                {
                    // FormClosed removes these same handlers; removal with a new delegate works
                    // because delegate equality compares target and method.
                    clsIDWorks.IdiIdentEvent += new IdiWrapper.IdentReceiveDataEventHandler(Identify);
                    clsIDWorks.IdiImageCaptureEvent += new IdiWrapper.ImageCaptureEventHandler(ImageCaptureHandler);
                    result_code = clsIDWorks.IdiIdentify(idhandle, cboloaithietbi.Text);
                }
            }
        }
        void Get_IDworks_connect_Sensor()
        {
            // Stops and unregisters the sensor before registering it again, so a repeat call
            // starts from a stopped state.
            IdiResultTypes result_sensor = clsIDWorks.IdiStop(idhandle);
            IdiResultTypes result = clsIDWorks.IdiUnRegisterSensor(idhandle, cboloaithietbi.Text);
            IdiResultTypes result1 = clsIDWorks.IdiRegisterSensor(idhandle, (SensorTypes)Constants.ReadConstant(20392), cboloaithietbi.Text);
        }
        void Set_Value_FingerAdd(DataRow dr, FingerprintInfo finger_add)
        {
            // Tag has no fallback: a missing or non-numeric value throws out of this method.
            finger_add.Tag = Convert.ToInt32(dr[ResourceStrings.ReadString(29643)]);
            object fingerdata = dr[ResourceStrings.ReadString(29654)];
            try
            {
                // Convert.ToInt32 throws on DBNull or non-numeric text, so such rows get the
                // configured default index.
                finger_add.FingerIndex = Convert.ToInt32(dr[ResourceStrings.ReadString(29671)]);
            }
            catch
            {
                finger_add.FingerIndex = Constants.ReadConstant(20296);
            }
            try
            {
                finger_add.IndexingValue = Convert.ToInt32(dr[ResourceStrings.ReadString(29694)]);
            }
            catch
            {
                finger_add.IndexingValue = Constants.ReadConstant(20300);
            }
            // The raw column value is passed on without conversion.
            finger_add.FingerData = fingerdata;
        }
        private void Identify(Itworks.Idworks.IdentEventArgs eventReceiveData)
        {
            // Only matched and unmatched messages change the form; all other message ids are
            // ignored.
            switch (eventReceiveData.IdentMessage.MsgID)
            {
                case (int)IdiMessageTypes.IDIM_MATCHED:
                    // Setting this text fires txtmanhanvien_ValueChanged, which fills the detail
                    // boxes from the database.
                    txtmavancay.Text = eventReceiveData.IdentMessage.Tag;
                    break;
                case (int)IdiMessageTypes.IDIM_UNMATCHED:
                    // txttenbode is not cleared here; it is cleared only if this change fires the
                    // TextChanged handler's empty branch.
                    txtmavancay.Text = "";
                    txtmavanchuyen.Text = "";
                    txttennguoitao.Text = "";
                    txtnguoinhan.Text = "";
                    txtbode.Text = "";
                    txttennguoinhan.Text = "";
                    picimage.Image = null;
                    break;
                default:
                    break;
            }
        }
        private void ImageCaptureHandler(Itworks.Idworks.ImageCaptureEventArgs eventImageCapture)
        {
            picimage.Image = eventImageCapture.FingerImage;
            // Refresh repaints the box at once instead of waiting for the next paint cycle.
            picimage.Refresh();
        }

        private void txtmanhanvien_ValueChanged(object sender, EventArgs e)
        {
            // A non-empty tag triggers a lookup; an empty one clears every detail box.
            if (txtmavancay.Text != "")
            {
                try
                {
                    string sqlstring = ResourceStrings.ReadString(30037);
                    sqlstring = sqlstring + ResourceStrings.ReadString(30195);
                    // The query is three resource pieces joined around the escaped tag.
                    sqlstring = sqlstring + ResourceStrings.ReadString(30371) + EscapeSql(txtmavancay.Text) + ResourceStrings.ReadString(2662);
                    DataTable dt = clsLoadData.LoadBinddingListSQLFromOject(_kn, sqlstring);
                    DataTable dt2 = clsLoadData.LoadBinddingListSQLFromOject(_kn, sqlstring);
                    // Six detail boxes are filled from the first row at configured column indices
                    // when enough rows exist.
                    if (dt2.Rows.Count > Constants.ReadConstant(20400))
                    {
                        txtmavanchuyen.Text = Convert.ToString(dt2.Rows[Constants.ReadConstant(20408)][Constants.ReadConstant(20412)]);
                        txttennguoitao.Text = Convert.ToString(dt2.Rows[Constants.ReadConstant(20416)][Constants.ReadConstant(20420)]);
                        txtnguoinhan.Text = Convert.ToString(dt2.Rows[Constants.ReadConstant(20424)][Constants.ReadConstant(20428)]);
                        txtbode.Text = Convert.ToString(dt2.Rows[Constants.ReadConstant(20432)][Constants.ReadConstant(20436)]);
                        txttennguoinhan.Text = Convert.ToString(dt2.Rows[Constants.ReadConstant(20440)][Constants.ReadConstant(20444)]);
                        txttenbode.Text = Convert.ToString(dt2.Rows[Constants.ReadConstant(20448)][Constants.ReadConstant(20452)]);
                    }
                    else
                    {
                        // Emptying txtmavancay fires this handler again, which then takes the
                        // empty branch and clears the boxes a second time.
                        txtmavancay.Text = "";
                        txtmavanchuyen.Text = "";
                        txttennguoitao.Text = "";
                        txtnguoinhan.Text = "";
                        txtbode.Text = "";
                        txttennguoinhan.Text = "";
                        txttenbode.Text = "";
                    }
                }
                catch (Exception ex)
                {
                    DialogResult dlr = MessageBox.Show(ex.Message, ResourceStrings.ReadString(5454));
                }
            }
            else
            {
                txtmavancay.Text = "";
                txtmavanchuyen.Text = "";
                txttennguoitao.Text = "";
                txtnguoinhan.Text = "";
                txtbode.Text = "";
                txttennguoinhan.Text = "";
                txttenbode.Text = "";
            }
        }

        private void dataaddviewthevoucher_DoubleClick(object sender, EventArgs e)
        {
            // A double-click acts only after a fingerprint lookup has filled txtmavanchuyen.
            if (txtmavanchuyen.Text != "")
            {
                string sqlkiemtra = ResourceStrings.ReadString(29267) + EscapeSql(txtmavanchuyen.Text.Trim()) + ResourceStrings.ReadString(2662);
                DataTable dtkiemtra = clsLoadData.LoadBinddingListSQLFromOject(_kn, sqlkiemtra);
                // The trimmed code must be found in the database; otherwise the user gets a
                // message and the dialog stays open.
                if (dtkiemtra.Rows.Count > Constants.ReadConstant(20264))
                {
                    try
                    {
                        bool ketqua = (dataaddviewthevoucher.Rows.Count > Constants.ReadConstant(20268));
                        if (ketqua == true)
                        {
                            string ketqua3 = Convert.ToString(dataaddviewthevoucher.CurrentRow.Cells[Constants.ReadConstant(20276)].Value);
                            // If the current row's status cell equals the resource value, the user
                            // is warned and nothing is returned.
                            bool ketqua4 = (ketqua3 == ResourceStrings.ReadString(29471));
                            if (ketqua4 == true)
                            {
                                DialogResult dlr2 = MessageBox.Show(ResourceStrings.ReadString(29492));
                            }
                            else
                            {
                                string ketqua1 = Convert.ToString(dataaddviewthevoucher.CurrentRow.Cells[Constants.ReadConstant(20284)].Value);
                                string ketqua2 = Convert.ToString(dataaddviewthevoucher.CurrentRow.Cells[Constants.ReadConstant(20288)].Value);
                                string machinhanh1 = txtmavanchuyen.Text;
                                // The form closes whether or not an opener has set the delegate.
                                if (Getthevoucher != null)
                                {
                                    Getthevoucher(ketqua1, ketqua2, machinhanh1);
                                }
                                this.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DialogResult dlr = MessageBox.Show(ex.Message, ResourceStrings.ReadString(29543));
                    }
                }
                else
                {
                    DialogResult dlr = MessageBox.Show(ResourceStrings.ReadString(29372));
                }
            }
            else
            {
                if (txtmavanchuyen.Text == "")
                {
                    DialogResult dlr = MessageBox.Show(ResourceStrings.ReadString(29588), ResourceStrings.ReadString(28412));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds only designer-created items. The reader is released when the form
            // closes; the connection is not released here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The openers show this form with ShowDialog and never dispose it, so identification is
        /// stopped, the sensor unregistered and its events released when it closes.
        /// </summary>
        private void frmdatban_thevoucher_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsIDWorks.IdiIdentEvent -= new IdiWrapper.IdentReceiveDataEventHandler(Identify);
            clsIDWorks.IdiImageCaptureEvent -= new IdiWrapper.ImageCaptureEventHandler(ImageCaptureHandler);
            // Uses the same handle check as Get_IDworks_Connect, so stop and unregister run only
            // when setup got past that check.
            if (Constants.ReadConstant(20356) != (int)idhandle)
            {
                IdiResultTypes result_stop = clsIDWorks.IdiStop(idhandle);
                IdiResultTypes result_unreg = clsIDWorks.IdiUnRegisterSensor(idhandle, cboloaithietbi.Text);
            }
        }

        /// <summary>
        /// Builds the layout from configured constants and resource strings. It wires the grid
        /// double-click, both text-change handlers, Load and FormClosed, so renaming a handler
        /// means updating the wiring here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dataaddviewthevoucher = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txttimkiem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cboloaithietbi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtmavancay = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtmadatban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtbode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttennguoitao = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txttenbode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttennguoinhan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtnguoinhan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtmavanchuyen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.picimage = new System.Windows.Forms.PictureBox();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataaddviewthevoucher)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picimage)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(20460);
            this.groupPanel1.Controls.Add(this.dataaddviewthevoucher);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(20464);
            this.groupPanel1.Location = new System.Drawing.Point(Constants.ReadConstant(20468), Constants.ReadConstant(20472));
            this.groupPanel1.Name = ResourceStrings.ReadString(1);
            this.groupPanel1.Size = new System.Drawing.Size(Constants.ReadConstant(20476), Constants.ReadConstant(20480));
            this.groupPanel1.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(20484);
            this.groupPanel1.Style.BackColorGradientAngle = Constants.ReadConstant(20488);
            this.groupPanel1.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(20492);
            this.groupPanel1.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(20496);
            this.groupPanel1.Style.BorderBottomWidth = Constants.ReadConstant(20500);
            this.groupPanel1.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(20504);
            this.groupPanel1.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(20508);
            this.groupPanel1.Style.BorderLeftWidth = Constants.ReadConstant(20512);
            this.groupPanel1.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(20516);
            this.groupPanel1.Style.BorderRightWidth = Constants.ReadConstant(20520);
            this.groupPanel1.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(20524);
            this.groupPanel1.Style.BorderTopWidth = Constants.ReadConstant(20528);
            this.groupPanel1.Style.CornerDiameter = Constants.ReadConstant(20532);
            this.groupPanel1.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(20536);
            this.groupPanel1.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(20540);
            this.groupPanel1.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(20544);
            this.groupPanel1.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(20548);
            this.groupPanel1.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(20552);
            this.groupPanel1.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(20556);
            this.groupPanel1.TabIndex = Constants.ReadConstant(20560);
            this.groupPanel1.Text = ResourceStrings.ReadString(30460);
            // 
            // dataaddviewthevoucher
            // 
            this.dataaddviewthevoucher.AllowUserToAddRows = Constants.ReadConstant(20564) != 0;
            this.dataaddviewthevoucher.AllowUserToDeleteRows = Constants.ReadConstant(20568) != 0;
            this.dataaddviewthevoucher.AutoSizeColumnsMode = (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)Constants.ReadConstant(20572);
            this.dataaddviewthevoucher.ColumnHeadersHeightSizeMode = (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)Constants.ReadConstant(20576);
            dataGridViewCellStyle1.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.ReadConstant(20580);
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadFloatConstant(20584), (System.Drawing.FontStyle)Constants.ReadConstant(20588), (System.Drawing.GraphicsUnit)Constants.ReadConstant(20592), (byte)Constants.ReadConstant(20596));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(20600);
            this.dataaddviewthevoucher.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataaddviewthevoucher.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(20604);
            this.dataaddviewthevoucher.GridColor = System.Drawing.Color.FromArgb(Constants.ReadConstant(20608), Constants.ReadConstant(20612), Constants.ReadConstant(20616));
            this.dataaddviewthevoucher.Location = new System.Drawing.Point(Constants.ReadConstant(20620), Constants.ReadConstant(20624));
            this.dataaddviewthevoucher.Name = ResourceStrings.ReadString(30479);
            this.dataaddviewthevoucher.ReadOnly = Constants.ReadConstant(20628) != 0;
            this.dataaddviewthevoucher.SelectionMode = (System.Windows.Forms.DataGridViewSelectionMode)Constants.ReadConstant(20632);
            this.dataaddviewthevoucher.Size = new System.Drawing.Size(Constants.ReadConstant(20636), Constants.ReadConstant(20640));
            this.dataaddviewthevoucher.TabIndex = Constants.ReadConstant(20644);
            this.dataaddviewthevoucher.DoubleClick += new System.EventHandler(this.dataaddviewthevoucher_DoubleClick);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(20648);
            this.groupPanel2.Controls.Add(this.txttimkiem);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(20652);
            this.groupPanel2.Location = new System.Drawing.Point(Constants.ReadConstant(20656), Constants.ReadConstant(20660));
            this.groupPanel2.Name = ResourceStrings.ReadString(142);
            this.groupPanel2.Size = new System.Drawing.Size(Constants.ReadConstant(20664), Constants.ReadConstant(20668));
            this.groupPanel2.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(20672);
            this.groupPanel2.Style.BackColorGradientAngle = Constants.ReadConstant(20676);
            this.groupPanel2.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(20680);
            this.groupPanel2.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(20684);
            this.groupPanel2.Style.BorderBottomWidth = Constants.ReadConstant(20688);
            this.groupPanel2.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(20692);
            this.groupPanel2.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(20696);
            this.groupPanel2.Style.BorderLeftWidth = Constants.ReadConstant(20700);
            this.groupPanel2.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(20704);
            this.groupPanel2.Style.BorderRightWidth = Constants.ReadConstant(20708);
            this.groupPanel2.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(20712);
            this.groupPanel2.Style.BorderTopWidth = Constants.ReadConstant(20716);
            this.groupPanel2.Style.CornerDiameter = Constants.ReadConstant(20720);
            this.groupPanel2.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(20724);
            this.groupPanel2.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(20728);
            this.groupPanel2.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(20732);
            this.groupPanel2.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(20736);
            this.groupPanel2.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(20740);
            this.groupPanel2.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(20744);
            this.groupPanel2.TabIndex = Constants.ReadConstant(20748);
            // 
            // txttimkiem
            // 
            this.txttimkiem.Border.Class = ResourceStrings.ReadString(80);
            this.txttimkiem.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(20752);
            this.txttimkiem.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(20756);
            this.txttimkiem.Location = new System.Drawing.Point(Constants.ReadConstant(20760), Constants.ReadConstant(20764));
            this.txttimkiem.Name = ResourceStrings.ReadString(30508);
            this.txttimkiem.Size = new System.Drawing.Size(Constants.ReadConstant(20768), Constants.ReadConstant(20772));
            this.txttimkiem.TabIndex = Constants.ReadConstant(20776);
            this.txttimkiem.WatermarkText = ResourceStrings.ReadString(30521);
            this.txttimkiem.TextChanged += new System.EventHandler(this.txttimkiem_TextChanged);
            // 
            // cboloaithietbi
            // 
            this.cboloaithietbi.DisplayMember = ResourceStrings.ReadString(3436);
            this.cboloaithietbi.DrawMode = (System.Windows.Forms.DrawMode)Constants.ReadConstant(20780);
            this.cboloaithietbi.FormattingEnabled = Constants.ReadConstant(20784) != 0;
            this.cboloaithietbi.ItemHeight = Constants.ReadConstant(20788);
            this.cboloaithietbi.Location = new System.Drawing.Point(Constants.ReadConstant(20792), Constants.ReadConstant(20796));
            this.cboloaithietbi.Name = ResourceStrings.ReadString(30566);
            this.cboloaithietbi.Size = new System.Drawing.Size(Constants.ReadConstant(20800), Constants.ReadConstant(20804));
            this.cboloaithietbi.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(20808);
            this.cboloaithietbi.TabIndex = Constants.ReadConstant(20812);
            this.cboloaithietbi.Visible = Constants.ReadConstant(20816) != 0;
            // 
            // txtmavancay
            // 
            this.txtmavancay.Border.Class = ResourceStrings.ReadString(80);
            this.txtmavancay.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(20820);
            this.txtmavancay.Location = new System.Drawing.Point(Constants.ReadConstant(20824), Constants.ReadConstant(20828));
            this.txtmavancay.Name = ResourceStrings.ReadString(30607);
            this.txtmavancay.ReadOnly = Constants.ReadConstant(20832) != 0;
            this.txtmavancay.Size = new System.Drawing.Size(Constants.ReadConstant(20836), Constants.ReadConstant(20840));
            this.txtmavancay.TabIndex = Constants.ReadConstant(20844);
            this.txtmavancay.Visible = Constants.ReadConstant(20848) != 0;
            this.txtmavancay.TextChanged += new System.EventHandler(this.txtmanhanvien_ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtmadatban);
            this.groupBox1.Controls.Add(this.txtbode);
            this.groupBox1.Controls.Add(this.txtmavancay);
            this.groupBox1.Controls.Add(this.cboloaithietbi);
            this.groupBox1.Controls.Add(this.txttennguoitao);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.txttenbode);
            this.groupBox1.Controls.Add(this.txttennguoinhan);
            this.groupBox1.Controls.Add(this.txtnguoinhan);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.txtmavanchuyen);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Location = new System.Drawing.Point(Constants.ReadConstant(20852), Constants.ReadConstant(20856));
            this.groupBox1.Name = ResourceStrings.ReadString(498);
            this.groupBox1.Size = new System.Drawing.Size(Constants.ReadConstant(20860), Constants.ReadConstant(20864));
            this.groupBox1.TabIndex = Constants.ReadConstant(20868);
            this.groupBox1.TabStop = Constants.ReadConstant(20872) != 0;
            // 
            // txtmadatban
            // 
            this.txtmadatban.Border.Class = ResourceStrings.ReadString(80);
            this.txtmadatban.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(20876);
            this.txtmadatban.Location = new System.Drawing.Point(Constants.ReadConstant(20880), Constants.ReadConstant(20884));
            this.txtmadatban.Name = ResourceStrings.ReadString(26405);
            this.txtmadatban.ReadOnly = Constants.ReadConstant(20888) != 0;
            this.txtmadatban.Size = new System.Drawing.Size(Constants.ReadConstant(20892), Constants.ReadConstant(20896));
            this.txtmadatban.TabIndex = Constants.ReadConstant(20900);
            // 
            // txtbode
            // 
            this.txtbode.Border.Class = ResourceStrings.ReadString(80);
            this.txtbode.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(20904);
            this.txtbode.Location = new System.Drawing.Point(Constants.ReadConstant(20908), Constants.ReadConstant(20912));
            this.txtbode.Name = ResourceStrings.ReadString(4374);
            this.txtbode.Size = new System.Drawing.Size(Constants.ReadConstant(20916), Constants.ReadConstant(20920));
            this.txtbode.TabIndex = Constants.ReadConstant(20924);
            // 
            // txttennguoitao
            // 
            this.txttennguoitao.Border.Class = ResourceStrings.ReadString(80);
            this.txttennguoitao.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(20928);
            this.txttennguoitao.Location = new System.Drawing.Point(Constants.ReadConstant(20932), Constants.ReadConstant(20936));
            this.txttennguoitao.Name = ResourceStrings.ReadString(4532);
            this.txttennguoitao.Size = new System.Drawing.Size(Constants.ReadConstant(20940), Constants.ReadConstant(20944));
            this.txttennguoitao.TabIndex = Constants.ReadConstant(20948);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(20952);
            this.labelX1.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadFloatConstant(20956), (System.Drawing.FontStyle)Constants.ReadConstant(20960), (System.Drawing.GraphicsUnit)Constants.ReadConstant(20964), (byte)Constants.ReadConstant(20968));
            this.labelX1.Location = new System.Drawing.Point(Constants.ReadConstant(20972), Constants.ReadConstant(20976));
            this.labelX1.Name = ResourceStrings.ReadString(901);
            this.labelX1.Size = new System.Drawing.Size(Constants.ReadConstant(20980), Constants.ReadConstant(20984));
            this.labelX1.TabIndex = Constants.ReadConstant(20988);
            this.labelX1.Text = ResourceStrings.ReadString(30632);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(20992);
            this.labelX2.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadFloatConstant(20996), (System.Drawing.FontStyle)Constants.ReadConstant(21000), (System.Drawing.GraphicsUnit)Constants.ReadConstant(21004), (byte)Constants.ReadConstant(21008));
            this.labelX2.Location = new System.Drawing.Point(Constants.ReadConstant(21012), Constants.ReadConstant(21016));
            this.labelX2.Name = ResourceStrings.ReadString(436);
            this.labelX2.Size = new System.Drawing.Size(Constants.ReadConstant(21020), Constants.ReadConstant(21024));
            this.labelX2.TabIndex = Constants.ReadConstant(21028);
            this.labelX2.Text = ResourceStrings.ReadString(4708);
            // 
            // txttenbode
            // 
            this.txttenbode.Border.Class = ResourceStrings.ReadString(80);
            this.txttenbode.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(21032);
            this.txttenbode.Location = new System.Drawing.Point(Constants.ReadConstant(21036), Constants.ReadConstant(21040));
            this.txttenbode.Name = ResourceStrings.ReadString(30639);
            this.txttenbode.Size = new System.Drawing.Size(Constants.ReadConstant(21044), Constants.ReadConstant(21048));
            this.txttenbode.TabIndex = Constants.ReadConstant(21052);
            // 
            // txttennguoinhan
            // 
            this.txttennguoinhan.Border.Class = ResourceStrings.ReadString(80);
            this.txttennguoinhan.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(21056);
            this.txttennguoinhan.Location = new System.Drawing.Point(Constants.ReadConstant(21060), Constants.ReadConstant(21064));
            this.txttennguoinhan.Name = ResourceStrings.ReadString(4403);
            this.txttennguoinhan.Size = new System.Drawing.Size(Constants.ReadConstant(21068), Constants.ReadConstant(21072));
            this.txttennguoinhan.TabIndex = Constants.ReadConstant(21076);
            // 
            // txtnguoinhan
            // 
            this.txtnguoinhan.Border.Class = ResourceStrings.ReadString(80);
            this.txtnguoinhan.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(21080);
            this.txtnguoinhan.Location = new System.Drawing.Point(Constants.ReadConstant(21084), Constants.ReadConstant(21088));
            this.txtnguoinhan.Name = ResourceStrings.ReadString(4492);
            this.txtnguoinhan.Size = new System.Drawing.Size(Constants.ReadConstant(21092), Constants.ReadConstant(21096));
            this.txtnguoinhan.TabIndex = Constants.ReadConstant(21100);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(21104);
            this.labelX3.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadFloatConstant(21108), (System.Drawing.FontStyle)Constants.ReadConstant(21112), (System.Drawing.GraphicsUnit)Constants.ReadConstant(21116), (byte)Constants.ReadConstant(21120));
            this.labelX3.Location = new System.Drawing.Point(Constants.ReadConstant(21124), Constants.ReadConstant(21128));
            this.labelX3.Name = ResourceStrings.ReadString(1599);
            this.labelX3.Size = new System.Drawing.Size(Constants.ReadConstant(21132), Constants.ReadConstant(21136));
            this.labelX3.TabIndex = Constants.ReadConstant(21140);
            this.labelX3.Text = ResourceStrings.ReadString(4570);
            // 
            // txtmavanchuyen
            // 
            this.txtmavanchuyen.Border.Class = ResourceStrings.ReadString(80);
            this.txtmavanchuyen.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(21144);
            this.txtmavanchuyen.Location = new System.Drawing.Point(Constants.ReadConstant(21148), Constants.ReadConstant(21152));
            this.txtmavanchuyen.Name = ResourceStrings.ReadString(4422);
            this.txtmavanchuyen.ReadOnly = Constants.ReadConstant(21156) != 0;
            this.txtmavanchuyen.Size = new System.Drawing.Size(Constants.ReadConstant(21160), Constants.ReadConstant(21164));
            this.txtmavanchuyen.TabIndex = Constants.ReadConstant(21168);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(21172);
            this.labelX4.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadFloatConstant(21176), (System.Drawing.FontStyle)Constants.ReadConstant(21180), (System.Drawing.GraphicsUnit)Constants.ReadConstant(21184), (byte)Constants.ReadConstant(21188));
            this.labelX4.Location = new System.Drawing.Point(Constants.ReadConstant(21192), Constants.ReadConstant(21196));
            this.labelX4.Name = ResourceStrings.ReadString(165);
            this.labelX4.Size = new System.Drawing.Size(Constants.ReadConstant(21200), Constants.ReadConstant(21204));
            this.labelX4.TabIndex = Constants.ReadConstant(21208);
            this.labelX4.Text = ResourceStrings.ReadString(4606);
            // 
            // picimage
            // 
            this.picimage.BorderStyle = (System.Windows.Forms.BorderStyle)Constants.ReadConstant(21212);
            this.picimage.Location = new System.Drawing.Point(Constants.ReadConstant(21216), Constants.ReadConstant(21220));
            this.picimage.Name = ResourceStrings.ReadString(30654);
            this.picimage.Size = new System.Drawing.Size(Constants.ReadConstant(21224), Constants.ReadConstant(21228));
            this.picimage.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)Constants.ReadConstant(21232);
            this.picimage.TabIndex = Constants.ReadConstant(21236);
            this.picimage.TabStop = Constants.ReadConstant(21240) != 0;
            // 
            // frmdatban_thevoucher
            // 
            this.ClientSize = new System.Drawing.Size(Constants.ReadConstant(21244), Constants.ReadConstant(21248));
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.picimage);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.groupPanel2);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.ReadConstant(21252);
            this.MaximizeBox = Constants.ReadConstant(21256) != 0;
            this.Name = ResourceStrings.ReadString(30697);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)Constants.ReadConstant(21260);
            this.Text = ResourceStrings.ReadString(30738);
            this.Load += new System.EventHandler(this.frmthevoucher_datban_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmdatban_thevoucher_FormClosed);
            this.groupPanel1.ResumeLayout(Constants.ReadConstant(21264) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataaddviewthevoucher)).EndInit();
            this.groupPanel2.ResumeLayout(Constants.ReadConstant(21268) != 0);
            this.groupBox1.ResumeLayout(Constants.ReadConstant(21272) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.picimage)).EndInit();
            this.ResumeLayout(Constants.ReadConstant(21276) != 0);
        }
    }
}
