/*
 * Drives the reservation screens end to end against a real database: each test seeds rows with Run
 * under a per-test key from Key(), opens a screen, fills its fields, clicks buttons or raises
 * events through Ui, and reads the outcome back with Rows or Value. The static helpers PickRow,
 * PickEmployee and Tick select grid rows by a key column's value rather than by position, so
 * seeded rows are found wherever the screen sorts them. Message boxes raised during Load or a
 * click are collected by DialogGuard and the Ui helpers, and the tests count them: none where the
 * save must go through, one where an input is refused. Tests that need a fingerprint set
 * PELLALIO_FINGER before opening the screen and clear it in a finally block, so the value never
 * reaches a later test.
 */
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Tests
{
    /// <summary>
    /// Reservations: each screen is created as its opener creates it (the booking list through frmMain's ribbon item, its
    /// dialogs as frmBookingban's handlers create them, the frmMain handlers for the other tab screens), filled, clicked,
    /// and read back from the stand-in's database.
    /// </summary>
    [Collection("Database")]
    public class ReservTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test and supplies the shared server fixture
        /// through the Database collection, so settings are pointed at it before each test runs.
        /// </summary>
        public ReservTests(StandInServer server)
        {
            server.PointSettingsHere();
        }

        /// <summary>Answers the employee picker of the table confirmations with the employee of the code.</summary>
        static void PickEmployee(Form dialog, string manv)
        {
            // Ui.Answer hands every dialog that opens to this callback, so any dialog other than
            // the employee confirmation picker is left alone.
            if (!(dialog is frmnhanvien_xacnhandatban))
                return;
            PickRow(Ui.Find<DataGridViewX>(dialog, "dgvnhanvien"), "MANV", manv);
        }

        /// <summary>
        /// Selects the first row whose column text equals value and double-clicks it, as a user
        /// would to pick an entry in a picker grid.
        /// </summary>
        static void PickRow(DataGridView grid, string column, string value)
        {
            // First throws when no row matches, which fails the test at the pick instead of at a
            // later, less obvious assertion.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
            // Setting CurrentCell before the event matters: handlers that read the grid's current
            // row then see the picked row rather than the first one.
            grid.CurrentCell = row.Cells[column];
            // The cell's column index and the row index go into the event args, so handlers that
            // read e.RowIndex or e.ColumnIndex get the same row.
            Ui.Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(row.Cells[column].ColumnIndex, row.Index));
        }

        /// <summary>
        /// Only writes true into the check cell of the first row matching key; no event is raised,
        /// so the screen sees the tick only when its button handler reads the grid. First throws if
        /// the key is absent.
        /// </summary>
        static void Tick(DataGridView grid, string keyColumn, string key, string checkColumn) =>
            grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[keyColumn].Value) == key).Cells[checkColumn].Value = true;

        /// <summary>
        /// Seeds one employee, one customer and one booking that share the suffix k, and returns
        /// the booking code BK+k for the edit tests to open.
        /// </summary>
        static string AddBooking(string k, int people)
        {
            Run("INSERT INTO NHANVIEN (MANV, TENNV, SDT_NV) VALUES (@p0, N'Lê Phục Vụ', '0901')", "NV" + k);
            Run("INSERT INTO KHACHHANG (MAKH, TENKH, SDT) VALUES (@p0, N'Khách Đặt', '0912')", "KH" + k);
            // The booking is made at 09:00 today for an arrival at 19:00, so its times fall on the
            // current day.
            Run("INSERT INTO BOOKINGBAN (MABK, MAKH, SONGUOI, NHANVIEN, SDT, MANV, THOIGIANDATBAN, THOIGIANDENBAN) VALUES (@p0, @p1, @p2, N'Lê Phục Vụ', '0933', @p3, @p4, @p5)",
                "BK" + k, "KH" + k, people, "NV" + k, DateTime.Today.AddHours(9), DateTime.Today.AddHours(19));
            return "BK" + k;
        }

        // Job 1: frmMain.OpenBookingForm (buttonItem20) hosts frmBookingban in a tab for the user. Its rights query is a hidden
        // string that the server refuses in its Load: the add, edit and delete buttons stay off and the day's list is not
        // asked for (its queries are hidden too). The add button's Click, what it runs once the rights enable it, opens
        // frmbookingban_them with the user: a key in the employee's name box opens frmtimnhanvien_baolanh, a click on the
        // customer code frmtimkhachang_booking; the booking is written, and the list's reload (by the status box's handler, then
        // by the add itself) shows its hidden query's error twice.
        [Fact]
        public void TheBookingListOpensAndItsAddWritesABooking()
        {
            // The employee and the customer row are seeded before the window opens so that both
            // pickers can list them.
            string k = Key();
            Run("INSERT INTO NHANVIEN (MANV, TENNV) VALUES (@p0, N'Vũ Bảo Lãnh')", "NV" + k);
            // The customer name is written to both Column2 and TenKhachHang, and the customer code
            // to Column3, which the picker grid is searched by below.
            Run("INSERT INTO tbluserkhachhang (Column2, Column3, Column13, TenKhachHang) VALUES (@p0, @p1, '0966', @p0)", "Khách " + k, "KH" + k);
            // Filled inside the dialog callback and read only after the main window has been
            // disposed, to check what was written.
            string mabk = null;
            DateTime arrival = default(DateTime);
            using (MainWindow main = new MainWindow())
            {
                main.Click("buttonItem20");
                frmBookingban list = main.Tab<frmBookingban>();
                // Exactly one exception escaped while the tab opened, and it is the database's
                // refusal during Load.
                Assert.IsType<System.Data.SqlClient.SqlException>(main.Escaped.Single());
                // With the list query refused, the grid has no rows, which later makes the edit
                // button have no current row.
                Assert.Equal(0, Ui.Field<DataGridView>(list, "dgvBookings").Rows.Count);
                Assert.All(new[] { "bn_addKhuVuc", "bn_editKhuVuc", "bn_deleteKhuVuc" }, b => Assert.False(Ui.Field<Button>(list, b).Enabled));
                List<string> reloaded = Ui.While<frmbookingban_them>(() => Ui.Raise(Ui.Field<Button>(list, "bn_addKhuVuc"), "OnClick", EventArgs.Empty), form =>
                {
                    // The add form receives the user name of the main window, as the add button's
                    // Click passes it.
                    Assert.Equal("admin", form.USER_booking);
                    Ui.While<frmtimnhanvien_baolanh>(() => Ui.Raise(form.txthotennv, "OnKeyPress", new KeyPressEventArgs('a')),
                        d => PickRow(Ui.Find<DataGridViewX>(d, "dgvnhanvien"), "MANV", "NV" + k));
                    Assert.Empty(Ui.While<frmtimkhachang_booking>(() => Ui.Raise(form.txtmakh, "OnClick", EventArgs.Empty), d =>
                    {
                        Ui.Type(d, "txt_tukhoatennhanvien", "Khách " + k);
                        DataGridView grid = Ui.Find<DataGridViewX>(d, "dtdanhsachnhanvientim");
                        // Single fails the test if the search returns the seeded code zero times
                        // or more than once.
                        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Column3"].Value) == "KH" + k).Cells[0];
                        // The grid's DoubleClick handler: the picker disposes itself in it, and Mono's OnDoubleClick then
                        // reads the disposed grid's handle.
                        d.GetType().GetMethod("dtdanhsach_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, new object[] { grid, EventArgs.Empty });
                    }));
                    Assert.Equal("Vũ Bảo Lãnh", form.txthotennv.Text);
                    Assert.Equal("Khách " + k, form.txttenkh.Text);
                    // Mono re-enables a modal dialog's owner only when the dialog closes, and this picker disposes itself.
                    form.Enabled = true;
                    // The booking code is generated by the form, so it is captured here to find
                    // the written row afterwards.
                    mabk = form.txtmabk.Text;
                    // The arrival is set to one hour after the form's server time, giving a future
                    // time that the save accepts.
                    arrival = form.dt_server.AddMinutes(60);
                    form.txtsonguoi.Text = "4";
                    form.dt_tgianden.Value = arrival;
                    // The save must raise no message box; any caption returned here fails the
                    // test.
                    Assert.Empty(Ui.Click(form, "btnthêmbk"));
                });
                Assert.Equal(2, reloaded.Count);
                // With the list empty, the edit button's Click shows its error (no current row) instead of frmbookingban_sua.
                using (DialogGuard guard = new DialogGuard(list))
                {
                    Ui.Raise(Ui.Field<Button>(list, "bn_editKhuVuc"), "OnClick", EventArgs.Empty);
                    Assert.Single(guard.Captions);
                }
                // Painted as the user sees it, its grid at the size its hidden layout gives it: nothing else escapes.
                Application.DoEvents();
                // Still a single escaped exception after painting: the add, the edit attempt and
                // the repaint raised nothing that escaped.
                Assert.Single(main.Escaped);
            }
            // The booking is read from BOOKING_DATDUM by the captured code, not from the
            // BOOKINGBAN table the list screen shows.
            DataRow row = Rows("SELECT MA_KH, MANV, SONGUOI, SDT, TGIAN_DEN FROM BOOKING_DATDUM WHERE MA_BK = @p0", mabk).Rows[0];
            // The phone 0966 comes from the customer row picked in the search, not from the form's
            // typing; the party size is converted so the check does not depend on the column's
            // numeric type.
            Assert.Equal(new object[] { "KH" + k, "NV" + k, 4, "0966" }, new[] { row[0], row[1], Convert.ToInt32(row[2]), row[3] });
            // A one-second tolerance absorbs any rounding of the stored time against the DateTime
            // set on the picker.
            Assert.Equal(arrival, Convert.ToDateTime(row[4]), TimeSpan.FromSeconds(1));
        }

        [Fact]
        public void ANewBookingNeedsItsPartySize()
        {
            string k = Key();
            // The add form is opened on its own here, without the list screen or the main window.
            using (frmbookingban_them form = new frmbookingban_them())
            {
                // Message boxes raised while Load runs are captured by the guard instead of
                // blocking the test.
                using (new DialogGuard(form))
                    form.Show();
                // GetValue and GetValuethien fill the customer and the serving employee as the two
                // pickers would, so no picker dialog opens.
                form.GetValue("KH" + k, "Khách " + k, "0967");
                form.GetValuethien("NV" + k, "Vũ Bảo Lãnh", "");
                // Only the party size is left empty; every other required field has a value, so
                // the refusal can come only from this field.
                form.txtsonguoi.Text = "";
                form.dt_tgianden.Value = form.dt_server.AddMinutes(60);
                string mabk = form.txtmabk.Text;
                // The click must raise exactly one message box, with this caption.
                Assert.Equal(new[] { "Thêm khách hàng" }, Ui.Click(form, "btnthêmbk"));
                // Nothing is written under the form's booking code when the save is refused.
                Assert.Equal(0, Rows("SELECT * FROM BOOKING_DATDUM WHERE MA_BK = @p0", mabk).Rows.Count);
            }
        }

        // The connect button loads the stored fingers (User_ID a number) into the reader; the finger on it fills the
        // serving employee, on the second booking form opened as on the first.
        [Fact]
        public void AScannedFingerFillsTheServingEmployee()
        {
            // Yields a six-digit numeric code, because User_ID must be a number: the remainder
            // lies in -99999..99999, its absolute value in 0..99999, and adding 700000 gives
            // 700000..799999; for example, a hash of -123456789 gives 56789 and then 756789.
            string manv = (Math.Abs(Guid.NewGuid().GetHashCode() % 100000) + 700000).ToString();
            Run("INSERT INTO NHANVIEN (MANV, HOTEN) VALUES (@p0, N'Trịnh Vân Tay')", manv);
            Run("INSERT INTO BOPHAN_LAMVIEC (MANV, MA_BP) VALUES (@p0, 'BP7')", manv);
            Run("INSERT INTO FingerData_NV (User_ID, FPTemplate) VALUES (@p0, @p1)", manv, "finger-" + manv);
            // The reader reports this template as the finger laid on it, and it matches the
            // template stored for manv.
            Environment.SetEnvironmentVariable("PELLALIO_FINGER", "finger-" + manv);
            try
            {
                // Each pass disposes its form before opening the next, which checks that the
                // reader still works for a second form.
                for (int opened = 0; opened < 2; opened++)
                    using (frmbookingban_them form = new frmbookingban_them())
                    {
                        using (new DialogGuard(form))
                        {
                            form.Show();
                            // The check box is ticked before the connect button is clicked.
                            Ui.Field<CheckBoxX>(form, "ckbchondat").Checked = true;
                            Ui.Click(form, "btnđangkyvantay");
                            // Polls up to 50 times at 20 ms, roughly one second, pumping messages
                            // so the reader's event can reach the form, and stops as soon as the
                            // employee code is filled.
                            for (int i = 0; i < 50 && form.txtfinger_nv.Text == ""; i++)
                            {
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(20);
                            }
                        }
                        // The employee code, name and department all come from the rows seeded for
                        // manv, so all three show that the lookup used the scanned finger.
                        Assert.Equal(manv, form.txtfinger_nv.Text);
                        Assert.Equal("Trịnh Vân Tay", form.txthotennv.Text);
                        Assert.Equal("BP7", form.txtbophan.Text);
                    }
            }
            finally
            {
                // Cleared even when an assertion fails, so later tests start with no finger on the
                // reader.
                Environment.SetEnvironmentVariable("PELLALIO_FINGER", null);
            }
        }

        // Job 1: frmBookingban.bn_editKhuVuc_Click opens frmbookingban_sua with the booking code and the user (the list,
        // filled by hidden queries, never holds the row it reads the code from).
        [Fact]
        public void EditingABookingChangesItsPartySize()
        {
            // Seeds a booking for two people so that the change to six can be seen.
            string k = Key(), mabk = AddBooking(k, 2);
            using (frmbookingban_sua form = new frmbookingban_sua())
            {
                // The booking code and the user are set before Show, because Load reads the
                // booking code to fill the other boxes.
                form.txtmabk.Text = mabk;
                form.USER_suabooking = "admin";
                using (new DialogGuard(form))
                    form.Show();
                // The customer and employee names shown come from the rows AddBooking seeded,
                // which proves Load found the booking.
                Assert.Equal("Khách Đặt", Ui.Find<Control>(form, "txttenkh").Text);
                Assert.Equal("Lê Phục Vụ", Ui.Find<Control>(form, "txthotennv").Text);
                Ui.Type(form, "txtsonguoi", "6");
                Assert.Empty(Ui.Click(form, "btnthemchitiet"));
            }
            // The new party size is read back from BOOKINGBAN by the booking code.
            Assert.Equal(6, Convert.ToInt32(Rows("SELECT SONGUOI FROM BOOKINGBAN WHERE MABK = @p0", mabk).Rows[0][0]));
        }

        [Fact]
        public void ABookingNeedsItsPartySize()
        {
            // Seeds a party of three, the value that must survive the refused save.
            string k = Key(), mabk = AddBooking(k, 3);
            using (frmbookingban_sua form = new frmbookingban_sua())
            {
                form.txtmabk.Text = mabk;
                using (new DialogGuard(form))
                    form.Show();
                // Clearing the party size makes the save button show exactly one message box
                // instead of writing.
                Ui.Type(form, "txtsonguoi", "");
                Assert.Single(Ui.Click(form, "btnthemchitiet"));
            }
            // The stored size is still three, so the refused click did not write.
            Assert.Equal(3, Convert.ToInt32(Rows("SELECT SONGUOI FROM BOOKINGBAN WHERE MABK = @p0", mabk).Rows[0][0]));
        }

        // Job 1: frmBookingban.tsmchitiet_Click, the context menu of a list row (never there: the list's queries are hidden),
        // opens frmbookingban_chitiet with the row's booking, staff, table and customer.
        [Fact]
        public void TheDetailShowsTheBookingsDishesAndNote()
        {
            string k = Key();
            // The booking id is the bare key, which the detail form looks up in tbl_booking.
            Run("INSERT INTO tbl_booking (booking_id, booking_nv_tao, booking_mon, booking_ct, booking_ghichu, booking_tienmat) VALUES (@p0, N'Trần Đặt Hộ', N'Lẩu cá', N'Sinh nhật', N'Bàn gần cửa sổ', 1)", k);
            using (frmbookingban_chitiet form = new frmbookingban_chitiet())
            {
                // These four boxes are filled before Show, as the context-menu handler fills them,
                // and Load reads the booking code from them.
                form.txtmabooking.Text = k;
                form.txtsoban.Text = "12";
                form.txttenkh.Text = "Khách Đặt";
                form.txtnvcs.Text = "Lê Phục Vụ";
                using (DialogGuard guard = new DialogGuard(form))
                {
                    form.Show();
                    // No message box during Load means the lookup of the booking ran without
                    // error.
                    Assert.Empty(guard.Captions);
                }
                // The staff member, dishes and note shown come from the tbl_booking row, not from
                // the values set before Show.
                Assert.Equal("Trần Đặt Hộ", form.txtnvdatdum.Text);
                Assert.Equal("Lẩu cá", form.txtthucdon.Text);
                Assert.Equal("Bàn gần cửa sổ", form.txtghichu.Text);
            }
        }

        // Job 2: frmBookingban.dgvBookings_DoubleClick opens frmbookingban_letan_xacnhan with the row's booking.
        // Its booking lookup and the constant that decides btnConfirm are hidden: it opens and shows what it is handed.
        [Fact]
        public void TheReceptionConfirmationOpensWithTheBooking()
        {
            using (frmbookingban_letan_xacnhan form = new frmbookingban_letan_xacnhan())
            {
                form.txtmabooking.Text = "BK-LETAN";
                form.txttenkhdat.Text = "Khách Đặt";
                form.txtsdtkh.Text = "0912";
                using (new DialogGuard(form))
                    form.Show();
                // The form must open visible and keep the customer name it was handed.
                Assert.True(form.Visible);
                Assert.Equal("Khách Đặt", form.txttenkhdat.Text);
                // A non-default dt_server shows that the form read the server's time while
                // opening.
                Assert.NotEqual(default(DateTime), form.dt_server);
            }
        }

        /// <summary>
        /// Seeds one manager with a fingerprint and one closing plan with its day, and returns the
        /// plan id, which the day row also uses as its own id.
        /// </summary>
        static int AddPlan(string attssn, int userId, string finger)
        {
            // Picks an id in 1000..1000998: the remainder's absolute value is 0..999999, and
            // adding 1000 keeps it clear of small ids such as the department's 1.
            int id = Math.Abs(Guid.NewGuid().GetHashCode() % 1000000) + 1000;
            // Inserted only when absent, so every test and every run can call AddPlan and share
            // the same department row.
            Run("INSERT INTO bophan (ID, Ten) SELECT 1, N'Lễ tân' WHERE NOT EXISTS (SELECT 1 FROM bophan WHERE ID = 1)");
            // The user's AttSSN doubles as the card number, and the finger template is stored in
            // EmpFpData for the reader to match against.
            Run("INSERT INTO AllUsers (ID, AttSSN, FullName, dept_id, ChucVu, SoThe, EmpFpData, FingerIndex, IndexingValue) VALUES (@p0, @p1, N'Quản Lý Ca', 1, N'Quản lý', @p1, @p2, 1, 1)", userId, attssn, finger);
            // The status row takes the user's id, which is why the tests expect
            // booking_Plan.status to equal the user id after a confirmation.
            Run("INSERT INTO booking_status (ID, Ten) VALUES (@p0, N'Đã chốt')", userId);
            // The plan starts at status 0, the value that stays in place when no confirmation
            // happens.
            Run("INSERT INTO booking_Plan (ID, status) VALUES (@p0, 0)", id);
            // The day row is dated at the server's current time so the confirmation screen lists
            // it.
            Run("INSERT INTO booking_date (ID, AttSSN, id_plan, run_date) VALUES (@p0, @p1, @p0, @p2)", id, attssn, ConnectionSettings.ServerNow());
            return id;
        }

        // Job 2: frmBookingban.CHOTDATA_Click opens frmbookingban_quanly_xacnhan; the manager's finger on the reader
        // (the stand-in's PELLALIO_FINGER) names the status written to the ticked bookings.
        [Fact]
        public void TheManagersFingerClosesTheTickedBookings()
        {
            // Ids in 500..100499; the other confirmation tests use 200000..299999 and
            // 300000..399999, so seeded users and status rows of these tests never collide.
            int user = Math.Abs(Guid.NewGuid().GetHashCode() % 100000) + 500;
            string attssn = (900000 + user).ToString(), finger = "FINGER-" + Key();
            int plan = AddPlan(attssn, user, finger);
            Environment.SetEnvironmentVariable("PELLALIO_FINGER", finger);
            try
            {
                using (frmbookingban_quanly_xacnhan form = new frmbookingban_quanly_xacnhan())
                {
                    using (new DialogGuard(form))
                    {
                        form.Show();
                        // Waits, as the fingerprint test does, up to about one second for the
                        // reader's event to fill the status box.
                        for (int i = 0; i < 50 && Ui.Find<Control>(form, "txtTrangThai").Text == ""; i++)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(20);
                        }
                    }
                    // The status box shows the user id whose finger matched, and the name box
                    // shows that user's name.
                    Assert.Equal(user.ToString(), Ui.Find<Control>(form, "txtTrangThai").Text);
                    Assert.Equal("Quản Lý Ca", Ui.Find<Control>(form, "txtFullName").Text);
                    // The day row carries the plan id as its own id here, so the plan id names the
                    // row to tick.
                    Tick(Ui.Find<DataGridViewX>(form, "dgvDanhSach"), "ID_booking", plan.ToString(), "check");
                    Assert.Empty(Ui.Click(form, "btnXacnhan"));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PELLALIO_FINGER", null);
            }
            // The plan's status now holds the manager's id instead of 0.
            Assert.Equal(user, Convert.ToInt32(Rows("SELECT status FROM booking_Plan WHERE ID = @p0", plan).Rows[0][0]));
        }

        // The ticked row is a day of a plan (booking_date): the confirmation closes that day's plan (id_plan).
        [Fact]
        public void ConfirmingADayClosesItsOwnPlan()
        {
            // Ids in 300000..399999, apart from the ranges used by the other confirmation tests.
            int user = Math.Abs(Guid.NewGuid().GetHashCode() % 100000) + 300000;
            string finger = "FINGER-" + Key();
            // Negating the plan id gives the day row an id that cannot equal any plan id, since
            // seeded plan ids are all positive.
            int plan = AddPlan((900000 + user).ToString(), user, finger), day = -plan;
            // After this update the day row's id differs from its id_plan, so the test tells which
            // of the two the confirmation writes to.
            Run("UPDATE booking_date SET ID = @p0 WHERE ID = @p1", day, plan);
            Environment.SetEnvironmentVariable("PELLALIO_FINGER", finger);
            try
            {
                using (frmbookingban_quanly_xacnhan form = new frmbookingban_quanly_xacnhan())
                {
                    using (new DialogGuard(form))
                    {
                        form.Show();
                        for (int i = 0; i < 50 && Ui.Find<Control>(form, "txtTrangThai").Text == ""; i++)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(20);
                        }
                    }
                    // The grid is searched by the day's negative id, the only id the row now has.
                    Tick(Ui.Find<DataGridViewX>(form, "dgvDanhSach"), "ID_booking", day.ToString(), "check");
                    Assert.Empty(Ui.Click(form, "btnXacnhan"));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PELLALIO_FINGER", null);
            }
            // The status is read from the plan, proving that the confirmation followed the day's
            // id_plan to it.
            Assert.Equal(user, Convert.ToInt32(Value("SELECT status FROM booking_Plan WHERE ID = @p0", plan)));
        }

        [Fact]
        public void ClosingBookingsNeedsTheManagersFinger()
        {
            // Ids in 200000..299999; no finger variable is set, so the reader reports no finger.
            int user = Math.Abs(Guid.NewGuid().GetHashCode() % 100000) + 200000;
            int plan = AddPlan((900000 + user).ToString(), user, "FINGER-" + Key());
            using (frmbookingban_quanly_xacnhan form = new frmbookingban_quanly_xacnhan())
            {
                using (new DialogGuard(form))
                    form.Show();
                Tick(Ui.Find<DataGridViewX>(form, "dgvDanhSach"), "ID_booking", plan.ToString(), "check");
                // Without a matched finger the confirm button shows exactly one message box.
                Assert.Single(Ui.Click(form, "btnXacnhan"));
            }
            // The plan keeps its starting status 0.
            Assert.Equal(0, Convert.ToInt32(Rows("SELECT status FROM booking_Plan WHERE ID = @p0", plan).Rows[0][0]));
        }

        // Job 3: frmMain.OnBookingReportClick opens frmbookingban_baocao in a tab.
        [Fact]
        public void TheBookingReportListsTheDaysBookings()
        {
            // An id in 1..1000000, which also makes the ticket number VE+id unique to this run.
            int id = Math.Abs(Guid.NewGuid().GetHashCode() % 1000000) + 1;
            // The row is dated today at 11:00, inside the current day the report covers.
            Run("INSERT INTO chitietbookingban (iBookingID, dNgayDat, sMaGhe, sSoVe, fThanhTien, tennv, sManv, iTrangThai) VALUES (@p0, @p1, 'B12', @p2, 450000, N'Lê Phục Vụ', 'NV1', 1)",
                id, DateTime.Today.AddHours(11), "VE" + id);
            using (frmbookingban_baocao form = new frmbookingban_baocao())
            using (Ui.InTab(form))
            {
                // Both check boxes are ticked before the view button is clicked, and the seeded
                // row must then be listed.
                Ui.Find<CheckBoxX>(form, "ckbdentp").Checked = true;
                Ui.Find<CheckBoxX>(form, "ckbquangday").Checked = true;
                Assert.Empty(Ui.Click(form, "btnxem"));
                DataGridViewX grid = Ui.Find<DataGridViewX>(form, "dgvdanhsach");
                // Contains, not a row count: rows from other tests or runs may share the day.
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["sSoVe"].Value) == "VE" + id);
            }
        }

        // Job 3: frmMain.OnBookingDetailReportClick opens frmbookingban_baocao_chitiet in a tab.
        [Fact]
        public void TheDetailReportListsTheRegistrationsOfTheRange()
        {
            string k = Key();
            // The registration is dated at the start of the server's current day, and its key
            // fills both the slip and the room-booking slip numbers.
            Run("INSERT INTO DKPHONG (SOPHIEU, SOPHIEUDATPHONG, NGAYDANGKY, GIODANGKY, DATHU, TENNGUOILIENHE, thanhtientour) VALUES (@p0, @p0, @p1, '10:00', 200000, N'Chị Lan', 900000)",
                k, ConnectionSettings.ServerNow().Date);
            using (frmbookingban_baocao_chitiet form = new frmbookingban_baocao_chitiet())
            using (Ui.InTab(form))
            {
                // This check box is ticked before searching, and the seeded registration, which
                // has no payment receipt, must then be listed.
                Ui.Find<CheckBoxX>(form, "ckbBoQuaPhieuThu").Checked = true;
                Assert.Empty(Ui.Click(form, "btnTim"));
                DataGridViewX grid = Ui.Find<DataGridViewX>(form, "dtgList");
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["SOPHIEU"].Value) == k);
            }
        }

        // Job 4: frmMain.OpenTableConfirmation opens frmdatban_quanlyxacnhan in a tab; the employee comes from
        // frmnhanvien_xacnhandatban and the ticked bookings that employee confirmed at the screen's time are deleted.
        [Fact]
        public void TheManagerDeletesTheBookingsAnEmployeeConfirmed()
        {
            string k = Key(), manv = "NV" + k, madb = "DB" + k;
            Run("INSERT INTO NHANVIEN (MANV, TENNV) VALUES (@p0, N'Ngô Xác Nhận')", manv);
            using (frmdatban_quanlyxacnhan form = new frmdatban_quanlyxacnhan())
            using (Ui.InTab(form))
            {
                // Truncates the screen's server time to whole seconds, so the row's inputdate
                // matches the time the screen searches by.
                DateTime at = new DateTime(form.dt_server.Year, form.dt_server.Month, form.dt_server.Day, form.dt_server.Hour, form.dt_server.Minute, form.dt_server.Second);
                Run("INSERT INTO d7_datban (madatban, nhanviencs, manv_xacnhan, soban, tenkh, ngay, gio, reservationcode, typereservation, inputdate, reservationissue) VALUES (@p0, N'Lê Phục Vụ', @p1, '7', N'Khách Đặt', @p2, '19:00', @p1, 3, @p3, @p0)",
                    madb, manv, form.dt_server.Date, at);
                // Searched once before an employee is picked, then the pick fills the employee and
                // lists that employee's rows.
                Ui.Click(form, "btntimnv");
                Ui.Answer(form, () => Ui.Raise(Ui.Find<Control>(form, "txtMaNV"), "OnClick", EventArgs.Empty), d => PickEmployee(d, manv));
                // The name box filled from the picker shows that the double-clicked row reached
                // the screen.
                Assert.Equal("Ngô Xác Nhận", Ui.Find<Control>(form, "txtTenNV").Text);
                Tick(Ui.Find<DataGridViewX>(form, "dgvData"), "madatban", madb, "chon");
                Assert.Empty(Ui.Click(form, "btnXoa"));
            }
            // The ticked booking is gone from d7_datban.
            Assert.Equal(0, Rows("SELECT * FROM d7_datban WHERE madatban = @p0", madb).Rows.Count);
        }

        [Fact]
        public void TheManagersSearchListsOnlyTheChosenEmployeesConfirmations()
        {
            string k = Key(), manv = "NV" + k;
            Run("INSERT INTO NHANVIEN (MANV, TENNV) VALUES (@p0, N'Ngô Xác Nhận')", manv);
            // Two rows on the same day: one confirmed by the chosen employee, one by another code,
            // so the filter is tested both ways.
            Run("INSERT INTO d7_datban (madatban, manv_xacnhan, ngay, typereservation) VALUES (@p0, @p1, @p2, 3), (@p3, @p4, @p2, 3)",
                "DA" + k, manv, ConnectionSettings.ServerNow().Date, "DB" + k, "KHAC" + k);
            using (frmdatban_quanlyxacnhan form = new frmdatban_quanlyxacnhan())
            using (Ui.InTab(form))
            {
                // Here the employee is picked before the search, the reverse of the previous
                // test's order.
                Ui.Answer(form, () => Ui.Raise(Ui.Find<Control>(form, "txtMaNV"), "OnClick", EventArgs.Empty), d => PickEmployee(d, manv));
                Ui.Click(form, "btntimnv");
                List<string> listed = Ui.Find<DataGridViewX>(form, "dgvData").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["madatban"].Value)).ToList();
                Assert.Contains("DA" + k, listed);
                // The other employee's row is absent, so the list is filtered by employee and not
                // only by day.
                Assert.DoesNotContain("DB" + k, listed);
            }
        }

        [Fact]
        public void DeletingConfirmationsNeedsTheEmployee()
        {
            // The row has no confirming employee, and no employee is picked on the screen.
            string madb = "DB" + Key();
            Run("INSERT INTO d7_datban (madatban, ngay, typereservation) VALUES (@p0, @p1, 3)", madb, ConnectionSettings.ServerNow().Date);
            using (frmdatban_quanlyxacnhan form = new frmdatban_quanlyxacnhan())
            using (Ui.InTab(form))
            {
                Tick(Ui.Find<DataGridViewX>(form, "dgvData"), "madatban", madb, "chon");
                // Without an employee the delete button shows exactly one message box.
                Assert.Single(Ui.Click(form, "btnXoa"));
            }
            // The row is still there after the refused delete.
            Assert.Equal(1, Rows("SELECT * FROM d7_datban WHERE madatban = @p0", madb).Rows.Count);
        }

        // Job 4: frmMain.OpenTableErrorConfirmation opens frmdatban_xacnhanban_error in a tab; the ticked sittings
        // are confirmed as error tables by the employee picked with frmnhanvien_xacnhandatban.
        [Fact]
        public void AnEmployeeConfirmsTheErrorTables()
        {
            string k = Key(), manv = "NV" + k;
            // Spreads sittings over 12:00:00..12:59:59 by adding 0..3599 seconds from the key's
            // hash, so runs on the same day rarely share a sitting time.
            DateTime sitting = ConnectionSettings.ServerNow().Date.AddHours(12).AddSeconds(Math.Abs(k.GetHashCode() % 3600));
            Run("INSERT INTO NHANVIEN (MANV, TENNV) VALUES (@p0, N'Đỗ Kiểm Tra')", manv);
            Run("INSERT INTO DATBAN_ALL (NGAYAN, MABAN, TENBAN, SOTIEN) VALUES (@p0, @p1, N'Bàn 3', 350000)", sitting, "B" + k);
            using (frmdatban_xacnhanban_error form = new frmdatban_xacnhanban_error())
            using (Ui.InTab(form))
            {
                Ui.Answer(form, () => Ui.Raise(Ui.Find<Control>(form, "txt_ghichu"), "OnClick", EventArgs.Empty), d => PickEmployee(d, manv));
                Tick(Ui.Find<DataGridViewX>(form, "dataGridViewX"), "MABAN", "B" + k, "check");
                // The employee is picked first, then the ticked sitting is confirmed.
                Assert.Empty(Ui.Click(form, "btnTim"));
                // A confirmed sitting drops out of the screen's list.
                Assert.DoesNotContain(Ui.Find<DataGridViewX>(form, "dataGridViewX").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["MABAN"].Value) == "B" + k);
            }
            // The confirming employee's code is written to the sitting's row.
            Assert.Equal(manv, Rows("SELECT MANV_XACNHAN FROM DATBAN_ALL WHERE MABAN = @p0", "B" + k).Rows[0][0]);
        }

        [Fact]
        public void ConfirmingErrorTablesNeedsTheEmployee()
        {
            string k = Key();
            // Dated at 13:00 today, inside the day the screen lists.
            Run("INSERT INTO DATBAN_ALL (NGAYAN, MABAN, TENBAN, SOTIEN) VALUES (@p0, @p1, N'Bàn 4', 120000)", ConnectionSettings.ServerNow().Date.AddHours(13), "B" + k);
            using (frmdatban_xacnhanban_error form = new frmdatban_xacnhanban_error())
            using (Ui.InTab(form))
            {
                Tick(Ui.Find<DataGridViewX>(form, "dataGridViewX"), "MABAN", "B" + k, "check");
                // Without a picked employee the confirm button shows exactly one message box.
                Assert.Single(Ui.Click(form, "btnTim"));
            }
            // The sitting stays unconfirmed: its MANV_XACNHAN is still NULL.
            Assert.Equal(DBNull.Value, Rows("SELECT MANV_XACNHAN FROM DATBAN_ALL WHERE MABAN = @p0", "B" + k).Rows[0][0]);
        }

        // Job 4: frmdatban_quanlyxacnhan.btnXuat_Click (and frmxem_toandatban's edit item) open frmdatban_letan_sua
        // with the booking's old values; the customer comes from frmtimkhachhang_suabooking_letan.
        [Fact]
        public void TheReceptionEditReassignsTheBookingAndLocksTheRoom()
        {
            // A nine-digit numeric booking code in 880000000..979999999 that still fits in an int.
            string k = Key(), madb = "DB" + k, booking = (880000000 + Math.Abs(k.GetHashCode() % 100000000)).ToString();
            // The room row is dated 18:00 today and the booking's arrival is set twenty minutes
            // later.
            DateTime room = ConnectionSettings.ServerNow().Date.AddHours(18), arrival = room.AddMinutes(20);
            Run("INSERT INTO NHANVIEN (MANV, TENNV) VALUES (@p0, N'Phan Chăm Sóc')", "NV" + k);
            // The customer's MA_NVKD names the employee that the form then shows as the serving
            // employee.
            Run("INSERT INTO KHACHHANG (MAKH, TENKH, SDT, MA_NVKD) VALUES (@p0, N'Khách Lễ Tân', '0977', @p1)", "KH" + k, "NV" + k);
            Run("INSERT INTO tb_b10_khachsan_phanhoi_booking (b10b_ma, b10b_ma_khachhang, b10b_NgayKhoiTao, b10b_NgaySua) VALUES (@p0, @p1, @p2, @p2)", booking, "KH" + k, room);
            Run("INSERT INTO tb_b10_khachsan_phong (b10_ksp_ngaynhan, b10_ksp_ma, b10_ksp_khoa) VALUES (@p0, @p1, 0)", room, booking);
            // The booking is linked to the old reservation code through b10_id_master, and Ngayden
            // holds its allowed minutes.
            Run("INSERT INTO tb_b10_booking (b10_MABOOKCODE, b10_id_master, b10_ngay_den, Ngayden, active) VALUES (@p0, @p1, @p2, 30, 0)", booking, madb, arrival);
            using (frmdatban_letan_sua form = new frmdatban_letan_sua())
            {
                // The old reservation code is set before Show, because Load looks up the booking
                // through it.
                form.txtmadatban_old.Text = madb;
                form.txttenkh_old.Text = "Khách Cũ";
                using (new DialogGuard(form))
                    form.Show();
                Ui.Answer(form, () => Ui.Raise(Ui.Find<Control>(form, "txtmakh"), "OnClick", EventArgs.Empty), d =>
                {
                    if (d is frmtimkhachhang_suabooking_letan)
                        PickRow(Ui.Find<DataGridViewX>(d, "dgvkhachhang"), "MAKH", "KH" + k);
                });
                Assert.Equal("Khách Lễ Tân", form.txttenkh.Text);
                Assert.Equal("NV" + k, form.txtnhanvien_cs.Text);
                // The update must raise no message box.
                Assert.Empty(Ui.Click(form, "cmd_capnhat"));
            }
            // The reply row now names the new serving employee and stores 28 minutes.
            DataRow answer = Rows("SELECT b10b_nv_id, b10b_sophut FROM tb_b10_khachsan_phanhoi_booking WHERE b10b_ma = @p0", booking).Rows[0];
            Assert.Equal("NV" + k, answer["b10b_nv_id"]);
            Assert.Equal(28.0, Convert.ToDouble(answer["b10b_sophut"]));
            // The room row becomes locked, its flag going from 0 to 1.
            Assert.Equal(1, Convert.ToInt32(Rows("SELECT b10_ksp_khoa FROM tb_b10_khachsan_phong WHERE b10_ksp_ma = @p0", booking).Rows[0][0]));
            // The update writes exactly one log row for this booking.
            Assert.Equal(1, Rows("SELECT * FROM tb_b10_nhatkybooking WHERE b10_MABOOKCODE = @p0", booking).Rows.Count);
        }

        [Fact]
        public void TheReceptionEditShowsTheMinutesAllowedOfItsOwnBooking()
        {
            string k = Key();
            // Two bookings with different allowed minutes, 45 and 25, so the form must find the
            // one linked to its own code.
            Run("INSERT INTO tb_b10_booking (b10_MABOOKCODE, b10_id_master, b10_ngay_den, Ngayden, active) VALUES (@p0, @p1, @p2, 45, 0)", "O" + k, "ODB" + k, DateTime.Now);
            Run("INSERT INTO tb_b10_booking (b10_MABOOKCODE, b10_id_master, b10_ngay_den, Ngayden, active) VALUES (@p0, @p1, @p2, 25, 0)", "B" + k, "DB" + k, DateTime.Now);
            using (frmdatban_letan_sua form = new frmdatban_letan_sua())
            {
                form.txtmadatban_old.Text = "DB" + k;
                using (new DialogGuard(form))
                    form.Show();
                // Only 25, the value of the booking linked to DB+k, may be shown.
                Assert.Equal("25", form.txtsophutquydinh.Text);
            }
        }

        // Job 5: frmMain.OnTableOverviewClick opens frmxem_toandatban in a tab (its filters are hidden, its list stays
        // empty); a double-click opens frmxemchitietmenu on the booking, which lists its dishes.
        [Fact]
        public void TheOverviewOpensAndABookingShowsItsDishes()
        {
            // The overview is opened and closed before the dish row is seeded.
            string madb = "DB" + Key();
            using (frmxem_toandatban overview = new frmxem_toandatban())
            using (Ui.InTab(overview))
                Assert.Equal(0, Ui.Find<DataGridViewX>(overview, "dgv").Rows.Count);
            // One dish row for the booking, priced 2 × 60000 = 120000.
            Run("INSERT INTO DB_DATBAN_CHITIET (MADATBAN, MAMON, TENMON, DVT, SOLUONG, DONGIA, THANHTIEN) VALUES (@p0, 'M1', N'Gỏi cuốn', N'Đĩa', 2, 60000, 120000)", madb);
            using (frmxemchitietmenu form = new frmxemchitietmenu())
            {
                // The booking code is set before Show, because the form reads it while loading its
                // grid.
                form.madb = madb;
                form.Show();
                DataGridViewX grid = Ui.Find<DataGridViewX>(form, "dgvchitiet");
                // The first grid row shows the seeded dish's name.
                Assert.Equal("Gỏi cuốn", grid.Rows[0].Cells["TENMON"].Value);
            }
        }
    }
}
