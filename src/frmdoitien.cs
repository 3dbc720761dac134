/*
 * Multiplies two typed numbers, the amount in tbl_Money_Pay and the rate in txt_Money_Pay, and
 * writes the product to txt_Money_Charge. A TextChanged on either input leads to Validate(), and
 * the result box then reformats itself through ValidateW. Both reformatting handlers assign Text
 * to their own box, which raises TextChanged again at once. Each therefore sets its bool flag
 * first, so the nested call only clears the flag and moves the caret. KeyPress handlers on both
 * inputs let through only digits, control keys and one dot.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.VisualBasic;
using Support;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>
    /// Form đổi tiền: nhập tỷ lệ và số tiền, tự tính và định dạng kết quả.
    /// </summary>
    public class frmdoitien : OfficeForm
    {
        /// <summary>
        /// Cờ chặn lặp khi đang tự định dạng lại text của tbl_Money_Pay.
        /// </summary>
        public bool hasServiceFee;

        /// <summary>
        /// Cờ chặn lặp khi đang tự định dạng lại text của txt_Money_Charge.
        /// </summary>
        public bool _fSetText;

        private IContainer components;
        private LabelX lbl_Title;

        private TextBoxX txt_Money_Pay;

        private LabelX lbl_Money_Pay;

        private TextBoxX tbl_Money_Pay;

        private LabelX lbl_Money_Charge;

        private TextBoxX txt_Money_Charge;

        public frmdoitien()
        {
            // Both flags start false, so the first TextChanged on each box reformats instead of
            // being skipped as a nested pass.
            this.hasServiceFee = false;
            this._fSetText = false;
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// Định dạng lại số tiền trong tbl_Money_Pay (phân cách nghìn), rồi tính lại kết quả.
        /// </summary>
        private void Validate(object sender, EventArgs e)
        {
            try
            {
                // This is the nested pass raised by the Text assignment below; reformatting here
                // would loop, so it clears the flag and puts the caret at the end so typing
                // continues after the last digit.
                if (this.hasServiceFee)
                {
                    this.hasServiceFee = false;
                    this.tbl_Money_Pay.Select(this.tbl_Money_Pay.TextLength, 0);
                }
                else
                {
                    string text = this.tbl_Money_Pay.Text;
                    // Empty or non-numeric text is left as typed, and this return also skips the
                    // recompute at the end of the method.
                    if (!Information.IsNumeric(text))
                    {
                        return;
                    }

                    // Trim(',') strips commas only at the start and end of the text, not those
                    // inside it.
                    double num2 = Convert.ToDouble(this.tbl_Money_Pay.Text.Trim(','));
                    // Set before the assignment, because assigning Text raises TextChanged
                    // synchronously and re-enters this handler.
                    this.hasServiceFee = true;
                    this.tbl_Money_Pay.Text = num2.ToString(ResourceStrings.ReadString(2727));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(2742));
            }

            // Runs in the nested pass and again in the outer pass after reformatting, and also
            // after a caught exception.
            this.Validate();
        }

        /// <summary>
        /// Tính kết quả = tbl_Money_Pay × txt_Money_Pay, ghi vào txt_Money_Charge.
        /// </summary>
        private void Validate()
        {
            try
            {
                // Both inputs must be non-empty; otherwise txt_Money_Charge keeps its previous
                // value. Example: amount 1000 and rate 2.5 give 2500.
                if (this.txt_Money_Pay.Text != "" && this.tbl_Money_Pay.Text != "")
                {
                    string text = this.tbl_Money_Pay.Text;
                    double num = Convert.ToDouble(text.Trim(','));
                    double num2 = Convert.ToDouble(this.txt_Money_Pay.Text.Trim());
                    double num3 = num * num2;
                    // Written unformatted; this assignment raises ValidateW, which reformats it
                    // with the same resource format string used for the amount box.
                    this.txt_Money_Charge.Text = num3.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(83016));
            }
        }

        /// <summary>
        /// KeyPress của txt_Money_Pay: chỉ cho số, phím điều khiển và một dấu chấm.
        /// </summary>
        private void v_value(object sender, KeyPressEventArgs e)
        {
            char c = '.';
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // Strings.InStr is one-based and returns 0 when nothing is found, so a dot is
                // accepted only if the text has none yet. With "3.5" it returns 2, so a second dot
                // is refused with a message.
                if (e.KeyChar != c || Strings.InStr(this.txt_Money_Pay.Text, c.ToString()) != 0)
                {
                    MessageBox.Show(ResourceStrings.ReadString(6424), ResourceStrings.ReadString(6459), MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Định dạng lại kết quả trong txt_Money_Charge (phân cách nghìn).
        /// </summary>
        private void ValidateW(object sender, EventArgs e)
        {
            try
            {
                // Uses the same re-entrancy guard as Validate(sender, e), but with _fSetText;
                // unlike that handler, no recompute follows.
                if (this._fSetText)
                {
                    this._fSetText = false;
                    this.txt_Money_Charge.Select(this.txt_Money_Charge.TextLength, 0);
                }
                else
                {
                    string text = this.txt_Money_Charge.Text;
                    if (!Information.IsNumeric(text))
                    {
                        return;
                    }

                    double num2 = Convert.ToDouble(this.txt_Money_Charge.Text.Trim(','));
                    this._fSetText = true;
                    this.txt_Money_Charge.Text = num2.ToString(ResourceStrings.ReadString(2727));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(2742));
            }
        }

        /// <summary>
        /// TextChanged của txt_Money_Pay: tính lại kết quả.
        /// </summary>
        private void tbl_Money_Char_Validate(object sender, EventArgs e)
        {
            this.Validate();
        }

        /// <summary>
        /// KeyPress của tbl_Money_Pay: chỉ cho số, phím điều khiển và một dấu chấm.
        /// </summary>
        private void tbl_Money_Char_value(object sender, KeyPressEventArgs e)
        {
            char c = '.';
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // Checks tbl_Money_Pay's own text, so each input box allows its own single dot.
                if (e.KeyChar != c || Strings.InStr(this.tbl_Money_Pay.Text, c.ToString()) != 0)
                {
                    MessageBox.Show(ResourceStrings.ReadString(6424), ResourceStrings.ReadString(6459), MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the amount box TextChanged to Validate(sender, e), the rate box TextChanged to
        /// tbl_Money_Char_Validate and the result box TextChanged to ValidateW. The result box has
        /// no KeyPress filter.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Title = new LabelX();
            this.txt_Money_Pay = new TextBoxX();
            this.lbl_Money_Pay = new LabelX();
            this.tbl_Money_Pay = new TextBoxX();
            this.lbl_Money_Charge = new LabelX();
            this.txt_Money_Charge = new TextBoxX();
            this.SuspendLayout();

            // lbl_Title
            this.lbl_Title.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_Title.Location = new Point(9, 13);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new Size(284, 35);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "Đổi tiền";

            // txt_Money_Pay
            this.txt_Money_Pay.Border.Class = "TextBoxBorder";
            this.txt_Money_Pay.Border.CornerType = eCornerType.Square;
            this.txt_Money_Pay.Location = new Point(90, 97);
            this.txt_Money_Pay.Name = "txt_Money_Pay";
            this.txt_Money_Pay.Size = new Size(203, 32);
            this.txt_Money_Pay.TabIndex = 2;
            this.txt_Money_Pay.TextChanged +=
                new EventHandler(this.tbl_Money_Char_Validate);
            this.txt_Money_Pay.KeyPress +=
                new KeyPressEventHandler(this.v_value);

            // lbl_Money_Pay
            this.lbl_Money_Pay.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_Money_Pay.Location = new Point(13, 54);
            this.lbl_Money_Pay.Name = "lbl_Money_Pay";
            this.lbl_Money_Pay.Size = new Size(75, 32);
            this.lbl_Money_Pay.TabIndex = 1;
            this.lbl_Money_Pay.Text = "Thu vào";

            // tbl_Money_Pay
            this.tbl_Money_Pay.Border.Class = "TextBoxBorder";
            this.tbl_Money_Pay.Border.CornerType = eCornerType.Square;
            this.tbl_Money_Pay.Location = new Point(90, 54);
            this.tbl_Money_Pay.Name = "tbl_Money_Pay";
            this.tbl_Money_Pay.Size = new Size(203, 32);
            this.tbl_Money_Pay.TabIndex = 0;
            this.tbl_Money_Pay.TextChanged +=
                new EventHandler(this.Validate);
            this.tbl_Money_Pay.KeyPress +=
                new KeyPressEventHandler(this.tbl_Money_Char_value);

            // lbl_Money_Charge
            this.lbl_Money_Charge.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_Money_Charge.Location = new Point(13, 97);
            this.lbl_Money_Charge.Name = "lbl_Money_Charge";
            this.lbl_Money_Charge.Size = new Size(75, 32);
            this.lbl_Money_Charge.TabIndex = 3;
            this.lbl_Money_Charge.Text = "Đưa lại";

            // txt_Money_Charge
            this.txt_Money_Charge.Border.Class = "TextBoxBorder";
            this.txt_Money_Charge.Border.CornerType = eCornerType.Square;
            this.txt_Money_Charge.Location = new Point(90, 140);
            this.txt_Money_Charge.Name = "txt_Money_Charge";
            this.txt_Money_Charge.Size = new Size(203, 32);
            this.txt_Money_Charge.TabIndex = 4;
            this.txt_Money_Charge.TextChanged +=
                new EventHandler(this.ValidateW);

            // frmdoitien
            this.ClientSize = new Size(302, 181);
            this.Controls.Add(this.txt_Money_Charge);
            this.Controls.Add(this.lbl_Money_Charge);
            this.Controls.Add(this.tbl_Money_Pay);
            this.Controls.Add(this.lbl_Money_Pay);
            this.Controls.Add(this.txt_Money_Pay);
            this.Controls.Add(this.lbl_Title);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "Đổi tiền";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Chuyển tiền";
            this.ResumeLayout(false);
        }
    }
}
