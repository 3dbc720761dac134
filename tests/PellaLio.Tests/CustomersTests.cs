/*
 * Drives the customer forms end to end against the database. Each test seeds tables with SQL and
 * opens a form, either modelessly, as a dialog or through Ui.InTab. It answers the modal dialogs
 * the form raises through Answer, then checks the form's grids and the stored rows. Answer does
 * the main work: a Windows Forms timer polls the open forms while the triggering call runs its
 * modal loop, hands each new modal dialog to a callback and closes it, so nested pickers and
 * message boxes can be scripted. Press, Pick and Click act on controls of a dialog, and
 * CustomerList, ChooseEmployee and EditCustomer prepare the frmkhachhang cases.
 */
namespace PellaLio.Tests
{
    /// <summary>Part customers: VIP cards, member levels, birthdays, printing a customer list, gifts.</summary>
    [Collection("Database")]
    public class CustomersTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so PointSettingsHere is called on the shared
        /// server before every test of the class.
        /// </summary>
        public CustomersTests(StandInServer server)
        {
            server.PointSettingsHere();
        }

        /// <summary>
        /// Runs <paramref name="open"/>; each modal form that opens meanwhile, the newest first, is handed to
        /// <paramref name="answer"/> (which may fill it and click its buttons; the dialogs those open come to it in
        /// turn), then closed if still open. Returns the captions of all those forms in the order they opened; a
        /// failure inside <paramref name="answer"/> is thrown afterwards.
        /// </summary>
        static List<string> Answer(Action open, Action<Form> answer = null)
        {
            // Captions in the order each dialog was first seen, which is also the order the
            // dialogs opened, since a nested dialog only opens after its parent has been answered.
            List<string> captions = new List<string>();
            // Forms already open before the call are marked as seen, so a modal form that was up
            // beforehand is never handed to the callback.
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // Holds only the first exception thrown by a callback; it is rethrown once open() has
            // returned.
            Exception failure = null;
            // A Windows Forms timer ticks on the UI thread only while a message loop runs, so it
            // fires inside the modal loops that open() starts; leaving the using block stops it,
            // so nothing is answered after open() returns.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The last modal, visible entry of Application.OpenForms is the newest dialog;
                    // it is null when no modal form is up, for example when open() only shows a
                    // modeless form that raises no message.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    // HashSet.Add returns false for a form already handled, so a dialog that stays
                    // open while its own answer waits on a nested picker is not answered a second
                    // time.
                    if (dialog == null || !seen.Add(dialog))
                        return;
                    // The caption is taken when the dialog is first seen, before the callback can
                    // change it; a dialog with no title adds an empty string.
                    captions.Add(dialog.Text);
                    // Answered from the message loop, not inside this tick, so the timer keeps ticking in the
                    // dialogs that the answer opens.
                    dialog.BeginInvoke(new Action(() =>
                    {
                        // A failure is caught here because this runs from the message loop, away
                        // from the caller; later failures are dropped so the first cause is
                        // reported.
                        try { answer?.Invoke(dialog); }
                        catch (Exception ex) { failure = failure ?? ex; }
                        // The dialog is closed only when the callback left it open, for example
                        // when it just read values or got a validation message; closing it ends
                        // its ShowDialog and returns control to the code that opened it.
                        if (!dialog.IsDisposed && dialog.Visible)
                            dialog.Close();
                    }));
                };
                timer.Start();
                // Runs synchronously; when it shows a modal dialog it returns only after that
                // dialog and every dialog it opened have been closed.
                open();
            }
            // The first callback failure is wrapped with its message and kept as the inner
            // exception, so an assertion failing inside a dialog still fails the test.
            if (failure != null)
                throw new InvalidOperationException("Answering a dialog failed: " + failure.Message, failure);
            return captions;
        }

        /// <summary>
        /// Looks the button up by its control name, not its text, and clicks it through
        /// PerformClick; a modal dialog opened by the click keeps this call waiting until Answer
        /// closes it.
        /// </summary>
        static void Click(Form form, string button) => Ui.Find<Button>(form, button).PerformClick();

        /// <summary>Presses a message box's button by its text ("Yes").</summary>
        static void Press(Control dialog, string text)
        {
            // Walks the controls depth first, so a button nested in panels of the message box is
            // found as well.
            foreach (Control c in dialog.Controls)
            {
                // The ampersand of a mnemonic is removed before comparing, so a button captioned
                // with an access key such as "&Yes" matches "Yes".
                if (c is Button b && b.Text.Replace("&", "") == text) { b.PerformClick(); return; }
                Press(c, text);
            }
        }

        /// <summary>In a picker: searches for <paramref name="text"/> and double-clicks the first row.</summary>
        static void Pick(Form picker, string search, string grid, string text)
        {
            // The search text is typed first so that the wanted record becomes the first row of
            // the grid; the double-click that follows always takes row 0, column 0.
            Ui.Type(picker, search, text);
            DataGridView rows = Ui.Find<DataGridView>(picker, grid);
            // The protected OnCellDoubleClick is raised with cell (0, 0), which acts on the picker
            // as a user's double-click on the first row would; the picker then closes itself or is
            // closed by Answer.
            Ui.Raise(rows, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
        }

        // Job 2: frmMain.OpenCustomerCards hosts frmkhachhang_the; Add opens frmkhachhang_thevip_them, whose
        // customer box opens the picker frmtimkhachhang_nhanvien.
        [Fact]
        public void AVipCardIsIssuedToTheCustomerPickedFromTheList()
        {
            // Every code comes from Key, and the card type code is used only by this test.
            string makh = Key("KH"), loai = Key("LT");
            // The phone number is built from four characters of the customer code starting at
            // index 2, so Substring throws if the code is shorter than six characters.
            Run("INSERT INTO KHACHHANG (MAKH, TENKH, SDT) VALUES ('" + makh + "', N'Trần Văn Thẻ', '0909" + makh.Substring(2, 4) + "')");
            // A card type that no stored card has yet.
            Run("INSERT INTO Ma_Card_VIP (Ma_Card, loaithe, dieukien) VALUES (@p0, @p1, '1')", loai, "Bạc " + loai);
            // IDNV and ID_CHUCNANG are set before the form is shown, as the list form is given
            // them by its caller.
            frmkhachhang_the list = new frmkhachhang_the { IDNV = "NV01", ID_CHUCNANG = "33" };
            using (Ui.InTab(list))
            {
                string picked = null;
                // The add dialog arrives first, and the customer picker it opens arrives while the
                // add dialog's answer is still waiting on it.
                List<string> shown = Answer(() => Click(list, "btnthem"), dialog =>
                {
                    // The picker is answered by searching for the new customer's code and
                    // double-clicking its row, which fills the add dialog's customer boxes.
                    if (dialog is frmtimkhachhang_nhanvien picker)
                        Pick(picker, "txttimkiem", "dgvkhachhang", makh);
                    if (dialog is frmkhachhang_thevip_them them)
                    {
                        // Raising OnClick on the customer code box opens the picker modally; when
                        // the call returns, the picker has been answered and the customer name box
                        // is filled, so its text can be read on the next line.
                        Ui.Raise(them.txtmakh, "OnClick", EventArgs.Empty);
                        picked = them.txttenkh.Text;
                        them.txtmasothe.Text = "MS-" + makh;
                        them.txtthoihan.Text = "12";
                        // Setting SelectedValue works only because the card type seeded above is
                        // listed in the combo box; otherwise no type would be chosen.
                        them.cmbloaithe.SelectedValue = loai;
                        Click(them, "btnthem");
                    }
                });
                Assert.Equal("Trần Văn Thẻ", picked);
                // Exactly two dialogs: the add dialog and its picker; any message box raised by
                // the save would make the count three.
                Assert.Equal(2, shown.Count);
                // The stored card is found by customer code; its LoaiThe column holds the type's
                // name, not its code.
                DataTable card = Rows("SELECT MaThe, LoaiThe, MaSoThe, ThoiHan FROM TheVIP WHERE MaKhachHang = '" + makh + "'");
                Assert.Equal("Bạc " + loai, card.Rows[0]["LoaiThe"]);
                Assert.Equal("MS-" + makh, card.Rows[0]["MaSoThe"]);
                Assert.Equal("12", card.Rows[0]["ThoiHan"]);
                DataGridView grid = Ui.Find<DataGridView>(list, "dgvthe");
                // The list's grid is checked as well, as the saved card must appear there after
                // the add dialog closes.
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["MaKhachHang"].Value) == makh);
            }
        }

        [Fact]
        public void AVipCardNeedsItsCardNumberAndPeriod()
        {
            string makh = Key("KH");
            // The add dialog is shown modelessly, so Answer below only sees the message box that
            // the save raises.
            using (frmkhachhang_thevip_them them = new frmkhachhang_thevip_them())
            {
                them.Show();
                // GetValue is given the customer code and name and an empty third value, while the
                // card number and period boxes stay empty.
                them.GetValue(makh, "Khách thiếu số thẻ", "");
                List<string> captions = Answer(() => Click(them, "btnthem"));
                // A single notice with that caption and no further dialog; the row count is
                // checked after the dialog has been disposed.
                Assert.Equal(new[] { "Thông báo!" }, captions);
            }
            Assert.Equal(0, Rows("SELECT * FROM TheVIP WHERE MaKhachHang = '" + makh + "'").Rows.Count);
        }

        [Fact]
        public void AVipCardIsDeletedFromTheList()
        {
            string mathe = Key("TV"), makh = Key("KH"), loai = Key("LT");
            Run("INSERT INTO KHACHHANG (MAKH, TENKH) VALUES ('" + makh + "', N'Khách VIP')");
            Run("INSERT INTO Ma_Card_VIP (Ma_Card, loaithe, dieukien) VALUES ('" + loai + "', N'Vàng " + loai + "', '2')");
            // TheVIP is filled positionally, so its six values follow the table's column order:
            // card code, customer code, type, card number, activation date and period.
            Run("INSERT INTO TheVIP VALUES ('" + mathe + "', '" + makh + "', 'VIP', 'SO-1', '2026-01-02', '6')");
            frmkhachhang_the list = new frmkhachhang_the { IDNV = "NV01", ID_CHUCNANG = "33" };
            using (Ui.InTab(list))
            {
                DataGridView grid = Ui.Find<DataGridView>(list, "dgvthe");
                // The current cell is put on the seeded card's row, as the delete acts on the
                // selected card rather than on the first row of the grid.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["MaThe"].Value) == mathe).Cells["MaThe"];
                // The confirmation is answered with its Yes button; any other box raised by the
                // delete would also get Yes pressed if it had one.
                Answer(() => Click(list, "btnxoa"), box => Press(box, "Yes"));
                // Both the grid and the table must have lost the card, so a delete that only
                // refreshed one of them fails.
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["MaThe"].Value) == mathe);
                Assert.Equal(0, Rows("SELECT * FROM TheVIP WHERE MaThe = '" + mathe + "'").Rows.Count);
            }
        }

        // Job 3 (VIP cards): frmkhachhang_the's edit opens frmkhachhang_thevip_sua filled from the chosen card; its save runs
        // SP_KH_SUA_THEVIP. Its type list ends up as SP_THEVIP_LOAD_COMBOBOX_TIM's, which it reloads whenever a type is
        // chosen, keeping the chosen type, which is the one saved.
        [Fact]
        public void AVipCardIsEditedFromTheList()
        {
            string mathe = Key("TV"), makh = Key("KH"), loai = Key("LT");
            Run("INSERT INTO KHACHHANG (MAKH, TENKH, SDT) VALUES (@p0, N'Khách VIP', '0911')", makh);
            Run("INSERT INTO Ma_Card_VIP (Ma_Card, loaithe, dieukien) VALUES (@p0, @p1, '3')", loai, "Bạch kim " + loai);
            // A type listed before it, so the chosen one is not the first offered.
            Run("INSERT INTO Ma_Card_VIP (Ma_Card, loaithe, dieukien) VALUES (@p0, N'Bạc', '1')", Key("A"));
            // The card is stored with a different type and number than the edit sets, so each
            // change below can be told apart from the stored values.
            Run("INSERT INTO TheVIP VALUES (@p0, @p1, 'VIP', 'SO-1', '2026-01-02', '6')", mathe, makh);
            frmkhachhang_the list = new frmkhachhang_the { IDNV = "NV01", ID_CHUCNANG = "33" };
            using (Ui.InTab(list))
            {
                DataGridView grid = Ui.Find<DataGridView>(list, "dgvthe");
                Ui.Select(grid, "MaThe", mathe);
                string[] shown = null;
                List<string> opened = Answer(() => Click(list, "btnsua"), dialog =>
                {
                    if (!(dialog is frmkhachhang_thevip_sua sua))
                        return;
                    // The dialog's boxes are copied before any change, to check how the dialog was
                    // filled from the chosen card.
                    shown = new[] { sua.txtmakh_the.Text, sua.txtmakh.Text, sua.txttenkh.Text, sua.txtsodienthoaikh.Text, sua.txtmasothe.Text, sua.txtthoihan.Text, sua.dt_ngaykichhoat.Value.ToString("yyyy-MM-dd") };
                    sua.txtmasothe.Text = "SO-2";
                    sua.txtthoihan.Text = "12";
                    // Choosing the second type offered checks that the reload of the type list
                    // keeps this choice instead of falling back to the first entry.
                    sua.cmbloaithe.SelectedValue = loai;
                    Assert.Equal(loai, sua.cmbloaithe.SelectedValue);
                    // The save button is reached through its field buttonX7 and clicked directly.
                    Ui.Field<Button>(sua, "buttonX7").PerformClick();
                });
                // The dialog alone: no message.
                Assert.Single(opened);
                Assert.Equal(new[] { mathe, makh, "Khách VIP", "0911", "SO-1", "6", "2026-01-02" }, shown);
                DataRow card = Rows("SELECT MaSoThe, ThoiHan, LoaiThe FROM TheVIP WHERE MaThe = @p0", mathe).Rows[0];
                // The stored type is the chosen type's name, with card number and period as typed.
                Assert.Equal(new object[] { "SO-2", "12", "Bạch kim " + loai }, card.ItemArray);
                // The list reloads after the edit, so the grid row of the card shows the new card
                // number.
                Assert.Equal("SO-2", Convert.ToString(grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["MaThe"].Value) == mathe).Cells["MaSoThe"].Value));
            }
        }

        [Fact]
        public void AnEditedVipCardNeedsItsCardNumber()
        {
            string mathe = Key("TV"), makh = Key("KH");
            Run("INSERT INTO KHACHHANG (MAKH, TENKH) VALUES (@p0, N'Khách VIP')", makh);
            // No card type is seeded, so the dialog's type list may not hold the card's stored
            // type.
            Run("INSERT INTO TheVIP VALUES (@p0, @p1, 'VIP', 'SO-1', '2026-01-02', '6')", mathe, makh);
            frmkhachhang_the list = new frmkhachhang_the { IDNV = "NV01", ID_CHUCNANG = "33" };
            using (Ui.InTab(list))
            {
                Ui.Select(Ui.Find<DataGridView>(list, "dgvthe"), "MaThe", mathe);
                List<string> shown = Answer(() => Click(list, "btnsua"), dialog =>
                {
                    if (dialog is frmkhachhang_thevip_sua sua)
                    {
                        // An empty card number has to be refused before anything is written.
                        sua.txtmasothe.Text = "";
                        Ui.Field<Button>(sua, "buttonX7").PerformClick();
                    }
                });
                // The edit dialog opens with an empty caption, so it is listed as ""; the notice
                // follows it, and the stored card number stays unchanged.
                Assert.Equal(new[] { "", "Thông báo" }, shown);
            }
            Assert.Equal("SO-1", Value("SELECT MaSoThe FROM TheVIP WHERE MaThe = @p0", mathe));
        }

        // A card whose customer the server does not know is written to the online server first; with none reachable
        // the error is shown and the card is still saved here.
        [Fact]
        public void AVipCardIsSavedWhenTheOnlineServerFails()
        {
            string mathe = Key("TV"), makh = Key("KH");
            // The card's customer is not inserted into KHACHHANG, which leads the save into the
            // online-server branch described above.
            Run("INSERT INTO TheVIP VALUES (@p0, @p1, 'VIP', 'SO-1', '2026-01-02', '6')", mathe, makh);
            frmkhachhang_the list = new frmkhachhang_the { IDNV = "NV01", ID_CHUCNANG = "33" };
            using (Ui.InTab(list))
            {
                Ui.Select(Ui.Find<DataGridView>(list, "dgvthe"), "MaThe", mathe);
                List<string> shown = Answer(() => Click(list, "btnsua"), dialog =>
                {
                    if (dialog is frmkhachhang_thevip_sua sua)
                    {
                        sua.txtmasothe.Text = "SO-3";
                        Ui.Field<Button>(sua, "buttonX7").PerformClick();
                    }
                });
                // The second entry is the error message for the unreachable server; the local save
                // still happens afterwards, as the next check shows.
                Assert.Equal(new[] { "", "Thông báo" }, shown);
            }
            Assert.Equal("SO-3", Value("SELECT MaSoThe FROM TheVIP WHERE MaThe = @p0", mathe));
        }

        // Job 3: the edit dialog of a VIP card type, as frmloaithevip opens it (the list waits for frmloaithevip_them).
        [Fact]
        public void AVipCardTypeIsEdited()
        {
            string ma = Key("LT");
            // The type starts with other values in all three columns the edit changes, so each one
            // of them is checked.
            Run("INSERT INTO Ma_Card_VIP (Ma_Card, loaithe, dieukien, ghichu) VALUES ('" + ma + "', 'Bạc', '1', '')");
            frmloaithevip_sua sua = new frmloaithevip_sua();
            // The boxes are filled before ShowDialog, as the list form does when it opens the
            // dialog for the chosen type.
            sua.txtmathe.Text = ma;
            sua.txttenthe.Text = "Bạch kim";
            sua.txtcap.Text = "3";
            sua.noteTextBox.Text = "Giảm 15";
            // Saving closes the dialog and shows no message.
            Assert.Single(Answer(() => sua.ShowDialog(), dialog =>
            {
                // Only the edit dialog itself is answered; a message raised by the save would be
                // left for Answer to close and counted by Assert.Single.
                if (dialog == sua)
                    Click(dialog, "btnsua");
            }));
            DataTable type = Rows("SELECT loaithe, dieukien, ghichu FROM Ma_Card_VIP WHERE Ma_Card = '" + ma + "'");
            Assert.Equal("Bạch kim", type.Rows[0]["loaithe"]);
            Assert.Equal("3", type.Rows[0]["dieukien"]);
            Assert.Equal("Giảm 15", type.Rows[0]["ghichu"]);
        }

        [Fact]
        public void AVipCardTypeNeedsItsNameAndLevel()
        {
            string ma = Key("LT");
            // The stored name is checked afterwards to prove the refused save wrote nothing.
            Run("INSERT INTO Ma_Card_VIP (Ma_Card, loaithe, dieukien) VALUES ('" + ma + "', 'Bạc', '1')");
            using (frmloaithevip_sua sua = new frmloaithevip_sua())
            {
                sua.Show();
                sua.txtmathe.Text = ma;
                // A name of a single space is treated as missing, so whitespace does not pass the
                // check.
                sua.txttenthe.Text = " ";
                sua.txtcap.Text = "2";
                Assert.Equal(new[] { "Thông báo" }, Answer(() => Click(sua, "btnsua")));
            }
            Assert.Equal("Bạc", Rows("SELECT loaithe FROM Ma_Card_VIP WHERE Ma_Card = '" + ma + "'").Rows[0]["loaithe"]);
        }

        // Job 4: frmMain.OpenMemberLevels shows frmcapbac as a dialog.
        [Fact]
        public void MemberLevelsListTheCardTypesByLevel()
        {
            string ma = Key("LT");
            Run("INSERT INTO Ma_Card_VIP (Ma_Card, loaithe, dieukien) VALUES ('" + ma + "', N'Kim cương', '9')");
            // The levels form is shown as a dialog, as the main form shows it.
            frmcapbac levels = new frmcapbac { TAIKHOAN = "admin" };
            List<string> shown = null;
            // The grid is read while the dialog is up; the callback leaves the dialog open, so
            // Answer closes it afterwards.
            Answer(() => levels.ShowDialog(), dialog =>
                shown = Ui.Find<DataGridView>(dialog, "dgvcapbac").Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToString(r.Cells["Ma_Card"].Value) == ma).Select(r => r.Cells["dieukien"].Value + " " + r.Cells["loaithe"].Value).ToList());
            // Only the seeded row is kept and rendered as "level name"; an empty list here means
            // the type was not listed.
            Assert.Equal(new[] { "9 Kim cương" }, shown);
        }

        // Job 6: frmMain.OpenBirthdayForm shows frmnhacsinhnhat; its day count sets who the birthday list shows.
        [Fact]
        public void TheBirthdayReminderStoresItsDayCount()
        {
            // The account is set before showing, as the main form passes it to the reminder.
            frmnhacsinhnhat reminder = new frmnhacsinhnhat { taikhoan = "admin" };
            List<string> shown = Answer(() => reminder.ShowDialog(), dialog =>
            {
                if (dialog == reminder)
                {
                    Ui.Type(dialog, "txtso", "12");
                    // The cancel-named button still stores the typed day count, which is checked
                    // after the dialog closes.
                    Click(dialog, "btnhuy");
                }
            });
            // A form closed after ShowDialog is hidden rather than disposed, so it is disposed
            // here by hand.
            reminder.Dispose();
            // The reminder's own caption first, then the message shown after the count is stored.
            Assert.Equal(new[] { "Canh bao sinh nhat", "Canh bao" }, shown);
            Assert.Equal(12, Convert.ToInt32(Rows("SELECT SONGAY_SINHNHAT FROM CONSTANT").Rows[0][0]));
        }

        [Fact]
        public void TheBirthdayReminderNeedsADayCount()
        {
            // A known count is stored first, so the next check can prove it was left unchanged.
            Run("UPDATE CONSTANT SET SONGAY_SINHNHAT = 5");
            using (frmnhacsinhnhat reminder = new frmnhacsinhnhat())
            {
                reminder.Show();
                // With no count typed the button only shows a message; the form is shown
                // modelessly, so that message is the only caption.
                Assert.Equal(new[] { "Canh bao" }, Answer(() => Click(reminder, "btnhuy")));
            }
            Assert.Equal(5, Convert.ToInt32(Rows("SELECT SONGAY_SINHNHAT FROM CONSTANT").Rows[0][0]));
        }

        // Job 6 (birthdays): frmMain.OpenCustomerBirthdays (buttonItem30) hosts frmkhachhang_ds_sinhnhat in a tab.
        [Fact]
        public void TheBirthdayListShowsTheCustomersWhoseBirthdayIsWithinTheDays()
        {
            string near = Key("KH"), far = Key("KH");
            // With a window of 10 days, a birthday 3 days ahead is inside it and one 40 days ahead
            // is outside it.
            Run("UPDATE CONSTANT SET SONGAY_SINHNHAT = 10");
            // Years are subtracted so the birth date lies in the past while its day and month stay
            // 3 days from today.
            Run("INSERT INTO KHACHHANG (MAKH, TENKH, NGAYSINH) VALUES ('" + near + "', N'Sắp sinh nhật', '" + DateTime.Today.AddDays(3).AddYears(-30).ToString("yyyy-MM-dd") + "')");
            Run("INSERT INTO KHACHHANG (MAKH, TENKH, NGAYSINH) VALUES ('" + far + "', N'Còn xa', '" + DateTime.Today.AddDays(40).AddYears(-25).ToString("yyyy-MM-dd") + "')");
            using (MainWindow main = new MainWindow())
            {
                // The list is opened through the main window's buttonItem30, as a user would open
                // it from the menu.
                main.Click("buttonItem30");
                frmkhachhang_ds_sinhnhat list = main.Tab<frmkhachhang_ds_sinhnhat>();
                // The MAKH column of every listed row is collected, so other customers with near
                // birthdays do not disturb the two checks.
                List<string> codes = Ui.Find<DataGridView>(list, "dgvsinhnhat").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["MAKH"].Value)).ToList();
                Assert.Contains(near, codes);
                Assert.DoesNotContain(far, codes);
            }
        }

        [Fact]
        public void TheReminderTrayIconOpensTheBirthdayList()
        {
            using (frmnhacsinhnhat reminder = new frmnhacsinhnhat())
            {
                reminder.Show();
                // The tray icon's private click handler is found by name and invoked directly, as
                // the icon cannot be clicked from here.
                MethodInfo click = typeof(frmnhacsinhnhat).GetMethod("notifyIcon1_MouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
                // It is called with a null sender and a single left click; the birthday list it
                // opens is modal, so Answer catches its caption and closes it.
                List<string> opened = Answer(() => click.Invoke(reminder, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) }));
                Assert.Equal(new[] { "Khách hàng sắp đến sinh nhật" }, opened);
            }
        }

        // Job 7: frmMain.OnPrintCustomersClick shows frminkhachhang_chonhanvien; choosing the employee prints the list.
        [Fact]
        public void PrintingTheCustomerListHandsTheReportTheEmployeesCustomers()
        {
            string manv = Key("NV"), mine = Key("KH"), changed = Key("KH");
            // The employee's Bophan value is the printer name that the report must be given.
            Run("INSERT INTO NHANVIEN (MANV, MANHANVIEN, TENNV, Bophan) VALUES ('" + manv + "', '" + manv + "', N'Lê In', N'Máy in quầy')");
            // Both customers belong to the employee; the second one differs only in ThayDoi = 1,
            // which must keep it out of the printed list.
            Run("INSERT INTO KHACHHANG (MAKH, TENKH, MA_NVKD, ThayDoi, DangXuly, BinhthuongThanhly, NhohanSolai) VALUES ('" + mine + "', N'Khách của Lê In', '" + manv + "', 0, 1, 1, 0)");
            Run("INSERT INTO KHACHHANG (MAKH, TENKH, MA_NVKD, ThayDoi, DangXuly, BinhthuongThanhly, NhohanSolai) VALUES ('" + changed + "', N'Đã thay đổi', '" + manv + "', 1, 1, 1, 0)");
            frminkhachhang_chonhanvien dialog = new frminkhachhang_chonhanvien();
            // The viewer field is taken before the dialog runs, as the dialog disposes itself once
            // printing ends and its report can then only be reached through this reference.
            CrystalDecisions.Windows.Forms.CrystalReportViewer viewer = Ui.Field<CrystalDecisions.Windows.Forms.CrystalReportViewer>(dialog, "crystalReportViewer1");
            // frmMain shows the dialog modally (ShowDialog). It disposes itself once the report is printed,
            // while the picker it opened is still modal; under Mono a modal loop whose form goes that way never
            // ends, so here it is shown modelessly: the picker, the report and the printer are the same.
            dialog.Show();
            // The dialog's button opens the employee picker modally, and the employee is picked
            // from it by the seeded code.
            Answer(() => Click(dialog, "buttonX1"), picker => Pick(picker, "txttimkiem", "dgvnhanvien", manv));
            // The dialog disposed itself after printing, so no Close from Answer was needed.
            Assert.True(dialog.IsDisposed);
            CrystalReport_indanhsachkh report = Assert.IsType<CrystalReport_indanhsachkh>(viewer.ReportSource);
            // The report's DataSource is a DataTable; only its MAKH column is compared, and it
            // must hold exactly one customer.
            List<string> printed = ((DataTable)report.DataSource).Rows.Cast<DataRow>().Select(r => Convert.ToString(r["MAKH"])).ToList();
            Assert.Equal(new[] { mine }, printed);
            Assert.Equal("Máy in quầy", report.PrintOptions.PrinterName);
        }

        // Job 5 (unopened dialogs): the gift record dialog saves through proc_khachhang_quatang_Add, and the
        // "Ánh Sáng Tối" dialog moves a customer.
        [Fact]
        public void AGiftRecordIsSaved()
        {
            string id = Key("QT"), makh = Key("KH");
            // The customer row lets the dialog fill the name box from the code set below, which is
            // read inside the callback.
            Run("INSERT INTO tbl_khachhang (makh, tenkh, sodienthoai) VALUES ('" + makh + "', N'Khách quà', '0912')");
            frmkhachhang_quatang_sua sua = new frmkhachhang_quatang_sua();
            sua.txtmakh_quatang.Text = id;
            sua.txtmakh.Text = makh;
            // Value 50000 and quantity 2 are set before ShowDialog; the total typed in the dialog
            // is 100000, equal to their product.
            sua.txttrigia.Text = "50000";
            sua.txtsoluong.Text = "2";
            sua.txtmanhanvien.Text = "NV01";
            sua.taikhoan_sua = "admin";
            string name = null;
            Answer(() => sua.ShowDialog(), dialog =>
            {
                if (dialog != sua)
                    return;
                name = sua.txttenkh.Text;
                sua.txtthanhtien.Text = "100000";
                Click(dialog, "btn_save");
            });
            Assert.Equal("Khách quà", name);
            // The gift record is looked up by the id typed into txtmakh_quatang, which becomes its
            // id column.
            DataTable gift = Rows("SELECT makh, soluong, thanhtien, manhanvien FROM tbl_khachhang_quatang WHERE id = '" + id + "'");
            Assert.Equal(makh, gift.Rows[0]["makh"]);
            Assert.Equal(100000.0, Convert.ToDouble(gift.Rows[0]["thanhtien"]));
        }

        // A value typed over the one given is kept as a number, so the save takes it and its total.
        [Fact]
        public void AGiftRecordTakesATypedValue()
        {
            string id = Key("QT"), makh = Key("KH");
            Run("INSERT INTO tbl_khachhang (makh, tenkh, sodienthoai) VALUES (@p0, N'Khách quà', '0912')", makh);
            frmkhachhang_quatang_sua sua = new frmkhachhang_quatang_sua();
            sua.txtmakh_quatang.Text = id;
            sua.txtmakh.Text = makh;
            sua.txttrigia.Text = "50000";
            sua.txtsoluong.Text = "2";
            sua.txtmanhanvien.Text = "NV01";
            Answer(() => sua.ShowDialog(), dialog =>
            {
                if (dialog != sua)
                    return;
                // The value is typed while the dialog is open; the save must use it: 60000 with
                // quantity 2 gives a total of 120000.
                sua.txttrigia.Text = "60000";
                Click(dialog, "btn_save");
            });
            DataTable gift = Rows("SELECT trigia, thanhtien FROM tbl_khachhang_quatang WHERE id = @p0", id);
            Assert.Equal(60000.0, Convert.ToDouble(gift.Rows[0]["trigia"]));
            Assert.Equal(120000.0, Convert.ToDouble(gift.Rows[0]["thanhtien"]));
        }

        // A stored record opens with its own gift chosen, and its save keeps that gift.
        [Fact]
        public void AnEditedGiftRecordKeepsItsGift()
        {
            string id = Key("QT"), makh = Key("KH"), maqt = Key("Q");
            // The gift is seeded in the catalogue so that the dialog's gift list can offer it by
            // name.
            Run("INSERT INTO cmqt (maqt, tenqt, gia) VALUES (@p0, N'Giỏ quà Tết', 50000)", maqt);
            // The record already exists with this gift, so the save works on a stored record
            // rather than a new one.
            Run("INSERT INTO tbl_khachhang_quatang (ngaytang, id, makh, maquatang, trigia, soluong, thanhtien, manhanvien) VALUES ('2026-01-02', @p0, @p1, @p2, 50000, 2, 100000, 'NV01')", id, makh, maqt);
            Run("INSERT INTO tbl_khachhang (makh, tenkh, sodienthoai) VALUES (@p0, N'Khách quà', '0912')", makh);
            frmkhachhang_quatang_sua sua = new frmkhachhang_quatang_sua();
            sua.txtmakh_quatang.Text = id;
            sua.txtmakh.Text = makh;
            sua.txttrigia.Text = "50000";
            sua.txtsoluong.Text = "2";
            sua.txtmanhanvien.Text = "NV01";
            string gift = null;
            List<string> shown = Answer(() => sua.ShowDialog(), dialog =>
            {
                if (dialog != sua)
                    return;
                // The gift box's text is read before saving, to check that the record's own gift
                // is the one chosen when the dialog opens.
                gift = sua.cmbquatang.Text;
                Click(dialog, "btn_save");
            });
            // Only the dialog's own caption: the save raises no message box.
            Assert.Equal(new[] { "Sửa khách hàng nhận quà tặng" }, shown);
            Assert.Equal("Giỏ quà Tết", gift);
            Assert.Equal(maqt, Value("SELECT maquatang FROM tbl_khachhang_quatang WHERE id = @p0", id));
        }

        [Fact]
        public void ACustomerIsMovedToTheAnhSangToiList()
        {
            string makh = Key("KH");
            using (frmkhachhang_anhsang_toi move = new frmkhachhang_anhsang_toi())
            {
                move.Show();
                // The customer code is typed into txtnguoitao, from which the dialog takes the
                // customer it moves.
                Ui.Type(move, "txtnguoitao", makh);
                // Whatever message the save raises is closed without being checked; the stored row
                // is the proof.
                Answer(() => Click(move, "btndongy"));
            }
            Assert.Equal(1, Rows("SELECT * FROM Khachhang_anhsang_toi WHERE ID_MKH = '" + makh + "'").Rows.Count);
        }

        [Fact]
        public void MovingACustomerNeedsItsCode()
        {
            // The table is counted before and after, as an empty code gives no key to look up a
            // single row.
            int before = Rows("SELECT * FROM Khachhang_anhsang_toi").Rows.Count;
            using (frmkhachhang_anhsang_toi move = new frmkhachhang_anhsang_toi())
            {
                move.Show();
                // With no code typed, exactly one message is shown and nothing is written.
                Assert.Single(Answer(() => Click(move, "btndongy")));
            }
            Assert.Equal(before, Rows("SELECT * FROM Khachhang_anhsang_toi").Rows.Count);
        }

        // Job 1 (waits for part staff's frmkhuvuc_them and frmquan_them, which frmkhachhang_them and
        // PellaLio.Admin.frmkhachhang_sua open): frmMain.OpenCustomers hosts frmkhachhang for the employee IDNV.
        static frmkhachhang CustomerList(string idnv)
        {
            // ID_CHUCNANG 29 matches the rights rows that the tests insert into TTKH for the IDNV.
            return new frmkhachhang { IDNV = idnv, ID_CHUCNANG = "29" };
        }

        static void ChooseEmployee(frmkhachhang list, string manv)
        {
            // The name box's custom button (txttennhanvien.ButtonCustomClick) opens the employee picker modelessly.
            typeof(frmkhachhang).GetMethod("txttennhanvien_ButtonCustomClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { null, EventArgs.Empty });
            // The newest open picker is used, as an earlier test may have left another instance
            // open.
            Pick(Application.OpenForms.OfType<frmtimnhanvien_baolanh>().Last(), "txttimkiem", "dgvnhanvien", manv);
        }

        [Fact]
        public void CustomersOfAnEmployeeAreSearchedAddedAndDeleted()
        {
            string manv = Key("NV"), idnv = Key("ID");
            Run("INSERT INTO NHANVIEN (MANV, TENNV) VALUES ('" + manv + "', N'Phạm Quản Lý')");
            // Rights row for the IDNV: the QUYEN list holds add, edit and delete, so all three
            // buttons are enabled.
            Run("INSERT INTO TTKH (ID_CHUCNANG, IDNV, MACN, QUYEN) VALUES ('29', '" + idnv + "', '0', 'them|sua|xoa')");
            // A customer row whose IDKH is the employee's code; DMTT '0' leaves it listed.
            Run("INSERT INTO TTKH (IDKH, MAKH, TENDHV, DIACHI, HANGKH, DMTT) VALUES ('" + manv + "', 'KHA', N'Nguyễn A', N'1 Lê Lợi', 3, '0')");
            // An area and a district named after the employee's code, so the add dialog has values
            // to offer in those lists.
            Run("INSERT INTO dm_khuvuc (MaKhu, TenKhu) VALUES ('" + manv + "', N'Khu " + manv + "')");
            Run("INSERT INTO dm_quan (MaQuan, TenQuan, TenKhu) VALUES ('" + manv + "', N'Quận 1', N'Khu " + manv + "')");
            frmkhachhang list = CustomerList(idnv);
            using (Ui.InTab(list))
            {
                DataGridView grid = Ui.Find<DataGridView>(list, "dgvthongtinkhachhang");
                ChooseEmployee(list, manv);
                // Choosing the employee loads their customers, which here is the single seeded
                // row.
                Assert.Equal(new[] { "Nguyễn A" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["TENDHV"].Value)));
                Ui.Type(list, "txtdiachikhachhang", "2 Lê Lợi");
                // Typing an address that no listed row has filters the grid down to nothing.
                Assert.Equal(0, grid.Rows.Count);

                Answer(() => Click(list, "btn_them"), dialog =>
                {
                    if (dialog is frmtimnhanvien_baolanh picker)
                        Pick(picker, "txttimkiem", "dgvnhanvien", manv);
                    if (dialog is frmkhachhang_them them)
                    {
                        Ui.Type(them, "txtTenKhachHang", "Khách mới");
                        Ui.Type(them, "txtsodienthoai", "0903");
                        // The double-click opens the employee picker modelessly, so it is picked
                        // through Application.OpenForms instead of through Answer.
                        Ui.Raise(them.txtmanhanvien, "OnDoubleClick", EventArgs.Empty);
                        Pick(Application.OpenForms.OfType<frmtimnhanvien_baolanh>().Last(), "txttimkiem", "dgvnhanvien", manv);
                        Click(them, "btndongy");
                    }
                });
                DataTable added = Rows("SELECT MAKH, DT, KHUVUC, DMTT FROM TTKH WHERE IDKH = '" + manv + "' AND TENDHV = N'Khách mới'");
                // The new customer's code is produced by the save; only its KH prefix is checked.
                Assert.StartsWith("KH", Convert.ToString(added.Rows[0]["MAKH"]));
                Assert.Equal("0903", added.Rows[0]["DT"]);
                Assert.Equal("Khu " + manv, added.Rows[0]["KHUVUC"]);
                // After the add the list is reloaded for the employee and shows both customers,
                // whatever the address box held.
                Assert.Equal(2, grid.Rows.Count);

                // Delete walks the listed rows and marks DMTT '1' by IDKH, the employee's code here; it commits its one
                // transaction inside that walk, so it is run on a single listed row.
                Ui.Type(list, "txttenkhachhang", "Khách mới");
                Assert.Equal(1, grid.Rows.Count);
                // Yes is pressed only on the delete confirmation; the second box, with an empty
                // caption, is closed by Answer.
                List<string> shown = Answer(() => Click(list, "btn_xoa"), box =>
                {
                    if (box.Text == Language.Language.xoa)
                        Press(box, "Yes");
                });
                Assert.Equal(new[] { Language.Language.xoa, "" }, shown);
                // Delete marks the row with DMTT "1" instead of removing it, so the row is still
                // found.
                Assert.Equal("1", Rows("SELECT DMTT FROM TTKH WHERE IDKH = '" + manv + "' AND TENDHV = N'Khách mới'").Rows[0][0]);
                // Marked rows drop out of the list, which then shows nothing.
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void ACustomerNeedsAName()
        {
            string manv = Key("NV");
            // The area and district exist, so only the missing name stops the save.
            Run("INSERT INTO dm_khuvuc (MaKhu, TenKhu) VALUES ('" + manv + "', N'Khu " + manv + "')");
            Run("INSERT INTO dm_quan (MaQuan, TenQuan, TenKhu) VALUES ('" + manv + "', N'Quận 1', N'Khu " + manv + "')");
            using (frmkhachhang_them them = new frmkhachhang_them())
            {
                them.Show();
                // The employee key doubles as the phone number, which lets the check below find
                // any row the save might have written.
                Ui.Type(them, "txtsodienthoai", manv);
                Assert.Equal(new[] { "Thông báo" }, Answer(() => Click(them, "btndongy")));
            }
            // No TTKH row carries this phone number, so the refused save wrote nothing.
            Assert.Equal(0, Rows("SELECT * FROM TTKH WHERE DT = '" + manv + "'").Rows.Count);
        }

        /// <summary>
        /// A customer of the employee, listed with edit rights; frmkhachhang's edit opens frmkhachhang_sua, handed to
        /// <paramref name="edit"/>. Returns the texts of the messages shown (MessageBoxEx) in the order they opened.
        /// </summary>
        static List<string> EditCustomer(string manv, Action<frmkhachhang_sua> edit)
        {
            string idnv = Key("ID");
            // The employee and a rights row with edit only, so only the edit button matters here.
            Run("INSERT INTO NHANVIEN (MANV, TENNV) VALUES (@p0, N'Phạm Chăm Sóc')", manv);
            Run("INSERT INTO TTKH (ID_CHUCNANG, IDNV, MACN, QUYEN) VALUES ('29', @p0, '0', 'sua')", idnv);
            // The customer row gives the edit dialog a value for each box the test reads.
            Run("INSERT INTO TTKH (IDKH, MAKH, TENDHV, DIACHI, DT, NGHENGHIEP, LUONG, HANGKH, DMTT) VALUES (@p0, 'KHB', N'Trần B', N'3 Hai Bà Trưng', '0904', N'Kỹ sư', 15000000, 4, '0')", manv);
            List<string> texts = new List<string>();
            frmkhachhang list = CustomerList(idnv);
            using (Ui.InTab(list))
            {
                ChooseEmployee(list, manv);
                // The edit dialog goes to the edit callback; any other modal dialog is taken as a
                // MessageBoxEx and its "Message" label text is recorded.
                Answer(() => Click(list, "btn_sua"), dialog =>
                {
                    if (dialog is frmkhachhang_sua sua)
                        edit(sua);
                    else
                        texts.Add(Ui.Find<Label>(dialog, "Message").Text);
                });
            }
            // Messages are listed in the order they opened, including any raised before the edit
            // dialog appears.
            return texts;
        }

        // Job 2 (edit): frmkhachhang's edit opens PellaLio.Admin.frmkhachhang_sua filled from the chosen row (its code box
        // gets the row's IDKH, the employee's code). Its Load's district query is a hidden string completed with that code,
        // which the server refuses; so is its save's UPDATE: the server's error is shown and the row stays.
        [Fact]
        public void ACustomerIsEditedFromTheList()
        {
            string manv = Key("NV");
            string[] shown = null;
            List<string> messages = EditCustomer(manv, sua =>
            {
                // The boxes are read before the name is changed; the rating is read as a number
                // and turned into text.
                shown = new[] { sua.txtmakh.Text, sua.txttenkh.Text, sua.txtdiachikh.Text, sua.txtsodienthoai.Text, sua.txtnghenghiep.Text, sua.txtluong.Text, sua.ratingStar1.Rating.ToString() };
                sua.txttenkh.Text = "Trần Bình";
                Click(sua, "btnluu_them");
            });
            Assert.Equal(new[] { manv, "Trần B", "3 Hai Bà Trưng", "0904", "Kỹ sư", "15000000", "4" }, shown);
            // Two messages: one from the dialog's load and one from its save, both starting with
            // the server's error text.
            Assert.Equal(2, messages.Count);
            Assert.All(messages, m => Assert.StartsWith("Unclosed quotation mark", m));
            // The stored name is unchanged, as the refused save wrote nothing.
            Assert.Equal("Trần B", Value("SELECT TENDHV FROM TTKH WHERE IDKH = @p0 AND MAKH = 'KHB'", manv));
        }

        [Fact]
        public void AnEditedCustomerNeedsAName()
        {
            string manv = Key("NV");
            List<string> messages = EditCustomer(manv, sua =>
            {
                // An empty name must be refused before the save reaches the server.
                sua.txttenkh.Text = "";
                Click(sua, "btnluu_them");
            });
            // The last message is the name prompt; an earlier message comes from the dialog's
            // load.
            Assert.Equal("Nhập tên khách hàng\n\r", messages.Last());
            Assert.Equal("Trần B", Value("SELECT TENDHV FROM TTKH WHERE IDKH = @p0 AND MAKH = 'KHB'", manv));
        }

        [Fact]
        public void WithoutRightsTheCustomerButtonsStayOff()
        {
            // No rights row is inserted for this fresh IDNV, so all three buttons must stay
            // disabled.
            frmkhachhang list = CustomerList(Key("ID"));
            using (Ui.InTab(list))
                Assert.All(new[] { "btn_them", "btn_sua", "btn_xoa" }, b => Assert.False(Ui.Find<Button>(list, b).Enabled));
        }

        // Job 3 (waits for part booking's clsDataBase, which frmloaithevip_them calls for its
        // codes): frmMain.OpenVipCardTypes hosts frmloaithevip.
        [Fact]
        public void VipCardTypesAreAddedEditedAndDeleted()
        {
            // The new type's name comes from Key, which lets the added row be found by its name.
            string ten = Key("Loại ");
            frmloaithevip list = new frmloaithevip { IDNV = "NV01", ID_CHUCNANG = "32" };
            using (Ui.InTab(list))
            {
                // The add dialog is filled and saved through buttonX4; Answer closes it if it
                // stays open.
                Answer(() => Click(list, "btnthem"), dialog =>
                {
                    Ui.Type(dialog, "txttennh", ten);
                    Ui.Type(dialog, "txtghichu", "10");
                    Ui.Type(dialog, "txtnguoitao", "admin");
                    Click(dialog, "buttonX4");
                });
                string ma = Convert.ToString(Rows("SELECT Ma_Card FROM Ma_Card_VIP WHERE loaithe = N'" + ten + "'").Rows[0][0]);
                // The save creates the type code itself; only its MaVIP prefix is checked.
                Assert.StartsWith("MaVIP", ma);

                DataGridView grid = Ui.Find<DataGridView>(list, "dgvloaithe");
                // The new type's row is made current, so the edit dialog is filled from it.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Ma_Card"].Value) == ma).Cells["Ma_Card"];
                Answer(() => Click(list, "btnsua"), dialog =>
                {
                    // The edit dialog must show the chosen type's name before the level is
                    // changed.
                    Assert.Equal(ten, Ui.Find<Control>(dialog, "txttenthe").Text);
                    Ui.Type(dialog, "txtcap", "4");
                    Click(dialog, "btnsua");
                });
                Assert.Equal("4", Rows("SELECT dieukien FROM Ma_Card_VIP WHERE Ma_Card = '" + ma + "'").Rows[0][0]);

                // The row is looked up again before deleting instead of relying on the current
                // cell left by the edit.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Ma_Card"].Value) == ma).Cells["Ma_Card"];
                Answer(() => Click(list, "btnxoa"), box => Press(box, "Yes"));
                Assert.Equal(0, Rows("SELECT * FROM Ma_Card_VIP WHERE Ma_Card = '" + ma + "'").Rows.Count);
            }
        }

        [Fact]
        public void AVipCardTypeNeedsANameAndNote()
        {
            // The table is counted before and after, as a refused add has no code to look up.
            int before = Rows("SELECT * FROM Ma_Card_VIP").Rows.Count;
            using (frmloaithevip_them them = new frmloaithevip_them())
            {
                them.Show();
                // Only the creator box is filled, with name and note left empty.
                Ui.Type(them, "txtnguoitao", "admin");
                // The save button is named dathang; its single message has the caption "Thông
                // Báo", written with a capital B, unlike the other dialogs.
                Assert.Equal(new[] { "Thông Báo" }, Answer(() => Click(them, "dathang")));
            }
            Assert.Equal(before, Rows("SELECT * FROM Ma_Card_VIP").Rows.Count);
        }

        // Job 5 (waits for part reserv's frmtimkhachang_booking, the customer picker of frmkhachhang_quattang_them):
        // the gift list frmkhachhang_quatang, which nothing opens; its list query is hidden, so it shows the load
        // error, and its add dialog saves a voucher.
        [Fact]
        public void AVoucherIsGivenFromTheGiftList()
        {
            string makh = Key("KH");
            using (frmkhachhang_quatang list = new frmkhachhang_quatang { TAIKHOAN = "admin" })
            {
                // Show returns at once, but the load's error message is modal, so Answer catches
                // it and closes it before the add dialog is opened.
                Answer(() => list.Show());
                Answer(() => Click(list, "cmd_them"), dialog =>
                {
                    if (!(dialog is frmkhachhang_quattang_them them))
                        return;
                    // GetValue fills the customer code, name and phone as a picker would.
                    them.GetValue(makh, "Khách voucher", "0904");
                    them.txtsotienvoucher.Text = "20000";
                    them.txtsoluong.Text = "3";
                    Click(them, "btndong");
                });
            }
            DataTable voucher = Rows("SELECT SOTIEN, SODIEM, PHUTHUHAPHAI FROM CHITIEU_KHACHHANG_QUATANG WHERE MAKH = '" + makh + "'");
            Assert.Equal(20000.0, Convert.ToDouble(voucher.Rows[0]["SOTIEN"]));
            // PHUTHUHAPHAI holds the voucher amount times the quantity: 20000 × 3 = 60000.
            Assert.Equal(60000.0, Convert.ToDouble(voucher.Rows[0]["PHUTHUHAPHAI"]));
        }

        // The gift catalogue's dialogs, which nothing opens: the add (frmquatang_them) writes a service group row, the
        // edit (frmquatang_sua, filled by its caller) saves the gift.
        [Fact]
        public void AServiceIsAddedFromTheGiftDialog()
        {
            string ten = Key("Dịch vụ ");
            using (frmquatang_them them = new frmquatang_them())
            {
                // Any message raised while the dialog loads is answered here, so it cannot block
                // the typing below.
                Answer(() => them.Show());
                Ui.Type(them, "txtdonv", ten);
                Ui.Type(them, "txtDonGia", "150000");
                Ui.Type(them, "txtGhiChu", "Ghi chú");
                // The save shows no dialog, so the caption list is empty.
                Assert.Empty(Answer(() => Click(them, "buttonX1")));
            }
            // The new row is found by the name typed into txtdonv, which is stored as tenkydinh.
            DataRow row = Rows("SELECT kydinh, phi_trigiado, ghichu FROM nhomkydinhtt WHERE tenkydinh = @p0", ten).Rows[0];
            // The save creates the code in kydinh; only its QT prefix is checked.
            Assert.StartsWith("QT", Convert.ToString(row["kydinh"]));
            Assert.Equal(150000.0, Convert.ToDouble(row["phi_trigiado"]));
            Assert.Equal("Ghi chú", row["ghichu"]);
        }

        [Fact]
        public void TheGiftDialogsExitClosesIt()
        {
            using (frmquatang_them them = new frmquatang_them())
            {
                Answer(() => them.Show());
                // The exit button closes the dialog without a message, which leaves it hidden.
                Assert.Empty(Answer(() => Click(them, "btnThoat")));
                Assert.False(them.Visible);
            }
        }

        [Fact]
        public void AnEditedGiftKeepsItsUnitAndTheTypedPrice()
        {
            string ma = Key("QT"), dvt = Key("DV");
            // A unit listed before the gift's, so the gift's is not the first offered.
            Run("INSERT INTO cmdvt (mdvt, tdvt) VALUES (@p0, N'Cái')", Key("A"));
            // The gift's own unit sorts after the unit seeded above, so a default choice would be
            // the wrong one.
            Run("INSERT INTO cmdvt (mdvt, tdvt) VALUES (@p0, N'Hộp')", dvt);
            Run("INSERT INTO cmqt (maqt, tenqt, mdvt, gia) VALUES (@p0, N'Quà', @p1, 1000)", ma, dvt);
            using (frmquatang_sua sua = new frmquatang_sua())
            {
                // Code and name are filled before Show, as the dialog's caller does.
                sua.txtCode.Text = ma;
                sua.txtName.Text = "Quà lớn";
                Answer(() => sua.Show());
                // The unit list opened and closed without a choice.
                Ui.Raise(sua.cmbUnit, "OnDropDown", EventArgs.Empty);
                // A digit typed after the formatted price.
                sua.txtPrice.Text = "1500";
                sua.txtPrice.Text += "0";
                Assert.Empty(Answer(() => Click(sua, "btnDongY")));
            }
            // The stored unit must still be the gift's own unit, and the price the value left in
            // the box after the appended digit.
            DataRow gift = Rows("SELECT mdvt, gia FROM cmqt WHERE maqt = @p0", ma).Rows[0];
            Assert.Equal(dvt, gift["mdvt"]);
            Assert.Equal(15000.0, Convert.ToDouble(gift["gia"]));
        }
    }
}
