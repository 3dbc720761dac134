/*
 * Shows a login dialog that checks an account name and password against the Account table and
 * records who signed in. On load, LoadAccount reads the log file and fills the account box from
 * the last "-ERROR: " line. A successful login appends the LoginAccount result to that same file
 * through SaveLogs, so the next opening of the form reads it back. One ConnectionSettings
 * instance, sv, serves every query, and taikhoan_dangnhap holds the account name only after a
 * successful login.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


namespace PellaLio.Admin
{
    public class frmdangnhap : OfficeForm
    {
        public frmdangnhap()
        {
            InitializeComponent();
        }
        CauHinhSerVer_version2.ConnectionSettings sv = new CauHinhSerVer_version2.ConnectionSettings();

        public string user_thietbi;
        /// <summary>
        /// Stays null unless a login succeeds, so after the form closes it tells a successful login
        /// apart from a close through Thoát or a failed attempt.
        /// </summary>
        public string taikhoan_dangnhap = null;

        #region .Methods
        /// <summary>
        /// Adds one warning line for each field that is empty after trimming. For example, an empty
        /// account and a password of only spaces give two lines, while two filled fields give ""
        /// and let the login go on.
        /// </summary>
        private string Ktdulieu()
        {
            string chuoi = "";
            if (AccountBox.Text.Trim() == "")
            {
                chuoi = chuoi + "-Vui lòng nhập Tài khoản." + "\n";
            }
            if (txtmatkhau.Text.Trim() == "")
            {
                chuoi = chuoi + "-Vui lòng nhập Mật khẩu." + "\n";
            }
            if (chuoi.Length > 0)
            {
                return chuoi;
            }
            else
            {
                return "";
            }

        }
        /// <summary>
        /// Appends three lines: the text after "-ERROR: ", the current time as dd/MM/yyyy HH:mm:ss,
        /// and a blank line. AppendText creates the file if it is missing, and any failure is shown
        /// in a message box instead of being thrown.
        /// </summary>
        private void SaveLogs(string strError)
        {
            string strfullpath = PellaLio.FileProcess.GetLogFilePath();
            string path = Path.Combine(strfullpath, "SOFTWARE_ERRORS.log");
            try
            {
                System.IO.StreamWriter objUpdateFile = System.IO.File.AppendText(path);
                System.DateTime DtNow = DateTime.Now;
                objUpdateFile.WriteLine("-ERROR: " + strError);
                objUpdateFile.WriteLine("-TIME: " + DtNow.ToString("dd/MM/yyyy HH:mm:ss"));
                objUpdateFile.WriteLine("");
                objUpdateFile.Close();
            }
            catch (Exception ex)
            {
                DialogResult traloi = MessageBox.Show(ex.Message, "Thông báo");
            }
        }
        /// <summary>
        /// For each line containing "-ERROR: ", passes the text after the first colon to
        /// ReadAccount and puts the result in AccountBox. Later lines overwrite earlier ones, so
        /// the newest entry wins. For "-ERROR: abc" the passed text is " abc", with its leading
        /// space. If the file is missing, the box stays empty.
        /// </summary>
        private void LoadAccount()
        {
            try
            {
                string path = Path.Combine(PellaLio.FileProcess.GetLogFilePath(), "SOFTWARE_ERRORS.log");
                StreamReader objReadPurchaseOrderFile;
                string cauhinh;
                if (File.Exists(path))
                {
                    objReadPurchaseOrderFile = new StreamReader(path);
                    while ((cauhinh = objReadPurchaseOrderFile.ReadLine()) != null)
                    {
                        if (cauhinh.Contains("-ERROR: "))
                        {
                            int index = cauhinh.IndexOf(':');
                            string ketqua3 = cauhinh.Substring(index + 1);
                            string taikhoan = PellaLio.LoginInformation.ReadAccount(sv, ketqua3, true);
                            AccountBox.Text = PellaLio.Get_Convert.Get_ValueString(taikhoan);
                        }
                    }
                    objReadPurchaseOrderFile.Close();
                    objReadPurchaseOrderFile.Dispose();
                }
            }
            catch (Exception ex)
            {
                DialogResult traloi = MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        #endregion

        #region .Events
        /// <summary>
        /// Stops with a warning when Ktdulieu reports empty fields. Otherwise the password goes
        /// through MaHoaAddNumber and then MaHoaKey and is compared with Account.matkhau, and only
        /// rows with trangthai='1' can match. Single quotes are doubled before the values go into
        /// the SQL text.
        /// </summary>
        private void btndongy_Click(object sender, EventArgs e)
        {
            frmMain FrmMainform = PellaLio.main.frmmain;
            string chuoi = Ktdulieu();
            if (chuoi != "")
            {
                DialogResult traloi = MessageBox.Show("Đăng nhập Không thành công." + chuoi, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    // If this call or the query throws, the catch below shows the message and the
                    // form stays open.
                    sv.Connection(AccountBox.Text.Trim(), "Đăng nhập", "Đồng ý");
                    string iv = PellaLio.CreateKey.MaHoaKey(PellaLio.Encrypt_Decrypt.MaHoaAddNumber(AccountBox.Text.Trim()));
                    string ipass = PellaLio.CreateKey.MaHoaKey(PellaLio.Encrypt_Decrypt.MaHoaAddNumber(txtmatkhau.Text.Trim()));
                    string sql_1 = @"SELECT * FROM Account WHERE Account.taikhoan='" + AccountBox.Text.Trim().Replace("'", "''") + "' AND Account.matkhau='" + (ipass ?? "").Replace("'", "''") + "' AND Account.trangthai='1' ";
                    System.Data.DataTable dt_1 = sv.ReturnDataTable(sql_1);
                    // Any matching row counts as success. The LoginAccount result is written to
                    // the log file, which LoadAccount reads on the next load.
                    if (dt_1.Rows.Count > 0)
                    {
                        taikhoan_dangnhap = AccountBox.Text.Trim();
                        string conStr = PellaLio.LoginInformation.LoginAccount(sv, taikhoan_dangnhap, true);
                        SaveLogs(conStr);
                        this.Close();
                    }
                    else
                    {

                        DialogResult traloi = MessageBox.Show("Đăng nhập thât bại.", "Thông báo");
                    }
                }
                catch (Exception ex)
                {
                    DialogResult traloi = MessageBox.Show(ex.Message, "Thông báo");
                }

            }

        }
        private void btnthoat_Click(object sender, EventArgs e)
        {
            this.Close();


        }
        private void btnkhoitao_Click(object sender, EventArgs e)
        {
            DialogResult traloi = MessageBox.Show("Khởi tạo Lại mật khẩu. Mời bạn nhấn 'Khởi tạo lại' hoặc 'Enter' trong máy Cashierpad ");
        }
        private void frmdangnhap_Load(object sender, EventArgs e)
        {
            LoadAccount();
        }
        #endregion

        #region .Designer
        private System.ComponentModel.IContainer components = null;
        private ButtonX btndongy;
        private ButtonX btnthoat;
        public TextBoxX AccountBox;
        private TextBoxX txtmatkhau;
        private LabelX labelX1;
        private LabelX labelX2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton makes Enter press btndongy, and txtmatkhau masks its input with '*'.
        /// </summary>
        private void InitializeComponent()
        {
            this.btndongy = new ButtonX();
            this.btnthoat = new ButtonX();
            this.AccountBox = new TextBoxX();
            this.txtmatkhau = new TextBoxX();
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.SuspendLayout();
            // 
            // btndongy
            // 
            this.btndongy.AccessibleRole = AccessibleRole.PushButton;
            this.btndongy.ColorTable = eButtonColor.OrangeWithBackground;
            this.btndongy.Location = new Point(93, 78);
            this.btndongy.Name = "btndongy";
            this.btndongy.Size = new Size(95, 30);
            this.btndongy.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btndongy.TabIndex = 2;
            this.btndongy.Text = "Đồng ý";
            this.btndongy.Click += new EventHandler(this.btndongy_Click);
            // 
            // btnthoat
            // 
            this.btnthoat.AccessibleRole = AccessibleRole.PushButton;
            this.btnthoat.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnthoat.Location = new Point(198, 78);
            this.btnthoat.Name = "btnthoat";
            this.btnthoat.Size = new Size(95, 30);
            this.btnthoat.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnthoat.TabIndex = 3;
            this.btnthoat.Text = "Thoát";
            this.btnthoat.Click += new EventHandler(this.btnthoat_Click);
            // 
            // AccountBox
            // 
            this.AccountBox.Border.Class = "TextBoxBorder";
            this.AccountBox.Border.CornerType = eCornerType.Square;
            this.AccountBox.Location = new Point(93, 15);
            this.AccountBox.Name = "AccountBox";
            this.AccountBox.Size = new Size(200, 22);
            this.AccountBox.TabIndex = 0;
            // 
            // txtmatkhau
            // 
            this.txtmatkhau.Border.Class = "TextBoxBorder";
            this.txtmatkhau.Border.CornerType = eCornerType.Square;
            this.txtmatkhau.Location = new Point(93, 44);
            this.txtmatkhau.Name = "txtmatkhau";
            this.txtmatkhau.PasswordChar = '*';
            this.txtmatkhau.Size = new Size(200, 22);
            this.txtmatkhau.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(12, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(75, 23);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "Tài khoản:";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(12, 44);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(75, 23);
            this.labelX2.TabIndex = 5;
            this.labelX2.Text = "Mật khẩu:";
            // 
            // frmdangnhap
            // 
            this.AcceptButton = this.btndongy;
            this.ClientSize = new Size(310, 120);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtmatkhau);
            this.Controls.Add(this.AccountBox);
            this.Controls.Add(this.btnthoat);
            this.Controls.Add(this.btndongy);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmdangnhap";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Đăng nhập";
            this.Load += new EventHandler(this.frmdangnhap_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
