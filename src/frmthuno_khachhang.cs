/*
 * Records a customer's debt payment and prints a receipt. On load it reads the server date, the
 * customer's amount, the cashier name and the printer settings. The three money boxes format
 * themselves as they change, and the remaining debt is recomputed as the customer amount minus the
 * amount collected. On save the input is validated, four SQL statements run in one transaction,
 * the action is logged, the report prints print_number times and the form closes. The three
 * boolean flags, dt_server, the printer fields and the connection settings c are shared form state
 * that these handlers read and change.
 */
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Support;

namespace PellaLio.Admin
{
    /// <summary>
    /// The caller can set taikhoan before showing the form. A customer is picked by double-clicking
    /// the code box, which opens a search dialog that calls GetValue_tien.
    /// </summary>
    public class frmthuno_khachhang : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// These connection settings are passed to every FuncConnect and SaveFunction call on this
        /// form, so all lookups, saves and log writes go to the same server.
        /// </summary>
        global::CauHinhSerVer_version2.ConnectionSettings c = new global::CauHinhSerVer_version2.ConnectionSettings();
        /// <summary>
        /// Filled once in the Load handler from the server clock. It becomes the initial value of
        /// dt_ngaylap and is written as a timestamp into two of the saved statements.
        /// </summary>
        public DateTime dt_server;
        /// <summary>
        /// Copied into txtuser on load, which triggers the cashier lookup. Saving calls
        /// taikhoan.ToString() after the commit; if it is null, that throws, the catch shows the
        /// error without rolling back, and the form stays open.
        /// </summary>
        public string taikhoan;
        /// <summary>
        /// Chooses which branch txttienkhach_TextChanged takes. After the first non-empty change
        /// the handler sets it to true, so every later change goes through Commons.Dinhdang_tien.
        /// </summary>
        public bool _khachphaitra = Constants.ReadConstant(110756) != 0;
        /// <summary>
        /// Overwritten in the Load handler from the registry value "device_name" and assigned as
        /// the printer name in print().
        /// </summary>
        public string print_name = null;
        /// <summary>
        /// The number of times them_Click calls print() after a commit. The Load handler replaces
        /// it from the registry value "soluong_in".
        /// </summary>
        public int print_number = Constants.ReadConstant(110760);
        /// <summary>
        /// Plays the same role for txttienthu in txt_TextChanged that _khachphaitra plays for
        /// txttienkhach.
        /// </summary>
        public bool RefundRequired = Constants.ReadConstant(110764) != 0;
        /// <summary>
        /// Plays the same role for txttienno in txttienno_TextChanged.
        /// </summary>
        public bool HasDebt = Constants.ReadConstant(110768) != 0;
        #region [======LẤY THÔNG TIN KẾT NỐI=====]

        /// <summary>
        /// Replaced on every save by FuncConnect.ketnoi_new and closed in that save's finally
        /// block.
        /// </summary>
        SqlConnection conn;
        SqlCommand MyCommand;
        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        public DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsodienthoaikh;
        public DevComponents.DotNetBar.Controls.TextBoxX NameTextBox;
        public DevComponents.DotNetBar.Controls.TextBoxX CodeTextBox;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txttienkhach;
        public DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txttienthu;
        public DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txttienno;
        public DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.Controls.TextBoxX txtthungan;
        private DevComponents.DotNetBar.ButtonX btnthem;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngaylap;
        public DevComponents.DotNetBar.LabelX labelX26;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtuser;
        public DevComponents.DotNetBar.Controls.TextBoxX txtid;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_phieudutoan;
        private DevComponents.DotNetBar.Controls.TextBoxX txtloaixe;
        public DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.TextBoxX txtsokhung;
        public DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.Controls.TextBoxX txtbienso;
        public DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX txtsomay;
        public DevComponents.DotNetBar.LabelX labelX12;

