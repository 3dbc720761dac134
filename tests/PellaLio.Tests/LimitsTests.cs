/*
 * Drives the limit list screens and the Add and Edit dialogs they open, and checks what each one
 * writes to the database and shows in its grid. Each test seeds rows whose codes are a prefix plus
 * the instance's id, then opens a list in a tab. It answers the dialog its Add or Edit button
 * opens inside a Ui.Click callback. Press wraps a button click so that message boxes are closed
 * and their captions returned, and the tests tell a refusal from a save by those captions. Shows
 * and Tick find grid rows by a column value, and Pick answers the employee picker that several
 * dialogs open.
 */
namespace PellaLio.Tests
{
    /// <summary>
    /// Part limits: each limit list is created as its frmMain handler does (new, the fields it sets, shown in a tab),
    /// its Add / Edit open the first-commit dialogs, which are filled and answered from the test; the rows are read
    /// back from the stand-in and from the list.
    /// </summary>
    [Collection("Database")]
    public class LimitsTests
    {
        /// <summary>
        /// Set once per instance, and xUnit builds a new instance for each fact. Every code a test
        /// seeds (NV, T, B, H, U, V, X and so on) is a prefix plus this value, and each query and
        /// grid lookup filters on that code.
        /// </summary>
        readonly string id = Key();

        /// <summary>
        /// Runs before each fact, so the settings point at the shared server fixture before any
        /// form in the test is built.
        /// </summary>
        public LimitsTests(StandInServer server)
        {
            server.PointSettingsHere();
        }

