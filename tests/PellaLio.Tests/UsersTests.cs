/*
 * Drives the user-administration screens against the test database. Each test seeds groups,
 * accounts, employees or menus through Run, AddGroup and AddAccount, and opens a screen either in
 * a tab of the shared host form or as a dialog. It acts through Ui helpers, then checks grids,
 * message captions and table rows. A host form is created and shown per test instance and disposed
 * through IDisposable, since xUnit builds a new instance for each test. Ids come from Id() and
 * names from Key(), and rows are found again by them. LogIn checks passwords by running the
 * sign-in query itself.
 */
using System.Data.SqlClient;

namespace PellaLio.Tests
{
    /// <summary>
    /// Users, user groups, rights, password change and promotion codes: each screen created as its frmMain handler
    /// creates it (the account, employee and menu-item ids into TAIKHOAN / IDNV / EmployeeId / ID_CHUCNANG, then a
    /// tab: TopLevel off, docked, shown; or a dialog), driven as the user does, the rows read back from the stand-in.
    /// </summary>
    [Collection("Database")]
    public class UsersTests : IDisposable
    {
        /// <summary>
        /// This form is the parent for every InTab call. It is shown in the constructor so the tabs
        /// hosted in it are shown too.
        /// </summary>
        readonly Form host = new Form();
        /// <summary>
        /// The Random is shared by all instances, and Id locks it because Random is not
        /// thread-safe.
        /// </summary>
        static readonly Random random = new Random();

        public UsersTests(StandInServer server)
        {
            server.PointSettingsHere();
            host.Show();
        }

        public void Dispose() => host.Dispose();

        /// <summary>
        /// Next's upper bound is exclusive, so ids range from 100000 to int.MaxValue - 1. Two calls
        /// can repeat a value, but rarely.
        /// </summary>
        static int Id() { lock (random) return random.Next(100000, int.MaxValue); }

        static int AddGroup(string name)
        {
            // Manhom is read back by name after the insert, so the name has to be unique; Rows[0]
            // takes the first match.
            Run("INSERT INTO nhom (Tennhom, Motanhom) VALUES (@p0, N'')", name);
            return Convert.ToInt32(Rows("SELECT Manhom FROM nhom WHERE Tennhom = @p0", name).Rows[0][0]);
        }

        /// <summary>frmMain.OnUserGroupClick, for an employee who holds the given buttons on its menu item.</summary>
        frmnhomnguoidung GroupList(string buttons)
        {
            // Both ids are random, so each list gets its own employee and menu item with no
            // earlier rights rows.
            int idnv = Id(), idchucnang = Id();
            // When buttons is null, the employee gets no rights row at all.
            if (buttons != null)
                Run("INSERT INTO CHUCNANG_NGUOIDUNG (ID_CHUCNANG, ID_NHANVIEN, CHUCNANG) VALUES (@p0, @p1, @p2)", idchucnang, idnv, buttons);
            frmnhomnguoidung form = new frmnhomnguoidung();
            form.TAIKHOAN = "admin";
            form.IDNV = idnv.ToString();
            form.ID_CHUCNANG = idchucnang.ToString();
            // The form is hosted in a tab of the shared host form.
            return Ui.InTab(form, host);
        }

        /// <summary>The text of a message box (Mono's MessageBoxForm keeps it in msgbox_text).</summary>
        static string MessageText(Form box) =>
            Convert.ToString(box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(box));

        // ---- 1. User groups: frmnhomnguoidung with frmnguoidung_nhom_them / _sua ----

        [Fact]
        public void AddingAGroupFromTheListWritesItAndListsIt()
        {
            string name = "Nhóm " + Key();
            frmnhomnguoidung list = GroupList("btnthem,btnsua,btnxoa");
            // ClickAnswering clicks btnthem and runs the callback on the dialog that opens; the
            // captions shown during the whole click are returned.
            List<string> messages = Ui.ClickAnswering(list, "btnthem", dialog =>
            {
                Ui.Type(dialog, "txttennhom_them", name);
                Ui.Type(dialog, "txtmotanhom_them", "Quầy bar");
                Ui.Find<Button>(dialog, "butghi").PerformClick();
            });
            Assert.Empty(messages);
            // The description typed into the dialog is stored under the new name.
            Assert.Equal("Quầy bar", Rows("SELECT Motanhom FROM nhom WHERE Tennhom = @p0", name).Rows[0][0]);
            Assert.Contains(name, Ui.Column(Ui.Find<DataGridView>(list, "grvdanhsach"), "TENNHOM"));
        }

