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
        /// Runs when the received-amount box loses focus. The _tientiepkhach flag alternates
        /// between two passes, so a second leave takes the first branch rather than reformatting
        /// text that has already been formatted.
        /// </summary>
        private void OnReceivedAmountLeave(object e, EventArgs s)
        {
            try
            {

                // The flag is true only after a previous pass has written formatted text. This
                // branch resets the flag from a stored constant and rewrites the box from its own
                // current content.
                if (this._tientiepkhach == true)
                {
                    this._tientiepkhach = Support.Constants.ReadConstant(185184) != 0;
                    Support.QuartzToken.kjj(this.txttientiepkhach, Support.GaleGate.kkl(this.txttientiepkhach), Support.Constants.ReadConstant(185188));
                }
                else
                {
                    string tentext = Support.InstanceHolder01.owr(this.txttientiepkhach);
                    // An entry the check rejects leaves the box untouched and returns early.
                    // Because the return is inside the try, the totals and balance below are not
                    // recalculated in that case.
                    if (!Support.InstanceHolder16.pcx(tentext)) return;

                    int separatorIndex = Support.KestrelPort.kmp(tentext, (char)Support.Constants.ReadConstant(185148));

                    if (separatorIndex == Support.Constants.ReadConstant(185152))
                    {
                        string decimalPart = Support.UmberGate.kln(tentext, separatorIndex + Support.Constants.ReadConstant(185160), Support.Constants.ReadConstant(185164));
                        Support.InstanceHolder16.pcx(decimalPart);
                    }

                    // The box is read again rather than reusing tentext. Every occurrence of the
                    // separator character is then removed before parsing, so grouped input parses
                    // as one number.
                    string amountText = Support.InstanceHolder01.owr(this.txttientiepkhach);
                    char[] separators = new char[Support.Constants.ReadConstant(185168)];
                    separators[Support.Constants.ReadConstant(185172)] = (char)Support.Constants.ReadConstant(185176);
                    double amount = Support.SablePin.oki(Support.JuniperCore.oqm(amountText, separators));

                    // The flag is set before the formatted text is written back. The next leave
                    // therefore sees formatted text and takes the first branch.
                    this._tientiepkhach = true;
                    Support.TundraCache.kft(this.txttientiepkhach, Support.DeltaPin.oec(ref amount, Support.ResourceStrings.ReadString(2727)));
                }
            }
            catch (Exception exp)
            {
                // A failure is only shown to the user. Execution still falls through to the
                // recalculation below.
                DialogResult result = Support.MapleSlot.khb(Support.CedarToken.kif(exp), Support.ResourceStrings.ReadString(2742));
            }
            // Order matters: RecalculateBalance reads guestPhoneBox and guestCodeBox, which
            // RecalculateTotals has just filled.
            this.RecalculateTotals();
            this.RecalculateBalance();

        }

        /// <summary>
        /// Runs only when neither the total nor the received-amount box matches the resource string
        /// tested by kih. Otherwise the derived boxes keep their old values.
        /// </summary>
        private void RecalculateTotals()
        {
            try
            {
                if ((Support.DeltaToken.kih(Support.InstanceHolder01.owr(this.txttongtienkhachtra), Support.ResourceStrings.ReadString(19643)) == false) && (Support.DeltaToken.kih(Support.InstanceHolder01.owr(this.txttientiepkhach), Support.ResourceStrings.ReadString(19643)) == false))
                {
                    string totalText = Support.InstanceHolder01.owr(this.txttongtienkhachtra);

                    char[] separators = new char[Support.Constants.ReadConstant(185200)];
                    separators[Support.Constants.ReadConstant(185204)] = (char)Support.Constants.ReadConstant(185208);
                    double totalPaid = Support.SablePin.oki(Support.JuniperCore.oqm(totalText, separators));
                    string receivedText = Support.InstanceHolder01.owr(this.txttientiepkhach);
                    separators = new char[Support.Constants.ReadConstant(185212)];
                    separators[Support.Constants.ReadConstant(185216)] = (char)Support.Constants.ReadConstant(185220);
                    double receivedAmount = Support.SablePin.oki(Support.JuniperCore.oqm(receivedText, separators));
                    // The difference is total paid minus amount received, passed through kob with
                    // a constant argument, and prefixed with a constant string.
                    string difference = Support.Constants.phe(185224) + (Support.FjordLens.kob((totalPaid - receivedAmount), Support.Constants.ReadConstant(185232))).ToString();
                    // Both derived boxes receive the same formatted difference.
                    Support.TundraCache.kft(this.guestPhoneBox, Support.PinePort.kmz(ref difference));
                    Support.TundraCache.kft(this.guestCodeBox, Support.PinePort.kmz(ref difference));
                }
            }
            catch (Exception exp)
            {
                // Logs the error against the open connection before showing it, unlike the leave
                // handler, which only shows it.
                Support.InstanceHolder21.pdh(this.connection, Support.CedarToken.kif(exp), Support.LumenRelay.kub(Support.BravoPort.klx(exp)));
                DialogResult result = Support.MapleSlot.khb(Support.CedarToken.kif(exp), Support.ResourceStrings.ReadString(19876));
            }
        }
        private void RecalculateBalance()
        {
            try
            {
                // Same guard as RecalculateTotals, applied to the two boxes that RecalculateTotals
                // fills.
                if ((Support.DeltaToken.kih(Support.InstanceHolder01.owr(this.guestCodeBox), Support.ResourceStrings.ReadString(19643)) == false) && (Support.DeltaToken.kih(Support.InstanceHolder01.owr(this.guestPhoneBox), Support.ResourceStrings.ReadString(19643)) == false))
                {
                    string leftText = Support.InstanceHolder01.owr(this.guestPhoneBox);

                    char[] separators = new char[Support.Constants.ReadConstant(185244)];
                    separators[Support.Constants.ReadConstant(185248)] = (char)Support.Constants.ReadConstant(185252);
                    double leftValue = Support.SablePin.oki(Support.JuniperCore.oqm(leftText, separators));
                    string rightText = Support.InstanceHolder01.owr(this.guestCodeBox);
                    separators = new char[Support.Constants.ReadConstant(185256)];
                    separators[Support.Constants.ReadConstant(185260)] = (char)Support.Constants.ReadConstant(185264);
                    double rightValue = Support.SablePin.oki(Support.JuniperCore.oqm(rightText, separators));
                    string balance = Support.Constants.phe(185268) + (Support.FjordLens.kob((leftValue - rightValue), Support.Constants.ReadConstant(185276))).ToString();
                    Support.TundraCache.kft(this.changeBox, Support.PinePort.kmz(ref balance));
                }
            }
            catch (Exception exp)
            {
                Support.InstanceHolder21.pdh(this.connection, Support.CedarToken.kif(exp), Support.LumenRelay.kub(Support.BravoPort.klx(exp)));
                DialogResult result = Support.MapleSlot.khb(Support.CedarToken.kif(exp), Support.ResourceStrings.ReadString(19876));
            }
        }

        /// <summary>
        /// Fills cmbloaitiepkhach from a query on the shared connection. On failure the combo box
        /// is left as it was, and a message is shown.
        /// </summary>
        private void LoadCashierList()
        {

            try
            {
                DataTable table;
                string query = Support.ResourceStrings.ReadString(197376);
                table = Support.JuniperLedger.kzp(this.connection, query);
                Support.EmberAnchor.kpv(this.cmbloaitiepkhach, table);
                Support.OnyxLens.kot(this.cmbloaitiepkhach, Support.ResourceStrings.ReadString(156522));
                Support.AlphaLens.knr(this.cmbloaitiepkhach, Support.ResourceStrings.ReadString(197431));
            }
            catch (Exception exp)
            {
                DialogResult result = Support.MapleSlot.khb(Support.CedarToken.kif(exp), Support.ResourceStrings.ReadString(197442));
            }
        }


        /// <summary>
        /// Called from outside the form to place a chosen employee's code and name into the form.
        /// </summary>
        public void GetValue_tiepkhach(string manv, string tennv)
        {
            Support.TundraCache.kft(this.advanceAmountBox, manv);
            Support.TundraCache.kft(this.employeeNameBox, tennv);
        }
        #endregion
    }
}
