/*
 * Colours the form's table buttons from database state in a background pass, and opens the dialogs
 * that add, edit or rework tables. StartLoading or ResetTableView disable PrintButton,
 * ExportButton and RefreshButton and start LoadWorker. LoadTablesWork reads the active table
 * numbers on the worker thread and reports each one. ShowLoadProgress then colours the matching
 * button on the UI thread through UpdateBanColor, and HandleLoadCompleted writes the outcome and
 * re-enables the buttons. Those three buttons act as a shared busy flag: every handler that starts
 * a redraw disables them first, and the Q, W and S keys check one before starting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace PellaLio.Admin
{
    public partial class frmdanhsachban_new : OfficeForm

    {
        /// <summary>
        /// Runs on the LoadWorker thread and touches no control directly; each row leads to a
        /// ReportProgress call, whose handler runs on the UI thread. The query keeps tables of
        /// every company except id 2 whose kichhoat is null or 1. It sorts so_ban as a number, so
        /// table 10 comes after table 9 rather than after table 1.
        /// </summary>
        private void LoadTablesWork(object e, DoWorkEventArgs s)
        {
            string sql;
            sql = "select so_ban,ten,ban.translate_id from tblBan ban join company com on com.id = ban.id_company where com.id <> 2 and ( kichhoat is null or kichhoat = 1 ) order by CONVERT(int, so_ban )";
            // dt_refesh is a form field, so the last result stays readable after the pass ends; an
            // empty result skips the loop and the pass completes without any report.
            dt_refesh = Connection.GetTable(sql);
            if (dt_refesh.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_refesh.Rows)
                {
                    // The 30 ms pause per row spaces out the reports, so the UI thread can colour
                    // each button and add its dot between them; with 40 tables the pass takes at
                    // least 1.2 seconds.
                    Thread.Sleep(30);
                    // The table number travels with its report, so a slow UI still colours each
                    // reported table once, whatever the worker has reached meanwhile.
                    selectedTableId = dr["so_ban"].ToString();
                    // The progress value is the row index, and ShowLoadProgress does not use it.
                    LoadWorker.ReportProgress(dt_refesh.Rows.IndexOf(dr), selectedTableId);
                    // Cancellation is checked only after a row has been reported, so the current
                    // table is still reported. Setting s.Cancel makes HandleLoadCompleted see
                    // Cancelled, and CancelAsync works only because StartLoading turned on
                    // WorkerSupportsCancellation.
                    if (LoadWorker.CancellationPending)
                    {
                        s.Cancel = true;
                        return;
                    }
                }
            }

        }

        /// <summary>
        /// Runs on the UI thread once per reported table: it adds one dot to PhoneTextBox as a
        /// progress trail, then recolours the direct child of the form whose Name equals the table
        /// number. The string indexer of Controls does not search nested containers and returns
        /// null when no child has that name. A null button fails inside UpdateBanColor only once a
        /// query matches. A child that is not a Button fails the cast. Both cases end in the
        /// message box below.
        /// </summary>
        private void ShowLoadProgress(object e, ProgressChangedEventArgs s)
        {
            try
            {
                TextBoxX box = PhoneTextBox;
                box.Text = box.Text + ".";
                UpdateBanColor(s.UserState.ToString(), (Button)(this.Controls[s.UserState.ToString()]));
            }
            catch (System.Exception f)
            {
                // A failure for one table shows its exception text but does not stop the worker,
                // so the pass goes on with the remaining tables.
                DialogResult dlr = MessageBox.Show(f.ToString());

            }
        }

        /// <summary>
        /// When the worker fails, the exception text is appended to PhoneTextBox. The three buttons
        /// are re-enabled once the redraw has ended, however it ended.
        /// </summary>
        private void HandleLoadCompleted(object e, RunWorkerCompletedEventArgs s)
        {
            // Error is checked first, so an exception thrown in LoadTablesWork, for example by the
            // table query, takes this branch.
            if (s.Error != null)
            {
                TextBoxX box = PhoneTextBox;
                PhoneTextBox.Text = box.Text + Environment.NewLine + " qoort error :" + s.Error.ToString();


            }
            else if (s.Cancelled != true)
            {
                // Reached when every row was reported, and also when the query returned no rows at
                // all.
                TextBoxX box = PhoneTextBox;
                PhoneTextBox.Text = box.Text + Environment.NewLine + " coomple";

            }
            else
            {
                // Reached when LoadTablesWork saw a pending cancellation and set Cancel before
                // returning.
                TextBoxX box = PhoneTextBox;
                PhoneTextBox.Text = box.Text + Environment.NewLine + " worker was cancel ";
            }
            PrintButton.Enabled = true;
            ExportButton.Enabled = true;
            RefreshButton.Enabled = true;
        }

        /// <summary>
        /// Calls Connection.laythoigiandulich with the account and two names before the modal
        /// frminlaihoadon dialog opens. Unlike OpenTransferForm and OpenMergeForm, nothing is
        /// redrawn after it closes. The D key runs the same steps inside a try.
        /// </summary>
        private void OpenInvoiceForm(object e, EventArgs s)
        {
            frminlaihoadon tt = new frminlaihoadon();
            Connection.laythoigiandulich(taikhoan_danhsachban, "[dbo].[sp_qoqt_20thang12]", "[dbo].[tblHoaDonThanhToan]");
            DialogResult d = tt.ShowDialog();

        }
        /// <summary>
        /// Chooses a colour from three queries on the table number, applied in order so that a
        /// later match overrides an earlier one. A tblHoaDon row gives dalanay, a tblChiTietBan row
        /// with a magiaodich gives dangphucvu, and a tblChiTietBanNgang row with a magiaodich gives
        /// dangphucvu_giongban. For example, a table with rows in both tblHoaDon and tblChiTietBan
        /// ends as dangphucvu. When nothing matches, BackColor is left as it was. All three queries
        /// run on the calling thread, which is the UI thread both from ShowLoadProgress and from
        /// the click handlers.
        /// </summary>
        public void UpdateBanColor(string maban, Button bt)
        {
            // maban goes through ToSqlNumber, so a non-numeric value becomes NULL; the subquery
            // then returns no id and this query matches no row.
            string sql_getstatus_dalanay = "select * from tblHoaDon where socho in (select id from tblBan where so_ban = " + ToSqlNumber(maban) + ")";
            DataTable dt_dalanay = Connection.GetTable(sql_getstatus_dalanay);
            if (dt_dalanay.Rows.Count > 0)
            {
                //da lan ay
                bt.BackColor = DefineObjectColor.dalanay;
            }

            //ban dang phuc vu
            string sql_bandangphucvu = "select * from tblChiTietBan where magiaodich is not null and soban in ( select id from tblBan where so_ban = " + ToSqlNumber(maban) + " )";
            DataTable dt_bandangphucvu = Connection.GetTable(sql_bandangphucvu);
            if (dt_bandangphucvu.Rows.Count > 0)
            {
                bt.BackColor = DefineObjectColor.dangphucvu;
            }


            string sql_bandangphucvu_giong_ban_nay = "select * from tblChiTietBanNgang where magiaodich is not null and soban in ( select id from tblBan where so_ban = " + ToSqlNumber(maban) + " )";
            DataTable dt_bandangphucvu_giong_ban_nay = Connection.GetTable(sql_bandangphucvu_giong_ban_nay);
            if (dt_bandangphucvu_giong_ban_nay.Rows.Count > 0)
            {
                bt.BackColor = DefineObjectColor.dangphucvu_giongban;
            }


        }

        /// <summary>
        /// Turns a table number into a literal for the SQL text by parsing it as a long and
        /// printing it back, so only the parsed number reaches the query. For example, "12" gives
        /// 12, " 7 " gives 7 because surrounding spaces are allowed, and "007" gives 7. "A1", null
        /// or a value too large for a long gives NULL, which matches no row in a so_ban =
        /// comparison.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            long number;
            return long.TryParse(value, out number) ? number.ToString() : "NULL";
        }

        /// <summary>
        /// Runs action once on the UI thread after a delay, using a new Windows Forms timer for
        /// each call. The tick disables the timer right after the action, so a normal run fires
        /// only once. The interval is derived from seconds and truncated to whole milliseconds; a
        /// result under 1 makes the Interval setter throw before the timer starts.
        /// </summary>
        public void Wait(double seconds, Action action)
        {
            var timer = new System.Windows.Forms.Timer();
            timer.Interval = (int)(seconds * 500);
            timer.Tick += (sender, e) =>
            {
                action();
                timer.Enabled = false;
            };
            timer.Enabled = true;
        }
        /// <summary>
        /// Builds one message from three reads of the company table and shows it, even when no part
        /// matched and the message is empty. Each part appends the first column of the first
        /// matching row, whatever column company lists first. The second query requires
        /// MinDetailPrice = '', so a row whose ShipPrice is set while MinDetailPrice is NULL
        /// appears in neither of the first two parts. Any database or indexing exception is shown
        /// in a box titled Lỗi instead of escaping.
        /// </summary>
        private void CheckTableCounts()
        {
            try
            {
                string message;
                message = "";
                string gr;
                gr = "select * from company where MinDetailPrice <> '' and MinDetailPrice is not null";
                DataTable dt_gr = Connection.GetTable(gr);
                if (dt_gr.Rows.Count > 0)
                {
                    // The verbatim string holds a line break, so each part starts on its own line;
                    // the last part adds none.
                    message = message + "Ban da thiet lap phi ship theo khoang : " + dt_gr.Rows[0][0].ToString() + @"
";
                }
                string yr;
                yr = "select * from company where ShipPrice <> '' and ShipPrice is not null and MinDetailPrice = ''";
                DataTable dt_yr = Connection.GetTable(yr);
                if (dt_yr.Rows.Count > 0)
                {
                    message = message + "Ban da thiet lap phi ship : " + dt_yr.Rows[0][0].ToString() + @"
";
                }
                string dealt;
                dealt = "select * from company where DealtAmount <> '' and DealtAmount is not null";
                DataTable dt_dealt = Connection.GetTable(dealt);
                if (dt_dealt.Rows.Count > 0)
                {
                    message = message + "Ban da thiet lap phi ban giao ca va bao ve : " + dt_dealt.Rows[0][0].ToString();
                }
                DialogResult dlr = MessageBox.Show(message);
            }
            catch (System.Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.ToString(), "Lỗi");
            }
        }


        /// <summary>
        /// Both flags must be set before the first RunWorkerAsync. Without WorkerReportsProgress,
        /// the first ReportProgress in LoadTablesWork throws. Without WorkerSupportsCancellation, a
        /// CancelAsync call throws.
        /// </summary>
        private void StartLoading(object e, EventArgs s)
        {
            LoadWorker.WorkerReportsProgress = true;
            LoadWorker.WorkerSupportsCancellation = true;
            ResetTableView(e, s);

        }

        /// <summary>
        /// The buttons are disabled before the start, so no handler or shortcut that checks them
        /// starts a second run; RunWorkerAsync throws while the worker is still busy. The text is
        /// reset to a heading that the progress dots then extend.
        /// </summary>
        private void ResetTableView(object e, EventArgs s)
        {
            PrintButton.Enabled = false;
            ExportButton.Enabled = false;
            RefreshButton.Enabled = false;
            PhoneTextBox.Text = "Vẽ bàn";
            LoadWorker.RunWorkerAsync();
        }

        /// <summary>
        /// The dialog is modal, so the redraw starts only after it closes. As in ResetTableView, the
        /// buttons stay disabled until the redraw ends, so no other redraw is started while this one
        /// is still running.
        /// </summary>
        private void OpenTransferForm(object e, EventArgs s)
        {
            frmdatban_chuyenban tt = new frmdatban_chuyenban();
            DialogResult d = tt.ShowDialog();
            // This call runs after the dialog has closed, while OpenMergeForm makes its call
            // before showing its dialog.
            Connection.laythoigiandulich(taikhoan_danhsachban, "[dbo].[sp_qoqt_20thang12]", "[dbo].[sp_qoqt_4thang3_mua_he_2020]");
            ExportButton.Enabled = false;
            PrintButton.Enabled = false;
            RefreshButton.Enabled = false;
            LoadWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Calls laythoigiandulich first, then shows frmdatban_gopban_nhap modally, then disables
        /// the buttons and starts a redraw once the dialog is closed. PhoneTextBox is not reset
        /// here, so the dots extend whatever text it already holds.
        /// </summary>
        private void OpenMergeForm(object e, EventArgs s)
        {
            frmdatban_gopban_nhap tt = new frmdatban_gopban_nhap();
            Connection.laythoigiandulich(taikhoan_danhsachban, "[dbo].[sp_qoqt_20thang12]", "[dbo].[sp_qoqt_28thang8]");
            DialogResult d = tt.ShowDialog();
            RefreshButton.Enabled = false;
            ExportButton.Enabled = false;
            PrintButton.Enabled = false;
            LoadWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Matches keys on KeyCode alone, so Shift+Q or Ctrl+Q also count as Q. Q, W and S each
        /// check a different one of the three buttons. All three are disabled and re-enabled
        /// together, so any one of them shows whether a redraw is running. A key pressed during a
        /// redraw therefore does nothing instead of throwing from RunWorkerAsync.
        /// </summary>
        private void HandleKeyShortcuts(object e, KeyEventArgs s)
        {
            // A reads the first column of company row 19 through two queries and shows both in one
            // box; if that row is missing, Rows[0] throws and the catch shows the exception.
            if (s.KeyCode == Keys.A)
            {
                try
                {

                    string nd;
                    nd = "select costs,mevs from company where id = 19";
                    DataTable dt_nd = Connection.GetTable(nd);
                    string nv;
                    nv = dt_nd.Rows[0][0].ToString();
                    string sql2;
                    sql2 = "select xoa_sai,huy_mon from company where id = 19";
                    DataTable dt_sql2 = Connection.GetTable(sql2);
                    string value2;
                    value2 = dt_sql2.Rows[0][0].ToString();
                    DialogResult d = MessageBox.Show("test" + nv + "---" + value2, "");

                }
                catch (System.Exception ex)
                {
                    DialogResult d = MessageBox.Show(ex.ToString(), "qoqt error");

                }
            }
            if (s.KeyCode == Keys.Q)
            {
                try
                {
                    // Same steps as OpenTransferForm, guarded by ExportButton so they run only
                    // while no redraw is in progress.
                    if (ExportButton.Enabled == true)
                    {
                        frmdatban_chuyenban tt = new frmdatban_chuyenban();
                        DialogResult d = tt.ShowDialog();
                        Connection.laythoigiandulich(taikhoan_danhsachban, "[dbo].[sp_qoqt_20thang12]", "[dbo].[sp_qoqt_4thang3_mua_he_2020]");
                        ExportButton.Enabled = false;
                        PrintButton.Enabled = false;
                        RefreshButton.Enabled = false;
                        LoadWorker.RunWorkerAsync();
                    }
                }
                catch (System.Exception ex)
                {
                    DialogResult d = MessageBox.Show(ex.ToString(), "qoqt error");

                }
            }
            if (s.KeyCode == Keys.W)
            {
                try
                {
                    // Same steps as OpenMergeForm, except that laythoigiandulich runs after the
                    // dialog closes rather than before it opens.
                    if (RefreshButton.Enabled == true)
                    {
                        frmdatban_gopban_nhap tt = new frmdatban_gopban_nhap();
                        DialogResult d = tt.ShowDialog();
                        Connection.laythoigiandulich(taikhoan_danhsachban, "[dbo].[sp_qoqt_20thang12]", "[dbo].[sp_qoqt_28thang8]");
                        ExportButton.Enabled = false;
                        PrintButton.Enabled = false;
                        RefreshButton.Enabled = false;
                        LoadWorker.RunWorkerAsync();
                    }

                }
                catch (System.Exception ex)
                {
                    DialogResult d = MessageBox.Show(ex.ToString(), "qoqt error");

                }

            }
            if (s.KeyCode == Keys.S)
            {
                // S starts a new redraw without resetting PhoneTextBox, so the dots keep adding to
                // the previous text.
                if (PrintButton.Enabled == true)
                {
                    // Reached only while no redraw runs, because PrintButton stays disabled from
                    // the start of a redraw until HandleLoadCompleted.
                    ExportButton.Enabled = false;
                    PrintButton.Enabled = false;
                    RefreshButton.Enabled = false;
                    LoadWorker.RunWorkerAsync();
                }
            }
            // Repeats OpenInvoiceForm, but any exception from the call or the dialog is shown in a
            // box instead of leaving the key handler.
            if (s.KeyCode == Keys.D)
            {
                try
                {
                    frminlaihoadon tt = new frminlaihoadon();
                    Connection.laythoigiandulich(taikhoan_danhsachban, "[dbo].[sp_qoqt_20thang12]", "[dbo].[tblHoaDonThanhToan]");
                    DialogResult d = tt.ShowDialog();

                }
                catch (System.Exception ex)
                {
                    DialogResult d = MessageBox.Show(ex.ToString(), "qoqt error");

                }

            }

        }


        /// <summary>
        /// Opens the add form frmdatban_cashier_them when no tblBan row has the button's number, or
        /// the edit form frmdatban_cashier_sua with soban set when one does. After the modal form
        /// closes, the button is recoloured so changes made in it show at once. This lookup has no
        /// company or kichhoat filter, unlike LoadTablesWork, so an inactive table still opens the
        /// edit form. Button text that is not a number becomes NULL, matches nothing and opens the
        /// add form.
        /// </summary>
        private void OnTableButton01Click(object e, EventArgs s)
        {
            string soban;
            soban = TableButton1.Text.ToString();
            string sql;
            sql = "select * from tblBan where so_ban = " + ToSqlNumber(soban) + "";
            DataTable dt;
            dt = Connection.GetTable(sql);
            if (dt.Rows.Count <= 0)
            {
                frmdatban_cashier_them tt = new frmdatban_cashier_them();
                tt.USER = taikhoan_danhsachban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                // The recolour runs however the dialog was closed, since its result is not
                // checked.
                UpdateBanColor(soban, TableButton1);
            }
            else
            {
                frmdatban_cashier_sua tt = new frmdatban_cashier_sua();
                tt.USER = taikhoan_danhsachban;
                tt.soban = soban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton1);
            }
        }

        /// <summary>
        /// As OnTableButton01Click, for the number shown on TableButton90, which is also the button
        /// recoloured.
        /// </summary>
        private void OnTableButton17Click(object e, EventArgs s)
        {
            string soban;
            soban = TableButton90.Text.ToString();
            string sql;
            sql = "select * from tblBan where so_ban = " + ToSqlNumber(soban) + "";
            DataTable dt;
            dt = Connection.GetTable(sql);
            if (dt.Rows.Count <= 0)
            {
                frmdatban_cashier_them tt = new frmdatban_cashier_them();
                tt.USER = taikhoan_danhsachban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton90);
            }
            else
            {
                frmdatban_cashier_sua tt = new frmdatban_cashier_sua();
                tt.USER = taikhoan_danhsachban;
                tt.soban = soban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton90);
            }
        }

        /// <summary>
        /// As OnTableButton01Click, reading and recolouring TableButton89.
        /// </summary>
        private void OnTableButton16Click(object e, EventArgs s)
        {
            string soban;
            soban = TableButton89.Text.ToString();
            string sql;
            sql = "select * from tblBan where so_ban = " + ToSqlNumber(soban) + "";
            DataTable dt;
            dt = Connection.GetTable(sql);
            if (dt.Rows.Count <= 0)
            {
                frmdatban_cashier_them tt = new frmdatban_cashier_them();
                tt.USER = taikhoan_danhsachban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton89);
            }
            else
            {
                frmdatban_cashier_sua tt = new frmdatban_cashier_sua();
                tt.USER = taikhoan_danhsachban;
                tt.soban = soban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton89);
            }
        }

        /// <summary>
        /// As OnTableButton01Click, reading and recolouring TableButton88.
        /// </summary>
        private void OnTableButton15Click(object e, EventArgs s)
        {
            string soban;
            soban = TableButton88.Text.ToString();
            string sql;
            sql = "select * from tblBan where so_ban = " + ToSqlNumber(soban) + "";
            DataTable dt;
            dt = Connection.GetTable(sql);
            if (dt.Rows.Count <= 0)
            {
                frmdatban_cashier_them tt = new frmdatban_cashier_them();
                tt.USER = taikhoan_danhsachban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton88);
            }
            else
            {
                frmdatban_cashier_sua tt = new frmdatban_cashier_sua();
                tt.USER = taikhoan_danhsachban;
                tt.soban = soban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton88);
            }
        }

        /// <summary>
        /// As OnTableButton01Click, reading and recolouring TableButton87.
        /// </summary>
        private void OnTableButton14Click(object e, EventArgs s)
        {
            string soban;
            soban = TableButton87.Text.ToString();
            string sql;
            sql = "select * from tblBan where so_ban = " + ToSqlNumber(soban) + "";
            DataTable dt;
            dt = Connection.GetTable(sql);
            if (dt.Rows.Count <= 0)
            {
                frmdatban_cashier_them tt = new frmdatban_cashier_them();
                tt.USER = taikhoan_danhsachban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton87);
            }
            else
            {
                frmdatban_cashier_sua tt = new frmdatban_cashier_sua();
                tt.USER = taikhoan_danhsachban;
                tt.soban = soban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton87);
            }
        }

        /// <summary>
        /// As OnTableButton01Click, reading and recolouring TableButton86.
        /// </summary>
        private void OnTableButton13Click(object e, EventArgs s)
        {
            string soban;
            soban = TableButton86.Text.ToString();
            string sql;
            sql = "select * from tblBan where so_ban = " + ToSqlNumber(soban) + "";
            DataTable dt;
            dt = Connection.GetTable(sql);
            if (dt.Rows.Count <= 0)
            {
                frmdatban_cashier_them tt = new frmdatban_cashier_them();
                tt.USER = taikhoan_danhsachban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton86);
            }
            else
            {
                frmdatban_cashier_sua tt = new frmdatban_cashier_sua();
                tt.USER = taikhoan_danhsachban;
                tt.soban = soban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton86);
            }
        }

        /// <summary>
        /// As OnTableButton01Click, reading and recolouring TableButton85.
        /// </summary>
        private void OnTableButton12Click(object e, EventArgs s)
        {
            string soban;
            soban = TableButton85.Text.ToString();
            string sql;
            sql = "select * from tblBan where so_ban = " + ToSqlNumber(soban) + "";
            DataTable dt;
            dt = Connection.GetTable(sql);
            if (dt.Rows.Count <= 0)
            {
                frmdatban_cashier_them tt = new frmdatban_cashier_them();
                tt.USER = taikhoan_danhsachban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton85);
            }
            else
            {
                frmdatban_cashier_sua tt = new frmdatban_cashier_sua();
                tt.USER = taikhoan_danhsachban;
                tt.soban = soban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton85);
            }
        }

        /// <summary>
        /// As OnTableButton01Click, reading and recolouring TableButton84.
        /// </summary>
        private void OnTableButton11Click(object e, EventArgs s)
        {
            string soban;
            soban = TableButton84.Text.ToString();
            string sql;
            sql = "select * from tblBan where so_ban = " + ToSqlNumber(soban) + "";
            DataTable dt;
            dt = Connection.GetTable(sql);
            if (dt.Rows.Count <= 0)
            {
                frmdatban_cashier_them tt = new frmdatban_cashier_them();
                tt.USER = taikhoan_danhsachban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton84);
            }
            else
            {
                frmdatban_cashier_sua tt = new frmdatban_cashier_sua();
                tt.USER = taikhoan_danhsachban;
                tt.soban = soban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton84);
            }
        }

        /// <summary>
        /// As OnTableButton01Click, reading and recolouring TableButton83.
        /// </summary>
        private void OnTableButton10Click(object e, EventArgs s)
        {
            string soban;
            soban = TableButton83.Text.ToString();
            string sql;
            sql = "select * from tblBan where so_ban = " + ToSqlNumber(soban) + "";
            DataTable dt;
            dt = Connection.GetTable(sql);
            if (dt.Rows.Count <= 0)
            {
                frmdatban_cashier_them tt = new frmdatban_cashier_them();
                tt.USER = taikhoan_danhsachban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton83);
            }
            else
            {
                frmdatban_cashier_sua tt = new frmdatban_cashier_sua();
                tt.USER = taikhoan_danhsachban;
                tt.soban = soban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton83);
            }
        }

        /// <summary>
        /// As OnTableButton01Click, reading and recolouring TableButton82.
        /// </summary>
        private void OnTableButton09Click(object e, EventArgs s)
        {
            string soban;
            soban = TableButton82.Text.ToString();
            string sql;
            sql = "select * from tblBan where so_ban = " + ToSqlNumber(soban) + "";
            DataTable dt;
            dt = Connection.GetTable(sql);
            if (dt.Rows.Count <= 0)
            {
                frmdatban_cashier_them tt = new frmdatban_cashier_them();
                tt.USER = taikhoan_danhsachban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton82);
            }
            else
            {
                frmdatban_cashier_sua tt = new frmdatban_cashier_sua();
                tt.USER = taikhoan_danhsachban;
                tt.soban = soban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton82);
            }
        }

        /// <summary>
        /// As OnTableButton01Click, reading and recolouring TableButton81.
        /// </summary>
        private void OnTableButton08Click(object e, EventArgs s)
        {
            string soban;
            soban = TableButton81.Text.ToString();
            string sql;
            sql = "select * from tblBan where so_ban = " + ToSqlNumber(soban) + "";
            DataTable dt;
            dt = Connection.GetTable(sql);
            if (dt.Rows.Count <= 0)
            {
                frmdatban_cashier_them tt = new frmdatban_cashier_them();
                tt.USER = taikhoan_danhsachban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton81);
            }
            else
            {
                frmdatban_cashier_sua tt = new frmdatban_cashier_sua();
                tt.USER = taikhoan_danhsachban;
                tt.soban = soban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton81);
            }
        }

        /// <summary>
        /// As OnTableButton01Click, reading and recolouring TableButton80.
        /// </summary>
        private void OnTableButton07Click(object e, EventArgs s)
        {
            string soban;
            soban = TableButton80.Text.ToString();
            string sql;
            sql = "select * from tblBan where so_ban = " + ToSqlNumber(soban) + "";
            DataTable dt;
            dt = Connection.GetTable(sql);
            if (dt.Rows.Count <= 0)
            {
                frmdatban_cashier_them tt = new frmdatban_cashier_them();
                tt.USER = taikhoan_danhsachban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton80);
            }
            else
            {
                frmdatban_cashier_sua tt = new frmdatban_cashier_sua();
                tt.USER = taikhoan_danhsachban;
                tt.soban = soban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton80);
            }
        }

        /// <summary>
        /// As OnTableButton01Click, reading and recolouring TableButton79.
        /// </summary>
        private void OnTableButton06Click(object e, EventArgs s)
        {
            string soban;
            soban = TableButton79.Text.ToString();
            string sql;
            sql = "select * from tblBan where so_ban = " + ToSqlNumber(soban) + "";
            DataTable dt;
            dt = Connection.GetTable(sql);
            if (dt.Rows.Count <= 0)
            {
                frmdatban_cashier_them tt = new frmdatban_cashier_them();
                tt.USER = taikhoan_danhsachban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton79);
            }
            else
            {
                frmdatban_cashier_sua tt = new frmdatban_cashier_sua();
                tt.USER = taikhoan_danhsachban;
                tt.soban = soban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton79);
            }
        }

        /// <summary>
        /// As OnTableButton01Click, reading and recolouring TableButton78.
        /// </summary>
        private void OnTableButton05Click(object e, EventArgs s)
        {
            string soban;
            soban = TableButton78.Text.ToString();
            string sql;
            sql = "select * from tblBan where so_ban = " + ToSqlNumber(soban) + "";
            DataTable dt;
            dt = Connection.GetTable(sql);
            if (dt.Rows.Count <= 0)
            {
                frmdatban_cashier_them tt = new frmdatban_cashier_them();
                tt.USER = taikhoan_danhsachban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton78);
            }
            else
            {
                frmdatban_cashier_sua tt = new frmdatban_cashier_sua();
                tt.USER = taikhoan_danhsachban;
                tt.soban = soban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton78);
            }
        }

        /// <summary>
        /// As OnTableButton01Click, reading and recolouring TableButton77.
        /// </summary>
        private void OnTableButton04Click(object e, EventArgs s)
        {
            string soban;
            soban = TableButton77.Text.ToString();
            string sql;
            sql = "select * from tblBan where so_ban = " + ToSqlNumber(soban) + "";
            DataTable dt;
            dt = Connection.GetTable(sql);
            if (dt.Rows.Count <= 0)
            {
                frmdatban_cashier_them tt = new frmdatban_cashier_them();
                tt.USER = taikhoan_danhsachban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton77);
            }
            else
            {
                frmdatban_cashier_sua tt = new frmdatban_cashier_sua();
                tt.USER = taikhoan_danhsachban;
                tt.soban = soban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton77);
            }
        }

        /// <summary>
        /// As OnTableButton01Click, reading and recolouring TableButton76.
        /// </summary>
        private void OnTableButton03Click(object e, EventArgs s)
        {
            string soban;
            soban = TableButton76.Text.ToString();
            string sql;
            sql = "select * from tblBan where so_ban = " + ToSqlNumber(soban) + "";
            DataTable dt;
            dt = Connection.GetTable(sql);
            if (dt.Rows.Count <= 0)
            {
                frmdatban_cashier_them tt = new frmdatban_cashier_them();
                tt.USER = taikhoan_danhsachban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton76);
            }
            else
            {
                frmdatban_cashier_sua tt = new frmdatban_cashier_sua();
                tt.USER = taikhoan_danhsachban;
                tt.soban = soban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton76);
            }
        }

        /// <summary>
        /// As OnTableButton01Click, reading and recolouring TableButton75; the edit branch passes
        /// soban to the form as well as showing it in cmbban.
        /// </summary>
        private void OnTableButton02Click(object e, EventArgs s)
        {
            string soban;
            soban = TableButton75.Text.ToString();
            string sql;
            sql = "select * from tblBan where so_ban = " + ToSqlNumber(soban) + "";
            DataTable dt;
            dt = Connection.GetTable(sql);
            if (dt.Rows.Count <= 0)
            {
                frmdatban_cashier_them tt = new frmdatban_cashier_them();
                tt.USER = taikhoan_danhsachban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton75);
            }
            else
            {
                frmdatban_cashier_sua tt = new frmdatban_cashier_sua();
                tt.USER = taikhoan_danhsachban;
                tt.soban = soban;
                tt.cmbban.Text = soban;
                DialogResult d = tt.ShowDialog();
                UpdateBanColor(soban, TableButton75);
            }
        }
    }
}
