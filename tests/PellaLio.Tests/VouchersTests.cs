/*
 * Tests drive the voucher and cashier screens through Windows Forms against the database fixture.
 * A test seeds rows with Run, then opens either a list form inside the shown host with Ui.InTab or
 * a dialog with ShowDialog, and Drive fills each modal dialog from a timer while the click that
 * opened it is still blocked in that dialog's message loop. The captions of other modal forms that
 * Drive closes come back as a list, so a test can assert that a save raised no message or exactly
 * the expected one. It then reads the stored rows back with Rows. Printers writes printer settings
 * under the current user's registry, and Dispose removes them after each test along with the host
 * form.
 */
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Microsoft.Win32;

namespace PellaLio.Tests
{
    /// <summary>
    /// Receipts, payment vouchers, cash funds, counters, currencies and expense types: each list opened as its
    /// frmMain handler opens it (a tab: TopLevel off, docked, shown), its dialogs filled and saved while they are
    /// modal, and the rows read back from the stand-in. Each test uses its own codes.
    /// </summary>
    [Collection("Database")]
    public class VouchersTests : IDisposable
    {
        /// <summary>
        /// Registry path under HKEY_CURRENT_USER that Printers writes below and Dispose clears.
        /// Each printer name becomes a subkey of it.
        /// </summary>
        const string PrinterKey = @"Software\Seed\WCM";
        /// <summary>
        /// Parent for the list forms that Ui.InTab docks as tabs. xUnit builds a new instance per
        /// test, so each test gets a fresh host.
        /// </summary>
        readonly Form host = new Form();

        /// <summary>
        /// xUnit supplies the shared server from the "Database" collection. Tests in one collection
        /// do not run in parallel, so the seeded tables and the registry key are not contended.
        /// </summary>
        public VouchersTests(StandInServer server)
        {
            // Settings must point at the server before any form is constructed, because the forms
            // read their connection when they load.
            server.PointSettingsHere();
            // The host is shown so that the tab forms placed in it get window handles and their
            // Load handlers run.
            host.Show();
        }

