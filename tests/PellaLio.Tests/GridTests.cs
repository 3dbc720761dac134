namespace PellaLio.Tests
{
    /// <summary>
    /// The table grid (frmMain.OpenTableList, ribbon buttonItem21, after the first account's login) and what it opens:
    /// the booking add and edit from its table buttons, the table move and merge dialogs and the invoice reprint from
    /// its buttons; the work table (frmMain.OpenWorkForm, buttonItem4) and the reprint's employee confirmation.
    /// </summary>
    [Collection("Database")]
    public class GridTests
    {
        readonly string id = Key();

        public GridTests(StandInServer server)
        {
            server.PointSettingsHere();
        }

        // ---- Job 1: the grid ----

        [Fact]
        public void TheGridOpensInATabAndRedrawsItsTablesFromTheBookingState()
        {
            // A table of the floor (its number numeric, as the redraw's order needs), free.
            string table = new Random().Next(100000, 999999).ToString();
            Run("INSERT INTO company (id) VALUES (@p0)", int.Parse(table));
            Run("INSERT INTO tblBan (so_ban, ten, id_company) VALUES (@p0, N'Bàn', @p1)", table, int.Parse(table));
            Run("INSERT INTO DB_BAN (MABAN, TINHTRANGBAN) VALUES (@p0, 0)", table);
            using (PellaLio.frmMain main = Ui.MainWindow())
            {
                frmdanhsachban_new grid = OpenTab<frmdanhsachban_new>(main, "buttonItem21");
                Assert.Equal("admin", grid.taikhoan_danhsachban);
                // The redraw reads the floor's tables, a dot a table; a free one has no state to show.
                Assert.Empty(Redraw(grid));
                Assert.Equal("Vẽ bàn." + Environment.NewLine + " coomple", Progress(grid));
                // Booked, as the booking add marks it; S redraws. The state is found, but the buttons' names (the
                // table numbers) are hidden, so no button has the table's number and the colouring fails in a box.
                Run("UPDATE DB_BAN SET TINHTRANGBAN = 2 WHERE MABAN = @p0", table);
                Ui.Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.S));
                Assert.Equal(new[] { "" }, Redraw(grid));
            }
            Assert.NotEmpty(Rows("SELECT * FROM NhatKyHeThong WHERE TaiKhoan = 'admin' AND ChucNang = 'FrmNhaphangmuahang'").Rows);
        }

        [Fact]
        public void TheRedrawColoursEachTableItReportsEvenWhenTheScreenLagsBehindIt()
        {
            // Two tables at the end of the floor, the first booked, the last free; a button named by each one's number
            // where the redraw looks it up (the designer's names are hidden).
            string first = new Random().Next(2000000000, 2100000000).ToString(), last = (long.Parse(first) + 1).ToString();
            Run("INSERT INTO company (id) VALUES (@p0)", int.Parse(first));
            Run("INSERT INTO tblBan (so_ban, ten, id_company) VALUES (@p0, N'Bàn', @p2), (@p1, N'Bàn', @p2)", first, last, int.Parse(first));
            Run("INSERT INTO DB_BAN (MABAN, TINHTRANGBAN) VALUES (@p0, 2), (@p1, 0)", first, last);
            using (PellaLio.frmMain main = Ui.MainWindow())
            {
                frmdanhsachban_new grid = OpenTab<frmdanhsachban_new>(main, "buttonItem21");
                Redraw(grid);
                Button booked = new Button { Name = first }, free = new Button { Name = last };
                grid.Controls.Add(booked);
                grid.Controls.Add(free);
                // S redraws; the screen is busy until the worker has reported every table, then shows the reports.
                Ui.Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.S));
                System.Threading.Thread.Sleep(grid.dt_refesh.Rows.Count * 30 + 1000);
                Redraw(grid);
                Assert.Equal(DefineObjectColor.dalanay, booked.BackColor);
                Assert.NotEqual(DefineObjectColor.dalanay, free.BackColor);
            }
            // Freed again: the other redraws find no button for it.
            Run("UPDATE DB_BAN SET TINHTRANGBAN = 0 WHERE MABAN = @p0", first);
        }

        [Fact]
        public void WhileTheGridRedrawsItsKeysAndButtonsStartNoOtherRedraw()
        {
            using (PellaLio.frmMain main = Ui.MainWindow())
            {
                frmdanhsachban_new grid = OpenTab<frmdanhsachban_new>(main, "buttonItem21");
                Redraw(grid);
                // S, and S again before that redraw has ended: the second does nothing.
                Ui.Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.S));
                Ui.Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.S));
                Redraw(grid);
                // The move dialog closed, its redraw runs: the move does not open again until it has ended.
                int opened = 0;
                for (int i = 0; i < 2; i++)
                    Ui.While<frmdatban_chuyenban>(() => Ui.Field<Button>(grid, "ExportButton").PerformClick(), form => opened++);
                Assert.Equal(1, opened);
                Redraw(grid);
                Assert.Equal(3, Progress(grid).Split('\n').Count(line => line.StartsWith(" coomple")));
            }
        }

        [Fact]
        public void TheTableButtonsOpenTheBookingAddForAFreeTableAndTheEditForABookedOne()
        {
            Run("INSERT INTO DB_NHANVIEN (MANHANVIEN, TENNHANVIEN, NGAYSINH, SDT, MATAIKHOAN, BOPHAN) VALUES "
                + "(@p0, N'Thu ngân', '01/01/1990', '0901', 'admin', N'Quầy')", "TN" + id);
            // The table whose number (Soban) is "", the hidden caption that the buttons of frmdanhsachban_new.TableButtons.cs
            // look up, has an open booking; it is booked on the floor (its code numeric, as the refresh's lookup
            // needs). The booking edit reads the cashier of the account and the booking row whose code is the table's.
            string table = new Random().Next(100000, 999999).ToString();
            Run("INSERT INTO Ban (maban, Soban) VALUES (@p0, '')", table);
            Run("INSERT INTO DB_DATBAN (MADATBAN, MABAN, ISDELETE) VALUES (@p0, @p1, '0')", "D" + id, table);
            Run("INSERT INTO tblBan (so_ban, ten) VALUES (@p0, N'Bàn')", table);
            Run("INSERT INTO DB_BAN (MABAN, TINHTRANGBAN) VALUES (@p0, 2)", table);
            Ui.CashierPrinter();
            Run("INSERT INTO tbl_nhanvien (id, Manhanvien, Hotennhanvien) VALUES ('admin', @p0, N'Thu ngân')", "TN" + id);
            Run("INSERT INTO tbl_datban (Madatban, Makhachhang, Tenkhachhang, songuoi, Mahoadon, Voucher, Phantramgiamgia) "
                + "VALUES (@p0, @p1, N'Khách', '4', @p2, 50000, 10)", table, "K" + id, "HD" + id);
            using (PellaLio.frmMain main = Ui.MainWindow())
            {
                frmdanhsachban_new grid = OpenTab<frmdanhsachban_new>(main, "buttonItem21");
                Redraw(grid);
                // TableButton1 looks its caption up in tblBan: hidden, it names no table, so the booking add opens
                // for the cashier logged in, on that table. (Its colour, refreshed after it closes, is looked up by
                // the same caption: no state.)
                string[] add = null;
                Ui.While<frmdatban_cashier_them>(() => Ui.Field<Button>(grid, "TableButton1").PerformClick(),
                    form => add = new[] { form.USER, form.cmbban.Text, form.txtmanv.Text });
                Assert.Equal(new[] { "admin", "", "TN" + id }, add);
                // TableButton44 finds the open booking and opens the booking edit for the cashier, on that table. Its
                // Load shows the booking, its cashier and its dish grid (bound to the booking row); the totals read
                // the dish columns by names that the grid lacks (the designer's are hidden): a box, no totals.
                string[] edit = null;
                Button button = Ui.Field<Button>(grid, "TableButton44");
                Assert.NotEqual(DefineObjectColor.dalanay, button.BackColor);
                List<string> boxes = Ui.While<frmdatban_cashier_sua>(() => button.PerformClick(), form => edit = new[] {
                    form.USER, form.soban, form.txtmadatban.Text, form.txtmanv.Text, form.txtmakh.Text, form.txtsonguoi.Text,
                    Ui.Field<Control>(form, "txtBillCode").Text, form.txtphantram_giamgia.Text, form.txtvoucher.Text,
                    string.Join(",", Ui.Column(Ui.Field<DataGridView>(form, "DishGrid"), "Madatban")), form.txttongtien_chuavat.Text });
                Assert.Equal(new[] { "admin", table, table, "TN" + id, "K" + id, "4", "HD" + id, "10", "50000", table, "" }, edit);
                Assert.Equal(new[] { "Thông Báo !" }, boxes);
                // Once it is closed the grid refreshes that button from the table's state: booked.
                Assert.Equal(DefineObjectColor.dalanay, button.BackColor);
                // TableButton13's lookup is a hidden query, read as "": it stops there.
                Assert.Throws<InvalidOperationException>(() => Ui.Field<Button>(grid, "TableButton13").PerformClick());
            }
        }

        [Fact]
        public void TheMoveAndMergeKeysWaitForTheRedraw()
        {
            using (PellaLio.frmMain main = Ui.MainWindow())
            {
                frmdanhsachban_new grid = OpenTab<frmdanhsachban_new>(main, "buttonItem21");
                // The first redraw holds the buttons disabled: Q (move) and W (merge) open nothing.
                using (DialogGuard guard = new DialogGuard(grid))
                {
                    Ui.Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.Q));
                    Ui.Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.W));
                    Assert.Empty(guard.Captions);
                }
                Redraw(grid);
                bool opened = false;
                Ui.While<frmdatban_chuyenban>(() => Ui.Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.Q)), form => opened = true);
                Assert.True(opened);
                Redraw(grid);
            }
        }

        [Fact]
        public void MovingFromTheGridChecksBothTablesButItsStatementsAreHidden()
        {
            Run("INSERT INTO HD_SALES_TABLE (TABLE_ID, STATUS) VALUES ('S" + id + "', 'O'), ('T" + id + "', 'O')");
            using (PellaLio.frmMain main = Ui.MainWindow())
            {
                frmdanhsachban_new grid = OpenTab<frmdanhsachban_new>(main, "buttonItem21");
                Redraw(grid);
                List<string> captions = null;
                Ui.While<frmdatban_chuyenban>(() => Ui.Field<Button>(grid, "ExportButton").PerformClick(), form =>
                {
                    form.SourceCombo.Text = "S" + id;
                    form.cmbden.Text = "T" + id;
                    // Both tables have an open sale, so the move runs; its statements are hidden strings, read as "",
                    // so the server gets the bare table code, refuses it, and the move is rolled back.
                    captions = Press(form, "btnChuyenBan");
                    Assert.True(form.Visible);
                });
                Assert.Equal(new[] { "Thông báo lỗi" }, captions);
                // Once the dialog is closed the grid redraws its tables: its progress ends a second time.
                Redraw(grid);
                Assert.Equal(2, Progress(grid).Split('\n').Count(line => line.StartsWith(" coomple")));
            }
        }

        [Fact]
        public void MovingRefusesATargetTableWithoutAnOpenSale()
        {
            Run("INSERT INTO HD_SALES_TABLE (TABLE_ID, STATUS) VALUES ('S" + id + "', 'O'), ('T" + id + "', 'P')");
            using (frmdatban_chuyenban form = new frmdatban_chuyenban())
            {
                form.Show();
                form.SourceCombo.Text = "S" + id;
                form.cmbden.Text = "T" + id;
                Assert.Equal(new[] { "Lỗi dữ liệu" }, Press(form, "btnChuyenBan"));
                Assert.True(form.Visible);
            }
        }

        /// <summary>Two tables of the floor; the second one booked.</summary>
        void SeedMerge()
        {
            Run("INSERT INTO Ban (maban, Soban) VALUES ('G1" + id + "', '1'), ('G2" + id + "', '2')");
            Run("INSERT INTO DB_BAN (MABAN, TINHTRANGBAN) VALUES ('G1" + id + "', 0), ('G2" + id + "', 2)");
            Run("INSERT INTO DB_DATBAN (MADATBAN, MABAN, ISDELETE) VALUES ('D" + id + "', 'G2" + id + "', '0')");
        }

        [Fact]
        public void MergingFromTheGridMovesTheSecondTablesBookingsToTheFirst()
        {
            SeedMerge();
            using (PellaLio.frmMain main = Ui.MainWindow())
            {
                frmdanhsachban_new grid = OpenTab<frmdanhsachban_new>(main, "buttonItem21");
                Redraw(grid);
                List<string> captions = null;
                Ui.While<frmdatban_gopban_nhap>(() => Ui.Field<Button>(grid, "RefreshButton").PerformClick(), form =>
                {
                    Ui.Type(form, "txtban1", "G1" + id);
                    Ui.Type(form, "txtban2", "G2" + id);
                    captions = Press(form, "buttonX1", dialog => dialog is frmdatban_gopban_confims
                        && dialog.BeginInvoke(new Action(() => Ui.Find<Button>(dialog, "btndongy").PerformClick())) != null);
                    Assert.False(form.Visible);
                });
                Assert.Equal(new[] { "Gộp bàn", "Thông báo" }, captions);
                Redraw(grid);
            }
            Assert.Equal("G1" + id, Rows("SELECT MABAN FROM DB_DATBAN WHERE MADATBAN = 'D" + id + "'").Rows[0][0]);
            Assert.Equal(0, Convert.ToInt32(Rows("SELECT TINHTRANGBAN FROM DB_BAN WHERE MABAN = 'G2" + id + "'").Rows[0][0]));
        }

        [Fact]
        public void MergingRefusesATableThatIsNotOnTheFloor()
        {
            SeedMerge();
            using (frmdatban_gopban_nhap form = new frmdatban_gopban_nhap())
            {
                form.Show();
                Ui.Type(form, "txtban1", "G1" + id);
                Ui.Type(form, "txtban2", "X" + id);
                // Only the warning: the confirmation does not open.
                Assert.Equal(new[] { "Thông báo" }, Press(form, "buttonX1"));
                Assert.True(form.Visible);
            }
            Assert.Equal("G2" + id, Rows("SELECT MABAN FROM DB_DATBAN WHERE MADATBAN = 'D" + id + "'").Rows[0][0]);
        }

        // ---- Job 4: the invoice reprint ----

        [Fact]
        public void TheReprintOpensFromTheGridButItsReaderAndInvoiceLookupsAreHidden()
        {
            string staff = new Random().Next(100000, 999999).ToString();
            Run("INSERT INTO Staffs (Staff_Id, Staff_Name, Department_id, Position, Group1, Fingerprint1) VALUES "
                + "('" + staff + "', N'Thu ngân " + id + "', 'PB1', N'Thu ngân', N'Ca 1', 'finger-" + id + "')");
            List<Exception> escaped = new List<Exception>();
            System.Threading.ThreadExceptionEventHandler onError = (s, e) => escaped.Add(e.Exception);
            Application.ThreadException += onError;
            Environment.SetEnvironmentVariable("PELLALIO_FINGER", "finger-" + id);
            try
            {
                using (PellaLio.frmMain main = Ui.MainWindow())
                {
                    frmdanhsachban_new grid = OpenTab<frmdanhsachban_new>(main, "buttonItem21");
                    Redraw(grid);
                    bool shown = false;
                    Ui.While<frminlaihoadon>(() => Ui.Field<Button>(grid, "SearchButton").PerformClick(), form =>
                    {
                        shown = true;
                        // The reader is listed, but the lookup of its settings is a hidden query: the Load stops there,
                        // before the fingers are loaded and identifying starts, so the finger on the reader names no one.
                        Assert.Equal("1", Ui.Field<Control>(form, "cmbCamBien").Text);
                        for (int i = 0; i < 20; i++)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(10);
                        }
                        Assert.Equal("", Ui.Field<Control>(form, "txtTimKiem").Text);
                        // Its check of the employee compares hidden texts, so it passes; the number of copies is a hidden
                        // constant (0) until a settings file (its name hidden too) is read, which the Load never reaches:
                        // Reprint prints nothing and closes.
                        Assert.Empty(Press(form, "btnInLai"));
                        Assert.False(form.Visible);
                    });
                    Assert.True(shown);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PELLALIO_FINGER", null);
                Application.ThreadException -= onError;
            }
            Assert.IsType<System.Data.SqlClient.SqlException>(Assert.Single(escaped));
            Assert.NotEmpty(Rows("SELECT * FROM NhatKyHeThong WHERE TaiKhoan = 'admin' AND ThaoTac = '[dbo].[tblHoaDonThanhToan]'").Rows);
        }

        [Fact]
        public void TheReprintEmployeeIsConfirmedByTheirFinger()
        {
            string staff = new Random().Next(100000, 999999).ToString();
            Run("INSERT INTO Staffs (Staff_Id, Staff_Name, Department_id, Position, Group1, Fingerprint1) VALUES "
                + "('" + staff + "', N'Thu ngân " + id + "', 'PB1', N'Thu ngân', N'Ca 1', 'finger-" + id + "')");
            string[] confirmed = null;
            Environment.SetEnvironmentVariable("PELLALIO_FINGER", "finger-" + id);
            try
            {
                using (frmnhanvien_inlaihoadon form = new frmnhanvien_inlaihoadon())
                {
                    form.GetData = (manv, tennv) => confirmed = new[] { manv, tennv };
                    form.Show();
                    // The reader presents the finger once the form has loaded its templates.
                    for (int i = 0; i < 50 && Ui.Field<Control>(form, "txt_Staff_Id").Text == ""; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Assert.Empty(Press(form, "btn_cf"));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PELLALIO_FINGER", null);
            }
            Assert.Equal(new[] { staff, "Thu ngân " + id }, confirmed);
        }

        [Fact]
        public void TheReprintEmployeeIsRefusedWithoutAFinger()
        {
            string[] confirmed = null;
            using (frmnhanvien_inlaihoadon form = new frmnhanvien_inlaihoadon())
            {
                form.GetData = (manv, tennv) => confirmed = new[] { manv, tennv };
                form.Show();
                Assert.Equal(new[] { "Lỗi" }, Press(form, "btn_cf"));
                Assert.True(form.Visible);
            }
            Assert.Null(confirmed);
        }

        [Fact]
        public void TheWorkTableShowsTheMonthsLinesOfTheChosenProject()
        {
            DateTime now = ConnectionSettings.ServerNow();
            Run("INSERT INTO CONGTRUNH (CONGTRUNH) VALUES (N'A" + id + "'), (N'B" + id + "')");
            ConnectionSettings.Run("INSERT INTO CTCONGTRUNH (CONGTRUNH, ThangNam) VALUES (@a, @now), (@b, @now), (@a, @before)",
                new System.Data.SqlClient.SqlParameter("@a", "A" + id), new System.Data.SqlClient.SqlParameter("@b", "B" + id),
                new System.Data.SqlClient.SqlParameter("@now", now), new System.Data.SqlClient.SqlParameter("@before", now.AddMonths(-1)));
            using (PellaLio.frmMain main = Ui.MainWindow())
            {
                frmbanlamviec form = OpenTab<frmbanlamviec>(main, "buttonItem4");
                // The month of the server's day; the project picked, then another, then all of them.
                Ui.Find<ComboBox>(form, "cbTimKiem").SelectedValue = "B" + id;
                Assert.Equal(new[] { "B" + id }, Projects(form));
                Ui.Find<ComboBox>(form, "cbTimKiem").SelectedValue = "A" + id;
                Assert.Equal(new[] { "A" + id }, Projects(form));
                Ui.Find<CheckBox>(form, "chkAll").Checked = true;
                Assert.Equal(new[] { "A" + id, "B" + id }, Projects(form));
            }
        }

        [Fact]
        public void TheWorkTableGoesBackFromAllProjectsToTheChosenOne()
        {
            DateTime now = ConnectionSettings.ServerNow();
            Run("INSERT INTO CONGTRUNH (CONGTRUNH) VALUES (N'A" + id + "'), (N'B" + id + "')");
            ConnectionSettings.Run("INSERT INTO CTCONGTRUNH (CONGTRUNH, ThangNam) VALUES (@a, @now), (@b, @now)",
                new System.Data.SqlClient.SqlParameter("@a", "A" + id), new System.Data.SqlClient.SqlParameter("@b", "B" + id),
                new System.Data.SqlClient.SqlParameter("@now", now));
            using (PellaLio.frmMain main = Ui.MainWindow())
            {
                frmbanlamviec form = OpenTab<frmbanlamviec>(main, "buttonItem4");
                Ui.Find<ComboBox>(form, "cbTimKiem").SelectedValue = "A" + id;
                // "Show all" clicked on, then off again.
                CheckBox all = Ui.Find<CheckBox>(form, "chkAll");
                Ui.Raise(all, "OnClick", EventArgs.Empty);
                Assert.Equal(new[] { "A" + id, "B" + id }, Projects(form));
                Ui.Raise(all, "OnClick", EventArgs.Empty);
                Assert.Equal(new[] { "A" + id }, Projects(form));
            }
        }

        /// <summary>The projects of this test on the work table's grid, one a line.</summary>
        string[] Projects(Form form) => ((DataTable)Ui.Find<DataGridView>(form, "dataGridView1").DataSource).Rows.Cast<DataRow>()
            .Select(r => Convert.ToString(r["CONGTRUNH"])).Where(p => p.EndsWith(id)).OrderBy(p => p).ToArray();

        // ---- driving the screens ----

        /// <summary>Clicks the main window's ribbon item; returns the screen it put in a tab.</summary>
        static T OpenTab<T>(PellaLio.frmMain main, string item) where T : Form
        {
            Ui.Field<DevComponents.DotNetBar.ButtonItem>(main, item).PerformClick();
            return Ui.Tab<T>(main);
        }

        /// <summary>Lets the grid's redraw (its background worker) run to its end; returns the captions of the boxes it showed.</summary>
        static List<string> Redraw(frmdanhsachban_new grid)
        {
            System.ComponentModel.BackgroundWorker worker = Ui.Field<System.ComponentModel.BackgroundWorker>(grid, "LoadWorker");
            DateTime until = DateTime.Now.AddSeconds(30);
            using (DialogGuard guard = new DialogGuard(grid))
            {
                while (worker.IsBusy && DateTime.Now < until)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                }
                return guard.Captions;
            }
        }

        /// <summary>The redraw's progress as the grid shows it: "Vẽ bàn", a dot a table, then how it ended.</summary>
        static string Progress(frmdanhsachban_new grid) => Ui.Field<Control>(grid, "PhoneTextBox").Text;

        /// <summary>
        /// Clicks the screen's button (found by its field: some screens hide their control names) while each modal dialog
        /// that opens is noted and closed, unless <paramref name="answer"/> takes it (returns true) and closes it itself
        /// (through a BeginInvoke when that opens another dialog: the timer does not tick inside its own tick); returns
        /// the captions.
        /// </summary>
        static List<string> Press(Form form, string button, Func<Form, bool> answer = null)
        {
            List<string> captions = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                        if (open != form && open.Modal && !open.IsDisposed && seen.Add(open))
                        {
                            captions.Add(open.Text);
                            if (answer == null || !answer(open))
                                open.Close();
                        }
                };
                timer.Start();
                Ui.Field<Button>(form, button).PerformClick();
            }
            return captions;
        }
    }
}
