/*
 * Checks that the server dialog writes the settings file through MyConfig, and that a fresh
 * ConnectionSettings reads that file to reach the shared StandInServer for queries, logging and
 * the login check. The constructor and Dispose both rewrite the settings to point at the fixture.
 * So a test that deletes the file or saves port 1 still leaves the next test a working file. All
 * classes in the "Database" collection share one process and one database.
 */
using System.IO;

namespace PellaLio.Tests
{
    /// <summary>The server dialog, the connection settings it writes, and the data access built on them.</summary>
    [Collection("Database")]
    public class ServerSettingsTests : IDisposable
    {
        readonly StandInServer server;

        public ServerSettingsTests(StandInServer server)
        {
            this.server = server;
            // Rewrites the settings before each test, because an earlier test may have deleted the
            // file or pointed it at port 1.
            server.PointSettingsHere();
        }

        public void Dispose() => server.PointSettingsHere();

        [Fact]
        public void TheDialogSavesSettingsThatConnectionSettingsConnectsWith()
        {
            // Deleting first makes the later Load read only what the dialog's save wrote.
            File.Delete(MyConfig.FilePath);
            using (frmCauHinhSerVer form = new frmCauHinhSerVer())
            {
                form.Show();
                Ui.Type(form, "txtServer", "127.0.0.1");
                Ui.Type(form, "txtPort", server.Port.ToString());
                Ui.Type(form, "txtDatabase", "PellaLio");
                Ui.Type(form, "txtUser", "sa");
                Ui.Type(form, "txtPassword", "secret");
                // Ui.Click returns the captions of the message boxes raised during the click, so
                // an empty list means the save passed its checks.
                Assert.Empty(Ui.Click(form, "btnLuu"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            MyConfig saved = MyConfig.Load();
            Assert.Equal(server.Port, saved.Port);
            Assert.Equal("secret", saved.Password);
            // A new ConnectionSettings built after the dialog closed can only reach the server
            // through the file the dialog saved.
            DataTable accounts = new ConnectionSettings().ReturnDataTable("SELECT taikhoan FROM Account");
            Assert.Equal("admin", accounts.Rows[0]["taikhoan"]);
        }

        [Fact]
        public void ThePortMustBeANumber()
        {
            using (frmCauHinhSerVer form = new frmCauHinhSerVer())
            {
                form.Show();
                Ui.Type(form, "txtPort", "abc");
                // Exactly one message, the form still visible, and the port read back unchanged
                // together show that a non-numeric port stops the save.
                Assert.Single(Ui.Click(form, "btnLuu"));
                Assert.True(form.Visible);
            }
            Assert.Equal(server.Port, MyConfig.Load().Port);
        }

        /// <summary>The first account logs in the way frmdangnhap checks it.</summary>
        [Fact]
        public void TheFirstAccountMatchesTheLoginFormsCheck()
        {
            ConnectionSettings sv = new ConnectionSettings();
            // The password goes through MaHoaAddNumber and then MaHoaKey, so a row matches only if
            // the stored matkhau came from the same two steps.
            string Login(string user, string password) =>
                "SELECT * FROM Account WHERE Account.taikhoan='" + user + "' AND Account.matkhau='"
                + PellaLio.CreateKey.MaHoaKey(PellaLio.Encrypt_Decrypt.MaHoaAddNumber(password)) + "' AND Account.trangthai='1' ";
            Assert.Equal(1, sv.ReturnDataTable(Login("admin", "admin")).Rows.Count);
            // "Admin" differs from "admin" only in case and finds no row.
            Assert.Equal(0, sv.ReturnDataTable(Login("admin", "Admin")).Rows.Count);
        }

        [Fact]
        public void WithNoSecondServerItsChecksFailAndNoConnectionIsMade()
        {
            ConnectionSettings settings = new ConnectionSettings();
            Assert.False(settings.UseSecondServer);
            Assert.False(settings.SecondServerAvailable);
            // ConnectServer throws rather than connecting when UseSecondServer is false.
            Assert.Throws<InvalidOperationException>(() => ConnectionSettings.ConnectServer(settings));
        }

        [Fact]
        public void TheActionLogIsATableAndTheErrorLogFallsBackToAFile()
        {
            ConnectionSettings settings = new ConnectionSettings();
            settings.SystemLog("admin", "frmdonvitinh", "Accessing");
            DataTable log = settings.GetDataTable("SELECT TaiKhoan, ThaoTac FROM NhatKyHeThong WHERE ChucNang = 'frmdonvitinh'");
            Assert.Equal("Accessing", log.Rows[0]["ThaoTac"]);

            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConnectionSettings.ErrorLogFile);
            File.Delete(file);
            // Port 1 has no listener, so GhiLog cannot reach the database and writes "message |
            // detail" to ErrorLogFile instead; Dispose restores the settings afterwards.
            new MyConfig { Server = "127.0.0.1", Port = 1, User = "sa" }.Save();
            settings.GhiLog("no server", "detail");
            Assert.Contains("no server | detail", File.ReadAllText(file));
        }
    }
}
