/*
 * Runs the program's report screens against a shared database and checks what they show. Each test
 * inserts rows through Run or the Invoice helper and opens a screen: in host through Ui.InTab,
 * from frmMain's ribbon item, or new and shown. It then sets checkboxes and date pickers with the
 * small helpers and clicks the search or print button. Results are read from the DataTable bound
 * to a grid, the text of total boxes, or the data source handed to a ReportViewer or Crystal
 * report. Screens whose queries fail are judged by the captions of the dialogs they raise and by
 * grids left unbound.
 */
using System.Data.SqlClient;
using System.Globalization;
using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using Microsoft.Reporting.WinForms;

namespace PellaLio.Tests
{
    /// <summary>
    /// The report screens, opened as frmMain's handlers open them (a tab: TopLevel off, docked in the tab's
    /// panel, shown; or new and shown as a dialog), fed with rows put into the stand-in, read from their grids and
    /// report data sources. Each test uses its own days, so the rows of the others stay out of its range.
    /// </summary>
    [Collection("Database")]
    public class ReportsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own host form;
        /// Ui.InTab places the tabbed screens in it.
        /// </summary>
        readonly Form host = new Form();

        public ReportsTests(StandInServer server)
        {
            // Runs before host is shown and before the test body builds any screen or
            // ConnectionSettings, so all of them are created after the settings point at the
            // shared server.
            server.PointSettingsHere();
            host.Show();
        }

        /// <summary>
        /// Disposing host here also disposes the controls it contains.
        /// </summary>
        public void Dispose() => host.Dispose();

        static void Invoice(string code, DateTime day, double total, double paid, int deleted = 0, double owed = 0,
            string receptionist = null, double reception = 0, int guests = 0) =>
            Run("INSERT INTO hoadon (mahd, ngaylap, ngayban, tongtien, thanhtoan, conlai, tinhtrangxoa, nvtiepkhach, tiepkhach, sokhach)"
                + " VALUES (@p0, @p1, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", code, day, total, paid, owed, deleted, receptionist, reception, guests);

        /// <summary>
        /// Only ever ticks; the tests that need a box cleared set Checked directly.
        /// </summary>
        static void Check(Form form, string name) => Ui.Find<CheckBox>(form, name).Checked = true;

        static void Day(Form form, string name, DateTime value) => Ui.Find<DateTimeInput>(form, name).Value = value;

        /// <summary>
        /// Returns null for an unbound grid and throws InvalidCastException if the grid is bound to
        /// anything other than a DataTable.
        /// </summary>
        static DataTable Rows(DataGridView grid) => (DataTable)grid.DataSource;

