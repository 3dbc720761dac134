/*
 * A Windows Forms dialog that adds one row to the THUCDON data through a single SQL command run in
 * a transaction. On load it fills a read-only code box from makh_new, then binds the unit and
 * group combo boxes from queries. Typing in the price box (TextBoxX3) or the first percent box
 * (TextBoxX4) recomputes TextBoxX5, and each change of TextBoxX5 or the second percent box
 * (TextBoxX6) recomputes TextBoxX7, so the two totals form a chain. Both save buttons validate the
 * required boxes through loaitha first. ButtonX4 then calls luu, which clears the form for the
 * next entry, and ButtonX3 calls luu_new, which hands the form to clsrefesh.refesh after
 * committing.
 */
namespace PellaLio.Admin
{
    using CauHinhSerVer_version2;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using Support;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Holds the shared connection settings, the input controls, and three flags that stop the
    /// numeric boxes from reformatting themselves in a loop.
    /// </summary>
    public class frmthucdon_them : OfficeForm
    {
        /// <summary>
        /// Every query, save and error log in this form goes through this one settings object,
        /// which is created in the constructor before any control event can fire.
        /// </summary>
        private ConnectionSettings conn;
        /// <summary>
        /// Public and never assigned in this form; luu and luu_new trim it and double its quotes
        /// before adding it to the command text, and Strings.Trim turns a null into an empty
        /// string.
        /// </summary>
        public string TAIKHOAN_them;
        /// <summary>
        /// Each of these three flags pairs with one box (TextBoxX3, TextBoxX5, TextBoxX7): true
        /// means the next TextChanged of that box was raised by the form's own reformatting and
        /// should only move the caret.
        /// </summary>
        public bool _fdongia;
        public bool _fthanhtien_vat;
        public bool _thanhtien;
        /// <summary>
        /// luu uses cnn/cmm and luu_new uses cnn1/cmm1; each is replaced with a new connection on
        /// every save.
        /// </summary>
        private SqlConnection cnn;
        private SqlCommand cmm;
        private SqlConnection cnn1;
        private SqlCommand cmm1;
        private IContainer components;
        private LabelX Label9;
        private LabelX Label8;
        private GroupPanel Groupna;
        private ButtonX ButtonX3;
        private LabelX Label1;
        private System.Windows.Forms.Timer Timer1;
        private ButtonX ButtonX4;
        private LabelX Label104;
        private TextBoxX TextBoxX1;
        private TextBoxX TextBoxX2;
        private TextBoxX TextBoxX3;
        private LabelX Label41;
        private ComboBoxEx ComboBoxEx_nhom;
        private LabelX Label10;
        private LabelX Label11;
        private ComboBoxEx ComboBoxEx_donvi;
        private LabelX Label42;
        private TextBoxX TextBoxX4;
        private TextBoxX TextBoxX5;
        private TextBoxX TextBoxX6;
        private TextBoxX TextBoxX7;
        private LabelX Label100;
        private LabelX Label103;
        private LabelX Label105;

        public frmthucdon_them()
        {
            this.conn = new ConnectionSettings();
            this._fdongia = false;
            this._fthanhtien_vat = false;
            this._thanhtien = false;
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// Passes the result of CMFunctions.ranhtaphoso for the THUCDON table to
        /// CMFunctions.laysomax over the mathucdon column, and returns that value as the next code;
        /// it is called on load and after each luu.
        /// </summary>
        public string makh_new()
        {
            string str = CMFunctions.ranhtaphoso(this.conn, "THUCDON", "TABLE_NAME = 'THUCDON'");
            string str2 = CMFunctions.laysomax(this.conn, str, "mathucdon");
            return str2;
        }

        private void loadnhom_thucdon()
        {
            try
            {
                // The filter mathucdon='39' limits the group list to rows with that exact code.
                string selectCommandText = "SELECT mathucdon,tenthucdon,trangthai from thucdon where mathucdon='39'  ORDER BY mathucdon";
                DataTable dataTable = CMSystem.TableQuery(this.conn, selectCommandText);
                this.ComboBoxEx_nhom.DataSource = dataTable;
                // The display and value column names come from the resource table, so they must
                // match columns returned by the query above.
                this.ComboBoxEx_nhom.DisplayMember = ResourceStrings.ReadString(102836);
                this.ComboBoxEx_nhom.ValueMember = ResourceStrings.ReadString(49451);
            }
            catch (Exception exception)
            {
                // A failed query only shows a message, so the form still opens, with this combo
                // unbound and SelectedValue null.
                DialogResult result = MessageBox.Show(exception.Message, ResourceStrings.ReadString(102855));
            }
        }

        private void loaddonvi()
        {
            try
            {
                // Fills the unit list ordered by me1; New_Button_Click calls this again so a newly
                // added unit shows up.
                string selectCommandText = "SELECT donvi, me1 FROM dbo.donvi ORDER BY me1";
                DataTable dataTable = CMSystem.TableQuery(this.conn, selectCommandText);
                this.ComboBoxEx_donvi.DataSource = dataTable;
                this.ComboBoxEx_donvi.DisplayMember = ResourceStrings.ReadString(102947);
                this.ComboBoxEx_donvi.ValueMember = ResourceStrings.ReadString(102960);
            }
            catch (Exception exception)
            {
                DialogResult result = MessageBox.Show(exception.Message, ResourceStrings.ReadString(102971));
            }
        }

        /// <summary>
        /// Builds the missing-fields message by appending one resource text for each empty box
        /// among TextBoxX1, TextBoxX3, TextBoxX4 and TextBoxX6; a box holding "0" counts as filled.
        /// </summary>
        private string loaitha()
        {
            string str = "";
            if (Operators.CompareString(this.TextBoxX1.Text, "", false) == 0)
            {
                str = str + ResourceStrings.ReadString(103030);
            }
            if (Operators.CompareString(this.TextBoxX3.Text, "", false) == 0)
            {
                str = str + ResourceStrings.ReadString(103095);
            }
            if (Operators.CompareString(this.TextBoxX4.Text, "", false) == 0)
            {
                str = str + ResourceStrings.ReadString(103150);
            }
            if (Operators.CompareString(this.TextBoxX6.Text, "", false) == 0)
            {
                str = str + ResourceStrings.ReadString(103207);
            }
            // When nothing was appended it returns resource 3041, which both save handlers compare
            // against as the "all filled" marker.
            if (Strings.Len(str) > 0)
            {
                return str;
            }
            return ResourceStrings.ReadString(3041);
        }

        /// <summary>
        /// The new code is shown first, then the units and groups are bound; the combo queries
        /// catch their own errors, so a failed lookup does not stop the others.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.TextBoxX2.Text = this.makh_new();
            this.loaddonvi();
            this.loadnhom_thucdon();
        }

