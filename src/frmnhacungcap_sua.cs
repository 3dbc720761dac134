/*
 * Saves edits to one supplier row. The button handler checks that name, address and phone are
 * filled, then updates the Tblnhacungcap row whose mancc matches the read-only code box, inside
 * one transaction. The text boxes and fullname are public, so code outside this class can fill
 * them before the form is shown; the update reads whatever they hold when the button is clicked.
 * On success the form closes; on failure the error is shown and the form stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using System.Data.SqlClient;

namespace PellaLio.Admin
{
    public partial class frmnhacungcap_sua : OfficeForm
    {
        public frmnhacungcap_sua()
        {
            InitializeComponent();

        }

        #region New code
        #region Fun_Clear_Text()
        /// <summary>
        /// Empties every editable text box; the supplier code box and the check box keep their
        /// values.
        /// </summary>
        private void Fun_Clear_Text()
        {
            txttenncc.Text = "";
            txtnguoidaidien.Text = "";
            txtdiachi.Text = "";
            txtsdt.Text = "";
            txtfax.Text = "";
            txtemail.Text = "";
            txtweb.Text = "";
            txtmasothue.Text = "";
            txtsotaikhoan.Text = "";
            txtmotai.Text = "";
        }
        #endregion
        #region checkvalue()
        /// <summary>
        /// Adds one "- field" line for each required field (name, address, phone) that is empty or
        /// only whitespace, and returns "Ok" when none is missing, which the click handler tests
        /// for. For example, a blank address and phone give two lines.
        /// </summary>
        private string checkvalue()
        {
            string err = "";
            if (txttenncc.Text.Trim() == "")
            {
                err += "- Tên nhà cung cấp \n";
            }
            if (txtdiachi.Text.Trim() == "")
            {
                err += "- Địa chỉ \n";
            }
            if (txtsdt.Text.Trim() == "")
            {
                err += "- Số điện thoại \n ";
            }
            if (err.Length > 0)
            {
                return err;
            }
            else
            {
                return "Ok";
            }
        }
        #endregion
        #region Insert()
        /// <summary>
        /// Overwrites the existing supplier row keyed by txtmancc with the form values rather than
        /// adding a row; a code that matches no row updates nothing but still commits and closes
        /// the form.
        /// </summary>
        private void Insert()
        {
            conn = Connect.ConnectSQL(sv);
            SqlTransaction tran = null;
            try
            {
                conn.Open();
                tran = conn.BeginTransaction();
                string sudung;
                // The flag is sent as the text "True" or "False", not as a bool parameter.
                if (chk_sudung.Checked == true)
                { sudung = "True"; }
                else
                { sudung = "False"; }
                string query = "UPDATE Tblnhacungcap SET " +
               "nguoilienhe=  @nguoilienhe," +
               "tennhacungcap =@tennhacungcap," +
               "diachi=       @diachi," +
               "sodienthoai=  @sodienthoai," +
               "sofax=        @sofax," +
               "email=        @email," +
               "website=      @website," +
               "masothue =@masothue," +
               "sotaikhoan=   @sotaikhoan," +
               "mota=  @mota," +
               "sudung=  @sudung," +
               "nguoituy=  @nguoituy," +
               "ngaytao =  @ngaytao " +
               "WHERE mancc = @mancc";

                cmd = new SqlCommand(query, conn, tran);
                cmd.Parameters.AddWithValue("@nguoilienhe", txtnguoidaidien.Text);
                cmd.Parameters.AddWithValue("@tennhacungcap", txttenncc.Text);
                cmd.Parameters.AddWithValue("@diachi", txtdiachi.Text);
                cmd.Parameters.AddWithValue("@sodienthoai", txtsdt.Text);
                cmd.Parameters.AddWithValue("@sofax", txtfax.Text);
                cmd.Parameters.AddWithValue("@email", txtemail.Text);
                cmd.Parameters.AddWithValue("@website", txtweb.Text);
                cmd.Parameters.AddWithValue("@masothue", txtmasothue.Text);
                cmd.Parameters.AddWithValue("@sotaikhoan", txtsotaikhoan.Text);
                cmd.Parameters.AddWithValue("@mota", txtmotai.Text);
                cmd.Parameters.AddWithValue("@sudung", sudung);
                // A null fullname is stored as an empty string, and the current local time is sent
                // as a formatted string.
                cmd.Parameters.AddWithValue("@nguoituy", fullname ?? "");
                cmd.Parameters.AddWithValue("@ngaytao", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                cmd.Parameters.AddWithValue("@mancc", txtmancc.Text);

                int kq = cmd.ExecuteNonQuery();
                tran.Commit();
                // The form closes only after Commit, so it stays open for another try whenever a
                // step above throws.
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult error = MessageBox.Show(ex.Message, "Thông báo");
                // tran is still null if Open or BeginTransaction threw, so the rollback is skipped
                // in that case.
                tran?.Rollback();
            }
            finally
            {
                if (!(conn.State == ConnectionState.Closed))
                {
                    conn.Close();
                    cmd.Dispose();
                }
            }
        }
        #endregion
        #endregion
        #region Button_Click
        /// <summary>
        /// Wired to the Thêm button. It runs the update only when checkvalue returns "Ok";
        /// otherwise it lists the missing fields in a warning.
        /// </summary>
        private void btn_luu_Click(object sender, EventArgs e)
        {
            string check = checkvalue();

            if (!(check.Equals("Ok")))
            {
                DialogResult rs_check = MessageBox.Show("Vui lòng nhập:" + check, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            else
            {
                Insert();


            }

        }
        #endregion

    }
}
