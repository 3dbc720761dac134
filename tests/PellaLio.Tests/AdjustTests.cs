using System.Runtime.ExceptionServices;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;

namespace PellaLio.Tests
{
    /// <summary>
    /// Invoice adjustment. frmMain's item opens the list (frmhoadon_dieuchinh) in a tab; its edit button opens
    /// frmhoadon_dieuchinh_sua. The edit opens the pickers,
    /// the cancel dialog, the payment dialog and the fingerprint confirmation, each with new, the fields it fills
    /// and Show or ShowDialog; the tests do the same.
    /// </summary>
    [Collection("Database")]
    public class AdjustTests
    {
        public AdjustTests(StandInServer server)
        {
            server.PointSettingsHere();
        }

        // Job 1: frmMain.OnInvoiceAdjustmentClick (buttonItem65) hosts the list in a tab for the account. Its queries are
        // hidden strings: a day's search sends only the day's numbers, which the server refuses; the list shows the error
        // and stays empty, and its edit button opens nothing while no invoice is listed.
        [Fact]
        public void TheInvoiceListOpensFromItsItemButItsDaySearchIsHidden()
        {
            using (PellaLio.frmMain main = Ui.MainWindow())
            {
                Ui.Field<ButtonItem>(main, "buttonItem65").PerformClick();
                frmhoadon_dieuchinh list = Ui.Tab<frmhoadon_dieuchinh>(main);
                Assert.Equal("admin", list.TAIKHOAN);
                Ui.Field<CheckBox>(list, "chk_ngay").Checked = true;
                Ui.Field<DateTimeInput>(list, "dtpickerngay").Value = new DateTime(2031, 5, 6);
                Assert.Equal(new[] { "" }, Press(list, "btnxem"));
                Assert.Equal(0, Ui.Field<DataGridView>(list, "dataGridView1").RowCount);
                Assert.Empty(Press(list, "btn_sua"));
                Assert.Empty(Application.OpenForms.OfType<frmhoadon_dieuchinh_sua>());
            }
        }

        // Job 2: the customer and VIP-card pickers, as the edit's OpenCustomerSearch (Show, GetData) and OpenVipCardDialog
        // (ShowDialog, GetThe) open them, hand back what the edit's Getkhachhang_hd and Getthevip put on the invoice.
        [Fact]
        public void TheEditsPickersHandBackTheCustomerAndTheVipDiscount()
        {
            string key = Key(), customer = "KH" + key;
            Run("INSERT INTO KHACHHANG (MAKH, TENKH, SDT, MA_NVKD) VALUES (@p0, @p1, '0908', @p2)", customer, "Khách " + key, "CS" + key);
            Run("INSERT INTO BOOKINGBAN (MABK, MAKH) VALUES (@p0, @p1)", "BK" + key, customer);
            Run("INSERT INTO Ma_Card_VIP (Ma_Card, loaithe, phantram_giamgia) VALUES (@p0, @p1, 15)", "MC" + key, "Vàng " + key);
            Run("INSERT INTO TheVIP (MaThe, MaKhachHang, LoaiThe, MaSoThe) VALUES (@p0, @p1, @p2, @p3)", "TV" + key, customer, "Vàng " + key, "SO" + key);
            string[] handed = null;
            using (frmtimkhachhang_suadatban search = new frmtimkhachhang_suadatban())
            {
                search.GetData += (makh, tenkh, sdt, manv, mabk) => handed = new[] { makh, tenkh, sdt, manv, mabk };
                search.Show();
                Pick(search, "txttimkiem", customer, "dgvkhachhang");
                Assert.False(search.Visible);
            }
            Assert.Equal(new[] { customer, "Khách " + key, "0908", "CS" + key, "BK" + key }, handed);

            string discount = null;
            frmdatban_thevip vip = new frmdatban_thevip();
            vip.GetThe += giamgia => discount = giamgia;
            Ui.While<frmdatban_thevip>(() => vip.ShowDialog(), dialog => Pick(dialog, "txttimkiem", "SO" + key, "dgvthevip"));
            Assert.Equal("15", discount);
        }