        [Fact]
        public void EditingAGroupRenamesIt()
        {
            string name = "Nhóm " + Key(), renamed = "Đổi " + Key();
            // The group is seeded, so its Manhom can be compared with the dialog's txtid.
            int id = AddGroup(name);
            frmnhomnguoidung list = GroupList("btnthem,btnsua,btnxoa");
            DataGridView grid = Ui.Find<DataGridView>(list, "grvdanhsach");
            Ui.Select(grid, "TENNHOM", name);
            List<string> messages = Ui.ClickAnswering(list, "btnsua", dialog =>
            {
                // The edit dialog opens with the selected row's id.
                Assert.Equal(id.ToString(), Ui.Find<Control>(dialog, "txtid").Text);
                Ui.Type(dialog, "txttenloai", renamed);
                Ui.Type(dialog, "txtghichu", "Ca tối");
                Ui.Find<Button>(dialog, "btncapnhat").PerformClick();
            });
            Assert.Empty(messages);
            DataRow row = Rows("SELECT Tennhom, Motanhom FROM nhom WHERE Manhom = @p0", id).Rows[0];
            Assert.Equal(renamed, row["Tennhom"]);
            Assert.Equal("Ca tối", row["Motanhom"]);
            Assert.Contains(renamed, Ui.Column(grid, "TENNHOM"));
        }

        [Fact]
        public void AGroupKeepsItsNameWhenTheEditLeavesItEmpty()
        {
            string name = "Nhóm " + Key();
            int id = AddGroup(name);
            // The dialog is built directly with only txtid set, so its name box is empty when
            // btncapnhat is clicked.
            using (frmnguoidung_nhom_sua dialog = new frmnguoidung_nhom_sua())
            {
                dialog.txtid.Text = id.ToString();
                dialog.Show();
                Assert.Equal(new[] { "Thông báo" }, Ui.Click(dialog, "btncapnhat"));
            }
            // The refused update leaves the stored name unchanged.
            Assert.Equal(name, Rows("SELECT Tennhom FROM nhom WHERE Manhom = @p0", id).Rows[0][0]);
        }

        [Fact]
        public void DeletingAGroupMarksItAndDropsItFromTheList()
        {
            string name = "Nhóm " + Key();
            int id = AddGroup(name);
            frmnhomnguoidung list = GroupList("btnthem,btnsua,btnxoa");
            DataGridView grid = Ui.Find<DataGridView>(list, "grvdanhsach");
            Ui.Select(grid, "TENNHOM", name);
            // The row is also marked Selected because the delete acts on the selected rows, as the
            // two-group test shows.
            grid.Rows[grid.CurrentCell.RowIndex].Selected = true;
            // Setting DialogResult.Yes on the box confirms the delete.
            Ui.Answer(list, () => Ui.Find<Button>(list, "btnxoa").PerformClick(), box => box.DialogResult = DialogResult.Yes);
            // The delete marks TrangThai = 1 instead of removing the row.
            Assert.Equal(1, Convert.ToInt32(Rows("SELECT TrangThai FROM nhom WHERE Manhom = @p0", id).Rows[0][0]));
            Assert.DoesNotContain(name, Ui.Column(grid, "TENNHOM"));
        }

        [Fact]
        public void DeletingTwoSelectedGroupsMarksBoth()
        {
            string first = "Nhóm " + Key(), second = "Nhóm " + Key();
            int id1 = AddGroup(first), id2 = AddGroup(second);
            frmnhomnguoidung list = GroupList("btnthem,btnsua,btnxoa");
            DataGridView grid = Ui.Find<DataGridView>(list, "grvdanhsach");
            foreach (DataGridViewRow row in grid.Rows)
                row.Selected = new[] { first, second }.Contains(Convert.ToString(row.Cells["TENNHOM"].Value));
            Ui.Answer(list, () => Ui.Find<Button>(list, "btnxoa").PerformClick(), box => box.DialogResult = DialogResult.Yes);
            // Both rows must carry TrangThai = 1.
            Assert.Equal(2, Rows("SELECT * FROM nhom WHERE Manhom IN (@p0, @p1) AND TrangThai = 1", id1, id2).Rows.Count);
            Assert.DoesNotContain(first, Ui.Column(grid, "TENNHOM"));
            Assert.DoesNotContain(second, Ui.Column(grid, "TENNHOM"));
        }

