using System.Data.SqlClient;

namespace PellaLio.Tests
{
    /// <summary>
    /// Products, product types, menu, menu types, units and specifications: each list screen created as its frmMain
    /// handler creates it (the fields it sets, then a tab: TopLevel off, docked, shown), its dialogs driven as the
    /// user does, the rows read back from the stand-in and from the list.
    /// </summary>
    [Collection("Database")]
    public class CatalogueTests : IDisposable
    {
        readonly Form host = new Form();

        public CatalogueTests(StandInServer server)
        {
            server.PointSettingsHere();
            host.Show();
        }

        public void Dispose() => host.Dispose();

        static List<string> Click(Form form, string button, params (string Form, Action<Form> Answer)[] answers) =>
            Drive(() => Ui.Find<Button>(form, button).PerformClick(), answers);

        static List<string> ClickReplying(Form form, string button, DialogResult reply) =>
            Drive(() => Ui.Find<Button>(form, button).PerformClick(), reply);

        // ---- Job 1: products (frmMain.OnProductClick) ----

        /// <summary>
        /// A unit, a group of it and one goods item with a type, a specification and a warehouse. The list shows the
        /// goods of the unit chosen in its unit list (ChooseUnit).
        /// </summary>
        static (string Id, string Type, string Spec, string Store) AddGoods(string key, string name)
        {
            string unit = "U" + key;
            Run("INSERT INTO DONVI (MA, TEN) VALUES (@p0, N'Thùng')", unit);
            Run("INSERT INTO NHOMHANGHOA (MA, IDDONVI) SELECT @p0, ID FROM DONVI WHERE MA = @p1", "N" + key, unit);
            Run("INSERT INTO Q7_LOAIHANG (MALOAI, TENLOAI) VALUES (@p0, @p1)", "L" + key, "Loại " + key);
            Run("INSERT INTO QUYCACH (DESCRIPTION_QUYCACH) VALUES (@p0)", "Hộp " + key);
            Run("INSERT INTO KhoHang (maKHohang, tenKHohang) VALUES (@p0, @p1)", "K" + key, "Kho " + key);
            Run("INSERT INTO HANGHOA (MA, TENHANGHOA, TONKHO, IDNHOMHANGHOA, IDLOAI, IDQUYCACH, KHOHANG) SELECT @p0, @p1, 0, N.ID, L.ID_LOAI, Q.ID_QUYCACH, @p2"
                + " FROM NHOMHANGHOA N, Q7_LOAIHANG L, QUYCACH Q WHERE N.MA = @p3 AND L.MALOAI = @p4 AND Q.DESCRIPTION_QUYCACH = @p5",
                "H" + key, name, "Kho " + key, "N" + key, "L" + key, "Hộp " + key);
            return (Convert.ToString(Value("SELECT ID FROM HANGHOA WHERE MA = @p0", "H" + key)), "Loại " + key, "Hộp " + key, "Kho " + key);
        }

        /// <summary>frmMain.OnProductClick: the user's code and name into the labels, TAIKHOAN, IDNV, ID_CHUCNANG (with these rights).</summary>
        frmhanghoa ProductList(string key, string rights = "THEM XOA SUA")
        {
            Run("INSERT INTO XACNHAN_TAIKHOAN_USER_MENU (ID_CHUCNANG, XACNHANID, QUYEN) VALUES (@p0, @p1, @p2)", "HH" + key, "NV" + key, rights);
            frmhanghoa list = new frmhanghoa();
            list.TAIKHOAN = "admin";
            list.lb_manv.Text = "NV" + key;
            list.lb_hotennv.Text = "Lê Hàng";
            return Ui.InTab(list, host, ("IDNV", "NV" + key), ("ID_CHUCNANG", "HH" + key));
        }

        /// <summary>
        /// Chooses the unit of AddGoods(key) in the list's unit grid, as the user clicks it. (A unit with no goods empties
        /// the goods grid, which Mono's paint then fails on while a dialog is up.)
        /// </summary>
        static void ChooseUnit(frmhanghoa list, string key) => Ui.Select(Ui.Find<DataGridView>(list, "dgvNhomHangHoa"), "MA", "U" + key);

