/*
 * Drives the staff screens of the admin module against the test database. Each test seeds rows
 * with Run, builds a screen through a factory that sets the same fields as its frmMain handler,
 * and acts through the Ui helpers: typing into named controls, clicking buttons and answering the
 * dialogs they open. It then checks both the screen's grid and the table rows read back with
 * Db.Rows. Rows, Shows and Choose are the shared grid readers that every list test goes through.
 * The class is in the "Database" xUnit collection, so its tests share that collection's fixture
 * and never run in parallel with other tests in it.
 */
using System.Threading;
using TimekeeperSoft.Admin;
using TimekeeperSoft.UserControl_admin;

namespace PellaLio.Tests
{
    /// <summary>
    /// Part staff: each screen is created as its frmMain handler does (new, the fields it sets, shown in a tab or
    /// with ShowDialog), its dialogs answered from the test, and the rows read back from the stand-in.
    /// </summary>
    [Collection("Database")]
    public class StaffTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so PointSettingsHere runs before every test
        /// and points the screens' connection settings at the collection fixture's server.
        /// </summary>
        public StaffTests(StandInServer server)
        {
            server.PointSettingsHere();
        }

        /// <summary>
        /// The grid is looked up by control name on every call, so a grid that a screen rebinds
        /// after a save or delete is read fresh.
        /// </summary>
        static List<DataGridViewRow> Rows(Form screen, string grid) =>
            Ui.Find<DataGridView>(screen, grid).Rows.Cast<DataGridViewRow>().ToList();

        /// <summary>
        /// Convert.ToString turns null and DBNull into an empty string. The match is exact, so
        /// case, accents and trailing spaces all count.
        /// </summary>
        static bool Shows(Form screen, string grid, string column, string value) =>
            Rows(screen, grid).Any(r => Convert.ToString(r.Cells[column].Value) == value);

        static void Choose(Form screen, string grid, string column, string value)
        {
            // First throws InvalidOperationException when no row matches, so a seed row that is
            // not listed fails the test here rather than at a later assertion.
            DataGridViewRow row = Rows(screen, grid).First(r => Convert.ToString(r.Cells[column].Value) == value);
            // Setting CurrentCell moves the grid's current row to the match, as a click on that
            // cell would; the edit and delete buttons that follow act on that row.
            Ui.Find<DataGridView>(screen, grid).CurrentCell = row.Cells[column];
        }

        // frmMain.OnEmployeeClick: new frmnhanvien(), TAIKHOAN, EmployeeId, ID_CHUCNANG, in a tab.
        static frmnhanvien Employees() => Ui.InTab(new frmnhanvien { TAIKHOAN = "admin", EmployeeId = "1", ID_CHUCNANG = "" });

        [Fact]
        public void AnEmployeeAddedFromTheListIsSavedAndListed()
        {
            // The name is built with Key(), so that the grid check and the TENNV query below look
            // for this test's row.
            string name = "Nhân viên " + Key();
            using (frmnhanvien screen = Employees())
            {
                // Ui.Click<frmnhanvien_them> clicks btnthem, hands the dialog that opens to the
                // lambda, and returns the captions of the message boxes shown meanwhile.
                // Assert.Empty therefore means neither the list nor the dialog showed a box.
                Assert.Empty(Ui.Click<frmnhanvien_them>(screen, "btnthem", d =>
                {
                    Ui.Type(d, "txthoten", name);
                    Ui.Type(d, "txtdiachi", "12 Lê Lợi");
                    // Phone and card are filled along with name and address;
                    // AnEmployeeWithEmptyFieldsIsRefused shows that leaving the fields empty gets
                    // a message instead of a save.
                    Ui.Type(d, "phoneTextBox", "0912345678");
                    Ui.Type(d, "idCardTextBox", "123456789");
                    Assert.Empty(Ui.Click(d, "btnãn"));
                }));
                // The list is read while the screen is still alive; the using block disposes it
                // just after.
                Assert.True(Shows(screen, "dgvnhanvien", "TENNV", name));
            }
            // Rows[0] throws if nothing was inserted. MANV is not typed by the test, so only its
            // "NV" prefix is asserted.
            DataRow row = Db.Rows("SELECT * FROM NHANVIEN WHERE TENNV = @p0", name).Rows[0];
            Assert.StartsWith("NV", Convert.ToString(row["MANV"]));
            Assert.Equal("0912345678", row["SDT_NV"]);
            Assert.Equal("12 Lê Lợi", row["DIACHI"]);
        }

