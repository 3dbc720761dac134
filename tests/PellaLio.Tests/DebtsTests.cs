using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace PellaLio.Tests
{
    /// <summary>
    /// Debt collection and customer history (part debts). The screens that frmMain opens are opened through its ribbon
    /// items; the others are created as their opener creates them (new, the fields it sets, shown); the pickers open
    /// from their opener's own handler.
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

        static string CustomerInDebt()
        {
            string key = Key("D");
            Run("INSERT INTO bangloaisukien (sukienid, sukienthanhtoan) SELECT 8, N'Thu nợ' WHERE NOT EXISTS (SELECT 1 FROM bangloaisukien WHERE sukienid = 8)");
            Run("INSERT INTO bangkhachhang (khachhangid, tenkh, dienthoai, dtnokh) VALUES (@p0, @p1, '0901', 500000)", key, "Khách " + key);
            Run("INSERT INTO bangsukienxayra (sukienid, makh, ngaysukienxayra) VALUES (8, @p0, GETDATE())", key);
            Run("INSERT INTO tb_man_hinhchinh (taikhoan) SELECT 'admin' WHERE NOT EXISTS (SELECT 1 FROM tb_man_hinhchinh WHERE taikhoan = 'admin')");
            // The printer that frmthuno_khachhang's Load reads (HKCU\WindowsFormsApplication1): its name, copies.
            using (Microsoft.Win32.RegistryKey printer = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("WindowsFormsApplication1"))
            {
                printer.SetValue("device_name", "");
                printer.SetValue("soluong_in", "1");
            }
            return key;
        }

        /// <summary>The errors of that type that frmthuno_khachhang's save has logged.</summary>
        static int SaveErrors(string type) => Rows("SELECT * FROM NhatKyLoi WHERE NoiDung LIKE @p0", "%" + type + "%frmthuno_khachhang.them_Click%").Rows.Count;

        /// <summary>
        /// frmMain.OpenCustomerDebtCollection (buttonItem46) shows frmthuno_khachhang for the account: the double-click
        /// on the customer code opens frmtim_khachhang_thunokh, the amount paid types in, and <paramref name="save"/>
        /// (the dialog) runs. Returns the messages shown from the collection's Load on, the picker's aside.
        /// </summary>
        static List<string> Collect(string key, string paid, Action<frmthuno_khachhang> save)
        {
            using (MainWindow main = new MainWindow())
                return Ui.While<frmthuno_khachhang>(() => main.Click("buttonItem46"), form =>
                {
                    Ui.While<frmtim_khachhang_thunokh>(() => Ui.Raise(form.CodeTextBox, "OnDoubleClick", EventArgs.Empty), picker =>
                    {
                        // The day search, narrowed by the typed name.
                        Ui.Field<CheckBox>(picker, "checkBoxX1").Checked = true;
                        Ui.Type(picker, "txttimtenkh", key);
                        SelectRow(Ui.Field<DataGridView>(picker, "dataGridViewX1"), r => Convert.ToString(r.Cells["makh"].Value) == key);
                        Call(picker, "dataGridViewX1_DoubleClick");
                    });
                    Ui.Field<TextBox>(form, "txttienthu").Text = paid;
                    save(form);
                });
        }

        // Job 4. The debt left follows the amount paid; the save's statements are hidden strings: the server refuses the
        // first, the error is shown and logged, the transaction is rolled back and the debt stays.
        [Fact]
        public void CollectingACustomerDebtReachesItsHiddenSave()
        {
            string key = CustomerInDebt();
            int errors = SaveErrors("SqlException");
            string[] shown = null;
            List<string> saved = null;
            List<string> messages = Collect(key, "200000", form =>
            {
                shown = new[] { form.txtthungan.Text, form.CodeTextBox.Text, form.NameTextBox.Text, form.txtsodienthoaikh.Text, Ui.Field<TextBox>(form, "txttienno").Text };
                using (DialogGuard guard = new DialogGuard(form))
                {
                    Ui.Field<Button>(form, "btnthem").PerformClick();
                    saved = guard.Captions;
                }
            });
            Assert.Empty(messages);
            Assert.Equal(new[] { "admin", key, "Khách " + key, "0901", "300000" }, shown);
            Assert.Single(saved);
            Assert.Equal(errors + 1, SaveErrors("SqlException"));
            Assert.Equal(500000m, Value("SELECT dtnokh FROM bangkhachhang WHERE khachhangid = @p0", key));
        }

        // frmMain.OpenCustomerForm (no ribbon item wires it) shows the same screen: it too hands over the account before the
        // dialog loads, so the cashier is the signed-in one.
        [Fact]
        public void TheMainWindowsOtherOpenerShowsTheCollectionForTheAccount()
        {
            CustomerInDebt();
            string[] shown = null;
            using (MainWindow main = new MainWindow())
                Ui.While<frmthuno_khachhang>(() => Call(main.Window, "OpenCustomerForm"), form => shown = new[] { form.txtuser.Text, form.txtthungan.Text });
            Assert.Equal(new[] { "admin", "admin" }, shown);
        }

        // The amount check's messages are hidden strings, read as "", and an empty message passes it: an empty amount goes
        // on to the save, which can't read it, shows the error and writes nothing.
        [Fact]
        public void AnEmptyAmountPassesTheHiddenCheckAndStopsTheSave()
        {
            string key = CustomerInDebt();
            int errors = SaveErrors("FormatException");
            List<string> saved = null;
            Collect(key, "", form =>
            {
                using (DialogGuard guard = new DialogGuard(form))
                {
                    Ui.Field<Button>(form, "btnthem").PerformClick();
                    saved = guard.Captions;
                }
            });
            Assert.Single(saved);
            Assert.Equal(errors + 1, SaveErrors("FormatException"));
            Assert.Equal(500000m, Value("SELECT dtnokh FROM bangkhachhang WHERE khachhangid = @p0", key));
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

        /// <summary>
        /// frmthuno_nhanvien's click on the customer code opens frmtim_khachhang_thunonhanvien, where
        /// <paramref name="step"/> runs on the day search. Returns the customer code the collection then holds.
        /// </summary>
        static string PickEmployeeDebt(Action<frmtim_khachhang_thunonhanvien> step)
        {
            using (frmthuno_nhanvien form = new frmthuno_nhanvien())
            {
                form.taikhoan = "debts";
                using (new Dialogs())
                    form.Show();
                using (new Dialogs().On<frmtim_khachhang_thunonhanvien>(picker =>
                {
                    Ui.Field<CheckBox>(picker, "cb_daxacnhan").Checked = true;
                    step(picker);
                }))
                    Ui.Raise(form.customerCodeTextBox, "OnClick", EventArgs.Empty);
                return form.customerCodeTextBox.Text;
            }
        }

        // A search for an employee with no debts that day empties the grid; a double-click then picks nothing.
        [Fact]
        public void PickingFromAnEmptyEmployeeDebtSearchPicksNothing()
        {
            string picked = PickEmployeeDebt(picker =>
            {
                Ui.Type(picker, "txtmanv", Key("NV"));
                Ui.Raise(Ui.Field<DataGridView>(picker, "data_khc"), "OnDoubleClick", EventArgs.Empty);
                picker.Close();
            });
            Assert.Equal("", picked);
        }

        // The employee chosen with the search button still narrows the day search that Xem runs.
        [Fact]
        public void AnEmployeeDebtSearchKeepsToTheChosenEmployee()
        {
            string key = Key("D");
            Run("INSERT INTO khtracongno_nv_error (makh, tenkh, manv, tennv, sotien, ngay_di_tra, TinhTrang, tennh) VALUES (@p0, N'Khách', @p1, N'Nhân viên', 1000, GETDATE(), 0, N'Cầm đồ'), (@p0, N'Khách', @p2, N'Nhân viên', 2000, GETDATE(), 0, N'Cầm đồ')", key, "NV" + key, "NX" + key);
            string[] listed = null;
            PickEmployeeDebt(picker =>
            {
                picker.GetValue("NV" + key, "Nhân viên", "");
                Ui.Field<Button>(picker, "btn_xem").PerformClick();
                listed = Ui.Field<DataGridView>(picker, "data_khc").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["MANV"].Value)).Distinct().ToArray();
                picker.Close();
            });
            Assert.Equal(new[] { "NV" + key }, listed);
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

        // Job 5: frmMain.OpenCustomerReturns (buttonItem48) hosts frmxem_khachhang_tra in a tab. Its department list and
        // every report query are hidden strings: its Load shows the server's error, and so does a period's report, which
        // then gets no data.
        [Fact]
        public void TheCustomerReturnsReportReachesItsHiddenQueries()
        {
            using (MainWindow main = new MainWindow())
            {
                List<string> loaded, answered;
                using (Dialogs dialogs = new Dialogs())
                {
                    main.Click("buttonItem48");
                    loaded = dialogs.Captions;
                }
                frmxem_khachhang_tra form = main.Tab<frmxem_khachhang_tra>();
                // Painted as the user sees it, its viewer at the size its hidden layout gives it.
                Application.DoEvents();
                Ui.Field<CheckBox>(form, "CheckBoxX1").Checked = true;
                Ui.Field<DateTimePicker>(form, "DateTimeInput2_Time_From").Value = DateTime.Today.AddDays(-1);
                Ui.Field<DateTimePicker>(form, "DateTimeInput_Time_To_SoDT").Value = DateTime.Today.AddDays(1);
                using (Dialogs dialogs = new Dialogs())
                {
                    Ui.Field<Button>(form, "ButtonX_answer").PerformClick();
                    answered = dialogs.Captions;
                }
                Assert.Empty(main.Escaped);
                Assert.Single(loaded);
                Assert.Single(answered);
                Assert.Null(Ui.Field<CrystalReportViewer>(form, "CrystalReportViewer1").ReportSource);
            }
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
