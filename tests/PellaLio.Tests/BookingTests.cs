namespace PellaLio.Tests
{
    /// <summary>
    /// Cashier booking: the table grid (frmdanhsachban_new) opens frmdatban_cashier_them for a free table and
    /// frmdatban_cashier_sua for a booked one, each with new, USER, the table number and ShowDialog; the pickers
    /// and dialogs open from those screens' own handlers; the voucher card as the booking edit's voucher button opens it.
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
        public void ABookingNeedsItsCustomerGuestsDishAndServingEmployee()
        {
            SeedBooking();
            using (frmdatban_cashier_them form = OpenFreeTable())
            {
                Assert.Equal(new[] { "Thông báo" }, Ui.Click(form, "buttonX3"));
                Assert.Equal(0, Rows("SELECT * FROM DB_DATBAN WHERE MABAN = 'B" + id + "'").Rows.Count);
            }
        }

        [Fact]
        public void AReturningCustomerBringsBackTheirBookingAndItsCareEmployee()
        {
            SeedBooking();
            Run("INSERT INTO KHACHHANG (MAKH, TENKH, SDT) VALUES ('K" + id + "', N'Khách " + id + "', '0988" + id + "')");
            Run("INSERT INTO DB_DATBAN (MADATBAN, MAKHACH, MABAN, MABOOKING, SOPHUT) VALUES ('X" + id + "', 'K" + id + "', 'B" + id + "', 'BK" + id + "', '45')");
            Run("INSERT INTO DB_NHANVIENDATBAN (MABOOKING, MANHANVIEN, TENNHANVIEN, NGAYSINH, SDT) VALUES ('BK" + id + "', 'CS" + id + "', N'Chăm sóc', '03/03/1993', '0903')");
            using (frmdatban_cashier_them form = OpenFreeTable())
            {
                Answer<frmtimkhachhang_quaylai>(() => Ui.Find<Button>(form, "buttonX4").PerformClick(),
                    picker => PickRow(Ui.Field<DataGridView>(picker, "dgvkhachhang"), "MAKH", "K" + id));
                Assert.Equal(new[] { "K" + id, "Khách " + id, "0988" + id, "BK" + id, "45", "1" },
                    new[] { form.txtmakh.Text, form.txttenkh.Text, form.txtsodienthoaikh.Text, form.txtmabooking.Text, form.txtsophut.Text, Ui.Find<Control>(form, "textBoxX3").Text });
                Assert.Equal("CS" + id, form.txtmanhanvien_cs.Text);
            }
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

        // ---- Job 3: the voucher card ----

        /// <summary>
        /// Shows the voucher card as the booking edit's voucher button (OpenVoucherForm) creates it: new, its Getthevoucher
        /// delegate, ShowDialog; <paramref name="act"/> acts on it once open. Returns what it handed back (null: nothing)
        /// and the exceptions that escaped its handlers.
        /// </summary>
        static (string[] Handed, List<Exception> Escaped) ShowVoucherCard(Action<frmdatban_thevoucher> act)
        {
            string[] handed = null;
            List<Exception> escaped = Ui.Escaping(() =>
            {
                frmdatban_thevoucher card = new frmdatban_thevoucher();
                card.Getthevoucher = (code, amount, employee) => handed = new[] { code, amount, employee };
                Ui.While<frmdatban_thevoucher>(() => card.ShowDialog(), act);
            });
            return (handed, escaped);
        }

        [Fact]
        public void TheVoucherCardListsTheReaderButItsLookupsAreHidden()
        {
            Environment.SetEnvironmentVariable("PELLALIO_FINGER", "finger-" + id);
            try
            {
                var (handed, escaped) = ShowVoucherCard(card =>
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
                    using (DialogGuard guard = new DialogGuard(card))
                    {
                        Ui.Field<Control>(card, "txttimkiem").Text = "V" + id;
                        Assert.Equal(new[] { "" }, guard.Captions);
                    }
                    Assert.Null(Ui.Field<DataGridView>(card, "dataaddviewthevoucher").DataSource);
                });
                Assert.IsType<System.Data.SqlClient.SqlException>(Assert.Single(escaped));
                Assert.Null(handed);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PELLALIO_FINGER", null);
            }
        }

        [Fact]
        public void TheVoucherCardRefusesAVoucherWithoutAConfirmedEmployee()
        {
            var (handed, _) = ShowVoucherCard(card =>
            {
                using (DialogGuard guard = new DialogGuard(card))
                {
                    Ui.Raise(Ui.Field<DataGridView>(card, "dataaddviewthevoucher"), "OnDoubleClick", EventArgs.Empty);
                    Assert.Equal(new[] { "" }, guard.Captions);
                }
                Assert.True(card.Visible);
            });
            Assert.Null(handed);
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