        [Fact]
        public void AnEmployeeEditedFromTheListKeepsItsSexAndCard()
        {
            string code = "E" + Key();
            // GIOITINH and THETAMTRU are seeded as 1, so the test can see whether the edit dialog
            // loads them and writes them back unchanged.
            Run("INSERT INTO NHANVIEN (MANHANVIEN, HOTENNHANVIEN, NGAYSINH, GIOITINH, DIACHI, DIENTHOAI, CMND, THETAMTRU) VALUES (@p0, @p1, '1990-05-01', 1, @p2, @p3, @p4, 1)",
                code, "Trần Văn A", "1 Hàng Bài", "0901234567", "111222333");
            // The check box state is read inside the dialog callback and asserted only after the
            // screen is closed.
            bool male = false;
            using (frmnhanvien screen = Employees())
            {
                Choose(screen, "dgvnhanvien", "MANHANVIEN", code);
                Ui.Click<frmnhanvien_sua>(screen, "btnsua", d =>
                {
                    // MaleCheckBox is read as the dialog loaded it from GIOITINH; only the name is
                    // changed below.
                    male = d.MaleCheckBox.Checked;
                    Ui.Type(d, "txthotennv", "Trần Văn B");
                    Assert.Empty(Ui.Click(d, "btncapnhat"));
                });
                Assert.True(Shows(screen, "dgvnhanvien", "HOTENNHANVIEN", "Trần Văn B"));
            }
            Assert.True(male);
            DataRow row = Db.Rows("SELECT * FROM NHANVIEN WHERE MANHANVIEN = @p0", code).Rows[0];
            Assert.Equal("Trần Văn B", row["HOTENNHANVIEN"]);
            // Both flags still being 1 shows that the update wrote back the loaded values rather
            // than defaults.
            Assert.Equal(1, Convert.ToInt32(row["GIOITINH"]));
            Assert.Equal(1, Convert.ToInt32(row["THETAMTRU"]));
        }

        [Fact]
        public void AnEmployeeEditedFromTheListKeepsItsIssuer()
        {
            string code = "I" + Key();
            // A second employee with another MACAPTREN gives the issuer list more than one entry
            // to offer.
            Run("INSERT INTO NHANVIEN (MANHANVIEN, HOTENNHANVIEN, MACAPTREN) VALUES (@p0, N'Người khác', N'CT-khac')", "K" + Key());
            // MACAPTREN and NOICAP are both set to "CT" + code, the value NOICAP must still hold
            // after the save.
            Run("INSERT INTO NHANVIEN (MANHANVIEN, HOTENNHANVIEN, NGAYSINH, DIACHI, DIENTHOAI, CMND, MACAPTREN, NOICAP) VALUES (@p0, N'Giữ nơi cấp', '1990-05-01', N'x', '0900000000', '1', @p1, @p1)",
                code, "CT" + code);
            using (frmnhanvien screen = Employees())
            {
                Choose(screen, "dgvnhanvien", "MANHANVIEN", code);
                Ui.Click<frmnhanvien_sua>(screen, "btnsua", d =>
                {
                    // Opening the issuer list offers every employee and keeps the issuer selected.
                    typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(Ui.Find<ComboBox>(d, "cbonoicap"), new object[] { EventArgs.Empty });
                    // The protected OnDropDown is invoked through reflection to raise DropDown, as
                    // opening the list by hand would, before the save is clicked.
                    Assert.Empty(Ui.Click(d, "btncapnhat"));
                });
            }
            // Rows[0][0] is compared as an object, so NOICAP must come back as exactly the string
            // "CT" + code.
            Assert.Equal("CT" + code, Db.Rows("SELECT NOICAP FROM NHANVIEN WHERE MANHANVIEN = @p0", code).Rows[0][0]);
        }

        [Fact]
        public void AnEmployeeDeletedFromTheListIsGone()
        {
            string code = "D" + Key();
            // Only MANV and TENNV are seeded; the row must still be listed for Choose to find it.
            Run("INSERT INTO NHANVIEN (MANV, TENNV) VALUES (@p0, N'Xóa tôi')", code);
            using (frmnhanvien screen = Employees())
            {
                Choose(screen, "dgvnhanvien", "MANV", code);
                // The delete asks for confirmation. The Form type argument accepts whatever box
                // opens, and Ui.Press answers it with its Yes button.
                Ui.Click<Form>(screen, "btnxoa", d => Ui.Press(d, "Yes"));
                // The grid is read after the delete, so the screen must have reloaded its list.
                Assert.False(Shows(screen, "dgvnhanvien", "MANV", code));
            }
            Assert.Equal(0, Db.Rows("SELECT * FROM NHANVIEN WHERE MANV = @p0", code).Rows.Count);
        }

