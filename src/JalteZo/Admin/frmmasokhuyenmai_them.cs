/*
 * A WinForms dialog for adding voucher card codes. It generates numbered random codes into
 * tb_noidung, checks each line against dbo.CauHinhVoucher_Mathe, then inserts every code with the
 * typed denomination and the from/to dates through kn. Generation reads the count from tbUserName.
 * ThamSo must pass before either insert handler writes anything. InRa appends each code to an
 * hourly text file through TaoVoucher. The text boxes are the only state the handlers share, apart
 * from the hasDenomination flag used by the denomination box's re-entrant TextChanged handler.
 */
using CauHinhSerVer_version2;
using Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace JalteZo.Admin
{
    public partial class frmmasokhuyenmai_them : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// One connection helper serves both the existence query in ThamSo and the per-code
        /// inserts.
        /// </summary>
        ConnectionSettings kn = new ConnectionSettings();
        public string TAIKHOAN;
        List<string> _lst = new List<string>();
        /// <summary>
        /// Lets txtSoluong_TextChanged tell its own reformatting apart from user typing. The first
        /// pass sets the flag to true, and the nested pass caused by the reformat resets it.
        /// </summary>
        public bool hasDenomination = false;

        public frmmasokhuyenmai_them()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            lbsomathe.Text = DateTime.Now.ToString(ResourceStrings.ReadString(3598));
        }

        private void XoaNhap()
        {
            this.tbUserName.Text = "";
            this.tb_noidung.Text = "";
            this.txtSoluong.Text = "";
        }

        /// <summary>
        /// Builds the validation text. An empty denomination adds one message, and every line of
        /// tb_noidung (with "\r" removed, blank lines included) is looked up by Mathe, adding one
        /// line per hit. For example, with lines "A1" and "B2" where only B2 exists, the result is
        /// "\nMã thẻ B2 đã tồn tại". When nothing is found it returns resource 3041, and callers
        /// compare against that same string to detect success.
        /// </summary>
        string ThamSo()
        {
            string tham_so = "";

            if (txtSoluong.Text.Equals(""))
            {
                tham_so = tham_so + ResourceStrings.ReadString(27791);
            }

            string[] _temp = tb_noidung.Text.ToString().Replace("\r", "").Split(new char[] { '\n' });
            List<string> _lstnoidung = _temp.ToList();
            foreach (string noidung in _lstnoidung)
            {
                // Doubling single quotes keeps a code containing an apostrophe inside the N'...'
                // literal.
                string qstr = string.Format(@" SELECT TOP (1) * FROM   dbo.CauHinhVoucher_Mathe WHERE   Mathe = N'{0}'", noidung.Replace("'", "''"));

                DataTable dt = kn.ReturnDataTable(qstr);

                if (dt.Rows.Count > 0)
                {
                    tham_so = tham_so + "\nMã thẻ " + noidung + " đã tồn tại";
                }

            }
            if (tham_so.Length > 0)
            {
                return tham_so;
            }
            else
            {
                return ResourceStrings.ReadString(3041);
            }
        }

        /// <summary>
        /// Inserts every code and clears the inputs, keeping the form open for another batch. If an
        /// insert throws midway, rows already written stay written and the inputs are not cleared.
        /// </summary>
        private void ThemTheCao(object sender, EventArgs e)
        {
            string noidung = ThamSo();
            if (noidung == ResourceStrings.ReadString(3041))
            {
                try
                {
                    // The split keeps each line's trailing "\r", which is stripped only when
                    // building the statement. So the length check below counts it, and a line must
                    // exceed one character including that "\r" to be inserted.
                    string[] _temp = tb_noidung.Text.ToString().Split(new char[] { '\n' });
                    List<string> _lstnoidung = _temp.ToList();
                    foreach (string x in _lstnoidung)
                    {
                        if (x.Length > 1)
                        {
                            // Trim(',') removes commas only at the ends. Parsing happens inside
                            // the loop, so an unparsable value throws before the first insert.
                            double menhgia = double.Parse(txtSoluong.Text.Trim(new char[] { ',' }));

                            // The statement is assembled from resource fragments around the code,
                            // the denomination and both dates, all formatted with the same date
                            // pattern.
                            string sqlstr = ResourceStrings.ReadString(28017) + ResourceStrings.ReadString(14380) + x.TrimEnd('\r').Replace("'", "''")
                                + ResourceStrings.ReadString(14401) + menhgia.ToString()
                                + ResourceStrings.ReadString(14401) + dt_tungay.Value.ToString(ResourceStrings.ReadString(14410))
                                + ResourceStrings.ReadString(14401) + dt_denngay.Value.ToString(ResourceStrings.ReadString(14410))
                                + ResourceStrings.ReadString(11466);
                            kn.ExecuteSQL(sqlstr);
                        }
                    }
                    XoaNhap();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ResourceStrings.ReadString(28134));
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.ReadString(3305) + noidung, ResourceStrings.ReadString(3346), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same insert sequence as ThemTheCao, but the form closes on success instead of clearing.
        /// </summary>
        private void btn_tao_Click(object sender, EventArgs e)
        {
            string noidung = ThamSo();
            if (noidung == ResourceStrings.ReadString(3041))
            {

                try
                {
                    string[] _temp = tb_noidung.Text.ToString().Split(new char[] { '\n' });
                    List<string> _lstnoidung = _temp.ToList();
                    foreach (string x in _lstnoidung)
                    {
                        if (x.Length > 1)
                        {
                            double menhgia = double.Parse(txtSoluong.Text.Trim(new char[] { ',' }));

                            string sqlstr = ResourceStrings.ReadString(28017) + ResourceStrings.ReadString(14380) + x.TrimEnd('\r').Replace("'", "''")
                                + ResourceStrings.ReadString(14401) + menhgia.ToString()
                                + ResourceStrings.ReadString(14401) + dt_tungay.Value.ToString(ResourceStrings.ReadString(14410))
                                + ResourceStrings.ReadString(14401) + dt_denngay.Value.ToString(ResourceStrings.ReadString(14410))
                                + ResourceStrings.ReadString(11466);
                            kn.ExecuteSQL(sqlstr);

                        }
                    }
                    // Reached only after every line was inserted without an exception.
                    this.Close();
                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message, ResourceStrings.ReadString(2969));
                }

            }
            else
            {
                MessageBox.Show(ResourceStrings.ReadString(3305) + noidung, ResourceStrings.ReadString(3346), MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Returns length random bytes as Base64; for example, 16 bytes give a 24-character string.
        /// </summary>
        public static string GetSalt(int length)
        {
            byte[] salt = new byte[length];
            RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();
            rng.GetBytes(salt);
            return Convert.ToBase64String(salt);
        }

        /// <summary>
        /// Maps four random bytes, read as an unsigned int, into 0..max-1 by remainder. A max of 0
        /// throws DivideByZeroException.
        /// </summary>
        static int NextIndex(int max)
        {
            byte[] buffer = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(buffer);
            }
            return (int)(BitConverter.ToUInt32(buffer, 0) % (uint)max);
        }

        /// <summary>
        /// Splits a comma-separated resource alphabet into tokens and joins codeCount randomly
        /// chosen tokens. If two consecutive picks are equal, the whole code is regenerated
        /// recursively, so no token repeats back to back. A codeCount of 0 returns "".
        /// </summary>
        public string MaNgauNhien_So(int codeCount)
        {
            string allChar = ResourceStrings.ReadString(28171);
            string[] allCharArray = allChar.Split(new char[] { ',' });
            string randomCode = "";
            int temp = -1;
            for (int i = 0; i < codeCount; i++)
            {
                int t = NextIndex(allCharArray.Length);
                if (temp != -1 && temp == t)
                {
                    return MaNgauNhien_So(codeCount);
                }
                temp = t;
                randomCode = randomCode + allCharArray[t];
            }
            return randomCode;
        }

        /// <summary>
        /// Identical to MaNgauNhien_So except that it draws from a different resource alphabet.
        /// </summary>
        public string MaNgauNhien_SoChu(int codeCount)
        {
            string allChar = ResourceStrings.ReadString(28210);
            string[] allCharArray = allChar.Split(new char[] { ',' });
            string randomCode = "";
            int temp = -1;
            for (int i = 0; i < codeCount; i++)
            {
                int t = NextIndex(allCharArray.Length);
                if (temp != -1 && temp == t)
                {
                    return MaNgauNhien_SoChu(codeCount);
                }
                temp = t;
                randomCode = randomCode + allCharArray[t];
            }
            return randomCode;
        }

        /// <summary>
        /// Reads the count from tbUserName and appends one line per i from 1 to count, each being i
        /// followed by a 10-token code. A parse failure shows a message but leaves soluong at 0, so
        /// nothing is appended.
        /// </summary>
        private void ExportTheCao(object sender, EventArgs e)
        {
            if (!tbUserName.Text.Equals(""))
            {
                int soluong = 0;
                try
                {
                    soluong = int.Parse(tbUserName.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ResourceStrings.ReadString(28412));
                }
                for (double i = 1; i <= soluong; i++)
                {
                    // A double i with a whole value prints without decimals, so the prefixes read
                    // 1, 2, 3 and so on.
                    string mathe = i + MaNgauNhien_So(10).Trim();
                    List<string> _lstma = new List<string>();
                    _lstma.Add(mathe);
                    List<string> _lstkhac = new List<string>();
                    _lstkhac.AddRange(_lstma.Distinct());
                    foreach (string x in _lstkhac)
                    {
                        // Appends rather than replaces; the box is emptied only when the count
                        // text changes.
                        tb_noidung.Text = tb_noidung.Text + x + ResourceStrings.ReadString(28354);
                    }
                }
            }
            else
            {
                MessageBox.Show(ResourceStrings.ReadString(28357), ResourceStrings.ReadString(28412));
            }
        }

        private void frmmasokhuyenmai_them_Load(object sender, EventArgs e)
        {
            // Both dates start at the current moment, so the range is empty until the user edits
            // it.
            dt_tungay.Value = DateTime.Now;
            dt_denngay.Value = DateTime.Now;
        }

        private void tbUserName_TextChanged(object sender, EventArgs e)
        {
            // A new count invalidates codes generated for the previous one.
            tb_noidung.Text = "";
        }

        private void txtSoluong_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // On user input, the text is parsed and rewritten with a resource number format.
                // An empty box is left alone.
                if (!hasDenomination)
                {
                    string giatri = txtSoluong.Text;
                    if (string.IsNullOrEmpty(giatri)) return;
                    double menhgia = double.Parse(txtSoluong.Text.Trim(new char[] { ',' }));
                    hasDenomination = true;
                    // Assigning Text raises TextChanged again, and the flag just set routes that
                    // nested call to the else branch.
                    txtSoluong.Text = menhgia.ToString(ResourceStrings.ReadString(2727));
                }
                else
                {
                    hasDenomination = false;
                    // Moves the caret to the end so typing continues after the reformatted number.
                    txtSoluong.Select(txtSoluong.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(2742));
            }
        }

        private void CopyMaThe(object sender, EventArgs e)
        {
            // Selecting everything first makes Copy put all codes on the clipboard.
            tb_noidung.SelectAll();
            tb_noidung.Copy();
        }

        /// <summary>
        /// Appends one formatted voucher line to a file under the relative voucher/ folder. The
        /// file is named from the hour, day and month, so codes written in the same hour of the
        /// same day share a file. Errors, such as a missing folder, are shown in a message box
        /// rather than thrown.
        /// </summary>
        public void TaoVoucher(string menhgia, string mathe)
        {
            StreamWriter sw = null;
            try
            {
                string _tdir = @"voucher/";
                string _thang, _ngay, _gio, _path;
                _thang = DateTime.Now.Month.ToString();
                _ngay = DateTime.Now.Day.ToString();
                _gio = DateTime.Now.Hour.ToString();
                _path = _gio + ResourceStrings.ReadString(28470) + _ngay + ResourceStrings.ReadString(28470) + _thang;

                sw = new StreamWriter(_tdir + _path + ResourceStrings.ReadString(28473), true);
                sw.Write(ResourceStrings.ReadString(28482) + menhgia + ResourceStrings.ReadString(28503) + mathe + ResourceStrings.ReadString(28526));
                sw.Flush();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the writer even when the write failed partway.
                if (sw != null)
                {
                    sw.Close();
                    sw.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes one voucher per non-empty line using the raw denomination text. Lines keep any
        /// trailing "\r". The final confirmation appears even if some writes failed, because
        /// TaoVoucher handles its own errors.
        /// </summary>
        private void InRa(object sender, EventArgs e)
        {
            string noidung = tb_noidung.Text;
            string[] _temp = noidung.Split(new char[] { '\n' });
            List<string> _lstnoidung = _temp.ToList();
            foreach (string x in _lstnoidung)
            {
                if (x.Length > 0)
                {
                    TaoVoucher(txtSoluong.Text, x);
                }
            }
            MessageBox.Show(ResourceStrings.ReadString(28529));
        }
    }
}
