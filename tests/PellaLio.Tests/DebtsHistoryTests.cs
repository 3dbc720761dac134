/*
 * Tests three history screens. Each test seeds rows under a fresh Key, then opens its screen,
 * either created as a hidden child (TopLevel off) or opened as a tab from the main window's ribbon
 * item. Where a report is run, the customer goes in through GetValue, the customer and date-range
 * boxes are checked with a window from yesterday to tomorrow, and the view button is clicked
 * inside a Dialogs scope that must record no caption. The rows bound to the Crystal report are
 * then read back through ReportData.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace PellaLio.Tests
{
    /// <summary>
    /// The history screens of part debts, which pick their customer with frmtimkhachang_booking (part reserv): the
    /// customer debts list opened through its ribbon item, the others as frmMain's handlers create them (new, hosted in
    /// a tab: TopLevel off, shown); the customer handed in through the picker's callback (GetValue).
    /// </summary>
    [Collection("Database")]
    public class DebtsHistoryTests
    {
        public DebtsHistoryTests(StandInServer server)
        {
            // xUnit builds a new instance for each test, so this runs before every test.
            server.PointSettingsHere();
        }

        /// <summary>
        /// A source that is not a ReportDocument, or data that is not a DataTable, throws
        /// InvalidCastException here.
        /// </summary>
        static DataTable ReportData(Form form, string viewer) => (DataTable)((ReportDocument)Ui.Field<CrystalReportViewer>(form, viewer).ReportSource).DataSource;

        [Fact]
        public void TheMoneyHistoryOfACustomerShowsTheRowsOfTheRange()
        {
            string key = Key("H");
            // Inserted only when absent, so repeated runs on one database add it once.
            ConnectionSettings.Run("INSERT INTO DICHVU (DICHVUID, DICHVU) SELECT 'DV', N'Dịch vụ' WHERE NOT EXISTS (SELECT 1 FROM DICHVU WHERE DICHVUID = 'DV')");
            // The two rows dated today sum to 150000. The third, five days back, falls outside the
            // yesterday-to-tomorrow window, so the sum expected below is 150000, not 220000.
            ConnectionSettings.Run("INSERT INTO LICHSUNAPTIEN (TAIKHOAN, NGAYNAP, SOTIEN, TRANGTHAI) VALUES ('" + key + "', GETDATE(), 100000, 1), ('" + key + "', GETDATE(), 50000, 1), ('" + key + "', DATEADD(day, -5, GETDATE()), 70000, 1)");
            using (frmxem_lichsu_tien form = new frmxem_lichsu_tien { TopLevel = false })
            {
                // Any modal that opens during Load is closed here without its caption being
                // checked.
                using (new Dialogs())
                    form.Show();
                form.TAIKHOAN = "debts";
                form.GetValue(key, "", "");
                Ui.Field<CheckBox>(form, "chktaikhoan").Checked = true;
                Ui.Field<CheckBox>(form, "rdokhoangthoigian").Checked = true;
                Ui.Find<DateTimePicker>(form, "dtptungay").Value = DateTime.Today.AddDays(-1);
                Ui.Find<DateTimePicker>(form, "dtpdenngay").Value = DateTime.Today.AddDays(1);
                using (Dialogs dialogs = new Dialogs())
                {
                    Ui.Find<Button>(form, "btnxem").PerformClick();
                    Assert.Empty(dialogs.Captions);
                }
                DataTable rows = ReportData(form, "crystalReportViewer1");
                // The SOTIEN column is cast straight to decimal, so the report's data must carry
                // it as decimal.
                Assert.Equal(150000m, rows.Rows.Cast<DataRow>().Sum(r => (decimal)r["SOTIEN"]));
                Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal(key, r["TAIKHOAN"]));
            }
        }

        [Fact]
        public void TheVisitHistoryOpens()
        {
            using (frmxem_lichsu_solan form = new frmxem_lichsu_solan { TopLevel = false })
            using (Dialogs dialogs = new Dialogs())
            {
                form.Show();
                form.TAIKHOAN = "debts";
                Assert.True(form.Visible);
            }
        }

        // Job 6: frmMain.OpenCustomerDebtHistory (buttonItem42) hosts frmxem_khachang_no in a tab.
        [Fact]
        public void TheCustomerDebtHistoryShowsTheCustomersDebt()
        {
            string key = Key("H");
            // The employee's code and name make up the "Ten" value expected below.
            ConnectionSettings.Run("INSERT INTO THANH_VIEN (Ma_TV, Ten_TV) VALUES ('TV" + key + "', N'Nhân viên')");
            ConnectionSettings.Run("INSERT INTO KHACHHANG (MA_KH, TEN_KH, DUNO, MA_NVKD) VALUES ('" + key + "', N'Khách " + key + "', 300000, 'TV" + key + "')");
            // The sale is dated today, inside the range set below.
            ConnectionSettings.Run("INSERT INTO PHIEU_BAN_HANG (MaBK, Ma_KH, NgayBan) VALUES ('BK" + key + "', '" + key + "', GETDATE())");
            using (MainWindow main = new MainWindow())
            {
                using (Dialogs dialogs = new Dialogs())
                {
                    main.Click("buttonItem42");
                    Assert.Empty(dialogs.Captions);
                }
                // The ribbon click hosts the form in a tab, and this fetches that instance.
                frmxem_khachang_no form = main.Tab<frmxem_khachang_no>();
                form.GetValue(key, "", "");
                Ui.Field<CheckBox>(form, "checkBoxX7").Checked = true;
                Ui.Field<CheckBox>(form, "checkBoxX8").Checked = true;
                Ui.Find<DateTimePicker>(form, "dateTimeInput3").Value = DateTime.Today.AddDays(-1);
                Ui.Find<DateTimePicker>(form, "dateTimeInput2").Value = DateTime.Today.AddDays(1);
                using (Dialogs dialogs = new Dialogs())
                {
                    Ui.Find<Button>(form, "btncvdiachibk").PerformClick();
                    Assert.Empty(dialogs.Captions);
                }
                Assert.IsType<CrystalReport_lichsukh_no>(Ui.Field<CrystalReportViewer>(form, "CRposstimekeeping").ReportSource);
                // Single fails unless exactly one row for this customer reaches the report.
                DataRow row = ReportData(form, "CRposstimekeeping").Rows.Cast<DataRow>().Single();
                Assert.Equal(300000m, row["DUNO"]);
                // This expects the employee code, " | ", and the employee name, joined through the
                // customer's MA_NVKD.
                Assert.Equal("TV" + key + " | Nhân viên", row["Ten"]);
            }
        }
    }
}