        // Job 1: the list shows the goods of the units; Edit opens frmhanghoa_sua on the chosen item (its own type,
        // specification and warehouse), which saves through sp_update_hanghoa; the list and the action log show it.
        [Fact]
        public void EditingGoodsSavesThemAndListsThem()
        {
            string key = Key();
            var goods = AddGoods(key, "Nước suối");
            frmhanghoa list = ProductList(key);
            ChooseUnit(list, key);
            DataGridView grid = Ui.Find<DataGridView>(list, "dgvHangHoa");
            Ui.Select(grid, "ID", goods.Id);
            List<string> messages = Click(list, "btnSua", ("frmhanghoa_sua", dialog =>
            {
                Assert.Equal(goods.Id, Ui.Find<Control>(dialog, "txtid").Text);
                Assert.Equal(goods.Type, Ui.Find<ComboBox>(dialog, "cbbloaihang").Text);
                Assert.Equal(goods.Spec, Ui.Find<ComboBox>(dialog, "cbbquycach").Text);
                Assert.Equal(goods.Store, Ui.Find<ComboBox>(dialog, "cbbkhohang").Text);
                Ui.Type(dialog, "txttenhanghoa", "Nước khoáng");
                Ui.Find<CheckBox>(dialog, "chk_tonkho").Checked = true;
                Ui.Find<Button>(dialog, "btnluu").PerformClick();
                Assert.False(dialog.Visible);
            }));
            Assert.Empty(messages);
            DataRow row = Rows("SELECT * FROM HANGHOA WHERE ID = @p0", goods.Id).Rows[0];
            Assert.Equal("Nước khoáng", row["TENHANGHOA"]);
            Assert.Equal(true, row["TONKHO"]);
            Assert.Equal(goods.Store, row["KHOHANG"]);
            Assert.Equal("Lê Hàng - NV" + key, row["NGUOISUA"]);
            Assert.Contains("Nước khoáng", Ui.Column(grid, "TENHANGHOA"));
            Assert.NotEmpty(Rows("SELECT * FROM NhatKyHeThong WHERE TaiKhoan = 'admin' AND ChucNang = N'TỔNG CÔNG TY' AND ThaoTac = N'SỬA'").Rows);
        }

        // Choosing a unit lists that unit's goods, each time it is chosen.
        [Fact]
        public void TheListShowsTheChosenUnitsGoods()
        {
            string first = Key(), second = Key();
            var tea = AddGoods(first, "Trà");
            var milk = AddGoods(second, "Sữa");
            frmhanghoa list = ProductList(first);
            DataGridView grid = Ui.Find<DataGridView>(list, "dgvHangHoa");
            ChooseUnit(list, first);
            Assert.Equal(new[] { tea.Id }, Ui.Column(grid, "ID"));
            ChooseUnit(list, second);
            Assert.Equal(new[] { milk.Id }, Ui.Column(grid, "ID"));
        }

        // Job 1: in the edit dialog, the specification's "Thêm" opens frmquycach_them; its "Cập nhật" adds through
        // thucthi_quycach and closes, and the dialog's specification list then holds the new one.
        [Fact]
        public void AddingASpecificationFromTheGoodsDialogListsIt()
        {
            string key = Key();
            var goods = AddGoods(key, "Sữa");
            frmhanghoa list = ProductList(key);
            ChooseUnit(list, key);
            Ui.Select(Ui.Find<DataGridView>(list, "dgvHangHoa"), "ID", goods.Id);
            List<string> specs = null;
            List<string> messages = Click(list, "btnSua",
                ("frmhanghoa_sua", dialog =>
                {
                    Ui.Find<Button>(dialog, "btnmau").PerformClick();
                    specs = Ui.Find<ComboBox>(dialog, "cbbquycach").Items.Cast<DataRowView>().Select(r => Convert.ToString(r["Name1"])).ToList();
                }),
                ("frmquycach_them", dialog =>
                {
                    Ui.Type(dialog, "txttenquycach", "Gói " + key);
                    Ui.Type(dialog, "txtghichu", "500g");
                    Ui.Find<Button>(dialog, "btnsua").PerformClick();
                    Assert.False(dialog.Visible);
                }));
            Assert.Empty(messages);
            Assert.Equal("500g", Value("SELECT NOTE_QUYCACH FROM QUYCACH WHERE DESCRIPTION_QUYCACH = @p0", "Gói " + key));
            Assert.Contains("Gói " + key, specs);
        }

        // Job 1: Add opens frmhanghoa_them with the user, but its insert gives eight values without a column list,
        // which the goods table the list reads can't take: the server's error is shown and nothing is written.
        [Fact]
        public void AddingGoodsCannotFitTheListsTable()
        {
            string key = Key();
            AddGoods(key, "Trà");
            frmhanghoa list = ProductList(key);
            ChooseUnit(list, key);
            int before = Convert.ToInt32(Value("SELECT COUNT(*) FROM HANGHOA"));
            List<string> messages = Click(list, "btnThem", ("frmhanghoa_them", dialog =>
            {
                Assert.Equal("Lê Hàng - NV" + key, Ui.Field<string>(dialog, "fullname"));
                Ui.Type(dialog, "txtmahang", "M" + key);
                Ui.Find<Button>(dialog, "btngan").PerformClick();
            }));
            Assert.Equal(new[] { "LỖI" }, messages);
            Assert.Equal(before, Convert.ToInt32(Value("SELECT COUNT(*) FROM HANGHOA")));
        }

