/*
 * Records a table booking with one ordered dish in SQL Server, using clsDataBase helpers and SQL
 * text built by concatenation, with quotes escaped by SqlText. On load it reads the server clock,
 * creates a new booking code and fills the entering staff member from USER. Search dialogs fill
 * customer, serving-staff and dish fields through callback delegates. Any change to txtmabooking,
 * txtsophut or txtsophutquydinh reloads care-staff, helper and minutes data. Saving with buttonX3
 * or F2 checks required fields and writes booking, table status and detail line in one
 * transaction, gated by Form_stt.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
namespace PellaLio.Admin
{
    public class frmdatban_cashier_them : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Account key of the signed-in user. It must be set before the form loads, because
        /// Get_User_Info matches it against MATAIKHOAN. It is also passed to the customer and menu
        /// searches as TAIKHOAN_tim.
        /// </summary>
        public string USER;

        /// <summary>
        /// Server time, read once in Update_DateTime. It supplies the date in the booking code, the
        /// NGAYHOP, NGAYNHAP and NGAYLAP values, and the start point for the care-staff service
        /// date. Nothing in this form refreshes it later, so buttonX5 builds a new code from the
        /// same captured time.
        /// </summary>
        public DateTime dt_server;

        /// <summary>
        /// Opened fresh for each save in Insert_data_datban. Insert_DatBan_Cs and Insert_ChiTiet
        /// also use it, so they may only run while Insert_data_datban has it open inside its
        /// transaction.
        /// </summary>
        private SqlConnection clsCon;

        /// <summary>
        /// Every statement of a save replaces this command. The finally block in Insert_data_datban
        /// disposes whichever command it holds at that moment.
        /// </summary>
        private SqlCommand clsCom;

        /// <summary>
        /// Its text is written as MABAN and selects the DB_BAN row whose TINHTRANGBAN is changed.
        /// buttonX5 also checks this row's status.
        /// </summary>
        public ComboBoxEx cmbban;

        private GroupPanel groupPanel3;

        /// <summary>
        /// Shows the local machine clock, not dt_server. timer1 rewrites it on every tick.
        /// </summary>
        private LabelX labelsothutu;

        /// <summary>
        /// Receives the success text after a commit. Nothing in this form clears it afterwards.
        /// </summary>
        private LabelX txtthongbao;

        public DateTimeInput dt_ngaydat;

        public LabelX labelX6;

        public LabelX labelX11;

        public LabelX labelX3;

        public TextBoxX txtsodienthoaikh;

        public TextBoxX txttenkh;

        public TextBoxX txtmakh;

        private Timer timer1;

        private GroupPanel groupPanel1;

        private GroupPanel groupPanel2;

        private GroupBox groupBox1;

        private GroupBox groupBox6;

        public TextBoxX txtsonguoi;

        public LabelX labelX4;

        public TextBoxX txtmadatban;

        private Timer timer2;

        private GroupBox groupBox2;

        public LabelX labelX5;

        public TextBoxX txtmamonan;

        private GroupPanel groupPanel4;

        public TextBoxX txttenmonan;

        public LabelX labelX8;

        public TextBoxX txtdvtmonan;

        public LabelX labelX9;

        public TextBoxX txtsoluong;

        public LabelX labelX10;

        public TextBoxX txtdongia;

        public LabelX labelX25;

        private GroupBox groupBox3;

        public LabelX labelX28;

        private GroupBox groupBox4;

        private DataGridViewX danhsachdatban;

        private ContextMenuStrip contextMenuStrip1;

        private ToolStripMenuItem suadanhmuccapbac_Tool;

        private StyleManager styleManager1;

        /// <summary>
        /// Hidden booking key, filled by the customer-search callbacks. Its TextChanged reloads
        /// care-staff, helper and minute data, and its value keys several queries and the
        /// DB_NHANVIENDATBAN update.
        /// </summary>
        public TextBoxX txtmabooking;

        private GroupBox groupBox8;

        public TextBoxX txtbophan_phucvu;

        public TextBoxX txtmanv_phucvu;

        public TextBoxX txttennv_phucvu;

        public LabelX labelX24;

        public TextBoxX txtsophut;

        public TextBoxX txtten_datdum;

        public TextBoxX txtmanv_datdum;

        /// <summary>
        /// Hidden threshold, holding TIMEBANDAU from DB_Time. Insert_data_datban compares txtsophut
        /// against it to choose between "tatca" and "chuaden".
        /// </summary>
        public TextBoxX txtsophutquydinh;

        /// <summary>
        /// Hidden flag. Only GetValue_khachtrolai sets it. During a care-staff save, any text other
        /// than "0", including its initial empty text, runs the DB_NHANVIENDATBAN status update.
        /// </summary>
        private TextBoxX textBoxX3;

        /// <summary>
        /// Hidden minute count written by Get_sophut. Insert_data_datban adds it to dt_server to
        /// get the service date.
        /// </summary>
        private TextBoxX textBoxX4;

        private ButtonX buttonX5;

        private ButtonX buttonX3;

        private ButtonX buttonX4;

        private GroupBox groupBox9;

        public TextBoxX txtmanv;

        public LabelX labelX13;

        public LabelX labelX12;

        public LabelX labelX14;

        public TextBoxX txthotennv;

        public TextBoxX txtsdtnhanvien;

        public LabelX labelX15;

        public TextBoxX txtngaysinh;

        private GroupBox groupBox12;

        public TextBoxX txtmanhanvien_cs;

        public LabelX labelX17;

        public LabelX labelX18;

        public LabelX labelX19;

        public TextBoxX txttennv_cs;

        public TextBoxX txtsdt_cs;

        public LabelX labelX20;

        public TextBoxX txtngaysinh_cs;

        public LabelX labelX7;

        public LabelX labelX2;

        public TextBoxX txtvat;

        public LabelX labelX1;

        public TextBoxX txttinh_pv;

        public LabelX labelX22;

        public LabelX labelX21;

        public TextBoxX txtphantram_pv;

        public TextBoxX txtthanhtien_pv;

        public LabelX labelX26;

        public TextBoxX txttinh_vat;

        public LabelX labelX16;

        private DataGridViewTextBoxColumn stt;

        private DataGridViewTextBoxColumn mon;

        private DataGridViewTextBoxColumn dvt;

        private DataGridViewTextBoxColumn sl;

        private DataGridViewDoubleInputColumn dongia;

        private DataGridViewDoubleInputColumn vat;

        private DataGridViewDoubleInputColumn tinhvat;

        private DataGridViewDoubleInputColumn phantram;

        private DataGridViewDoubleInputColumn tinh;

        private DataGridViewDoubleInputColumn thanhtien;

        private DataGridViewDoubleInputColumn ttvat;

        private DataGridViewDoubleInputColumn tt;

        /// <summary>
        /// Save gate. Update_DateTime and buttonX5 set it to 1, and a committed save sets it back
        /// to 0. The save handlers insert only in state 1; in state 0 they show a prompt instead.
        /// </summary>
        private int Form_stt = 0;

        /// <summary>
        /// Connection settings passed to every clsDataBase call and to the server-time lookup.
        /// </summary>
        private CauHinhSerVer_version2.ConnectionSettings kn = new CauHinhSerVer_version2.ConnectionSettings();

        private IContainer components = null;

        public frmdatban_cashier_them()
        {
            this.InitializeComponent();
            // Asks for focus on the serving-staff name box, whose Enter key opens the staff
            // search.
            this.txttennv_phucvu.Focus();
        }

        /// <summary>
        /// Tick handler of timer1. timer1 is enabled in the designer with no Interval set, so the
        /// WinForms default of 100 ms applies. The label text uses the dd/MM/yyyy HH:mm:ss format.
        /// </summary>
        private void Display_Today_Date(object sender, EventArgs e)
        {
            this.labelsothutu.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        }

        /// <summary>
        /// Load handler, and the order of its steps matters. dt_server must be set before madb_new,
        /// because the code embeds its date. Setting Form_stt to 1 allows the first save.
        /// Get_User_Info fills txtmanv, which the inserts write into MAKHU. Get_DataTime then sets
        /// the minute threshold, which fires the shared reload handler.
        /// </summary>
        private void Update_DateTime(object sender, EventArgs e)
        {
            this.dt_server = clsDisplayDateTime.Server_DateTime(this.kn);
            this.dt_ngaydat.Value = this.dt_server;
            this.Form_stt = 1;
            this.txtmadatban.Text = this.madb_new();
            this.Get_User_Info();
            this.Get_DataTime();
        }

        /// <summary>
        /// Reads the config value keyed by madpxuatphong/madautang and passes it to Sinhmadautudong
        /// with the prefix "DB" plus the server date as dd/MM/yyyy. For example, a server date of
        /// the 5th of March gives a prefix of the form DB05/03/yyyy.
        /// </summary>
        public string madb_new()
        {
            string str = clsDataBase.Lay_Bien_Cau_Hinh(this.kn, "madpxuatphong", "madautang");
            string str1 = clsDataBase.Sinhmadautudong(this.kn, str, string.Concat("DB", this.dt_server.ToString("dd/MM/yyyy")));
            return str1;
        }

        /// <summary>
        /// Copies the first DB_NHANVIEN row for USER by column position: 0 code, 1 name, 2 birth
        /// date, 3 phone. With no matching row, Rows[0] throws. The catch shows the exception, and
        /// the four boxes keep their previous text.
        /// </summary>
        private void Get_User_Info()
        {
            try
            {
                string str = "SELECT * FROM DB_NHANVIEN";
                str = string.Concat(str, " WHERE MATAIKHOAN = '", SqlText(this.USER), "'");
                DataTable dataTable = clsDataBase.DbQueryDataTable(this.kn, str);
                this.txtmanv.Text = Convert.ToString(dataTable.Rows[0][0]);
                this.txthotennv.Text = Convert.ToString(dataTable.Rows[0][1]);
                this.txtngaysinh.Text = Convert.ToString(dataTable.Rows[0][2]);
                this.txtsdtnhanvien.Text = Convert.ToString(dataTable.Rows[0][3]);
            }
            catch (Exception exception)
            {
                MessageBox.Show(Convert.ToString(exception), "Thông báo lỗi");
            }
        }

        /// <summary>
        /// Reloads the detail grid with the DB_DATBAN_CHITIET rows of the current booking code. The
        /// save handlers read the grid's row count right after a save to decide whether to open the
        /// detail dialog.
        /// </summary>
        private void Display_Danh_Sach_Chi_Tiet()
        {
            try
            {
                string str = "SELECT MADATBAN, MAMON, TENMON, DVT, SOLUONG, DONGIA, VAT, TINHVAT, PHANTRAM, TINH, THANHTIEN, TTVAT, TT FROM DB_DATBAN_CHITIET";
                str = string.Concat(str, " WHERE MADATBAN = '", SqlText(this.txtmadatban.Text), "'");
                DataTable dataTable = clsDataBase.DbQueryDataTable(this.kn, str);
                clsLoadData.LoadDataInitNull(this.danhsachdatban, dataTable);
            }
            catch (Exception exception)
            {
                MessageBox.Show(Convert.ToString(exception), "CHI TIẾT ĐẶT BÀN");
            }
        }

        /// <summary>
        /// Reads the first DB_Time row. TIMEBANDAU becomes the threshold, but the box is cleared
        /// again when TIMEBANCUOI is empty. A NULL value also counts as empty, because
        /// Convert.ToString(DBNull.Value) returns "". Every change to this box fires
        /// txtmabooking_TextChanged. Errors are shown to the user and also logged through
        /// MO_FORM_LOI.
        /// </summary>
        private void Get_DataTime()
        {
            try
            {
                string str = "SELECT TOP(1) TIMEBANDAU,TIMEBANCUOI FROM DB_Time";
                DataTable dataTable = clsDataBase.DbQueryDataTable(this.kn, str);
                if (dataTable.Rows.Count <= 0)
                {
                    this.txtsophutquydinh.Text = "";
                }
                else
                {
                    this.txtsophutquydinh.Text = Convert.ToString(dataTable.Rows[0][0]);
                    DataRow item = dataTable.Rows[0];
                    if (Convert.ToString(item["TIMEBANCUOI"]) == "")
                    {
                        this.txtsophutquydinh.Text = "";
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(Convert.ToString(exception), "Thông báo lỗi");
                clsDataBase.MO_FORM_LOI(this.kn, Convert.ToString(exception));
            }
        }

        /// <summary>
        /// Callback for frmtimkhachhang_themdatban. Both txtmabooking and txtsophut fire
        /// txtmabooking_TextChanged, so one call can run the three reload queries twice when both
        /// values change.
        /// </summary>
        public void Get_dulieudatban(string mabooking, string ma, string ten, string sdt, string sophut)
        {
            this.txtmabooking.Text = mabooking;
            this.txtmakh.Text = ma;
            this.txttenkh.Text = ten;
            this.txtsodienthoaikh.Text = sdt;
            this.txtsophut.Text = sophut;
        }

        /// <summary>
        /// The search is modal, so focus moves to the guest count only after the dialog closes and
        /// the callback has filled the customer fields.
        /// </summary>
        private void txtmakh_Click(object sender, EventArgs e)
        {
            try
            {
                frmtimkhachhang_themdatban _Value_frmtimkhachhang_themdatban = new frmtimkhachhang_themdatban()
                {
                    GetData = new frmtimkhachhang_themdatban.GetString(this.Get_dulieudatban),
                    TAIKHOAN_tim = this.USER
                };
                _Value_frmtimkhachhang_themdatban.ShowDialog();
                this.txtsonguoi.Focus();
            }
            catch (Exception exception)
            {
                MessageBox.Show(Convert.ToString(exception), "Tìm khách hàng");
            }
        }

        /// <summary>
        /// Lets through control keys, digits and one decimal point. For example, with "2" in the
        /// box a '.' is accepted; with "2.5" a second '.' is refused with a message. A '-' or any
        /// letter is always refused.
        /// </summary>
        private void txtsonguoi_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                if (e.KeyChar != ch || this.txtsonguoi.Text.IndexOf(ch.ToString()) != -1)
                {
                    MessageBox.Show("Số nhập vào bắt buộc là số. Vui lòng nhập lại ", "Thông Báo", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Collects one message line for each required box that is exactly empty, and returns ""
        /// when all are filled. The designer text "0" in txtsonguoi and txtsoluong passes this
        /// check. txtdongia is filled only by GetMonAn, so an empty txtdongia means no dish has
        /// been chosen.
        /// </summary>
        private string Check_Null()
        {
            string str = "";
            if (this.txtmakh.Text == "")
            {
                str = string.Concat(str, "Bạn nhập thiếu khách hàng. \r\n");
            }
            if (this.txtsonguoi.Text == "")
            {
                str = string.Concat(str, "Bạn nhập thiếu số người ăn. \r\n");
            }
            if (this.txtdongia.Text == "")
            {
                str = string.Concat(str, "Bạn nhập thiếu tên món ăn. \r\n");
            }
            if (this.txtsoluong.Text == "")
            {
                str = string.Concat(str, "Bạn nhập thiếu số lượng. \r\n");
            }
            if (this.txtmanv_phucvu.Text == "")
            {
                str = string.Concat(str, "Bạn nhập thiếu mã nhân viên phục vụ. \r\n");
            }
            if (str.Length > 0)
            {
                return str;
            }
            return "";
        }

        /// <summary>
        /// Callback from the menu search. Setting txtmamonan first fires txtmamonan_TextChanged,
        /// which loads that dish's VAT and service fields from DB_THUCDON.
        /// </summary>
        public void GetMonAn(string mama, string tenma, string dvtma, string giama)
        {
            this.txtmamonan.Text = mama;
            this.txttenmonan.Text = tenma;
            this.txtdvtmonan.Text = dvtma;
            this.txtdongia.Text = giama;
        }

        /// <summary>
        /// Uses Show, not ShowDialog, so this handler returns at once. The dish fields change
        /// later, whenever the search form invokes GetMonAn.
        /// </summary>
        private void txtmamonan_Click(object sender, EventArgs e)
        {
            try
            {
                frmthucdon_timkiem _Value_frmthucdon_timkiem = new frmthucdon_timkiem()
                {
                    GetData = new frmthucdon_timkiem.GetString(this.GetMonAn),
                    TAIKHOAN_tim = this.USER
                };
                _Value_frmthucdon_timkiem.Show();
            }
            catch (Exception exception)
            {
                MessageBox.Show(Convert.ToString(exception), "Menu");
            }
        }

        /// <summary>
        /// Same keystroke rule as the guest count: control keys, digits and at most one '.'.
        /// </summary>
        private void txtsoluong_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                if (e.KeyChar != ch || this.txtsoluong.Text.IndexOf(ch.ToString()) != -1)
                {
                    MessageBox.Show("Số nhập vào bắt buộc là số. Vui lòng nhập lại ", "Thông Báo", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Reacts only to a right-click on a real cell; index -1 means a header. It moves
        /// CurrentCell to that cell first, so the menu item reads the clicked row through
        /// CurrentRow.
        /// </summary>
        private void danhsachdatban_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
            {
                DataGridViewCell item = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
                this.danhsachdatban.CurrentCell = item;
                Point cursorPosition = this.danhsachdatban.PointToClient(Cursor.Position);
                this.contextMenuStrip1.Show(this.danhsachdatban, cursorPosition);
            }
        }

        /// <summary>
        /// Passes the first cell of the current row as madatban to the modal detail editor, then
        /// reloads the grid to show the edits.
        /// </summary>
        private void suadanhmuccapbac_Tool_Click(object sender, EventArgs e)
        {
            string str = Convert.ToString(this.danhsachdatban.Rows[this.danhsachdatban.CurrentRow.Index].Cells[0].Value);
            frmdatban_chitiet_them _Value_frmdatban_chitiet_them = new frmdatban_chitiet_them()
            {
                madatban = str
            };
            _Value_frmdatban_chitiet_them.ShowDialog();
            this.Display_Danh_Sach_Chi_Tiet();
        }

        /// <summary>
        /// Writes one booking inside a single transaction. With no care-staff code it inserts a
        /// plain DB_DATBAN row; otherwise it writes through Insert_DatBan_Cs and may update
        /// DB_NHANVIENDATBAN. Both branches then call Insert_ChiTiet. Any exception rolls back
        /// every statement, shows the error and logs it.
        /// </summary>
        private void Insert_data_datban()
        {
            // Open is called explicitly below, so the connection returned here must still be
            // closed. An open one would throw inside the try before any transaction exists.
            this.clsCon = clsDataBase.DbOpenConnection(this.kn);
            SqlTransaction sqlTransaction = null;
            try
            {
                try
                {
                    this.clsCon.Open();
                    sqlTransaction = this.clsCon.BeginTransaction();
                    // An empty care-staff code selects the plain path. Get_thongtin_nhanvien_cs
                    // fills or clears this box for each booking key.
                    if (this.txtmanhanvien_cs.Text == "")
                    {
                        // The plain path writes "0" as MANV_NHAP and an empty SOPHUT.
                        string text = "0";
                        string str = "";
                        string eQuals = "INSERT INTO DB_DATBAN(MADATBAN,MAKHACH,MAKHU,MABAN,SONGUOI,NGAYDAT,NGAYHOP,ISDELETE,MANV_NHAP,MANV_PHUCVU,SOPHUT,MANV_DATDUM,TEN_NVDATDUM,NGAYNHAP) ";
                        eQuals = string.Concat(new string[] { eQuals, "VALUES('", SqlText(this.txtmadatban.Text), "','", SqlText(this.txtmakh.Text), "','", SqlText(this.txtmanv.Text), "','", SqlText(this.cmbban.Text), "'," });
                        // Dates enter the SQL as dd/MM/yyyy text. NGAYDAT takes the picked date,
                        // NGAYHOP the server date, and ISDELETE '0'.
                        eQuals = string.Concat(new string[] { eQuals, "'", SqlText(this.txtsonguoi.Text), "','", this.dt_ngaydat.Value.ToString("dd/MM/yyyy"), "','", this.dt_server.ToString("dd/MM/yyyy"), "','0'," });
                        eQuals = string.Concat(new string[] { eQuals, "'", text, "','", SqlText(this.txtmanv_phucvu.Text), "','", str, "','", SqlText(this.txtmanv_datdum.Text), "','", SqlText(this.txtten_datdum.Text), "','", this.dt_server.ToString("dd/MM/yyyy"), "')" });
                        this.clsCom = new SqlCommand(eQuals, this.clsCon, sqlTransaction);
                        this.clsCom.ExecuteNonQuery();
                        this.Insert_ChiTiet(sqlTransaction);
                    }
                    else
                    {
                        // For example, a server time of 10:00 with textBoxX4 at "45" gives 10:45.
                        // Only the date part is written later, as NGAYPHUCVU.
                        DateTime dateTime = this.dt_server.AddMinutes(clsConvert.ToDouble(this.textBoxX4.Text));
                        double num14 = clsConvert.ToDouble(this.txtsophut.Text);
                        double num15 = clsConvert.ToDouble(this.txtsophutquydinh.Text);
                        // For example, 30 minutes against a threshold of 15 gives "tatca", and 10
                        // against 15 gives "chuaden". Equal values choose "tatca".
                        if (num14 >= num15)
                        {
                            this.Insert_DatBan_Cs(sqlTransaction, dateTime, "tatca");
                        }
                        else if (num14 < num15)
                        {
                            this.Insert_DatBan_Cs(sqlTransaction, dateTime, "chuaden");
                        }
                        this.Insert_ChiTiet(sqlTransaction);
                        // This update runs inside the same transaction, so a failure here also
                        // rolls back the booking and the detail rows.
                        if (this.textBoxX3.Text != "0")
                        {
                            string str29 = string.Concat("UPDATE DB_NHANVIENDATBAN SET TRANGTHAIPHUCVU = 2 WHERE MABOOKING = '", SqlText(this.txtmabooking.Text), "'");
                            this.clsCom = new SqlCommand(str29, this.clsCon, sqlTransaction);
                            this.clsCom.ExecuteNonQuery();
                        }
                    }
                    // The commit happens only after every statement has succeeded. Setting
                    // Form_stt to 0 afterwards keeps a repeated F2 or button press from inserting
                    // the same code again.
                    sqlTransaction.Commit();
                    this.txtthongbao.Text = "Lưu thành công ";
                    this.Display_Danh_Sach_Chi_Tiet();
                    this.Form_stt = 0;
                }
                catch (Exception exception)
                {
                    MessageBox.Show(Convert.ToString(exception), "Thông báo lỗi");
                    // The null check is needed because Open or BeginTransaction can throw before
                    // any transaction exists.
                    sqlTransaction?.Rollback();
                    clsDataBase.MO_FORM_LOI(this.kn, Convert.ToString(exception));
                }
            }
            finally
            {
                // Closes the connection whether the save committed or rolled back. The command is
                // disposed only inside this branch.
                if (this.clsCon.State != ConnectionState.Closed)
                {
                    this.clsCon.Close();
                    if (this.clsCom != null)
                    {
                        this.clsCom.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the booking row for a booking that has a care staff member. trangthai is "tatca"
        /// or "chuaden", as Insert_data_datban decides, and dateTime is the server time plus the
        /// service minutes that Get_sophut puts in textBoxX4.
        /// </summary>
        private void Insert_DatBan_Cs(SqlTransaction sqlTransaction, DateTime dateTime, string trangthai)
        {
            // The values bind to the column list by position, so a new column needs a matching
            // value at the same place. trangthai lands in NGAYHOP, which Get_thongtin_datban
            // filters on 'chuaden'. NGAYPHUCVU gets the date of dateTime, and MABOOKING ties the
            // row to the care-staff record.
            string str = "INSERT INTO DB_DATBAN(MADATBAN,MAKHACH,MAKHU,MABAN,SONGUOI,NGAYDAT,NGAYLAP,ISDELETE";
            str = string.Concat(str, ",MANHANVIEN_CS,MANV_PHUCVU,SOPHUT,MANV_DATDUM,TEN_NVDATDUM,NGAYNHAP,NGAYHOP,NGAYPHUCVU,MABOOKING) ");
            str = string.Concat(new string[] { str, "VALUES('", SqlText(this.txtmadatban.Text), "','", SqlText(this.txtmakh.Text), "','", SqlText(this.txtmanv.Text), "','", SqlText(this.cmbban.Text), "'," });
            str = string.Concat(new string[] { str, "'", SqlText(this.txtsonguoi.Text), "','", this.dt_ngaydat.Value.ToString("dd/MM/yyyy"), "','", this.dt_server.ToString("dd/MM/yyyy"), "','0'," });
            str = string.Concat(new string[] { str, "'", SqlText(this.txtmanhanvien_cs.Text), "','", SqlText(this.txtmanv_phucvu.Text), "','", SqlText(this.txtsophut.Text), "','", SqlText(this.txtmanv_datdum.Text), "','", SqlText(this.txtten_datdum.Text), "'," });
            str = string.Concat(new string[] { str, "'", this.dt_server.ToString("dd/MM/yyyy"), "','", trangthai, "','", dateTime.ToString("dd/MM/yyyy"), "','", SqlText(this.txtmabooking.Text), "')" });
            this.clsCom = new SqlCommand(str, this.clsCon, sqlTransaction);
            this.clsCom.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets the chosen table's TINHTRANGBAN to 2, then inserts one detail line. Each amount is
        /// quantity times a unit value, rounded with Math.Round. Math.Round rounds halves to even
        /// by default, so 2.5 becomes 2.
        /// </summary>
        private void Insert_ChiTiet(SqlTransaction sqlTransaction)
        {
            string eQuals = string.Concat("UPDATE DB_BAN SET TINHTRANGBAN=2 WHERE MABAN = '", SqlText(this.cmbban.Text), "'");
            this.clsCom = new SqlCommand(eQuals, this.clsCon, sqlTransaction);
            this.clsCom.ExecuteNonQuery();
            double num2 = clsConvert.ToDouble(this.txtdongia.Text);
            double num3 = clsConvert.ToDouble(this.txtsoluong.Text);
            double num4 = clsConvert.ToDouble(this.txtvat.Text);
            double num5 = clsConvert.ToDouble(this.txttinh_vat.Text);
            double num6 = clsConvert.ToDouble(this.txtphantram_pv.Text);
            double num7 = clsConvert.ToDouble(this.txttinh_pv.Text);
            double num8 = clsConvert.ToDouble(this.txtthanhtien_pv.Text);
            // For example, price 100000, quantity 2, VAT 10, tinh_vat 5000, tinh_pv 3000 and
            // thanhtien_pv 110000 give 10000, 6000, 200000 and 220000. The total is 200000 + 20000
            // = 220000.
            double num9 = Math.Round(num3 * num5, 0);
            double num10 = Math.Round(num3 * num7, 0);
            double num11 = Math.Round(num2 * num3, 0);
            double num12 = Math.Round(num3 * num8, 0);
            double num13 = Math.Round(num3 * num2 + num3 * num2 * num4 / 100, 0);
            string mADATBAN = "INSERT INTO DB_DATBAN_CHITIET(MADATBAN,MAMON,SOLUONG,DONGIA,VAT,TT,TINHVAT,PHANTRAM,TINH,TTVAT,THANHTIEN)";
            // Values bind by position. TT gets quantity × tinh_vat, TINHVAT the raw service
            // percent, PHANTRAM quantity × tinh_pv, and TINH quantity × price. TTVAT gets quantity
            // × thanhtien_pv, and THANHTIEN the VAT-inclusive total.
            mADATBAN = string.Concat(new string[] { mADATBAN, "VALUES('", SqlText(this.txtmadatban.Text), "','", SqlText(this.txtmamonan.Text), "','", num3.ToString(), "','", num2.ToString(), "','", num4.ToString(), "','", num9.ToString(), "'," });
            mADATBAN = string.Concat(new string[] { mADATBAN, "'", num6.ToString(), "','", num10.ToString(), "','", num11.ToString(), "','", num12.ToString(), "','", num13.ToString(), "')" });
            this.clsCom = new SqlCommand(mADATBAN, this.clsCon, sqlTransaction);
            this.clsCom.ExecuteNonQuery();
        }

        /// <summary>
        /// Looks for a booking row with this booking key whose NGAYHOP is 'chuaden', the mark
        /// Insert_DatBan_Cs writes below the threshold. It copies the row's staff code and name
        /// into the hidden helper boxes, which later become MANV_DATDUM and TEN_NVDATDUM. Without a
        /// match both boxes are cleared.
        /// </summary>
        private void Get_thongtin_datban()
        {
            try
            {
                string str = string.Concat("SELECT * FROM DB_DATBAN WHERE NGAYHOP ='chuaden' AND MABOOKING = '", SqlText(this.txtmabooking.Text), "'");
                DataTable dataTable = clsDataBase.DbQueryDataTable(this.kn, str);
                if (dataTable.Rows.Count > 0)
                {
                    this.txtmanv_datdum.Text = Convert.ToString(dataTable.Rows[0]["MANHANVIEN"]);
                    this.txtten_datdum.Text = Convert.ToString(dataTable.Rows[0]["TEN_NHANVIEN"]);
                }
                else
                {
                    this.txtmanv_datdum.Text = "";
                    this.txtten_datdum.Text = "";
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(Convert.ToString(exception), "CHI TIẾT ĐẶT BÀN");
            }
        }

        /// <summary>
        /// Fills the care-staff group from DB_NHANVIENDATBAN for the booking key. ISNULL turns a
        /// NULL phone into "". Clearing the boxes when no row exists switches Insert_data_datban
        /// back to the plain path.
        /// </summary>
        private void Get_thongtin_nhanvien_cs()
        {
            try
            {
                string str = "SELECT MANHANVIEN,TENNHANVIEN,NGAYSINH,ISNULL(SDT, '') AS SDT FROM DB_NHANVIENDATBAN";
                str = string.Concat(str, " WHERE MABOOKING = '", SqlText(this.txtmabooking.Text), "'");
                DataTable dataTable = clsDataBase.DbQueryDataTable(this.kn, str);
                if (dataTable.Rows.Count > 0)
                {
                    this.txtmanhanvien_cs.Text = Convert.ToString(dataTable.Rows[0]["MANHANVIEN"]);
                    this.txttennv_cs.Text = Convert.ToString(dataTable.Rows[0]["TENNHANVIEN"]);
                    this.txtngaysinh_cs.Text = Convert.ToString(dataTable.Rows[0]["NGAYSINH"]);
                    this.txtsdt_cs.Text = Convert.ToString(dataTable.Rows[0]["SDT"]);
                }
                else
                {
                    this.txtmanhanvien_cs.Text = "";
                    this.txttennv_cs.Text = "";
                    this.txtngaysinh_cs.Text = "";
                    this.txtsdt_cs.Text = "";
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(Convert.ToString(exception), "Thông báo lỗi");
            }
        }

        /// <summary>
        /// Reads the minutes between service start and end for the booking key, which goes through
        /// clsConvert.ToInt32 rather than SqlText. With no row, textBoxX4 keeps its old value. The
        /// method has no try/catch, so errors reach the TextChanged handler that called it.
        /// </summary>
        private void Get_sophut()
        {
            string str = string.Concat("SELECT DATEDIFF(minute, GIOPHUCVU_BATDAU, GIOPHUCVU_KETTHUC) AS phut_chenh FROM DB_DATBAN WHERE MABOOKING = '", Convert.ToString(clsConvert.ToInt32(this.txtmabooking.Text)), "'");
            DataTable dataTable = clsDataBase.DbQueryDataTable(this.kn, str);
            if (dataTable.Rows.Count > 0)
            {
                this.textBoxX4.Text = Convert.ToString(dataTable.Rows[0][0]);
            }
        }

        /// <summary>
        /// Shared TextChanged handler for txtmabooking, txtsophut and txtsophutquydinh. It runs the
        /// care-staff, helper and minutes lookups in that order, each against the current booking
        /// key.
        /// </summary>
        private void txtmabooking_TextChanged(object sender, EventArgs e)
        {
            this.Get_thongtin_nhanvien_cs();
            this.Get_thongtin_datban();
            this.Get_sophut();
        }

        /// <summary>
        /// Callback from frmtimnhanvien_phucvu. The code set here is what Check_Null requires and
        /// what the inserts write as MANV_PHUCVU.
        /// </summary>
        public void GetValue(string manv, string tennv, string bophan)
        {
            this.txtmanv_phucvu.Text = manv;
            this.txttennv_phucvu.Text = tennv;
            this.txtbophan_phucvu.Text = bophan;
        }

        /// <summary>
        /// The staff search is non-modal, so the fields update whenever the search form invokes
        /// GetValue.
        /// </summary>
        private void txtmanv_phucvu_Click(object sender, EventArgs e)
        {
            try
            {
                frmtimnhanvien_phucvu _Value_frmtimnhanvien_phucvu = new frmtimnhanvien_phucvu()
                {
                    GetData = new frmtimnhanvien_phucvu.GetString(this.GetValue)
                };
                _Value_frmtimnhanvien_phucvu.Show();
            }
            catch (Exception exception)
            {
                MessageBox.Show(Convert.ToString(exception), "NHÂN VIÊN PHỤC VỤ");
            }
        }

        /// <summary>
        /// Callback from the return-customer search. Each changed txtmabooking or txtsophut value
        /// triggers the reload lookups, and khachquaylai is stored in textBoxX3 for the save.
        /// </summary>
        public void GetValue_khachtrolai(string makh, string tenkh, string sdt, string manv, string mabooking, string sophut, string khachquaylai)
        {
            this.txtmabooking.Text = mabooking;
            this.txtmakh.Text = makh;
            this.txttenkh.Text = tenkh;
            this.txtsodienthoaikh.Text = sdt;
            this.txtsophut.Text = sophut;
            this.textBoxX3.Text = khachquaylai;
        }

        /// <summary>
        /// F2 repeats the save logic of buttonX3. After the insert, if a booking code exists and
        /// the reloaded grid has rows, it opens the modal detail editor for that code and reloads
        /// the grid when the editor closes.
        /// </summary>
        private void txtsoluong_KeyDown(object sender, KeyEventArgs e)
        {
            string str;
            frmdatban_chitiet_them _Value_frmdatban_chitiet_them;
            if (e.KeyCode == Keys.F2)
            {
                switch (this.Form_stt)
                {
                    case 0:
                        {
                            MessageBox.Show("Bạn có muốn Sửa ? ", "Thông Báo", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                            break;
                        }
                    case 1:
                        {
                            str = this.Check_Null();
                            if (str != "")
                            {
                                MessageBox.Show(string.Concat("Bạn nhập thiếu thông tin: \r\n", str), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                            this.Insert_data_datban();
                            if (this.txtmadatban.Text != "" && this.danhsachdatban.Rows.Count > 0)
                            {
                                str = this.txtmadatban.Text;
                                _Value_frmdatban_chitiet_them = new frmdatban_chitiet_them()
                                {
                                    madatban = str
                                };
                                _Value_frmdatban_chitiet_them.ShowDialog();
                                this.Display_Danh_Sach_Chi_Tiet();
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape closes the form from any focused control.
        /// </summary>
        private void frmdatban_cashier_them_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Enter opens a modal menu search prefilled with the typed name. When it closes, focus
        /// moves to the quantity box and the quantity resets to "0", so a quantity typed earlier is
        /// lost.
        /// </summary>
        private void txttenmonan_KeyDown(object sender, KeyEventArgs e)
        {
            frmthucdon_timkiem _Value_frmthucdon_timkiem;
            if (this.txttenmonan.Text.Length >= 0 && e.KeyCode == Keys.Enter)
            {
                try
                {
                    _Value_frmthucdon_timkiem = new frmthucdon_timkiem();
                    _Value_frmthucdon_timkiem.txttimten.Text = this.txttenmonan.Text;
                    _Value_frmthucdon_timkiem.GetData = new frmthucdon_timkiem.GetString(this.GetMonAn);
                    _Value_frmthucdon_timkiem.ShowDialog();
                    this.txtsoluong.Focus();
                    this.txtsoluong.Text = "0";
                }
                catch (Exception exception)
                {
                    MessageBox.Show(Convert.ToString(exception), "Menu");
                }
            }
        }

        /// <summary>
        /// Enter opens a modal staff search prefilled with the typed name, then moves focus to the
        /// customer name.
        /// </summary>
        private void txttennv_phucvu_KeyDown(object sender, KeyEventArgs e)
        {
            frmtimnhanvien_phucvu _Value_frmtimnhanvien_phucvu;
            if (this.txttennv_phucvu.Text.Length >= 0 && e.KeyCode == Keys.Enter)
            {
                try
                {
                    _Value_frmtimnhanvien_phucvu = new frmtimnhanvien_phucvu();
                    _Value_frmtimnhanvien_phucvu.txttimnhanvien.Text = this.txttennv_phucvu.Text;
                    _Value_frmtimnhanvien_phucvu.GetData = new frmtimnhanvien_phucvu.GetString(this.GetValue);
                    _Value_frmtimnhanvien_phucvu.ShowDialog();
                    this.txttenkh.Focus();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(Convert.ToString(exception), "NHÂN VIÊN PHỤC VỤ");
                }
            }
        }

        /// <summary>
        /// Refuses when the chosen table has a DB_BAN row with TINHTRANGBAN 1. Otherwise it
        /// re-enables saving and generates a new booking code from the stored dt_server. It has no
        /// try/catch.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            string str = string.Concat("SELECT * FROM DB_BAN WHERE TINHTRANGBAN=1 AND MABAN = '", SqlText(this.cmbban.Text), "'");
            DataTable dataTable = clsDataBase.DbQueryDataTable(this.kn, str);
            if (dataTable.Rows.Count > 0)
            {
                MessageBox.Show("Đã có khách đặt");
            }
            else
            {
                this.Form_stt = 1;
                this.txtmadatban.Text = this.madb_new();
            }
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            switch (this.Form_stt)
            {
                case 0:
                    {
                        MessageBox.Show("Bạn có muốn Sửa ? ", "Thông Báo", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        break;
                    }
                case 1:
                    {
                        string str = this.Check_Null();
                        if (str != "")
                        {
                            MessageBox.Show(string.Concat("Bạn nhập thiếu thông tin: \r\n", str), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            this.Insert_data_datban();
                            if (this.txtmadatban.Text != "" && this.danhsachdatban.Rows.Count > 0)
                            {
                                string str1 = this.txtmadatban.Text;
                                frmdatban_chitiet_them _Value_frmdatban_chitiet_them = new frmdatban_chitiet_them()
                                {
                                    madatban = str1
                                };
                                _Value_frmdatban_chitiet_them.ShowDialog();
                                this.Display_Danh_Sach_Chi_Tiet();
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Opens the modal return-customer search. Its callback also fills textBoxX3, which
        /// controls the status update during a care-staff save.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            try
            {
                frmtimkhachhang_quaylai _Value_frmtimkhachhang_quaylai = new frmtimkhachhang_quaylai()
                {
                    GetData = new frmtimkhachhang_quaylai.GetString(this.GetValue_khachtrolai)
                };
                _Value_frmtimkhachhang_quaylai.ShowDialog();
                this.txtsonguoi.Focus();
            }
            catch (Exception exception)
            {
                MessageBox.Show(Convert.ToString(exception), "Tìm khách hàng");
            }
        }

        /// <summary>
        /// F4 in the customer name opens the same modal customer search as clicking the customer
        /// code.
        /// </summary>
        private void txttenkh_KeyDown(object sender, KeyEventArgs e)
        {
            frmtimkhachhang_themdatban _Value_frmtimkhachhang_themdatban;
            if (e.KeyCode == Keys.F4)
            {
                try
                {
                    _Value_frmtimkhachhang_themdatban = new frmtimkhachhang_themdatban()
                    {
                        GetData = new frmtimkhachhang_themdatban.GetString(this.Get_dulieudatban),
                        TAIKHOAN_tim = this.USER
                    };
                    _Value_frmtimkhachhang_themdatban.ShowDialog();
                    this.txtsonguoi.Focus();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(Convert.ToString(exception), "Tìm khách hàng");
                }
            }
        }

        /// <summary>
        /// Loads the hidden VAT and service values for the chosen dish, which Insert_ChiTiet uses
        /// in its amounts. An unknown dish clears them. Errors only go to MO_FORM_LOI, without a
        /// message box.
        /// </summary>
        private void Get_thongtin_monan()
        {
            try
            {
                string str = string.Concat("SELECT * FROM DB_THUCDON WHERE MAMON = '", SqlText(this.txtmamonan.Text), "'");
                DataTable dataTable = clsDataBase.DbQueryDataTable(this.kn, str);
                if (dataTable.Rows.Count > 0)
                {
                    this.txtvat.Text = Convert.ToString(dataTable.Rows[0]["VAT"]);
                    this.txttinh_vat.Text = Convert.ToString(dataTable.Rows[0]["TINHVAT"]);
                    this.txtphantram_pv.Text = Convert.ToString(dataTable.Rows[0]["PHANTRAM"]);
                    this.txttinh_pv.Text = Convert.ToString(dataTable.Rows[0]["TINH"]);
                    this.txtthanhtien_pv.Text = Convert.ToString(dataTable.Rows[0]["THANHTIEN"]);
                }
                else
                {
                    this.txtvat.Text = "";
                    this.txttinh_vat.Text = "";
                    this.txtphantram_pv.Text = "";
                    this.txttinh_pv.Text = "";
                    this.txtthanhtien_pv.Text = "";
                }
            }
            catch (Exception exception)
            {
                clsDataBase.MO_FORM_LOI(this.kn, Convert.ToString(exception), Convert.ToString(exception.Message));
            }
        }

        private void txtmamonan_TextChanged(object sender, EventArgs e)
        {
            // Skips the lookup when the code is cleared.
            if (!string.IsNullOrEmpty(this.txtmamonan.Text))
            {
                this.Get_thongtin_monan();
            }
        }

        private void txtdongia_TextChanged(object sender, EventArgs e)
        {
        }

        private void txttennv_phucvu_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter moves on to the dish name, whose own Enter opens the menu search.
        /// </summary>
        private void txtsonguoi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txttenmonan.Focus();
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal; for example,
        /// a'b becomes a''b. A null value gives "".
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Disposes the designer container, which owns the timers, context menu and style manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. Load runs Update_DateTime. TextChanged on
        /// txtmabooking, txtsophut and txtsophutquydinh runs the shared reload. Right-click on the
        /// grid opens the detail-edit menu. Both timers are enabled, but only timer1 has a Tick
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.cmbban = new ComboBoxEx();
            this.groupPanel3 = new GroupPanel();
            this.labelsothutu = new LabelX();
            this.txtthongbao = new LabelX();
            this.dt_ngaydat = new DateTimeInput();
            this.labelX6 = new LabelX();
            this.labelX11 = new LabelX();
            this.labelX3 = new LabelX();
            this.txtsodienthoaikh = new TextBoxX();
            this.txttenkh = new TextBoxX();
            this.txtmakh = new TextBoxX();
            this.timer1 = new Timer(this.components);
            this.groupPanel1 = new GroupPanel();
            this.buttonX4 = new ButtonX();
            this.buttonX3 = new ButtonX();
            this.buttonX5 = new ButtonX();
            this.textBoxX3 = new TextBoxX();
            this.txtten_datdum = new TextBoxX();
            this.txtmabooking = new TextBoxX();
            this.txtmanv_datdum = new TextBoxX();
            this.groupPanel2 = new GroupPanel();
            this.groupPanel4 = new GroupPanel();
            this.groupBox4 = new GroupBox();
            this.danhsachdatban = new DataGridViewX();
            this.stt = new DataGridViewTextBoxColumn();
            this.mon = new DataGridViewTextBoxColumn();
            this.dvt = new DataGridViewTextBoxColumn();
            this.sl = new DataGridViewTextBoxColumn();
            this.dongia = new DataGridViewDoubleInputColumn();
            this.vat = new DataGridViewDoubleInputColumn();
            this.tinhvat = new DataGridViewDoubleInputColumn();
            this.phantram = new DataGridViewDoubleInputColumn();
            this.tinh = new DataGridViewDoubleInputColumn();
            this.thanhtien = new DataGridViewDoubleInputColumn();
            this.ttvat = new DataGridViewDoubleInputColumn();
            this.tt = new DataGridViewDoubleInputColumn();
            this.groupBox3 = new GroupBox();
            this.txtphantram_pv = new TextBoxX();
            this.labelX28 = new LabelX();
            this.txtsoluong = new TextBoxX();
            this.labelX10 = new LabelX();
            this.txtdvtmonan = new TextBoxX();
            this.labelX9 = new LabelX();
            this.txtthanhtien_pv = new TextBoxX();
            this.txttinh_pv = new TextBoxX();
            this.labelX22 = new LabelX();
            this.labelX26 = new LabelX();
            this.txttinh_vat = new TextBoxX();
            this.labelX16 = new LabelX();
            this.labelX21 = new LabelX();
            this.txtvat = new TextBoxX();
            this.labelX1 = new LabelX();
            this.txtdongia = new TextBoxX();
            this.labelX25 = new LabelX();
            this.txttenmonan = new TextBoxX();
            this.txtmamonan = new TextBoxX();
            this.labelX8 = new LabelX();
            this.groupBox2 = new GroupBox();
            this.txtsonguoi = new TextBoxX();
            this.txtmadatban = new TextBoxX();
            this.labelX4 = new LabelX();
            this.labelX5 = new LabelX();
            this.groupBox1 = new GroupBox();
            this.textBoxX4 = new TextBoxX();
            this.txtsophutquydinh = new TextBoxX();
            this.txtsophut = new TextBoxX();
            this.labelX7 = new LabelX();
            this.groupBox6 = new GroupBox();
            this.groupBox12 = new GroupBox();
            this.txtmanhanvien_cs = new TextBoxX();
            this.labelX17 = new LabelX();
            this.labelX18 = new LabelX();
            this.labelX19 = new LabelX();
            this.txttennv_cs = new TextBoxX();
            this.txtsdt_cs = new TextBoxX();
            this.labelX20 = new LabelX();
            this.txtngaysinh_cs = new TextBoxX();
            this.groupBox9 = new GroupBox();
            this.txtmanv = new TextBoxX();
            this.labelX13 = new LabelX();
            this.labelX12 = new LabelX();
            this.labelX14 = new LabelX();
            this.txthotennv = new TextBoxX();
            this.txtsdtnhanvien = new TextBoxX();
            this.labelX15 = new LabelX();
            this.txtngaysinh = new TextBoxX();
            this.groupBox8 = new GroupBox();
            this.txtbophan_phucvu = new TextBoxX();
            this.txtmanv_phucvu = new TextBoxX();
            this.txttennv_phucvu = new TextBoxX();
            this.labelX24 = new LabelX();
            this.labelX2 = new LabelX();
            this.timer2 = new Timer(this.components);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.suadanhmuccapbac_Tool = new ToolStripMenuItem();
            this.styleManager1 = new StyleManager(this.components);
            this.groupPanel3.SuspendLayout();
            ((ISupportInitialize)this.dt_ngaydat).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)this.danhsachdatban).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            base.SuspendLayout();
            this.cmbban.DisplayMember = "Text";
            this.cmbban.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbban.FocusCuesEnabled = false;
            this.cmbban.FormattingEnabled = true;
            this.cmbban.ItemHeight = 14;
            this.cmbban.Location = new Point(536, 59);
            this.cmbban.Name = "cmbban";
            this.cmbban.Size = new Size(66, 20);
            this.cmbban.Style = eDotNetBarStyle.Office2007;
            this.cmbban.TabIndex = 2;
            this.groupPanel3.CanvasColor = SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.labelsothutu);
            this.groupPanel3.Controls.Add(this.txtthongbao);
            this.groupPanel3.DisabledBackColor = Color.Empty;
            this.groupPanel3.Dock = DockStyle.Right;
            this.groupPanel3.Location = new Point(963, 0);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new Size(154, 143);
            this.groupPanel3.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel3.TabIndex = 42;
            this.labelsothutu.BackColor = Color.Transparent;
            this.labelsothutu.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelsothutu.Dock = DockStyle.Top;
            this.labelsothutu.ForeColor = Color.Red;
            this.labelsothutu.Location = new Point(0, 0);
            this.labelsothutu.Name = "labelsothutu";
            this.labelsothutu.Size = new Size(148, 46);
            this.labelsothutu.TabIndex = 34;
            this.txtthongbao.BackColor = Color.Transparent;
            this.txtthongbao.BackgroundStyle.CornerType = eCornerType.Square;
            this.txtthongbao.Dock = DockStyle.Fill;
            this.txtthongbao.ForeColor = Color.Blue;
            this.txtthongbao.Location = new Point(0, 46);
            this.txtthongbao.Name = "txtthongbao";
            this.txtthongbao.Size = new Size(148, 91);
            this.txtthongbao.TabIndex = 33;
            this.dt_ngaydat.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_ngaydat.BackgroundStyle.CornerType = eCornerType.Square;
            this.dt_ngaydat.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dt_ngaydat.ButtonDropDown.Visible = true;
            this.dt_ngaydat.CustomFormat = "dd/MM/yyy";
            this.dt_ngaydat.Format = eDateTimePickerFormat.Custom;
            this.dt_ngaydat.IsPopupCalendarOpen = false;
            this.dt_ngaydat.Location = new Point(12, 40);
            this.dt_ngaydat.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dt_ngaydat.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dt_ngaydat.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dt_ngaydat.MonthCalendar.ClearButtonVisible = true;
            this.dt_ngaydat.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dt_ngaydat.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngaydat.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dt_ngaydat.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dt_ngaydat.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dt_ngaydat.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_ngaydat.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dt_ngaydat.MonthCalendar.DisplayMonth = new DateTime(2014, 9, 1, 0, 0, 0, 0);
            this.dt_ngaydat.MonthCalendar.MarkedDates = new DateTime[0];
            this.dt_ngaydat.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dt_ngaydat.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dt_ngaydat.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngaydat.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dt_ngaydat.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dt_ngaydat.MonthCalendar.TodayButtonVisible = true;
            this.dt_ngaydat.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dt_ngaydat.Name = "dt_ngaydat";
            this.dt_ngaydat.Size = new Size(191, 20);
            this.dt_ngaydat.Style = eDotNetBarStyle.Office2007;
            this.dt_ngaydat.TabIndex = 22;
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Location = new Point(13, 56);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(82, 21);
            this.labelX6.TabIndex = 12;
            this.labelX6.Text = "<b>Ngày đặt</b>";
            this.labelX11.BackColor = Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX11.Location = new Point(13, 20);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new Size(82, 21);
            this.labelX11.TabIndex = 15;
            this.labelX11.Text = "<b>Ngày đến</b>";
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(220, 10);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(82, 20);
            this.labelX3.TabIndex = 13;
            this.labelX3.Text = "<b>Số ngày đến</b>";
            this.txtsodienthoaikh.Border.Class = "TextBoxBorder";
            this.txtsodienthoaikh.Border.CornerType = eCornerType.Square;
            this.txtsodienthoaikh.Location = new Point(420, 40);
            this.txtsodienthoaikh.Name = "txtsodienthoaikh";
            this.txtsodienthoaikh.ReadOnly = true;
            this.txtsodienthoaikh.Size = new Size(120, 20);
            this.txtsodienthoaikh.TabIndex = 11;
            this.txttenkh.Border.Class = "TextBoxBorder";
            this.txttenkh.Border.CornerType = eCornerType.Square;
            this.txttenkh.Location = new Point(210, 40);
            this.txttenkh.Name = "txttenkh";
            this.txttenkh.Size = new Size(200, 20);
            this.txttenkh.TabIndex = 10;
            this.txttenkh.KeyDown += new KeyEventHandler(this.txttenkh_KeyDown);
            this.txtmakh.Border.Class = "TextBoxBorder";
            this.txtmakh.Border.CornerType = eCornerType.Square;
            this.txtmakh.Location = new Point(12, 40);
            this.txtmakh.Name = "txtmakh";
            this.txtmakh.ReadOnly = true;
            this.txtmakh.Size = new Size(191, 20);
            this.txtmakh.TabIndex = 26;
            this.txtmakh.Click += new EventHandler(this.txtmakh_Click);
            this.timer1.Enabled = true;
            this.timer1.Tick += new EventHandler(this.Display_Today_Date);
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.buttonX4);
            this.groupPanel1.Controls.Add(this.buttonX3);
            this.groupPanel1.Controls.Add(this.buttonX5);
            this.groupPanel1.Controls.Add(this.textBoxX3);
            this.groupPanel1.Controls.Add(this.txtten_datdum);
            this.groupPanel1.Controls.Add(this.txtmabooking);
            this.groupPanel1.Controls.Add(this.txtmanv_datdum);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Dock = DockStyle.Top;
            this.groupPanel1.Location = new Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(963, 143);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 41;
            this.buttonX4.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX4.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX4.Dock = DockStyle.Left;
            this.buttonX4.Location = new Point(0, 0);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new Size(124, 137);
            this.buttonX4.Style = eDotNetBarStyle.Office2007;
            this.buttonX4.TabIndex = 42;
            this.buttonX4.Text = "Khách trả lời lại";
            this.buttonX4.Click += new EventHandler(this.buttonX4_Click);
            this.buttonX3.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX3.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX3.Dock = DockStyle.Left;
            this.buttonX3.Location = new Point(124, 0);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Shortcuts.Add(eShortcut.F6);
            this.buttonX3.Size = new Size(77, 137);
            this.buttonX3.Style = eDotNetBarStyle.Office2007;
            this.buttonX3.TabIndex = 43;
            this.buttonX3.Text = "Trả lại TL";
            this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
            this.buttonX5.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX5.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX5.Dock = DockStyle.Left;
            this.buttonX5.Location = new Point(201, 0);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Shortcuts.Add(eShortcut.F6);
            this.buttonX5.Size = new Size(68, 137);
            this.buttonX5.Style = eDotNetBarStyle.Office2007;
            this.buttonX5.TabIndex = 44;
            this.buttonX5.Text = "Chia bàn";
            this.buttonX5.Click += new EventHandler(this.buttonX5_Click);
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = eCornerType.Square;
            this.textBoxX3.Location = new Point(300, 30);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new Size(296, 20);
            this.textBoxX3.TabIndex = 40;
            this.textBoxX3.Visible = false;
            this.txtten_datdum.Border.Class = "TextBoxBorder";
            this.txtten_datdum.Border.CornerType = eCornerType.Square;
            this.txtten_datdum.Location = new Point(630, 74);
            this.txtten_datdum.Name = "txtten_datdum";
            this.txtten_datdum.ReadOnly = true;
            this.txtten_datdum.Size = new Size(90, 20);
            this.txtten_datdum.TabIndex = 37;
            this.txtten_datdum.Visible = false;
            this.txtmabooking.Border.Class = "TextBoxBorder";
            this.txtmabooking.Border.CornerType = eCornerType.Square;
            this.txtmabooking.Location = new Point(300, 74);
            this.txtmabooking.Name = "txtmabooking";
            this.txtmabooking.ReadOnly = true;
            this.txtmabooking.Size = new Size(122, 20);
            this.txtmabooking.TabIndex = 38;
            this.txtmabooking.Visible = false;
            this.txtmabooking.TextChanged += new EventHandler(this.txtmabooking_TextChanged);
            this.txtmanv_datdum.Border.Class = "TextBoxBorder";
            this.txtmanv_datdum.Border.CornerType = eCornerType.Square;
            this.txtmanv_datdum.Location = new Point(524, 74);
            this.txtmanv_datdum.Name = "txtmanv_datdum";
            this.txtmanv_datdum.ReadOnly = true;
            this.txtmanv_datdum.Size = new Size(100, 20);
            this.txtmanv_datdum.TabIndex = 39;
            this.txtmanv_datdum.Visible = false;
            this.groupPanel2.BackColor = Color.Transparent;
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.groupPanel4);
            this.groupPanel2.Controls.Add(this.groupBox2);
            this.groupPanel2.Controls.Add(this.groupBox1);
            this.groupPanel2.Controls.Add(this.groupBox6);
            this.groupPanel2.DisabledBackColor = Color.Empty;
            this.groupPanel2.Dock = DockStyle.Fill;
            this.groupPanel2.Location = new Point(0, 143);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new Size(963, 729);
            this.groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel2.TabIndex = 43;
            this.groupPanel2.Text = "THÔNG TIN";
            this.groupPanel4.CanvasColor = SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.groupBox4);
            this.groupPanel4.Controls.Add(this.groupBox3);
            this.groupPanel4.Controls.Add(this.labelX8);
            this.groupPanel4.DisabledBackColor = Color.Empty;
            this.groupPanel4.Dock = DockStyle.Fill;
            this.groupPanel4.Location = new Point(0, 293);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new Size(957, 415);
            this.groupPanel4.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel4.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel4.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel4.TabIndex = 44;
            this.groupPanel4.Text = "DANH SÁCH CHI TIẾT";
            this.groupBox4.Controls.Add(this.danhsachdatban);
            this.groupBox4.Dock = DockStyle.Fill;
            this.groupBox4.Location = new Point(0, 83);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(951, 311);
            this.groupBox4.TabIndex = 49;
            this.groupBox4.TabStop = false;
            this.danhsachdatban.AllowUserToAddRows = false;
            this.danhsachdatban.AllowUserToDeleteRows = false;
            this.danhsachdatban.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            this.danhsachdatban.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.danhsachdatban.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewColumnCollection columns = this.danhsachdatban.Columns;
            DataGridViewColumn[] dataGridViewColumnArray = new DataGridViewColumn[] { this.stt, this.mon, this.dvt, this.sl, this.dongia, this.vat, this.tinhvat, this.phantram, this.tinh, this.thanhtien, this.ttvat, this.tt };
            columns.AddRange(dataGridViewColumnArray);
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.danhsachdatban.DefaultCellStyle = dataGridViewCellStyle1;
            this.danhsachdatban.Dock = DockStyle.Fill;
            this.danhsachdatban.EnableHeadersVisualStyles = false;
            this.danhsachdatban.GridColor = Color.FromArgb(208, 215, 229);
            this.danhsachdatban.Location = new Point(3, 16);
            this.danhsachdatban.Name = "danhsachdatban";
            this.danhsachdatban.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.danhsachdatban.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.danhsachdatban.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.danhsachdatban.Size = new Size(945, 292);
            this.danhsachdatban.TabIndex = 48;
            this.danhsachdatban.CellMouseDown += new DataGridViewCellMouseEventHandler(this.danhsachdatban_CellMouseDown);
            this.stt.DataPropertyName = "stt";
            this.stt.HeaderText = "STT";
            this.stt.Name = "stt";
            this.stt.ReadOnly = true;
            this.stt.Width = 50;
            this.mon.DataPropertyName = "mon";
            this.mon.HeaderText = "Món ăn";
            this.mon.Name = "mon";
            this.mon.ReadOnly = true;
            this.mon.Width = 200;
            this.dvt.DataPropertyName = "dvt";
            this.dvt.HeaderText = "ĐVT";
            this.dvt.Name = "dvt";
            this.dvt.ReadOnly = true;
            this.dvt.Width = 80;
            this.sl.DataPropertyName = "sl";
            this.sl.HeaderText = "SL";
            this.sl.Name = "sl";
            this.sl.ReadOnly = true;
            this.sl.Width = 60;
            this.dongia.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dongia.BackgroundStyle.CornerType = eCornerType.Square;
            this.dongia.DataPropertyName = "dongia";
            this.dongia.DisplayFormat = "N0";
            this.dongia.HeaderText = "Đơn giá";
            this.dongia.Increment = 1;
            this.dongia.Name = "dongia";
            this.dongia.ReadOnly = true;
            this.dongia.Width = 100;
            this.vat.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.vat.BackgroundStyle.CornerType = eCornerType.Square;
            this.vat.DataPropertyName = "vat";
            this.vat.DisplayFormat = "N0";
            this.vat.HeaderText = "VAT";
            this.vat.Increment = 1;
            this.vat.Name = "vat";
            this.vat.ReadOnly = true;
            this.vat.Width = 100;
            this.tinhvat.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.tinhvat.BackgroundStyle.CornerType = eCornerType.Square;
            this.tinhvat.DataPropertyName = "tinhvat";
            this.tinhvat.DisplayFormat = "N0";
            this.tinhvat.HeaderText = "Tính vat";
            this.tinhvat.Increment = 1;
            this.tinhvat.Name = "tinhvat";
            this.tinhvat.ReadOnly = true;
            this.tinhvat.Width = 100;
            this.phantram.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.phantram.BackgroundStyle.CornerType = eCornerType.Square;
            this.phantram.DataPropertyName = "phantram";
            this.phantram.DisplayFormat = "N0";
            this.phantram.HeaderText = "% Phục vụ";
            this.phantram.Increment = 1;
            this.phantram.Name = "phantram";
            this.phantram.ReadOnly = true;
            this.phantram.Width = 100;
            this.tinh.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.tinh.BackgroundStyle.CornerType = eCornerType.Square;
            this.tinh.DataPropertyName = "tinh";
            this.tinh.DisplayFormat = "N0";
            this.tinh.HeaderText = "Tinh DV";
            this.tinh.Increment = 1;
            this.tinh.Name = "tinh";
            this.tinh.ReadOnly = true;
            this.tinh.Width = 100;
            this.thanhtien.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.thanhtien.BackgroundStyle.CornerType = eCornerType.Square;
            this.thanhtien.DataPropertyName = "thanhtien";
            this.thanhtien.DisplayFormat = "N0";
            this.thanhtien.HeaderText = "T. Tiền Chưa vat";
            this.thanhtien.Increment = 1;
            this.thanhtien.Name = "thanhtien";
            this.thanhtien.ReadOnly = true;
            this.thanhtien.Width = 100;
            this.ttvat.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.ttvat.BackgroundStyle.CornerType = eCornerType.Square;
            this.ttvat.DataPropertyName = "ttvat";
            this.ttvat.DisplayFormat = "N0";
            this.ttvat.HeaderText = "Thuế VAT";
            this.ttvat.Increment = 1;
            this.ttvat.Name = "ttvat";
            this.ttvat.ReadOnly = true;
            this.ttvat.Width = 100;
            this.tt.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.tt.BackgroundStyle.CornerType = eCornerType.Square;
            this.tt.DataPropertyName = "tt";
            this.tt.DisplayFormat = "N0";
            this.tt.HeaderText = "Thanh tiền";
            this.tt.Increment = 1;
            this.tt.Name = "tt";
            this.tt.ReadOnly = true;
            this.tt.Width = 100;
            this.groupBox3.Controls.Add(this.txtphantram_pv);
            this.groupBox3.Controls.Add(this.labelX28);
            this.groupBox3.Controls.Add(this.txtsoluong);
            this.groupBox3.Controls.Add(this.labelX10);
            this.groupBox3.Controls.Add(this.txtdvtmonan);
            this.groupBox3.Controls.Add(this.labelX9);
            this.groupBox3.Controls.Add(this.txtthanhtien_pv);
            this.groupBox3.Controls.Add(this.txttinh_pv);
            this.groupBox3.Controls.Add(this.labelX22);
            this.groupBox3.Controls.Add(this.labelX26);
            this.groupBox3.Controls.Add(this.txttinh_vat);
            this.groupBox3.Controls.Add(this.labelX16);
            this.groupBox3.Controls.Add(this.labelX21);
            this.groupBox3.Controls.Add(this.txtvat);
            this.groupBox3.Controls.Add(this.labelX1);
            this.groupBox3.Controls.Add(this.txtdongia);
            this.groupBox3.Controls.Add(this.labelX25);
            this.groupBox3.Controls.Add(this.txttenmonan);
            this.groupBox3.Controls.Add(this.txtmamonan);
            this.groupBox3.Dock = DockStyle.Top;
            this.groupBox3.Location = new Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(951, 83);
            this.groupBox3.TabIndex = 50;
            this.groupBox3.TabStop = false;
            this.txtphantram_pv.Border.Class = "TextBoxBorder";
            this.txtphantram_pv.Border.CornerType = eCornerType.Square;
            this.txtphantram_pv.Location = new Point(781, 55);
            this.txtphantram_pv.Name = "txtphantram_pv";
            this.txtphantram_pv.ReadOnly = true;
            this.txtphantram_pv.Size = new Size(78, 20);
            this.txtphantram_pv.TabIndex = 27;
            this.txtphantram_pv.Visible = false;
            this.labelX28.BackColor = Color.Transparent;
            this.labelX28.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX28.Location = new Point(776, 35);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new Size(89, 18);
            this.labelX28.TabIndex = 28;
            this.labelX28.Text = "<b>% Phục vụ</b>";
            this.labelX28.TextAlignment = StringAlignment.Far;
            this.txtsoluong.Border.Class = "TextBoxBorder";
            this.txtsoluong.Border.CornerType = eCornerType.Square;
            this.txtsoluong.Location = new Point(330, 54);
            this.txtsoluong.Name = "txtsoluong";
            this.txtsoluong.Size = new Size(72, 20);
            this.txtsoluong.TabIndex = 26;
            this.txtsoluong.Text = "0";
            this.txtsoluong.KeyDown += new KeyEventHandler(this.txtsoluong_KeyDown);
            this.txtsoluong.KeyPress += new KeyPressEventHandler(this.txtsoluong_KeyPress);
            this.labelX10.BackColor = Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX10.Location = new Point(326, 35);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new Size(80, 18);
            this.labelX10.TabIndex = 33;
            this.labelX10.Text = "<b>Số lượng</b>";
            this.labelX10.TextAlignment = StringAlignment.Far;
            this.txtdvtmonan.Border.Class = "TextBoxBorder";
            this.txtdvtmonan.Border.CornerType = eCornerType.Square;
            this.txtdvtmonan.Location = new Point(225, 55);
            this.txtdvtmonan.Name = "txtdvtmonan";
            this.txtdvtmonan.ReadOnly = true;
            this.txtdvtmonan.Size = new Size(100, 20);
            this.txtdvtmonan.TabIndex = 27;
            this.labelX9.BackColor = Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX9.Location = new Point(221, 36);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new Size(74, 18);
            this.labelX9.TabIndex = 32;
            this.labelX9.Text = "<b>Đơn vị tính</b>";
            this.labelX9.TextAlignment = StringAlignment.Far;
            this.txtthanhtien_pv.Border.Class = "TextBoxBorder";
            this.txtthanhtien_pv.Border.CornerType = eCornerType.Square;
            this.txtthanhtien_pv.Location = new Point(867, 54);
            this.txtthanhtien_pv.Name = "txtthanhtien_pv";
            this.txtthanhtien_pv.ReadOnly = true;
            this.txtthanhtien_pv.Size = new Size(78, 20);
            this.txtthanhtien_pv.TabIndex = 26;
            this.txtthanhtien_pv.Visible = false;
            this.txtthanhtien_pv.TextChanged += new EventHandler(this.txtdongia_TextChanged);
            this.txttinh_pv.Border.Class = "TextBoxBorder";
            this.txttinh_pv.Border.CornerType = eCornerType.Square;
            this.txttinh_pv.Location = new Point(952, 54);
            this.txttinh_pv.Name = "txttinh_pv";
            this.txttinh_pv.ReadOnly = true;
            this.txttinh_pv.Size = new Size(104, 20);
            this.txttinh_pv.TabIndex = 26;
            this.txttinh_pv.Visible = false;
            this.txttinh_pv.TextChanged += new EventHandler(this.txtdongia_TextChanged);
            this.labelX22.BackColor = Color.Transparent;
            this.labelX22.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX22.Location = new Point(949, 35);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new Size(104, 18);
            this.labelX22.TabIndex = 28;
            this.labelX22.Text = "<b>Thành tiền + PV</b>";
            this.labelX22.TextAlignment = StringAlignment.Far;
            this.labelX22.Visible = false;
            this.labelX26.BackColor = Color.Transparent;
            this.labelX26.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX26.Location = new Point(863, 35);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new Size(82, 18);
            this.labelX26.TabIndex = 28;
            this.labelX26.Text = "<b>Thành tiền</b>";
            this.labelX26.TextAlignment = StringAlignment.Far;
            this.labelX26.Visible = false;
            this.txttinh_vat.Border.Class = "TextBoxBorder";
            this.txttinh_vat.Border.CornerType = eCornerType.Square;
            this.txttinh_vat.Location = new Point(696, 55);
            this.txttinh_vat.Name = "txttinh_vat";
            this.txttinh_vat.ReadOnly = true;
            this.txttinh_vat.Size = new Size(78, 20);
            this.txttinh_vat.TabIndex = 27;
            this.txttinh_vat.Visible = false;
            this.txttinh_vat.TextChanged += new EventHandler(this.txtdongia_TextChanged);
            this.labelX16.BackColor = Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX16.Location = new Point(692, 35);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new Size(87, 18);
            this.labelX16.TabIndex = 28;
            this.labelX16.Text = "<b>VAT trên PV</b>";
            this.labelX16.TextAlignment = StringAlignment.Far;
            this.labelX16.Visible = false;
            this.labelX21.BackColor = Color.Transparent;
            this.labelX21.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX21.Location = new Point(611, 35);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new Size(80, 18);
            this.labelX21.TabIndex = 28;
            this.labelX21.Text = "<b>VAT(%)</b>";
            this.labelX21.TextAlignment = StringAlignment.Far;
            this.labelX21.Visible = false;
            this.txtvat.Border.Class = "TextBoxBorder";
            this.txtvat.Border.CornerType = eCornerType.Square;
            this.txtvat.Location = new Point(611, 55);
            this.txtvat.Name = "txtvat";
            this.txtvat.ReadOnly = true;
            this.txtvat.Size = new Size(78, 20);
            this.txtvat.TabIndex = 27;
            this.txtvat.Visible = false;
            this.txtvat.TextChanged += new EventHandler(this.txtdongia_TextChanged);
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(568, 36);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(87, 18);
            this.labelX1.TabIndex = 28;
            this.labelX1.Text = "<b>Đơn giá</b>";
            this.labelX1.TextAlignment = StringAlignment.Far;
            this.labelX1.Visible = false;
            this.txtdongia.Border.Class = "TextBoxBorder";
            this.txtdongia.Border.CornerType = eCornerType.Square;
            this.txtdongia.Location = new Point(528, 54);
            this.txtdongia.Name = "txtdongia";
            this.txtdongia.ReadOnly = true;
            this.txtdongia.Size = new Size(81, 20);
            this.txtdongia.TabIndex = 26;
            this.txtdongia.TextChanged += new EventHandler(this.txtdongia_TextChanged);
            this.labelX25.BackColor = Color.Transparent;
            this.labelX25.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX25.Location = new Point(523, 35);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new Size(87, 18);
            this.labelX25.TabIndex = 28;
            this.labelX25.Text = "<b>PV(VND)</b>";
            this.labelX25.TextAlignment = StringAlignment.Far;
            this.txttenmonan.Border.Class = "TextBoxBorder";
            this.txttenmonan.Border.CornerType = eCornerType.Square;
            this.txttenmonan.Location = new Point(43, 55);
            this.txttenmonan.Name = "txttenmonan";
            this.txttenmonan.Size = new Size(178, 20);
            this.txttenmonan.TabIndex = 25;
            this.txttenmonan.KeyDown += new KeyEventHandler(this.txttenmonan_KeyDown);
            this.txtmamonan.Border.Class = "TextBoxBorder";
            this.txtmamonan.Border.CornerType = eCornerType.Square;
            this.txtmamonan.Location = new Point(1, 55);
            this.txtmamonan.Name = "txtmamonan";
            this.txtmamonan.ReadOnly = true;
            this.txtmamonan.Size = new Size(40, 20);
            this.txtmamonan.TabIndex = 26;
            this.txtmamonan.TextChanged += new EventHandler(this.txtmamonan_TextChanged);
            this.txtmamonan.Click += new EventHandler(this.txtmamonan_Click);
            this.labelX8.BackColor = Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Location = new Point(-1, 36);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(232, 18);
            this.labelX8.TabIndex = 28;
            this.labelX8.Text = "<b>MÓN ĂN</b>";
            this.groupBox2.Controls.Add(this.dt_ngaydat);
            this.groupBox2.Controls.Add(this.labelX3);
            this.groupBox2.Controls.Add(this.cmbban);
            this.groupBox2.Controls.Add(this.txtsonguoi);
            this.groupBox2.Controls.Add(this.txtmadatban);
            this.groupBox2.Controls.Add(this.labelX4);
            this.groupBox2.Controls.Add(this.labelX5);
            this.groupBox2.Controls.Add(this.labelX11);
            this.groupBox2.Dock = DockStyle.Top;
            this.groupBox2.Location = new Point(0, 223);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(957, 70);
            this.groupBox2.TabIndex = 49;
            this.groupBox2.TabStop = false;
            this.txtsonguoi.Border.Class = "TextBoxBorder";
            this.txtsonguoi.Border.CornerType = eCornerType.Square;
            this.txtsonguoi.Location = new Point(420, 45);
            this.txtsonguoi.Name = "txtsonguoi";
            this.txtsonguoi.Size = new Size(104, 20);
            this.txtsonguoi.TabIndex = 26;
            this.txtsonguoi.Text = "0";
            this.txtsonguoi.KeyDown += new KeyEventHandler(this.txtsonguoi_KeyDown);
            this.txtsonguoi.KeyPress += new KeyPressEventHandler(this.txtsonguoi_KeyPress);
            this.txtmadatban.Border.Class = "TextBoxBorder";
            this.txtmadatban.Border.CornerType = eCornerType.Square;
            this.txtmadatban.Location = new Point(420, 15);
            this.txtmadatban.Name = "txtmadatban";
            this.txtmadatban.ReadOnly = true;
            this.txtmadatban.Size = new Size(104, 20);
            this.txtmadatban.TabIndex = 26;
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(536, 40);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(82, 18);
            this.labelX4.TabIndex = 28;
            this.labelX4.Text = "<b>Số bàn ăn</b>";
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(330, 45);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(88, 18);
            this.labelX5.TabIndex = 16;
            this.labelX5.Text = "<b>Số khách đặt</b>";
            this.groupBox1.Controls.Add(this.textBoxX4);
            this.groupBox1.Controls.Add(this.txtsophutquydinh);
            this.groupBox1.Controls.Add(this.txtsophut);
            this.groupBox1.Controls.Add(this.labelX6);
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Controls.Add(this.txtmakh);
            this.groupBox1.Controls.Add(this.txtsodienthoaikh);
            this.groupBox1.Controls.Add(this.txttenkh);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 155);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(957, 68);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = eCornerType.Square;
            this.textBoxX4.Location = new Point(838, 9);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Size = new Size(118, 20);
            this.textBoxX4.TabIndex = 26;
            this.textBoxX4.Visible = false;
            this.txtsophutquydinh.Border.Class = "TextBoxBorder";
            this.txtsophutquydinh.Border.CornerType = eCornerType.Square;
            this.txtsophutquydinh.Location = new Point(621, 46);
            this.txtsophutquydinh.Name = "txtsophutquydinh";
            this.txtsophutquydinh.ReadOnly = true;
            this.txtsophutquydinh.Size = new Size(335, 20);
            this.txtsophutquydinh.TabIndex = 26;
            this.txtsophutquydinh.Visible = false;
            this.txtsophutquydinh.TextChanged += new EventHandler(this.txtmabooking_TextChanged);
            this.txtsophut.Border.Class = "TextBoxBorder";
            this.txtsophut.Border.CornerType = eCornerType.Square;
            this.txtsophut.Location = new Point(556, 9);
            this.txtsophut.Name = "txtsophut";
            this.txtsophut.ReadOnly = true;
            this.txtsophut.Size = new Size(120, 20);
            this.txtsophut.TabIndex = 26;
            this.txtsophut.Visible = false;
            this.txtsophut.TextChanged += new EventHandler(this.txtmabooking_TextChanged);
            this.labelX7.BackColor = Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.Location = new Point(556, 26);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(399, 18);
            this.labelX7.TabIndex = 28;
            this.labelX7.Text = "<b>Số phút so với thời gian quy định (tổng số phút đặt trước / số phút quy định)</b>";
            this.groupBox6.Controls.Add(this.groupBox12);
            this.groupBox6.Controls.Add(this.groupBox9);
            this.groupBox6.Controls.Add(this.groupBox8);
            this.groupBox6.Dock = DockStyle.Top;
            this.groupBox6.Location = new Point(0, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(957, 155);
            this.groupBox6.TabIndex = 50;
            this.groupBox6.TabStop = false;
            this.groupBox12.Controls.Add(this.txtmanhanvien_cs);
            this.groupBox12.Controls.Add(this.labelX17);
            this.groupBox12.Controls.Add(this.labelX18);
            this.groupBox12.Controls.Add(this.labelX19);
            this.groupBox12.Controls.Add(this.txttennv_cs);
            this.groupBox12.Controls.Add(this.txtsdt_cs);
            this.groupBox12.Controls.Add(this.labelX20);
            this.groupBox12.Controls.Add(this.txtngaysinh_cs);
            this.groupBox12.Location = new Point(530, 14);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new Size(412, 67);
            this.groupBox12.TabIndex = 49;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "NHÂN VIÊN CHĂM SÓC";
            this.txtmanhanvien_cs.Border.Class = "TextBoxBorder";
            this.txtmanhanvien_cs.Border.CornerType = eCornerType.Square;
            this.txtmanhanvien_cs.Location = new Point(3, 15);
            this.txtmanhanvien_cs.Name = "txtmanhanvien_cs";
            this.txtmanhanvien_cs.ReadOnly = true;
            this.txtmanhanvien_cs.Size = new Size(130, 20);
            this.txtmanhanvien_cs.TabIndex = 26;
            this.labelX17.BackColor = Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX17.Location = new Point(3, -3);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new Size(82, 18);
            this.labelX17.TabIndex = 28;
            this.labelX17.Text = "<b>Mã NV</b>";
            this.labelX18.BackColor = Color.Transparent;
            this.labelX18.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX18.Location = new Point(137, -3);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new Size(82, 18);
            this.labelX18.TabIndex = 28;
            this.labelX18.Text = "<b>Họ tên NV</b>";
            this.labelX19.BackColor = Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX19.Location = new Point(271, -3);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new Size(82, 18);
            this.labelX19.TabIndex = 28;
            this.labelX19.Text = "<b>SĐT</b>";
            this.txttennv_cs.Border.Class = "TextBoxBorder";
            this.txttennv_cs.Border.CornerType = eCornerType.Square;
            this.txttennv_cs.Location = new Point(136, 15);
            this.txttennv_cs.Name = "txttennv_cs";
            this.txttennv_cs.ReadOnly = true;
            this.txttennv_cs.Size = new Size(132, 20);
            this.txttennv_cs.TabIndex = 26;
            this.txtsdt_cs.Border.Class = "TextBoxBorder";
            this.txtsdt_cs.Border.CornerType = eCornerType.Square;
            this.txtsdt_cs.Location = new Point(269, 15);
            this.txtsdt_cs.Name = "txtsdt_cs";
            this.txtsdt_cs.ReadOnly = true;
            this.txtsdt_cs.Size = new Size(139, 20);
            this.txtsdt_cs.TabIndex = 26;
            this.labelX20.BackColor = Color.Transparent;
            this.labelX20.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX20.Location = new Point(3, 29);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new Size(82, 18);
            this.labelX20.TabIndex = 28;
            this.labelX20.Text = "<b>SN/CC</b>";
            this.txtngaysinh_cs.Border.Class = "TextBoxBorder";
            this.txtngaysinh_cs.Border.CornerType = eCornerType.Square;
            this.txtngaysinh_cs.Location = new Point(2, 45);
            this.txtngaysinh_cs.Name = "txtngaysinh_cs";
            this.txtngaysinh_cs.ReadOnly = true;
            this.txtngaysinh_cs.Size = new Size(133, 20);
            this.txtngaysinh_cs.TabIndex = 26;
            this.groupBox9.Controls.Add(this.txtmanv);
            this.groupBox9.Controls.Add(this.labelX13);
            this.groupBox9.Controls.Add(this.labelX12);
            this.groupBox9.Controls.Add(this.labelX14);
            this.groupBox9.Controls.Add(this.txthotennv);
            this.groupBox9.Controls.Add(this.txtsdtnhanvien);
            this.groupBox9.Controls.Add(this.labelX15);
            this.groupBox9.Controls.Add(this.txtngaysinh);
            this.groupBox9.Location = new Point(6, 82);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(649, 67);
            this.groupBox9.TabIndex = 49;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "NHÂN VIÊN NHẬP";
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = eCornerType.Square;
            this.txtmanv.Location = new Point(5, 15);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new Size(130, 20);
            this.txtmanv.TabIndex = 26;
            this.labelX13.BackColor = Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX13.Location = new Point(5, -3);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new Size(82, 18);
            this.labelX13.TabIndex = 28;
            this.labelX13.Text = "<b>Mã NV</b>";
            this.labelX12.BackColor = Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX12.Location = new Point(137, -3);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new Size(82, 18);
            this.labelX12.TabIndex = 28;
            this.labelX12.Text = "<b>Họ tên NV</b>";
            this.labelX14.BackColor = Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX14.Location = new Point(396, -2);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new Size(82, 18);
            this.labelX14.TabIndex = 28;
            this.labelX14.Text = "<b>SĐT</b>";
            this.txthotennv.Border.Class = "TextBoxBorder";
            this.txthotennv.Border.CornerType = eCornerType.Square;
            this.txthotennv.Location = new Point(136, 15);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.ReadOnly = true;
            this.txthotennv.Size = new Size(260, 20);
            this.txthotennv.TabIndex = 26;
            this.txtsdtnhanvien.Border.Class = "TextBoxBorder";
            this.txtsdtnhanvien.Border.CornerType = eCornerType.Square;
            this.txtsdtnhanvien.Location = new Point(396, 14);
            this.txtsdtnhanvien.Name = "txtsdtnhanvien";
            this.txtsdtnhanvien.ReadOnly = true;
            this.txtsdtnhanvien.Size = new Size(120, 20);
            this.txtsdtnhanvien.TabIndex = 26;
            this.labelX15.BackColor = Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX15.Location = new Point(5, 29);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new Size(82, 18);
            this.labelX15.TabIndex = 28;
            this.labelX15.Text = "<b>SN/CC</b>";
            this.txtngaysinh.Border.Class = "TextBoxBorder";
            this.txtngaysinh.Border.CornerType = eCornerType.Square;
            this.txtngaysinh.Location = new Point(6, 45);
            this.txtngaysinh.Name = "txtngaysinh";
            this.txtngaysinh.ReadOnly = true;
            this.txtngaysinh.Size = new Size(131, 20);
            this.txtngaysinh.TabIndex = 26;
            this.groupBox8.Controls.Add(this.txtbophan_phucvu);
            this.groupBox8.Controls.Add(this.txtmanv_phucvu);
            this.groupBox8.Controls.Add(this.txttennv_phucvu);
            this.groupBox8.Controls.Add(this.labelX24);
            this.groupBox8.Controls.Add(this.labelX2);
            this.groupBox8.Location = new Point(6, 14);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(520, 67);
            this.groupBox8.TabIndex = 49;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "NHÂN VIÊN PHỤC VỤ";
            this.txtbophan_phucvu.Border.Class = "TextBoxBorder";
            this.txtbophan_phucvu.Border.CornerType = eCornerType.Square;
            this.txtbophan_phucvu.Location = new Point(415, 35);
            this.txtbophan_phucvu.Name = "txtbophan_phucvu";
            this.txtbophan_phucvu.ReadOnly = true;
            this.txtbophan_phucvu.Size = new Size(100, 20);
            this.txtbophan_phucvu.TabIndex = 26;
            this.txtmanv_phucvu.Border.Class = "TextBoxBorder";
            this.txtmanv_phucvu.Border.CornerType = eCornerType.Square;
            this.txtmanv_phucvu.Location = new Point(5, 35);
            this.txtmanv_phucvu.Name = "txtmanv_phucvu";
            this.txtmanv_phucvu.ReadOnly = true;
            this.txtmanv_phucvu.Size = new Size(130, 20);
            this.txtmanv_phucvu.TabIndex = 26;
            this.txtmanv_phucvu.Click += new EventHandler(this.txtmanv_phucvu_Click);
            this.txttennv_phucvu.Border.Class = "TextBoxBorder";
            this.txttennv_phucvu.Border.CornerType = eCornerType.Square;
            this.txttennv_phucvu.Location = new Point(137, 35);
            this.txttennv_phucvu.Name = "txttennv_phucvu";
            this.txttennv_phucvu.Size = new Size(276, 20);
            this.txttennv_phucvu.TabIndex = 26;
            this.txttennv_phucvu.TextChanged += new EventHandler(this.txttennv_phucvu_TextChanged);
            this.txttennv_phucvu.KeyDown += new KeyEventHandler(this.txttennv_phucvu_KeyDown);
            this.labelX24.BackColor = Color.Transparent;
            this.labelX24.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX24.Location = new Point(415, 15);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new Size(82, 18);
            this.labelX24.TabIndex = 28;
            this.labelX24.Text = "<b>Bộ Phận</b>";
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(5, 15);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(120, 18);
            this.labelX2.TabIndex = 28;
            this.labelX2.Text = "<b>Tên NV phục vụ</b>";
            this.timer2.Enabled = true;
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.suadanhmuccapbac_Tool });
            this.contextMenuStrip1.Name = "dongdabinhdinh";
            this.contextMenuStrip1.Size = new Size(233, 28);
            this.suadanhmuccapbac_Tool.Name = "suadanhmuccapbac_Tool";
            this.suadanhmuccapbac_Tool.Size = new Size(232, 24);
            this.suadanhmuccapbac_Tool.Text = "Sửa chi tiết đặt bàn";
            this.suadanhmuccapbac_Tool.Click += new EventHandler(this.suadanhmuccapbac_Tool_Click);
            this.styleManager1.ManagerStyle = eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(Color.White, Color.FromArgb(86, 125, 167));
            base.ClientSize = new Size(1117, 872);
            base.Controls.Add(this.groupPanel2);
            base.Controls.Add(this.groupPanel1);
            base.Controls.Add(this.groupPanel3);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.Name = "frmdatban_cashier_them";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NHẬP THÔNG TIN ĐẶT BÀN";
            base.Load += new EventHandler(this.Update_DateTime);
            base.KeyUp += new KeyEventHandler(this.frmdatban_cashier_them_KeyUp);
            this.groupPanel3.ResumeLayout(false);
            ((ISupportInitialize)this.dt_ngaydat).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((ISupportInitialize)this.danhsachdatban).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
