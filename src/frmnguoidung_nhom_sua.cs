/*
 * Dialog for editing a user group's name and note, where the caller fills the public text boxes,
 * including the hidden id box, before showing it. On the update button, a non-empty name is
 * required, then an UPDATE on DM_ND_NHOM for that id runs through clsSQL and the form closes. If
 * the update throws, the error is shown and the form stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using PellaLio;
using DevComponents.DotNetBar;


namespace PellaLio.Admin
{
    public class frmnguoidung_nhom_sua : OfficeForm
    {
        public string TAIKHOAN_them;
        CauHinhSerVer_version2.ConnectionSettings ketnoi = new CauHinhSerVer_version2.ConnectionSettings();
        private System.ComponentModel.IContainer components = null;
        #region Code VS

        public frmnguoidung_nhom_sua()
        {
            InitializeComponent();
        }

        void KhoiTao()
        {
            txttenloai.Text = "";
            txtghichu.Text = "";
            bool ok = txttenloai.Focus();
        }
        /// <summary>
        /// Returns the missing field names, or the exact text "Không có lỗi" when nothing is
        /// missing; the click handler compares against that same text, so both must change
        /// together.
        /// </summary>
        string LayThongTinLoi()
        {
            string ket_qua = "";
            if (txttenloai.Text == "")
            {
                ket_qua = ket_qua + "Tên loại căn cứ";
            }

            if (ket_qua.Length > 0) // loi
            {
                return ket_qua;
            }
            else
            {
                return "Không có lỗi";
            }
        }
        #endregion

        private void btncapnhat_Click(object sender, EventArgs e)
        {
            string loi = LayThongTinLoi();
            if (loi != "Không có lỗi")
            {
                DialogResult hoi;
                hoi=MessageBox.Show("Bạn vui lòng nhập các Trường sau :" + loi, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
                return;
            }
            try
            {
                
                string cauSQL;
                // Doubling each single quote keeps input containing an apostrophe from ending the
                // SQL string early; the N prefix sends the text as Unicode so Vietnamese
                // characters survive.
                cauSQL = "UPDATE DM_ND_NHOM set ten_nhom=N'"+txttenloai.Text.Replace("'", "''")+ "', ghi_chu_nhom=N'" + txtghichu.Text.Replace("'", "''") + "' Where  id_nhom = N'" + txtid.Text.Replace("'", "''") + "'  ";
                clsSQL.Suakhongdungdataset(ketnoi, cauSQL);
                // Reached only if the update returns without an exception, so a failed save leaves
                // the user's edits on screen.
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult traloi;
                traloi=MessageBox.Show(PellaLio.clsFonByText.Noidungex(ex), "Thông báo");
            }
        }

        #region Code VS

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btncapnhat = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtghichu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenloai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // btncapnhat
            // 
            this.btncapnhat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncapnhat.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btncapnhat.Location = new System.Drawing.Point(207, 87);
            this.btncapnhat.Name = "btncapnhat";
            this.btncapnhat.Size = new System.Drawing.Size(156, 36);
            this.btncapnhat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btncapnhat.TabIndex = 14;
            this.btncapnhat.Text = "Cập nhật";
            this.btncapnhat.Click += new System.EventHandler(this.btncapnhat_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(24, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(91, 26);
            this.labelX1.TabIndex = 114;
            this.labelX1.Text = "Tên nhóm";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(24, 46);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 114;
            this.labelX3.Text = "Ghi chú";
            // 
            // txtghichu
            // 
            this.txtghichu.Border.Class = "TextBoxBorder";
            this.txtghichu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtghichu.Location = new System.Drawing.Point(136, 46);
            this.txtghichu.Name = "txtghichu";
            this.txtghichu.Size = new System.Drawing.Size(266, 35);
            this.txtghichu.TabIndex = 116;
            // 
            // txttenloai
            // 
            this.txttenloai.Border.Class = "TextBoxBorder";
            this.txttenloai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenloai.Location = new System.Drawing.Point(136, 15);
            this.txttenloai.Name = "txttenloai";
            this.txttenloai.Size = new System.Drawing.Size(266, 35);
            this.txttenloai.TabIndex = 115;
            // 
            // txtid
            // 
            this.txtid.Border.Class = "TextBoxBorder";
            this.txtid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtid.Location = new System.Drawing.Point(207, 150);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(63, 35);
            this.txtid.TabIndex = 115;
            this.txtid.Visible = false;
            // 
            // frmnguoidung_nhom_sua
            // 
            this.ClientSize = new System.Drawing.Size(415, 131);
            this.Controls.Add(this.btncapnhat);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.txtghichu);
            this.Controls.Add(this.txttenloai);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.DoubleBuffered = true;
            this.Name = "frmnguoidung_nhom_sua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Đổi tên nhóm";
            this.ResumeLayout(false);

        }

        #endregion

        private ButtonX btncapnhat;
        private LabelX labelX1;
        private LabelX labelX3;
        public DevComponents.DotNetBar.Controls.TextBoxX txtghichu;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenloai;
        /// <summary>
        /// Hidden, and the caller must set it, because its text picks the row the UPDATE changes.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX txtid;
    }
}