        [Fact]
        public void WithoutRightsOnItsMenuItemTheGroupButtonsStayOff()
        {
            // Only btnsua is granted, and each button is on only when its name appears in
            // CHUCNANG.
            frmnhomnguoidung list = GroupList("btnsua");
            Assert.False(Ui.Find<Control>(list, "btnthem").Enabled);
            Assert.True(Ui.Find<Control>(list, "btnsua").Enabled);
            Assert.False(Ui.Find<Control>(list, "btnxoa").Enabled);
        }

        // ---- 2. Group functions: frmnguoidung_nhomchucnang ----

        [Fact]
        public void TheFunctionScreenListsTheAccountsAndTheFunctionGroups()
        {
            int menu = Id();
            // A root menu is seeded so the tree has at least one node to show.
            Run("INSERT INTO danhmuc_menu (idmenu, tenmenu, parent, active) VALUES (@p0, @p1, NULL, 1)", menu, "Menu " + Key());
            // The first active root menu by idmenu is what the tree's first node must show.
            string first = Convert.ToString(Rows("SELECT tenmenu FROM danhmuc_menu WHERE parent IS NULL AND active = 1 ORDER BY idmenu").Rows[0][0]);
            frmnguoidung_nhomchucnang form = new frmnguoidung_nhomchucnang();
            form.TAIKHOAN = "admin";
            List<string> messages;
            // The guard on host collects the boxes raised while the screen loads in its tab.
            using (DialogGuard guard = new DialogGuard(host))
            {
                Ui.InTab(form, host);
                messages = guard.Captions;
            }
            // The account column shows "admin;" with its trailing semicolon.
            Assert.Contains("admin;", Ui.Column(Ui.Find<DataGridView>(form, "dgvGrid"), "HOTEN"));
            // The function groups come from the plain procedure; the queries of their functions and of the user's
            // rights are stripped to empty text, so each fails with its message.
            Assert.Equal(first, Ui.Find<TreeView>(form, "tvtreeview").Nodes[0].Text);
            Assert.Equal(new[] { "Thông báo", "Thông báo" }, messages);
        }

        [Fact]
        public void TheFunctionScreenClosesOnItsExitButton()
        {
            frmnguoidung_nhomchucnang form = new frmnguoidung_nhomchucnang();
            form.TAIKHOAN = "admin";
            // The load's boxes are caught by the guard and discarded.
            using (new DialogGuard(host))
                Ui.InTab(form, host);
            Ui.Click(form, "btnThoat");
            // btnThoat must close the form all the way to disposal.
            Assert.True(form.IsDisposed);
        }

        // ---- 3. Accounts and their rights: frmnguoidung_quanlytaikhoan ----

        frmnguoidung_quanlytaikhoan AccountList()
        {
            frmnguoidung_quanlytaikhoan form = new frmnguoidung_quanlytaikhoan();
            form.TAIKHOAN = "admin";
            form.EmployeeId = "1";
            form.ID_CHUCNANG = "8";
            return Ui.InTab(form, host);
        }

        /// <summary>
        /// Counts active accounts (trangthai '1') whose stored matkhau equals
        /// MaHoaKey(MaHoaAddNumber(password)); 1 means the pair signs in and 0 means it does not.
        /// </summary>
        static int LogIn(string account, string password) => new ConnectionSettings().ReturnDataTable(
            "SELECT * FROM Account WHERE Account.taikhoan='" + account + "' AND Account.matkhau='"
            + PellaLio.CreateKey.MaHoaKey(PellaLio.Encrypt_Decrypt.MaHoaAddNumber(password)) + "' AND Account.trangthai='1' ").Rows.Count;

