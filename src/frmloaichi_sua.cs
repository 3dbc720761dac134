/*
 * Saves edits to a LoaiChi row: the button click, wired in the designer to btluu_Click, checks
 * that the name box is filled, then builds an UPDATE from the name, note and code boxes and runs
 * it through ConnectionSettings.
 */
using System;
using System.Text;
using System.Windows.Forms;
using PellaLio;
using System.Data.SqlClient;
using CauHinhSerVer_version2;
using PellaLio.Windown;

namespace PellaLio.Admin
{
    public partial class frmloaichi_sua : DevComponents.DotNetBar.OfficeForm
    {
        ConnectionSettings kn = new ConnectionSettings();
        /// <summary>
        /// Returns "ok" when the name box has text, otherwise the missing field labels, so callers
        /// compare against the literal "ok".
        /// </summary>
        private string kiemtra()
        {
            string tam = "";
            if (txttenloai.Text == "")
            {
                tam = tam + " Tên loại chi";
            }
            if (tam.Length > 0)
            {
                return tam;
            }
            else
            {
                return "ok";
            }
        }
        private void btluu_Click(object sender, EventArgs e)
        {
            string tam_kiem = kiemtra();
            if (tam_kiem != "ok")
            {
                DialogResult tmkq1 = MessageBox.Show("Bạn chư nhập : " + tam_kiem, Resources.GetResourceManager().GetString("ccthongbao"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                string sql = "";
                // Each value has single quotes doubled so it stays inside its SQL literal; the row
                // is matched by the code in txtmaloai.
                sql = "Update LoaiChi set Ten='" + txttenloai.Text.Replace("'", "''") + "',Ghichu='" + NoteBox.Text.Replace("'", "''") + "'" +
                          " where MaLoaiChi='" + txtmaloai.Text.Replace("'", "''") + "'";

                kn.chaylenhSQL(sql);
                DialogResult kqhoi1 = MessageBox.Show("Đã ghi dữ liệu hoàn thành");
                // The form closes only after the update returns; on an exception it stays open and
                // shows the error.
                this.Close();

            }
            catch (Exception ex)
            {
                DialogResult kqhoi2 = MessageBox.Show(ex.ToString(), "Thông báo");
            }
        }

        public frmloaichi_sua()
        {
            InitializeComponent();

        }
        public string TAIKHOAN_sua;
    }
}
