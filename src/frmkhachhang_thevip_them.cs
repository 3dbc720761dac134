/*
 * Adds a VIP card row for a customer to the TheVIP table on the local database and, when a second
 * server is set and answers, on that server too. On load, the form fills the card-type list, sets
 * the activation date to now and asks Controller for a new card code. The customer is picked
 * through a search dialog, which writes back through GetValue. Both buttons first require the
 * customer, card number and validity period through getlist. They then call one insert routine per
 * target; each routine opens its own connection and transaction and fills its parameters through
 * them_tham_so. The server copy is written before the local one in separate transactions, so one
 * can succeed while the other fails.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using X.Admin.ShineP;



namespace PellaLio.Admin
{
    public partial class frmkhachhang_thevip_them : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Connection settings shared by every insert routine and every Controller call. KetNoi()
        /// gives the local connection and KetNoiServer() gives the second server's connection.
        /// </summary>
        ConnectionSettings KetNoi = new ConnectionSettings();

        public string TAIKHOAN_them;
        


        public frmkhachhang_thevip_them()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the extreme MaKhachHang value from ThongTinKhachHang and passes it to Controller
        /// with the prefix "KH" to build the next customer code.
        /// </summary>
        public string makh_new()
        {
            string makhach = Controller.result_max_min(KetNoi, "ThongTinKhachHang", "MaKhachHang");
            string makh_moi = Controller.creat_new_code(KetNoi, makhach, "KH");
            return makh_moi;
        }

        #region load form
        void Loaddanhsachloaithe()
        {
        
            try
            {
                // The card types offered, as the edit form lists them; the chosen type's name is saved.
                string sql = "exec [SP_THEVIP_LOAD_COMBOBOX_TIM]";
                DataTable dt_loaithe = Controller.result(KetNoi, sql);
                cmbloaithe.DataSource = dt_loaithe;
                cmbloaithe.DisplayMember = "THEVIP_TEN";
                cmbloaithe.ValueMember = "THEVIP_MA";

            }
            catch(Exception w)
            {
               // A failure here leaves the combo box unbound. The form still opens, and
               // cmbloaithe.Text is then whatever the user types.
               DialogResult ht = MessageBox.Show(w.Message, "Thông Báo!");
            }
          

        }
        //load data

        public void GetValue(string ma,string ten,string sdt)
        {
            txtmakh.Text = ma;
            txttenkh.Text = ten;
            txtsodienthoaikh.Text = sdt;
        }

        /// <summary>
        /// txtmakh is read-only, so this dialog is the only way to choose a customer. The search
        /// form calls GetValue, which fills the customer code, name and phone number together.
        /// </summary>
        private void txtmakh_Click(object sender, EventArgs e)
        {
            try
            {
                frmtimkhachhang_nhanvien f = new frmtimkhachhang_nhanvien();
                f.GetData = new frmtimkhachhang_nhanvien.GetString(GetValue);
                f.ShowDialog();
            }
            catch(Exception w)
            {
               DialogResult g = MessageBox.Show(w.Message, "Thông tin");
  
            }
        }


        /// <summary>
        /// The card types are bound before the card code is generated. The code is regenerated
        /// after each successful insert by the Thêm button.
        /// </summary>
        private void frmkhachhang_thevip_them_Load(object sender, EventArgs e)
        {
            Loaddanhsachloaithe();
            dt_ngaykichhoat.Value = DateTime.Now;
            txtmakh_the.Text = Controller.create_new_code(this);

        }
        #endregion
        //lây danh sách lỗi

       string getlist()
        {
            string list="";
            bool a = (txtmakh.Text == "") == false;
            if(!a)
            {
                list = list + "Mã khách hàng ";
            }

            a = (txtmasothe.Text == "") == false;
            if (!a)
            {
                list = list + "Mã số thẻ ";
            }
            
            a = (txtthoihan.Text == "") == false;
            if (!a)
            {
                list = list + "Thời hạn sử dụng ";
            }

            a = list.Length > 0 == false;
            if (!a)
            {
                return list;
            }
            else
                return "";
        }
        /// <summary>
        /// Clears the customer and entry fields. The card code, card type and activation date keep
        /// their values.
        /// </summary>
        void setnewvalue()
        {
            txtmakh.Text = "";
            txttenkh.Text = "";
            txtsodienthoaikh.Text = "";
            txtmasothe.Text = "";
            txtthoihan.Text = "";

        }

        /// <summary>
        /// The insert statements list no columns, so these six parameters must stay in the TheVIP
        /// column order. LoaiThe takes the displayed text of the combo box. The validity period is
        /// sent as text, and the date is sent as a DateTime.
        /// </summary>
        void them_tham_so(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@MaThe", txtmakh_the.Text);
            cmd.Parameters.AddWithValue("@MaKhachHang", txtmakh.Text);
            cmd.Parameters.AddWithValue("@LoaiThe", cmbloaithe.Text);
            cmd.Parameters.AddWithValue("@MaSoThe", txtmasothe.Text);
            cmd.Parameters.AddWithValue("@NgayKichHoat", dt_ngaykichhoat.Value);
            cmd.Parameters.AddWithValue("@ThoiHan", txtthoihan.Text);
        }

        #region các ham thêm và thêm mới
        SqlConnection ketnoi;
        SqlCommand cmdthe;
        /// <summary>
        /// Local insert used by the Thêm button. On success, it reports in the status label and
        /// fetches a fresh card code, so the form stays open for the next card.
        /// </summary>
        void them_bth()
        {
            
            ketnoi = KetNoi.KetNoi();
            SqlTransaction tran = null;
            try
            {
                ketnoi.Open();
                tran = ketnoi.BeginTransaction();
                string sql = "insert into TheVIP values(@MaThe, @MaKhachHang, @LoaiThe, @MaSoThe, @NgayKichHoat, @ThoiHan)";
                cmdthe = new SqlCommand(sql, ketnoi, tran);
                them_tham_so(cmdthe);
                int exets = cmdthe.ExecuteNonQuery();
                tran.Commit();
                lblnamegd.Text = "Thao tác thành công!!!";
                txtmakh_the.Text = Controller.create_new_code(this);
                
            }
            catch (Exception s)
            {
                DialogResult ds = MessageBox.Show(s.Message, "Thao tác lỗi"); 
                // Once Commit has run, the transaction's Connection is null. A failure after the
                // commit, such as in create_new_code, therefore skips the rollback and leaves the
                // row saved.
                if (tran?.Connection != null)
                    tran.Rollback();
            }
            finally
            {
                // If Open threw, the state is not Open, so the command (still null then) is not
                // disposed.
                if (ketnoi.State == ConnectionState.Open)
                {

                    ketnoi.Close();
                    cmdthe.Dispose();
                    
                }
            }
        }
        //



        SqlConnection yshst;
        SqlCommand cmdts;
        /// <summary>
        /// Server insert for the Thêm button. It gives no feedback on success and shows only a
        /// message box on failure; the local insert runs afterwards in either case.
        /// </summary>
        void lenh_moi_th()
        {
            yshst = KetNoi.KetNoiServer();
            SqlTransaction tran = null;
            try
            {
                yshst.Open();
                tran = yshst.BeginTransaction();
                string sql = "insert into TheVIP values(@MaThe, @MaKhachHang, @LoaiThe, @MaSoThe, @NgayKichHoat, @ThoiHan)";
                cmdts = new SqlCommand(sql, yshst, tran);
                them_tham_so(cmdts);
                int ertys = cmdts.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception exd)
            {
                DialogResult t = MessageBox.Show(exd.Message, "Thao tác lỗi");
                tran?.Rollback();

            }
            finally
            {
                if (yshst.State == ConnectionState.Open)
                {

                    yshst.Close();
                    cmdts.Dispose();

                }



            }
        }
        //them 
        SqlConnection rt;
        SqlCommand exert;
        /// <summary>
        /// Local insert for the Sửa button. It inserts the same row as them_bth but closes the form
        /// after the commit instead of preparing another card.
        /// </summary>
        void lenh_th()
        {
            rt = KetNoi.KetNoi();
            SqlTransaction tran = null;
            try
            {
                rt.Open();
                tran = rt.BeginTransaction();
                string sql = "insert into TheVIP values(@MaThe, @MaKhachHang, @LoaiThe, @MaSoThe, @NgayKichHoat, @ThoiHan)";
                exert = new SqlCommand(sql, rt, tran);
                them_tham_so(exert);
                int erts = exert.ExecuteNonQuery();
                tran.Commit();
                lblnamegd.Text = "Thao tác thành công!!!";
                this.Close();
                

            }
            catch (Exception exd)
            {
                DialogResult t = MessageBox.Show(exd.Message, "Thao tác lỗi");
                tran?.Rollback();

            }
            finally
            {
                if (rt.State == ConnectionState.Open)
                {

                    rt.Close();
                    exert.Dispose();

                }

               
            }
        }
        SqlConnection hgt;
        SqlCommand exds;
        /// <summary>
        /// Server counterpart of lenh_th, run before it when the second server is available.
        /// </summary>
        void lenh_s()
        {
            hgt = KetNoi.KetNoiServer();
            SqlTransaction tran = null;
            try
            {
                hgt.Open();
                tran = hgt.BeginTransaction();
                string sql = "insert into TheVIP values(@MaThe, @MaKhachHang, @LoaiThe, @MaSoThe, @NgayKichHoat, @ThoiHan)";
                exds = new SqlCommand(sql, hgt, tran);
                them_tham_so(exds);
                int ert = exds.ExecuteNonQuery();
                tran.Commit();
                
            }
            catch (Exception re)
            {
                DialogResult s = MessageBox.Show(re.Message, "Thao tác lỗi");
                tran?.Rollback();
            }
            finally
            {
                if (hgt.State == ConnectionState.Open)
                {

                    hgt.Close();
                    exds.Dispose();
                }
            }
        }
        //
        #endregion

        #region button thêm và sửa
        private void btnthem_Click(object sender, EventArgs e)
        {
            string list = getlist();
            bool kt = (list == "") == true;
            if (!kt)
            {
               DialogResult d = MessageBox.Show("Dữ liệu bổ sung!\r\n" + list, "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Both checks on the second server (it is set and it answers) must pass for kt to
                // be true. Then the card is written to that server first and then locally; when
                // either fails, it is written locally only.
                kt = Controller.kiem_tra_connectserver(KetNoi) == true && Controller.serverIsConnect(KetNoi) == true;
                if (kt)
                {
                    lenh_moi_th();
                    them_bth();

                }
                else
                {
                    them_bth();

                }
              
            }
            
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            string list = getlist();
            bool kt = (list == "") == true;
            if (!kt)
            {
                DialogResult d = MessageBox.Show("Dữ liệu bổ sung!\r\n" + list, "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Same server check as the Thêm button. Here the local write goes through lenh_th,
                // so the form closes once that write succeeds.
                kt = Controller.kiem_tra_connectserver(KetNoi) == true && Controller.serverIsConnect(KetNoi) == true;
                if (kt)
                {
                    lenh_s();
                    lenh_th();
                    
                }
                else
                {
                    lenh_th();

                }
            }
           
        }
        #endregion

        #region pham vi
       
        /// <summary>
        /// Digits and control keys always pass. A '.' passes only while the box has none yet. Any
        /// other key, including a second '.', shows a message box and is suppressed. For example,
        /// typing "1.5" is accepted, but the second '.' in "1.5." is blocked.
        /// </summary>
        private void txtthoihan_KeyPress(object sender, KeyPressEventArgs e)
        {
            char x = '.';
           
            bool gt = !char.IsControl(e.KeyChar) && char.IsDigit(e.KeyChar) == false;
            if (!gt)
            {
                return;
            }
            bool kt = e.KeyChar != x || (txtthoihan.Text.IndexOf(x.ToString()) == -1) == false;
            if (!kt)
            {
                return;
            }
            DialogResult d = MessageBox.Show("Chú ý", "Không được nhập quá 1024 ký tự", MessageBoxButtons.OK);
            e.Handled = true;
            
        }

        /// <summary>
        /// The timer is enabled in the designer, so the status-bar clock label updates on every
        /// tick from the moment the form is created.
        /// </summary>
        private void ttcThongBao_Tick(object sender, EventArgs e)
        {
           lblupdatetime.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        }
        #endregion
    }

}
