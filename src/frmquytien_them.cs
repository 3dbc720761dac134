/*
 * Adds a money-fund group by passing the name and description boxes to the them_nhomquy stored
 * procedure. Clicking the choose button checks that the name box is not empty, then calls
 * ThemNhomQuy. If the call succeeds the form closes; if it throws, the exception text is shown and
 * the form stays open with the entries intact.
 */
using DevComponents.DotNetBar;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>
    /// Adds a money-fund group through the them_nhomquy procedure. One button closes the form after
    /// the insert and the other closes it without adding.
    /// </summary>
    public class frmquytien_them : OfficeForm
    {
        private ButtonX btn_them_chon;
        private LabelX labelX19;
        private LabelX labelX74;
        private ButtonX btn_them_huy;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_ten;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_mota;
        public string TAIKHOAN_them;
        private System.ComponentModel.IContainer components = null;
        //===============Ket noi=============//
        ConnectionSettings clsKetNoi = new ConnectionSettings();

        public frmquytien_them()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.btn_them_chon = new ButtonX();
            this.labelX19 = new LabelX();
            this.labelX74 = new LabelX();
            this.btn_them_huy = new ButtonX();
            this.txt_ten = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_mota = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // btn_them_chon
            // 
            this.btn_them_chon.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_them_chon.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_them_chon.Location = new System.Drawing.Point(30, 116);
            this.btn_them_chon.Name = "btn_them_chon";
            this.btn_them_chon.Size = new System.Drawing.Size(118, 24);
            this.btn_them_chon.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_them_chon.TabIndex = 1;
            this.btn_them_chon.Text = "Chọn [Alt+C]";
            this.btn_them_chon.Click += new System.EventHandler(this.scanDatatu);
            // 
            // labelX19
            // 
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(30, 45);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(100, 23);
            this.labelX19.TabIndex = 83;
            this.labelX19.Text = "<font color=\"#040486\"><b>Mã nhóm quỹ tiền <font color=\"#FF0000\"><b>*</b></font></" +
    "b></font>";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX74
            // 
            // 
            // 
            // 
            this.labelX74.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX74.Location = new System.Drawing.Point(30, 69);
            this.labelX74.Name = "labelX74";
            this.labelX74.Size = new System.Drawing.Size(100, 23);
            this.labelX74.TabIndex = 87;
            this.labelX74.Text = "<font color=\"#040486\"><b>Nhóm quỹ tiền<font color=\"#FF0000\"><b>*</b></font></b></" +
    "font>";
            this.labelX74.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btn_them_huy
            // 
            this.btn_them_huy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_them_huy.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_them_huy.Location = new System.Drawing.Point(158, 116);
            this.btn_them_huy.Name = "btn_them_huy";
            this.btn_them_huy.Size = new System.Drawing.Size(119, 24);
            this.btn_them_huy.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_them_huy.TabIndex = 0;
            this.btn_them_huy.Text = "Hủy bỏ [Alt+F4]";
            this.btn_them_huy.Click += new System.EventHandler(this.btn_them_huy_Click);
            // 
            // txt_ten
            // 
            // 
            // 
            // 
            this.txt_ten.Border.Class = "TextBoxBorder";
            this.txt_ten.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_ten.Location = new System.Drawing.Point(138, 45);
            this.txt_ten.Name = "txt_ten";
            this.txt_ten.Size = new System.Drawing.Size(139, 20);
            this.txt_ten.TabIndex = 96;
            // 
            // txt_mota
            // 
            // 
            // 
            // 
            this.txt_mota.Border.Class = "TextBoxBorder";
            this.txt_mota.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_mota.Location = new System.Drawing.Point(138, 72);
            this.txt_mota.Name = "txt_mota";
            this.txt_mota.Size = new System.Drawing.Size(210, 20);
            this.txt_mota.TabIndex = 97;
            // 
            // frmquytien_them
            // 
            this.ClientSize = new System.Drawing.Size(363, 153);
            this.Controls.Add(this.txt_mota);
            this.Controls.Add(this.txt_ten);
            this.Controls.Add(this.labelX19);
            this.Controls.Add(this.labelX74);
            this.Controls.Add(this.btn_them_chon);
            this.Controls.Add(this.btn_them_huy);
            this.MaximizeBox = false;
            this.Name = "frmquytien_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Them nhom quy tien";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// The using blocks dispose the command and connection even when ExecuteNonQuery throws.
        /// The exception is not caught here and reaches scanDatatu.
        /// </summary>
        private void ThemNhomQuy()
        {
            using (SqlConnection conn = clsKetNoi.KetNoi())
            using (SqlCommand cmd = new SqlCommand("Exec them_nhomquy @ten, @mota", conn))
            {
                cmd.Parameters.AddWithValue("@ten", txt_ten.Text);
                cmd.Parameters.AddWithValue("@mota", txt_mota.Text);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
        private void XoaTrang()
        {
            txt_ten.Text = "";
            txt_mota.Text = "";
            txt_ten.Focus();
        }
        /// <summary>
        /// Only the name box is checked, and without trimming, so a name of just spaces passes and
        /// an empty description is accepted. An empty name yields ", Mã nhóm quỹ tiền".
        /// </summary>
        private string _Ktra()
        {
            string loi = "";
            if (txt_ten.Text == "")
            {
                loi = loi + ", Mã nhóm quỹ tiền";
            }
            if (loi.Length > 0)
                return loi;
            return "";
        }
        /// <summary>
        /// The cancel button: closes the form without adding the group.
        /// </summary>
        private void btn_them_huy_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// The click handler of btn_them_chon. Close runs only after ThemNhomQuy returns without an
        /// exception, so a failed insert leaves the typed values in place for another try.
        /// </summary>
        private void scanDatatu(object sender, EventArgs e)
        {
            string loi = _Ktra();
            if (loi != "")
            {
                DialogResult traloi = DevComponents.DotNetBar.MessageBoxEx.Show("Chưa nhập: " + loi, "Thông báo");
            }
            else
            {
                try
                {
                    ThemNhomQuy();
                    Close();
                }
                catch (Exception ex)
                {
                    DialogResult traloi = DevComponents.DotNetBar.MessageBoxEx.Show(ex.ToString(), "Thông báo");
                }
            }
        }
    }
}
