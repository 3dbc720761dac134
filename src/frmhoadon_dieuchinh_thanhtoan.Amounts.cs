using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    public partial class frmhoadon_dieuchinh_thanhtoan : OfficeForm
    {
        // Xử lý khi người dùng thay đổi số tiền tiếp khách, chuyển định dạng hiển thị số theo cách của phần mềm
        private void OnReceivedAmountChanged(object e, System.EventArgs s)
        {
            try
            {
                string msg;
                double amount;
                // Assigning Text below raises the change event again when this handler is attached
                // to it. The flag is set before that assignment, so the nested call only moves the
                // caret instead of formatting again.
                if (_tientiepkhach)
                {
                    _tientiepkhach = false;
                    // The caret goes just before the culture's decimal separator, so typing
                    // continues in the whole part. With no separator it goes to the end.
                    int decimalPos = txttientiepkhach.Text.LastIndexOf(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                    txttientiepkhach.Select(decimalPos >= 0 ? decimalPos : txttientiepkhach.TextLength, 0);
                }
                else
                {
                    msg = txttientiepkhach.Text;
                    // A non-numeric entry returns from inside the try, which also skips
                    // UpdateAmountDue and UpdateChangeAmount.
                    if (!Information.IsNumeric(msg))
                        return;

                    amount = Conversions.ToDouble(txttientiepkhach.Text.Trim('.'));
                    _tientiepkhach = true;
                    // Always two decimals: 1234.5 shows as "1,234.50" under a culture with comma
                    // grouping and a point decimal.
                    txttientiepkhach.Text = amount.ToString("#,###,##0.00");
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.ToString(), "Lỗi");
            }

            // Also runs after a caught exception, since it sits outside the try.
            UpdateAmountDue();
            UpdateChangeAmount();
        }

        // Thanh toán = Tổng tiền khách trả - Tiền tiếp khách
        private void UpdateAmountDue()
        {
            try
            {
                if (txttongtienkhachtra.Text != "" && txttientiepkhach.Text != "")
                {
                    // Lấy số tiền khách phải trả
                    double tongtienphaitra, systiengiam, result;
                    tongtienphaitra = Conversions.ToDouble(txttongtienkhachtra.Text.Trim('.'));
                    systiengiam = Conversions.ToDouble(txttientiepkhach.Text.Trim('.'));
                    result = 0;
                    // For example, a total of 500,000 and a hospitality amount of 120,000.4 give
                    // 379,999.6, shown as 380000. Halves round to even, and plain ToString adds no
                    // grouping.
                    result += Math.Round(tongtienphaitra - systiengiam, 0);
                    amountDueBox.Text = result.ToString();
                    // The paid box gets the same value as the amount due, so UpdateChangeAmount
                    // right after yields 0 until the paid amount is edited.
                    amountPaidBox.Text = result.ToString();
                }
            }
            catch (Exception ex)
            {
                Connection.WriteErrorLog(ex.Message, ex.StackTrace);
                MessageBoxEx.Show(ex.Message, "Lỗi");
            }
        }

        // Tính chênh lệch giữa số tiền phải trả và số tiền thanh toán
        private void UpdateChangeAmount()
        {
            try
            {
                if (amountPaidBox.Text != "" && amountDueBox.Text != "")
                {
                    // Lấy số tiền khách phải trả
                    double tongtienphaitra, systiengiam, result;
                    tongtienphaitra = Conversions.ToDouble(amountDueBox.Text.Trim('.'));
                    systiengiam = Conversions.ToDouble(amountPaidBox.Text.Trim('.'));
                    result = 0;
                    // Due minus paid: a positive result means the customer paid less than due,
                    // which ConfirmPayment routes through its guarantee branches.
                    result += Math.Round(tongtienphaitra - systiengiam, 0);
                    changeBox2.Text = result.ToString();
                }
            }
            catch (Exception ex)
            {
                Connection.WriteErrorLog(ex.Message, ex.StackTrace);
                MessageBoxEx.Show(ex.Message, "Lỗi");
            }
        }

        // Sự kiện load combobox: cmbloaitiepkhach
        private void LoadPaymentTypes()
        {
            try
            {
                // mahang serves as both the stored value and the shown text.
                string stn = "select mahang from hopdong where manhom = 'DIEUCHINH'";
                DataTable pnh = Connection.GetDataTable(stn);
                cmbloaitiepkhach.DataSource = pnh;
                cmbloaitiepkhach.ValueMember = "mahang";
                cmbloaitiepkhach.DisplayMember = "mahang";
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.ToString(), "Lỗi");
            }
        }

        // Load thông tin nhân viên tiếp khách
        public void GetValue_tiepkhach(string manv, string tennv, string bp)
        {
            employeeCodeBox.Text = manv;
            employeeNameBox.Text = tennv;
        }
    }
}
