/*
 * Loads every enrolled finger into the grid and into a reader handle, then registers callbacks and
 * opens the reader. An identified finger selects its employee's row, and each captured image is
 * shown in the picture box. load_vantay must run before IdiOpenCom, since it creates the handle
 * that call opens.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using Itworks.Idworks;

namespace PellaLio.Admin
{
    /// <summary>
    /// The employees' enrolled fingers (table VANTAYNHANVIEN, one row a finger, by employee code MANV), as
    /// frmMain.OnEmployeeFingerprintClick opens them in a tab. The fingers are enrolled on the reader with the
    /// employee code as their tag; a finger placed on it selects its employee in the list.
    /// </summary>
    public partial class frmxemvantaynhanvien : OfficeForm
    {
        ConnectionSettings kn = new ConnectionSettings();
        public string TAIKHOAN;
        public string EmployeeId;
        public string ID_CHUCNANG;
        /// <summary>
        /// Filled by IdiCreate in load_vantay and passed to every later reader call.
        /// </summary>
        uint hIdiHandle;

        public frmxemvantaynhanvien()
        {
            InitializeComponent();
        }

        private void load_vantay()
        {
            try
            {
                DataTable dt = kn.GetDataTable("select v.MANV, n.TENNV, v.FingerIndex, v.IndexingValue, v.FingerData from VANTAYNHANVIEN v left join NHANVIEN n on n.MANV = v.MANV order by v.MANV, v.FingerIndex");
                dgvvantay.DataSource = dt;
                // FingerData stays in the bound table for the reader to load, but is hidden from
                // the grid.
                dgvvantay.Columns["FingerData"].Visible = false;
                IdiWrapper.IdiCreate(ref hIdiHandle);
                IdiWrapper.IdiClearData(hIdiHandle);
                foreach (DataRow r in dt.Rows)
                {
                    FingerprintInfo fpInfo = new FingerprintInfo();
                    // The employee code is the tag the reader reports back, and IdEvent_Handler
                    // matches it against the MANV cells.
                    fpInfo.Tag = Convert.ToString(r["MANV"]);
                    fpInfo.FingerIndex = Convert.ToInt32(r["FingerIndex"]);
                    fpInfo.IndexingValue = Convert.ToInt32(r["IndexingValue"]);
                    fpInfo.FingerData = r["FingerData"];
                    IdiWrapper.IdiAddFingerprint(hIdiHandle, fpInfo);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "Thông báo");
            }
        }

        private void frmxemvantaynhanvien_Load(object sender, EventArgs e)
        {
            load_vantay();
            // The callbacks are registered before the port is opened, so events from the opened
            // device have handlers.
            IdiWrapper.IdiAddIdentEventCallback(new IdiWrapper.IdentReceiveDataEventHandler(IdEvent_Handler));
            IdiWrapper.IdiAddImageCaptureEventCallback(new IdiWrapper.ImageCaptureEventHandler(FPImageCaptureEventCallback));
            IdiWrapper.IdiOpenCom(hIdiHandle, "");
        }

        private void IdEvent_Handler(IdentEventArgs e)
        {
            // Any result other than an identification shows the failure text and leaves the
            // selection as it was.
            if (e.IdentMessage.MsgID != (int)IdiResultTypes.ILD_DEVICE_IDENTIFIED)
            {
                lblnhanvien.Text = "Không nhận ra vân tay.";
                return;
            }
            // The first row in grid order with that code wins, so an employee with fingers 1 and 2
            // gets the finger-1 row. With no match, the label keeps its old text.
            foreach (DataGridViewRow row in dgvvantay.Rows)
                if (Convert.ToString(row.Cells["MANV"].Value) == e.IdentMessage.Tag)
                {
                    dgvvantay.CurrentCell = row.Cells["MANV"];
                    lblnhanvien.Text = e.IdentMessage.Tag + " - " + Convert.ToString(row.Cells["TENNV"].Value);
                    return;
                }
        }

        private void FPImageCaptureEventCallback(ImageCaptureEventArgs e)
        {
            picvantay.Image = e.FingerImage;
        }
    }
}