        public void Dispose()
        {
            host.Dispose();
            // Both printer subkeys are deleted whether or not the test wrote them. Passing false
            // for throwOnMissingSubKey makes a missing key a no-op instead of an exception.
            foreach (string printer in new[] { "General", "Printer_payable" })
                Registry.CurrentUser.DeleteSubKeyTree(PrinterKey + @"\" + printer, false);
        }

        /// <summary>
        /// The value and number arguments are value names, not data: the value named by value gets
        /// "PDF", and the value named by number gets "1". For example, Printers("General",
        /// "Value2", "Value3") stores Value2=PDF and Value3=1 under the General subkey.
        /// </summary>
        static void Printers(string name, string value, string number)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(PrinterKey + @"\" + name))
            {
                key.SetValue(value, "PDF");
                key.SetValue(number, "1");
            }
        }

        /// <summary>
        /// Runs <paramref name="open"/> (a click that opens dialogs). Each modal dialog of a type in
        /// <paramref name="actions"/> is driven once by its action while it is shown, and closed afterwards if it
        /// is still open; every other dialog (message boxes) is closed and its caption noted.
        /// </summary>
        static List<string> Drive(Action open, params (Type Type, Action<Form> Act)[] actions)
        {
            // captions collects the text of every modal form closed without an action. driven
            // records the dialogs that already received their action, so each one is acted on only
            // once. acting holds the dialogs whose action is still running, so the tick neither
            // closes nor re-drives them.
            List<string> captions = new List<string>();
            HashSet<Form> driven = new HashSet<Form>(), acting = new HashSet<Form>();
            // Only the first exception raised by an action is kept. It is rethrown after open
            // returns, so an assertion failing inside a dialog still fails the test.
            Exception failed = null;
            // This is a Windows Forms timer, so its Tick runs on the UI thread. It keeps firing
            // inside the nested message loop that ShowDialog starts, which is what lets it reach a
            // dialog while open() is blocked.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The open forms are copied to a list first, because closing a dialog inside
                    // the loop changes Application.OpenForms.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Non-modal forms, such as the host and its tabs, are left alone.
                        if (!dialog.Modal || acting.Contains(dialog))
                            continue;
                        // Matching uses the exact runtime type, so a subclass of a listed dialog
                        // type counts as unmatched. With no match, FirstOrDefault returns a
                        // default tuple whose Act is null.
                        var match = actions.FirstOrDefault(a => a.Type == dialog.GetType());
                        // driven.Add is false for a dialog that already had its action, so that
                        // dialog falls through to the close branch on a later tick. For example,
                        // the expense-type add dialog stays open after its save and is closed on
                        // the next tick, without a caption.
                        if (match.Act != null && driven.Add(dialog))
                        {
                            // Run from the dialog's own message loop, so that the ticks go on while it acts.
                            acting.Add(dialog);
                            // BeginInvoke queues the action instead of running it inside Tick. The
                            // tick handler therefore returns, and further ticks can drive nested
                            // dialogs the action opens. An example is the employee and invoice
                            // pickers that open while the payment voucher dialog's action is still
                            // running.
                            dialog.BeginInvoke((Action)(() =>
                            {
                                // If the action throws, the finally block still removes the dialog
                                // from acting. The next tick then closes it, which lets ShowDialog
                                // and open() return.
                                try { match.Act(dialog); }
                                catch (Exception ex) { failed = failed ?? ex; }
                                finally { acting.Remove(dialog); }
                            }));
                        }
                        else if (!dialog.IsDisposed && dialog.Visible)
                        {
                            // Only unmatched forms are reported. A matched dialog closed after its
                            // action does not appear in the returned list.
                            if (match.Act == null)
                                captions.Add(dialog.Text);
                            dialog.Close();
                        }
                    }
                };
                timer.Start();
                // open() blocks until the last modal dialog it raised has closed. Disposing the
                // timer at the end of the using block stops the ticks before the result is
                // checked.
                open();
            }
            if (failed != null)
                throw new InvalidOperationException("A dialog's action failed", failed);
            return captions;
        }

        /// <summary>
        /// The pair casts each form back to T, so an action can use the dialog's own public fields
        /// without casting.
        /// </summary>
        static (Type, Action<Form>) On<T>(Action<T> act) where T : Form => (typeof(T), f => act((T)f));

        /// <summary>
        /// PerformClick raises the button's Click handler directly, without needing the button to
        /// have focus. The button is looked up by its control name.
        /// </summary>
        static void Click(Form form, string button) => Ui.Find<Button>(form, button).PerformClick();

        [Fact]
        public void ReceiptIsSavedPrintedAndListed()
        {
            // One active counter and one active receipt type are seeded, and the dialog's counter
            // and type come from these rows. The employee row's NAME matches the TAIKHOAN given to
            // the list, which is how the dialog resolves the cashier's full name.
            Run("INSERT INTO TABLE_QUAY (NAME, ACTIVE) VALUES (N'Quầy V1', 1)");
            Run("INSERT INTO TABLE_LOAITHUTHEO_QUAY (NAME, ACTIVE) VALUES (N'Thu phí V1', 1)");
            Run("INSERT INTO TABLE_NHANVIEN (NAME, HO_TEN, SO_DT, BO_PHAN) VALUES (@p0, @p1, @p2, @p3)", "thungan-v1", "Lê Thu Ngân", "0901", "Thu ngân");
            // The receipt print reads its printer from the General subkey, so the settings are
            // written before the save that prints.
            Printers("General", "Value2", "Value3");
            frmphieuthu_cashier list = Ui.InTab(new frmphieuthu_cashier { TAIKHOAN = "thungan-v1", IDNV = "1", ID_CHUCNANG = "39" }, host);
            string code = null;
            ReportDocument report = null;
            // The dialog opens from the list's add button, as a user would open it, so the list's
            // own refresh after the dialog closes is covered by the final assertion.
            List<string> captions = Drive(() => Click(list, "btnthem"), On<frmphieuthu_cashier_them>(dialog =>
            {
                Assert.Equal("Lê Thu Ngân", Ui.Find<Control>(dialog, "txthotennv").Text);
                // The receipt code is read before saving because the dialog generates it. That
                // code is the only key used to find the saved row and the printed report row.
                code = Ui.Find<Control>(dialog, "txtmaphieuthu").Text;
                Ui.Type(dialog, "txtnoidung", "Thu phí giữ xe");
                Ui.Type(dialog, "txtsotien", "1500000");
                Ui.Type(dialog, "txtsotienbangchu", "Một triệu năm trăm nghìn đồng");
                Ui.Find<ComboBox>(dialog, "cmb_loaithu").Text = "Thu phí V1";
                Click(dialog, "buttonX2");
                // The viewer's ReportSource is read right after the save click, because the same
                // click saves the receipt and loads the report into the viewer.
                report = (ReportDocument)Ui.Field<CrystalReportViewer>(dialog, "crystalReportViewer1").ReportSource;
            }));
            // An empty list means the save raised no message box.
            Assert.Empty(captions);
            DataRow saved = Rows("SELECT * FROM TABLE_PHIEUTHU_THEO_QUAY WHERE ma_phieu = @p0", code).Rows.Cast<DataRow>().Single();
            // The amount is compared as a double so that the check holds whatever numeric column
            // type stores it. The typed text "1500000" must come back as 1500000.0.
            Assert.Equal(1500000.0, Convert.ToDouble(saved["so_tien"]));
            Assert.Equal("Thu phí giữ xe", saved["noi_dung"]);
            Assert.Equal("thungan-v1", saved["ma_thu_ngan"]);
            Assert.Equal("Quầy V1", saved["quay"]);
            Assert.Equal("Thu phí V1", saved["loai_thu"]);
            Assert.IsType<CrystalReport_phieuthu>(report);
            // The report's first data row must carry the same receipt code, which shows the print
            // used the row just saved.
            Assert.Equal(code, ((DataTable)report.DataSource).Rows[0]["ma_phieu"]);
            // After the dialog closes, the list grid's DataTable must include the new receipt.
            DataTable listed = (DataTable)Ui.Find<DataGridView>(list, "dgvphieuthu").DataSource;
            Assert.Contains(listed.Rows.Cast<DataRow>(), r => (string)r["ma_phieu"] == code);
        }

        [Fact]
        public void ReceiptWithoutContentIsRefused()
        {
            // The employee is seeded with only a login and a full name, which is enough for the
            // dialog to open.
            Run("INSERT INTO TABLE_NHANVIEN (NAME, HO_TEN) VALUES (@p0, @p1)", "thungan-v1b", "Thu Ngân B");
            Printers("General", "Value2", "Value3");
            // A count is taken before and after, because a refused save has no generated code to
            // look the row up by.
            int before = Rows("SELECT * FROM TABLE_PHIEUTHU_THEO_QUAY").Rows.Count;
            List<string> captions = null;
            using (frmphieuthu_cashier_them dialog = new frmphieuthu_cashier_them { USER = "thungan-v1b" })
            {
                // The dialog is shown non-modally inside a DialogGuard, so Drive is not used here.
                // Any form raised during Show is dealt with by the guard.
                using (new DialogGuard(dialog))
                    dialog.Show();
                Ui.Type(dialog, "txtsotien", "20000");
                Ui.Type(dialog, "txtsotienbangchu", "Hai mươi nghìn đồng");
                // The content field is left empty while the amount and the amount in words are
                // filled. The save must answer with exactly one message and write nothing.
                captions = Ui.Click(dialog, "buttonX2");
            }
            Assert.Equal(new[] { "Chú ý" }, captions);
            Assert.Equal(before, Rows("SELECT * FROM TABLE_PHIEUTHU_THEO_QUAY").Rows.Count);
        }

        [Fact]
        public void PaymentVoucherTakesAShareOfAnInvoiceAndIsPrinted()
        {
            // The expense type code seeded here is the one the test picks later through the
            // combo's SelectedValue.
            Run("INSERT INTO LOAICHI (MaLoaiChi, Ten) VALUES (N'LC-V2', N'Hoa hồng')");
            Run("INSERT INTO DM_NHANVIEN (MA_MANV, TENNV, TEL, BOPHAN) VALUES (N'thungan-v2', N'Phạm Thu', N'0902', N'Thu ngân')");
            // One printer row is listed, so the print after the save finds a printer.
            Run("INSERT INTO DM_MAYIN (TENMAYIN) VALUES (N'PDF')");
            Run("INSERT INTO NHANVIEN (MANV, TENNV) VALUES (N'QL-V2', N'Trần Quản Lý')");
            // The invoice total is 2000000 and its reception employee is NV-TK2. These feed the
            // derived amount and the paid-to field checked below.
            Run("INSERT INTO hoadon (mahd, ngayban, tongtien, nvtiepkhach) VALUES (N'HD-V2', GETDATE(), 2000000, N'NV-TK2')");
            frmphieuchi_cashier list = Ui.InTab(new frmphieuchi_cashier { TAIKHOAN = "thungan-v2", IDNV = "2", ID_CHUCNANG = "38" }, host);
            ReportDocument report = null;
            // Three dialog types are driven. The voucher dialog's action opens the two pickers
            // through OnClick on its text boxes, and each picker is acted on from its own nested
            // loop while the voucher action waits.
            List<string> captions = Drive(() => Click(list, "btnthem"),
                On<frmphieuchi_cashier_them>(dialog =>
                {
                    // Ui.Raise calls the protected OnClick, which opens the employee picker
                    // modally. This line returns only after that picker has been handled and
                    // closed.
                    Ui.Raise(Ui.Find<Control>(dialog, "txtmaquanly"), "OnClick", EventArgs.Empty);
                    Ui.Raise(Ui.Find<Control>(dialog, "txtmahoadon"), "OnClick", EventArgs.Empty);
                    Ui.Find<ComboBox>(dialog, "cmbban").SelectedValue = "LC-V2";
                    // Typing 10 as the percentage takes 10% of the chosen invoice's 2000000, which
                    // gives the 200000 asserted for GIATRI.
                    Ui.Type(dialog, "txtphantram_trich", "10");
                    Click(dialog, "cmdLuu");
                    report = (ReportDocument)Ui.Field<CrystalReportViewer>(dialog, "CrystalReportViewer1").ReportSource;
                }),
                On<frmtimnhanvien_baolanh>(picker =>
                {
                    Ui.Type(picker, "txttimkiem", "QL-V2");
                    // Double-clicking cell (0, 0) chooses the first row of the filtered grid,
                    // which is the only employee matching QL-V2.
                    Ui.Raise(Ui.Find<DataGridView>(picker, "dgvnhanvien"), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                }),
                On<frmhoadon_trichphantram>(picker =>
                {
                    Ui.Type(picker, "txttimkiem", "HD-V2");
                    // The invoice picker confirms through its choose button, whereas the employee
                    // picker confirms by double-click.
                    Click(picker, "btnchon");
                }));
            Assert.Empty(captions);
            // The voucher is found by the manager chosen in the picker, because its code is
            // generated during the save.
            DataRow saved = Rows("SELECT * FROM DM_QUAYTHU_GIAODICH_CHI WHERE MAQUANLY = N'QL-V2'").Rows.Cast<DataRow>().Single();
            Assert.Equal(200000.0, Convert.ToDouble(saved["GIATRI"]));
            // CHICHOAI takes the invoice's reception employee, not anything typed in the dialog.
            Assert.Equal("NV-TK2", saved["CHICHOAI"]);
            Assert.Equal("thungan-v2", saved["MATHUNGAN"]);
            Assert.Equal("LC-V2", saved["MA_TEXT"]);
            Assert.StartsWith("PK", (string)saved["MAPHIEU"]);
            Assert.IsType<CrystalReport_CHI>(report);
            // The report's first row must carry the saved voucher code.
            Assert.Equal(saved["MAPHIEU"], ((DataTable)report.DataSource).Rows[0]["MAPHIEU"]);
            DataTable listed = (DataTable)Ui.Find<DataGridView>(list, "dgvphieuchi").DataSource;
            Assert.Contains(listed.Rows.Cast<DataRow>(), r => Equals(r["MAPHIEU"], saved["MAPHIEU"]));
        }

        [Fact]
        public void PaymentVoucherWithoutCheckerIsRefused()
        {
            int before = Rows("SELECT * FROM DM_QUAYTHU_GIAODICH_CHI").Rows.Count;
            List<string> captions;
            using (frmphieuchi_cashier_them dialog = new frmphieuchi_cashier_them { USER = "thungan-v2b" })
            {
                using (new DialogGuard(dialog))
                    dialog.Show();
                // The paid-to and amount fields are filled but the manager field is left empty.
                // That empty field is the one condition this test isolates.
                Ui.Type(dialog, "txtchichoai", "NV-X");
                Ui.Type(dialog, "txtsotien", "50000");
                captions = Ui.Click(dialog, "cmdLuu");
            }
            Assert.Equal(new[] { "Thông báo" }, captions);
            Assert.Equal(before, Rows("SELECT * FROM DM_QUAYTHU_GIAODICH_CHI").Rows.Count);
        }

        [Fact]
        public void PaymentVoucherIsKeptWhenNoPrinterIsListed()
        {
            // The save commits, then the print finds no printer row: its error is shown and the voucher stays.
            Run("DELETE FROM DM_MAYIN");
            Run("INSERT INTO DM_NHANVIEN (MA_MANV, TENNV) VALUES (N'thungan-v2c', N'Thu Ngân C')");
            string code;
            List<string> captions;
            using (frmphieuchi_cashier_them dialog = new frmphieuchi_cashier_them { USER = "thungan-v2c" })
            {
                using (new DialogGuard(dialog))
                    dialog.Show();
                // The voucher code is read before saving because it is generated when the dialog
                // opens.
                code = Ui.Find<Control>(dialog, "txtsophieuchi").Text;
                Ui.Type(dialog, "txtmaquanly", "QL-V2C");
                Ui.Type(dialog, "txtchichoai", "NV-X");
                Ui.Type(dialog, "txtsotien", "50000");
                captions = Ui.Click(dialog, "cmdLuu");
            }
            // The single message comes from the failed print. The row lookup that follows shows
            // the save had already been committed.
            Assert.Equal(new[] { "Thông báo" }, captions);
            Assert.Single(Rows("SELECT * FROM DM_QUAYTHU_GIAODICH_CHI WHERE MAPHIEU = @p0", code).Rows);
        }

        [Fact]
        public void ReceiptAdjustmentIsAddedAndEdited()
        {
            // The counter row, the receipt type and the user rows are seeded in both the CM_
            // tables and the tbl_ tables. The dialog's defaults for counter, type and employee
            // code come from these rows.
            Run("INSERT INTO CM_MASTER (so_quay, trang_thai, ghi_chu) VALUES (N'KT-V3', N'1', N'QUAY_KETOAN')");
            Run("INSERT INTO CM_LOAICHI_MASTER (ma_loai, ten_loai, trang_thai, NGAY_TAO) VALUES (N'LT-V3', N'Thu bù quỹ', N'1', GETDATE())");
            Run("INSERT INTO CM_NHANVIEN (usercode, ma_nhan_vien, ho_ten) VALUES (N'ketoan-v3', N'NV-V3', N'Đỗ Kế Toán')");
            Run("INSERT INTO tbl_Users (username, mauser, hovaten) VALUES (N'ketoan-v3', N'NV-V3', N'Đỗ Kế Toán')");
            Run("INSERT INTO tbl_quaygiaodich (maquay, tenquay, a) VALUES (N'KT-V3', N'Quầy kế toán', N'la')");
            Run("INSERT INTO tbl_loaithu (maloaithu, tenloaithu, a) VALUES (N'LT-V3', N'Thu bù quỹ', N'la')");
            // This list takes EmployeeId where most other lists in this file take IDNV.
            frmphieuthu_dieuchinh list = Ui.InTab(new frmphieuthu_dieuchinh { TAIKHOAN = "ketoan-v3", EmployeeId = "3", ID_CHUCNANG = "40" }, host);
            List<string> captions = Drive(() => Click(list, "btnthem"), On<frmphieuthu_dieuchinh_them>(dialog =>
            {
                // The receipt number is typed into the auto-complete box, so the saved row can be
                // found by this fixed code.
                Ui.Type(dialog, "SophieuchiAutoComplete", "PTDC-V3");
                Ui.Type(dialog, "textBoxX4", "250000");
                Ui.Type(dialog, "textBoxX2", "Thu bù tiền lẻ");
                Click(dialog, "btnluu");
            }));
            Assert.Empty(captions);
            DataRow added = Rows("SELECT * FROM PHIEUTHU_DIEUCHINH WHERE ma = N'PTDC-V3'").Rows.Cast<DataRow>().Single();
            Assert.Equal(250000.0, Convert.ToDouble(added["sotien"]));
            Assert.Equal("Thu bù tiền lẻ", added["lydo"]);
            // The employee and the counter stored with the receipt are the seeded codes NV-V3 and
            // KT-V3, not their display names.
            Assert.Equal("NV-V3", added["thunhanvien"]);
            Assert.Equal("KT-V3", added["quay"]);
            Assert.Equal("LT-V3", added["nguyennhanthu"]);

            // Ui.Select makes the grid's current row the one whose ma is PTDC-V3, so the edit
            // button opens that receipt.
            Ui.Select(Ui.Find<DataGridView>(list, "dgvphieuthu"), "ma", "PTDC-V3");
            captions = Drive(() => Click(list, "btnsua"), On<frmphieuthu_dieuchinh_sua>(dialog =>
            {
                // The edit dialog must load the reason saved by the add step.
                Assert.Equal("Thu bù tiền lẻ", dialog.txtlydothu.Text);
                dialog.txtsotien.Text = "300000";
                Click(dialog, "buttonX2");
            }));
            Assert.Empty(captions);
            DataRow edited = Rows("SELECT * FROM PHIEUTHU_DIEUCHINH WHERE ma = N'PTDC-V3'").Rows.Cast<DataRow>().Single();
            Assert.Equal(300000.0, Convert.ToDouble(edited["sotien"]));
            // The editor is stored as full name followed by the user code in parentheses. Tracing
            // the seeded tbl_Users row gives "Đỗ Kế Toán" plus " (NV-V3)".
            Assert.Equal("Đỗ Kế Toán (NV-V3)", edited["nguoisua"]);
        }

        [Fact]
        public void ReceiptAdjustmentEditReloadsItsTypesAndKeepsTheChosenOne()
        {
            Run("INSERT INTO tbl_Users (username, mauser, hovaten) VALUES (N'ketoan-v3c', N'NV-V3C', N'Kế Toán C')");
            Run("INSERT INTO tbl_loaithu (maloaithu, tenloaithu, a) VALUES (N'LT-V3C', N'Thu bù C', N'la')");
            Run("INSERT INTO tbl_loaithu (maloaithu, tenloaithu, a) VALUES (N'LT-V3D', N'Thu bù D', N'la')");
            // The receipt is stored with type LT-V3D. LT-V3C also exists, so the reload can be
            // checked for both keeping the selection and listing the other type.
            Run("INSERT INTO PHIEUTHU_DIEUCHINH (ma, sotien, thoigianthu, nguyennhanthu) VALUES (N'PTDC-V3C', 1000, GETDATE(), N'LT-V3D')");
            // frmphieuthu_dieuchinh's edit button: the receipt's code set before it is shown. Its + button adds a type
            // (that dialog is closed here), then reloads every type.
            frmphieuthu_dieuchinh_sua edit = new frmphieuthu_dieuchinh_sua { USER = "ketoan-v3c" };
            // The code is set before ShowDialog so that the dialog loads this receipt when it
            // opens.
            edit.txtmaphieu.Text = "PTDC-V3C";
            // The dialog under test is itself the driven form. Drive closes the type dialog that
            // the + button opens and records its caption.
            List<string> captions = Drive(() => edit.ShowDialog(), On<frmphieuthu_dieuchinh_sua>(dialog =>
            {
                // PerformClick returns only after the nested type dialog has closed. The combo's
                // DataSource is therefore the reloaded one when the next assertions run.
                Ui.Field<Button>(dialog, "buttonX1").PerformClick();
                Assert.Contains(((DataTable)dialog.cmb_loaithu.DataSource).Rows.Cast<DataRow>(), r => (string)r["maloaithu"] == "LT-V3C");
                // After the reload, the selection must still be the receipt's own type, LT-V3D.
                Assert.Equal("LT-V3D", dialog.cmb_loaithu.SelectedValue);
            }));
            // The only caption recorded is the title of the type dialog that was closed.
            Assert.Equal(new[] { "Thêm quy cách" }, captions);
        }

        [Fact]
        public void ReceiptAdjustmentWithoutNumberIsRefused()
        {
            int before = Rows("SELECT * FROM PHIEUTHU_DIEUCHINH").Rows.Count;
            // The receipt-number box is left empty. Contains is used rather than Equal, so other
            // messages may also appear.
            List<string> captions = Drive(() => new frmphieuthu_dieuchinh_them { USER = "ketoan-v3b" }.ShowDialog(), On<frmphieuthu_dieuchinh_them>(dialog =>
            {
                Ui.Type(dialog, "textBoxX4", "1000");
                Ui.Type(dialog, "textBoxX2", "Thiếu số phiếu");
                Click(dialog, "btnluu");
            }));
            Assert.Contains("Thông báo tạo phiếu. . .", captions);
            // The row count is unchanged, so the refusal happened before any insert.
            Assert.Equal(before, Rows("SELECT * FROM PHIEUTHU_DIEUCHINH").Rows.Count);
        }

        [Fact]
        public void PaymentAdjustmentListOpensButItsQueryAndRightsAreHidden()
        {
            frmphieuchi_dieuchinh list = null;
            // Its list query is a hidden string: what runs is only the two dates, which the server refuses.
            using (DialogGuard guard = new DialogGuard(host))
            {
                // The list is opened inside a DialogGuard on the host, so the message boxes raised
                // while it loads are captured.
                list = Ui.InTab(new frmphieuchi_dieuchinh { TAIKHOAN = "ketoan-v4", IDNV = "4", ID_CHUCNANG = "41" }, host);
                // DoEvents processes the messages already queued, so forms raised by the load are
                // seen before the captions are checked.
                Application.DoEvents();
                Assert.NotEmpty(guard.Captions);
                // Every caption raised is an empty string.
                Assert.All(guard.Captions, c => Assert.Equal("", c));
            }
            // The grid gets no data source, and the add button stays disabled.
            Assert.Null(Ui.Field<DataGridView>(list, "dgvPhieuChi").DataSource);
            Assert.False(Ui.Field<Button>(list, "btnAdd").Enabled);
        }

        [Fact]
        public void PaymentAdjustmentIsAddedAndEdited()
        {
            // The NHANVIEN row is linked to the account by tendangnhap. It supplies the cashier
            // code NV-V4 that the saved voucher carries.
            Run("INSERT INTO NHANVIEN (tendangnhap, MANV, TENNV) VALUES (N'ketoan-v4', N'NV-V4', N'Võ Thu Chi')");
            Run("INSERT INTO LOAICHI (MaLoaiChi, Ten) VALUES (N'LC-V4', N'Sửa chữa')");
            Run("INSERT INTO QUAY (tenquay, kytuquay) VALUES (N'Quầy V4', N'V4')");
            string code = null;
            // frmphieuchi_dieuchinh's add button: new, the account into USER, shown as a dialog.
            List<string> captions = Drive(() => new frmphieuchi_dieuchinh_them { USER = "ketoan-v4" }.ShowDialog(), On<frmphieuchi_dieuchinh_them>(dialog =>
            {
                // The voucher code is generated by the dialog and is read before saving, because
                // it is the only key to the new row.
                code = Ui.Find<Control>(dialog, "txtmaphieu").Text;
                // The expense type is chosen by its code through SelectedValue, which relies on
                // the combo being bound to LOAICHI codes.
                Ui.Find<ComboBox>(dialog, "cmbloaichi").SelectedValue = "LC-V4";
                Ui.Type(dialog, "txtchichoai", "Thợ điện");
                Ui.Type(dialog, "txtsotien", "450000");
                Ui.Type(dialog, "txtghichu", "Thay ổ cắm");
                Click(dialog, "btnluu");
            }));
            Assert.Empty(captions);
            DataRow added = Rows("SELECT * FROM PHIEUCHI WHERE maphieu = @p0", code).Rows.Cast<DataRow>().Single();
            Assert.Equal(450000.0, Convert.ToDouble(added["sotien"]));
            Assert.Equal("LC-V4", added["maloaichi"]);
            Assert.Equal("NV-V4", added["mathungan"]);
            // The save also writes a detail row holding the expense type's name, taken from the
            // seeded LOAICHI row.
            Assert.Equal("Sửa chữa", Rows("SELECT tenloaichi FROM CHITIET_LOAICHI WHERE maphieuchi = @p0", code).Rows[0][0]);

            // frmphieuchi_dieuchinh's edit button: the chosen voucher's fields set before it is shown; its save
            // updates the voucher.
            captions = Drive(() =>
            {
                frmphieuchi_dieuchinh_sua edit = new frmphieuchi_dieuchinh_sua { USER = "ketoan-v4" };
                // The edit dialog loads the voucher from these fields before it is shown, so they
                // must be set first. The amount is 500000, the value asserted after the save.
                edit.txtmaphieu.Text = code;
                edit.txtsotien.Text = "500000";
                edit.txtchichoai.Text = "Thợ điện";
                edit.txtghichu.Text = "Thay ổ cắm";
                edit.ShowDialog();
            }, On<frmphieuchi_dieuchinh_sua>(dialog =>
            {
                // Its designer names none of its controls.
                Assert.Equal("NV-V4", Ui.Field<Control>(dialog, "txtmathungan").Text);
                // The dialog must reload the stored expense type from the voucher.
                Assert.Equal("LC-V4", Ui.Field<ComboBox>(dialog, "cmbloaichi").SelectedValue);
                // The edit dialog's fields are reached through Ui.Field instead of by control
                // name.
                Ui.Field<Button>(dialog, "btnthem").PerformClick();
            }));
            Assert.Empty(captions);
            // The stored amount becomes the 500000 set before the dialog opened.
            Assert.Equal(500000.0, Convert.ToDouble(Rows("SELECT sotien FROM PHIEUCHI WHERE maphieu = @p0", code).Rows[0][0]));
        }

        [Fact]
        public void PaymentConfirmationCancelsTheVoucherButCannotPrintIt()
        {
            // The confirmation reads its printer from the Printer_payable subkey, under these
            // value names.
            Printers("Printer_payable", "name_machineSelected", "number_print");
            Run("INSERT INTO thu_chi (phieu_chi) VALUES (N'PC-V4')");
            // frmphieuchi_dieuchinh's double-click: new, the voucher code into txtmaphieu, shown as a dialog. The
            // reader is listed, but the device lookup is a hidden string: loading the fingers fails at the server
            // (the program's thread-exception handler gets it; under Mono, with none, later dialogs break). Its
            // checks compare hidden texts, so they pass; the voucher is marked cancelled, and printing fails, its
            // query being hidden too.
            frmphieuchi_xacnhan confirm = new frmphieuchi_xacnhan();
            // The voucher code is set before ShowDialog so that the dialog works on the seeded
            // thu_chi row.
            confirm.txtmaphieu.Text = "PC-V4";
            Exception failed = null;
            // Exceptions that reach the application's thread-exception event are captured here
            // instead of being reported, so the test can assert their type.
            System.Threading.ThreadExceptionEventHandler handler = (s, e) => failed = e.Exception;
            // The handler is attached only for this dialog and removed in the finally block, so
            // later tests in the process do not inherit it.
            Application.ThreadException += handler;
            List<string> captions;
            try
            {
                captions = Drive(() => confirm.ShowDialog(), On<frmphieuchi_xacnhan>(dialog =>
                {
                    // The reader combo lists one device, shown as "1".
                    Assert.Equal("1", Ui.Field<ComboBox>(dialog, "cboMayQuetVan").Text);
                    // Clicking confirm must throw InvalidOperationException out of the click.
                    // Assert.Throws catches it inside the action, so Drive does not report it as a
                    // failed action.
                    Assert.Throws<InvalidOperationException>(() => Ui.Field<Button>(dialog, "btnconfirm").PerformClick());
                }));
            }
            finally
            {
                Application.ThreadException -= handler;
            }
            // The exception caught on the thread-exception path must be a SqlException from the
            // server.
            Assert.IsType<SqlException>(failed);
            Assert.Empty(captions);
            // Even so, the voucher is marked cancelled: huy_phieu reads 1.
            Assert.Equal(1, Convert.ToInt32(Rows("SELECT huy_phieu FROM thu_chi WHERE phieu_chi = N'PC-V4'").Rows[0][0]));
        }

        [Fact]
        public void ReceiptTypeListOpensItsAddDialogWhoseInsertIsHidden()
        {
            // The seeded type must appear in the list grid's DataTable when the list opens.
            Run("INSERT INTO tbl_loaithu (maloaithu, tenloaithu) VALUES (N'LT-V5', N'Thu phạt')");
            frmphieuthu_loai list = Ui.InTab(new frmphieuthu_loai { TAIKHOAN = "admin", IDNV = "5", ID_CHUCNANG = "42" }, host);
            DataTable listed = (DataTable)Ui.Find<DataGridView>(list, "dgvloaithu").DataSource;
            Assert.Contains(listed.Rows.Cast<DataRow>(), r => (string)r["maloaithu"] == "LT-V5");
            // The INSERT is a hidden string: what runs is only the typed code and name, which the server refuses.
            List<string> captions = Drive(() => Click(list, "btnthem"), On<frmphieuthu_loai_them>(dialog =>
            {
                Ui.Type(dialog, "textBoxX2", "LT-V5B");
                Ui.Type(dialog, "textBoxX1", "Thu khác");
                Click(dialog, "btnxok");
            }));
            // The add is answered by one message with an empty caption, and no row with the typed
            // code is stored.
            Assert.Equal(new[] { "" }, captions);
            Assert.Empty(Rows("SELECT * FROM tbl_loaithu WHERE maloaithu = N'LT-V5B'").Rows);
        }

        [Fact]
        public void ReceiptTypeAddDialogExitsWithoutSaving()
        {
            List<string> captions = Drive(() => new frmphieuthu_loai_them().ShowDialog(), On<frmphieuthu_loai_them>(dialog =>
            {
                Ui.Type(dialog, "textBoxX2", "LT-V5C");
                // The exit button hides or closes the dialog. DoEvents lets that take effect
                // before Visible is checked.
                Click(dialog, "btnxout");
                Application.DoEvents();
                Assert.False(dialog.Visible);
            }));
            // No message is raised, and because the dialog is already gone, Drive has nothing left
            // to close.
            Assert.Empty(captions);
        }

        [Fact]
        public void ExpenseTypeIsAddedAndEdited()
        {
            frmloaichi list = Ui.InTab(new frmloaichi { TAIKHOAN = "admin", EmployeeId = "6", ID_CHUCNANG = "37" }, host);
            List<string> captions = Drive(() => Click(list, "btnthem"), On<frmloaichi_them>(dialog =>
            {
                Ui.Type(dialog, "txtmatructhi", "LC-V6");
                Ui.Type(dialog, "txttenloaichi", "Chi điện");
                Click(dialog, "buttonX_Luu");
                // After a save, the dialog clears the code box and stays open for the next entry.
                // Drive closes it on the next tick, without a caption.
                Assert.Equal("", Ui.Find<Control>(dialog, "txtmatructhi").Text);
            }));
            Assert.Empty(captions);
            DataGridView grid = Ui.Find<DataGridView>(list, "dgvloaichi");
            // Selecting the new code in the grid shows the list was refreshed, and the chosen
            // row's name is then checked.
            Ui.Select(grid, "MaLoaiChi", "LC-V6");
            Assert.Equal("Chi điện", grid.CurrentRow.Cells["Ten"].Value);

            captions = Drive(() => Click(list, "btnsua"), On<frmloaichi_sua>(dialog =>
            {
                Assert.Equal("LC-V6", dialog.txtmaloai.Text);
                dialog.txttenloai.Text = "Chi điện nước";
                dialog.NoteBox.Text = "Hằng tháng";
                // Pressing this button leaves the row updated with the new name and note, and
                // raises one message with an empty caption.
                Ui.Field<Button>(dialog, "btThoat").PerformClick();
            }));
            Assert.Equal(new[] { "" }, captions);
            DataRow edited = Rows("SELECT * FROM LOAICHI WHERE MaLoaiChi = N'LC-V6'").Rows.Cast<DataRow>().Single();
            Assert.Equal("Chi điện nước", edited["Ten"]);
            Assert.Equal("Hằng tháng", edited["Ghichu"]);
        }

        [Fact]
        public void ExpenseTypeWithoutCodeIsRefused()
        {
            int before = Rows("SELECT * FROM LOAICHI").Rows.Count;
            // Only the name is typed and the code is left empty. The save must raise one message
            // and leave the LOAICHI row count as it was.
            List<string> captions = Drive(() => new frmloaichi_them().ShowDialog(), On<frmloaichi_them>(dialog =>
            {
                Ui.Type(dialog, "txttenloaichi", "Không mã");
                Click(dialog, "buttonX_Luu");
            }));
            Assert.Equal(new[] { "Thông báo" }, captions);
            Assert.Equal(before, Rows("SELECT * FROM LOAICHI").Rows.Count);
        }

        [Fact]
        public void CashFundGroupIsAddedButItsEditCallsAGarbledProcedure()
        {
            frmquytien list = Ui.InTab(new frmquytien { TAIKHOAN = "admin", IDNV = "7", ID_CHUCNANG = "43" }, host);
            List<string> captions = Drive(() => Click(list, "btnthem"), On<frmquytien_them>(dialog =>
            {
                Ui.Type(dialog, "txt_ten", "Quỹ V7");
                Ui.Type(dialog, "txt_mota", "Quỹ tiền lẻ");
                // This button saves the group. The cancel button used in
                // CashFundGroupCancelAddsNothing must save nothing.
                Click(dialog, "btn_them_chon");
            }));
            Assert.Empty(captions);
            DataRow added = Rows("SELECT * FROM NHOMQUY WHERE tennhom = N'Quỹ V7'").Rows.Cast<DataRow>().Single();
            Assert.Equal("Quỹ tiền lẻ", added["mota"]);

            // The edit runs "exec kn_. 'UPDATE', ...": the first commit's procedure name is garbled, so the server
            // refuses it and the group stays as it was.
            Ui.Select(Ui.Find<DataGridView>(list, "dgvquytien"), "tennhom", "Quỹ V7");
            captions = Drive(() => Click(list, "btnsua"), On<frmquytien_sua>(dialog =>
            {
                Assert.Equal("Quỹ V7", dialog.txttenloai.Text);
                dialog.txttenloai.Text = "Quỹ V7 mới";
                Click(dialog, "btndongy");
            }));
            // The edit raises one message with this caption.
            Assert.Equal(new[] { "RenvaFen" }, captions);
            // A row still exists under the old name, so the stored group keeps that name.
            Assert.Single(Rows("SELECT * FROM NHOMQUY WHERE tennhom = N'Quỹ V7'").Rows);
        }

        [Fact]
        public void CashFundGroupWithoutNameIsRefused()
        {
            int before = Rows("SELECT * FROM NHOMQUY").Rows.Count;
            List<string> captions = Drive(() => new frmquytien_them().ShowDialog(), On<frmquytien_them>(dialog =>
            {
                Ui.Type(dialog, "txt_mota", "Không tên");
                // Only the description is filled. The name is the missing field.
                Click(dialog, "btn_them_chon");
            }));
            Assert.Equal(new[] { "Thông báo" }, captions);
            Assert.Equal(before, Rows("SELECT * FROM NHOMQUY").Rows.Count);
        }

        [Fact]
        public void CashFundGroupCancelAddsNothing()
        {
            frmquytien list = Ui.InTab(new frmquytien { TAIKHOAN = "admin", IDNV = "7", ID_CHUCNANG = "43" }, host);
            List<string> captions = Drive(() => Click(list, "btnthem"), On<frmquytien_them>(dialog =>
            {
                Ui.Type(dialog, "txt_ten", "Quỹ V7 bỏ");
                Click(dialog, "btn_them_huy");
            }));
            Assert.Empty(captions);
            // No row exists for the typed name after cancelling.
            Assert.Empty(Rows("SELECT * FROM NHOMQUY WHERE tennhom = N'Quỹ V7 bỏ'").Rows);
        }

        [Fact]
        public void CounterIsAdded()
        {
            frmquay list = Ui.InTab(new frmquay { TAIKHOAN = "admin", IDNV = "8", ID_CHUCNANG = "44" }, host);
            List<string> captions = Drive(() => Click(list, "btnthem"), On<frmquay_them>(dialog =>
            {
                Ui.Type(dialog, "txtTenQuay", "Quầy V8");
                Ui.Type(dialog, "txtDiaChiQuay", "Tầng 1");
                // This button stores the counter, with the address typed into diachi.
                Click(dialog, "btnlock");
            }));
            Assert.Empty(captions);
            DataRow added = Rows("SELECT * FROM QUAY WHERE tenquay = N'Quầy V8'").Rows.Cast<DataRow>().Single();
            Assert.Equal("Tầng 1", added["diachi"]);
            DataTable listed = (DataTable)Ui.Find<DataGridView>(list, "dgvquay").DataSource;
            // The list grid must show the new counter once the dialog closes.
            Assert.Contains(listed.Rows.Cast<DataRow>(), r => Equals(r["tenquay"], "Quầy V8"));
        }

        [Fact]
        public void CounterWithoutNameIsRefused()
        {
            int before = Rows("SELECT * FROM QUAY").Rows.Count;
            List<string> captions = Drive(() => new frmquay_them().ShowDialog(), On<frmquay_them>(dialog =>
            {
                Ui.Type(dialog, "txtDiaChiQuay", "Không tên");
                Click(dialog, "btnlock");
            }));
            // With no name typed, the save raises one message with this caption and adds no row.
            Assert.Equal(new[] { "W02" }, captions);
            Assert.Equal(before, Rows("SELECT * FROM QUAY").Rows.Count);
        }

        [Fact]
        public void ForeignCurrencyIsAddedAndEdited()
        {
            // The rights row grants function 25 the actions them and sua for employee 9. Without
            // such a row, the add and edit buttons stay disabled, as
            // ForeignCurrencyButtonsStayOffWithoutRights shows for employee 9b.
            Run("INSERT INTO ADMIN_WEBUSER_ROLE (IDCHUCNANG, IDUSER, ROLE) VALUES (N'25', N'9', N'them;sua')");
            frmngoaite list = Ui.InTab(new frmngoaite { TAIKHOAN = "admin", EmployeeId = "9", ID_CHUCNANG = "25" }, host);
            List<string> captions = Drive(() => Click(list, "them"), On<frmngoaite_them>(dialog =>
            {
                Ui.Type(dialog, "txtClassifyID", "EUR-V9");
                Ui.Type(dialog, "txtClassifyName", "Euro");
                Ui.Type(dialog, "txtMONEY", "27000");
                Click(dialog, "btnGhi");
            }));
            Assert.Empty(captions);
            // The rate is stored as the typed 27000.
            Assert.Equal(27000.0, Convert.ToDouble(Rows("SELECT TiLeSoNguyenTe FROM tblRateMoney WHERE MaTienTe = N'EUR-V9'").Rows[0][0]));

            Ui.Select(Ui.Find<DataGridView>(list, "gridngoaite"), "MaTienTe", "EUR-V9");
            // The edit dialog opens on the currency selected in the grid and must load its name.
            captions = Drive(() => Click(list, "sua"), On<frmngoaite_sua>(dialog =>
            {
                Assert.Equal("Euro", dialog.txttenq.Text);
                dialog.txttien.Text = "28000";
                Click(dialog, "btnGhi");
            }));
            Assert.Empty(captions);
            Assert.Equal(28000.0, Convert.ToDouble(Rows("SELECT TiLeSoNguyenTe FROM tblRateMoney WHERE MaTienTe = N'EUR-V9'").Rows[0][0]));
        }

        [Fact]
        public void DeletingAForeignCurrencyRemovesOnlyTheChosenOne()
        {
            // Employee 9c has only the delete right. Two currencies are seeded so the test can
            // check that the one not selected is kept.
            Run("INSERT INTO ADMIN_WEBUSER_ROLE (IDCHUCNANG, IDUSER, ROLE) VALUES (N'25', N'9c', N'xoa')");
            Run("INSERT INTO tblRateMoney (MaTienTe, TenTienTe, TiLeSoNguyenTe, Chon) VALUES (N'JPY-V9', N'Yên', 180, 1)");
            Run("INSERT INTO tblRateMoney (MaTienTe, TenTienTe, TiLeSoNguyenTe, Chon) VALUES (N'GBP-V9', N'Bảng Anh', 32000, 1)");
            frmngoaite list = Ui.InTab(new frmngoaite { TAIKHOAN = "admin", EmployeeId = "9c", ID_CHUCNANG = "25" }, host);
            Ui.Select(Ui.Find<DataGridView>(list, "gridngoaite"), "MaTienTe", "JPY-V9");
            // Ui.Answer presses Yes on the confirmation box when it has that button. If the box
            // has no Yes button, it is left to Ui.Answer.
            Ui.Answer(host, () => Click(list, "xoa"), box =>
            {
                if (box.Controls.Find("Yes", true).Length > 0)
                    Ui.Press(box, "Yes");
            });
            // Only the selected JPY-V9 row is deleted. GBP-V9 is still stored once.
            Assert.Empty(Rows("SELECT * FROM tblRateMoney WHERE MaTienTe = N'JPY-V9'").Rows);
            Assert.Single(Rows("SELECT * FROM tblRateMoney WHERE MaTienTe = N'GBP-V9'").Rows);
        }

        [Fact]
        public void ForeignCurrencyButtonsStayOffWithoutRights()
        {
            // Employee 9b has no rights row for function 25, so both the add and edit buttons stay
            // disabled.
            frmngoaite list = Ui.InTab(new frmngoaite { TAIKHOAN = "admin", EmployeeId = "9b", ID_CHUCNANG = "25" }, host);
            Assert.False(Ui.Find<Button>(list, "them").Enabled);
            Assert.False(Ui.Find<Button>(list, "sua").Enabled);
        }
    }
}
