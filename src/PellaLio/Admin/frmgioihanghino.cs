using System;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>
    /// Not in the first commit; written from its opener and its dialogs. The goods that may be put on credit, as
    /// frmMain.OnDebtLimitClick opens them in a tab: add through frmgioihanghino_them. That dialog reads and writes its
    /// table through hidden strings, so the table is not known here and no list is shown.
    /// </summary>
    public partial class frmgioihanghino : OfficeForm
    {
        public string taikhoan;
        public string EmployeeId;
        public string ID_CHUCNANG;

        public frmgioihanghino()
        {
            InitializeComponent();
        }

        private void btnthem_Click(object sender, EventArgs e)
        {
            frmgioihanghino_them frm = new frmgioihanghino_them();
            frm.ShowDialog();
        }
    }
}