        // Job 1: the add dialog offers the types, specifications and warehouses, and a specification added through
        // its side dialog ("..." opens frmquycach_them) is offered when that closes.
        [Fact]
        public void TheGoodsAddDialogOffersTheTypesSpecificationsAndWarehouses()
        {
            string key = Key();
            var goods = AddGoods(key, "Trà");
            frmhanghoa list = ProductList(key);
            ChooseUnit(list, key);
            List<string> types = null, specs = null, stores = null;
            List<string> messages = Click(list, "btnThem",
                ("frmhanghoa_them", dialog =>
                {
                    Ui.Find<Button>(dialog, "btn_clone").PerformClick();
                    types = Ui.Find<ComboBox>(dialog, "cbnhomhang").Items.Cast<DataRowView>().Select(r => Convert.ToString(r["Name1"])).ToList();
                    specs = Ui.Find<ComboBox>(dialog, "cbkichthuochang").Items.Cast<DataRowView>().Select(r => Convert.ToString(r["Name1"])).ToList();
                    stores = Ui.Find<ComboBox>(dialog, "cbloaihang").Items.Cast<DataRowView>().Select(r => Convert.ToString(r["Text"])).ToList();
                }),
                ("frmquycach_them", dialog =>
                {
                    Ui.Type(dialog, "txttenquycach", "Gói " + key);
                    Ui.Find<Button>(dialog, "btnsua").PerformClick();
                }));
            Assert.Empty(messages);
            Assert.Contains(goods.Type, types);
            Assert.Contains("Gói " + key, specs);
            Assert.Contains(goods.Store, stores);
        }

        [Fact]
        public void GoodsNeedTheirCode()
        {
            string key = Key();
            AddGoods(key, "Cà phê");
            frmhanghoa list = ProductList(key);
            ChooseUnit(list, key);
            List<string> messages = Click(list, "btnThem", ("frmhanghoa_them", dialog => Ui.Find<Button>(dialog, "btngan").PerformClick()));
            Assert.Equal(new[] { "Thông báo " }, messages);
        }

        [Fact]
        public void GoodsKeepTheirName()
        {
            string key = Key();
            var goods = AddGoods(key, "Bánh");
            frmhanghoa list = ProductList(key);
            ChooseUnit(list, key);
            Ui.Select(Ui.Find<DataGridView>(list, "dgvHangHoa"), "ID", goods.Id);
            List<string> messages = Click(list, "btnSua", ("frmhanghoa_sua", dialog =>
            {
                Ui.Type(dialog, "txttenhanghoa", "");
                Ui.Find<Button>(dialog, "btnluu").PerformClick();
            }));
            Assert.Equal(new[] { "Thông Báo!" }, messages);
            Assert.Equal("Bánh", Value("SELECT TENHANGHOA FROM HANGHOA WHERE ID = @p0", goods.Id));
        }

