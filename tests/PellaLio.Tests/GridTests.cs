namespace PellaLio.Tests
{
    /// <summary>
    /// The table grid and what it opens: the table move and merge dialogs and the invoice reprint (new and
    /// ShowDialog, as the grid's handlers open them), the work table (a tab, as frmMain.OpenWorkForm opens it) and
    /// the reprint's employee confirmation.
    /// </summary>
    [Collection("Database")]
    public class GridTests
    {
        readonly string id = Key();

        public GridTests(StandInServer server)
        {
            server.PointSettingsHere();
        }

        [Fact]
        public void MovingABookingChecksBothTablesButItsStatementsAreHidden()
        {
            Run("INSERT INTO HD_SALES_TABLE (TABLE_ID, STATUS) VALUES ('S" + id + "', 'O'), ('T" + id + "', 'O')");
            using (frmdatban_chuyenban form = new frmdatban_chuyenban())
            {
                form.Show();
                form.SourceCombo.Text = "S" + id;
                form.cmbden.Text = "T" + id;
                // Both tables have an open sale, so the move runs; its statements are hidden strings, read as "",
                // so the server gets the bare table code, refuses it, and the move is rolled back.
                Assert.Equal(new[] { "Thông báo lỗi" }, Press(form, "btnChuyenBan"));
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void MovingRefusesATargetTableWithoutAnOpenSale()
        {
            Run("INSERT INTO HD_SALES_TABLE (TABLE_ID, STATUS) VALUES ('S" + id + "', 'O'), ('T" + id + "', 'P')");
            using (frmdatban_chuyenban form = new frmdatban_chuyenban())
            {
                form.Show();
                form.SourceCombo.Text = "S" + id;
                form.cmbden.Text = "T" + id;
                Assert.Equal(new[] { "Lỗi dữ liệu" }, Press(form, "btnChuyenBan"));
                Assert.True(form.Visible);
            }
        }

        /// <summary>Two tables of the floor; the second one booked.</summary>
        void SeedMerge()
        {
            Run("INSERT INTO Ban (maban, Soban) VALUES ('G1" + id + "', '1'), ('G2" + id + "', '2')");
            Run("INSERT INTO DB_BAN (MABAN, TINHTRANGBAN) VALUES ('G1" + id + "', 0), ('G2" + id + "', 2)");
            Run("INSERT INTO DB_DATBAN (MADATBAN, MABAN, ISDELETE) VALUES ('D" + id + "', 'G2" + id + "', '0')");
        }

        [Fact]
        public void MergingTablesMovesTheSecondTablesBookingsToTheFirst()
        {
            SeedMerge();
            frmdatban_gopban_nhap form = new frmdatban_gopban_nhap();
            form.Show();
            Ui.Type(form, "txtban1", "G1" + id);
            Ui.Type(form, "txtban2", "G2" + id);
            List<string> captions = Press(form, "buttonX1", dialog => dialog is frmdatban_gopban_confims
                && dialog.BeginInvoke(new Action(() => Ui.Find<Button>(dialog, "btndongy").PerformClick())) != null);
            Assert.Equal(new[] { "Gộp bàn", "Thông báo" }, captions);
            Assert.True(form.IsDisposed);
            Assert.Equal("G1" + id, Rows("SELECT MABAN FROM DB_DATBAN WHERE MADATBAN = 'D" + id + "'").Rows[0][0]);
            Assert.Equal(0, Convert.ToInt32(Rows("SELECT TINHTRANGBAN FROM DB_BAN WHERE MABAN = 'G2" + id + "'").Rows[0][0]));
        }

        [Fact]
        public void MergingRefusesATableThatIsNotOnTheFloor()
        {
            SeedMerge();
            using (frmdatban_gopban_nhap form = new frmdatban_gopban_nhap())
            {
                form.Show();
                Ui.Type(form, "txtban1", "G1" + id);
                Ui.Type(form, "txtban2", "X" + id);
                // Only the warning: the confirmation does not open.
                Assert.Equal(new[] { "Thông báo" }, Press(form, "buttonX1"));
                Assert.True(form.Visible);
            }
            Assert.Equal("G2" + id, Rows("SELECT MABAN FROM DB_DATBAN WHERE MADATBAN = 'D" + id + "'").Rows[0][0]);
        }

        [Fact]
        public void TheReprintEmployeeIsConfirmedByTheirFinger()
        {
            string staff = new Random().Next(100000, 999999).ToString();
            Run("INSERT INTO Staffs (Staff_Id, Staff_Name, Department_id, Position, Group1, Fingerprint1) VALUES "
                + "('" + staff + "', N'Thu ngân " + id + "', 'PB1', N'Thu ngân', N'Ca 1', 'finger-" + id + "')");
            string[] confirmed = null;
            Environment.SetEnvironmentVariable("PELLALIO_FINGER", "finger-" + id);
            try
            {
                using (frmnhanvien_inlaihoadon form = new frmnhanvien_inlaihoadon())
                {
                    form.GetData = (manv, tennv) => confirmed = new[] { manv, tennv };
                    form.Show();
                    // The reader presents the finger once the form has loaded its templates.
                    for (int i = 0; i < 50 && Ui.Field<Control>(form, "txt_Staff_Id").Text == ""; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Assert.Empty(Press(form, "btn_cf"));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PELLALIO_FINGER", null);
            }
            Assert.Equal(new[] { staff, "Thu ngân " + id }, confirmed);
        }

        [Fact]
        public void TheReprintEmployeeIsRefusedWithoutAFinger()
        {
            string[] confirmed = null;
            using (frmnhanvien_inlaihoadon form = new frmnhanvien_inlaihoadon())
            {
                form.GetData = (manv, tennv) => confirmed = new[] { manv, tennv };
                form.Show();
                Assert.Equal(new[] { "Lỗi" }, Press(form, "btn_cf"));
                Assert.True(form.Visible);
            }
            Assert.Null(confirmed);
        }

        [Fact]
        public void TheWorkTableShowsTheMonthsLinesOfTheChosenProject()
        {
            DateTime now = ConnectionSettings.ServerNow();
            Run("INSERT INTO CONGTRUNH (CONGTRUNH) VALUES (N'A" + id + "'), (N'B" + id + "')");
            ConnectionSettings.Run("INSERT INTO CTCONGTRUNH (CONGTRUNH, ThangNam) VALUES (@a, @now), (@b, @now), (@a, @before)",
                new System.Data.SqlClient.SqlParameter("@a", "A" + id), new System.Data.SqlClient.SqlParameter("@b", "B" + id),
                new System.Data.SqlClient.SqlParameter("@now", now), new System.Data.SqlClient.SqlParameter("@before", now.AddMonths(-1)));
            using (Form host = new Form())
            {
                // As frmMain.OpenWorkForm opens it: TopLevel off (a hidden constant, read as 0), in the tab's panel, shown.
                frmbanlamviec form = new frmbanlamviec();
                form.TopLevel = false;
                host.Controls.Add(form);
                host.Show();
                form.Show();
                // The month of the server's day; the project picked, then another, then all of them.
                Ui.Find<ComboBox>(form, "cbTimKiem").SelectedValue = "B" + id;
                Assert.Equal(new[] { "B" + id }, Projects(form));
                Ui.Find<ComboBox>(form, "cbTimKiem").SelectedValue = "A" + id;
                Assert.Equal(new[] { "A" + id }, Projects(form));
                Ui.Find<CheckBox>(form, "chkAll").Checked = true;
                Assert.Equal(new[] { "A" + id, "B" + id }, Projects(form));
            }
        }

        /// <summary>The projects of this test on the work table's grid, one a line.</summary>
        string[] Projects(Form form) => ((DataTable)Ui.Find<DataGridView>(form, "dataGridView1").DataSource).Rows.Cast<DataRow>()
            .Select(r => Convert.ToString(r["CONGTRUNH"])).Where(p => p.EndsWith(id)).OrderBy(p => p).ToArray();

        // ---- driving the screens ----

        /// <summary>
        /// Clicks the screen's button (found by its field: some screens hide their control names) while each modal dialog
        /// that opens is noted and closed, unless <paramref name="answer"/> takes it (returns true) and closes it itself
        /// (through a BeginInvoke when that opens another dialog: the timer does not tick inside its own tick); returns
        /// the captions.
        /// </summary>
        static List<string> Press(Form form, string button, Func<Form, bool> answer = null)
        {
            List<string> captions = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                        if (open != form && open.Modal && !open.IsDisposed && seen.Add(open))
                        {
                            captions.Add(open.Text);
                            if (answer == null || !answer(open))
                                open.Close();
                        }
                };
                timer.Start();
                Ui.Field<Button>(form, button).PerformClick();
            }
            return captions;
        }
    }
}
