/*
 * Runs the session side of the main ribbon window. At load it empties superTabControl1, sets
 * ribbon items from numbered flags, logs the start and may exit. At login it stores the account in
 * accountLabel and applies that account's menu rights. accountLabel.Text and employeeLabel.Text
 * are the shared session state: most handlers pass the account to the forms they open and to
 * Library.ThemLichSuHeThong, and the tab openers pass employeeLabel.Text on as the employee id.
 * Fixed numbers and texts are looked up by key through Constants.ReadConstant and
 * ResourceStrings.ReadString.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Microsoft.Win32;
using Support;

namespace PellaLio
{
    public partial class frmMain : DevComponents.DotNetBar.RibbonForm
    {
        /// <summary>
        /// Each switch comes from a numbered constant, with nonzero meaning on. Nothing here reads
        /// the signed-in account, so calling it again through RefreshPermissions gives the same
        /// settings as long as the constants return the same values. HandleLogin tests
        /// buttonItem2.Enabled after LoadCustomerList has run, so the value set here decides
        /// whether the main menu is built, unless that login pass changes it.
        /// </summary>
        private void ApplyPermissions()
        {
            // The ribbon tabs are switched first, then the buttons; hiding a tab hides its buttons
            // from view whatever their own flags say.
            ribbonTabItem2.Visible = Constants.ReadConstant(132940) != 0;
            ribbonTabItem3.Visible = Constants.ReadConstant(132944) != 0;
            ribbonTabItem4.Visible = Constants.ReadConstant(132948) != 0;
            ribbonTabItem5.Visible = Constants.ReadConstant(132952) != 0;
            ribbonTabItem6.Visible = Constants.ReadConstant(132956) != 0;
            // These two items are enabled or disabled rather than shown or hidden, so they stay on
            // the ribbon greyed out when off.
            buttonItem2.Enabled = Constants.ReadConstant(132960) != 0;
            buttonItem3.Enabled = Constants.ReadConstant(132964) != 0;
            buttonItem77.Visible = Constants.ReadConstant(132968) != 0;
            buttonItem5.Visible = Constants.ReadConstant(132972) != 0;
            buttonItem4.Visible = Constants.ReadConstant(132976) != 0;
            buttonItem6.Visible = Constants.ReadConstant(132980) != 0;
            buttonItem7.Visible = Constants.ReadConstant(132984) != 0;
            buttonItem8.Visible = Constants.ReadConstant(132988) != 0;
            btnUserGroup.Visible = Constants.ReadConstant(132992) != 0;
            buttonItem78.Visible = Constants.ReadConstant(132996) != 0;
            buttonItem9.Visible = Constants.ReadConstant(133000) != 0;
            buttonItem23.Visible = Constants.ReadConstant(133004) != 0;
            buttonItem26.Visible = Constants.ReadConstant(133008) != 0;
            buttonItem10.Visible = Constants.ReadConstant(133012) != 0;
            buttonItem11.Visible = Constants.ReadConstant(133016) != 0;
            buttonItem12.Visible = Constants.ReadConstant(133020) != 0;
            buttonItem13.Visible = Constants.ReadConstant(133024) != 0;
            buttonItem14.Visible = Constants.ReadConstant(133028) != 0;
            buttonItem15.Visible = Constants.ReadConstant(133032) != 0;
            buttonItem16.Visible = Constants.ReadConstant(133036) != 0;
            buttonItem17.Visible = Constants.ReadConstant(133040) != 0;
            buttonItem18.Visible = Constants.ReadConstant(133044) != 0;
            buttonItem19.Visible = Constants.ReadConstant(133048) != 0;
            btnCreditLimit.Visible = Constants.ReadConstant(133052) != 0;
            buttonItem20.Visible = Constants.ReadConstant(133056) != 0;
            buttonItem21.Visible = Constants.ReadConstant(133060) != 0;
            buttonItem22.Visible = Constants.ReadConstant(133064) != 0;
            buttonItem24.Visible = Constants.ReadConstant(133068) != 0;
            buttonItem25.Visible = Constants.ReadConstant(133072) != 0;
            btnCounter.Visible = Constants.ReadConstant(133076) != 0;
            areaButton.Visible = Constants.ReadConstant(133080) != 0;
            buttonItem28.Visible = Constants.ReadConstant(133084) != 0;
            buttonItem29.Visible = Constants.ReadConstant(133088) != 0;
            buttonItem30.Visible = Constants.ReadConstant(133092) != 0;
            buttonItem31.Visible = Constants.ReadConstant(133096) != 0;
            buttonItem32.Visible = Constants.ReadConstant(133100) != 0;
            buttonItem33.Visible = Constants.ReadConstant(133104) != 0;
            buttonItem34.Visible = Constants.ReadConstant(133108) != 0;
            buttonItem35.Visible = Constants.ReadConstant(133112) != 0;
            buttonItem36.Visible = Constants.ReadConstant(133116) != 0;
            btnReceiptType.Visible = Constants.ReadConstant(133120) != 0;
            buttonItem37.Visible = Constants.ReadConstant(133124) != 0;
            buttonItem38.Visible = Constants.ReadConstant(133128) != 0;
            buttonItem39.Visible = Constants.ReadConstant(133132) != 0;
            buttonItem40.Visible = Constants.ReadConstant(133136) != 0;
            buttonItem41.Visible = Constants.ReadConstant(133140) != 0;
            buttonItem42.Visible = Constants.ReadConstant(133144) != 0;
            buttonItem46.Visible = Constants.ReadConstant(133148) != 0;
            buttonItem47.Visible = Constants.ReadConstant(133152) != 0;
            buttonItem48.Visible = Constants.ReadConstant(133156) != 0;
            buttonItem49.Visible = Constants.ReadConstant(133160) != 0;
            buttonItem50.Visible = Constants.ReadConstant(133164) != 0;
            buttonItem51.Visible = Constants.ReadConstant(133168) != 0;
            buttonItem54.Visible = Constants.ReadConstant(133172) != 0;
            buttonItem55.Visible = Constants.ReadConstant(133176) != 0;
            buttonItem56.Visible = Constants.ReadConstant(133180) != 0;
            buttonItem52.Visible = Constants.ReadConstant(133184) != 0;
            buttonItem53.Visible = Constants.ReadConstant(133188) != 0;
            buttonItem57.Visible = Constants.ReadConstant(133192) != 0;
            btnQuota.Visible = Constants.ReadConstant(133196) != 0;
            btnProductType.Visible = Constants.ReadConstant(133200) != 0;
            buttonItem76.Visible = Constants.ReadConstant(133204) != 0;
            btnWarehouse.Visible = Constants.ReadConstant(133208) != 0;
            btnSupplier.Visible = Constants.ReadConstant(133212) != 0;
            btnPurchase.Visible = Constants.ReadConstant(133216) != 0;
            btnCashVoucherAdjust.Visible = Constants.ReadConstant(133220) != 0;
            btnReceiptAdjust.Visible = Constants.ReadConstant(133224) != 0;
            btnCashFund.Visible = Constants.ReadConstant(133228) != 0;
            buttonItem58.Visible = Constants.ReadConstant(133232) != 0;
            buttonItem59.Visible = Constants.ReadConstant(133236) != 0;
            buttonItem60.Visible = Constants.ReadConstant(133240) != 0;
            buttonItem61.Visible = Constants.ReadConstant(133244) != 0;
            buttonItem62.Visible = Constants.ReadConstant(133248) != 0;
            buttonItem63.Visible = Constants.ReadConstant(133252) != 0;
            buttonItem64.Visible = Constants.ReadConstant(133256) != 0;
            buttonItem65.Visible = Constants.ReadConstant(133260) != 0;
            buttonItem94.Visible = Constants.ReadConstant(133264) != 0;
            buttonItem95.Visible = Constants.ReadConstant(133268) != 0;
            buttonItem96.Visible = Constants.ReadConstant(133272) != 0;
            btnDepartment.Visible = Constants.ReadConstant(133276) != 0;
            btnEmployee.Visible = Constants.ReadConstant(133280) != 0;
            buttonItem71.Visible = Constants.ReadConstant(133284) != 0;
            btnEmployeeHandover.Visible = Constants.ReadConstant(133288) != 0;
        }

        /// <summary>
        /// Builds the query by placing the trimmed account name between two resource strings, with
        /// each single quote doubled so an apostrophe in the name stays inside the SQL string
        /// literal. HandleLogin calls this right after setting accountLabel, so the account read
        /// here is the one that just logged in.
        /// </summary>
        private void LoadCustomerList()
        {
            string strCommand = ResourceStrings.ReadString(149576) + Convert.ToString(accountLabel.Text.Trim()).Replace("'", "''") + ResourceStrings.ReadString(2662);
            DataSet dsSDID = new DataSet();

            dsSDID = Library.LayTuStore(connection, strCommand);
            DataRow dr;
            DataTable dt = new DataTable();
            // The table index is a constant. An index past the returned tables throws, and neither
            // this method nor HandleLogin catches it.
            dt = dsSDID.Tables[Constants.ReadConstant(133292)];
            // The start row and the step both come from constants. Each row visited passes the
            // text of one column to ApplyMenuPermissions, in row order.
            for (int v = Constants.ReadConstant(133296); v < dt.Rows.Count; v += Constants.ReadConstant(133300))
            {
                dr = dt.Rows[v];
                ApplyMenuPermissions(Convert.ToString(dr[ResourceStrings.ReadString(149758)]));
            }
        }

        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void HandleFormLoad(object sender, EventArgs e)
        {
            // The flag is fixed here from a constant and tested only at the end of the method;
            // nothing in between changes it.
            bool dangnhap = Constants.ReadConstant(133304) != 0;
            timer2.Enabled = Constants.ReadConstant(133308) != 0;

            int i = Constants.ReadConstant(133312);
            // Each pass removes the tab at the current index, so the tab count drops by one. The
            // index is then moved by the difference of two constants, and the loop stops once the
            // index is no longer below the shrinking count.
            while (i < superTabControl1.Tabs.Count)
            {
                DevComponents.DotNetBar.SubItemsCollection tabs = superTabControl1.Tabs;
                int current = i;
                i = current - Constants.ReadConstant(133316);
                tabs.RemoveAt(current);
                i += Constants.ReadConstant(133320);
            }

            // Runs after the tabs are removed, so the flags apply to a window with no sub-form
            // tabs open.
            ApplyPermissions();

            labelItem5.Text = "";
            accountLabel.Text = "";

            // accountLabel was emptied just above, so this log entry is written with an empty
            // account name.
            Library.ThemLichSuHeThong(connection, Convert.ToString(accountLabel.Text.Trim()), ResourceStrings.ReadString(149775), ResourceStrings.ReadString(139483));

            // When the flag, as 1 or 0, differs from the constant, the application shuts down from
            // inside the load handler, not just this window.
            if ((dangnhap ? 1 : 0) != Constants.ReadConstant(133324))
            {
                dangnhap = Constants.ReadConstant(133328) != 0;
                // Empties the SqlClient connection pools before Application.Exit ends the message
                // loops, so pooled connections are closed rather than left to the process
                // teardown.
                System.Data.SqlClient.SqlConnection.ClearAllPools();
                Application.Exit();
            }
        }

        /// <summary>
        /// Opens the subkey under HKEY_CURRENT_USER only to learn whether it exists, then deletes
        /// it. The writable and throw-on-missing flags both come from constants. DeleteSubKey
        /// throws if the subkey still has subkeys of its own.
        /// </summary>
        private void RemoveRunKey()
        {
            string cauhinhserver = ResourceStrings.ReadString(149812);
            RegistryKey ket_noiserver = Registry.CurrentUser.OpenSubKey(cauhinhserver, Constants.ReadConstant(133332) != 0);
            if (ket_noiserver != null)
            {
                Registry.CurrentUser.DeleteSubKey(cauhinhserver, Constants.ReadConstant(133336) != 0);
            }
        }

        /// <summary>
        /// Same steps as RemoveRunKey, applied to a different subkey path.
        /// </summary>
        private void RemoveAutoStartKey()
        {
            string cauhinhserver = ResourceStrings.ReadString(149869);
            RegistryKey ket_noiserver = Registry.CurrentUser.OpenSubKey(cauhinhserver, Constants.ReadConstant(133340) != 0);
            if (ket_noiserver != null)
            {
                Registry.CurrentUser.DeleteSubKey(cauhinhserver, Constants.ReadConstant(133344) != 0);
            }
        }

        /// <summary>
        /// Modal. The dialog's result is kept in a local variable but never read, and no log entry
        /// or refresh follows it.
        /// </summary>
        private void ShowUpdateDialog(object sender, EventArgs e)
        {
            PellaLio.Admin.frmupdateapp frm = new PellaLio.Admin.frmupdateapp();
            DialogResult dg = frm.ShowDialog();
        }

        /// <summary>
        /// Leaves server_name unchanged when the subkey is missing. When the subkey exists but the
        /// value does not, GetValue returns null and Convert.ToString turns that into an empty
        /// string.
        /// </summary>
        private void LoadServerName()
        {
            string connectionstring = ResourceStrings.ReadString(150158);
            RegistryKey datanname = Registry.CurrentUser.OpenSubKey(connectionstring);
            if (datanname != null)
            {
                server_name = Convert.ToString(datanname.GetValue(ResourceStrings.ReadString(150213)));
            }
        }

        private void SaveWindowState(object sender, EventArgs e)
        {
            string prompt = ResourceStrings.ReadString(150234);
            string title = ResourceStrings.ReadString(67366);
            string content = "";
            string input;
            UserSettings userSettings;
            Point location = Location;
            // The input box is placed at the window's top-left corner, shifted right and down by
            // two constants.
            int x = location.X + Constants.ReadConstant(133372);
            location = Location;
            // InputBox returns an empty string when the user cancels, so a cancel still saves an
            // empty sinpro and closes the window.
            input = Microsoft.VisualBasic.Interaction.InputBox(prompt, title, content, x, location.Y + Constants.ReadConstant(133376));
            userSettings = new UserSettings();
            userSettings.sinpro = Convert.ToString(input);
            SaveUserSettings(userSettings);
            // Close runs only after the save returns; if SaveUserSettings throws, nothing here
            // catches it and the window stays open.
            this.Close();
        }

        /// <summary>
        /// Reads one BinaryFormatter object from the named file with a FileMode taken from a
        /// constant. File.Open runs before the try, so a missing or locked file throws before any
        /// stream exists to close.
        /// </summary>
        private UserSettings LoadUserSettings(string fileName)
        {
            UserSettings settings = null;
            BinaryFormatter formatter = new BinaryFormatter();
            Stream stream = File.Open(fileName, (FileMode)Constants.ReadConstant(133380));
            try
            {
                // The "as" cast yields null when the file holds some other type, so a null result
                // can mean either that or a stored null.
                settings = formatter.Deserialize(stream) as UserSettings;
            }
            finally
            {
                // Runs even when Deserialize throws; the exception then still reaches the caller.
                stream.Close();
            }
            return settings;
        }

        /// <summary>
        /// Writes to the path held in resourceText, not to a parameter, so LoadUserSettings must be
        /// given that same path to read the data back. The mode, access and share values come from
        /// constants, and the using block disposes the stream even when Serialize throws.
        /// </summary>
        private void SaveUserSettings(UserSettings settings)
        {
            BinaryFormatter formatter = new BinaryFormatter();

            using (Stream stream = File.Open(resourceText, (FileMode)Constants.ReadConstant(133384), (FileAccess)Constants.ReadConstant(133388), (FileShare)Constants.ReadConstant(133392)))
            {
                formatter.Serialize(stream, settings);
                stream.Close();
            }
        }

        /// <summary>
        /// Sends a local file to the FTP address in _UploadPath with the given credentials, reading
        /// it in chunks and writing each chunk to the request stream. The keep-alive, timeout,
        /// method and binary-mode settings all come from lookups.
        /// </summary>
        public void UploadFile(string _FileName, string _UploadPath, string _FTPUser, string _FTPPass)
        {
            try
            {
                FileInfo _fileInfo = new FileInfo(_FileName);

                FtpWebRequest _FtpWebRequest = (FtpWebRequest)WebRequest.Create(new Uri(_UploadPath));
                _FtpWebRequest.Credentials = new NetworkCredential(_FTPUser, _FTPPass);

                _FtpWebRequest.KeepAlive = Constants.ReadConstant(133396) != 0;
                _FtpWebRequest.Timeout = Constants.ReadConstant(133400);
                _FtpWebRequest.Method = ResourceStrings.ReadString(150261);

                _FtpWebRequest.UseBinary = Constants.ReadConstant(133404) != 0;
                // The file's full length is announced before any byte is written, so the server
                // expects exactly that many bytes.
                _FtpWebRequest.ContentLength = _fileInfo.Length;
                // Each chunk read from the file holds at most this many bytes, and the same buffer
                // is reused and overwritten on every pass.
                int _BufferSize = Constants.ReadConstant(133408);

                byte[] _FileContent = new byte[_BufferSize];
                FileStream _FileStream = _fileInfo.OpenRead();
                Stream _Stream = _FtpWebRequest.GetRequestStream();
                int byteSize = _FileStream.Read(_FileContent, Constants.ReadConstant(133412), _BufferSize);

                // Both sides of the test are constants applied to the last read count: while the
                // comparison matches, the bytes just read are written and the next chunk is read.
                while ((byteSize == Constants.ReadConstant(133424) ? 1 : 0) == Constants.ReadConstant(133428))
                {
                    _Stream.Write(_FileContent, Constants.ReadConstant(133416), byteSize);
                    byteSize = _FileStream.Read(_FileContent, Constants.ReadConstant(133420), _BufferSize);
                }

                _Stream.Close();
                _Stream.Dispose();
                _FileStream.Close();
                _FileStream.Dispose();
            }
            catch (Exception _exception)
            {
                // Any failure, such as a missing file from OpenRead or a refused request from
                // GetRequestStream, is shown in a message box and not rethrown, so the caller
                // cannot tell that the upload failed.
                MessageBox.Show(_exception.Message, ResourceStrings.ReadString(150270), (MessageBoxButtons)Constants.ReadConstant(133432), (MessageBoxIcon)Constants.ReadConstant(133436));
            }
        }

        /// <summary>
        /// Modal; the log entry is written only after the form closes, whatever it returned.
        /// </summary>
        private void OpenCustomerForm(object sender, EventArgs e)
        {
            PellaLio.Admin.frmthuno_khachhang frm = new PellaLio.Admin.frmthuno_khachhang();
            frm.taikhoan = Convert.ToString(accountLabel.Text.Trim());
            DialogResult dg = frm.ShowDialog();
            Library.ThemLichSuHeThong(connection, Convert.ToString(accountLabel.Text.Trim()), ResourceStrings.ReadString(150295), ResourceStrings.ReadString(135));
        }

        private void HandleMouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Looks up the signed-in account and fills employeeLabel and labelItem8 from one cell
        /// each, with the row and column indexes taken from constants. employeeLabel.Text is what
        /// the tab openers later pass on as the employee id, so a tab opened before this runs gets
        /// whatever the label held at that moment.
        /// </summary>
        private void LoadCustomerInfo()
        {
            try
            {
                DataTable dt;
                // Same query pattern as LoadCustomerList, with single quotes in the account name
                // doubled.
                string qr = ResourceStrings.ReadString(150348) + Convert.ToString(accountLabel.Text.Trim()).Replace("'", "''") + ResourceStrings.ReadString(2662);
                dt = Library.LayDaTaTable(connection, qr);
                // The row count is compared with one constant and the result with another; when
                // the test passes, the labels are filled, otherwise both are blanked.
                if ((dt.Rows.Count > Constants.ReadConstant(133440) ? 1 : 0) != Constants.ReadConstant(133444))
                {
                    employeeLabel.Text = Convert.ToString(dt.Rows[Constants.ReadConstant(133448)][Constants.ReadConstant(133452)]);
                    labelItem8.Text = Convert.ToString(dt.Rows[Constants.ReadConstant(133456)][Constants.ReadConstant(133460)]);
                }
                else
                {
                    employeeLabel.Text = "";
                    labelItem8.Text = "";
                }
            }
            catch (Exception ex)
            {
                // On an error the two labels keep whatever text they had before the call.
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(150550));
            }
        }

        private void RefreshCustomerInfo(object sender, EventArgs e)
        {
            LoadCustomerInfo();
        }

        /// <summary>
        /// Reapplies the numbered flags from ApplyPermissions without reading the account again.
        /// </summary>
        private void RefreshPermissions(object sender, EventArgs e)
        {
            ApplyPermissions();
        }

        private void RefreshMenus(object sender, EventArgs e)
        {
            ShowDateNotification();
        }

        private void RefreshToolbar(object sender, EventArgs e)
        {
            ShowDailyReportNotification();
        }

        /// <summary>
        /// Opens the login dialog, records the account, loads its menu rights and, when buttonItem2
        /// is still disabled, builds the main menu, switches timer2 from a constant and reads the
        /// server name.
        /// </summary>
        private void HandleLogin(object sender, EventArgs e)
        {
            PellaLio.Admin.frmdangnhap frm = new PellaLio.Admin.frmdangnhap();
            DialogResult dg = frm.ShowDialog();
            // Taken without checking the dialog result, so a cancelled login still copies whatever
            // taikhoan_dangnhap holds.
            accountLabel.Text = frm.taikhoan_dangnhap;
            // Must come after accountLabel is set, because LoadCustomerList builds its query from
            // that label.
            LoadCustomerList();
            if (!buttonItem2.Enabled)
            {
                InitializeMainMenu();
                timer2.Enabled = Constants.ReadConstant(133464) != 0;
                LoadServerName();
            }
        }

        /// <summary>
        /// Shows the tab with this title if ActivateTabIfOpen finds one. Otherwise it creates a
        /// tab, embeds a new form in it, selects it and logs the opening. The same title string is
        /// used for the lookup, the new tab and the log entry, so a later call finds the tab made
        /// here. The other tab openers below follow this same order.
        /// </summary>
        private void OpenWorkForm(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(150629)))
            {
                DevComponents.DotNetBar.SuperTabItem superTabItem = superTabControl1.CreateTab(ResourceStrings.ReadString(150629));
                PellaLio.Admin.frmbanlamviec frm = new PellaLio.Admin.frmbanlamviec();
                // A Form can be added to another control's Controls only when TopLevel is false,
                // so this flag must come out false for the Add below to succeed.
                frm.TopLevel = Constants.ReadConstant(133468) != 0;
                frm.Dock = (DockStyle)Constants.ReadConstant(133472);
                superTabItem.AttachedControl.Controls.Add(frm);
                frm.Show();
                // The selected index is the tab count minus a constant, counted after CreateTab
                // has added the new tab.
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - Constants.ReadConstant(133476);
                Library.ThemLichSuHeThong(connection, Convert.ToString(accountLabel.Text.Trim()), ResourceStrings.ReadString(150629), ResourceStrings.ReadString(135));
            }
        }

        private void OpenServerConfig(object sender, EventArgs e)
        {
            CauHinhSerVer_version2.frmCauHinhSerVer frm = new CauHinhSerVer_version2.frmCauHinhSerVer();
            DialogResult dg = frm.ShowDialog();
            Library.ThemLichSuHeThong(connection, Convert.ToString(accountLabel.Text.Trim()), ResourceStrings.ReadString(139613), ResourceStrings.ReadString(150672));
        }

        private void OpenInfoForm(object sender, EventArgs e)
        {
            PellaLio.Admin.frmthietlaphethongin frm = new PellaLio.Admin.frmthietlaphethongin();
            DialogResult dg = frm.ShowDialog();
        }

        /// <summary>
        /// Passes the account, employeeLabel.Text and the Tag of buttonItem8 to the new form.
        /// Convert.ToString turns a null Tag into an empty string.
        /// </summary>
        private void OpenUserManagement(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(150689)))
            {
                DevComponents.DotNetBar.SuperTabItem superTabItem = superTabControl1.CreateTab(ResourceStrings.ReadString(150689));
                PellaLio.Admin.frmnguoidung_quanlytaikhoan frm = new PellaLio.Admin.frmnguoidung_quanlytaikhoan();
                frm.TAIKHOAN = Convert.ToString(accountLabel.Text.Trim());
                frm.EmployeeId = Convert.ToString(employeeLabel.Text);
                frm.ID_CHUCNANG = Convert.ToString(buttonItem8.Tag);
                frm.TopLevel = Constants.ReadConstant(133480) != 0;
                frm.Dock = (DockStyle)Constants.ReadConstant(133484);
                superTabItem.AttachedControl.Controls.Add(frm);
                frm.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - Constants.ReadConstant(133488);
                Library.ThemLichSuHeThong(connection, Convert.ToString(accountLabel.Text.Trim()), ResourceStrings.ReadString(150689), ResourceStrings.ReadString(135));
            }
        }

        private void OpenBirthdayForm(object sender, EventArgs e)
        {
            PellaLio.Admin.frmnhacsinhnhat frm = new PellaLio.Admin.frmnhacsinhnhat();
            frm.taikhoan = accountLabel.Text;
            DialogResult dg = frm.ShowDialog();
            Library.ThemLichSuHeThong(connection, Convert.ToString(accountLabel.Text.Trim()), ResourceStrings.ReadString(150730), ResourceStrings.ReadString(135));
        }

        /// <summary>
        /// Unlike most tab openers, this form gets the employee id and the Tag of buttonItem10 but
        /// no account name.
        /// </summary>
        private void OpenDiscountLimitForm(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(95463)))
            {
                DevComponents.DotNetBar.SuperTabItem superTabItem = superTabControl1.CreateTab(ResourceStrings.ReadString(95463));
                PellaLio.Admin.frmgioihandatban frm = new PellaLio.Admin.frmgioihandatban();
                frm.EmployeeId = Convert.ToString(employeeLabel.Text);
                frm.ID_CHUCNANG = Convert.ToString(buttonItem10.Tag);
                frm.TopLevel = Constants.ReadConstant(133492) != 0;
                frm.Dock = (DockStyle)Constants.ReadConstant(133496);
                superTabItem.AttachedControl.Controls.Add(frm);
                frm.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - Constants.ReadConstant(133500);
                Library.ThemLichSuHeThong(connection, Convert.ToString(accountLabel.Text.Trim()), ResourceStrings.ReadString(95463), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Passes the account to taikhoan and the employee id to EmployeeId; ID_CHUCNANG comes from
        /// buttonItem11.Tag.
        /// </summary>
        private void OpenNewCustomerLimitForm(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(150785)))
            {
                DevComponents.DotNetBar.SuperTabItem superTabItem = superTabControl1.CreateTab(ResourceStrings.ReadString(150785));
                PellaLio.Admin.NewContractLimitForm frm = new PellaLio.Admin.NewContractLimitForm();
                frm.taikhoan = Convert.ToString(accountLabel.Text.Trim());
                frm.EmployeeId = Convert.ToString(employeeLabel.Text);
                frm.ID_CHUCNANG = Convert.ToString(buttonItem11.Tag);
                frm.TopLevel = Constants.ReadConstant(133504) != 0;
                frm.Dock = (DockStyle)Constants.ReadConstant(133508);
                superTabItem.AttachedControl.Controls.Add(frm);
                frm.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - Constants.ReadConstant(133512);
                Library.ThemLichSuHeThong(connection, Convert.ToString(accountLabel.Text.Trim()), ResourceStrings.ReadString(150785), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Here the employee id goes into IDNV, not EmployeeId, and ID_CHUCNANG comes from
        /// buttonItem12.Tag.
        /// </summary>
        private void OpenDiscountForm(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(150834)))
            {
                DevComponents.DotNetBar.SuperTabItem superTabItem = superTabControl1.CreateTab(ResourceStrings.ReadString(150834));
                PellaLio.Admin.frmgioihangiamgia frm = new PellaLio.Admin.frmgioihangiamgia();
                frm.taikhoan = Convert.ToString(accountLabel.Text.Trim());
                frm.IDNV = Convert.ToString(employeeLabel.Text);
                frm.ID_CHUCNANG = Convert.ToString(buttonItem12.Tag);
                frm.TopLevel = Constants.ReadConstant(133516) != 0;
                frm.Dock = (DockStyle)Constants.ReadConstant(133520);
                superTabItem.AttachedControl.Controls.Add(frm);
                frm.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - Constants.ReadConstant(133524);
                Library.ThemLichSuHeThong(connection, Convert.ToString(accountLabel.Text.Trim()), ResourceStrings.ReadString(150834), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Same pattern as OpenDiscountForm, with ID_CHUCNANG taken from buttonItem16.Tag.
        /// </summary>
        private void OpenVoucherLimitForm(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(150887)))
            {
                DevComponents.DotNetBar.SuperTabItem superTabItem = superTabControl1.CreateTab(ResourceStrings.ReadString(150887));
                PellaLio.Admin.frmgioihanvoucher frm = new PellaLio.Admin.frmgioihanvoucher();
                frm.taikhoan = Convert.ToString(accountLabel.Text.Trim());
                frm.IDNV = Convert.ToString(employeeLabel.Text);
                frm.ID_CHUCNANG = Convert.ToString(buttonItem16.Tag);
                frm.TopLevel = Constants.ReadConstant(133528) != 0;
                frm.Dock = (DockStyle)Constants.ReadConstant(133532);
                superTabItem.AttachedControl.Controls.Add(frm);
                frm.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - Constants.ReadConstant(133536);
                Library.ThemLichSuHeThong(connection, Convert.ToString(accountLabel.Text.Trim()), ResourceStrings.ReadString(150887), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Passes the account to taikhoan and the employee id to IDNV; ID_CHUCNANG comes from
        /// buttonItem13.Tag.
        /// </summary>
        private void OpenCustomerAddForm(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(150956)))
            {
                DevComponents.DotNetBar.SuperTabItem superTabItem = superTabControl1.CreateTab(ResourceStrings.ReadString(150956));
                frmgioihantiepkhach_them frm = new frmgioihantiepkhach_them();
                frm.taikhoan = Convert.ToString(accountLabel.Text.Trim());
                frm.IDNV = Convert.ToString(employeeLabel.Text);
                frm.ID_CHUCNANG = Convert.ToString(buttonItem13.Tag);
                frm.TopLevel = Constants.ReadConstant(133540) != 0;
                frm.Dock = (DockStyle)Constants.ReadConstant(133544);
                superTabItem.AttachedControl.Controls.Add(frm);
                frm.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - Constants.ReadConstant(133548);
                Library.ThemLichSuHeThong(connection, Convert.ToString(accountLabel.Text.Trim()), ResourceStrings.ReadString(150956), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// ID_CHUCNANG comes from buttonItem14.Tag and the employee id goes into IDNV.
        /// </summary>
        private void OpenBillLimitForm(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(151013)))
            {
                DevComponents.DotNetBar.SuperTabItem superTabItem = superTabControl1.CreateTab(ResourceStrings.ReadString(151013));
                PellaLio.Admin.CancelBillLimitForm frm = new PellaLio.Admin.CancelBillLimitForm();
                frm.taikhoan = Convert.ToString(accountLabel.Text.Trim());
                frm.IDNV = Convert.ToString(employeeLabel.Text);
                frm.ID_CHUCNANG = Convert.ToString(buttonItem14.Tag);
                frm.TopLevel = Constants.ReadConstant(133552) != 0;
                frm.Dock = (DockStyle)Constants.ReadConstant(133556);
                superTabItem.AttachedControl.Controls.Add(frm);
                frm.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - Constants.ReadConstant(133560);
                Library.ThemLichSuHeThong(connection, Convert.ToString(accountLabel.Text.Trim()), ResourceStrings.ReadString(151013), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// This form takes the employee id as EmployeeId, and ID_CHUCNANG comes from
        /// buttonItem18.Tag.
        /// </summary>
        private void OpenInvoicePrintForm(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(113951)))
            {
                DevComponents.DotNetBar.SuperTabItem superTabItem = superTabControl1.CreateTab(ResourceStrings.ReadString(113951));
                PellaLio.Admin.frmgioihaninlaihoadon frm = new PellaLio.Admin.frmgioihaninlaihoadon();
                frm.taikhoan = Convert.ToString(accountLabel.Text.Trim());
                frm.EmployeeId = Convert.ToString(employeeLabel.Text);
                frm.ID_CHUCNANG = Convert.ToString(buttonItem18.Tag);
                frm.TopLevel = Constants.ReadConstant(133564) != 0;
                frm.Dock = (DockStyle)Constants.ReadConstant(133568);
                superTabItem.AttachedControl.Controls.Add(frm);
                frm.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - Constants.ReadConstant(133572);
                Library.ThemLichSuHeThong(connection, Convert.ToString(accountLabel.Text.Trim()), ResourceStrings.ReadString(113951), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// ID_CHUCNANG comes from buttonItem15.Tag and the employee id goes into IDNV.
        /// </summary>
        private void OpenTotalLimitForm(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(151066)))
            {
                DevComponents.DotNetBar.SuperTabItem superTabItem = superTabControl1.CreateTab(ResourceStrings.ReadString(151066));
                PellaLio.Admin.frmgioihanchi frm = new PellaLio.Admin.frmgioihanchi();
                frm.taikhoan = Convert.ToString(accountLabel.Text.Trim());
                frm.IDNV = Convert.ToString(employeeLabel.Text);
                frm.ID_CHUCNANG = Convert.ToString(buttonItem15.Tag);
                frm.TopLevel = Constants.ReadConstant(133576) != 0;
                frm.Dock = (DockStyle)Constants.ReadConstant(133580);
                superTabItem.AttachedControl.Controls.Add(frm);
                frm.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - Constants.ReadConstant(133584);
                Library.ThemLichSuHeThong(connection, Convert.ToString(accountLabel.Text.Trim()), ResourceStrings.ReadString(151066), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// The account goes into frmgioihanxacnhanban_taikhoan rather than taikhoan, and
        /// ID_CHUCNANG comes from buttonItem19.Tag.
        /// </summary>
        private void OpenConfirmSaleForm(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(151109)))
            {
                DevComponents.DotNetBar.SuperTabItem superTabItem = superTabControl1.CreateTab(ResourceStrings.ReadString(151109));
                PellaLio.Admin.ConfirmSaleLimitForm frm = new PellaLio.Admin.ConfirmSaleLimitForm();
                frm.frmgioihanxacnhanban_taikhoan = Convert.ToString(accountLabel.Text.Trim());
                frm.IDNV = Convert.ToString(employeeLabel.Text);
                frm.ID_CHUCNANG = Convert.ToString(buttonItem19.Tag);
                frm.TopLevel = Constants.ReadConstant(133588) != 0;
                frm.Dock = (DockStyle)Constants.ReadConstant(133592);
                superTabItem.AttachedControl.Controls.Add(frm);
                frm.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - Constants.ReadConstant(133596);
                Library.ThemLichSuHeThong(connection, Convert.ToString(accountLabel.Text.Trim()), ResourceStrings.ReadString(151109), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// The account goes into the upper-case TAIKHOAN property, and ID_CHUCNANG comes from
        /// buttonItem17.Tag.
        /// </summary>
        private void OpenDebtLimitForm(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(136395)))
            {
                DevComponents.DotNetBar.SuperTabItem superTabItem = superTabControl1.CreateTab(ResourceStrings.ReadString(136395));
                PellaLio.Admin.frmgioihantienkyno frm = new PellaLio.Admin.frmgioihantienkyno();
                frm.TAIKHOAN = Convert.ToString(accountLabel.Text.Trim());
                frm.IDNV = Convert.ToString(employeeLabel.Text);
                frm.ID_CHUCNANG = Convert.ToString(buttonItem17.Tag);
                frm.TopLevel = Constants.ReadConstant(133600) != 0;
                frm.Dock = (DockStyle)Constants.ReadConstant(133604);
                superTabItem.AttachedControl.Controls.Add(frm);
                frm.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - Constants.ReadConstant(133608);
                Library.ThemLichSuHeThong(connection, Convert.ToString(accountLabel.Text.Trim()), ResourceStrings.ReadString(136395), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// The account goes into NGUOIDUNG and the employee id into EmployeeId; ID_CHUCNANG comes
        /// from buttonItem20.Tag.
        /// </summary>
        private void OpenBookingForm(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(57588)))
            {
                DevComponents.DotNetBar.SuperTabItem superTabItem = superTabControl1.CreateTab(ResourceStrings.ReadString(57588));
                PellaLio.Admin.frmBookingban frm = new PellaLio.Admin.frmBookingban();
                frm.NGUOIDUNG = Convert.ToString(accountLabel.Text.Trim());
                frm.EmployeeId = Convert.ToString(employeeLabel.Text);
                frm.ID_CHUCNANG = Convert.ToString(buttonItem20.Tag);
                frm.TopLevel = Constants.ReadConstant(133612) != 0;
                frm.Dock = (DockStyle)Constants.ReadConstant(133616);
                superTabItem.AttachedControl.Controls.Add(frm);
                frm.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - Constants.ReadConstant(133620);
                Library.ThemLichSuHeThong(connection, Convert.ToString(accountLabel.Text.Trim()), ResourceStrings.ReadString(57588), ResourceStrings.ReadString(135));
            }
        }
    }
}
