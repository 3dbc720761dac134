/*
 * Lists employees whose code or name contains the search text, and runs the search again on every
 * change to the text box. Double-clicking a row passes its code and name to GetData and closes the
 * picker.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Picker of the employee who confirms table bookings (frmdatban_quanlyxacnhan, frmdatban_xacnhanban_error):
    /// not in the first commit, written from its callers. It searches NHANVIEN by code or name; a double-click
    /// hands code and name back through GetData and closes.
    /// </summary>
    public partial class frmnhanvien_xacnhandatban : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Signature of the callback that receives the chosen employee's code and name.
        /// </summary>
        public delegate void GetString(string manv, string tennv);
        /// <summary>
        /// If the opener leaves this null, a double-click only closes the form.
        /// </summary>
        public GetString GetData;

        public frmnhanvien_xacnhandatban()
        {
            InitializeComponent();
        }

        private void TimNhanVien()
        {
            try
            {
                // One parameter serves both LIKE tests. For example, typing " 12 " becomes "%12%"
                // and matches any code or name containing 12.
                string sql = "SELECT MANV, TENNV FROM NHANVIEN WHERE MANV LIKE @tim OR TENNV LIKE @tim ORDER BY MANV";
                DataTable tb = new DataTable();
                using (SqlConnection cn = ConnectionSettings.NewConnection(false))
                using (SqlDataAdapter da = new SqlDataAdapter(sql, cn))
                {
                    da.SelectCommand.Parameters.AddWithValue("@tim", "%" + txttimkiem.Text.Trim() + "%");
                    da.Fill(tb);
                }
                dgvnhanvien.DataSource = tb;
            }
            catch (Exception ex)
            {
                // On error the grid keeps its previous rows.
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void frmnhanvien_xacnhandatban_Load(object sender, EventArgs e)
        {
            // The box starts empty, so "%%" lists every employee whose code or name is not null.
            TimNhanVien();
        }

        private void txttimkiem_TextChanged(object sender, EventArgs e)
        {
            TimNhanVien();
        }

        private void dgvnhanvien_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentRow is null when the search returned no rows.
            if (dgvnhanvien.CurrentRow == null)
                return;
            DataGridViewRow dong = dgvnhanvien.CurrentRow;
            if (GetData != null)
                GetData(Convert.ToString(dong.Cells["MANV"].Value), Convert.ToString(dong.Cells["TENNV"].Value));
            this.Close();
        }
    }
}
