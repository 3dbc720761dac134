namespace PellaLio.Tests
{
    /// <summary>
    /// Cashier booking: the table grid (frmdanhsachban_new) opens frmdatban_cashier_them for a free table and
    /// frmdatban_cashier_sua for a booked one, each with new, USER, the table and ShowDialog; the pickers and dialogs
    /// open from those screens' own buttons and menus.
    /// </summary>
    [Collection("Database")]
    public class BookingTests
    {
        readonly string id = Key();

        public BookingTests(StandInServer server)
        {
            server.PointSettingsHere();
        }

        /// <summary>The cashier account, a serving employee, a room, a dish and a free table of this test.</summary>
        void SeedBooking()
        {
            Run("INSERT INTO DB_NHANVIEN (MANHANVIEN, TENNHANVIEN, NGAYSINH, SDT, MATAIKHOAN, BOPHAN) VALUES "
                + "('TN" + id + "', N'Thu ngân', '01/01/1990', '0901', 'u" + id + "', N'Quầy'), "
                + "('PV" + id + "', N'Phục vụ " + id + "', '02/02/1995', '0902', NULL, N'Sảnh')");
            Run("INSERT INTO Setup_PHONG (MAPHONG, TENPHONG) VALUES ('P" + id + "', N'Phòng " + id + "')");
            Run("INSERT INTO DB_THUCDON (MAMON, TENMON, DVT, DONGIA, VAT, TINHVAT, PHANTRAM, TINH, THANHTIEN) VALUES "
                + "('M" + id + "', N'Lẩu " + id + "', N'Nồi', 50000, 10, 0, 0, 0, 0)");
            Run("INSERT INTO DB_BAN (MABAN, TINHTRANGBAN) VALUES ('B" + id + "', 0)");
        }

        frmdatban_cashier_them OpenFreeTable()
        {
            frmdatban_cashier_them form = new frmdatban_cashier_them();
            form.USER = "u" + id;
            form.cmbban.Text = "B" + id;
            form.Show();
            return form;
        }

        [Fact]
        public void BookingAFreeTableWritesTheBookingItsDishAndMarksTheTable()
        {
            SeedBooking();
            using (frmdatban_cashier_them form = OpenFreeTable())
            {
                Assert.Equal("TN" + id, form.txtmanv.Text);
                // The customer (here a room) from the customer search, the serving employee and the dish from theirs.
                Answer<frmtimkhachhang_themdatban>(() => Ui.Raise(form.txtmakh, "OnClick", EventArgs.Empty),
                    picker => PickRow(Ui.Field<DataGridView>(picker, "dgv_phong"), "MAPHONG", "P" + id, "OnDoubleClick"));
                Assert.Equal("P" + id, form.txtmakh.Text);
                Ui.Raise(form.txtmanv_phucvu, "OnClick", EventArgs.Empty);
                PickRow(Ui.Field<DataGridView>(Opened<frmtimnhanvien_phucvu>(), "dgvnhanvien"), "MANHANVIEN", "PV" + id);
                Ui.Raise(form.txtmamonan, "OnClick", EventArgs.Empty);
                PickRow(Ui.Field<DataGridView>(Opened<frmthucdon_timkiem>(), "dgvthucdon"), "MAMON", "M" + id);
                Assert.Equal("PV" + id, form.txtmanv_phucvu.Text);
                Assert.Equal("10", form.txtvat.Text);
                Ui.Type(form, "txtsonguoi", "4");
                Ui.Type(form, "txtsoluong", "2");
                // After the save the dish editor opens for the new booking.
                Assert.Equal(new[] { "Thực đơn - Chi tiết" }, Ui.Click(form, "buttonX3"));
                string code = form.txtmadatban.Text;
                Assert.StartsWith("DB", code);
                DataTable booking = Rows("SELECT MAKHACH, MABAN, SONGUOI, MANV_PHUCVU FROM DB_DATBAN WHERE MADATBAN = '" + code + "'");
                Assert.Equal(new object[] { "P" + id, "B" + id, "4", "PV" + id }, booking.Rows[0].ItemArray);
                DataTable dish = Rows("SELECT SOLUONG, DONGIA, THANHTIEN FROM DB_DATBAN_CHITIET WHERE MADATBAN = '" + code + "'");
                Assert.Equal(new object[] { 2d, 50000d, 110000d }, dish.Rows[0].ItemArray);
            }
            Assert.Equal(2, Convert.ToInt32(Rows("SELECT TINHTRANGBAN FROM DB_BAN WHERE MABAN = 'B" + id + "'").Rows[0][0]));
        }

        [Fact]
        public void APartyCustomerPickedInTheCustomerSearchComesBackWithItsHours()
        {
            SeedBooking();
            DateTime party = new DateTime(2026, 1, 2, 8, 0, 0);
            Run("INSERT INTO DULIEU_KHACHHANG (MALOAI, SODIENTHOAI, TENKHACHHANG, EMAIL, THOIGIAN_CHOTBANTIEC, THOIGIAN_BATDAUTIEC, THOIGIAN_KETTHUCTIEC) VALUES "
                + "('VIP', '09" + id + "', N'Khách " + id + "', 'k@mail.example', '" + party.ToShortDateString() + "', '" + party.ToShortTimeString() + "', '" + party.ToLongTimeString() + "')");
            DateTime server = default(DateTime);
            using (frmdatban_cashier_them form = OpenFreeTable())
            {
                // The user sets the party's day and time, then double-clicks the customer.
                Assert.Empty(Ui.Answering(form, () => Ui.Raise(form.txtmakh, "OnClick", EventArgs.Empty), picker =>
                {
                    server = ((frmtimkhachhang_themdatban)picker).dt_server;
                    Ui.Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(picker, "dtngay").Value = party;
                    PickRow(Ui.Field<DataGridView>(picker, "dgv_khachhang"), "SODIENTHOAI", "09" + id, "OnDoubleClick");
                }));
                Assert.Equal("09" + id, form.txtmakh.Text);
                Assert.Equal(Math.Round((server - party).TotalHours, 2).ToString(), form.txtsophut.Text);
            }
        }

        [Fact]
        public void ABookingNeedsItsCustomerGuestsDishAndServingEmployee()
        {
            SeedBooking();
            using (frmdatban_cashier_them form = OpenFreeTable())
            {
                Assert.Equal(new[] { "Thông báo" }, Ui.Click(form, "buttonX3"));
                Assert.Equal(0, Rows("SELECT * FROM DB_DATBAN WHERE MABAN = 'B" + id + "'").Rows.Count);
            }
        }

        /// <summary>The booking seed, and a returning customer whose earlier booking has a care employee.</summary>
        void SeedReturningCustomer()
        {
            SeedBooking();
            Run("INSERT INTO KHACHHANG (MAKH, TENKH, SDT) VALUES ('K" + id + "', N'Khách " + id + "', '0988" + id + "')");
            Run("INSERT INTO DB_DATBAN (MADATBAN, MAKHACH, MABAN, MABOOKING, SOPHUT) VALUES ('X" + id + "', 'K" + id + "', 'B" + id + "', 'BK" + id + "', '45')");
            Run("INSERT INTO DB_NHANVIENDATBAN (MABOOKING, MANHANVIEN, TENNHANVIEN, NGAYSINH, SDT) VALUES ('BK" + id + "', 'CS" + id + "', N'Chăm sóc', '03/03/1993', '0903')");
        }

        /// <summary>Picks the seeded returning customer in the add's returning-customer search.</summary>
        void PickReturningCustomer(frmdatban_cashier_them form) =>
            Answer<frmtimkhachhang_quaylai>(() => Ui.Find<Button>(form, "buttonX4").PerformClick(),
                picker => PickRow(Ui.Field<DataGridView>(picker, "dgvkhachhang"), "MAKH", "K" + id));

        [Fact]
        public void AReturningCustomerBringsBackTheirBookingAndItsCareEmployee()
        {
            SeedReturningCustomer();
            using (frmdatban_cashier_them form = OpenFreeTable())
            {
                PickReturningCustomer(form);
                Assert.Equal(new[] { "K" + id, "Khách " + id, "0988" + id, "BK" + id, "45", "1" },
                    new[] { form.txtmakh.Text, form.txttenkh.Text, form.txtsodienthoaikh.Text, form.txtmabooking.Text, form.txtsophut.Text, Ui.Find<Control>(form, "textBoxX3").Text });
                Assert.Equal("CS" + id, form.txtmanhanvien_cs.Text);
            }
        }

        [Fact]
        public void ABookingWithACareEmployeeIsSavedWithThatEmployeeAndBooking()
        {
            SeedReturningCustomer();
            using (frmdatban_cashier_them form = OpenFreeTable())
            {
                PickReturningCustomer(form);
                Ui.Raise(form.txtmanv_phucvu, "OnClick", EventArgs.Empty);
                PickRow(Ui.Field<DataGridView>(Opened<frmtimnhanvien_phucvu>(), "dgvnhanvien"), "MANHANVIEN", "PV" + id);
                Ui.Raise(form.txtmamonan, "OnClick", EventArgs.Empty);
                PickRow(Ui.Field<DataGridView>(Opened<frmthucdon_timkiem>(), "dgvthucdon"), "MAMON", "M" + id);
                Ui.Type(form, "txtsonguoi", "4");
                Ui.Type(form, "txtsoluong", "2");
                Assert.Equal(new[] { "Thực đơn - Chi tiết" }, Ui.Click(form, "buttonX3"));
                DataTable booking = Rows("SELECT MAKHACH, MABAN, SONGUOI, MANHANVIEN_CS, MANV_PHUCVU, SOPHUT, MABOOKING, NGAYPHUCVU FROM DB_DATBAN WHERE MADATBAN = '" + form.txtmadatban.Text + "' AND MABAN = 'B" + id + "'");
                // The earlier booking has no service minutes: the service date is the server's day.
                Assert.Equal(new object[] { "K" + id, "B" + id, "4", "CS" + id, "PV" + id, "45", "BK" + id, form.dt_server.ToString("dd/MM/yyyy") }, booking.Rows[0].ItemArray);
            }
            // The seeded 'X' code is the highest, so each new booking restarts at the day's first code: this one goes.
            Run("DELETE FROM DB_DATBAN_CHITIET WHERE MADATBAN IN (SELECT MADATBAN FROM DB_DATBAN WHERE MABAN = 'B" + id + "')");
            Run("DELETE FROM DB_DATBAN WHERE MABAN = 'B" + id + "'");
        }

        [Fact]
        public void TheDishEditorAddsAndDeletesTheDishesOfABooking()
        {
            SeedBooking();
            // As frmdatban_cashier_them opens it after a save: new, the booking code, ShowDialog.
            using (frmdatban_chitiet_them form = new frmdatban_chitiet_them { madatban = "D" + id })
            {
                form.Show();
                Answer<frmthucdon_timkiem>(() => Ui.Raise(form.txtmamonan, "OnClick", EventArgs.Empty),
                    picker => PickRow(Ui.Field<DataGridView>(picker, "dgvthucdon"), "MAMON", "M" + id));
                Assert.Equal(new[] { "Lẩu " + id, "50000", "10" }, new[] { form.txttenmonan.Text, form.txtdongia.Text, form.txtvat.Text });
                form.txtsoluong.Text = "3";
                Assert.Empty(Ui.Click(form, "btmnext"));
                DataTable line = Rows("SELECT MA, SOLUONG, TONGTIEN, GIAM FROM DM_CTBAN_T WHERE MADATBAN = 'D" + id + "'");
                Assert.Equal(new object[] { "M" + id, 3d, 150000d, 165000d }, line.Rows[0].ItemArray);
                DataGridView grid = Ui.Find<DataGridView>(form, "dataGridViewX1");
                Assert.Equal("Lẩu " + id, grid.Rows[0].Cells["TENMON"].Value);
                // Delete asks first; answered OK, the dish leaves the booking.
                grid.CurrentCell = grid.Rows[0].Cells["MA"];
                Answer<Form>(() => Ui.Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete)), dialog => Ui.Press(dialog, "OK"));
            }
            Assert.Equal(0, Rows("SELECT * FROM DM_CTBAN_T WHERE MADATBAN = 'D" + id + "'").Rows.Count);
        }

        [Fact]
        public void TheDishEditorRefusesALineWithoutADish()
        {
            using (frmdatban_chitiet_them form = new frmdatban_chitiet_them { madatban = "E" + id })
            {
                form.Show();
                form.txtsoluong.Text = "1";
                Assert.Equal(new[] { "Thông báo" }, Ui.Click(form, "btmnext"));
            }
            Assert.Equal(0, Rows("SELECT * FROM DM_CTBAN_T WHERE MADATBAN = 'E" + id + "'").Rows.Count);
        }

        [Fact]
        public void TheDishEditorRecomputesAnEditedLineFromItsPrice()
        {
            SeedBooking();
            Run("INSERT INTO DM_CTBAN_T (MADATBAN, MA, SOLUONG, DONGIA, CHECKTHUE, VAT, TINHVAT, PHANTRAM_PV, TINH_PV, THANHTIEN_PV, TONGTIEN, GIAM) "
                + "VALUES (@p0, @p1, 3, 50000, '0', 10, 0, 0, 0, 0, 150000, 150000)", "F" + id, "M" + id);
            using (frmdatban_chitiet_them form = new frmdatban_chitiet_them { madatban = "F" + id })
            {
                form.Show();
                DataGridView grid = Ui.Find<DataGridView>(form, "dataGridViewX1");
                grid.CurrentCell = grid.Rows[0].Cells["SOLUONG"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "2";
                grid.EndEdit();
            }
            DataTable line = Rows("SELECT SOLUONG, TONGTIEN, GIAM FROM DM_CTBAN_T WHERE MADATBAN = @p0", "F" + id);
            Assert.Equal(new object[] { 2d, 100000d, 100000d }, line.Rows[0].ItemArray);
        }

        [Fact]
        public void TheMoneyChangerMultipliesTheAmountByTheRate()
        {
            // As frmdatban_cashier_sua's OpenChangeMoneyForm opens it: new and ShowDialog.
            using (frmdoitien form = new frmdoitien())
            {
                form.Show();
                Ui.Type(form, "txt_Money_Pay", "1.5");
                Ui.Type(form, "tbl_Money_Pay", "200000");
                Assert.Equal(300000d, Convert.ToDouble(Ui.Find<Control>(form, "txt_Money_Charge").Text));
            }
        }

        // ---- Job 3: the booking edit (frmdatban_cashier_sua) ----
        // Its Load, from the grid's button, is GridTests.TheTableButtonsOpenTheBookingAddForAFreeTableAndTheEditForABookedOne.

        /// <summary>
        /// A booked table of this test: the cashier's printer, the table (its number its code), the cashier of the account,
        /// and the booking row whose code is the table's (the edit looks the booking up by the table it is given): bill
        /// HD..., customer K..., 4 guests, 10 %, a voucher of 50,000; and its visit summary row.
        /// </summary>
        void SeedEdit()
        {
            Ui.CashierPrinter();
            Run("INSERT INTO Ban (maban, Soban) VALUES (@p0, @p0)", "E" + id);
            Run("INSERT INTO tbl_nhanvien (id, Manhanvien, Hotennhanvien) VALUES (@p0, @p1, N'Thu ngân')", "u" + id, "TN" + id);
            Run("INSERT INTO tbl_datban (Madatban, Makhachhang, Tenkhachhang, songuoi, Mahoadon, Voucher, Phantramgiamgia) "
                + "VALUES (@p0, @p1, N'Khách', '4', @p2, 50000, 10)", "E" + id, "K" + id, "HD" + id);
            Run("INSERT INTO tb_datban (madatban) VALUES (@p0)", "E" + id);
        }

        /// <summary>
        /// The booking edit as the table grid's buttons create it for a table with an open booking (frmdanhsachban_new.TableButtons.cs:
        /// new, USER, soban, fc_hienthi_combobanan, ShowDialog); <paramref name="act"/> acts on it once loaded. Returns the
        /// captions of the other dialogs (the Load's box: its totals read dish columns that the grid lacks).
        /// </summary>
        List<string> Edit(Action<frmdatban_cashier_sua> act)
        {
            using (frmdatban_cashier_sua edit = new frmdatban_cashier_sua())
            {
                edit.USER = "u" + id;
                edit.soban = "E" + id;
                functions.fc_hienthi_combobanan(edit.cmbban, "E" + id);
                return Ui.While<frmdatban_cashier_sua>(() => edit.ShowDialog(), act);
            }
        }

        [Fact]
        public void TheEditsVipButtonPutsTheCardsDiscountOnTheBooking()
        {
            SeedEdit();
            Run("INSERT INTO Ma_Card_VIP (Ma_Card, loaithe, phantram_giamgia) VALUES (@p0, @p1, 15)", "MC" + id, "Vàng " + id);
            Run("INSERT INTO TheVIP (MaThe, MaKhachHang, LoaiThe, MaSoThe) VALUES (@p0, @p1, @p2, @p3)", "TV" + id, "K" + id, "Vàng " + id, "SO" + id);
            string discount = null;
            Edit(edit =>
            {
                Ui.While<frmdatban_thevip>(() => Ui.Field<Button>(edit, "ButtonCancel").PerformClick(), card =>
                {
                    Ui.Type(card, "txttimkiem", "SO" + id);
                    PickRow(Ui.Find<DataGridView>(card, "dgvthevip"), "MaSoThe", "SO" + id);
                });
                discount = edit.txtphantram_giamgia.Text;
            });
            Assert.Equal("15", discount);
        }

        [Fact]
        public void TheEditsCustomerSearchPutsTheCustomerHisCareStaffAndBookingOnTheBooking()
        {
            SeedEdit();
            Run("INSERT INTO KHACHHANG (MAKH, TENKH, SDT, MA_NVKD) VALUES (@p0, @p1, '0908', @p2)", "KH" + id, "Khách " + id, "CS" + id);
            Run("INSERT INTO BOOKINGBAN (MABK, MAKH) VALUES (@p0, @p1)", "BK" + id, "KH" + id);
            string[] shown = null;
            Edit(edit =>
            {
                // Double-clicking the customer code opens the search (modeless); the chosen row comes back through GetData.
                Ui.Raise(edit.txtmakh, "OnDoubleClick", EventArgs.Empty);
                frmtimkhachhang_suadatban search = Opened<frmtimkhachhang_suadatban>();
                Ui.Type(search, "txttimkiem", "KH" + id);
                PickRow(Ui.Find<DataGridView>(search, "dgvkhachhang"), "MAKH", "KH" + id);
                shown = new[] { edit.txtmakh.Text, edit.txttenkh.Text, edit.txtsodienthoaikh.Text, edit.txtnhanvien_cs.Text, Ui.Field<Control>(edit, "bookingCodeBox").Text };
            });
            Assert.Equal(new[] { "KH" + id, "Khách " + id, "0908", "CS" + id, "BK" + id }, shown);
        }

        /// <summary>
        /// Opens the voucher card from the booking edit's voucher button (OpenVoucherForm: new, its Getthevoucher delegate,
        /// ShowDialog); <paramref name="act"/> acts on it once open. Returns the edit's voucher boxes afterwards (the card's
        /// code, the amount) and the exceptions that escaped the card's handlers.
        /// </summary>
        (string[] Voucher, List<Exception> Escaped) ShowVoucherCard(Action<frmdatban_thevoucher> act)
        {
            SeedEdit();
            string[] voucher = null;
            List<Exception> escaped = Ui.Escaping(() => Edit(edit =>
            {
                Ui.While<frmdatban_thevoucher>(() => Ui.Field<Button>(edit, "ButtonRefresh").PerformClick(), act);
                voucher = new[] { Ui.Field<Control>(edit, "FirstOptionalBox").Text, edit.txtvoucher.Text };
            }));
            return (voucher, escaped);
        }

        [Fact]
        public void TheVoucherCardListsTheReaderButItsLookupsAreHidden()
        {
            Environment.SetEnvironmentVariable("PELLALIO_FINGER", "finger-" + id);
            try
            {
                var (voucher, escaped) = ShowVoucherCard(card =>
                {
                    // The reader is listed, but the lookup of its settings is a hidden query: the Load stops there,
                    // before identifying starts, so the finger on the reader names no employee.
                    Assert.Equal("1", Ui.Field<Control>(card, "cboloaithietbi").Text);
                    for (int i = 0; i < 20; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(10);
                    }
                    Assert.Equal("", Ui.Field<Control>(card, "txtmavancay").Text);
                    // The voucher search is a hidden query too: the server refuses it and the card shows why.
                    List<string> boxes = new List<string>();
                    Ui.While<Form>(() => Ui.Field<Control>(card, "txttimkiem").Text = "V" + id, box => boxes.Add(box.Text));
                    Assert.Equal(new[] { "" }, boxes);
                    Assert.Null(Ui.Field<DataGridView>(card, "dataaddviewthevoucher").DataSource);
                });
                Assert.IsType<System.Data.SqlClient.SqlException>(Assert.Single(escaped));
                Assert.Equal(new[] { "", "50000" }, voucher);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PELLALIO_FINGER", null);
            }
        }

        [Fact]
        public void TheVoucherCardRefusesAVoucherWithoutAConfirmedEmployee()
        {
            var (voucher, _) = ShowVoucherCard(card =>
            {
                List<string> boxes = new List<string>();
                Ui.While<Form>(() => Ui.Raise(Ui.Field<DataGridView>(card, "dataaddviewthevoucher"), "OnDoubleClick", EventArgs.Empty),
                    box => boxes.Add(box.Text));
                Assert.Equal(new[] { "" }, boxes);
                Assert.True(card.Visible);
            });
            Assert.Equal(new[] { "", "50000" }, voucher);
        }

        [Fact]
        public void TheEditsDiscountPaymentAndBillButtonsStopAtAHiddenQuery()
        {
            SeedEdit();
            // Discount (OnDiscountButtonClick, whose save would open the payment, frmdatban_thanhtoan_cashier), payment
            // (OnPaymentButtonClick) and bill (LoadBookingState) first look the booking up by a hidden query, read as "":
            // the server refuses the bare code before any save, and nothing else opens.
            List<string> boxes = Edit(edit =>
            {
                foreach (string button in new[] { "ButtonExport", "ButtonOpenDrawer", "ButtonConfirm" })
                    Assert.IsType<System.Data.SqlClient.SqlException>(Record.Exception(() => Ui.Field<Button>(edit, button).PerformClick()));
            });
            Assert.Equal(new[] { "Thông Báo !" }, boxes);
            Assert.Equal(DBNull.Value, Value("SELECT Tongtien_chuavat FROM tbl_datban WHERE Madatban = @p0", "E" + id));
        }

        [Fact]
        public void TheEditsBillCancelCancelsTheBookingsBillAndClosesTheEdit()
        {
            SeedEdit();
            Run("INSERT INTO HoaDonBan (Mahoadon, Soban) VALUES (@p0, @p1)", "HD" + id, "E" + id);
            Run("INSERT INTO NHANVIEN (MANV, TENNV) VALUES (@p0, N'Quản lý')", "QL" + id);
            string[] handed = null;
            bool open = true;
            Edit(edit =>
            {
                Ui.While<frmhoadon_dieuchinh_huybill>(() => edit.btnhuybill.PerformClick(), cancel =>
                {
                    handed = new[] { cancel.txtmanv.Text, cancel.txtmahoadon.Text, cancel.txtsoban.Text, cancel.txtdatban.Text };
                    // The manager from the staff search, the reason, then accept.
                    Ui.Raise(cancel.txtmaql, "OnDoubleClick", EventArgs.Empty);
                    frmtimnhanvien_baolanh search = Opened<frmtimnhanvien_baolanh>();
                    Ui.Type(search, "txttimkiem", "QL" + id);
                    PickRow(Ui.Find<DataGridView>(search, "dgvnhanvien"), "MANV", "QL" + id);
                    Ui.Type(cancel, "txtpx", "Khách đổi ý");
                    Assert.Empty(Ui.Click(cancel, "btoke"));
                });
                open = edit.Visible;
            });
            Assert.Equal(new[] { "TN" + id, "HD" + id, "E" + id, "E" + id }, handed);
            Assert.False(open);
            DataRow bill = Rows("SELECT Statusban, lyduchinh FROM HoaDonBan WHERE Mahoadon = @p0", "HD" + id).Rows[0];
            Assert.Equal("Cancel", bill["Statusban"]);
            Assert.StartsWith("TN" + id + "/Khách đổi ý/", (string)bill["lyduchinh"]);
            Assert.EndsWith("/QL" + id, (string)bill["lyduchinh"]);
            Assert.Equal("Cancel", Value("SELECT Status FROM Ban WHERE maban = @p0", "E" + id));
        }

        /// <summary>Right-clicks the edit's dish grid on its row (the booking's) and clicks the item of the menu it shows.</summary>
        static void Menu(frmdatban_cashier_sua edit, string item)
        {
            DataGridView grid = Ui.Field<DataGridView>(edit, "DishGrid");
            Ui.Raise(grid, "OnCellMouseDown", new DataGridViewCellMouseEventArgs(grid.Columns["Madatban"].Index, 0, 1, 1,
                new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0)));
            Assert.True(Ui.Field<ContextMenuStrip>(edit, "GridContextMenu").Visible);
            Ui.Field<ToolStripMenuItem>(edit, item).PerformClick();
        }

        [Fact]
        public void TheEditsGridMenuOpensTheDishEditorOfTheBooking()
        {
            SeedBooking();
            SeedEdit();
            List<string> reload = null;
            Edit(edit => reload = Ui.While<frmdatban_chitiet_them>(() => Menu(edit, "ContextMenuItem"), dishes =>
            {
                Answer<frmthucdon_timkiem>(() => Ui.Raise(dishes.txtmamonan, "OnClick", EventArgs.Empty),
                    picker => PickRow(Ui.Field<DataGridView>(picker, "dgvthucdon"), "MAMON", "M" + id));
                dishes.txtsoluong.Text = "2";
                Assert.Empty(Ui.Click(dishes, "btmnext"));
            }));
            Assert.Equal(2d, Value("SELECT SOLUONG FROM DM_CTBAN_T WHERE MADATBAN = @p0 AND MA = @p1", "E" + id, "M" + id));
            // Then the edit reloads its grid, and its totals' box again.
            Assert.Equal(new[] { "Thông Báo !" }, reload);
        }

        [Fact]
        public void TheEditsGridMenuDeleteHasTheStaffConfirmByFinger()
        {
            SeedEdit();
            AdjustTests.FingerOnReader(id, "E" + id);
            try
            {
                // The reader presents the finger once the dialog has loaded: its employee shows, then confirms.
                Edit(edit => Ui.While<frmnhanvien_xacnhankymoi>(() => Menu(edit, "MenuItemDelete"), confirm => AdjustTests.ConfirmWithFinger(confirm, id)));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PELLALIO_FINGER", null);
            }
            DataRow row = Rows("SELECT username, ghichu, email, chondulieu FROM quantri_dangky WHERE madangky = @p0", "E" + id).Rows[0];
            Assert.Equal(new object[] { "u" + id, "Đã ký", "nv" + id, "Phòng 2" }, row.ItemArray);
        }

        [Fact]
        public void ClearingTheBookingSavesItsVisitSummary()
        {
            SeedEdit();
            List<string> boxes = null;
            string state = null;
            Edit(edit =>
            {
                using (DialogGuard guard = new DialogGuard(edit))
                {
                    Ui.Field<Button>(edit, "PrintButton").PerformClick();
                    boxes = guard.Captions;
                }
                state = Ui.Field<Control>(edit, "LabelTotals").Text;
            });
            Assert.Empty(boxes);
            Assert.Equal("Thành công", state);
            // No use times on screen: the summary takes the minutes since the booking (none: no booking day).
            Assert.Equal(" Bàn số: K" + id + " , Mã NV:  , Số phút rảnh: 0.Chúc mừng bạn tham giami. Trân Thành!Biên lai:  , số khách: 4Mã óc: ",
                Value("SELECT nd_gui_ketqua FROM tb_datban WHERE madatban = @p0", "E" + id));
        }

        [Fact]
        public void TheEditShowsTheMinutesSinceTheBooking()
        {
            SeedEdit();
            Run("UPDATE tbl_datban SET Ngaydatban = @p1 WHERE Madatban = @p0", "E" + id, DateTime.Now.AddMinutes(-30));
            string minutes = null;
            Edit(edit => minutes = edit.txtsophut.Text);
            Assert.InRange(int.Parse(minutes), 29, 31);
        }

        [Fact]
        public void TheEditsRowEditAndKeySaveReachNoDishColumn()
        {
            SeedEdit();
            Run("INSERT INTO trx_trasua (masp, madatban) VALUES (@p0, @p1)", "M" + id, "E" + id);
            List<string> edited = null, saved = null;
            string asked = null;
            System.Data.SqlClient.SqlConnection recalculating = null, saving = null;
            Edit(edit =>
            {
                DataGridView grid = Ui.Field<DataGridView>(edit, "DishGrid");
                // Editing a row (CellEndEdit: RecalculateRow) recalculates only a row that the grid reports changed, which
                // Mono's grid never does: nothing, silently.
                grid.CurrentCell = grid.Rows[0].Cells["Voucher"];
                using (DialogGuard guard = new DialogGuard(edit))
                {
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "7";
                    grid.EndEdit();
                    edited = guard.Captions;
                }
                recalculating = Ui.Field<System.Data.SqlClient.SqlConnection>(edit, "PrintConnection");
                // F5 asks first; answered OK, the save reads the dish's code from a column named masp, which the grid lacks
                // (its dish columns' names are hidden): the error in a box, nothing deleted.
                saved = Ui.Answering(edit, () => Ui.Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.F5)), confirm =>
                {
                    asked = confirm.Text;
                    Ui.Press(confirm, "OK");
                });
                saving = Ui.Field<System.Data.SqlClient.SqlConnection>(edit, "BackupConnection");
            });
            Assert.Empty(edited);
            // It ran: it made its connection to the server, and closed it again.
            Assert.NotEqual("", recalculating.ConnectionString);
            Assert.Equal(ConnectionState.Closed, recalculating.State);
            // The failed save rolled back and closed its connection too, so it holds no lock against other writers.
            Assert.Equal(ConnectionState.Closed, saving.State);
            Assert.Equal("Xác nhận", asked);
            Assert.Equal(new[] { "" }, saved);
            Assert.Equal(1, Rows("SELECT * FROM trx_trasua WHERE madatban = @p0", "E" + id).Rows.Count);
        }

        [Fact]
        public void TheGuestCountRefusesASecondLeadingZero()
        {
            SeedEdit();
            KeyPressEventArgs zero = new KeyPressEventArgs('0'), letter = new KeyPressEventArgs('a');
            List<string> boxes = null;
            Edit(edit =>
            {
                edit.txtsonguoi.Text = "0";
                using (DialogGuard guard = new DialogGuard(edit))
                {
                    Ui.Raise(edit.txtsonguoi, "OnKeyPress", zero);
                    Ui.Raise(edit.txtsonguoi, "OnKeyPress", letter);
                    boxes = guard.Captions;
                }
            });
            Assert.Equal(new[] { "Nhắc nhở" }, boxes);
            Assert.True(zero.Handled);
            // A letter is not among the keys it checks: it goes into the box.
            Assert.False(letter.Handled);
        }

        // ---- driving the screens ----

        /// <summary>Makes the row whose column holds the value current and double-clicks it.</summary>
        static void PickRow(DataGridView grid, string column, string value, string how = "OnCellDoubleClick")
        {
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
            grid.CurrentCell = row.Cells[column];
            if (how == "OnCellDoubleClick")
                Ui.Raise(grid, how, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row.Index));
            else
                Ui.Raise(grid, how, EventArgs.Empty);
        }

        /// <summary>The last open screen of that kind (a picker its opener shows modeless).</summary>
        static T Opened<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

        /// <summary>
        /// Runs the action that opens a modal dialog of kind T and acts on that dialog once it is open; any other
        /// modal dialog (a message) is closed and its caption returned.
        /// </summary>
        static List<string> Answer<T>(Action open, Action<T> act) where T : Form
        {
            List<string> captions = new List<string>();
            bool done = false;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!dialog.Modal || dialog.IsDisposed)
                            continue;
                        if (!done && dialog is T wanted)
                        {
                            done = true;
                            act(wanted);
                            if (!wanted.IsDisposed)
                                wanted.Close();
                        }
                        else if (!(dialog is T))
                        {
                            captions.Add(dialog.Text);
                            dialog.Close();
                        }
                    }
                };
                timer.Start();
                open();
            }
            Assert.True(done, typeof(T).Name + " did not open");
            return captions;
        }
    }
}
