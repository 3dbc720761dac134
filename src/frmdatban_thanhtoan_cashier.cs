/*
 * Backs a cashier payment dialog for a table order: it gathers guarantor staff through a lookup
 * dialog, formats and checks money typed into its amount boxes, works out the amount still owed,
 * and prints debt slips through Crystal Reports. The load handler fetches the server date, fills
 * the care-staff and debt-date fields, and sets whether the card and transfer controls start
 * enabled from the debit box. It reads the printer name and copy count from the registry last, and
 * both print methods send their report to that printer name. The amount boxes share one toggle
 * pattern, where a bool flag per box records whether its text is currently formatted and each call
 * flips it.
 */
namespace PellaLio.Admin
{
    using CrystalDecisions.Shared;
    using System.Linq;
    using CrystalDecisions.CrystalReports.Engine;
    using Microsoft.Win32;
    using PellaLio;
    using System.Windows.Forms;
    using CalsaLia;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Text;
    using System.Collections.Generic;
    using System.ComponentModel;
    using DevComponents.DotNetBar;

    public partial class frmdatban_thanhtoan_cashier : OfficeForm
    {
        /// <summary>
        /// Connection settings passed to CallSQL and to GetDate wherever this form queries, formats
        /// dates or logs errors.
        /// </summary>
        CauHinhSerVer_version2.ConnectionSettings connection;
        SqlConnection sqlConnection;
        SqlCommand sqlCommand;
        /// <summary>
        /// Care-staff id copied into txtmanhanvienchamsoc by the load handler, so callers set it
        /// before the form loads.
        /// </summary>
        public string manhanvien_chamsoc;
        /// <summary>
        /// Format-state flags for the amount-paid, remaining-debt and installment boxes: false
        /// means the next toggle call parses and formats the box, true means the next call only
        /// clears the flag and puts the caret at the end.
        /// </summary>
        public bool _tra = false;
        public bool _no = false;
        public bool _nolantryuoc = false;
        IList<Stream> Streams;
        int PageIndex;
        /// <summary>
        /// Server date read on load, also used as the initial debt date.
        /// </summary>
        public DateTime dt_server;
        /// <summary>
        /// Printer name and copy count read by LoadPrintSettings; they stay null and 0 when the
        /// registry key is absent.
        /// </summary>
        public string print_name = null;
        public int print_number = 0;

        public frmdatban_thanhtoan_cashier()
        {
            // Built before the controls so the field is already set when any handler runs.
            connection = new CauHinhSerVer_version2.ConnectionSettings();
            InitializeControls();
        }

        /// <summary>
        /// Callback handed to the staff lookup dialog as its GetData delegate; it writes the chosen
        /// guarantor's id and name into the staff guarantee boxes.
        /// </summary>
        public void GetValue_ghinonv(string manv, string tennv)
        {
            txtmanv_baolanh.Text = manv;
            txthotennv.Text = tennv;
        }

        /// <summary>
        /// Same signature as GetValue_ghinonv, so it fits the same lookup delegate type, but it
        /// fills the guarantor boxes on the customer side.
        /// </summary>
        public void GetValue_ghinokh(string manv, string tennv)
        {
            txtmanv_baolanh_kh.Text = manv;
            txttennhanvien_baolanh_kh.Text = tennv;
        }

        private void OpenStaffLookup(object s, EventArgs e)
        {
            try
            {
                frmnhanvien_ghino frm = new frmnhanvien_ghino();
                // The delegate must be set before ShowDialog, because the dialog runs modally and
                // control returns here only after it closes.
                frm.GetData = new frmnhanvien_ghino.GetString(GetValue_ghinonv);
                frm.ShowDialog();
            }
            catch (Exception er)
            {
                String caption = "Error";
                // Failures are shown to the user and also written to the error log through
                // CallSQL.InsertErr.
                DialogResult result = MessageBox.Show(er.Message, caption);
                CallSQL.InsertErr(connection, er.Message);
            }
        }

