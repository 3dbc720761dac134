using System.Runtime.ExceptionServices;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;

namespace PellaLio.Tests
{
    /// <summary>
    /// Invoice adjustment. frmMain's item opens the list (frmhoadon_dieuchinh) in a tab; its edit button opens
    /// frmhoadon_dieuchinh_sua, whose buttons and row menu open the pickers, the voucher card, the cancel dialog and the
    /// fingerprint confirmation; the tests press them. The payment dialog is opened only after the add and remove buttons'
    /// hidden lookup, so its tests open it as the edit would, with new, the fields it fills and ShowDialog.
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

        // Job 2: from the main window's item, the list's edit button creates the edit for the chosen invoice (new, USER,
        // txtmadatban and cmbban from the row, ShowDialog). Its Load shows the server's date; the rest is hidden: the employee, minutes, minutes-rule and order-line
        // queries, the payment state's character list (hidden length) and the printer settings file's name each show their
        // error and leave their fields empty.
        [Fact]
        public void TheListsEditButtonOpensTheInvoiceButItsLoadQueriesAreHidden()
        {
            string booking = Key("DB");
            string[] shown = null;
            DateTime date = default(DateTime);
            int lines = -1;
            List<string> boxes;
            using (MainWindow main = new MainWindow())
            {
                main.Click("buttonItem65");
                boxes = Edit(booking, edit =>
                {
                    shown = new[] { edit.USER, edit.txtmadatban.Text, edit.cmbban.Text, edit.txtmanv.Text, edit.txtmakh.Text, edit.txttongtien_chuavat.Text };
                    date = edit.dt_ngaylap.Value;
                    lines = Ui.Field<DataGridView>(edit, "dgvOrderItems").RowCount;
                }, list: main.Tab<frmhoadon_dieuchinh>());
            }
            Assert.Equal(new[] { "admin", booking, booking, "", "", "" }, shown);
            Assert.InRange(date, DateTime.Now.AddMinutes(-1), DateTime.Now);
            Assert.Equal(0, lines);
            Assert.Equal(Enumerable.Repeat("", 6), boxes);
        }

        // Job 3: double-clicking the customer code opens the customer search (modeless); the chosen customer, his care staff
        // and booking come back (Getkhachhang_hd); the care staff's name and the booking's guest are then looked up.
        [Fact]
        public void TheCustomerSearchPutsTheCustomerHisCareStaffAndBookingGuestOnTheInvoice()
        {
            string key = Key(), customer = "KH" + key, staff = "CS" + key, booking = "BK" + key;
            Run("INSERT INTO KHACHHANG (MAKH, TENKH, SDT, MA_NVKD) VALUES (@p0, @p1, '0908', @p2)", customer, "Khach " + key, staff);
            Run("INSERT INTO BOOKINGBAN (MABK, MAKH) VALUES (@p0, @p1)", booking, customer);
            Run("INSERT INTO Categorys_labors (Manhanvien, Hoten, Stt) VALUES (@p0, @p1, '1')", staff, "Nhan vien " + key);
            Run("INSERT INTO messages_sendings (guid, channels, status, message_to, Stt) VALUES (@p0, 'GuestRoom', '9', @p1, '1')", booking, "0912" + key);
            string[] shown = null;
            Edit(Key("DB"), edit =>
            {
                using (DialogGuard guard = new DialogGuard(edit))
                {
                    Ui.Raise(edit.txtmakh, "OnDoubleClick", EventArgs.Empty);
                    frmtimkhachhang_suadatban search = Application.OpenForms.OfType<frmtimkhachhang_suadatban>().Single();
                    Pick(search, "txttimkiem", customer, "dgvkhachhang");
                    Assert.False(search.Visible);
                    Assert.Empty(guard.Captions);
                }
                shown = new[] { edit.txtmakh.Text, edit.txttenkh.Text, edit.txtsodienthoaikh.Text, edit.txtnhanvien_cs.Text, edit.txthotennvcs.Text }
                    .Concat(new[] { "textBoxCustomerCode2", "textBoxVoucherCode2", "textBoxCustomerPhone2", "textBoxCustomerName2" }.Select(f => Ui.Field<Control>(edit, f).Text))
                    .ToArray();
            });
            Assert.Equal(new[] { customer, "Khach " + key, "0908", staff, "Nhan vien " + key, booking, "0912" + key, "0912" + key, "0912" + key }, shown);
        }

