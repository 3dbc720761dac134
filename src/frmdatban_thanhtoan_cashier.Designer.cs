using System;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public partial class frmdatban_thanhtoan_cashier : DevComponents.DotNetBar.OfficeForm
    {
        private void OpenCareStaffSelect(object e, System.EventArgs s)
        {
            try
            {
                frmnhanvien_tiepkhach staffForm = new frmnhanvien_tiepkhach();
                staffForm.GetData = new frmnhanvien_tiepkhach.GetString(GetValue_tiepkhach);
                staffForm.ShowDialog();
            }
            catch (Exception ex) { DialogResult result = MessageBox.Show(ex.ToString(), "Thông báo!"); CauHinhSerVer_version2.clsWriteLog.WriteLog_Error(connection, ex.ToString(), ex.StackTrace); }
        }

        private void OpenCareStaffSelectSecond(object e, System.EventArgs s)
        {
            try
            {
                frmnhanvien_tiepkhach staffForm = new frmnhanvien_tiepkhach();
                staffForm.GetData = new frmnhanvien_tiepkhach.GetString(GetValue_tiepkhach);
                staffForm.ShowDialog();
            }
            catch (Exception ex) { DialogResult result = MessageBox.Show(ex.ToString(), "Thông báo!"); CauHinhSerVer_version2.clsWriteLog.WriteLog_Error(connection, ex.ToString(), ex.StackTrace); }
        }

        private void OnSameAsEmployeeChanged(object e, System.EventArgs s)
        {
            if (!ChkGuaranteeOption.Checked)
            {
                txtmanv_baolanh.Text = advanceAmountBox.Text;
                txthotennv.Text = employeeNameBox.Text;

                txtmanv_baolanh_kh.Text = advanceAmountBox.Text;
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

        private void ValidateLateAmount(object e, System.EventArgs s)
        {
            try
            {
                if (_conlaisautiepkhach == false)
                {
                    string input = guestPhoneBox.Text;

                    if (input.Length != 8)
                    { return; }

                    int dashIndex = input.IndexOf("-");
                    if (dashIndex != 2)
                    {
                        input = input.Substring(dashIndex+1, 2);
                        if (CCMaterialLib.CMStandardLib.Comum.IsNumeric(input) == false)
                        {
                            return;
                        }
                    }
                    double amount = double.Parse(guestPhoneBox.Text.Trim().Replace(",", ""));
                    amount = amount - 1;
                    _conlaisautiepkhach = true; guestPhoneBox.Text = amount.ToString("###,###,###,###");
                }
                else
                {
                    _conlaisautiepkhach = false;
                    CCMaterialLib.CMSFIS.Utility.TouchupTextbox(guestPhoneBox, guestPhoneBox.Text, 1);
                }
            }
            catch (Exception ex) { System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ex.ToString(), "Thông báo!"); }
        }

        private void ValidateNoReturnAmount(object e, System.EventArgs s)
        {
            try
            {
                if (_nolai_tiep_khach == false)
                {
                    string input = changeBox.Text;

                    if (input.Length != 8)
                    { return; }

                    int dashIndex = input.IndexOf("-");
                    if (dashIndex != 2)
                    {
                        input = input.Substring(dashIndex+1, 2);
                        if (CCMaterialLib.CMStandardLib.Comum.IsNumeric(input) == false)
                        {
                            return;
                        }
                    }
                    double amount = double.Parse(changeBox.Text.Trim().Replace(",", ""));
                    amount = amount - 1;
                    _nolai_tiep_khach = true; changeBox.Text = amount.ToString("###,###,###,###");
                }
                else
                {
                    _nolai_tiep_khach = false;
                    CCMaterialLib.CMSFIS.Utility.TouchupTextbox(changeBox, changeBox.Text, 1);
                }
            }
            catch (Exception ex) { System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ex.ToString(), "Thông báo!"); }
        }

        private void ValidateRefundAmount(object e, System.EventArgs s)
        {
            try
            {
                if (_khachtratk == false)
                {
                    string input = guestCodeBox.Text;

                    if (input.Length != 8)
                    { return; }

                    int dashIndex = input.IndexOf("-");
                    if (dashIndex != 2)
                    {
                        input = input.Substring(dashIndex+1, 2);
                        if (CCMaterialLib.CMStandardLib.Comum.IsNumeric(input) == false)
                        {
                            return;
                        }
                    }
                    double amount = double.Parse(guestCodeBox.Text.Trim().Replace(",", ""));
                    amount = amount - 1;
                    _khachtratk = true; guestCodeBox.Text = amount.ToString("###,###,###,###");
                }
                else
                {
                    _khachtratk = false;
                    CCMaterialLib.CMSFIS.Utility.TouchupTextbox(guestCodeBox, guestCodeBox.Text, 1);
                }
            }
            catch (Exception ex) { System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(ex.ToString(), "Thông báo!"); }

            RecalculateBalance();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code


        #endregion
    }
}
