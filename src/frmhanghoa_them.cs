/*
 * Lets a user add a row to the HANGHOA table from a form whose three combo boxes are filled by
 * stored procedures when it loads. Both save buttons run the same input check and then the same
 * parameterised insert inside a transaction. btnthem_Click keeps the form open and clears the code
 * box for the next entry, while btngan_Click closes the form after a commit. Three side dialogs
 * can add list entries, and each one reloads only its own combo box once it closes. The caller is
 * expected to set fullname before showing the form, since it is written as the creator of each
 * row.
 */
#pragma warning disable
using System;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public partial class frmhanghoa_them : DevComponents.DotNetBar.OfficeForm
    {
        public string TAIKHOAN;
        public string fullname;

        public frmhanghoa_them()
        {
            InitializeComponent();
        }
        // xử lý combox

        private void LoadMaVatTu()
        {
            try
            {
                // Each list reads what its side dialog adds, as the edit dialog's lists do: the
                // product types here, the specifications and the warehouses below.
                string cmd = "exec [sp_loaddm_loaimathang]";
                System.Data.DataTable dt = dbcon.Load(cmd);
                // The list shows Name1 and carries id as its value, but the inserts below read the
                // displayed Text, not the id.
                cbnhomhang.DataSource = dt;
                cbnhomhang.DisplayMember = "Name1";
                cbnhomhang.ValueMember = "id";
            }
            catch (Exception Ex)
            {
                // Each loader catches its own error, so a failed load leaves its combo box
                // unchanged and the other loaders still run.
                DevComponents.DotNetBar.MessageBoxEx.Show(CauHinhSerVer_version2.clsMain.SQLString(Ex), "Thông Báo");
            }
        }

        private void LoadTenHang()
        {
            try
            {
                string cmd = "exec [sp_loaddm_donvihh]";
                System.Data.DataTable dt = dbcon.Load(cmd);
                cbkichthuochang.DataSource = dt;
                cbkichthuochang.DisplayMember = "Name1";
                cbkichthuochang.ValueMember = "id";
            }
            catch (Exception Ex)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(CauHinhSerVer_version2.clsMain.SQLString(Ex), "Thông Báo");
            }
        }

        private void LoadMaLoaiHang()
        {
            try
            {
                string cmd = "exec [sp_loaddm_khohang]";
                System.Data.DataTable dt = dbcon.Load(cmd);
                cbloaihang.DataSource = dt;
                // Display and value both use the Text column, so Text and SelectedValue give the
                // same string for this box.
                cbloaihang.DisplayMember = "Text";
                cbloaihang.ValueMember = "Text";
            }
            catch (Exception Ex)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(CauHinhSerVer_version2.clsMain.SQLString(Ex), "Thông Báo");
            }
        }

        // kiểm tra các điều kiện nhập đúng theo yêu cầu
        private string kiem_tra_dieu_kien_nhap()
        {
            string s_kt = "";
            // Only the code box is required. Trim makes a box of blanks count as empty, but the
            // insert still stores the untrimmed text.
            if (txtmahang.Text.Trim()=="")
            {
                s_kt += "Bạn phải nhập Mã Đăng Ký.";
            }
            // Callers compare the result with "ok", so any non-empty message means the input
            // failed.
            if (s_kt.Length > 0)
            {
                return s_kt;
            }
            else
            {
                return "ok";
            }
        }

        private void reset()
        {
            // Clears only the code box and puts the cursor back in it. The combo selections and
            // the check box keep their values for the next entry.
            txtmahang.Text = "";
            txtmahang.Focus();
        }

        private void frmhanghoa_Load(object sender, EventArgs e)
        {
            // The three lists are filled in this order, but none of them reads another.
            LoadMaVatTu();
            LoadMaLoaiHang();
            LoadTenHang();
        }

        private void btnthem_Click(object sender, EventArgs e)
        {
            // kiểm tra các điều kiện nhập đúng theo yêu cầu

            string thong_bao_ky = kiem_tra_dieu_kien_nhap();
            if (!thong_bao_ky.Equals("ok"))
            {
                System.Windows.Forms.DialogResult rsl = DevComponents.DotNetBar.MessageBoxEx.Show(" Cảnh báo \n " + thong_bao_ky, "Thông báo ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

            }
            else
            {
                ghidulieu();

            }

        }
        private void btngan_Click(object sender, EventArgs e)
        {
            // kiểm tra các điều kiện nhập đúng theo yêu cầu

            string thong_bao_ky = kiem_tra_dieu_kien_nhap();
            if (!thong_bao_ky.Equals("ok"))
            {
                System.Windows.Forms.DialogResult rsl = DevComponents.DotNetBar.MessageBoxEx.Show(" Cảnh báo \n " + thong_bao_ky, "Thông báo ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

            }
            else
            {
                ghidulieu1();

            }
        }
        private void ghidulieu()
        {
            // The connection is opened before the try, so a failure to open it is not caught here.
            con = dbcon.OpenConnection();
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                CauHinhSerVer_version2.clsMain.SetCommandSqlConVer(con);
                transaction = con.BeginTransaction();
                string mavt;
                // The check box becomes the string "1" when ticked and "0" otherwise, and is
                // passed as @mavt.
                if (oCheckBox.Checked == true)
                {
                    mavt = "1";
                }
                else mavt = "0";

                // ghi
                string lenhghi = "Insert Into HANGHOA Values (@mahang,@nhomhang,@kichthuoc,@loaihang,@mavt,@ngaytao,@nguoitao,'0')";
                // The insert names no columns, so its eight values, the last a literal '0', must
                // match the column count and order of HANGHOA.
                cmd = new System.Data.SqlClient.SqlCommand(lenhghi, con, transaction);
                cmd.Parameters.AddWithValue("@mahang", txtmahang.Text);
                // Combo boxes pass their displayed Text rather than the value set through
                // ValueMember.
                cmd.Parameters.AddWithValue("@nhomhang", cbnhomhang.Text);
                cmd.Parameters.AddWithValue("@kichthuoc", cbkichthuochang.Text);
                cmd.Parameters.AddWithValue("@loaihang", cbloaihang.Text);
                cmd.Parameters.AddWithValue("@mavt", mavt);
                // The time is sent as text in year-month-day, 24-hour form. For example, 2:05:09
                // PM is written with the time part 14:05:09.
                cmd.Parameters.AddWithValue("@ngaytao", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                cmd.Parameters.AddWithValue("@nguoitao", fullname ?? "");

                int ketqua = cmd.ExecuteNonQuery();
                // The commit runs only after ExecuteNonQuery returns. The row count in ketqua is
                // not checked.
                transaction.Commit();
                // The status label and the cleared code box tell the user the row was saved and
                // the form is ready for the next one.
                labelX23.Text = "Vừa tạo mã vạch";
                reset();


            }

            catch (Exception ex)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(CauHinhSerVer_version2.clsMain.SQLString(ex), "LỖI");
                // Rollback runs after the user closes the error box. The ?. covers an error thrown
                // before BeginTransaction succeeded.
                transaction?.Rollback();
            }

            finally
            {
                // đóng đối tượng kết nối db
                if (con.State != System.Data.ConnectionState.Closed)
                {
                    con.Close();
                    cmd.Dispose();
                }
            }

        }
        // xử lý lưu và đóng
        private void ghidulieu1()
        {
            // This is the same insert as ghidulieu, but it uses condelete and cmddelete, and the
            // form closes after the commit instead of clearing the code box.
            condelete = dbcon.OpenConnection();
            System.Data.SqlClient.SqlTransaction transaction = null;
            try
            {
                CauHinhSerVer_version2.clsMain.SetCommandSqlConVer(condelete);
                transaction = condelete.BeginTransaction();
                string mavt;
                if (oCheckBox.Checked == true)
                {
                    mavt = "1";
                }
                else mavt = "0";

                // ghi
                string lenhghi1 = "Insert Into HANGHOA Values (@mahang,@nhomhang,@kichthuoc,@loaihang,@mavt,@ngaytao,@nguoitao,'0')";
                cmddelete = new System.Data.SqlClient.SqlCommand(lenhghi1, condelete, transaction);
                cmddelete.Parameters.AddWithValue("@mahang", txtmahang.Text);
                cmddelete.Parameters.AddWithValue("@nhomhang", cbnhomhang.Text);
                cmddelete.Parameters.AddWithValue("@kichthuoc", cbkichthuochang.Text);
                cmddelete.Parameters.AddWithValue("@loaihang", cbloaihang.Text);
                cmddelete.Parameters.AddWithValue("@mavt", mavt);
                cmddelete.Parameters.AddWithValue("@ngaytao", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                cmddelete.Parameters.AddWithValue("@nguoitao", fullname ?? "");
                int ketqua = cmddelete.ExecuteNonQuery();

                transaction.Commit();
                // Close runs inside the try, so the finally below still closes the connection
                // afterwards.
                this.Close();
            }

            catch (Exception ex)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(CauHinhSerVer_version2.clsMain.SQLString(ex), "LỖI");
                transaction?.Rollback();
            }

            finally
            {
                // đóng đối tượng kết nối db
                if (condelete.State != System.Data.ConnectionState.Closed)
                {
                    condelete.Close();
                    cmddelete.Dispose();
                }
            }
        }

        private void btn_clone_Click(object sender, EventArgs e)
        {
            frmquycach_them frm = new frmquycach_them();
            // The dialog result r is not checked, so the list is reloaded whether the dialog saved
            // an entry or was cancelled.
            System.Windows.Forms.DialogResult r = frm.ShowDialog();
            LoadTenHang();

        }

        private void btn_abc_Click(object sender, EventArgs e)
        {
            frmloaimathang_them frm = new frmloaimathang_them();
            System.Windows.Forms.DialogResult r = frm.ShowDialog();
            LoadMaVatTu();
        }
        private void labelX21_Click(object sender, EventArgs e)
        {
            frmkhohang_them frm = new frmkhohang_them();
            // Only this side dialog is given fullname before it is shown.
            frm.fullname = fullname;
            System.Windows.Forms.DialogResult r = frm.ShowDialog();
            LoadMaLoaiHang();
        }
    }
}