        // Job 4: the VIP card button (OpenVipCardDialog) opens the VIP picker; the chosen card's discount becomes the invoice's
        // percentage, and the discounted total is worked out from the total with VAT and service.
        [Fact]
        public void TheVipCardsDiscountIsTakenOffTheTotal()
        {
            string key = Key(), customer = "KH" + key;
            Run("INSERT INTO Ma_Card_VIP (Ma_Card, loaithe, phantram_giamgia) VALUES (@p0, @p1, 15)", "MC" + key, "Vang " + key);
            Run("INSERT INTO TheVIP (MaThe, MaKhachHang, LoaiThe, MaSoThe) VALUES (@p0, @p1, @p2, @p3)", "TV" + key, customer, "Vang " + key, "SO" + key);
            string[] shown = null;
            Edit(Key("DB"), edit =>
            {
                // The Load's totals are hidden: the total is typed in its box.
                edit.txttongtien_vat_pv.Text = "1000000";
                Assert.Empty(Ui.While<frmdatban_thevip>(() => Ui.Field<Button>(edit, "buttonReload").PerformClick(), vip => Pick(vip, "txttimkiem", "SO" + key, "dgvthevip")));
                shown = new[] { edit.txtphantram_giamgia.Text, edit.txtthanhtien_dagiamgia.Text };
            });
            Assert.Equal(new[] { "15", string.Format("{0:n}", 850000d) }, shown);
        }

        // Job 5: the voucher button (OpenVoucherDialog) opens the voucher card, whose reader lookup, voucher search and check
        // are hidden (its Load's error reaches the program's handler), so it hands no voucher back. The check-out button
        // (CheckBookingVoucher) looks the booking up in datbans, then either save stops at its permission check, whose
        // deciding value is hidden: a message, nothing written.
        [Fact]
        public void TheVoucherCardHandsNothingBackAndTheCheckOutStopsAtItsHiddenPermission()
        {
            string booking = Key("DB");
            Run("INSERT INTO datbans (madatban, Stt, mathevoucher) VALUES (@p0, '1', @p1)", booking, "V" + booking);
            string[] shown = null;
            List<string> checkout = null;
            List<Exception> escaped = new List<Exception>();
            bool opened = false;
            Edit(booking, edit =>
            {
                Ui.While<frmdatban_thevoucher>(() => Ui.Field<Button>(edit, "buttonLookup").PerformClick(), card => opened = true);
                shown = new[] { "TxtOrderNote", "TxtPaymentNote" }.Select(f => Ui.Field<Control>(edit, f).Text).Concat(new[] { edit.txtvoucher.Text }).ToArray();
                checkout = Press(edit, "buttonCancel");
            }, escaped);
            Assert.True(opened);
            Assert.IsType<System.Data.SqlClient.SqlException>(Assert.Single(escaped));
            Assert.Equal(new[] { "", "", "" }, shown);
            Assert.Equal(new[] { "" }, checkout);
            Assert.Equal(DBNull.Value, Value("SELECT trangthai FROM datbans WHERE madatban = @p0", booking));
            Assert.Equal(0, Rows("SELECT * FROM thevoucher_sudung WHERE madatban = @p0", booking).Rows.Count);
        }

