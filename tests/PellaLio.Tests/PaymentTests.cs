/*
 * Drives the cashier payment screen for a seeded booking and the dialogs it opens, and checks what
 * completing a payment writes to the payment, booking, invoice and order tables. The constructor
 * writes the printer registry values and installs a WinForms synchronization context, which
 * Dispose puts back. Each test seeds a draft booking and bill with Bill, then builds and shows the
 * screen with Open before acting on it. Drive runs a Forms timer while a modal dialog is up: it
 * lets a test act on the dialog of the wanted type, and closes any other modal after recording its
 * caption. Fingerprint tests set the PELLALIO_FINGER variable to a value equal to a seeded finger
 * row and clear it in finally.
 */
using System.Diagnostics;
using System.Threading;
using CalsaLia;
using CrystalDecisions.Windows.Forms;
using Microsoft.Win32;

namespace PellaLio.Tests
{
    /// <summary>
    /// The cashier payment frmdatban_thanhtoan_cashier, created as frmdatban_cashier_sua creates it for a booking
    /// (new, its boxes filled from the booking, then shown), and the dialogs it opens. The edit's button that leads there
    /// (OnDiscountButtonClick) first stops at a hidden query (BookingTests.TheEditsDiscountPaymentAndBillButtonsStopAtAHiddenQuery).
    /// </summary>
    [Collection("Database")]
    public class PaymentTests : IDisposable
    {
        /// <summary>
        /// Name of the environment variable the fingerprint tests set to the seeded finger value.
        /// Each test clears it in finally, so the next test starts with no finger.
        /// </summary>
        const string Finger = "PELLALIO_FINGER";
        /// <summary>
        /// Captured at construction, so Dispose can restore whatever context the test thread had
        /// before.
        /// </summary>
        readonly SynchronizationContext previous = SynchronizationContext.Current;
        /// <summary>
        /// Ticks modulo 100,000,000 give up to eight digits. With ticks ending in 12345678, the key
        /// is P12345678, the booking's madb is that key, and the bill is HD-12345678.
        /// </summary>
        readonly string key = "P" + (DateTime.Now.Ticks % 100000000);

        public PaymentTests(StandInServer server)
        {
            server.PointSettingsHere();
            // The printer settings the screen reads at load: one receipt.
            using (RegistryKey printer = Registry.CurrentUser.CreateSubKey(EditLang.FormatVND10))
            {
                printer.SetValue(EditLang.FormatVND11, "");
                printer.SetValue(EditLang.FormatVND12, "1");
            }
            // The reader presents the finger through the caller's message loop, as the program's WinForms thread has it.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        /// <summary>
        /// Puts the captured context back, so the WinForms context set in the constructor does not
        /// outlive this test on the thread.
        /// </summary>
        public void Dispose() => SynchronizationContext.SetSynchronizationContext(previous);

        /// <summary>A booking of 500,000 with its bill (two lines), as the booking screen leaves it for the cashier.</summary>
        string Bill()
        {
            // The booking starts as NHAP; the empty-amount test checks it stays so.
            Run("INSERT INTO dondatban (madb, trangthai) VALUES (@p0, N'NHAP')", key);
            // The bill code goes into both Mahoadon and sohoadon through the same @p0.
            Run("INSERT INTO HoaDonBan (Mahoadon, sohoadon, Statusban) VALUES (@p0, @p0, N'NHAP')", "HD-" + key.Substring(1));
            // Two detail lines, which is why the printed receipt's data table is expected to hold
            // two rows.
            for (int i = 0; i < 2; i++)
                Run("INSERT INTO chitiethdban (sohoadon) VALUES (@p0)", "HD-" + key.Substring(1));
            return "HD-" + key.Substring(1);
        }

        /// <summary>frmdatban_cashier_sua.SaveBookingPayment: new screen, the booking's boxes, then shown.</summary>
        frmdatban_thanhtoan_cashier Open(string bill, List<string> captions)
        {
            // The boxes are filled before Show, so the screen's load already sees the booking. The
            // same 500,000 goes into all three amount boxes.
            frmdatban_thanhtoan_cashier form = new frmdatban_thanhtoan_cashier();
            form.txtmakh.Text = "KH" + key;
            form.txttenkh.Text = "Nguyễn Văn A";
            form.txtsodienthoaikh.Text = "0901234567";
            form.txtmadatban.Text = key;
            form.txtsoban.Text = "B01";
            form.txtmahoadon.Text = bill;
            form.txttongtienkhachtra.Text = "500000";
            form.txtkhachtra_vietnam.Text = "500000";
            form.txttientiepkhach.Text = "500000";
            form.txtthungan.Text = "NV01";
            form.manhanvien_chamsoc = "NV02";
            // Show runs the load, so the guard around it closes any message the load raises, and
            // those captions go to the caller's list.
            using (DialogGuard guard = new DialogGuard(form))
            {
                form.Show();
                captions.AddRange(guard.Captions);
            }
            return form;
        }

        /// <summary>
        /// Drives the modal dialog of type T that <paramref name="open"/> shows: <paramref name="act"/> runs on each tick
        /// until it returns true; other dialogs (message boxes) are closed and their captions returned.
        /// </summary>
        static List<string> Drive<T>(Action open, Func<T, bool> act) where T : Form
        {
            var captions = new List<string>();
            // Started before open, so the 20 seconds count from when the dialog is asked for.
            var clock = Stopwatch.StartNew();
            // A Forms timer ticks on the UI thread through the modal loop of the dialog that open
            // shows, so act runs while that dialog is up.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot of the modal forms, so closing one does not change
                    // the collection being enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        if (f is T dialog && clock.Elapsed.TotalSeconds < 20)
                            act(dialog);
                        else
                        {
                            captions.Add(f.Text);
                            f.Close();
                        }
                };
                timer.Start();
                // open blocks in the dialog's modal loop; once it returns, the using block stops
                // and disposes the timer.
                open();
            }
            return captions;
        }

