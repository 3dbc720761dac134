/*
 * A dialog for editing one existing record, keyed by the read-only txtmakh box. On load it fills
 * the cmbnhanvien, cmbkhuvuc and cmbquan lists from database queries, and it asks for the record's
 * details. Opening or changing cmbkhuvuc reloads cmbquan for the chosen area code. Saving checks
 * the input first. It then builds one SQL command from resource-string fragments and the field
 * values, with txtmakh appended last, and runs it in a transaction. When frm reports that a second
 * server is both enabled and available, the command runs there first. A timer keeps lblStatus
 * showing the current time.
 */
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Support;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public class frmkhachhang_sua : OfficeForm
    {
        /// <summary>
        /// Connection settings used by every query and by both save paths; it also decides whether
        /// the second server is written.
        /// </summary>
        private ConnectionSettings frm;
        public string TAIKHOAN;
        /// <summary>
        /// Controls txtluong's double-click handler: while false, a double-click reformats the
        /// amount, and after that it only moves the caret. The constructor sets its starting value
        /// from a constant.
        /// </summary>
        public bool _fSetText;
        /// <summary>
        /// Each connection/command pair serves one save path: the first pair for the primary
        /// server, the second for the second server. A save creates the connection, and its finally
        /// block closes it.
        /// </summary>
        private SqlConnection mySqlConnection;
        private SqlCommand mySqlCommand;
        private SqlConnection mySqlConnection1;
        private SqlCommand mySqlCommand1;
        private IContainer _components;
        private Timer _timer;
        private LabelX lblStatus;
        private LabelX lblThongBao;
        private GroupPanel smartHeader1;
        public ButtonX btnquan;
        public ComboBoxEx cmbquan;
        public ComboBoxEx cmbkhuvuc;
        public RatingStar ratingStar1;
        public ButtonX btnkhuvuc;
        public ButtonX btnluu_them;
        public ComboBoxEx cmbnhanvien;
        public DateTimeInput dt_ngaysinh;
        public CheckBoxX chk_nam;
        public LabelX labelX9;
        public LabelX labelX8;
        public LabelX labelX7;
        public LabelX labelX5;
        public LabelX labelX4;
        public LabelX labelX11;
        public LabelX labelX10;
        public LabelX labelX3;
        public LabelX labelX2;
        public LabelX labelX1;
        public TextBoxX txtluong;
        public TextBoxX txtnghenghiep;
        public TextBoxX txtdiachikh;
        public TextBoxX txttenkh;
        public TextBoxX txtmakh;
        private LabelX labelX6;
        public TextBoxX txtsodienthoai;

        public frmkhachhang_sua()
        {
            this.frm = new ConnectionSettings();
            // This is set before InitializeComponent, so it is already in place before any control
            // event can fire.
            this._fSetText = Constants.ReadConstant(116936) != 0;
            this._components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// Binds every nhanvien row. Display and value are both TenNhanVien, so SelectedValue is
        /// the name text.
        /// </summary>
        private void view_cmbnhanvien()
        {
            try
            {
                string cmdstring = "select * from nhanvien";
                DataTable _datatable = Classlibrary_doanhnghiep.Class1.Read_Data(this.frm, cmdstring);
                this.cmbnhanvien.DataSource = _datatable;
                this.cmbnhanvien.DisplayMember = "TenNhanVien";
                this.cmbnhanvien.ValueMember = "TenNhanVien";
            }
            catch (Exception exception)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(exception.Message, ResourceStrings.ReadString(2969));
            }
        }

        private void view_DetailKhachHang()
        {
            // With no key in txtmakh there is nothing to look up. Any exception in the lookup is
            // ignored, so the form simply stays as it is.
            if (!this.txtmakh.Text.Equals(""))
            {
                try
                {
                    SqlDataReader mdj = Connect_Server.clsConnectionSettings.ReturnDataReader(this.frm, "select * from KhachHang where MaKhachHang = '" + this.txtmakh.Text + "'", this.dt_ngaysinh, Constants.ReadConstant(115500));
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Binds only the nhanvien rows whose manhanvien equals the text in txtmakh. Errors are
        /// shown in a message box, and loading goes on.
        /// </summary>
        private void view_nhanvien()
        {
            try
            {
                string aaa = "select * from nhanvien where manhanvien='" + this.txtmakh.Text + "'";
                DataTable _datatable = Classlibrary_doanhnghiep.Class1.Read_Data(this.frm, aaa);
                this.cmbnhanvien.DataSource = _datatable;
                this.cmbnhanvien.DisplayMember = "TenNhanVien";
                this.cmbnhanvien.ValueMember = "TenNhanVien";
            }
            catch (Exception exception)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(exception.Message, ResourceStrings.ReadString(7390));
            }
        }

        /// <summary>
        /// Loads every KhuVuc row. MaKhuVuc is the shown text and TenKhuVuc is SelectedValue, which
        /// is the value the save writes.
        /// </summary>
        private void view_khuvuc()
        {
            try
            {
                string aaa = "select * from KhuVuc";
                DataTable _datatable = Classlibrary_doanhnghiep.Class1.Read_Data(this.frm, aaa);
                this.cmbkhuvuc.DataSource = _datatable;
                this.cmbkhuvuc.DisplayMember = "MaKhuVuc";
                this.cmbkhuvuc.ValueMember = "TenKhuVuc";
            }
            catch (Exception exception)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(exception.Message, ResourceStrings.ReadString(130593));
            }
        }

        /// <summary>
        /// Unlike view_khuvuc, this keeps only rows with trangthai 'True'. It runs on each
        /// drop-down, so the list is queried again every time it opens.
        /// </summary>
        private void view_cmbkhuvuc()
        {
            try
            {
                string cmdstring = "select * from KhuVuc where trangthai='True'";
                DataTable _datatable = Classlibrary_doanhnghiep.Class1.Read_Data(this.frm, cmdstring);
                this.cmbkhuvuc.DataSource = _datatable;
                this.cmbkhuvuc.DisplayMember = "MaKhuVuc";
                this.cmbkhuvuc.ValueMember = "TenKhuVuc";
            }
            catch (Exception exception)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(exception.Message, ResourceStrings.ReadString(130593));
            }
        }

        private void view_quan()
        {
            try
            {
                // The query text comes from a resource string. The txtmakh text and a closing
                // quote are appended to it.
                string aaa = ResourceStrings.ReadString(130644) + this.txtmakh.Text + "'";
                DataTable _datatable = Classlibrary_doanhnghiep.Class1.Read_Data(this.frm, aaa);
                this.cmbquan.DataSource = _datatable;
                this.cmbquan.DisplayMember = "MaQuan";
                this.cmbquan.ValueMember = "TenQuan";
            }
            catch (Exception exception)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(exception.Message, ResourceStrings.ReadString(130804));
            }
        }

        private void view_cmbquan()
        {
            try
            {
                // GetItemText returns the display member, MaKhuVuc. For example, choosing an item
                // shown as A1 queries the active quan rows with MaKhuVuc = 'A1'.
                string cmdstring = "select * from quan where trangthai=1  and  MaKhuVuc = '" + this.cmbkhuvuc.GetItemText(this.cmbkhuvuc.SelectedItem) + "'";
                DataTable _datatable = Classlibrary_doanhnghiep.Class1.Read_Data(this.frm, cmdstring);
                // With no matching rows, the binding is cleared, so districts from the previously
                // chosen area do not stay listed.
                if (_datatable.Rows.Count > 0)
                {
                    this.cmbquan.DataSource = _datatable;
                    this.cmbquan.DisplayMember = "MaQuan";
                    this.cmbquan.ValueMember = "TenQuan";
                }
                else
                {
                    this.cmbquan.DataSource = null;
                }
            }
            catch (Exception exception)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(exception.Message, ResourceStrings.ReadString(2969));
            }
        }

        /// <summary>
        /// The loaders run in a fixed order. Each one catches its own exceptions, so a failure in
        /// one does not stop the ones after it.
        /// </summary>
        private void frmkhachhang_sua_Load(object sender, EventArgs e)
        {
            this.view_nhanvien();
            this.view_khuvuc();
            this.view_quan();
            this.view_DetailKhachHang();
        }

        /// <summary>
        /// Returns the sentinel "1" when input is valid; otherwise it returns the messages to show.
        /// Only an empty txttenkh is rejected.
        /// </summary>
        private string CheckInput()
        {
            string str = "";
            if (this.txttenkh.Text == "")
            {
                str = str + "Nhập tên khách hàng" + "\n\r";
            }
            if (str.Length > 0)
            {
                return str;
            }
            return "1";
        }

        private void cmbkhuvuc_DropDown(object sender, EventArgs e)
        {
            this.view_cmbkhuvuc();
        }

        private void cmbquan_DropDown(object sender, EventArgs e)
        {
            this.view_cmbquan();
        }

        /// <summary>
        /// Wired to txtluong.DoubleClick, not to txtdiachikh. For example, "1234567" parses to
        /// 1234567 and, under a culture that uses comma grouping, is shown as "1,234,567". An empty
        /// box returns without changing the flag.
        /// </summary>
        private void txtdiachikh_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (this._fSetText == false)
                {
                    string text = this.txtluong.Text;
                    if (string.IsNullOrEmpty(text))
                    {
                        return;
                    }
                    string amount = this.txtluong.Text;
                    // A configured character is trimmed from both ends before parsing. Text that
                    // still fails to parse goes to the message box.
                    char[] chars = new char[] { (char)Constants.ReadConstant(115560) };
                    double filterindex = Convert.ToDouble(amount.Trim(chars));
                    this._fSetText = true;
                    this.txtluong.Text = filterindex.ToString("#,###,###,###");
                }
                else
                {
                    // The amount is already formatted, so only the caret moves, to the end of the
                    // text.
                    this._fSetText = true;
                    this.txtluong.Select(this.txtluong.TextLength, 0);
                }
            }
            catch (Exception exception)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(exception.Message, ResourceStrings.ReadString(2742));
            }
        }

        /// <summary>
        /// Saves to the primary server inside one transaction. The form closes only after a
        /// successful commit; on failure a message is shown, the transaction is rolled back and the
        /// form stays open.
        /// </summary>
        private void luu_click()
        {
            this.mySqlConnection = this.frm.CreateMyConnection();
            SqlTransaction transaction = null;
            try
            {
                this.mySqlConnection.Open();
                transaction = this.mySqlConnection.BeginTransaction();
                string objects;
                // chk_nam chooses between two resource strings for the gender value.
                if (this.chk_nam.Checked)
                {
                    objects = ResourceStrings.ReadString(14131);
                }
                else
                {
                    objects = ResourceStrings.ReadString(14120);
                }
                double values;
                if (this.txtluong.Text != "")
                {
                    values = Convert.ToDouble(this.txtluong.Text.Trim(new char[] { (char)Constants.ReadConstant(115596) }));
                }
                else
                {
                    values = Constants.ReadDouble(115600);
                }
                // Apostrophes are doubled in the typed text fields so they fit inside the quoted
                // SQL literals. Both dates use the same resource-string format.
                string value = string.Concat(new string[] { ResourceStrings.ReadString(130849), this.txttenkh.Text.Replace("'", "''"), ResourceStrings.ReadString(104854), this.dt_ngaysinh.Value.ToString(ResourceStrings.ReadString(14410)), ResourceStrings.ReadString(104881), objects, ResourceStrings.ReadString(14431) });
                // string.Concat turns a null SelectedValue into an empty string. The area and
                // district values come from TenKhuVuc and TenQuan because of how those lists are
                // bound.
                this.mySqlCommand = new SqlCommand(string.Concat(new object[] { value, ResourceStrings.ReadString(130914), this.txtdiachikh.Text.Replace("'", "''"), ResourceStrings.ReadString(6214), this.txtsodienthoai.Text.Replace("'", "''"), ResourceStrings.ReadString(130939), this.txtnghenghiep.Text.Replace("'", "''"), ResourceStrings.ReadString(130970), values, ResourceStrings.ReadString(130995), this.cmbnhanvien.SelectedValue, ResourceStrings.ReadString(131022), DateTime.Now.ToString(ResourceStrings.ReadString(14410)), ResourceStrings.ReadString(131049), this.ratingStar1.Rating, ResourceStrings.ReadString(131064), this.cmbkhuvuc.SelectedValue, ResourceStrings.ReadString(131085), this.cmbquan.SelectedValue, ResourceStrings.ReadString(6231), this.txtmakh.Text, "'" }), this.mySqlConnection, transaction);
                this.mySqlCommand.ExecuteNonQuery();
                transaction.Commit();
                this.lblThongBao.Text = ResourceStrings.ReadString(3170);
                this.Close();
            }
            catch (Exception exception)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(exception.Message, ResourceStrings.ReadString(3203));
                // If Open itself failed, the transaction is still null, so the null-conditional
                // skips the rollback.
                transaction?.Rollback();
            }
            finally
            {
                // The command is disposed only when the connection was open. Its creation comes
                // after Open, so it exists only on that path.
                if (this.mySqlConnection.State == ConnectionState.Open)
                {
                    this.mySqlConnection.Close();
                    if (this.mySqlCommand != null)
                    {
                        this.mySqlCommand.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same command on the second connection. It neither sets lblThongBao nor closes
        /// the form, and its errors use their own caption.
        /// </summary>
        private void luu_click1()
        {
            this.mySqlConnection1 = this.frm.CreateSecondConnection();
            SqlTransaction transaction = null;
            try
            {
                this.mySqlConnection1.Open();
                transaction = this.mySqlConnection1.BeginTransaction();
                string objects;
                if (this.chk_nam.Checked)
                {
                    objects = ResourceStrings.ReadString(14131);
                }
                else
                {
                    objects = ResourceStrings.ReadString(14120);
                }
                double values;
                if (this.txtluong.Text != "")
                {
                    values = Convert.ToDouble(this.txtluong.Text.Trim(new char[] { (char)Constants.ReadConstant(115760) }));
                }
                else
                {
                    values = Constants.ReadDouble(115764);
                }
                string value = string.Concat(new string[] { ResourceStrings.ReadString(130849), this.txttenkh.Text.Replace("'", "''"), ResourceStrings.ReadString(104854), this.dt_ngaysinh.Value.ToString(ResourceStrings.ReadString(14410)), ResourceStrings.ReadString(104881), objects, ResourceStrings.ReadString(14431) });
                this.mySqlCommand1 = new SqlCommand(string.Concat(new object[] { value, ResourceStrings.ReadString(130914), this.txtdiachikh.Text.Replace("'", "''"), ResourceStrings.ReadString(6214), this.txtsodienthoai.Text.Replace("'", "''"), ResourceStrings.ReadString(130939), this.txtnghenghiep.Text.Replace("'", "''"), ResourceStrings.ReadString(130970), values, ResourceStrings.ReadString(130995), this.cmbnhanvien.SelectedValue, ResourceStrings.ReadString(131022), DateTime.Now.ToString(ResourceStrings.ReadString(14410)), ResourceStrings.ReadString(131049), this.ratingStar1.Rating, ResourceStrings.ReadString(131064), this.cmbkhuvuc.SelectedValue, ResourceStrings.ReadString(131085), this.cmbquan.SelectedValue, ResourceStrings.ReadString(6231), this.txtmakh.Text, "'" }), this.mySqlConnection1, transaction);
                this.mySqlCommand1.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception exception)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(exception.Message, ResourceStrings.ReadString(3254));
                transaction?.Rollback();
            }
            finally
            {
                if (this.mySqlConnection1.State == ConnectionState.Open)
                {
                    this.mySqlConnection1.Close();
                    if (this.mySqlCommand1 != null)
                    {
                        this.mySqlCommand1.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Nothing is written unless CheckInput returns "1". When both servers are written, the
        /// second goes first, so its failure does not stop the primary save. The form closes only
        /// after that last step.
        /// </summary>
        private void btnluu_Click(object sender, EventArgs e)
        {
            string str = this.CheckInput();
            if (!str.Equals("1"))
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ResourceStrings.ReadString(3305) + str, ResourceStrings.ReadString(3346), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (!this.frm.UseSecondServer || !this.frm.SecondServerAvailable)
            {
                this.luu_click();
            }
            else
            {
                this.luu_click1();
                this.luu_click();
            }
        }

        /// <summary>
        /// cmbkhuvuc is not reloaded here. An area added in the dialog appears the next time the
        /// list is opened.
        /// </summary>
        private void btnkhuvuc_Click(object sender, EventArgs e)
        {
            frmkhuvuc_them _them = new frmkhuvuc_them();
            DialogResult result = _them.ShowDialog();
        }

        /// <summary>
        /// No interval is set, so the WinForms Timer default applies. The label is refreshed using
        /// a resource-string date format.
        /// </summary>
        private void updateTimer_Tick(object sender, EventArgs e)
        {
            this.lblStatus.Text = DateTime.Now.ToString(ResourceStrings.ReadString(3598));
        }

        /// <summary>
        /// Picking a different area reloads cmbquan, so the district list follows the chosen area
        /// code.
        /// </summary>
        private void cmbkhuvuc_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.view_cmbquan();
        }

        /// <summary>
        /// _components owns _timer, so disposing it also stops and releases the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this._components != null))
            {
                this._components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. The list drop-downs and
        /// cmbkhuvuc's selection change go to the loaders, txtluong's double-click goes to the
        /// amount formatter, and btnluu_them goes to btnluu_Click. The timer is enabled at once,
        /// and Load runs the initial fill.
        /// </summary>
        private void InitializeComponent()
        {
            this._components = new Container();
            this.btnquan = new ButtonX();
            this.cmbquan = new ComboBoxEx();
            this.cmbkhuvuc = new ComboBoxEx();
            this.ratingStar1 = new RatingStar();
            this._timer = new Timer(this._components);
            this.lblStatus = new LabelX();
            this.lblThongBao = new LabelX();
            this.btnkhuvuc = new ButtonX();
            this.smartHeader1 = new GroupPanel();
            this.btnluu_them = new ButtonX();
            this.cmbnhanvien = new ComboBoxEx();
            this.dt_ngaysinh = new DateTimeInput();
            this.chk_nam = new CheckBoxX();
            this.labelX9 = new LabelX();
            this.labelX8 = new LabelX();
            this.labelX7 = new LabelX();
            this.labelX5 = new LabelX();
            this.labelX4 = new LabelX();
            this.labelX11 = new LabelX();
            this.labelX10 = new LabelX();
            this.labelX3 = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX1 = new LabelX();
            this.txtluong = new TextBoxX();
            this.txtnghenghiep = new TextBoxX();
            this.txtdiachikh = new TextBoxX();
            this.txttenkh = new TextBoxX();
            this.txtmakh = new TextBoxX();
            this.labelX6 = new LabelX();
            this.txtsodienthoai = new TextBoxX();
            this.smartHeader1.SuspendLayout();
            ((ISupportInitialize)this.dt_ngaysinh).BeginInit();
            base.SuspendLayout();
            this.btnquan.AccessibleRole = AccessibleRole.PushButton;
            this.btnquan.ColorTable = eButtonColor.Flat;
            this.btnquan.Location = new Point(270, 0x5b);
            this.btnquan.Name = "btnquan";
            this.btnquan.Size = new Size(0x24, 0x17);
            this.btnquan.Style = eDotNetBarStyle.Office2000;
            this.btnquan.TabIndex = 0x74;
            this.btnquan.Text = "...";
            this.cmbquan.DisplayMember = "Text";
            this.cmbquan.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbquan.FormattingEnabled = true;
            this.cmbquan.ItemHeight = Constants.ReadConstant(115968);
            this.cmbquan.Location = new Point(120, 0x5b);
            this.cmbquan.Name = "cmbquan";
            this.cmbquan.Size = new Size(0x90, 0x17);
            this.cmbquan.Style = eDotNetBarStyle.Office2000;
            this.cmbquan.TabIndex = 0x75;
            this.cmbquan.DropDown += new EventHandler(this.cmbquan_DropDown);
            this.cmbkhuvuc.DisplayMember = "Text";
            this.cmbkhuvuc.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbkhuvuc.FormattingEnabled = true;
            this.cmbkhuvuc.ItemHeight = Constants.ReadConstant(116004);
            this.cmbkhuvuc.Location = new Point(120, 0x46);
            this.cmbkhuvuc.Name = "cmbkhuvuc";
            this.cmbkhuvuc.Size = new Size(0x90, 0x17);
            this.cmbkhuvuc.Style = eDotNetBarStyle.Office2000;
            this.cmbkhuvuc.TabIndex = 0x77;
            this.cmbkhuvuc.DropDown += new EventHandler(this.cmbkhuvuc_DropDown);
            this.cmbkhuvuc.SelectedIndexChanged += new EventHandler(this.cmbkhuvuc_SelectedIndexChanged);
            this.ratingStar1.BackgroundStyle.CornerType = eCornerType.Square;
            this.ratingStar1.ForeColor = Color.Red;
            this.ratingStar1.Location = new Point(0x76, 0x7b);
            this.ratingStar1.Name = "ratingStar1";
            this.ratingStar1.Size = new Size(0x7d, 0x18);
            this.ratingStar1.TabIndex = 0xa7;
            this.ratingStar1.Text = ResourceStrings.ReadString(13554);
            this.ratingStar1.TextColor = Color.Empty;
            this._timer.Enabled = true;
            this._timer.Tick += new EventHandler(this.updateTimer_Tick);
            this.lblStatus.BackColor = Color.Transparent;
            this.lblStatus.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblStatus.Dock = DockStyle.Top;
            this.lblStatus.ForeColor = Color.Black;
            this.lblStatus.Location = new Point(0x4b, 0x31);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(5, 0x13);
            this.lblStatus.TabIndex = 0x7c;
            this.lblThongBao.BackColor = Color.Transparent;
            this.lblThongBao.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblThongBao.Dock = DockStyle.Bottom;
            this.lblThongBao.ForeColor = Color.Red;
            this.lblThongBao.Location = new Point(120, 0xdf);
            this.lblThongBao.Name = "lblThongBao";
            this.lblThongBao.Size = new Size(0xc8, 0x17);
            this.lblThongBao.TabIndex = 0x7f;
            this.btnkhuvuc.AccessibleRole = AccessibleRole.PushButton;
            this.btnkhuvuc.ColorTable = eButtonColor.Flat;
            this.btnkhuvuc.Location = new Point(270, 70);
            this.btnkhuvuc.Name = "btnkhuvuc";
            this.btnkhuvuc.Size = new Size(0x24, 0x16);
            this.btnkhuvuc.Style = eDotNetBarStyle.Office2000;
            this.btnkhuvuc.TabIndex = 0xab;
            this.btnkhuvuc.Text = "...";
            this.btnkhuvuc.Click += new EventHandler(this.btnkhuvuc_Click);
            this.smartHeader1.CanvasColor = SystemColors.Control;
            this.smartHeader1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.smartHeader1.Controls.Add(this.lblStatus);
            this.smartHeader1.Controls.Add(this.lblThongBao);
            this.smartHeader1.Dock = DockStyle.Top;
            this.smartHeader1.Location = new Point(0, 0);
            this.smartHeader1.Name = "smartHeader1";
            this.smartHeader1.Size = new Size(320, 0x7d);
            this.smartHeader1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.smartHeader1.Style.BackColorGradientAngle = 90;
            this.smartHeader1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.smartHeader1.Style.BorderBottom = eStyleBorderType.Solid;
            this.smartHeader1.Style.BorderBottomWidth = Constants.ReadConstant(116188);
            this.smartHeader1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.smartHeader1.Style.BorderLeft = eStyleBorderType.Solid;
            this.smartHeader1.Style.BorderLeftWidth = 2;
            this.smartHeader1.Style.BorderRight = eStyleBorderType.Solid;
            this.smartHeader1.Style.BorderRightWidth = 2;
            this.smartHeader1.Style.BorderTop = eStyleBorderType.Solid;
            this.smartHeader1.Style.BorderTopWidth = Constants.ReadConstant(116216);
            this.smartHeader1.Style.CornerDiameter = Constants.ReadConstant(116220);
            this.smartHeader1.Style.CornerType = eCornerType.Square;
            this.smartHeader1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.smartHeader1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.smartHeader1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.smartHeader1.StyleMouseDown.CornerType = eCornerType.Square;
            this.smartHeader1.StyleMouseOver.CornerType = eCornerType.Square;
            this.smartHeader1.TabIndex = 0x85;
            this.btnluu_them.AccessibleRole = AccessibleRole.PushButton;
            this.btnluu_them.ColorTable = eButtonColor.Flat;
            this.btnluu_them.Location = new Point(0xce, 250);
            this.btnluu_them.Name = "btnluu_them";
            this.btnluu_them.Size = new Size(0x4a, 0x16);
            this.btnluu_them.Style = eDotNetBarStyle.Office2000;
            this.btnluu_them.TabIndex = 140;
            this.btnluu_them.Text = "Lưu";
            this.btnluu_them.Click += new EventHandler(this.btnluu_Click);
            this.cmbnhanvien.DisplayMember = "Text";
            this.cmbnhanvien.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbnhanvien.FormattingEnabled = true;
            this.cmbnhanvien.ItemHeight = Constants.ReadConstant(116292);
            this.cmbnhanvien.Location = new Point(120, 0xcc);
            this.cmbnhanvien.Name = "cmbnhanvien";
            this.cmbnhanvien.Size = new Size(0x90, 0x16);
            this.cmbnhanvien.Style = eDotNetBarStyle.Office2000;
            this.cmbnhanvien.TabIndex = 0x9b;
            this.dt_ngaysinh.BackgroundStyle.Class = "";
            this.dt_ngaysinh.BackgroundStyle.CornerType = eCornerType.Square;
            this.dt_ngaysinh.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dt_ngaysinh.ButtonDropDown.Visible = true;
            this.dt_ngaysinh.IsPopupCalendarOpen = false;
            this.dt_ngaysinh.Location = new Point(120, 0xcc);
            this.dt_ngaysinh.MonthCalendar.AnnuallyMarkedDates = new DateTime[Constants.ReadConstant(116344)];
            this.dt_ngaysinh.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dt_ngaysinh.MonthCalendar.CalendarDimensions = new Size(Constants.ReadConstant(116352), Constants.ReadConstant(116356));
            this.dt_ngaysinh.MonthCalendar.ClearButtonVisible = true;
            this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(116368);
            this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(116384);
            this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dt_ngaysinh.MonthCalendar.DisplayMonth = new DateTime(Constants.ReadConstant(116392), Constants.ReadConstant(116396), Constants.ReadConstant(116400), Constants.ReadConstant(116404), Constants.ReadConstant(116408), Constants.ReadConstant(116412), Constants.ReadConstant(116416));
            this.dt_ngaysinh.MonthCalendar.MarkedDates = new DateTime[Constants.ReadConstant(116420)];
            this.dt_ngaysinh.MonthCalendar.MonthlyMarkedDates = new DateTime[Constants.ReadConstant(116424)];
            this.dt_ngaysinh.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dt_ngaysinh.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(116432);
            this.dt_ngaysinh.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dt_ngaysinh.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dt_ngaysinh.MonthCalendar.TodayButtonVisible = true;
            this.dt_ngaysinh.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[Constants.ReadConstant(116448)];
            this.dt_ngaysinh.Name = "dt_ngaysinh";
            this.dt_ngaysinh.Size = new Size(0xb1, 0x15);
            this.dt_ngaysinh.Style = eDotNetBarStyle.Office2000;
            this.dt_ngaysinh.TabIndex = 0xa7;
            this.chk_nam.BackgroundStyle.CornerType = eCornerType.Square;
            this.chk_nam.Location = new Point(120, 0xb0);
            this.chk_nam.Name = "chk_nam";
            this.chk_nam.Size = new Size(0x48, 0x16);
            this.chk_nam.Style = eDotNetBarStyle.Office2000;
            this.chk_nam.TabIndex = 0xb0;
            this.chk_nam.Text = "Nam";
            this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX9.Location = new Point(0x23, 0xb0);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new Size(0x5c, 0x16);
            this.labelX9.TabIndex = 0xb3;
            this.labelX9.Text = "Giới tính:";
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Location = new Point(0x22, 0xcc);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(90, 0x17);
            this.labelX8.TabIndex = 0xb1;
            this.labelX8.Text = "Ngày sinh:";
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.Location = new Point(15, 0xcd);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(0x63, 0x17);
            this.labelX7.TabIndex = 0xaf;
            this.labelX7.Text = "Nhân viên:";
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(0x18, 0xb1);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(0x5c, 0x15);
            this.labelX5.TabIndex = 0xad;
            this.labelX5.Text = "Nghề nghiệp:";
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(13, 0x9b);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(0x66, 0x17);
            this.labelX4.TabIndex = 0xab;
            this.labelX4.Text = "Điện thoại:";
            this.labelX11.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX11.Location = new Point(0x17, 0x8b);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new Size(0x5b, 0x17);
            this.labelX11.TabIndex = 0xb9;
            this.labelX11.Text = "Mã khách hàng:";
            this.labelX10.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX10.Location = new Point(0x15, 0xbf);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new Size(0x5c, 0x17);
            this.labelX10.TabIndex = 0xb7;
            this.labelX10.Text = "Địa chỉ :";
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(30, 0x95);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(0x54, 0x17);
            this.labelX3.TabIndex = 0xb5;
            this.labelX3.Text = "Người bán hàng:";
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(0x17, 0x83);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(0x5c, 0x17);
            this.labelX2.TabIndex = 0xb3;
            this.labelX2.Text = "Tên khách hàng:";
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(0x16, 0xa7);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x5c, 0x17);
            this.labelX1.TabIndex = 0xb1;
            this.labelX1.Text = "Lương:";
            this.txtluong.Border.Class = "TextBoxBorder";
            this.txtluong.Border.CornerType = eCornerType.Square;
            this.txtluong.Location = new Point(120, 0xa7);
            this.txtluong.Name = "txtluong";
            this.txtluong.Size = new Size(0xb1, 20);
            this.txtluong.TabIndex = 180;
            this.txtluong.DoubleClick += new EventHandler(this.txtdiachikh_DoubleClick);
            this.txtnghenghiep.Border.Class = "TextBoxBorder";
            this.txtnghenghiep.Border.CornerType = eCornerType.Square;
            this.txtnghenghiep.Location = new Point(120, 0xb1);
            this.txtnghenghiep.Name = "txtnghenghiep";
            this.txtnghenghiep.Size = new Size(160, 20);
            this.txtnghenghiep.TabIndex = 0xb0;
            this.txtdiachikh.Border.Class = "TextBoxBorder";
            this.txtdiachikh.Border.CornerType = eCornerType.Square;
            this.txtdiachikh.Location = new Point(120, 0xbf);
            this.txtdiachikh.Name = "txtdiachikh";
            this.txtdiachikh.Size = new Size(160, 20);
            this.txtdiachikh.TabIndex = 0xb2;
            this.txttenkh.Border.Class = "TextBoxBorder";
            this.txttenkh.Border.CornerType = eCornerType.Square;
            this.txttenkh.Location = new Point(120, 0x87);
            this.txttenkh.Name = "txttenkh";
            this.txttenkh.Size = new Size(160, 20);
            this.txttenkh.TabIndex = 180;
            this.txtmakh.Border.Class = "TextBoxBorder";
            this.txtmakh.Border.CornerType = eCornerType.Square;
            this.txtmakh.Location = new Point(120, 0x8f);
            this.txtmakh.Name = "txtmakh";
            this.txtmakh.ReadOnly = true;
            this.txtmakh.Size = new Size(160, 0x18);
            this.txtmakh.TabIndex = 0xb8;
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Location = new Point(0x15, 0xd1);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(90, 0x17);
            this.labelX6.TabIndex = 0xb5;
            this.labelX6.Text = "Điểm đánh giá:";
            this.txtsodienthoai.Border.Class = "TextBoxBorder";
            this.txtsodienthoai.Border.CornerType = eCornerType.Square;
            this.txtsodienthoai.Location = new Point(120, 0x9b);
            this.txtsodienthoai.Name = "txtsodienthoai";
            this.txtsodienthoai.Size = new Size(160, 20);
            this.txtsodienthoai.TabIndex = 0xae;
            base.ClientSize = new Size(320, 0x10d);
            base.Controls.Add(this.labelX6);
            base.Controls.Add(this.txtsodienthoai);
            base.Controls.Add(this.btnquan);
            base.Controls.Add(this.cmbquan);
            base.Controls.Add(this.cmbkhuvuc);
            base.Controls.Add(this.ratingStar1);
            base.Controls.Add(this.btnkhuvuc);
            base.Controls.Add(this.smartHeader1);
            base.Controls.Add(this.btnluu_them);
            base.Controls.Add(this.cmbnhanvien);
            base.Controls.Add(this.dt_ngaysinh);
            base.Controls.Add(this.chk_nam);
            base.Controls.Add(this.labelX9);
            base.Controls.Add(this.labelX8);
            base.Controls.Add(this.labelX7);
            base.Controls.Add(this.labelX5);
            base.Controls.Add(this.labelX4);
            base.Controls.Add(this.labelX11);
            base.Controls.Add(this.labelX10);
            base.Controls.Add(this.labelX3);
            base.Controls.Add(this.labelX2);
            base.Controls.Add(this.labelX1);
            base.Controls.Add(this.txtluong);
            base.Controls.Add(this.txtnghenghiep);
            base.Controls.Add(this.txtdiachikh);
            base.Controls.Add(this.txttenkh);
            base.Controls.Add(this.txtmakh);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.Name = "frmkhachhang_sua";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sửa thông tin khách hàng";
            base.Load += new EventHandler(this.frmkhachhang_sua_Load);
            this.smartHeader1.ResumeLayout(false);
            ((ISupportInitialize)this.dt_ngaysinh).EndInit();
            base.ResumeLayout(false);
        }
    }
}