        // Job 6: the cancel button (OpenCancelBillForm) opens the bill cancel for the invoice on screen (employee, invoice
        // code, table and booking), then closes the edit. The manager is chosen with the employee picker.
        [Fact]
        public void CancellingFromTheEditMarksTheInvoiceItsLinesAndItsTableCancelled()
        {
            string key = Key(), booking = "DB" + key, bill = "HD" + key, manager = "QL" + key;
            Run("INSERT INTO HoaDonBan (Mahoadon, Soban, Ngayban) VALUES (@p0, @p1, '2024-05-01')", bill, booking);
            Run("INSERT INTO ChitietHoadon (Mahoadon, Status) VALUES (@p0, 'Done')", bill);
            // The list hands the same cell (named "") as booking and table: the table is the booking's code.
            Run("INSERT INTO Ban (maban, Soban, Status) VALUES (@p0, @p0, 'Busy')", booking);
            Run("INSERT INTO NHANVIEN (MANV, TENNV) VALUES (@p0, @p1)", manager, "Quản lý " + key);
            bool closed = false;
            Edit(booking, edit =>
            {
                // The Load's invoice lookup is hidden: the invoice code is typed in its box.
                Ui.Field<Control>(edit, "invoiceCodeBox").Text = bill;
                Ui.While<frmhoadon_dieuchinh_huybill>(() => edit.btnhuybill.PerformClick(), hb =>
                {
                    Assert.Equal(new[] { "", bill, booking, booking }, new[] { hb.txtmanv.Text, hb.txtmahoadon.Text, hb.txtsoban.Text, hb.txtdatban.Text });
                    Ui.Raise(hb.txtmaql, "OnDoubleClick", EventArgs.Empty);
                    Pick<frmtimnhanvien_baolanh>("txttimkiem", manager, "dgvnhanvien");
                    Assert.Equal("Quản lý " + key, hb.txthotenql.Text);
                    Ui.Type(hb, "txtpx", "Khách đổi ý");
                    Assert.Empty(Ui.Click(hb, "btoke"));
                });
                closed = !edit.Visible;
            });
            Assert.True(closed);
            DataRow invoice = Rows("SELECT Statusban, lyduchinh FROM HoaDonBan WHERE Mahoadon = @p0", bill).Rows[0];
            Assert.Equal("Cancel", invoice["Statusban"]);
            // The employee code comes from the Load's hidden employee lookup: empty.
            Assert.StartsWith("/Khách đổi ý/", (string)invoice["lyduchinh"]);
            Assert.EndsWith("/" + manager, (string)invoice["lyduchinh"]);
            Assert.Equal("Cancel", Value("SELECT Status FROM ChitietHoadon WHERE Mahoadon = @p0", bill));
            Assert.Equal("Cancel", Value("SELECT Status FROM Ban WHERE maban = @p0", booking));
        }

        [Fact]
        public void CancellingAnInvoiceNeedsTheManagerCode()
        {
            string key = Key(), booking = "DB" + key, bill = "HD" + key;
            Run("INSERT INTO HoaDonBan (Mahoadon, Soban) VALUES (@p0, @p1)", bill, booking);
            List<string> refused = null;
            Edit(booking, edit =>
            {
                Ui.Field<Control>(edit, "invoiceCodeBox").Text = bill;
                Ui.While<frmhoadon_dieuchinh_huybill>(() => edit.btnhuybill.PerformClick(), hb =>
                {
                    Ui.Type(hb, "txtpx", "Khách đổi ý");
                    refused = Ui.Click(hb, "btoke");
                });
            });
            Assert.Equal(new[] { "Xư lý nhập" }, refused);
            Assert.Equal(DBNull.Value, Value("SELECT Statusban FROM HoaDonBan WHERE Mahoadon = @p0", bill));
        }

        // A bill number and its date cancel that bill only: another take-out bill of the same date stays as it was.
        [Fact]
        public void CancellingAnInvoiceLeavesTheOtherTakeOutInvoicesOfItsDate()
        {
            string key = Key(), booking = "DB" + key, bill = "HD" + key, other = "HO" + key, day = "2031-07-15";
            Run("INSERT INTO HoaDonBan (Mahoadon, Soban, Ngayban) VALUES (@p0, @p1, @p2)", bill, booking, day);
            Run("INSERT INTO HoaDonBan (Mahoadon, Soban, Ngayban) VALUES (@p0, 'Take Out', @p1)", other, day);
            Edit(booking, edit =>
            {
                Ui.Field<Control>(edit, "invoiceCodeBox").Text = bill;
                Ui.While<frmhoadon_dieuchinh_huybill>(() => edit.btnhuybill.PerformClick(), hb =>
                {
                    Ui.Type(hb, "txtdatban", day);
                    Ui.Type(hb, "txtmaql", "QL" + key);
                    Ui.Type(hb, "txtpx", "Khách đổi ý");
                    Assert.Empty(Ui.Click(hb, "btoke"));
                });
            });
            Assert.Equal("Cancel", Value("SELECT Statusban FROM HoaDonBan WHERE Mahoadon = @p0", bill));
            Assert.Equal(DBNull.Value, Value("SELECT Statusban FROM HoaDonBan WHERE Mahoadon = @p0", other));
        }

