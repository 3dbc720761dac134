using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// The dishes of one booking (frmxem_toandatban, on a double-click): not in the first commit, written from its
    /// caller, which sets madb, the booking code, before showing it. It lists the booking's DB_DATBAN_CHITIET rows.
    /// </summary>
    public partial class frmxemchitietmenu : DevComponents.DotNetBar.OfficeForm
    {
        public string madb;

        public frmxemchitietmenu()
        {
            InitializeComponent();
        }

        private void frmxemchitietmenu_Load(object sender, EventArgs e)
        {
            try
            {
                string sql = "SELECT MAMON, TENMON, DVT, SOLUONG, DONGIA, THANHTIEN FROM DB_DATBAN_CHITIET WHERE MADATBAN = @madb";
                DataTable tb = new DataTable();
                using (SqlConnection cn = ConnectionSettings.NewConnection(false))
                using (SqlDataAdapter da = new SqlDataAdapter(sql, cn))
                {
                    da.SelectCommand.Parameters.AddWithValue("@madb", madb ?? "");
                    da.Fill(tb);
                }
                dgvchitiet.DataSource = tb;
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
        }
    }
}
