/*
 * Shows one table booking to the cashier, keyed by the booking code the caller puts in soban, and
 * fills the form from SQL Server tables through one shared ConnectionSettings instance. Each query
 * is built as text, with values passed through SqlText, and returns a DataTable that is read by
 * column position. On load the form reads the server clock, the cashier's name, the minute policy
 * and the booking row, which sets txtmadatban. The customer, discount, bill-code, elapsed-time and
 * invoice-status lookups all key off that box. The caller must set USER and soban before the form
 * loads, because the loaders read both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevComponents.Editors.DateTimeAdv;


namespace PellaLio.Admin
{
    public partial class frmdatban_cashier_sua : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Printer name and copy count read from the registry by LoadPrinterSettings; null and -1
        /// stay in place when the key is absent or reading fails.
        /// </summary>
        public String print_name = null;
        public int print_number = -1;
        /// <summary>
        /// USER is matched against tbl_nhanvien.id in LoadStaffInfo, and soban is the Madatban
        /// value LoadOrderDetails searches for.
        /// </summary>
        public String USER,soban, madatban;
        /// <summary>
        /// Every query, date lookup and error log in this form goes through this one instance.
        /// </summary>
        CauHinhSerVer_version2.ConnectionSettings ConnectionSettings = new CauHinhSerVer_version2.ConnectionSettings();
        /// <summary>
        /// Server time captured once on load; it feeds the date box and the yyyyMMdd part passed on
        /// by mahodon_new, so it must be set before that method runs.
        /// </summary>
        public DateTime dt_server;
        private SqlConnection LegacyConnection = new SqlConnection();
        private SqlCommand LegacyCommand = new SqlCommand();
        public bool _tongtien_chuavat = false;
        public bool _khachtra = false;
        private SqlConnection BackupConnection = new SqlConnection();
        private SqlCommand BackupCommand = new SqlCommand();
        private SqlConnection AuxConnection = new SqlConnection();
        private SqlCommand AuxCommand = new SqlCommand();
        private SqlConnection TempConnection = new SqlConnection();
        private SqlCommand TempCommand = new SqlCommand();
        private SqlConnection SpareConnection = new SqlConnection();
        private SqlCommand SpareCommand = new SqlCommand();
        private SqlConnection ReserveConnection = new SqlConnection();
        private SqlCommand ReserveCommand = new SqlCommand();
        private SqlConnection ExtraConnection = new SqlConnection();
        private SqlCommand ExtraCommand = new SqlCommand();
        public bool _thanhtien_giamgia = false;
        public bool _phiphucvu = false;
        public bool _voucher = false;
        int RetryCount;
        private IList<Stream> OpenStreams;
        private SqlCommand  PrintCommand= new SqlCommand();
        private SqlConnection PrintConnection= new SqlConnection();
        private SqlCommand ReportCommand= new SqlCommand();
        public bool _tinhvat = false;
        public bool _thanhtien_vat_pv = false;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel BillGroupPanel;
        private DevComponents.DotNetBar.ButtonX PrintButton;
        private DevComponents.DotNetBar.Controls.GroupPanel TotalsGroupPanel;
        private DevComponents.DotNetBar.LabelX LabelTotals;
        private DevComponents.DotNetBar.Controls.GroupPanel CustomerGroupPanel;
        private DevComponents.DotNetBar.Controls.GroupPanel StaffGroupPanel;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbban;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsonguoi;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmadatban;
        public DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.LabelX labelX11;
        private System.Windows.Forms.GroupBox CustomerGroupBox;
        public DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsodienthoaikh;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenkh;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmakh;
        private System.Windows.Forms.GroupBox StaffGroupBox;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        public DevComponents.DotNetBar.LabelX labelX13;
        public DevComponents.DotNetBar.LabelX labelX12;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        private System.Windows.Forms.ContextMenuStrip GridContextMenu;
        private System.Windows.Forms.ToolStripMenuItem ContextMenuItem;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer ReportViewer;
        public DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.Controls.TextBoxX txttongtien_chuavat;
        public DevComponents.DotNetBar.LabelX labelX19;
        public DevComponents.DotNetBar.LabelX labelX18;
        public DevComponents.DotNetBar.Controls.TextBoxX txtphantram_giamgia;
        public DevComponents.DotNetBar.LabelX labelX21;
        public DevComponents.DotNetBar.Controls.TextBoxX txttongtien_vat_pv;
        public DevComponents.DotNetBar.Controls.TextBoxX txttong_khachtra;
        public DevComponents.DotNetBar.LabelX labelX22;
        public DevComponents.DotNetBar.Controls.TextBoxX ServiceChargeBox;
        private System.Windows.Forms.GroupBox StaffGroup;
        public DevComponents.DotNetBar.Controls.TextBoxX txtnhanvien_cs;
        private DevComponents.DotNetBar.ButtonX ButtonConfirm;
        private DevComponents.DotNetBar.LabelX LabelStatus;
        public DevComponents.DotNetBar.LabelX labelX26;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngaylap;
        private System.Windows.Forms.Timer RefreshTimer;
        private DevComponents.DotNetBar.ButtonX ButtonCancel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBillCode;
        public DevComponents.DotNetBar.ButtonX btnhuybill;
        public DevComponents.DotNetBar.Controls.TextBoxX txtgiodat;
        public DevComponents.DotNetBar.Controls.TextBoxX txtngaydat;
        public DevComponents.DotNetBar.LabelX labelX36;
        public DevComponents.DotNetBar.LabelX labelX37;
        public DevComponents.DotNetBar.Controls.TextBoxX txtthanhtien_dagiamgia;
        private System.Windows.Forms.GroupBox VoucherGroupBox;
        public DevComponents.DotNetBar.LabelX labelX39;
        public DevComponents.DotNetBar.Controls.TextBoxX txtvoucher;
        public DevComponents.DotNetBar.LabelX labelX40;
        public DevComponents.DotNetBar.LabelX labelX41;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennvcs;
        private DevComponents.DotNetBar.Controls.TextBoxX bookingCodeBox;
        private DevComponents.DotNetBar.Controls.TextBoxX bookingTimeBox;
        private DevComponents.DotNetBar.Controls.TextBoxX pointsBox;
        private DevComponents.DotNetBar.ButtonX ButtonRefresh;
        private DevComponents.DotNetBar.Controls.TextBoxX auxiliaryBox;
        private DevComponents.DotNetBar.LabelX LabelHint;
        private System.Windows.Forms.PictureBox LogoPicture;
        private System.Windows.Forms.PictureBox StatusPicture;
        private DevComponents.DotNetBar.Controls.TextBoxX customerBalanceBox;
        private DevComponents.DotNetBar.Controls.TextBoxX endTimeBox;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsophut;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsophutquydinh;
        private System.Windows.Forms.ToolStripMenuItem MenuItemEdit;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem MenuItemView;
        private DevComponents.DotNetBar.Controls.TextBoxX SecondOptionalBox;
        private DevComponents.DotNetBar.Controls.TextBoxX FirstOptionalBox;
        // The voucher-card box: InitializeComponent creates it as FirstOptionalBox, the saves read it as can and tableCodeBox.
        private DevComponents.DotNetBar.Controls.TextBoxX can => FirstOptionalBox;
        private DevComponents.DotNetBar.Controls.TextBoxX tableCodeBox => FirstOptionalBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkApplyVoucher;
        private DevComponents.DotNetBar.ButtonX ButtonExport;
        private DevComponents.DotNetBar.LabelX LabelInfo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNote;
        private DevComponents.DotNetBar.ButtonX ButtonOpenDrawer;
        private System.Windows.Forms.GroupBox GridGroupBox;
        /// <summary>
        /// Bound to the booking query in LoadOrderDetails; RecalculateTotals reads its cells by
        /// column name, not by position.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX DishGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNote;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn ColumnQuantity;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnSelected;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnPrice;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnDiscount;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnVat;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnTotal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnAmount;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnSubtotal;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn ColumnGrandTotal;
        public DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX vatAmountBox;
        public DevComponents.DotNetBar.LabelX lb_dainhoadon;

        /// <summary>
        /// Only builds the controls; all data loading waits for the load handler.
        /// </summary>
        public frmdatban_cashier_sua()
        {
            
            InitializeComponent();
        }
        /// <summary>
        /// Doubles each apostrophe so the value can sit inside a single-quoted SQL literal, and
        /// turns null into an empty literal; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Reads the Mahoadon value from tbl_hoadonbanhang and hands it, with the server date as
        /// yyyyMMdd, to donghoadon, returning that result unchanged; if dt_server were still the
        /// default it would pass 00010101.
        /// </summary>
        public string mahodon_new()
        {
            string _mahoadon = ConnectionSettings.get_data_1_parameter("Mahoadon", "tbl_hoadonbanhang");
             
            string so = ConnectionSettings.donghoadon(_mahoadon, dt_server.ToString("yyyyMMdd"));

               
                return so;
           
        }
        /// <summary>
        /// Any invoice row whose Madatban equals txtBillCode sets the label, and no match clears
        /// it; txtBillCode is filled from column 4 of the booking row in LoadDiscountInfo.
        /// </summary>
        private void ShowInvoicedStatus()
        {

            string s1 = "select * from tbl_hoadonbanhang where Madatban='" + SqlText(txtBillCode.Text) + "'";
            DataTable data_1 = ConnectionSettings.getdata(s1);
            if (data_1.Rows.Count > 0)
            {
                lb_dainhoadon.Text = "Đã in hóa đơn";
            }
            else { lb_dainhoadon.Text = ""; }
        }
        
        private void LoadPrinterSettings()
        {
            try
            {
                // OpenSubKey with one argument opens the key read-only and returns null when it
                // does not exist, which selects the warning branch below.
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\TORRATEC\Connect_Cashier"))
                {
                    if (key != null)
                    {
                        object name = key.GetValue("selectPrinterName");
                        object number = key.GetValue("numberBill");
                        // If the key exists but a value is missing, GetValue gives null and
                        // ToString throws; a non-numeric copy count makes int.Parse throw. Both
                        // land in the catch below.
                        print_name = name.ToString();
                        print_number = int.Parse(number.ToString());
                    }
                    else
                    {
                        // With no settings key the drawer button is disabled and the print fields
                        // stay null and -1.
                        this.ButtonOpenDrawer.Enabled = false;
                        DialogResult r0 = MessageBox.Show("Bạn phải chọn máy in trước. \n Vào menu Thiết lập - Thiết lập in phiếu ", "Thông Báo !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text is shown, but unlike the data loaders this failure is
                // not written to the log.
                DialogResult r1 = MessageBox.Show(ex + "", "Thông Báo !");
            }
        }
        /// <summary>
        /// Order matters here. dt_server is fetched first because mahodon_new and the date box use
        /// it. Staff and time-policy loads come before LoadOrderDetails; the elapsed-minute load and
        /// ShowInvoicedStatus come after it. Setting txtmadatban there is what fills the booking
        /// and bill codes they read. Printer settings are read last, so a missing registry key only warns after the
        /// booking is shown.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            dt_server = ConnectionSettings.get_datetime();
            dt_ngaylap.Value = dt_server;
            LoadStaffInfo();
            LoadTimeLimitPolicy();
            LoadOrderDetails();
            LoadTimeLimit();
            UpdateRemainingPayment();
            ShowInvoicedStatus();
            LoadPrinterSettings();
        }
        //tính tiền
        private void RecalculateTotals()
        {
            // Adds up four per-row columns of DishGrid, rounding each cell to a whole number
            // before adding it. For example, cells of 12500.4 and 7000.6 give 12500 + 7001 =
            // 19501. Math.Round uses banker's rounding, so 2.5 becomes 2.
            try
            {
                // tính thành tiền    
                int sodong = DishGrid.Rows.Count;
                double thanhtien = 0;
                double thanhtien_dagiamgia = 0;
                double thanhtien_pv = 0;
                double tongtien=0;
                for (int i = 0; i < sodong; i++)
                {
                    double tt = thanhtien;
                    string temp = DishGrid.Rows[i].Cells["Thành tiền"].Value.ToString();
                    // Trim(',') strips only leading and trailing commas, and the parse follows the
                    // current culture; a null cell throws at ToString and ends the whole sum in
                    // the catch.
                    thanhtien = tt + Math.Round(double.Parse(temp.Trim(',')), 0);

                    double tt_dagg = thanhtien_dagiamgia;
                    string temp_dagg = DishGrid.Rows[i].Cells["Dagiamgia"].Value.ToString();
                    thanhtien_dagiamgia = tt_dagg + Math.Round(double.Parse(temp_dagg.Trim(',')), 0);


                    double tt_pv = thanhtien_pv;
                    string temp_pv = DishGrid.Rows[i].Cells["Phiphucvu"].Value.ToString();
                    thanhtien_pv = tt_pv + Math.Round(double.Parse(temp_pv.Trim(',')), 0);
                    
                     double tt_v = tongtien;
                    string temp_v = DishGrid.Rows[i].Cells["Thanhtien_vat"].Value.ToString();
                    tongtien = tt_v + Math.Round(double.Parse(temp_v.Trim(',')), 0);
                    
                }

                // The four boxes are written only after the loop completes, so a failing row
                // leaves every total box at its previous value.
                txttongtien_chuavat.Text = thanhtien.ToString();
                // The Dagiamgia sum is written to vatAmountBox, and the Phiphucvu sum to
                // ServiceChargeBox.
                vatAmountBox.Text = thanhtien_dagiamgia.ToString();
                ServiceChargeBox.Text = thanhtien_pv.ToString();
                txttongtien_vat_pv.Text = tongtien.ToString();
            }
            catch (Exception r0)
            {
                // Any failure, including a column name missing from the bound table, is shown and
                // then logged with its stack trace.
                DialogResult r1 = MessageBox.Show(r0 + "", "Thông Báo !");
                ConnectionSettings.save_log(r0 + "", r0.StackTrace);
            }
        }
        //lấy thông tin  giảm giá
        private void LoadDiscountInfo()
        {
            try
            {

                string s1 = "select * ";

                s1 = s1 + " FROM tbl_datban";
                s1 = s1 + " where Madatban='" + SqlText(txtmadatban.Text) + "'";


                DataTable data_1 = ConnectionSettings.getdata(s1);
                if (data_1.Rows.Count > 0)
                {
                    // The bill code is copied before the blank checks; ShowInvoicedStatus reads it
                    // afterwards.
                    txtBillCode.Text = data_1.Rows[0][4].ToString();
                    txtphantram_giamgia.Text = data_1.Rows[0][9].ToString();
                    txtvoucher.Text = data_1.Rows[0][8].ToString();
                    DataRow row = data_1.Rows[0];
                    // A database NULL turns into an empty string through ToString, so NULL and
                    // empty text are both replaced with "0".
                    if (row[9].ToString() == "")

                        txtphantram_giamgia.Text = "0";

                    if (row[8].ToString() == "")
                        txtvoucher.Text = "0";
                }
                else
                {
                    txtphantram_giamgia.Text = "0";
                    txtvoucher.Text = "0";
                }
                // Runs only after the voucher box has been given a value, so the comparison sees
                // the freshly loaded voucher.
                UpdateRemainingPayment();
            }
            catch (Exception r0)
            {
                DialogResult r1 = MessageBox.Show(r0 + "", "Thông Báo !");
                ConnectionSettings.save_log(r0 + "", r0.StackTrace);
            }
        }
        //lấy tên nhân viên và mã nhân viên cashier
        private void LoadStaffInfo()
        {
            try
            {

                String sql_nhanvienthanhtoan = "select Manhanvien,Hotennhanvien from tbl_nhanvien where id='"+SqlText(USER)+"'";
                DataTable data_nhanvienthanhtoan = ConnectionSettings.getdata(sql_nhanvienthanhtoan);
                txtmanv.Text = data_nhanvienthanhtoan.Rows[0][0].ToString();
                txthotennv.Text = data_nhanvienthanhtoan.Rows[0][1].ToString();
            }
            catch (Exception r1)
            {

                DialogResult r2 = MessageBox.Show(r1 + "", "Thông Báo !");
                ConnectionSettings.save_log(r1 + "");
            }
        }
        //lấy số phút từ lúc đặt bàn
        private void LoadTimeLimit()
        {
            try
            {

                // DATEDIFF counts minute boundaries crossed, not elapsed seconds divided by sixty.
                // A booking at 18:00:59 checked at 18:01:00 gives 1, and 18:00 to 19:30 gives 90.
                String s_sophut = "select datediff(minute,Ngaydatban,getdate()) from tbl_datban where Madatban='" + SqlText(txtmadatban.Text) + "'";
                 DataTable data_1 = ConnectionSettings.getdata(s_sophut);
                if (data_1.Rows.Count > 0)
                {
                    txtsophut.Text = data_1.Rows[0][0].ToString();
                    string st0 = data_1.Rows[0][0].ToString();
                    // A NULL Ngaydatban gives DBNull, which reads as an empty string and is shown
                    // as 0, the same as a missing booking.
                    if (st0 == "")
                    {
                        txtsophut.Text = "0";
                    }

                }
                else
                {
                    txtsophut.Text = "0";
                }
            

            }
            catch (Exception r2)
            {
                DialogResult r3 = MessageBox.Show(r2 + "", "Thông Báo !");
                ConnectionSettings.save_log(r2 + "");
            }
        }
        
        //thông tin khách hàng
        private void LoadCustomerInfo()
        {
            try
            {
                DataTable data_makh;

                String sql_ktkh = "select Madatban,Makhachhang,Ngaydatban,Giodatban,Tenkhachhang,Nhanvien,Dienthoai,songuoi,Voucher,Phantramgiamgia from tbl_datban where Madatban='" + SqlText(txtmadatban.Text) + "'";
                data_makh = ConnectionSettings.getdata(sql_ktkh);
                txtmakh.Text = data_makh.Rows[0][1].ToString();
                txttenkh.Text = data_makh.Rows[0][4].ToString();
                txtsodienthoaikh.Text = data_makh.Rows[0][6].ToString();
                txtsonguoi.Text = data_makh.Rows[0][7].ToString();

            }
            catch (Exception r1)
            {
                DialogResult r2 = MessageBox.Show(r1 + "", "Thông Báo !");
                ConnectionSettings.save_log(r1 + "", r1.StackTrace);
            }
        }
        /// <summary>
        /// Binds the booking row found for soban to DishGrid, then copies Madatban into txtmadatban
        /// and column 2, Soban, into txtnhanvien_cs before the totals are recalculated.
        /// </summary>
        private void LoadOrderDetails()
        {
            try
            {
                string s1 = "select ";
                // Phantramgiamgia is cast to nvarchar(50), so that column reaches the grid as text
                // rather than as a number.
                s1 = s1 + " Madatban, Mabanphucvu, Soban, Huydatban, cast(Phantramgiamgia as nvarchar(50)),Voucher ";

                // The search uses soban, not txtmadatban; this query is what first supplies the
                // booking code every later lookup uses.
                s1 = s1 + " FROM tbl_datban where Madatban='" + SqlText(soban) + "'";

                DataTable data_2 = ConnectionSettings.getdata(s1);
                if (data_2.Rows.Count > 0)
                {
                    DishGrid.DataSource = data_2;

                    txtmadatban.Text = data_2.Rows[0][0].ToString();
                    txtnhanvien_cs.Text = data_2.Rows[0][2].ToString();


                    // Recalculation runs only when a row was found and bound, so the totals
                    // reflect the new data source.
                    RecalculateTotals();

                }
                else
                {
                    // With no match the grid is unbound, but txtmadatban and the total boxes keep
                    // whatever they held before.
                    DishGrid.DataSource = null;
                }
            }
            catch (Exception r3)
            {
                DialogResult r4 = MessageBox.Show(r3 + "", "Thông Báo !");
                ConnectionSettings.save_log(r3 + "", r3.StackTrace);
            }
        }
        /// <summary>
        /// Copies booking date, booking time and the ngayban column into three boxes; ngayban goes
        /// to endTimeBox. A missing row throws, and the error is shown and logged.
        /// </summary>
        private void LoadBookingTime()
        {
            try
            {
                String sql_ngaydat;
                DataTable data_ngaydat;
                sql_ngaydat = "select Madatban,ngaydatban,giodatban,ngayban ";
                sql_ngaydat = sql_ngaydat + " from tbl_datban where Madatban='" + SqlText(txtmadatban.Text) + "'";
                data_ngaydat = ConnectionSettings.getdata(sql_ngaydat);
                txtngaydat.Text = data_ngaydat.Rows[0][1].ToString();
                txtgiodat.Text = data_ngaydat.Rows[0][2].ToString();
                endTimeBox.Text = data_ngaydat.Rows[0][3].ToString();

            }
            catch (Exception r4)
            {
                DialogResult r5 = MessageBox.Show(r4 + "", "Thông Báo !");
                ConnectionSettings.save_log(r4 + "", r4.StackTrace);
            }
        }
        //lấy cấu hình số phút quy định thêm vào giờ đặt
        private void LoadTimeLimitPolicy()
        {
            try
            {
                DataTable cauhinh_hoadon;
                string sql_cauhinhhoadon = "select Sophutquydinh from tbl_cauhinhhoadon" ;
                cauhinh_hoadon= ConnectionSettings.getdata(sql_cauhinhhoadon);
                if(cauhinh_hoadon.Rows.Count>0)
                {
                    txtsophutquydinh.Text = cauhinh_hoadon.Rows[0][0].ToString();
                    string st0 = cauhinh_hoadon.Rows[0][0].ToString();
                    if (st0 == "")
                    {
                        txtsophutquydinh.Text ="0";
                    }
                }
                else
                {
                    txtsophutquydinh.Text = "0";
                }
            }
            catch (Exception r5)
            {
                DialogResult r6 = MessageBox.Show(r5 + "", "Thông Báo !");
                ConnectionSettings.save_log(r5 + "");
            }

        }
        /// <summary>
        /// Does nothing while either box is empty. A voucher larger than the discounted amount
        /// disables chkApplyVoucher and sets the amount the customer pays to 0. Otherwise the
        /// checkbox is enabled and that amount is left as it is. For example, a 200000 voucher on
        /// 150000 disables it, and equal amounts keep it enabled.
        /// </summary>
        private void UpdateRemainingPayment()
        {
            if ((txtthanhtien_dagiamgia.Text != "") && (txtvoucher.Text != ""))
            {
                try
                {
                    // A value that will not parse shows the exception with no title and is not
                    // logged; the checkbox keeps its previous state.
                    double dagiamgia = double.Parse(txtthanhtien_dagiamgia.Text.Trim(','));
                    double voucher = double.Parse(txtvoucher.Text.Trim(','));

                    if (voucher > dagiamgia)
                    {
                        chkApplyVoucher.Enabled = false;
                        txttong_khachtra.Text = "0";
                    }
                    else
                    {
                        chkApplyVoucher.Enabled = true;
                    }
                }
                catch (Exception r6)
                {
                    DialogResult r7 = MessageBox.Show(r6 + "");
                }
            }
        }
        /// <summary>
        /// Runs the customer, discount and booking-time loaders only when txtmadatban holds text;
        /// clearing the box leaves all the fields they filled unchanged.
        /// </summary>
        private void OnBillCodeChanged(object sender, EventArgs e)
        {
            if (txtmadatban.Text != "")
            {
                LoadCustomerInfo();
                // The discount load fills txtBillCode, which ShowInvoicedStatus later uses to find
                // an existing invoice.
                LoadDiscountInfo();
                LoadBookingTime();
            }
        }
        
    }
}