        // A mistyped bill number with a date cancels no take-out bill of that date.
        [Fact]
        public void CancellingAMistypedInvoiceLeavesTheTakeOutInvoicesOfItsDate()
        {
            string key = Key(), booking = "DB" + key, other = "HO" + key, day = "2031-07-16";
            Run("INSERT INTO HoaDonBan (Mahoadon, Soban, Ngayban) VALUES (@p0, 'Take Out', @p1)", other, day);
            Edit(booking, edit =>
            {
                Ui.Field<Control>(edit, "invoiceCodeBox").Text = "HX" + key;
                Ui.While<frmhoadon_dieuchinh_huybill>(() => edit.btnhuybill.PerformClick(), hb =>
                {
                    Ui.Type(hb, "txtdatban", day);
                    Ui.Type(hb, "txtmaql", "QL" + key);
                    Ui.Type(hb, "txtpx", "Khách đổi ý");
                    Assert.Empty(Ui.Click(hb, "btoke"));
                });
            });
            Assert.Equal(DBNull.Value, Value("SELECT Statusban FROM HoaDonBan WHERE Mahoadon = @p0", other));
        }

        // Job 7: the row menu's confirmation item (OpenStaffConfirmDialog) opens the staff confirmation for the edit's booking;
        // a finger on the reader names the staff member who confirms the ticked registrations. The order lines are reloaded
        // afterwards (hidden: its error).
        [Fact]
        public void AFingerprintConfirmsTheTickedRegistrations()
        {
            string key = Key(), booking = "DB" + key;
            FingerOnReader(key, booking);
            List<string> after = null;
            try
            {
                Edit(booking, edit => after = StaffConfirmation(edit, frm => ConfirmWithFinger(frm, key)));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PELLALIO_FINGER", null);
            }
            Assert.Equal(new[] { "" }, after);
            DataRow row = Rows("SELECT username, ghichu, email, chondulieu FROM quantri_dangky WHERE madangky = @p0", booking).Rows[0];
            Assert.Equal(new object[] { "u" + key, "Đã ký", "nv" + key, "Phòng 2" }, row.ItemArray);
        }

        [Fact]
        public void ConfirmingNeedsAFingerprint()
        {
            string key = Key(), booking = "DB" + key;
            Run("INSERT INTO quantri_dangky (madangky, diachi, email, [Chọn]) VALUES (@p0, 'Q1', @p1, N'Phòng 2')", booking, "kh" + key);
            List<string> refused = null;
            Edit(booking, edit => StaffConfirmation(edit, frm =>
            {
                Ui.Find<DataGridView>(frm, "dataGridViewX_danhsach").Rows[0].Cells[0].Value = true;
                refused = Ui.Click(frm, "buttonX6");
            }));
            Assert.Equal(new[] { "Thông báo" }, refused);
            Assert.Equal(DBNull.Value, Value("SELECT username FROM quantri_dangky WHERE madangky = @p0", booking));
        }

        // Each ticked registration keeps its own choice: the confirmation writes the row it was ticked on, not every row of
        // the booking.
        [Fact]
        public void ConfirmingTwoRegistrationsKeepsEachOnesChoice()
        {
            string key = Key(), booking = "DB" + key;
            FingerOnReader(key, booking);
            Run("INSERT INTO quantri_dangky (madangky, diachi, email, [Chọn]) VALUES (@p0, @p1, @p2, N'Phòng 3')", booking, "Q1-" + key, "kh" + key);
            try
            {
                Edit(booking, edit => StaffConfirmation(edit, frm =>
                {
                    WaitFor(frm, () => Ui.Find<Control>(frm, "textbox_tenquantri").Text == "u" + key);
                    foreach (DataGridViewRow line in Ui.Find<DataGridView>(frm, "dataGridViewX_danhsach").Rows)
                        line.Cells[0].Value = true;
                    Assert.Empty(Ui.Click(frm, "buttonX6"));
                }));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PELLALIO_FINGER", null);
            }
            DataTable rows = Rows("SELECT [Chọn], chondulieu FROM quantri_dangky WHERE madangky = @p0 ORDER BY [Chọn]", booking);
            Assert.Equal(new object[] { "Phòng 2", "Phòng 2" }, rows.Rows[0].ItemArray);
            Assert.Equal(new object[] { "Phòng 3", "Phòng 3" }, rows.Rows[1].ItemArray);
        }