        /// <summary>
        /// With the fields left empty, btnthem's dialog must refuse the save.
        /// </summary>
        [Fact]
        public void AnEmployeeWithEmptyFieldsIsRefused()
        {
            // Every NHANVIEN row is counted, so the comparison below only holds because the
            // collection keeps other tests from inserting at the same time.
            int before = Db.Rows("SELECT * FROM NHANVIEN").Rows.Count;
            List<string> messages = null;
            using (frmnhanvien screen = Employees())
                Ui.Click<frmnhanvien_them>(screen, "btnthem", d => messages = Ui.Click(d, "btnãn"));
            // Exactly one box with this caption: the refusal shows a single message.
            Assert.Equal(new[] { "Thông báo" }, messages);
            Assert.Equal(before, Db.Rows("SELECT * FROM NHANVIEN").Rows.Count);
        }

        [Fact]
        public void AnEmployeeEditWithoutANameIsRefused()
        {
            string code = "R" + Key();
            Run("INSERT INTO NHANVIEN (MANHANVIEN, HOTENNHANVIEN, NGAYSINH, DIACHI, DIENTHOAI, CMND) VALUES (@p0, N'Giữ tên', '1990-05-01', N'x', '0900000000', '1')", code);
            List<string> messages = null;
            using (frmnhanvien screen = Employees())
            {
                Choose(screen, "dgvnhanvien", "MANHANVIEN", code);
                Ui.Click<frmnhanvien_sua>(screen, "btnsua", d =>
                {
                    // Clearing the name is the only change; the other required fields were seeded,
                    // so the name alone decides the refusal.
                    Ui.Type(d, "txthotennv", "");
                    messages = Ui.Click(d, "btncapnhat");
                });
            }
            Assert.Equal(new[] { "Thông báo" }, messages);
            // The seeded name is still stored, so the refused update wrote nothing.
            Assert.Equal("Giữ tên", Db.Rows("SELECT HOTENNHANVIEN FROM NHANVIEN WHERE MANHANVIEN = @p0", code).Rows[0][0]);
        }

        // frmMain.OnDepartmentClick: StaticHolder112.oaq(), TAIKHOAN, EmployeeId, ID_CHUCNANG, in a tab.
        static frmbophan Departments() => Ui.InTab(new frmbophan { TAIKHOAN = "admin", EmployeeId = "1", ID_CHUCNANG = "" });

        [Fact]
        public void ADepartmentAddedFromTheListGetsANewIdAndIsListed()
        {
            // The code typed into txt_mabp is what the list shows and stores as makh.
            string code = "BP" + Key();
            using (frmbophan screen = Departments())
            {
                Assert.Empty(Ui.Click<frmbophan_them>(screen, "btnthem", d =>
                {
                    Ui.Type(d, "txt_mabp", code);
                    Ui.Type(d, "txt_tenbp", "Bếp " + code);
                    Assert.Empty(Ui.Click(d, "btn_them"));
                }));
                // The new department appears in the grid's makh column without the screen being
                // reopened.
                Assert.True(Shows(screen, "dgvbophan", "makh", code));
            }
            DataRow row = Db.Rows("SELECT * FROM g_bophan WHERE makh = @p0", code).Rows[0];
            Assert.Equal("Bếp " + code, row["tendv"]);
            // The id is never typed. The dialog fills it in, and the value must parse as a GUID.
            Assert.True(Guid.TryParse(Convert.ToString(row["id"]), out _));
        }

        [Fact]
        public void ADepartmentDeletedFromTheListIsGone()
        {
            // A fresh GUID string as id means Choose and the count query can match only this row.
            string id = Guid.NewGuid().ToString();
            Run("INSERT INTO g_bophan (id, tendv, makh) VALUES (@p0, N'Tạm', N'tam')", id);
            using (frmbophan screen = Departments())
            {
                Choose(screen, "dgvbophan", "id", id);
                Ui.Click<Form>(screen, "btnxoa", d => Ui.Press(d, "Yes"));
                Assert.False(Shows(screen, "dgvbophan", "id", id));
            }
            Assert.Equal(0, Db.Rows("SELECT * FROM g_bophan WHERE id = @p0", id).Rows.Count);
        }

