/*
 * Validates two text boxes and writes their contents to the stored procedure thucthi_quycach
 * inside a transaction. Each button handler first calls checkdulieu, which returns either the
 * sentinel "OK" or the collected warning text, and only on "OK" runs a save method. The two save
 * methods run the same command with the same parameters, each on its own connection and command
 * fields. After a commit, one clears the inputs for another entry and the other closes the form;
 * on any exception the message is shown and the transaction, if begun, is rolled back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Support;

namespace PellaLio.Admin
{

    public partial class frmquycach_them : DevComponents.DotNetBar.OfficeForm
    {
        public string TAIKHOAN;
        /// <summary>
        /// Each save method gets the connection it opens from sv.KetNoi.
        /// </summary>
        CauHinhSerVer_version2.ConnectionSettings sv = new CauHinhSerVer_version2.ConnectionSettings();
        SqlConnection myConnection; SqlCommand myCommand;

        /// <summary>
        /// This second connection and command pair is used only by thuchihitho, so the two save
        /// paths never share these fields.
        /// </summary>
        SqlConnection myConnection1;
        SqlCommand myCommand1;

        #region ****************SU DUNG FORM*****************

        public frmquycach_them()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Xoa du lieu
        /// </summary>
        private void xoadulieu()
        {
            // Both inputs are emptied and focus returns to the required name box, ready for the
            // next entry.
            txttenquycach.Text = "";

            txttenquycach.Focus();

            txtghichu.Text = "";


        }

        /// <summary>
        /// Kiem Tra du lieu
        /// </summary>
        /// <returns></returns>
        private string checkdulieu()
        {
            // Messages are appended to dkien. An empty name adds one, so the result is either that
            // text or "OK". Callers compare against "OK", so no message may equal it.
            String dkien = "";
            if (txttenquycach.Text == "")
            {
                dkien = dkien + "Nh蘯ｭp tﾃｪn p rﾆｰ cﾃ｡ch lﾃ m vi";
            }

            if (dkien.Length > 0x00)
            {
                return dkien;
            }
            else
            {
                return "OK";
            }
        }



        private void thuchihithi()
        {
            myConnection = sv.KetNoi();
            System.Data.SqlClient.SqlTransaction sqlTran = null;
            try
            {
                myConnection.Open();
                // The command below is given this transaction, because ADO.NET makes
                // ExecuteNonQuery throw when a command on a connection with an open transaction is
                // not enlisted in it.
                sqlTran = myConnection.BeginTransaction();
                string strSql = "";
                // Positional parameters are bound in order: @p0 is the fixed string "1", @p1 the
                // name and @p2 the note.
                strSql = "exec thucthi_quycach @p0,@p1,@p2";

                myCommand = new SqlCommand(strSql, myConnection, sqlTran);
                myCommand.Parameters.AddWithValue("@p0", "1");
                myCommand.Parameters.AddWithValue("@p1", txttenquycach.Text);
                myCommand.Parameters.AddWithValue("@p2", txtghichu.Text);

                int ret; ret = myCommand.ExecuteNonQuery();

                sqlTran.Commit();

                // Clearing runs only after Commit succeeds, so a failed save keeps the typed
                // values for another try.
                xoadulieu();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult result;
                result = System.Windows.Forms.MessageBox.Show(ex.Message, ResourceStrings.ReadString(3203));
                // sqlTran is still null if Open or BeginTransaction threw, hence the
                // null-conditional rollback.
                sqlTran?.Rollback();
            }
            finally
            {
                // Close and the command's disposal run only when the connection reached the Open
                // state.
                if (myConnection.State == ConnectionState.Open)
                {
                    myConnection.Close();
                    myCommand.Dispose();
                }
            }
        }

        private void thuchihitho()
        {
            myConnection1 = sv.KetNoi();
            System.Data.SqlClient.SqlTransaction sqlTran1 = null;
            try
            {
                myConnection1.Open();
                sqlTran1 = myConnection1.BeginTransaction();
                string strSql1 = "";

                strSql1 = "exec thucthi_quycach @p0,@p1,@p2";

                myCommand1 = new SqlCommand(strSql1, myConnection1, sqlTran1);
                myCommand1.Parameters.AddWithValue("@p0", "1");
                myCommand1.Parameters.AddWithValue("@p1", txttenquycach.Text);
                myCommand1.Parameters.AddWithValue("@p2", txtghichu.Text);

                int ret1; ret1 = myCommand1.ExecuteNonQuery();

                sqlTran1.Commit();
                // Unlike thuchihithi, a successful commit closes the dialog instead of clearing
                // it.
                this.Close();

            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult result;
                result = System.Windows.Forms.MessageBox.Show(ex.Message, ResourceStrings.ReadString(3203));
                sqlTran1?.Rollback();
            }
            finally
            {
                if (myConnection1.State == ConnectionState.Open)
                {
                    myConnection1.Close();
                    myCommand1.Dispose();
                }
            }


        }


        #endregion
        private void btnsua_Click(object sender, EventArgs e)
        {

            string dkien = checkdulieu();
            // If validation fails, the warning joins a resource-string prefix with the collected
            // messages, and nothing is written.
            if (dkien != "OK")
            {
                System.Windows.Forms.DialogResult result;
                result = System.Windows.Forms.MessageBox.Show(ResourceStrings.ReadString(3305) + dkien, ResourceStrings.ReadString(3346), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            else
            {
                // This button saves and closes the form, while btnthem saves and keeps it open.
                thuchihitho();
            }
            
        }

        private void btnthem_Click(object sender, EventArgs e)
        {
            string dkien = checkdulieu();
            if (dkien != "OK")
            {
                System.Windows.Forms.DialogResult result;
                result = System.Windows.Forms.MessageBox.Show(ResourceStrings.ReadString(3305) + dkien, ResourceStrings.ReadString(3346), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            else
            {
                thuchihithi();
            }
          

        }
    }
}
