/*
 * Confirms a payment adjustment for an invoice by running a group of SQL statements in one
 * transaction and, once they are committed, printing and closing the form. ConfirmPayment first
 * checks an edit permission for the invoice type. It then parses the amounts from three text boxes
 * and picks one of three paths from the cashier amount and two check boxes. Every path runs the
 * same core sequence on the shared auxConnection and objtran: a payment statement built one of two
 * ways, an amounts statement, a customer statement, a table statement and a final statement keyed
 * by txtmadatban. The two checkbox paths each add one more statement. Any exception is logged and
 * shown, a still-pending transaction is rolled back, and the finally block closes the shared
 * connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Support;

namespace PellaLio.Admin
{
    public partial class frmhoadon_dieuchinh_thanhtoan : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Returns nothing; on success its only visible effects are the printouts and the closed
        /// form, and on failure the form stays open with the error shown.
        /// </summary>
        private void ConfirmPayment(object sender, System.EventArgs e)
        {
            // The invoice type is both the permission key and part of the denial message, so a
            // refused user sees which type was blocked.
            string type = get_type_from_mahoadon();

            SqlTransaction objtran = null;
            // The permission check runs before any connection is opened, so a refused user returns
            // without touching the database or the auxConnection field.
            if (!rep_per.edit_tranban(type, ResourceStrings.ReadString(3041))) { MessageBox.Show(ResourceStrings.ReadString(3305) + type, ResourceStrings.ReadString(3346), MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            // auxConnection is a form field, not a local, so the finally block works on this
            // connection; each confirm replaces it with a new one.
            auxConnection = new SqlConnection(Connection);
            try
            {
                auxConnection.Open();
                // objtran is assigned only here; if Open throws it stays null, and the catch block
                // depends on that to skip the rollback.
                objtran = auxConnection.BeginTransaction();
                double doubtien, dtkhtra, dthungan;
                doubtien = Convert.ToDouble(txttientiepkhach.Text.Split('/')[0]);
                dtkhtra = Convert.ToDouble(amountPaidBox.Text.Split('/')[0]);
                dthungan = Convert.ToDouble(changeBox2.Text.Split('/')[0]);

                // A positive cashier amount needs one of the two check boxes. If it is zero or
                // negative, the shorter path runs with no sqlbl statement and no receipt. If it is
                // positive but neither box is checked, no statement runs, nothing is committed and
                // the form stays open. Example: 50000 with extraCheck2 checked takes the
                // customer-receipt branch.
                if (dthungan > 0)
                {
                    if (extraCheck1.Checked)
                    {
                        DataTable dt3;
                        // This lookup goes through dt.getDataTable with the connection string, not
                        // auxConnection and objtran, so it reads outside the transaction. Its row
                        // count decides which statement form follows.
                        string sql = "exec sp_select_tien_tra_theo_phieu " + txtmadatban.Text + ""; dt3 = dt.getDataTable(Connection, sql);
                        // With no rows, the first form is used, and the txtmadatban code is its
                        // first value. With any row, the second form carries the same fields but
                        // ends with the txtmadatban code. Either way, the amount written is
                        // doubtien, parsed from the first box.
                        if (dt3.Rows.Count <= 0)
                        {
                            string sqlIn;
                            sqlIn = ResourceStrings.ReadString(197677) + ResourceStrings.ReadString(14380) + txtmadatban.Text + ResourceStrings.ReadString(14401) + employeeCodeBox.Text + ResourceStrings.ReadString(14401) + Library.Convertdouble2string(ref doubtien) + ResourceStrings.ReadString(14431)
                                + ResourceStrings.ReadString(14436) + cmbloaitiepkhach.SelectedItem + ResourceStrings.ReadString(14401) + EscapeSqlValue(sideBoxTwo.Text) + ResourceStrings.ReadString(14401) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(19499)) + ResourceStrings.ReadString(14431)
                                + ResourceStrings.ReadString(14436) + txtthungan.Text + ResourceStrings.ReadString(14401) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + EscapeSqlValue(txtmahoadon.Text) + ResourceStrings.ReadString(11466);
                            // The command must be enlisted in objtran: SqlClient refuses to
                            // execute a command on a connection with a pending local transaction
                            // unless the command's Transaction is set.
                            auxCommand = new SqlCommand(sqlIn, auxConnection, objtran);
                            auxCommand.ExecuteNonQuery();
                        }
                        else
                        {
                            string sqlIn;
                            sqlIn = ResourceStrings.ReadString(197867) + employeeCodeBox.Text + ResourceStrings.ReadString(197944) + Library.Convertdouble2string(ref doubtien) + ResourceStrings.ReadString(14431)
                                + ResourceStrings.ReadString(197967) + cmbloaitiepkhach.SelectedItem + ResourceStrings.ReadString(197988) + EscapeSqlValue(sideBoxTwo.Text) + ResourceStrings.ReadString(198013) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(19499)) + ResourceStrings.ReadString(14431)
                                + ResourceStrings.ReadString(198032) + txtthungan.Text + ResourceStrings.ReadString(93068) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(198055) + EscapeSqlValue(txtmahoadon.Text) + ResourceStrings.ReadString(198078) + txtmadatban.Text + "";
                            auxCommand = new SqlCommand(sqlIn, auxConnection, objtran);
                            auxCommand.ExecuteNonQuery();
                        }
                        string sqla;
                        // Writes all three parsed amounts, doubtien, dtkhtra and dthungan, against
                        // the txtmadatban code, whichever statement form ran above.
                        sqla = ResourceStrings.ReadString(198111) + Library.Convertdouble2string(ref doubtien) + ResourceStrings.ReadString(198188) + Library.Convertdouble2string(ref dtkhtra) + ResourceStrings.ReadString(14431)
                            + ResourceStrings.ReadString(198215) + Library.Convertdouble2string(ref dthungan) + ResourceStrings.ReadString(198234) + txtmadatban.Text + "";
                        auxCommand = new SqlCommand(sqla, auxConnection, objtran);
                        auxCommand.ExecuteNonQuery();
                        string sqlbl;
                        // This branch's statement prefix is a pair of resource strings; the
                        // extraCheck2 branch uses a different pair, so the two paths write
                        // differently shaped rows.
                        sqlbl = ResourceStrings.ReadString(195143);
                        sqlbl = sqlbl + ResourceStrings.ReadString(195339);
                        // Values are the customer code, the cashier amount dthungan, the
                        // dt_ngayghino date and the dt_server time, with txtmanv_baolanh and
                        // detailBoxTwo. Only the invoice code and detailBoxTwo pass through
                        // EscapeSqlValue.
                        sqlbl = sqlbl + ResourceStrings.ReadString(14380) + txtmakh.Text + ResourceStrings.ReadString(14401) + Library.Convertdouble2string(ref dthungan) + ResourceStrings.ReadString(14401) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14431)
                            + ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtthungan.Text + ResourceStrings.ReadString(14401) + txtmanv_baolanh.Text + ResourceStrings.ReadString(14431)
                            + ResourceStrings.ReadString(14436) + EscapeSqlValue(txtmahoadon.Text) + ResourceStrings.ReadString(195402) + EscapeSqlValue(detailBoxTwo.Text) + ResourceStrings.ReadString(11466);
                        auxCommand = new SqlCommand(sqlbl, auxConnection, objtran);
                        auxCommand.ExecuteNonQuery();
                        double dtienno = Convert.ToDouble(amountDueBox.Text.Split('/')[0]);
                        string sqln;
                        // Records dtkhtra against the customer in txtmakh, stamped with dt_server
                        // in two formats, together with txtmanhanvienchamsoc.
                        sqln = ResourceStrings.ReadString(195445) + ResourceStrings.ReadString(14380) + txtmakh.Text + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14401) + Library.Convertdouble2string(ref dtkhtra) + ResourceStrings.ReadString(14431)
                            + ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtmanhanvienchamsoc.Text + ResourceStrings.ReadString(11466);
                        auxCommand = new SqlCommand(sqln, auxConnection, objtran);
                        auxCommand.ExecuteNonQuery();
                        // The value is resolved from txtsoban through nk and then passed through
                        // nn.get_text before being appended; neither call is given objtran.
                        string soban = nn.get_text(nk.Get_So_Phong_Ban_From_Ma_Phieu_Ban(txtsoban.Text));
                        string sqlr;
                        sqlr = ResourceStrings.ReadString(34380) + soban + "";
                        auxCommand = new SqlCommand(sqlr, auxConnection, objtran);
                        auxCommand.ExecuteNonQuery();
                        string sqlIn3;
                        // This is the last statement before the commit and is keyed by
                        // txtmadatban. Because it sits inside the transaction, it takes effect
                        // only together with every statement above.
                        sqlIn3 = ResourceStrings.ReadString(195747) + txtmadatban.Text + "";
                        auxCommand = new SqlCommand(sqlIn3, auxConnection, objtran);
                        auxCommand.ExecuteNonQuery();

                        // The commit comes before printing. After Commit, objtran.Connection
                        // becomes null, so a print failure in the loop below reaches catch without
                        // undoing the saved data.
                        objtran.Commit();

                        // Prints solanin copies, reloading the invoice report before each employee
                        // receipt; a count of zero or less prints nothing. The form closes only
                        // after every copy has printed without throwing.
                        for (int i = 0; i < solanin; i++) { LoadReport(txtmahoadon.Text); PrintEmployeeReceipt(); }

                        // The finally block still runs after Close and shuts auxConnection.
                        this.Close();
                    }
                    else if (extraCheck2.Checked)
                    {
                        // This branch runs the same core sequence as the extraCheck1 branch; only
                        // the sqlbl statement and the receipt printed differ.
                        DataTable dt3;
                        string sql = "exec sp_select_tien_tra_theo_phieu " + txtmadatban.Text + ""; dt3 = dt.getDataTable(Connection, sql);
                        if (dt3.Rows.Count <= 0)
                        {
                            string sqlIn;
                            sqlIn = ResourceStrings.ReadString(197677) + ResourceStrings.ReadString(14380) + txtmadatban.Text + ResourceStrings.ReadString(14401) + employeeCodeBox.Text + ResourceStrings.ReadString(14401) + Library.Convertdouble2string(ref doubtien) + ResourceStrings.ReadString(14431)
                                + ResourceStrings.ReadString(14436) + cmbloaitiepkhach.SelectedItem + ResourceStrings.ReadString(14401) + EscapeSqlValue(sideBoxTwo.Text) + ResourceStrings.ReadString(14401) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(19499)) + ResourceStrings.ReadString(14431)
                                + ResourceStrings.ReadString(14436) + txtthungan.Text + ResourceStrings.ReadString(14401) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + EscapeSqlValue(txtmahoadon.Text) + ResourceStrings.ReadString(11466);
                            auxCommand = new SqlCommand(sqlIn, auxConnection, objtran);
                            auxCommand.ExecuteNonQuery();
                        }
                        else
                        {
                            string sqlIn;
                            sqlIn = ResourceStrings.ReadString(197867) + employeeCodeBox.Text + ResourceStrings.ReadString(197944) + Library.Convertdouble2string(ref doubtien) + ResourceStrings.ReadString(14431)
                                + ResourceStrings.ReadString(197967) + cmbloaitiepkhach.SelectedItem + ResourceStrings.ReadString(197988) + EscapeSqlValue(sideBoxTwo.Text) + ResourceStrings.ReadString(198013) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(19499)) + ResourceStrings.ReadString(14431)
                                + ResourceStrings.ReadString(198032) + txtthungan.Text + ResourceStrings.ReadString(93068) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(198055) + EscapeSqlValue(txtmahoadon.Text) + ResourceStrings.ReadString(198078) + txtmadatban.Text + "";
                            auxCommand = new SqlCommand(sqlIn, auxConnection, objtran);
                            auxCommand.ExecuteNonQuery();
                        }
                        string sqla;
                        sqla = ResourceStrings.ReadString(198111) + Library.Convertdouble2string(ref doubtien) + ResourceStrings.ReadString(198188) + Library.Convertdouble2string(ref dtkhtra) + ResourceStrings.ReadString(14431)
                            + ResourceStrings.ReadString(198215) + Library.Convertdouble2string(ref dthungan) + ResourceStrings.ReadString(198234) + txtmadatban.Text + "";
                        auxCommand = new SqlCommand(sqla, auxConnection, objtran);
                        auxCommand.ExecuteNonQuery();
                        string sqlbl;
                        // This prefix pair differs from the extraCheck1 branch. The values add
                        // four escaped free-text boxes (remarkBox, creditBox, extraBox, debtBox)
                        // and use txtmanv_baolanh_kh in place of txtmanv_baolanh and detailBoxTwo.
                        sqlbl = ResourceStrings.ReadString(195842);
                        sqlbl = sqlbl + ResourceStrings.ReadString(196048);
                        sqlbl = sqlbl + ResourceStrings.ReadString(14380) + txtmakh.Text + ResourceStrings.ReadString(14401) + Library.Convertdouble2string(ref dthungan) + ResourceStrings.ReadString(14401) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14431)
                            + ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtthungan.Text + ResourceStrings.ReadString(14401) + EscapeSqlValue(txtmahoadon.Text) + ResourceStrings.ReadString(14431)
                            + ResourceStrings.ReadString(196188) + EscapeSqlValue(remarkBox.Text) + ResourceStrings.ReadString(14401) + EscapeSqlValue(creditBox.Text) + ResourceStrings.ReadString(14401) + EscapeSqlValue(extraBox.Text) + ResourceStrings.ReadString(14401) + EscapeSqlValue(debtBox.Text) + ResourceStrings.ReadString(14401) + txtmanv_baolanh_kh.Text + ResourceStrings.ReadString(11466);
                        auxCommand = new SqlCommand(sqlbl, auxConnection, objtran);
                        auxCommand.ExecuteNonQuery();
                        double dtienno = Convert.ToDouble(amountDueBox.Text.Split('/')[0]);
                        string sqln;
                        sqln = ResourceStrings.ReadString(195445) + ResourceStrings.ReadString(14380) + txtmakh.Text + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14401) + Library.Convertdouble2string(ref dtkhtra) + ResourceStrings.ReadString(14431)
                            + ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtmanhanvienchamsoc.Text + ResourceStrings.ReadString(11466);
                        auxCommand = new SqlCommand(sqln, auxConnection, objtran);
                        auxCommand.ExecuteNonQuery();
                        string soban = nn.get_text(nk.Get_So_Phong_Ban_From_Ma_Phieu_Ban(txtsoban.Text));
                        string sqlr;
                        sqlr = ResourceStrings.ReadString(34380) + soban + "";
                        auxCommand = new SqlCommand(sqlr, auxConnection, objtran);
                        auxCommand.ExecuteNonQuery();
                        string sqlIn3;
                        sqlIn3 = ResourceStrings.ReadString(195747) + txtmadatban.Text + "";
                        auxCommand = new SqlCommand(sqlIn3, auxConnection, objtran);
                        auxCommand.ExecuteNonQuery();

                        objtran.Commit();

                        // Each copy here pairs the invoice report with the customer receipt
                        // instead of the employee receipt.
                        for (int i = 0; i < solanin; i++) { LoadReport(txtmahoadon.Text); PrintCustomerReceipt(); }

                        this.Close();
                    }
                }
                else
                {
                    // A zero or negative cashier amount takes this path: the same core steps
                    // without any sqlbl statement, ending in report-only printing.
                    DataTable dt3;
                    string sql = "exec sp_select_tien_tra_theo_phieu " + txtmadatban.Text + ""; dt3 = dt.getDataTable(Connection, sql);
                    if (dt3.Rows.Count <= 0)
                    {
                        string sqlIn;
                        sqlIn = ResourceStrings.ReadString(197677) + ResourceStrings.ReadString(14380) + txtmadatban.Text + ResourceStrings.ReadString(14401) + employeeCodeBox.Text + ResourceStrings.ReadString(14401) + Library.Convertdouble2string(ref doubtien) + ResourceStrings.ReadString(14431)
                            + ResourceStrings.ReadString(14436) + cmbloaitiepkhach.SelectedItem + ResourceStrings.ReadString(14401) + EscapeSqlValue(sideBoxTwo.Text) + ResourceStrings.ReadString(14401) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(19499)) + ResourceStrings.ReadString(14431)
                            + ResourceStrings.ReadString(14436) + txtthungan.Text + ResourceStrings.ReadString(14401) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + EscapeSqlValue(txtmahoadon.Text) + ResourceStrings.ReadString(11466);
                        auxCommand = new SqlCommand(sqlIn, auxConnection, objtran);
                        auxCommand.ExecuteNonQuery();
                    }
                    else
                    {
                        string sqlIn;
                        sqlIn = ResourceStrings.ReadString(197867) + employeeCodeBox.Text + ResourceStrings.ReadString(197944) + Library.Convertdouble2string(ref doubtien) + ResourceStrings.ReadString(14431)
                            + ResourceStrings.ReadString(197967) + cmbloaitiepkhach.SelectedItem + ResourceStrings.ReadString(197988) + EscapeSqlValue(sideBoxTwo.Text) + ResourceStrings.ReadString(198013) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(19499)) + ResourceStrings.ReadString(14431)
                            + ResourceStrings.ReadString(198032) + txtthungan.Text + ResourceStrings.ReadString(93068) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(198055) + EscapeSqlValue(txtmahoadon.Text) + ResourceStrings.ReadString(198078) + txtmadatban.Text + "";
                        auxCommand = new SqlCommand(sqlIn, auxConnection, objtran);
                        auxCommand.ExecuteNonQuery();
                    }
                    string sqla;
                    sqla = ResourceStrings.ReadString(198111) + Library.Convertdouble2string(ref doubtien) + ResourceStrings.ReadString(198188) + Library.Convertdouble2string(ref dtkhtra) + ResourceStrings.ReadString(14431)
                        + ResourceStrings.ReadString(198215) + Library.Convertdouble2string(ref dthungan) + ResourceStrings.ReadString(198234) + txtmadatban.Text + "";
                    auxCommand = new SqlCommand(sqla, auxConnection, objtran);
                    auxCommand.ExecuteNonQuery();
                    double dtienno = Convert.ToDouble(amountDueBox.Text.Split('/')[0]);
                    string sqln;
                    sqln = ResourceStrings.ReadString(195445) + ResourceStrings.ReadString(14380) + txtmakh.Text + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14401) + Library.Convertdouble2string(ref dtkhtra) + ResourceStrings.ReadString(14431)
                        + ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtmanhanvienchamsoc.Text + ResourceStrings.ReadString(11466);
                    auxCommand = new SqlCommand(sqln, auxConnection, objtran);
                    auxCommand.ExecuteNonQuery();
                    string soban = nn.get_text(nk.Get_So_Phong_Ban_From_Ma_Phieu_Ban(txtsoban.Text));
                    string sqlr;
                    sqlr = ResourceStrings.ReadString(34380) + soban + "";
                    auxCommand = new SqlCommand(sqlr, auxConnection, objtran);
                    auxCommand.ExecuteNonQuery();
                    string sqlIn3;
                    sqlIn3 = ResourceStrings.ReadString(195747) + txtmadatban.Text + "";
                    auxCommand = new SqlCommand(sqlIn3, auxConnection, objtran);
                    auxCommand.ExecuteNonQuery();

                    objtran.Commit();

                    // Only the invoice report is loaded, solanin times, with no receipt printed
                    // after it.
                    for (int i = 0; i < solanin; i++) { LoadReport(txtmahoadon.Text); }

                    this.Close();
                }
            }
            catch (Exception eAdd)
            {
                // The error is first logged through dt with the connection string, then shown
                // through nh; the returned DialogResult does not affect what follows.
                dt.get_error(Connection, dt.get_msg_error(eAdd), nn.get_text(dt.l_getErr(eAdd)));
                DialogResult rs = nh.get_connect(dt.get_msg_error(eAdd), ResourceStrings.ReadString(19876));
                // objtran?.Connection is null both when BeginTransaction was never reached and
                // after Commit. So only a still-pending transaction is rolled back, and a print
                // error after commit skips this step.
                if (objtran?.Connection != null)
                {
                    objtran.Rollback();
                }
            }
            finally
            {
                // Close runs only when the connection is Open, which skips the case where Open
                // itself threw.
                if (auxConnection.State == ConnectionState.Open)
                {
                    auxConnection.Close();
                    // auxCommand is a field holding the last command assigned. If no command was
                    // built in this call, it may be null or may hold one from an earlier call,
                    // hence the null check.
                    if (auxCommand != null)
                    {
                        auxCommand.Dispose();
                    }
                }
            }
        }
    }
}
