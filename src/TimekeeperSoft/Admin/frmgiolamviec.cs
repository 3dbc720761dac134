/*
 * Shows the GIOLAMVIEC rows, ordered by ID, in a read-only grid, reading them on load, on the
 * reload button and after each edit. The edit button copies the current row's clock-in, clock-out,
 * half-day and full-day bounds and its ID into frmsuagiolamviec and shows it modally. The
 * allowance button shows frmthemphucapthem modally. Both buttons write a system log entry under
 * frmgiolamviec_taikhoan once their dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using TimekeeperSoft.UserControl_admin;

namespace TimekeeperSoft.Admin
{
    /// <summary>
    /// The work hours of the departments (table GIOLAMVIEC: clock-in and clock-out, the half-day and day
    /// ranges), as frmMain.OpenWorkHours opens them in a tab: edit the chosen row through frmsuagiolamviec,
    /// add an allowance through frmthemphucapthem.
    /// </summary>
    public partial class frmgiolamviec : OfficeForm
    {
        ConnectionSettings kn = new ConnectionSettings();
        public string frmgiolamviec_taikhoan;
        public string EmployeeId;
        public string ID_CHUCNANG;

        public frmgiolamviec()
        {
            InitializeComponent();
        }

        private void load_giolamviec()
        {
            try
            {
                // Columns are bound as the table returns them, and cell() looks them up by name,
                // so GIOVAO, GIORA, the four range columns and ID must stay in the table.
                dgvgiolamviec.DataSource = kn.GetDataTable("select * from GIOLAMVIEC order by ID");
            }
            catch (Exception ex)
            {
                // On a failed read the grid keeps its previous rows.
                MessageBoxEx.Show(ex.Message, "Thông báo");
            }
        }

        private string cell(string column)
        {
            // Reads by column name from CurrentRow, which must not be null; btnsua_Click checks
            // that before any call.
            return Chuyen.Str(dgvgiolamviec.CurrentRow.Cells[column].Value);
        }

        private void frmgiolamviec_Load(object sender, EventArgs e)
        {
            load_giolamviec();
        }

        private void btnnaplai_Click(object sender, EventArgs e)
        {
            load_giolamviec();
        }

        private void btnsua_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row, and cell() would then throw.
            if (dgvgiolamviec.CurrentRow == null)
                return;
            frmsuagiolamviec frm = new frmsuagiolamviec();
            frm.maskedTextBoxAdv_vao.Text = cell("GIOVAO");
            frm.maskedTextBoxAdv_ra.Text = cell("GIORA");
            frm.txtnuangay_tu.Text = cell("NUANGAY_TU");
            frm.txtnuangay_den.Text = cell("NUANGAY_DEN");
            frm.txtcangay_tu.Text = cell("CANGAY_TU");
            frm.txtcangay_den.Text = cell("CANGAY_DEN");
            // Setting the id makes the dialog load the row's department.
            frm.txtid.Text = cell("ID");
            frm.ShowDialog();
            // ShowDialog's result is not checked, so the log entry and the reload also follow a
            // cancelled dialog.
            kn.SystemLog(frmgiolamviec_taikhoan, "frmgiolamviec", "Sửa");
            load_giolamviec();
        }

        private void btnphucap_Click(object sender, EventArgs e)
        {
            frmthemphucapthem frm = new frmthemphucapthem();
            frm.ShowDialog();
            kn.SystemLog(frmgiolamviec_taikhoan, "frmgiolamviec", "Thêm phụ cấp");
        }
    }
}
