/*
 * A WinForms dialog that collects an employee's name, birth date, sex, phone, ID card number,
 * address, department and status, and inserts them as one row into NHANVIEN. On load it fills the
 * read-only code box from makh_new and binds the department combo to PHONGBAN. One timer keeps
 * requesting a fresh code and another keeps a clock in the footer. Both buttons run kiemtradulieu
 * first and go on only when it returns an empty string. The first button calls themkhachhang,
 * which saves and clears the form for the next entry; the second calls capnhatkh, which runs the
 * same insert and then closes the form. Each save opens its own connection and transaction and
 * shows any exception in a message box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    public class frmnhanvien_them : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Every database step in this form goes through this one instance: taoketnoi, taobang,
        /// taomans and layquerry_giatri.
        /// </summary>
        ConnectionSettings gh = new ConnectionSettings();
        /// <summary>
        /// Connection and command used by themkhachhang, kept as fields so its finally block can
        /// close and dispose them.
        /// </summary>
        private SqlConnection cn;
        private SqlCommand cmd;
        /// <summary>
        /// Separate connection and command used only by capnhatkh.
        /// </summary>
        private SqlConnection cnUpdate;
        private SqlCommand cmdUpdate;

        private DevComponents.DotNetBar.LabelX lblngay;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX lblsave;
        private DevComponents.DotNetBar.ButtonX btnãn2;
        private DevComponents.DotNetBar.ButtonX btnãn;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpngay;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkgioitinhNam;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdiachi;
        private DevComponents.DotNetBar.Controls.TextBoxX txthoten;
        private System.Windows.Forms.Timer tmrthongbao;
        private DevComponents.DotNetBar.Controls.TextBoxX txtrqmanv;
        public DevComponents.DotNetBar.Controls.MaskedTextBoxAdv idCardTextBox;
        public DevComponents.DotNetBar.Controls.MaskedTextBoxAdv phoneTextBox;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbxphong;
        private DevComponents.DotNetBar.LabelX labelX8;
        private System.Windows.Forms.Timer tmrmanv;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk1;
        private System.ComponentModel.IContainer components = null;

        public string TAIKHOAN;
        public frmnhanvien_them()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Passes the text returned by gh.taomans for rq_manhanvien and DONHANG to
        /// gh.layquerry_giatri, and returns the value that call yields for MANV.
        /// </summary>
        public string makh_new() //Lấy mã kh mới
        {
            string str_rqmanv = gh.taomans("rq_manhanvien", "DONHANG");
            string makvm = gh.layquerry_giatri(str_rqmanv, "MANV");
            return makvm;
        }

        /// <summary>
        /// Fills the code first, then the departments; if loadcbx fails, the combo stays unbound
        /// and saving sends an empty PHONG.
        /// </summary>
        private void frmNhapKh_Load(object sender, EventArgs e)
        {
            txtrqmanv.Text = makh_new();
            loadcbx();
        }

        private void loadcbx()
        {
            try
            {
                string sql = "select * from PHONGBAN ";
                DataTable tbcb = gh.taobang(sql);
                // DisplayMember and ValueMember are set after DataSource and pick TEN_PHONG as the
                // shown text and ID_PHONG as SelectedValue, which is later sent as PHONG.
                cbxphong.DataSource = tbcb;
                cbxphong.DisplayMember = "TEN_PHONG";
                cbxphong.ValueMember = "ID_PHONG";
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
        }
        /// <summary>
        /// Clears only the four text inputs; the date, both check boxes and the department keep
        /// their values for the next entry, and the caller refreshes the code box separately.
        /// </summary>
        private void reset()
        {
            txthoten.Text = "";
            txtdiachi.Text = "";
            phoneTextBox.Text = "";
            idCardTextBox.Text = "";
        }

        private void tmrthongbao_Tick(object sender, EventArgs e)
        {
            lblngay.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        }

        /// <summary>
        /// Adds one message line per empty field. Any single message already passes the Length &gt;
        /// 4 test, so the result is empty exactly when all four fields are non-empty. Only an exact
        /// "" counts as empty, so a name made of spaces passes.
        /// </summary>
        private string kiemtradulieu()
        {
            string chuoi = "";
            if (txthoten.Text == "")
            {
                chuoi = chuoi + "Họ tên khách hàng còn trống! \n";
            }
            if (txtdiachi.Text == "")
            {
                chuoi = chuoi + "Bạn chưa nhập địa chỉ! \n";
            }
            if (phoneTextBox.Text == "")
            {
                chuoi = chuoi + "Số điện thoại nhân viên còn trống! \n";
            }
            if (idCardTextBox.Text == "")
            {
                chuoi = chuoi + "Số CMND khách hàng còn trống! \n";
            }
            if (chuoi.Length > 4)
            {
                return chuoi;
            }
            else
            {
                return "";
            }
        }

        private void themkhachhang()
        {
            cn = gh.taoketnoi();
            // Starts as null so the catch can tell whether BeginTransaction was ever reached.
            SqlTransaction transaction = null;
            try
            {
                cn.Open();
                transaction = cn.BeginTransaction();
                string gioitinh;
                string gioitinh_1;
                // Checked gives "0" and unchecked gives "1"; GIOITINH is sent as that string,
                // while the status value below is converted to the int 0 or 1.
                if (chkgioitinhNam.Checked == true)
                {
                    gioitinh = "0";
                }
                else gioitinh = "1";
                if (chk1.Checked == true)
                {
                    gioitinh_1 = "0";
                }
                else gioitinh_1 = "1";
                string sdt = phoneTextBox.Text;
                string r = "";
                // The phone mask 0000 000 000 keeps its literal spaces in Text, so splitting on '
                // ' and joining the parts removes them: "0912 345 678" becomes "0912345678".
                string[] components = sdt.Split(' ');

                foreach (string c in components) r += c;
                string sqlthem = "insert into NHANVIEN (MANV,TENNV,NGAYSINH,GIOITINH,SDT_NV,DIACHI,CMND,PHONG,TRANGTHAI) " +
                                 " VALUES(@MANV,@TENNV,@NGAYSINH,@GIOITINH,@SDT_NV,@DIACHI,@CMND,@PHONG,@TRANGTHAI)";
                cmd = new SqlCommand(sqlthem, cn, transaction);
                cmd.Parameters.AddWithValue("@MANV", txtrqmanv.Text);
                cmd.Parameters.AddWithValue("@TENNV", txthoten.Text);
                // The birth date is sent as a yyyy-MM-dd string, independent of the dd/MM/yyyy
                // display format of the picker.
                cmd.Parameters.AddWithValue("@NGAYSINH", dtpngay.Value.ToString("yyyy-MM-dd"));
                cmd.Parameters.AddWithValue("@GIOITINH", gioitinh);
                cmd.Parameters.AddWithValue("@SDT_NV", r);
                cmd.Parameters.AddWithValue("@DIACHI", txtdiachi.Text);
                cmd.Parameters.AddWithValue("@CMND", idCardTextBox.Text);
                // Convert.ToString turns a null SelectedValue into an empty string, so having no
                // department selected still sends a value.
                cmd.Parameters.AddWithValue("@PHONG", Convert.ToString(cbxphong.SelectedValue));
                cmd.Parameters.AddWithValue("@TRANGTHAI", Convert.ToInt32(gioitinh_1));
                int ktsql = cmd.ExecuteNonQuery();
                // The commit happens before the UI updates, so an exception from reset or makh_new
                // lands in the catch after the row is already saved.
                transaction.Commit();
                lblsave.Text = "Đã lưu";
                reset();
                // Fetches a new code after the insert so the next entry does not show the MANV
                // just saved.
                txtrqmanv.Text = makh_new();
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
                // SqlTransaction.Connection becomes null once the transaction is committed or
                // rolled back, so this rolls back only a transaction that is still pending.
                if (transaction?.Connection != null)
                    transaction.Rollback();
            }
            finally
            {
                // Skipped when Open itself failed, since the connection is then still closed.
                if (cn.State != System.Data.ConnectionState.Closed)
                {
                    cn.Close();
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// Uses the same inputs, conversions and INSERT as themkhachhang, but on its own connection
        /// and command fields; on success it closes the form instead of clearing it.
        /// </summary>
        private void capnhatkh()
        {
            cnUpdate = gh.taoketnoi();
            SqlTransaction transaction = null;
            try
            {
                cnUpdate.Open();
                transaction = cnUpdate.BeginTransaction();
                string gioitinh;
                string gioitinh_1;
                if (chkgioitinhNam.Checked == true)
                {
                    gioitinh = "0";
                }
                else gioitinh = "1";
                if (chk1.Checked == true)
                {
                    gioitinh_1 = "0";
                }
                else gioitinh_1 = "1";
                string sdt = phoneTextBox.Text;
                string r = "";
                string[] components = sdt.Split(' ');

                foreach (string c in components) r += c;
                string sqlthem = "insert into NHANVIEN (MANV,TENNV,NGAYSINH,GIOITINH,SDT_NV,DIACHI,CMND,PHONG,TRANGTHAI) " +
                                 " VALUES(@MANV,@TENNV,@NGAYSINH,@GIOITINH,@SDT_NV,@DIACHI,@CMND,@PHONG,@TRANGTHAI)";
                cmdUpdate = new SqlCommand(sqlthem, cnUpdate, transaction);
                cmdUpdate.Parameters.AddWithValue("@MANV", txtrqmanv.Text);
                cmdUpdate.Parameters.AddWithValue("@TENNV", txthoten.Text);
                cmdUpdate.Parameters.AddWithValue("@NGAYSINH", dtpngay.Value.ToString("yyyy-MM-dd"));
                cmdUpdate.Parameters.AddWithValue("@GIOITINH", gioitinh);
                cmdUpdate.Parameters.AddWithValue("@SDT_NV", r);
                cmdUpdate.Parameters.AddWithValue("@DIACHI", txtdiachi.Text);
                cmdUpdate.Parameters.AddWithValue("@CMND", idCardTextBox.Text);
                cmdUpdate.Parameters.AddWithValue("@PHONG", Convert.ToString(cbxphong.SelectedValue));
                cmdUpdate.Parameters.AddWithValue("@TRANGTHAI", Convert.ToInt32(gioitinh_1));
                int ktsql = cmdUpdate.ExecuteNonQuery();
                transaction.Commit();
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
                transaction?.Rollback();
            }
            finally
            {
                if (cnUpdate.State != System.Data.ConnectionState.Closed)
                {
                    cnUpdate.Close();
                    cmdUpdate.Dispose();
                }
            }
        }

        /// <summary>
        /// If validation finds empty fields, shows them with a warning icon and writes nothing;
        /// otherwise it runs themkhachhang.
        /// </summary>
        private void btnãn_Click(object sender, EventArgs e)
        {
            string chuoi = kiemtradulieu();
            if (chuoi!="")
            {
                DialogResult thongbo = MessageBox.Show("Bạn chưa nhập dữ liệu \n" + chuoi, "Thông báo",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                themkhachhang();
            }
        }

        /// <summary>
        /// Same validation gate as the first button, followed by capnhatkh.
        /// </summary>
        private void btnãn2_Click(object sender, EventArgs e)
        {
            string chuoi = kiemtradulieu();
            if (chuoi != "")
            {
                DialogResult thongbo = MessageBox.Show("Bạn chưa nhập dữ liệu \n" + chuoi, "Thông báo",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                capnhatkh();
            }
        }

        /// <summary>
        /// Wired to the name box: clears the saved notice once the trimmed name reaches three
        /// characters, so typing a new entry hides the previous "Đã lưu".
        /// </summary>
        private void txtsdtkh_TextChanged(object sender, EventArgs e)
        {
            if (txthoten.Text.Trim().Length >= 3)
            {
                lblsave.Text = "";
            }
        }

        /// <summary>
        /// tmrmanv has no Interval set, so it ticks at the Timer default of 100 ms and overwrites
        /// the shown code about ten times a second.
        /// </summary>
        private void tmrmanv_Tick(object sender, EventArgs e)
        {
            txtrqmanv.Text = makh_new();
        }

        /// <summary>
        /// Disposing the container also disposes both timers, which stops their ticks before the
        /// base form disposes its controls.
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
        /// Both timers are enabled here rather than in Load. The ID card mask excludes literals
        /// while the phone mask includes them, which is why only the phone text is stripped before
        /// saving.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblngay = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblsave = new DevComponents.DotNetBar.LabelX();
            this.btnãn2 = new DevComponents.DotNetBar.ButtonX();
            this.btnãn = new DevComponents.DotNetBar.ButtonX();
            this.dtpngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.chkgioitinhNam = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtdiachi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txthoten = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tmrthongbao = new System.Windows.Forms.Timer(this.components);
            this.txtrqmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.idCardTextBox = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.phoneTextBox = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.cbxphong = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.tmrmanv = new System.Windows.Forms.Timer(this.components);
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.chk1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpngay)).BeginInit();
            this.SuspendLayout();
            // 
            // lblngay
            // 
            this.lblngay.BackColor = System.Drawing.Color.Transparent;
            this.lblngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblngay.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblngay.ForeColor = System.Drawing.Color.Blue;
            this.lblngay.Location = new System.Drawing.Point(0, 0);
            this.lblngay.Name = "lblngay";
            this.lblngay.Size = new System.Drawing.Size(200, 24);
            this.lblngay.TabIndex = 0;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lblngay);
            this.groupPanel1.Controls.Add(this.lblsave);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 252);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(464, 30);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 20;
            // 
            // lblsave
            // 
            this.lblsave.BackColor = System.Drawing.Color.Transparent;
            this.lblsave.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblsave.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblsave.ForeColor = System.Drawing.Color.Red;
            this.lblsave.Location = new System.Drawing.Point(258, 0);
            this.lblsave.Name = "lblsave";
            this.lblsave.Size = new System.Drawing.Size(200, 24);
            this.lblsave.TabIndex = 1;
            // 
            // btnãn2
            // 
            this.btnãn2.AccessibilityRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnãn2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnãn2.Location = new System.Drawing.Point(365, 210);
            this.btnãn2.Name = "btnãn2";
            this.btnãn2.Size = new System.Drawing.Size(85, 30);
            this.btnãn2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnãn2.TabIndex = 19;
            this.btnãn2.Text = "Cập nhật";
            this.btnãn2.Click += new System.EventHandler(this.btnãn2_Click);
            // 
            // btnãn
            // 
            this.btnãn.AccessibilityRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnãn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnãn.Location = new System.Drawing.Point(270, 210);
            this.btnãn.Name = "btnãn";
            this.btnãn.Size = new System.Drawing.Size(85, 30);
            this.btnãn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnãn.TabIndex = 18;
            this.btnãn.Text = "Lưu";
            this.btnãn.Click += new System.EventHandler(this.btnãn_Click);
            // 
            // dtpngay
            // 
            this.dtpngay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpngay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpngay.ButtonDropDown.Visible = true;
            this.dtpngay.CustomFormat = "dd/MM/yyyy";
            this.dtpngay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtpngay.IsPopupCalendarOpen = false;
            this.dtpngay.Location = new System.Drawing.Point(100, 68);
            this.dtpngay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtpngay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpngay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtpngay.MonthCalendar.ClearButtonVisible = true;
            this.dtpngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpngay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpngay.MonthCalendar.DisplayMonth = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dtpngay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtpngay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtpngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpngay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpngay.MonthCalendar.TodayButtonVisible = true;
            this.dtpngay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtpngay.Name = "dtpngay";
            this.dtpngay.Size = new System.Drawing.Size(150, 20);
            this.dtpngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtpngay.TabIndex = 5;
            // 
            // chkgioitinhNam
            // 
            this.chkgioitinhNam.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkgioitinhNam.Location = new System.Drawing.Point(350, 68);
            this.chkgioitinhNam.Name = "chkgioitinhNam";
            this.chkgioitinhNam.Size = new System.Drawing.Size(100, 20);
            this.chkgioitinhNam.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkgioitinhNam.TabIndex = 7;
            this.chkgioitinhNam.Text = "Nam";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 20);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Mã NV:";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(12, 40);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 20);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "Họ tên:";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(12, 68);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 20);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "Ngày sinh:";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(270, 68);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 20);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "Giới tính:";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(12, 96);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 20);
            this.labelX5.TabIndex = 8;
            this.labelX5.Text = "Điện thoại:";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(270, 96);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 20);
            this.labelX6.TabIndex = 10;
            this.labelX6.Text = "CMND:";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(12, 124);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(80, 20);
            this.labelX7.TabIndex = 12;
            this.labelX7.Text = "Địa chỉ:";
            // 
            // txtdiachi
            // 
            this.txtdiachi.Border.Class = "TextBoxBorder";
            this.txtdiachi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdiachi.Location = new System.Drawing.Point(100, 124);
            this.txtdiachi.Name = "txtdiachi";
            this.txtdiachi.Size = new System.Drawing.Size(350, 20);
            this.txtdiachi.TabIndex = 13;
            // 
            // txthoten
            // 
            this.txthoten.Border.Class = "TextBoxBorder";
            this.txthoten.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthoten.Location = new System.Drawing.Point(100, 40);
            this.txthoten.Name = "txthoten";
            this.txthoten.Size = new System.Drawing.Size(350, 20);
            this.txthoten.TabIndex = 3;
            this.txthoten.TextChanged += new System.EventHandler(this.txtsdtkh_TextChanged);
            // 
            // tmrthongbao
            // 
            this.tmrthongbao.Enabled = true;
            this.tmrthongbao.Tick += new System.EventHandler(this.tmrthongbao_Tick);
            // 
            // txtrqmanv
            // 
            this.txtrqmanv.Border.Class = "TextBoxBorder";
            this.txtrqmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtrqmanv.Location = new System.Drawing.Point(100, 12);
            this.txtrqmanv.Name = "txtrqmanv";
            this.txtrqmanv.ReadOnly = true;
            this.txtrqmanv.Size = new System.Drawing.Size(150, 20);
            this.txtrqmanv.TabIndex = 1;
            // 
            // idCardTextBox
            // 
            this.idCardTextBox.BackgroundStyle.Class = "TextBoxBorder";
            this.idCardTextBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.idCardTextBox.ButtonClear.Visible = true;
            this.idCardTextBox.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.idCardTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.idCardTextBox.Location = new System.Drawing.Point(350, 96);
            this.idCardTextBox.Mask = "000000000000";
            this.idCardTextBox.Name = "idCardTextBox";
            this.idCardTextBox.Size = new System.Drawing.Size(100, 22);
            this.idCardTextBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.idCardTextBox.TabIndex = 11;
            this.idCardTextBox.Text = "";
            this.idCardTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.idCardTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // phoneTextBox
            // 
            this.phoneTextBox.BackgroundStyle.Class = "TextBoxBorder";
            this.phoneTextBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.phoneTextBox.ButtonClear.Visible = true;
            this.phoneTextBox.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.phoneTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.phoneTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.phoneTextBox.Location = new System.Drawing.Point(100, 96);
            this.phoneTextBox.Mask = "0000 000 000";
            this.phoneTextBox.Name = "phoneTextBox";
            this.phoneTextBox.Size = new System.Drawing.Size(150, 22);
            this.phoneTextBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.phoneTextBox.TabIndex = 9;
            this.phoneTextBox.Text = "";
            this.phoneTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.phoneTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // cbxphong
            // 
            this.cbxphong.DisplayMember = "Text";
            this.cbxphong.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxphong.FormattingEnabled = true;
            this.cbxphong.ItemHeight = 14;
            this.cbxphong.Location = new System.Drawing.Point(100, 152);
            this.cbxphong.Name = "cbxphong";
            this.cbxphong.Size = new System.Drawing.Size(200, 20);
            this.cbxphong.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbxphong.TabIndex = 15;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(12, 152);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(80, 20);
            this.labelX8.TabIndex = 14;
            this.labelX8.Text = "Phòng:";
            // 
            // tmrmanv
            // 
            this.tmrmanv.Enabled = true;
            this.tmrmanv.Tick += new System.EventHandler(this.tmrmanv_Tick);
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(12, 180);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(80, 20);
            this.labelX9.TabIndex = 16;
            this.labelX9.Text = "Trạng thái:";
            // 
            // chk1
            // 
            this.chk1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk1.Location = new System.Drawing.Point(100, 180);
            this.chk1.Name = "chk1";
            this.chk1.Size = new System.Drawing.Size(150, 20);
            this.chk1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk1.TabIndex = 17;
            this.chk1.Text = "Đang làm việc";
            // 
            // frmnhanvien_them
            // 
            this.ClientSize = new System.Drawing.Size(464, 282);
            this.Controls.Add(this.cbxphong);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.idCardTextBox);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.phoneTextBox);
            this.Controls.Add(this.btnãn2);
            this.Controls.Add(this.btnãn);
            this.Controls.Add(this.dtpngay);
            this.Controls.Add(this.chk1);
            this.Controls.Add(this.chkgioitinhNam);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.txtdiachi);
            this.Controls.Add(this.txthoten);
            this.Controls.Add(this.txtrqmanv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmnhanvien_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm nhân viên";
            this.Load += new System.EventHandler(this.frmNhapKh_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpngay)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