        [Fact]
        public void AddingAnAccountLetsItLogIn()
        {
            string account = "tk" + Key(), manv = "NV" + Key(), group = "Nhóm " + Key();
            Run("INSERT INTO NHANVIEN (MANV, HOTEN) VALUES (@p0, N'Lê Thu Ngân')", manv);
            int idnhom = AddGroup(group);
            frmnguoidung_quanlytaikhoan list = AccountList();
            Ui.Type(list, "txttaikhoan", account);
            Ui.Type(list, "txtmatkhau", "mk123");
            Ui.Type(list, "txtmanv", manv);
            // The group is chosen by its Manhom id.
            Ui.Find<ComboBox>(list, "cmbnhom").SelectedValue = idnhom;
            Assert.Empty(Ui.Click(list, "btnthem"));
            // The right password finds exactly one row and a password one character off finds
            // none, so the stored value is the encoded password.
            Assert.Equal(1, LogIn(account, "mk123"));
            Assert.Equal(0, LogIn(account, "mk124"));
            DataGridView grid = Ui.Find<DataGridView>(list, "dgvtaikhoan");
            Ui.Select(grid, "taikhoan", account);
            // The grid joins in the employee's and the group's names for the new account.
            Assert.Equal("Lê Thu Ngân", grid.CurrentRow.Cells["hoten"].Value);
            Assert.Equal(group, grid.CurrentRow.Cells["tennhom"].Value);
        }

        [Fact]
        public void AnAccountNeedsAPassword()
        {
            string account = "tk" + Key();
            frmnguoidung_quanlytaikhoan list = AccountList();
            // Only the account name is typed; without a password, the add shows one box and writes
            // no row.
            Ui.Type(list, "txttaikhoan", account);
            Assert.Equal(new[] { "Thông báo" }, Ui.Click(list, "btnthem"));
            Assert.Empty(Rows("SELECT * FROM Account WHERE taikhoan = @p0", account).Rows);
        }

        [Fact]
        public void AnAccountNameIsTakenOnce()
        {
            frmnguoidung_quanlytaikhoan list = AccountList();
            // "admin" already exists.
            Ui.Type(list, "txttaikhoan", "admin");
            Ui.Type(list, "txtmatkhau", "khac");
            Assert.Equal(new[] { "Thông báo" }, Ui.Click(list, "btnthem"));
            // The existing admin password still signs in, so the refused add did not overwrite the
            // row.
            Assert.Equal(1, LogIn("admin", "admin"));
        }

        /// <summary>An account of a new employee in a new group; returns (account, manv, group id).</summary>
        static (string, string, int) AddAccount()
        {
            string account = "tk" + Key(), manv = "NV" + Key();
            int idnhom = AddGroup("Nhóm " + Key());
            Run("INSERT INTO NHANVIEN (MANV, HOTEN) VALUES (@p0, N'Phạm Phục Vụ')", manv);
            // The stored password "x" is not an encoded one; these accounts are used only for
            // rights and are never passed to LogIn.
            Run("INSERT INTO Account (taikhoan, matkhau, manv, idnhom, trangthai) VALUES (@p0, N'x', @p1, @p2, 1)", account, manv, idnhom);
            return (account, manv, idnhom);
        }

        static void Tick(DevComponents.AdvTree.Node node)
        {
            // Ticks the node and each of its cells, as checking every column of the row by hand
            // would.
            node.Checked = true;
            foreach (DevComponents.AdvTree.Cell cell in node.Cells)
                cell.Checked = true;
        }

