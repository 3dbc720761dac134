/*
 * Edits one record from the confirm button. It first checks that the name field is filled in. It
 * then builds an exec command for kn_. with an 'UPDATE' action and the name, note and read-only
 * code fields. It runs that command through the connection settings object and closes the form, or
 * shows the exception message if the command fails.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    public partial class frmquytien_sua : OfficeForm
    {

        public string TAIKHOAN_sua;

        private global::CauHinhSerVer_version2.ConnectionSettings clsKetNoi = new global::CauHinhSerVer_version2.ConnectionSettings();
        public frmquytien_sua()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Returns "ok" when the name is present; otherwise it returns the appended missing-field
        /// label, which is longer than 3 characters.
        /// </summary>
        private string loidulieu()
        {
            string strcheck = "";
            if (txttenloai.Text.Trim() == "")
            {
                strcheck += "Môn loại hàng hóa, ";
            }
            if (strcheck.Length > 3)
            {
                return strcheck;
            }
            else
            {
                return "ok";
            }
        }
        private void btndongy_Click(object sender, EventArgs e)
        {
            string ktloidulieu = loidulieu();
            // Any result other than "ok" is the missing-field text, which is shown after a prompt
            // prefix, and the save stops.
            if (ktloidulieu.CompareTo("ok") != 0)
            {
                DialogResult response1 = MessageBox.Show("Vui Lòng Nhập " + ktloidulieu, "RenvaFen",
                         MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            try
            {
                // Each value is trimmed and its single quotes are doubled so it stays inside its
                // quoted literal; the arguments go in the order action, name, note, code.
                string str = "exec kn_. " + "'UPDATE'" + ",'" + txttenloai.Text.Trim().Replace("'", "''") + "','"
                   + txtghichu.Text.Trim().Replace("'", "''") + "','" + txtmaloai.Text.Trim().Replace("'", "''") + "'";
                clsKetNoi.Exec_Sql(str);
                DialogResult response1 = MessageBox.Show("Dữ liệu đã được lưu sau khi bạn đóng chương trình");

                // Reached only when Exec_Sql did not throw.
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult response1 = MessageBox.Show(ex.Message, "RenvaFen");
            }
        }
    }
}
