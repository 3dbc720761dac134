/*
 * Edits one existing menu item. When the form loads, the category and unit lists are filtered by
 * the item code in txtmama, so the caller must fill txtmama before showing the form, and must set
 * TAIKHOAN_sua before the edit button is pressed. Price fields feed each other in a chain:
 * txtdongia and txtphantramthue go through tinhgiaban into txtthanhtienvat, whose TextChanged goes
 * through tinhthanhtien_vat into txtgiaban. Each money box reformats its own text, and a bool flag
 * switches between two branches on each change. suathucan sends one UPDATE-style statement, built
 * from Stringclass fragments, inside a transaction.
 */
using PellaLio.lib;
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>
    /// Sửa thực đơn
    /// </summary>
    public partial class frmthucdon_sua : DevComponents.DotNetBar.OfficeForm
    {
         
        public frmthucdon_sua()
        {
            // Every query, log call and connection in this form is given this settings object
            // through the cls, clsLog and clsexcute helpers.
            cauhinhketnoi = new CauHinhSerVer_version2.ConnectionSettings();
            InitializeComponent();
        }
        void loadloaima()
        {
            try
            {
                // This is the unfiltered category list, used when the dropdown opens. It replaces
                // whatever list Load bound.
                String query = Stringclass.loai_ma;
                DataTable dt = cls.laybang(cauhinhketnoi,query);

                cmbloaima.DataSource = dt;
                cmbloaima.DisplayMember = Stringclass.chonloaima;
                cmbloaima.ValueMember = Stringclass.CHONLOAIMA;
            }
            catch (Exception ex)
            {
                // On failure the combo box keeps its previous data source, and the error is only
                // shown to the user.
                DialogResult dl = MessageBox.Show(ex.Message, Stringclass.NHACUNGCAP);
            }
        }
        void loadthucanloaima()
        {
            try
            {
                // Doubling single quotes keeps the code inside the SQL string literal; for
                // example, O'B becomes O''B. The filter column is qualified with the alias tplm,
                // so the base query must define that alias.
                string query = Stringclass.loai_ma + " where tplm." + Stringclass.BienVunachmaLichSu + " = '" + txtmama.Text.Replace("'", "''") + "'";
                DataTable dt = cls.laybang(cauhinhketnoi,query);

                cmbloaima.DataSource = dt;
                cmbloaima.DisplayMember = Stringclass.chonloaima;
                cmbloaima.ValueMember = Stringclass.CHONLOAIMA;
            }
            catch (Exception ex)
            {
                DialogResult dl = MessageBox.Show(ex.Message, Stringclass.NHACUNGCAP);
            }
        }
        void loaddvt()
        {
            try
            {
                // This is the full unit list, bound again each time the unit dropdown opens.
                String query = Stringclass.dovt;
                DataTable dt = cls.laybang(cauhinhketnoi,query);

                cmbdvt.DataSource = dt;
                cmbdvt.DisplayMember = Stringclass.chondonvitinh;
                cmbdvt.ValueMember = Stringclass.DONVITINH;
            }
            catch (Exception ex)
            {
                DialogResult dl = MessageBox.Show(ex.Message, Stringclass.DONVITINHCALLAPPER);
            }
        }
        void loaddvtmathucan()
        {
            try
            {
                // This is the same filter as the category query, but without a table alias on the
                // column.
                String query =  Stringclass.dovt+" where "+Stringclass.BienVunachmaLichSu+"='" + txtmama.Text.Replace("'", "''") + "'";
                DataTable dt = cls.laybang(cauhinhketnoi,query);

                cmbdvt.DataSource = dt;
                cmbdvt.DisplayMember = Stringclass.chondonvitinh;
                cmbdvt.ValueMember = Stringclass.DONVITINH;
            }
            catch (Exception ex)
            {
                DialogResult dl = MessageBox.Show(ex.Message, Stringclass.DONVITINHCALLAPPER);
            }
        }
         
      
        private string check_error()
        {
            // Appends one Stringclass fragment for each required field that is exactly empty.
            // Whitespace or non-numeric text passes here, and then fails later at double.Parse in
            // suathucan.
            string error = "";
            if (txttenma.Text == "")
            {
                error = error + Stringclass.tenma;
            }
            if (txtdongia.Text == "")
            {
                error = error + Stringclass.dongia;
            }
            if (txtphantramthue.Text == "")
            {
                error =  error + Stringclass.thue;
            }
            if (txtphantrampv.Text == "")
            {
                error = error + Stringclass.phantrampv;
            }
            // Count() is LINQ over the string's characters, so this is a length check.
            // Stringclass.kiemtra is the sentinel meaning no error, and btnsua_Click compares
            // against it.
            if (error.Count() > 0)
            {
                return error;
            }
            else { return Stringclass.kiemtra; }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is enabled in the designer with the default 100 ms interval, so this clock
            // label refreshes continuously.
            labelX13.Text = DateTime.Now.ToString(Stringclass.dinhdangthoigian);
        }
        private void frmthucdon_sua_Load(object sender, EventArgs e)
        {
            // Both lists are filtered by txtmama, so at load time they show only the current
            // item's category and unit.
            loadthucanloaima();
            loaddvtmathucan();
        }
        //-------------------Sửa mã thực ăn-------------
        void suathucan()
        {
            // This starts as null so that the catch block can skip rollback if opening the
            // connection or the transaction threw first.
            System.Data.SqlClient.SqlTransaction sqltran = null;
            try
            {
                conn = cls.ketnoi(cauhinhketnoi);
                System.Data.SqlClient.SqlConnection.ClearPool(conn);
                sqltran = cls.GetTransaction(conn);
                double thanhtien_vat,
                dongia, thanhtien, phantrampv, phantramthue , giaban, tienpv;
                // Trim(',') removes commas only at the ends of the text. Separators inside the
                // text are left to double.Parse, which uses the current culture.
                dongia = double.Parse(txtdongia.Text.Trim(','));
                phantramthue = double.Parse(txtphantramthue.Text.ToString());
                phantrampv = double.Parse(txtphantrampv.Text.ToString());
                thanhtien_vat = double.Parse(txtthanhtienvat.Text.Trim(','));
                giaban = double.Parse(txtgiaban.Text.Trim(','));
                // This is the tax amount alone, not price plus tax. For example, 100000 at 10
                // gives 10000, and thanhtien_vat 110000 at 5 gives tienpv 5500.
                thanhtien = 0 + Math.Round(dongia * phantramthue / 100, 2);
                tienpv = 0 + Math.Round(thanhtien_vat * phantrampv / 100, 2);

                // Text values have their quotes doubled, and numbers are written with
                // InvariantCulture so the decimal point is always '.' whatever the UI culture. The
                // trailing quote closes the item-code literal that ends the statement.
                string xs = Stringclass.SP_THUCDON + txttenma.Text.Replace("'", "''") + Stringclass.loaima2 + Convert.ToString(cmbloaima.SelectedValue).Replace("'", "''")
                    + Stringclass.donvitinh2 + Convert.ToString(cmbdvt.SelectedValue).Replace("'", "''") + Stringclass.truonng;
                xs = xs + Stringclass.dongianhap + dongia.ToString(CultureInfo.InvariantCulture) + Stringclass.ptthue + phantramthue.ToString(CultureInfo.InvariantCulture)
                    + Stringclass.thue2 + thanhtien.ToString(CultureInfo.InvariantCulture) + Stringclass.thanhtienchuavatsql + thanhtien_vat.ToString(CultureInfo.InvariantCulture) + Stringclass.truonng;
                xs = xs + Stringclass.ptpv + phantrampv.ToString(CultureInfo.InvariantCulture) + Stringclass.ptpvf + tienpv.ToString(CultureInfo.InvariantCulture)
                    + Stringclass.thanhtienthu + giaban.ToString(CultureInfo.InvariantCulture) + Stringclass.truonng;
                xs = xs + Stringclass.ngaynhap + DateTime.Now.ToString(Stringclass.dinhdangngay) + Stringclass.nguoitaospx
                    + TAIKHOAN_sua.ToString().Replace("'", "''") + Stringclass.mathucdon + txtmama.Text.Replace("'", "''") + "'";

                comd = clsexcute.execute(xs, conn, sqltran);
                int check = comd.ExecuteNonQuery();// ghi dữ liệu

                // The success text is set just before Close, so it is visible only while the form
                // closes.
                sqltran.Commit();
                labelX12.Text = Stringclass.thanhcong;
                this.Close();
            }
            catch (System.Exception ex)
            {
                DialogResult dl = MessageBox.Show(ex.Message, Stringclass. themnguyenlieu);
                // The null-conditional operator skips rollback when the transaction was never
                // created.
                sqltran?.Rollback();
            }
            finally
            {
                // The command is disposed only when the connection was still open.
                if (conn != null && !(conn.State == ConnectionState.Closed))
                {
                    conn.Close();
                    if (comd != null)
                    {
                        comd.Dispose();
                    }
                }
            }
        }
        void dialog(object sender, EventArgs e)
        {
            // Opens the unit-adding form modally, and its result is ignored.
            frmdonvitinh_them n = new frmdonvitinh_them();
            DialogResult dl = n.ShowDialog();
        }
        private void cmbdvt_DropDown(object sender, EventArgs e)
        {
            // Reloading on every open lets units added elsewhere appear without reopening this
            // form.
            loaddvt();
        }
        private void cmbloaima_DropDown(object sender, EventArgs e)
        {
            loadloaima();
        }
        private void txtphantramthue_TextChanged(object sender, EventArgs e)
        {
            tinhgiaban();
        }
        private void txtphantrampv_TextChanged(object sender, EventArgs e)
        {
            tinhthanhtien_vat();
        }
        void tinhgiaban()
        {

            try
            {
                // Works only when both inputs are non-empty, so clearing a box leaves the
                // downstream values unchanged.
                if (!string.IsNullOrEmpty(txtdongia.Text) && !string.IsNullOrEmpty(txtphantramthue.Text))
                {
                    double a = double.Parse(txtdongia.Text.Trim(','));
                    double b = double.Parse(txtphantramthue.Text.ToString());
                    // This is price plus tax, rounded to two decimals; for example, 100000 and 10
                    // give 110000. Writing it into txtthanhtienvat fires that box's TextChanged,
                    // which continues the chain to txtgiaban.
                    double thanhtien = 0 + Math.Round(a + a * b / 100, 2);
                    txtthanhtienvat.Text = thanhtien.ToString();
                }
            }
            catch (Exception ex)
            {
                // Parse errors while the user is typing are logged instead of shown, so the user
                // gets no message box on each keystroke.
                clsLog.insert_log(cauhinhketnoi, ex.Message, ex.StackTrace.ToString());
            }
        }
        void tinhthanhtien_vat()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtthanhtienvat.Text) && !string.IsNullOrEmpty(txtphantrampv.Text))
                {
                    double a = double.Parse(txtthanhtienvat.Text.Trim(','));
                    double b = double.Parse(txtphantrampv.Text.ToString());
                    // Adds the percentage on top of the amount; for example, 110000 at 5 gives
                    // 115500 in txtgiaban.
                    double thanhtien = 0 + Math.Round(a + a * b / 100, 2);
                    txtgiaban.Text = thanhtien.ToString();
                }
            }
            catch (Exception ex)
            {
                clsLog.insert_log(cauhinhketnoi, ex.Message, ex.StackTrace.ToString());
            }
        }
        private void txtphantramthue_KeyPress(object sender, KeyPressEventArgs e)
        {
            char sopt = '.';
            // Lets through digits, control keys such as Backspace, and one '.'. Any other
            // character, or a second '.', triggers a warning and is discarded.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar != sopt || txtphantramthue.Text.IndexOf(sopt.ToString()) != -1)
                {
                    DialogResult qq = MessageBox.Show(Stringclass.sothapphan, Stringclass.tieude,MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }
        private void txtthanhtienvat_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The flag switches on each change. In the true branch the text is parsed and
                // rewritten with the Stringclass.mathuoc format after clearing the flag, so the
                // reentrant call takes the other branch and hands the text to AutoFormatOld.
                if (_fthanhtien_vat)
                {
                    string a = txtthanhtienvat.Text;
                    if (string.IsNullOrEmpty(a))
                    {
                        // Returning here also skips the tinhthanhtien_vat call at the end of the
                        // method.
                        return;
                    }
                    double dongia = double.Parse(txtthanhtienvat.Text.Trim(','));
                    _fthanhtien_vat = false;
                    txtthanhtienvat.Text = dongia.ToString(Stringclass.mathuoc);
                }
                else
                {
                    _fthanhtien_vat = true;
                    clsformatnumbertextbox.AutoFormatOld(txtthanhtienvat, txtthanhtienvat.Text, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult dl = MessageBox.Show(ex.Message, Stringclass.themnguyenlieu);
            }
            // Runs after either branch, and also after a caught error, so txtgiaban follows this
            // box.
            tinhthanhtien_vat();
        }

        private void txtphantrampv_KeyPress(object sender, KeyPressEventArgs e)
        {
            char sopt = '.';
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // This uses the same single-decimal-point key filter as the tax percentage box.
                if (e.KeyChar != sopt || txtphantrampv.Text.IndexOf(sopt.ToString()) != -1)
                {
                    DialogResult qq = MessageBox.Show(Stringclass.sothapphan, Stringclass.tieude, MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        private void txtgiaban_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Uses the same two-branch formatting toggle as txtthanhtienvat, but nothing is
                // calculated from this box afterwards.
                if (_thanhtien)
                {
                    string a = txtgiaban.Text;
                    if (string.IsNullOrEmpty(a))
                    {
                        return;
                    }
                    double dongia = double.Parse(txtgiaban.Text.Trim(','));
                    _thanhtien = false;
                    txtgiaban.Text = dongia.ToString(Stringclass.mathuoc);
                }
                else
                {
                    _thanhtien = true;
                    clsformatnumbertextbox.AutoFormatOld(txtgiaban, txtgiaban.Text, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult dl = MessageBox.Show(ex.Message, Stringclass.themnguyenlieu);
            }
        }

        private void btnsua_Click(object sender, EventArgs e)
        {
            string error = check_error();
            // Any string other than the sentinel is a list of missing-field fragments, shown after
            // the Stringclass.thongtinthieu prefix.
            if (!(error == Stringclass.kiemtra))
            {
                DialogResult qq = MessageBox.Show(Stringclass.thongtinthieu + error, Stringclass.themnguyenlieu, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            else
            {
                suathucan();
            }
        }
        //ktra định dạng số
        private void txtdongia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Uses the same formatting toggle as the other money boxes. After it, tinhgiaban
                // recomputes the price with tax, unless the text was empty and the method returned
                // early.
                if (_fdongia)
                {
                    string a = txtdongia.Text;
                    if (string.IsNullOrEmpty(a))
                    {
                        return;
                    }
                    double dongia = double.Parse(txtdongia.Text.Trim(','));
                    _fdongia = false;
                    txtdongia.Text = dongia.ToString(Stringclass.mathuoc);
                }
                else
                {
                    _fdongia = true;
                    clsformatnumbertextbox.AutoFormatOld(txtdongia, txtdongia.Text, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult dl = MessageBox.Show(ex.Message, Stringclass.themnguyenlieu);
            }
            tinhgiaban();
        }
    }
}