        [Fact]
        public void GrantingAGroupMenuToAnAccountWritesItsRight()
        {
            var (account, manv, idnhom) = AddAccount();
            int menu = Id();
            Run("INSERT INTO danhmuc_menu (idmenu, tenmenu, parent, active) VALUES (@p0, N'Báo cáo', NULL, 1)", menu);
            // The group's right on the menu, with phanquyen 1, is what the grant dialog offers the
            // account.
            Run("INSERT INTO phanquyen_nhom (idmenu, tenmenu, idnhom, phanquyen) VALUES (@p0, N'Báo cáo', @p1, 1)", menu, idnhom);
            frmnguoidung_quanlytaikhoan list = AccountList();
            Ui.Select(Ui.Find<DataGridView>(list, "dgvtaikhoan"), "taikhoan", account);
            List<string> messages = Ui.ClickAnswering(list, "btncapquyen", dialog =>
            {
                Assert.Equal("Phạm Phục Vụ", Ui.Find<Control>(dialog, "txttennhanvien").Text);
                Tick((DevComponents.AdvTree.Node)Ui.Find<TreeView>(dialog, "tvwMenu_access").Nodes[0]);
                // The rights are asserted after btnthoat, so it is leaving the dialog that writes
                // them.
                Ui.Find<Button>(dialog, "btnthoat").PerformClick();
            });
            Assert.Empty(messages);
            DataRow row = Rows("SELECT chitiet, idnhom, phanquyen FROM phanquyen_nhom WHERE manv = @p0 AND idmenu = @p1", manv, menu).Rows[0];
            // chitiet holds the menu id followed by ";", for example "123456;" for menu 123456.
            Assert.Equal(menu + ";", row["chitiet"]);
            Assert.Equal(idnhom, Convert.ToInt32(row["idnhom"]));
            Assert.Equal(1, Convert.ToInt32(row["phanquyen"]));
        }

        [Fact]
        public void GivingAnAccountMenusUnderAGroupWritesItsRights()
        {
            var (account, manv, idnhom) = AddAccount();
            int menu = Id(), sub = Id();
            Run("INSERT INTO danhmuc_menu (idmenu, tenmenu, parent, active) VALUES (@p0, N'Kho', NULL, 1)", menu);
            // The submenu sits under the root menu; MenuCon must list it after the save.
            Run("INSERT INTO danhmuc_menu (idmenu, tenmenu, parent, active) VALUES (@p0, N'Nhập kho', @p1, 1)", sub, menu);
            frmnguoidung_quanlytaikhoan list = AccountList();
            Ui.Select(Ui.Find<DataGridView>(list, "dgvtaikhoan"), "taikhoan", account);
            List<string> messages = Ui.ClickAnswering(list, "btnphanquyen", dialog =>
            {
                Assert.Equal(manv, Ui.Find<Control>(dialog, "txtmanv").Text);
                Ui.Find<ComboBox>(dialog, "cmbnhomnguoidung").SelectedValue = idnhom;
                TreeView tree = Ui.Find<TreeView>(dialog, "advTree1");
                // The root node is picked by DataKey, the menu id as text.
                Tick(tree.Nodes.Cast<DevComponents.AdvTree.Node>().First(n => Convert.ToString(n.DataKey) == menu.ToString()));
                Ui.Find<Button>(dialog, "btnphanquyen").PerformClick();
                // After saving, the dialog must be closed or hidden.
                Assert.True(dialog.IsDisposed || !dialog.Visible);
            });
            Assert.Empty(messages);
            DataRow row = Rows("SELECT MenuCon, NhomNguoiDungID FROM CM_NhomNguoiDung_Menu WHERE NguoiDungID = @p0 AND MenuID = @p1", manv, menu).Rows[0];
            // MenuCon lists the submenu id followed by ";".
            Assert.Equal(sub + ";", row["MenuCon"]);
            Assert.Equal(idnhom, Convert.ToInt32(row["NhomNguoiDungID"]));
        }

        [Fact]
        public void AMenuRightOfAnotherEmployeeIsNotGrantedToTheAccount()
        {
            var (account, manv, idnhom) = AddAccount();
            int menu = Id();
            Run("INSERT INTO danhmuc_menu (idmenu, tenmenu, parent, active) VALUES (@p0, N'Báo cáo', NULL, 1)", menu);
            // The group's own right on the menu is 0.
            Run("INSERT INTO phanquyen_nhom (idmenu, tenmenu, idnhom, phanquyen) VALUES (@p0, N'Báo cáo', @p1, 0)", menu, idnhom);
            // Another employee holds phanquyen 1 on the same menu and group, and that right must
            // not be copied to the account.
            Run("INSERT INTO phanquyen_nhom (manv, idmenu, chitiet, idnhom, phanquyen) VALUES (@p0, @p1, @p2, @p3, 1)", "NV" + Key(), menu, menu + ";", idnhom);
            frmnguoidung_quanlytaikhoan list = AccountList();
            Ui.Select(Ui.Find<DataGridView>(list, "dgvtaikhoan"), "taikhoan", account);
            Assert.Empty(Ui.ClickAnswering(list, "btncapquyen", dialog => Ui.Find<Button>(dialog, "btnthoat").PerformClick()));
            // The account's employee gets no row with phanquyen 1.
            Assert.Empty(Rows("SELECT * FROM phanquyen_nhom WHERE manv = @p0 AND phanquyen = 1", manv).Rows);
        }

