/*
 * Adds one expense-category record from a small form. Both click handlers first call kiemtra,
 * which returns "1" when the input passes, then append the code and name as quoted arguments to a
 * command prefix and run it through the shared connection settings object. The Lưu handler clears
 * the fields for another entry, while the handler wired to the Thoát button closes the form after
 * saving.
 */
using System;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using PellaLio.Account;

namespace PellaLio.Admin
{
    public partial class frmloaichi_them : OfficeForm
    {
        public string TAIKHOAN_them;
        CauHinhSerVer_version2.ConnectionSettings p = new CauHinhSerVer_version2.ConnectionSettings();
        public frmloaichi_them()
        {
            InitializeComponent();          
        }
        #region ham
        private void frmloaichi_them_Load(object sender, EventArgs e) 
        {
        }
        private void lammoi()
        {
            txtmatructhi.Text = "";
            txttenloaichi.Text = "";
            bool a = txtmatructhi.Focus();

        }
        /// <summary>
        /// Only the code box is checked, so an empty name passes. The sentinel "1" means valid, and
        /// any other returned string is the error text.
        /// </summary>
        private string kiemtra()
        {
            string thongbao = "";
            bool b = txtmatructhi.Text != "";
            if (b == false)
            {
                thongbao += "bạn chưa nhập thông tin ";
            }
            // Any message added above is longer than 3 characters, so a length below 3 means no
            // error was recorded.
            b = thongbao.Length <3;
            if (b == false)
            {
                return thongbao;
            }

            else
            {
                return "1";
            }
        }

        #endregion

        /// <summary>
        /// Lưu và reset
        /// </summary>
        private void buttonX_Luu_Click(object sender, EventArgs e)
        {
            string thongbao = kiemtra();
            bool b = thongbao != "1";
            if (b == true)
            {
                MessageBox.Show(MessageConstant.INSERT_FAIL + thongbao, MessageConstant.TITLE_MESSAGE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            else
            {
                try
                {
                    string strChen = MessageConstant.ADD_SP_MODEL_LOAICHI;
                    // Doubling single quotes keeps each value inside its literal, so a code of A'1
                    // becomes 'A''1'.
                    strChen += "'" + txtmatructhi.Text.Replace("'", "''") + "','";
                    strChen += txttenloaichi.Text.Replace("'", "''") + "','";
                    // Closes with a third, empty argument, giving the prefix followed by
                    // 'code','name','').
                    strChen +=  "')";
                    p.ThucHienLenh(strChen);
                    // Runs only after the command succeeded. On an exception the typed values stay
                    // in place for correction.
                    lammoi();
                }
                catch (Exception ex)
                {
                    DialogResult result = Dialog.Warning(ex.Message, MessageConstant.TITLE_MESSAGE);
                }
            }
        }
        /// <summary>
        /// Lưu và thoát luôn
        /// </summary>
        private void buttonX_saveClose_Click(object sender, EventArgs e)
        {
            string thongbao = kiemtra();
            bool b = thongbao != "1";
            if (b == true)
            {
                MessageBox.Show(MessageConstant.INSERT_FAIL + thongbao, MessageConstant.TITLE_MESSAGE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                try
                {
                    string strChen = MessageConstant.ADD_SP_MODEL_LOAICHI;
                    strChen += "'" + txtmatructhi.Text.Replace("'", "''") + "','";
                    strChen += txttenloaichi.Text.Replace("'", "''") + "','";
                    strChen += "')";
                    p.ThucHienLenh(strChen);
                    // Same insert as the Lưu handler, but it closes the form instead of clearing
                    // the fields.
                    this.Close();
                }
                catch (Exception ex)
                {
                    DialogResult result = Dialog.Warning(ex.Message, MessageConstant.TITLE_MESSAGE);
                }
            }
        }
    }
}