        [Fact]
        public void CancellingAnInvoiceMarksItItsLinesAndItsTableCancelled()
        {
            string key = Key(), bill = "HD" + key, table = "T" + key, manager = "QL" + key;
            Run($"INSERT INTO HoaDonBan (Mahoadon, Soban, Ngayban) VALUES (N'{bill}', N'{table}', N'2024-05-01')");
            Run($"INSERT INTO ChitietHoadon (Mahoadon, Status) VALUES (N'{bill}', N'Done')");
            Run($"INSERT INTO Ban (maban, Soban, Status) VALUES (N'{table}', N'{table}', N'Busy')");
            Run($"INSERT INTO NHANVIEN (MANV, TENNV) VALUES (N'{manager}', N'Quản lý {key}')");
            using (frmhoadon_dieuchinh_huybill hb = CancelDialog(bill, table, key))
                Modal(hb, () =>
                {
                    Ui.Raise(hb.txtmaql, "OnDoubleClick", EventArgs.Empty);
                    Pick<frmtimnhanvien_baolanh>("txttimkiem", manager, "dgvnhanvien");
                    Assert.Equal("Quản lý " + key, hb.txthotenql.Text);
                    Ui.Type(hb, "txtpx", "Khách đổi ý");
                    Assert.Empty(Ui.Click(hb, "btoke"));
                });
            DataRow invoice = Rows($"SELECT Statusban, lyduchinh FROM HoaDonBan WHERE Mahoadon = N'{bill}'").Rows[0];
            Assert.Equal("Cancel", invoice["Statusban"]);
            Assert.StartsWith("NV01/Khách đổi ý/", (string)invoice["lyduchinh"]);
            Assert.EndsWith("/" + manager, (string)invoice["lyduchinh"]);
            Assert.Equal("Cancel", Rows($"SELECT Status FROM ChitietHoadon WHERE Mahoadon = N'{bill}'").Rows[0][0]);
            Assert.Equal("Cancel", Rows($"SELECT Status FROM Ban WHERE maban = N'{table}'").Rows[0][0]);
        }

        [Fact]
        public void CancellingAnInvoiceNeedsTheManagerCode()
        {
            string key = Key(), bill = "HD" + key;
            Run($"INSERT INTO HoaDonBan (Mahoadon, Soban) VALUES (N'{bill}', N'T{key}')");
            using (frmhoadon_dieuchinh_huybill hb = CancelDialog(bill, "T" + key, key))
                Modal(hb, () =>
                {
                    Ui.Type(hb, "txtpx", "Khách đổi ý");
                    Assert.Equal(new[] { "Xư lý nhập" }, Ui.Click(hb, "btoke"));
                });
            Assert.Equal(DBNull.Value, Rows($"SELECT Statusban FROM HoaDonBan WHERE Mahoadon = N'{bill}'").Rows[0][0]);
        }

        [Fact]
        public void AFingerprintConfirmsTheTickedRegistrations()
        {
            string key = Key(), booking = "DB" + key, finger = "finger-" + key;
            int tag = new Random().Next(100000, 999999);
            Run($"INSERT INTO quantri_dangky (madangky, diachi, email, [Chọn]) VALUES (N'{booking}', N'Q1-{key}', N'kh{key}', N'Phòng 2')");
            Run($"INSERT INTO quantri (quantri_ma, dienthoai, email, diachi, username, congty, ghichu, type) VALUES (N'QT{key}', N'0901', N'nv{key}', N'Q1', N'u{key}', N'PL', N'', N'{tag}')");
            Run($"INSERT INTO quantri_vantay (quantri_ma) VALUES (N'QT{key}')");
            Run($"INSERT INTO chamcong_vantay (Tag, FingerData, FingerIndex, IndexingValue) VALUES ({tag}, N'{finger}', 1, 0)");
            Run($"INSERT INTO NHANVIEN (username, DIACHI) VALUES (N'u{key}', N'Q1-{key}')");
            Environment.SetEnvironmentVariable("PELLALIO_FINGER", finger);
            try
            {
                using (frmnhanvien_xacnhankymoi frm = StaffConfirmation(booking))
                    Modal(frm, () =>
                    {
                        WaitFor(frm, () => Ui.Find<Control>(frm, "textbox_tenquantri").Text == "u" + key);
                        Ui.Find<DataGridView>(frm, "dataGridViewX_danhsach").Rows[0].Cells[0].Value = true;
                        Ui.Type(frm, "textbox_noidung", "Đã ký");
                        Assert.Empty(Ui.Click(frm, "buttonX6"));
                    });
            }
            finally
            {
                Environment.SetEnvironmentVariable("PELLALIO_FINGER", null);
            }
            DataRow row = Rows($"SELECT username, ghichu, email, chondulieu FROM quantri_dangky WHERE madangky = N'{booking}'").Rows[0];
            Assert.Equal(new object[] { "u" + key, "Đã ký", "nv" + key, "Phòng 2" }, row.ItemArray);
        }

