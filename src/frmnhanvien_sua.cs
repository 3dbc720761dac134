/*
 * Edits one NHANVIEN row, keyed by the employee code in txtmanv, which is public and read-only
 * here and so has to hold a value before Load for anything to be read. On Load the form reads
 * birth date, gender and card flag for that code, then binds the issuer combo to that employee's
 * own row only; opening the combo rebinds it to every employee while keeping the current choice.
 * The update button checks four text boxes, then writes every field in one parameterized UPDATE
 * inside a transaction and closes the form on success. A timer keeps a label showing the current
 * time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public class frmnhanvien_sua : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Supplies both the DataTable reads used by the list and lookup methods and the
        /// SqlConnection that capnhatnhanvien opens itself.
        /// </summary>
        CauHinhSerVer_version2.ConnectionSettings clsKetNoi = new CauHinhSerVer_version2.ConnectionSettings();
        public string TAIKHOAN;
        /// <summary>
        /// Shared with capnhatnhanvien's finally block, which closes the connection and disposes
        /// the command.
        /// </summary>
        SqlConnection cnn;
        SqlCommand sqlcom;
        public frmnhanvien_sua()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Binds the combo to every NHANVIEN row, with MACAPTREN as value and HOTENNHANVIEN as
        /// text; on an error only a message box is shown and the previous binding stays.
        /// </summary>
        private void taodsnoicap()
        {
            try
            {

                string sql = "Select MACAPTREN,HOTENNHANVIEN From NHANVIEN ";
                DataTable dt = clsKetNoi.laydulieulentable(sql);
                cbonoicap.DataSource = dt;
                cbonoicap.ValueMember = "MACAPTREN";
                cbonoicap.DisplayMember = "HOTENNHANVIEN";
            }
            catch (Exception ex)
            {
                DialogResult ms = MessageBox.Show(ex.Message, "Thông báo");
            }

        }
        private void taodsnoicapnhanvien()
        {
            try
            {
                // Same query as taodsnoicap but limited to the current code; doubling each
                // apostrophe keeps a code such as O'B inside the string literal.
                string sql = "Select MACAPTREN,HOTENNHANVIEN From NHANVIEN Where MANHANVIEN='" + txtmanv.Text.Replace("'", "''") + "'";
                DataTable dt = clsKetNoi.laydulieulentable(sql);
                cbonoicap.DataSource = dt;
                cbonoicap.ValueMember = "MACAPTREN";
                cbonoicap.DisplayMember = "HOTENNHANVIEN";
            }
            catch (Exception ex)
            {
                DialogResult ms = MessageBox.Show(ex.Message, "Thông báo");
            }
        }
        /// <summary>
        /// Does nothing when the code is empty; when the query returns no rows the controls keep
        /// their designer values, and only the first row is used when there are several.
        /// </summary>
        private void kiemtranggaysinh()
        {
            if (txtmanv.Text != "")
            {
                try
                {
                    string sql = "Select NGAYSINH,GIOITINH,THETAMTRU From NHANVIEN Where MANHANVIEN='" + txtmanv.Text.Replace("'", "''") + "'";
                    DataTable dt = clsKetNoi.laydulieulentable(sql);
                    if (dt.Rows.Count > 0)
                    {
                        // The value goes through ToString, so a NULL birth date becomes "" and
                        // Convert.ToDateTime throws; the catch below then shows the error and the
                        // gender and card boxes are left unset.
                        dt_ngaysinh.Value = Convert.ToDateTime(dt.Rows[0]["NGAYSINH"].ToString());
                        string gioitinh = dt.Rows[0]["GIOITINH"].ToString();
                        // Only the exact text "1" checks the box; "0", an empty value or anything
                        // else clears it, the same rule applied to THETAMTRU below.
                        if (gioitinh == "1")
                        {
                            MaleCheckBox.Checked = true;
                        }
                        else
                        {
                            MaleCheckBox.Checked = false;
                        }
                        chk_dnthe.Checked = dt.Rows[0]["THETAMTRU"].ToString() == "1";
                    }
                }
                catch (Exception ex)
                {
                    DialogResult ms = MessageBox.Show(ex.Message, "Thông báo");
                }
            }
        }
        private void frmnhanvien_sua_Load(object sender, EventArgs e)
        {
            // The birth date and flags are loaded first, then the issuer list is filled with the
            // row for this employee only.
            kiemtranggaysinh();
            taodsnoicapnhanvien();
        }
        /// <summary>
        /// The designer sets no Interval, so the WinForms default of 100 ms applies and the label
        /// is redrawn many times a second.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.lblngayhientai.Text = DateTime.Now.ToLongTimeString();
        }

        /// <summary>
        /// Returns "Oke" when all four fields have text, otherwise the names of the empty ones,
        /// each followed by a space; with name and phone empty the result is "Tên nhân viên Số điện
        /// thoại ".
        /// </summary>
        private string checkdulieukhunhap()
        {
            string str = "";
            if (txthotennv.Text == "")
            {
                str += "Tên nhân viên ";
            }
            if (AddressTextBox.Text == "")
            {
                str += "Địa chỉ ";
            }
            if (PhoneTextBox.Text == "")
            {
                str += "Số điện thoại ";
            }
            if (IdCardTextBox.Text == "")
            {
                str += "CMND ";
            }
            if (str.Length > 0)
            {
                return str;
            }
            return "Oke";
        }
        /// <summary>
        /// Converts the three check boxes to "1"/"0", the same strings kiemtranggaysinh reads back,
        /// runs the UPDATE inside a transaction, commits and closes the form; any exception shows a
        /// message and then rolls back.
        /// </summary>
        private void capnhatnhanvien()
        {
            cnn = clsKetNoi.thietlapketnoi();
            SqlTransaction tran = null;
            try
            {
                cnn.Open();
                tran = cnn.BeginTransaction();
                string gioitinh;
                if (MaleCheckBox.Checked == true)
                {
                    gioitinh = "1";
                }
                else
                {
                    gioitinh = "0";
                }
                string nghiviec;
                if (chk_nghiviec.Checked == true)
                {
                    nghiviec = "1";
                }
                else
                {
                    nghiviec = "0";
                }
                string kichhoat;
                if (chk_dnthe.Checked == true)
                {
                    kichhoat = "1";
                }
                else
                {
                    kichhoat = "0";
                }
                string hoten = txthotennv.Text;
                string sdt = PhoneTextBox.Text;
                string sdt1 = "";
                // sdt1 is empty, so the stored phone is the box text with spaces trimmed from both
                // ends only; spaces inside the number are kept.
                string sdtfix = sdt1 + sdt.Trim(' ');
                string sql = "Update NHANVIEN Set HOTENNHANVIEN =@hoten,NGAYSINH=@ngaysinh,GIOITINH=@gioitinh,DIENTHOAI=@dienthoai,DIACHI=@diachi,CMND=@cmnd," +
                   "NOICAP=@noicap,NGHIVIEC=@nghiviec,THETAMTRU=@thetamtru Where MANHANVIEN=@manhanvien";
                sqlcom = new SqlCommand(sql, cnn, tran);
                sqlcom.Parameters.AddWithValue("@hoten", hoten);
                sqlcom.Parameters.AddWithValue("@ngaysinh", dt_ngaysinh.Value);
                sqlcom.Parameters.AddWithValue("@gioitinh", gioitinh);
                sqlcom.Parameters.AddWithValue("@dienthoai", sdtfix);
                sqlcom.Parameters.AddWithValue("@diachi", AddressTextBox.Text);
                sqlcom.Parameters.AddWithValue("@cmnd", IdCardTextBox.Text);
                // Convert.ToString turns a null SelectedValue into "", so NOICAP is written as an
                // empty string when nothing is selected; otherwise it is a MACAPTREN value from
                // the bound list.
                sqlcom.Parameters.AddWithValue("@noicap", Convert.ToString(cbonoicap.SelectedValue));
                sqlcom.Parameters.AddWithValue("@nghiviec", nghiviec);
                sqlcom.Parameters.AddWithValue("@thetamtru", kichhoat);
                // The row count from ExecuteNonQuery is not read, so an UPDATE that matches no row
                // still commits and closes the form.
                sqlcom.Parameters.AddWithValue("@manhanvien", txtmanv.Text);
                sqlcom.ExecuteNonQuery();
                tran.Commit();
                lblthongbao.Text = "Cập nhật người dùng thành công";
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult ms = MessageBox.Show(ex.Message, "Thông báo");
                // tran is still null when Open fails, so the null-conditional call skips the
                // rollback in that case.
                tran?.Rollback();
            }
            finally
            {
                // The connection is closed, and the command disposed, only when the connection is
                // still open at this point.
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                    sqlcom.Dispose();
                }

            }
        }

        /// <summary>
        /// Any result other than the "Oke" marker is put into the warning text; only a full form
        /// reaches capnhatnhanvien.
        /// </summary>
        private void btncapnhat_Click(object sender, EventArgs e)
        {
            string str = checkdulieukhunhap();
            if (str != "Oke")
            {
                DialogResult ms = MessageBox.Show("Vui lòng kiểm tra lại Đầy đủ (" + str, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                capnhatnhanvien();
            }
        }

        private void cbonoicap_DropDown(object sender, EventArgs e)
        {
            // Rebinding selects the first row, so the issuer chosen so far is selected again.
            object noicap = cbonoicap.SelectedValue;
            taodsnoicap();
            cbonoicap.SelectedValue = noicap;
        }

        /// <summary>
        /// timer1 was created with the components container, so disposing the container here also
        /// disposes the timer.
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
        /// Builds and places every control and wires Load, Click and DropDown; the timer starts
        /// enabled, the code box is read-only, the phone mask takes ten digits and the ID mask
        /// nine.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblngayhientai = new DevComponents.DotNetBar.LabelX();
            this.lblthongbao = new DevComponents.DotNetBar.LabelX();
            this.btncapnhat = new DevComponents.DotNetBar.ButtonX();
            this.dt_ngaysinh = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.MaleCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.AddressTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.PhoneTextBox = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.IdCardTextBox = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.cbonoicap = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.chk_nghiviec = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_dnthe = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngaysinh)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lblngayhientai);
            this.groupPanel1.Controls.Add(this.lblthongbao);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(440, 40);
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
            this.groupPanel1.TabIndex = 0;
            // 
            // lblngayhientai
            // 
            this.lblngayhientai.BackColor = System.Drawing.Color.Transparent;
            this.lblngayhientai.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblngayhientai.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblngayhientai.ForeColor = System.Drawing.Color.Blue;
            this.lblngayhientai.Location = new System.Drawing.Point(0, 0);
            this.lblngayhientai.Name = "lblngayhientai";
            this.lblngayhientai.Size = new System.Drawing.Size(150, 34);
            this.lblngayhientai.TabIndex = 0;
            // 
            // lblthongbao
            // 
            this.lblthongbao.BackColor = System.Drawing.Color.Transparent;
            this.lblthongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblthongbao.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblthongbao.ForeColor = System.Drawing.Color.Red;
            this.lblthongbao.Location = new System.Drawing.Point(184, 0);
            this.lblthongbao.Name = "lblthongbao";
            this.lblthongbao.Size = new System.Drawing.Size(250, 34);
            this.lblthongbao.TabIndex = 1;
            // 
            // btncapnhat
            // 
            this.btncapnhat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncapnhat.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btncapnhat.Location = new System.Drawing.Point(320, 295);
            this.btncapnhat.Name = "btncapnhat";
            this.btncapnhat.Size = new System.Drawing.Size(100, 28);
            this.btncapnhat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btncapnhat.TabIndex = 12;
            this.btncapnhat.Text = "Cập nhật";
            this.btncapnhat.Click += new System.EventHandler(this.btncapnhat_Click);
            // 
            // dt_ngaysinh
            // 
            this.dt_ngaysinh.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_ngaysinh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaysinh.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_ngaysinh.ButtonDropDown.Visible = true;
            this.dt_ngaysinh.CustomFormat = "dd/MM/yyyy";
            this.dt_ngaysinh.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_ngaysinh.IsPopupCalendarOpen = false;
            this.dt_ngaysinh.Location = new System.Drawing.Point(120, 115);
            this.dt_ngaysinh.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dt_ngaysinh.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaysinh.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_ngaysinh.MonthCalendar.ClearButtonVisible = true;
            this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_ngaysinh.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaysinh.MonthCalendar.DisplayMonth = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dt_ngaysinh.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_ngaysinh.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dt_ngaysinh.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_ngaysinh.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngaysinh.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_ngaysinh.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaysinh.MonthCalendar.TodayButtonVisible = true;
            this.dt_ngaysinh.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_ngaysinh.Name = "dt_ngaysinh";
            this.dt_ngaysinh.Size = new System.Drawing.Size(120, 22);
            this.dt_ngaysinh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_ngaysinh.TabIndex = 3;
            // 
            // MaleCheckBox
            // 
            this.MaleCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MaleCheckBox.Location = new System.Drawing.Point(340, 115);
            this.MaleCheckBox.Name = "MaleCheckBox";
            this.MaleCheckBox.Size = new System.Drawing.Size(80, 22);
            this.MaleCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.MaleCheckBox.TabIndex = 4;
            this.MaleCheckBox.Text = "Nam";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 55);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(100, 22);
            this.labelX1.TabIndex = 13;
            this.labelX1.Text = "Mã nhân viên";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(12, 85);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(100, 22);
            this.labelX2.TabIndex = 14;
            this.labelX2.Text = "Tên nhân viên";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(12, 115);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(100, 22);
            this.labelX3.TabIndex = 15;
            this.labelX3.Text = "Ngày sinh";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(12, 145);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(100, 22);
            this.labelX4.TabIndex = 16;
            this.labelX4.Text = "Địa chỉ";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(12, 175);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(100, 22);
            this.labelX5.TabIndex = 17;
            this.labelX5.Text = "Số điện thoại";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(12, 205);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(100, 22);
            this.labelX6.TabIndex = 18;
            this.labelX6.Text = "CMND";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(260, 115);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(70, 22);
            this.labelX7.TabIndex = 19;
            this.labelX7.Text = "Giới tính";
            // 
            // AddressTextBox
            // 
            this.AddressTextBox.Border.Class = "TextBoxBorder";
            this.AddressTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AddressTextBox.Location = new System.Drawing.Point(120, 145);
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.Size = new System.Drawing.Size(300, 22);
            this.AddressTextBox.TabIndex = 5;
            // 
            // txthotennv
            // 
            this.txthotennv.Border.Class = "TextBoxBorder";
            this.txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthotennv.Location = new System.Drawing.Point(120, 85);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.Size = new System.Drawing.Size(300, 22);
            this.txthotennv.TabIndex = 2;
            // 
            // txtmanv
            // 
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanv.Location = new System.Drawing.Point(120, 55);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new System.Drawing.Size(300, 22);
            this.txtmanv.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PhoneTextBox
            // 
            this.PhoneTextBox.BackgroundStyle.Class = "TextBoxBorder";
            this.PhoneTextBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PhoneTextBox.ButtonClear.Visible = true;
            this.PhoneTextBox.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.PhoneTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PhoneTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.PhoneTextBox.Location = new System.Drawing.Point(120, 175);
            this.PhoneTextBox.Mask = "0000 000 000";
            this.PhoneTextBox.Name = "PhoneTextBox";
            this.PhoneTextBox.Size = new System.Drawing.Size(300, 22);
            this.PhoneTextBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PhoneTextBox.TabIndex = 6;
            this.PhoneTextBox.Text = "";
            this.PhoneTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.PhoneTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // IdCardTextBox
            // 
            this.IdCardTextBox.BackgroundStyle.Class = "TextBoxBorder";
            this.IdCardTextBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.IdCardTextBox.ButtonClear.Visible = true;
            this.IdCardTextBox.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.IdCardTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.IdCardTextBox.Location = new System.Drawing.Point(120, 205);
            this.IdCardTextBox.Mask = "000000000";
            this.IdCardTextBox.Name = "IdCardTextBox";
            this.IdCardTextBox.Size = new System.Drawing.Size(300, 22);
            this.IdCardTextBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.IdCardTextBox.TabIndex = 7;
            this.IdCardTextBox.Text = "";
            this.IdCardTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.IdCardTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // cbonoicap
            // 
            this.cbonoicap.DisplayMember = "Text";
            this.cbonoicap.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbonoicap.FormattingEnabled = true;
            this.cbonoicap.ItemHeight = 16;
            this.cbonoicap.Location = new System.Drawing.Point(120, 235);
            this.cbonoicap.Name = "cbonoicap";
            this.cbonoicap.Size = new System.Drawing.Size(300, 22);
            this.cbonoicap.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbonoicap.TabIndex = 8;
            this.cbonoicap.DropDown += new System.EventHandler(this.cbonoicap_DropDown);
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(12, 235);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(100, 22);
            this.labelX8.TabIndex = 20;
            this.labelX8.Text = "Nơi cấp";
            // 
            // chk_nghiviec
            // 
            this.chk_nghiviec.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_nghiviec.Location = new System.Drawing.Point(120, 265);
            this.chk_nghiviec.Name = "chk_nghiviec";
            this.chk_nghiviec.Size = new System.Drawing.Size(120, 22);
            this.chk_nghiviec.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_nghiviec.TabIndex = 9;
            this.chk_nghiviec.Text = "Nghỉ việc";
            // 
            // chk_dnthe
            // 
            this.chk_dnthe.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_dnthe.Location = new System.Drawing.Point(260, 265);
            this.chk_dnthe.Name = "chk_dnthe";
            this.chk_dnthe.Size = new System.Drawing.Size(160, 22);
            this.chk_dnthe.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_dnthe.TabIndex = 10;
            this.chk_dnthe.Text = "Kích hoạt thẻ";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(12, 265);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(100, 22);
            this.labelX9.TabIndex = 21;
            this.labelX9.Text = "Trạng thái";
            // 
            // frmnhanvien_sua
            // 
            this.ClientSize = new System.Drawing.Size(440, 335);
            this.Controls.Add(this.chk_dnthe);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.cbonoicap);
            this.Controls.Add(this.IdCardTextBox);
            this.Controls.Add(this.PhoneTextBox);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.btncapnhat);
            this.Controls.Add(this.dt_ngaysinh);
            this.Controls.Add(this.chk_nghiviec);
            this.Controls.Add(this.MaleCheckBox);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.AddressTextBox);
            this.Controls.Add(this.txthotennv);
            this.Controls.Add(this.txtmanv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmnhanvien_sua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa thông tin nhân viên";
            this.Load += new System.EventHandler(this.frmnhanvien_sua_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngaysinh)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX lblngayhientai;
        private DevComponents.DotNetBar.LabelX lblthongbao;
        private DevComponents.DotNetBar.ButtonX btncapnhat;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.Timer timer1;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngaysinh;
        public DevComponents.DotNetBar.Controls.TextBoxX AddressTextBox;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        public DevComponents.DotNetBar.Controls.CheckBoxX MaleCheckBox;
        public DevComponents.DotNetBar.Controls.MaskedTextBoxAdv PhoneTextBox;
        public DevComponents.DotNetBar.Controls.MaskedTextBoxAdv IdCardTextBox;
        /// <summary>
        /// Bound by taodsnoicapnhanvien on Load and by taodsnoicap whenever the list drops down.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbonoicap;
        private DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.DotNetBar.Controls.CheckBoxX chk_nghiviec;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_dnthe;
        private DevComponents.DotNetBar.LabelX labelX9;
        /// <summary>
        /// Owns timer1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
