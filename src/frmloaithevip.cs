/*
 * Shows the VIP card types from Ma_Card_VIP in a read-only grid and lets the user add, edit or
 * delete them. Each action ends in LoadData, which rebinds the grid to a fresh query, so the grid
 * shows the table as it stands once a dialog closes or a delete runs. Edit and delete work on the
 * grid's current row and read its cells by column name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// VIP card types (frmMain.OpenVipCardTypes): not in the first commit, written from its opener and its
    /// dialogs. It lists Ma_Card_VIP; Add opens frmloaithevip_them, Edit frmloaithevip_sua filled from the chosen
    /// row, Delete removes the chosen type.
    /// </summary>
    public partial class frmloaithevip : DevComponents.DotNetBar.OfficeForm
    {
        public string TAIKHOAN;
        public string IDNV;
        public string ID_CHUCNANG;

        public frmloaithevip()
        {
            InitializeComponent();
        }

        private void LoadData()
        {
            try
            {
                // btnsua_Click and btnxoa_Click look these column names up, so renaming one breaks
                // them. A failing query leaves the old binding in place and shows the message.
                dgvloaithe.DataSource = ConnectionSettings.Table("SELECT Ma_Card, loaithe, dieukien, ghichu FROM Ma_Card_VIP ORDER BY Ma_Card");
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void frmloaithevip_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnlammoi_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnthem_Click(object sender, EventArgs e)
        {
            frmloaithevip_them them = new frmloaithevip_them();
            // The grid reloads whatever the dialog returns, so a cancelled add just re-queries.
            DialogResult kq = them.ShowDialog();
            LoadData();
        }

        private void btnsua_Click(object sender, EventArgs e)
        {
            // With no current row, for example on an empty table, the user is told to pick a type
            // and no dialog opens.
            if (dgvloaithe.CurrentRow == null)
            {
                DialogResult chon = MessageBox.Show("Chọn 1 loại thẻ trước khi thao tác!", "Thông báo");
                return;
            }
            DataGridViewRow dong = dgvloaithe.CurrentRow;
            frmloaithevip_sua sua = new frmloaithevip_sua();
            // Convert.ToString turns a DBNull cell into an empty string, so a type with no note
            // opens with an empty box.
            sua.txtmathe.Text = Convert.ToString(dong.Cells["Ma_Card"].Value);
            sua.txttenthe.Text = Convert.ToString(dong.Cells["loaithe"].Value);
            sua.txtcap.Text = Convert.ToString(dong.Cells["dieukien"].Value);
            sua.noteTextBox.Text = Convert.ToString(dong.Cells["ghichu"].Value);
            DialogResult kq = sua.ShowDialog();
            LoadData();
        }

        private void btnxoa_Click(object sender, EventArgs e)
        {
            if (dgvloaithe.CurrentRow == null)
                return;
            string ma = Convert.ToString(dgvloaithe.CurrentRow.Cells["Ma_Card"].Value);
            if (MessageBox.Show("Xóa loại thẻ " + ma + "?", "Xác nhận xóa", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            try
            {
                // The code is bound as a parameter rather than spliced into the SQL; if the delete
                // fails, the message shows and the grid still reloads.
                ConnectionSettings.Run("DELETE FROM Ma_Card_VIP WHERE Ma_Card = @Ma_Card", new SqlParameter("@Ma_Card", ma));
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
            LoadData();
        }
    }
}
