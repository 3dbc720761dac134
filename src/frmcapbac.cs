using System;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Member levels (frmMain.OpenMemberLevels): not in the first commit, written from its opener. The levels are
    /// those of the VIP card types: each type's level (Ma_Card_VIP.dieukien, "Cấp thẻ" in frmloaithevip_sua) with
    /// its type and note, lowest first.
    /// </summary>
    public partial class frmcapbac : DevComponents.DotNetBar.OfficeForm
    {
        public string TAIKHOAN;

        public frmcapbac()
        {
            InitializeComponent();
        }

        private void frmcapbac_Load(object sender, EventArgs e)
        {
            try
            {
                dgvcapbac.DataSource = ConnectionSettings.Table("SELECT dieukien, loaithe, Ma_Card, ghichu FROM Ma_Card_VIP ORDER BY dieukien, Ma_Card");
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
        }
    }
}