        [Fact]
        public void TheGroupsMenuRightsOfAnotherEmployeeAreNotCopiedToTheAccount()
        {
            var (account, manv, idnhom) = AddAccount();
            int menu = Id(), sub = Id();
            Run("INSERT INTO danhmuc_menu (idmenu, tenmenu, parent, active) VALUES (@p0, N'Kho', NULL, 1)", menu);
            Run("INSERT INTO danhmuc_menu (idmenu, tenmenu, parent, active) VALUES (@p0, N'Nhập kho', @p1, 1)", sub, menu);
            // Another employee's menu rights under the group must not be copied to the account.
            Run("INSERT INTO CM_NhomNguoiDung_Menu (NguoiDungID, MenuID, MenuCon, NhomNguoiDungID) VALUES (@p0, @p1, @p2, @p3)", "NV" + Key(), menu, sub + ";", idnhom);
            frmnguoidung_quanlytaikhoan list = AccountList();
            Ui.Select(Ui.Find<DataGridView>(list, "dgvtaikhoan"), "taikhoan", account);
            Assert.Empty(Ui.ClickAnswering(list, "btnphanquyen", dialog =>
            {
                Ui.Find<ComboBox>(dialog, "cmbnhomnguoidung").SelectedValue = idnhom;
                Ui.Find<Button>(dialog, "btnphanquyen").PerformClick();
            }));
            Assert.Empty(Rows("SELECT * FROM CM_NhomNguoiDung_Menu WHERE NguoiDungID = @p0", manv).Rows);
        }

        // ---- 4. Change password: frmnguoidung_doimatkhau ----

        /// <summary>frmMain.OnChangePasswordClick: the dialog with the signed-in account.</summary>
        static frmnguoidung_doimatkhau PasswordDialog(string account)
        {
            frmnguoidung_doimatkhau dialog = new frmnguoidung_doimatkhau();
            // txttaikhoan is filled and the dialog is shown modeless, so the test can drive it
            // directly.
            dialog.txttaikhoan.Text = account;
            dialog.Show();
            return dialog;
        }

        /// <summary>
        /// Takes the masked text box (PasswordChar '*') at the given index in Controls order;
        /// ElementAt throws if there are fewer.
        /// </summary>
        static void TypeAt(Form form, int index, string text) =>
            form.Controls.OfType<TextBox>().Where(t => t.PasswordChar == '*').ElementAt(index).Text = text;

        [Fact]
        public void ThePasswordChangeNeedsTheOldPassword()
        {
            using (frmnguoidung_doimatkhau dialog = PasswordDialog("admin"))
            {
                // The boxes' names are hidden: the three password boxes in the order the designer adds them are
                // the new password typed again, the new password and the current one.
                TypeAt(dialog, 0, "moi");
                TypeAt(dialog, 1, "moi");
                using (DialogGuard guard = new DialogGuard(dialog))
                {
                    // The last button in Controls is taken as the confirm button.
                    dialog.Controls.OfType<Button>().Last().PerformClick();
                    // Without the current password, exactly one box is shown.
                    Assert.Single(guard.Captions);
                }
            }
            // The admin password still signs in, so nothing was changed.
            Assert.Equal(1, LogIn("admin", "admin"));
        }

        [Fact]
        public void ThePasswordCheckCannotReachItsDataWithItsGarbledColumnNames()
        {
            using (frmnguoidung_doimatkhau dialog = PasswordDialog("admin"))
            {
                TypeAt(dialog, 0, "moi");
                TypeAt(dialog, 1, "moi");
                // All three boxes are filled, including the correct current password, so the check
                // itself runs.
                TypeAt(dialog, 2, "admin");
                // The check's and the update's column names are garbled text in the first commit (not decoded).
                Assert.Throws<SqlException>(() => dialog.Controls.OfType<Button>().Last().PerformClick());
            }
            // The failed update leaves the admin password working.
            Assert.Equal(1, LogIn("admin", "admin"));
        }

