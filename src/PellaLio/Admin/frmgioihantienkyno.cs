using System;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>
    /// Not in the first commit; written from its opener and its dialogs. The debt-signing money limits of the managers
    /// (table QL_Nhanvien_GioiHanTienKyNo, which frmgioihantienkyno_them writes; frmgioihantienkyno_sua updates it
    /// under its view dm_makh_sudung_hangmuc_no), as frmMain.OpenDebtLimitForm opens them in a tab: add through
    /// frmgioihantienkyno_them, edit the chosen row through frmgioihantienkyno_sua.
    /// </summary>
    public partial class frmgioihantienkyno : OfficeForm
    {
        ConnectionSettings kn = new ConnectionSettings();
        public string TAIKHOAN;
        public string IDNV;
        public string ID_CHUCNANG;

        public frmgioihantienkyno()
        {
            InitializeComponent();
        }

        private void load_gioihan()
        {
            try
            {
                dgvgioihan.DataSource = kn.GetDataTable("SELECT g.ID, g.MANV_QL, nv.TENNV, g.TIENKYNO, g.Ngay, g.Gio, g.NgaySua FROM QL_Nhanvien_GioiHanTienKyNo g LEFT JOIN NHANVIEN nv ON nv.MANV = g.MANV_QL ORDER BY g.ID");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "Thông báo");
            }
        }

        private void frmgioihantienkyno_Load(object sender, EventArgs e)
        {
            load_gioihan();
        }

        private void btnthem_Click(object sender, EventArgs e)
        {
            frmgioihantienkyno_them frm = new frmgioihantienkyno_them();
            frm.ShowDialog();
            load_gioihan();
        }

        private void btnsua_Click(object sender, EventArgs e)
        {
            if (dgvgioihan.CurrentRow == null)
                return;
            DataGridViewRow dong = dgvgioihan.CurrentRow;
            frmgioihantienkyno_sua frm = new frmgioihantienkyno_sua();
            frm.txtmaql.Text = Convert.ToString(dong.Cells["ID"].Value);
            frm.txthotenql.Text = Convert.ToString(dong.Cells["TENNV"].Value);
            frm.txtsotien.Text = Convert.ToString(dong.Cells["TIENKYNO"].Value);
            frm.ShowDialog();
            load_gioihan();
        }
    }
}
