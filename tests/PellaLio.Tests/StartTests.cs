namespace PellaLio.Tests
{
    /// <summary>
    /// The start, the login and the main window: the main window as Program.cs starts it (its Load connects and
    /// clicks the login item), its ribbon items; the login, the accounts and the printing setup as frmMain's
    /// handlers open them (HandleLogin, OpenUserManagement, OpenInfoForm).
    /// </summary>
    [Collection("Database")]
    public class StartTests
    {
        readonly StandInServer server;

        public StartTests(StandInServer server)
        {
            this.server = server;
            server.PointSettingsHere();
        }

        /// <summary>frmMain.HandleLogin: the login form as a dialog; returns the account it logged in (null: none) and the captions of the messages it showed.</summary>
        static (string, List<string>) LogIn(string account, string password)
        {
            frmdangnhap form = new frmdangnhap();
            List<string> messages = new List<string>();
            Ui.While<frmdangnhap>(() => form.ShowDialog(), dialog =>
            {
                Ui.Type(dialog, "AccountBox", account);
                Ui.Type(dialog, "txtmatkhau", password);
                messages.AddRange(Ui.Click(dialog, "btndongy"));
            });
            return (form.taikhoan_dangnhap, messages);
        }

        /// <summary>The account that a new login form offers (it reads the last login from SOFTWARE_ERRORS.log).</summary>
        static string Offered()
        {
            string account = null;
            Ui.While<frmdangnhap>(() => new frmdangnhap().ShowDialog(), dialog => account = dialog.AccountBox.Text);
            return account;
        }

        // Job 2: admin / admin logs in; the login is logged, and the next login form offers the account.
        [Fact]
        public void TheFirstAccountLogsInAndIsOfferedNextTime()
        {
            var (account, messages) = LogIn("admin", "admin");
            Assert.Equal("admin", account);
            Assert.Empty(messages);
            Assert.NotEmpty(Rows("SELECT * FROM NhatKyHeThong WHERE TaiKhoan = @p0 AND ChucNang = N'Đăng nhập'", "admin").Rows);
            Assert.Equal("admin", Offered());
        }

        [Fact]
        public void AWrongPasswordIsRefused()
        {
            var (account, messages) = LogIn("admin", Key("sai"));
            Assert.Null(account);
            Assert.Equal(new[] { "Thông báo" }, messages);
        }

        [Fact]
        public void AnEmptyFieldIsRefusedBeforeTheServerIsAsked()
        {
            string name = Key("tk");
            var (account, messages) = LogIn(name, "");
            Assert.Null(account);
            Assert.Equal(new[] { "Thông báo" }, messages);
            Assert.Empty(Rows("SELECT * FROM NhatKyHeThong WHERE TaiKhoan = @p0", name).Rows);
        }

        // Job 3: an account that frmnguoidung_quanlytaikhoan (frmMain.OpenUserManagement) adds logs in.
        [Fact]
        public void AnAccountAddedByTheAccountListLogsIn()
        {
            string name = Key("tk"), manv = Key("NV"), group = Key("Nhóm ");
            Run("INSERT INTO NHANVIEN (MANV, HOTEN) VALUES (@p0, N'Trần Thu Ngân')", manv);
            Run("INSERT INTO nhom (Tennhom, Motanhom) VALUES (@p0, N'')", group);
            using (frmnguoidung_quanlytaikhoan list = Ui.InTab(new frmnguoidung_quanlytaikhoan { TAIKHOAN = "admin", EmployeeId = "1", ID_CHUCNANG = "8" }))
            {
                Ui.Type(list, "txttaikhoan", name);
                Ui.Type(list, "txtmatkhau", "mk" + name);
                Ui.Type(list, "txtmanv", manv);
                Ui.Find<ComboBox>(list, "cmbnhom").SelectedValue = Convert.ToInt32(Value("SELECT Manhom FROM nhom WHERE Tennhom = @p0", group));
                Assert.Empty(Ui.Click(list, "btnthem"));
            }
            Assert.Equal(name, LogIn(name, "mk" + name).Item1);
            Assert.Equal(name, Offered());
        }

        // Job 4: frmMain.OpenInfoForm opens the printing setup as a dialog. Its registry key and value names are
        // hidden; a row's save needs its code.
        [Fact]
        public void ThePrintingSetupOpensAndASaveNeedsTheCode()
        {
            List<string> messages = null;
            string status = null;
            Ui.While<frmthietlaphethongin>(() => new frmthietlaphethongin().ShowDialog(), dialog =>
            {
                // The controls' names are hidden too: they are found by their fields.
                status = Ui.Field<Control>(dialog, "lblhethong").Text;
                Ui.Field<Control>(dialog, "txtma").Text = "";
                using (DialogGuard guard = new DialogGuard(dialog))
                {
                    Ui.Field<Button>(dialog, "btnluu").PerformClick();
                    messages = guard.Captions;
                }
                Assert.Equal(status, Ui.Field<Control>(dialog, "lblhethong").Text);
            });
            Assert.Single(messages);
        }

        // ---- The main window, as Program.cs starts it ----

        static DevComponents.DotNetBar.ButtonItem Item(frmMain main, string name) => Ui.Field<DevComponents.DotNetBar.ButtonItem>(main, name);

        static string Account(frmMain main) => Ui.Field<DevComponents.DotNetBar.LabelItem>(main, "accountLabel").Text;

        // Main window job 1: admin / admin logs in and the window shows the account. The account's menu query
        // (LoadCustomerList) is hidden and fails, and the Load's catch opens the server settings.
        [Fact]
        public void TheStartLogsInAndTheWindowShowsTheAccount()
        {
            List<string> others = new List<string>();
            using (frmMain main = Ui.MainWindow(others: others))
            {
                Assert.Equal("admin", Account(main));
                Assert.Equal(new[] { "frmCauHinhSerVer" }, others);
            }
        }

        // Main window job 2: with the settings pointing at a port where nothing listens, the start opens the
        // server settings and no login.
        [Fact]
        public void WithoutItsServerTheStartOpensTheServerSettings()
        {
            MyConfig config = MyConfig.Load();
            config.Port = 1;
            config.Save();
            try
            {
                List<string> others = new List<string>();
                using (frmMain main = Ui.MainWindow(others: others))
                {
                    Assert.Equal(new[] { "frmCauHinhSerVer" }, others);
                    Assert.Equal("", Account(main));
                }
            }
            finally
            {
                server.PointSettingsHere();
            }
        }

        // Main window job 3: the logout item (buttonItem3, HandleFormLoad) closes the open tab (its loop's start
        // and steps are hidden, 0: it removes the first tab until none is left) and clears the account; its
        // permissions step then turns the login item off (hidden constant 132960), so the ribbon offers no second
        // login, and its exit flag (133304 against 133324) keeps the program running.
        [Fact]
        public void TheLogoutClearsTheAccount()
        {
            using (frmMain main = Ui.MainWindow())
            {
                var tabs = Ui.Field<DevComponents.DotNetBar.SuperTabControl>(main, "superTabControl1");
                Item(main, "buttonItem4").PerformClick();
                // Every tab's title is hidden (""), so ActivateTabIfOpen finds the open tab for any other item.
                Item(main, "buttonItem10").PerformClick();
                Assert.Equal(new[] { "frmbanlamviec" }, tabs.Tabs.Cast<DevComponents.DotNetBar.SuperTabItem>().Select(t => t.AttachedControl.Controls[0].GetType().Name));
                Item(main, "buttonItem3").PerformClick();
                Assert.Empty(tabs.Tabs);
                Assert.Equal("", Account(main));
                Assert.False(Item(main, "buttonItem2").Enabled);
                Assert.True(main.Visible);
            }
        }

        // Main window job 4: a colour item saves its scheme in MauSac.xml and applies it; the next start applies it
        // again.
        [Fact]
        public void TheColourSchemeIsKeptForTheNextStart()
        {
            string file = (Application.StartupPath + "\\MauSac.xml").Replace('\\', System.IO.Path.DirectorySeparatorChar);
            try
            {
                using (frmMain main = Ui.MainWindow())
                    Item(main, "buttonItem87").PerformClick();
                Assert.Equal(DevComponents.DotNetBar.eOffice2007ColorScheme.Black, DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ColorScheme);
                Assert.Contains("Office2007Black", System.IO.File.ReadAllText(file));
                DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeWindows7ColorTable(null, DevComponents.DotNetBar.eWindows7ColorScheme.Blue);
                using (frmMain next = Ui.MainWindow())
                    Assert.Equal(DevComponents.DotNetBar.eOffice2007ColorScheme.Black, DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ColorScheme);
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        // Main window job 5: the notifications of timer1, timer3 and timer4 (timer2 reapplies the permissions) run
        // only while the items that gate them (buttonItem30, buttonItem51, buttonItem21) are shown. The timers'
        // Enabled and the items' Visible are hidden constants (0), and the account's menu query that would show
        // the items (ApplyMenuPermissions from LoadCustomerList) is hidden: a tick shows nothing. Once the items
        // are shown as that step shows them, a tick shows each notification of today's rows.
        [Fact]
        public void TheNotificationsWaitForTheItemsThatGateThem()
        {
            DateTime today = Convert.ToDateTime(Value("SELECT GETDATE()"));
            Run("INSERT INTO NHANVIEN (MANV, TENNHANVIEN, TRANGTHAI) VALUES (@p0, N'Lê Tạm Ứng', 1)", Key("NV"));
            Run("INSERT INTO Luong (tennhansu, ngay, thang, nam) VALUES (@p0, @p1, @p2, @p3)", Key("Lương "), today.Day, today.Month, today.Year);
            Run("INSERT INTO NgayNghi (ngaythang) VALUES (@p0)", today.Date);
            using (frmMain main = Ui.MainWindow())
            {
                var gates = new[] { ("timer1", "buttonItem30", "notifyIcon1"), ("timer3", "buttonItem51", "notifyIcon2"), ("timer4", "buttonItem21", "notifyIcon3") };
                List<bool> Tick()
                {
                    List<string> messages = new List<string>();
                    foreach (var (timer, _, _) in gates)
                        messages.AddRange(Ui.While<Form>(() => typeof(Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(Ui.Field<Timer>(main, timer), new object[] { EventArgs.Empty }), d => messages.Add(d.Text)));
                    Assert.Empty(messages);
                    return gates.Select(g => Ui.Field<NotifyIcon>(main, g.Item3).Visible).ToList();
                }
                Assert.All(gates, g => Assert.False(Ui.Field<Timer>(main, g.Item1).Enabled));
                Assert.Equal(new[] { false, false, false }, Tick());
                foreach (var (_, item, _) in gates)
                    typeof(frmMain).GetMethod("ApplyMenuPermissions", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { item });
                Assert.Equal(new[] { true, true, true }, Tick());
            }
        }

        // Main window job 6: the exit item asks; which answer goes on is decided by hidden constants (134292,
        // 134296): a message box's answer is never None, so no answer goes on and the window stays.
        [Fact]
        public void TheExitItemAsks()
        {
            using (frmMain main = Ui.MainWindow())
            {
                List<string> asked = new List<string>();
                Ui.While<Form>(() => Item(main, "buttonItem7").PerformClick(), dialog => asked.Add(dialog.GetType().Name));
                Assert.Equal(new[] { "MessageBoxForm" }, asked);
                Assert.False(main.IsDisposed);
                Assert.True(main.Visible);
            }
        }

        // Main window job 7: each ribbon item with a handler, clicked in turn in the logged-in window, shows its
        // screen in a tab or as a dialog; each screen (and its tab) is closed before the next.
        static readonly Dictionary<string, string> Screens = new Dictionary<string, string>
        {
            ["buttonItem4"] = "frmbanlamviec", ["buttonItem5"] = "frmCauHinhSerVer", ["buttonItem6"] = "frmthietlaphethongin",
            ["buttonItem8"] = "frmnguoidung_quanlytaikhoan", ["buttonItem9"] = "frmnhacsinhnhat", ["buttonItem10"] = "frmgioihandatban",
            ["buttonItem11"] = "NewContractLimitForm", ["buttonItem12"] = "frmgioihangiamgia", ["buttonItem13"] = "frmgioihantiepkhach_them",
            ["buttonItem14"] = "CancelBillLimitForm", ["buttonItem15"] = "frmgioihanchi", ["buttonItem16"] = "frmgioihanvoucher",
            ["buttonItem17"] = "frmgioihantienkyno", ["buttonItem18"] = "frmgioihaninlaihoadon", ["buttonItem19"] = "ConfirmSaleLimitForm",
            ["buttonItem20"] = "frmBookingban", ["buttonItem21"] = "frmdanhsachban_new",
            ["buttonItem22"] = "frmdatban_quanlyxacnhan", ["buttonItem23"] = "frmgioquydinh", ["buttonItem24"] = "frmmasokhuyenmai",
            ["buttonItem25"] = "frmngoaite", ["buttonItem26"] = "frmgiolamviec", ["areaButton"] = "AreaForm", ["buttonItem28"] = "frmquan",
            ["buttonItem29"] = "frmkhachhang", ["buttonItem30"] = "frmkhachhang_ds_sinhnhat", ["buttonItem31"] = "frmcapbac",
            ["buttonItem32"] = "frmloaithevip", ["buttonItem33"] = "frmkhachhang_the", ["buttonItem34"] = "frmdonvitinh",
            ["buttonItem35"] = "frmloaithucdon", ["buttonItem36"] = "frmthucdon", ["buttonItem37"] = "frmloaichi",
            ["buttonItem38"] = "frmphieuchi_cashier", ["buttonItem39"] = "frmphieuthu_cashier", ["buttonItem40"] = "frmbaocao_quay_cashier",
            ["buttonItem41"] = "frmbaocaotiepkhach", ["buttonItem42"] = "frmxem_khachang_no", ["buttonItem46"] = "frmthuno_khachhang",
            ["buttonItem47"] = "frmthuno_nhanvien", ["buttonItem48"] = "frmxem_khachhang_tra", ["buttonItem49"] = "frmhoadon_baocao_cashier",
            ["buttonItem50"] = "frmhoadon_doanhthutam", ["buttonItem51"] = "frmdatban_xacnhanban_error", ["buttonItem52"] = "frmkiemtrahoadon_ketoan",
            ["buttonItem53"] = "frmbaocao_nhanvien_kymoi", ["buttonItem54"] = "frmdoanhthunhanvien_baocao", ["buttonItem55"] = "frmdoanhthunhanvien_in",
            ["buttonItem56"] = "frmhoadon_baocao", ["buttonItem57"] = "frmbaocao_hangban_ketoan", ["buttonItem58"] = "frmbookingban_baocao",
            ["buttonItem59"] = "frmbookingban_baocao_chitiet", ["buttonItem60"] = "frmxem_toandatban", ["buttonItem61"] = "frmthongkekhachquaylai",
            ["buttonItem62"] = "frmxem_lichsu_tien", ["buttonItem63"] = "frmxem_lichsu_solan", ["buttonItem64"] = "frminkhachhang_chonhanvien",
            ["buttonItem65"] = "frmhoadon_dieuchinh", ["btnWarehouse"] = "frmkhohang", ["btnSupplier"] = "frmnhacungcap", ["btnPurchase"] = "frmmuahang",
            ["btnDepartment"] = "frmbophan", ["btnEmployee"] = "frmnhanvien", ["btnEmployeeHandover"] = "frmxemvantaynhanvien",
            ["btnCreditLimit"] = "frmgioihanghino", ["btnQuota"] = "frmquycach", ["btnProductType"] = "frmloaimathang", ["buttonItem76"] = "frmhanghoa",
            ["buttonItem77"] = "frmnguoidung_doimatkhau", ["buttonItem78"] = "frmnguoidung_nhomchucnang", ["btnUserGroup"] = "frmnhomnguoidung",
            ["btnCashVoucherAdjust"] = "frmphieuchi_dieuchinh", ["btnCounter"] = "frmquay", ["btnReceiptAdjust"] = "frmphieuthu_dieuchinh",
            ["btnCashFund"] = "frmquytien", ["btnReceiptType"] = "frmphieuthu_loai", ["buttonItem94"] = "frmkhachno_dieuchinh",
            ["buttonItem95"] = "frmthuno_dieuchinh", ["buttonItem96"] = "frmbaocaoquay_dieuchinh",
        };

        // Screens that open but whose Load fails on a hidden value (a hidden query, rights array or combo index);
        // WinForms hands the exception to Application.ThreadException (the start's handler shows its message).
        static readonly string[] LoadFails =
        {
            "buttonItem20", "buttonItem24", "buttonItem40", "buttonItem62", "buttonItem63", "btnSupplier", "btnQuota", "btnUserGroup", "btnCashVoucherAdjust",
        };

        // Not clicked here: login, logout, exit and the colour items have their tests above; buttonItem71 starts a
        // program whose name is hidden.
        static readonly string[] NotClicked =
        {
            "buttonItem2", "buttonItem3", "buttonItem7", "buttonItem85", "buttonItem86", "buttonItem87", "buttonItem88", "buttonItem89",
            "buttonItem90", "buttonItem91", "buttonItem92", "buttonItem93", "buttonItem71",
        };

        [Fact]
        public void EveryRibbonItemOpensItsScreen()
        {
            List<string> loadFailed = new List<string>();
            Dictionary<string, string> opened = new Dictionary<string, string>();
            string current = null;
            System.Threading.ThreadExceptionEventHandler shown = (s, e) => loadFailed.Add(current);
            Application.ThreadException += shown;
            try
            {
                using (frmMain main = Ui.MainWindow())
                {
                    var tabs = Ui.Field<DevComponents.DotNetBar.SuperTabControl>(main, "superTabControl1");
                    FieldInfo click = typeof(DevComponents.DotNetBar.BaseItem).GetField("Click", BindingFlags.Instance | BindingFlags.NonPublic);
                    List<string> items = typeof(frmMain).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(f => f.FieldType == typeof(DevComponents.DotNetBar.ButtonItem) && click.GetValue(f.GetValue(main)) != null)
                        .Select(f => f.Name).Except(NotClicked).ToList();
                    foreach (string name in items)
                    {
                        current = name;
                        List<string> dialogs = new List<string>();
                        Ui.While<Form>(() => Item(main, name).PerformClick(), d => dialogs.Add(d.GetType().Name));
                        opened[name] = tabs.Tabs.Count > 0
                            ? ((DevComponents.DotNetBar.SuperTabItem)tabs.Tabs[tabs.Tabs.Count - 1]).AttachedControl.Controls[0].GetType().Name
                            : dialogs.LastOrDefault(d => !d.StartsWith("MessageBox"));
                        while (tabs.Tabs.Count > 0)
                        {
                            var tab = (DevComponents.DotNetBar.SuperTabItem)tabs.Tabs[0];
                            foreach (Control hosted in tab.AttachedControl.Controls.Cast<Control>().ToList())
                                hosted.Dispose();
                            tabs.Tabs.RemoveAt(0);
                        }
                    }
                }
            }
            finally
            {
                Application.ThreadException -= shown;
            }
            Assert.Equal(Screens.OrderBy(p => p.Key), opened.OrderBy(p => p.Key));
            Assert.Equal(LoadFails.OrderBy(n => n), loadFailed.Distinct().OrderBy(n => n));
        }
    }
}