        [Fact]
        public void ADepartmentWithoutANameIsRefused()
        {
            // Only the code is typed and the name is left empty, so the add must be refused.
            string code = "BN" + Key();
            List<string> messages = null;
            using (frmbophan screen = Departments())
                Ui.Click<frmbophan_them>(screen, "btnthem", d =>
                {
                    Ui.Type(d, "txt_mabp", code);
                    messages = Ui.Click(d, "btn_them");
                });
            // This screen's caption is "Thông báo !", which differs from the other screens, so it
            // is compared exactly.
            Assert.Equal(new[] { "Thông báo !" }, messages);
            Assert.Equal(0, Db.Rows("SELECT * FROM g_bophan WHERE makh = @p0", code).Rows.Count);
        }

        // frmMain.OpenShiftRules: new frmgioquydinh, TAIKHOAN, ShowDialog.
        static List<string> ShiftRules(Action<frmgioquydinh> answer)
        {
            // The dialog is modal. Ui.While runs ShowDialog, hands the open dialog to answer and
            // returns the captions shown; the using disposes the form after it closes.
            using (frmgioquydinh f = new frmgioquydinh())
            {
                // TAIKHOAN is set before ShowDialog, in the same order as the handler.
                f.TAIKHOAN = "admin";
                return Ui.While(() => f.ShowDialog(), answer);
            }
        }

        [Fact]
        public void TheShiftRuleIsShownAndReplaced()
        {
            // The table is emptied and given a single rule with so_ngay_thu_viec = 30, so the
            // dialog has one known value to show.
            Run("DELETE FROM quy_dinh_tuyen_dungPVien INSERT INTO quy_dinh_tuyen_dungPVien (so_ngay_thu_viec, so_ngay_phep_thuong_nam, ngay_cap_nhat) VALUES (30, 0, GETDATE())");
            string shown = null;
            List<string> messages = null;
            ShiftRules(d =>
            {
                shown = Ui.Find<Control>(d, "txtSoNgayTD").Text;
                Ui.Type(d, "txtSoNgayTD", "45");
                messages = Ui.Click(d, "btnQuydinhPV");
            });
            Assert.Equal("30", shown);
            // The save shows exactly one box, and its caption is empty.
            Assert.Equal(new[] { "" }, messages);
            DataTable rows = Db.Rows("SELECT so_ngay_thu_viec FROM quy_dinh_tuyen_dungPVien");
            // Assert.Single proves that the save replaced the single row rather than adding a
            // second one.
            Assert.Equal(45, Convert.ToInt32(Assert.Single(rows.Rows.Cast<DataRow>())[0]));
        }

        [Fact]
        public void AnEmptyShiftRuleIsRefused()
        {
            // The same seed as the replace test, so the unchanged value 30 can be checked
            // afterwards.
            Run("DELETE FROM quy_dinh_tuyen_dungPVien INSERT INTO quy_dinh_tuyen_dungPVien (so_ngay_thu_viec, so_ngay_phep_thuong_nam, ngay_cap_nhat) VALUES (30, 0, GETDATE())");
            List<string> messages = null;
            ShiftRules(d =>
            {
                Ui.Type(d, "txtSoNgayTD", "");
                messages = Ui.Click(d, "btnQuydinhPV");
            });
            Assert.Equal(new[] { "Thông báo" }, messages);
            // The refused save leaves the stored 30 in place.
            Assert.Equal(30, Convert.ToInt32(Db.Rows("SELECT so_ngay_thu_viec FROM quy_dinh_tuyen_dungPVien").Rows[0][0]));
        }

        // frmMain.OpenWorkHours: new frmgiolamviec, frmgiolamviec_taikhoan, EmployeeId, ID_CHUCNANG, in a tab.
        static frmgiolamviec WorkHours() => Ui.InTab(new frmgiolamviec { frmgiolamviec_taikhoan = "admin", EmployeeId = "1", ID_CHUCNANG = "" });