        // ---- 5. Promotion codes: frmmasokhuyenmai with frmmasokhuyenmai_them ----

        // frmMain.OpenPromotionCodes (buttonItem24) hosts frmmasokhuyenmai in a tab with the signed-in account. Its Load's
        // rights check puts its SQL's parts into an array whose length and positions are hidden (0), so it stops at the
        // first store; add and delete start off (hidden flags) and only that check turns them on, so the add dialog can't be
        // opened from the list; its lists' queries are hidden: nothing is listed.
        [Fact]
        public void ThePromotionCodeListOpensFromItsRibbonItemWithItsRightsAndListsHidden()
        {
            // A code is seeded so the list has a row it could show.
            Run("INSERT INTO CauHinhVoucher_Mathe (Mathe) VALUES (@p0)", "KM" + Key());
            using (JalteZo.Admin.frmmasokhuyenmai list = StockTests.FromRibbon<JalteZo.Admin.frmmasokhuyenmai>("buttonItem24", out List<Exception> failures))
            {
                // The Load's rights check raises a single IndexOutOfRangeException.
                Assert.IsType<IndexOutOfRangeException>(Assert.Single(failures));
                Assert.Equal("admin", list.TAIKHOAN);
                Assert.False(Ui.Field<Control>(list, "btn_capnhat").Enabled);
                Assert.False(Ui.Field<Control>(list, "btn_xoa").Enabled);
                using (DialogGuard guard = new DialogGuard(list))
                {
                    // PerformClick does nothing on a disabled button, so no dialog or box appears.
                    Ui.Field<Button>(list, "btn_capnhat").PerformClick();
                    Assert.Empty(guard.Captions);
                }
                // The list stays empty even though a code was seeded.
                Assert.Equal(0, Ui.Field<DataGridView>(list, "dgv_khuyenmai").Rows.Count);
            }
        }

        // frmmasokhuyenmai's add (btn_them_Click) opens frmmasokhuyenmai_them with new and ShowDialog. Its duplicate check is
        // plain SQL; its insert is built from hidden strings, so "In RA" (wired to the save) shows the server's error, stores
        // nothing and leaves the dialog open.
        [Fact]
        public void ANewPromotionCodeIsNotStoredByItsHiddenInsert()
        {
            string code = "KM" + Key();
            List<string> messages = null;
            bool open = false;
            using (JalteZo.Admin.frmmasokhuyenmai_them add = new JalteZo.Admin.frmmasokhuyenmai_them())
                Ui.While<JalteZo.Admin.frmmasokhuyenmai_them>(() => add.ShowDialog(), dialog =>
                {
                    Ui.Type(dialog, "tb_noidung", code);
                    // The count is typed into txtSoluong.
                    Ui.Type(dialog, "txtSoluong", "50000");
                    // btnInRaa's captions are captured, and the dialog's Visible is read while it
                    // is still open.
                    messages = Ui.Click(dialog, "btnInRaa");
                    open = dialog.Visible;
                });
            Assert.Single(messages);
            Assert.True(open);
            // The code typed into the dialog is not stored.
            Assert.Empty(Rows("SELECT * FROM CauHinhVoucher_Mathe WHERE Mathe = @p0", code).Rows);
        }

        [Fact]
        public void APromotionCodeAlreadyStoredIsRefused()
        {
            string code = "KM" + Key();
            Run("INSERT INTO CauHinhVoucher_Mathe (Mathe) VALUES (@p0)", code);
            // frmmasokhuyenmai's add (btn_them_Click) opens it with new and ShowDialog.
            using (JalteZo.Admin.frmmasokhuyenmai_them dialog = new JalteZo.Admin.frmmasokhuyenmai_them())
            {
                // Shown modeless, so the test types into the dialog and clicks it directly.
                dialog.Show();
                // Lines typed on Windows end in a carriage return and a newline: the stored code is still found.
                Ui.Type(dialog, "tb_noidung", code + "\r\n" + "KM" + Key());
                Ui.Type(dialog, "txtSoluong", "50000");
                // "In RA" is the button wired to the save (btn_tao_Click).
                List<string> texts = new List<string>();
                // Each box's text is read through MessageText and collected in texts.
                Ui.Answer(dialog, () => Ui.Find<Button>(dialog, "btnInRaa").PerformClick(), box => texts.Add(MessageText(box)));
                Assert.Single(texts);
                // The message names the code that already exists.
                Assert.Contains("Mã thẻ " + code + " đã tồn tại", texts[0]);
                Assert.True(dialog.Visible);
            }
        }

