using System;
using System.Windows.Forms;
using Support;

namespace PellaLio.Admin
{
    public partial class frmhoadon_dieuchinh_thanhtoan : DevComponents.DotNetBar.OfficeForm
    {
        private void OnEmployeeSearchClick(object e, EventArgs s)
        {
            try
            {
                // The search form reports the chosen employee back through the GetData delegate.
                frmtimnhanvien_baolanh fr = AlphaPort.klv();
                fr.GetData = new frmtimnhanvien_baolanh.GetString(GetValue_tiepkhach);
                InstanceHolder20.pdf(fr);
            }
            catch (Exception ex)
            {
                // The error is shown to the user and also logged through the form's connection.
                DialogResult dr = MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(12785));
                InstanceHolder05.owz(Connection, CedarToken.kif(ex));
            }
        }

        /// <summary>
        /// Behaves the same as the search click handler.
        /// </summary>
        private void OnEmployeeLookupClick(object e, EventArgs s)
        {
            try
            {
                frmtimnhanvien_baolanh fr = AlphaPort.klv();
                fr.GetData = new frmtimnhanvien_baolanh.GetString(GetValue_tiepkhach);
                InstanceHolder20.pdf(fr);
            }
            catch (Exception ex)
            {
                DialogResult dr = MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(12785));
                InstanceHolder05.owz(Connection, CedarToken.kif(ex));
            }
        }

        private void OnSameAsEmployeeCheckChanged(object e, EventArgs s)
        {
            // When the checkbox does not match the configured value, both guarantor field pairs
            // are copied from the current employee; otherwise all four are cleared.
            if ((SableHolder.kdv(chkSameAsEmployee) ? 1 : 0) != Constants.ReadConstant(235276))
            {
                TundraCache.kft(txtmanv_baolanh, InstanceHolder01.owr(employeeCodeBox));
                TundraCache.kft(txthotennv, InstanceHolder01.owr(employeeNameBox));
                TundraCache.kft(txtmanv_baolanh_kh, InstanceHolder01.owr(employeeCodeBox));
                TundraCache.kft(txttennhanvien_baolanh_kh, InstanceHolder01.owr(employeeNameBox));
            }
            else
            {
                TundraCache.kft(txtmanv_baolanh, "");
                TundraCache.kft(txthotennv, "");
                TundraCache.kft(txtmanv_baolanh_kh, "");
                TundraCache.kft(txttennhanvien_baolanh_kh, "");
            }
        }

        private void OnGuestAmountLeave(object e, EventArgs s)
        {
            try
            {
                // The flag makes this handler run in two passes: after the field is rewritten
                // below, the flag is set, and the next leave only resets the flag and repositions
                // the caret instead of reformatting again.
                if ((_conlaisautiepkhach ? 1 : 0) == Constants.ReadConstant(235280))
                {
                    _conlaisautiepkhach = Constants.ReadConstant(235324) != 0;
                    QuartzToken.kjj(amountDueBox, GaleGate.kkl(amountDueBox), Constants.ReadConstant(235328));
                    return;
                }

                string strValue = InstanceHolder01.owr(amountDueBox);
                // Text that fails the check is left untouched, so a partly typed value is not
                // reformatted.
                if ((InstanceHolder16.pcx(strValue) ? 1 : 0) != Constants.ReadConstant(235284))
                    return;

                string _strValue = InstanceHolder01.owr(amountDueBox);
                // The separator array is rebuilt on every leave; its length, index and character
                // all come from the constants table, so the split depends on those values staying
                // consistent.
                char[] separators = new char[Constants.ReadConstant(235308)];
                separators[Constants.ReadConstant(235312)] = (char)Constants.ReadConstant(235316);
                // The text is split on the separator and the parts are joined before parsing, so
                // existing thousands separators do not break the number.
                double result = SablePin.oki(JuniperCore.oqm(_strValue, separators));
                // The flag is set before the text is written back, so any event raised by the
                // write sees the second-pass state.
                _conlaisautiepkhach = Constants.ReadConstant(235320) != 0;
                // The number is written back with the shared format string, which adds the
                // thousands separators.
                TundraCache.kft(amountDueBox, DeltaPin.oec(ref result, ResourceStrings.ReadString(2727)));
            }
            catch (Exception ex)
            {
                // Errors are only shown to the user here, not logged, unlike the employee lookup
                // handlers.
                DialogResult dialogResult = MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(2742));
            }
        }


        private void OnReturnAmountLeave(object e, EventArgs s)
        {
            try
            {
                if ((_nolai_tiep_khach ? 1 : 0) == Constants.ReadConstant(235332))
                {
                    _nolai_tiep_khach = Constants.ReadConstant(235376) != 0;
                    QuartzToken.kjj(changeBox2, GaleGate.kkl(changeBox2), Constants.ReadConstant(235380));
                    return;
                }

                string strValue = InstanceHolder01.owr(changeBox2);
                if ((InstanceHolder16.pcx(strValue) ? 1 : 0) != Constants.ReadConstant(235336))
                {
                    return;
                }

                string _strValue = InstanceHolder01.owr(changeBox2);
                // Same two-pass formatting as the amount-due field, using this field's own flag
                // and constants.
                char[] separators = new char[Constants.ReadConstant(235360)];
                separators[Constants.ReadConstant(235364)] = (char)Constants.ReadConstant(235368);
                double result = SablePin.oki(JuniperCore.oqm(_strValue, separators));
                _nolai_tiep_khach = Constants.ReadConstant(235372) != 0;
                TundraCache.kft(changeBox2, DeltaPin.oec(ref result, ResourceStrings.ReadString(2727)));
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(2742));
            }
        }

        private void OnRefundAmountLeave(object e, EventArgs s)
        {
            try
            {
                if ((_khachtratk ? 1 : 0) == Constants.ReadConstant(235384))
                {
                    _khachtratk = Constants.ReadConstant(235428) != 0;
                    QuartzToken.kjj(amountPaidBox, GaleGate.kkl(amountPaidBox), Constants.ReadConstant(235432));
                    return;
                }

                string strValue = InstanceHolder01.owr(amountPaidBox);
                if ((InstanceHolder16.pcx(strValue) ? 1 : 0) != Constants.ReadConstant(235388))
                {
                    return;
                }

                string _strValue = InstanceHolder01.owr(amountPaidBox);
                // Same two-pass formatting as the amount-due field; only this handler recalculates
                // the change afterwards.
                char[] separators = new char[Constants.ReadConstant(235412)];
                separators[Constants.ReadConstant(235416)] = (char)Constants.ReadConstant(235420);
                double result = SablePin.oki(JuniperCore.oqm(_strValue, separators));
                _khachtratk = Constants.ReadConstant(235424) != 0;
                TundraCache.kft(amountPaidBox, DeltaPin.oec(ref result, ResourceStrings.ReadString(2727)));
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(2742));
            }
            // The change is recalculated even when formatting was skipped or failed, because it
            // sits outside the try block.
            UpdateChangeAmount();
        }

        /// <summary>
        /// Marked serializable so instances can be saved and restored as a whole.
        /// </summary>
        [System.SerializableAttribute()]
        public class UserSettings
        {
            public string mayin;

            public int solanin;
        }
    }
}
