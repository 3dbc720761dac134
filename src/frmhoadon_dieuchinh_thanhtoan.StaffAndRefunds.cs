/*
 * Event handlers for a partial form class. Two buttons open a non-modal employee search window
 * whose result comes back through the GetValue_tiepkhach callback. A check box copies or clears
 * employee code and name in four text boxes. Three Leave handlers reformat numeric amounts, each
 * using its own bool field in one pattern: one branch consumes the field and only places the
 * caret, the other parses the text, sets the field and rewrites the text. Only the third amount
 * handler then recomputes the change through UpdateChangeAmount.
 */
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
                frmtimnhanvien_baolanh fr = new frmtimnhanvien_baolanh();
                // The search form calls GetValue_tiepkhach with its chosen value; Show is
                // non-modal, so this method returns before any choice is made.
                fr.GetData = new frmtimnhanvien_baolanh.GetString(GetValue_tiepkhach);
                fr.Show();
            }
            catch (Exception ex)
            {
                // Errors are shown with a resource caption and also written to the log through the
                // form's Connection.
                DialogResult dr = MessageBox.Show(ex.Message, ResourceStrings.ReadString(12785));
                clsLogFile.ghi(Connection, ex.Message);
            }
        }

        /// <summary>
        /// Opens the same search window with the same callback as OnEmployeeSearchClick, so both
        /// controls fill the same fields.
        /// </summary>
        private void OnEmployeeLookupClick(object e, EventArgs s)
        {
            try
            {
                frmtimnhanvien_baolanh fr = new frmtimnhanvien_baolanh();
                fr.GetData = new frmtimnhanvien_baolanh.GetString(GetValue_tiepkhach);
                fr.Show();
            }
            catch (Exception ex)
            {
                DialogResult dr = MessageBox.Show(ex.Message, ResourceStrings.ReadString(12785));
                clsLogFile.ghi(Connection, ex.Message);
            }
        }

        private void OnSameAsEmployeeCheckChanged(object e, EventArgs s)
        {
            // The check box state, taken as 0 or 1, is compared with a configured constant; on a
            // mismatch both code/name pairs copy employeeCodeBox and employeeNameBox, otherwise
            // all four boxes are emptied.
            if ((chkSameAsEmployee.Checked ? 1 : 0) != Constants.ReadConstant(235276))
            {
                txtmanv_baolanh.Text = employeeCodeBox.Text;
                txthotennv.Text = employeeNameBox.Text;
                txtmanv_baolanh_kh.Text = employeeCodeBox.Text;
                txttennhanvien_baolanh_kh.Text = employeeNameBox.Text;
            }
            else
            {
                txtmanv_baolanh.Text = "";
                txthotennv.Text = "";
                txtmanv_baolanh_kh.Text = "";
                txttennhanvien_baolanh_kh.Text = "";
            }
        }

        private void OnGuestAmountLeave(object e, EventArgs s)
        {
            try
            {
                // _conlaisautiepkhach is set below just before the text is rewritten; when it
                // matches this constant, the method resets it, moves the caret past the last
                // character and skips parsing.
                if ((_conlaisautiepkhach ? 1 : 0) == Constants.ReadConstant(235280))
                {
                    _conlaisautiepkhach = Constants.ReadConstant(235324) != 0;
                    amountDueBox.Select(amountDueBox.TextLength, Constants.ReadConstant(235328));
                    return;
                }

                string strValue = amountDueBox.Text;
                // Non-numeric text is left as typed, with no message.
                if ((Microsoft.VisualBasic.Information.IsNumeric(strValue) ? 1 : 0) != Constants.ReadConstant(235284))
                    return;

                string _strValue = amountDueBox.Text;
                char[] separators = new char[Constants.ReadConstant(235308)];
                separators[Constants.ReadConstant(235312)] = (char)Constants.ReadConstant(235316);
                double result = Convert.ToDouble(_strValue.Trim(separators));
                _conlaisautiepkhach = Constants.ReadConstant(235320) != 0;
                // Rewrites the box with the value formatted by a format string read from
                // resources.
                amountDueBox.Text = result.ToString(ResourceStrings.ReadString(2727));
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, ResourceStrings.ReadString(2742));
            }
        }


        private void OnReturnAmountLeave(object e, EventArgs s)
        {
            try
            {
                // Same flag-and-reformat pattern as OnGuestAmountLeave, using _nolai_tiep_khach
                // and changeBox2.
                if ((_nolai_tiep_khach ? 1 : 0) == Constants.ReadConstant(235332))
                {
                    _nolai_tiep_khach = Constants.ReadConstant(235376) != 0;
                    changeBox2.Select(changeBox2.TextLength, Constants.ReadConstant(235380));
                    return;
                }

                string strValue = changeBox2.Text;
                if ((Microsoft.VisualBasic.Information.IsNumeric(strValue) ? 1 : 0) != Constants.ReadConstant(235336))
                {
                    return;
                }

                string _strValue = changeBox2.Text;
                char[] separators = new char[Constants.ReadConstant(235360)];
                separators[Constants.ReadConstant(235364)] = (char)Constants.ReadConstant(235368);
                double result = Convert.ToDouble(_strValue.Trim(separators));
                _nolai_tiep_khach = Constants.ReadConstant(235372) != 0;
                changeBox2.Text = result.ToString(ResourceStrings.ReadString(2727));
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, ResourceStrings.ReadString(2742));
            }
        }

        private void OnRefundAmountLeave(object e, EventArgs s)
        {
            try
            {
                // Same pattern again, using _khachtratk and amountPaidBox.
                if ((_khachtratk ? 1 : 0) == Constants.ReadConstant(235384))
                {
                    _khachtratk = Constants.ReadConstant(235428) != 0;
                    amountPaidBox.Select(amountPaidBox.TextLength, Constants.ReadConstant(235432));
                    return;
                }

                string strValue = amountPaidBox.Text;
                if ((Microsoft.VisualBasic.Information.IsNumeric(strValue) ? 1 : 0) != Constants.ReadConstant(235388))
                {
                    return;
                }

                string _strValue = amountPaidBox.Text;
                char[] separators = new char[Constants.ReadConstant(235412)];
                separators[Constants.ReadConstant(235416)] = (char)Constants.ReadConstant(235420);
                double result = Convert.ToDouble(_strValue.Trim(separators));
                _khachtratk = Constants.ReadConstant(235424) != 0;
                amountPaidBox.Text = result.ToString(ResourceStrings.ReadString(2727));
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, ResourceStrings.ReadString(2742));
            }
            // Reached after a reformat or a caught exception but skipped by both early returns, so
            // the change is not recomputed when the flag branch runs or the text is not numeric.
            UpdateChangeAmount();
        }

        /// <summary>
        /// Serializable nested class with two public fields, a string mayin and an int solanin; no
        /// code in this file reads or writes it.
        /// </summary>
        [System.SerializableAttribute()]
        public class UserSettings
        {
            public string mayin;

            public int solanin;
        }
    }
}