        [Fact]
        public void ConfirmingNeedsAFingerprint()
        {
            string key = Key(), booking = "DB" + key;
            Run($"INSERT INTO quantri_dangky (madangky, diachi, email, [Chọn]) VALUES (N'{booking}', N'Q1', N'kh{key}', N'Phòng 2')");
            using (frmnhanvien_xacnhankymoi frm = StaffConfirmation(booking))
                Modal(frm, () =>
                {
                    Ui.Find<DataGridView>(frm, "dataGridViewX_danhsach").Rows[0].Cells[0].Value = true;
                    Assert.Equal(new[] { "Thông báo" }, Ui.Click(frm, "buttonX6"));
                });
            Assert.Equal(DBNull.Value, Rows($"SELECT username FROM quantri_dangky WHERE madangky = N'{booking}'").Rows[0][0]);
        }

        [Fact]
        public void ThePaymentShowsTheDebtLeftAndWhatTheGuarantorMaySign()
        {
            string key = Key(), guarantor = "BL" + key;
            Run($"INSERT INTO NHANVIEN (MANV, TENNV) VALUES (N'{guarantor}', N'Bảo lãnh {key}')");
            Run($"INSERT INTO tblDanhMucNhanVien (manv, matkhau, mota) VALUES (N'{guarantor}', N'', N'5000000')");
            using (frmhoadon_dieuchinh_thanhtoan tt = PaymentDialog(key, "1500000"))
                Modal(tt, () =>
                {
                    tt.txtkhachtra_vietnam.Text = "1000000";
                    Assert.Equal(500000, Convert.ToDouble(tt.txtnolai_tienvietnam.Text));
                    Ui.Raise(tt.txtmanv_baolanh, "OnClick", EventArgs.Empty);
                    Pick<frmtimnhanvien_baolanh>("txttimkiem", guarantor, "dgvnhanvien");
                    Assert.Equal(guarantor, tt.txtmanv_baolanh.Text);
                    Assert.Equal("Bảo lãnh " + key, tt.txthotennv.Text);
                    Assert.Equal("5000000", Ui.Find<Control>(tt, "txtsotienchophepkyno").Text);
                });
        }

        [Fact]
        public void ThePaidAmountRefusesLetters()
        {
            using (frmhoadon_dieuchinh_thanhtoan tt = PaymentDialog(Key(), "1500000"))
                Modal(tt, () =>
                {
                    KeyPressEventArgs letter = new KeyPressEventArgs('a');
                    using (DialogGuard guard = new DialogGuard(tt))
                    {
                        Ui.Raise(tt.txtkhachtra_vietnam, "OnKeyPress", letter);
                        Assert.Equal(new[] { "Thông báo" }, guard.Captions);
                    }
                    Assert.True(letter.Handled);
                });
        }

        // The list's edit button opens the edit dialog for the account on the chosen invoice.
        [Fact]
        public void TheListsEditButtonOpensTheInvoiceEdit()
        {
            // OnInvoiceAdjustmentClick: new, the account, in a tab. The list's query is hidden, so the invoice row the edit
            // button needs is bound here in its place.
            frmhoadon_dieuchinh list = new frmhoadon_dieuchinh { TAIKHOAN = "admin" };
            using (Ui.InTab(list))
            {
                DataGridView invoices = Ui.Field<DataGridView>(list, "dataGridView1");
                invoices.Columns.Add(new DataGridViewTextBoxColumn { Name = "" });
                invoices.Rows.Add("HD" + Key());
                string[] edit = null;
                Ui.While<frmhoadon_dieuchinh_sua>(() => Ui.Field<Button>(list, "btn_sua").PerformClick(),
                    form => edit = new[] { form.USER, form.txtmadatban.Text });
                Assert.Equal(new[] { "admin", invoices.Rows[0].Cells[0].Value }, edit);
            }
        }

        #region helpers
        /// <summary>Clicks the button the screen keeps in that field (its name is hidden); returns the captions of the dialogs it opened.</summary>
        internal static List<string> Press(Form form, string field)
        {
            using (DialogGuard guard = new DialogGuard(form))
            {
                Ui.Field<Button>(form, field).PerformClick();
                return guard.Captions;
            }
        }

