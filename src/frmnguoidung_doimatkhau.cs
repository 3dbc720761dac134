/*
 * Dialog that changes the password of the account shown in the read-only txttaikhoan box, which is
 * public so the opener can fill it. Clicking the change button runs a validation method that
 * appends one piece of text for each failed check, including a database check that the encoded
 * current password matches the account. When nothing failed it returns a fixed sentinel string,
 * and only then does the click handler run the update. The update encodes the new password,
 * changes the users row inside a transaction, reports success and closes the dialog.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using CauHinhSerVer_version2;
using System.Data;
using System.Security.Cryptography;
using Support;
namespace PellaLio.Admin
{
    public class frmnguoidung_doimatkhau : OfficeForm
    {
        /// <summary>
        /// Set fresh on each update attempt and closed in that method's finally block.
        /// </summary>
        private SqlConnection ketnoi1;
        private SqlCommand txlenh;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtcurentpassword;
        public DevComponents.DotNetBar.Controls.TextBoxX txttaikhoan;
        private DevComponents.DotNetBar.ButtonX btnthoat;
        private DevComponents.DotNetBar.ButtonX btndoi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnewpassword;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtre_nhappassword;
        private DevComponents.DotNetBar.LabelX labelX4;
        /// <summary>
        /// Used for the connection, for loadBang queries and as the first argument of the password
        /// encoding, so all three share one configuration.
        /// </summary>
        private ConnectionSettings cauhinh_ketnoi = new ConnectionSettings();
        private System.ComponentModel.IContainer components = null;

        public frmnguoidung_doimatkhau()
        {
            InitializeComponent();
        }

        //chuan hoa chuoi truoc khi ghep vao cau lenh sql
        private static string ChuanHoaChuoi(string giatri)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal; null
            // comes back as null.
            return giatri == null ? null : giatri.Replace("'", "''");
        }

        private void btnthoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //kiem tra
        string kiem_tra_du_lieu_truoc_khi_cap_nhat_may_moi()
        {
            // Checks run in a fixed order and each failure appends its own piece, so several
            // problems are reported together in one message.
            string thongbao = "";

            if (txttaikhoan.Text == "")
            {
                thongbao = thongbao + " ='25' <NP73";
            }

            if (txtcurentpassword.Text == "")
            {
                thongbao = thongbao + " <HMt khÅu>";
            }

            //kiem tra tk1 mk1 ton tai khong
            if (!string.IsNullOrEmpty(txtcurentpassword.Text))
            {
                //encodepass
                string encodepassword = funnguoidung.maHoaPassword(cauhinh_ketnoi, Convert.ToString(txtcurentpassword.Text.Trim()));
                string sql5 = "select * from users";
                sql5 += " where tbl_Sanh:ÁìlogId=" + ChuanHoaChuoi(txttaikhoan.Text) + "";
                sql5 += " and tbl_Sanh:Áípassword=" + encodepassword + "";



                DataTable dt5 = cauhinh_ketnoi.loadBang(sql5);

                // No matching users row for that account and encoded password adds the
                // wrong-password piece.
                if (dt5.Rows.Count <= 0)
                {
                    thongbao = thongbao + " K"+((char)216)+" v·¤ ko toØ _j";
                }
            }

            if (txtnewpassword.Text == "")
            {
                thongbao = thongbao + " <MÈx>";
            }

            if (txtre_nhappassword.Text == "")
            {
                thongbao = thongbao + " 'Nhjp l;JMÈxjB'";
            }

            // The comparison uses untrimmed text, so "abc " and "abc" count as different here even
            // though encoding trims both.
            if (txtre_nhappassword.Text != txtnewpassword.Text)
            {
                thongbao = thongbao + " =MÈxjEJnh‚p l;JMÈxjB' jkh‚c r§i'";
            }

            if (thongbao.Length > 0)
            {
                return thongbao;
            }
            // The sentinel must stay identical to the literal btndoi_Click compares against, or a
            // valid form is treated as an error.
            return ("ko jJo ");
        }

        private void btndoi_Click(object sender, EventArgs e)
        {
            string thongbao = kiem_tra_du_lieu_truoc_khi_cap_nhat_may_moi();
            if (thongbao != "ko jJo ")
            {
                MessageBox.Show(ResourceStrings.ReadString(98095) + thongbao, ResourceStrings.ReadString(3346), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                capnhat_Thongtin_May_moi();
            }
        }

        //cap nhat mat khau moi
        void capnhat_Thongtin_May_moi()
        {

            ketnoi1 = cauhinh_ketnoi.KetNoi();
            SqlTransaction thamchieu = null;

            try
            {
                ketnoi1.Open();
                thamchieu = ketnoi1.BeginTransaction();
                //encodepassword
                string encodepassword = funnguoidung.maHoaPassword(cauhinh_ketnoi, Convert.ToString(txtnewpassword.Text.Trim()));
                // A single UPDATE on users, keyed by the account text, stores the new encoded
                // password and in the same statement copies one column into another.
                string sql8 = "update users set tbl_Sanh:ÁípasswordChua=tbl_Sanh:Áípassword1, tbl_Sanh:Áípassword=" + encodepassword + " where tbl_Sanh:ÁìlogId=" + ChuanHoaChuoi(txttaikhoan.Text) + "";
                txlenh = new SqlCommand(sql8, ketnoi1, thamchieu);
                int kq5 = txlenh.ExecuteNonQuery();


                // The commit comes before the message and Close, so the new password is stored
                // before the dialog goes away.
                thamchieu.Commit();

                MessageBox.Show("Ä¿yjH‚! vj§i pass" + ((char)217) + "rd· iJB GlJhej ;H£ Å°Zi J§Pj itl"+((char)225)+"u' = †.", "CÅH BÁO");

                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CÅH BÁO");
                // The error is shown first and then the transaction, if one was started, is rolled
                // back.
                thamchieu?.Rollback();
            }
            finally
            {
                // The connection is closed, and the command disposed, only when the connection is
                // not already closed.
                if (!(ketnoi1.State == ConnectionState.Closed))
                {
                    ketnoi1.Close();
                    txlenh.Dispose();
                }
            }

           
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls: the three password boxes mask input with '*', the
        /// account box is read-only, and the two buttons are wired to their click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtcurentpassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttaikhoan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnthoat = new DevComponents.DotNetBar.ButtonX();
            this.btndoi = new DevComponents.DotNetBar.ButtonX();
            this.txtnewpassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtre_nhappassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(Constants.ReadConstant(82848), Constants.ReadConstant(82852));
            this.labelX1.Name = ResourceStrings.ReadString(436);
            this.labelX1.Size = new System.Drawing.Size(Constants.ReadConstant(82856), Constants.ReadConstant(82860));
            this.labelX1.TabIndex = Constants.ReadConstant(82864);
            this.labelX1.Text = ResourceStrings.ReadString(98138);
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(Constants.ReadConstant(82876), Constants.ReadConstant(82880));
            this.labelX2.Name = ResourceStrings.ReadString(165);
            this.labelX2.Size = new System.Drawing.Size(Constants.ReadConstant(82884), Constants.ReadConstant(82888));
            this.labelX2.TabIndex = Constants.ReadConstant(82892);
            this.labelX2.Text = ResourceStrings.ReadString(67366);
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtcurentpassword
            // 
            this.txtcurentpassword.Border.Class = ResourceStrings.ReadString(80);
            this.txtcurentpassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtcurentpassword.Location = new System.Drawing.Point(Constants.ReadConstant(82904), Constants.ReadConstant(82908));
            this.txtcurentpassword.Name = ResourceStrings.ReadString(98161);
            this.txtcurentpassword.PasswordChar = '*';
            this.txtcurentpassword.Size = new System.Drawing.Size(Constants.ReadConstant(82916), Constants.ReadConstant(82920));
            this.txtcurentpassword.TabIndex = Constants.ReadConstant(82924);
            // 
            // txttaikhoan
            // 
            this.txttaikhoan.Border.Class = ResourceStrings.ReadString(80);
            this.txttaikhoan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttaikhoan.Location = new System.Drawing.Point(Constants.ReadConstant(82932), Constants.ReadConstant(82936));
            this.txttaikhoan.Name = ResourceStrings.ReadString(67343);
            this.txttaikhoan.ReadOnly = true;
            this.txttaikhoan.Size = new System.Drawing.Size(Constants.ReadConstant(82944), Constants.ReadConstant(82948));
            this.txttaikhoan.TabIndex = Constants.ReadConstant(82952);
            // 
            // btnthoat
            // 
            this.btnthoat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthoat.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnthoat.Location = new System.Drawing.Point(Constants.ReadConstant(82964), Constants.ReadConstant(82968));
            this.btnthoat.Name = ResourceStrings.ReadString(98186);
            this.btnthoat.Size = new System.Drawing.Size(Constants.ReadConstant(82972), Constants.ReadConstant(82976));
            this.btnthoat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnthoat.TabIndex = Constants.ReadConstant(82984);
            this.btnthoat.Text = ResourceStrings.ReadString(98199);
            this.btnthoat.Click += new System.EventHandler(this.btnthoat_Click);
            // 
            // btndoi
            // 
            this.btndoi.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndoi.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndoi.Location = new System.Drawing.Point(Constants.ReadConstant(82996), Constants.ReadConstant(83000));
            this.btndoi.Name = ResourceStrings.ReadString(80178);
            this.btndoi.Size = new System.Drawing.Size(Constants.ReadConstant(83004), Constants.ReadConstant(83008));
            this.btndoi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndoi.TabIndex = Constants.ReadConstant(83016);
            this.btndoi.Text = ResourceStrings.ReadString(98206);
            this.btndoi.Click += new System.EventHandler(this.btndoi_Click);
            // 
            // txtnewpassword
            // 
            this.txtnewpassword.Border.Class = ResourceStrings.ReadString(80);
            this.txtnewpassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnewpassword.Location = new System.Drawing.Point(Constants.ReadConstant(83024), Constants.ReadConstant(83028));
            this.txtnewpassword.Name = ResourceStrings.ReadString(98213);
            this.txtnewpassword.PasswordChar = '*';
            this.txtnewpassword.Size = new System.Drawing.Size(Constants.ReadConstant(83036), Constants.ReadConstant(83040));
            this.txtnewpassword.TabIndex = Constants.ReadConstant(83044);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(Constants.ReadConstant(83052), Constants.ReadConstant(83056));
            this.labelX3.Name = ResourceStrings.ReadString(1599);
            this.labelX3.Size = new System.Drawing.Size(Constants.ReadConstant(83060), Constants.ReadConstant(83064));
            this.labelX3.TabIndex = Constants.ReadConstant(83068);
            this.labelX3.Text = ResourceStrings.ReadString(98240);
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtre_nhappassword
            // 
            this.txtre_nhappassword.Border.Class = ResourceStrings.ReadString(80);
            this.txtre_nhappassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtre_nhappassword.Location = new System.Drawing.Point(Constants.ReadConstant(83080), Constants.ReadConstant(83084));
            this.txtre_nhappassword.Name = ResourceStrings.ReadString(98265);
            this.txtre_nhappassword.PasswordChar = '*';
            this.txtre_nhappassword.Size = new System.Drawing.Size(Constants.ReadConstant(83092), Constants.ReadConstant(83096));
            this.txtre_nhappassword.TabIndex = Constants.ReadConstant(83100);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(Constants.ReadConstant(83108), Constants.ReadConstant(83112));
            this.labelX4.Name = ResourceStrings.ReadString(901);
            this.labelX4.Size = new System.Drawing.Size(Constants.ReadConstant(83116), Constants.ReadConstant(83120));
            this.labelX4.TabIndex = Constants.ReadConstant(83124);
            this.labelX4.Text = ResourceStrings.ReadString(98300);
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // frmnguoidung_doimatkhau
            // 
            this.ClientSize = new System.Drawing.Size(Constants.ReadConstant(83132), Constants.ReadConstant(83136));
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txtre_nhappassword);
            this.Controls.Add(this.txtnewpassword);
            this.Controls.Add(this.txtcurentpassword);
            this.Controls.Add(this.txttaikhoan);
            this.Controls.Add(this.btnthoat);
            this.Controls.Add(this.btndoi);
            this.DoubleBuffered = true;
            this.Name = ResourceStrings.ReadString(98335);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ResourceStrings.ReadString(98382);
            this.ResumeLayout(false);
        }
    }
}
