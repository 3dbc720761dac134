namespace PellaLio.Tests
{
    /// <summary>
    /// Warehouses, suppliers and purchases: the list screens opened as frmMain's handlers open them (the user's
    /// code and name into lb_manv / lb_hotennv, IDNV, ID_CHUCNANG, then a tab: TopLevel off, docked, shown), their
    /// dialogs driven as the user does, the rows read back from the stand-in and from the lists.
    /// </summary>
    [Collection("Database")]
    public class StockTests : IDisposable
    {
        readonly Form host = new Form();

        public StockTests(StandInServer server)
        {
            server.PointSettingsHere();
            host.Show();
        }

        public void Dispose() => host.Dispose();

        /// <summary>What frmMain's On*Click handlers do with the new list screen: the user's code and name into its labels, then Ui.InTab.</summary>
        T InTab<T>(T form) where T : Form
        {
            Ui.Field<Control>(form, "lb_manv").Text = "NV01";
            Ui.Field<Control>(form, "lb_hotennv").Text = "Trần Kho";
            return Ui.InTab(form, host, ("IDNV", "NV01"), ("ID_CHUCNANG", "1"));
        }

        /// <summary>
        /// The program's start, then a ribbon item: frmMain shown (its login answered with admin / admin, the other dialogs of
        /// its start closed), the item clicked. Returns the screen its handler hosts in a tab (frmMain goes with it) and what
        /// the screen's Load left to Application.ThreadException, which the program shows in a message box.
        /// </summary>
        internal static T FromRibbon<T>(string item, out List<Exception> failures) where T : Form
        {
            MainWindow main = new MainWindow();
            failures = Ui.Escaping(() =>
            {
                using (new DialogGuard(main.Window))
                    main.Click(item);
            });
            T screen = main.Tab<T>();
            screen.Disposed += (s, e) => main.Dispose();
            return screen;
        }

        static string AddWarehouse(string name)
        {
            string ma = "K" + Key();
            Run("INSERT INTO KhoHang (maKHohang, tenKHohang, vitri, ghichu, sudung) VALUES (@p0, @p1, N'Quận 1', N'', 'Y')", ma, name);
            return ma;
        }

        // Job 1: frmkhohang's add opens frmkhohang_them with the user; "Lưu & Đóng" writes KhoHang and the list shows it.
        [Fact]
        public void AddingAWarehouseWritesItAndListsIt()
        {
            string ma = "K" + Key();
            frmkhohang list = InTab(new frmkhohang());
            List<string> messages = Ui.ClickAnswering(list, "btnAdd", dialog =>
            {
                Ui.Type(dialog, "txtmakhohang", ma);
                Ui.Type(dialog, "txttenkhohang", "Kho lạnh");
                Ui.Type(dialog, "txtvitri", "Tầng hầm");
                Ui.Find<Button>(dialog, "btncskthemmoikhohang").PerformClick();
            });
            Assert.Empty(messages);
            DataRow row = Rows("SELECT * FROM KhoHang WHERE maKHohang = @p0", ma).Rows[0];
            Assert.Equal("Kho lạnh", row["tenKHohang"]);
            Assert.Equal("Tầng hầm", row["vitri"]);
            Assert.Equal("Trần Kho (NV01)", row["nguoitao"]);
            Assert.Contains(ma, Ui.Column(Ui.Find<DataGridView>(list, "dgvkhohang"), "maKHohang"));
        }

        [Fact]
        public void AWarehouseNeedsItsCode()
        {
            string name = "Kho " + Key();
            frmkhohang list = InTab(new frmkhohang());
            List<string> messages = Ui.ClickAnswering(list, "btnAdd", dialog =>
            {
                Ui.Type(dialog, "txttenkhohang", name);
                Ui.Find<Button>(dialog, "btnskthemmoikhohang").PerformClick();
            });
            Assert.Equal(new[] { "Thông báo" }, messages);
            Assert.Empty(Rows("SELECT * FROM KhoHang WHERE tenKHohang = @p0", name).Rows);
        }

        // Job 1: frmkhohang's edit opens frmkhohang_sua filled from the chosen row; "Cập nhật" writes it (ttkho is KhoHang under the dialog's names).
        [Fact]
        public void EditingAWarehouseChangesItInTheDatabaseAndTheList()
        {
            string ma = AddWarehouse("Kho cũ");
            frmkhohang list = InTab(new frmkhohang());
            DataGridView grid = Ui.Find<DataGridView>(list, "dgvkhohang");
            Ui.Select(grid, "maKHohang", ma);
            List<string> messages = Ui.ClickAnswering(list, "btnEdit", dialog =>
            {
                Assert.Equal(ma, Ui.Find<Control>(dialog, "txtid").Text);
                Assert.Equal("Kho cũ", Ui.Find<Control>(dialog, "txttenkho").Text);
                Ui.Type(dialog, "txttenkho", "Kho mới");
                Ui.Type(dialog, "txtsdtkho", "0909");
                Ui.Find<CheckBox>(dialog, "chk_sudung").Checked = false;
                Ui.Find<Button>(dialog, "butUpdate").PerformClick();
            });
            Assert.Empty(messages);
            DataRow row = Rows("SELECT * FROM KhoHang WHERE maKHohang = @p0", ma).Rows[0];
            Assert.Equal("Kho mới", row["tenKHohang"]);
            Assert.Equal("0909", row["sdtkho"]);
            Assert.Equal("N", row["sudung"]);
            Assert.Equal("Trần Kho (NV01)", row["nguoidung"]);
            Ui.Select(grid, "maKHohang", ma);
            Assert.Equal("Kho mới", Convert.ToString(grid.CurrentRow.Cells["tenKHohang"].Value));
        }

        [Fact]
        public void AWarehouseKeepsItsName()
        {
            string ma = AddWarehouse("Kho giữ tên");
            frmkhohang list = InTab(new frmkhohang());
            Ui.Select(Ui.Find<DataGridView>(list, "dgvkhohang"), "maKHohang", ma);
            List<string> messages = Ui.ClickAnswering(list, "btnEdit", dialog =>
            {
                Ui.Type(dialog, "txttenkho", "");
                Ui.Find<Button>(dialog, "butUpdate").PerformClick();
            });
            Assert.Equal(new[] { "Lỗi nhập!" }, messages);
            Assert.Equal("Kho giữ tên", Rows("SELECT tenKHohang FROM KhoHang WHERE maKHohang = @p0", ma).Rows[0][0]);
        }

        // Job 1: frmkhohang's delete asks, and on Yes removes the chosen warehouse.
        [Fact]
        public void DeletingAWarehouseRemovesIt()
        {
            string ma = AddWarehouse("Kho bỏ");
            frmkhohang list = InTab(new frmkhohang());
            DataGridView grid = Ui.Find<DataGridView>(list, "dgvkhohang");
            Ui.Select(grid, "maKHohang", ma);
            Ui.Answer(list, () => Ui.Find<Button>(list, "btnDelete").PerformClick(), box => box.DialogResult = DialogResult.Yes);
            Assert.Empty(Rows("SELECT * FROM KhoHang WHERE maKHohang = @p0", ma).Rows);
            Assert.DoesNotContain(ma, Ui.Column(grid, "maKHohang"));
        }

        // Job 2: the supplier dialogs, as frmnhacungcap's Add and Edit create them (those buttons stay off: see below).
        static string AddSupplier(string name)
        {
            Run("INSERT INTO Tblnhacungcap (tennhacungcap, diachi, sodienthoai, sudung) VALUES (@p0, N'Chợ Lớn', '0281', 'True')", name);
            return Convert.ToString(Rows("SELECT mancc FROM Tblnhacungcap WHERE tennhacungcap = @p0", name).Rows[0][0]);
        }

        // Job 2: frmMain.OnSupplierClick (btnSupplier) hosts frmnhacungcap in a tab. Its Load's rights check puts its SQL's
        // parts into an array whose length and positions are hidden (0), so it stops at the first store; Add, Edit and Delete
        // start off (hidden flags) and only that check turns them on, so the dialogs below can't be opened from the list.
        // Refresh runs the list's query, whose text is hidden: the server's error in a message (caption hidden), no rows.
        [Fact]
        public void TheSupplierListOpensFromItsRibbonItemWithItsRightsAndListHidden()
        {
            AddSupplier("NCC " + Key());
            using (frmnhacungcap list = FromRibbon<frmnhacungcap>("btnSupplier", out List<Exception> failures))
            {
                Assert.IsType<IndexOutOfRangeException>(Assert.Single(failures));
                Assert.All(new[] { "btnAdd", "btnEdit", "btnDelete" }, button => Assert.False(Ui.Field<Control>(list, button).Enabled));
                using (DialogGuard guard = new DialogGuard(list))
                {
                    Ui.Field<Button>(list, "btnAdd").PerformClick();
                    Assert.Empty(guard.Captions);
                    Ui.Field<Button>(list, "btnRefresh").PerformClick();
                    Assert.Equal(new[] { "" }, guard.Captions);
                }
                Assert.Equal(0, Ui.Field<DataGridView>(list, "dgvSuppliers").Rows.Count);
            }
        }

        /// <summary>Shows the dialog modally over the tab host, as the list's handlers do, and drives it with <paramref name="answer"/>.</summary>
        List<string> ShowAnswering(Form dialog, Action<Form> answer) => Ui.Answering(host, () => dialog.ShowDialog(), answer);

        // Job 2: frmnhacungcap.btnAdd_Click creates frmnhacungcap_them, hands it the user (name and code
        // joined by hidden separators, read as "") and shows it.
        [Fact]
        public void AddingASupplierWritesIt()
        {
            string name = "NCC " + Key();
            List<string> messages = ShowAnswering(new frmnhacungcap_them { fullname = "Trần KhoNV01" }, dialog =>
            {
                Ui.Type(dialog, "txttenncc", name);
                Ui.Type(dialog, "txtdiachi", "12 Lê Lợi");
                Ui.Type(dialog, "txtsdt", "0283");
                Ui.Type(dialog, "txtemail", "ncc@example.com");
                Ui.Find<Button>(dialog, "cmdThem").PerformClick();
            });
            Assert.Empty(messages);
            DataRow row = Rows("SELECT * FROM Tblnhacungcap WHERE tennhacungcap = @p0", name).Rows[0];
            Assert.Equal("12 Lê Lợi", row["diachi"]);
            Assert.Equal("ncc@example.com", row["email"]);
            Assert.Equal("True", row["sudung"]);
            Assert.Equal("Trần KhoNV01", row["nguoituy"]);
        }

        [Fact]
        public void ASupplierNeedsItsPhone()
        {
            string name = "NCC " + Key();
            List<string> messages = ShowAnswering(new frmnhacungcap_them(), dialog =>
            {
                Ui.Type(dialog, "txttenncc", name);
                Ui.Type(dialog, "txtdiachi", "12 Lê Lợi");
                Ui.Find<Button>(dialog, "cmdThem").PerformClick();
            });
            Assert.Equal(new[] { "Thông báo" }, messages);
            Assert.Empty(Rows("SELECT * FROM Tblnhacungcap WHERE tennhacungcap = @p0", name).Rows);
        }

        // Job 2: frmnhacungcap.btnEdit_Click creates frmnhacungcap_sua (Support.StaticHolder181), fills it from the row and shows it.
        [Fact]
        public void EditingASupplierChangesIt()
        {
            string name = "NCC " + Key(), mancc = AddSupplier(name);
            frmnhacungcap_sua sua = new frmnhacungcap_sua { fullname = "Trần KhoNV01" };
            sua.txtmancc.Text = mancc;
            sua.txttenncc.Text = name;
            sua.txtdiachi.Text = "Chợ Lớn";
            sua.txtsdt.Text = "0281";
            sua.chk_sudung.Checked = true;
            List<string> messages = ShowAnswering(sua, dialog =>
            {
                Ui.Type(dialog, "txttenncc", name + " mới");
                Ui.Type(dialog, "txtmasothue", "0301");
                Ui.Find<CheckBox>(dialog, "chk_sudung").Checked = false;
                Ui.Find<Button>(dialog, "cmdThem").PerformClick();
            });
            Assert.Empty(messages);
            DataRow row = Rows("SELECT * FROM Tblnhacungcap WHERE mancc = @p0", int.Parse(mancc)).Rows[0];
            Assert.Equal(name + " mới", row["tennhacungcap"]);
            Assert.Equal("0301", row["masothue"]);
            Assert.Equal("False", row["sudung"]);
        }

        static string AddPurchase(string k, string makho)
        {
            Run("INSERT INTO NHANVIEN (MANV, TENNV) VALUES (@p0, N'Lê Nhập')", "NV" + k);
            Run("INSERT INTO muahang (maphieu, makho, manv, vat, ngaynhap, ngayhantratien) VALUES (@p0, @p1, @p2, '10', @p3, @p3)", "PM" + k, makho, "NV" + k, DateTime.Today);
            return "PM" + k;
        }

        /// <summary>Opens the chosen purchase's frmmuahang_sua from the list and drives it with <paramref name="answer"/>.</summary>
        static void EditPurchase(frmmuahang list, string maphieu, Action<frmmuahang_sua> answer)
        {
            Ui.Select(Ui.Find<DataGridView>(list, "dgvmuahang"), "maphieu", maphieu);
            bool answered = false;
            Ui.Answer(list, () => Ui.Find<Button>(list, "btnEdit").PerformClick(), dialog =>
            {
                if (!answered && dialog is frmmuahang_sua sua)
                    answer(sua);
                answered = true;
            });
        }

        static void Enter(Control control) => Ui.Raise(control, "OnKeyDown", new KeyEventArgs(Keys.Enter));

        // Job 3: frmmuahang's edit opens frmmuahang_sua with the voucher and the user; the supplier comes from the picker
        // frmnhacungcap_timkiem (its name and Enter), Enter in the material search saves the header, Enter on a material
        // adds its line, the line's quantity and price are typed, and saving writes the debt.
        [Fact]
        public void APurchaseWritesItsSupplierLinesAndDebt()
        {
            string k = Key(), supplier = "NCC mua " + k, mancc = AddSupplier(supplier), makho = AddWarehouse("Kho mua " + k);
            string maphieu = AddPurchase(k, makho);
            Run("INSERT INTO vattu (mavattu, tenvattu, xuatxu) VALUES (@p0, @p1, N'Đà Lạt')", "VT" + k, "Bơ " + k);
            frmmuahang list = InTab(new frmmuahang());
            List<string> messages = new List<string>();
            EditPurchase(list, maphieu, sua =>
            {
                Assert.Equal("Kho mua " + k, Ui.Find<Control>(sua, "cmbkho").Text);
                Assert.Equal("NV01", sua.txtmanv.Text);
                Control tenncc = Ui.Find<Control>(sua, "txttenncc");
                tenncc.Text = supplier;
                Ui.Answer(sua, () => Enter(tenncc), picker =>
                {
                    DataGridView found = Ui.Find<DataGridView>(picker, "dgvnhacungcap");
                    Ui.Select(found, "mancc", mancc);
                    Enter(found);
                });
                Assert.Equal(mancc, Ui.Find<Control>(sua, "txtmancc").Text);
                Assert.Equal("Chợ Lớn", Ui.Find<Control>(sua, "txtdiachincc").Text);

                using (DialogGuard guard = new DialogGuard(sua))
                {
                    Control tim = Ui.Find<Control>(sua, "txttimkiem");
                    tim.Focus();
                    tim.Text = "Bơ " + k;
                    Enter(tim);
                    DataGridView vattu = Ui.Find<DataGridView>(sua, "dgv_vattu");
                    Ui.Select(vattu, "mavattu", "VT" + k);
                    Enter(vattu);

                    DataGridView lines = Ui.Find<DataGridView>(sua, "dgv_danhsachmuahang");
                    lines.Focus();
                    lines.CurrentCell = lines.Rows[0].Cells["Column6"];
                    lines.Rows[0].Cells["Column5"].Value = 2.0;
                    lines.Rows[0].Cells["Column6"].Value = 100000.0;
                    Ui.Raise(lines, "OnCellEndEdit", new DataGridViewCellEventArgs(lines.Columns["Column6"].Index, 0));
                    Assert.Equal(200000.0.ToString("#,##0"), Ui.Find<Control>(sua, "txttongtien").Text);

                    Ui.Type(sua, "txtkhachtra", "50000");
                    Ui.Find<Button>(sua, "btn_save").PerformClick();
                    messages.AddRange(guard.Captions);
                }
            });
            Assert.Empty(messages);
            DataRow phieu = Rows("SELECT * FROM muahang WHERE maphieu = @p0", maphieu).Rows[0];
            Assert.Equal(mancc, phieu["mancc"]);
            Assert.Equal(makho, phieu["makho"]);
            Assert.Equal("Trần Kho (NV01)", phieu["nguoisua"]);
            DataRow line = Rows("SELECT * FROM muahang_chitiet WHERE maphieu = @p0", maphieu).Rows.Cast<DataRow>().Single();
            Assert.Equal("VT" + k, line["mavattu"]);
            Assert.Equal(200000.0, Convert.ToDouble(line["tongcong"]));
            DataRow debt = Rows("SELECT * FROM congno WHERE maphieu = @p0", maphieu).Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { 200000.0, 50000.0, 150000.0 }, new[] { "tongtien", "khachtra", "nolai" }.Select(c => Convert.ToDouble(debt[c])));
            DataGridView grid = Ui.Find<DataGridView>(list, "dgvmuahang");
            Ui.Select(grid, "maphieu", maphieu);
            Assert.Equal(mancc, Convert.ToString(grid.CurrentRow.Cells["mancc"].Value));
        }

        [Fact]
        public void APurchaseNeedsItsSupplierBeforeItsLines()
        {
            string k = Key(), maphieu = AddPurchase(k, AddWarehouse("Kho " + k));
            frmmuahang list = InTab(new frmmuahang());
            List<string> messages = new List<string>();
            EditPurchase(list, maphieu, sua =>
            {
                using (DialogGuard guard = new DialogGuard(sua))
                {
                    Enter(Ui.Find<Control>(sua, "txttimkiem"));
                    messages.AddRange(guard.Captions);
                }
            });
            Assert.Equal(new[] { "Thông báo" }, messages);
            Assert.Equal(DBNull.Value, Rows("SELECT nguoisua FROM muahang WHERE maphieu = @p0", maphieu).Rows[0][0]);
        }

        // The header's save (Enter in the material search) keeps the purchase date chosen in the edit.
        [Fact]
        public void APurchaseKeepsItsEditedDate()
        {
            string k = Key(), mancc = AddSupplier("NCC ngày " + k), maphieu = AddPurchase(k, AddWarehouse("Kho " + k));
            frmmuahang list = InTab(new frmmuahang());
            List<string> messages = new List<string>();
            EditPurchase(list, maphieu, sua =>
            {
                Control tenncc = Ui.Find<Control>(sua, "txttenncc");
                tenncc.Text = "NCC ngày " + k;
                Ui.Answer(sua, () => Enter(tenncc), picker =>
                {
                    DataGridView found = Ui.Find<DataGridView>(picker, "dgvnhacungcap");
                    Ui.Select(found, "mancc", mancc);
                    Enter(found);
                });
                sua.dt_ngaynhap.Value = new DateTime(2024, 3, 15);
                using (DialogGuard guard = new DialogGuard(sua))
                {
                    Enter(Ui.Find<Control>(sua, "txttimkiem"));
                    messages.AddRange(guard.Captions);
                }
            });
            Assert.Empty(messages);
            Assert.Equal(new DateTime(2024, 3, 15), Convert.ToDateTime(Rows("SELECT ngaynhap FROM muahang WHERE maphieu = @p0", maphieu).Rows[0][0]));
        }

        // Job 3: frmmuahang's add opens the quick purchase entry frmmuahang_them with the user's code and name. Its Load's two
        // date lists are hidden queries (a message each); the key that opens the supplier picker from the supplier's name and
        // the one that writes the voucher's header from the goods search are hidden (Keys.None), so Enter does neither; the
        // header's, lines' and save's SQL is hidden too.
        [Fact]
        public void TheQuickPurchaseEntryOpensWithTheUserButItsListsAndKeysAreHidden()
        {
            string supplier = "NCC nhanh " + Key();
            AddSupplier(supplier);
            int purchases = Rows("SELECT * FROM muahang").Rows.Count;
            frmmuahang list = InTab(new frmmuahang());
            List<string> entering = null;
            List<string> loading = Ui.Click<frmmuahang_them>(list, "btnAdd", entry =>
            {
                Assert.Equal("NV01", entry.txtmanv.Text);
                Assert.Equal("Trần Kho", entry.txttennv.Text);
                using (DialogGuard guard = new DialogGuard(entry))
                {
                    Control tenncc = Ui.Field<Control>(entry, "txttenncc");
                    tenncc.Text = supplier;
                    Enter(tenncc);
                    Enter(Ui.Find<Control>(entry, "cb_manghanghoa"));
                    entering = guard.Captions;
                }
                Assert.Equal("", Ui.Field<Control>(entry, "txtmancc").Text);
            });
            Assert.Equal(new[] { "", "" }, loading);
            Assert.Empty(entering);
            Assert.Equal(purchases, Rows("SELECT * FROM muahang").Rows.Count);
        }

        [Fact]
        public void AQuickPurchaseIsNotSavedBeforeItsHeader()
        {
            int purchases = Rows("SELECT * FROM muahang").Rows.Count;
            frmmuahang list = InTab(new frmmuahang());
            List<string> saving = null;
            Ui.Click<frmmuahang_them>(list, "btnAdd", entry =>
            {
                using (DialogGuard guard = new DialogGuard(entry))
                {
                    Ui.Field<Button>(entry, "btnluu").PerformClick();
                    saving = guard.Captions;
                }
                Assert.True(entry.Visible);
            });
            Assert.Single(saving);
            Assert.Equal(purchases, Rows("SELECT * FROM muahang").Rows.Count);
        }

        // Job 3: frmmuahang's delete asks, and on Yes removes the purchase with its lines and its debt.
        [Fact]
        public void DeletingAPurchaseRemovesItsLinesAndDebt()
        {
            string k = Key(), maphieu = AddPurchase(k, AddWarehouse("Kho " + k));
            Run("INSERT INTO muahang_chitiet (maphieu, mavattu) VALUES (@p0, 'VT')", maphieu);
            Run("INSERT INTO congno (maphieu, tongtien, khachtra, nolai) VALUES (@p0, 1, 0, 1)", maphieu);
            frmmuahang list = InTab(new frmmuahang());
            DataGridView grid = Ui.Find<DataGridView>(list, "dgvmuahang");
            Ui.Select(grid, "maphieu", maphieu);
            Ui.Answer(list, () => Ui.Find<Button>(list, "btnDelete").PerformClick(), box => box.DialogResult = DialogResult.Yes);
            foreach (string table in new[] { "muahang", "muahang_chitiet", "congno" })
                Assert.Empty(Rows("SELECT * FROM " + table + " WHERE maphieu = @p0", maphieu).Rows);
            Assert.DoesNotContain(maphieu, Ui.Column(grid, "maphieu"));
        }
    }
}