        // Job 8: editing a line's cell runs SaveAdjustedDetails. The order lines come from the Load's hidden query, so the
        // line is put in the grid here. Mono's DataGridView never reports the current row dirty (and the UPDATE is hidden
        // too): the handler opens its connection and closes it again, nothing recalculated, nothing saved, no message.
        [Fact]
        public void EditingALineSavesNothingAsMonosGridNeverReportsItDirty()
        {
            object cell = null;
            System.Data.SqlClient.SqlConnection connection = null;
            List<string> messages = null;
            Edit(Key("DB"), edit =>
            {
                DataGridView lines = Ui.Field<DataGridView>(edit, "dgvOrderItems");
                lines.Rows.Add();
                lines.CurrentCell = lines.Rows[0].Cells[0];
                using (DialogGuard guard = new DialogGuard(edit))
                {
                    lines.BeginEdit(true);
                    lines.EditingControl.Text = "12";
                    lines.EndEdit();
                    messages = guard.Captions;
                }
                cell = lines.Rows[0].Cells[0].Value;
                connection = Ui.Field<System.Data.SqlClient.SqlConnection>(edit, "connectionPrice");
            });
            Assert.Empty(messages);
            Assert.Equal("12", cell);
            Assert.Equal(ConnectionState.Closed, connection.State);
        }

        // The grid's Delete key asks first; with no line listed (the Load's order-line query is hidden) it only says so.
        // The transaction it opened does not stay behind: another save goes through at once.
        [Fact]
        public void DeletingWithNoLineListedLeavesOtherSavesFree()
        {
            string key = Key();
            List<string> shown = null;
            Edit(Key("DB"), edit =>
            {
                DataGridView lines = Ui.Field<DataGridView>(edit, "dgvOrderItems");
                shown = Ui.Answering(edit, () => Ui.Raise(lines, "OnKeyDown", new KeyEventArgs(Keys.Delete)), ask => Ui.Press(ask, "OK"));
                Run("INSERT INTO NHANVIEN (MANV, TENNV) VALUES (@p0, @p1)", "NV" + key, "Nhân viên " + key);
            });
            Assert.Equal(new[] { "" }, shown);
            Assert.Equal("Nhân viên " + key, Value("SELECT TENNV FROM NHANVIEN WHERE MANV = @p0", "NV" + key));
        }

        // Job 9: the add and remove buttons (ToggleAddOrEditMode, ToggleRemoveMode) first look the booking up with a hidden
        // query: the server refuses it and the error reaches the program's handler, so neither the saves and prints nor the
        // payment dialog (frmhoadon_dieuchinh_thanhtoan) are reached.
        [Fact]
        public void TheAddAndRemoveButtonsStopAtTheirHiddenLookup()
        {
            string booking = Key("DB");
            List<Type> refused = new List<Type>();
            Edit(booking, edit =>
            {
                foreach (string button in new[] { "buttonAddLine", "buttonRemoveLine" })
                    refused.Add(Record.Exception(() => Ui.Field<Button>(edit, button).PerformClick())?.GetType());
                Assert.Empty(Application.OpenForms.OfType<frmhoadon_dieuchinh_thanhtoan>());
            });
            Assert.Equal(new[] { typeof(System.Data.SqlClient.SqlException), typeof(System.Data.SqlClient.SqlException) }, refused);
        }

