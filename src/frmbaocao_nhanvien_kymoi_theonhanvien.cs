/*
 * Lists one employee's trial decisions, newest trial start first, by joining hosonhanvien to
 * nhanvien to quyetdinhthuviec on the file code held in txtmanhanvien. A single form is kept in a
 * static field, and Instance builds a new one when there is none or the last one was disposed. The
 * rows are read whenever the form becomes visible, so the caller must set txtmanhanvien before
 * showing it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
    /// <summary>
    /// The new-staff report of one employee: not in the first commit. frmbaocao_nhanvien_kymoi takes the one
    /// form from Instance, writes the employee's file code and name into txtmanhanvien / txttennhanvien and shows
    /// it; each showing lists that employee's hiring day and trial decisions.
    /// </summary>
    public class frmbaocao_nhanvien_kymoi_theonhanvien : OfficeForm
    {
        private static frmbaocao_nhanvien_kymoi_theonhanvien instance;
        public TextBoxX txtmanhanvien;
        public TextBoxX txttennhanvien;
        private DataGridViewX dataGridViewX_quyetdinh;
        private ConnectionSettings m_cls = new ConnectionSettings();

        public static frmbaocao_nhanvien_kymoi_theonhanvien Instance
        {
            get
            {
                // A form shown modelessly is disposed when it is closed, so without the IsDisposed
                // check a later caller would receive a dead form.
                if (instance == null || instance.IsDisposed)
                    instance = new frmbaocao_nhanvien_kymoi_theonhanvien();
                return instance;
            }
        }

        public frmbaocao_nhanvien_kymoi_theonhanvien()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtmanhanvien = new TextBoxX();
            this.txttennhanvien = new TextBoxX();
            this.dataGridViewX_quyetdinh = new DataGridViewX();
            this.txtmanhanvien.Dock = DockStyle.Top;
            this.txtmanhanvien.Name = "txtmanhanvien";
            this.txtmanhanvien.ReadOnly = true;
            this.txttennhanvien.Dock = DockStyle.Top;
            this.txttennhanvien.Name = "txttennhanvien";
            this.txttennhanvien.ReadOnly = true;
            this.dataGridViewX_quyetdinh.AllowUserToAddRows = false;
            this.dataGridViewX_quyetdinh.AllowUserToDeleteRows = false;
            this.dataGridViewX_quyetdinh.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewX_quyetdinh.Dock = DockStyle.Fill;
            this.dataGridViewX_quyetdinh.Name = "dataGridViewX_quyetdinh";
            this.dataGridViewX_quyetdinh.ReadOnly = true;
            this.ClientSize = new System.Drawing.Size(640, 320);
            this.Controls.Add(this.dataGridViewX_quyetdinh);
            this.Controls.Add(this.txttennhanvien);
            this.Controls.Add(this.txtmanhanvien);
            this.Name = "frmbaocao_nhanvien_kymoi_theonhanvien";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Báo cáo nhân viên ký mới theo nhân viên";
            this.VisibleChanged += new EventHandler(this.frmbaocao_nhanvien_kymoi_theonhanvien_VisibleChanged);
        }

        /// <summary>The one form is shown again for other employees, so the rows are read at each showing.</summary>
        private void frmbaocao_nhanvien_kymoi_theonhanvien_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the form also raises VisibleChanged; only showing it reads rows.
            if (!this.Visible)
                return;
            try
            {
                string sql = "select a.ma_hosonhanvien, a.hovaten, a.ngaynhanviec, c.ngaybatdauthuviec"
                    + " from hosonhanvien as a inner join nhanvien as b on a.ma_hosonhanvien=b.id_hosonhanvien"
                    + " inner join quyetdinhthuviec as c on c.id_nhanvien=b.id_nhanvien"
                    + " where a.ma_hosonhanvien=@p0 order by c.ngaybatdauthuviec desc";
                DataTable table = new DataTable();
                // The file code is passed as an argument beside the @p0 text rather than joined
                // into the SQL, and the reader is disposed once Load has copied its rows.
                using (SqlDataReader reader = this.m_cls.Laydulieu_SqlRead(sql, this.txtmanhanvien.Text))
                    table.Load(reader);
                this.dataGridViewX_quyetdinh.DataSource = table;
            }
            catch (Exception ex)
            {
                // On failure the grid keeps the rows of the previous showing.
                MessageBox.Show(clsDanhMuc.LoiKetNoi(ex), "Kết nối hệ thống");
            }
        }
    }
}
