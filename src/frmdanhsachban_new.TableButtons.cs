/*
 * Opens a booking dialog for one table on the grid, then hands that table's button to
 * UpdateBanColor. Each of the thirty click handlers turns one button's text into a key through
 * functions.fc_ma_ban. It then looks in banan for rows whose tenban equals that key and whose
 * huybanan is 0. No row opens frmdatban_cashier_them. Any row opens frmdatban_cashier_sua, with
 * soban set to the key. Both dialogs are shown modally, and changeButton runs only after they
 * close. A handler named TableButtonNClick reads TableButton(N+14): TableButton1Click uses
 * TableButton15 and TableButton30Click uses TableButton44.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public partial class frmdanhsachban_new:DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling every apostrophe, so O'Hara
        /// becomes O''Hara and the quote stays inside the string. A null input comes back as null,
        /// and C# string concatenation then treats it as empty, giving tenban=N''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Handles the click that works on TableButton44. It derives the table key from that
        /// button's text and checks for an active row in banan. It then opens the add or edit
        /// booking dialog, and recolours the button once that dialog closes.
        /// </summary>
        private void TableButton30Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton44.Text);
            // The N prefix makes the literal a Unicode string in SQL Server, so names with
            // accented characters compare intact. huybanan=0 limits the match to rows with that
            // value, and only the row count is used afterwards.
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            // Zero rows means no banan row with huybanan 0 carries this name, so the add dialog
            // opens. One or more rows send control to the edit dialog.
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                // Runs only after ShowDialog returns, because the modal call blocks here until the
                // user closes the dialog. Recolouring before that would reflect the state from
                // before any change made inside it.
                changeButton(this, maban, TableButton44);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                // Only the edit dialog receives soban. The add dialog gets the key only through
                // the combo filled by fc_hienthi_combobanan.
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton44);
            }
        }

        /// <summary>
        /// TableButton29Click applies the same lookup to TableButton43, choosing between the add
        /// and edit dialogs for the table named by that button's text.
        /// </summary>
        private void TableButton29Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton43.Text);
            // Only the number of returned rows matters below; the five listed columns are fetched
            // but none is read in this handler.
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            // Example: if banan holds one row for this key with huybanan 0, Rows.Count is 1 and
            // the else branch opens the edit dialog. With no such row, Count is 0 and the add
            // dialog opens.
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton43);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton43);
            }
        }

        /// <summary>
        /// Works on TableButton42 in the same way. A new dialog object is created on every click,
        /// so nothing held by an earlier dialog instance carries into this one.
        /// </summary>
        private void TableButton28Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton42.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                // USER is set before ShowDialog, so the account from taikhoan_danhsachban is
                // already in place when the dialog is displayed.
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                // The same maban used for the lookup is passed on, so the colour update refers to
                // the table the dialog was opened for.
                changeButton(this, maban, TableButton42);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton42);
            }
        }

        /// <summary>
        /// TableButton27Click handles TableButton41. It follows the same path from button text,
        /// through the banan lookup, to one of the two booking dialogs.
        /// </summary>
        private void TableButton27Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton41.Text);
            // EscapeSqlLiteral doubles any apostrophe in maban before it goes between N' and ', so
            // a key containing a quote still forms a single literal.
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton41);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                // Both branches end with the same changeButton call, so the button is refreshed
                // whichever dialog was used.
                changeButton(this, maban, TableButton41);
            }
        }

        /// <summary>
        /// Handles TableButton40. Its text is converted once by functions.fc_ma_ban, and that one
        /// value drives the query, the combo and the recolour.
        /// </summary>
        private void TableButton26Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton40.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            // Only a count of zero opens the add dialog. Several active rows with the same tenban
            // still count as a match and open the edit dialog.
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton40);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton40);
            }
        }

        /// <summary>
        /// TableButton39 goes through the same check. Whichever dialog opens, this handler waits
        /// for it to close before touching the button.
        /// </summary>
        private void TableButton25Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton39.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                // fc_hienthi_combobanan receives the dialog's cmbban and the table key before the
                // dialog is displayed, so the combo is set up first.
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton39);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton39);
            }
        }

        /// <summary>
        /// Handler for TableButton38. The add or edit choice depends only on whether banan returns
        /// any row for its key.
        /// </summary>
        private void TableButton24Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton38.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                // Recolouring uses whatever state exists after the dialog closes, which is why
                // this call follows ShowDialog rather than preceding it.
                changeButton(this, maban, TableButton38);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton38);
            }
        }

        /// <summary>
        /// TableButton23Click handles TableButton37 with the same flow: key from text, lookup,
        /// modal dialog, recolour.
        /// </summary>
        private void TableButton23Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton37.Text);
            // The query is rebuilt and run on each click, so the check reflects banan at the
            // moment of the click rather than an earlier result.
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton37);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton37);
            }
        }

        /// <summary>
        /// Handles TableButton36. It opens the edit dialog with soban when an active row exists,
        /// and the add dialog otherwise.
        /// </summary>
        private void TableButton22Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton36.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton36);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                // soban carries the table key into the edit dialog; no matching assignment is made
                // on the add branch.
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton36);
            }
        }

        /// <summary>
        /// TableButton21Click handles TableButton35 by the same add-or-edit rule, driven by the key
        /// from that button's text.
        /// </summary>
        private void TableButton21Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton35.Text);
            // If fc_ma_ban returned null, EscapeSqlLiteral would pass it through unchanged, and
            // the query would compare tenban to an empty literal.
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton35);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton35);
            }
        }

        /// <summary>
        /// Handler for TableButton34. Because the dialog is shown with ShowDialog, the rest of the
        /// application's windows take no input until it closes.
        /// </summary>
        private void TableButton20Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton34.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                // A fresh add dialog is built here and receives the account and combo setup before
                // it is shown.
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton34);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton34);
            }
        }

        /// <summary>
        /// Same flow for TableButton33: look up banan, open one dialog, then call changeButton with
        /// this form.
        /// </summary>
        private void TableButton19Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton33.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                // changeButton is static and takes the form explicitly; passing this routes the
                // call to the current instance's UpdateBanColor.
                changeButton(this, maban, TableButton33);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton33);
            }
        }

        /// <summary>
        /// TableButton18Click handles TableButton32. The recolour runs however the dialog was
        /// closed, since no branch checks the DialogResult.
        /// </summary>
        private void TableButton18Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton32.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton32);
            }
            else
            {
                // The edit path differs from the add path only in the form type and the soban
                // assignment; USER and the combo call are the same.
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton32);
            }
        }

        /// <summary>
        /// Handles TableButton31 by the same add-or-edit rule.
        /// </summary>
        private void TableButton17Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton31.Text);
            // Example: a key of A'1 goes into the query as tenban=N'A''1', which SQL Server reads
            // back as the text A'1.
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton31);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton31);
            }
        }

        /// <summary>
        /// TableButton16Click reads TableButton30, following the offset of 14 between handler and
        /// button numbers used throughout this class.
        /// </summary>
        private void TableButton16Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton30.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                // The button passed here is the same control whose text produced maban, so key and
                // button stay paired.
                changeButton(this, maban, TableButton30);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton30);
            }
        }

        /// <summary>
        /// TableButton15Click works on TableButton29: it converts the button text to a key, checks
        /// banan, and opens the matching dialog.
        /// </summary>
        private void TableButton15Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton29.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            // A key that matches nothing, such as text fc_ma_ban cannot map to any stored tenban,
            // lands in this add branch.
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton29);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton29);
            }
        }

        /// <summary>
        /// TableButton14Click works on TableButton28 with the same lookup and dialog choice.
        /// </summary>
        private void TableButton14Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton28.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton28);
            }
            else
            {
                // This dialog is opened for a table that already has an active banan row, with
                // soban naming that table.
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton28);
            }
        }

        /// <summary>
        /// TableButton13Click handles TableButton27, deciding between the add and edit dialogs from
        /// the banan row count.
        /// </summary>
        private void TableButton13Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton27.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                // The call comes after the modal dialog closes, so the button reflects any change
                // the dialog made.
                changeButton(this, maban, TableButton27);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton27);
            }
        }

        /// <summary>
        /// TableButton12Click handles TableButton26 by the same rule.
        /// </summary>
        private void TableButton12Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton26.Text);
            // String comparison on tenban follows the database column's collation, so case and
            // accent sensitivity are decided there, not in this code.
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton26);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton26);
            }
        }

        /// <summary>
        /// TableButton11Click handles TableButton25: key from text, row check, modal dialog, then
        /// recolour.
        /// </summary>
        private void TableButton11Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton25.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                // The same account value goes to both dialog types, so either path opens under the
                // account held by this form.
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton25);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton25);
            }
        }

        /// <summary>
        /// TableButton10Click handles TableButton24 in the same way.
        /// </summary>
        private void TableButton10Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton24.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            // Rows.Count cannot be negative, so this test is true only when the query returned no
            // rows.
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton24);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton24);
            }
        }

        /// <summary>
        /// TableButton9Click handles TableButton23, running the banan check on the key taken from
        /// that button's text.
        /// </summary>
        private void TableButton9Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton23.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton23);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                // soban is assigned before the combo call and before ShowDialog, so both are in
                // place when the edit dialog is shown.
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton23);
            }
        }

        /// <summary>
        /// TableButton8Click handles TableButton22 by the same add-or-edit rule.
        /// </summary>
        private void TableButton8Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton22.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                // This call refreshes TableButton22 itself, the control whose text produced maban.
                changeButton(this, maban, TableButton22);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton22);
            }
        }

        /// <summary>
        /// TableButton7Click handles TableButton21, opening the add dialog when banan has no active
        /// row for its key.
        /// </summary>
        private void TableButton7Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton21.Text);
            // Each click sends one query to banan; no lookup result is cached between clicks on
            // this form.
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton21);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton21);
            }
        }

        /// <summary>
        /// TableButton6Click handles TableButton20 with the same flow as the other handlers.
        /// </summary>
        private void TableButton6Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton20.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                // The add branch ends with the same refresh as the edit branch, so the outcome on
                // the grid does not depend on the path taken.
                changeButton(this, maban, TableButton20);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton20);
            }
        }

        /// <summary>
        /// TableButton5Click handles TableButton19: text to key, banan check, then the add or edit
        /// dialog.
        /// </summary>
        private void TableButton5Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton19.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton19);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton19);
            }
        }

        /// <summary>
        /// TableButton4Click handles TableButton18 by the same rule.
        /// </summary>
        private void TableButton4Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton18.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                // cmbban belongs to the new dialog instance; filling it here affects only this
                // dialog.
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton18);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton18);
            }
        }

        /// <summary>
        /// TableButton3Click handles TableButton17, deciding between the two booking dialogs from
        /// the banan row count.
        /// </summary>
        private void TableButton3Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton17.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton17);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                // Runs after the edit dialog has closed, so it sees any change made while the
                // dialog was open.
                changeButton(this, maban, TableButton17);
            }
        }

        /// <summary>
        /// TableButton2Click handles TableButton16 in the same way.
        /// </summary>
        private void TableButton2Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton16.Text);
            // Apostrophes in the key are doubled first, so the literal ends at the closing quote
            // written here and not earlier.
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton16);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton16);
            }
        }

        /// <summary>
        /// TableButton1Click handles TableButton15, the lowest-numbered pair, with the same lookup,
        /// dialog and recolour.
        /// </summary>
        private void TableButton1Click(object sender, EventArgs e)
        {
            string maban = functions.fc_ma_ban(TableButton15.Text);
            string sqlktra = "select mabanan,tenban,tang,huybanan,trangthai from banan where tenban=N'" + EscapeSqlLiteral(maban) + "' and huybanan=0";
            DataTable dttb = Connection.fc_DL_DataTable(sqlktra);
            if (dttb.Rows.Count <= 0)
            {
                frmdatban_cashier_them fm = new frmdatban_cashier_them();
                fm.USER = taikhoan_danhsachban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                // The last step of every handler passes this form, the table key and the clicked
                // table's button to changeButton.
                changeButton(this, maban, TableButton15);
            }
            else
            {
                frmdatban_cashier_sua fm = new frmdatban_cashier_sua();
                fm.USER = taikhoan_danhsachban;
                fm.soban = maban;
                functions.fc_hienthi_combobanan(fm.cmbban, maban);
                DialogResult kq = fm.ShowDialog();
                changeButton(this, maban, TableButton15);
            }
        }

        /// <summary>
        /// Recolours the table's button on the grid from the table's state once its booking dialog
        /// has closed.
        /// </summary>
        private static void changeButton(frmdanhsachban_new form, string maban, Button button)
        {
            // Delegates to the instance method on the passed form. Because the caller supplies the
            // key and the button, this one helper serves all thirty handlers.
            form.UpdateBanColor(maban, button);
        }
    }
}
