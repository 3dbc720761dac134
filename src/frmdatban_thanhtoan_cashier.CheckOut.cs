/*
 * Settles a table bill from the cashier form. It parses amounts from the form's text boxes, builds
 * SQL statement texts by joining resource fragments with those values, and runs them on one
 * connection inside one transaction. It then commits, prints the bill print_number times through
 * LoadReportData together with LoadCustomerReport or LoadGuestReport, and closes the form. Two
 * separate decision chains choose the statements: the first keys on ChkDebit, the second on
 * ChkCard, each combined with ChkUseGuarantee or ChkSecondOption. Inside each chain, the sign of a
 * parsed amount and the ChkCash or ChkTransfer boxes pick the branch. The shared sqlConnection and
 * sqlCommand fields carry every statement and are released in the finally block, while any
 * exception is shown, rolled back if the transaction is still live, and logged through
 * clsLogFile.ghi.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Support;

namespace PellaLio.Admin
{
    public partial class frmdatban_thanhtoan_cashier : DevComponents.DotNetBar.OfficeForm
    {
        #region FUNCTION -

        /// <summary>
        /// Takes no arguments and returns nothing; its result is the committed database rows, the
        /// printed copies and the closed form. The body is twelve branches built from a common
        /// pattern, six per chain: cash and non-cash for each option box when the tested amount is
        /// positive, plus one branch per option box when it is not. A change to the layout of a
        /// shared statement such as paymentSql, tableSql or bookingSql therefore has to be repeated
        /// in every copy that builds it.
        /// </summary>
        private void SettleBillAndPrint()
        {
            // A new connection is stored in the sqlConnection field on every call, replacing
            // whatever the field held. This assignment sits outside the try, so a malformed
            // connection string throws straight to the caller, with no message box and no log
            // entry. The finally block reads this same field, which is why it must be set before
            // the try starts.
            sqlConnection = new SqlConnection(connection);
            // Starts as null so the catch block can tell, through its null-conditional test,
            // whether Open or BeginTransaction failed before any transaction existed.
            SqlTransaction transaction = null;

            // Declared once and shared by all branches. C# definite assignment forces each branch
            // to assign a variable before reading it, so no value carries over from one branch to
            // another within a call.
            double remainingDebt, customerPaid, remainingAfterPay;
            string depositSql;
            double totalPaid;
            string paymentSql, debtSql, bookingSql, tableSql;
            int ibills;
            double totalPaidInFull;
            string invoiceSql, invoiceCloseSql;
            double foreignChange, exchangeRate, quantity, amountDue, cashReceived, settledTotal;
            string currencySql;

            try
            {
                // The connection is opened and the transaction started before any branch is
                // chosen. A call where no check box combination matches still opens both; nothing
                // is committed, and the finally block simply closes the connection.
                sqlConnection.Open();
                transaction = sqlConnection.BeginTransaction();
                // The first chain needs ChkDebit together with ChkUseGuarantee. The else-if below
                // handles ChkDebit with ChkSecondOption, and only when ChkUseGuarantee is
                // unchecked. When ChkDebit is unchecked neither branch runs, and control moves on
                // to the card chain.
                if (ChkDebit.Checked && ChkUseGuarantee.Checked)
                {
                    // Trim with a char argument strips leading and trailing copies of that one
                    // character, given here by a constant, rather than whitespace. Double.Parse
                    // then reads what is left using the current culture. Empty or non-numeric text
                    // throws FormatException before any statement has run, so the catch block
                    // rolls back an empty transaction and logs the message.
                    remainingDebt = Double.Parse(txtnolai_tienvietnam.Text.Trim((char)Constants.ReadConstant(181356)));
                    // A value above zero takes the paths that write a deposit and a debt statement
                    // and then print. Zero or a negative value takes the else branch, which
                    // settles the invoice with no deposit and no printing; for example, text that
                    // parses to 0 goes there.
                    if (remainingDebt > 0)
                    {
                        // Only ChkCash and ChkTransfer are tested here. With a positive amount and
                        // neither box checked, no statement runs in this chain, nothing is
                        // committed, and the form stays open.
                        if (ChkCash.Checked)
                        {
                            // customerPaid is written into debtSql next to remainingAfterPay; it
                            // is not used by the deposit statement.
                            customerPaid = Double.Parse(txtkhachtra_vietnam.Text.Trim((char)Constants.ReadConstant(181384)));
                            // Reads the same text box as remainingDebt, so both variables hold the
                            // same number, for example 250000 in each. That is the amount the
                            // deposit statement records.
                            remainingAfterPay = Double.Parse(txtnolai_tienvietnam.Text.Trim((char)Constants.ReadConstant(181396)));
                            // depositSql is built in pieces. Its two leading fragments differ
                            // between the cash path (195143, 195339) and the transfer path
                            // (195842, 196048). After that, the value groups share the fragments
                            // that open, join and close them (14380, 14401, 14431, 14436, 11466).
                            depositSql = ResourceStrings.ReadString(195143);
                            depositSql += ResourceStrings.ReadString(195339);
                            // Each text value passes through Replace, which doubles every single
                            // quote, the T-SQL way of writing a quote inside a string literal; for
                            // example, O'Hara becomes O''Hara. Numbers are added through ToString,
                            // which follows the current culture's decimal separator. The
                            // dt_ngayghino date uses the resource format string 14410.
                            depositSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + remainingAfterPay.ToString() + ResourceStrings.ReadString(14401) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14431);
                            // dt_server supplies a timestamp formatted with key 8695, which
                            // differs from the 14410 format used for the date slots. The cash
                            // variant writes txtthungan and txtmanv_baolanh here, while the
                            // transfer variant writes txtthungan and txtmahoadon in the same two
                            // slots.
                            depositSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtthungan.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + txtmanv_baolanh.Text.Replace("'", "''") + ResourceStrings.ReadString(14431);
                            // changeAmountBox.Text is inserted exactly as typed, with no parsing
                            // and no quote doubling. The box's text must therefore already be a
                            // value the statement accepts as written.
                            depositSql += ResourceStrings.ReadString(14436) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(195402) + changeAmountBox.Text + ResourceStrings.ReadString(11466);
                            // Every command is created with both the connection and the
                            // transaction. SqlClient requires the transaction to be passed once
                            // BeginTransaction has run on the connection; otherwise
                            // ExecuteNonQuery throws InvalidOperationException. The sqlCommand
                            // field is overwritten by each new command.
                            sqlCommand = new SqlCommand(depositSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            // paymentSql is built the same way in all twelve branches. It contains
                            // the customer code, a dt_server date, this total from
                            // txttongtienkhachtra, a second dt_server timestamp, and
                            // txtmanhanvienchamsoc.
                            totalPaid = Double.Parse(txttongtienkhachtra.Text.Trim((char)Constants.ReadConstant(181508)));
                            paymentSql = ResourceStrings.ReadString(195445);
                            paymentSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14401) + totalPaid.ToString() + ResourceStrings.ReadString(14431);
                            paymentSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtmanhanvienchamsoc.Text.Replace("'", "''") + ResourceStrings.ReadString(11466);
                            sqlCommand = new SqlCommand(paymentSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            // debtSql places customerPaid and remainingAfterPay between fixed
                            // fragments and ends with the invoice code from txtmahoadon. The
                            // ChkSecondOption copies differ only in the fragment before the
                            // invoice code (196375 instead of 195654).
                            debtSql = ResourceStrings.ReadString(195581) + customerPaid.ToString() + ResourceStrings.ReadString(45574) + remainingAfterPay.ToString() + ResourceStrings.ReadString(14431);
                            debtSql += ResourceStrings.ReadString(195654) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(debtSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            // bookingSql is keyed by txtmadatban, and its text is the same in
                            // every branch. Because all statements share one transaction, a
                            // failure in any of them leaves none applied.
                            bookingSql = ResourceStrings.ReadString(195747) + txtmadatban.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(bookingSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            // The table number is upper-cased and trimmed before its quotes are
                            // doubled, so "a5 " and "A5" produce the same statement text.
                            tableSql = ResourceStrings.ReadString(34380) + txtsoban.Text.ToUpper().Trim().Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(tableSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            // Commit runs before printing, so the saved rows do not depend on the
                            // reports. Once committed, the transaction's Connection property is
                            // null, so if printing or Close throws, the catch block skips Rollback
                            // and the committed changes remain.
                            transaction.Commit();
                            // Prints print_number copies; zero or a negative count prints nothing.
                            // In this branch LoadCustomerReport is called before LoadReportData on
                            // each pass, while the other customer-report branches call
                            // LoadReportData first.
                            for (ibills = 0; ibills < print_number; ibills++)
                            {
                                LoadCustomerReport();
                                LoadReportData(txtmahoadon.Text);
                            }
                            // Close is called inside the try, so the finally block still runs
                            // afterwards and closes the connection.
                            this.Close();
                        }
                        else if (ChkTransfer.Checked)
                        {
                            // Transfer variant of the debit path. It reads the same two text boxes
                            // as the cash variant, each trimmed of its own constant character.
                            customerPaid = Double.Parse(txtkhachtra_vietnam.Text.Trim((char)Constants.ReadConstant(181620)));
                            remainingAfterPay = Double.Parse(txtnolai_tienvietnam.Text.Trim((char)Constants.ReadConstant(181632)));
                            // The transfer deposit starts from its own pair of leading fragments.
                            // Its value groups also carry TxtNameCopy, TxtPhoneCopy,
                            // debtAmountBox, vatBox and txtmanv_baolanh_kh, which the cash deposit
                            // does not have.
                            depositSql = ResourceStrings.ReadString(195842);
                            depositSql += ResourceStrings.ReadString(196048);
                            depositSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + remainingAfterPay.ToString() + ResourceStrings.ReadString(14401) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14431);
                            depositSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtthungan.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(14431);
                            // debtAmountBox and vatBox go in exactly as typed, like
                            // changeAmountBox in the cash path. The name, phone and staff code
                            // have their quotes doubled.
                            depositSql += ResourceStrings.ReadString(196188) + TxtNameCopy.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + TxtPhoneCopy.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + debtAmountBox.Text + ResourceStrings.ReadString(14401) + vatBox.Text + ResourceStrings.ReadString(14401) + txtmanv_baolanh_kh.Text.Replace("'", "''") + ResourceStrings.ReadString(11466);
                            sqlCommand = new SqlCommand(depositSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            // The payment, debt, booking and table statements that follow are the
                            // same texts as in the cash variant, executed in the same order.
                            totalPaid = Double.Parse(txttongtienkhachtra.Text.Trim((char)Constants.ReadConstant(181768)));
                            paymentSql = ResourceStrings.ReadString(195445);
                            paymentSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14401) + totalPaid.ToString() + ResourceStrings.ReadString(14431);
                            paymentSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtmanhanvienchamsoc.Text.Replace("'", "''") + ResourceStrings.ReadString(11466);
                            sqlCommand = new SqlCommand(paymentSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            debtSql = ResourceStrings.ReadString(195581) + customerPaid.ToString() + ResourceStrings.ReadString(45574) + remainingAfterPay.ToString() + ResourceStrings.ReadString(14431);
                            debtSql += ResourceStrings.ReadString(195654) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(debtSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            bookingSql = ResourceStrings.ReadString(195747) + txtmadatban.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(bookingSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            tableSql = ResourceStrings.ReadString(34380) + txtsoban.Text.ToUpper().Trim().Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(tableSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            transaction.Commit();
                            // Transfer branches print with LoadGuestReport where cash branches use
                            // LoadCustomerReport. LoadReportData runs first and receives the
                            // invoice code.
                            for (ibills = 0; ibills < print_number; ibills++)
                            {
                                LoadReportData(txtmahoadon.Text);
                                LoadGuestReport();
                            }
                            this.Close();
                        }
                    }
                    else
                    {
                        // Reached when remainingDebt is zero or negative. No deposit or debt
                        // statement runs: the branch writes the payment, then a statement keyed by
                        // the invoice code, then the table and booking statements, commits, and
                        // closes without printing.
                        totalPaidInFull = Double.Parse(txttongtienkhachtra.Text.Trim((char)Constants.ReadConstant(181876)));
                        paymentSql = ResourceStrings.ReadString(195445);
                        paymentSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14401) + totalPaidInFull.ToString() + ResourceStrings.ReadString(14431);
                        paymentSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtmanhanvienchamsoc.Text.Replace("'", "''") + ResourceStrings.ReadString(11466);
                        sqlCommand = new SqlCommand(paymentSql, sqlConnection, transaction);
                        sqlCommand.ExecuteNonQuery();

                        // Fragment 196231 is used only in this branch. The ChkSecondOption
                        // counterpart builds invoiceCloseSql from 196470 instead.
                        invoiceSql = ResourceStrings.ReadString(196231) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                        sqlCommand = new SqlCommand(invoiceSql, sqlConnection, transaction);
                        sqlCommand.ExecuteNonQuery();

                        // Here the table statement comes before the booking statement, the reverse
                        // of the two positive-amount branches above.
                        tableSql = ResourceStrings.ReadString(34380) + txtsoban.Text.ToUpper().Trim().Replace("'", "''") + ResourceStrings.ReadString(2662);
                        sqlCommand = new SqlCommand(tableSql, sqlConnection, transaction);
                        sqlCommand.ExecuteNonQuery();

                        bookingSql = ResourceStrings.ReadString(195747) + txtmadatban.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                        sqlCommand = new SqlCommand(bookingSql, sqlConnection, transaction);
                        sqlCommand.ExecuteNonQuery();

                        transaction.Commit();
                        this.Close();
                    }
                }
                else if (ChkDebit.Checked && ChkSecondOption.Checked)
                {
                    // ChkSecondOption copy of the debit chain. Parsing and statements match the
                    // ChkUseGuarantee copy except for the fragment in debtSql, the fragment in
                    // invoiceCloseSql, the table and booking order in the cash branch, and the
                    // print order in the cash branch.
                    remainingDebt = Double.Parse(txtnolai_tienvietnam.Text.Trim((char)Constants.ReadConstant(181960)));
                    if (remainingDebt > 0)
                    {
                        if (ChkCash.Checked)
                        {
                            // As in the first copy, remainingAfterPay is read from the same box as
                            // remainingDebt, so both hold the value that just passed the
                            // greater-than-zero test.
                            customerPaid = Double.Parse(txtkhachtra_vietnam.Text.Trim((char)Constants.ReadConstant(181988)));
                            remainingAfterPay = Double.Parse(txtnolai_tienvietnam.Text.Trim((char)Constants.ReadConstant(182000)));
                            depositSql = ResourceStrings.ReadString(195143);
                            depositSql += ResourceStrings.ReadString(195339);
                            depositSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + remainingAfterPay.ToString() + ResourceStrings.ReadString(14401) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14431);
                            depositSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtthungan.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + txtmanv_baolanh.Text.Replace("'", "''") + ResourceStrings.ReadString(14431);
                            depositSql += ResourceStrings.ReadString(14436) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(195402) + changeAmountBox.Text + ResourceStrings.ReadString(11466);
                            sqlCommand = new SqlCommand(depositSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            totalPaid = Double.Parse(txttongtienkhachtra.Text.Trim((char)Constants.ReadConstant(182112)));
                            paymentSql = ResourceStrings.ReadString(195445);
                            paymentSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14401) + totalPaid.ToString() + ResourceStrings.ReadString(14431);
                            paymentSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtmanhanvienchamsoc.Text.Replace("'", "''") + ResourceStrings.ReadString(11466);
                            sqlCommand = new SqlCommand(paymentSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            debtSql = ResourceStrings.ReadString(195581) + customerPaid.ToString() + ResourceStrings.ReadString(45574) + remainingAfterPay.ToString() + ResourceStrings.ReadString(14431);
                            // Fragment 196375 is the only text difference from the debt statement
                            // in the ChkUseGuarantee copies.
                            debtSql += ResourceStrings.ReadString(196375) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(debtSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            // In this cash copy the table statement runs before the booking
                            // statement; the ChkUseGuarantee cash copy runs them the other way
                            // round.
                            tableSql = ResourceStrings.ReadString(34380) + txtsoban.Text.ToUpper().Trim().Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(tableSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            bookingSql = ResourceStrings.ReadString(195747) + txtmadatban.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(bookingSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            transaction.Commit();
                            for (ibills = 0; ibills < print_number; ibills++)
                            {
                                // Here LoadReportData runs before LoadCustomerReport on each pass.
                                LoadReportData(txtmahoadon.Text);
                                LoadCustomerReport();
                            }
                            this.Close();
                        }
                        else if (ChkTransfer.Checked)
                        {
                            customerPaid = Double.Parse(txtkhachtra_vietnam.Text.Trim((char)Constants.ReadConstant(182224)));
                            remainingAfterPay = Double.Parse(txtnolai_tienvietnam.Text.Trim((char)Constants.ReadConstant(182236)));
                            depositSql = ResourceStrings.ReadString(195842);
                            depositSql += ResourceStrings.ReadString(196048);
                            depositSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + remainingAfterPay.ToString() + ResourceStrings.ReadString(14401) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14431);
                            depositSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtthungan.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(14431);
                            depositSql += ResourceStrings.ReadString(196188) + TxtNameCopy.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + TxtPhoneCopy.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + debtAmountBox.Text + ResourceStrings.ReadString(14401) + vatBox.Text + ResourceStrings.ReadString(14401) + txtmanv_baolanh_kh.Text.Replace("'", "''") + ResourceStrings.ReadString(11466);
                            sqlCommand = new SqlCommand(depositSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            totalPaid = Double.Parse(txttongtienkhachtra.Text.Trim((char)Constants.ReadConstant(182372)));
                            paymentSql = ResourceStrings.ReadString(195445);
                            paymentSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14401) + totalPaid.ToString() + ResourceStrings.ReadString(14431);
                            paymentSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtmanhanvienchamsoc.Text.Replace("'", "''") + ResourceStrings.ReadString(11466);
                            sqlCommand = new SqlCommand(paymentSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            debtSql = ResourceStrings.ReadString(195581) + customerPaid.ToString() + ResourceStrings.ReadString(45574) + remainingAfterPay.ToString() + ResourceStrings.ReadString(14431);
                            // Same 196375 fragment as the cash copy of this option.
                            debtSql += ResourceStrings.ReadString(196375) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(debtSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            bookingSql = ResourceStrings.ReadString(195747) + txtmadatban.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(bookingSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            tableSql = ResourceStrings.ReadString(34380) + txtsoban.Text.ToUpper().Trim().Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(tableSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            transaction.Commit();
                            for (ibills = 0; ibills < print_number; ibills++)
                            {
                                LoadReportData(txtmahoadon.Text);
                                LoadGuestReport();
                            }
                            this.Close();
                        }
                    }
                    else
                    {
                        // Non-positive remaining amount under ChkSecondOption: payment, invoice
                        // statement, table, booking, then commit and close, with nothing printed.
                        totalPaid = Double.Parse(txttongtienkhachtra.Text.Trim((char)Constants.ReadConstant(182480)));
                        paymentSql = ResourceStrings.ReadString(195445);
                        paymentSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14401) + totalPaid.ToString() + ResourceStrings.ReadString(14431);
                        paymentSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtmanhanvienchamsoc.Text.Replace("'", "''") + ResourceStrings.ReadString(11466);
                        sqlCommand = new SqlCommand(paymentSql, sqlConnection, transaction);
                        sqlCommand.ExecuteNonQuery();

                        // Fragment 196470 distinguishes this statement from the invoiceSql built
                        // in the ChkUseGuarantee copy.
                        invoiceCloseSql = ResourceStrings.ReadString(196470) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                        sqlCommand = new SqlCommand(invoiceCloseSql, sqlConnection, transaction);
                        sqlCommand.ExecuteNonQuery();

                        tableSql = ResourceStrings.ReadString(34380) + txtsoban.Text.ToUpper().Trim().Replace("'", "''") + ResourceStrings.ReadString(2662);
                        sqlCommand = new SqlCommand(tableSql, sqlConnection, transaction);
                        sqlCommand.ExecuteNonQuery();

                        bookingSql = ResourceStrings.ReadString(195747) + txtmadatban.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                        sqlCommand = new SqlCommand(bookingSql, sqlConnection, transaction);
                        sqlCommand.ExecuteNonQuery();

                        transaction.Commit();
                        this.Close();
                    }
                }

                // The card chain is a plain if, not an else-if, so it is evaluated after the debit
                // chain whichever debit branch ran. It needs ChkCard with ChkUseGuarantee, or,
                // through the else-if below, ChkCard with ChkSecondOption.
                if (ChkCard.Checked && ChkUseGuarantee.Checked)
                {
                    // foreignChange from TxtForeignChange decides the path. A positive value
                    // writes a deposit and currency statement and then prints. Zero or a negative
                    // value writes only a currency invoice statement and does not print.
                    foreignChange = Double.Parse(TxtForeignChange.Text.Trim((char)Constants.ReadConstant(182564)));
                    if (foreignChange > 0)
                    {
                        // Unlike the debit chain, the else below is not tied to ChkTransfer. Any
                        // positive foreignChange without ChkCash takes the transfer-style deposit
                        // and prints the guest report.
                        if (ChkCash.Checked)
                        {
                            exchangeRate = Double.Parse(TxtExchangeRate.Text.Trim((char)Constants.ReadConstant(182592)));
                            // TxtQuantity is trimmed of whitespace only, unlike the other amounts,
                            // which each strip a constant character.
                            quantity = Double.Parse(TxtQuantity.Text.Trim());
                            amountDue = Double.Parse(TxtAmountDue.Text.Trim((char)Constants.ReadConstant(182604)));
                            cashReceived = Double.Parse(TxtCashReceived.Text.Trim((char)Constants.ReadConstant(182616)));
                            settledTotal = 0;
                            // settledTotal starts at 0 and receives a single addition, so it
                            // equals the rounded sum of amountDue and cashReceived. For example,
                            // 1200.5 and 300.25 give 1500.75 before rounding. Math.Round uses
                            // midpoint-to-even by default and throws ArgumentOutOfRangeException
                            // if the digit count is outside 0 to 15.
                            settledTotal += Math.Round(amountDue + cashReceived, Constants.ReadConstant(182628));
                            depositSql = ResourceStrings.ReadString(195143);
                            depositSql += ResourceStrings.ReadString(195339);
                            // The deposit records foreignChange in the slot where the debit chain
                            // records remainingAfterPay. The rest of the text matches the debit
                            // cash deposit.
                            depositSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + foreignChange.ToString() + ResourceStrings.ReadString(14401) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14431);
                            depositSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtthungan.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + txtmanv_baolanh.Text.Replace("'", "''") + ResourceStrings.ReadString(14431);
                            depositSql += ResourceStrings.ReadString(14436) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(195402) + changeAmountBox.Text + ResourceStrings.ReadString(11466);
                            sqlCommand = new SqlCommand(depositSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            // currencySql starts with the same two fragments as debtSql but puts
                            // settledTotal and foreignChange in those slots. It then adds the
                            // currency code from TxtCurrencyCode, the quantity, the exchange rate
                            // and amountDue, and ends with the invoice code.
                            currencySql = ResourceStrings.ReadString(195581) + settledTotal.ToString() + ResourceStrings.ReadString(45574) + foreignChange.ToString() + ResourceStrings.ReadString(2662);
                            // Fragment 196616 is the one the ChkSecondOption copies replace with
                            // 196875. Quantity is written through ToString, so its culture
                            // formatting matches the other numbers.
                            currencySql += ResourceStrings.ReadString(196616) + TxtCurrencyCode.Text.Replace("'", "''") + ResourceStrings.ReadString(196675) + quantity.ToString() + ResourceStrings.ReadString(14431);
                            currencySql += ResourceStrings.ReadString(196716) + exchangeRate.ToString() + ResourceStrings.ReadString(196735) + amountDue.ToString() + ResourceStrings.ReadString(34249) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(currencySql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            tableSql = ResourceStrings.ReadString(34380) + txtsoban.Text.ToUpper().Trim().Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(tableSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            bookingSql = ResourceStrings.ReadString(195747) + txtmadatban.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(bookingSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            // In the card chain, the payment statement is built after the table
                            // and booking statements instead of right after the deposit. All of
                            // them still commit together or not at all.
                            totalPaid = Double.Parse(txttongtienkhachtra.Text.Trim((char)Constants.ReadConstant(182828)));
                            paymentSql = ResourceStrings.ReadString(195445);
                            paymentSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14401) + totalPaid.ToString() + ResourceStrings.ReadString(14431);
                            paymentSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtmanhanvienchamsoc.Text.Replace("'", "''") + ResourceStrings.ReadString(11466);
                            sqlCommand = new SqlCommand(paymentSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            transaction.Commit();
                            for (ibills = 0; ibills < print_number; ibills++)
                            {
                                // LoadReportData runs before LoadCustomerReport, the same order as
                                // the ChkSecondOption debit cash branch.
                                LoadReportData(txtmahoadon.Text);
                                LoadCustomerReport();
                            }
                            this.Close();
                        }
                        else
                        {
                            // Non-cash copy of the positive card path. The parsing and rounding
                            // are the same as in the cash copy, each using its own constants.
                            exchangeRate = Double.Parse(TxtExchangeRate.Text.Trim((char)Constants.ReadConstant(182912)));
                            quantity = Double.Parse(TxtQuantity.Text.Trim());
                            amountDue = Double.Parse(TxtAmountDue.Text.Trim((char)Constants.ReadConstant(182924)));
                            cashReceived = Double.Parse(TxtCashReceived.Text.Trim((char)Constants.ReadConstant(182936)));
                            settledTotal = 0;
                            settledTotal += Math.Round(amountDue + cashReceived, Constants.ReadConstant(182948));
                            depositSql = ResourceStrings.ReadString(195842);
                            depositSql += ResourceStrings.ReadString(196048);
                            depositSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + foreignChange.ToString() + ResourceStrings.ReadString(14401) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14431);
                            depositSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtthungan.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(14431);
                            // Carries the same extra values as the transfer deposit in the debit
                            // chain: the name and phone copies, debtAmountBox, vatBox and
                            // txtmanv_baolanh_kh.
                            depositSql += ResourceStrings.ReadString(196188) + TxtNameCopy.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + TxtPhoneCopy.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + debtAmountBox.Text + ResourceStrings.ReadString(14401) + vatBox.Text + ResourceStrings.ReadString(14401) + txtmanv_baolanh_kh.Text.Replace("'", "''") + ResourceStrings.ReadString(11466);
                            sqlCommand = new SqlCommand(depositSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            currencySql = ResourceStrings.ReadString(195581) + settledTotal.ToString() + ResourceStrings.ReadString(45574) + foreignChange.ToString() + ResourceStrings.ReadString(2662);
                            currencySql += ResourceStrings.ReadString(196616) + TxtCurrencyCode.Text.Replace("'", "''") + ResourceStrings.ReadString(196675) + quantity.ToString() + ResourceStrings.ReadString(14431);
                            currencySql += ResourceStrings.ReadString(196716) + exchangeRate.ToString() + ResourceStrings.ReadString(196735) + amountDue.ToString() + ResourceStrings.ReadString(34249) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(currencySql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            tableSql = ResourceStrings.ReadString(34380) + txtsoban.Text.ToUpper().Trim().Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(tableSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            bookingSql = ResourceStrings.ReadString(195747) + txtmadatban.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(bookingSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            totalPaid = Double.Parse(txttongtienkhachtra.Text.Trim((char)Constants.ReadConstant(183172)));
                            paymentSql = ResourceStrings.ReadString(195445);
                            paymentSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14401) + totalPaid.ToString() + ResourceStrings.ReadString(14431);
                            paymentSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtmanhanvienchamsoc.Text.Replace("'", "''") + ResourceStrings.ReadString(11466);
                            sqlCommand = new SqlCommand(paymentSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            transaction.Commit();
                            for (ibills = 0; ibills < print_number; ibills++)
                            {
                                LoadReportData(txtmahoadon.Text);
                                // Prints the guest report after LoadReportData, like the debit
                                // transfer branches.
                                LoadGuestReport();
                            }
                            this.Close();
                        }
                    }
                    else
                    {
                        // Non-positive foreignChange. The exchange rate, quantity and amount due
                        // are read, but TxtCashReceived is not, and no deposit is written. The
                        // branch then runs the invoice statement, table, booking and payment,
                        // commits, and closes without printing.
                        exchangeRate = Double.Parse(TxtExchangeRate.Text.Trim((char)Constants.ReadConstant(183256)));
                        quantity = Double.Parse(TxtQuantity.Text.Trim());
                        amountDue = Double.Parse(TxtAmountDue.Text.Trim((char)Constants.ReadConstant(183268)));
                        // invoiceSql shares its tail fragments with currencySql (196675, 196716,
                        // 196735, 34249) under a different leading fragment. It therefore carries
                        // the currency code, quantity, rate and amount due, but not settledTotal
                        // or foreignChange.
                        invoiceSql = ResourceStrings.ReadString(196766) + TxtCurrencyCode.Text.Replace("'", "''") + ResourceStrings.ReadString(196675) + quantity.ToString() + ResourceStrings.ReadString(14431);
                        invoiceSql += ResourceStrings.ReadString(196716) + exchangeRate.ToString() + ResourceStrings.ReadString(196735) + amountDue.ToString() + ResourceStrings.ReadString(34249) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                        sqlCommand = new SqlCommand(invoiceSql, sqlConnection, transaction);
                        sqlCommand.ExecuteNonQuery();

                        tableSql = ResourceStrings.ReadString(34380) + txtsoban.Text.ToUpper().Trim().Replace("'", "''") + ResourceStrings.ReadString(2662);
                        sqlCommand = new SqlCommand(tableSql, sqlConnection, transaction);
                        sqlCommand.ExecuteNonQuery();

                        bookingSql = ResourceStrings.ReadString(195747) + txtmadatban.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                        sqlCommand = new SqlCommand(bookingSql, sqlConnection, transaction);
                        sqlCommand.ExecuteNonQuery();

                        totalPaid = Double.Parse(txttongtienkhachtra.Text.Trim((char)Constants.ReadConstant(183340)));
                        paymentSql = ResourceStrings.ReadString(195445);
                        paymentSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14401) + totalPaid.ToString() + ResourceStrings.ReadString(14431);
                        paymentSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtmanhanvienchamsoc.Text.Replace("'", "''") + ResourceStrings.ReadString(11466);
                        sqlCommand = new SqlCommand(paymentSql, sqlConnection, transaction);
                        sqlCommand.ExecuteNonQuery();

                        transaction.Commit();
                        this.Close();
                    }
                }
                else if (ChkCard.Checked && ChkSecondOption.Checked)
                {
                    // ChkSecondOption copy of the card chain. It differs from the ChkUseGuarantee
                    // copy only in fragment 196875 inside currencySql and fragment 196936 at the
                    // start of invoiceSql.
                    foreignChange = Double.Parse(TxtForeignChange.Text.Trim((char)Constants.ReadConstant(183424)));
                    if (foreignChange > 0)
                    {
                        if (ChkCash.Checked)
                        {
                            exchangeRate = Double.Parse(TxtExchangeRate.Text.Trim((char)Constants.ReadConstant(183452)));
                            quantity = Double.Parse(TxtQuantity.Text.Trim());
                            amountDue = Double.Parse(TxtAmountDue.Text.Trim((char)Constants.ReadConstant(183464)));
                            cashReceived = Double.Parse(TxtCashReceived.Text.Trim((char)Constants.ReadConstant(183476)));
                            settledTotal = 0;
                            settledTotal += Math.Round(amountDue + cashReceived, Constants.ReadConstant(183488));
                            depositSql = ResourceStrings.ReadString(195143);
                            depositSql += ResourceStrings.ReadString(195339);
                            depositSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + foreignChange.ToString() + ResourceStrings.ReadString(14401) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14431);
                            depositSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtthungan.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + txtmanv_baolanh.Text.Replace("'", "''") + ResourceStrings.ReadString(14431);
                            depositSql += ResourceStrings.ReadString(14436) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(195402) + changeAmountBox.Text + ResourceStrings.ReadString(11466);
                            sqlCommand = new SqlCommand(depositSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            currencySql = ResourceStrings.ReadString(195581) + settledTotal.ToString() + ResourceStrings.ReadString(45574) + foreignChange.ToString() + ResourceStrings.ReadString(2662);
                            // Fragment 196875 replaces 196616 here; the rest of the currency
                            // statement is unchanged.
                            currencySql += ResourceStrings.ReadString(196875) + TxtCurrencyCode.Text.Replace("'", "''") + ResourceStrings.ReadString(196675) + quantity.ToString() + ResourceStrings.ReadString(14431);
                            currencySql += ResourceStrings.ReadString(196716) + exchangeRate.ToString() + ResourceStrings.ReadString(196735) + amountDue.ToString() + ResourceStrings.ReadString(34249) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(currencySql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            tableSql = ResourceStrings.ReadString(34380) + txtsoban.Text.ToUpper().Trim().Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(tableSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            bookingSql = ResourceStrings.ReadString(195747) + txtmadatban.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(bookingSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            totalPaid = Double.Parse(txttongtienkhachtra.Text.Trim((char)Constants.ReadConstant(183688)));
                            paymentSql = ResourceStrings.ReadString(195445);
                            paymentSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14401) + totalPaid.ToString() + ResourceStrings.ReadString(14431);
                            paymentSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtmanhanvienchamsoc.Text.Replace("'", "''") + ResourceStrings.ReadString(11466);
                            sqlCommand = new SqlCommand(paymentSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            transaction.Commit();
                            for (ibills = 0; ibills < print_number; ibills++)
                            {
                                LoadReportData(txtmahoadon.Text);
                                LoadCustomerReport();
                            }
                            this.Close();
                        }
                        else
                        {
                            exchangeRate = Double.Parse(TxtExchangeRate.Text.Trim((char)Constants.ReadConstant(183772)));
                            quantity = Double.Parse(TxtQuantity.Text.Trim());
                            amountDue = Double.Parse(TxtAmountDue.Text.Trim((char)Constants.ReadConstant(183784)));
                            cashReceived = Double.Parse(TxtCashReceived.Text.Trim((char)Constants.ReadConstant(183796)));
                            settledTotal = 0;
                            settledTotal += Math.Round(amountDue + cashReceived, Constants.ReadConstant(183808));
                            depositSql = ResourceStrings.ReadString(195842);
                            depositSql += ResourceStrings.ReadString(196048);
                            depositSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + foreignChange.ToString() + ResourceStrings.ReadString(14401) + dt_ngayghino.Value.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14431);
                            depositSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtthungan.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(14431);
                            depositSql += ResourceStrings.ReadString(196188) + TxtNameCopy.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + TxtPhoneCopy.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + debtAmountBox.Text + ResourceStrings.ReadString(14401) + vatBox.Text + ResourceStrings.ReadString(14401) + txtmanv_baolanh_kh.Text.Replace("'", "''") + ResourceStrings.ReadString(11466);
                            sqlCommand = new SqlCommand(depositSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            currencySql = ResourceStrings.ReadString(195581) + settledTotal.ToString() + ResourceStrings.ReadString(45574) + foreignChange.ToString() + ResourceStrings.ReadString(2662);
                            // Same 196875 fragment as the cash copy of this option.
                            currencySql += ResourceStrings.ReadString(196875) + TxtCurrencyCode.Text.Replace("'", "''") + ResourceStrings.ReadString(196675) + quantity.ToString() + ResourceStrings.ReadString(14431);
                            currencySql += ResourceStrings.ReadString(196716) + exchangeRate.ToString() + ResourceStrings.ReadString(196735) + amountDue.ToString() + ResourceStrings.ReadString(34249) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(currencySql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            tableSql = ResourceStrings.ReadString(34380) + txtsoban.Text.ToUpper().Trim().Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(tableSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            bookingSql = ResourceStrings.ReadString(195747) + txtmadatban.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                            sqlCommand = new SqlCommand(bookingSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            totalPaid = Double.Parse(txttongtienkhachtra.Text.Trim((char)Constants.ReadConstant(184032)));
                            paymentSql = ResourceStrings.ReadString(195445);
                            paymentSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14401) + totalPaid.ToString() + ResourceStrings.ReadString(14431);
                            paymentSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtmanhanvienchamsoc.Text.Replace("'", "''") + ResourceStrings.ReadString(11466);
                            sqlCommand = new SqlCommand(paymentSql, sqlConnection, transaction);
                            sqlCommand.ExecuteNonQuery();

                            transaction.Commit();
                            for (ibills = 0; ibills < print_number; ibills++)
                            {
                                LoadReportData(txtmahoadon.Text);
                                LoadGuestReport();
                            }
                            this.Close();
                        }
                    }
                    else
                    {
                        exchangeRate = Double.Parse(TxtExchangeRate.Text.Trim((char)Constants.ReadConstant(184116)));
                        quantity = Double.Parse(TxtQuantity.Text.Trim());
                        amountDue = Double.Parse(TxtAmountDue.Text.Trim((char)Constants.ReadConstant(184128)));
                        // Fragment 196936 is the only difference from the invoiceSql in the
                        // ChkUseGuarantee non-positive card branch.
                        invoiceSql = ResourceStrings.ReadString(196936) + TxtCurrencyCode.Text.Replace("'", "''") + ResourceStrings.ReadString(196675) + quantity.ToString() + ResourceStrings.ReadString(14431);
                        invoiceSql += ResourceStrings.ReadString(196716) + exchangeRate.ToString() + ResourceStrings.ReadString(196735) + amountDue.ToString() + ResourceStrings.ReadString(34249) + txtmahoadon.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                        sqlCommand = new SqlCommand(invoiceSql, sqlConnection, transaction);
                        sqlCommand.ExecuteNonQuery();

                        tableSql = ResourceStrings.ReadString(34380) + txtsoban.Text.ToUpper().Trim().Replace("'", "''") + ResourceStrings.ReadString(2662);
                        sqlCommand = new SqlCommand(tableSql, sqlConnection, transaction);
                        sqlCommand.ExecuteNonQuery();

                        bookingSql = ResourceStrings.ReadString(195747) + txtmadatban.Text.Replace("'", "''") + ResourceStrings.ReadString(2662);
                        sqlCommand = new SqlCommand(bookingSql, sqlConnection, transaction);
                        sqlCommand.ExecuteNonQuery();

                        totalPaid = Double.Parse(txttongtienkhachtra.Text.Trim((char)Constants.ReadConstant(184200)));
                        paymentSql = ResourceStrings.ReadString(195445);
                        paymentSql += ResourceStrings.ReadString(14380) + txtmakh.Text.Replace("'", "''") + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14401) + totalPaid.ToString() + ResourceStrings.ReadString(14431);
                        paymentSql += ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtmanhanvienchamsoc.Text.Replace("'", "''") + ResourceStrings.ReadString(11466);
                        sqlCommand = new SqlCommand(paymentSql, sqlConnection, transaction);
                        sqlCommand.ExecuteNonQuery();

                        transaction.Commit();
                        // This is the last place where a successful call closes the form; on any
                        // exception the form stays open after the message box.
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // MessageBox.Show is modal, so the rollback and the log entry happen only after
                // the user dismisses the dialog. The title comes from resource key 3203.
                DialogResult result = MessageBox.Show(ex.Message, ResourceStrings.ReadString(3203));
                // transaction is null when Open or BeginTransaction threw. Its Connection is null
                // once it has been committed or rolled back. This test therefore calls Rollback
                // only for a transaction still pending, and skips it after a successful Commit,
                // such as when printing fails.
                if (transaction?.Connection != null)
                {
                    transaction.Rollback();
                }
                // Writes ex.Message through the connection string. If Rollback above throws, that
                // new exception leaves the catch block and this log call does not run.
                clsLogFile.ghi(connection, ex.Message);
            }
            finally
            {
                // Only an open connection is closed, and the command is disposed only inside this
                // test; if Open failed, the state is not Open and neither happens. Closing a
                // connection that still has an uncommitted transaction rolls that work back on the
                // server, which covers calls where no branch matched.
                if (sqlConnection.State == ConnectionState.Open)
                {
                    sqlConnection.Close();
                    if (sqlCommand != null)
                    {
                        // sqlCommand is a field, so it holds the last command this call created,
                        // or one left from an earlier call if this call created none.
                        sqlCommand.Dispose();
                    }
                }
            }
        }
        #endregion
    }
}
