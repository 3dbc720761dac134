/*
 * Lists XUATBANVE records whose date falls in the range picked in T0 and T1 and that are not yet
 * flagged, and lets the user apply an adjustment to all listed rows at once. For each row's
 * CHUNGTU the adjustment removes matching LICHSUKH rows, sets XOA on the XUATBANVE record and
 * writes a log entry under TAIKHOAN, then reloads the list so processed records drop out. load_d2
 * is the only query that fills the grid and supplies the CHUNGTU column the adjustment reads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Rendering;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    public partial class frmbaocaoquay_dieuchinh : OfficeForm
    {
        /// <summary>
        /// Account name written to the system log; the caller must set it before an adjustment
        /// runs, as ToString is called on it for every row.
        /// </summary>
        public string TAIKHOAN;
        private GroupPanel groupPanel12;
        private LabelX labelX1253;
        private LabelX labelX1252;
        private ButtonX dieuchinh;
        private ButtonX CLOSE;
        private DateTimeInput T1;
        private DateTimeInput T0;
        private DataGridViewX dataGridViewX1;
        private ButtonX HUY;
        private ConnectionSettings ketNoi = new ConnectionSettings();
        private System.ComponentModel.IContainer components = null;
        public frmbaocaoquay_dieuchinh()
        {
            InitializeComponent();
        }
        private void load_d2()
        {
            try
            {
                // Both bounds are inclusive and compare dates only, so the time part of the
                // pickers is ignored; dates are sent as dd-MM-yyyy text and read back with SQL
                // Server style 105, e.g. day 5 of month 3 becomes '05-03-' plus the year.
                // ISNULL(XB.XOA,0)=0 hides rows already flagged by an adjustment.
                string sqlq = "select ID 'ID_DIEUCHINH',SOCHUNGTU 'CHUNGTU',XB.MAKH,TENKH,DIENGIAI,ISNULL(NT,0) 'TIEN_NT',ISNULL(TG,0) 'TG',ISNULL(SD,0) 'TIENQUAY'," +
                              " CONVERT(VARCHAR(10),NGAY,103) +' - '+CONVERT(VARCHAR(5),GIO,108) As NGAY_GIO from XUATBANVE XB WHERE"
                              + "  CONVERT(DATE,XB.NGAY,105)>=CONVERT(DATE,'" + T0.Value.ToString("dd-MM-yyyy") + "',105)"
                             + "  AND CONVERT(DATE,XB.NGAY,105)<=CONVERT(DATE,'" + T1.Value.ToString("dd-MM-yyyy") + "',105)"
                             + " AND ISNULL(XB.XOA,0)=0";
                dataGridViewX1.DataSource = ketNoi.KetNoi_SQL(sqlq);
            }
            catch (Exception err)
            {
                DialogResult smg = MessageBox.Show(err.Message, "Thông báo");
            }
        }
        private void frmbaocaoquay_dieuchinh_Load(object sender, EventArgs e)
        {
            // Both pickers start at the current time, so the first list covers today only.
            T0.Value = DateTime.Now;
            T1.Value = DateTime.Now;
            load_d2();
        }
        private void HUY_Click(object sender, EventArgs e)
        {
            load_d2();
        }
        private void dieuchinh_Click(object sender, EventArgs e)
        {
            if (dataGridViewX1.Rows.Count > 0)
            {
                DialogResult dlg = MessageBox.Show("Xác nhận điều chỉnh", "Thông báo", MessageBoxButtons.OKCancel);
                if (dlg == System.Windows.Forms.DialogResult.OK)
                {
                    for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
                    {
                        try
                        {
                            // Quotes in the voucher number are doubled before it is placed in the
                            // SQL text.
                            string sqll = "select ID from LICHSUKH WHERE CHUNGTU='" + dataGridViewX1.Rows[i].Cells["CHUNGTU"].Value.ToString().Replace("'", "''") + "'";
                            DataTable smg = ketNoi.KetNoi_SQL(sqll);
                            if (smg.Rows.Count > 0)
                            {
                                string sqld = "DELETE FROM LICHSUKH WHERE CHUNGTU='" + dataGridViewX1.Rows[i].Cells["CHUNGTU"].Value.ToString().Replace("'", "''") + "'";
                                ketNoi.KetNoi_SQLNonquery(sqld);
                            }
                            string sqls = "UPDATE XUATBANVE SET XOA='1' WHERE SOCHUNGTU='" + dataGridViewX1.Rows[i].Cells["CHUNGTU"].Value.ToString().Replace("'", "''") + "'";
                            ketNoi.KetNoi_SQLNonquery(sqls);
                            ketNoi.KetNoi_Ghinhatkyhethong(TAIKHOAN.ToString(), "CMS_DIEUCHINHVITIENKHACHHANG_VEAIRLINE", "Tạo điều chỉnh");
                            // The list is reloaded once, after every row has been processed.
                        }
                        catch (Exception err)
                        {
                            // A failure on one row is reported and the loop moves on to the next
                            // row.
                            DialogResult smg = MessageBox.Show(err.Message, "Thông báo");
                        }
                    }
                    load_d2();
                }
            }
        }
    }
}
