/*
 * Lets the user pick a printer and saves that printer name to one or two SQL databases. Also
 * provides static helpers that add, delete, rename, set as default and inspect printers through
 * WMI `Win32_Printer`. On Load, `FindWindow` fills the combo box from the scope that
 * `ConnectionSettings.Server()` returns. On confirm, the chosen text is written to
 * `tblThongTinMayTram.TenMayIn`: first to the local database when both server checks pass, then
 * always to the request server. The static helpers share `serverScope` and reassign it on every
 * call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using DevComponents.DotNetBar;
using System.Data.SqlClient;


namespace PellaLio.Admin
{
    /// <summary>
    /// Description of frmconnectprint.
    /// </summary>
    public class frmconnectprint : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Filled on Load with printer names. Its `Text` is the value written to the databases, and
        /// the drop-down-list style limits it to listed names.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbbmaymayme;
        private DevComponents.DotNetBar.ButtonX btnconfirm;
        // Khởi tạo một đối tượng ConnectionSettings
        CauHinhSerVer_version2.ConnectionSettings kn = new CauHinhSerVer_version2.ConnectionSettings();
        /// <summary>
        /// Used only by `requestPriceServer`. The connection is fetched from `kn` again on every
        /// call.
        /// </summary>
        private SqlConnection conn;
        private System.Data.SqlClient.SqlCommand sqlcmd;
        /// <summary>
        /// Used only by `connectLocal`, kept apart from `conn`/`sqlcmd` so the two updates do not
        /// share objects.
        /// </summary>
        SqlConnection conn_new;
        SqlCommand cmd_new;
        #region Constructors

        public frmconnectprint()
        {
            InitializeComponent();
        }

        #endregion

        #region Instance Fields

        private readonly System.ComponentModel.IContainer components = null;

        #endregion

        #region Instance Methods

        /// <summary>
        /// Releases the designer container when disposing explicitly, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the two controls and wires the button to `btnconfirm_Click` and the form's Load
        /// to `FrmconnectprintLoad`.
        /// </summary>
        void InitializeComponent()
        {
            cbbmaymayme = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            btnconfirm = new DevComponents.DotNetBar.ButtonX();
            SuspendLayout();
            //
            // cbbmaymayme
            //
            this.cbbmaymayme.BackColor = System.Drawing.SystemColors.Window;
            this.cbbmaymayme.DisplayMember = "Text";
            this.cbbmaymayme.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbmaymayme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbmaymayme.FormattingEnabled = true;
            this.cbbmaymayme.ItemHeight = 17;
            this.cbbmaymayme.Location = new System.Drawing.Point(26, 25);
            this.cbbmaymayme.Name = "cbbmaymayme";
            this.cbbmaymayme.Size = new System.Drawing.Size(360, 23);
            this.cbbmaymayme.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbbmaymayme.TabIndex = 0;
            //
            // btnconfirm
            //
            this.btnconfirm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnconfirm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnconfirm.Location = new System.Drawing.Point(209, 92);
            this.btnconfirm.Name = "btnconfirm";
            this.btnconfirm.Size = new System.Drawing.Size(87, 31);
            this.btnconfirm.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnconfirm.TabIndex = 6;
            this.btnconfirm.Text = "Chấp nhận";
            this.btnconfirm.Click += new System.EventHandler(this.btnconfirm_Click);
            //
            // frmconnectprint
            //
            this.ClientSize = new System.Drawing.Size(412, 145);
            this.Controls.Add(this.btnconfirm);
            this.Controls.Add(this.cbbmaymayme);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmconnectprint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Máy bàn bị mất kết nối, kết nối lại để tiếp tục làm việc";
            this.Load += new System.EventHandler(this.FrmconnectprintLoad);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Filling the list on Load means the choices are present when the dialog first appears.
        /// </summary>
        private void FrmconnectprintLoad(object sender, EventArgs e)
        {
            FindWindow();
        }
        /// <summary>
        /// A printer is added once for each of its default and network flags that is true. A
        /// default network printer therefore appears twice, a default local printer once, and a
        /// printer with neither flag not at all.
        /// </summary>
        void FindWindow()
        {
            ManagementScope scope = CauHinhSerVer_version2.ConnectionSettings.Server();
            // The scope must be connected before the searcher runs against it.
            scope.Connect();
            SelectQuery query = new SelectQuery("Win32_Printer");
            ManagementObjectSearcher search = new ManagementObjectSearcher(scope, query);
            ManagementObjectCollection printers = search.Get();
            foreach (ManagementObject printer in printers)
            {
                // `Convert.ToBoolean` on a null property value gives false, so a missing flag
                // simply skips that add.
                if (Convert.ToBoolean(printer["default"]))
                {
                    cbbmaymayme.Items.Add(printer["Name"]);
                }
                if (Convert.ToBoolean(printer["network"]))
                {
                    cbbmaymayme.Items.Add(printer["Name"]);
                }
            }
        }
        #region Các hàm static
        /// <summary>
        /// Shared by all static helpers and overwritten by each call, so it holds whichever scope
        /// was fetched last.
        /// </summary>
        static ManagementScope serverScope = null;
        /// <summary>
        /// Ham cong may in
        /// </summary>
        /// <param name="sPrinterName">
        /// Tên máy in tạo mới trùng với driver
        /// </param>
        /// <returns></returns>
        public static bool AddPrinter(string sPrinterName)
        {
            // The result is true whenever the WMI calls finish without throwing, and false for any
            // exception, including a failed connect.
            try
            {
                serverScope = CauHinhSerVer_version2.ConnectionSettings.Server();
                serverScope.Connect();
                ManagementClass managementClass = new ManagementClass("Win32_Printer");
                // Fetches the input-parameter object of `AddPrinterConnection` so its `Name` can
                // be set before invoking.
                ManagementBaseObject inParams = managementClass.GetMethodParameters("AddPrinterConnection");
                //The UNC path to the printer to add
                inParams["Name"] = sPrinterName;

                ManagementBaseObject outParams = managementClass.InvokeMethod("AddPrinterConnection", inParams, null);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Ham xoa may in
        /// </summary>
        /// <param name="sPrinterName">
        /// Tên máy in cần xoá
        /// </param>
        /// <returns></returns>
        public static bool DeletePrinter(string sPrinterName)
        {
            serverScope = CauHinhSerVer_version2.ConnectionSettings.Server();
            serverScope.Connect();
            SelectQuery query = new SelectQuery();
            // The name is escaped for a WQL string literal: backslashes are doubled first, then
            // each quote is prefixed with a backslash. For example, `\\srv\P'1` becomes
            // `\\\\srv\\P\'1`. Reversing the two `Replace` calls would also double the backslash
            // added before the quote.
            query.QueryString = "Select * from Win32_Printer Where Name='" + sPrinterName.Replace("\\", "\\\\").Replace("'", "\\'") + "'";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(serverScope, query);
            ManagementObjectCollection queryCollection = searcher.Get();
            // Only the first matching printer is deleted, and the method then returns true. No
            // match gives false, while an exception from `Delete` propagates to the caller.
            if (queryCollection.Count > 0)
            {
                foreach (ManagementObject m in queryCollection)
                {
                    m.Delete();
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Ham doi ten may in
        /// </summary>
        /// <param name="sPrinterName">
        /// Tên máy in cũ
        /// </param>
        /// <param name="newName">
        /// Tên máy in mới
        /// </param>
        public static void RenamePrinter(string sPrinterName, string newName)
        {
            serverScope = CauHinhSerVer_version2.ConnectionSettings.Server();
            serverScope.Connect();
            SelectQuery query = new SelectQuery();
            query.QueryString = "Select * from Win32_Printer Where Name='" + sPrinterName.Replace("\\", "\\\\").Replace("'", "\\'") + "'";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(serverScope, query);
            ManagementObjectCollection queryCollection = searcher.Get();
            if (queryCollection.Count > 0)
            {
                foreach (ManagementObject m in queryCollection)
                {
                    // Only the first match is renamed. With no match the method returns without
                    // doing anything.
                    object result = m.InvokeMethod("RenamePrinter", new object[] { newName });
                    break;
                }
            }

        }
        /// <summary>
        /// Ham set may in mac dinh
        /// </summary>
        /// <param name="sPrinterName">
        /// Tên máy in
        /// </param>
        public static void SetDefaultPrinter(string sPrinterName)
        {
            serverScope = CauHinhSerVer_version2.ConnectionSettings.Server();
            serverScope.Connect();
            SelectQuery query = new SelectQuery();
            query.QueryString = "Select * from Win32_Printer Where Name='" + sPrinterName.Replace("\\", "\\\\").Replace("'", "\\'") + "'";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(serverScope, query);
            ManagementObjectCollection queryCollection = searcher.Get();
            if (queryCollection.Count > 0)
            {

                foreach (ManagementObject m in queryCollection)
                {
                    // Invoked on the first match only, passing the same name. Nothing happens when
                    // no printer matches.
                    object result = m.InvokeMethod("SetDefaultPrinter", new object[] { sPrinterName });
                    break;
                }
            }

        }
        /// <summary>
        /// Ham lay thong tin mot may in trong he thong
        /// </summary>
        ///
        /// <param name="sPrinterName">
        /// Tên máy in
        /// </param>
        public static void GetPrinterInfo(string sPrinterName)
        {
            serverScope = CauHinhSerVer_version2.ConnectionSettings.Server();
            serverScope.Connect();
            SelectQuery query = new SelectQuery();
            query.QueryString = "Select * from Win32_Printer Where Name='" + sPrinterName.Replace("\\", "\\\\").Replace("'", "\\'") + "'";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(serverScope, query);
            ManagementObjectCollection queryCollection = searcher.Get();
            // Prints five properties per match. `Convert.ToString` turns a null property into an
            // empty string, so absent values print as blank.
            foreach (ManagementObject m in queryCollection)
            {
                Console.WriteLine("Name\t\t\t:" + Convert.ToString(m["Name"]));
                Console.WriteLine("Server Name\t\t:" + Convert.ToString(m["SystemName"]));
                Console.WriteLine("Port Name\t\t:" + Convert.ToString(m["PortName"]));
                Console.WriteLine("Driver Name\t\t:" + Convert.ToString(m["DriverName"]));
                Console.WriteLine("Comment\t\t:" + Convert.ToString(m["Comment"]));
                Console.WriteLine("");
            }
        }
        /// <summary>
        /// Ham kiem tra mot may in da ton tai hay chua
        /// </summary>
        /// <param name="sPrinterName">
        /// Tên máy in
        /// </param>
        /// <returns></returns>
        public bool IsPrinterInstalled(string sPrinterName)
        {
            serverScope = CauHinhSerVer_version2.ConnectionSettings.Server();
            serverScope.Connect();
            SelectQuery query = new SelectQuery();
            query.QueryString = "Select * from Win32_Printer Where Name='" + sPrinterName.Replace("\\", "\\\\").Replace("'", "\\'") + "'";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(serverScope, query);
            ManagementObjectCollection queryCollection = searcher.Get();
            // True when the escaped-name query finds at least one printer.
            return (queryCollection.Count > 0) ? true : false;
        }
        #endregion

        private void btnconfirm_Click(object sender, EventArgs e)
        {
            // `&&` short-circuits, so `CheckServerActive` runs only after `CheckServerActivePlus`
            // passes. The local update runs first and catches its own errors, so a local failure
            // never prevents the request-server update.
            if (kn.CheckServerActivePlus() && kn.CheckServerActive())
            {
                connectLocal();
                requestPriceServer();
            }
            else
                requestPriceServer();
        }
        private void requestPriceServer()
        {
            // Opened inside the try and closed in finally, so each click starts from a fresh open.
            conn = kn.p_Connection_Request_Server;
            SqlTransaction tran = null;
            try
            {
                conn.Open();
                tran = conn.BeginTransaction();
                // The UPDATE has no WHERE clause, so every row of the table receives the chosen
                // printer name.
                string sSQL = "UPDATE tblThongTinMayTram SET TenMayIn = @TenMayIn";
                sqlcmd = new SqlCommand(sSQL, conn, tran);
                // The name is bound as a parameter rather than concatenated into the SQL text.
                sqlcmd.Parameters.AddWithValue("@TenMayIn", cbbmaymayme.Text);
                int irecordUpdate = sqlcmd.ExecuteNonQuery();
                // Commit happens before the success message. The form closes only on this path, so
                // after a failure the dialog stays open for another try.
                tran.Commit();
                DialogResult result = MessageBox.Show("Kết nối dữ liệu thành công");
                Close();
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "Kết nối không thành công hoặc bị gián đoạn đường truyền yêu cầu đóng/mở lại chương trình phần mềm!");
                try
                {
                    // `tran` is still null when `Open` or `BeginTransaction` threw, and `?.` then
                    // skips the rollback.
                    tran?.Rollback();
                }
                catch (Exception)
                {
                    // The connection is already unusable; the server discards the open transaction.
                }
            }
            finally
            {
                // The command is disposed only while the connection is still open. If Open()
                // throws, the connection stays closed and nothing is disposed.
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                    sqlcmd.Dispose();
                }
            }
        }
        private void connectLocal()
        {
            // Performs the same update against the local connection. It shows no success message
            // and does not close the form, because `requestPriceServer` runs next and handles
            // both.
            conn_new = kn.p_Connection_Local;
            SqlTransaction sqltran = null;
            try
            {
                conn_new.Open();
                sqltran = conn_new.BeginTransaction();
                string sSQL = "UPDATE tblThongTinMayTram SET TenMayIn = @TenMayIn";
                cmd_new = new SqlCommand(sSQL, conn_new, sqltran);
                cmd_new.Parameters.AddWithValue("@TenMayIn", cbbmaymayme.Text);
                int irecordUpdate = cmd_new.ExecuteNonQuery();
                sqltran.Commit();
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "Kết nối dữ liệu máy bàn không thành công!");
                try
                {
                    // Null when opening the connection or starting the transaction failed, so
                    // there is nothing to roll back.
                    sqltran?.Rollback();
                }
                catch (Exception)
                {
                    // The connection is already unusable; the server discards the open transaction.
                }
            }
            finally
            {
                // `Close` runs only on an open connection, so a failed `Open` leaves nothing to
                // close here.
                if (conn_new.State == System.Data.ConnectionState.Open)
                {
                    conn_new.Close();
                    cmd_new.Dispose();
                }
            }
        }
        #endregion
    }
}