        [Fact]
        public void CompletePaysTheBookingAndPrintsItsReceipt()
        {
            string bill = Bill();
            var captions = new List<string>();
            using (frmdatban_thanhtoan_cashier form = Open(bill, captions))
            {
                Assert.Equal("500000", form.txttongtienkhachtra.Text);
                CrystalReportViewer viewer = Ui.Find<CrystalReportViewer>(form, "reportViewer");
                // Cash is ticked and a note typed before saving; the note comes back as ghichu on
                // the payment row.
                Ui.Find<CheckBox>(form, "ChkCash").Checked = true;
                Ui.Type(form, "advanceNoteBox", "Trả đủ");
                Assert.Empty(Ui.Click(form, "btnluu_tiepkhach"));
                // A completed payment closes and disposes the screen.
                Assert.True(form.IsDisposed);
                // The viewer was captured before the click, and its report data holds the bill's
                // two detail lines.
                Assert.Equal(2, ((DataTable)((CrystalReport_hoadon)viewer.ReportSource).DataSource).Rows.Count);
            }
            DataRow payment = Rows("SELECT * FROM rdpayment WHERE mathamchieu = N'" + key + "'").Rows[0];
            Assert.Equal(bill, payment["mahoadon"]);
            Assert.Equal(500000m, Convert.ToDecimal(payment["sotien"]));
            Assert.Equal("Trả đủ", payment["ghichu"]);
            DataRow booking = Rows("SELECT * FROM dondatban WHERE madb = N'" + key + "'").Rows[0];
            // The booking goes from NHAP to thanhtoan, with tiennh holding the 500,000 paid.
            Assert.Equal("thanhtoan", booking["trangthai"]);
            Assert.Equal(500000m, Convert.ToDecimal(booking["tiennh"]));
            DataRow invoice = Rows("SELECT * FROM HoaDonBan WHERE sohoadon = N'" + bill + "'").Rows[0];
            Assert.Equal("KH" + key, invoice["makh"]);
            Assert.Equal("NV01", invoice["manv"]);
            Assert.Equal("Print_TC", invoice["loaihoadon"]);
            // hoadon_num equals the key's digits: for key P12345678, bill HD-12345678 gets
            // 12345678.
            Assert.Equal(int.Parse(key.Substring(1)), Convert.ToInt32(invoice["hoadon_num"]));
            // Every detail line of the bill takes the customer code.
            Assert.All(Rows("SELECT makh FROM chitiethdban WHERE sohoadon = N'" + bill + "'").Rows.Cast<DataRow>(), r => Assert.Equal("KH" + key, r["makh"]));
            // Exactly one dondathang row for the bill.
            Assert.Single(Rows("SELECT * FROM dondathang WHERE sohoadon = N'" + bill + "'").Rows);
        }

        [Fact]
        public void AnEmptyAmountIsRefusedAndNothingIsWritten()
        {
            string bill = Bill();
            using (frmdatban_thanhtoan_cashier form = Open(bill, new List<string>()))
            {
                // Only the reception amount is blanked; the other amount boxes keep their 500,000.
                form.txttientiepkhach.Text = "";
                // One Canh bao warning, and the screen stays open.
                Assert.Equal(new[] { "Canh bao" }, Ui.Click(form, "btnluu_tiepkhach"));
                Assert.False(form.IsDisposed);
            }
            Assert.Empty(Rows("SELECT * FROM rdpayment WHERE mathamchieu = N'" + key + "'").Rows);
            Assert.Equal("NHAP", Rows("SELECT trangthai FROM dondatban WHERE madb = N'" + key + "'").Rows[0][0]);
        }