        // Job 10: the printer list fills from WMI when it drops down (LoadPrinters), which Mono does not implement: the error
        // reaches the program's handler and nothing is listed. Enter in the copies box saves the printer settings to a file
        // whose name is hidden (the program's folder itself): refused with its message.
        [Fact]
        public void ThePrinterListNeedsWmiAndItsSettingsFileNameIsHidden()
        {
            Exception listing = null;
            int printers = -1;
            List<string> saving = null;
            Edit(Key("DB"), edit =>
            {
                ComboBox list = Ui.Field<ComboBox>(edit, "cboPrinter");
                listing = Record.Exception(() => Ui.Raise(list, "OnDropDown", EventArgs.Empty));
                printers = list.Items.Count;
                using (DialogGuard guard = new DialogGuard(edit))
                {
                    Ui.Raise(Ui.Field<Control>(edit, "textBoxRemark"), "OnKeyDown", new KeyEventArgs(Keys.Enter));
                    saving = guard.Captions;
                }
            });
            Assert.IsType<NotImplementedException>(listing);
            Assert.Equal(0, printers);
            Assert.Equal(new[] { "Loi cau hinh may in" }, saving);
        }

        // The guest count's key check (ConfirmPeopleKeyPress): the value that decides whether a letter is refused is hidden,
        // so a letter passes, with no message.
        [Fact]
        public void TheGuestCountLetsALetterThroughItsCheckBeingHidden()
        {
            KeyPressEventArgs letter = new KeyPressEventArgs('a');
            List<string> messages = null;
            Edit(Key("DB"), edit =>
            {
                using (DialogGuard guard = new DialogGuard(edit))
                {
                    Ui.Raise(edit.txtsonguoi, "OnKeyPress", letter);
                    messages = guard.Captions;
                }
            });
            Assert.Empty(messages);
            Assert.False(letter.Handled);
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

        // A point typed into the paid amount is cut off like the rest of the decimals, with no error; a second digit
        // typed into the reception amount after its reformatting goes before the decimals.
        [Fact]
        public void ThePaymentsAmountsTakeAPointAndASecondDigit()
        {
            using (frmhoadon_dieuchinh_thanhtoan tt = PaymentDialog(Key(), "1500000"))
                Modal(tt, () =>
                {
                    using (DialogGuard guard = new DialogGuard(tt))
                    {
                        tt.txtkhachtra_vietnam.Text = "1000.";
                        Assert.Empty(guard.Captions);
                    }
                    Assert.Equal(1000, Convert.ToDouble(tt.txtkhachtra_vietnam.Text));
                    tt.txttientiepkhach.Text = "1";
                    tt.txttientiepkhach.SelectedText = "2";
                    Assert.Equal(12, Convert.ToDouble(tt.txttientiepkhach.Text));
                });
        }

        // The payment's two pairs of options exclude each other: the one ticked stays ticked and clears the other
        // (hide-sections starts ticked).
        [Fact]
        public void ThePaymentsOptionsKeepTheOneTicked()
        {
            using (frmhoadon_dieuchinh_thanhtoan tt = PaymentDialog(Key(), "1500000"))
                Modal(tt, () =>
                {
                    CheckBox one = Ui.Field<CheckBox>(tt, "extraCheck1"), two = Ui.Field<CheckBox>(tt, "extraCheck2");
                    CheckBox hide = Ui.Field<CheckBox>(tt, "ChkHideSections"), debt = Ui.Field<CheckBox>(tt, "ChkShowDebtPanel");
                    List<string> ticked = new List<string>();
                    foreach (CheckBox box in new[] { two, one, two, debt, hide })
                    {
                        box.Checked = true;
                        ticked.Add(string.Join(" ", new[] { one, two, hide, debt }.Where(b => b.Checked).Select(b => b.Name)));
                    }
                    Assert.Equal(new[] { "extraCheck2 ChkHideSections", "extraCheck1 ChkHideSections", "extraCheck2 ChkHideSections", "extraCheck2 ChkShowDebtPanel", "extraCheck2 ChkHideSections" }, ticked);
                });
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

        /// <summary>
        /// Opens the invoice edit as the list's edit button does (frmhoadon_dieuchinh.btn_sua_Click) for the invoice whose
        /// booking is <paramref name="booking"/>: the list in a tab for admin; its searches are hidden, so the row the button
        /// reads (its cells are named by hidden strings, "") is put in the list's grid here; the button creates the edit
        /// (USER, txtmadatban and cmbban from that row) and shows it with ShowDialog. <paramref name="steps"/> run once it is
        /// up, then it is closed. Returns the captions of the other dialogs (its Load's messages). The errors that reach the
        /// program's handler meanwhile go to <paramref name="escaped"/> (none allowed without it), bar Mono's paint of a
        /// column header whose style has no font (.NET takes the grid's). <paramref name="list"/>: the list that the main
        /// window's item opened (by default one made as OnInvoiceAdjustmentClick makes it: new, the account, in a tab).
        /// </summary>
        static List<string> Edit(string booking, Action<frmhoadon_dieuchinh_sua> steps, List<Exception> escaped = null, frmhoadon_dieuchinh list = null)
        {
            List<string> captions = null;
            bool own = list == null;
            list = list ?? Ui.InTab(new frmhoadon_dieuchinh { TAIKHOAN = "admin" });
            List<Exception> left = Ui.Escaping(() =>
            {
                try
                {
                    DataGridView invoices = Ui.Field<DataGridView>(list, "dataGridView1");
                    invoices.Columns.Add(new DataGridViewTextBoxColumn { Name = "" });
                    invoices.Rows.Add(booking);
                    captions = Ui.While(() => Ui.Field<Button>(list, "btn_sua").PerformClick(), steps);
                }
                finally
                {
                    if (own)
                        list.Dispose();
                }
            }).Where(e => !HeaderPaint(e)).ToList();
            if (escaped != null)
                escaped.AddRange(left);
            else
                Assert.Empty(left);
            return captions;
        }

        /// <summary>
        /// A registration of <paramref name="booking"/> (room "Phòng 2") and the staff member u{key} (email nv{key}) whose
        /// enrolled finger is the one on the reader: PELLALIO_FINGER is set here, the caller clears it.
        /// </summary>
        internal static void FingerOnReader(string key, string booking)
        {
            int tag = new Random().Next(100000, 999999);
            Run("INSERT INTO quantri_dangky (madangky, diachi, email, [Chọn]) VALUES (@p0, @p1, @p2, N'Phòng 2')", booking, "Q1-" + key, "kh" + key);
            Run("INSERT INTO quantri (quantri_ma, dienthoai, email, diachi, username, congty, ghichu, type) VALUES (@p0, '0901', @p1, 'Q1', @p2, 'PL', '', @p3)", "QT" + key, "nv" + key, "u" + key, tag.ToString());
            Run("INSERT INTO quantri_vantay (quantri_ma) VALUES (@p0)", "QT" + key);
            Run("INSERT INTO chamcong_vantay (Tag, FingerData, FingerIndex, IndexingValue) VALUES (@p0, @p1, 1, 0)", tag, "finger-" + key);
            Run("INSERT INTO NHANVIEN (username, DIACHI) VALUES (@p0, @p1)", "u" + key, "Q1-" + key);
            Environment.SetEnvironmentVariable("PELLALIO_FINGER", "finger-" + key);
        }

        /// <summary>In the staff confirmation: waits until the reader's finger names u{key}, ticks the first registration, writes the note and confirms.</summary>
        internal static void ConfirmWithFinger(frmnhanvien_xacnhankymoi frm, string key)
        {
            WaitFor(frm, () => Ui.Find<Control>(frm, "textbox_tenquantri").Text == "u" + key);
            Ui.Find<DataGridView>(frm, "dataGridViewX_danhsach").Rows[0].Cells[0].Value = true;
            Ui.Type(frm, "textbox_noidung", "Đã ký");
            Assert.Empty(Ui.Click(frm, "buttonX6"));
        }

        /// <summary>Opens the staff confirmation from the edit's row menu and hands it to <paramref name="steps"/>; returns the captions of the messages shown after it.</summary>
        static List<string> StaffConfirmation(frmhoadon_dieuchinh_sua edit, Action<frmnhanvien_xacnhankymoi> steps) =>
            Ui.While(() => Ui.Field<ToolStripMenuItem>(edit, "menuItemPrint").PerformClick(), steps);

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
                if (!HeaderPaint(e.Exception))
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

        /// <summary>Mono's paint of a column header whose style has no font (.NET takes the grid's).</summary>
        static bool HeaderPaint(Exception e) => e is ArgumentNullException && e.StackTrace.Contains("DataGridViewColumnHeaderCell.Paint");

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
