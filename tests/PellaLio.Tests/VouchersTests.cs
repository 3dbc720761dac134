using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Microsoft.Win32;
using PellaLio.Admin;
using Xunit;

namespace PellaLio.Tests
{
    /// <summary>
    /// Receipts, payment vouchers, cash funds, counters, currencies and expense types: each list opened as its
    /// frmMain handler opens it (a tab: TopLevel off, docked, shown), its dialogs filled and saved while they are
    /// modal, and the rows read back from the stand-in. Each test uses its own codes.
    /// </summary>
    [Collection("Database")]
    public class VouchersTests : IDisposable
    {
        const string PrinterKey = @"Software\Seed\WCM";
        readonly Form host = new Form();

        public VouchersTests(StandInServer server)
        {
            server.PointSettingsHere();
            host.Show();
        }

        public void Dispose()
        {
            host.Dispose();
            Registry.CurrentUser.DeleteSubKeyTree(PrinterKey, false);
        }

        T InTab<T>(T form) where T : Form
        {
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;
            host.Controls.Add(form);
            form.Show();
            return form;
        }

        static void Run(string sql, params object[] values) =>
            ConnectionSettings.Run(sql, values.Select((v, i) => new SqlParameter("@p" + i, v ?? DBNull.Value)).ToArray());

        static DataTable Rows(string sql, params object[] values)
        {
            DataTable table = new DataTable();
            using (SqlDataReader reader = new ConnectionSettings().Laydulieu_SqlRead(sql, values))
                table.Load(reader);
            return table;
        }

        static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);

        /// <summary>Raises a control's protected event the way a user's click or double-click does.</summary>
        static void Raise(Control control, string method, EventArgs e) =>
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

        static void Printers(string name, string value, string number)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(PrinterKey + @"\" + name))
            {
                key.SetValue(value, "PDF");
                key.SetValue(number, "1");
            }
        }

