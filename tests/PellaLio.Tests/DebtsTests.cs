using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace PellaLio.Tests
{
    /// <summary>
    /// Debt collection and customer history (part debts). Each screen is created as its frmMain handler
    /// does (new, the fields it sets, shown); the pickers open from their opener's own handler.
    /// </summary>
    [Collection("Database")]
    public class DebtsTests
    {
        public DebtsTests(StandInServer server)
        {
            server.PointSettingsHere();
            // The printer settings that frmthuno_nhanvien reads ("Thiết lập tên máy in"): one copy.
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\velvevex"))
            {
                key.SetValue("print_name", "");
                key.SetValue("printnamenumber", "1");
            }
        }

        static void Call(object target, string method) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { target, EventArgs.Empty });

        static void SelectRow(DataGridView grid, Func<DataGridViewRow, bool> which) => grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(which).Cells[0];

        /// <summary>
        /// The customer debt picker, made as frmthuno_khachhang.txtmakh_DoubleClick makes it, hands the row back in
        /// GetValue_tien's order.
        /// </summary>
        [Fact]
        public void TheCustomerDebtPickerHandsBackTheCustomerAndDebt()
        {
            string key = Key("D");
            Run("INSERT INTO bangloaisukien (sukienid, sukienthanhtoan) SELECT 8, N'Thu nợ' WHERE NOT EXISTS (SELECT 1 FROM bangloaisukien WHERE sukienid = 8)");
            Run("INSERT INTO bangkhachhang (khachhangid, tenkh, dienthoai, dtnokh) VALUES ('" + key + "', N'Khách " + key + "', '0901', 500000)");
            Run("INSERT INTO bangsukienxayra (sukienid, makh, ngaysukienxayra) VALUES (8, '" + key + "', GETDATE())");
            string[] got = null;
            int found = -1;
            using (frmtim_khachhang_thunokh f = new frmtim_khachhang_thunokh())
            {
                f.LAYDL = new frmtim_khachhang_thunokh.GetString((id, makh, tenkh, sdtkh, sotien) => got = new[] { id, makh, tenkh, sdtkh, sotien });
                using (new Dialogs().On<frmtim_khachhang_thunokh>(picker =>
                {
                    // The day search, narrowed by the typed name.
                    Ui.Field<CheckBox>(picker, "checkBoxX1").Checked = true;
                    Ui.Type(picker, "txttimtenkh", key);
                    DataGridView grid = Ui.Field<DataGridView>(picker, "dataGridViewX1");
                    found = grid.Rows.Count;
                    SelectRow(grid, r => Convert.ToString(r.Cells["makh"].Value) == key);
                    Call(picker, "dataGridViewX1_DoubleClick");
                }))
                    f.ShowDialog();
            }
            Assert.Equal(1, found);
            Assert.Equal(new[] { key, key, "Khách " + key, "0901" }, got.Take(4));
            Assert.Equal(500000m, decimal.Parse(got[4], System.Globalization.CultureInfo.InvariantCulture));
        }

        [Fact]
        public void CollectingAnEmployeeDebtWritesTheLedgerAndLowersTheDebt()
        {
            string key = Key("D");
            Run("INSERT INTO DM_NHANVIEN (matext, txtten) SELECT 'debts', N'Thu ngân Debts' WHERE NOT EXISTS (SELECT 1 FROM DM_NHANVIEN WHERE matext = 'debts')");
            Run("INSERT INTO khtracongno_nv_error (makh, tenkh, manv, tennv, sotien, ngay_di_tra, TinhTrang, tennh) VALUES ('" + key + "', N'Khách " + key + "', 'NV" + key + "', N'Nhân viên', 1500000, GETDATE(), 0, N'Cầm đồ')");
            string id = Convert.ToString(Rows("SELECT id FROM khtracongno_nv_error WHERE makh = '" + key + "'").Rows[0][0]);
            Run("INSERT INTO dm_khachhang (matext, txtten, dt_ketchuyen) VALUES ('" + key + "', N'Khách " + key + "', 1500000)");
            Run("INSERT INTO hd_tong (id, dtphaithu) VALUES (" + id + ", 1500000)");
            using (frmthuno_nhanvien form = new frmthuno_nhanvien())
            {
                form.taikhoan = "debts";
                using (new Dialogs())
                    form.Show();
                Assert.Equal("Thu ngân Debts", form.txtthungan.Text);
                using (new Dialogs().On<frmtim_khachhang_thunonhanvien>(picker =>
                {
                    // The day search, narrowed to the employee who handled the loan.
                    Ui.Field<CheckBox>(picker, "cb_daxacnhan").Checked = true;
                    Ui.Type(picker, "txtmanv", "NV" + key);
                    DataGridView grid = Ui.Field<DataGridView>(picker, "data_khc");
                    SelectRow(grid, r => Convert.ToString(r.Cells["MAKH"].Value) == key);
                    Call(picker, "btnlay_Click");
                }))
                    Ui.Raise(form.customerCodeTextBox, "OnClick", EventArgs.Empty);
                Assert.Equal(key, form.customerCodeTextBox.Text);
                Assert.Equal("Khách " + key, form.customerNameTextBox.Text);
                Ui.Field<CheckBox>(form, "cbPhaiTra").Checked = true;
                Ui.Type(form, "txtTra", "500000");
                Assert.Equal(1000000, double.Parse(Ui.Find<Control>(form, "txtph_N").Text.Replace(",", "")));
                List<string> messages;
                using (Dialogs dialogs = new Dialogs())
                {
                    Ui.Find<Button>(form, "btthoat").PerformClick();
                    messages = dialogs.Captions;
                }
                Assert.Empty(messages);
                ReportDocument receipt = (ReportDocument)Ui.Field<CrystalReportViewer>(form, "crystalReportViewer1").ReportSource;
                Assert.Equal(key, ((DataTable)receipt.DataSource).Rows[0]["txtmadoituong"]);
            }
            Assert.Equal(1000000m, Rows("SELECT dt_ketchuyen FROM dm_khachhang WHERE matext = '" + key + "'").Rows[0][0]);
            Assert.Equal(1000000m, Rows("SELECT dtphaithu FROM hd_tong WHERE id = " + id).Rows[0][0]);
            DataTable ledger = Rows("SELECT dtdathu, txtlydo, txtphieuketoan, txtnguoigiaodich FROM tientking_nt WHERE txtmadoituong = '" + key + "'");
            Assert.Equal(500000m, ledger.Rows[0]["dtdathu"]);
            Assert.Equal("Trả", ledger.Rows[0]["txtlydo"]);
            Assert.Equal(id, ledger.Rows[0]["txtphieuketoan"]);
            Assert.Equal("Thu ngân Debts", ledger.Rows[0]["txtnguoigiaodich"]);
            Assert.Single(Rows("SELECT id FROM tientking_nt_tamthu WHERE txtmadoituong = '" + key + "'").Rows);
        }

        [Fact]
        public void AnEmployeeDebtCollectionNeedsTheAmountPaid()
        {
            int before = Rows("SELECT id FROM tientking_nt").Rows.Count;
            using (frmthuno_nhanvien form = new frmthuno_nhanvien())
            {
                form.taikhoan = "debts";
                using (new Dialogs())
                    form.Show();
                Ui.Field<CheckBox>(form, "cbPhaiTra").Checked = true;
                using (Dialogs dialogs = new Dialogs())
                {
                    Ui.Find<Button>(form, "btthoat").PerformClick();
                    Assert.Equal(new[] { "Thông báo" }, dialogs.Captions);
                }
            }
            Assert.Equal(before, Rows("SELECT id FROM tientking_nt").Rows.Count);
        }

        [Fact]
        public void AdjustingDebtCollectionsTakesTheAdjustedAmounts()
        {
            string key = Key("D");
            Run("INSERT INTO dari_aptd_approot_rq (ID_ThuNo, NgayThucThu, SoTien_YctToancua, SoTien_YctToancuaDcs) VALUES ('" + key + "', GETDATE(), 100, 150)");
            Run("INSERT INTO tblThuno_Dieuchinh_SoLieu (ID_ThuNo_Dieuchinh, ID_ThuNo, NgayThucThu, Diengiai, SoTien_YctToancuaDcs) VALUES ('1', '" + key + "', GETDATE(), N'Sửa số tiền', 150)");
            using (frmthuno_dieuchinh form = new frmthuno_dieuchinh())
            {
                form.TAIKHOAN = "debts";
                using (new Dialogs())
                    form.Show();
                Ui.Find<DateTimePicker>(form, "dtTuNgay").Value = DateTime.Today.AddDays(-1);
                Ui.Find<DateTimePicker>(form, "dtDenNgay").Value = DateTime.Today.AddDays(1);
                Ui.Find<Button>(form, "btnXem").PerformClick();
                DataGridViewRow row = Ui.Find<DataGridView>(form, "dgvDanhSach").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["ID_ThuNo"].Value) == key);
                Assert.Equal(50m, row.Cells["SoTien_ChenhLech"].Value);
                Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy") + " - Sửa số tiền", row.Cells["Diengiai"].Value);
                using (new Dialogs { Answer = "Yes" })
                    Ui.Find<Button>(form, "btnCapNhat").PerformClick();
            }
            Assert.Equal(150m, Rows("SELECT SoTien_YctToancua FROM dari_aptd_approot_rq WHERE ID_ThuNo = '" + key + "'").Rows[0][0]);
            Assert.NotEmpty(Rows("SELECT ID FROM NhatKyHeThong WHERE TaiKhoan = 'debts' AND ChucNang = 'Thu No Dieu Chinh'").Rows);
        }

        [Fact]
        public void AdjustingACustomerDebtOpensTheEntryWithTheCashier()
        {
            string key = Key("D");
            Run("INSERT INTO PhanQuyen (name, TH_THUNGAN, HOTEN, DT, BOPHAN) VALUES ('" + key + "', 'TN01', N'Thu ngân " + key + "', '0909', N'Quầy')");
            Run("INSERT INTO tientking_nt (txtmadoituong, dtdathu, dtngay, txtlydo, txtphieuketoan) VALUES ('" + key + "', 250000, GETDATE(), N'Nợ', 'HD" + key + "')");
            string[] shown = null;
            using (frmkhachno_dieuchinh form = new frmkhachno_dieuchinh())
            {
                form.TAIKHOAN = key;
                form.Show();
                SelectRow(Ui.Find<DataGridView>(form, "dgvDanhSach"), r => Convert.ToString(r.Cells["txtmadoituong"].Value) == key);
                using (new Dialogs().On<frmkhachno_dieuchinh_sua>(dialog =>
                {
                    shown = new[] { dialog.txtmahd.Text, dialog.txtsotien.Text, dialog.txtghichu.Text, dialog.txtmathungan.Text, dialog.txthotennv.Text, dialog.txtbophan.Text };
                    dialog.Close();
                }))
                    Ui.Find<Button>(form, "btnSua").PerformClick();
            }
            Assert.Equal("HD" + key, shown[0]);
            Assert.Equal(250000m, decimal.Parse(shown[1], System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal(new[] { "Nợ", "TN01", "Thu ngân " + key, "Quầy" }, shown.Skip(2));
        }

        [Fact]
        public void ACustomerDebtAdjustmentByAnAccountWithoutStaffRecordSaysSo()
        {
            string key = Key("D");
            Run("INSERT INTO tientking_nt (txtmadoituong, dtdathu, dtngay, txtlydo, txtphieuketoan) VALUES ('" + key + "', 1000, GETDATE(), N'Nợ', 'HD" + key + "')");
            string cashier = null;
            List<string> messages;
            using (frmkhachno_dieuchinh form = new frmkhachno_dieuchinh())
            {
                form.TAIKHOAN = key;
                form.Show();
                SelectRow(Ui.Find<DataGridView>(form, "dgvDanhSach"), r => Convert.ToString(r.Cells["txtmadoituong"].Value) == key);
                using (Dialogs dialogs = new Dialogs().On<frmkhachno_dieuchinh_sua>(dialog =>
                {
                    cashier = dialog.txthotennv.Text;
                    dialog.Close();
                }))
                {
                    Ui.Find<Button>(form, "btnSua").PerformClick();
                    messages = dialogs.Captions;
                }
            }
            Assert.Equal(new[] { "Lỗi tải dữ liệu" }, messages);
            Assert.Equal("", cashier);
        }

    }

    /// <summary>
    /// Drives the modal dialogs that open while it lives, from a timer on the test's thread (as DialogGuard):
    /// the topmost dialog, if of a type given a step, runs that step; any other dialog is answered with
    /// Answer when it has that button, else closed, and its caption noted. A step's failure is thrown on Dispose.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Captions = new List<string>();
        public string Answer;
        readonly Dictionary<Type, Action<Form>> steps = new Dictionary<Type, Action<Form>>();
        readonly HashSet<Form> handled = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 100 };
        Exception failure;

        public Dialogs()
        {
            timer.Tick += (s, e) =>
            {
                // Only the topmost dialog: one that opened over another (a message box during its Load) goes first.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (top != null && handled.Add(top))
                    Handle(top);
            };
            timer.Start();
        }

        public Dialogs On<T>(Action<T> step) where T : Form
        {
            steps[typeof(T)] = f => step((T)f);
            return this;
        }

        void Handle(Form open)
        {
            if (steps.TryGetValue(open.GetType(), out Action<Form> step))
            {
                try { step(open); }
                catch (Exception ex) { failure = failure ?? ex; open.Close(); }
                return;
            }
            Captions.Add(open.Text);
            Button answer = Answer == null ? null : open.Controls.Find(Answer, true).OfType<Button>().FirstOrDefault()
                ?? Descendants(open).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == Answer);
            if (answer != null)
                answer.PerformClick();
            else
                open.Close();
        }

        static IEnumerable<Control> Descendants(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            if (failure != null)
                throw new InvalidOperationException("A dialog step failed; dialogs: " + string.Join(" | ", Captions), failure);
        }
    }
}