        // "Lấy số seri" (btnImport) makes as many codes as the count typed: a count that is no number is answered with a message.
        [Fact]
        public void ACodeCountThatIsNoNumberMakesNoCodes()
        {
            using (JalteZo.Admin.frmmasokhuyenmai_them dialog = new JalteZo.Admin.frmmasokhuyenmai_them())
            {
                dialog.Show();
                // tbUserName holds the count of codes to make.
                Ui.Type(dialog, "tbUserName", "abc");
                Assert.Single(Ui.Click(dialog, "btnImport"));
                // No codes were written into tb_noidung.
                Assert.Equal("", Ui.Find<Control>(dialog, "tb_noidung").Text);
                Assert.True(dialog.Visible);
            }
        }

        // Its print (InRa, which no button wires) writes each listed code into the voucher folder's file of the hour: codes
        // printed together all stay in it.
        [Fact]
        public void PrintingTwoPromotionCodesKeepsBoth()
        {
            string first = "KM" + Key(), second = "KM" + Key();
            // CreateDirectory does nothing if the folder already exists.
            System.IO.Directory.CreateDirectory("voucher");
            using (JalteZo.Admin.frmmasokhuyenmai_them dialog = new JalteZo.Admin.frmmasokhuyenmai_them())
            {
                dialog.Show();
                // The two codes go on separate lines of tb_noidung.
                Ui.Type(dialog, "tb_noidung", first + "\n" + second);
                Ui.Type(dialog, "txtSoluong", "50000");
                // InRa is private, so it is invoked through reflection with the dialog as sender;
                // Ui.While answers the single box it shows.
                Assert.Single(Ui.While<JalteZo.Admin.frmmasokhuyenmai_them>(() => dialog.GetType().GetMethod("InRa", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { dialog, EventArgs.Empty }), _ => { }));
            }
            // Every file in the folder is read, including files from earlier runs, so the checks
            // only show that both codes are present.
            string printed = string.Concat(System.IO.Directory.GetFiles("voucher").Select(System.IO.File.ReadAllText));
            Assert.Contains(first, printed);
            Assert.Contains(second, printed);
        }

        // ---- 6. Permissions: frmphanquyen (nothing opens it) ----

        // Its Load lists the permission types through a hidden query, then selects the type at a hidden index (0) of that
        // empty list, which the combo box refuses: the Load stops there, before the users are listed. The groups follow the
        // chosen type and the areas the chosen group, so nothing is listed.
        [Fact]
        public void ThePermissionScreenStopsAtItsHiddenTypeIndex()
        {
            // An account is seeded so there would be a user to list.
            AddAccount();
            // Ui.Escaping collects the exceptions that escape the block instead of letting them
            // fail the test.
            List<Exception> failures = Ui.Escaping(() =>
            {
                using (frmphanquyen form = new frmphanquyen { TAIKHOAN = "admin" })
                using (DialogGuard guard = new DialogGuard(form))
                {
                    form.Show();
                    // A single box with an empty caption is shown during Load.
                    Assert.Equal(new[] { "" }, guard.Captions);
                    Assert.All(new[] { "dgv_GroupManager", "dgv_UserManager", "dgv_AreaManager" }, grid => Assert.Equal(0, Ui.Field<DataGridView>(form, grid).Rows.Count));
                }
            });
            // The one escaping exception is ArgumentOutOfRangeException with ParamName
            // "SelectedIndex".
            Assert.Equal("SelectedIndex", Assert.IsType<ArgumentOutOfRangeException>(Assert.Single(failures)).ParamName);
        }
    }
}
