/*
 * A Windows Forms statistics screen that counts rows of tbl_baolanh in two separately chosen date
 * ranges, for all records or for one employee code, and shows the merged rows in a Crystal report.
 * The Thống kê button first builds the report, then recounts the same two queries into lbltongso
 * and lbltongso0, then calls Sum. Sum reads those two labels back as numbers, so the labels are
 * the only link between the counting step and the amount shown in lbltien. Clicking the employee
 * code box opens a search dialog that fills the code and name through a callback.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace PellaLio.Admin
{
    public class frmthongkekhachquaylai : DevComponents.DotNetBar.OfficeForm
    {
        #region Khai báo biến
        /// <summary>
        /// Replaced with a new table on every report run. It holds the rows of both queries merged
        /// together and is the report's data source.
        /// </summary>
        public DataTable ReportData;
        /// <summary>
        /// Supplies LayDataTable for every query on this form and is also passed to the error
        /// logger.
        /// </summary>
        CauHinhSerVer_version2.ConnectionSettings clsKetNoi = new CauHinhSerVer_version2.ConnectionSettings();
        #endregion
        #region Hàm
        /// <summary>
        /// Wired to the form's Load event. It starts all four pickers at the current date and time.
        /// </summary>
        private void frmhethongvatucolinh_Load(object sender, EventArgs e)
        {
            dtpngaytu.Value = DateAndTime.Now;
            dtpngayden.Value = DateAndTime.Now;
            dtpngaytu0.Value = DateAndTime.Now;
            dtpngayden0.Value = DateAndTime.Now;
        }
        public frmthongkekhachquaylai()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loads the first range's rows with cqds as TenDonVi and the second range's rows with
        /// nguoidangky as TenDonVi plus From_User. It then binds their union to a new report
        /// instance.
        /// </summary>
        private void load_tabthongke()
        {
            try
            {
                DataTable dt1, dt2;
                string sSql1;
                // The lower bound is the start date at midnight, and the upper bound keeps the
                // picker's time of day. The invariant ISO-style format with a literal T gives a
                // date string that SQL Server reads the same way under any language setting.
                sSql1 = "select TenDonVi=isnull(cqds,'Quày giao khách') from tbl_baolanh where ngaybaocao>='" + dtpngaytu.Value.Date.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "' and ngaybaocao<='" + dtpngayden.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "'";
                dt1 = clsKetNoi.LayDataTable(sSql1);
                string sSql2;
                // Uses the second pair of pickers, dtpngaytu0 and dtpngayden0, so this range is
                // independent of the first.
                sSql2 = "select TenDonVi=isnull(nguoidangky,'Quày giao khách'),From_User=isnull(From_User,'') from tbl_baolanh where ngaybaocao>='" + dtpngaytu0.Value.Date.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "' and ngaybaocao<='" + dtpngayden0.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "'";
                dt2 = clsKetNoi.LayDataTable(sSql2);
                ReportData = new DataTable();
                // Merge adds any columns the empty table lacks, and with no primary key it appends
                // every row. Rows from dt1 end up with From_User null.
                ReportData.Merge(dt1);
                ReportData.Merge(dt2);
                CrystalReport_thongkekhachquaylai rpt = new CrystalReport_thongkekhachquaylai();
                rpt.SetDataSource(ReportData);
                crystalReportViewer1.ReportSource = rpt;
                crystalReportViewer1.Zoom(1);
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "Lỗi");
            }
        }
        /// <summary>
        /// Runs the same two queries as load_tabthongke and writes their row counts into the labels
        /// that Sum reads. An exception is shown in a message box, and any label already written
        /// keeps its new value.
        /// </summary>
        private void demso()
        {
            try
            {
                DataTable dt1, dt2;
                string sSql1 = "select TenDonVi=isnull(cqds,'Quày giao khách') from tbl_baolanh where ngaybaocao>='" + dtpngaytu.Value.Date.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "' and ngaybaocao<='" + dtpngayden.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "'";
                dt1 = clsKetNoi.LayDataTable(sSql1);
                if (dt1.Rows.Count > 0)
                {
                    lbltongso.Text = dt1.Rows.Count.ToString();
                }
                else
                {
                    lbltongso.Text = "0";
                }
                string sSql2 = "select TenDonVi=isnull(nguoidangky,'Quày giao khách'),From_User=isnull(From_User,'') from tbl_baolanh where ngaybaocao>='" + dtpngaytu0.Value.Date.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "' and ngaybaocao<='" + dtpngayden0.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "'";
                dt2 = clsKetNoi.LayDataTable(sSql2);
                if (dt2.Rows.Count > 0)
                {
                    lbltongso0.Text = dt2.Rows.Count.ToString();
                }
                else
                {
                    lbltongso0.Text = "0";
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "Lỗi");
            }
        }
        /// <summary>
        /// Same as load_tabthongke, except both queries also require nguoidangky to equal the
        /// employee code typed in txtmanv.
        /// </summary>
        private void load_tabthongke_nhanvien()
        {
            try
            {
                DataTable dt1, dt2;
                string sSql1;
                sSql1 = "select TenDonVi=isnull(cqds,'Quày giao khách') from tbl_baolanh";
                // Doubling each single quote keeps the typed code inside the quoted SQL literal.
                sSql1 += " where nguoidangky='" + txtmanv.Text.Replace("'", "''") + "' and ngaybaocao>='" + dtpngaytu.Value.Date.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "' and ngaybaocao<='" + dtpngayden.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "'";
                dt1 = clsKetNoi.LayDataTable(sSql1);
                string sSql2;
                sSql2 = "select TenDonVi=isnull(nguoidangky,'Quày giao khách'),From_User=isnull(From_User,'') from tbl_baolanh";
                sSql2 += " where nguoidangky='" + txtmanv.Text.Replace("'", "''") + "' and ngaybaocao>='" + dtpngaytu0.Value.Date.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "' and ngaybaocao<='" + dtpngayden0.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "'";
                dt2 = clsKetNoi.LayDataTable(sSql2);
                ReportData = new DataTable();
                ReportData.Merge(dt1);
                ReportData.Merge(dt2);
                CrystalReport_thongkekhachquaylai rpt = new CrystalReport_thongkekhachquaylai();
                rpt.SetDataSource(ReportData);
                crystalReportViewer1.ReportSource = rpt;
                crystalReportViewer1.Zoom(1);
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "Lỗi");
            }
        }
        /// <summary>
        /// Counts with the same filters as load_tabthongke_nhanvien, so the label totals match the
        /// rows in the report.
        /// </summary>
        private void demso_nhanvien()
        {
            try
            {
                DataTable dt1, dt2;
                string sSql1 = "select TenDonVi=isnull(cqds,'Quày giao khách') from tbl_baolanh where ngaybaocao>='" + dtpngaytu.Value.Date.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "' and ngaybaocao<='" + dtpngayden.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "' and nguoidangky='" + txtmanv.Text.Replace("'", "''") + "'";
                dt1 = clsKetNoi.LayDataTable(sSql1);
                if (dt1.Rows.Count > 0)
                {
                    lbltongso.Text = dt1.Rows.Count.ToString();
                }
                else
                {
                    lbltongso.Text = "0";
                }
                string sSql2 = "select TenDonVi=isnull(nguoidangky,'Quày giao khách'),From_User=isnull(From_User,'') from tbl_baolanh where ngaybaocao>='" + dtpngaytu0.Value.Date.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "' and ngaybaocao<='" + dtpngayden0.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "' and nguoidangky='" + txtmanv.Text.Replace("'", "''") + "'";
                dt2 = clsKetNoi.LayDataTable(sSql2);
                if (dt2.Rows.Count > 0)
                {
                    lbltongso0.Text = dt2.Rows.Count.ToString();
                }
                else
                {
                    lbltongso0.Text = "0";
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "Lỗi");
            }
        }
        #endregion

        /// <summary>
        /// With the all-records box checked, the employee code is ignored. Otherwise a code is
        /// required, and all three steps run in this order because Sum depends on the counts.
        /// </summary>
        private void btnThongKe_Click(object sender, EventArgs e)
        {
            if (chktatca.Checked == true)
            {
                load_tabthongke();
                demso();
                Sum();
            }
            else
            {
                // When the code is empty, only a message is shown, and the report, counts and
                // amount keep their earlier values.
                if (txtmanv.Text != "")
                {
                    load_tabthongke_nhanvien();
                    demso_nhanvien();
                    Sum();
                }
                else
                {
                    DialogResult result = MessageBox.Show("Bạn chưa chọn người quày!!!");
                }

            }
        }
        /// <summary>
        /// Amount = 100000 + round(count2 × 100000 / count1). For example, count1 = 4 and count2 =
        /// 3 give 100000 + 75000 = 175000 VNĐ.
        /// </summary>
        private void Sum()
        {
            double thanhtien, tongso, tongso1, tongso2;
            // If either label is empty, nothing is computed and lbltien is left unchanged.
            bool chk = ((lbltongso.Text != "") && (lbltongso0.Text != "")) ? true : false;
            if (chk == true)
            {
                thanhtien = 100000;
                tongso1 = Convert.ToDouble(lbltongso.Text);
                tongso2 = Convert.ToDouble(lbltongso0.Text);
                tongso = 0 + 100000;
                bool cond = (tongso1 > 0) ? true : false;
                if (cond)
                {
                    // Math.Round with no mode rounds halves to even. With count1 = 3 and count2 =
                    // 1, 33333.33 becomes 33333 and the total is 133333.
                    tongso += Math.Round(tongso2 * thanhtien / tongso1, 0);
                    lbltien.Text = string.Concat("Tiền cần thanh toán: ", tongso.ToString(), " VNĐ");
                }
                else
                {
                    // Reached only when count1 is not positive. Because it is a row count, that
                    // means zero, and the amount shown is 0 rather than the base 100000.
                    if (tongso1 <= 0)
                    {
                        lbltien.Text = "Tiền cần thanh toán: 0 VNĐ";
                    }
                }
            }
        }
        #region
        /// <summary>
        /// Wired to a click on the txtmanv box. Errors are both shown and written to the log
        /// through clsLuu.ghiloi.
        /// </summary>
        private void btnTimNhanVien_Click(object sender, EventArgs e)
        {
            try
            {
                frmtimnhanvien_baolanh frm = new frmtimnhanvien_baolanh();
                // The dialog reports the chosen employee by calling GetValue through this
                // delegate.
                frm.GetData = GetValue;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "Lỗi");
                CauHinhSerVer_version2.clsLuu.ghiloi(clsKetNoi, ex.Message);
            }
        }
        /// <summary>
        /// Fills only the code and name boxes. The code becomes the filter for the per-employee
        /// queries.
        /// </summary>
        public void GetValue(string manv, string tennv, string bophan)
        {
            txtmanv.Text = manv;
            txthotennv.Text = tennv;
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, nests the date pickers, count labels and button into the two group
        /// boxes, and wires the button, code box click and Load events. Layout is suspended and the
        /// pickers' init is bracketed so properties apply together.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbltien = new DevComponents.DotNetBar.LabelX();
            this.lbltongso0 = new DevComponents.DotNetBar.LabelX();
            this.btnThongKe = new DevComponents.DotNetBar.ButtonX();
            this.dtpngayden0 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtpngaytu0 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dtpngayden = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lbltongso = new DevComponents.DotNetBar.LabelX();
            this.dtpngaytu = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chktatca = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpngayden0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpngaytu0)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpngayden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpngaytu)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.Controls.Add(this.groupBox2);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbltien);
            this.groupBox1.Controls.Add(this.lbltongso0);
            this.groupBox1.Controls.Add(this.btnThongKe);
            this.groupBox1.Controls.Add(this.dtpngayden0);
            this.groupBox1.Controls.Add(this.dtpngaytu0);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.labelX4);
            // 
            // btnThongKe
            // 
            this.btnThongKe.Click += new System.EventHandler(this.btnThongKe_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chktatca);
            this.groupBox2.Controls.Add(this.dtpngayden);
            this.groupBox2.Controls.Add(this.lbltongso);
            this.groupBox2.Controls.Add(this.dtpngaytu);
            this.groupBox2.Controls.Add(this.txthotennv);
            this.groupBox2.Controls.Add(this.labelX1);
            this.groupBox2.Controls.Add(this.txtmanv);
            this.groupBox2.Controls.Add(this.labelX2);
            // 
            // txtmanv
            // 
            this.txtmanv.Click += new System.EventHandler(this.btnTimNhanVien_Click);
            // 
            // frmthongkekhachquaylai
            // 
            this.Controls.Add(this.crystalReportViewer1);
            this.Controls.Add(this.groupPanel1);
            this.Load += new System.EventHandler(this.frmhethongvatucolinh_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpngayden0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpngaytu0)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpngayden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpngaytu)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stays null unless designer-created components are added, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpngayden;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpngaytu;
        /// <summary>
        /// Second date range, used only by the queries that group by nguoidangky and feed
        /// lbltongso0.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpngayden0;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpngaytu0;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX btnThongKe;
        /// <summary>
        /// Holds the first range's row count as text, which Sum parses as the divisor.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lbltongso;
        private DevComponents.DotNetBar.LabelX lbltongso0;
        private DevComponents.DotNetBar.LabelX lbltien;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        private DevComponents.DotNetBar.Controls.CheckBoxX chktatca;
    }
}