        // frmsuagiolamviec reads and writes through hidden SQL: it opens, filled from the list.
        [Fact]
        public void WorkHoursOpenTheirEditDialogFilledFromTheRow()
        {
            // The department code is unique to this run, so Choose finds the seeded row.
            string department = "WH" + Key();
            Run("INSERT INTO GIOLAMVIEC (BOPHAN, GIOVAO, GIORA, NUANGAY_TU, NUANGAY_DEN, CANGAY_TU, CANGAY_DEN) VALUES (@p0, '08:00 AM', '05:00 PM', '2', '4', '6', '8')", department);
            string dayFrom = null, dayTo = null;
            using (frmgiolamviec screen = WorkHours())
            {
                Choose(screen, "dgvgiolamviec", "BOPHAN", department);
                // Only the two day-range boxes are read inside the callback; nothing is saved.
                Ui.Click<frmsuagiolamviec>(screen, "btnsua", d => { dayFrom = d.txtcangay_tu.Text; dayTo = d.txtcangay_den.Text; });
            }
            // The boxes must show CANGAY_TU and CANGAY_DEN (6 and 8), not the NUANGAY pair (2 and
            // 4), which shows that they are mapped to the right columns.
            Assert.Equal("6", dayFrom);
            Assert.Equal("8", dayTo);
        }

        // frmgiolamviec's allowance button opens frmthemphucapthem. Its Load lists the departments and their employees through
        // hidden queries (a message each), so no employee is listed; its check of the chosen employees and its insert are
        // hidden too: Save, with nobody listed, shows its hidden message (the check's hidden comparison) and writes nothing.
        [Fact]
        public void TheAllowanceDialogListsNoEmployeesThroughItsHiddenQueries()
        {
            // The employee is seeded, yet the dialog is expected to list none.
            Run("INSERT INTO NHANVIEN (MANV, TENNV) VALUES (@p0, N'Phụ cấp')", "PC" + Key());
            int listed = -1;
            List<string> saving = null;
            List<string> loading;
            using (frmgiolamviec screen = WorkHours())
                loading = Ui.Click<frmthemphucapthem>(screen, "btnphucap", d =>
                {
                    // The row count is taken inside the callback, while the dialog is still open.
                    listed = Ui.Field<DataGridView>(d, "dgvEmployees").Rows.Count;
                    // The guard collects the captions of boxes shown on the dialog while it lives,
                    // and they are read before it is disposed.
                    using (DialogGuard guard = new DialogGuard(d))
                    {
                        Ui.Field<Button>(d, "btnSave").PerformClick();
                        saving = guard.Captions;
                    }
                });
            // Two empty-caption boxes are shown while the dialog loads, one for each of its two
            // lists.
            Assert.Equal(new[] { "", "" }, loading);
            Assert.Equal(0, listed);
            Assert.Equal(new[] { "" }, saving);
        }

