/*
 * Dialog that adds a new record by name through the stored procedure Donvitinh_them, with two
 * buttons that run the same insert through different pairs of methods. Each click checks the name,
 * then asks clsDataCheck whether a second connection from ConnectServer is set up and reachable.
 * If it is, the insert runs there first and then through the Connect connection; otherwise it runs
 * only through Connect. Each insert has its own transaction and reports its own failure, so one
 * target can succeed while the other fails. Nothing undoes the first commit when the second one
 * fails.
 */
using CauHinhSerVer_version2;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace PellaLio.Admin
{
    public class frmdonvitinh_them :OfficeForm
    {
        #region Kết nối
        /// <summary>
        /// One settings object is handed to Connect, ConnectServer and the clsDataCheck calls, so
        /// every target is chosen from the same settings.
        /// </summary>
        CauHinhSerVer_version2.ConnectionSettings ketnoi = new CauHinhSerVer_version2.ConnectionSettings();
        private SqlConnection SqlConn;
        private SqlCommand sqlCommand;
        /// <summary>
        /// Each insert method has its own connection and command fields; they are reassigned on
        /// every call and used again in that method's finally block.
        /// </summary>
        private SqlConnection conn_in; private SqlCommand Sqlcom_in;
        private SqlConnection conn_delete; private SqlCommand Sqlcom_delete;
        private SqlConnection conn_server; private SqlCommand Sqlcom_server;
        #endregion
        private System.ComponentModel.IContainer components = null;
        private ButtonX button1;
        private LabelX labelX1;
        /// <summary>
        /// Enabled in the designer, but no Tick handler is attached in this form.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private ButtonX btnxuatkho;
        private TextBoxX txttenloai;
        public string TAIKHOAN;
        public frmdonvitinh_them()
        {
            InitializeComponent();
        }
        private void frm_Load(object sender, EventArgs e)
        {
        }
        #region Kiem tra nhap
        /// <summary>
        /// Returns an empty string when the name is filled in, and otherwise one newline-ended line
        /// per missing field for the warning box; a name of only spaces counts as filled.
        /// </summary>
        private string readytosave()
        {
            string mes = "";
            if (txttenloai.Text == "") mes += "BẠN PHẢI NHẬP TÊN LOẠI\n";
            if (mes.Length > 0) return mes;
            else return "";
        }
        #endregion
        #region Thêm
        // Thực hiện lưu 
        private void dem()
        {
            // Insert through the Connect connection; on success resett clears the name box, which
            // is why the callers run it after any server insert that reads the same box.
            SqlConn = ConnectionSettings.Connect(ketnoi);
            SqlTransaction sqlTran = null;
            try
            {
                clsExcuteData.OpenSqlConnection(SqlConn);
                sqlTran = SqlConn.BeginTransaction();
                string querry = "Donvitinh_them";
                sqlCommand = new SqlCommand(querry, SqlConn, sqlTran);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.AddWithValue("@tenloai", txttenloai.Text);
                #region thực thi và đóng kết nối
                int Result = sqlCommand.ExecuteNonQuery();
                // Commit comes before resett, so the box is cleared only after the row is saved;
                // on failure the typed name stays for another try.
                sqlTran.Commit();
                resett();
                #endregion
            }
            catch (System.Exception ex)
            {
                DialogResult ms = MessageBox.Show(ex.Message, "THÔNG BÁO LỖI-1");
                // The null-conditional handles a failure before the transaction exists, such as
                // the connection not opening.
                sqlTran?.Rollback();
            }
            finally
            {
                // The command is disposed inside the same open-state check, so disposal happens
                // only when the connection reached the open state.
                if (SqlConn.State == ConnectionState.Open)
                {
                    clsExcuteData.CloseSqlConnection(SqlConn);
                    sqlCommand.Dispose();
                }
            }

        }
        /// <summary>
        /// Same insert as dem, but on the ConnectServer connection; it leaves the name box
        /// untouched, so the dem call that follows still reads the typed name.
        /// </summary>
        private void pheP_tang()
        {           
            this.conn_in = ConnectionSettings.ConnectServer(ketnoi);
                SqlTransaction sqlTran = null;
                try
                {
                    clsExcuteData.OpenSqlConnection(conn_in);
                    sqlTran = conn_in.BeginTransaction();
                    string querry = "Donvitinh_them";
                    Sqlcom_in = new SqlCommand(querry, conn_in, sqlTran);
                    Sqlcom_in.CommandType = CommandType.StoredProcedure;
                    Sqlcom_in.Parameters.AddWithValue("@tenloai", txttenloai.Text);
                    #region Thực hiện và đóng kết nối
                    int Result = Sqlcom_in.ExecuteNonQuery();
                    sqlTran.Commit();
                    #endregion
                }
                catch (System.Exception ex)
                {
                    // The caption suffix 2 versus 1 is what tells the user whether the server-side
                    // or the Connect-side insert failed.
                    DialogResult ms = MessageBox.Show(ex.Message, "THÔNG BÁO LỖI-2");
                    sqlTran?.Rollback();
                }
                finally
                {
                    if (conn_in.State == ConnectionState.Open)
                    {
                        clsExcuteData.CloseSqlConnection(conn_in);
                        Sqlcom_in.Dispose();
                    }
                }            
        }
        #endregion
        #region Thêm khi mà không sửa 2 phía
        /// <summary>
        /// Same steps as dem with its own connection fields; button1 uses this pair, while
        /// btnxuatkho uses dem and pheP_tang.
        /// </summary>
        private void in_phieu()
        {
            this.conn_delete = ConnectionSettings.Connect(ketnoi);
            SqlTransaction trans = null;
            try
            {
                clsExcuteData.OpenSqlConnection(conn_delete);
                trans = conn_delete.BeginTransaction();
                string querry;
                querry = "Donvitinh_them";
                Sqlcom_delete = new SqlCommand(querry, conn_delete, trans);
                Sqlcom_delete.CommandType = CommandType.StoredProcedure;
                Sqlcom_delete.Parameters.AddWithValue("@tenloai", txttenloai.Text);
                #region Thực hiện và đóng kết nối
                int Result = Sqlcom_delete.ExecuteNonQuery();
                trans.Commit();
                resett();
                #endregion
            }
            catch (System.Exception ex)
            {
                DialogResult ms = MessageBox.Show(ex.Message, "THÔNG BÁO LỖI-1");
                trans?.Rollback();
            }
            finally
            {
                if (conn_delete.State == ConnectionState.Open)
                {
                    clsExcuteData.CloseSqlConnection(conn_delete);
                    Sqlcom_delete.Dispose();
                }
            }
        }
        /// <summary>
        /// Server counterpart of in_phieu; like pheP_tang, it does not clear the name box.
        /// </summary>
        private void in_phieu_server()
        {
            this.conn_server = ConnectionSettings.ConnectServer(ketnoi);
            SqlTransaction trans = null;
            try
            {
                clsExcuteData.OpenSqlConnection(conn_server);
                trans = conn_server.BeginTransaction();
                string querry;
                querry = "Donvitinh_them";
                Sqlcom_server = new SqlCommand(querry, conn_server, trans);
                Sqlcom_server.CommandType = CommandType.StoredProcedure;
                Sqlcom_server.Parameters.AddWithValue("@tenloai", txttenloai.Text);
                #region Thực hiện và đóng kết nối
                int Result = Sqlcom_server.ExecuteNonQuery();
                trans.Commit();
                #endregion
            }
            catch (System.Exception ex)
            {
                DialogResult ms = MessageBox.Show(ex.Message, "THÔNG BÁO LỖI-2");
                trans?.Rollback();
            }
            finally
            {
                if (conn_server.State == ConnectionState.Open)
                {
                    clsExcuteData.CloseSqlConnection(conn_server);
                    Sqlcom_server.Dispose();
                }
            }
        }
        #endregion
        #region Nút reset thêm
        private void resett()
        {
            // Clearing the box makes the next readytosave call fail until a new name is typed, so
            // a second click cannot add the same name again.
            txttenloai.Text = "";          
            bool kq = clsViews.CheckFoccused(txttenloai);
        }
        private void btnxuatkho_Click(object sender, EventArgs e)
        {
            string strout = readytosave();
            if (String.Compare(strout, "") != 0)
            {
                DialogResult dialoge = MessageBox.Show("Bạn phải bổ sung:\n" + strout, "THÔNG BÁO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // thực hiên thêm dữ liệu bình thường
                if (clsDataCheck.CheckServer(ketnoi) && clsDataCheck.TestConnetion(ketnoi) == true)
                {
                    pheP_tang();
                    dem();
                }
                else
                {
                    dem();
                }
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            string strout = readytosave();
            if (string.Compare(strout, "") != 0)
            {
                DialogResult dialog = MessageBox.Show("Bạn phải bổ sung:\n" + strout, "THÔNG BÁO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Same routing as btnxuatkho. For example, with the server unreachable, only
                // in_phieu runs and the name is written once.
                if (clsDataCheck.CheckServer(ketnoi) && clsDataCheck.TestConnetion(ketnoi) == true)
                {
                    in_phieu_server();
                    in_phieu();
                }
                else
                {
                    in_phieu();
                }
            }
        }   
        #endregion
        /// <summary>
        /// Disposing components also disposes timer1, which was created with that container.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.button1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnxuatkho = new DevComponents.DotNetBar.ButtonX();
            this.txttenloai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.button1.Location = new System.Drawing.Point(93, 52);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 30);
            this.button1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.button1.TabIndex = 1;
            this.button1.Text = "Thêm";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "Tên đơn vị tính:";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // btnxuatkho
            // 
            this.btnxuatkho.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnxuatkho.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnxuatkho.Location = new System.Drawing.Point(218, 52);
            this.btnxuatkho.Name = "btnxuatkho";
            this.btnxuatkho.Size = new System.Drawing.Size(100, 30);
            this.btnxuatkho.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnxuatkho.TabIndex = 2;
            this.btnxuatkho.Text = "Lưu";
            this.btnxuatkho.Click += new System.EventHandler(this.btnxuatkho_Click);
            // 
            // txttenloai
            // 
            this.txttenloai.Border.Class = "TextBoxBorder";
            this.txttenloai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenloai.Location = new System.Drawing.Point(93, 15);
            this.txttenloai.Name = "txttenloai";
            this.txttenloai.Size = new System.Drawing.Size(225, 22);
            this.txttenloai.TabIndex = 0;
            // 
            // frmdonvitinh_them
            // 
            this.ClientSize = new System.Drawing.Size(330, 95);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.btnxuatkho);
            this.Controls.Add(this.txttenloai);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmdonvitinh_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm đơn vị tính";
            this.Load += new System.EventHandler(this.frm_Load);
            this.ResumeLayout(false);
        }
    }
}