        #region Giải thao tác
        public bool _khachphaitra = false;
        public bool _fDaDoi = false;
        public bool _ftygia = false;
        public bool _fthu_them = false;
        public bool _ftralaikhach = false;
        public bool _ftienthu = false;
        public bool _fnolai_ngoaite = false;
        public bool _tientiepkhach = false;
        SqlConnection auxSqlConnection;
        SqlCommand auxSqlCommand;
        #endregion
        public bool _conlaisautiepkhach = false;
        public bool _nolai_tiep_khach = false;
        public bool _khachtratk = false;

        #region Kiểm tra dữ liệu nhập vào
        /// <summary>
        /// Alternates on each call: with the flag false it parses the amount paid and rewrites it
        /// in the FormatVND6 money format, with the flag true it only clears the flag and moves the
        /// caret to the end. Either way the remaining debt is recomputed afterwards. Example: text
        /// 300000 with the flag false is parsed, shown formatted, and the flag becomes true.
        /// </summary>
        private void ToggleRefundAmount(object s, EventArgs e)
        {
            try
            {
                if (_tra == false)
                {
                    string a = txtkhachtra_vietnam.Text;
                    if (a != "")
                    {
                        int b = a.IndexOf(FMFunctions.MoneySeparator()[0]);
                        if (b != -1)
                        {
                            string c = a.Substring(b + 1, 1);
                        }
                        double f = Convert.ToDouble(txtkhachtra_vietnam.Text.Trim(FMFunctions.MoneySeparator()[0]));

                        // Set only after parsing succeeds, so a bad entry leaves the box treated
                        // as unformatted on the next call.
                        _tra = true;

                        txtkhachtra_vietnam.Text = PellaLio.CMSFunctions.FormatMoney(ref f, CalsaLia.EditLang.FormatVND6);
                    }
                }
                else
                {
                    _tra = false;
                    txtkhachtra_vietnam.Select(txtkhachtra_vietnam.TextLength, 0);
                }
            }
            catch (Exception er)
            {
                String caption = CalsaLia.EditLang.FormatVND7;
                DialogResult result = MessageBox.Show(er.Message, caption);
            }

            // Sits outside the try, so the debt is recomputed even when parsing failed or the flag
            // was just cleared.
            RecalculateChange();
        }
        /// <summary>
        /// Same toggle as ToggleRefundAmount, driven by _no for the remaining-debt box, but it
        /// recomputes nothing afterwards.
        /// </summary>
        private void ToggleDebtAmount(object s, EventArgs e)
        {
            try
            {
                if (_no == false)
                {
                    string a = txtnolai_tienvietnam.Text;
                    if (a != "")
                    {
                        int b = a.IndexOf(FMFunctions.MoneySeparator()[0]);
                        if (b != -1)
                        {
                            string c = a.Substring(b + 1, 1);
                        }
                        double f = Convert.ToDouble(txtnolai_tienvietnam.Text.Trim(FMFunctions.MoneySeparator()[0]));

                        _no = true;
                        txtnolai_tienvietnam.Text = PellaLio.CMSFunctions.FormatMoney(ref f, CalsaLia.EditLang.FormatVND6);
                    }
                }
                else
                {
                    _no = false;
                    txtnolai_tienvietnam.Select(txtnolai_tienvietnam.TextLength, 0);
                }
            }
            catch (Exception er)
            {
                String caption = CalsaLia.EditLang.FormatVND7;
                DialogResult result = MessageBox.Show(er.Message, caption);
            }
        }

        #region [Tra lại khách VND]
        /// <summary>
        /// Remaining debt is the total due minus the amount paid, written back into the debt box.
        /// Example: total 500000 and paid 300000 give 200000; paying 600000 gives -100000, so an
        /// overpayment shows as a negative debt.
        /// </summary>
        private void RecalculateChange()
        {
            // Skipped when the paid box is empty, which leaves the previous debt value in place.
            if (txtkhachtra_vietnam.Text != string.Empty && txtkhachtra_vietnam.Text != null)
            {
                try
                {
                    string khachtra_vietnam = txtkhachtra_vietnam.Text;
                    double khachtravn = Double.Parse(khachtra_vietnam.Trim(FMFunctions.MoneySeparator()[0]));

                    string tongkhachtra = txttongtienkhachtra.Text;
                    double tongkhachtralai = Double.Parse(tongkhachtra.Trim(FMFunctions.MoneySeparator()[0]));

                    double nolai = 0;

                    nolai = nolai + tongkhachtralai - khachtravn;

                    txtnolai_tienvietnam.Text = PellaLio.CMSFunctions.FormatMoney(ref nolai, CalsaLia.EditLang.FormatVND6);
                }
                catch (Exception er)
                {
                    String caption = CalsaLia.EditLang.FormatVND7;
                    DialogResult result = MessageBox.Show(er.Message, caption);
                    // Parse failures in either box are logged as well as shown.
                    CallSQL.InsertErr(connection, er.Message);
                }
            }
        }
        #endregion

