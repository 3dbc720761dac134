namespace PellaLio.Tests
{
    /// <summary>
    /// The start, the login and the main window: the login, the accounts and the printing setup are driven here as
    /// frmMain's handlers open them (HandleLogin, OpenUserManagement, OpenInfoForm).
    /// </summary>
    [Collection("Database")]
    public class StartTests
    {
        public StartTests(StandInServer server)
        {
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
    }
}
