namespace PellaLio.Tests
{
    /// <summary>
    /// The start, the login and the main window. The main window can't be built: its designer sets the Interval of
    /// each of its four timers from a hidden constant, read as 0, and a WinForms timer refuses an interval below 1.
    /// The first test shows that; the jobs that need the main window wait below under MAIN_WINDOW. The login and the
    /// printing setup are driven here as frmMain's handlers open them (HandleLogin, OpenInfoForm).
    /// </summary>
    [Collection("Database")]
    public class StartTests
    {
        public StartTests(StandInServer server)
        {
            server.PointSettingsHere();
        }

        static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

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

#if !MAIN_WINDOW
        // Job 1: the start (Program.cs) builds frmMain; the hidden timer interval 131608 stops it.
        [Fact]
        public void TheMainWindowStopsAtItsHiddenTimerInterval()
        {
            ArgumentOutOfRangeException refused = Assert.Throws<ArgumentOutOfRangeException>(() => new frmMain());
            Assert.Equal("Interval", refused.ParamName);
        }
#endif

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
                status = Field<Control>(dialog, "lblhethong").Text;
                Field<Control>(dialog, "txtma").Text = "";
                using (DialogGuard guard = new DialogGuard(dialog))
                {
                    Field<Button>(dialog, "btnluu").PerformClick();
                    messages = guard.Captions;
                }
                Assert.Equal(status, Field<Control>(dialog, "lblhethong").Text);
            });
            Assert.Single(messages);
        }