        #region Nên
        /// <summary>
        /// Rejects each key that is neither a digit nor a control character, showing a warning and
        /// marking the key handled so it never reaches the box. Backspace is code 8 and counts as a
        /// control character, so it passes the outer test and stays allowed.
        /// </summary>
        private void ValidateAmountKeyPress(object s, KeyPressEventArgs e)
        {
            char a = (char)8;
            string characeInvalid;
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar != a || txtkhachtra_vietnam.Text.IndexOf(a.ToString()) != -1)
                {
                    characeInvalid = EditLang.Day;
                    DialogResult result = MessageBox.Show(characeInvalid, EditLang.FormatVND9, MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }
        #endregion
        #endregion

        #region Nợ ngoại tệ
        /// <summary>
        /// Same format toggle as the other amount boxes, driven by _nolantryuoc for
        /// installmentAmountBox.
        /// </summary>
        private void ToggleInstallmentAmount(object s, EventArgs e)
        {
            try
            {
                if (_nolantryuoc == false)
                {
                    string a = installmentAmountBox.Text;
                    if (a != "")
                    {
                        int b = a.IndexOf(FMFunctions.MoneySeparator()[0]);
                        if (b != -1)
                        {
                            string c = a.Substring(b + 1, 1);
                        }
                        double f = Convert.ToDouble(installmentAmountBox.Text.Trim(FMFunctions.MoneySeparator()[0]));
                        _nolantryuoc = true;
                        installmentAmountBox.Text = PellaLio.CMSFunctions.FormatMoney(ref f, CalsaLia.EditLang.FormatVND6);
                    }
                }
                else
                {
                    _nolantryuoc = false;
                    installmentAmountBox.Select(installmentAmountBox.TextLength, 0);
                }
            }
            catch (Exception er)
            {
                String caption = CalsaLia.EditLang.FormatVND7;
                DialogResult result = MessageBox.Show(er.Message, caption);
            }
        }
        #endregion

        /// <summary>
        /// Reads the print target from a current-user registry key. With no key, the print setup
        /// button is disabled and a warning is shown; a key lacking either value makes ToString or
        /// Convert.ToInt32 throw, which is caught and shown with the key path string as the
        /// caption.
        /// </summary>
        private void LoadPrintSettings()
        {
            try
            {
                Microsoft.Win32.RegistryKey key = Registry.CurrentUser.OpenSubKey(CalsaLia.EditLang.FormatVND10);
                if (key != null)
                {
                    print_name = key.GetValue(CalsaLia.EditLang.FormatVND11).ToString();
                    print_number = Convert.ToInt32(key.GetValue(CalsaLia.EditLang.FormatVND12).ToString());
                }
                else
                {
                    printSetupButton.Enabled = false;
                    DialogResult result = MessageBox.Show(CalsaLia.EditLang.FormatVND13, CalsaLia.EditLang.FormatVND14, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception er)
            {
                String caption = CalsaLia.EditLang.FormatVND10;
                DialogResult result = MessageBox.Show(er.Message, caption);
            }
        }

        /// <summary>
        /// Load handler; the server date is fetched first because the debt date picker is seeded
        /// from it.
        /// </summary>
        private void InitializeCashierForm(object s, EventArgs e)
        {
            dt_server = PellaLio.CMSFunctions.GetDate(connection);

            txtmanhanvienchamsoc.Text = manhanvien_chamsoc;

            dt_ngayghino.Value = dt_server;

            LoadCashierList();
            // With debit unchecked, card and transfer entry start disabled.
            if (ChkDebit.Checked == false)
            {
                ChkCard.Enabled = false;
                GroupTransfer.Enabled = false;
                GroupCard.Enabled = false;
            }

            // Called last, so print_name and print_number are set only after the rest of the form
            // is filled.
            LoadPrintSettings();
        }

        #region Liệt kê nợ khách hàng
        /// <summary>
        /// Queries the debt slip rows for the customer in txtmakh, binds them to the staff version
        /// of the slip report, shows it in the viewer and prints it to print_name.
        /// </summary>
        private void LoadCustomerReport()
        {
            DataTable dt_view;

            string sql = EditLang.FormatVND15;
            sql += EditLang.FormatVND16;
            sql += EditLang.FormatVND17;
            // Single quotes in the customer id are doubled so they stay inside the SQL string
            // literal, for example A'B becomes A''B; the appended quote closes that literal.
            sql += EditLang.FormatVND18 + txtmakh.Text.Replace("'", "''") + "'";

            dt_view = CallSQL.ReaderCommand(connection, sql);

            //Xuất theo nhân viên
            CrystalReport_phieuno_nhanvien rpt_nhanvien = new CrystalReport_phieuno_nhanvien();
            rpt_nhanvien.SetDataSource(dt_view);
            // The viewer gets the same report object that is then printed, so what is shown
            // matches the printed slip.
            reportViewer.ReportSource = rpt_nhanvien;

            // Nhập thông số in từ code
            CrystalDecisions.Shared.PageMargins pagemargin = new CrystalDecisions.Shared.PageMargins();
            pagemargin.topMargin = EditLang.Zero;
            pagemargin.bottomMargin = EditLang.Zero;
            pagemargin.leftMargin = EditLang.Five;
            pagemargin.rightMargin = EditLang.Zero;

            rpt_nhanvien.PrintOptions.ApplyPageMargins(pagemargin);
            rpt_nhanvien.PrintOptions.PrinterName = print_name;
            // One uncollated copy; start and end page 0 tell Crystal Reports to print all pages.
            rpt_nhanvien.PrintToPrinter(1, false, 0, 0);
        }
        #endregion

        #region Liệt kê không lên báo cáo khách hàng
        /// <summary>
        /// Same flow as LoadCustomerReport, but with a different query prefix, the customer version
        /// of the slip report, and a left margin from EditLang.Ten instead of EditLang.Five.
        /// </summary>
        private void LoadGuestReport()
        {
            DataTable dt_view;

            string sql = EditLang.FormatVND19;
            sql += EditLang.FormatVND20;
            sql += EditLang.FormatVND21;
            sql += EditLang.FormatVND18 + txtmakh.Text.Replace("'", "''") + "'";

            dt_view = CallSQL.ReaderCommand(connection, sql);

            //Phieuno_khachhang
            CrystalReport_phieuno_kh rpt_khachhang = new CrystalReport_phieuno_kh();
            rpt_khachhang.SetDataSource(dt_view);
            reportViewer.ReportSource = rpt_khachhang;

            //Nhập thông số in từ code
            CrystalDecisions.Shared.PageMargins pagemargin = new CrystalDecisions.Shared.PageMargins();
            pagemargin.topMargin = EditLang.Zero;
            pagemargin.bottomMargin = EditLang.Zero;
            pagemargin.leftMargin = EditLang.Ten;
            pagemargin.rightMargin = EditLang.Zero;

            rpt_khachhang.PrintOptions.ApplyPageMargins(pagemargin);
            rpt_khachhang.PrintOptions.PrinterName = print_name;
            // Prints one copy, as the staff version does; the callers repeat it print_number times.
            rpt_khachhang.PrintToPrinter(1, false, EditLang.Zero, EditLang.Zero);
        }
        #endregion

        /// <summary>
        /// Designer container for components that need disposal; starts null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel customerGroupPanel;
        public DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsodienthoaikh;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenkh;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmakh;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmadatban;
        public DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.LabelX labelX11;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmahoadon;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsoban;
        private DevComponents.DotNetBar.Controls.GroupPanel staffGroupPanel;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanhanvienchamsoc;
        /// <summary>
        /// Shows whichever debt slip report was built last.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer reportViewer;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngayghino;
        public DevComponents.DotNetBar.LabelX labelX26;
        /// <summary>
        /// Amount box handled by ToggleInstallmentAmount.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX installmentAmountBox;
        /// <summary>
        /// Disabled by LoadPrintSettings when the registry key holding the printer settings is
        /// absent.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX printSetupButton;
        public DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.DotNetBar.LabelX labelX7;
        public DevComponents.DotNetBar.Controls.TextBoxX txtthungan;
        public DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.LabelX labelX23;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv_baolanh;
        /// <summary>
        /// Written by RecalculateChange and formatted by ToggleDebtAmount.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX txtnolai_tienvietnam;
        public DevComponents.DotNetBar.Controls.TextBoxX txtkhachtra_vietnam;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChkUseGuarantee;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChkThirdOption;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChkSecondOption;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsotienchophepkyno;
        public DevComponents.DotNetBar.LabelX labelX10;
        /// <summary>
        /// Total due that RecalculateChange subtracts the paid amount from; it must parse as a
        /// number or the recalculation shows an error.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX txttongtienkhachtra;
        private DevComponents.DotNetBar.ExpandablePanel PanelCashDetails;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtQuantity;
        private DevComponents.DotNetBar.Controls.TextBoxX changeAmountBox;
        private DevComponents.DotNetBar.ExpandablePanel PanelTransferDetails;
        private DevComponents.DotNetBar.Controls.TextBoxX debtAmountBox;
        public DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChkCash;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChkTransfer;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChkCard;
        /// <summary>
        /// Its checked state is read on load to decide whether the card and transfer controls start
        /// enabled.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX ChkDebit;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtCurrencyCode;
        private System.Windows.Forms.GroupBox GroupTransfer;
        private System.Windows.Forms.GroupBox GroupCard;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtExchangeRate;
        public DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtCurrencyId;
        private DevComponents.DotNetBar.Controls.TextBoxX refundNoteBox;
        public DevComponents.DotNetBar.LabelX labelX14;
        public DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtAmountDue;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtAmountReceived;
        public DevComponents.DotNetBar.LabelX labelX18;
        private System.Windows.Forms.GroupBox summaryGroupBox;
        public DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtChangeDue;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtCashReceived;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtForeignChange;
        public DevComponents.DotNetBar.LabelX labelX24;
        public DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtCurrencyName;
        public DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.TextBoxX vatBox;
        public DevComponents.DotNetBar.LabelX labelX19;
        public DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtPhoneCopy;
        public DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtNameCopy;
        public DevComponents.DotNetBar.LabelX labelX21;
        /// <summary>
        /// Filled by GetValue_ghinokh together with the name box below.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv_baolanh_kh;
        public DevComponents.DotNetBar.Controls.TextBoxX txttennhanvien_baolanh_kh;
        public DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.Controls.GroupPanel advanceGroupPanel;
        private DevComponents.DotNetBar.ExpandablePanel PanelGuarantee;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChkGuaranteeOption;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbloaitiepkhach;
        private DevComponents.DotNetBar.Controls.TextBoxX advanceAmountBox;
        private DevComponents.DotNetBar.Controls.TextBoxX advanceNoteBox;
        public DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.LabelX labelX33;
        public DevComponents.DotNetBar.LabelX labelX34;
        public DevComponents.DotNetBar.LabelX labelX29;
        public DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX employeeNameBox;
        public DevComponents.DotNetBar.ButtonX btnluu_tiepkhach;
        public DevComponents.DotNetBar.Controls.TextBoxX txttientiepkhach;
        public DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.Controls.TextBoxX changeBox;
        private DevComponents.DotNetBar.Controls.TextBoxX guestPhoneBox;
        private DevComponents.DotNetBar.Controls.TextBoxX guestCodeBox;
        public DevComponents.DotNetBar.LabelX labelX31;
    }
}