        [Fact]
        public void AUserRefusedThePaymentCannotComplete()
        {
            string bill = Bill();
            // With this mathamkhao row for user sa (mathamso 3041, giatri 1), the save raises
            // exactly one message and writes no payment.
            Run("INSERT INTO mathamkhao (username, mathamso, giatri) VALUES (@p0, N'3041', 1)", "sa");
            try
            {
                using (frmdatban_thanhtoan_cashier form = Open(bill, new List<string>()))
                    Assert.Single(Ui.Click(form, "btnluu_tiepkhach"));
            }
            finally
            {
                // Deleted in finally because the other tests in the Database collection share this
                // table.
                Run("DELETE FROM mathamkhao WHERE username = @p0", "sa");
            }
            Assert.Empty(Rows("SELECT * FROM rdpayment WHERE mathamchieu = N'" + key + "'").Rows);
        }

        [Fact]
        public void TheCurrencyPickerSetsTheRateAndTheAmount()
        {
            // U followed by the key's last four digits: P12345678 gives U5678.
            string code = "U" + key.Substring(key.Length - 4);
            Run("INSERT INTO tblRateMoney (MaTienTe, TenTienTe, TiLeSoNguyenTe, Chon) VALUES (@p0, N'Đô la Mỹ', 23000, 1)", code);
            using (frmdatban_thanhtoan_cashier form = Open(Bill(), new List<string>()))
            {
                Ui.Find<CheckBox>(form, "ChkDebit").Checked = false;
                Control currency = Ui.Find<Control>(form, "TxtCurrencyCode");
                // A double-click on the currency box opens frmtimngoaite. The picker is answered
                // by searching the code and double-clicking row 0.
                Assert.Empty(Drive<frmtimngoaite>(() => Ui.Raise(currency, "OnDoubleClick", EventArgs.Empty), picker =>
                {
                    Ui.Type(picker, "txttimkiem", code);
                    DataGridView grid = Ui.Find<DataGridView>(picker, "dgvngoaite");
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    Ui.Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                    return true;
                }));
                Assert.Equal(code, currency.Text);
                Assert.Equal("23000", Ui.Find<Control>(form, "TxtExchangeRate").Text);
                Control quantity = Ui.Find<Control>(form, "TxtQuantity");
                quantity.Text = "10";
                // Leaving the quantity box works out the amount due: 10 × 23,000 = 230,000.
                Ui.Raise(quantity, "OnLeave", EventArgs.Empty);
                Control due = Ui.Find<Control>(form, "TxtAmountDue");
                Assert.Equal("230000", due.Text);
                // What the foreign money leaves of the 500,000 bill.
                Ui.Raise(due, "OnLeave", EventArgs.Empty);
                Assert.Equal("270000", Ui.Find<Control>(form, "TxtAmountReceived").Text);
            }
        }

