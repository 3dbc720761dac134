/*
 * Records a customer code with the current local time as a new row in Khachhang_anhsang_toi when
 * the confirm button is clicked, then closes the form.
 */
using System;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public partial class frmkhachhang_anhsang_toi : DevComponents.DotNetBar.OfficeForm
    {
        #region biến khai báo
        ConnectionSettings kn = new ConnectionSettings();

        #endregion 

        public frmkhachhang_anhsang_toi()
        {
            InitializeComponent();
        }


        private void btndongy_Click(object sender, EventArgs e)
        {
            // Only an exactly empty box is refused and leaves the form open; a code of spaces
            // still passes.
            if (txtnguoitao.Text != "")
            {
                string sql = "";
                // Each apostrophe is doubled so the code stays inside its SQL string literal, e.g.
                // O'An becomes O''An.
                sql = "Insert into Khachhang_anhsang_toi (ID_MKH, Ngay_chuyen) values ('" +
                        txtnguoitao.Text.Replace("'", "''") + "', '" +
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')";
                kn.excuteSQL(sql);
                DialogResult result = MessageBox.Show("Bạn đã chuyển thành công");
                txtnguoitao.Text = "";
                this.Close();
            }
            else
            {
                DialogResult result = MessageBox.Show("Bạn phải chọn mã khách hàng");
            }
         
        }
    }
}