        /// <summary>
        /// True when any row of the screen's dgvgioihan grid has the value in the column.
        /// Convert.ToString turns null and DBNull cells into an empty string, so those cells never
        /// match a non-empty value. Each list screen checked with this helper keeps its rows in a
        /// grid named dgvgioihan.
        /// </summary>
        static bool Shows(Form screen, string column, string value) =>
            Ui.Find<DataGridView>(screen, "dgvgioihan").Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells[column].Value) == value);

        static void Tick(DataGridView grid, string column, string value, string tick)
        {
            // First throws when no row carries the value, so a missing seeded row fails the test
            // here instead of leaving nothing ticked.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
            // Sets the check cell to true directly rather than clicking it, so the tick is already
            // in the grid when the dialog's button runs.
            row.Cells[tick].Value = true;
        }

        /// <summary>Clicks a button of a dialog (named or not); the messages it shows are closed and their captions returned.</summary>
        static List<string> Press(Form dialog, Button button)
        {
            using (DialogGuard guard = new DialogGuard(dialog))
            {
                button.PerformClick();
                // The captions are returned inside the using block, before the guard is disposed.
                return guard.Captions;
            }
        }

        /// <summary>An employee for the pickers.</summary>
        string Employee()
        {
            // The name is built from the same id, so tests can check that picking this code fills
            // a name box with exactly this text.
            Run("INSERT INTO NHANVIEN (MANV, TENNV) VALUES (@p0, @p1)", "NV" + id, "Nhân viên " + id);
            return "NV" + id;
        }

        /// <summary>
        /// Answers frmtimnhanvien_baolanh as the user does: searches the code and double-clicks its row. What the choice
        /// opens in turn is closed and its caption returned.
        /// </summary>
        static List<string> Pick(frmtimnhanvien_baolanh picker, string manv)
        {
            Ui.Type(picker, "txttimkiem", manv);
            DataGridView grid = Ui.Find<DataGridView>(picker, "dgvnhanvien");
            // Found by code rather than taken as the first row, so other rows the search leaves in
            // the grid do not matter.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["MANV"].Value) == manv);
            // The current cell is moved to the same row whose index the event carries, so the
            // handler sees that row whichever one it reads.
            grid.CurrentCell = row.Cells["MANV"];
            using (DialogGuard guard = new DialogGuard(picker))
            {
                // OnCellDoubleClick is protected on DataGridView, so it is raised through
                // Ui.Raise. The guard collects whatever the choice opens next.
                Ui.Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row.Index));
                return guard.Captions;
            }
        }

        // Jobs 1 and 2: frmgioihanchi_them and frmgioihanghino_them read and write through hidden SQL (their group
        // list, item list, check and insert are hidden strings): the lists open and Add opens the dialog, nothing more.
        [Fact]
        public void TheSpendingLimitListOpensItsAddDialog()
        {
            // Visible is read inside the callback, while the dialog is up; the assert outside only
            // checks that Add showed it.
            bool opened = false;
            // Properties are set as the main form's handler sets them, with ID_CHUCNANG left
            // empty, before the list goes into a tab.
            using (frmgioihanchi screen = Ui.InTab(new frmgioihanchi { taikhoan = "admin", IDNV = "1", ID_CHUCNANG = "" }))
                Ui.Click<frmgioihanchi_them>(screen, "btnthem", d => opened = d.Visible);
            Assert.True(opened);
        }

        [Fact]
        public void TheDebtRecordingLimitListOpensItsAddDialog()
        {
            bool opened = false;
            // frmMain.OnDebtLimitClick: new frmgioihanghino().
            using (frmgioihanghino screen = Ui.InTab(new frmgioihanghino { taikhoan = "admin", EmployeeId = "1", ID_CHUCNANG = "" }))
                Ui.Click<frmgioihanghino_them>(screen, "btnthem", d => opened = d.Visible);
            Assert.True(opened);
        }

        /// <summary>An agency of level 1 with its branch, and one of its bills; paid (in HoaDonBan) when asked.</summary>
        void SeedBill(bool paid)
        {
            // Seeds in order: the branch CN+id, a level 1 agency T+id on that branch, then the
            // bill view row tying bill B+id to both. T+id is the value the Add dialog's
            // cboThanhPho selects.
            Run("INSERT INTO sDM_PHONGBAN_CHINHANH (TENCN, TIENDOLAI) VALUES (@p0, 0)", "CN" + id);
            Run("INSERT INTO sDM_PHONGBAN (SOTINH, TENPHONGBAN, ChiNhanh, CAP) VALUES (@p0, @p1, @p2, 1)", "T" + id, "Đại lý " + id, "CN" + id);
            Run("INSERT INTO V_DSBILLTHEODAILY (SOPHIEU, sott, CHINHANH, TENPHONGBAN) VALUES (@p0, @p1, @p2, @p3)", "B" + id, "T" + id, "CN" + id, "Đại lý " + id);
            // A HoaDonBan row with the bill's code is what makes it count as paid. Without it the
            // OK is refused, as ABillNotPaidIsNotAddedToTheCancelBillLimit shows.
            if (paid)
                Run("INSERT INTO HoaDonBan (Mahoadon) VALUES (@p0)", "B" + id);
        }

        /// <summary>
        /// Selects the agency, ticks the bill in dgvDSbill and presses OK, asserting the OK raised
        /// no message. It returns the captions raised around the Add click itself.
        /// </summary>
        static List<string> AddBill(CancelBillLimitForm screen, string agency, string bill) =>
            Ui.Click<frmgioihanhuybill_them>(screen, "btnthem", d =>
            {
                Ui.Find<ComboBox>(d, "cboThanhPho").SelectedValue = agency;
                Tick(Ui.Find<DataGridView>(d, "dgvDSbill"), "SOPHIEU", bill, "Patch(m) ?");
                Assert.Empty(Press(d, Ui.Find<Button>(d, "btnOk")));
            });

        [Fact]
        public void APaidBillAddedToTheCancelBillLimitIsSavedAndListed()
        {
            SeedBill(true);
            using (CancelBillLimitForm screen = Ui.InTab(new CancelBillLimitForm { taikhoan = "admin", IDNV = "1", ID_CHUCNANG = "" }))
            {
                // Empty means neither the list nor the dialog raised a message.
                Assert.Empty(AddBill(screen, "T" + id, "B" + id));
                Assert.True(Shows(screen, "SOPHIEU", "B" + id));
            }
            // Exactly one row, so the bill was stored once.
            Assert.Equal(1, Rows("SELECT * FROM GioiHanHuyBill WHERE SOPHIEU = @p0", "B" + id).Rows.Count);
        }

        [Fact]
        public void ABillNotPaidIsNotAddedToTheCancelBillLimit()
        {
            SeedBill(false);
            List<string> messages = null;
            using (CancelBillLimitForm screen = Ui.InTab(new CancelBillLimitForm { taikhoan = "admin", IDNV = "1", ID_CHUCNANG = "" }))
                Ui.Click<frmgioihanhuybill_them>(screen, "btnthem", d =>
                {
                    Ui.Find<ComboBox>(d, "cboThanhPho").SelectedValue = "T" + id;
                    Tick(Ui.Find<DataGridView>(d, "dgvDSbill"), "SOPHIEU", "B" + id, "Patch(m) ?");
                    messages = Press(d, Ui.Find<Button>(d, "btnOk"));
                });
            // One caption is the refusal. Captions are compared exactly, and this dialog spells it
            // Thông Báo while other screens use Thông báo.
            Assert.Equal(new[] { "Thông Báo" }, messages);
            Assert.Equal(0, Rows("SELECT * FROM GioiHanHuyBill WHERE SOPHIEU = @p0", "B" + id).Rows.Count);
        }

        [Fact]
        public void CancellingTheCancelBillLimitDialogAddsNothing()
        {
            SeedBill(true);
            bool open = true;
            List<string> messages = null;
            using (CancelBillLimitForm screen = Ui.InTab(new CancelBillLimitForm { taikhoan = "admin", IDNV = "1", ID_CHUCNANG = "" }))
                Ui.Click<frmgioihanhuybill_them>(screen, "btnthem", d =>
                {
                    Ui.Find<ComboBox>(d, "cboThanhPho").SelectedValue = "T" + id;
                    Tick(Ui.Find<DataGridView>(d, "dgvDSbill"), "SOPHIEU", "B" + id, "Patch(m) ?");
                    // btnDel is pressed with the bill already ticked, so the empty table
                    // afterwards shows the selection is dropped rather than saved.
                    messages = Press(d, Ui.Find<Button>(d, "btnDel"));
                    // Read right after the press, still inside the callback, to show the button
                    // closed the dialog.
                    open = d.Visible;
                });
            Assert.Empty(messages);
            Assert.False(open);
            Assert.Equal(0, Rows("SELECT * FROM GioiHanHuyBill WHERE SOPHIEU = @p0", "B" + id).Rows.Count);
        }

        [Fact]
        public void APrinterLimitedForReprintsIsFlaggedAndListed()
        {
            // Printer type L+id, then printer P+id of that type with flagstatus 0, so the printer
            // starts outside the list.
            Run("INSERT INTO t_printertype (fstrprintertype, fstrname, priority) VALUES (@p0, @p1, 1)", "L" + id, "Bếp " + id);
            Run("INSERT INTO t_exportprinter1 (fstrid, fstrprintername, fstrprintertype, flagstatus) VALUES (@p0, N'Máy in', @p1, 0)", "P" + id, "L" + id);
            using (frmgioihaninlaihoadon screen = Ui.InTab(new frmgioihaninlaihoadon { taikhoan = "admin", EmployeeId = "1", ID_CHUCNANG = "" }))
            {
                // Checked before the add, so the later True comes from the dialog and not from the
                // seed.
                Assert.False(Shows(screen, "fstrid", "P" + id));
                Assert.Empty(Ui.Click<frmgioihaninlaihoadon_them>(screen, "btnthem", d =>
                {
                    // The printer type is selected first, so dgl holds the P+id row that Tick then
                    // looks up by fstrid.
                    Ui.Find<ComboBox>(d, "cmb_Printer").SelectedValue = "L" + id;
                    Tick(Ui.Find<DataGridView>(d, "dgl"), "fstrid", "P" + id, "chk_Show");
                    Assert.Empty(Press(d, Ui.Find<Button>(d, "btn_Check_AllPrint")));
                }));
                Assert.True(Shows(screen, "fstrid", "P" + id));
            }
            // flagstatus goes from the seeded 0 to 1, and with it the printer appears in the list.
            Assert.Equal(1, Convert.ToInt32(Rows("SELECT flagstatus FROM t_exportprinter1 WHERE fstrid = @p0", "P" + id).Rows[0][0]));
        }

        /// <summary>NewContractLimitForm's Add: the unit, the employee from the picker (a click on the code box), a tick, Save.</summary>
        List<string> AddCategory(NewContractLimitForm screen, string manv)
        {
            List<string> messages = null;
            Ui.Click<frmgioihankymoi_them>(screen, "btnthem", d =>
            {
                // Selects the seeded BV_HET_HAN_HAN_DANG_KY row by its DU_PHONG_ID U+id.
                Ui.Field<ComboBox>(d, "cbobadinh").SelectedValue = "U" + id;
                // With null the picker is never opened and no employee is set, which
                // ARegistrationCategoryWithoutAnEmployeeIsRefused relies on.
                if (manv != null)
                    Ui.While<frmtimnhanvien_baolanh>(() => Ui.Raise(d.txtmanv, "OnClick", EventArgs.Empty), p => Pick(p, manv));
                // Ticks category H+id in dataGridViewX4, found by MA_HANG_MUC_DK.
                Tick(Ui.Field<DataGridView>(d, "dataGridViewX4"), "MA_HANG_MUC_DK", "H" + id, "ckHangMuc");
                messages = Press(d, Ui.Field<Button>(d, "buttonX2"));
            });
            return messages;
        }

        [Fact]
        public void ARegistrationCategoryGivenToAnEmployeeIsSavedAndListed()
        {
            string manv = Employee();
            Run("INSERT INTO BV_HET_HAN_HAN_DANG_KY (DU_PHONG_ID, MA_HANG_MUC_DK, GIOI_HAN_DANG_KY_SO_LUONG) VALUES (@p0, @p1, 5)", "U" + id, "H" + id);
            // Links the category to the employee in dm_bv_danh_muc_nhan_vien.
            // ARegistrationCategoryNotInTheEmployeesListIsRefused leaves this row out and is
            // refused.
            Run("INSERT INTO dm_bv_danh_muc_nhan_vien (MA_NV, MA_HANG_MUC_DK) VALUES (@p0, @p1)", manv, "H" + id);
            using (NewContractLimitForm screen = Ui.InTab(new NewContractLimitForm { taikhoan = "admin", EmployeeId = "1", ID_CHUCNANG = "" }))
            {
                Assert.Empty(AddCategory(screen, manv));
                Assert.True(Shows(screen, "MA_NV", manv));
            }
            // The saved row names the ticked category.
            Assert.Equal("H" + id, Rows("SELECT MA_HANG_MUC_DK FROM dm_bv_BV_HET_HAN_HAN_DANG_KY_NV WHERE MA_NV = @p0", manv).Rows[0][0]);
        }

        [Fact]
        public void ARegistrationCategoryNotInTheEmployeesListIsRefused()
        {
            string manv = Employee();
            // Same seed as the saving case, minus the employee's category row.
            Run("INSERT INTO BV_HET_HAN_HAN_DANG_KY (DU_PHONG_ID, MA_HANG_MUC_DK, GIOI_HAN_DANG_KY_SO_LUONG) VALUES (@p0, @p1, 5)", "U" + id, "H" + id);
            using (NewContractLimitForm screen = Ui.InTab(new NewContractLimitForm { taikhoan = "admin", EmployeeId = "1", ID_CHUCNANG = "" }))
                Assert.Equal(new[] { "Thông báo" }, AddCategory(screen, manv));
            Assert.Equal(0, Rows("SELECT * FROM dm_bv_BV_HET_HAN_HAN_DANG_KY_NV WHERE MA_NV = @p0", manv).Rows.Count);
        }

        [Fact]
        public void ARegistrationCategoryWithoutAnEmployeeIsRefused()
        {
            Run("INSERT INTO BV_HET_HAN_HAN_DANG_KY (DU_PHONG_ID, MA_HANG_MUC_DK, GIOI_HAN_DANG_KY_SO_LUONG) VALUES (@p0, @p1, 5)", "U" + id, "H" + id);
            using (NewContractLimitForm screen = Ui.InTab(new NewContractLimitForm { taikhoan = "admin", EmployeeId = "1", ID_CHUCNANG = "" }))
                Assert.Equal(new[] { "Thông báo" }, AddCategory(screen, null));
            // Filtered by category, since no employee code was ever set.
            Assert.Equal(0, Rows("SELECT * FROM dm_bv_BV_HET_HAN_HAN_DANG_KY_NV WHERE MA_HANG_MUC_DK = @p0", "H" + id).Rows.Count);
        }

        /// <summary>
        /// This screen takes the account as TAIKHOAN, in capitals.
        /// </summary>
        static frmgioihantienkyno DebtLimits() => Ui.InTab(new frmgioihantienkyno { TAIKHOAN = "admin", IDNV = "1", ID_CHUCNANG = "" });

        [Fact]
        public void ADebtLimitAddedAndEditedFromTheListIsSavedAndListed()
        {
            string manv = Employee();
            using (frmgioihantienkyno screen = DebtLimits())
            {
                Assert.Empty(Ui.Click<frmgioihantienkyno_them>(screen, "btnthem", d =>
                {
                    // Typing in the manager's code opens the picker, as its TextChanged does.
                    Ui.While<frmtimnhanvien_baolanh>(() => d.txtmaql.Text = manv, p => Pick(p, manv));
                    // The picker's choice fills the name box from the NHANVIEN row that Employee
                    // seeded.
                    Assert.Equal("Nhân viên " + id, d.txthotenql.Text);
                    Ui.Type(d, "txttienkyno", "1500000");
                    // buttonX8 is the dialog's save; no message is expected.
                    Assert.Empty(Press(d, Ui.Field<Button>(d, "buttonX8")));
                }));
                Assert.True(Shows(screen, "MANV_QL", manv));
                DataGridView grid = Ui.Find<DataGridView>(screen, "dgvgioihan");
                // The new row is made current before btnsua, so Edit opens on this manager's
                // limit.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["MANV_QL"].Value) == manv);
                grid.CurrentCell = row.Cells["MANV_QL"];
                Assert.Empty(Ui.Click<frmgioihantienkyno_sua>(screen, "btnsua", d =>
                {
                    Assert.Equal("Nhân viên " + id, d.txthotenql.Text);
                    // 2,500,000 replaces the 1,500,000 just added.
                    d.txtsotien.Text = "2500000";
                    Assert.Empty(Press(d, Ui.Find<Button>(d, "btsave")));
                }));
            }
            // Rows[0] is taken: the add and the edit must leave the manager's row holding the
            // edited amount.
            DataRow saved = Rows("SELECT * FROM QL_Nhanvien_GioiHanTienKyNo WHERE MANV_QL = @p0", manv).Rows[0];
            Assert.Equal(2500000.0, Convert.ToDouble(saved["TIENKYNO"]));
            // The edit stamps NgaySua.
            Assert.NotEqual(DBNull.Value, saved["NgaySua"]);
        }

        // The first key typed in the manager's code opens the picker; the code it writes back does not open it again.
        [Fact]
        public void PickingADebtLimitsManagerOpensThePickerOnce()
        {
            string manv = Employee();
            List<string> reopened = null;
            using (frmgioihantienkyno screen = DebtLimits())
                Ui.Click<frmgioihantienkyno_them>(screen, "btnthem", d =>
                    Ui.While<frmtimnhanvien_baolanh>(() => d.txtmaql.Text = "N", p => reopened = Pick(p, manv)));
            Assert.Empty(reopened);
        }

        [Fact]
        public void ADebtLimitWithoutAnAmountIsRefused()
        {
            string manv = Employee();
            List<string> messages = null;
            using (frmgioihantienkyno screen = DebtLimits())
                Ui.Click<frmgioihantienkyno_them>(screen, "btnthem", d =>
                {
                    // The picker that typing the full code opens is given no action, so the dialog
                    // is left with the typed code and an empty amount.
                    Ui.While<frmtimnhanvien_baolanh>(() => d.txtmaql.Text = manv, p => { });
                    messages = Press(d, Ui.Field<Button>(d, "buttonX8"));
                });
            Assert.Equal(new[] { "Thông Báo" }, messages);
            // Nothing was stored for the manager.
            Assert.Equal(0, Rows("SELECT * FROM QL_Nhanvien_GioiHanTienKyNo WHERE MANV_QL = @p0", manv).Rows.Count);
        }

        [Fact]
        public void ADebtLimitEditedWithoutAnAmountIsRefused()
        {
            // A limit of 700,000 for Q+id is seeded directly, so the edit is opened on it without
            // going through Add.
            Run("INSERT INTO QL_Nhanvien_GioiHanTienKyNo (MANV_QL, TIENKYNO) VALUES (@p0, 700000)", "Q" + id);
            List<string> messages = null;
            using (frmgioihantienkyno screen = DebtLimits())
            {
                DataGridView grid = Ui.Find<DataGridView>(screen, "dgvgioihan");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["MANV_QL"].Value) == "Q" + id).Cells["MANV_QL"];
                Ui.Click<frmgioihantienkyno_sua>(screen, "btnsua", d =>
                {
                    // The amount is blanked before btsave. The check below confirms the stored
                    // 700,000 is unchanged.
                    d.txtsotien.Text = "";
                    messages = Press(d, Ui.Find<Button>(d, "btsave"));
                });
            }
            // The edit dialog's caption is Thông báo, in lower case, unlike the add dialog's Thông
            // Báo.
            Assert.Equal(new[] { "Thông báo" }, messages);
            Assert.Equal(700000.0, Convert.ToDouble(Rows("SELECT TIENKYNO FROM QL_Nhanvien_GioiHanTienKyNo WHERE MANV_QL = @p0", "Q" + id).Rows[0][0]));
        }

        [Fact]
        public void AVoucherLimitBrokenDownToKpiIsMarkedAndListed()
        {
            // PhanRaKPI and PhanRaSuBaoHanh both start at 0, so a true afterwards comes from the
            // dialog.
            Run("INSERT INTO POS_GioiHanVoucher (POS_MaHanhDong, pos_NhanVien, PhanRaKPI, PhanRaSuBaoHanh) VALUES (@p0, @p1, 0, 0)", "V" + id, "NV" + id);
            // A purchase-area rights row naming the limit's code, which the dialog's check asks for before it runs anything.
            Run("INSERT INTO POS_PhanQuyenKhuMuaHang (PhaiQuayTreo_BangKPI) VALUES (@p0)", "V" + id);
            using (frmgioihanvoucher screen = Ui.InTab(new frmgioihanvoucher { taikhoan = "admin", IDNV = "1", ID_CHUCNANG = "" }))
            {
                Assert.True(Shows(screen, "POS_MaHanhDong", "V" + id));
                // Its load binds the employees before naming their value column, so the first selection hands the
                // procedure call a row, not a code: that load shows its grid error once ("Bảng gird").
                Ui.Click<frmgioihanvoucher_them>(screen, "btnthem", d =>
                {
                    Ui.Find<ComboBox>(d, "cmb_NhanVien").SelectedValue = "NV" + id;
                    // The name of the check column comes from MyConfig.strCheckBoxColumnCon.
                    Tick(Ui.Find<DataGridView>(d, "ctlgridManHinhDangDung"), "POS_MaHanhDong", "V" + id, MyConfig.strCheckBoxColumnCon);
                    // The press sets PhanRaKPI, checked in the list below, while PhanRaSuBaoHanh
                    // stays false in the table.
                    Assert.Empty(Press(d, Ui.Find<Button>(d, "ctlplThucHienKPI")));
                });
                DataGridViewRow row = Ui.Find<DataGridView>(screen, "dgvgioihan").Rows.Cast<DataGridViewRow>()
                    .First(r => Convert.ToString(r.Cells["POS_MaHanhDong"].Value) == "V" + id);
                Assert.True(Convert.ToBoolean(row.Cells["PhanRaKPI"].Value));
            }
            Assert.False(Convert.ToBoolean(Rows("SELECT PhanRaSuBaoHanh FROM POS_GioiHanVoucher WHERE POS_MaHanhDong = @p0", "V" + id).Rows[0][0]));
        }

        [Fact]
        public void AVoucherLimitWhoseCodeHasNoRightsIsNotBrokenDown()
        {
            Run("INSERT INTO POS_GioiHanVoucher (POS_MaHanhDong, pos_NhanVien, PhanRaKPI, PhanRaSuBaoHanh) VALUES (@p0, @p1, 0, 0)", "V" + id, "NV" + id);
            // Rights for another code only.
            Run("INSERT INTO POS_PhanQuyenKhuMuaHang (PhaiQuayTreo_BangKPI) VALUES (@p0)", "W" + id);
            List<string> messages = null;
            using (frmgioihanvoucher screen = Ui.InTab(new frmgioihanvoucher { taikhoan = "admin", IDNV = "1", ID_CHUCNANG = "" }))
                Ui.Click<frmgioihanvoucher_them>(screen, "btnthem", d =>
                {
                    Ui.Find<ComboBox>(d, "cmb_NhanVien").SelectedValue = "NV" + id;
                    Tick(Ui.Find<DataGridView>(d, "ctlgridManHinhDangDung"), "POS_MaHanhDong", "V" + id, MyConfig.strCheckBoxColumnCon);
                    messages = Press(d, Ui.Find<Button>(d, "ctlplThucHienKPI"));
                });
            // Refused with one message, and PhanRaKPI is left at 0.
            Assert.Equal(new[] { "Thông báo" }, messages);
            Assert.False(Convert.ToBoolean(Rows("SELECT PhanRaKPI FROM POS_GioiHanVoucher WHERE POS_MaHanhDong = @p0", "V" + id).Rows[0][0]));
        }

        /// <summary>A criterion listed by the dialog (TT 'SL2') and one entry allocated to it.</summary>
        void SeedCriterion()
        {
            Run("INSERT INTO TIEUCHI (MaTieuChi, DienGiai, TT) VALUES (@p0, @p1, 'SL2')", "C" + id, "Tiêu chí " + id);
            // Entry X+id is what dgvphanbo lists under MaNhanVien and what GioiHanBan stores as
            // MaXe.
            Run("INSERT INTO PhanBo (MaPhanBo, TenPhanBo, MaTieuChi) VALUES (@p0, @p1, @p2)", "X" + id, "Phân bổ " + id, "C" + id);
        }

        List<string> AddSaleLimit(ConfirmSaleLimitForm screen)
        {
            List<string> messages = null;
            Ui.Click<frmgioihanxacnhanban_them>(screen, "btnthem", d =>
            {
                // Choosing criterion C+id puts its allocated entry X+id in dgvphanbo for Tick to
                // find.
                Ui.Find<ComboBox>(d, "cbotieuchi").SelectedValue = "C" + id;
                Tick(Ui.Find<DataGridView>(d, "dgvphanbo"), "MaNhanVien", "X" + id, "isChoise");
                messages = Press(d, Ui.Find<Button>(d, "btnLuu"));
            });
            return messages;
        }

        static ConfirmSaleLimitForm SaleLimits() =>
            Ui.InTab(new ConfirmSaleLimitForm { frmgioihanxacnhanban_taikhoan = "admin", IDNV = "1", ID_CHUCNANG = "" });

        [Fact]
        public void ASaleConfirmationLimitAddedFromTheListIsSavedAndListed()
        {
            SeedCriterion();
            using (ConfirmSaleLimitForm screen = SaleLimits())
            {
                Assert.Empty(AddSaleLimit(screen));
                Assert.True(Shows(screen, "MaXe", "X" + id));
            }
            DataRow row = Rows("SELECT * FROM GioiHanBan WHERE MaXe = @p0", "X" + id).Rows[0];
            // A new limit is stored with GioiHanTren 0.
            Assert.Equal(0.0, Convert.ToDouble(row["GioiHanTren"]));
        }

        [Fact]
        public void ASaleConfirmationLimitForACodeAlreadyLimitedIsRefused()
        {
            SeedCriterion();
            // An existing limit on X+id, so Add must refuse a second one.
            Run("INSERT INTO GioiHanBan (MaXe, GioiHanTren, GioiHanDuoi) VALUES (@p0, 5, 1)", "X" + id);
            using (ConfirmSaleLimitForm screen = SaleLimits())
                Assert.Equal(new[] { "Thông báo" }, AddSaleLimit(screen));
            // Still only the seeded row.
            Assert.Equal(1, Rows("SELECT * FROM GioiHanBan WHERE MaXe = @p0", "X" + id).Rows.Count);
        }

        // Job 9: frmgioihandatban and frmgioihangiamgia have no dialog in the first commit: they list their tables.
        [Fact]
        public void TheBookingAndDiscountLimitListsShowTheStoredLimits()
        {
            // Rows are dated now with GETDATE. The lists only have to show them, with no dialog
            // involved.
            Run("INSERT INTO GioiHanDatBan (MANV, GIOIHAN, NGAY) VALUES (@p0, 3, GETDATE())", "D" + id);
            Run("INSERT INTO GioiHanGiamGia (MANV, GIOIHAN, NGAY) VALUES (@p0, 10, GETDATE())", "G" + id);
            // frmgioihandatban is given only EmployeeId and ID_CHUCNANG, with no account.
            using (frmgioihandatban screen = Ui.InTab(new frmgioihandatban { EmployeeId = "1", ID_CHUCNANG = "" }))
                Assert.True(Shows(screen, "MANV", "D" + id));
            using (frmgioihangiamgia screen = Ui.InTab(new frmgioihangiamgia { taikhoan = "admin", IDNV = "1", ID_CHUCNANG = "" }))
                Assert.True(Shows(screen, "MANV", "G" + id));
        }

        static frmgioihantiepkhach_them ReceptionLimit() =>
            Ui.InTab(new frmgioihantiepkhach_them { taikhoan = "admin", IDNV = "1", ID_CHUCNANG = "" });

        [Fact]
        public void AGuestReceptionLimitIsSaved()
        {
            string manv = Employee();
            using (frmgioihantiepkhach_them screen = ReceptionLimit())
            {
                // A click on txtmanv opens the employee picker, and Pick answers it with the
                // seeded code.
                Ui.While<frmtimnhanvien_baolanh>(() => Ui.Raise(Ui.Find<Control>(screen, "txtmanv"), "OnClick", EventArgs.Empty), p => Pick(p, manv));
                Ui.Type(screen, "txtgioihan", "8");
                // Ui.Click without a dialog type returns the captions the save raised; empty means
                // the save went through.
                Assert.Empty(Ui.Click(screen, "btnluu"));
            }
            // GIOIHAN holds the 8 typed in.
            Assert.Equal(8.0, Convert.ToDouble(Rows("SELECT GIOIHAN FROM GioiHanTiepKhach WHERE MANV = @p0", manv).Rows[0][0]));
        }

        [Fact]
        public void AGuestReceptionLimitWithoutItsNumberIsRefused()
        {
            string manv = Employee();
            List<string> messages;
            using (frmgioihantiepkhach_them screen = ReceptionLimit())
            {
                Ui.While<frmtimnhanvien_baolanh>(() => Ui.Raise(Ui.Find<Control>(screen, "txtmanv"), "OnClick", EventArgs.Empty), p => Pick(p, manv));
                // txtgioihan is left empty before the save.
                messages = Ui.Click(screen, "btnluu");
            }
            Assert.Equal(new[] { "Thông báo" }, messages);
            // The refusal stores nothing for the employee.
            Assert.Equal(0, Rows("SELECT * FROM GioiHanTiepKhach WHERE MANV = @p0", manv).Rows.Count);
        }
    }
}
