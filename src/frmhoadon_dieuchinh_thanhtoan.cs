/*
 * Handles a payment form where the amount paid, the remaining debt and the prior debt are typed
 * into text boxes that reformat themselves. The remaining debt is recomputed as the total minus
 * the amount paid. An employee search form returns its choice through a callback that fills the
 * guarantor fields. On load the form takes the server time, fills the payment types, sets which
 * panels are enabled and restores the printer name and copy count from a settings file written
 * with DataContractSerializer. Two print routines query the invoice's view, bind it to a Crystal
 * report and send it to the stored printer.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Management;
using System.Runtime.Serialization;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    public partial class frmhoadon_dieuchinh_thanhtoan : OfficeForm
    {
        /// <summary>
        /// Callback given to the employee search form in OnFindEmployeeClick; it copies the chosen
        /// employee's code and name into the staff guarantor boxes.
        /// </summary>
        public void GetValue_ghinonv(string manv, string tennv, string bp)
        {
            txtmanv_baolanh.Text = manv;
            txthotennv.Text = tennv;
        }

        /// <summary>
        /// Fills the customer-side code and name boxes instead; its signature matches
        /// GetValue_ghinonv, so it fits the same kind of delegate.
        /// </summary>
        public void GetValue_ghinokh(string manv, string tennv, string bp)
        {
            txtmanv_baolanh_kh.Text = manv;
            txttennhanvien_baolanh_kh.Text = tennv;
        }
        /// <summary>
        /// Opens the employee search form without blocking and sets GetValue_ghinonv as its GetData
        /// callback, so the chosen employee arrives later through that method rather than as a
        /// return value.
        /// </summary>
        private void OnFindEmployeeClick(object sender, EventArgs e)
        {
            try
            {
                frmtimnhanvien_baolanh frm = new frmtimnhanvien_baolanh();
                // The delegate is set before Show so the search form has somewhere to send the
                // selection.
                frm.GetData = new frmtimnhanvien_baolanh.GetString(GetValue_ghinonv);
                frm.Show();
            }
            catch (Exception ex)
            {
                //Ghi lỗi vào Log file
                DialogResult di = MessageBox.Show(FileLog.TraVe_TenLoiKetNoi(ex), "Thông báo lỗi");
                // Errors here are both shown and written to the log through the shared Connection.
                FileLog.ghifile_log(Connection, FileLog.TraVe_TenLoiKetNoi(ex));
            }
        }

        /// <summary>
        /// Reformats the paid amount and then recomputes the remaining debt. PaidEntered alternates
        /// between passes: a pass that finds it false formats the text and sets it, and the next
        /// pass clears it and only strips special characters.
        /// </summary>
        private void OnPaidAmountChanged(object sender, EventArgs e)
        {
            try
            {
                if (PaidEntered == false)
                {
                    #region Left Ten Hang Hóa
                    string strTenHang = txtkhachtra_vietnam.Text;
                    if (strTenHang != "")
                    {
                        // Text starting with '.' (IndexOf returns 0) returns at once, and that
                        // early return also skips UpdateDebtRemainder at the end.
                        if (strTenHang.IndexOf(Convert.ToChar(".")) != 0)
                        {
                            int pos = strTenHang.IndexOf(Convert.ToChar("."));

                            // With no dot the whole text is parsed below.
                            if (pos == -1)
                            {

                            }
                            else
                            {
                                // This reads up to three characters after the first '.'.
                                // A "USD" suffix leaves the text as typed.
                                string frag = strTenHang.Substring(pos + 1, Math.Min(3, strTenHang.Length - pos - 1));
                                // Returning here leaves PaidEntered unchanged and skips the debt
                                // recomputation.
                                if (frag == "USD")
                                    return;

                            }
                        }
                        else
                            return;
                    }
                    #endregion
                    string strSo = txtkhachtra_vietnam.Text;
                    char[] splitchar = { '.' };
                    double dSo_t = Convert.ToDouble(strSo.Split(splitchar)[0]);
                    // Set before the Text write below, so any pass that write triggers takes the
                    // else branch instead of formatting again.
                    PaidEntered = true;
                    txtkhachtra_vietnam.Text = string.Format(comon.format_tienvietnam, dSo_t);
                }
                else
                {
                    PaidEntered = false;
                    // Second pass: resets the flag and strips the characters returned by
                    // LayChuoiKyTuDacBiet from the box.
                    comon.ReplaceChuoiKyTuDacBietTrongTextBox(txtkhachtra_vietnam, comon.LayChuoiKyTuDacBiet(txtkhachtra_vietnam), false);
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this catch only shows the error and does not write it
                // to the log file.
                DialogResult frm = MessageBox.Show(FileLog.TraVe_TenLoiKetNoi(ex), "Thông báo lỗi");
            }
            // Runs after both branches and after a caught error, but not after the early returns
            // above.
            UpdateDebtRemainder();

        }

        /// <summary>
        /// Same toggle-and-format scheme as OnPaidAmountChanged, driven by DebtEntered, but nothing
        /// is recomputed afterwards.
        /// </summary>
        private void OnDebtAmountChanged(object sender, EventArgs e)
        {
            try
            {
                if (DebtEntered == false)
                {
                    #region Left Ten Hang Hóa
                    string strTenHang = txtnolai_tienvietnam.Text;
                    if (strTenHang != "")
                    {
                        if (strTenHang.IndexOf(Convert.ToChar(".")) != 0)
                        {
                            int pos = strTenHang.IndexOf(Convert.ToChar("."));
                            if (pos == -1)
                            {

                            }
                            else
                            {
                                // Takes exactly three characters after the first '.' to test for a
                                // USD suffix.
                                string frag = strTenHang.Substring(pos + 1, 3);
                                if (frag == "USD")
                                    return;

                            }
                        }
                        else
                            return;
                    }
                    #endregion
                    string strSo = txtnolai_tienvietnam.Text;
                    char[] splitchar = { '.' };
                    // As with the paid amount, only the text before the first '.' is parsed.
                    double dSo_t = Convert.ToDouble(strSo.Split(splitchar)[0]);
                    DebtEntered = true;
                    txtnolai_tienvietnam.Text = string.Format(comon.format_tienvietnam, dSo_t);
                }
                else
                {
                    DebtEntered = false;
                    comon.ReplaceChuoiKyTuDacBietTrongTextBox(txtnolai_tienvietnam, comon.LayChuoiKyTuDacBiet(txtnolai_tienvietnam), false);
                }
            }
            catch (Exception ex)
            {
                DialogResult frm = MessageBox.Show(FileLog.TraVe_TenLoiKetNoi(ex), "Thông báo lỗi");
            }


        }
        /// <summary>
        /// Blocks letters and whitespace once the paid-amount box already holds text; while the box
        /// is empty they pass through. Setting Handled stops the key from reaching the box after
        /// the warning is shown.
        /// </summary>
        private void OnAmountKeyPress(object sender, KeyPressEventArgs e)
        {
            char a = (char)(Keys.Back);
            if ((char.IsLetter(e.KeyChar) || char.IsWhiteSpace(e.KeyChar)))
            {
                if (e.KeyChar != (char)(Keys.Back))
                {
                    if (txtkhachtra_vietnam.Text.Length == 0)
                    {
                    }
                    else
                    {
                        DialogResult di = MessageBox.Show("Ban không thể nhập kí tự . \n Xin cám ơn.", "Thông báo", MessageBoxButtons.OK);
                        e.Handled = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Remaining debt is the total in txttongtienkhachtra minus the amount paid, each read only
        /// up to its first '.'. For example, a total of 500000 and a payment of 200000 give 300000,
        /// which comon.DoiKieuSo turns into the text for txtnolai_tienvietnam; a payment above the
        /// total gives a negative value.
        /// </summary>
        private void UpdateDebtRemainder()
        {
            // An empty paid box leaves the debt box as it was.
            if (txtkhachtra_vietnam.Text != "" && txtkhachtra_vietnam.Text != null)
            {
                try
                {
                    string strSo = txtkhachtra_vietnam.Text;
                    char[] splitchar = { '.' };
                    double dSo_t = Convert.ToDouble(strSo.Split(splitchar)[0]);
                    double dSo_l = Convert.ToDouble(txttongtienkhachtra.Text.Split(splitchar)[0]);

                    double dSo_x = 0;
                    dSo_x = dSo_l - dSo_t;
                    txtnolai_tienvietnam.Text = comon.DoiKieuSo(dSo_x);
                }
                catch (Exception ex)
                {
                    DialogResult di = MessageBox.Show(FileLog.TraVe_TenLoiKetNoi(ex), "Thông báo lỗi");
                    FileLog.ghifile_log(Connection, FileLog.TraVe_TenLoiKetNoi(ex));
                }
            }
        }
        /// <summary>
        /// Same toggle-and-format scheme for PriorDebtBox, using the _nolantryuoc flag.
        /// </summary>
        private void OnPriorDebtChanged(object sender, EventArgs e)
        {
            try
            {
                if (_nolantryuoc == false)
                {
                    #region Left Ten Hang Hóa
                    string strTenHang = PriorDebtBox.Text;
                    if (strTenHang != "")
                    {
                        if (strTenHang.IndexOf(Convert.ToChar(".")) != 0)
                        {
                            int pos = strTenHang.IndexOf(Convert.ToChar("."));
                            if (pos == -1)
                            {

                            }
                            else
                            {
                                string frag = strTenHang.Substring(pos + 1, 3);
                                if (frag == "USD")
                                    return;

                            }
                        }
                        else
                            return;
                    }
                    #endregion
                    string strSo = PriorDebtBox.Text;
                    char[] splitchar = { '.' };
                    double dSo_t = Convert.ToDouble(strSo.Split(splitchar)[0]);
                    _nolantryuoc = true;
                    PriorDebtBox.Text = string.Format(comon.format_tienvietnam, dSo_t);
                }
                else
                {
                    _nolantryuoc = false;
                    comon.ReplaceChuoiKyTuDacBietTrongTextBox(PriorDebtBox, comon.LayChuoiKyTuDacBiet(PriorDebtBox), false);
                }
            }
            catch (Exception ex)
            {
                DialogResult frm = MessageBox.Show(FileLog.TraVe_TenLoiKetNoi(ex), "Thông báo lỗi");
            }
        }
        #region initFromLoad
        /// <summary>
        /// Server time is read first because the debt date defaults to it; payment types and panel
        /// state follow, then the saved print settings.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            // thong tinh may server cu the
            dt_server = service.gettime(Connection);
            // The date below takes its default from the server call above rather than from the
            // local clock.
            txtmanhanvienchamsoc.Text = manhanvien_chamsoc;
            dt_ngayghino.Value = dt_server;
            LoadPaymentTypes();
            // When ChkHideSections is unchecked, the debt panel box is ticked and both detail
            // groups are enabled; otherwise they keep their designer state.
            if (ChkHideSections.Checked != true)
            {
                ChkShowDebtPanel.Checked = true;
                GrpPaymentDetails.Enabled = true;
                GrpDebtDetails.Enabled = true;
            }

            try
            {
                
                // File.Open with FileMode.Open throws when the settings file does not exist, and a
                // null result fails on us.mayin; both land in the catch, leaving the printer name
                // and copy count unset.
                UserSettings us = LoadSettings(SettingsFilePath);
                tenmayin = cls_cpu.Change2Null(us.mayin);
                solanin = us.solanin;
                CmbPrinter.Text = cls_cpu.Change2Null(us.mayin);
                TxtPrintCount.Text = cls_conv.ConVertObjectToString(us.solanin);
            }
            catch (Exception ex)
            {
                DialogResult di = MessageBox.Show(FileLog.TraVe_TenLoiKetNoi(ex), "Thông báo lỗi");
            }
        }
        #endregion
        #region Checklanguage keyboard
        /// <summary>
        /// Queries WMI on the local machine for Win32_Keyboard entries and, for descriptions
        /// matching the listed keyboard names, looks that description up in CmbPrinter with
        /// FindString.
        /// </summary>
        private void LoadPrinters()
        {
            ManagementScope scope = new ManagementScope(new ManagementPath(@"\\.\root\cimv2"));
            scope.Connect();
            SelectQuery query = new SelectQuery("SELECT * FROM Win32_Keyboard");

            ManagementObjectSearcher queryResult = new ManagementObjectSearcher(scope, query);
            ManagementObjectCollection objectCollection = queryResult.Get();
            foreach (ManagementObject mo in objectCollection)
            {
                if (Convert.ToString(mo.GetPropertyValue("Description")).ToLower().Trim() == "us international" || Convert.ToString(mo.GetPropertyValue("Description")).ToLower().Trim() == "United States-international")
                {
                    int pos = CmbPrinter.FindString(Convert.ToString(mo.GetPropertyValue("Description")));
                }
                if (Convert.ToString(mo.GetPropertyValue("Description")).ToLower().Trim() == "United States")
                {
                    int pos = CmbPrinter.FindString(Convert.ToString(mo.GetPropertyValue("Description")));
                }
            }
        }
        #endregion
        #region SaveCac_UserSetup
        /// <summary>
        /// FileMode.Create replaces any existing settings file, and the stream is closed in finally
        /// even if serialization fails.
        /// </summary>
        private void SaveSettings(UserSettings setup)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(UserSettings));
            Stream stream = File.Open(SettingsFilePath, FileMode.Create, FileAccess.Write, FileShare.Write);
            try
            {
                serializer.WriteObject(stream, setup);
                stream.Flush();
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }
        /// <summary>
        /// The as cast yields null when the file holds a different type, so callers get null rather
        /// than an exception in that case.
        /// </summary>
        private UserSettings LoadSettings(string settingsFile)
        {
            UserSettings setup = null;
            DataContractSerializer serializer = new DataContractSerializer(typeof(UserSettings));
            Stream stream = File.Open(settingsFile, FileMode.Open);
            try
            {
                setup = serializer.ReadObject(stream) as UserSettings;
            }
            finally
            {
                stream.Close();
            }

            return setup;
        }
        #endregion
        #region print
        /// <summary>
        /// Loads the rows of hienthitiencua_1hoadon whose mahoadon equals txtmakh, binds them to
        /// the employee debt report, shows it in ReportViewer and prints it with the stored printer
        /// and copy count.
        /// </summary>
        private void PrintEmployeeReceipt()
        {
            DataTable ds;
            string sql = "";
            // Single quotes in the typed code are doubled so they stay inside the SQL string
            // literal.
            sql = "select * from hienthitiencua_1hoadon where mahoadon='" + txtmakh.Text.Replace("'", "''") + "'";
            ds = cls_KETNOI.Laydulieu_query(Connection, sql);
            CrystalReport_phieuno_nhanvien rpt = new CrystalReport_phieuno_nhanvien();
            rpt.SetDataSource(ds);
            ReportViewer.ReportSource = rpt;
            PageMargins margins = new PageMargins();
            margins.rightMargin = 50;
            margins.leftMargin = 50;
            margins.bottomMargin = 50;
            margins.topMargin = 50;
            rpt.PrintOptions.ApplyPageMargins(margins);
            rpt.PrintOptions.PrinterName = tenmayin;
            // The arguments are the copy count, no collation, and start and end page 0, which
            // Crystal treats as all pages.
            rpt.PrintToPrinter(solanin, false, 0, 0);
        }
        /// <summary>
        /// Same steps as PrintEmployeeReceipt with the customer debt report; tenmayin and solanin
        /// hold whatever OnFormLoad restored.
        /// </summary>
        private void PrintCustomerReceipt()
        {
            DataTable ds;
            string sql = "";
            sql = "select * from hienthitiencua_1hoadon where mahoadon='" + txtmakh.Text.Replace("'", "''") + "'";
            ds = cls_KETNOI.Laydulieu_query(Connection, sql);
            CrystalReport_phieuno_kh rpt = new CrystalReport_phieuno_kh();
            rpt.SetDataSource(ds);
            ReportViewer.ReportSource = rpt;
            PageMargins margins = new PageMargins();
            margins.rightMargin = 50;
            margins.leftMargin = 50;
            margins.bottomMargin = 50;
            margins.topMargin = 50;
            rpt.PrintOptions.ApplyPageMargins(margins);
            rpt.PrintOptions.PrinterName = tenmayin;
            rpt.PrintToPrinter(solanin, false, 0, 0);
        }
        #endregion
    }
}