        // Job 1: Delete asks; on OK it writes a delete history row for the chosen goods item, not for the others listed.
        [Fact]
        public void DeletingGoodsRecordsTheirHistory()
        {
            string key = Key();
            var goods = AddGoods(key, "Kẹo");
            Run("INSERT INTO HANGHOA (MA, TENHANGHOA, TONKHO, IDNHOMHANGHOA) SELECT @p0, N'Bánh', 0, IDNHOMHANGHOA FROM HANGHOA WHERE ID = @p1", "H" + key + "b", goods.Id);
            string chosen = Convert.ToString(Value("SELECT ID FROM HANGHOA WHERE MA = @p0", "H" + key + "b"));
            frmhanghoa list = ProductList(key);
            ChooseUnit(list, key);
            Ui.Select(Ui.Find<DataGridView>(list, "dgvHangHoa"), "ID", chosen);
            Assert.Equal(new[] { "Thông báo - Cảnh báo" }, ClickReplying(list, "btnXoa", DialogResult.OK));
            DataRow row = Assert.Single(Rows("SELECT * FROM das_HANGHOA_LICHSU WHERE HANGHOAID IN (@p0, @p1)", goods.Id, chosen).Rows.Cast<DataRow>());
            Assert.Equal(chosen, row["HANGHOAID"]);
            Assert.Equal("XÓA", row["Lydo"]);
            Assert.Equal("admin", row["TAIKHOANDANGNHAP"]);
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), row["NGAYSUA"]);
        }

        // The rights row enables only the buttons it names.
        [Fact]
        public void GoodsButtonsFollowTheUsersRights()
        {
            frmhanghoa list = ProductList(Key(), "SUA");
            Assert.True(Ui.Find<Button>(list, "btnSua").Enabled);
            Assert.False(Ui.Find<Button>(list, "btnThem").Enabled);
            Assert.False(Ui.Find<Button>(list, "btnXoa").Enabled);
        }

        // ---- Job 2: product types (frmMain.OnProductCategoryClick) ----

        /// <summary>frmMain.OnProductCategoryClick: TAIKHOAN, EmployeeId, ID_CHUCNANG; the rights row gives add (1), delete (2), edit (3).</summary>
        frmloaimathang TypeList(string key)
        {
            Run("INSERT INTO Q7_CHUCNANG_QUYEN (ID_QUYEN, IDNV, VIEWS, EDITS, PRINTS, EMAILS) VALUES (@p0, @p1, '1', '2', '3', '')", "LH" + key, "NV" + key);
            frmloaimathang list = new frmloaimathang();
            list.TAIKHOAN = "admin";
            return Ui.InTab(list, host, ("EmployeeId", "NV" + key), ("ID_CHUCNANG", "LH" + key));
        }

        static void Choose(DataGridView grid, int column, string value) =>
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value).Cells[column];

        // Job 2: Edit opens frmloaimathang_sua (GetInstance) filled from the chosen row; "Lưu" renames the type.
        [Fact]
        public void EditingAProductTypeRenamesIt()
        {
            string key = Key();
            Run("INSERT INTO Q7_LOAIHANG (MALOAI, TENLOAI, GHICHU) VALUES (@p0, N'Đồ khô', N'cũ')", "L" + key);
            frmloaimathang list = TypeList(key);
            DataGridView grid = Ui.Find<DataGridView>(list, "dgrKho");
            Choose(grid, 1, "L" + key);
            List<string> messages = Click(list, "btnSua", ("frmloaimathang_sua", dialog =>
            {
                Assert.Equal("L" + key, Ui.Find<Control>(dialog, "txtmaloai").Text);
                Assert.Equal("Đồ khô", Ui.Find<Control>(dialog, "txttenloai").Text);
                Ui.Type(dialog, "txttenloai", "Đồ hộp");
                Ui.Type(dialog, "txtghichu", "mới");
                Ui.Find<Button>(dialog, "btnLuu").PerformClick();
                Assert.False(dialog.Visible);
            }));
            Assert.Empty(messages);
            DataRow row = Rows("SELECT * FROM Q7_LOAIHANG WHERE MALOAI = @p0", "L" + key).Rows[0];
            Assert.Equal("Đồ hộp", row["TENLOAI"]);
            Assert.Equal("mới", row["GHICHU"]);
            Choose(grid, 1, "L" + key);
            Assert.Equal("Đồ hộp", Convert.ToString(grid.CurrentRow.Cells[3].Value));
        }

        [Fact]
        public void AProductTypeKeepsItsName()
        {
            string key = Key();
            Run("INSERT INTO Q7_LOAIHANG (MALOAI, TENLOAI) VALUES (@p0, N'Gia vị')", "L" + key);
            frmloaimathang list = TypeList(key);
            Choose(Ui.Find<DataGridView>(list, "dgrKho"), 1, "L" + key);
            List<string> messages = Click(list, "btnSua", ("frmloaimathang_sua", dialog =>
            {
                Ui.Type(dialog, "txttenloai", "");
                Ui.Find<Button>(dialog, "btnLuu").PerformClick();
            }));
            Assert.Equal(new[] { "Cảnh báo" }, messages);
            Assert.Equal("Gia vị", Value("SELECT TENLOAI FROM Q7_LOAIHANG WHERE MALOAI = @p0", "L" + key));
        }

        // Job 2: Delete asks; on Yes the chosen type goes.
        [Fact]
        public void DeletingAProductTypeRemovesIt()
        {
            string key = Key();
            Run("INSERT INTO Q7_LOAIHANG (MALOAI, TENLOAI) VALUES (@p0, N'Bỏ')", "L" + key);
            frmloaimathang list = TypeList(key);
            DataGridView grid = Ui.Find<DataGridView>(list, "dgrKho");
            Choose(grid, 1, "L" + key);
            Assert.Equal(new[] { "Xác nhận", "" }, ClickReplying(list, "btnXoa", DialogResult.Yes));
            Assert.Empty(Rows("SELECT * FROM Q7_LOAIHANG WHERE MALOAI = @p0", "L" + key).Rows);
            Assert.DoesNotContain("L" + key, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[1].Value)));
        }

        // Delete removes every chosen type, in one transaction.
        [Fact]
        public void DeletingTwoChosenProductTypesRemovesBoth()
        {
            string key = Key();
            Run("INSERT INTO Q7_LOAIHANG (MALOAI, TENLOAI) VALUES (@p0, N'Bỏ'), (@p1, N'Bỏ')", "L" + key, "M" + key);
            frmloaimathang list = TypeList(key);
            DataGridView grid = Ui.Find<DataGridView>(list, "dgrKho");
            Choose(grid, 1, "L" + key);
            grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[1].Value) == "M" + key).Selected = true;
            Assert.Equal(new[] { "Xác nhận", "" }, ClickReplying(list, "btnXoa", DialogResult.Yes));
            Assert.Empty(Rows("SELECT * FROM Q7_LOAIHANG WHERE MALOAI IN (@p0, @p1)", "L" + key, "M" + key).Rows);
        }

        // Job 2: the add ("Kết xuất") shows frmloaimathang_them.GetInstance(). Its Load proposes the code from two
        // hidden names (a column and a table, read as ""), which the server refuses; the dialog opens without a code,
        // and its insert is hidden text as well: saving shows the server's error and writes nothing.
        [Fact]
        public void ProductTypeAddOpensButItsCodeAndInsertAreHidden()
        {
            string key = Key();
            frmloaimathang list = TypeList(key);
            int before = Convert.ToInt32(Value("SELECT COUNT(*) FROM Q7_LOAIHANG"));
            List<string> messages = null;
            List<Exception> escaped = Ui.Escaping(() => messages = Click(list, "btnXuat", ("frmloaimathang_them", dialog =>
            {
                Assert.Same(dialog, frmloaimathang_them.GetInstance());
                Assert.Equal("", Ui.Field<TextBox>(dialog, "txtMaLoai").Text);
                Ui.Field<TextBox>(dialog, "txtTenLoai").Text = "Đồ uống";
                Ui.Field<Button>(dialog, "btnLuu").PerformClick();
            })));
            Assert.IsType<SqlException>(Assert.Single(escaped));
            Assert.Equal(new[] { "" }, messages);
            Assert.Equal(before, Convert.ToInt32(Value("SELECT COUNT(*) FROM Q7_LOAIHANG")));
        }

        // ---- Job 3: menu (frmMain.OpenMenu) ----

        /// <summary>frmMain.OpenMenu (and the two other menu items): TAIKHOAN, IDNV, ID_CHUCNANG, then the tab.</summary>
        T MenuTab<T>(T form) where T : Form => Ui.InTab(form, host, ("TAIKHOAN", "admin"), ("IDNV", "NV01"), ("ID_CHUCNANG", "1"));

        static void AddDish(string code, string name, string type, string unit)
        {
            Run("INSERT INTO tblLoaiMonAn (Lma_ID, Lma_Ten) VALUES (@p0, @p1)", type, "Loại " + type);
            Run("INSERT INTO DONVI (MA, TEN) VALUES (@p0, N'Đĩa')", unit);
            Run("INSERT INTO thucdon (mathucdon, tenthucdon, maloaithucdon, donvi, dongia, phantramthue, phantrampv, thanhtienvat, giaban) VALUES (@p0, @p1, @p2, @p3, 10000, 0, 0, 10000, 10000)",
                code, name, type, unit);
        }

        // Job 3: Edit opens frmthucdon_sua on the chosen dish (its own type and unit); the prices follow the fields
        // and "Sửa" writes them; the list shows the change.
        [Fact]
        public void EditingADishSavesItsPrices()
        {
            string key = Key();
            AddDish("D" + key, "Phở", "T" + key, "U" + key);
            frmthucdon list = MenuTab(new frmthucdon());
            DataGridView grid = Ui.Find<DataGridView>(list, "dgvthucdon");
            Ui.Select(grid, "mathucdon", "D" + key);
            List<string> messages = Click(list, "btnEdit", ("frmthucdon_sua", dialog =>
            {
                Assert.Equal("T" + key, Ui.Find<ComboBox>(dialog, "cmbloaima").SelectedValue);
                Assert.Equal("U" + key, Ui.Find<ComboBox>(dialog, "cmbdvt").SelectedValue);
                Ui.Type(dialog, "txttenma", "Phở bò");
                Ui.Type(dialog, "txtdongia", "20000");
                Ui.Type(dialog, "txtphantramthue", "10");
                Ui.Type(dialog, "txtphantrampv", "5");
                Ui.Find<Button>(dialog, "btnSua").PerformClick();
                Assert.False(dialog.Visible);
            }));
            Assert.Empty(messages);
            DataRow row = Rows("SELECT * FROM thucdon WHERE mathucdon = @p0", "D" + key).Rows[0];
            Assert.Equal("Phở bò", row["tenthucdon"]);
            Assert.Equal(20000.0, row["dongia"]);
            Assert.Equal(2000.0, row["tienthue"]);
            Assert.Equal(22000.0, row["thanhtienvat"]);
            Assert.Equal(1100.0, row["tienpv"]);
            Assert.Equal(23100.0, row["giaban"]);
            Assert.Equal("admin", row["nguoitao"]);
            Ui.Select(grid, "mathucdon", "D" + key);
            Assert.Equal("Phở bò", Convert.ToString(grid.CurrentRow.Cells["tenthucdon"].Value));
        }

        [Fact]
        public void ADishNeedsItsName()
        {
            string key = Key();
            AddDish("D" + key, "Bún", "T" + key, "U" + key);
            frmthucdon list = MenuTab(new frmthucdon());
            Ui.Select(Ui.Find<DataGridView>(list, "dgvthucdon"), "mathucdon", "D" + key);
            List<string> messages = Click(list, "btnEdit", ("frmthucdon_sua", dialog =>
            {
                Ui.Type(dialog, "txttenma", "");
                Ui.Find<Button>(dialog, "btnSua").PerformClick();
            }));
            Assert.Equal(new[] { "Thêm nguyên liệu" }, messages);
            Assert.Equal("Bún", Value("SELECT tenthucdon FROM thucdon WHERE mathucdon = @p0", "D" + key));
        }

        // Job 3: the dish edit draws each of its fields and its button inside the form, none over another (the unit
        // list over the computed sale price, the type list over "Sửa").
        [Fact]
        public void TheDishEditDrawsNoFieldOverAnother()
        {
            string key = Key();
            AddDish("D" + key, "Cơm", "T" + key, "U" + key);
            frmthucdon list = MenuTab(new frmthucdon());
            Ui.Select(Ui.Find<DataGridView>(list, "dgvthucdon"), "mathucdon", "D" + key);
            List<string> covered = null;
            Click(list, "btnEdit", ("frmthucdon_sua", dialog =>
            {
                List<Control> shown = dialog.Controls.Cast<Control>().Where(c => c.Dock == DockStyle.None).ToList();
                covered = shown.Where(c => !dialog.ClientRectangle.Contains(c.Bounds) || shown.Any(o => o != c && o.Bounds.IntersectsWith(c.Bounds)))
                    .Select(c => c.Name).ToList();
            }));
            Assert.Empty(covered);
        }

        // Job 3: Add opens frmthucdon_them, which proposes the dish code after the highest; its insert is hidden
        // text, so saving shows the server's error and writes nothing.
        [Fact]
        public void DishAddProposesTheNextCodeButItsInsertIsHidden()
        {
            string key = Key();
            AddDish("9" + new Random().Next(10000, 99999), "Lẩu", "T" + key, "U" + key);
            int next = Convert.ToInt32(Value("SELECT MAX(CAST(mathucdon AS int)) FROM thucdon")) + 1;
            frmthucdon list = MenuTab(new frmthucdon());
            List<string> messages = Click(list, "btnAdd", ("frmthucdon_them", dialog =>
            {
                Assert.Equal("admin", Ui.Field<string>(dialog, "TAIKHOAN_them"));
                Assert.Equal(next.ToString(), Ui.Field<TextBox>(dialog, "TextBoxX2").Text);
                Ui.Field<TextBox>(dialog, "TextBoxX1").Text = "Lẩu thái";
                Ui.Field<Button>(dialog, "ButtonX4").PerformClick();
            }));
            Assert.Equal(new[] { "RA ĐA" }, messages);
            Assert.Empty(Rows("SELECT * FROM thucdon WHERE tenthucdon = N'Lẩu thái'").Rows);
        }

        // Job 3: Delete asks; on Yes the chosen dish goes.
        [Fact]
        public void DeletingADishRemovesIt()
        {
            string key = Key();
            AddDish("D" + key, "Chè", "T" + key, "U" + key);
            frmthucdon list = MenuTab(new frmthucdon());
            DataGridView grid = Ui.Find<DataGridView>(list, "dgvthucdon");
            Ui.Select(grid, "mathucdon", "D" + key);
            ClickReplying(list, "btnDelete", DialogResult.Yes);
            Assert.Empty(Rows("SELECT * FROM thucdon WHERE mathucdon = @p0", "D" + key).Rows);
            Assert.DoesNotContain("D" + key, Ui.Column(grid, "mathucdon"));
        }

        // ---- Job 4: menu types (frmMain.OpenMenuTypes) ----

        // Job 4: Add opens frmloaithucdon_them with its proposed code; "Lưu và đóng" writes the type (through
        // loaithucdon) and the list shows it.
        [Fact]
        public void AddingAMenuTypeWritesItAndListsIt()
        {
            string name = "Món chay " + Key();
            string code = null;
            frmloaithucdon list = MenuTab(new frmloaithucdon());
            List<string> messages = Click(list, "btnAdd", ("frmloaithucdon_them", dialog =>
            {
                code = Ui.Find<Control>(dialog, "LABEL_GHI_ID").Text;
                Ui.Type(dialog, "KHO_TEN", name);
                Ui.Type(dialog, "KHO_GHICHU", "không thịt");
                Ui.Find<Button>(dialog, "KHO_BUTTON01").PerformClick();
                Assert.False(dialog.Visible);
            }));
            Assert.Empty(messages);
            DataRow row = Rows("SELECT * FROM tblLoaiMonAn WHERE Lma_Ten = @p0", name).Rows[0];
            Assert.Equal(code, row["Lma_ID"]);
            Assert.Equal("không thịt", row["Lma_GhiChu"]);
            Assert.Contains(name, Ui.Column(Ui.Find<DataGridView>(list, "dgvloaithucdon"), "Lma_Ten"));
        }

        [Fact]
        public void AMenuTypeNeedsItsName()
        {
            string note = "ghi chú " + Key();
            frmloaithucdon list = MenuTab(new frmloaithucdon());
            List<string> messages = Click(list, "btnAdd", ("frmloaithucdon_them", dialog =>
            {
                Ui.Type(dialog, "KHO_GHICHU", note);
                Ui.Find<Button>(dialog, "KHO_BUTTON18").PerformClick();
            }));
            Assert.Equal(new[] { "Thông báo lỗi" }, messages);
            Assert.Empty(Rows("SELECT * FROM tblLoaiMonAn WHERE Lma_GhiChu = @p0", note).Rows);
        }

        // Job 4: Edit opens frmloaithucdon_sua on the chosen type; "Thực Hiện" saves by inserting the new name under
        // the type's code (status = the code), which the list then shows.
        [Fact]
        public void EditingAMenuTypeAddsItsNewNameUnderItsCode()
        {
            string code = "M" + Key();
            Run("INSERT INTO tblLoaiMonAn (Lma_ID, Lma_Ten, Lma_GhiChu) VALUES (@p0, N'Nướng', N'')", code);
            frmloaithucdon list = MenuTab(new frmloaithucdon());
            DataGridView grid = Ui.Find<DataGridView>(list, "dgvloaithucdon");
            Ui.Select(grid, "Lma_ID", code);
            List<string> messages = Click(list, "btnEdit", ("frmloaithucdon_sua", dialog =>
            {
                Assert.Equal(code, Ui.Find<Control>(dialog, "txtmaloai").Text);
                Ui.Type(dialog, "txttenloai", "Nướng than");
                Ui.Find<Button>(dialog, "btnluu").PerformClick();
                Assert.False(dialog.Visible);
            }));
            Assert.Empty(messages);
            Assert.Equal(code, Value("SELECT Lma_TrangThai FROM tblLoaiMonAn WHERE Lma_ID = @p0 AND Lma_Ten = N'Nướng than'", code));
            Assert.Contains("Nướng than", Ui.Column(grid, "Lma_Ten"));
        }

        // Job 4: Delete asks; on Yes the chosen code's rows go.
        [Fact]
        public void DeletingAMenuTypeRemovesIt()
        {
            string code = "M" + Key();
            Run("INSERT INTO tblLoaiMonAn (Lma_ID, Lma_Ten) VALUES (@p0, N'Hấp')", code);
            frmloaithucdon list = MenuTab(new frmloaithucdon());
            DataGridView grid = Ui.Find<DataGridView>(list, "dgvloaithucdon");
            Ui.Select(grid, "Lma_ID", code);
            ClickReplying(list, "btnDelete", DialogResult.Yes);
            Assert.Empty(Rows("SELECT * FROM tblLoaiMonAn WHERE Lma_ID = @p0", code).Rows);
            Assert.DoesNotContain(code, Ui.Column(grid, "Lma_ID"));
        }

        // ---- Job 5: units (frmMain.OpenUnits) ----

        // Job 5: Add opens frmdonvitinh_them; "Lưu" adds the unit through Donvitinh_them (next code) and clears the box.
        [Fact]
        public void AddingAUnitWritesItAndListsIt()
        {
            string name = "Lon " + Key();
            frmdonvitinh list = MenuTab(new frmdonvitinh());
            List<string> messages = Click(list, "btnAdd", ("frmdonvitinh_them", dialog =>
            {
                Ui.Type(dialog, "txttenloai", name);
                Ui.Find<Button>(dialog, "btnxuatkho").PerformClick();
                Assert.Equal("", Ui.Find<Control>(dialog, "txttenloai").Text);
            }));
            Assert.Empty(messages);
            DataRow row = Rows("SELECT * FROM DONVI WHERE TEN = @p0", name).Rows[0];
            Assert.Equal("DV" + row["ID"], row["MA"]);
            Assert.Contains(name, Ui.Column(Ui.Find<DataGridView>(list, "dgvdonvitinh"), "TEN"));
        }

        [Fact]
        public void AUnitNeedsItsName()
        {
            frmdonvitinh list = MenuTab(new frmdonvitinh());
            int before = Convert.ToInt32(Value("SELECT COUNT(*) FROM DONVI"));
            List<string> messages = Click(list, "btnAdd", ("frmdonvitinh_them", dialog => Ui.Find<Button>(dialog, "button1").PerformClick()));
            Assert.Equal(new[] { "THÔNG BÁO" }, messages);
            Assert.Equal(before, Convert.ToInt32(Value("SELECT COUNT(*) FROM DONVI")));
        }

        // Job 5: Edit opens frmdonvitinh_sua on the chosen unit; "Sửa" renames it through Donvitinh_sua and hides the dialog.
        [Fact]
        public void RenamingAUnitChangesItInTheList()
        {
            string code = "U" + Key();
            Run("INSERT INTO DONVI (MA, TEN) VALUES (@p0, N'Chai')", code);
            frmdonvitinh list = MenuTab(new frmdonvitinh());
            DataGridView grid = Ui.Find<DataGridView>(list, "dgvdonvitinh");
            Ui.Select(grid, "MA", code);
            List<string> messages = Click(list, "btnEdit", ("frmdonvitinh_sua", dialog =>
            {
                Assert.Equal("Chai", Ui.Find<Control>(dialog, "txttenloai").Text);
                Ui.Type(dialog, "txttenloai", "Chai lớn");
                Ui.Find<Button>(dialog, "btnxuatkho").PerformClick();
                Assert.False(dialog.Visible);
            }));
            Assert.Empty(messages);
            Assert.Equal("Chai lớn", Value("SELECT me1 FROM donvi WHERE donvi = @p0", code));
            Ui.Select(grid, "MA", code);
            Assert.Equal("Chai lớn", Convert.ToString(grid.CurrentRow.Cells["TEN"].Value));
        }

        // Job 5: Delete asks; on Yes the chosen unit goes.
        [Fact]
        public void DeletingAUnitRemovesIt()
        {
            string code = "U" + Key();
            Run("INSERT INTO DONVI (MA, TEN) VALUES (@p0, N'Bao')", code);
            frmdonvitinh list = MenuTab(new frmdonvitinh());
            DataGridView grid = Ui.Find<DataGridView>(list, "dgvdonvitinh");
            Ui.Select(grid, "MA", code);
            ClickReplying(list, "btnDelete", DialogResult.Yes);
            Assert.Empty(Rows("SELECT * FROM DONVI WHERE MA = @p0", code).Rows);
            Assert.DoesNotContain(code, Ui.Column(grid, "MA"));
        }

        // ---- Job 6: specifications (frmMain.OnSpecificationClick) ----

        // Job 6: frmMain.OnSpecificationClick shows frmquycach in a tab, but its rights, list and delete SQL are
        // hidden text: its Load fails on the rights query, and it stays with no rows and its buttons off.
        [Fact]
        public void SpecificationListIsHidden()
        {
            frmquycach list = new frmquycach();
            list.TAIKHOAN = "admin";
            Assert.IsType<SqlException>(Assert.Single(Ui.Escaping(() => Ui.InTab(list, host, ("EmployeeId", "NV01"), ("ID_CHUCNANG", "1")))));
            Assert.True(list.Visible);
            Assert.Equal(0, Ui.Find<DataGridView>(list, "dataGridViewX1").Rows.Count);
            Assert.False(Ui.Find<Button>(list, "btnxadd").Enabled);
            Assert.False(Ui.Find<Button>(list, "btnxedit").Enabled);
        }

        /// <summary>frmquycach.btnxedit_Click's own lines: the row's id, name and note into a new frmquycach_sua, shown modally.</summary>
        List<string> EditSpecification(string id, string name, string note, Action<Form> answer) =>
            Drive(() =>
            {
                frmquycach_sua _frm = new frmquycach_sua();
                _frm.txtid.Text = id;
                _frm.txttenquycach.Text = name;
                _frm.NoteBox.Text = note;
                _frm.ShowDialog();
            }, ("frmquycach_sua", answer));

        // Job 6: the edit dialog, as frmquycach's Edit fills it, saves name and note and closes.
        [Fact]
        public void EditingASpecificationSavesIt()
        {
            string name = "Chai " + Key();
            Run("INSERT INTO QUYCACH (DESCRIPTION_QUYCACH, NOTE_QUYCACH) VALUES (@p0, N'')", name);
            string id = Convert.ToString(Value("SELECT ID_QUYCACH FROM QUYCACH WHERE DESCRIPTION_QUYCACH = @p0", name));
            List<string> messages = EditSpecification(id, name, "", dialog =>
            {
                Ui.Type(dialog, "txttenquycach", name + " 1l");
                Ui.Type(dialog, "txtghichu", "thủy tinh");
                Ui.Find<Button>(dialog, "btnLuu").PerformClick();
                Assert.False(dialog.Visible);
            });
            Assert.Empty(messages);
            DataRow row = Rows("SELECT * FROM QUYCACH WHERE ID_QUYCACH = @p0", id).Rows[0];
            Assert.Equal(name + " 1l", row["DESCRIPTION_QUYCACH"]);
            Assert.Equal("thủy tinh", row["NOTE_QUYCACH"]);
        }

        [Fact]
        public void ASpecificationKeepsItsName()
        {
            string name = "Túi " + Key();
            Run("INSERT INTO QUYCACH (DESCRIPTION_QUYCACH) VALUES (@p0)", name);
            string id = Convert.ToString(Value("SELECT ID_QUYCACH FROM QUYCACH WHERE DESCRIPTION_QUYCACH = @p0", name));
            List<string> messages = EditSpecification(id, name, "", dialog =>
            {
                Ui.Type(dialog, "txttenquycach", "");
                Ui.Find<Button>(dialog, "btnLuu").PerformClick();
            });
            Assert.Equal(new[] { "Lỗi" }, messages);
            Assert.Equal(name, Value("SELECT DESCRIPTION_QUYCACH FROM QUYCACH WHERE ID_QUYCACH = @p0", id));
        }

        /// <summary>
        /// Runs the action; each modal dialog it opens (nested ones too) goes to the answer named after its class, then
        /// is closed if still open; the others (message boxes) are answered with <paramref name="reply"/> and their
        /// captions returned.
        /// </summary>
        static List<string> Drive(Action action, params (string Form, Action<Form> Answer)[] answers) => Drive(action, DialogResult.Cancel, answers);

        static List<string> Drive(Action action, DialogResult reply, params (string Form, Action<Form> Answer)[] answers)
        {
            List<string> captions = new List<string>();
            Watch(action, reply, answers, captions, new HashSet<Form>());
            return captions;
        }

        /// <summary>One timer a nesting level: a timer's tick doesn't come again while it drives its dialog.</summary>
        static void Watch(Action action, DialogResult reply, (string Form, Action<Form> Answer)[] answers, List<string> captions, HashSet<Form> busy)
        {
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                        if (open.Modal && open.Visible && busy.Add(open))
                            try
                            {
                                var answer = answers.FirstOrDefault(a => a.Form == open.GetType().Name).Answer;
                                if (answer != null)
                                    Watch(() => answer(open), reply, answers, captions, busy);
                                else
                                {
                                    captions.Add(open.Text);
                                    open.DialogResult = reply;
                                }
                                if (!open.IsDisposed && open.Visible)
                                    open.Close();
                            }
                            finally
                            {
                                busy.Remove(open);
                            }
                };
                timer.Start();
                action();
            }
        }
    }
}
