/*
 * Saves a payment adjustment for the current invoice as one SQL transaction, then prints receipts
 * and closes the form. SavePaymentAdjustment reads amounts from the form's text boxes and uses
 * check boxes and configured constants to pick a branch. Each branch runs a fixed series of
 * commands through RunCommand on the shared sqlConnection and sqlCommand fields, commits, prints
 * solanin copies, and closes. The command text is put together by BuildText, which places each
 * part at a slot index read from Constants. The helper calls have to receive ids that match the
 * layout each call reads.
 */
using System;
using System.Data.SqlClient;
using Support;

namespace PellaLio.Admin
{
    public partial class frmhoadon_dieuchinh_thanhtoan : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Runs two decision trees one after the other in a single try block, on the same
        /// connection and transaction. Within each tree, the first test that matches picks either a
        /// debt entry with receipts or a plain payment update. Any exception, including a
        /// FormatException from parsing an amount, goes to the catch block.
        /// </summary>
        private void SavePaymentAdjustment()
        {
            // The connection is stored in a field so RunCommand and the finally block can reach
            // it. Each call replaces it with a new connection.
            sqlConnection = Connection.KetNoi();
            // Declared outside the try so the catch block can still see it. It stays null if Open
            // or BeginTransaction throws.
            SqlTransaction transaction = null;
            try
            {
                sqlConnection.Open();
                transaction = sqlConnection.BeginTransaction();
                // When ChkHideSections is checked, the mode is 1 if optionCheck1's state, as 0 or
                // 1, equals the configured constant. When it is unchecked, the mode is the
                // configured constant itself.
                int firstMode = ChkHideSections.Checked
                    ? ((optionCheck1.Checked ? 1 : 0) == Constants.ReadConstant(229848) ? 1 : 0)
                    : Constants.ReadConstant(229852);
                bool flag = firstMode != 0;
                // A zero mode continues below. A nonzero mode moves to the optionCheck3 variant
                // further down, which has the same structure but different resource ids.
                if (!flag)
                {
                    // The id passed in is the first of three ids that ReadAmount reads: 229856,
                    // 229860 and 229864. The next id in the chain, 229868, is the threshold read
                    // on the following line.
                    double debtCheck = ReadAmount(txtnolai_tienvietnam.Text, 229856);
                    // The "debt above threshold" result, as 0 or 1, is compared with a constant. A
                    // match skips the debt entry and takes the plain payment path below.
                    flag = (debtCheck > Constants.ReadNumber(229868) ? 1 : 0) == Constants.ReadConstant(229876);
                    if (!flag)
                    {
                        // A mismatch on extraCheck1 records a debt entry of the
                        // AddGuaranteedDebtEntry kind. A match moves on to the extraCheck2 test.
                        flag = (extraCheck1.Checked ? 1 : 0) == Constants.ReadConstant(229880);
                        if (!flag)
                        {
                            double customerPaid = ReadAmount(txtkhachtra_vietnam.Text, 229884);
                            double remainingDebt = ReadAmount(txtnolai_tienvietnam.Text, 229896);
                            // The three ids continue the same chain. BuildDebtHeader's eight parts
                            // read ids 229908 through 229940, the second block starts at 229944,
                            // and the third starts at 229980 and ends at 230004. That is why the
                            // next ReadAmount starts at 230008.
                            AddGuaranteedDebtEntry(transaction, 229908, 229944, 229980, ref remainingDebt);
                            double totalPaid = ReadAmount(txttongtienkhachtra.Text, 230008);
                            AddPaymentEntry(transaction, 230020, 230056, ref totalPaid);
                            // Writes the customer-paid and remaining-debt amounts to the invoice.
                            // The last argument selects the WHERE-clause fragment, and the other
                            // variant passes a different one.
                            UpdateInvoicePayment(transaction, 230084, ref customerPaid, ref remainingDebt, 195654);
                            UpdateBooking(transaction);
                            UpdateTable(transaction);
                            // Commit happens only after every command in this branch has run. If
                            // printing then throws, the catch block skips the rollback, because a
                            // committed SqlTransaction reports a null Connection.
                            transaction.Commit();
                            // Prints one copy per pass. The start value and step both come from
                            // constants, and solanin sets the upper bound.
                            for (int copy = Constants.ReadConstant(230108); copy < solanin; copy += Constants.ReadConstant(230112))
                            {
                                PrintEmployeeReceipt();
                                LoadReport(txtmahoadon.Text);
                            }
                            // Closing the form does not leave the method, so the second decision
                            // tree below still runs.
                            this.Close();
                        }
                        else
                        {
                            // If extraCheck2 also matches, this tree does nothing: no command, no
                            // commit and no close.
                            flag = (extraCheck2.Checked ? 1 : 0) == Constants.ReadConstant(230116);
                            if (!flag)
                            {
                                double customerPaid = ReadAmount(txtkhachtra_vietnam.Text, 230120);
                                double remainingDebt = ReadAmount(txtnolai_tienvietnam.Text, 230132);
                                // Uses the customer-debt variant, which adds the remark, credit,
                                // extra, debt and staff fields to the insert.
                                AddCustomerDebtEntry(transaction, 230144, 230180, 230216, ref remainingDebt);
                                double totalPaid = ReadAmount(txttongtienkhachtra.Text, 230268);
                                AddPaymentEntry(transaction, 230280, 230316, ref totalPaid);
                                UpdateInvoicePayment(transaction, 230344, ref customerPaid, ref remainingDebt, 195654);
                                UpdateBooking(transaction);
                                UpdateTable(transaction);
                                transaction.Commit();
                                for (int copy = Constants.ReadConstant(230368); copy < solanin; copy += Constants.ReadConstant(230372))
                                {
                                    // Here the report loads before the customer receipt prints,
                                    // while the guaranteed path above prints first.
                                    LoadReport(txtmahoadon.Text);
                                    PrintCustomerReceipt();
                                }
                                this.Close();
                            }
                        }
                    }
                    else
                    {
                        // Plain payment path: it records only the payment and updates the invoice
                        // through a fixed statement chosen by id, with no debt entry and no
                        // printing.
                        double totalPaid = ReadAmount(txttongtienkhachtra.Text, 230376);
                        AddPaymentEntry(transaction, 230388, 230424, ref totalPaid);
                        UpdateInvoiceByCode(transaction, 196231);
                        UpdateTable(transaction);
                        UpdateBooking(transaction);
                        transaction.Commit();
                        this.Close();
                    }
                }
                else
                {
                    // Same test as the mode above, but with optionCheck3 and its own constants. A
                    // nonzero result means this tree does nothing.
                    flag = (!ChkHideSections.Checked
                        ? Constants.ReadConstant(230456)
                        : ((optionCheck3.Checked ? 1 : 0) == Constants.ReadConstant(230452) ? 1 : 0)) != 0;
                    if (!flag)
                    {
                        double debtCheck = ReadAmount(txtnolai_tienvietnam.Text, 230460);
                        flag = (debtCheck > Constants.ReadNumber(230472) ? 1 : 0) == Constants.ReadConstant(230480);
                        if (!flag)
                        {
                            flag = (extraCheck1.Checked ? 1 : 0) == Constants.ReadConstant(230484);
                            if (!flag)
                            {
                                double customerPaid = ReadAmount(txtkhachtra_vietnam.Text, 230488);
                                double remainingDebt = ReadAmount(txtnolai_tienvietnam.Text, 230500);
                                AddGuaranteedDebtEntry(transaction, 230512, 230548, 230584, ref remainingDebt);
                                double totalPaid = ReadAmount(txttongtienkhachtra.Text, 230612);
                                AddPaymentEntry(transaction, 230624, 230660, ref totalPaid);
                                // Passes a different WHERE-clause resource from the first variant.
                                // In this path the table is updated before the booking.
                                UpdateInvoicePayment(transaction, 230688, ref customerPaid, ref remainingDebt, 196375);
                                UpdateTable(transaction);
                                UpdateBooking(transaction);
                                transaction.Commit();
                                for (int copy = Constants.ReadConstant(230712); copy < solanin; copy += Constants.ReadConstant(230716))
                                {
                                    LoadReport(txtmahoadon.Text);
                                    PrintEmployeeReceipt();
                                }
                                this.Close();
                            }
                            else
                            {
                                flag = (extraCheck2.Checked ? 1 : 0) == Constants.ReadConstant(230720);
                                if (!flag)
                                {
                                    double customerPaid = ReadAmount(txtkhachtra_vietnam.Text, 230724);
                                    double remainingDebt = ReadAmount(txtnolai_tienvietnam.Text, 230736);
                                    AddCustomerDebtEntry(transaction, 230748, 230784, 230820, ref remainingDebt);
                                    double totalPaid = ReadAmount(txttongtienkhachtra.Text, 230872);
                                    AddPaymentEntry(transaction, 230884, 230920, ref totalPaid);
                                    UpdateInvoicePayment(transaction, 230948, ref customerPaid, ref remainingDebt, 196375);
                                    UpdateBooking(transaction);
                                    UpdateTable(transaction);
                                    transaction.Commit();
                                    for (int copy = Constants.ReadConstant(230972); copy < solanin; copy += Constants.ReadConstant(230976))
                                    {
                                        LoadReport(txtmahoadon.Text);
                                        PrintCustomerReceipt();
                                    }
                                    this.Close();
                                }
                            }
                        }
                        else
                        {
                            double totalPaid = ReadAmount(txttongtienkhachtra.Text, 230980);
                            AddPaymentEntry(transaction, 230992, 231028, ref totalPaid);
                            // The invoice update statement id differs from the first variant's
                            // plain path.
                            UpdateInvoiceByCode(transaction, 196470);
                            UpdateTable(transaction);
                            UpdateBooking(transaction);
                            transaction.Commit();
                            this.Close();
                        }
                    }
                }

                // Second decision tree, always evaluated after the first. ChkShowDebtPanel takes
                // the place of ChkHideSections, and optionCheck1 is tested again.
                flag = (!ChkShowDebtPanel.Checked
                    ? Constants.ReadConstant(231060)
                    : ((optionCheck1.Checked ? 1 : 0) == Constants.ReadConstant(231056) ? 1 : 0)) != 0;
                if (!flag)
                {
                    // The change amount drives both the threshold test and the debt entry's
                    // amount.
                    double change = ReadAmount(changeBox.Text, 231064);
                    flag = (change > Constants.ReadNumber(231076) ? 1 : 0) == Constants.ReadConstant(231084);
                    if (!flag)
                    {
                        flag = (extraCheck1.Checked ? 1 : 0) == Constants.ReadConstant(231088);
                        if (!flag)
                        {
                            double amount = ReadAmount(amountBox.Text, 231092);
                            // Parsed without ReadAmount's trimming. An empty box throws
                            // FormatException, which leads to the rollback in the catch block.
                            double detailValue = Convert.ToDouble(detailBoxOne.Text);
                            double discount = ReadAmount(discountBox.Text, 231104);
                            double paid = ReadAmount(paidBox.Text, 231116);
                            // The base value comes from a constant, and the rounded sum of
                            // discount and paid is added to it.
                            double total = Constants.ReadNumber(231128);
                            // Math.Round with a digit count rounds halves to even, so at two
                            // digits 0.125 becomes 0.12.
                            total += Math.Round(discount + paid, Constants.ReadConstant(231136));
                            // The change amount is what gets recorded as the debt in this tree.
                            AddGuaranteedDebtEntry(transaction, 231140, 231176, 231212, ref change);
                            // Writes total, change, note, detail value, amount and discount to the
                            // invoice in one statement assembled from three BuildText stages.
                            UpdateSettlement(transaction, 231240, 231264, 231292, 196616, ref total, ref change, ref detailValue, ref amount, ref discount);
                            UpdateTable(transaction);
                            UpdateBooking(transaction);
                            double totalPaid = ReadAmount(txttongtienkhachtra.Text, 231328);
                            // In this tree the payment entry is added after the invoice, table and
                            // booking updates.
                            AddPaymentEntry(transaction, 231340, 231376, ref totalPaid);
                            transaction.Commit();
                            for (int copy = Constants.ReadConstant(231404); copy < solanin; copy += Constants.ReadConstant(231408))
                            {
                                LoadReport(txtmahoadon.Text);
                                PrintEmployeeReceipt();
                            }
                            this.Close();
                        }
                        else
                        {
                            double amount = ReadAmount(amountBox.Text, 231412);
                            double detailValue = Convert.ToDouble(detailBoxOne.Text);
                            double discount = ReadAmount(discountBox.Text, 231424);
                            double paid = ReadAmount(paidBox.Text, 231436);
                            double total = Constants.ReadNumber(231448);
                            total += Math.Round(discount + paid, Constants.ReadConstant(231456));
                            // Same as the guaranteed branch above, except for the customer-debt
                            // insert and the customer receipt.
                            AddCustomerDebtEntry(transaction, 231460, 231496, 231532, ref change);
                            UpdateSettlement(transaction, 231584, 231608, 231636, 196616, ref total, ref change, ref detailValue, ref amount, ref discount);
                            UpdateTable(transaction);
                            UpdateBooking(transaction);
                            double totalPaid = ReadAmount(txttongtienkhachtra.Text, 231672);
                            AddPaymentEntry(transaction, 231684, 231720, ref totalPaid);
                            transaction.Commit();
                            for (int copy = Constants.ReadConstant(231748); copy < solanin; copy += Constants.ReadConstant(231752))
                            {
                                LoadReport(txtmahoadon.Text);
                                PrintCustomerReceipt();
                            }
                            this.Close();
                        }
                    }
                    else
                    {
                        // Threshold-match path of the second tree: it updates only the note,
                        // detail value, amount and discount, with no total or change.
                        double amount = ReadAmount(amountBox.Text, 231756);
                        double detailValue = Convert.ToDouble(detailBoxOne.Text);
                        double discount = ReadAmount(discountBox.Text, 231768);
                        // UpdateAmounts reuses BuildAmountDetail for its second stage, so both
                        // stages take their slot layout from the two ids passed here.
                        UpdateAmounts(transaction, 231780, 231804, 196766, ref detailValue, ref amount, ref discount);
                        UpdateTable(transaction);
                        UpdateBooking(transaction);
                        double totalPaid = ReadAmount(txttongtienkhachtra.Text, 231840);
                        AddPaymentEntry(transaction, 231852, 231888, ref totalPaid);
                        transaction.Commit();
                        this.Close();
                    }
                }
                else
                {
                    // Mirror of the second tree using optionCheck3. If the test is nonzero,
                    // nothing further runs before the finally block.
                    flag = (!ChkShowDebtPanel.Checked
                        ? Constants.ReadConstant(231920)
                        : ((optionCheck3.Checked ? 1 : 0) == Constants.ReadConstant(231916) ? 1 : 0)) != 0;
                    if (!flag)
                    {
                        double change = ReadAmount(changeBox.Text, 231924);
                        flag = (change > Constants.ReadNumber(231936) ? 1 : 0) == Constants.ReadConstant(231944);
                        if (!flag)
                        {
                            flag = (extraCheck1.Checked ? 1 : 0) == Constants.ReadConstant(231948);
                            if (!flag)
                            {
                                double amount = ReadAmount(amountBox.Text, 231952);
                                double detailValue = Convert.ToDouble(detailBoxOne.Text);
                                double discount = ReadAmount(discountBox.Text, 231964);
                                double paid = ReadAmount(paidBox.Text, 231976);
                                double total = Constants.ReadNumber(231988);
                                total += Math.Round(discount + paid, Constants.ReadConstant(231996));
                                AddGuaranteedDebtEntry(transaction, 232000, 232036, 232072, ref change);
                                // The note resource id here is 196875, where the optionCheck1 side
                                // uses 196616.
                                UpdateSettlement(transaction, 232100, 232124, 232152, 196875, ref total, ref change, ref detailValue, ref amount, ref discount);
                                UpdateTable(transaction);
                                UpdateBooking(transaction);
                                double totalPaid = ReadAmount(txttongtienkhachtra.Text, 232188);
                                AddPaymentEntry(transaction, 232200, 232236, ref totalPaid);
                                transaction.Commit();
                                for (int copy = Constants.ReadConstant(232264); copy < solanin; copy += Constants.ReadConstant(232268))
                                {
                                    LoadReport(txtmahoadon.Text);
                                    PrintEmployeeReceipt();
                                }
                                this.Close();
                            }
                            else
                            {
                                double amount = ReadAmount(amountBox.Text, 232272);
                                double detailValue = Convert.ToDouble(detailBoxOne.Text);
                                double discount = ReadAmount(discountBox.Text, 232284);
                                double paid = ReadAmount(paidBox.Text, 232296);
                                double total = Constants.ReadNumber(232308);
                                total += Math.Round(discount + paid, Constants.ReadConstant(232316));
                                AddCustomerDebtEntry(transaction, 232320, 232356, 232392, ref change);
                                UpdateSettlement(transaction, 232444, 232468, 232496, 196875, ref total, ref change, ref detailValue, ref amount, ref discount);
                                UpdateTable(transaction);
                                UpdateBooking(transaction);
                                double totalPaid = ReadAmount(txttongtienkhachtra.Text, 232532);
                                AddPaymentEntry(transaction, 232544, 232580, ref totalPaid);
                                transaction.Commit();
                                for (int copy = Constants.ReadConstant(232608); copy < solanin; copy += Constants.ReadConstant(232612))
                                {
                                    LoadReport(txtmahoadon.Text);
                                    PrintCustomerReceipt();
                                }
                                this.Close();
                            }
                        }
                        else
                        {
                            double amount = ReadAmount(amountBox.Text, 232616);
                            double detailValue = Convert.ToDouble(detailBoxOne.Text);
                            double discount = ReadAmount(discountBox.Text, 232628);
                            // Uses its own note resource id, different from the one on the
                            // optionCheck1 side.
                            UpdateAmounts(transaction, 232640, 232664, 196936, ref detailValue, ref amount, ref discount);
                            UpdateTable(transaction);
                            UpdateBooking(transaction);
                            double totalPaid = ReadAmount(txttongtienkhachtra.Text, 232700);
                            AddPaymentEntry(transaction, 232712, 232748, ref totalPaid);
                            transaction.Commit();
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message box appears first, so the user sees the error before the rollback
                // and logging run.
                System.Windows.Forms.MessageBox.Show(ex.Message, ResourceStrings.ReadString(3203));
                // Rolls back only when a transaction exists and has not been committed. After
                // Commit, Connection is null, and the rollback is skipped.
                if (transaction?.Connection != null)
                {
                    transaction.Rollback();
                }
                // Logs the same message through clsLogFile.ghi.
                clsLogFile.ghi(Connection, ex.Message);
            }
            finally
            {
                // Compares the connection state, as an integer, with a constant. The connection
                // and the last command are released only when the comparison does not match.
                bool isClosed = ((int)sqlConnection.State == Constants.ReadConstant(232776) ? 1 : 0) == Constants.ReadConstant(232780);
                if (!isClosed)
                {
                    sqlConnection.Close();
                    // sqlCommand holds the last command made by RunCommand, because each call
                    // overwrites the field.
                    sqlCommand.Dispose();
                }
            }
        }

        private static double ReadAmount(string text, int lengthId)
        {
            // The array length comes from the first id. Slots that are not assigned hold '\0',
            // which is also trimmed.
            char[] trimChars = new char[Constants.ReadConstant(lengthId)];
            // Only one slot gets a real character. Its index and character code come from the next
            // two ids.
            trimChars[Constants.ReadConstant(lengthId + 4)] = (char)Constants.ReadConstant(lengthId + 8);
            // A null text throws here at Trim. Text that is not numeric after trimming throws
            // FormatException.
            return Convert.ToDouble(text.Trim(trimChars));
        }

        /// <summary>
        /// Concatenates parts in an order set by constants, not by argument order. The array size
        /// comes from lengthId, and part i goes to the slot read from lengthId + 4 × (i + 1), so n
        /// parts use ids lengthId through lengthId + 4n.
        /// </summary>
        private static string BuildText(int lengthId, params string[] parts)
        {
            string[] items = new string[Constants.ReadConstant(lengthId)];
            for (int i = 0; i < parts.Length; i++)
            {
                // With three parts and lengthId 1000, the slot indexes are read from ids 1004,
                // 1008 and 1012. An index outside the array throws IndexOutOfRangeException.
                items[Constants.ReadConstant(lengthId + 4 * (i + 1))] = parts[i];
            }
            // Slots that are not filled are null, and string.Concat treats them as empty.
            return string.Concat(items);
        }

        /// <summary>
        /// Runs one statement inside the caller's transaction. The connection must already be open,
        /// and the transaction must belong to it.
        /// </summary>
        private void RunCommand(string text, SqlTransaction transaction)
        {
            // Replaces the shared sqlCommand field, so the finally block disposes only the last
            // command created.
            sqlCommand = new SqlCommand(text, sqlConnection, transaction);
            sqlCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Builds the first stage of a debt insert. It contains the customer code, the debt as text
        /// from Library.Convertdouble2string and the date from dt_ngayghino, with separators
        /// between them. It uses the same eight-part layout for both debt-entry kinds.
        /// </summary>
        private string BuildDebtHeader(int lengthId, string prefix, ref double debt)
        {
            string customer = txtmakh.Text;
            string debtText = Library.Convertdouble2string(ref debt);
            DateTime debtDate = dt_ngayghino.Value;
            // Eight parts, so this call reads ids from lengthId through lengthId + 32.
            return BuildText(lengthId,
                prefix,
                ResourceStrings.ReadString(14380),
                customer,
                ResourceStrings.ReadString(14401),
                debtText,
                ResourceStrings.ReadString(14401),
                debtDate.ToString(ResourceStrings.ReadString(14410)),
                ResourceStrings.ReadString(14431));
        }

        /// <summary>
        /// Assembles a debt insert in three BuildText stages and runs it. Each stage passes the
        /// text built so far as its first part. The stages add server time, cashier and
        /// txtmanv_baolanh, then the escaped invoice code and detailBoxTwo.
        /// </summary>
        private void AddGuaranteedDebtEntry(SqlTransaction transaction, int firstId, int secondId, int thirdId, ref double debt)
        {
            // The fixed statement start comes from two resource strings joined together.
            string text = ResourceStrings.ReadString(195143) + ResourceStrings.ReadString(195339);
            text = BuildDebtHeader(firstId, text, ref debt);
            text = BuildText(secondId,
                text,
                ResourceStrings.ReadString(14436),
                dt_server.ToString(ResourceStrings.ReadString(8695)),
                ResourceStrings.ReadString(14401),
                txtthungan.Text,
                ResourceStrings.ReadString(14401),
                txtmanv_baolanh.Text,
                ResourceStrings.ReadString(14431));
            // Final stage: the last resource string closes the statement before it runs.
            text = BuildText(thirdId,
                text,
                ResourceStrings.ReadString(14436),
                EscapeSqlValue(txtmahoadon.Text),
                ResourceStrings.ReadString(195402),
                EscapeSqlValue(detailBoxTwo.Text),
                ResourceStrings.ReadString(11466));
            RunCommand(text, transaction);
        }

        /// <summary>
        /// Same three-stage layout as AddGuaranteedDebtEntry but with different fixed text. Its
        /// third stage carries six more fields, ending with txtmanv_baolanh_kh.
        /// </summary>
        private void AddCustomerDebtEntry(SqlTransaction transaction, int firstId, int secondId, int thirdId, ref double debt)
        {
            string text = ResourceStrings.ReadString(195842) + ResourceStrings.ReadString(196048);
            text = BuildDebtHeader(firstId, text, ref debt);
            text = BuildText(secondId,
                text,
                ResourceStrings.ReadString(14436),
                dt_server.ToString(ResourceStrings.ReadString(8695)),
                ResourceStrings.ReadString(14401),
                txtthungan.Text,
                ResourceStrings.ReadString(14401),
                EscapeSqlValue(txtmahoadon.Text),
                ResourceStrings.ReadString(14431));
            // Thirteen parts, so this stage reads ids from thirdId through thirdId + 52. This
            // explains the larger gap before the next id in the caller's chain.
            text = BuildText(thirdId,
                text,
                ResourceStrings.ReadString(196188),
                EscapeSqlValue(remarkBox.Text),
                ResourceStrings.ReadString(14401),
                EscapeSqlValue(creditBox.Text),
                ResourceStrings.ReadString(14401),
                EscapeSqlValue(extraBox.Text),
                ResourceStrings.ReadString(14401),
                EscapeSqlValue(debtBox.Text),
                ResourceStrings.ReadString(14401),
                txtmanv_baolanh_kh.Text,
                ResourceStrings.ReadString(11466));
            RunCommand(text, transaction);
        }

        /// <summary>
        /// Inserts a payment row in two stages. The first has the customer, the server date in one
        /// format and the paid amount. The second has the server date in another format and
        /// txtmanhanvienchamsoc.
        /// </summary>
        private void AddPaymentEntry(SqlTransaction transaction, int firstId, int secondId, ref double paid)
        {
            string text = BuildText(firstId,
                ResourceStrings.ReadString(195445),
                ResourceStrings.ReadString(14380),
                txtmakh.Text,
                ResourceStrings.ReadString(14401),
                dt_server.ToString(ResourceStrings.ReadString(14410)),
                ResourceStrings.ReadString(14401),
                Library.Convertdouble2string(ref paid),
                ResourceStrings.ReadString(14431));
            text = BuildText(secondId,
                text,
                ResourceStrings.ReadString(14436),
                dt_server.ToString(ResourceStrings.ReadString(8695)),
                ResourceStrings.ReadString(14401),
                txtmanhanvienchamsoc.Text,
                ResourceStrings.ReadString(11466));
            RunCommand(text, transaction);
        }

        /// <summary>
        /// Sets the two invoice amounts and then adds the caller-chosen condition fragment, the
        /// escaped invoice code and the closing resource string.
        /// </summary>
        private void UpdateInvoicePayment(SqlTransaction transaction, int lengthId, ref double customerPaid, ref double debt, int conditionId)
        {
            string text = BuildText(lengthId,
                ResourceStrings.ReadString(195581),
                Library.Convertdouble2string(ref customerPaid),
                ResourceStrings.ReadString(45574),
                Library.Convertdouble2string(ref debt),
                ResourceStrings.ReadString(14431));
            // Uses plain concatenation here, so this part follows argument order and no slot
            // lookup is involved.
            text = string.Concat(text, ResourceStrings.ReadString(conditionId), EscapeSqlValue(txtmahoadon.Text), ResourceStrings.ReadString(2662));
            RunCommand(text, transaction);
        }

        /// <summary>
        /// Runs a fixed statement chosen by headerId, followed by the escaped invoice code and the
        /// common closing string.
        /// </summary>
        private void UpdateInvoiceByCode(SqlTransaction transaction, int headerId)
        {
            string text = string.Concat(ResourceStrings.ReadString(headerId), EscapeSqlValue(txtmahoadon.Text), ResourceStrings.ReadString(2662));
            RunCommand(text, transaction);
        }

        /// <summary>
        /// Builds the statement from a fixed prefix, the trimmed txtsoban text and the closing
        /// string.
        /// </summary>
        private void UpdateTable(SqlTransaction transaction)
        {
            string text = string.Concat(ResourceStrings.ReadString(34380), txtsoban.Text.Trim(), ResourceStrings.ReadString(2662));
            RunCommand(text, transaction);
        }

        /// <summary>
        /// Same pattern as UpdateTable, but with txtmadatban, which is not trimmed.
        /// </summary>
        private void UpdateBooking(SqlTransaction transaction)
        {
            string text = string.Concat(ResourceStrings.ReadString(195747), txtmadatban.Text, ResourceStrings.ReadString(2662));
            RunCommand(text, transaction);
        }

        /// <summary>
        /// Adds the amount and discount, then the escaped invoice code and the closing string. The
        /// result is the tail of an invoice update used by both UpdateSettlement and UpdateAmounts.
        /// </summary>
        private string BuildAmountDetail(int lengthId, string prefix, ref double amount, ref double discount)
        {
            return BuildText(lengthId,
                prefix,
                ResourceStrings.ReadString(196716),
                Library.Convertdouble2string(ref amount),
                ResourceStrings.ReadString(196735),
                Library.Convertdouble2string(ref discount),
                ResourceStrings.ReadString(34249),
                EscapeSqlValue(txtmahoadon.Text),
                ResourceStrings.ReadString(2662));
        }

        /// <summary>
        /// Assembles one invoice update in three stages: total and change, then note and detail
        /// value, then the amount and discount tail. It executes the statement only once, at the
        /// end.
        /// </summary>
        private void UpdateSettlement(SqlTransaction transaction, int firstId, int secondId, int thirdId, int noteId,
            ref double total, ref double change, ref double detailValue, ref double amount, ref double discount)
        {
            string text = BuildText(firstId,
                ResourceStrings.ReadString(195581),
                Library.Convertdouble2string(ref total),
                ResourceStrings.ReadString(45574),
                Library.Convertdouble2string(ref change),
                ResourceStrings.ReadString(2662));
            // noteId lets each caller choose the fixed text that comes before the note.
            text = BuildText(secondId,
                text,
                ResourceStrings.ReadString(noteId),
                noteBox.Text,
                ResourceStrings.ReadString(196675),
                Library.Convertdouble2string(ref detailValue),
                ResourceStrings.ReadString(14431));
            // The third id fixes the slot layout for the amount and discount tail.
            text = BuildAmountDetail(thirdId, text, ref amount, ref discount);
            RunCommand(text, transaction);
        }

        /// <summary>
        /// Same as the last two stages of UpdateSettlement, without the total and change stage.
        /// </summary>
        private void UpdateAmounts(SqlTransaction transaction, int firstId, int secondId, int noteId,
            ref double detailValue, ref double amount, ref double discount)
        {
            string text = BuildText(firstId,
                ResourceStrings.ReadString(noteId),
                noteBox.Text,
                ResourceStrings.ReadString(196675),
                Library.Convertdouble2string(ref detailValue),
                ResourceStrings.ReadString(14431));
            text = BuildAmountDetail(secondId, text, ref amount, ref discount);
            RunCommand(text, transaction);
        }
    }
}