        [Fact]
        public void TheGuarantorConfirmsByFingerprint()
        {
            // The key's last six digits: P12345678 gives 345678, used as IdCode and as the
            // employee code.
            int tag = int.Parse(key.Substring(key.Length - 6));
            Run("INSERT INTO tblEmployee (IdCode, FingerIndex, IndexingValue, FingerData) VALUES (@p0, 1, 0, @p1)", tag, "finger-" + key);
            Run("INSERT INTO dmnhanvien (manhanvienghino, hoten, chucvu, phongban) VALUES (@p0, N'Trần B', N'Quản lý', N'Sảnh')", tag.ToString());
            // The same code appears in the finger, employee and staff tables. SOTIEN_KYNO
            // 2,000,000 is what leaving the guarantor box shows later.
            Run("INSERT INTO TBL_STAFF (MANV, TENNV, TEN_CHUC_VU, SOTIEN_KYNO) VALUES (@p0, N'Trần B', N'Quản lý', 2000000)", tag.ToString());
            // Equal to the FingerData seeded above.
            Environment.SetEnvironmentVariable(Finger, "finger-" + key);
            try
            {
                using (frmdatban_thanhtoan_cashier form = Open(Bill(), new List<string>()))
                {
                    Assert.Empty(Drive<frmnhanvien_ghino>(() => Ui.Raise(form.txtmanv_baolanh, "OnDoubleClick", EventArgs.Empty), dialog =>
                    {
                        // Waits until the dialog has filled its code from the finger, and only
                        // then presses OK.
                        if (Ui.Find<Control>(dialog, "txtmanv").Text == "")
                            return false;
                        Ui.Find<Button>(dialog, "cmctabOK").PerformClick();
                        return true;
                    }));
                    Assert.Equal(tag.ToString(), form.txtmanv_baolanh.Text);
                    // txthotennv receives the seeded chucvu value.
                    Assert.Equal("Quản lý", form.txthotennv.Text);
                    // Leaving the guarantor box shows how much debt the guarantor may sign for.
                    Ui.Raise(form.txtmanv_baolanh, "OnLeave", EventArgs.Empty);
                    Assert.Equal("2000000", form.txtsotienchophepkyno.Text);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable(Finger, null);
            }
        }

        [Fact]
        public void TheGuarantorDialogRefusesOkWithoutAFinger()
        {
            using (frmdatban_thanhtoan_cashier form = Open(Bill(), new List<string>()))
            {
                bool clicked = false;
                // OK with no finger on the reader: its message is answered, then the dialog is closed.
                Assert.Equal(new[] { "Message Box" }, Drive<frmnhanvien_ghino>(() => Ui.Raise(form.txtmanv_baolanh, "OnDoubleClick", EventArgs.Empty), dialog =>
                {
                    // On later ticks, Drive closes the message box first and records its caption.
                    // The dialog is closed here once no other modal form is left.
                    if (!clicked)
                    {
                        clicked = true;
                        // Clicked from the dialog's own loop, so that this tick ends before its message box opens.
                        dialog.BeginInvoke((Action)(() => Ui.Find<Button>(dialog, "cmctabOK").PerformClick()));
                    }
                    else if (!Application.OpenForms.Cast<Form>().Any(f => f.Modal && f != dialog))
                        dialog.Close();
                    return true;
                }));
                // Nothing was written into the guarantor box.
                Assert.Equal("", form.txtmanv_baolanh.Text);
            }
        }

        [Fact]
        public void AClosedGuarantorDialogTakesNoLaterFinger()
        {
            int tag = int.Parse(key.Substring(key.Length - 6));
            Run("INSERT INTO tblEmployee (IdCode, FingerIndex, IndexingValue, FingerData) VALUES (@p0, 1, 0, @p1)", tag, "finger-" + key);
            Run("INSERT INTO dmnhanvien (manhanvienghino, chucvu) VALUES (@p0, N'Quản lý')", tag.ToString());
            frmnhanvien_ghino first = null;
            try
            {
                using (frmdatban_thanhtoan_cashier form = Open(Bill(), new List<string>()))
                {
                    // Closed with no finger on the reader; the caller keeps it undisposed, as ShowDialog leaves it.
                    Drive<frmnhanvien_ghino>(() => Ui.Raise(form.txtmanv_baolanh, "OnDoubleClick", EventArgs.Empty), d => { first = d; d.Close(); return true; });
                    // The finger is set only after the first dialog has been closed.
                    Environment.SetEnvironmentVariable(Finger, "finger-" + key);
                    Drive<frmnhanvien_ghino>(() => Ui.Raise(form.txtmanv_baolanh, "OnDoubleClick", EventArgs.Empty), d =>
                    {
                        // Waits until the finger has filled the second dialog's code.
                        if (Ui.Find<Control>(d, "txtmanv").Text == "")
                            return false;
                        d.Close();
                        return true;
                    });
                    // The finger filled the second dialog, yet the first, closed instance keeps an
                    // empty code.
                    Assert.Equal("", Ui.Find<Control>(first, "txtmanv").Text);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable(Finger, null);
            }
        }

        [Fact]
        public void TheReceptionEmployeeConfirmsByFingerprint()
        {
            int finger = int.Parse(key.Substring(key.Length - 6));
            // FingerId and PID are both the six-digit number, and Minutiae equals the value put in
            // the finger variable.
            Run("INSERT INTO tblFingersNewAPI (FingerId, PID, Group_ID, Reponsitory, Position, ViTri, QualityValue, Minutiae) VALUES (@p0, @p1, N'1', N'Sảnh', N'Lễ tân', 1, 0, @p2)",
                finger, finger.ToString(), "reception-" + key);
            Environment.SetEnvironmentVariable(Finger, "reception-" + key);
            try
            {
                using (frmdatban_thanhtoan_cashier form = Open(Bill(), new List<string>()))
                {
                    Control name = Ui.Find<Control>(form, "employeeNameBox");
                    Assert.Empty(Drive<frmnhanvien_tiepkhach>(() => Ui.Raise(name, "OnDoubleClick", EventArgs.Empty), dialog =>
                    {
                        // Waits until the dialog has shown the matched finger's information before
                        // pressing OK.
                        if (Ui.Find<Control>(dialog, "txtThongTin").Text == "")
                            return false;
                        Ui.Find<Button>(dialog, "cmdOK").PerformClick();
                        return true;
                    }));
                    // Both boxes end up holding the finger's number as text.
                    Assert.Equal(finger.ToString(), Ui.Find<Control>(form, "advanceAmountBox").Text);
                    Assert.Equal(finger.ToString(), name.Text);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable(Finger, null);
            }
        }
    }
}
