/*
 * Runs the event logic of a payment-adjustment form: typed amounts, option check boxes, printer
 * settings and printing of the adjusted invoice. Money boxes are redrawn with thousand separators,
 * each guarded by its own flag field, and then feed a chain of sums: foreign amount × rate gives a
 * VND amount, and that amount is taken from the customer's total to give a surcharge or a refund,
 * then surcharge minus paid gives what is left. Check boxes turn the panels and groups on or off
 * in pairs. Printing renders an embedded RDLC report into one EMF file stream per page, collected
 * in streamList, and then PrintPage draws those streams in order using sessionCount.
 * ReleaseStreams disposes them afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Microsoft.Reporting.WinForms;
using DevComponents.DotNetBar;
namespace PellaLio.Admin
{
    public partial class frmhoadon_dieuchinh_thanhtoan : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Calls SavePaymentAdjustment only when ghichu_BinhLuanTag returns an empty string. Any
        /// other text is shown in a Yes/No question, and that path does not call the save.
        /// </summary>
        private void CloseForm(object sender, EventArgs e)
        {
            string str = ghichu_BinhLuanTag();
            if (str != "")
            {
                DialogResult result = MessageBox.Show("[ghichu_BinhLuanTag]" + str, "Thông Tin", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else
            {
                SavePaymentAdjustment();
            }
        }
        #region Printer
        /// <summary>
        /// Callback handed to LocalReport.Render, which calls it once for each stream it writes.
        /// With image output that means once per page. Each stream is a new file in the working
        /// directory, named from the tick count, and FileMode.Create overwrites a file that already
        /// has the name. Adding it to streamList is what lets PrintPage find the pages by index, in
        /// render order.
        /// </summary>
        private System.IO.Stream CreateReportStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            System.IO.Stream stream = new FileStream(string.Concat(new object[] { "rpt_", name, DateTime.Now.Ticks, ".", fileNameExtension }), FileMode.Create);
            streamList.Add(stream);
            return stream;
        }
        private void RenderReport(LocalReport report)
        {
            // EMF output gives pages that PrintPage can load as a System.Drawing.Imaging.Metafile.
            string deviceInfo =
            "<DeviceInfo>" +
            "  <OutputFormat>EMF</OutputFormat>" +
            "</DeviceInfo>";
            Warning[] warnings;
            // A new list for each render, so streams from a previous report are not counted as
            // pages of this one.
            streamList = new List<Stream>();
            report.Render("Image", deviceInfo, CreateReportStream, out warnings);
            // Rendering leaves each stream at its end. Rewinding lets the Metafile constructor
            // read every page from its start.
            foreach (Stream stream in streamList)
                stream.Position = 0;
        }
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // sessionCount selects the page to draw. It must be 0 before Print starts, which
            // LoadReport sets after rendering.
            Metafile pageImage = new
                Metafile(streamList[sessionCount]);

            // Draw the report content
            ev.Graphics.DrawImage(pageImage, ev.PageBounds);

            // Prepare for the next page. Make sure we haven't hit the end.
            sessionCount++;
            // With 3 rendered pages, after the third call sessionCount is 3 and 3 < 3 is false, so
            // printing stops.
            ev.HasMorePages = (sessionCount < streamList.Count);
        }
        private void PrintReport()
        {
            // The printer name comes from the tenmayin field, which is read here when printing
            // starts.
            string strypath = tenmayin;
            // When no report has been rendered, or the streams were released, nothing is printed
            // and no message is shown.
            if (streamList == null || streamList.Count == 0)
            {
            }
            else
            {
                PrintDocument printDoc = new PrintDocument();
                printDoc.PrinterSettings.PrinterName = strypath;
                // IsValid is false when the name matches no installed printer. The user gets a
                // message, and the pages stay unprinted.
                if (!printDoc.PrinterSettings.IsValid)
                {
                    string msg = String.Format("Không tìm thấy máy in \"{0}\".\nVui lòng thiết lập máy in bằng chương trình thiết lập máy in!", strypath);
                    DialogResult xacnhan = MessageBox.Show(msg, "Lỗi máy in");
                }
                else
                {
                    printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                    printDoc.Print();
                }
            }

        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, so O'Brien
        /// becomes O''Brien. A null value stays null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads the invoice with its detail lines, and separately with its service lines, both
        /// filtered on the same voucher number. It merges the two into one table, renders the
        /// embedded report from it, then prints. The caller should call ReleaseStreams once
        /// printing is done.
        /// </summary>
        private void LoadReport(string sophieu)
        {
            string sql = "select hd.*, ct.* from tblHoaDonBanHang hd";
            sql = sql + " inner join tblHoaDonBanHangChiTiet ct on hd.sophieu = ct.sophieu";
            sql = sql + " left join tblDanhMucKhachHang kh on hd.makh = kh.makh";
            sql = sql + " left join tblDanhMucNhanVien nv on hd.manv = nv.manv";
            sql = string.Concat(sql, " where hd.sophieu = '", EscapeSqlValue(sophieu), "'");
            DataTable dtSource = Connection.GetTableData(sql);
            string sqlSub = "select hd.*, dv.* from tblHoaDonBanHang hd";
            sqlSub = sqlSub + " inner join tblHoaDonBanHangDichVu dv on hd.sophieu = dv.sophieu";
            sqlSub = sqlSub + " left join tblDanhMucKhachHang kh on hd.makh = kh.makh";
            sqlSub = sqlSub + " left join tblDanhMucNhanVien nv on hd.manv = nv.manv";
            sqlSub = string.Concat(sqlSub, " where hd.sophieu = '", EscapeSqlValue(sophieu), "'");
            DataTable dtSourceSub = Connection.GetTableData(sqlSub);

            // DataTable.Merge adds the service-line columns that the first table lacks and appends
            // the rows. With preserveChanges false, incoming values win for rows that match on a
            // primary key.
            dtSource.Merge(dtSourceSub, false);
            LocalReport rpt = new LocalReport();
            rpt.ReportEmbeddedResource = @"PellaLio.rpt_hoadon.rpt_hoadon_customerpayment_bao-dieuchinh.rdlc"; // Path to report file (.rdlc)
            // The merged table is bound under the data-source name vs_HoaDon, which the report
            // definition has to use.
            rpt.DataSources.Add(new ReportDataSource("vs_HoaDon", dtSource)); // source dataset
            RenderReport(rpt);
            // Resets the page cursor that PrintPage advances, so this print starts from page one.
            sessionCount = 0;
            PrintReport();
        }
        #endregion
        /// <summary>
        /// Disposes every page stream and clears the list. After this, PrintReport treats the form
        /// as having nothing to print until the next render.
        /// </summary>
        public void ReleaseStreams()
        {
            if (streamList != null)
            {
                foreach (Stream stream in streamList)
                    stream.Dispose();
                streamList = null;
            }
        }
        /// <summary>
        /// Looks up the employee whose code is in txtmanv_baolanh and fills txtsotienchophepkyno.
        /// An empty code leaves the box unchanged. A database error is shown to the user and
        /// written to the log.
        /// </summary>
        void LoadAllowedAmount()
        {
            if (txtmanv_baolanh.Text != "")
            {
                try
                {
                    string sql = string.Concat("select [manv],[matkhau],[mota],[donvi] from [tblDanhMucNhanVien] where manv ='", EscapeSqlValue(txtmanv_baolanh.Text), "'");
                    DataTable dtSource = Connection.GetTableData(sql);

                    if (dtSource.Rows.Count > 0)
                    {
                        // Column index 2 is mota in the select list above. Its value goes into the
                        // box first.
                        txtsotienchophepkyno.Text = Convert.ToString(dtSource.Rows[0][2]);
                        DataRow dr = dtSource.Rows[0];
                        // A non-empty matkhau replaces the mota value just written with the fixed
                        // placeholder text. An unknown employee code gets the same placeholder.
                        if (Convert.ToString(dr["matkhau"]) != "")
                        {
                            txtsotienchophepkyno.Text = "(Xin hỏi SĐT KH)";
                        }
                    }
                    else
                    {
                        txtsotienchophepkyno.Text = "(Xin hỏi SĐT KH)";
                    }
                }
                catch (Exception ex)
                {
                    DialogResult hoi = System.Windows.Forms.MessageBox.Show(ex.Message, "Thông Tin");
                    Connection.WriteLog(ex.Message);
                }
            }

        }
        private void OnAllowedAmountChanged(object sender, EventArgs e)
        {
            LoadAllowedAmount();
        }
        /// <summary>
        /// Reformats txttongtienkhachtra with thousand separators and then recalculates the
        /// remainder. Setting Text inside the handler changes the text again. The flag makes the
        /// next call take the else branch, which clears the flag and puts the caret at the end
        /// instead of reformatting.
        /// </summary>
        private void OnPaidAmountChanged2(object sender, EventArgs es)
        {
            try
            {
                if (_khachphaitra == false)
                {
                    string s = txttongtienkhachtra.Text;
                    // An empty box returns from inside the try, so UpdateDebtRemainder is not
                    // called for it.
                    if (String.IsNullOrEmpty(s))
                        return;
                    var a = Convert.ToDouble(txttongtienkhachtra.Text.Trim('.'));
                    // The flag is set before the assignment below, so the change that assignment
                    // causes is recognised as the form's own.
                    _khachphaitra = true;
                    // For example, 1500000 becomes 1,500,000 in a culture whose group separator is
                    // a comma.
                    txttongtienkhachtra.Text = a.ToString("#,##0");
                }
                else
                {
                    _khachphaitra = false;
                    txttongtienkhachtra.Select(txttongtienkhachtra.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult hoi = MessageBox.Show(ex.Message, "Thông Tin");
            }
            UpdateDebtRemainder();
        }
        /// <summary>
        /// extraCheck1 and extraCheck2 exclude each other. Checking one unchecks the other, and
        /// unchecking either disables both panels.
        /// </summary>
        void OnOptionOneChanged(object sender, EventArgs e)
        {
            if (extraCheck1.Checked)
            {
                // The other box is unchecked before the panels are set. Any CheckedChanged handler
                // it raises therefore runs first, and the two lines below decide the final state.
                extraCheck2.Checked = false;
                detailPanel.Enabled = true;
                extraPanel.Enabled = false;
            }
            else
            {
                if (!extraCheck1.Checked)
                {
                    detailPanel.Enabled = false;
                    extraPanel.Enabled = false;
                }
            }
        }

        void OnOptionTwoChanged(object sender, EventArgs e)
        {
            if (extraCheck2.Checked)
            {
                extraCheck1.Checked = false;
                extraPanel.Enabled = true;
                detailPanel.Enabled = false;
                // Choosing the second option copies the customer name and phone from the main
                // boxes into its own fields.
                remarkBox.Text = txttenkh.Text;
                creditBox.Text = txtsodienthoaikh.Text;
            }
            else
            {
                if (!extraCheck2.Checked)
                {
                    extraPanel.Enabled = false;
                    detailPanel.Enabled = false;
                }
            }
        }
        /// <summary>
        /// ChkHideSections and ChkShowDebtPanel exclude each other. Checking this one hides both
        /// groups, and unchecking it shows both again.
        /// </summary>
        void OnOptionThreeChanged(object sender, EventArgs e)
        {
            if (ChkHideSections.Checked)
            {
                ChkShowDebtPanel.Checked = false;
                GrpPaymentDetails.Visible = false;
                GrpDebtDetails.Visible = false;
            }
            else
            {
                if (!ChkHideSections.Checked)
                {
                    GrpPaymentDetails.Visible = true;
                    GrpDebtDetails.Visible = true;
                }
            }
        }
        /// <summary>
        /// Callback passed to frmtimngoaite. The currency code goes into both noteBox and
        /// referenceBox, the name into vatBox, and the rate into amountBox, which triggers the VND
        /// recalculation wherever that box's change handler is attached.
        /// </summary>
        public void layngoaite(string mant, string tennt, string tygia)
        {
            noteBox.Text = mant;
            vatBox.Text = tennt;
            referenceBox.Text = mant;
            amountBox.Text = tygia;
        }
        private void OpenForeignCurrencyForm(object sender, EventArgs e)
        {

            try
            {
                // Shown modally, so layngoaite has filled the boxes before this method returns.
                frmtimngoaite frm = new frmtimngoaite();
                frm.GetNgoaiTe = new frmtimngoaite.GetString(layngoaite);
                DialogResult rs =  frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DialogResult hoi = System.Windows.Forms.MessageBox.Show(ex.Message, "Thông Tin");
                Connection.WriteLog(ex.Message);
            }
        }
        /// <summary>
        /// Lets through digits, control keys such as Backspace, and one dot in detailBoxOne. Any
        /// other character, or a second dot, is swallowed and the same message is shown.
        /// </summary>
        private void OnForeignCodeKeyPress(object sender, KeyPressEventArgs e)
        {
            char c = '.';
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                if (e.KeyChar != c || detailBoxOne.Text.IndexOf(c.ToString()) != -1)
                {
                    DialogResult xs = MessageBox.Show("Tiền đã nhập có dấu '.' bạn không thể nhập thêm dấu chấm !", "Thông tin", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }
        private void OnExchangeRateKeyPress(object sender, KeyPressEventArgs e)
        {
            char c = '.';
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                if (e.KeyChar != c || amountBox.Text.IndexOf(c.ToString()) != -1)
                {
                    DialogResult xs = MessageBox.Show("Tiền đã nhập có dấu '.' bạn không thể nhập thêm dấu chấm !", "Thông tin", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same formatting pattern as OnPaidAmountChanged2, applied to discountBox with the _fDaDoi
        /// flag. It then splits the total into a surcharge or a refund. An empty box returns before
        /// that split.
        /// </summary>
        private void OnVndAmountChanged(object sender, EventArgs es)
        {
            try
            {
                if (_fDaDoi == false)
                {
                    string s = discountBox.Text;
                    if (String.IsNullOrEmpty(s))
                        return;
                    var a = Convert.ToDouble(discountBox.Text.Trim('.'));
                    _fDaDoi = true;
                    discountBox.Text = a.ToString("#,##0");
                }
                else
                {
                    _fDaDoi = false;
                    discountBox.Select(discountBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult hoi = MessageBox.Show(ex.Message, "Thông Tin");
            }
            ComputeRefundAmount();
        }
        /// <summary>
        /// Multiplies the foreign amount by the exchange rate and rounds the result to a whole
        /// number. For example, 100 × 23,500 writes 2350000 to discountBox. It does nothing unless
        /// both boxes have text.
        /// </summary>
        private void ComputeVndAmount()
        {
            if (detailBoxOne.Text != "" && amountBox.Text != "")
            {
                try
                {
                    double dSotiennguyente = Convert.ToDouble(detailBoxOne.Text);
                    string s = amountBox.Text.Trim('.');
                    double dTigiQuydoi = Convert.ToDouble(s);
                    // Math.Round with no mode rounds halves to even, so 2.5 becomes 2 and 3.5
                    // becomes 4.
                    double dThanhtien = 0 + Math.Round(dSotiennguyente * dTigiQuydoi, 0);
                    discountBox.Text = dThanhtien.ToString();
                }
                catch (Exception ex)
                {
                    var a = MessageBox.Show(ex.Message, "Thông tin");
                }
            }

        }
        /// <summary>
        /// Subtracts the VND amount from the customer's total. For example, 5,000,000 − 4,200,000 =
        /// 800,000.
        /// </summary>
        private void ComputeRefundAmount()
        {
            if (txttongtienkhachtra.Text != "" && discountBox.Text != "")
            {
                try
                {
                    double dTongtien = Convert.ToDouble(txttongtienkhachtra.Text);
                    string s = discountBox.Text.Trim('.');
                    double dDaDoi = Convert.ToDouble(s);
                    double dConLai = 0 + Math.Round(dTongtien - dDaDoi, 0);
                    // A positive result goes to both surchargeBox and paidBox, and totalBox gets
                    // the placeholder. A negative result goes to totalBox, and the other two get
                    // the placeholder. A result of exactly 0 leaves all three unchanged.
                    if (dConLai > 0)
                    {
                        surchargeBox.Text = dConLai.ToString();
                        paidBox.Text = dConLai.ToString();
                        totalBox.Text = "(Xin hỏi SĐT KH)";
                    }
                    else
                    {
                        if (dConLai < 0)
                        {
                            totalBox.Text = dConLai.ToString();
                            surchargeBox.Text = "(Xin hỏi SĐT KH)";
                            paidBox.Text = "(Xin hỏi SĐT KH)";
                        }
                    }
                }
                catch (Exception ex)
                {
                    var a = MessageBox.Show(ex.Message, "Thông tin");
                }
            }

        }
        private void ComputeRemainingAmount()
        {
            if (surchargeBox.Text != "" && paidBox.Text != "")
            {
                try
                {
                    double dThuThem = Convert.ToDouble(surchargeBox.Text.Trim('.'));
                    double dDaThu = Convert.ToDouble(paidBox.Text.Trim('.'));
                    double dNoLai = 0 + Math.Round(dThuThem - dDaThu, 0);
                    changeBox.Text = dNoLai.ToString();
                }
                catch (Exception ex)
                {
                    var a = MessageBox.Show(ex.Message, "Thông tin");
                }
            }

        }
        private void OnForeignAmountChanged(object sender, EventArgs es)
        {

            ComputeVndAmount();

        }
        /// <summary>
        /// Same formatting pattern for the exchange rate, guarded by _ftygia, and then recomputes
        /// the VND amount.
        /// </summary>
        private void OnExchangeRateChanged(object sender, EventArgs es)
        {
            try
            {
                if (_ftygia == false)
                {
                    string s = amountBox.Text;
                    if (String.IsNullOrEmpty(s))
                        return;
                    var a = Convert.ToDouble(amountBox.Text.Trim('.'));
                    _ftygia = true;
                    amountBox.Text = a.ToString("#,##0");
                }
                else
                {
                    _ftygia = false;
                    amountBox.Select(amountBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult hoi = MessageBox.Show(ex.Message, "Thông Tin");
            }
            ComputeVndAmount();
        }
        /// <summary>
        /// Same pattern for surchargeBox, guarded by _fthu_them, then recomputes the remaining
        /// amount.
        /// </summary>
        private void OnPaymentAmountValidated(object sender, EventArgs es)
        {
            try
            {
                if (_fthu_them == false)
                {
                    string s = surchargeBox.Text;
                    if (String.IsNullOrEmpty(s))
                        return;
                    var a = Convert.ToDouble(surchargeBox.Text.Trim('.'));
                    _fthu_them = true;
                    surchargeBox.Text = a.ToString("#,##0");
                }
                else
                {
                    _fthu_them = false;
                    surchargeBox.Select(surchargeBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult hoi = MessageBox.Show(ex.Message, "Thông Tin");
            }
            ComputeRemainingAmount();
        }
        /// <summary>
        /// Formats totalBox only. No recalculation follows, because totalBox is an output of
        /// ComputeRefundAmount.
        /// </summary>
        private void OnChangeAmountValidated(object sender, EventArgs es)
        {
            try
            {
                if (_ftralaikhach == false)
                {
                    string s = totalBox.Text;
                    if (String.IsNullOrEmpty(s))
                        return;
                    var a = Convert.ToDouble(totalBox.Text.Trim('.'));
                    _ftralaikhach = true;
                    totalBox.Text = a.ToString("#,##0");
                }
                else
                {
                    _ftralaikhach = false;
                    totalBox.Select(totalBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult hoi = MessageBox.Show(ex.Message, "Thông Tin");
            }
        }
        /// <summary>
        /// Same pattern for paidBox, guarded by _ftienthu, then recomputes the remaining amount.
        /// </summary>
        private void OnRefundValidated(object sender, EventArgs es)
        {
            try
            {
                if (_ftienthu == false)
                {
                    string s = paidBox.Text;
                    if (String.IsNullOrEmpty(s))
                        return;
                    var a = Convert.ToDouble(paidBox.Text.Trim('.'));
                    _ftienthu = true;
                    paidBox.Text = a.ToString("#,##0");
                }
                else
                {
                    _ftienthu = false;
                    paidBox.Select(paidBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult hoi = MessageBox.Show(ex.Message, "Thông Tin");
            }
            ComputeRemainingAmount();
        }
        private void OnRemainingValidated(object sender, EventArgs es)
        {
            try
            {
                if (_fnolai_ngoaite == false)
                {
                    string s = changeBox.Text;
                    if (String.IsNullOrEmpty(s))
                        return;
                    var a = Convert.ToDouble(changeBox.Text.Trim('.'));
                    _fnolai_ngoaite = true;
                    changeBox.Text = a.ToString("#,##0");
                }
                else
                {
                    _fnolai_ngoaite = false;
                    changeBox.Select(changeBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult hoi = MessageBox.Show(ex.Message, "Thông Tin");
            }
        }
        /// <summary>
        /// Checking this box unchecks ChkHideSections and shows both groups. Unchecking it hides
        /// only the debt group and keeps the payment group visible.
        /// </summary>
        private void OnDepositOptionChanged(object sender, EventArgs es)
        {
            if (ChkShowDebtPanel.Checked)
            {
                ChkHideSections.Checked = false;
                GrpDebtDetails.Visible = true;
                GrpPaymentDetails.Visible = true;
            }
            else
            {
                if (!ChkShowDebtPanel.Checked)
                {
                    GrpDebtDetails.Visible = false;
                    GrpPaymentDetails.Visible = true;
                }
            }
        }
        /// <summary>
        /// Calls LoadPrinters each time the control this handler is attached to is entered.
        /// </summary>
        private void OnExchangeRateEntered(object sender, EventArgs e)
        {
            LoadPrinters();
        }
        /// <summary>
        /// Enter saves the printer name and the print count.
        /// </summary>
        private void OnPrintSettingsKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    UserSettings settings = new UserSettings();
                    settings.mayin = Convert.ToString(CmbPrinter.Text);
                    // A count that is not a whole number throws. The message is shown and no
                    // settings are saved.
                    settings.solanin = Convert.ToInt32(Convert.ToString(TxtPrintCount.Text));
                    SaveSettings(settings);
                }
                catch (Exception ex)
                {
                    DialogResult hoi = MessageBox.Show(ex.Message, "Thông Tin");
                }
            }
        }
        /// <summary>
        /// Opened modelessly with Show, so this method returns at once. The GetValue_ghinokh
        /// callback receives the chosen employee later.
        /// </summary>
        private void OpenEmployeeSearch(object sender, EventArgs e)
        {
            try
            {
                frmtimnhanvien_baolanh frm = new frmtimnhanvien_baolanh();
                frm.GetData = new frmtimnhanvien_baolanh.GetString(GetValue_ghinokh);
                frm.Show();
            }
            catch (Exception ex)
            {
                DialogResult hoi = System.Windows.Forms.MessageBox.Show(ex.Message, "Thông Tin");
                Connection.WriteLog(ex.Message);
            }
        }
        /// <summary>
        /// Sets the side panel and the payment and debt controls from the chosen method. The
        /// options are checked in the order 1, 3, 2, and when none is checked nothing changes.
        /// </summary>
        private void UpdateMethodControls()
        {
            if (optionCheck1.Checked)
            {
                sidePanel.Enabled = false;
                sidePanel.Visible = false;
                // Option 1 hides the side panel and disables both groups along with the check
                // boxes that toggle them.
                chkSameAsEmployee.Checked = false;
                ChkHideSections.Enabled = false;
                GrpPaymentDetails.Enabled = false;
                ChkShowDebtPanel.Enabled = false;
                GrpDebtDetails.Enabled = false;
            }
            else
            {
                // Option 3 enables everything and leaves chkSameAsEmployee unchecked.
                if (optionCheck3.Checked)
                {
                    sidePanel.Enabled = true;
                    sidePanel.Visible = true;
                    chkSameAsEmployee.Checked = false;
                    ChkHideSections.Enabled = true;
                    GrpPaymentDetails.Enabled = true;
                    ChkShowDebtPanel.Enabled = true;
                    GrpDebtDetails.Enabled = true;
                }
                else
                {
                    // Option 2 shows the side panel and checks chkSameAsEmployee, but keeps the
                    // payment and debt controls disabled.
                    if (optionCheck2.Checked)
                    {
                        sidePanel.Enabled = true;
                        sidePanel.Visible = true;
                        chkSameAsEmployee.Checked = true;
                        ChkHideSections.Enabled = false;
                        GrpPaymentDetails.Enabled = false;
                        ChkShowDebtPanel.Enabled = false;
                        GrpDebtDetails.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Each of the three method options calls the same update, so every change is resolved from
        /// the current state of all three.
        /// </summary>
        private void OnMethodOneChanged(object sender, EventArgs e)
        {
            UpdateMethodControls();
        }
        private void OnMethodTwoChanged(object sender, EventArgs e)
        {
            UpdateMethodControls();
        }
        private void OnMethodThreeChanged(object sender, EventArgs e)
        {
            UpdateMethodControls();
        }
    }
}
