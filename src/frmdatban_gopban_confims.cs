using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Confirmation of a table merge (gộp bàn), opened by frmdatban_gopban_nhap with the two checked table codes: not in
    /// the first commit, written from its caller. Agreed, the open bookings of the second table move to the first and
    /// the second table is free again.
    /// </summary>
    public partial class frmdatban_gopban_confims : DevComponents.DotNetBar.OfficeForm
    {
        public string banthunhat;
        public string banthuhai;

        public frmdatban_gopban_confims()
        {
            InitializeComponent();
        }

        private void frmdatban_gopban_confims_Load(object sender, EventArgs e)
        {
            lblnoidung.Text = "Gộp bàn " + banthuhai + " vào bàn " + banthunhat + "?";
        }

        private void btndongy_Click(object sender, EventArgs e)
        {
            try
            {
                ConnectionSettings.Run("UPDATE DB_DATBAN SET MABAN = @ban1 WHERE MABAN = @ban2 AND ISDELETE = '0'; "
                    + "UPDATE DB_BAN SET TINHTRANGBAN = 0 WHERE MABAN = @ban2",
                    new SqlParameter("@ban1", banthunhat), new SqlParameter("@ban2", banthuhai));
                MessageBox.Show("Đã gộp bàn " + banthuhai + " vào bàn " + banthunhat + ".", "Thông báo");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ConnectionSettings.DBShowError(ex), "Thông báo lỗi");
            }
        }

        private void btnhuy_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
