/*
 * Looks up rows of dongtienbanhang that have both sohoadon_muaban and mahoadon_muaban filled in,
 * joined to their danhmuckho and danhmucdonvicosoc rows, and shows them in the embedded
 * rptBaoCaoKeToan.rdlc report. The Load handler first sets the three date pickers. btnOk_Click
 * then picks one of four query methods, based on which radio-style box is checked and whether
 * txt_hoadon_kemtheo is empty. Each query method builds its SQL as a string and fetches it through
 * the shared all_bl_chucnang instance. It then swaps that table in as the report's only data
 * source and redraws the viewer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using PellaLio;

namespace PellaLio.Admin
{
    public partial class frmkiemtrahoadon_ketoan : DevComponents.DotNetBar.OfficeForm
    {
         /// <summary>
         /// Shared by all four query methods to run their SQL through ctDataTable. The Load handler
         /// uses only static members of the same class.
         /// </summary>
         ConnectionSettings all_bl_chucnang = new ConnectionSettings();
         /// <summary>
         /// Disposed by the Dispose override in the designer part when it is not null.
         /// </summary>
         private System.ComponentModel.IContainer components = null;
        public frmkiemtrahoadon_ketoan()
        {
            InitializeComponent();
        }

        private void frmkiemtrahoadon_ketoan_Load(object sender, EventArgs e)
        {
            // Each picker starts at the time returned by Laydatetimesql, so a range search
            // launched right away covers that whole day.
            CauHinhSerVer_version2.ConnectionSettings.hienthingaythang_ran(txtngaylap2, CauHinhSerVer_version2.ConnectionSettings.Laydatetimesql());
            CauHinhSerVer_version2.ConnectionSettings.hienthingaythang_ran(txtngaylap, CauHinhSerVer_version2.ConnectionSettings.Laydatetimesql());
            CauHinhSerVer_version2.ConnectionSettings.hienthingaythang_ran(txtngay, CauHinhSerVer_version2.ConnectionSettings.Laydatetimesql());
           // Draws the viewer before any data source has been attached; the report gets rows only
           // after btnOk is clicked.
           reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Single-day search on txtngay, keeping only invoice numbers whose first character is '0'.
        /// It is run when the first box is checked and the text box is empty, which is the state
        /// the designer sets up.
        /// </summary>
        private void kiemtrahoadon_ketoan()
        {
            try
            {
                DataTable mtbl;
                // CONVERT(MONEY,0) gives every row a constant zero in the thanhtien column.
                string strSQL = "  SELECT      c.madvcs,[machungtu_banhang],[sohoadon_muaban],[mahoadon_muaban],CONVERT(MONEY,0) [thanhtien] ";
                // The comma joins with the matching WHERE terms act as inner joins, so a row whose
                // makho or madvcs has no catalogue entry is left out.
                strSQL += " FROM [dbo].[dongtienbanhang] a,danhmuckho b,danhmucdonvicosoc c";
                strSQL += " Where a.makho=b.makho AND b.madvcs=c.madvcs ";
                // ISNULL(...,'')<>'' drops both NULL and empty values in one test.
                strSQL += " AND ISNULL([sohoadon_muaban],'')<>'' ";
                strSQL += " AND ISNULL([mahoadon_muaban],'')<>'' ";
                strSQL += " AND LEFT([sohoadon_muaban],1)='0' ";
                // Year, month and day are compared as separate integers, so the picker's time of
                // day is ignored. A value at 14:30 still matches rows stamped 00:00 and 23:59 on
                // that day.
                strSQL = strSQL + " AND YEAR(a.ngaythangphatsinh)=" + txtngay.Value.Year
                        + " AND MONTH(a.ngaythangphatsinh)=" + txtngay.Value.Month
                        + " AND DAY(a.ngaythangphatsinh)=" + txtngay.Value.Day + " ";
                mtbl = all_bl_chucnang.ctDataTable(strSQL);
                // When nothing matches, the report is shown with no rows rather than keeping the
                // previous result.
                // Old data sources are cleared before the new one is added. The name passed to
                // ReportDataSource must match the dataset name inside rptBaoCaoKeToan.rdlc, or
                // the report cannot bind.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.ReportEmbeddedResource = "rptBaoCaoKeToan.rdlc";
                ReportDataSource source=new ReportDataSource("kiemtra_hoadon_ketoan_kemtheo",mtbl );
                reportViewer1.LocalReport.DataSources.Add(source);
                reportViewer1.LocalReport.Refresh();
                reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                // Any exception from the query or the report calls ends up here. Its message is
                // shown in a box titled Thông báo, and the method returns normally.
                DialogResult Kq;
                Kq = MessageBox.Show(ex.Message, "Thông báo");
            }
        }
        /// <summary>
        /// Date-range search from txtngaylap2 to txtngaylap with the same leading-'0' filter. It is
        /// run when the second box is checked and the text box is empty.
        /// </summary>
        private void kiemtrahoadon_ketoan1()
        {
            try
            {
                string strSQL = "  SELECT      c.madvcs,[machungtu_banhang],[sohoadon_muaban],[mahoadon_muaban],CONVERT(MONEY,0) [thanhtien] ";
                strSQL += " FROM [dbo].[dongtienbanhang] a,danhmuckho b,danhmucdonvicosoc c";
                strSQL += " Where a.makho=b.makho AND b.madvcs=c.madvcs ";
                strSQL += " AND ISNULL([sohoadon_muaban],'')<>'' ";
                strSQL += " AND ISNULL([mahoadon_muaban],'')<>'' ";
                strSQL += " AND LEFT([sohoadon_muaban],1)='0' ";
                // The dates are written as yyyyMMdd literals, which SQL Server reads the same way
                // under any language setting. Only the date part is used and the end bound is the
                // next midnight, so the whole end day is included. The start date comes from
                // txtngaylap2 and the end date from txtngaylap.
                strSQL = strSQL + " AND a.ngaythangphatsinh >= '" + txtngaylap2.Value.Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' AND a.ngaythangphatsinh < '" + txtngaylap.Value.Date.AddDays(1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' ";
                DataTable mtbl = all_bl_chucnang.ctDataTable(strSQL);
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.ReportEmbeddedResource = "rptBaoCaoKeToan.rdlc";
                ReportDataSource source = new ReportDataSource("kiemtra_hoadon_ketoan_kemtheo", mtbl);
                reportViewer1.LocalReport.DataSources.Add(source);
                reportViewer1.LocalReport.Refresh();
                reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                DialogResult Kq;
                Kq = MessageBox.Show(ex.Message, "Thông báo");
            }
        }
        /// <summary>
        /// Single-day search like kiemtrahoadon_ketoan. The leading-'0' test is replaced by a
        /// substring match on the typed invoice number.
        /// </summary>
        private void kiemtrahoadon_ketoan3()
        {
            try
            {
                System.Data.DataTable dt;
                string strSQL = "  SELECT      c.madvcs,[machungtu_banhang],[sohoadon_muaban],[mahoadon_muaban],CONVERT(MONEY,0) [thanhtien] ";
                strSQL += " FROM [dbo].[dongtienbanhang] a,danhmuckho b,danhmucdonvicosoc c";
                strSQL += " Where a.makho=b.makho AND b.madvcs=c.madvcs ";
                strSQL += " AND ISNULL([sohoadon_muaban],'')<>'' ";
                strSQL += " AND ISNULL([mahoadon_muaban],'')<>'' ";
                // Doubling single quotes keeps the typed text inside the N'...' literal.
                // Characters such as % and _ still carry their LIKE meaning.
                strSQL = strSQL + " AND [sohoadon_muaban] LIKE N'%" + txt_hoadon_kemtheo.Text.Replace("'", "''") + "%' ";
                strSQL = strSQL + " AND YEAR(a.ngaythangphatsinh)=" + txtngay.Value.Year
                        + " AND MONTH(a.ngaythangphatsinh)=" + txtngay.Value.Month
                        + " AND DAY(a.ngaythangphatsinh)=" + txtngay.Value.Day + " ";
                dt = all_bl_chucnang.ctDataTable(strSQL);
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.ReportEmbeddedResource = "rptBaoCaoKeToan.rdlc";
                ReportDataSource source = new ReportDataSource("kiemtra_hoadon_ketoan_kemtheo", dt);
                reportViewer1.LocalReport.DataSources.Add(source);
                reportViewer1.LocalReport.Refresh();
                reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                DialogResult Kq;
                Kq = MessageBox.Show(ex.Message, "Thông báo");
            }

        }
        /// <summary>
        /// Range search combining the txtngaylap2–txtngaylap bounds with the typed substring match.
        /// It is run when the second box is checked and text is present.
        /// </summary>
        private void kiemtrahoadon_ketoan4()
        {
            try
            {
                string strSQL = "  SELECT      c.madvcs,[machungtu_banhang],[sohoadon_muaban],[mahoadon_muaban],CONVERT(MONEY,0) [thanhtien] ";
                strSQL += " FROM [dbo].[dongtienbanhang] a,danhmuckho b,danhmucdonvicosoc c";
                strSQL += " Where a.makho=b.makho AND b.madvcs=c.madvcs ";
                strSQL += " AND ISNULL([sohoadon_muaban],'')<>'' ";
                strSQL += " AND ISNULL([mahoadon_muaban],'')<>'' ";
                strSQL = strSQL + " AND [sohoadon_muaban] LIKE N'%" + txt_hoadon_kemtheo.Text.Replace("'", "''") + "%' ";
                // The bounds are the same as in kiemtrahoadon_ketoan1. If txtngaylap2 is after
                // txtngaylap, no row can satisfy both bounds and the report shows no rows.
                strSQL = strSQL + " AND a.ngaythangphatsinh >= '" + txtngaylap2.Value.Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' AND a.ngaythangphatsinh < '" + txtngaylap.Value.Date.AddDays(1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "' ";
                System.Data.DataTable dt = all_bl_chucnang.ctDataTable(strSQL);
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.ReportEmbeddedResource = "rptBaoCaoKeToan.rdlc";
                ReportDataSource source = new ReportDataSource("kiemtra_hoadon_ketoan_kemtheo", dt);
                reportViewer1.LocalReport.DataSources.Add(source);
                reportViewer1.LocalReport.Refresh();
                reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                DialogResult Kq;
                Kq = MessageBox.Show(ex.Message, "Thông báo");
            }
        }
        /// <summary>
        /// The four tests are independent ifs, not an else chain. With neither box checked nothing
        /// runs. With both checked, two queries would run and the second one's table would replace
        /// the first in the viewer.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // boo is false only when chk_co_hoadon_kemtheo is checked and the text is empty. The
            // later tests flip the checkbox or the emptiness condition to select each of the other
            // three methods.
            bool boo = !chk_co_hoadon_kemtheo.Checked || txt_hoadon_kemtheo.Text.ToString() != "";
            if (boo == false)
            {
                kiemtrahoadon_ketoan();
            }
            boo = !chk_khong_co_hoadon_kemtheo.Checked || txt_hoadon_kemtheo.Text.ToString() != "";
            if (boo == false)
            {
                kiemtrahoadon_ketoan1();
            }
            boo = !chk_co_hoadon_kemtheo.Checked || txt_hoadon_kemtheo.Text.ToString() == "";
            if (boo == false)
            {

                kiemtrahoadon_ketoan3();
            }
            boo = !chk_khong_co_hoadon_kemtheo.Checked || txt_hoadon_kemtheo.Text.ToString() == "";
            if (boo == false)
            {

                kiemtrahoadon_ketoan4();
            }
        }
        /// <summary>
        /// Wired to CheckedChanged by the designer, but it has no body; the checkbox state is read
        /// only inside btnOk_Click.
        /// </summary>
        private void chk_co_hoadon_kemtheo_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to CheckedChanged like the handler above and also empty, so changing the selection
        /// has no effect until btnOk is clicked.
        /// </summary>
        private void chk_khong_co_hoadon_kemtheo_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