        /// <summary>As frmhoadon_dieuchinh_sua.OpenCancelBillForm fills it from the invoice on screen.</summary>
        static frmhoadon_dieuchinh_huybill CancelDialog(string bill, string table, string key)
        {
            frmhoadon_dieuchinh_huybill hb = new frmhoadon_dieuchinh_huybill();
            Library.SetValueToControls(hb.txtmanv, "NV01");
            Library.SetValueToControls(hb.txthotennv, "Thu ngân");
            Library.SetValueToControls(hb.txtmahoadon, bill);
            Library.SetValueToControls(hb.txtsoban, table);
            Library.SetValueToControls(hb.txtdatban, "DB" + key);
            return hb;
        }

        /// <summary>As frmhoadon_dieuchinh_sua.OpenStaffConfirmDialog fills it.</summary>
        static frmnhanvien_xacnhankymoi StaffConfirmation(string booking)
        {
            frmnhanvien_xacnhankymoi frm = new frmnhanvien_xacnhankymoi();
            Library.SetValueToControls(frm.txtmadatban, booking);
            return frm;
        }

        /// <summary>As frmhoadon_dieuchinh_sua.SaveAdjustedInvoice fills it: the amount due in all three amount boxes.</summary>
        static frmhoadon_dieuchinh_thanhtoan PaymentDialog(string key, string due)
        {
            frmhoadon_dieuchinh_thanhtoan tt = new frmhoadon_dieuchinh_thanhtoan();
            Library.SetValueToControls(tt.txtmakh, "KH" + key);
            Library.SetValueToControls(tt.txttenkh, "Khách " + key);
            Library.SetValueToControls(tt.txtsodienthoaikh, "0909");
            Library.SetValueToControls(tt.txtmadatban, "DB" + key);
            Library.SetValueToControls(tt.txtsoban, "T" + key);
            Library.SetValueToControls(tt.txtmahoadon, "HD" + key);
            Library.SetValueToControls(tt.txttongtienkhachtra, due);
            Library.SetValueToControls(tt.txtkhachtra_vietnam, due);
            Library.SetValueToControls(tt.txttientiepkhach, due);
            Library.SetValueToControls(tt.txtthungan, "NV01");
            tt.manhanvien_chamsoc = "CS" + key;
            return tt;
        }

        /// <summary>
        /// Shows the dialog with ShowDialog, as its opener does, and runs the test's steps inside it once it
        /// is up (the messages its Load shows are answered first); closes it afterwards if it is still open.
        /// Mono's DataGridView can't paint a column header whose style has no font (.NET takes the grid's):
        /// that paint error is let pass, any other error raised while the dialog runs fails the test.
        /// </summary>
        static void Modal(Form form, Action steps)
        {
            Exception failure = null;
            System.Threading.ThreadExceptionEventHandler onError = (s, e) =>
            {
                if (!(e.Exception is ArgumentNullException && e.Exception.StackTrace.Contains("DataGridViewColumnHeaderCell.Paint")))
                    failure = failure ?? e.Exception;
            };
            Application.ThreadException += onError;
            DialogGuard loading = new DialogGuard(form);
            try
            {
                using (Timer timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        if (!form.Visible || Application.OpenForms.Cast<Form>().Any(f => f != form && f.Modal))
                            return;
                        timer.Stop();
                        loading.Dispose();
                        try { steps(); }
                        catch (Exception ex) { failure = failure ?? ex; }
                        if (!form.IsDisposed && form.Visible)
                            form.Close();
                    };
                    timer.Start();
                    form.ShowDialog();
                }
            }
            finally
            {
                loading.Dispose();
                Application.ThreadException -= onError;
            }
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>Chooses the row found for <paramref name="search"/> in the picker that is open, by double-click.</summary>
        static void Pick<T>(string searchBox, string search, string gridName) where T : Form =>
            Pick(Application.OpenForms.OfType<T>().Last(), searchBox, search, gridName);

        static void Pick(Form picker, string searchBox, string search, string gridName)
        {
            Ui.Type(picker, searchBox, search);
            DataGridView grid = Ui.Find<DataGridView>(picker, gridName);
            Assert.Equal(search, grid.Rows[0].Cells[0].Value);
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Ui.Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
        }

        /// <summary>Lets the screen's queued work (the reader's events) run until the condition holds.</summary>
        static void WaitFor(Form form, Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            using (DialogGuard guard = new DialogGuard(form))
            {
                while (!condition() && DateTime.Now < end)
                    Application.DoEvents();
                Assert.Empty(guard.Captions);
            }
            Assert.True(condition());
        }
        #endregion
    }
}
