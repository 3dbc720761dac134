using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using PellaLio.Admin;
using Xunit;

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

        static string Key() => Guid.NewGuid().ToString("N").Substring(0, 8);

        static void Run(string sql, params object[] values) =>
            ConnectionSettings.Run(sql, values.Select((v, i) => new SqlParameter("@p" + i, v ?? DBNull.Value)).ToArray());

        static DataTable Rows(string sql, params object[] values)
        {
            DataTable table = new DataTable();
            using (SqlConnection cn = ConnectionSettings.NewConnection(false))
            using (SqlDataAdapter da = new SqlDataAdapter(sql, cn))
            {
                for (int i = 0; i < values.Length; i++)
                    da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
                da.Fill(table);
            }
            return table;
        }

        static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);

        /// <summary>What frmMain's On*Click handlers do with the new list screen.</summary>
        T InTab<T>(T form) where T : Form
        {
            Field<Control>(form, "lb_manv").Text = "NV01";
            Field<Control>(form, "lb_hotennv").Text = "Trần Kho";
            form.GetType().GetField("IDNV").SetValue(form, "NV01");
            form.GetType().GetField("ID_CHUCNANG").SetValue(form, "1");
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;
            host.Controls.Add(form);
            form.Show();
            return form;
        }

        static void Select(DataGridView grid, string column, string value) =>
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value).Cells[column];

        static List<string> Column(DataGridView grid, string column) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();

        /// <summary>Clicks the button of <paramref name="form"/> and answers the dialog it opens with <paramref name="answer"/>; returns the captions of the message boxes shown meanwhile.</summary>
        static List<string> ClickAnswering(Form form, string button, Action<Form> answer)
        {
            List<string> captions = new List<string>();
            bool answered = false;
            Ui.Answer(form, () => Ui.Find<Button>(form, button).PerformClick(), dialog =>
            {
                if (answered)
                {
                    captions.Add(dialog.Text);
                    return;
                }
                answered = true;
                using (DialogGuard guard = new DialogGuard(dialog))
                {
                    answer(dialog);
                    captions.AddRange(guard.Captions);
                }
            });
            return captions;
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
            List<string> messages = ClickAnswering(list, "btnAdd", dialog =>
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
            Assert.Contains(ma, Column(Ui.Find<DataGridView>(list, "dgvkhohang"), "maKHohang"));
        }

        [Fact]
        public void AWarehouseNeedsItsCode()
        {
            string name = "Kho " + Key();
            frmkhohang list = InTab(new frmkhohang());
            List<string> messages = ClickAnswering(list, "btnAdd", dialog =>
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
            Select(grid, "maKHohang", ma);
            List<string> messages = ClickAnswering(list, "btnEdit", dialog =>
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
            Select(grid, "maKHohang", ma);
            Assert.Equal("Kho mới", Convert.ToString(grid.CurrentRow.Cells["tenKHohang"].Value));
        }

        [Fact]
        public void AWarehouseKeepsItsName()
        {
            string ma = AddWarehouse("Kho giữ tên");
            frmkhohang list = InTab(new frmkhohang());
            Select(Ui.Find<DataGridView>(list, "dgvkhohang"), "maKHohang", ma);
            List<string> messages = ClickAnswering(list, "btnEdit", dialog =>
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
            Select(grid, "maKHohang", ma);
            Ui.Answer(list, () => Ui.Find<Button>(list, "btnDelete").PerformClick(), box => box.DialogResult = DialogResult.Yes);
            Assert.Empty(Rows("SELECT * FROM KhoHang WHERE maKHohang = @p0", ma).Rows);
            Assert.DoesNotContain(ma, Column(grid, "maKHohang"));
        }
    }
}
