using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CauHinhSerVer_version2
{
    /// <summary>
    /// Server settings: the main server and its port, the database, the login and password, and an
    /// optional second server. "Kiểm tra" tries a connection with what is typed; "Lưu" writes the
    /// settings file through MyConfig, which every later connection reads. frmMain opens it when it
    /// can't connect and from the ribbon.
    /// </summary>
    public partial class frmCauHinhSerVer : OfficeForm
    {
        public frmCauHinhSerVer()
        {
            InitializeComponent();
        }

        private void frmCauHinhSerVer_Load(object sender, EventArgs e)
        {
            MyConfig config = MyConfig.Load();
            txtServer.Text = config.Server;
            txtPort.Text = config.Port.ToString();
            txtDatabase.Text = config.Database;
            txtUser.Text = config.User;
            txtPassword.Text = config.Password;
            txtServer2.Text = config.Server2;
            txtPort2.Text = config.Port2.ToString();
        }

        /// <summary>The settings as typed; null (after saying why) when a port is not a number.</summary>
        private MyConfig ReadBoxes()
        {
            int port, port2;
            if (!int.TryParse(txtPort.Text.Trim(), out port) || !int.TryParse(txtPort2.Text.Trim(), out port2))
            {
                MessageBox.Show("Cổng phải là một số.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            MyConfig config = new MyConfig();
            config.Server = txtServer.Text.Trim();
            config.Port = port;
            config.Database = txtDatabase.Text.Trim();
            config.User = txtUser.Text.Trim();
            config.Password = txtPassword.Text;
            config.Server2 = txtServer2.Text.Trim();
            config.Port2 = port2;
            return config;
        }

        private void btnKiemTra_Click(object sender, EventArgs e)
        {
            MyConfig config = ReadBoxes();
            if (config == null)
                return;
            try
            {
                using (var connection = new System.Data.SqlClient.SqlConnection(config.ConnectionString(false)))
                    connection.Open();
                MessageBox.Show("Kết nối thành công.", "Thông báo");
            }
            catch (Exception ex) when (ex is System.Data.SqlClient.SqlException || ex is InvalidOperationException || ex is ArgumentException)
            {
                MessageBox.Show("Không kết nối được: " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            MyConfig config = ReadBoxes();
            if (config == null)
                return;
            config.Save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