        /// <summary>
        /// Opens the unit dialog modally and reloads the unit combo once it closes, whatever the
        /// dialog returned.
        /// </summary>
        private void New_Button_Click(object sender, EventArgs e)
        {
            frmdonvitinh_them form = new frmdonvitinh_them();
            DialogResult result = form.ShowDialog();
            this.loaddonvi();
        }

        /// <summary>
        /// Setting the numeric boxes to "0" fires their TextChanged handlers, which recompute
        /// TextBoxX5 and TextBoxX7 from the cleared values; focus returns to the name box.
        /// </summary>
        private void restext()
        {
            this.TextBoxX1.Text = "";
            this.TextBoxX3.Text = "0";
            this.TextBoxX4.Text = "0";
            this.TextBoxX6.Text = "0";
            this.TextBoxX5.Text = "0";
            this.TextBoxX7.Text = "0";
            bool focused = this.TextBoxX1.Focus();
        }

        /// <summary>
        /// Reformats the price through a two-pass handshake with _fdongia, then recomputes
        /// TextBoxX5.
        /// </summary>
        private void TextBoxX3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this._fdongia)
                {
                    string Str = this.TextBoxX3.Text;
                    // Non-numeric text such as an empty box returns before ThanhTien1 runs, so
                    // TextBoxX5 keeps its previous value.
                    if (!Information.IsNumeric(Str))
                    {
                        return;
                    }
                    // Trim('.') removes dots only at the ends, so "12." becomes "12";
                    // Conversion.Val then reads the leading numeric part and returns 0 when there
                    // is none.
                    double num = Conversion.Val(Str.Trim(new char[] { '.' }));
                    this._fdongia = true;
                    // This assignment raises TextChanged again before it returns; with the flag
                    // now true, that nested call takes the else branch instead of reformatting
                    // again.
                    this.TextBoxX3.Text = num.ToString(ResourceStrings.ReadString(2727));
                }
                else
                {
                    this._fdongia = false;
                    // Rewriting Text moves the caret, so the nested pass puts it back at the end
                    // to let typing continue.
                    this.TextBoxX3.Select(this.TextBoxX3.TextLength, 0);
                }
            }
            catch (Exception exception)
            {
                DialogResult result = MessageBox.Show(exception.Message, "Mess Thanhtien");
            }
            // Runs on both the outer and the nested pass, so one keystroke recomputes TextBoxX5
            // twice with the same values.
            this.ThanhTien1();
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // The timer is enabled in InitializeComponent with the default 100 ms interval, so the
            // date label is refreshed continuously.
            this.Label9.Text = DateTime.Now.ToString("dd-MM-yyyy");
        }

        /// <summary>
        /// Handler for ButtonX4: saves through luu only when loaitha returns the 3041 marker;
        /// otherwise the returned list of missing fields is shown.
        /// </summary>
        private void Save_Button1_Click(object sender, EventArgs e)
        {
            string text = this.loaitha();
            if (Operators.CompareString(text, ResourceStrings.ReadString(3041), false) == 0)
            {
                this.luu();
            }
            else
            {
                DialogResult result = MessageBox.Show("Chưa nhập đủ thông tin" + text, "Lưu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Handler for ButtonX3: the same validation as Save_Button1_Click, but it saves through
        /// luu_new.
        /// </summary>
        private void Save_Button_Click(object sender, EventArgs e)
        {
            string text = this.loaitha();
            if (Operators.CompareString(text, ResourceStrings.ReadString(3041), false) == 0)
            {
                this.luu_new();
            }
            else
            {
                DialogResult result = MessageBox.Show("Chưa nhập đủ thông tin" + text, "Lưu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Key filter for TextBoxX4: digits and control keys such as Backspace pass unchanged.
        /// </summary>
        private void TextBoxx_donvi_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // A '.' passes only while the box holds no '.' yet, so the first decimal point is
                // accepted.
                if (e.KeyChar == ch && this.TextBoxX4.Text.IndexOf(ch.ToString()) == -1)
                {
                    return;
                }
                // Every other key reaches this line, including letters and a second '.'; the
                // message is shown and Handled=true drops the character.
                DialogResult result = MessageBox.Show("Không thể nhập 2 dấu chấm thập phân", "Nhập", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The same key filter as TextBoxX_donvi_KeyPress, but it checks TextBoxX6 for an existing
        /// '.'.
        /// </summary>
        private void TextBoxx_donvi_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == ch && this.TextBoxX6.Text.IndexOf(ch.ToString()) == -1)
                {
                    return;
                }
                DialogResult result = MessageBox.Show("Không thể nhập 2 dấu chấm thập phân", "Nhập", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Computes TextBoxX5 = round(price + price × TextBoxX4 / 100); for example, a price of
        /// 100000 with 10 gives 110000.
        /// </summary>
        private void ThanhTien1()
        {
            try
            {
                // Skips only when both boxes are empty; one empty box is read by Val as 0.
                if (!(Operators.CompareString(this.TextBoxX3.Text, "", false) == 0 && Operators.CompareString(this.TextBoxX4.Text, "", false) == 0))
                {
                    string Str = this.TextBoxX3.Text;
                    double num = Conversion.Val(Str.Trim(new char[] { '.' }));
                    double num2 = Conversion.Val(Strings.Trim(this.TextBoxX4.Text));
                    double num3 = 0.0;
                    // Math.Round with no mode rounds halves to even, so a price of 250 with 1
                    // gives 252.5 and rounds to 252.
                    num3 += Math.Round(num + num * num2 / 100.0, 0);
                    this.TextBoxX5.Text = num3.ToString();
                }
            }
            catch (Exception exception)
            {
                // Failures are logged to the database through CMFunctions.LogError rather than
                // shown to the user.
                CMFunctions.LogError(this.conn, exception.Message, Strings.Trim(exception.StackTrace));
            }
        }

        /// <summary>
        /// Computes TextBoxX7 = round(TextBoxX5 + TextBoxX5 × TextBoxX6 / 100); continuing the
        /// example, 110000 with 5 gives 115500.
        /// </summary>
        private void ThanhTien2()
        {
            try
            {
                if (!(Operators.CompareString(this.TextBoxX5.Text, "", false) == 0 && Operators.CompareString(this.TextBoxX6.Text, "", false) == 0))
                {
                    string Str = this.TextBoxX5.Text;
                    double num = Conversion.Val(Str.Trim(new char[] { '.' }));
                    double num2 = Conversion.Val(Strings.Trim(this.TextBoxX6.Text));
                    double num3 = 0.0;
                    num3 += Math.Round(num + num * num2 / 100.0, 0);
                    this.TextBoxX7.Text = num3.ToString();
                }
            }
            catch (Exception exception)
            {
                CMFunctions.LogError(this.conn, exception.Message, Strings.Trim(exception.StackTrace));
            }
        }

        /// <summary>
        /// Changing the first percent recomputes TextBoxX5, which in turn fires
        /// TextBoxX5_TextChanged and so updates TextBoxX7 too.
        /// </summary>
        private void TextBoxX4_TextChanged(object sender, EventArgs e)
        {
            this.ThanhTien1();
        }

        /// <summary>
        /// TextBoxX5 is read-only, so only ThanhTien1 and restext change it; it uses the same
        /// reformat handshake as the price box, with _fthanhtien_vat.
        /// </summary>
        private void TextBoxX5_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this._fthanhtien_vat)
                {
                    string Str = this.TextBoxX5.Text;
                    if (!Information.IsNumeric(Str))
                    {
                        return;
                    }
                    double num = Conversion.Val(Str.Trim(new char[] { '.' }));
                    this._fthanhtien_vat = true;
                    this.TextBoxX5.Text = num.ToString(ResourceStrings.ReadString(2727));
                }
                else
                {
                    this._fthanhtien_vat = false;
                    this.TextBoxX5.Select(this.TextBoxX5.TextLength, 0);
                }
            }
            catch (Exception exception)
            {
                DialogResult result = MessageBox.Show(exception.Message, "Mess Thanhtien");
            }
            // Like ThanhTien1 in the price handler, this runs on both passes.
            this.ThanhTien2();
        }

        /// <summary>
        /// TextBoxX7 is read-only and last in the chain, so after reformatting through _thanhtien
        /// it triggers no further calculation.
        /// </summary>
        private void TextBoxX7_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this._thanhtien)
                {
                    string Str = this.TextBoxX7.Text;
                    if (!Information.IsNumeric(Str))
                    {
                        return;
                    }
                    double num = Conversion.Val(Str.Trim(new char[] { '.' }));
                    this._thanhtien = true;
                    this.TextBoxX7.Text = num.ToString(ResourceStrings.ReadString(2727));
                }
                else
                {
                    this._thanhtien = false;
                    this.TextBoxX7.Select(this.TextBoxX7.TextLength, 0);
                }
            }
            catch (Exception exception)
            {
                DialogResult result = MessageBox.Show(exception.Message, "Mess Thanhtien");
            }
        }

        /// <summary>
        /// Changing the second percent recomputes only TextBoxX7.
        /// </summary>
        private void TextBoxX6_TextChanged_1(object sender, EventArgs e)
        {
            this.ThanhTien2();
        }

        /// <summary>
        /// Parses every numeric box again, derives the two rounded percentage amounts, builds one
        /// command text, runs it in a transaction, then resets the form with a fresh code.
        /// </summary>
        private void luu()
        {
            this.cnn = this.conn.GetCnn();
            SqlTransaction transaction = null;
            try
            {
                try
                {
                    this.cnn.Open();
                    transaction = this.cnn.BeginTransaction();
                    string Str = this.TextBoxX3.Text;
                    double num = Conversion.Val(Str.Trim(new char[] { '.' }));
                    double num2 = Conversion.Val(Strings.Trim(this.TextBoxX4.Text));
                    double num3 = Conversion.Val(Strings.Trim(this.TextBoxX6.Text));
                    string text2 = this.TextBoxX5.Text;
                    double num4 = Conversion.Val(text2.Trim(new char[] { '.' }));
                    string text4 = this.TextBoxX7.Text;
                    double num5 = Conversion.Val(text4.Trim(new char[] { '.' }));
                    double num6 = 0.0;
                    // num6 is the first percentage amount on its own, without the price added: a
                    // price of 100000 with 10 gives 10000.
                    num6 += Math.Round(num * num2 / 100.0, 0);
                    double num7 = 0.0;
                    // num7 is the second percentage amount taken on TextBoxX5: 110000 with 5 gives
                    // 5500.
                    num7 += Math.Round(num4 * num3 / 100.0, 0);
                    string text3 = ResourceStrings.ReadString(103298);
                    // The code and name have their single quotes doubled before concatenation; the
                    // two combo values are concatenated as they are.
                    object[] objArray1 = new object[] { text3, ResourceStrings.ReadString(14380), this.TextBoxX2.Text.Replace("'", "''"), ResourceStrings.ReadString(14401), this.TextBoxX1.Text.Replace("'", "''"), ResourceStrings.ReadString(14401), this.ComboBoxEx_nhom.SelectedValue, ResourceStrings.ReadString(14401), this.ComboBoxEx_donvi.SelectedValue, ResourceStrings.ReadString(14431) };
                    text3 = string.Concat(objArray1);
                    // Numbers are written with InvariantCulture so the decimal separator is always
                    // '.' whatever the machine's culture.
                    string[] strArray1 = new string[] { text3, ResourceStrings.ReadString(14436), num.ToString(CultureInfo.InvariantCulture), ResourceStrings.ReadString(14401), num2.ToString(CultureInfo.InvariantCulture), ResourceStrings.ReadString(14401), num6.ToString(CultureInfo.InvariantCulture), ResourceStrings.ReadString(14401), num4.ToString(CultureInfo.InvariantCulture), ResourceStrings.ReadString(14401), num3.ToString(CultureInfo.InvariantCulture), ResourceStrings.ReadString(14401), num7.ToString(CultureInfo.InvariantCulture), ResourceStrings.ReadString(14431) };
                    text3 = string.Concat(strArray1);
                    // The timestamp format and the closing fragment come from resources; the
                    // account text has its quotes doubled like the other text fields.
                    string[] strArray2 = new string[] { text3, ResourceStrings.ReadString(14436), num5.ToString(CultureInfo.InvariantCulture), ResourceStrings.ReadString(14401), DateTime.Now.ToString(ResourceStrings.ReadString(8695)), ResourceStrings.ReadString(14401), Strings.Trim(this.TAIKHOAN_them).Replace("'", "''"), ResourceStrings.ReadString(43990) };
                    text3 = string.Concat(strArray2);
                    this.cmm = new SqlCommand(text3, this.cnn, transaction);
                    int num8 = this.cmm.ExecuteNonQuery();
                    // The form is reset and a new code fetched only after a successful commit, so
                    // a failed save leaves the entered values in place.
                    transaction.Commit();
                    this.Label8.Text = "ĐÃ LƯU";
                    this.restext();
                    this.TextBoxX2.Text = this.makh_new();
                }
                catch (Exception exception)
                {
                    DialogResult result = MessageBox.Show(exception.Message, "RA ĐA");
                    // After Commit the transaction's Connection becomes null, so this check rolls
                    // back only a transaction that is still pending.
                    if (transaction?.Connection != null)
                        transaction.Rollback();
                }
            }
            finally
            {
                // The connection is closed and the command disposed only while the connection is
                // still open.
                if (this.cnn.State == ConnectionState.Open)
                {
                    this.cnn.Close();
                    this.cmm.Dispose();
                }
            }
        }

        /// <summary>
        /// Performs the same save as luu, built from the same fragments, but after committing it
        /// passes the form to clsrefesh.refesh instead of showing the label and resetting the
        /// fields.
        /// </summary>
        private void luu_new()
        {
            this.cnn1 = this.conn.GetCnn();
            SqlTransaction transaction = null;
            try
            {
                try
                {
                    this.cnn1.Open();
                    transaction = this.cnn1.BeginTransaction();
                    string Str = this.TextBoxX3.Text;
                    double num = Conversion.Val(Str.Trim(new char[] { '.' }));
                    double num2 = Conversion.Val(Strings.Trim(this.TextBoxX4.Text));
                    double num3 = Conversion.Val(Strings.Trim(this.TextBoxX6.Text));
                    string text7 = this.TextBoxX5.Text;
                    double num4 = Conversion.Val(text7.Trim(new char[] { '.' }));
                    string text9 = this.TextBoxX7.Text;
                    double num5 = Conversion.Val(text9.Trim(new char[] { '.' }));
                    double num6 = 0.0;
                    num6 += Math.Round(num * num2 / 100.0, 0);
                    double num7 = 0.0;
                    num7 += Math.Round(num4 * num3 / 100.0, 0);
                    string text3 = ResourceStrings.ReadString(103298);
                    object[] objArray1 = new object[] { text3, ResourceStrings.ReadString(14380), this.TextBoxX2.Text.Replace("'", "''"), ResourceStrings.ReadString(14401), this.TextBoxX1.Text.Replace("'", "''"), ResourceStrings.ReadString(14401), this.ComboBoxEx_nhom.SelectedValue, ResourceStrings.ReadString(14401), this.ComboBoxEx_donvi.SelectedValue, ResourceStrings.ReadString(14431) };
                    text3 = string.Concat(objArray1);
                    string[] strArray1 = new string[] { text3, ResourceStrings.ReadString(14436), num.ToString(CultureInfo.InvariantCulture), ResourceStrings.ReadString(14401), num2.ToString(CultureInfo.InvariantCulture), ResourceStrings.ReadString(14401), num6.ToString(CultureInfo.InvariantCulture), ResourceStrings.ReadString(14401), num4.ToString(CultureInfo.InvariantCulture), ResourceStrings.ReadString(14401), num3.ToString(CultureInfo.InvariantCulture), ResourceStrings.ReadString(14401), num7.ToString(CultureInfo.InvariantCulture), ResourceStrings.ReadString(14431) };
                    text3 = string.Concat(strArray1);
                    string[] strArray2 = new string[] { text3, ResourceStrings.ReadString(14436), num5.ToString(CultureInfo.InvariantCulture), ResourceStrings.ReadString(14401), DateTime.Now.ToString(ResourceStrings.ReadString(8695)), ResourceStrings.ReadString(14401), Strings.Trim(this.TAIKHOAN_them).Replace("'", "''"), ResourceStrings.ReadString(43990) };
                    text3 = string.Concat(strArray2);
                    this.cmm1 = new SqlCommand(text3, this.cnn1, transaction);
                    int num8 = this.cmm1.ExecuteNonQuery();
                    transaction.Commit();
                    // Runs only after a successful commit; errors before it are caught below.
                    clsrefesh.refesh(this);
                }
                catch (Exception exception)
                {
                    DialogResult result = MessageBox.Show(exception.Message, "RA ĐA");
                    // Unlike luu, this calls Rollback whenever a transaction exists, including
                    // after a Commit that succeeded when refesh then throws.
                    transaction?.Rollback();
                }
            }
            finally
            {
                if (this.cnn1.State == ConnectionState.Open)
                {
                    this.cnn1.Close();
                    this.cmm1.Dispose();
                }
            }
        }

        /// <summary>
        /// Releases the timer and any other component created on the components container before
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: TextBoxX2, TextBoxX5 and TextBoxX7 are read-only, the numeric boxes
        /// start at "0", and the TextChanged and KeyPress handlers that drive the price chain are
        /// attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.Label9 = new LabelX();
            this.Label8 = new LabelX();
            this.Groupna = new GroupPanel();
            this.ButtonX3 = new ButtonX();
            this.Label1 = new LabelX();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.ButtonX4 = new ButtonX();
            this.Label104 = new LabelX();
            this.TextBoxX1 = new TextBoxX();
            this.TextBoxX2 = new TextBoxX();
            this.TextBoxX3 = new TextBoxX();
            this.Label41 = new LabelX();
            this.ComboBoxEx_nhom = new ComboBoxEx();
            this.Label10 = new LabelX();
            this.Label11 = new LabelX();
            this.ComboBoxEx_donvi = new ComboBoxEx();
            this.Label42 = new LabelX();
            this.TextBoxX4 = new TextBoxX();
            this.TextBoxX5 = new TextBoxX();
            this.TextBoxX6 = new TextBoxX();
            this.TextBoxX7 = new TextBoxX();
            this.Label100 = new LabelX();
            this.Label103 = new LabelX();
            this.Label105 = new LabelX();
            this.Groupna.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label9
            // 
            this.Label9.BackColor = Color.Transparent;
            this.Label9.BackgroundStyle.CornerType = eCornerType.Square;
            this.Label9.Dock = DockStyle.Left;
            this.Label9.ForeColor = Color.Blue;
            this.Label9.Location = new Point(0, 0);
            this.Label9.Name = "Label1";
            this.Label9.Size = new Size(140, 30);
            this.Label9.TabIndex = 6;
            // 
            // Label8
            // 
            this.Label8.BackColor = Color.Transparent;
            this.Label8.BackgroundStyle.CornerType = eCornerType.Square;
            this.Label8.Dock = DockStyle.Left;
            this.Label8.ForeColor = Color.Red;
            this.Label8.Location = new Point(0, 30);
            this.Label8.Name = "Label2";
            this.Label8.Size = new Size(140, 30);
            this.Label8.TabIndex = 7;
            // 
            // Groupna
            // 
            this.Groupna.CanvasColor = SystemColors.Control;
            this.Groupna.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.Groupna.Controls.Add(this.Label9);
            this.Groupna.Controls.Add(this.Label8);
            this.Groupna.DisabledBackColor = Color.Empty;
            this.Groupna.Dock = DockStyle.Top;
            this.Groupna.Location = new Point(0, 0);
            this.Groupna.Name = "Groupna";
            this.Groupna.Size = new Size(301, 60);
            this.Groupna.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.Groupna.Style.BackColorGradientAngle = 90;
            this.Groupna.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.Groupna.Style.BorderBottom = eStyleBorderType.Solid;
            this.Groupna.Style.BorderBottomWidth = 1;
            this.Groupna.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.Groupna.Style.BorderLeft = eStyleBorderType.Solid;
            this.Groupna.Style.BorderLeftWidth = 1;
            this.Groupna.Style.BorderRight = eStyleBorderType.Solid;
            this.Groupna.Style.BorderRightWidth = 1;
            this.Groupna.Style.BorderTop = eStyleBorderType.Solid;
            this.Groupna.Style.BorderTopWidth = 1;
            this.Groupna.Style.CornerDiameter = 4;
            this.Groupna.Style.CornerType = eCornerType.Rounded;
            this.Groupna.Style.TextAlignment = eStyleTextAlignment.Center;
            this.Groupna.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.Groupna.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.Groupna.StyleMouseDown.CornerType = eCornerType.Square;
            this.Groupna.StyleMouseOver.CornerType = eCornerType.Square;
            this.Groupna.TabIndex = 0;
            // 
            // ButtonX3
            // 
            this.ButtonX3.AccessibleRole = AccessibleRole.PushButton;
            this.ButtonX3.ColorTable = eButtonColor.OrangeWithBackground;
            this.ButtonX3.Location = new Point(92, 311);
            this.ButtonX3.Name = ResourceStrings.ReadString(13491);
            this.ButtonX3.Size = new Size(95, 23);
            this.ButtonX3.Style = eDotNetBarStyle.StyleManagerControlled;
            this.ButtonX3.TabIndex = 1;
            this.ButtonX3.Text = ResourceStrings.ReadString(14958);
            this.ButtonX3.Click += new EventHandler(this.Save_Button_Click);
            // 
            // Label1
            // 
            this.Label1.BackgroundStyle.CornerType = eCornerType.Square;
            this.Label1.Location = new Point(3, 122);
            this.Label1.Name = ResourceStrings.ReadString(436);
            this.Label1.Size = new Size(85, 23);
            this.Label1.TabIndex = 1;
            this.Label1.Text = ResourceStrings.ReadString(51582);
            this.Label1.TextAlignment = StringAlignment.Far;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new EventHandler(this.Timer1_Tick);
            // 
            // ButtonX4
            // 
            this.ButtonX4.AccessibleRole = AccessibleRole.PushButton;
            this.ButtonX4.ColorTable = eButtonColor.OrangeWithBackground;
            this.ButtonX4.Location = new Point(197, 311);
            this.ButtonX4.Name = ResourceStrings.ReadString(3406);
            this.ButtonX4.Size = new Size(95, 23);
            this.ButtonX4.Style = eDotNetBarStyle.StyleManagerControlled;
            this.ButtonX4.TabIndex = 0;
            this.ButtonX4.Text = ResourceStrings.ReadString(28606);
            this.ButtonX4.Click += new EventHandler(this.Save_Button1_Click);
            // 
            // Label104
            // 
            this.Label104.BackgroundStyle.CornerType = eCornerType.Square;
            this.Label104.Location = new Point(3, 95);
            this.Label104.Name = ResourceStrings.ReadString(165);
            this.Label104.Size = new Size(85, 23);
            this.Label104.TabIndex = 3;
            this.Label104.Text = "Tên NSD";
            this.Label104.TextAlignment = StringAlignment.Far;
            // 
            // TextBoxX1
            // 
            this.TextBoxX1.Border.Class = "TextBoxBorder";
            this.TextBoxX1.Border.CornerType = eCornerType.Square;
            this.TextBoxX1.Location = new Point(92, 95);
            this.TextBoxX1.Name = ResourceStrings.ReadString(103542);
            this.TextBoxX1.Size = new Size(200, 22);
            this.TextBoxX1.TabIndex = 4;
            // 
            // TextBoxX2
            // 
            this.TextBoxX2.Border.Class = "TextBoxBorder";
            this.TextBoxX2.Border.CornerType = eCornerType.Square;
            this.TextBoxX2.Location = new Point(92, 68);
            this.TextBoxX2.Name = ResourceStrings.ReadString(103559);
            this.TextBoxX2.ReadOnly = true;
            this.TextBoxX2.Size = new Size(200, 22);
            this.TextBoxX2.TabIndex = 13;
            // 
            // TextBoxX3
            // 
            this.TextBoxX3.Border.Class = "TextBoxBorder";
            this.TextBoxX3.Border.CornerType = eCornerType.Square;
            this.TextBoxX3.Location = new Point(92, 176);
            this.TextBoxX3.Name = ResourceStrings.ReadString(103574);
            this.TextBoxX3.Size = new Size(200, 22);
            this.TextBoxX3.TabIndex = 14;
            this.TextBoxX3.Text = "0";
            this.TextBoxX3.TextChanged += new EventHandler(this.TextBoxX3_TextChanged);
            // 
            // Label41
            // 
            this.Label41.BackgroundStyle.CornerType = eCornerType.Square;
            this.Label41.Location = new Point(3, 176);
            this.Label41.Name = ResourceStrings.ReadString(1599);
            this.Label41.Size = new Size(85, 23);
            this.Label41.TabIndex = 12;
            this.Label41.Text = "Đơn giá";
            this.Label41.TextAlignment = StringAlignment.Center;
            // 
            // ComboBoxEx_nhom
            // 
            this.ComboBoxEx_nhom.DisplayMember = ResourceStrings.ReadString(3436);
            this.ComboBoxEx_nhom.DrawMode = DrawMode.OwnerDrawVariable;
            this.ComboBoxEx_nhom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxEx_nhom.FormattingEnabled = true;
            this.ComboBoxEx_nhom.ItemHeight = 40;
            this.ComboBoxEx_nhom.Location = new Point(92, 122);
            this.ComboBoxEx_nhom.Name = ResourceStrings.ReadString(103593);
            this.ComboBoxEx_nhom.Size = new Size(200, 22);
            this.ComboBoxEx_nhom.Style = eDotNetBarStyle.StyleManagerControlled;
            this.ComboBoxEx_nhom.TabIndex = 3;
            // 
            // Label10
            // 
            this.Label10.BackgroundStyle.CornerType = eCornerType.Square;
            this.Label10.Location = new Point(3, 68);
            this.Label10.Name = ResourceStrings.ReadString(863);
            this.Label10.Size = new Size(85, 23);
            this.Label10.TabIndex = 2;
            this.Label10.Text = "Mã NSD";
            // 
            // Label11
            // 
            this.Label11.BackgroundStyle.CornerType = eCornerType.Square;
            this.Label11.Location = new Point(3, 149);
            this.Label11.Name = ResourceStrings.ReadString(460);
            this.Label11.Size = new Size(85, 23);
            this.Label11.TabIndex = 11;
            this.Label11.Text = "ĐVT";
            this.Label11.TextAlignment = StringAlignment.Far;
            // 
            // ComboBoxEx_donvi
            // 
            this.ComboBoxEx_donvi.DisplayMember = ResourceStrings.ReadString(3436);
            this.ComboBoxEx_donvi.DrawMode = DrawMode.OwnerDrawVariable;
            this.ComboBoxEx_donvi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBoxEx_donvi.FormattingEnabled = true;
            this.ComboBoxEx_donvi.ItemHeight = 40;
            this.ComboBoxEx_donvi.Location = new Point(92, 149);
            this.ComboBoxEx_donvi.Name = ResourceStrings.ReadString(103654);
            this.ComboBoxEx_donvi.Size = new Size(200, 22);
            this.ComboBoxEx_donvi.Style = eDotNetBarStyle.StyleManagerControlled;
            this.ComboBoxEx_donvi.TabIndex = 24;
            // 
            // Label42
            // 
            this.Label42.BackgroundStyle.CornerType = eCornerType.Square;
            this.Label42.Location = new Point(3, 203);
            this.Label42.Name = ResourceStrings.ReadString(901);
            this.Label42.Size = new Size(85, 23);
            this.Label42.TabIndex = 14;
            this.Label42.Text = "%CK";
            this.Label42.TextAlignment = StringAlignment.Center;
            // 
            // TextBoxX4
            // 
            this.TextBoxX4.Border.Class = "TextBoxBorder";
            this.TextBoxX4.Border.CornerType = eCornerType.Square;
            this.TextBoxX4.Location = new Point(92, 203);
            this.TextBoxX4.Name = ResourceStrings.ReadString(103682);
            this.TextBoxX4.Size = new Size(200, 22);
            this.TextBoxX4.TabIndex = 15;
            this.TextBoxX4.Text = "0";
            this.TextBoxX4.TextChanged += new EventHandler(this.TextBoxX4_TextChanged);
            this.TextBoxX4.KeyPress += new KeyPressEventHandler(this.TextBoxx_donvi_KeyPress);
            // 
            // TextBoxX5
            // 
            this.TextBoxX5.Border.Class = "TextBoxBorder";
            this.TextBoxX5.Border.CornerType = eCornerType.Square;
            this.TextBoxX5.Location = new Point(92, 230);
            this.TextBoxX5.Name = ResourceStrings.ReadString(103713);
            this.TextBoxX5.ReadOnly = true;
            this.TextBoxX5.Size = new Size(200, 22);
            this.TextBoxX5.TabIndex = 16;
            this.TextBoxX5.Text = "0";
            this.TextBoxX5.TextChanged += new EventHandler(this.TextBoxX5_TextChanged);
            // 
            // TextBoxX6
            // 
            this.TextBoxX6.Border.Class = "TextBoxBorder";
            this.TextBoxX6.Border.CornerType = eCornerType.Square;
            this.TextBoxX6.Location = new Point(92, 257);
            this.TextBoxX6.Name = ResourceStrings.ReadString(103744);
            this.TextBoxX6.Size = new Size(200, 22);
            this.TextBoxX6.TabIndex = 17;
            this.TextBoxX6.Text = "0";
            this.TextBoxX6.TextChanged += new EventHandler(this.TextBoxX6_TextChanged_1);
            this.TextBoxX6.KeyPress += new KeyPressEventHandler(this.TextBoxx_donvi_KeyPress_1);
            // 
            // TextBoxX7
            // 
            this.TextBoxX7.Border.Class = "TextBoxBorder";
            this.TextBoxX7.Border.CornerType = eCornerType.Square;
            this.TextBoxX7.Location = new Point(92, 284);
            this.TextBoxX7.Name = ResourceStrings.ReadString(103771);
            this.TextBoxX7.ReadOnly = true;
            this.TextBoxX7.Size = new Size(200, 22);
            this.TextBoxX7.TabIndex = 18;
            this.TextBoxX7.Text = "0";
            this.TextBoxX7.TextChanged += new EventHandler(this.TextBoxX7_TextChanged);
            // 
            // Label100
            // 
            this.Label100.BackgroundStyle.CornerType = eCornerType.Square;
            this.Label100.Location = new Point(3, 230);
            this.Label100.Name = ResourceStrings.ReadString(827);
            this.Label100.Size = new Size(85, 23);
            this.Label100.TabIndex = 16;
            this.Label100.Text = "Hủy";
            this.Label100.TextAlignment = StringAlignment.Center;
            // 
            // Label103
            // 
            this.Label103.BackgroundStyle.CornerType = eCornerType.Square;
            this.Label103.Location = new Point(3, 284);
            this.Label103.Name = ResourceStrings.ReadString(791);
            this.Label103.Size = new Size(85, 23);
            this.Label103.TabIndex = 18;
            this.Label103.Text = "Last";
            // 
            // Label105
            // 
            this.Label105.BackgroundStyle.CornerType = eCornerType.Square;
            this.Label105.Location = new Point(3, 257);
            this.Label105.Name = ResourceStrings.ReadString(656);
            this.Label105.Size = new Size(85, 23);
            this.Label105.TabIndex = 15;
            this.Label105.Text = "Package";
            this.Label105.TextAlignment = StringAlignment.Center;
            // 
            // frmthucdon_them
            // 
            this.ClientSize = new Size(301, 342);
            this.Controls.Add(this.ComboBoxEx_nhom);
            this.Controls.Add(this.ComboBoxEx_donvi);
            this.Controls.Add(this.Groupna);
            this.Controls.Add(this.ButtonX3);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.Label103);
            this.Controls.Add(this.Label100);
            this.Controls.Add(this.Label42);
            this.Controls.Add(this.Label105);
            this.Controls.Add(this.Label41);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.ButtonX4);
            this.Controls.Add(this.Label104);
            this.Controls.Add(this.TextBoxX3);
            this.Controls.Add(this.TextBoxX7);
            this.Controls.Add(this.TextBoxX6);
            this.Controls.Add(this.TextBoxX5);
            this.Controls.Add(this.TextBoxX4);
            this.Controls.Add(this.TextBoxX1);
            this.Controls.Add(this.TextBoxX2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = ResourceStrings.ReadString(103827);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Thêm thực đơn";
            this.Load += new EventHandler(this.Form1_Load);
            this.Groupna.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
