/*
 * Lets the user enter a number of days and stores it in SONGAY_SINHNHAT of every CONSTANT row
 * through a parameterized UPDATE inside a transaction. The key handler filters input. The button
 * checks that the box is not empty, then runs one or two updates depending on the
 * connection-setting checks. Each update opens its own connection from the shared
 * ConnectionSettings instance and closes it afterwards. A tray icon is shown as soon as the form
 * is built, and clicking it opens a separate list form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data;

namespace PellaLio.Admin
{
    public class frmnhacsinhnhat : OfficeForm
    {
        public TextBoxX txtso;
        private LabelX lbxsonhanks;
        private LabelX lbxmota;
        private ButtonX btnhuy;
        private NotifyIcon notifyIcon1;
        private System.Windows.Forms.Timer timer1;
        public string taikhoan;
        private SqlConnection MyConnect_thaydoi;
        private SqlCommand MyCommandThaydoi = null;
        private SqlConnection MyConnect;
        private SqlCommand MyCommandUpdate = null;
        public string MADB_DK;
        private IContainer components = null;
        /// <summary>
        /// Shared by both update methods: each call to KetNoi supplies the connection they open,
        /// and its two checks decide in btnhuy_Click whether DatLanDau runs first.
        /// </summary>
        private ConnectionSettings MyKetNoi = new ConnectionSettings();

        public frmnhacsinhnhat()
        {
            this.InitializeComponent();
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
			this.components = new Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmnhacsinhnhat));
			this.txtso = new TextBoxX();
			this.lbxsonhanks = new LabelX();
			this.lbxmota = new LabelX();
			this.btnhuy = new ButtonX();
			this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// txtso
			// 
			this.txtso.Border.Class = "TextBoxBorder";
			this.txtso.Border.CornerType = eCornerType.Square;
			this.txtso.Location = new System.Drawing.Point(35, 17);
			this.txtso.Name = "txtso";
			this.txtso.Size = new System.Drawing.Size(61, 26);
			this.txtso.TabIndex = 0;
			this.txtso.KeyPress += new KeyPressEventHandler(this.txtso_KeyPress);
			// 
			// lbxsonhanks
			// 
			this.lbxsonhanks.BackgroundStyle.CornerType = eCornerType.Square;
			this.lbxsonhanks.Location = new System.Drawing.Point(45, 379);
			this.lbxsonhanks.Name = "lbxsonhanks";
			this.lbxsonhanks.Size = new System.Drawing.Size(140, 20);
			this.lbxsonhanks.TabIndex = 13;
			this.lbxsonhanks.Text = "SoDu no cuoi ky";
			// 
			// lbxmota
			// 
			this.lbxmota.BackgroundStyle.CornerType = eCornerType.Square;
			this.lbxmota.Location = new System.Drawing.Point(313, 304);
			this.lbxmota.Name = "lbxmota";
			this.lbxmota.Size = new System.Drawing.Size(138, 20);
			this.lbxmota.TabIndex = 14;
			this.lbxmota.Text = "SoDu no cuoi ky";
			// 
			// btnhuy
			// 
			this.btnhuy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnhuy.ColorTable = eButtonColor.OrangeWithBackground;
			this.btnhuy.Location = new System.Drawing.Point(22, 49);
			this.btnhuy.Name = "btnhuy";
			this.btnhuy.Size = new System.Drawing.Size(116, 25);
			this.btnhuy.Style = eDotNetBarStyle.StyleManagerControlled;
			this.btnhuy.TabIndex = 11;
			this.btnhuy.Text = "Nhac Sn co ban";
			this.btnhuy.Click += new EventHandler(this.btnhuy_Click);
			// 
			// notifyIcon1
			// 
			this.notifyIcon1.Icon = (System.Drawing.Icon)resources.GetObject("notifyIcon1.Icon");
			this.notifyIcon1.Text = "Quan ly ngan quy";
			this.notifyIcon1.Visible = true;
			this.notifyIcon1.MouseClick += new MouseEventHandler(this.notifyIcon1_MouseClick);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 10000;
			// 
			// frmnhacsinhnhat
			// 
			this.ClientSize = new System.Drawing.Size(177, 84);
			this.Controls.Add(this.btnhuy);
			this.Controls.Add(this.lbxmota);
			this.Controls.Add(this.lbxsonhanks);
			this.Controls.Add(this.txtso);
			this.ControlBox = false;
			this.Name = "frmnhacsinhnhat";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Canh bao sinh nhat";
			this.Load += new EventHandler(this.frmnhacsinhnhat_Load);
			this.ResumeLayout(false);
		}

        //Nhap so ngay can nhac
        private void txtso_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace is a control character, so the outer test already lets it through; inside
            // that branch the first part of the inner test is always true, so any non-digit,
            // non-control key reaches the empty-text check.
            char previouschars = '\b';
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar)) //neu khac so
            {
                if (e.KeyChar != previouschars || txtso.Text.IndexOf(previouschars.ToString()) != -1)
                {
                    // Only a non-empty box rejects the key: typing 'a' into an empty box is
                    // accepted, while typing 'a' after '5' shows the warning and Handled swallows
                    // the key.
                    if (txtso.Text != "") //neu chuoi khac rong
                    {
                        DialogResult result = System.Windows.Forms.MessageBox.Show("Ban nhap khong dung ! Ban muon nhac truoc bao nhieu ngay? (Nhap vao lon hon 0)", "Canh bao");
                        e.Handled = true;
                    }
                }
            }
        }

        //Hieu chinh khi nhan nut nhac
        private void btnhuy_Click(object sender, EventArgs e)
        {
            // An empty box stops here with a warning; otherwise the text goes to the server as a
            // string parameter.
            if (txtso.Text != "")
            {
                //Neu da cai dat dat chuoi Ket Noi thi moi dat lich nhac
                if (MyKetNoi.KiemTraChuoiKetNoi() == true && MyKetNoi.KiemtraThamSoKetNoi() == true)
                {
                    // When both connection checks pass, the same update is applied twice in
                    // separate transactions: DatLanDau shows nothing on success, then
                    // HieuChinhCSDL confirms and hides the form. Otherwise only HieuChinhCSDL
                    // runs.
                    DatLanDau();
                    HieuChinhCSDL();
                }
                else
                    HieuChinhCSDL();
            }
            else
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("Ban phai nhap vao so ngay nhac ? ", "Canh bao");
            }
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
        }

        private void frmnhacsinhnhat_Load(object sender, EventArgs e)
        {
        }

        private void HieuChinhCSDL()
        {
            //Ghi nhap luu vao server
            MyConnect_thaydoi = MyKetNoi.KetNoi();
            SqlTransaction Mytran = null;

            try
            {
                MyConnect_thaydoi.Open();
                Mytran = MyConnect_thaydoi.BeginTransaction();
                // The statement has no WHERE clause, so every row of CONSTANT receives the new
                // value.
                string strThaydoi = "Update CONSTANT set SONGAY_SINHNHAT=@SoNgay";

                MyCommandThaydoi = new SqlCommand(strThaydoi, MyConnect_thaydoi, Mytran);
                MyCommandThaydoi.Parameters.AddWithValue("@SoNgay", txtso.Text);
                int kq = MyCommandThaydoi.ExecuteNonQuery();
                Mytran.Commit();
                DialogResult result = System.Windows.Forms.MessageBox.Show("Du lieu cua ban da thay doi doi!", "Canh bao");
                // Hiding rather than closing keeps the instance, and with it the tray icon, alive.
                this.Hide(); //An form hien tai
            }
            catch (Exception ex)
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show(ex.ToString(), "Canh bao");
                // Mytran is still null when Open or BeginTransaction threw, so the
                // null-conditional call skips the rollback in that case.
                Mytran?.Rollback();
            }
            finally
            {
                // A connection whose Open failed stays Closed, so this branch runs only after a
                // successful Open.
                if (MyConnect_thaydoi.State != ConnectionState.Closed)
                {
                    MyConnect_thaydoi.Close();
                    MyCommandThaydoi.Dispose();
                }
            }
        }

        private void DatLanDau()
        {
            MyConnect = MyKetNoi.KetNoi();
            SqlTransaction Mytran = null;

            try
            {
                MyConnect.Open();
                Mytran = MyConnect.BeginTransaction();
                string strThaydoi = "Update CONSTANT set SONGAY_SINHNHAT=@SoNgay";

                MyCommandUpdate = new SqlCommand(strThaydoi, MyConnect, Mytran);
                MyCommandUpdate.Parameters.AddWithValue("@SoNgay", txtso.Text);
                int kq = MyCommandUpdate.ExecuteNonQuery();
                Mytran.Commit();
            }
            catch (Exception ex)
            {
                // Errors are reported the same way as in HieuChinhCSDL, but success shows nothing
                // and leaves the form visible.
                DialogResult result = System.Windows.Forms.MessageBox.Show(ex.ToString(), "Canh bao");
                Mytran?.Rollback();
            }
            finally
            {
                if (MyConnect.State != ConnectionState.Closed)
                {
                    MyConnect.Close();
                    MyCommandUpdate.Dispose();
                }
            }
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // Each click builds a new list form and blocks this form's thread until that form is
            // closed.
            frmkhachhang_ds_sinhnhat frmDSsinhnhat = new frmkhachhang_ds_sinhnhat();
            DialogResult dskq = frmDSsinhnhat.ShowDialog();
        }
    }
}
