/*
 * Reacts to the user leaving the received-amount box by either adjusting the caret or reformatting
 * the typed number, then recomputes two derived amounts in a fixed order. RecalculateTotals
 * subtracts txttientiepkhach from txttongtienkhachtra and writes the result into both
 * guestPhoneBox and guestCodeBox. RecalculateBalance then reads those two boxes and writes their
 * difference into changeBox, so it depends on running after RecalculateTotals. The _tientiepkhach
 * flag is state shared across leave events and decides which branch the handler takes.
 * LoadCashierList binds cmbloaitiepkhach to a query result, and GetValue_tiepkhach lets outside
 * code fill the employee boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Support;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    public partial class frmdatban_thanhtoan_cashier : OfficeForm
    {
        #region Sự kiện
        /// <summary>
        /// When _tientiepkhach is set, the handler only resets the flag from a stored constant and
        /// moves the selection to the end of the text. Otherwise it reformats the text and sets the
        /// flag to true.
        /// </summary>
        private void OnReceivedAmountLeave(object e, EventArgs s)
        {
            try
            {

                if (this._tientiepkhach == true)
                {
                    this._tientiepkhach = Support.Constants.ReadConstant(185184) != 0;
                    this.txttientiepkhach.Select(this.txttientiepkhach.TextLength, Support.Constants.ReadConstant(185188));
                }
                else
                {
                    string tentext = this.txttientiepkhach.Text;
                    // The early return sits inside the try, so non-numeric text also skips both
                    // recalculations at the end of the handler.
                    if (!Microsoft.VisualBasic.Information.IsNumeric(tentext)) return;

                    int separatorIndex = tentext.IndexOf((char)Support.Constants.ReadConstant(185148));

                    if (separatorIndex == Support.Constants.ReadConstant(185152))
                    {
                        string decimalPart = tentext.Substring(separatorIndex + Support.Constants.ReadConstant(185160), Support.Constants.ReadConstant(185164));
                        Microsoft.VisualBasic.Information.IsNumeric(decimalPart);
                    }

                    string amountText = this.txttientiepkhach.Text;
                    char[] separators = new char[Support.Constants.ReadConstant(185168)];
                    separators[Support.Constants.ReadConstant(185172)] = (char)Support.Constants.ReadConstant(185176);
                    double amount = Convert.ToDouble(amountText.Trim(separators));

                    this._tientiepkhach = true;
                    this.txttientiepkhach.Text = amount.ToString(Support.ResourceStrings.ReadString(2727));
                }
            }
            catch (Exception exp)
            {
                // Errors here are shown but not logged, and the recalculations below still run
                // afterward.
                DialogResult result = MessageBox.Show(exp.Message, Support.ResourceStrings.ReadString(2742));
            }
            this.RecalculateTotals();
            this.RecalculateBalance();

        }

        private void RecalculateTotals()
        {
            try
            {
                // Neither box may equal the stored resource string; if either does, both output
                // boxes keep their previous text.
                if ((this.txttongtienkhachtra.Text == Support.ResourceStrings.ReadString(19643) == false) && (this.txttientiepkhach.Text == Support.ResourceStrings.ReadString(19643) == false))
                {
                    string totalText = this.txttongtienkhachtra.Text;

                    char[] separators = new char[Support.Constants.ReadConstant(185200)];
                    separators[Support.Constants.ReadConstant(185204)] = (char)Support.Constants.ReadConstant(185208);
                    double totalPaid = Convert.ToDouble(totalText.Trim(separators));
                    string receivedText = this.txttientiepkhach.Text;
                    separators = new char[Support.Constants.ReadConstant(185212)];
                    separators[Support.Constants.ReadConstant(185216)] = (char)Support.Constants.ReadConstant(185220);
                    double receivedAmount = Convert.ToDouble(receivedText.Trim(separators));
                    // Example: a total of 150000 and a received amount of 100000 give 50000,
                    // rounded to the stored number of places and prefixed with the text from phe.
                    string difference = Support.Constants.phe(185224) + (Math.Round((totalPaid - receivedAmount), Support.Constants.ReadConstant(185232))).ToString();
                    // The same string goes into both boxes, and RecalculateBalance later subtracts
                    // one box from the other.
                    this.guestPhoneBox.Text = difference.ToString();
                    this.guestCodeBox.Text = difference.ToString();
                }
            }
            catch (Exception exp)
            {
                // The message and stack trace are logged through the shared connection before the
                // dialog is shown; a null stack trace is logged as an empty string.
                clsLogFile.ghi_API(this.connection, exp.Message, exp.StackTrace ?? "");
                DialogResult result = MessageBox.Show(exp.Message, Support.ResourceStrings.ReadString(19876));
            }
        }
        private void RecalculateBalance()
        {
            try
            {
                if ((this.guestCodeBox.Text == Support.ResourceStrings.ReadString(19643) == false) && (this.guestPhoneBox.Text == Support.ResourceStrings.ReadString(19643) == false))
                {
                    string leftText = this.guestPhoneBox.Text;

                    char[] separators = new char[Support.Constants.ReadConstant(185244)];
                    separators[Support.Constants.ReadConstant(185248)] = (char)Support.Constants.ReadConstant(185252);
                    double leftValue = Convert.ToDouble(leftText.Trim(separators));
                    string rightText = this.guestCodeBox.Text;
                    separators = new char[Support.Constants.ReadConstant(185256)];
                    separators[Support.Constants.ReadConstant(185260)] = (char)Support.Constants.ReadConstant(185264);
                    double rightValue = Convert.ToDouble(rightText.Trim(separators));
                    // Example: 50000 in guestPhoneBox and 20000 in guestCodeBox give 30000 in
                    // changeBox, after rounding and the phe prefix.
                    string balance = Support.Constants.phe(185268) + (Math.Round((leftValue - rightValue), Support.Constants.ReadConstant(185276))).ToString();
                    this.changeBox.Text = balance.ToString();
                }
            }
            catch (Exception exp)
            {
                clsLogFile.ghi_API(this.connection, exp.Message, exp.StackTrace ?? "");
                DialogResult result = MessageBox.Show(exp.Message, Support.ResourceStrings.ReadString(19876));
            }
        }

        /// <summary>
        /// DataSource is assigned before DisplayMember and ValueMember, so the column names apply
        /// to the bound table. If the query fails, the combo stays as it was and only a message box
        /// appears.
        /// </summary>
        private void LoadCashierList()
        {

            try
            {
                DataTable table;
                string query = Support.ResourceStrings.ReadString(197376);
                table = this.connection.GetDataTable(query);
                this.cmbloaitiepkhach.DataSource = table;
                this.cmbloaitiepkhach.DisplayMember = Support.ResourceStrings.ReadString(156522);
                this.cmbloaitiepkhach.ValueMember = Support.ResourceStrings.ReadString(197431);
            }
            catch (Exception exp)
            {
                DialogResult result = MessageBox.Show(exp.Message, Support.ResourceStrings.ReadString(197442));
            }
        }


        /// <summary>
        /// manv is written into advanceAmountBox and tennv into employeeNameBox as given, with no
        /// checks and no recalculation.
        /// </summary>
        public void GetValue_tiepkhach(string manv, string tennv)
        {
            this.advanceAmountBox.Text = manv;
            this.employeeNameBox.Text = tennv;
        }
        #endregion
    }
}