        // frmMain.OnEmployeeFingerprintClick: new frmxemvantaynhanvien(), TAIKHOAN, EmployeeId, ID_CHUCNANG, in a tab.
        static string Identify(string finger, string code)
        {
            // A WindowsFormsSynchronizationContext is installed when the test thread has another
            // context or none. Work the screen posts to it then runs inside the
            // Application.DoEvents loop below.
            if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The finger sample reaches the screen through PELLALIO_FINGER. The finally block
            // clears it, so later tests don't inherit it.
            Environment.SetEnvironmentVariable("PELLALIO_FINGER", finger);
            try
            {
                using (frmxemvantaynhanvien screen = Ui.InTab(new frmxemvantaynhanvien { TAIKHOAN = "admin", EmployeeId = "1", ID_CHUCNANG = "" }))
                {
                    // The label's first text is taken as the waiting text; the change from it
                    // marks that the screen has answered.
                    Control label = Ui.Find<Control>(screen, "lblnhanvien");
                    string waiting = label.Text;
                    // The loop pumps messages until the label changes or five seconds pass. A
                    // screen that never answers falls through to the assertions with its waiting
                    // text.
                    for (DateTime end = DateTime.Now.AddSeconds(5); label.Text == waiting && DateTime.Now < end; )
                        Application.DoEvents();
                    // CurrentRow may be null when no row is chosen; the ?. below then leaves the
                    // part after "|" empty.
                    DataGridViewRow current = Ui.Find<DataGridView>(screen, "dgvvantay").CurrentRow;
                    // The seeded row must be listed whether or not the finger matches; the
                    // unknown-finger test relies on this too.
                    Assert.True(Shows(screen, "dgvvantay", "MANV", code));
                    // Returns "label|current MANV", so a match reads as code + " - " + name + "|"
                    // + code.
                    return label.Text + "|" + Convert.ToString(current?.Cells["MANV"].Value);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PELLALIO_FINGER", null);
            }
        }

        [Fact]
        public void AnEnrolledFingerSelectsItsEmployee()
        {
            string code = "F" + Key();
            Run("INSERT INTO NHANVIEN (MANV, TENNV) VALUES (@p0, N'Lê Thị Vân')", code);
            // Two templates share FingerIndex 1, but only the first equals the sample, so the
            // screen must select this employee and not the "X" row.
            Run("INSERT INTO VANTAYNHANVIEN (MANV, FingerIndex, IndexingValue, FingerData) VALUES (@p0, 1, 0, @p1)", code, "template-" + code);
            Run("INSERT INTO VANTAYNHANVIEN (MANV, FingerIndex, IndexingValue, FingerData) VALUES (@p0, 1, 0, @p1)", "X" + code, "other-" + code);
            // The expected label joins the code and the seeded name with " - ", and the selected
            // row carries the same code.
            Assert.Equal(code + " - Lê Thị Vân|" + code, Identify("template-" + code, code));
        }

        [Fact]
        public void AnUnknownFingerIsNotIdentified()
        {
            string code = "U" + Key();
            Run("INSERT INTO VANTAYNHANVIEN (MANV, FingerIndex, IndexingValue, FingerData) VALUES (@p0, 1, 0, @p1)", code, "template-" + code);
            // Only the label's prefix is fixed; the part after "|" is whichever row happens to be
            // current.
            Assert.StartsWith("Không nhận ra vân tay.|", Identify("unknown-" + code, code));
        }

        // frmkhuvuc_sua as AreaForm opens it: new, the row's code, name and note, ShowDialog.
        [Fact]
        public void AnAreaEditWithoutANameIsRefused()
        {
            string code = "KV" + Key();
            Run("INSERT INTO KHU_VUC (MA, TEN, GHI_CHU) VALUES (@p0, N'Tầng 1', N'')", code);
            List<string> messages = null;
            using (frmkhuvuc_sua f = new frmkhuvuc_sua())
            {
                // The dialog's boxes are set directly, the way AreaForm fills them before
                // ShowDialog.
                f.txtmakv.Text = code;
                // The name is empty, so butThem must refuse the save.
                f.txttenkv.Text = "";
                Ui.While<frmkhuvuc_sua>(() => f.ShowDialog(), d => messages = Ui.Click(d, "butThem"));
            }
            Assert.Equal(new[] { "Thông báo" }, messages);
            // The stored name is unchanged after the refusal.
            Assert.Equal("Tầng 1", Db.Rows("SELECT TEN FROM KHU_VUC WHERE MA = @p0", code).Rows[0][0]);
        }

        // frmMain.OpenAreas: new AreaForm, IDNV, ID_CHUCNANG, in the tab "frmkhuvuc", then TAIKHOAN.
        static AreaForm Areas()
        {
            // InTab shows the screen before TAIKHOAN is set, the same order the handler uses.
            AreaForm screen = Ui.InTab(new AreaForm { IDNV = "1", ID_CHUCNANG = "" });
            screen.TAIKHOAN = "admin";
            return screen;
        }

        [Fact]
        public void AnAreaEditedFromTheListIsSavedAndListed()
        {
            string code = "KV" + Key();
            Run("INSERT INTO KHU_VUC (MA, TEN, GHI_CHU) VALUES (@p0, N'Tầng 2', N'cũ')", code);
            using (AreaForm screen = Areas())
            {
                Choose(screen, "dgvkhuvuc", "MA", code);
                Assert.Empty(Ui.Click<frmkhuvuc_sua>(screen, "btnsua", d =>
                {
                    // The dialog opens with TEN from the chosen row.
                    Assert.Equal("Tầng 2", d.txttenkv.Text);
                    Ui.Type(d, "txttenkv", "Sân vườn");
                    Ui.Type(d, "txtghichu", "mới");
                    Assert.Empty(Ui.Click(d, "butThem"));
                }));
                // The renamed area is listed without the screen being reopened.
                Assert.True(Shows(screen, "dgvkhuvuc", "TEN", "Sân vườn"));
            }
            DataRow row = Db.Rows("SELECT * FROM KHU_VUC WHERE MA = @p0", code).Rows[0];
            Assert.Equal("Sân vườn", row["TEN"]);
            Assert.Equal("mới", row["GHI_CHU"]);
        }

        [Fact]
        public void AnAreaDeletedFromTheListIsGone()
        {
            string code = "KX" + Key();
            Run("INSERT INTO KHU_VUC (MA, TEN, GHI_CHU) VALUES (@p0, N'Tạm', N'')", code);
            using (AreaForm screen = Areas())
            {
                Choose(screen, "dgvkhuvuc", "MA", code);
                // The delete confirmation is answered with Yes.
                Ui.Click<Form>(screen, "btnxoa", d => Ui.Press(d, "Yes"));
                Assert.False(Shows(screen, "dgvkhuvuc", "MA", code));
            }
            Assert.Equal(0, Db.Rows("SELECT * FROM KHU_VUC WHERE MA = @p0", code).Rows.Count);
        }

        // frmkhuvuc_them builds its INSERT and its checks from hidden strings and constants: it opens, nothing more.
        // frmMain.OpenDistricts (buttonItem28): frmquan in a tab with EmployeeId the signed-in employee's code and ID_CHUCNANG
        // the item's Tag, then TAIKHOAN. Its buttons are enabled by the rights (CHUCNANG_NHOM) of the group EmployeeId on the
        // function ID_CHUCNANG: the employee's code comes from a hidden query and the item has no Tag, so both are "".
        static frmquan Districts()
        {
            // Deleting first leaves exactly one rights row for the empty function and group,
            // whatever earlier tests left behind.
            Run("DELETE FROM CHUCNANG_NHOM WHERE MaChucNang = N'' AND MaNhom = N''");
            // Quyen lists the names of the buttons to enable, so btnthem, btnxoa and btnsua are
            // all turned on.
            Run("INSERT INTO CHUCNANG_NHOM (MaChucNang, MaNhom, Quyen) VALUES (N'', N'', N'btnthem,btnxoa,btnsua')");
            // FromRibbon opens the screen through its ribbon item and collects any exceptions
            // raised meanwhile into failures; none are expected.
            frmquan screen = StockTests.FromRibbon<frmquan>("buttonItem28", out List<Exception> failures);
            Assert.Empty(failures);
            // TAIKHOAN must have been set by the ribbon handler itself, not by the test.
            Assert.Equal("admin", screen.TAIKHOAN);
            return screen;
        }

        /// <summary>
        /// A role group and a menu function that frmquan lists: it lists the functions whose code is the code of the
        /// chosen group (MENU.MaChucNang = the group's MaNhom), so the function has the group's code; another group
        /// follows it.
        /// </summary>
        static string Function()
        {
            // The code from the ticks doubles as the function code, which the list needs in order
            // to match MENU.MaChucNang to MaNhom.
            string group = "Z" + DateTime.Now.Ticks, function = group;
            Run("INSERT INTO NhomChucVu (MaNhom, TenNhom) VALUES (@p0, N'Thu ngân')", group);
            // The group + "b" row is a second group, used by the test that keeps other groups'
            // rights.
            Run("INSERT INTO NhomChucVu (MaNhom, TenNhom) VALUES (@p0, N'Phục vụ')", group + "b");
            Run("INSERT INTO MENU_NHAN (MaNhan, TenNhan) VALUES (@p0, N'Quận')", "N" + function);
            // The MENU row points at the MENU_NHAN label inserted just above it.
            Run("INSERT INTO MENU (MaChucNang, MaNhan) VALUES (@p0, @p1)", function, "N" + function);
            // The rights row with all four flags set to 1 is what ties the function to the group
            // in the list.
            Run("INSERT INTO CHUCNANG_NHOM (MaChucNang, MaNhom, Quyen, Them, Xoa, Sua, Xem) VALUES (@p0, @p1, N'', 1, 1, 1, 1)", function, group);
            return function;
        }

        /// <summary>Chooses the group in frmquan's group list (at its name: the code column is hidden).</summary>
        static void ChooseGroup(frmquan screen, string group) =>
            Ui.Find<DataGridView>(screen, "dgvnhom").CurrentCell = Rows(screen, "dgvnhom").First(r => Convert.ToString(r.Cells["MaNhom"].Value) == group).Cells["TenNhom"];

        [Fact]
        public void ADistrictAddedFromTheListIsSavedUnderItsArea()
        {
            string area = "A" + Key(), name = "Quận " + Key();
            Run("INSERT INTO KHU_VUC (MA, TEN, GHI_CHU) VALUES (@p0, N'Trung tâm', N'')", area);
            using (frmquan screen = Districts())
                Assert.Empty(Ui.Click<frmquan_them>(screen, "btnthem", d =>
                {
                    // SelectedValue picks the combo item whose value is the area code; that code
                    // is what KHUVUC must store.
                    Ui.Find<ComboBox>(d, "cmbkhuvuc").SelectedValue = area;
                    Ui.Type(d, "txtTEN", name);
                    Ui.Type(d, "txtMA", "Q1");
                    Assert.Empty(Ui.Click(d, "btnLuu"));
                }));
            DataRow row = Db.Rows("SELECT * FROM QUAN WHERE TEN = @p0", name).Rows[0];
            Assert.Equal(area, row["KHUVUC"]);
            Assert.Equal("Q1", row["MA"]);
            // MAQUAN is never typed: the dialog generates it, and only its "Q" prefix is fixed.
            Assert.StartsWith("Q", Convert.ToString(row["MAQUAN"]));
        }

        [Fact]
        public void ADistrictWithoutItsCodeIsRefused()
        {
            string name = "Quận " + Key();
            List<string> messages = null;
            using (frmquan screen = Districts())
                Ui.Click<frmquan_them>(screen, "btnthem", d =>
                {
                    // Only the name is typed and the code is left empty.
                    Ui.Type(d, "txtTEN", name);
                    messages = Ui.Click(d, "btnLuu");
                });
            // The refusal shows a single box with exactly this caption.
            Assert.Equal(new[] { "Từ Zalvemex Thif" }, messages);
            Assert.Equal(0, Db.Rows("SELECT * FROM QUAN WHERE TEN = @p0", name).Rows.Count);
        }

        // frmquan_sua reads and writes through hidden SQL: it opens with the chosen row's code.
        [Fact]
        public void TheDistrictListOpensTheEditDialogWithTheChosenRow()
        {
            string function = Function(), code = null;
            using (frmquan screen = Districts())
            {
                ChooseGroup(screen, function);
                Ui.Click<frmquan_sua>(screen, "btnsua", d => code = d.txtCode.Text);
            }
            // Because the function code equals the group code, txtCode must show the chosen
            // group's code.
            Assert.Equal(function, code);
        }

        [Fact]
        public void SearchingTheDistrictListKeepsToTheChosenGroup()
        {
            string function = Function();
            using (frmquan screen = Districts())
            {
                ChooseGroup(screen, function);
                // Typing into txttimkiem filters dgvmenu, and the function must still be listed
                // under the chosen group.
                Ui.Type(screen, "txttimkiem", "Quận");
                Assert.True(Shows(screen, "dgvmenu", "MaChucNang", function));
            }
        }

        [Fact]
        public void DeletingFromTheDistrictListRemovesTheListedRights()
        {
            string function = Function();
            using (frmquan screen = Districts())
            {
                ChooseGroup(screen, function);
                Assert.True(Shows(screen, "dgvmenu", "MaChucNang", function));
                // This screen's confirmation is answered with OK rather than Yes.
                Ui.Click<Form>(screen, "btnxoa", d => Ui.Press(d, "OK"));
                Assert.False(Shows(screen, "dgvmenu", "MaChucNang", function));
            }
            // No rights row for the function is left, because Function() gave it only this group.
            Assert.Equal(0, Db.Rows("SELECT * FROM CHUCNANG_NHOM WHERE MaChucNang = @p0", function).Rows.Count);
        }

        // The delete removes the chosen group's rights on the listed function, not another group's.
        [Fact]
        public void DeletingFromTheDistrictListKeepsOtherGroupsRights()
        {
            string function = Function();
            // A second group's rights on the same function, which the delete must leave in place.
            Run("INSERT INTO CHUCNANG_NHOM (MaChucNang, MaNhom, Quyen) VALUES (@p0, @p1, N'')", function, function + "b");
            using (frmquan screen = Districts())
            {
                ChooseGroup(screen, function);
                Ui.Click<Form>(screen, "btnxoa", d => Ui.Press(d, "OK"));
            }
            // Exactly one row must survive, and it must belong to group + "b".
            Assert.Equal(function + "b", Assert.Single(Db.Rows("SELECT MaNhom FROM CHUCNANG_NHOM WHERE MaChucNang = @p0", function).Rows.Cast<DataRow>())[0]);
        }
    }
}