#if MAIN_WINDOW
        // The jobs of the main window, as Program.cs starts it. They need the main window to be built: define
        // MAIN_WINDOW when it can be.

        /// <summary>Program.cs: a new main window in PellaLio.main.frmmain, shown. Its Load connects and clicks the login item (ChucNang.NhanVien_DangNhap); the login form is answered with the account, every other dialog closed and its type added to <paramref name="others"/>.</summary>
        static frmMain Start(string account, string password, List<string> others)
        {
            frmMain main = new frmMain();
            PellaLio.main.frmmain = main;
            Ui.While<Form>(() => main.Show(), dialog =>
            {
                if (dialog is frmdangnhap login)
                {
                    Ui.Type(login, "AccountBox", account);
                    Ui.Type(login, "txtmatkhau", password);
                    Ui.Click(login, "btndongy");
                }
                else
                    others.Add(dialog.GetType().Name);
            });
            return main;
        }

        static DevComponents.DotNetBar.ButtonItem Item(frmMain main, string name) => Field<DevComponents.DotNetBar.ButtonItem>(main, name);

        // Jobs 1 and 2. After the login, the account's menu query (LoadCustomerList) is hidden and fails, and the
        // Load's catch opens the server settings.
        [Fact]
        public void TheStartLogsInAndTheWindowShowsTheAccount()
        {
            List<string> others = new List<string>();
            using (frmMain main = Start("admin", "admin", others))
            {
                Assert.Equal("admin", Field<DevComponents.DotNetBar.LabelItem>(main, "accountLabel").Text);
                Assert.Equal(new[] { "frmCauHinhSerVer" }, others);
            }
        }

        [Fact]
        public void WithoutItsServerTheStartOpensTheServerSettings()
        {
            MyConfig config = MyConfig.Load();
            new MyConfig { Server = "127.0.0.1", Port = 1, Database = config.Database, User = config.User, Password = config.Password }.Save();
            try
            {
                List<string> others = new List<string>();
                using (frmMain main = Start("admin", "admin", others))
                    Assert.Equal(new[] { "frmCauHinhSerVer" }, others);
            }
            finally
            {
                config.Save();
            }
        }

        // Job 3: the logout item (buttonItem3, HandleFormLoad) clears the account; its permissions step then turns
        // the login item off (hidden constant 132960), so the ribbon offers no second login.
        [Fact]
        public void TheLogoutClearsTheAccount()
        {
            using (frmMain main = Start("admin", "admin", new List<string>()))
            {
                Item(main, "buttonItem3").PerformClick();
                Assert.Equal("", Field<DevComponents.DotNetBar.LabelItem>(main, "accountLabel").Text);
                Assert.False(Item(main, "buttonItem2").Enabled);
            }
        }

        // Job 5: a colour item saves its scheme in MauSac.xml and applies it; the next start applies it again.
        [Fact]
        public void TheColourSchemeIsKeptForTheNextStart()
        {
            string file = Application.StartupPath + "\\MauSac.xml";
            try
            {
                using (frmMain main = Start("admin", "admin", new List<string>()))
                    Item(main, "buttonItem87").PerformClick();
                Assert.Equal(DevComponents.DotNetBar.eOffice2007ColorScheme.Black, DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ColorScheme);
                DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeWindows7ColorTable(null, DevComponents.DotNetBar.eWindows7ColorScheme.Blue);
                using (frmMain next = Start("admin", "admin", new List<string>()))
                    Assert.Equal(DevComponents.DotNetBar.eOffice2007ColorScheme.Black, DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ColorScheme);
            }
            finally
            {
                System.IO.File.Delete(file.Replace('\\', System.IO.Path.DirectorySeparatorChar));
            }
        }

        // Job 6: the notifications run on their timers only while the items that gate them are visible; the
        // timers' Enabled and the items' Visible are hidden constants (0), so a tick shows nothing.
        [Fact]
        public void TheNotificationsWaitForTheItemsThatGateThem()
        {
            Run("INSERT INTO NHANVIEN (MANV, TENNHANVIEN, TRANGTHAI) VALUES (@p0, N'Lê Tạm Ứng', 1)", Key("NV"));
            using (frmMain main = Start("admin", "admin", new List<string>()))
            {
                Timer timer = Field<Timer>(main, "timer1");
                Assert.False(timer.Enabled);
                typeof(Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(timer, new object[] { EventArgs.Empty });
                Assert.False(Field<NotifyIcon>(main, "notifyIcon1").Visible);
            }
        }

        // Job 7: the exit item asks; which answer goes on is decided by hidden constants (134292, 134296), and the
        // message box's answer is not it: the window stays.
        [Fact]
        public void TheExitItemAsks()
        {
            using (frmMain main = Start("admin", "admin", new List<string>()))
            {
                List<string> asked = new List<string>();
                Ui.While<Form>(() => Item(main, "buttonItem7").PerformClick(), dialog => asked.Add(dialog.GetType().Name));
                Assert.Equal(new[] { "MessageBoxForm" }, asked);
                Assert.False(main.IsDisposed);
            }
        }

        // Job 8: each ribbon item with a handler, clicked in turn, shows its screen in a tab or as a dialog; each
        // screen (and its tab) is closed before the next.
        static readonly Dictionary<string, string> Screens = new Dictionary<string, string>
        {
            ["buttonItem4"] = "frmbanlamviec", ["buttonItem5"] = "frmCauHinhSerVer", ["buttonItem6"] = "frmthietlaphethongin",
            ["buttonItem8"] = "frmnguoidung_quanlytaikhoan", ["buttonItem9"] = "frmnhacsinhnhat", ["buttonItem10"] = "frmgioihandatban",
            ["buttonItem11"] = "NewContractLimitForm", ["buttonItem12"] = "frmgioihangiamgia", ["buttonItem13"] = "frmgioihantiepkhach_them",
            ["buttonItem14"] = "CancelBillLimitForm", ["buttonItem15"] = "frmgioihanchi", ["buttonItem16"] = "frmgioihanvoucher",
            ["buttonItem17"] = "frmgioihantienkyno", ["buttonItem18"] = "frmgioihaninlaihoadon", ["buttonItem19"] = "ConfirmSaleLimitForm",
            ["buttonItem22"] = "frmdatban_quanlyxacnhan", ["buttonItem23"] = "frmgioquydinh", ["buttonItem25"] = "frmngoaite",
            ["buttonItem26"] = "frmgiolamviec", ["areaButton"] = "AreaForm", ["buttonItem29"] = "frmkhachhang", ["buttonItem31"] = "frmcapbac",
            ["buttonItem32"] = "frmloaithevip", ["buttonItem33"] = "frmkhachhang_the", ["buttonItem34"] = "frmdonvitinh",
            ["buttonItem35"] = "frmloaithucdon", ["buttonItem36"] = "frmthucdon", ["buttonItem37"] = "frmloaichi",
            ["buttonItem38"] = "frmphieuchi_cashier", ["buttonItem39"] = "frmphieuthu_cashier", ["buttonItem41"] = "frmbaocaotiepkhach",
            ["buttonItem47"] = "frmthuno_nhanvien", ["buttonItem49"] = "frmhoadon_baocao_cashier", ["buttonItem50"] = "frmhoadon_doanhthutam",
            ["buttonItem51"] = "frmdatban_xacnhanban_error", ["buttonItem52"] = "frmkiemtrahoadon_ketoan", ["buttonItem53"] = "frmbaocao_nhanvien_kymoi",
            ["buttonItem55"] = "frmdoanhthunhanvien_in", ["buttonItem56"] = "frmhoadon_baocao", ["buttonItem58"] = "frmbookingban_baocao",
            ["buttonItem59"] = "frmbookingban_baocao_chitiet", ["buttonItem60"] = "frmxem_toandatban", ["buttonItem61"] = "frmthongkekhachquaylai",
            ["buttonItem62"] = "frmxem_lichsu_tien", ["buttonItem63"] = "frmxem_lichsu_solan", ["buttonItem64"] = "frminkhachhang_chonhanvien",
            ["btnWarehouse"] = "frmkhohang", ["btnPurchase"] = "frmmuahang", ["btnDepartment"] = "frmbophan", ["btnEmployee"] = "frmnhanvien",
            ["btnEmployeeHandover"] = "frmxemvantaynhanvien", ["btnCreditLimit"] = "frmgioihanghino", ["btnQuota"] = "frmquycach",
            ["btnProductType"] = "frmloaimathang", ["buttonItem76"] = "frmhanghoa", ["buttonItem77"] = "frmnguoidung_doimatkhau",
            ["buttonItem78"] = "frmnguoidung_nhomchucnang", ["btnUserGroup"] = "frmnhomnguoidung", ["btnCashVoucherAdjust"] = "frmphieuchi_dieuchinh",
            ["btnCounter"] = "frmquay", ["btnReceiptAdjust"] = "frmphieuthu_dieuchinh", ["btnCashFund"] = "frmquytien",
            ["btnReceiptType"] = "frmphieuthu_loai", ["buttonItem94"] = "frmkhachno_dieuchinh", ["buttonItem95"] = "frmthuno_dieuchinh",
            ["buttonItem96"] = "frmbaocaoquay_dieuchinh",
        };

        // Screens whose constructor throws: their designers build a DateTime, a timer interval or a grid's
        // AutoSizeColumnsMode from hidden constants read as 0.
        static readonly Dictionary<string, Type> Refused = new Dictionary<string, Type>
        {
            ["buttonItem20"] = typeof(ArgumentOutOfRangeException), // frmBookingban: a DateTime
            ["buttonItem21"] = typeof(ArgumentOutOfRangeException), // frmdanhsachban_new: a timer interval
            ["buttonItem24"] = typeof(System.ComponentModel.InvalidEnumArgumentException), // frmmasokhuyenmai: a grid's AutoSizeColumnsMode
            ["buttonItem40"] = typeof(ArgumentOutOfRangeException), // frmbaocao_quay_cashier: a DateTime
            ["buttonItem46"] = typeof(ArgumentOutOfRangeException), // frmthuno_khachhang: a DateTime
            ["buttonItem48"] = typeof(ArgumentOutOfRangeException), // frmxem_khachhang_tra: a DateTime
            ["buttonItem57"] = typeof(ArgumentOutOfRangeException), // frmbaocao_hangban_ketoan: a DateTime
            ["buttonItem65"] = typeof(ArgumentOutOfRangeException), // frmhoadon_dieuchinh: a DateTime
            ["btnSupplier"] = typeof(System.ComponentModel.InvalidEnumArgumentException), // frmnhacungcap: a grid's AutoSizeColumnsMode
        };

        // Screens that open but whose Load fails on a hidden value (a hidden query, or a combo index); the start's
        // ThreadException handler shows the message.
        static readonly string[] LoadFails = { "buttonItem62", "buttonItem63", "btnQuota", "btnUserGroup", "btnCashVoucherAdjust" };

        // Not clicked here: login, logout, exit and the colour items have their tests above; buttonItem71 starts a
        // program whose name is hidden; and under Mono a grid that fills its tab while the tab area's size is
        // hidden (0 x 0) overflows the stack (frmquan, frmkhachhang_ds_sinhnhat, frmxem_khachang_no,
        // frmdoanhthunhanvien_baocao).
        static readonly string[] NotClicked =
        {
            "buttonItem2", "buttonItem3", "buttonItem7", "buttonItem85", "buttonItem86", "buttonItem87", "buttonItem88", "buttonItem89",
            "buttonItem90", "buttonItem91", "buttonItem92", "buttonItem93", "buttonItem71", "buttonItem28", "buttonItem30", "buttonItem42", "buttonItem54",
        };

        [Fact]
        public void EveryRibbonItemOpensItsScreen()
        {
            List<string> loadFailed = new List<string>();
            string current = null;
            System.Threading.ThreadExceptionEventHandler shown = (s, e) => loadFailed.Add(current);
            Application.ThreadException += shown;
            try
            {
                using (frmMain main = Start("admin", "admin", new List<string>()))
                {
                    var tabs = Field<DevComponents.DotNetBar.SuperTabControl>(main, "superTabControl1");
                    var items = typeof(frmMain).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(f => f.FieldType == typeof(DevComponents.DotNetBar.ButtonItem) && typeof(DevComponents.DotNetBar.BaseItem)
                            .GetField("Click", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f.GetValue(main)) != null)
                        .Select(f => f.Name).Except(NotClicked).ToList();
                    Assert.Equal(Screens.Keys.Concat(Refused.Keys).OrderBy(n => n), items.OrderBy(n => n));
                    foreach (string name in items)
                    {
                        current = name;
                        List<string> dialogs = new List<string>();
                        Exception refused = Record.Exception(() => Ui.While<Form>(() => Item(main, name).PerformClick(), d => dialogs.Add(d.GetType().Name)));
                        if (Refused.ContainsKey(name))
                            Assert.IsType(Refused[name], refused);
                        else
                        {
                            Assert.Null(refused);
                            string screen = tabs.Tabs.Count > 0
                                ? ((DevComponents.DotNetBar.SuperTabItem)tabs.Tabs[tabs.Tabs.Count - 1]).AttachedControl.Controls[0].GetType().Name
                                : dialogs.LastOrDefault(d => d != "MessageBoxForm");
                            Assert.True(Screens[name] == screen, name + " opened " + screen);
                        }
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
            Assert.Equal(LoadFails, loadFailed.Distinct());
        }
#endif
    }
}
