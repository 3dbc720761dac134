using System;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>
    /// Not in the first commit; written from its opener and its dialogs. The spending limits, as
    /// frmMain.OpenTotalLimitForm opens them in a tab: add through frmgioihanchi_them. That dialog reads and writes its
    /// table through hidden strings, so the table is not known here and no list is shown.
    /// </summary>
    public partial class frmgioihanchi : OfficeForm
    {
        public string taikhoan;
        public string IDNV;
        public string ID_CHUCNANG;

        public frmgioihanchi()
        {
            InitializeComponent();
        }

        private void btnthem_Click(object sender, EventArgs e)
        {
            frmgioihanchi_them frm = new frmgioihanchi_them();
            frm.ShowDialog();
        }
    }
}