        /// <summary>Clicks the button while every dialog it opens is answered with <paramref name="answer"/>.</summary>
        static List<string> ClickAnswering(Form form, string name, DialogResult answer)
        {
            // Holds one caption per modal form answered, in the order they were found.
            List<string> captions = new List<string>();
            // A WinForms timer ticks on the UI thread. A modal dialog's own message loop keeps
            // pumping while PerformClick is blocked inside ShowDialog, so the handler still fires
            // every 100 ms.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot, because setting DialogResult closes the dialog and
                    // would change OpenForms during the loop. The screen itself is skipped even if
                    // it is modal.
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                        if (open != form && open.Modal)
                        {
                            captions.Add(open.Text);
                            // Setting DialogResult on a modal form ends its ShowDialog with that
                            // result, so the click handler resumes as if a user had answered.
                            open.DialogResult = answer;
                        }
                };
                timer.Start();
                // PerformClick returns only once the handler and every dialog it opened have
                // finished. Disposing the timer at the end of the using block stops it.
                Ui.Find<Button>(form, name).PerformClick();
            }
            return captions;
        }

        [Fact]
        public void InvoiceReportListsTheDaysInvoicesWithTheirTotals()
        {
            DateTime day = new DateTime(2031, 3, 14);
            // HD-R1 and HD-R2 fall on the day, HD-R3 on the same day but marked deleted, and HD-R4
            // on the next day. Only the first two are expected in the grid.
            Invoice("HD-R1", day.AddHours(9), 1500, 1400);
            Invoice("HD-R2", day.AddHours(20), 2500, 2500);
            Invoice("HD-R3", day.AddHours(21), 900, 900, deleted: 1);
            Invoice("HD-R4", day.AddDays(1), 700, 700);
            frmhoadon_baocao form = Ui.InTab(new frmhoadon_baocao(), host);
            Check(form, "chkhoadonhuy");
            Day(form, "dtpden", day);
            Assert.Empty(Ui.Click(form, "btntimkiem"));
            DataGridView grid = Ui.Find<DataGridView>(form, "dataGridViewX1");
            // Sorted before comparing because the grid's row order is not part of what is checked.
            Assert.Equal(new[] { "HD-R1", "HD-R2" }, Rows(grid).Rows.Cast<DataRow>().Select(r => (string)r["mahd"]).OrderBy(c => c));
            // Totals are 1500 + 2500 = 4000 and 1400 + 2500 = 3900, formatted with the current
            // culture so the assertion holds under any group separator.
            Assert.Equal(4000.0.ToString("#,##0"), Ui.Find<Control>(form, "txtsum_tongtien").Text);
            Assert.Equal(3900.0.ToString("#,##0"), Ui.Find<Control>(form, "txtsum_tt").Text);

            // With a code typed, only the invoices whose code holds it.
            Ui.Type(form, "txttieuchi", "R2");
            Ui.Click(form, "btntimkiem");
            // Single also proves that HD-R1 is dropped, though both codes share "HD-R".
            Assert.Equal("HD-R2", Rows(grid).Rows.Cast<DataRow>().Single()["mahd"]);
        }

        [Fact]
        public void ForeignCurrencyViewConvertsTheInvoice()
        {
            Invoice("HD-NT1", new DateTime(2031, 4, 2), 250000, 200000);
            // At 25000 per unit, 250000 converts to 10 and 200000 to 8.
            Run("INSERT INTO tblRateMoney (MaTienTe, TenTienTe, TiLeSoNguyenTe, Chon) VALUES (@p0, @p1, @p2, 1)", "USD-R", "Đô la", 25000);
            // frmhoadon_baocao's double-click: new, the code into txtmahd, shown.
            using (frmhoadon_ngoaite form = new frmhoadon_ngoaite())
            {
                // No button is clicked after Show, so the conversion must happen while the form
                // loads, and the code has to be in txtmahd before Show.
                form.txtmahd.Text = "HD-NT1";
                form.Show();
                // Filtered by MaTienTe because other currencies may already sit in tblRateMoney.
                DataRow usd = Rows(Ui.Find<DataGridView>(form, "dgvngoaite")).Rows.Cast<DataRow>().Single(r => (string)r["MaTienTe"] == "USD-R");
                Assert.Equal(10.0, Convert.ToDouble(usd["tongtien_ngoaite"]));
                Assert.Equal(8.0, Convert.ToDouble(usd["thanhtoan_ngoaite"]));
            }
        }

        [Fact]
        public void CashierInvoiceReportOpensButItsQueryIsHidden()
        {
            frmhoadon_baocao_cashier form = Ui.InTab(new frmhoadon_baocao_cashier(), host);
            Check(form, "cb_Day");
            Day(form, "dtetokhaibb_11", new DateTime(2031, 3, 14));
            Day(form, "dtefrom_ngayxacnhan", new DateTime(2040, 1, 1));
            // The whole SELECT is a hidden string: what runs is only the day box's day, month and year, which the server
            // refuses (Mono's message box keeps its text in msgbox_text).
            List<string> shown = new List<string>();
            // Ui.Answer runs the click and hands each message box to the callback. The reflected
            // field is read with ?. so a box without it still records its caption.
            Ui.Answer(form, () => Ui.Find<Button>(form, "btnGetdata").PerformClick(), box => shown.Add(box.Text + ": "
                + box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(box)));
            // StartsWith because the server's message may carry more text after the quoted token.
            Assert.StartsWith("Loi Tim Kiem: Incorrect syntax near '1432031'.", Assert.Single(shown));
            // A null DataSource shows the grid was never bound after the failed query.
            Assert.Null(Ui.Find<DataGridView>(form, "dgvThongTinHoaDon").DataSource);
        }

        [Fact]
        public void TemporaryRevenueSumsWhatIsOwedPerSaleDay()
        {
            DateTime day = new DateTime(2032, 5, 6);
            // Owed on the day is 600 + 1000 = 1600; HD-T3 adds 500 on the next day.
            Invoice("HD-T1", day, 1000, 400, owed: 600);
            Invoice("HD-T2", day, 3000, 2000, owed: 1000);
            Invoice("HD-T3", day.AddDays(1), 500, 0, owed: 500);
            frmhoadon_doanhthutam form = Ui.InTab(new frmhoadon_doanhthutam(), host);
            Check(form, "chkNgay");
            Day(form, "dateTimePickerNgay", day);
            Assert.Empty(Ui.Click(form, "btnXem"));
            // Single shows that both invoices of the day are summed into one row, not listed
            // apart.
            DataRow row = Rows(Ui.Find<DataGridView>(form, "dgvbaocaoloinhuan")).Rows.Cast<DataRow>().Single();
            Assert.Equal(1600.0, Convert.ToDouble(row["conlai"]));
            Assert.Equal(1600.0.ToString("N0"), Ui.Find<Control>(form, "txtTongDoanhthu").Text);

            // The range of both days: one row a day, the total of both.
            Check(form, "chkKhoangNgay");
            Day(form, "dateTimePickerTu", day);
            Day(form, "dateTimePickerDen", day.AddDays(1));
            Ui.Click(form, "btnXem");
            Assert.Equal(2, Rows(Ui.Find<DataGridView>(form, "dgvbaocaoloinhuan")).Rows.Count);
            // A day's sum under 1 000 reads the same formatted, so the box's formatting flag is left set and the total
            // stays unformatted: read as a number.
            Assert.Equal(2100.0, double.Parse(Ui.Find<Control>(form, "txtTongDoanhthu").Text, NumberStyles.Number));
        }

        [Fact]
        public void InvoiceAuditHandsTheIssuedNumbersToItsReport()
        {
            DateTime day = new DateTime(2033, 7, 8);
            // The unit and the warehouse link each sales line to a madvcs, which the report row is
            // expected to carry.
            Run("INSERT INTO danhmucdonvicosoc (madvcs, tendvcs) VALUES (@p0, @p1)", "DV-A", "Cơ sở A");
            Run("INSERT INTO danhmuckho (makho, madvcs) VALUES (@p0, @p1)", "KHO-A", "DV-A");
            string line = "INSERT INTO dongtienbanhang (makho, machungtu_banhang, sohoadon_muaban, mahoadon_muaban, ngaythangphatsinh) VALUES (@p0, @p1, @p2, @p3, @p4)";
            // CT1 starts with 0 and has an invoice code, CT2 starts with 1, and CT3 has an empty
            // code, so by the rule below only CT1 qualifies.
            Run(line, "KHO-A", "CT1", "0001234", "AA/33E", day.AddHours(10));
            Run(line, "KHO-A", "CT2", "1001235", "AA/33E", day.AddHours(11));
            Run(line, "KHO-A", "CT3", "0001236", "", day.AddHours(12));
            frmkiemtrahoadon_ketoan form = Ui.InTab(new frmkiemtrahoadon_ketoan(), host);
            Day(form, "txtngay", day);
            Assert.Empty(Ui.Click(form, "btnOk"));
            LocalReport report = Ui.Find<ReportViewer>(form, "reportViewer1").LocalReport;
            // Only numbers starting with 0 and with an invoice code.
            DataRow row = ((DataTable)report.DataSources.Single().Value).Rows.Cast<DataRow>().Single();
            Assert.Equal("CT1", row["machungtu_banhang"]);
            Assert.Equal("DV-A", row["madvcs"]);
            // LocalReport matches data sources to the report definition's datasets by name, so
            // this name must stay in step with the embedded report.
            Assert.Equal("kiemtra_hoadon_ketoan_kemtheo", report.DataSources[0].Name);
            // The viewer loads its definition from this embedded resource of the form's own
            // assembly, so a renamed or missing resource would fail here.
            Assert.NotNull(typeof(frmkiemtrahoadon_ketoan).Assembly.GetManifestResourceStream(report.ReportEmbeddedResource));

            // A number typed: that number, whatever its first digit.
            Ui.Type(form, "txt_hoadon_kemtheo", "1235");
            Ui.Click(form, "btnOk");
            // The typed 1235 finds the stored 1001235, so the number is matched as a part rather
            // than in full.
            Assert.Equal("CT2", ((DataTable)report.DataSources.Single().Value).Rows.Cast<DataRow>().Single()["machungtu_banhang"]);
        }

        [Fact]
        public void InvoiceAuditShowsNoRowsWhenTheSearchFindsNone()
        {
            DateTime day = new DateTime(2033, 9, 2);
            Run("INSERT INTO danhmucdonvicosoc (madvcs, tendvcs) VALUES (@p0, @p1)", "DV-N", "Cơ sở N");
            Run("INSERT INTO danhmuckho (makho, madvcs) VALUES (@p0, @p1)", "KHO-N", "DV-N");
            Run("INSERT INTO dongtienbanhang (makho, machungtu_banhang, sohoadon_muaban, mahoadon_muaban, ngaythangphatsinh) VALUES (@p0, @p1, @p2, @p3, @p4)",
                "KHO-N", "CT9", "0009999", "AA/33E", day.AddHours(10));
            frmkiemtrahoadon_ketoan form = Ui.InTab(new frmkiemtrahoadon_ketoan(), host);
            LocalReport report = Ui.Find<ReportViewer>(form, "reportViewer1").LocalReport;
            // Sets all three pickers to the same day, so the count is right whichever ones the
            // current mode reads. It returns the rows of the report's single data source after OK.
            int Search(DateTime on)
            {
                // txtngay serves the single-day mode; txtngaylap2 and txtngaylap serve the range.
                foreach (string picker in new[] { "txtngay", "txtngaylap2", "txtngaylap" })
                    Day(form, picker, on);
                Ui.Click(form, "btnOk");
                return ((DataTable)report.DataSources.Single().Value).Rows.Count;
            }
            // The day and the range, each without and with a number: the day's invoice, then none for the next day.
            foreach (bool range in new[] { false, true })
                foreach (string number in new[] { "", "9999" })
                {
                    // The two boxes are set opposite each other, so exactly one mode is on for
                    // each pass.
                    Ui.Find<CheckBox>(form, "chk_co_hoadon_kemtheo").Checked = !range;
                    Ui.Find<CheckBox>(form, "chk_khong_co_hoadon_kemtheo").Checked = range;
                    // An empty number leaves the number filter off; "9999" must match the stored
                    // 0009999.
                    Ui.Type(form, "txt_hoadon_kemtheo", number);
                    Assert.Equal(1, Search(day));
                    // The next day must give a bound table with zero rows, so the earlier result
                    // is replaced rather than kept.
                    Assert.Equal(0, Search(day.AddDays(1)));
                }
        }

        // Table sales for accounting: frmMain.OpenTableSalesAccountingReport (buttonItem57) hosts the report in a tab; its
        // Load sets the pickers to today. Its queries are hidden strings: each ticked range (day, month, year, from-to)
        // sends only its numbers, which the server refuses, so each shows its error and the grid stays empty.
        [Fact]
        public void TableSalesReportOpensFromItsItemButItsRangesQueriesAreHidden()
        {
            using (PellaLio.frmMain main = Ui.MainWindow())
            {
                Ui.Field<ButtonItem>(main, "buttonItem57").PerformClick();
                frmbaocao_hangban_ketoan form = Ui.Tab<frmbaocao_hangban_ketoan>(main);
                // The account is handed from frmMain to the screen before it loads.
                Assert.Equal("admin", form.TAIKHOAN);
                Assert.Equal(DateTime.Today, Ui.Field<DateTimeInput>(form, "dtpStartDate_KT").Value);
                // All four range boxes are ticked at once, so one click runs every range and
                // raises one notice each.
                foreach (string range in new[] { "checkBox3", "checkBox2", "checkBox1", "chkAll" })
                    Ui.Field<CheckBox>(form, range).Checked = true;
                Assert.Equal(Enumerable.Repeat("Thông báo", 4), AdjustTests.Press(form, "btnTimKiem"));
                // The grid stays unbound after all four failures.
                Assert.Null(Ui.Field<DataGridView>(form, "grdData").DataSource);
            }
        }

        // The counter report: frmMain.OpenCounterReport (buttonItem40) shows it as a dialog for the account. Its queries are
        // hidden strings: the Load's employee lookup shows its error and the counter code's lookup throws (to the program's
        // handler of unhandled errors), so both stay empty; "get data" shows one error for each of its eleven figures and
        // one for the closing balance it can't add up; the print's check query throws before anything is saved or printed.
        [Fact]
        public void CounterReportOpensFromItsItemButItsQueriesAreHidden()
        {
            // Stays null unless Ui.While completes; afterwards it holds the captions of the
            // dialogs raised while the screen loaded.
            List<string> loading = null;
            List<Exception> unhandled = Ui.Escaping(() =>
            {
                using (PellaLio.frmMain main = Ui.MainWindow())
                    loading = Ui.While<frmbaocao_quay_cashier>(() => Ui.Field<ButtonItem>(main, "buttonItem40").PerformClick(), form =>
                    {
                        // frmMain passes its account into USER before showing the dialog.
                        Assert.Equal("admin", form.USER);
                        Assert.Equal("", form.txtmanv.Text);
                        Assert.Equal("", Ui.Field<Control>(form, "txtMaQuay").Text);
                        Assert.Equal(Enumerable.Repeat("", 12), AdjustTests.Press(form, "btnLayDuLieu"));
                        Assert.Equal("", Ui.Field<Control>(form, "TxtThuTienMat").Text);
                        // The exception leaves the click itself, so it is asserted here rather
                        // than collected by Ui.Escaping.
                        Assert.Throws<SqlException>(() => Ui.Field<Button>(form, "btnInBaoCao").PerformClick());
                        Assert.Null(Ui.Field<CrystalReportViewer>(form, "CrystalReportViewer1").ReportSource);
                    });
            });
            // The single empty caption is the Load's employee lookup error.
            Assert.Equal(new[] { "" }, loading);
            // Exactly one exception reaches the unhandled-error path: the counter code lookup
            // during loading.
            Assert.IsType<SqlException>(unhandled.Single());
        }

        [Fact]
        public void CounterReportRefusesLettersInTheParkingFee()
        {
            // OpenCounterReport: new, the account, ShowDialog.
            frmbaocao_quay_cashier report = new frmbaocao_quay_cashier { USER = "admin" };
            // Both event args are created outside the dialog so their Handled flags can be read
            // after it closes.
            KeyPressEventArgs letter = new KeyPressEventArgs('a'), digit = new KeyPressEventArgs('5');
            List<string> refused = null;
            Ui.Escaping(() => Ui.While<frmbaocao_quay_cashier>(() => report.ShowDialog(), form =>
            {
                using (DialogGuard guard = new DialogGuard(form))
                {
                    // Ui.Raise invokes the protected OnKeyPress by name, which runs the KeyPress
                    // handlers as a typed key would.
                    Ui.Raise(Ui.Field<Control>(form, "TxtTGX"), "OnKeyPress", letter);
                    Ui.Raise(Ui.Field<Control>(form, "TxtTGX"), "OnKeyPress", digit);
                    refused = guard.Captions;
                }
            }));
            // One dialog with an empty caption appears while the form is open.
            Assert.Equal(new[] { "" }, refused);
            // Handled set to true stops the text box from taking the letter; the digit is left
            // through.
            Assert.True(letter.Handled);
            Assert.False(digit.Handled);
        }

        [Fact]
        public void NewStaffReportListsTheDaysHiresAndEachEmployeesDecisions()
        {
            DateTime day = new DateTime(2034, 2, 3);
            // The two file numbers drive the names, the MANV codes and the trial start (day + 1
            // for 8101, day + 2 for 8102).
            foreach (int file in new[] { 8101, 8102 })
            {
                Run("INSERT INTO hosonhanvien (ma_hosonhanvien, hovaten, ngaynhanviec) VALUES (@p0, @p1, @p2)", file, "Nhân viên " + file, day);
                Run("INSERT INTO NHANVIEN (id_hosonhanvien, MANV) VALUES (@p0, @p1)", file, "NV" + file);
                // INSERT … SELECT picks up the id_nhanvien the database generated for the NHANVIEN
                // row just inserted, so the decision is tied to that employee.
                Run("INSERT INTO quyetdinhthuviec (id_nhanvien, ngaybatdauthuviec) SELECT id_nhanvien, @p1 FROM NHANVIEN WHERE id_hosonhanvien = @p0",
                    file, day.AddDays(file - 8100));
            }
            frmbaocao_nhanvien_kymoi form = Ui.InTab(new frmbaocao_nhanvien_kymoi(), host);
            Check(form, "checkBoxX_ngay");
            Day(form, "dateTimeInput_ngay", day);
            Assert.Empty(Ui.Click(form, "buttonX_xem"));
            DataGridView grid = Ui.Find<DataGridView>(form, "dataGridViewX_tongdanhsach_tocamkethopdong");
            // Newest trial start first.
            Assert.Equal(new[] { 8102, 8101 }, Rows(grid).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ma_hosonhanvien"])));

            // Per employee: the first row's employee, in the one detail form.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            // The click yields exactly one entry while the detail form opens.
            Assert.Single(Ui.Click(form, "buttonX4"));
            // The detail form is reached through its static Instance rather than searched for
            // among open forms.
            frmbaocao_nhanvien_kymoi_theonhanvien detail = frmbaocao_nhanvien_kymoi_theonhanvien.Instance;
            Assert.Equal("8102", detail.txtmanhanvien.Text);
            Assert.Equal("Nhân viên 8102", detail.txttennhanvien.Text);
            DataRow decision = Rows(Ui.Find<DataGridView>(detail, "dataGridViewX_quyetdinh")).Rows.Cast<DataRow>().Single();
            // day + 2 is file 8102's trial start, so the detail shows that employee's own
            // decision.
            Assert.Equal(day.AddDays(2), Convert.ToDateTime(decision["ngaybatdauthuviec"]));
        }

        [Fact]
        public void CounterReportAdjustmentMarksTheVoucherAndDropsItsLedgerLines()
        {
            // The screen writes its pickers day first and reads them back day first (style 105).
            DateTime day = new DateTime(2035, 9, 9);
            // XOA 0 leaves the voucher active, so it is listed.
            Run("INSERT INTO XUATBANVE (SOCHUNGTU, MAKH, TENKH, NT, TG, SD, NGAY, GIO, XOA) VALUES (@p0, @p1, @p2, 10, 25000, 250000, @p3, @p3, 0)",
                "XB-R1", "KH1", "Khách một", day);
            // The ledger line carries the same voucher code; the adjustment is expected to delete
            // it.
            Run("INSERT INTO LICHSUKH (CHUNGTU) VALUES (@p0)", "XB-R1");
            // OnCounterReportAdjustmentClick: new, the account, in a tab.
            frmbaocaoquay_dieuchinh form = new frmbaocaoquay_dieuchinh();
            form.TAIKHOAN = "admin";
            Ui.InTab(form, host);
            // From and to are the same day, so only this test's voucher falls in the range.
            Day(form, "T0", day);
            Day(form, "T1", day);
            // The button named CLOSE fills the grid with the range's vouchers.
            Assert.Empty(Ui.Click(form, "CLOSE"));
            Assert.Equal("XB-R1", Rows(Ui.Find<DataGridView>(form, "dataGridViewX1")).Rows.Cast<DataRow>().Single()["CHUNGTU"]);

            // Declining the confirmation changes nothing.
            Assert.Single(ClickAnswering(form, "HUY", DialogResult.Cancel));
            Assert.Equal(1, new ConnectionSettings().GetDataTable("SELECT * FROM LICHSUKH WHERE CHUNGTU = 'XB-R1'").Rows.Count);

            // Answered with OK, the voucher gets XOA = 1 and its ledger line is deleted. The grid
            // then empties, showing the list is read again without the marked voucher.
            Assert.Single(ClickAnswering(form, "HUY", DialogResult.OK));
            Assert.Equal(1, Convert.ToInt32(new ConnectionSettings().GetDataTable("SELECT XOA FROM XUATBANVE WHERE SOCHUNGTU = 'XB-R1'").Rows[0][0]));
            Assert.Equal(0, new ConnectionSettings().GetDataTable("SELECT * FROM LICHSUKH WHERE CHUNGTU = 'XB-R1'").Rows.Count);
            Assert.Equal(0, Ui.Find<DataGridView>(form, "dataGridViewX1").Rows.Count);
        }

        [Fact]
        public void CounterReportAdjustmentButtonTreatsEveryListedVoucher()
        {
            DateTime day = new DateTime(2035, 10, 10);
            string[] codes = { "XB-R2", "XB-R3" };
            foreach (string code in codes)
            {
                Run("INSERT INTO XUATBANVE (SOCHUNGTU, MAKH, TENKH, NT, TG, SD, NGAY, GIO, XOA) VALUES (@p0, 'KH1', N'Khách một', 10, 25000, 250000, @p1, @p1, 0)", code, day);
                Run("INSERT INTO LICHSUKH (CHUNGTU) VALUES (@p0)", code);
            }
            frmbaocaoquay_dieuchinh form = new frmbaocaoquay_dieuchinh();
            form.TAIKHOAN = "admin";
            Ui.InTab(form, host);
            Day(form, "T0", day);
            Day(form, "T1", day);
            Ui.Click(form, "CLOSE");
            // The panel's own "create adjustment" button, not the small one.
            Assert.Single(ClickAnswering(form, "dieuchinh", DialogResult.OK));
            foreach (string code in codes)
            {
                Assert.Equal(1, Convert.ToInt32(Value("SELECT XOA FROM XUATBANVE WHERE SOCHUNGTU = @p0", code)));
                Assert.Equal(0, Db.Rows("SELECT * FROM LICHSUKH WHERE CHUNGTU = @p0", code).Rows.Count);
            }
        }

        [Fact]
        public void StaffRevenueReportShowsTheSaleDaysFigures()
        {
            DateTime day = new DateTime(2036, 1, 20);
            // Paid on the day's live invoices is 100000 + 50000 = 150000. The deleted HD-S3 adds
            // its 80000 to the cancelled total, and the guests are 4 + 2 = 6.
            Invoice("HD-S1", day.AddHours(12), 120000, 100000, guests: 4);
            Invoice("HD-S2", day.AddHours(19), 60000, 50000, guests: 2);
            Invoice("HD-S3", day.AddHours(20), 80000, 80000, deleted: 1);
            // frmMain.OpenStaffRevenueReport (buttonItem54): the report in a tab.
            using (PellaLio.frmdoanhthunhanvien_baocao form = StockTests.FromRibbon<PellaLio.frmdoanhthunhanvien_baocao>("buttonItem54", out List<Exception> failures))
            {
                // FromRibbon reports any exceptions raised while opening the screen through its
                // out list; none are allowed.
                Assert.Empty(failures);
                Check(form, "checkBoxX2");
                Day(form, "cbo_daycurren", day);
                Assert.Empty(Ui.Click(form, "btnsearch"));
                // Formatted with the current culture, as the screen is expected to write it.
                Assert.Equal(150000.0.ToString("###,###,###"), Ui.Find<Control>(form, "txtTongTienMat_ChiLuy").Text);
                Assert.Equal(80000.0.ToString("###,###,###"), Ui.Find<Control>(form, "txtTongHuyGD_ChiLuy").Text);
                Assert.Equal("6", Ui.Find<Control>(form, "txtTongSoKhach_ChiLuy").Text);
                // The figures' group boxes lie within their panel's height, none cut off below it.
                Control panel = Ui.Find<Control>(form, "panel1");
                // Each group box's Bottom must lie between 0 and the panel's client height.
                Assert.All(panel.Controls.Cast<Control>(), box => Assert.InRange(box.Bottom, 0, panel.ClientSize.Height));
            }
        }

        [Fact]
        public void StaffRevenuePrintHandsTheRangesFiguresToItsReport()
        {
            DateTime day = new DateTime(2036, 6, 15);
            // HD-P1 and HD-P2 fall in the two-day range and paid 250000 + 40000 = 290000; HD-P3 on
            // day + 3 lies outside it.
            Invoice("HD-P1", day.AddHours(9), 300000, 250000);
            Invoice("HD-P2", day.AddDays(1).AddHours(9), 40000, 40000);
            Invoice("HD-P3", day.AddDays(3), 70000, 70000);
            // frmMain.OpenStaffRevenuePrint (buttonItem55): the print in a tab.
            using (frmdoanhthunhanvien_in form = StockTests.FromRibbon<frmdoanhthunhanvien_in>("buttonItem55", out List<Exception> failures))
            {
                Assert.Empty(failures);
                Day(form, "dtpTuNgay", day);
                Day(form, "dtpDenNgay", day.AddDays(1));
                Assert.Empty(Ui.Click(form, "btnIn"));
                ReportDocument report = (ReportDocument)Ui.Find<CrystalReportViewer>(form, "crystalReportViewer1").ReportSource;
                // IsType checks the exact report class, not only a ReportDocument.
                Assert.IsType<CrystalReport_doanhthu_nhanvien>(report);
                // TongTienMat sums thanhtoan, not tongtien, over the range.
                Assert.Equal(290000.0, Convert.ToDouble(((DataTable)report.DataSource).Rows[0]["TongTienMat"]));
            }
        }

        [Fact]
        public void ReceptionReportTotalsEachReceptionistsInvoices()
        {
            DateTime day = new DateTime(2037, 8, 1);
            // NV-TK1 has two invoices, 20000 + 10000 = 30000. NV-TK2 has 5000 from HD-K3, while
            // the deleted HD-K4's 7000 is left out. The grand total is 35000.
            Invoice("HD-K1", day, 500000, 500000, receptionist: "NV-TK1", reception: 20000);
            Invoice("HD-K2", day.AddDays(1), 300000, 300000, receptionist: "NV-TK1", reception: 10000);
            Invoice("HD-K3", day, 200000, 200000, receptionist: "NV-TK2", reception: 5000);
            Invoice("HD-K4", day, 200000, 200000, deleted: 1, receptionist: "NV-TK2", reception: 7000);
            // OpenReceptionReport: new and shown.
            using (frmbaocaotiepkhach form = new frmbaocaotiepkhach())
            {
                form.Show();
                Day(form, "dtpTuNgay", day);
                Day(form, "dtpDenNgay", day.AddDays(1));
                Assert.Empty(Ui.Click(form, "btnXem"));
                DataRow[] rows = Rows(Ui.Find<DataGridView>(form, "dgvTiepKhach")).Rows.Cast<DataRow>().ToArray();
                // The rows are asserted in receptionist order, one per receptionist.
                Assert.Equal(new[] { "NV-TK1", "NV-TK2" }, rows.Select(r => (string)r["nvtiepkhach"]));
                Assert.Equal(2, Convert.ToInt32(rows[0]["sohoadon"]));
                Assert.Equal(30000.0, Convert.ToDouble(rows[0]["tiepkhach"]));
                Assert.Equal(5000.0, Convert.ToDouble(rows[1]["tiepkhach"]));
                // EndsWith because the label puts its own text before the amount.
                Assert.EndsWith(35000.0.ToString("#,##0"), Ui.Find<Control>(form, "lblTongTien").Text);
            }
        }

        [Fact]
        public void ReturningCustomerStatisticsCountBothPeriodsAndPriceThem()
        {
            DateTime first = new DateTime(2038, 3, 1), second = new DateTime(2038, 4, 1);
            // Five visits: two on the first day, one with a null cqds, and three on the second.
            string row = "INSERT INTO tbl_baolanh (ngaybaocao, cqds, nguoidangky, From_User) VALUES (@p0, @p1, @p2, @p3)";
            Run(row, first.AddHours(10), "Đơn vị A", "NV-Q1", "u1");
            Run(row, first.AddHours(11), null, "NV-Q1", "u1");
            Run(row, second.AddHours(10), "Đơn vị B", "NV-Q1", "u2");
            Run(row, second.AddHours(12), "Đơn vị C", "NV-Q2", "u2");
            Run(row, second.AddHours(13), "Đơn vị D", "NV-Q2", "u2");
            // OnReturningCustomerReportClick: frmthongkekhachquaylai in a tab.
            frmthongkekhachquaylai form = Ui.InTab(new frmthongkekhachquaylai(), host);
            // chktatca is needed here; without it the screen asks for a staff member and runs
            // nothing (see the last test).
            Ui.Field<CheckBox>(form, "chktatca").Checked = true;
            Ui.Field<DateTimeInput>(form, "dtpngaytu").Value = first;
            Ui.Field<DateTimeInput>(form, "dtpngayden").Value = first.AddDays(1);
            Ui.Field<DateTimeInput>(form, "dtpngaytu0").Value = second;
            Ui.Field<DateTimeInput>(form, "dtpngayden0").Value = second.AddDays(1);
            using (new DialogGuard(form))
                Ui.Field<Button>(form, "btnThongKe").PerformClick();
            Assert.Equal(5, form.ReportData.Rows.Count);
            // None of the inserted cqds values is this name, so the screen supplies it for at
            // least one row.
            Assert.Contains("Quày giao khách", form.ReportData.Rows.Cast<DataRow>().Select(r => (string)r["TenDonVi"]));
            // Same shows the viewer's report is bound to the very table exposed as ReportData, not
            // a copy.
            Assert.Same(form.ReportData, ((ReportDocument)Ui.Field<CrystalReportViewer>(form, "crystalReportViewer1").ReportSource).DataSource);
            // 2 in the first period, 3 in the second: 100 000 + 3 x 100 000 / 2.
            Assert.Equal("Tiền cần thanh toán: 250000 VNĐ", Ui.Field<Control>(form, "lbltien").Text);
        }

        // A period with no visits counts 0, not the count the run before left in its label.
        [Fact]
        public void ReturningCustomerStatisticsOfAnEmptyPeriodCountNone()
        {
            DateTime first = new DateTime(2039, 3, 1), second = new DateTime(2039, 4, 1);
            string row = "INSERT INTO tbl_baolanh (ngaybaocao, cqds, nguoidangky, From_User) VALUES (@p0, N'Đơn vị', 'NV-Q3', 'u3')";
            Run(row, first.AddHours(10));
            Run(row, second.AddHours(10));
            frmthongkekhachquaylai form = Ui.InTab(new frmthongkekhachquaylai(), host);
            Ui.Field<CheckBox>(form, "chktatca").Checked = true;
            Ui.Field<DateTimeInput>(form, "dtpngaytu0").Value = second;
            Ui.Field<DateTimeInput>(form, "dtpngayden0").Value = second.AddDays(1);
            // The first run finds the visit; the second, ten days later, finds none and must reset
            // the count.
            foreach (DateTime from in new[] { first, first.AddDays(10) })
            {
                Ui.Field<DateTimeInput>(form, "dtpngaytu").Value = from;
                Ui.Field<DateTimeInput>(form, "dtpngayden").Value = from.AddDays(1);
                using (new DialogGuard(form))
                    Ui.Field<Button>(form, "btnThongKe").PerformClick();
            }
            Assert.Equal("0", Ui.Field<Control>(form, "lbltongso").Text);
            // The amount also drops to 0 with the first period empty, though the second still
            // holds a visit.
            Assert.Equal("Tiền cần thanh toán: 0 VNĐ", Ui.Field<Control>(form, "lbltien").Text);
        }

        // Under a culture that writes the day first (vi-VN: 03/06/2037), 3 June is still 3 June, not 6 March.
        [Fact]
        public void ReturningCustomerStatisticsReadTheirDaysUnderADayFirstCulture()
        {
            DateTime day = new DateTime(2037, 6, 3);
            Run("INSERT INTO tbl_baolanh (ngaybaocao, cqds, nguoidangky, From_User) VALUES (@p0, N'Đơn vị', 'NV-Q4', 'u4')", day.AddHours(10));
            frmthongkekhachquaylai form = Ui.InTab(new frmthongkekhachquaylai(), host);
            Ui.Field<CheckBox>(form, "chktatca").Checked = true;
            foreach (string name in new[] { "dtpngaytu", "dtpngaytu0" })
                Ui.Field<DateTimeInput>(form, name).Value = day;
            foreach (string name in new[] { "dtpngayden", "dtpngayden0" })
                Ui.Field<DateTimeInput>(form, name).Value = day.AddDays(1);
            CultureInfo culture = CultureInfo.CurrentCulture;
            // Only the click runs under vi-VN; the finally block restores the culture so later
            // tests on this thread keep theirs.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("vi-VN");
            try
            {
                using (new DialogGuard(form))
                    Ui.Field<Button>(form, "btnThongKe").PerformClick();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            // The single visit lies in both periods, so it is counted once in each, giving two
            // rows.
            Assert.Equal(2, form.ReportData.Rows.Count);
        }

        // The pickers open on the clock time but show the day alone: a visit earlier today is in today's count.
        [Fact]
        public void ReturningCustomerStatisticsOfTodayCountItsEarlierVisits()
        {
            // The visit is stored at midnight today, before the pickers' opening clock time.
            Run("INSERT INTO tbl_baolanh (ngaybaocao, cqds, nguoidangky, From_User) VALUES (@p0, N'Đơn vị', 'NV-Q5', 'u5')", DateTime.Today);
            frmthongkekhachquaylai form = Ui.InTab(new frmthongkekhachquaylai(), host);
            Ui.Field<CheckBox>(form, "chktatca").Checked = true;
            using (new DialogGuard(form))
                Ui.Field<Button>(form, "btnThongKe").PerformClick();
            // lbltongso shows 1 for today's period.
            Assert.Equal("1", Ui.Field<Control>(form, "lbltongso").Text);
        }

        [Fact]
        public void ReturningCustomerStatisticsOfOneStaffNeedTheStaff()
        {
            frmthongkekhachquaylai form = Ui.InTab(new frmthongkekhachquaylai(), host);
            List<string> captions;
            using (DialogGuard guard = new DialogGuard(form))
            {
                // Nothing is ticked, so the click shows a single dialog.
                Ui.Field<Button>(form, "btnThongKe").PerformClick();
                captions = guard.Captions;
            }
            Assert.Single(captions);
            // ReportData stays null, so no statistics were run.
            Assert.Null(form.ReportData);
        }
    }
}