        /// <summary>
        /// Runs <paramref name="open"/> (a click that opens dialogs). Each modal dialog of a type in
        /// <paramref name="actions"/> is driven once by its action while it is shown, and closed afterwards if it
        /// is still open; every other dialog (message boxes) is closed and its caption noted.
        /// </summary>
        static List<string> Drive(Action open, params (Type Type, Action<Form> Act)[] actions)
        {
            List<string> captions = new List<string>();
            HashSet<Form> driven = new HashSet<Form>(), acting = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!dialog.Modal || acting.Contains(dialog))
                            continue;
                        var match = actions.FirstOrDefault(a => a.Type == dialog.GetType());
                        if (match.Act != null && driven.Add(dialog))
                        {
                            // Run from the dialog's own message loop, so that the ticks go on while it acts.
                            acting.Add(dialog);
                            dialog.BeginInvoke((Action)(() => { try { match.Act(dialog); } finally { acting.Remove(dialog); } }));
                        }
                        else if (!dialog.IsDisposed && dialog.Visible)
                        {
                            if (match.Act == null)
                                captions.Add(dialog.Text);
                            dialog.Close();
                        }
                    }
                };
                timer.Start();
                open();
            }
            return captions;
        }

        static (Type, Action<Form>) On<T>(Action<T> act) where T : Form => (typeof(T), f => act((T)f));

        static void Click(Form form, string button) => Ui.Find<Button>(form, button).PerformClick();

        static void Select(DataGridView grid, string column, object value)
        {
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(Convert.ToString(r.Cells[column].Value), Convert.ToString(value)));
            grid.CurrentCell = row.Cells[column];
        }

        [Fact]
        public void ReceiptIsSavedPrintedAndListed()
        {
            Run("INSERT INTO TABLE_QUAY (NAME, ACTIVE) VALUES (N'Quầy V1', 1)");
            Run("INSERT INTO TABLE_LOAITHUTHEO_QUAY (NAME, ACTIVE) VALUES (N'Thu phí V1', 1)");
            Run("INSERT INTO TABLE_NHANVIEN (NAME, HO_TEN, SO_DT, BO_PHAN) VALUES (@p0, @p1, @p2, @p3)", "thungan-v1", "Lê Thu Ngân", "0901", "Thu ngân");
            Printers("General", "Value2", "Value3");
            frmphieuthu_cashier list = InTab(new frmphieuthu_cashier { TAIKHOAN = "thungan-v1", IDNV = "1", ID_CHUCNANG = "39" });
            string code = null;
            ReportDocument report = null;
            List<string> captions = Drive(() => Click(list, "btnthem"), On<frmphieuthu_cashier_them>(dialog =>
            {
                Assert.Equal("Lê Thu Ngân", Ui.Find<Control>(dialog, "txthotennv").Text);
                code = Ui.Find<Control>(dialog, "txtmaphieuthu").Text;
                Ui.Type(dialog, "txtnoidung", "Thu phí giữ xe");
                Ui.Type(dialog, "txtsotien", "1500000");
                Ui.Type(dialog, "txtsotienbangchu", "Một triệu năm trăm nghìn đồng");
                Ui.Find<ComboBox>(dialog, "cmb_loaithu").Text = "Thu phí V1";
                Click(dialog, "buttonX2");
                report = (ReportDocument)Field<CrystalReportViewer>(dialog, "crystalReportViewer1").ReportSource;
            }));
            Assert.Empty(captions);
            DataRow saved = Rows("SELECT * FROM TABLE_PHIEUTHU_THEO_QUAY WHERE ma_phieu = @p0", code).Rows.Cast<DataRow>().Single();
            Assert.Equal(1500000.0, Convert.ToDouble(saved["so_tien"]));
            Assert.Equal("Thu phí giữ xe", saved["noi_dung"]);
            Assert.Equal("thungan-v1", saved["ma_thu_ngan"]);
            Assert.Equal("Quầy V1", saved["quay"]);
            Assert.Equal("Thu phí V1", saved["loai_thu"]);
            Assert.IsType<CrystalReport_phieuthu>(report);
            Assert.Equal(code, ((DataTable)report.DataSource).Rows[0]["ma_phieu"]);
            DataTable listed = (DataTable)Ui.Find<DataGridView>(list, "dgvphieuthu").DataSource;
            Assert.Contains(listed.Rows.Cast<DataRow>(), r => (string)r["ma_phieu"] == code);
        }

        [Fact]
        public void ReceiptWithoutContentIsRefused()
        {
            Run("INSERT INTO TABLE_NHANVIEN (NAME, HO_TEN) VALUES (@p0, @p1)", "thungan-v1b", "Thu Ngân B");
            Printers("General", "Value2", "Value3");
            int before = Rows("SELECT * FROM TABLE_PHIEUTHU_THEO_QUAY").Rows.Count;
            List<string> captions = null;
            using (frmphieuthu_cashier_them dialog = new frmphieuthu_cashier_them { USER = "thungan-v1b" })
            {
                using (new DialogGuard(dialog))
                    dialog.Show();
                Ui.Type(dialog, "txtsotien", "20000");
                Ui.Type(dialog, "txtsotienbangchu", "Hai mươi nghìn đồng");
                captions = Ui.Click(dialog, "buttonX2");
            }
            Assert.Equal(new[] { "Chú ý" }, captions);
            Assert.Equal(before, Rows("SELECT * FROM TABLE_PHIEUTHU_THEO_QUAY").Rows.Count);
        }

        [Fact]
        public void PaymentVoucherTakesAShareOfAnInvoiceAndIsPrinted()
        {
            Run("INSERT INTO LOAICHI (MaLoaiChi, Ten) VALUES (N'LC-V2', N'Hoa hồng')");
            Run("INSERT INTO DM_NHANVIEN (MA_MANV, TENNV, TEL, BOPHAN) VALUES (N'thungan-v2', N'Phạm Thu', N'0902', N'Thu ngân')");
            Run("INSERT INTO DM_MAYIN (TENMAYIN) VALUES (N'PDF')");
            Run("INSERT INTO NHANVIEN (MANV, TENNV) VALUES (N'QL-V2', N'Trần Quản Lý')");
            Run("INSERT INTO hoadon (mahd, ngayban, tongtien, nvtiepkhach) VALUES (N'HD-V2', GETDATE(), 2000000, N'NV-TK2')");
            frmphieuchi_cashier list = InTab(new frmphieuchi_cashier { TAIKHOAN = "thungan-v2", IDNV = "2", ID_CHUCNANG = "38" });
            ReportDocument report = null;
            List<string> captions = Drive(() => Click(list, "btnthem"),
                On<frmphieuchi_cashier_them>(dialog =>
                {
                    Raise(Ui.Find<Control>(dialog, "txtmaquanly"), "OnClick", EventArgs.Empty);
                    Raise(Ui.Find<Control>(dialog, "txtmahoadon"), "OnClick", EventArgs.Empty);
                    Ui.Type(dialog, "txtphantram_trich", "10");
                    Click(dialog, "cmdLuu");
                    report = (ReportDocument)Field<CrystalReportViewer>(dialog, "CrystalReportViewer1").ReportSource;
                }),
                On<frmtimnhanvien_baolanh>(picker =>
                {
                    Ui.Type(picker, "txttimkiem", "QL-V2");
                    Raise(Ui.Find<DataGridView>(picker, "dgvnhanvien"), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                }),
                On<frmhoadon_trichphantram>(picker =>
                {
                    Ui.Type(picker, "txttimkiem", "HD-V2");
                    Click(picker, "btnchon");
                }));
            Assert.Empty(captions);
            DataRow saved = Rows("SELECT * FROM DM_QUAYTHU_GIAODICH_CHI WHERE MAQUANLY = N'QL-V2'").Rows.Cast<DataRow>().Single();
            Assert.Equal(200000.0, Convert.ToDouble(saved["GIATRI"]));
            Assert.Equal("NV-TK2", saved["CHICHOAI"]);
            Assert.Equal("thungan-v2", saved["MATHUNGAN"]);
            Assert.Equal("LC-V2", saved["MA_TEXT"]);
            Assert.StartsWith("PK", (string)saved["MAPHIEU"]);
            Assert.IsType<CrystalReport_CHI>(report);
            Assert.Equal(saved["MAPHIEU"], ((DataTable)report.DataSource).Rows[0]["MAPHIEU"]);
            DataTable listed = (DataTable)Ui.Find<DataGridView>(list, "dgvphieuchi").DataSource;
            Assert.Contains(listed.Rows.Cast<DataRow>(), r => Equals(r["MAPHIEU"], saved["MAPHIEU"]));
        }

        [Fact]
        public void PaymentVoucherWithoutCheckerIsRefused()
        {
            int before = Rows("SELECT * FROM DM_QUAYTHU_GIAODICH_CHI").Rows.Count;
            List<string> captions;
            using (frmphieuchi_cashier_them dialog = new frmphieuchi_cashier_them { USER = "thungan-v2b" })
            {
                using (new DialogGuard(dialog))
                    dialog.Show();
                Ui.Type(dialog, "txtchichoai", "NV-X");
                Ui.Type(dialog, "txtsotien", "50000");
                captions = Ui.Click(dialog, "cmdLuu");
            }
            Assert.Equal(new[] { "Thông báo" }, captions);
            Assert.Equal(before, Rows("SELECT * FROM DM_QUAYTHU_GIAODICH_CHI").Rows.Count);
        }
    }
}
