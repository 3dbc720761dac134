/*
 * Adds a group row to the nhom table from a name and a description typed by the user. Both buttons
 * first check through TestKhachhangTrungMST that the name box is not empty. They then build an
 * INSERT with the two values as Unicode literals and run it through
 * ConnectionSettings.ExecNonQuery. The save button clears the boxes for another entry, while the
 * other button inserts the same way and then disposes the form.
 */
using CauHinhSerVer_version2;
using DevComponents.DotNetBar.Controls;
using System;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public partial class frmnguoidung_nhom_them : DevComponents.DotNetBar.OfficeForm
    {
        ConnectionSettings clsKetNoi = new ConnectionSettings();

        public string TAIKHOAN_them;
        public frmnguoidung_nhom_them()
        {
            InitializeComponent();

        }
        #region Ham
        /// <summary>
        /// Resets both boxes and returns focus to the name box for the next entry; the Focus result
        /// is not used.
        /// </summary>
        private void ClearText()
        {
            txtmotanhom_them.Text = "";
            txttennhom_them.Text = "";
            bool blBien = txttennhom_them.Focus();

        }

        /// <summary>
        /// Returns an empty string when the input passes. Otherwise it returns a newline-prefixed
        /// message built from clsThongBao.TenKhachTrong. Only an exactly empty name fails, so a
        /// name made of spaces passes.
        /// </summary>
        private string TestKhachhangTrungMST()
        {
            string Testmshk = "";
            bool blTestTenKhachhang = txttennhom_them.Text == "";
            if (blTestTenKhachhang == true)
            {
                Testmshk = Testmshk + "\n" + clsThongBao.TenKhachTrong;
            }
            bool blTestTrungTenkh = Testmshk.Length > 0;
            if (blTestTrungTenkh == true)
            {

                return Testmshk;
            }
            return "";

        }
        #endregion

        #region Button
        #region Lưu và thoát Ctrl+s
        private void but_ghi(object sender, EventArgs e)
        {
            // Validation runs before any database call, so an empty name never reaches the INSERT.
            string TestNhap = TestKhachhangTrungMST();
            if (TestNhap != "")
            {
                DialogResult dl = MessageBox.Show("Bạn chưa nhập tên Khách hàng?"
                    + TestNhap,
                    clsThongBao.CaptionMessageBox,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Each single quote is doubled, so Ha'Noi is sent as Ha''Noi and stored as Ha'Noi.
                // The N prefix keeps Vietnamese characters intact.
                string strSQL_phongban_them = "INSERT INTO [dbo].[nhom] ([Tennhom], [Motanhom]) " +
                  "VALUES (N'" + txttennhom_them.Text.Replace("'", "''") + "',N'" + txtmotanhom_them.Text.Replace("'", "''") + "')";
                clsKetNoi.ExecNonQuery(strSQL_phongban_them);
                // The boxes are cleared only after the insert succeeds, so on failure the typed
                // text stays for correction.
                ClearText();
            }
            catch (Exception ex)
            {
                DialogResult dl = MessageBox.Show(ex.ToString(), clsThongBao.CaptionMessageBox);
            }
        }

        #endregion
        #region Huỷ
        /// <summary>
        /// Validates and inserts exactly like but_ghi but then disposes the form instead of
        /// clearing it. An empty name shows the warning and keeps the form open.
        /// </summary>
        private void but_huythoat(object sender, EventArgs e)
        {
            string TestNhap = TestKhachhangTrungMST();
            if (TestNhap != "")
            {
                DialogResult dl = MessageBox.Show("Bạn chưa nhập tên Khách hàng?"
                    + TestNhap,
                    clsThongBao.CaptionMessageBox,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            try
            {
                string strSQL_phongban_them = "INSERT INTO [dbo].[nhom] ([Tennhom], [Motanhom]) " +
                  "VALUES (N'" + txttennhom_them.Text.Replace("'", "''") + "',N'" + txtmotanhom_them.Text.Replace("'", "''") + "')";
                clsKetNoi.ExecNonQuery(strSQL_phongban_them);
                // Reached only after a successful insert; an exception leaves the form open.
                this.Dispose();
            }
            catch (Exception ex)
            {
                DialogResult dl = MessageBox.Show(ex.ToString(), clsThongBao.CaptionMessageBox);
            }
        }
        #endregion


        #endregion
    }
}