        public frmthuno_khachhang()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. A null input
        /// returns null, which adds nothing when concatenated.
        /// </summary>
        private static string Sql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// On the first pass it parses the text and rewrites it with the resource format string.
        /// The flag is set before Text is assigned, so the nested TextChanged event that the
        /// assignment raises takes the else branch instead of parsing again. An empty box returns
        /// early and skips Thoi.
        /// </summary>
        private void txttienkhach_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_khachphaitra != true)
                {

                    string s = txttienkhach.Text;

                    if (s == null || string.IsNullOrEmpty(s))
                        return;
                    int d = s.IndexOf((char)Constants.ReadConstant(108740));
                    bool hasDecimalPoint = (d != -1);

                    if (hasDecimalPoint)
                    {
                        string b4 = s.Substring(d + Constants.ReadConstant(108752), Constants.ReadConstant(108756));
                    }

                    char[] ab = { (char)Constants.ReadConstant(108768) };
                    double b6 = Convert.ToDouble(txttienkhach.Text.Trim(ab));
                    _khachphaitra = true;

                    txttienkhach.Text = b6.ToString(ResourceStrings.ReadString(2727));


                }
                else
                {
                    _khachphaitra = true;

                    Commons.Dinhdang_tien(txttienkhach, txttienkhach.Text, Constants.ReadConstant(108780));
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = Commons.ShowException(ex.ToString(), ResourceStrings.ReadString(2742));

            }
            // Recomputes the remaining debt after every formatted change, including after a caught
            // error.
            Thoi();



        }
        /// <summary>
        /// Looks up Khachhang_Nhacungcap by the customer code. If the row count passes the constant
        /// threshold, one cell is copied into txttienkhach; otherwise the box is reset to a
        /// resource string. Either assignment raises its TextChanged, so formatting and the debt
        /// recomputation follow.
        /// </summary>
        private void load_makh()
        {

            try
            {
                if (CodeTextBox.Text == "" || CodeTextBox.Text == null)
                    return;
                string sql = "Select * from Khachhang_Nhacungcap where TenDangnhap='" + Sql(CodeTextBox.Text) + "'";
                DataTable a;
                a = FuncConnect.Tableselect(c, sql);

                if (a.Rows.Count > Constants.ReadConstant(108788))
                {
                    txttienkhach.Text = a.Rows[Constants.ReadConstant(108796)][Constants.ReadConstant(108800)].ToString();
                }
                else
                {
                    txttienkhach.Text = ResourceStrings.ReadString(433);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = Commons.ShowException(ex.ToString(), ResourceStrings.ReadString(80479));
                SaveFunction.writeToLogFile_Create_database(c, ex.ToString());


            }

        }

        /// <summary>
        /// The order matters: the server date is read first so dt_ngaylap can use it, then the
        /// customer amount and cashier are loaded, and only then is the printer registry key read.
        /// A failure there leaves the field defaults in place.
        /// </summary>
        private void frmthuno_khachhang_Load(object sender, EventArgs e)
        {



            dt_server = FuncConnect.getDate(c);
            load_makh();
            dt_ngaylap.Value = dt_server;
            if (taikhoan != null && taikhoan != "")
            {
                txtuser.Text = taikhoan;
            }
            // Setting txtuser.Text above already raises txtuser_TextChanged, which calls
            // load_thungan, so the cashier query can run twice on load.
            if (txtuser.Text != "" && txtuser.Text != null)
            {
                load_thungan();
            }
            try
            {

                Microsoft.Win32.RegistryKey key;
                // CreateSubKey opens the key under HKEY_CURRENT_USER or creates it. If a value is
                // missing, GetValue returns null and ToString throws; a non-integer count makes
                // int.Parse throw. Both are caught and shown below.
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("WindowsFormsApplication1");
                if (key != null)
                {
                    print_name = key.GetValue("device_name").ToString();
                    print_number = int.Parse(key.GetValue("soluong_in").ToString());

                }
                else
                {
                    // Only reached when CreateSubKey returns null. The save button's Enabled state
                    // comes from a constant, and a message is shown.
                    btnthem.Enabled = Constants.ReadConstant(108804) != 0;
                    DialogResult result2 = MessageBox.Show(ResourceStrings.ReadString(15316), ResourceStrings.ReadString(15421), (MessageBoxButtons)(Constants.ReadConstant(108808)), (MessageBoxIcon)(Constants.ReadConstant(108812)));
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = Commons.ShowException(ex.ToString(), ResourceStrings.ReadString(86847));
            }

        }
        /// <summary>
        /// Callback handed to the search dialog. Setting txtid raises the vehicle lookup, and
        /// setting txttienkhach raises formatting and the debt recomputation. CodeTextBox has no
        /// TextChanged handler, so load_makh does not run again here.
        /// </summary>
        public void GetValue_tien(string ID, string makh, string tenkh, string sdtkh, string sotien)
        {
            txtid.Text = ID;
            CodeTextBox.Text = makh;
            NameTextBox.Text = tenkh;
            txtsodienthoaikh.Text = sdtkh;
            txttienkhach.Text = sotien;
        }
        private void txtmakh_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The dialog is modal and receives GetValue_tien as its LAYDL delegate, so the
                // fields are filled before ShowDialog returns.
                frmtim_khachhang_thunokh f = new frmtim_khachhang_thunokh();
                f.LAYDL = new frmtim_khachhang_thunokh.GetString(GetValue_tien);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = Commons.ShowException(ex.ToString(), ResourceStrings.ReadString(12785));
                SaveFunction.writeToLogFile_Create_database(c, ex.ToString());

            }
        }

        /// <summary>
        /// Keys other than digits, control keys and the separator are blocked, as is a second
        /// separator. Every other key is left to the text box.
        /// </summary>
        private void txttienthu_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = (char)Constants.ReadConstant(109512);
            if ((char.IsNumber(e.KeyChar) == false) && (char.IsControl(e.KeyChar) == false) && e.KeyChar != c) { e.Handled = true; return; }
            // A second separator is refused with a message box, so txttienthu holds at most one
            // separator typed from the keyboard.
            if (e.KeyChar == c && txttienthu.Text.IndexOf(c.ToString()) != -1)
            {
                DialogResult result3 = MessageBox.Show(ResourceStrings.ReadString(6424), ResourceStrings.ReadString(6459), (MessageBoxButtons)(Constants.ReadConstant(109536)));
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reads the cashier name from tb_man_hinhchinh for the account in txtuser. If no row
        /// matches, the row index throws, and the error is shown and logged.
        /// </summary>
        private void load_thungan()
        {
            try
            {
                DataTable a;
                string sql = "Select * from tb_man_hinhchinh where taikhoan ='" + Sql(txtuser.Text) + "'";
                a = FuncConnect.Tableselect(c, sql);
                txtthungan.Text = a.Rows[Constants.ReadConstant(109544)][Constants.ReadConstant(109548)].ToString();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = Commons.ShowException(ex.ToString(), ResourceStrings.ReadString(82629));
                SaveFunction.writeToLogFile_Create_database(c, ex.ToString());

            }
        }

        private void txtuser_TextChanged(object sender, EventArgs e)
        {
            if (txtuser.Text != "" && txtuser.Text != null)
            {
                load_thungan();
            }
        }

        /// <summary>
        /// Fills the four vehicle boxes from tb_Childkhachhang for the selected id, or clears them
        /// when the row count does not pass the threshold. There is no try/catch here, so a query
        /// error propagates to whatever code set txtid.Text.
        /// </summary>
        private void txtid_TextChanged(object sender, EventArgs e)
        {
            if (txtid.Text != "")
            {
                DataTable a;
                string sql = "Select * from tb_Childkhachhang where id='" + Sql(txtid.Text) + "'";
                a = FuncConnect.Tableselect(c, sql);
                if (a.Rows.Count > Constants.ReadConstant(109560))
                {
                    txtbienso.Text = a.Rows[Constants.ReadConstant(109568)][Constants.ReadConstant(109572)].ToString();
                    txtsokhung.Text = a.Rows[Constants.ReadConstant(109576)][Constants.ReadConstant(109580)].ToString();
                    txtsomay.Text = a.Rows[Constants.ReadConstant(109584)][Constants.ReadConstant(109588)].ToString();
                    txtloaixe.Text = a.Rows[Constants.ReadConstant(109592)][Constants.ReadConstant(109596)].ToString();
                }
                else
                {
                    txtbienso.Text = "";
                    txtsokhung.Text = "";
                    txtsomay.Text = "";
                    txtloaixe.Text = "";
                }

            }
        }
        /// <summary>
        /// Does nothing while txttienthu is empty. The debt is customer amount minus collected
        /// amount; for example, 500000 and 200000 give 300000. It is written unformatted, and
        /// txttienno_TextChanged then formats it and updates the checkbox.
        /// </summary>
        private void Thoi()
        {
            if (txttienthu.Text != "")
            {
                try
                {
                    char[] ab = { (char)Constants.ReadConstant(108976) };
                    double tienkhach = Convert.ToDouble(txttienkhach.Text.Trim(ab));
                    ab = new char[] { (char)Constants.ReadConstant(108988) };
                    double tienthu = Convert.ToDouble(txttienthu.Text.Trim(ab));
                    double b4;

                    b4 = tienkhach - tienthu;


                    txttienno.Text = b4.ToString();

                }
                catch (Exception ex)
                {
                    DialogResult result3 = MessageBox.Show(ex.ToString(), ResourceStrings.ReadString(2969));
                    SaveFunction.writeToLogFile_Create_database(c, ex.ToString());

                }
            }
        }
        /// <summary>
        /// The txttienthu counterpart of txttienkhach_TextChanged, guarded by RefundRequired. Any
        /// change to the collected amount ends in Thoi, so the debt box stays in step with it.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {

            try
            {

                if (RefundRequired != true)
                {

                    string s = txttienthu.Text;

                    if (s == null || string.IsNullOrEmpty(s))
                        return;
                    int d = s.IndexOf((char)Constants.ReadConstant(108836));
                    bool hasDecimalPoint = (d != -1);

                    if (hasDecimalPoint)
                    {
                        string b4 = s.Substring(d + Constants.ReadConstant(108848), Constants.ReadConstant(108852));
                    }

                    char[] ab = { (char)Constants.ReadConstant(108864) };
                    double b6 = Convert.ToDouble(txttienthu.Text.Trim(ab));
                    RefundRequired = true;

                    txttienthu.Text = b6.ToString(ResourceStrings.ReadString(2727));


                }
                else
                {
                    RefundRequired = true;
                    Commons.Dinhdang_tien(txttienthu, txttienthu.Text, Constants.ReadConstant(108876));
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = Commons.ShowException(ex.ToString(), ResourceStrings.ReadString(2742));

            }
            Thoi();
        }
        /// <summary>
        /// Sets the Enabled state of chk_phieudutoan from constants. One value applies when the
        /// debt is zero or negative, the other when it is positive. An empty debt box leaves the
        /// checkbox unchanged.
        /// </summary>
        private void Kiemtra_Themmoi()
        {
            if (txttienno.Text != "")
            {
                char[] ab = { (char)Constants.ReadConstant(108892) };
                double txtTongtien = Convert.ToDouble(txttienno.Text.Trim(ab));

                if (txtTongtien <= 0)
                {
                    chk_phieudutoan.Enabled = Constants.ReadConstant(108904) != 0;
                }
                else
                {
                    chk_phieudutoan.Enabled = Constants.ReadConstant(108908) != 0;
                }
            }
        }

        /// <summary>
        /// The txttienno counterpart of the other two formatting handlers, guarded by HasDebt. It
        /// ends in Kiemtra_Themmoi so the checkbox follows each new debt value.
        /// </summary>
        private void txttienno_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (HasDebt != true)
                {

                    string s = txttienno.Text;

                    if (s == null || string.IsNullOrEmpty(s))
                        return;
                    int d = s.IndexOf((char)Constants.ReadConstant(108920));
                    bool hasDecimalPoint = (d != -1);

                    if (hasDecimalPoint)
                    {
                        string b4 = s.Substring(d + Constants.ReadConstant(108932), Constants.ReadConstant(108936));
                    }

                    char[] ab = { (char)Constants.ReadConstant(108948) };
                    double b6 = Convert.ToDouble(txttienno.Text.Trim(ab));
                    HasDebt = true;

                    txttienno.Text = b6.ToString(ResourceStrings.ReadString(2727));
                }
                else
                {
                    HasDebt = true;
                    Commons.Dinhdang_tien(txttienno, txttienno.Text, Constants.ReadConstant(108960));
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dr = Commons.ShowException(ex.ToString(), ResourceStrings.ReadString(2742));
            }
            Kiemtra_Themmoi();
        }

        /// <summary>
        /// Called only from them_ClickEvent after validation passes. The connection is obtained
        /// before the try, so a failure there propagates without the error message. The label
        /// appended to the last statement comes from the checkbox state.
        /// </summary>
        private void them_Click(object sender, EventArgs e)
        {

            SqlTransaction transaction = null;

            conn = FuncConnect.ketnoi_new(c);

            double TienNo, TienThu;
            string lisst;
            bool committed = false;

            if (chk_phieudutoan.Checked == true)
            {
                lisst = ResourceStrings.ReadString(14131);
            }
            else
            {
                lisst = ResourceStrings.ReadString(14120);
            }


            try
            {
                #region[=====Insert giao dịch for phiếu thu công nợ=====]
                try
                {
                    OpenSave.openSqlConnectionSave(conn);
                    // All four statements share this transaction, so a failure in any of them
                    // rolls back the earlier ones too.
                    transaction = conn.BeginTransaction();
                    char[] ab = { (char)Constants.ReadConstant(109044) };
                    TienNo = Convert.ToDouble(txttienno.Text.Trim(ab));
                    ab = new char[] { (char)Constants.ReadConstant(109056) };
                    TienThu = Convert.ToDouble(txttienthu.Text.Trim(ab));

                    // A debt of zero or less decides which form of the last statement is built
                    // below.
                    bool da_thanhtoan = TienNo <= 0;

                    if (da_thanhtoan || TienNo > 0)
                    {
                        string sql;

                        // The statement text comes from resource strings with the debt, cashier,
                        // form date and customer code inserted. The text values pass through Sql,
                        // while the numbers use the default double formatting.
                        sql = ResourceStrings.ReadString(80716);
                        sql = sql + TienNo.ToString();
                        sql = sql + ResourceStrings.ReadString(80783);
                        sql = sql + Sql(txtthungan.Text);
                        sql = sql + ResourceStrings.ReadString(80808);
                        // The form date and dt_server are formatted with the same resource format
                        // string in all the statements below.
                        sql = sql + dt_ngaylap.Value.ToString(ResourceStrings.ReadString(8695));
                        sql = sql + ResourceStrings.ReadString(80831);
                        sql = sql + Sql(CodeTextBox.Text);
                        sql = sql + "'";

                        MyCommand = new SqlCommand(sql, conn, transaction);
                        int i = MyCommand.ExecuteNonQuery();

                        // The second and third statements carry the same values: customer code,
                        // collected amount, form date, cashier and server time. The third also
                        // carries the selected id.
                        sql = ResourceStrings.ReadString(80872);
                        sql = sql + ResourceStrings.ReadString(14380);
                        sql = sql + Sql(CodeTextBox.Text);
                        sql = sql + ResourceStrings.ReadString(14401);
                        sql = sql + TienThu.ToString();
                        sql = sql + ResourceStrings.ReadString(14401);
                        sql = sql + dt_ngaylap.Value.ToString(ResourceStrings.ReadString(8695));
                        sql = sql + ResourceStrings.ReadString(14401);
                        sql = sql + Sql(txtthungan.Text);
                        sql = sql + ResourceStrings.ReadString(14401);
                        sql = sql + dt_server.ToString(ResourceStrings.ReadString(8695));
                        sql = sql + ResourceStrings.ReadString(81030);

                        MyCommand = new SqlCommand(sql, conn, transaction);
                        int j = MyCommand.ExecuteNonQuery();

                        sql = ResourceStrings.ReadString(81049);
                        sql = sql + ResourceStrings.ReadString(14380);
                        sql = sql + Sql(CodeTextBox.Text);
                        sql = sql + ResourceStrings.ReadString(14401);
                        sql = sql + TienThu.ToString();
                        sql = sql + ResourceStrings.ReadString(14401);
                        sql = sql + dt_ngaylap.Value.ToString(ResourceStrings.ReadString(8695));
                        sql = sql + ResourceStrings.ReadString(14401);
                        sql = sql + Sql(txtthungan.Text);
                        sql = sql + ResourceStrings.ReadString(14401);
                        sql = sql + dt_server.ToString(ResourceStrings.ReadString(8695));
                        sql = sql + ResourceStrings.ReadString(81229);
                        sql = sql + Sql(txtid.Text);
                        sql = sql + ResourceStrings.ReadString(11466);
                        MyCommand = new SqlCommand(sql, conn, transaction);
                        int k = MyCommand.ExecuteNonQuery();

                        // When the debt is paid off, the amount is left out of the last statement;
                        // otherwise TienNo is inserted. Both forms carry the checkbox label and
                        // the selected id.
                        if (da_thanhtoan)
                        {
                            sql = ResourceStrings.ReadString(124011);
                            sql = sql + lisst;
                            sql = sql + ResourceStrings.ReadString(81519);
                            sql = sql + Sql(txtid.Text);
                            sql = sql + "'";
                        }
                        else
                        {
                            sql = ResourceStrings.ReadString(81408);
                            sql = sql + TienNo.ToString();
                            sql = sql + ResourceStrings.ReadString(124175);
                            sql = sql + lisst;
                            sql = sql + ResourceStrings.ReadString(81519);
                            sql = sql + Sql(txtid.Text);
                            sql = sql + "'";
                        }
                        MyCommand = new SqlCommand(sql, conn, transaction);
                        int d = MyCommand.ExecuteNonQuery();

                        transaction.Commit();
                        // Set right after the commit so that an error in logging, printing or
                        // closing does not call Rollback on a transaction that has already been
                        // committed.
                        committed = true;

                        FuncConnect.Lichsu_Thaotac_Phanmem(c, taikhoan.ToString(), ResourceStrings.ReadString(124122), ResourceStrings.ReadString(8897));

                        // Each print() call runs the report query again and sends one job to the
                        // printer. A print_number of zero or less prints nothing.
                        for (int _i = 0; _i < print_number; _i++)
                        {
                            print();
                        }
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    // The message box is shown first; the rollback runs after it is dismissed. The
                    // null-conditional call covers failures that happen before BeginTransaction
                    // assigns the transaction.
                    DialogResult result3 = MessageBox.Show(ex.ToString(), ResourceStrings.ReadString(3203));

                    if (!committed)
                    {
                        transaction?.Rollback();
                    }

                    SaveFunction.writeToLogFile_Create_database(c, ex.ToString());

                }
                #endregion
            }
            finally
            {
                // Closes the connection whether the save succeeded or failed, but only when it is
                // still open.
                if (conn.State == ConnectionState.Open)
                {
                    OpenSave.closeSqlConnectionSave(conn);
                }
            }

        }
        /// <summary>
        /// Collects one resource message when the collected amount is empty and another when it
        /// parses to zero or less. Text that does not parse throws out of this method uncaught. The
        /// result is returned only if its length passes the constant threshold; otherwise an empty
        /// string is returned.
        /// </summary>
        private string Validate()
        {
            string loi = "";

            if (txttienthu.Text == "")
            {
                loi = string.Concat(loi, ResourceStrings.ReadString(82335));
            }


            if (txttienthu.Text != "")
            {

                char[] ab = { (char)Constants.ReadConstant(109480) };
                double b4 = Convert.ToDouble(txttienthu.Text.Trim(ab));

                if (b4 <= 0)
                {

                    loi = string.Concat(loi, ResourceStrings.ReadString(82388));
                }
            }




            if (loi.Length > Constants.ReadConstant(109492))
            {
                return loi;
            }
            else
            {
                return "";
            }


        }
        /// <summary>
        /// Wired to the save button. Any validation message blocks the save and is shown after a
        /// resource prefix; an empty result goes on to them_Click.
        /// </summary>
        private void them_ClickEvent(object sender, EventArgs e)
        {
            string kq = Validate();

            if (kq != "")
            {
                DialogResult dr = MessageBox.Show(string.Concat(ResourceStrings.ReadString(3305), kq), ResourceStrings.ReadString(3346), (MessageBoxButtons)(Constants.ReadConstant(109504)), (MessageBoxIcon)(Constants.ReadConstant(109508)));

                return;
            }
            else
            {
                them_Click(sender, e);
            }
        }

        /// <summary>
        /// The query is built only from resource strings, with no form values. The result is bound
        /// to a new CrystalReport_thuno_kh instance and set as the source of the form's embedded
        /// viewer. Margins, zoom and print arguments come from constants.
        /// </summary>
        private void print()
        {
            System.Data.DataTable tableView;
            string str_g = ResourceStrings.ReadString(123323);

            str_g = string.Concat(str_g, ResourceStrings.ReadString(123525));
            str_g = string.Concat(str_g, ResourceStrings.ReadString(123661));
            str_g = string.Concat(str_g, ResourceStrings.ReadString(123807));


            tableView = FuncConnect.Tableselect(c, str_g);



            CrystalReport_thuno_kh crp;
            crp = new CrystalReport_thuno_kh();
            crp.SetDataSource(tableView);
            crystalReportViewer1.ReportSource = crp;
            crystalReportViewer1.Zoom(Constants.ReadConstant(109000));
            CrystalDecisions.Shared.PageMargins m = new CrystalDecisions.Shared.PageMargins(Constants.ReadConstant(109004), Constants.ReadConstant(109008), Constants.ReadConstant(109012), Constants.ReadConstant(109016));


            crp.PrintOptions.ApplyPageMargins(m);

            crp.PrintOptions.PrinterName = print_name;
            // The arguments are the copy count, collation, start page and end page; the job goes
            // to print_name.
            crp.PrintToPrinter(Constants.ReadConstant(109020), Constants.ReadConstant(109024) != 0, Constants.ReadConstant(109028), Constants.ReadConstant(109032));
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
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
        /// Builds the two group panels and their controls with sizes, positions and styles taken
        /// from constants and resource strings. Each money box gets its initial Text before its
        /// TextChanged handler is attached, so those first values do not trigger formatting or the
        /// debt recomputation.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtsodienthoaikh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.NameTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CodeTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtloaixe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.txtsokhung = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.txtbienso = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txtsomay = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.chk_phieudutoan = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtuser = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.dt_ngaylap = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.btnthem = new DevComponents.DotNetBar.ButtonX();
            this.txttienno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtthungan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttienthu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txttienkhach = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngaylap)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(109604);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txtsodienthoaikh);
            this.groupPanel1.Controls.Add(this.NameTextBox);
            this.groupPanel1.Controls.Add(this.CodeTextBox);
            this.groupPanel1.Controls.Add(this.txtid);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(109608);
            this.groupPanel1.Location = new System.Drawing.Point(Constants.ReadConstant(109612), Constants.ReadConstant(109616));
            this.groupPanel1.Name = ResourceStrings.ReadString(142);
            this.groupPanel1.Size = new System.Drawing.Size(Constants.ReadConstant(109620), Constants.ReadConstant(109624));
            this.groupPanel1.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(109628);
            this.groupPanel1.Style.BackColorGradientAngle = Constants.ReadConstant(109632);
            this.groupPanel1.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(109636);
            this.groupPanel1.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(109640);
            this.groupPanel1.Style.BorderBottomWidth = Constants.ReadConstant(109644);
            this.groupPanel1.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(109648);
            this.groupPanel1.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(109652);
            this.groupPanel1.Style.BorderLeftWidth = Constants.ReadConstant(109656);
            this.groupPanel1.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(109660);
            this.groupPanel1.Style.BorderRightWidth = Constants.ReadConstant(109664);
            this.groupPanel1.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(109668);
            this.groupPanel1.Style.BorderTopWidth = Constants.ReadConstant(109672);
            this.groupPanel1.Style.CornerDiameter = Constants.ReadConstant(109676);
            this.groupPanel1.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(109680);
            this.groupPanel1.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(109684);
            this.groupPanel1.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(109688);
            this.groupPanel1.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(109692);
            this.groupPanel1.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(109696);
            this.groupPanel1.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(109700);
            this.groupPanel1.TabIndex = Constants.ReadConstant(109704);
            this.groupPanel1.Text = ResourceStrings.ReadString(79971);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(109708);
            this.labelX6.Location = new System.Drawing.Point(Constants.ReadConstant(109712), Constants.ReadConstant(109716));
            this.labelX6.Name = ResourceStrings.ReadString(460);
            this.labelX6.Size = new System.Drawing.Size(Constants.ReadConstant(109720), Constants.ReadConstant(109724));
            this.labelX6.TabIndex = Constants.ReadConstant(109728);
            this.labelX6.Text = ResourceStrings.ReadString(4226);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(109732);
            this.labelX2.Location = new System.Drawing.Point(Constants.ReadConstant(109736), Constants.ReadConstant(109740));
            this.labelX2.Name = ResourceStrings.ReadString(436);
            this.labelX2.Size = new System.Drawing.Size(Constants.ReadConstant(109744), Constants.ReadConstant(109748));
            this.labelX2.TabIndex = Constants.ReadConstant(109752);
            this.labelX2.Text = ResourceStrings.ReadString(4253);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(109756);
            this.labelX1.Location = new System.Drawing.Point(Constants.ReadConstant(109760), Constants.ReadConstant(109764));
            this.labelX1.Name = ResourceStrings.ReadString(165);
            this.labelX1.Size = new System.Drawing.Size(Constants.ReadConstant(109768), Constants.ReadConstant(109772));
            this.labelX1.TabIndex = Constants.ReadConstant(109776);
            this.labelX1.Text = ResourceStrings.ReadString(26483);
            // 
            // txtsodienthoaikh
            // 
            this.txtsodienthoaikh.Border.Class = ResourceStrings.ReadString(80);
            this.txtsodienthoaikh.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(109780);
            this.txtsodienthoaikh.Location = new System.Drawing.Point(Constants.ReadConstant(109784), Constants.ReadConstant(109788));
            this.txtsodienthoaikh.Name = ResourceStrings.ReadString(4309);
            this.txtsodienthoaikh.PreventEnterBeep = Constants.ReadConstant(109792) != 0;
            this.txtsodienthoaikh.Size = new System.Drawing.Size(Constants.ReadConstant(109796), Constants.ReadConstant(109800));
            this.txtsodienthoaikh.TabIndex = Constants.ReadConstant(109804);
            // 
            // NameTextBox
            // 
            this.NameTextBox.Border.Class = ResourceStrings.ReadString(80);
            this.NameTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(109808);
            this.NameTextBox.Location = new System.Drawing.Point(Constants.ReadConstant(109812), Constants.ReadConstant(109816));
            this.NameTextBox.Name = ResourceStrings.ReadString(4342);
            this.NameTextBox.PreventEnterBeep = Constants.ReadConstant(109820) != 0;
            this.NameTextBox.Size = new System.Drawing.Size(Constants.ReadConstant(109824), Constants.ReadConstant(109828));
            this.NameTextBox.TabIndex = Constants.ReadConstant(109832);
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.Border.Class = ResourceStrings.ReadString(80);
            this.CodeTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(109836);
            this.CodeTextBox.Location = new System.Drawing.Point(Constants.ReadConstant(109840), Constants.ReadConstant(109844));
            this.CodeTextBox.Name = ResourceStrings.ReadString(4359);
            this.CodeTextBox.PreventEnterBeep = Constants.ReadConstant(109848) != 0;
            this.CodeTextBox.Size = new System.Drawing.Size(Constants.ReadConstant(109852), Constants.ReadConstant(109856));
            this.CodeTextBox.TabIndex = Constants.ReadConstant(109860);
            this.CodeTextBox.DoubleClick += new System.EventHandler(this.txtmakh_DoubleClick);
            // 
            // txtid
            // 
            this.txtid.Border.Class = ResourceStrings.ReadString(80);
            this.txtid.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(109864);
            this.txtid.Location = new System.Drawing.Point(Constants.ReadConstant(109868), Constants.ReadConstant(109872));
            this.txtid.Name = ResourceStrings.ReadString(80204);
            this.txtid.PreventEnterBeep = Constants.ReadConstant(109876) != 0;
            this.txtid.Size = new System.Drawing.Size(Constants.ReadConstant(109880), Constants.ReadConstant(109884));
            this.txtid.TabIndex = Constants.ReadConstant(109888);
            this.txtid.Visible = Constants.ReadConstant(109892) != 0;
            this.txtid.TextChanged += new System.EventHandler(this.txtid_TextChanged);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(109896);
            this.groupPanel2.Controls.Add(this.txtloaixe);
            this.groupPanel2.Controls.Add(this.labelX19);
            this.groupPanel2.Controls.Add(this.txtsokhung);
            this.groupPanel2.Controls.Add(this.labelX25);
            this.groupPanel2.Controls.Add(this.txtbienso);
            this.groupPanel2.Controls.Add(this.labelX21);
            this.groupPanel2.Controls.Add(this.txtsomay);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.Controls.Add(this.chk_phieudutoan);
            this.groupPanel2.Controls.Add(this.txtuser);
            this.groupPanel2.Controls.Add(this.crystalReportViewer1);
            this.groupPanel2.Controls.Add(this.dt_ngaylap);
            this.groupPanel2.Controls.Add(this.labelX26);
            this.groupPanel2.Controls.Add(this.btnthem);
            this.groupPanel2.Controls.Add(this.txttienno);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.txtthungan);
            this.groupPanel2.Controls.Add(this.txttienthu);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.txttienkhach);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(109900);
            this.groupPanel2.Location = new System.Drawing.Point(Constants.ReadConstant(109904), Constants.ReadConstant(109908));
            this.groupPanel2.Name = ResourceStrings.ReadString(4631);
            this.groupPanel2.Size = new System.Drawing.Size(Constants.ReadConstant(109912), Constants.ReadConstant(109916));
            this.groupPanel2.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(109920);
            this.groupPanel2.Style.BackColorGradientAngle = Constants.ReadConstant(109924);
            this.groupPanel2.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(109928);
            this.groupPanel2.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(109932);
            this.groupPanel2.Style.BorderBottomWidth = Constants.ReadConstant(109936);
            this.groupPanel2.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(109940);
            this.groupPanel2.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(109944);
            this.groupPanel2.Style.BorderLeftWidth = Constants.ReadConstant(109948);
            this.groupPanel2.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(109952);
            this.groupPanel2.Style.BorderRightWidth = Constants.ReadConstant(109956);
            this.groupPanel2.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(109960);
            this.groupPanel2.Style.BorderTopWidth = Constants.ReadConstant(109964);
            this.groupPanel2.Style.CornerDiameter = Constants.ReadConstant(109968);
            this.groupPanel2.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(109972);
            this.groupPanel2.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(109976);
            this.groupPanel2.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(109980);
            this.groupPanel2.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(109984);
            this.groupPanel2.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(109988);
            this.groupPanel2.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(109992);
            this.groupPanel2.TabIndex = Constants.ReadConstant(109996);
            this.groupPanel2.Text = ResourceStrings.ReadString(124392);
            // 
            // txtloaixe
            // 
            this.txtloaixe.Border.Class = ResourceStrings.ReadString(80);
            this.txtloaixe.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110000);
            this.txtloaixe.Location = new System.Drawing.Point(Constants.ReadConstant(110004), Constants.ReadConstant(110008));
            this.txtloaixe.Multiline = Constants.ReadConstant(110012) != 0;
            this.txtloaixe.Name = ResourceStrings.ReadString(124425);
            this.txtloaixe.PreventEnterBeep = Constants.ReadConstant(110016) != 0;
            this.txtloaixe.Size = new System.Drawing.Size(Constants.ReadConstant(110020), Constants.ReadConstant(110024));
            this.txtloaixe.TabIndex = Constants.ReadConstant(110028);
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110032);
            this.labelX19.Location = new System.Drawing.Point(Constants.ReadConstant(110036), Constants.ReadConstant(110040));
            this.labelX19.Name = ResourceStrings.ReadString(1430);
            this.labelX19.Size = new System.Drawing.Size(Constants.ReadConstant(110044), Constants.ReadConstant(110048));
            this.labelX19.TabIndex = Constants.ReadConstant(110052);
            this.labelX19.Text = ResourceStrings.ReadString(3483);
            // 
            // txtsokhung
            // 
            this.txtsokhung.Border.Class = ResourceStrings.ReadString(80);
            this.txtsokhung.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110056);
            this.txtsokhung.Location = new System.Drawing.Point(Constants.ReadConstant(110060), Constants.ReadConstant(110064));
            this.txtsokhung.Name = ResourceStrings.ReadString(124460);
            this.txtsokhung.PreventEnterBeep = Constants.ReadConstant(110068) != 0;
            this.txtsokhung.Size = new System.Drawing.Size(Constants.ReadConstant(110072), Constants.ReadConstant(110076));
            this.txtsokhung.TabIndex = Constants.ReadConstant(110080);
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110084);
            this.labelX25.Location = new System.Drawing.Point(Constants.ReadConstant(110088), Constants.ReadConstant(110092));
            this.labelX25.Name = ResourceStrings.ReadString(89095);
            this.labelX25.Size = new System.Drawing.Size(Constants.ReadConstant(110096), Constants.ReadConstant(110100));
            this.labelX25.TabIndex = Constants.ReadConstant(110104);
            this.labelX25.Text = ResourceStrings.ReadString(4226);
            // 
            // txtbienso
            // 
            this.txtbienso.Border.Class = ResourceStrings.ReadString(80);
            this.txtbienso.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110108);
            this.txtbienso.Location = new System.Drawing.Point(Constants.ReadConstant(110112), Constants.ReadConstant(110116));
            this.txtbienso.Name = ResourceStrings.ReadString(124489);
            this.txtbienso.PreventEnterBeep = Constants.ReadConstant(110120) != 0;
            this.txtbienso.Size = new System.Drawing.Size(Constants.ReadConstant(110124), Constants.ReadConstant(110128));
            this.txtbienso.TabIndex = Constants.ReadConstant(110132);
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110136);
            this.labelX21.Location = new System.Drawing.Point(Constants.ReadConstant(110140), Constants.ReadConstant(110144));
            this.labelX21.Name = ResourceStrings.ReadString(1033);
            this.labelX21.Size = new System.Drawing.Size(Constants.ReadConstant(110148), Constants.ReadConstant(110152));
            this.labelX21.TabIndex = Constants.ReadConstant(110156);
            this.labelX21.Text = ResourceStrings.ReadString(56958);
            // 
            // txtsomay
            // 
            this.txtsomay.Border.Class = ResourceStrings.ReadString(80);
            this.txtsomay.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110160);
            this.txtsomay.Location = new System.Drawing.Point(Constants.ReadConstant(110164), Constants.ReadConstant(110168));
            this.txtsomay.Name = ResourceStrings.ReadString(124522);
            this.txtsomay.PreventEnterBeep = Constants.ReadConstant(110172) != 0;
            this.txtsomay.Size = new System.Drawing.Size(Constants.ReadConstant(110176), Constants.ReadConstant(110180));
            this.txtsomay.TabIndex = Constants.ReadConstant(110184);
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110188);
            this.labelX12.Location = new System.Drawing.Point(Constants.ReadConstant(110192), Constants.ReadConstant(110196));
            this.labelX12.Name = ResourceStrings.ReadString(4589);
            this.labelX12.Size = new System.Drawing.Size(Constants.ReadConstant(110200), Constants.ReadConstant(110204));
            this.labelX12.TabIndex = Constants.ReadConstant(110208);
            this.labelX12.Text = ResourceStrings.ReadString(124543);
            // 
            // chk_phieudutoan
            // 
            this.chk_phieudutoan.BackColor = System.Drawing.Color.Transparent;
            this.chk_phieudutoan.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110212);
            this.chk_phieudutoan.Location = new System.Drawing.Point(Constants.ReadConstant(110216), Constants.ReadConstant(110220));
            this.chk_phieudutoan.Name = ResourceStrings.ReadString(124560);
            this.chk_phieudutoan.Size = new System.Drawing.Size(Constants.ReadConstant(110224), Constants.ReadConstant(110228));
            this.chk_phieudutoan.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(110232);
            this.chk_phieudutoan.TabIndex = Constants.ReadConstant(110236);
            this.chk_phieudutoan.Text = ResourceStrings.ReadString(124585);
            // 
            // txtuser
            // 
            this.txtuser.Border.Class = ResourceStrings.ReadString(80);
            this.txtuser.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110240);
            this.txtuser.Location = new System.Drawing.Point(Constants.ReadConstant(110244), Constants.ReadConstant(110248));
            this.txtuser.Name = ResourceStrings.ReadString(80163);
            this.txtuser.PreventEnterBeep = Constants.ReadConstant(110252) != 0;
            this.txtuser.Size = new System.Drawing.Size(Constants.ReadConstant(110256), Constants.ReadConstant(110260));
            this.txtuser.TabIndex = Constants.ReadConstant(110264);
            this.txtuser.Visible = Constants.ReadConstant(110268) != 0;
            this.txtuser.TextChanged += new System.EventHandler(this.txtuser_TextChanged);
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = Constants.ReadConstant(110272);
            this.crystalReportViewer1.BorderStyle = (System.Windows.Forms.BorderStyle)Constants.ReadConstant(110276);
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Location = new System.Drawing.Point(Constants.ReadConstant(110280), Constants.ReadConstant(110284));
            this.crystalReportViewer1.Name = ResourceStrings.ReadString(25839);
            this.crystalReportViewer1.Size = new System.Drawing.Size(Constants.ReadConstant(110288), Constants.ReadConstant(110292));
            this.crystalReportViewer1.TabIndex = Constants.ReadConstant(110296);
            this.crystalReportViewer1.Visible = Constants.ReadConstant(110300) != 0;
            // 
            // dt_ngaylap
            // 
            this.dt_ngaylap.BackgroundStyle.Class = ResourceStrings.ReadString(277);
            this.dt_ngaylap.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110304);
            this.dt_ngaylap.ButtonDropDown.Shortcut = (DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(110308);
            this.dt_ngaylap.ButtonDropDown.Visible = Constants.ReadConstant(110312) != 0;
            this.dt_ngaylap.CustomFormat = ResourceStrings.ReadString(4019);
            this.dt_ngaylap.Enabled = Constants.ReadConstant(110316) != 0;
            this.dt_ngaylap.Format = (DevComponents.Editors.eDateTimePickerFormat)Constants.ReadConstant(110320);
            this.dt_ngaylap.IsPopupCalendarOpen = Constants.ReadConstant(110324) != 0;
            this.dt_ngaylap.Location = new System.Drawing.Point(Constants.ReadConstant(110328), Constants.ReadConstant(110332));
            this.dt_ngaylap.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[Constants.ReadConstant(110336)];
            this.dt_ngaylap.MonthCalendar.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110340);
            this.dt_ngaylap.MonthCalendar.CalendarDimensions = new System.Drawing.Size(Constants.ReadConstant(110344), Constants.ReadConstant(110348));
            this.dt_ngaylap.MonthCalendar.ClearButtonVisible = Constants.ReadConstant(110352) != 0;
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(110356);
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(110360);
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(110364);
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(110368);
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(110372);
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(110376);
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110380);
            this.dt_ngaylap.MonthCalendar.DisplayMonth = new System.DateTime(Constants.ReadConstant(110384), Constants.ReadConstant(110388), Constants.ReadConstant(110392), Constants.ReadConstant(110396), Constants.ReadConstant(110400), Constants.ReadConstant(110404), Constants.ReadConstant(110408));
            this.dt_ngaylap.MonthCalendar.MarkedDates = new System.DateTime[Constants.ReadConstant(110412)];
            this.dt_ngaylap.MonthCalendar.MonthlyMarkedDates = new System.DateTime[Constants.ReadConstant(110416)];
            this.dt_ngaylap.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(110420);
            this.dt_ngaylap.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(110424);
            this.dt_ngaylap.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(110428);
            this.dt_ngaylap.MonthCalendar.NavigationBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110432);
            this.dt_ngaylap.MonthCalendar.TodayButtonVisible = Constants.ReadConstant(110436) != 0;
            this.dt_ngaylap.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[Constants.ReadConstant(110440)];
            this.dt_ngaylap.Name = ResourceStrings.ReadString(25438);
            this.dt_ngaylap.Size = new System.Drawing.Size(Constants.ReadConstant(110444), Constants.ReadConstant(110448));
            this.dt_ngaylap.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(110452);
            this.dt_ngaylap.TabIndex = Constants.ReadConstant(110456);
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110460);
            this.labelX26.Location = new System.Drawing.Point(Constants.ReadConstant(110464), Constants.ReadConstant(110468));
            this.labelX26.Name = ResourceStrings.ReadString(25507);
            this.labelX26.Size = new System.Drawing.Size(Constants.ReadConstant(110472), Constants.ReadConstant(110476));
            this.labelX26.TabIndex = Constants.ReadConstant(110480);
            this.labelX26.Text = ResourceStrings.ReadString(124604);
            // 
            // btnthem
            // 
            this.btnthem.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(110484);
            this.btnthem.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(110488);
            this.btnthem.Location = new System.Drawing.Point(Constants.ReadConstant(110492), Constants.ReadConstant(110496));
            this.btnthem.Name = ResourceStrings.ReadString(80178);
            this.btnthem.Size = new System.Drawing.Size(Constants.ReadConstant(110500), Constants.ReadConstant(110504));
            this.btnthem.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(110508);
            this.btnthem.TabIndex = Constants.ReadConstant(110512);
            this.btnthem.Text = ResourceStrings.ReadString(59658);
            this.btnthem.Click += new System.EventHandler(this.them_ClickEvent);
            // 
            // txttienno
            // 
            this.txttienno.Border.Class = ResourceStrings.ReadString(80);
            this.txttienno.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110516);
            this.txttienno.Location = new System.Drawing.Point(Constants.ReadConstant(110520), Constants.ReadConstant(110524));
            this.txttienno.Name = ResourceStrings.ReadString(40767);
            this.txttienno.PreventEnterBeep = Constants.ReadConstant(110528) != 0;
            this.txttienno.Size = new System.Drawing.Size(Constants.ReadConstant(110532), Constants.ReadConstant(110536));
            this.txttienno.TabIndex = Constants.ReadConstant(110540);
            this.txttienno.Text = ResourceStrings.ReadString(433);
            this.txttienno.TextChanged += new System.EventHandler(this.txttienno_TextChanged);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110544);
            this.labelX5.Location = new System.Drawing.Point(Constants.ReadConstant(110548), Constants.ReadConstant(110552));
            this.labelX5.Name = ResourceStrings.ReadString(863);
            this.labelX5.Size = new System.Drawing.Size(Constants.ReadConstant(110556), Constants.ReadConstant(110560));
            this.labelX5.TabIndex = Constants.ReadConstant(110564);
            this.labelX5.Text = ResourceStrings.ReadString(26542);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110568);
            this.labelX4.Location = new System.Drawing.Point(Constants.ReadConstant(110572), Constants.ReadConstant(110576));
            this.labelX4.Name = ResourceStrings.ReadString(901);
            this.labelX4.Size = new System.Drawing.Size(Constants.ReadConstant(110580), Constants.ReadConstant(110584));
            this.labelX4.TabIndex = Constants.ReadConstant(110588);
            this.labelX4.Text = ResourceStrings.ReadString(80189);
            // 
            // txtthungan
            // 
            this.txtthungan.Border.Class = ResourceStrings.ReadString(80);
            this.txtthungan.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110592);
            this.txtthungan.Location = new System.Drawing.Point(Constants.ReadConstant(110596), Constants.ReadConstant(110600));
            this.txtthungan.Name = ResourceStrings.ReadString(80215);
            this.txtthungan.PreventEnterBeep = Constants.ReadConstant(110604) != 0;
            this.txtthungan.Size = new System.Drawing.Size(Constants.ReadConstant(110608), Constants.ReadConstant(110612));
            this.txtthungan.TabIndex = Constants.ReadConstant(110616);
            // 
            // txttienthu
            // 
            this.txttienthu.Border.Class = ResourceStrings.ReadString(80);
            this.txttienthu.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110620);
            this.txttienthu.Location = new System.Drawing.Point(Constants.ReadConstant(110624), Constants.ReadConstant(110628));
            this.txttienthu.Name = ResourceStrings.ReadString(40744);
            this.txttienthu.Size = new System.Drawing.Size(Constants.ReadConstant(110632), Constants.ReadConstant(110636));
            this.txttienthu.TabIndex = Constants.ReadConstant(110640);
            this.txttienthu.Text = ResourceStrings.ReadString(433);
            this.txttienthu.TextChanged += new System.EventHandler(this.txt_TextChanged);
            this.txttienthu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttienthu_KeyPress);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110644);
            this.labelX3.Location = new System.Drawing.Point(Constants.ReadConstant(110648), Constants.ReadConstant(110652));
            this.labelX3.Name = ResourceStrings.ReadString(1599);
            this.labelX3.Size = new System.Drawing.Size(Constants.ReadConstant(110656), Constants.ReadConstant(110660));
            this.labelX3.TabIndex = Constants.ReadConstant(110664);
            this.labelX3.Text = ResourceStrings.ReadString(80236);
            // 
            // txttienkhach
            // 
            this.txttienkhach.Border.Class = ResourceStrings.ReadString(80);
            this.txttienkhach.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110668);
            this.txttienkhach.Location = new System.Drawing.Point(Constants.ReadConstant(110672), Constants.ReadConstant(110676));
            this.txttienkhach.Name = ResourceStrings.ReadString(80255);
            this.txttienkhach.PreventEnterBeep = Constants.ReadConstant(110680) != 0;
            this.txttienkhach.Size = new System.Drawing.Size(Constants.ReadConstant(110684), Constants.ReadConstant(110688));
            this.txttienkhach.TabIndex = Constants.ReadConstant(110692);
            this.txttienkhach.Text = ResourceStrings.ReadString(433);
            this.txttienkhach.TextChanged += new System.EventHandler(this.txttienkhach_TextChanged);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(110696);
            this.labelX8.Location = new System.Drawing.Point(Constants.ReadConstant(110700), Constants.ReadConstant(110704));
            this.labelX8.Name = ResourceStrings.ReadString(827);
            this.labelX8.Size = new System.Drawing.Size(Constants.ReadConstant(110708), Constants.ReadConstant(110712));
            this.labelX8.TabIndex = Constants.ReadConstant(110716);
            this.labelX8.Text = ResourceStrings.ReadString(46292);
            // 
            // frmthuno_khachhang
            // 
            this.ClientSize = new System.Drawing.Size(Constants.ReadConstant(110720), Constants.ReadConstant(110724));
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.ReadConstant(110728);
            this.MaximizeBox = Constants.ReadConstant(110732) != 0;
            this.MinimizeBox = Constants.ReadConstant(110736) != 0;
            this.Name = ResourceStrings.ReadString(124621);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)Constants.ReadConstant(110740);
            this.Text = ResourceStrings.ReadString(124658);
            this.Load += new System.EventHandler(this.frmthuno_khachhang_Load);
            this.groupPanel1.ResumeLayout(Constants.ReadConstant(110744) != 0);
            this.groupPanel2.ResumeLayout(Constants.ReadConstant(110748) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngaylap)).EndInit();
            this.ResumeLayout(Constants.ReadConstant(110752) != 0);
        }
    }
}
