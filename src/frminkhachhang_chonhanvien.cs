/*
 * Lets the user pick an employee in a search dialog and then prints a customer list report
 * straight to a printer. The button opens frmtimnhanvien_baolanh with GetValue as its callback.
 * GetValue writes the employee code into the read-only txtmanv, whose TextChanged handler runs
 * BaocaoDanhsachkh. That method reads the employee's Bophan, loads rows from vInKhachhang into
 * CrystalReport_indanhsachkh on a hidden viewer, prints it and disposes the form.
 */
using CauHinhSerVer_version2;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public partial class frminkhachhang_chonhanvien : DevComponents.DotNetBar.OfficeForm
    {
        ConnectionSettings clsKetNoi = new ConnectionSettings();
        public frminkhachhang_chonhanvien()
        {
            InitializeComponent();
        }



        /// <summary>
        /// The code is assigned first, so TextChanged fires and the report runs while the name and
        /// Bophan boxes still hold their earlier text.
        /// </summary>
        public void GetValue(string manv, string tennv, string bophan)
        {
            txtmanv.Text = manv;
            txthotennv.Text = tennv;
            txtbophan.Text = bophan;
        }
        #region Buttion
        #region Nhân viên bảo lãnh
        private void but_chonnhanvein(object sender, EventArgs e)
        {

            try
            {
                frmtimnhanvien_baolanh f = new frmtimnhanvien_baolanh();
                f.GetData = new frmtimnhanvien_baolanh.GetString(this.GetValue);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                DialogResult dl = MessageBox.Show(ex.ToString(), clsThongBao.CaptionMessageBox);

                // Errors from opening the search dialog are shown and also written to the log
                // through clsMessage.LogFile.
                clsMessage.LogFile(clsKetNoi, ex.ToString());
            }

        }
        #endregion
        #region Báo cáo danh sách khach hàng
        private void BaocaoDanhsachkh()
        {
            // An empty code only shows a warning and no query runs.
            if (txtmanv.Text != "")
            {
                try
                {

                    string strSQL_bophan = "select Bophan from Nhanvien where Manhanvien='" + txtmanv.Text.Replace("'", "''") + "'";
                    DataTable dtBophan = clsKetNoi.GetDataTable(strSQL_bophan);
                    // If the code matches no Nhanvien row, Rows[0] throws and the catch below
                    // shows the exception.
                    string Bophan = dtBophan.Rows[0][0].ToString();

                    // Single quotes are doubled, so a code like O'N becomes O''N inside the
                    // literal. The LIKE pattern wraps the employee code in % wildcards.
                    string strSQL2 = "select * from vInKhachhang where ThayDoi=0 and DangXuly=1 and BinhthuongThanhly=1 and NhohanSolai=0 and Bophan like N'%" + txtmanv.Text.Replace("'", "''") + "%'";
            DataTable dt2 = clsKetNoi.GetDataTable(strSQL2);


            CrystalReport_indanhsachkh rpt = new CrystalReport_indanhsachkh();
            
                    rpt.SetDataSource(dt2);

            crystalReportViewer1.ReportSource = rpt;
             crystalReportViewer1.Zoom(75);
           
            rpt.PrintOptions.ApplyPageMargins(new CrystalDecisions.Shared.PageMargins(8, 5, 5, 5));
            // The employee's Bophan value is used as the printer name.
            rpt.PrintOptions.PrinterName = Bophan;
            // Prints one collated copy, and the page range 0 to 0 prints every page.
            rpt.PrintToPrinter(1, true, 0, 0);
           

            // Closes the form once the report is sent, so each selection prints only once.
            this.Dispose();
             
              
                  
                }
                catch (Exception ex)
                {
                    DialogResult dl = MessageBox.Show(ex.ToString(), clsThongBao.CaptionMessageBox);
                }
            }
            else
            {
                DialogResult dl = MessageBox.Show("Bạn phải chọn nhân viên!");
            }
        }
        #endregion
        #region But in danh sách
        /// <summary>
        /// The box is read-only, so GetValue is the only writer shown here.
        /// </summary>
        private void txtmanv_TextChanged(object sender, EventArgs e)
        {
            BaocaoDanhsachkh();
        }
        #endregion
        #endregion
    }

}
