/*
 * Lets the user choose, for each of nine rows, a device name from a combo box and a code in a text
 * box, and keeps both per row in a current-user registry key. On Load each row's stored name and
 * code are read into its controls first, and then each row's combo list is filled from a WMI query
 * against the default management scope. A row's save button writes the combo text and the code
 * back under that row's key, using the same two value names for every row, and then sets the row's
 * red status label. The rows share no state beyond the form's controls. The only order the code
 * relies on is registry read before list fill, inside the Load handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Support;
namespace PellaLio.Admin
{
    /// <summary>
    /// Each row is a text box, a combo box, a caption label, a red status label and a save button.
    /// A row is tied together only by the registry key id that its load and save methods both use.
    /// </summary>
    public class frmthietlaphethongin : OfficeForm
    {

        /// <summary>
        /// InitializeComponent hooks the Load, SelectedIndexChanged and Click handlers. It must
        /// therefore run here, before the form is shown, or none of the rows would load or save.
        /// </summary>
        public frmthietlaphethongin()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each registry load catches its own errors, so a missing or unreadable key in one row
        /// does not stop the next row from loading.
        /// </summary>
        private void frmthietlaphethongin_Load(object sender, EventArgs e)
        {
            // The stored printer name and code are filled in first, then each combo item list is
            // filled from the printer query.
            loadhethong();
            // Reads under key id 85603 into cbthietbiin and txtmabill. luuthietbiin writes to that
            // same key, so the two round-trip.
            loadthietbiin();
            loadMoTaThietBi();
            loadKieuIn();
            loadkieuindanang();
            loadMoTaThietBiDaNang();
            // PostScaleLeft uses key id 46577, which lies outside the numbering range of the other
            // rows' keys. Load and save still agree because both read
            // ResourceStrings.ReadString(46577).
            loadPostScaleLeft();
            loadPostScaleRight();
            loadPostTopHeight();
            // All nine list fills share this one try block. The first query that throws skips
            // every fill after it. Lists already filled keep their items, and the later combo
            // boxes show only the registry text.
            try
            {
                loadCongMayTinh();
                loadThietBiIn();
                loadMayInMoTaThietBi();
                loadMayInKieuIn();
                loadKieuInDaNang();
                loadMayInMoTaThietBiDaNang();
                loadMayInPostScaleLeft();
                loadMayInPostScaleRight();
                loadMayInPostTopHeight();
            }
            catch (Exception ex)
            {
                // The message has no caption here, unlike the per-row registry messages, which
                // each pass their own caption string.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The query text, the two flag property names and the name property all come from resource
        /// strings. The name property key 15294 is also the registry value name that every row uses
        /// for the device. The method has no try block of its own, so a WMI failure goes to the
        /// caller: the Load handler's shared try, or the SelectedIndexChanged handler.
        /// </summary>
        private void loadCongMayTinh()
        {
            ManagementScope scope = new ManagementScope(ManagementPath.DefaultPath);
            // Connect is called explicitly so that a failure to reach WMI surfaces here, before
            // the searcher runs.
            scope.Connect();
            SelectQuery query = new SelectQuery(ResourceStrings.ReadString(85409));
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
            // Get runs the query and returns the matching objects. An empty result leaves
            // cbhethong.Items unchanged.
            ManagementObjectCollection printers = searcher.Get();
            foreach (ManagementObject printer in printers)
            {
                // The flag is turned into 1 or 0 and compared with a constant from the Constants
                // table. The name is added when they differ. For example, a flag that converts to
                // true gives 1 and is added unless the constant is 1. Convert.ToBoolean on a null
                // property value gives false, so a missing value counts as 0.
                if ((Convert.ToBoolean(printer.GetPropertyValue(ResourceStrings.ReadString(85464))) ? 1 : 0) != Constants.ReadConstant(66144))
                    cbhethong.Items.Add(printer.GetPropertyValue(ResourceStrings.ReadString(15294)));
                // This second check is independent of the first. One result can therefore be added
                // zero, one or two times, and a name added twice shows twice in the list.
                if ((Convert.ToBoolean(printer.GetPropertyValue(ResourceStrings.ReadString(85475))) ? 1 : 0) != Constants.ReadConstant(66148))
                    cbhethong.Items.Add(printer.GetPropertyValue(ResourceStrings.ReadString(15294)));
            }
        }

        /// <summary>
        /// The list is queried only while it is empty, so the item that was just selected stays
        /// in place and the selection is not changed inside this handler.
        /// </summary>
        private void cbhethong_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items is never cleared, so a list already filled at Load is not queried again when
            // the selection moves.
            if (cbhethong.Items.Count == 0)
            {
                loadCongMayTinh();
            }
        }

        /// <summary>
        /// Opens the key read-only. OpenSubKey returns null when the key does not exist, and then
        /// both controls keep their designer values.
        /// </summary>
        private void loadhethong()
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(ResourceStrings.ReadString(15251));
                if (key != null)
                {
                    // Convert.ToString turns a missing value (null) into an empty string, so an
                    // absent name or code clears the control rather than throwing.
                    cbhethong.Text = Convert.ToString(key.GetValue(ResourceStrings.ReadString(15294)));
                    txtma.Text = Convert.ToString(key.GetValue(ResourceStrings.ReadString(15303)));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(15458));
            }
        }
        /// <summary>
        /// Saves the system row under key id 15251, the same key that loadhethong reads.
        /// </summary>
        private void luuhethongin()
        {
            try
            {
                // Only the code is checked. An empty device name is still written, as an empty
                // string.
                if (!string.IsNullOrEmpty(txtma.Text))
                {
                    string thietBi = cbhethong.Text;
                    string ma = txtma.Text;
                    // CreateSubKey opens the key for writing, or creates it first when absent.
                    // Saving therefore also works on a machine that has never stored this row.
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(ResourceStrings.ReadString(15251));
                    // Both values are written as strings. The device name goes first, so if the
                    // second write throws, the stored name can be newer than the stored code.
                    key.SetValue(ResourceStrings.ReadString(15294), thietBi);
                    key.SetValue(ResourceStrings.ReadString(15303), ma);
                    // The status label is set only after both writes succeed. A thrown exception
                    // skips it and shows the row's error caption instead.
                    lblhethong.Text = ResourceStrings.ReadString(85490);
                }
                else
                {
                    // Every row uses this same message id for an empty code, so the message does
                    // not name the row.
                    MessageBox.Show(ResourceStrings.ReadString(85503));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(85532));
            }
        }

        private void btnluu_Click(object sender, EventArgs e)
        {
            luuhethongin();
        }

        /// <summary>
        /// Same query and property keys as the system row. Its two comparisons use the constants
        /// 66152 and 66156, so this list can keep different results from the system row's list.
        /// </summary>
        private void loadThietBiIn()
        {
            ManagementScope scope = new ManagementScope(ManagementPath.DefaultPath);
            scope.Connect();
            SelectQuery query = new SelectQuery(ResourceStrings.ReadString(85409));
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
            ManagementObjectCollection printers = searcher.Get();
            foreach (ManagementObject printer in printers)
            {
                if ((Convert.ToBoolean(printer.GetPropertyValue(ResourceStrings.ReadString(85464))) ? 1 : 0) != Constants.ReadConstant(66152))
                    cbthietbiin.Items.Add(printer.GetPropertyValue(ResourceStrings.ReadString(15294)));
                if ((Convert.ToBoolean(printer.GetPropertyValue(ResourceStrings.ReadString(85475))) ? 1 : 0) != Constants.ReadConstant(66156))
                    cbthietbiin.Items.Add(printer.GetPropertyValue(ResourceStrings.ReadString(15294)));
            }
        }

        /// <summary>
        /// Queries only while the list is empty, as the system-print row does.
        /// </summary>
        private void cbThietBiIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbthietbiin.Items.Count == 0)
            {
                loadThietBiIn();
            }
        }

        /// <summary>
        /// Reads the second row from key id 85603, with the same two value names as every row. An
        /// error is shown with caption id 85648.
        /// </summary>
        private void loadthietbiin()
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(ResourceStrings.ReadString(85603));
                if (key != null)
                {
                    cbthietbiin.Text = Convert.ToString(key.GetValue(ResourceStrings.ReadString(15294)));
                    txtmabill.Text = Convert.ToString(key.GetValue(ResourceStrings.ReadString(15303)));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(85648));
            }
        }

        /// <summary>
        /// Writes cbthietbiin and txtmabill under key id 85603. An empty txtmabill stops the save
        /// before the key is touched.
        /// </summary>
        private void luuthietbiin()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtmabill.Text))
                {
                    string thietBi = cbthietbiin.Text;
                    string ma = txtmabill.Text;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(ResourceStrings.ReadString(85603));
                    key.SetValue(ResourceStrings.ReadString(15294), thietBi);
                    key.SetValue(ResourceStrings.ReadString(15303), ma);
                    lblthietbiin.Text = ResourceStrings.ReadString(85490);
                }
                else
                {
                    MessageBox.Show(ResourceStrings.ReadString(85503));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(85709));
            }
        }

        private void btnluuthietbiin_Click(object sender, EventArgs e)
        {
            luuthietbiin();
        }

        /// <summary>
        /// Fills cbMoTaThietBi from the shared query. It filters by its own constants, 66160 and
        /// 66164.
        /// </summary>
        private void loadMayInMoTaThietBi()
        {
            ManagementScope scope = new ManagementScope(ManagementPath.DefaultPath);
            scope.Connect();
            SelectQuery query = new SelectQuery(ResourceStrings.ReadString(85409));
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
            ManagementObjectCollection printers = searcher.Get();
            foreach (ManagementObject printer in printers)
            {
                if ((Convert.ToBoolean(printer.GetPropertyValue(ResourceStrings.ReadString(85464))) ? 1 : 0) != Constants.ReadConstant(66160))
                    cbMoTaThietBi.Items.Add(printer.GetPropertyValue(ResourceStrings.ReadString(15294)));
                if ((Convert.ToBoolean(printer.GetPropertyValue(ResourceStrings.ReadString(85475))) ? 1 : 0) != Constants.ReadConstant(66164))
                    cbMoTaThietBi.Items.Add(printer.GetPropertyValue(ResourceStrings.ReadString(15294)));
            }
        }

        /// <summary>
        /// Queries only while the list is empty, like the first two rows.
        /// </summary>
        private void cbMoTaThietBi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMoTaThietBi.Items.Count == 0)
            {
                loadMayInMoTaThietBi();
            }
        }

        /// <summary>
        /// Reads the third row from key id 85768 into cbMoTaThietBi and txtMoTaThietBi.
        /// </summary>
        private void loadMoTaThietBi()
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(ResourceStrings.ReadString(85768));
                if (key != null)
                {
                    cbMoTaThietBi.Text = Convert.ToString(key.GetValue(ResourceStrings.ReadString(15294)));
                    txtMoTaThietBi.Text = Convert.ToString(key.GetValue(ResourceStrings.ReadString(15303)));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(85807));
            }
        }

        /// <summary>
        /// Writes the third row under key id 85768. It reports errors with caption id 85888, which
        /// is distinct from the load caption 85807.
        /// </summary>
        private void luumotathietbi()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtMoTaThietBi.Text))
                {
                    string thietBi = cbMoTaThietBi.Text;
                    string ma = txtMoTaThietBi.Text;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(ResourceStrings.ReadString(85768));
                    key.SetValue(ResourceStrings.ReadString(15294), thietBi);
                    key.SetValue(ResourceStrings.ReadString(15303), ma);
                    lblMoTaThietBi.Text = ResourceStrings.ReadString(85490);
                }
                else
                {
                    MessageBox.Show(ResourceStrings.ReadString(85503));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(85888));
            }
        }

        private void btnluuMotaThietBi_Click(object sender, EventArgs e)
        {
            luumotathietbi();
        }

        /// <summary>
        /// Fills cbkieuin from the shared query, filtered by constants 66168 and 66172.
        /// </summary>
        private void loadMayInKieuIn()
        {
            ManagementScope scope = new ManagementScope(ManagementPath.DefaultPath);
            scope.Connect();
            SelectQuery query = new SelectQuery(ResourceStrings.ReadString(85409));
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
            ManagementObjectCollection printers = searcher.Get();
            foreach (ManagementObject printer in printers)
            {
                if ((Convert.ToBoolean(printer.GetPropertyValue(ResourceStrings.ReadString(85464))) ? 1 : 0) != Constants.ReadConstant(66168))
                    cbkieuin.Items.Add(printer.GetPropertyValue(ResourceStrings.ReadString(15294)));
                if ((Convert.ToBoolean(printer.GetPropertyValue(ResourceStrings.ReadString(85475))) ? 1 : 0) != Constants.ReadConstant(66172))
                    cbkieuin.Items.Add(printer.GetPropertyValue(ResourceStrings.ReadString(15294)));
            }
        }

        /// <summary>
        /// Queries only while the list is empty, like the first three rows.
        /// </summary>
        private void cbkieuin_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbkieuin.Items.Count == 0)
            {
                loadMayInKieuIn();
            }
        }

        /// <summary>
        /// Reads the fourth row from key id 85967 into cbkieuin and txtkieuin.
        /// </summary>
        private void loadKieuIn()
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(ResourceStrings.ReadString(85967));
                if (key != null)
                {
                    cbkieuin.Text = Convert.ToString(key.GetValue(ResourceStrings.ReadString(15294)));
                    txtkieuin.Text = Convert.ToString(key.GetValue(ResourceStrings.ReadString(15303)));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(86016));
            }
        }


        /// <summary>
        /// Writes the fourth row under key id 85967, the key loadKieuIn reads. It is run by btnlky.
        /// </summary>
        private void luukieuin()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtkieuin.Text))
                {
                    string thietBi = cbkieuin.Text;
                    string ma = txtkieuin.Text;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(ResourceStrings.ReadString(85967));
                    key.SetValue(ResourceStrings.ReadString(15294), thietBi);
                    key.SetValue(ResourceStrings.ReadString(15303), ma);
                    lblkieuin.Text = ResourceStrings.ReadString(85490);
                }
                else
                {
                    MessageBox.Show(ResourceStrings.ReadString(85503));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(86105));
            }
        }

        private void btnlky_Click(object sender, EventArgs e)
        {
            luukieuin();
        }

        /// <summary>
        /// Fills cbkieuindanang, filtered by constants 66176 and 66180. It is called at Load, and
        /// again only while the list is still empty.
        /// </summary>
        private void loadKieuInDaNang()
        {
            ManagementScope scope = new ManagementScope(ManagementPath.DefaultPath);
            scope.Connect();
            SelectQuery query = new SelectQuery(ResourceStrings.ReadString(85409));
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
            ManagementObjectCollection printers = searcher.Get();
            foreach (ManagementObject printer in printers)
            {
                if ((Convert.ToBoolean(printer.GetPropertyValue(ResourceStrings.ReadString(85464))) ? 1 : 0) != Constants.ReadConstant(66176))
                    cbkieuindanang.Items.Add(printer.GetPropertyValue(ResourceStrings.ReadString(15294)));
                if ((Convert.ToBoolean(printer.GetPropertyValue(ResourceStrings.ReadString(85475))) ? 1 : 0) != Constants.ReadConstant(66180))
                    cbkieuindanang.Items.Add(printer.GetPropertyValue(ResourceStrings.ReadString(15294)));
            }
        }

        /// <summary>
        /// Queries only while the list is empty, like cbkieuin.
        /// </summary>
        private void cbkieuindanang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbkieuindanang.Items.Count == 0)
            {
                loadKieuInDaNang();
            }
        }

        /// <summary>
        /// Reads the fifth row from key id 86192. The key matches luukieuindanang, so a saved pair
        /// reappears on the next Load.
        /// </summary>
        private void loadkieuindanang()
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(ResourceStrings.ReadString(86192));
                if (key != null)
                {
                    cbkieuindanang.Text = Convert.ToString(key.GetValue(ResourceStrings.ReadString(15294)));
                    txtkieuindanang.Text = Convert.ToString(key.GetValue(ResourceStrings.ReadString(15303)));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(86231));
            }
        }
        /// <summary>
        /// Writes cbkieuindanang and txtkieuindanang under key id 86192, after the usual non-empty
        /// code check.
        /// </summary>
        private void luukieuindanang()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtkieuindanang.Text))
                {
                    string thietBi = cbkieuindanang.Text;
                    string ma = txtkieuindanang.Text;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(ResourceStrings.ReadString(86192));
                    key.SetValue(ResourceStrings.ReadString(15294), thietBi);
                    key.SetValue(ResourceStrings.ReadString(15303), ma);
                    lblkieuindanang.Text = ResourceStrings.ReadString(85490);
                }
                else
                {
                    MessageBox.Show(ResourceStrings.ReadString(85503));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(86312));
            }
        }

        private void btnLuuKieuInDaNang_Click(object sender, EventArgs e)
        {
            luukieuindanang();
        }

        /// <summary>
        /// Fills cbMoTaThietBiDaNang, filtered by constants 66184 and 66188.
        /// </summary>
        private void loadMayInMoTaThietBiDaNang()
        {
            ManagementScope scope = new ManagementScope(ManagementPath.DefaultPath);
            scope.Connect();
            SelectQuery query = new SelectQuery(ResourceStrings.ReadString(85409));
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
            ManagementObjectCollection printers = searcher.Get();
            foreach (ManagementObject printer in printers)
            {
                if ((Convert.ToBoolean(printer.GetPropertyValue(ResourceStrings.ReadString(85464))) ? 1 : 0) != Constants.ReadConstant(66184))
                    cbMoTaThietBiDaNang.Items.Add(printer.GetPropertyValue(ResourceStrings.ReadString(15294)));
                if ((Convert.ToBoolean(printer.GetPropertyValue(ResourceStrings.ReadString(85475))) ? 1 : 0) != Constants.ReadConstant(66188))
                    cbMoTaThietBiDaNang.Items.Add(printer.GetPropertyValue(ResourceStrings.ReadString(15294)));
            }
        }

        /// <summary>
        /// Queries only while the list is empty.
        /// </summary>
        private void cbMoTaThietBiDaNang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMoTaThietBiDaNang.Items.Count == 0)
            {
                loadMayInMoTaThietBiDaNang();
            }
        }

        /// <summary>
        /// Reads the sixth row from key id 86391 into cbMoTaThietBiDaNang and txtMoTaThietBiDaNang.
        /// </summary>
        private void loadMoTaThietBiDaNang()
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(ResourceStrings.ReadString(86391));
                if (key != null)
                {
                    cbMoTaThietBiDaNang.Text = Convert.ToString(key.GetValue(ResourceStrings.ReadString(15294)));
                    txtMoTaThietBiDaNang.Text = Convert.ToString(key.GetValue(ResourceStrings.ReadString(15303)));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(86434));
            }
        }
        /// <summary>
        /// Writes the sixth row under key id 86391. Its error caption is 86521.
        /// </summary>
        private void luumotathietbidanang()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtMoTaThietBiDaNang.Text))
                {
                    string thietBi = cbMoTaThietBiDaNang.Text;
                    string ma = txtMoTaThietBiDaNang.Text;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(ResourceStrings.ReadString(86391));
                    key.SetValue(ResourceStrings.ReadString(15294), thietBi);
                    key.SetValue(ResourceStrings.ReadString(15303), ma);
                    lblMoTaThietBiDaNang.Text = ResourceStrings.ReadString(85490);
                }
                else
                {
                    MessageBox.Show(ResourceStrings.ReadString(85503));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(86521));
            }
        }

        private void btnluuMoTaThietBiDaNang_Click(object sender, EventArgs e)
        {
            luumotathietbidanang();
        }

        /// <summary>
        /// Fills cbPostScaleLeft, filtered by constants 66192 and 66196.
        /// </summary>
        private void loadMayInPostScaleLeft()
        {
            ManagementScope scope = new ManagementScope(ManagementPath.DefaultPath);
            scope.Connect();
            SelectQuery query = new SelectQuery(ResourceStrings.ReadString(85409));
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
            ManagementObjectCollection printers = searcher.Get();
            foreach (ManagementObject printer in printers)
            {
                if ((Convert.ToBoolean(printer.GetPropertyValue(ResourceStrings.ReadString(85464))) ? 1 : 0) != Constants.ReadConstant(66192))
                    cbPostScaleLeft.Items.Add(printer.GetPropertyValue(ResourceStrings.ReadString(15294)));
                if ((Convert.ToBoolean(printer.GetPropertyValue(ResourceStrings.ReadString(85475))) ? 1 : 0) != Constants.ReadConstant(66196))
                    cbPostScaleLeft.Items.Add(printer.GetPropertyValue(ResourceStrings.ReadString(15294)));
            }
        }

        /// <summary>
        /// Queries only while the list is empty.
        /// </summary>
        private void cbPostScaleLeft_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPostScaleLeft.Items.Count == 0)
            {
                loadMayInPostScaleLeft();
            }
        }

        /// <summary>
        /// Reads the seventh row from key id 46577. Its error caption id 46630 also sits outside
        /// the range the other rows use.
        /// </summary>
        private void loadPostScaleLeft()
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(ResourceStrings.ReadString(46577));
                if (key != null)
                {
                    cbPostScaleLeft.Text = Convert.ToString(key.GetValue(ResourceStrings.ReadString(15294)));
                    txtPostScaleLeft.Text = Convert.ToString(key.GetValue(ResourceStrings.ReadString(15303)));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(46630));
            }
        }
        /// <summary>
        /// Writes the seventh row under key id 46577. Its error caption, 86606, differs from the
        /// load caption.
        /// </summary>
        private void luuPostScaleLeft()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtPostScaleLeft.Text))
                {
                    string thietBi = cbPostScaleLeft.Text;
                    string ma = txtPostScaleLeft.Text;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(ResourceStrings.ReadString(46577));
                    key.SetValue(ResourceStrings.ReadString(15294), thietBi);
                    key.SetValue(ResourceStrings.ReadString(15303), ma);
                    lblPostScaleLeft.Text = ResourceStrings.ReadString(85490);
                }
                else
                {
                    MessageBox.Show(ResourceStrings.ReadString(85503));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(86606));
            }
        }

        private void btnluuPostScaleLeft_Click(object sender, EventArgs e)
        {
            luuPostScaleLeft();
        }

        /// <summary>
        /// Fills cbPostScaleRight, filtered by constants 66200 and 66204.
        /// </summary>
        private void loadMayInPostScaleRight()
        {
            ManagementScope scope = new ManagementScope(ManagementPath.DefaultPath);
            scope.Connect();
            SelectQuery query = new SelectQuery(ResourceStrings.ReadString(85409));
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
            ManagementObjectCollection printers = searcher.Get();
            foreach (ManagementObject printer in printers)
            {
                if ((Convert.ToBoolean(printer.GetPropertyValue(ResourceStrings.ReadString(85464))) ? 1 : 0) != Constants.ReadConstant(66200))
                    cbPostScaleRight.Items.Add(printer.GetPropertyValue(ResourceStrings.ReadString(15294)));
                if ((Convert.ToBoolean(printer.GetPropertyValue(ResourceStrings.ReadString(85475))) ? 1 : 0) != Constants.ReadConstant(66204))
                    cbPostScaleRight.Items.Add(printer.GetPropertyValue(ResourceStrings.ReadString(15294)));
            }
        }

        /// <summary>
        /// Reads the eighth row from key id 80572. The save method below uses the same key.
        /// </summary>
        private void loadPostScaleRight()
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(ResourceStrings.ReadString(80572));
                if (key != null)
                {
                    cbPostScaleRight.Text = Convert.ToString(key.GetValue(ResourceStrings.ReadString(15294)));
                    txtPostScaleRight.Text = Convert.ToString(key.GetValue(ResourceStrings.ReadString(15303)));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(80621));
            }
        }
        /// <summary>
        /// Writes cbPostScaleRight and txtPostScaleRight under key id 80572. The status label
        /// changes only on success.
        /// </summary>
        private void luuPostScaleRight()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtPostScaleRight.Text))
                {
                    string thietBi = cbPostScaleRight.Text;
                    string ma = txtPostScaleRight.Text;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(ResourceStrings.ReadString(80572));
                    key.SetValue(ResourceStrings.ReadString(15294), thietBi);
                    key.SetValue(ResourceStrings.ReadString(15303), ma);
                    lblPostScaleRight.Text = ResourceStrings.ReadString(85490);
                }
                else
                {
                    MessageBox.Show(ResourceStrings.ReadString(85503));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(86703));
            }
        }

        /// <summary>
        /// Queries only while the list is empty.
        /// </summary>
        private void cbPostScaleRight_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Queries only while cbPostScaleRight is empty.
            if (cbPostScaleRight.Items.Count == 0)
            {
                loadMayInPostScaleRight();
            }
        }

        private void btnluuPostScaleRight_Click(object sender, EventArgs e)
        {
            luuPostScaleRight();
        }

        /// <summary>
        /// Fills cbPostTopHeight, the last list filled at Load, filtered by constants 66208 and
        /// 66212. An exception in any earlier fill means this one does not run at Load.
        /// </summary>
        private void loadMayInPostTopHeight()
        {
            ManagementScope scope = new ManagementScope(ManagementPath.DefaultPath);
            scope.Connect();
            SelectQuery query = new SelectQuery(ResourceStrings.ReadString(85409));
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
            ManagementObjectCollection printers = searcher.Get();
            foreach (ManagementObject printer in printers)
            {
                if ((Convert.ToBoolean(printer.GetPropertyValue(ResourceStrings.ReadString(85464))) ? 1 : 0) != Constants.ReadConstant(66208))
                    cbPostTopHeight.Items.Add(printer.GetPropertyValue(ResourceStrings.ReadString(15294)));
                if ((Convert.ToBoolean(printer.GetPropertyValue(ResourceStrings.ReadString(85475))) ? 1 : 0) != Constants.ReadConstant(66212))
                    cbPostTopHeight.Items.Add(printer.GetPropertyValue(ResourceStrings.ReadString(15294)));
            }
        }

        /// <summary>
        /// Queries only while the list is empty.
        /// </summary>
        private void cbPostTopHeight_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPostTopHeight.Items.Count == 0)
            {
                loadMayInPostTopHeight();
            }
        }

        /// <summary>
        /// Reads the ninth row from key id 86796 into cbPostTopHeight and txtPostTopHeight.
        /// </summary>
        private void loadPostTopHeight()
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(ResourceStrings.ReadString(86796));
                if (key != null)
                {
                    cbPostTopHeight.Text = Convert.ToString(key.GetValue(ResourceStrings.ReadString(15294)));
                    txtPostTopHeight.Text = Convert.ToString(key.GetValue(ResourceStrings.ReadString(15303)));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(86847));
            }
        }
        /// <summary>
        /// Writes the ninth row under key id 86796. It needs a non-empty txtPostTopHeight.
        /// </summary>
        private void luuPostTopHeight()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtPostTopHeight.Text))
                {
                    string thietBi = cbPostTopHeight.Text;
                    string ma = txtPostTopHeight.Text;
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(ResourceStrings.ReadString(86796));
                    key.SetValue(ResourceStrings.ReadString(15294), thietBi);
                    key.SetValue(ResourceStrings.ReadString(15303), ma);
                    lblPostTopHeight.Text = ResourceStrings.ReadString(85490);
                }
                else
                {
                    MessageBox.Show(ResourceStrings.ReadString(85503));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(86944));
            }
        }

        private void btnluuPostTopHeight_Click(object sender, EventArgs e)
        {
            luuPostTopHeight();
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose, not from the finalizer.
        /// base.Dispose then releases the form and the controls added to it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, so the null check keeps Dispose
            // from throwing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, taking each position, size, style and tab index from
        /// Constants.ReadConstant and each name, caption and image key from
        /// ResourceStrings.ReadString. It hooks the nine SelectedIndexChanged handlers, the nine
        /// save-button Click handlers and the form's Load handler. SuspendLayout and ResumeLayout
        /// bracket the setup so layout is applied once at the end. Because Load is hooked here,
        /// this must run before the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmthietlaphethongin));
            this.txtma = new TextBoxX();
            this.cbhethong = new ComboBoxEx();
            this.lbltenhethong = new LabelX();
            this.lbltenthietbiin = new LabelX();
            this.btnluu = new ButtonX();
            this.txtmabill = new TextBoxX();
            this.cbthietbiin = new ComboBoxEx();
            this.btnluuthietbiin = new ButtonX();
            this.lblhethong = new LabelX();
            this.lblthietbiin = new LabelX();
            this.txtMoTaThietBi = new TextBoxX();
            this.cbMoTaThietBi = new ComboBoxEx();
            this.lbltenMoTaThietBi = new LabelX();
            this.lblMoTaThietBi = new LabelX();
            this.btnluuMotaThietBi = new ButtonX();
            this.txtkieuin = new TextBoxX();
            this.cbkieuin = new ComboBoxEx();
            this.lbltenkieuin = new LabelX();
            this.lblkieuin = new LabelX();
            this.btnlky = new ButtonX();
            this.txtkieuindanang = new TextBoxX();
            this.cbkieuindanang = new ComboBoxEx();
            this.lbltenkieuindanang = new LabelX();
            this.lblkieuindanang = new LabelX();
            this.btnLuuKieuInDaNang = new ButtonX();
            this.txtMoTaThietBiDaNang = new TextBoxX();
            this.cbMoTaThietBiDaNang = new ComboBoxEx();
            this.lbltenMoTaThietBiDaNang = new LabelX();
            this.lblMoTaThietBiDaNang = new LabelX();
            this.btnluuMoTaThietBiDaNang = new ButtonX();
            this.txtPostScaleLeft = new TextBoxX();
            this.cbPostScaleLeft = new ComboBoxEx();
            this.lbltenPostScaleLeft = new LabelX();
            this.lblPostScaleLeft = new LabelX();
            this.btnluuPostScaleLeft = new ButtonX();
            this.txtPostScaleRight = new TextBoxX();
            this.cbPostScaleRight = new ComboBoxEx();
            this.lbltenPostScaleRight = new LabelX();
            this.lblPostScaleRight = new LabelX();
            this.btnluuPostScaleRight = new ButtonX();
            this.txtPostTopHeight = new TextBoxX();
            this.cbPostTopHeight = new ComboBoxEx();
            this.lbltenPostTopHeight = new LabelX();
            this.lblPostTopHeight = new LabelX();
            this.btnluuPostTopHeight = new ButtonX();
            this.txtExtra1 = new TextBoxX();
            this.cbExtra1 = new ComboBoxEx();
            this.lbltenExtra1 = new LabelX();
            this.lblExtra1 = new LabelX();
            this.btnluuExtra1 = new ButtonX();
            this.txtExtra2 = new TextBoxX();
            this.cbExtra2 = new ComboBoxEx();
            this.lbltenExtra2 = new LabelX();
            this.lblExtra2 = new LabelX();
            this.btnluuExtra2 = new ButtonX();
            this.txtExtra3 = new TextBoxX();
            this.cbExtra3 = new ComboBoxEx();
            this.lbltenExtra3 = new LabelX();
            this.lblExtra3 = new LabelX();
            this.btnluuExtra3 = new ButtonX();
            this.txtExtra4 = new TextBoxX();
            this.cbExtra4 = new ComboBoxEx();
            this.lbltenExtra4 = new LabelX();
            this.lblExtra4 = new LabelX();
            this.btnluuExtra4 = new ButtonX();
            this.txtExtra5 = new TextBoxX();
            this.cbExtra5 = new ComboBoxEx();
            this.lbltenExtra5 = new LabelX();
            this.lblExtra5 = new LabelX();
            this.btnluuExtra5 = new ButtonX();
            this.txtExtra6 = new TextBoxX();
            this.cbExtra6 = new ComboBoxEx();
            this.lbltenExtra6 = new LabelX();
            this.lblExtra6 = new LabelX();
            this.btnluuExtra6 = new ButtonX();
            this.txtExtra7 = new TextBoxX();
            this.cbExtra7 = new ComboBoxEx();
            this.lbltenExtra7 = new LabelX();
            this.lblExtra7 = new LabelX();
            this.btnluuExtra7 = new ButtonX();
            this.txtExtra8 = new TextBoxX();
            this.cbExtra8 = new ComboBoxEx();
            this.lbltenExtra8 = new LabelX();
            this.lblExtra8 = new LabelX();
            this.btnluuExtra8 = new ButtonX();
            this.SuspendLayout();
            // 
            // txtma
            // 
            this.txtma.Border.Class = ResourceStrings.ReadString(80);
            this.txtma.Border.CornerType = (eCornerType)Constants.ReadConstant(66220);
            this.txtma.Location = new Point(Constants.ReadConstant(66224), Constants.ReadConstant(66228));
            this.txtma.Name = ResourceStrings.ReadString(87039);
            this.txtma.PreventEnterBeep = Constants.ReadConstant(66232) != 0;
            this.txtma.Size = new Size(Constants.ReadConstant(66236), Constants.ReadConstant(66240));
            this.txtma.TabIndex = Constants.ReadConstant(66244);
            // 
            // cbhethong
            // 
            this.cbhethong.DisplayMember = ResourceStrings.ReadString(3436);
            this.cbhethong.DrawMode = (DrawMode)Constants.ReadConstant(66248);
            this.cbhethong.FormattingEnabled = Constants.ReadConstant(66252) != 0;
            this.cbhethong.ItemHeight = Constants.ReadConstant(66256);
            this.cbhethong.Location = new Point(Constants.ReadConstant(66260), Constants.ReadConstant(66264));
            this.cbhethong.Name = ResourceStrings.ReadString(87068);
            this.cbhethong.Size = new Size(Constants.ReadConstant(66268), Constants.ReadConstant(66272));
            this.cbhethong.Style = (eDotNetBarStyle)Constants.ReadConstant(66276);
            this.cbhethong.TabIndex = Constants.ReadConstant(66280);
            this.cbhethong.SelectedIndexChanged += new EventHandler(this.cbhethong_SelectedIndexChanged);
            // 
            // lbltenhethong
            // 
            this.lbltenhethong.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(66284);
            this.lbltenhethong.Location = new Point(Constants.ReadConstant(66288), Constants.ReadConstant(66292));
            this.lbltenhethong.Name = ResourceStrings.ReadString(165);
            this.lbltenhethong.Size = new Size(Constants.ReadConstant(66296), Constants.ReadConstant(66300));
            this.lbltenhethong.TabIndex = Constants.ReadConstant(66304);
            this.lbltenhethong.Text = ResourceStrings.ReadString(87097);
            this.lbltenhethong.TextAlignment = (StringAlignment)Constants.ReadConstant(66308);
            // 
            // lbltenthietbiin
            // 
            this.lbltenthietbiin.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(66312);
            this.lbltenthietbiin.Location = new Point(Constants.ReadConstant(66316), Constants.ReadConstant(66320));
            this.lbltenthietbiin.Name = ResourceStrings.ReadString(436);
            this.lbltenthietbiin.Size = new Size(Constants.ReadConstant(66324), Constants.ReadConstant(66328));
            this.lbltenthietbiin.TabIndex = Constants.ReadConstant(66332);
            this.lbltenthietbiin.Text = ResourceStrings.ReadString(87130);
            this.lbltenthietbiin.TextAlignment = (StringAlignment)Constants.ReadConstant(66336);
            // 
            // btnluu
            // 
            this.btnluu.AccessibleRole = (AccessibleRole)Constants.ReadConstant(66340);
            this.btnluu.ColorTable = (eButtonColor)Constants.ReadConstant(66344);
            this.btnluu.Image = (Image)resources.GetObject(ResourceStrings.ReadString(87159));
            this.btnluu.ImageFixedSize = new Size(Constants.ReadConstant(66348), Constants.ReadConstant(66352));
            this.btnluu.Location = new Point(Constants.ReadConstant(66356), Constants.ReadConstant(66360));
            this.btnluu.Name = ResourceStrings.ReadString(87200);
            this.btnluu.Size = new Size(Constants.ReadConstant(66364), Constants.ReadConstant(66368));
            this.btnluu.Style = (eDotNetBarStyle)Constants.ReadConstant(66372);
            this.btnluu.TabIndex = Constants.ReadConstant(66376);
            this.btnluu.Click += new EventHandler(this.btnluu_Click);
            // 
            // txtmabill
            // 
            this.txtmabill.Border.Class = ResourceStrings.ReadString(80);
            this.txtmabill.Border.CornerType = (eCornerType)Constants.ReadConstant(66380);
            this.txtmabill.Location = new Point(Constants.ReadConstant(66384), Constants.ReadConstant(66388));
            this.txtmabill.Name = ResourceStrings.ReadString(87229);
            this.txtmabill.PreventEnterBeep = Constants.ReadConstant(66392) != 0;
            this.txtmabill.Size = new Size(Constants.ReadConstant(66396), Constants.ReadConstant(66400));
            this.txtmabill.TabIndex = Constants.ReadConstant(66404);
            // 
            // cbthietbiin
            // 
            this.cbthietbiin.DisplayMember = ResourceStrings.ReadString(3436);
            this.cbthietbiin.DrawMode = (DrawMode)Constants.ReadConstant(66408);
            this.cbthietbiin.FormattingEnabled = Constants.ReadConstant(66412) != 0;
            this.cbthietbiin.ItemHeight = Constants.ReadConstant(66416);
            this.cbthietbiin.Location = new Point(Constants.ReadConstant(66420), Constants.ReadConstant(66424));
            this.cbthietbiin.Name = ResourceStrings.ReadString(87260);
            this.cbthietbiin.Size = new Size(Constants.ReadConstant(66428), Constants.ReadConstant(66432));
            this.cbthietbiin.Style = (eDotNetBarStyle)Constants.ReadConstant(66436);
            this.cbthietbiin.TabIndex = Constants.ReadConstant(66440);
            this.cbthietbiin.SelectedIndexChanged += new EventHandler(this.cbThietBiIn_SelectedIndexChanged);
            // 
            // btnluuthietbiin
            // 
            this.btnluuthietbiin.AccessibleRole = (AccessibleRole)Constants.ReadConstant(66444);
            this.btnluuthietbiin.ColorTable = (eButtonColor)Constants.ReadConstant(66448);
            this.btnluuthietbiin.Image = (Image)resources.GetObject(ResourceStrings.ReadString(87291));
            this.btnluuthietbiin.ImageFixedSize = new Size(Constants.ReadConstant(66452), Constants.ReadConstant(66456));
            this.btnluuthietbiin.Location = new Point(Constants.ReadConstant(66460), Constants.ReadConstant(66464));
            this.btnluuthietbiin.Name = ResourceStrings.ReadString(87334);
            this.btnluuthietbiin.Size = new Size(Constants.ReadConstant(66468), Constants.ReadConstant(66472));
            this.btnluuthietbiin.Style = (eDotNetBarStyle)Constants.ReadConstant(66476);
            this.btnluuthietbiin.TabIndex = Constants.ReadConstant(66480);
            this.btnluuthietbiin.Click += new EventHandler(this.btnluuthietbiin_Click);
            // 
            // lblhethong
            // 
            this.lblhethong.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(66484);
            this.lblhethong.ForeColor = Color.Red;
            this.lblhethong.Location = new Point(Constants.ReadConstant(66488), Constants.ReadConstant(66492));
            this.lblhethong.Name = ResourceStrings.ReadString(87365);
            this.lblhethong.Size = new Size(Constants.ReadConstant(66496), Constants.ReadConstant(66500));
            this.lblhethong.TabIndex = Constants.ReadConstant(66504);
            this.lblhethong.Text = ResourceStrings.ReadString(3399);
            // 
            // lblthietbiin
            // 
            this.lblthietbiin.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(66508);
            this.lblthietbiin.ForeColor = Color.Red;
            this.lblthietbiin.Location = new Point(Constants.ReadConstant(66512), Constants.ReadConstant(66516));
            this.lblthietbiin.Name = ResourceStrings.ReadString(87392);
            this.lblthietbiin.Size = new Size(Constants.ReadConstant(66520), Constants.ReadConstant(66524));
            this.lblthietbiin.TabIndex = Constants.ReadConstant(66528);
            this.lblthietbiin.Text = ResourceStrings.ReadString(3399);
            // 
            // txtMoTaThietBi
            // 
            this.txtMoTaThietBi.Border.Class = ResourceStrings.ReadString(80);
            this.txtMoTaThietBi.Border.CornerType = (eCornerType)Constants.ReadConstant(66532);
            this.txtMoTaThietBi.Location = new Point(Constants.ReadConstant(66536), Constants.ReadConstant(66540));
            this.txtMoTaThietBi.Name = ResourceStrings.ReadString(87413);
            this.txtMoTaThietBi.PreventEnterBeep = Constants.ReadConstant(66544) != 0;
            this.txtMoTaThietBi.Size = new Size(Constants.ReadConstant(66548), Constants.ReadConstant(66552));
            this.txtMoTaThietBi.TabIndex = Constants.ReadConstant(66556);
            // 
            // cbMoTaThietBi
            // 
            this.cbMoTaThietBi.DisplayMember = ResourceStrings.ReadString(3436);
            this.cbMoTaThietBi.DrawMode = (DrawMode)Constants.ReadConstant(66560);
            this.cbMoTaThietBi.FormattingEnabled = Constants.ReadConstant(66564) != 0;
            this.cbMoTaThietBi.ItemHeight = Constants.ReadConstant(66568);
            this.cbMoTaThietBi.Location = new Point(Constants.ReadConstant(66572), Constants.ReadConstant(66576));
            this.cbMoTaThietBi.Name = ResourceStrings.ReadString(87438);
            this.cbMoTaThietBi.Size = new Size(Constants.ReadConstant(66580), Constants.ReadConstant(66584));
            this.cbMoTaThietBi.Style = (eDotNetBarStyle)Constants.ReadConstant(66588);
            this.cbMoTaThietBi.TabIndex = Constants.ReadConstant(66592);
            this.cbMoTaThietBi.SelectedIndexChanged += new EventHandler(this.cbMoTaThietBi_SelectedIndexChanged);
            // 
            // lbltenMoTaThietBi
            // 
            this.lbltenMoTaThietBi.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(66596);
            this.lbltenMoTaThietBi.Location = new Point(Constants.ReadConstant(66600), Constants.ReadConstant(66604));
            this.lbltenMoTaThietBi.Name = ResourceStrings.ReadString(1599);
            this.lbltenMoTaThietBi.Size = new Size(Constants.ReadConstant(66608), Constants.ReadConstant(66612));
            this.lbltenMoTaThietBi.TabIndex = Constants.ReadConstant(66616);
            this.lbltenMoTaThietBi.Text = ResourceStrings.ReadString(87463);
            this.lbltenMoTaThietBi.TextAlignment = (StringAlignment)Constants.ReadConstant(66620);
            // 
            // lblMoTaThietBi
            // 
            this.lblMoTaThietBi.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(66624);
            this.lblMoTaThietBi.ForeColor = Color.Red;
            this.lblMoTaThietBi.Location = new Point(Constants.ReadConstant(66628), Constants.ReadConstant(66632));
            this.lblMoTaThietBi.Name = ResourceStrings.ReadString(87482);
            this.lblMoTaThietBi.Size = new Size(Constants.ReadConstant(66636), Constants.ReadConstant(66640));
            this.lblMoTaThietBi.TabIndex = Constants.ReadConstant(66644);
            this.lblMoTaThietBi.Text = ResourceStrings.ReadString(3399);
            // 
            // btnluuMotaThietBi
            // 
            this.btnluuMotaThietBi.AccessibleRole = (AccessibleRole)Constants.ReadConstant(66648);
            this.btnluuMotaThietBi.ColorTable = (eButtonColor)Constants.ReadConstant(66652);
            this.btnluuMotaThietBi.Image = (Image)resources.GetObject(ResourceStrings.ReadString(87505));
            this.btnluuMotaThietBi.ImageFixedSize = new Size(Constants.ReadConstant(66656), Constants.ReadConstant(66660));
            this.btnluuMotaThietBi.Location = new Point(Constants.ReadConstant(66664), Constants.ReadConstant(66668));
            this.btnluuMotaThietBi.Name = ResourceStrings.ReadString(87542);
            this.btnluuMotaThietBi.Size = new Size(Constants.ReadConstant(66672), Constants.ReadConstant(66676));
            this.btnluuMotaThietBi.Style = (eDotNetBarStyle)Constants.ReadConstant(66680);
            this.btnluuMotaThietBi.TabIndex = Constants.ReadConstant(66684);
            this.btnluuMotaThietBi.Click += new EventHandler(this.btnluuMotaThietBi_Click);
            // 
            // txtkieuin
            // 
            this.txtkieuin.Border.Class = ResourceStrings.ReadString(80);
            this.txtkieuin.Border.CornerType = (eCornerType)Constants.ReadConstant(66688);
            this.txtkieuin.Location = new Point(Constants.ReadConstant(66692), Constants.ReadConstant(66696));
            this.txtkieuin.Name = ResourceStrings.ReadString(87567);
            this.txtkieuin.PreventEnterBeep = Constants.ReadConstant(66700) != 0;
            this.txtkieuin.Size = new Size(Constants.ReadConstant(66704), Constants.ReadConstant(66708));
            this.txtkieuin.TabIndex = Constants.ReadConstant(66712);
            // 
            // cbkieuin
            // 
            this.cbkieuin.DisplayMember = ResourceStrings.ReadString(3436);
            this.cbkieuin.DrawMode = (DrawMode)Constants.ReadConstant(66716);
            this.cbkieuin.FormattingEnabled = Constants.ReadConstant(66720) != 0;
            this.cbkieuin.ItemHeight = Constants.ReadConstant(66724);
            this.cbkieuin.Location = new Point(Constants.ReadConstant(66728), Constants.ReadConstant(66732));
            this.cbkieuin.Name = ResourceStrings.ReadString(87602);
            this.cbkieuin.Size = new Size(Constants.ReadConstant(66736), Constants.ReadConstant(66740));
            this.cbkieuin.Style = (eDotNetBarStyle)Constants.ReadConstant(66744);
            this.cbkieuin.TabIndex = Constants.ReadConstant(66748);
            this.cbkieuin.SelectedIndexChanged += new EventHandler(this.cbkieuin_SelectedIndexChanged);
            // 
            // lbltenkieuin
            // 
            this.lbltenkieuin.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(66752);
            this.lbltenkieuin.Location = new Point(Constants.ReadConstant(66756), Constants.ReadConstant(66760));
            this.lbltenkieuin.Name = ResourceStrings.ReadString(901);
            this.lbltenkieuin.Size = new Size(Constants.ReadConstant(66764), Constants.ReadConstant(66768));
            this.lbltenkieuin.TabIndex = Constants.ReadConstant(66772);
            this.lbltenkieuin.Text = ResourceStrings.ReadString(87637);
            this.lbltenkieuin.TextAlignment = (StringAlignment)Constants.ReadConstant(66776);
            // 
            // lblkieuin
            // 
            this.lblkieuin.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(66780);
            this.lblkieuin.ForeColor = Color.Red;
            this.lblkieuin.Location = new Point(Constants.ReadConstant(66784), Constants.ReadConstant(66788));
            this.lblkieuin.Name = ResourceStrings.ReadString(87670);
            this.lblkieuin.Size = new Size(Constants.ReadConstant(66792), Constants.ReadConstant(66796));
            this.lblkieuin.TabIndex = Constants.ReadConstant(66800);
            this.lblkieuin.Text = ResourceStrings.ReadString(3399);
            // 
            // btnlky
            // 
            this.btnlky.AccessibleRole = (AccessibleRole)Constants.ReadConstant(66804);
            this.btnlky.ColorTable = (eButtonColor)Constants.ReadConstant(66808);
            this.btnlky.Image = (Image)resources.GetObject(ResourceStrings.ReadString(87703));
            this.btnlky.ImageFixedSize = new Size(Constants.ReadConstant(66812), Constants.ReadConstant(66816));
            this.btnlky.Location = new Point(Constants.ReadConstant(66820), Constants.ReadConstant(66824));
            this.btnlky.Name = ResourceStrings.ReadString(87750);
            this.btnlky.Size = new Size(Constants.ReadConstant(66828), Constants.ReadConstant(66832));
            this.btnlky.Style = (eDotNetBarStyle)Constants.ReadConstant(66836);
            this.btnlky.TabIndex = Constants.ReadConstant(66840);
            this.btnlky.Click += new EventHandler(this.btnlky_Click);
            // 
            // txtkieuindanang
            // 
            this.txtkieuindanang.Border.Class = ResourceStrings.ReadString(80);
            this.txtkieuindanang.Border.CornerType = (eCornerType)Constants.ReadConstant(66844);
            this.txtkieuindanang.Location = new Point(Constants.ReadConstant(66848), Constants.ReadConstant(66852));
            this.txtkieuindanang.Name = ResourceStrings.ReadString(87785);
            this.txtkieuindanang.PreventEnterBeep = Constants.ReadConstant(66856) != 0;
            this.txtkieuindanang.Size = new Size(Constants.ReadConstant(66860), Constants.ReadConstant(66864));
            this.txtkieuindanang.TabIndex = Constants.ReadConstant(66868);
            // 
            // cbkieuindanang
            // 
            this.cbkieuindanang.DisplayMember = ResourceStrings.ReadString(3436);
            this.cbkieuindanang.DrawMode = (DrawMode)Constants.ReadConstant(66872);
            this.cbkieuindanang.FormattingEnabled = Constants.ReadConstant(66876) != 0;
            this.cbkieuindanang.ItemHeight = Constants.ReadConstant(66880);
            this.cbkieuindanang.Location = new Point(Constants.ReadConstant(66884), Constants.ReadConstant(66888));
            this.cbkieuindanang.Name = ResourceStrings.ReadString(87810);
            this.cbkieuindanang.Size = new Size(Constants.ReadConstant(66892), Constants.ReadConstant(66896));
            this.cbkieuindanang.Style = (eDotNetBarStyle)Constants.ReadConstant(66900);
            this.cbkieuindanang.TabIndex = Constants.ReadConstant(66904);
            this.cbkieuindanang.SelectedIndexChanged += new EventHandler(this.cbkieuindanang_SelectedIndexChanged);
            // 
            // lbltenkieuindanang
            // 
            this.lbltenkieuindanang.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(66908);
            this.lbltenkieuindanang.Location = new Point(Constants.ReadConstant(66912), Constants.ReadConstant(66916));
            this.lbltenkieuindanang.Name = ResourceStrings.ReadString(460);
            this.lbltenkieuindanang.Size = new Size(Constants.ReadConstant(66920), Constants.ReadConstant(66924));
            this.lbltenkieuindanang.TabIndex = Constants.ReadConstant(66928);
            this.lbltenkieuindanang.Text = ResourceStrings.ReadString(87835);
            this.lbltenkieuindanang.TextAlignment = (StringAlignment)Constants.ReadConstant(66932);
            // 
            // lblkieuindanang
            // 
            this.lblkieuindanang.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(66936);
            this.lblkieuindanang.ForeColor = Color.Red;
            this.lblkieuindanang.Location = new Point(Constants.ReadConstant(66940), Constants.ReadConstant(66944));
            this.lblkieuindanang.Name = ResourceStrings.ReadString(87854);
            this.lblkieuindanang.Size = new Size(Constants.ReadConstant(66948), Constants.ReadConstant(66952));
            this.lblkieuindanang.TabIndex = Constants.ReadConstant(66956);
            this.lblkieuindanang.Text = ResourceStrings.ReadString(3399);
            // 
            // btnLuuKieuInDaNang
            // 
            this.btnLuuKieuInDaNang.AccessibleRole = (AccessibleRole)Constants.ReadConstant(66960);
            this.btnLuuKieuInDaNang.ColorTable = (eButtonColor)Constants.ReadConstant(66964);
            this.btnLuuKieuInDaNang.Image = (Image)resources.GetObject(ResourceStrings.ReadString(87877));
            this.btnLuuKieuInDaNang.ImageFixedSize = new Size(Constants.ReadConstant(66968), Constants.ReadConstant(66972));
            this.btnLuuKieuInDaNang.Location = new Point(Constants.ReadConstant(66976), Constants.ReadConstant(66980));
            this.btnLuuKieuInDaNang.Name = ResourceStrings.ReadString(87914);
            this.btnLuuKieuInDaNang.Size = new Size(Constants.ReadConstant(66984), Constants.ReadConstant(66988));
            this.btnLuuKieuInDaNang.Style = (eDotNetBarStyle)Constants.ReadConstant(66992);
            this.btnLuuKieuInDaNang.TabIndex = Constants.ReadConstant(66996);
            this.btnLuuKieuInDaNang.Click += new EventHandler(this.btnLuuKieuInDaNang_Click);
            // 
            // txtMoTaThietBiDaNang
            // 
            this.txtMoTaThietBiDaNang.Border.Class = ResourceStrings.ReadString(80);
            this.txtMoTaThietBiDaNang.Border.CornerType = (eCornerType)Constants.ReadConstant(67000);
            this.txtMoTaThietBiDaNang.Location = new Point(Constants.ReadConstant(67004), Constants.ReadConstant(67008));
            this.txtMoTaThietBiDaNang.Name = ResourceStrings.ReadString(87939);
            this.txtMoTaThietBiDaNang.PreventEnterBeep = Constants.ReadConstant(67012) != 0;
            this.txtMoTaThietBiDaNang.Size = new Size(Constants.ReadConstant(67016), Constants.ReadConstant(67020));
            this.txtMoTaThietBiDaNang.TabIndex = Constants.ReadConstant(67024);
            // 
            // cbMoTaThietBiDaNang
            // 
            this.cbMoTaThietBiDaNang.DisplayMember = ResourceStrings.ReadString(3436);
            this.cbMoTaThietBiDaNang.DrawMode = (DrawMode)Constants.ReadConstant(67028);
            this.cbMoTaThietBiDaNang.FormattingEnabled = Constants.ReadConstant(67032) != 0;
            this.cbMoTaThietBiDaNang.ItemHeight = Constants.ReadConstant(67036);
            this.cbMoTaThietBiDaNang.Location = new Point(Constants.ReadConstant(67040), Constants.ReadConstant(67044));
            this.cbMoTaThietBiDaNang.Name = ResourceStrings.ReadString(87968);
            this.cbMoTaThietBiDaNang.Size = new Size(Constants.ReadConstant(67048), Constants.ReadConstant(67052));
            this.cbMoTaThietBiDaNang.Style = (eDotNetBarStyle)Constants.ReadConstant(67056);
            this.cbMoTaThietBiDaNang.TabIndex = Constants.ReadConstant(67060);
            this.cbMoTaThietBiDaNang.SelectedIndexChanged += new EventHandler(this.cbMoTaThietBiDaNang_SelectedIndexChanged);
            // 
            // lbltenMoTaThietBiDaNang
            // 
            this.lbltenMoTaThietBiDaNang.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(67064);
            this.lbltenMoTaThietBiDaNang.Location = new Point(Constants.ReadConstant(67068), Constants.ReadConstant(67072));
            this.lbltenMoTaThietBiDaNang.Name = ResourceStrings.ReadString(827);
            this.lbltenMoTaThietBiDaNang.Size = new Size(Constants.ReadConstant(67076), Constants.ReadConstant(67080));
            this.lbltenMoTaThietBiDaNang.TabIndex = Constants.ReadConstant(67084);
            this.lbltenMoTaThietBiDaNang.Text = ResourceStrings.ReadString(87997);
            this.lbltenMoTaThietBiDaNang.TextAlignment = (StringAlignment)Constants.ReadConstant(67088);
            // 
            // lblMoTaThietBiDaNang
            // 
            this.lblMoTaThietBiDaNang.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(67092);
            this.lblMoTaThietBiDaNang.ForeColor = Color.Red;
            this.lblMoTaThietBiDaNang.Location = new Point(Constants.ReadConstant(67096), Constants.ReadConstant(67100));
            this.lblMoTaThietBiDaNang.Name = ResourceStrings.ReadString(88022);
            this.lblMoTaThietBiDaNang.Size = new Size(Constants.ReadConstant(67104), Constants.ReadConstant(67108));
            this.lblMoTaThietBiDaNang.TabIndex = Constants.ReadConstant(67112);
            this.lblMoTaThietBiDaNang.Text = ResourceStrings.ReadString(3399);
            // 
            // btnluuMoTaThietBiDaNang
            // 
            this.btnluuMoTaThietBiDaNang.AccessibleRole = (AccessibleRole)Constants.ReadConstant(67116);
            this.btnluuMoTaThietBiDaNang.ColorTable = (eButtonColor)Constants.ReadConstant(67120);
            this.btnluuMoTaThietBiDaNang.Image = (Image)resources.GetObject(ResourceStrings.ReadString(88049));
            this.btnluuMoTaThietBiDaNang.ImageFixedSize = new Size(Constants.ReadConstant(67124), Constants.ReadConstant(67128));
            this.btnluuMoTaThietBiDaNang.Location = new Point(Constants.ReadConstant(67132), Constants.ReadConstant(67136));
            this.btnluuMoTaThietBiDaNang.Name = ResourceStrings.ReadString(88090);
            this.btnluuMoTaThietBiDaNang.Size = new Size(Constants.ReadConstant(67140), Constants.ReadConstant(67144));
            this.btnluuMoTaThietBiDaNang.Style = (eDotNetBarStyle)Constants.ReadConstant(67148);
            this.btnluuMoTaThietBiDaNang.TabIndex = Constants.ReadConstant(67152);
            this.btnluuMoTaThietBiDaNang.Click += new EventHandler(this.btnluuMoTaThietBiDaNang_Click);
            // 
            // txtPostScaleLeft
            // 
            this.txtPostScaleLeft.Border.Class = ResourceStrings.ReadString(80);
            this.txtPostScaleLeft.Border.CornerType = (eCornerType)Constants.ReadConstant(67156);
            this.txtPostScaleLeft.Location = new Point(Constants.ReadConstant(67160), Constants.ReadConstant(67164));
            this.txtPostScaleLeft.Name = ResourceStrings.ReadString(88119);
            this.txtPostScaleLeft.PreventEnterBeep = Constants.ReadConstant(67168) != 0;
            this.txtPostScaleLeft.Size = new Size(Constants.ReadConstant(67172), Constants.ReadConstant(67176));
            this.txtPostScaleLeft.TabIndex = Constants.ReadConstant(67180);
            // 
            // cbPostScaleLeft
            // 
            this.cbPostScaleLeft.DisplayMember = ResourceStrings.ReadString(3436);
            this.cbPostScaleLeft.DrawMode = (DrawMode)Constants.ReadConstant(67184);
            this.cbPostScaleLeft.FormattingEnabled = Constants.ReadConstant(67188) != 0;
            this.cbPostScaleLeft.ItemHeight = Constants.ReadConstant(67192);
            this.cbPostScaleLeft.Location = new Point(Constants.ReadConstant(67196), Constants.ReadConstant(67200));
            this.cbPostScaleLeft.Name = ResourceStrings.ReadString(88146);
            this.cbPostScaleLeft.Size = new Size(Constants.ReadConstant(67204), Constants.ReadConstant(67208));
            this.cbPostScaleLeft.Style = (eDotNetBarStyle)Constants.ReadConstant(67212);
            this.cbPostScaleLeft.TabIndex = Constants.ReadConstant(67216);
            this.cbPostScaleLeft.SelectedIndexChanged += new EventHandler(this.cbPostScaleLeft_SelectedIndexChanged);
            // 
            // lbltenPostScaleLeft
            // 
            this.lbltenPostScaleLeft.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(67220);
            this.lbltenPostScaleLeft.Location = new Point(Constants.ReadConstant(67224), Constants.ReadConstant(67228));
            this.lbltenPostScaleLeft.Name = ResourceStrings.ReadString(747);
            this.lbltenPostScaleLeft.Size = new Size(Constants.ReadConstant(67232), Constants.ReadConstant(67236));
            this.lbltenPostScaleLeft.TabIndex = Constants.ReadConstant(67240);
            this.lbltenPostScaleLeft.Text = ResourceStrings.ReadString(88173);
            this.lbltenPostScaleLeft.TextAlignment = (StringAlignment)Constants.ReadConstant(67244);
            // 
            // lblPostScaleLeft
            // 
            this.lblPostScaleLeft.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(67248);
            this.lblPostScaleLeft.ForeColor = Color.Red;
            this.lblPostScaleLeft.Location = new Point(Constants.ReadConstant(67252), Constants.ReadConstant(67256));
            this.lblPostScaleLeft.Name = ResourceStrings.ReadString(88194);
            this.lblPostScaleLeft.Size = new Size(Constants.ReadConstant(67260), Constants.ReadConstant(67264));
            this.lblPostScaleLeft.TabIndex = Constants.ReadConstant(67268);
            this.lblPostScaleLeft.Text = ResourceStrings.ReadString(3399);
            // 
            // btnluuPostScaleLeft
            // 
            this.btnluuPostScaleLeft.AccessibleRole = (AccessibleRole)Constants.ReadConstant(67272);
            this.btnluuPostScaleLeft.ColorTable = (eButtonColor)Constants.ReadConstant(67276);
            this.btnluuPostScaleLeft.Image = (Image)resources.GetObject(ResourceStrings.ReadString(88219));
            this.btnluuPostScaleLeft.ImageFixedSize = new Size(Constants.ReadConstant(67280), Constants.ReadConstant(67284));
            this.btnluuPostScaleLeft.Location = new Point(Constants.ReadConstant(67288), Constants.ReadConstant(67292));
            this.btnluuPostScaleLeft.Name = ResourceStrings.ReadString(88258);
            this.btnluuPostScaleLeft.Size = new Size(Constants.ReadConstant(67296), Constants.ReadConstant(67300));
            this.btnluuPostScaleLeft.Style = (eDotNetBarStyle)Constants.ReadConstant(67304);
            this.btnluuPostScaleLeft.TabIndex = Constants.ReadConstant(67308);
            this.btnluuPostScaleLeft.Click += new EventHandler(this.btnluuPostScaleLeft_Click);
            // 
            // txtPostScaleRight
            // 
            this.txtPostScaleRight.Border.Class = ResourceStrings.ReadString(80);
            this.txtPostScaleRight.Border.CornerType = (eCornerType)Constants.ReadConstant(67312);
            this.txtPostScaleRight.Location = new Point(Constants.ReadConstant(67316), Constants.ReadConstant(67320));
            this.txtPostScaleRight.Name = ResourceStrings.ReadString(88285);
            this.txtPostScaleRight.PreventEnterBeep = Constants.ReadConstant(67324) != 0;
            this.txtPostScaleRight.Size = new Size(Constants.ReadConstant(67328), Constants.ReadConstant(67332));
            this.txtPostScaleRight.TabIndex = Constants.ReadConstant(67336);
            // 
            // cbPostScaleRight
            // 
            this.cbPostScaleRight.DisplayMember = ResourceStrings.ReadString(3436);
            this.cbPostScaleRight.DrawMode = (DrawMode)Constants.ReadConstant(67340);
            this.cbPostScaleRight.FormattingEnabled = Constants.ReadConstant(67344) != 0;
            this.cbPostScaleRight.ItemHeight = Constants.ReadConstant(67348);
            this.cbPostScaleRight.Location = new Point(Constants.ReadConstant(67352), Constants.ReadConstant(67356));
            this.cbPostScaleRight.Name = ResourceStrings.ReadString(88320);
            this.cbPostScaleRight.Size = new Size(Constants.ReadConstant(67360), Constants.ReadConstant(67364));
            this.cbPostScaleRight.Style = (eDotNetBarStyle)Constants.ReadConstant(67368);
            this.cbPostScaleRight.TabIndex = Constants.ReadConstant(67372);
            this.cbPostScaleRight.SelectedIndexChanged += new EventHandler(this.cbPostScaleRight_SelectedIndexChanged);
            // 
            // lbltenPostScaleRight
            // 
            this.lbltenPostScaleRight.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(67376);
            this.lbltenPostScaleRight.Location = new Point(Constants.ReadConstant(67380), Constants.ReadConstant(67384));
            this.lbltenPostScaleRight.Name = ResourceStrings.ReadString(4589);
            this.lbltenPostScaleRight.Size = new Size(Constants.ReadConstant(67388), Constants.ReadConstant(67392));
            this.lbltenPostScaleRight.TabIndex = Constants.ReadConstant(67396);
            this.lbltenPostScaleRight.Text = ResourceStrings.ReadString(88355);
            this.lbltenPostScaleRight.TextAlignment = (StringAlignment)Constants.ReadConstant(67400);
            // 
            // lblPostScaleRight
            // 
            this.lblPostScaleRight.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(67404);
            this.lblPostScaleRight.ForeColor = Color.Red;
            this.lblPostScaleRight.Location = new Point(Constants.ReadConstant(67408), Constants.ReadConstant(67412));
            this.lblPostScaleRight.Name = ResourceStrings.ReadString(88388);
            this.lblPostScaleRight.Size = new Size(Constants.ReadConstant(67416), Constants.ReadConstant(67420));
            this.lblPostScaleRight.TabIndex = Constants.ReadConstant(67424);
            this.lblPostScaleRight.Text = ResourceStrings.ReadString(3399);
            // 
            // btnluuPostScaleRight
            // 
            this.btnluuPostScaleRight.AccessibleRole = (AccessibleRole)Constants.ReadConstant(67428);
            this.btnluuPostScaleRight.ColorTable = (eButtonColor)Constants.ReadConstant(67432);
            this.btnluuPostScaleRight.Image = (Image)resources.GetObject(ResourceStrings.ReadString(88421));
            this.btnluuPostScaleRight.ImageFixedSize = new Size(Constants.ReadConstant(67436), Constants.ReadConstant(67440));
            this.btnluuPostScaleRight.Location = new Point(Constants.ReadConstant(67444), Constants.ReadConstant(67448));
            this.btnluuPostScaleRight.Name = ResourceStrings.ReadString(88468);
            this.btnluuPostScaleRight.Size = new Size(Constants.ReadConstant(67452), Constants.ReadConstant(67456));
            this.btnluuPostScaleRight.Style = (eDotNetBarStyle)Constants.ReadConstant(67460);
            this.btnluuPostScaleRight.TabIndex = Constants.ReadConstant(67464);
            this.btnluuPostScaleRight.Click += new EventHandler(this.btnluuPostScaleRight_Click);
            // 
            // txtPostTopHeight
            // 
            this.txtPostTopHeight.Border.Class = ResourceStrings.ReadString(80);
            this.txtPostTopHeight.Border.CornerType = (eCornerType)Constants.ReadConstant(67468);
            this.txtPostTopHeight.Location = new Point(Constants.ReadConstant(67472), Constants.ReadConstant(67476));
            this.txtPostTopHeight.Name = ResourceStrings.ReadString(88503);
            this.txtPostTopHeight.PreventEnterBeep = Constants.ReadConstant(67480) != 0;
            this.txtPostTopHeight.Size = new Size(Constants.ReadConstant(67484), Constants.ReadConstant(67488));
            this.txtPostTopHeight.TabIndex = Constants.ReadConstant(67492);
            // 
            // cbPostTopHeight
            // 
            this.cbPostTopHeight.DisplayMember = ResourceStrings.ReadString(3436);
            this.cbPostTopHeight.DrawMode = (DrawMode)Constants.ReadConstant(67496);
            this.cbPostTopHeight.FormattingEnabled = Constants.ReadConstant(67500) != 0;
            this.cbPostTopHeight.ItemHeight = Constants.ReadConstant(67504);
            this.cbPostTopHeight.Location = new Point(Constants.ReadConstant(67508), Constants.ReadConstant(67512));
            this.cbPostTopHeight.Name = ResourceStrings.ReadString(88540);
            this.cbPostTopHeight.Size = new Size(Constants.ReadConstant(67516), Constants.ReadConstant(67520));
            this.cbPostTopHeight.Style = (eDotNetBarStyle)Constants.ReadConstant(67524);
            this.cbPostTopHeight.TabIndex = Constants.ReadConstant(67528);
            this.cbPostTopHeight.SelectedIndexChanged += new EventHandler(this.cbPostTopHeight_SelectedIndexChanged);
            // 
            // lbltenPostTopHeight
            // 
            this.lbltenPostTopHeight.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(67532);
            this.lbltenPostTopHeight.Location = new Point(Constants.ReadConstant(67536), Constants.ReadConstant(67540));
            this.lbltenPostTopHeight.Name = ResourceStrings.ReadString(4553);
            this.lbltenPostTopHeight.Size = new Size(Constants.ReadConstant(67544), Constants.ReadConstant(67548));
            this.lbltenPostTopHeight.TabIndex = Constants.ReadConstant(67552);
            this.lbltenPostTopHeight.Text = ResourceStrings.ReadString(88577);
            this.lbltenPostTopHeight.TextAlignment = (StringAlignment)Constants.ReadConstant(67556);
            // 
            // lblPostTopHeight
            // 
            this.lblPostTopHeight.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(67560);
            this.lblPostTopHeight.ForeColor = Color.Red;
            this.lblPostTopHeight.Location = new Point(Constants.ReadConstant(67564), Constants.ReadConstant(67568));
            this.lblPostTopHeight.Name = ResourceStrings.ReadString(88606);
            this.lblPostTopHeight.Size = new Size(Constants.ReadConstant(67572), Constants.ReadConstant(67576));
            this.lblPostTopHeight.TabIndex = Constants.ReadConstant(67580);
            this.lblPostTopHeight.Text = ResourceStrings.ReadString(3399);
            // 
            // btnluuPostTopHeight
            // 
            this.btnluuPostTopHeight.AccessibleRole = (AccessibleRole)Constants.ReadConstant(67584);
            this.btnluuPostTopHeight.ColorTable = (eButtonColor)Constants.ReadConstant(67588);
            this.btnluuPostTopHeight.Image = (Image)resources.GetObject(ResourceStrings.ReadString(88641));
            this.btnluuPostTopHeight.ImageFixedSize = new Size(Constants.ReadConstant(67592), Constants.ReadConstant(67596));
            this.btnluuPostTopHeight.Location = new Point(Constants.ReadConstant(67600), Constants.ReadConstant(67604));
            this.btnluuPostTopHeight.Name = ResourceStrings.ReadString(88690);
            this.btnluuPostTopHeight.Size = new Size(Constants.ReadConstant(67608), Constants.ReadConstant(67612));
            this.btnluuPostTopHeight.Style = (eDotNetBarStyle)Constants.ReadConstant(67616);
            this.btnluuPostTopHeight.TabIndex = Constants.ReadConstant(67620);
            this.btnluuPostTopHeight.Click += new EventHandler(this.btnluuPostTopHeight_Click);
            // 
            // txtExtra1
            // 
            this.txtExtra1.Border.Class = ResourceStrings.ReadString(80);
            this.txtExtra1.Border.CornerType = (eCornerType)Constants.ReadConstant(67624);
            this.txtExtra1.Location = new Point(Constants.ReadConstant(67628), Constants.ReadConstant(67632));
            this.txtExtra1.Name = ResourceStrings.ReadString(88727);
            this.txtExtra1.PreventEnterBeep = Constants.ReadConstant(67636) != 0;
            this.txtExtra1.Size = new Size(Constants.ReadConstant(67640), Constants.ReadConstant(67644));
            this.txtExtra1.TabIndex = Constants.ReadConstant(67648);
            // 
            // cbExtra1
            // 
            this.cbExtra1.DisplayMember = ResourceStrings.ReadString(3436);
            this.cbExtra1.DrawMode = (DrawMode)Constants.ReadConstant(67652);
            this.cbExtra1.FormattingEnabled = Constants.ReadConstant(67656) != 0;
            this.cbExtra1.ItemHeight = Constants.ReadConstant(67660);
            this.cbExtra1.Location = new Point(Constants.ReadConstant(67664), Constants.ReadConstant(67668));
            this.cbExtra1.Name = ResourceStrings.ReadString(88746);
            this.cbExtra1.Size = new Size(Constants.ReadConstant(67672), Constants.ReadConstant(67676));
            this.cbExtra1.Style = (eDotNetBarStyle)Constants.ReadConstant(67680);
            this.cbExtra1.TabIndex = Constants.ReadConstant(67684);
            // 
            // lbltenExtra1
            // 
            this.lbltenExtra1.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(67688);
            this.lbltenExtra1.Location = new Point(Constants.ReadConstant(67692), Constants.ReadConstant(67696));
            this.lbltenExtra1.Name = ResourceStrings.ReadString(970);
            this.lbltenExtra1.Size = new Size(Constants.ReadConstant(67700), Constants.ReadConstant(67704));
            this.lbltenExtra1.TabIndex = Constants.ReadConstant(67708);
            this.lbltenExtra1.Text = ResourceStrings.ReadString(88769);
            this.lbltenExtra1.TextAlignment = (StringAlignment)Constants.ReadConstant(67712);
            // 
            // lblExtra1
            // 
            this.lblExtra1.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(67716);
            this.lblExtra1.ForeColor = Color.Red;
            this.lblExtra1.Location = new Point(Constants.ReadConstant(67720), Constants.ReadConstant(67724));
            this.lblExtra1.Name = ResourceStrings.ReadString(1430);
            this.lblExtra1.Size = new Size(Constants.ReadConstant(67728), Constants.ReadConstant(67732));
            this.lblExtra1.TabIndex = Constants.ReadConstant(67736);
            this.lblExtra1.Text = ResourceStrings.ReadString(3399);
            // 
            // btnluuExtra1
            // 
            this.btnluuExtra1.AccessibleRole = (AccessibleRole)Constants.ReadConstant(67740);
            this.btnluuExtra1.ColorTable = (eButtonColor)Constants.ReadConstant(67744);
            this.btnluuExtra1.Image = (Image)resources.GetObject(ResourceStrings.ReadString(88802));
            this.btnluuExtra1.ImageFixedSize = new Size(Constants.ReadConstant(67748), Constants.ReadConstant(67752));
            this.btnluuExtra1.Location = new Point(Constants.ReadConstant(67756), Constants.ReadConstant(67760));
            this.btnluuExtra1.Name = ResourceStrings.ReadString(88831);
            this.btnluuExtra1.Size = new Size(Constants.ReadConstant(67764), Constants.ReadConstant(67768));
            this.btnluuExtra1.Style = (eDotNetBarStyle)Constants.ReadConstant(67772);
            this.btnluuExtra1.TabIndex = Constants.ReadConstant(67776);
            // 
            // txtExtra2
            // 
            this.txtExtra2.Border.Class = ResourceStrings.ReadString(80);
            this.txtExtra2.Border.CornerType = (eCornerType)Constants.ReadConstant(67780);
            this.txtExtra2.Location = new Point(Constants.ReadConstant(67784), Constants.ReadConstant(67788));
            this.txtExtra2.Name = ResourceStrings.ReadString(88848);
            this.txtExtra2.PreventEnterBeep = Constants.ReadConstant(67792) != 0;
            this.txtExtra2.Size = new Size(Constants.ReadConstant(67796), Constants.ReadConstant(67800));
            this.txtExtra2.TabIndex = Constants.ReadConstant(67804);
            // 
            // cbExtra2
            // 
            this.cbExtra2.DisplayMember = ResourceStrings.ReadString(3436);
            this.cbExtra2.DrawMode = (DrawMode)Constants.ReadConstant(67808);
            this.cbExtra2.FormattingEnabled = Constants.ReadConstant(67812) != 0;
            this.cbExtra2.ItemHeight = Constants.ReadConstant(67816);
            this.cbExtra2.Location = new Point(Constants.ReadConstant(67820), Constants.ReadConstant(67824));
            this.cbExtra2.Name = ResourceStrings.ReadString(88867);
            this.cbExtra2.Size = new Size(Constants.ReadConstant(67828), Constants.ReadConstant(67832));
            this.cbExtra2.Style = (eDotNetBarStyle)Constants.ReadConstant(67836);
            this.cbExtra2.TabIndex = Constants.ReadConstant(67840);
            // 
            // lbltenExtra2
            // 
            this.lbltenExtra2.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(67844);
            this.lbltenExtra2.Location = new Point(Constants.ReadConstant(67848), Constants.ReadConstant(67852));
            this.lbltenExtra2.Name = ResourceStrings.ReadString(1139);
            this.lbltenExtra2.Size = new Size(Constants.ReadConstant(67856), Constants.ReadConstant(67860));
            this.lbltenExtra2.TabIndex = Constants.ReadConstant(67864);
            this.lbltenExtra2.Text = ResourceStrings.ReadString(88769);
            this.lbltenExtra2.TextAlignment = (StringAlignment)Constants.ReadConstant(67868);
            // 
            // lblExtra2
            // 
            this.lblExtra2.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(67872);
            this.lblExtra2.ForeColor = Color.Red;
            this.lblExtra2.Location = new Point(Constants.ReadConstant(67876), Constants.ReadConstant(67880));
            this.lblExtra2.Name = ResourceStrings.ReadString(1033);
            this.lblExtra2.Size = new Size(Constants.ReadConstant(67884), Constants.ReadConstant(67888));
            this.lblExtra2.TabIndex = Constants.ReadConstant(67892);
            this.lblExtra2.Text = ResourceStrings.ReadString(3399);
            // 
            // btnluuExtra2
            // 
            this.btnluuExtra2.AccessibleRole = (AccessibleRole)Constants.ReadConstant(67896);
            this.btnluuExtra2.ColorTable = (eButtonColor)Constants.ReadConstant(67900);
            this.btnluuExtra2.Image = (Image)resources.GetObject(ResourceStrings.ReadString(88890));
            this.btnluuExtra2.ImageFixedSize = new Size(Constants.ReadConstant(67904), Constants.ReadConstant(67908));
            this.btnluuExtra2.Location = new Point(Constants.ReadConstant(67912), Constants.ReadConstant(67916));
            this.btnluuExtra2.Name = ResourceStrings.ReadString(88919);
            this.btnluuExtra2.Size = new Size(Constants.ReadConstant(67920), Constants.ReadConstant(67924));
            this.btnluuExtra2.Style = (eDotNetBarStyle)Constants.ReadConstant(67928);
            this.btnluuExtra2.TabIndex = Constants.ReadConstant(67932);
            // 
            // txtExtra3
            // 
            this.txtExtra3.Border.Class = ResourceStrings.ReadString(80);
            this.txtExtra3.Border.CornerType = (eCornerType)Constants.ReadConstant(67936);
            this.txtExtra3.Location = new Point(Constants.ReadConstant(67940), Constants.ReadConstant(67944));
            this.txtExtra3.Name = ResourceStrings.ReadString(88936);
            this.txtExtra3.PreventEnterBeep = Constants.ReadConstant(67948) != 0;
            this.txtExtra3.Size = new Size(Constants.ReadConstant(67952), Constants.ReadConstant(67956));
            this.txtExtra3.TabIndex = Constants.ReadConstant(67960);
            // 
            // cbExtra3
            // 
            this.cbExtra3.DisplayMember = ResourceStrings.ReadString(3436);
            this.cbExtra3.DrawMode = (DrawMode)Constants.ReadConstant(67964);
            this.cbExtra3.FormattingEnabled = Constants.ReadConstant(67968) != 0;
            this.cbExtra3.ItemHeight = Constants.ReadConstant(67972);
            this.cbExtra3.Location = new Point(Constants.ReadConstant(67976), Constants.ReadConstant(67980));
            this.cbExtra3.Name = ResourceStrings.ReadString(88957);
            this.cbExtra3.Size = new Size(Constants.ReadConstant(67984), Constants.ReadConstant(67988));
            this.cbExtra3.Style = (eDotNetBarStyle)Constants.ReadConstant(67992);
            this.cbExtra3.TabIndex = Constants.ReadConstant(67996);
            // 
            // lbltenExtra3
            // 
            this.lbltenExtra3.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(68000);
            this.lbltenExtra3.Location = new Point(Constants.ReadConstant(68004), Constants.ReadConstant(68008));
            this.lbltenExtra3.Name = ResourceStrings.ReadString(1103);
            this.lbltenExtra3.Size = new Size(Constants.ReadConstant(68012), Constants.ReadConstant(68016));
            this.lbltenExtra3.TabIndex = Constants.ReadConstant(68020);
            this.lbltenExtra3.Text = ResourceStrings.ReadString(88769);
            this.lbltenExtra3.TextAlignment = (StringAlignment)Constants.ReadConstant(68024);
            // 
            // lblExtra3
            // 
            this.lblExtra3.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(68028);
            this.lblExtra3.ForeColor = Color.Red;
            this.lblExtra3.Location = new Point(Constants.ReadConstant(68032), Constants.ReadConstant(68036));
            this.lblExtra3.Name = ResourceStrings.ReadString(1268);
            this.lblExtra3.Size = new Size(Constants.ReadConstant(68040), Constants.ReadConstant(68044));
            this.lblExtra3.TabIndex = Constants.ReadConstant(68048);
            this.lblExtra3.Text = ResourceStrings.ReadString(3399);
            // 
            // btnluuExtra3
            // 
            this.btnluuExtra3.AccessibleRole = (AccessibleRole)Constants.ReadConstant(68052);
            this.btnluuExtra3.ColorTable = (eButtonColor)Constants.ReadConstant(68056);
            this.btnluuExtra3.Image = (Image)resources.GetObject(ResourceStrings.ReadString(88982));
            this.btnluuExtra3.ImageFixedSize = new Size(Constants.ReadConstant(68060), Constants.ReadConstant(68064));
            this.btnluuExtra3.Location = new Point(Constants.ReadConstant(68068), Constants.ReadConstant(68072));
            this.btnluuExtra3.Name = ResourceStrings.ReadString(89013);
            this.btnluuExtra3.Size = new Size(Constants.ReadConstant(68076), Constants.ReadConstant(68080));
            this.btnluuExtra3.Style = (eDotNetBarStyle)Constants.ReadConstant(68084);
            this.btnluuExtra3.TabIndex = Constants.ReadConstant(68088);
            // 
            // txtExtra4
            // 
            this.txtExtra4.Border.Class = ResourceStrings.ReadString(80);
            this.txtExtra4.Border.CornerType = (eCornerType)Constants.ReadConstant(68092);
            this.txtExtra4.Location = new Point(Constants.ReadConstant(68096), Constants.ReadConstant(68100));
            this.txtExtra4.Name = ResourceStrings.ReadString(89032);
            this.txtExtra4.PreventEnterBeep = Constants.ReadConstant(68104) != 0;
            this.txtExtra4.Size = new Size(Constants.ReadConstant(68108), Constants.ReadConstant(68112));
            this.txtExtra4.TabIndex = Constants.ReadConstant(68116);
            // 
            // cbExtra4
            // 
            this.cbExtra4.DisplayMember = ResourceStrings.ReadString(3436);
            this.cbExtra4.DrawMode = (DrawMode)Constants.ReadConstant(68120);
            this.cbExtra4.FormattingEnabled = Constants.ReadConstant(68124) != 0;
            this.cbExtra4.ItemHeight = Constants.ReadConstant(68128);
            this.cbExtra4.Location = new Point(Constants.ReadConstant(68132), Constants.ReadConstant(68136));
            this.cbExtra4.Name = ResourceStrings.ReadString(89053);
            this.cbExtra4.Size = new Size(Constants.ReadConstant(68140), Constants.ReadConstant(68144));
            this.cbExtra4.Style = (eDotNetBarStyle)Constants.ReadConstant(68148);
            this.cbExtra4.TabIndex = Constants.ReadConstant(68152);
            // 
            // lbltenExtra4
            // 
            this.lbltenExtra4.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(68156);
            this.lbltenExtra4.Location = new Point(Constants.ReadConstant(68160), Constants.ReadConstant(68164));
            this.lbltenExtra4.Name = ResourceStrings.ReadString(89078);
            this.lbltenExtra4.Size = new Size(Constants.ReadConstant(68168), Constants.ReadConstant(68172));
            this.lbltenExtra4.TabIndex = Constants.ReadConstant(68176);
            this.lbltenExtra4.Text = ResourceStrings.ReadString(88769);
            this.lbltenExtra4.TextAlignment = (StringAlignment)Constants.ReadConstant(68180);
            // 
            // lblExtra4
            // 
            this.lblExtra4.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(68184);
            this.lblExtra4.ForeColor = Color.Red;
            this.lblExtra4.Location = new Point(Constants.ReadConstant(68188), Constants.ReadConstant(68192));
            this.lblExtra4.Name = ResourceStrings.ReadString(89095);
            this.lblExtra4.Size = new Size(Constants.ReadConstant(68196), Constants.ReadConstant(68200));
            this.lblExtra4.TabIndex = Constants.ReadConstant(68204);
            this.lblExtra4.Text = ResourceStrings.ReadString(3399);
            // 
            // btnluuExtra4
            // 
            this.btnluuExtra4.AccessibleRole = (AccessibleRole)Constants.ReadConstant(68208);
            this.btnluuExtra4.ColorTable = (eButtonColor)Constants.ReadConstant(68212);
            this.btnluuExtra4.Image = (Image)resources.GetObject(ResourceStrings.ReadString(89112));
            this.btnluuExtra4.ImageFixedSize = new Size(Constants.ReadConstant(68216), Constants.ReadConstant(68220));
            this.btnluuExtra4.Location = new Point(Constants.ReadConstant(68224), Constants.ReadConstant(68228));
            this.btnluuExtra4.Name = ResourceStrings.ReadString(89143);
            this.btnluuExtra4.Size = new Size(Constants.ReadConstant(68232), Constants.ReadConstant(68236));
            this.btnluuExtra4.Style = (eDotNetBarStyle)Constants.ReadConstant(68240);
            this.btnluuExtra4.TabIndex = Constants.ReadConstant(68244);
            // 
            // txtExtra5
            // 
            this.txtExtra5.Border.Class = ResourceStrings.ReadString(80);
            this.txtExtra5.Border.CornerType = (eCornerType)Constants.ReadConstant(68248);
            this.txtExtra5.Location = new Point(Constants.ReadConstant(68252), Constants.ReadConstant(68256));
            this.txtExtra5.Name = ResourceStrings.ReadString(89162);
            this.txtExtra5.PreventEnterBeep = Constants.ReadConstant(68260) != 0;
            this.txtExtra5.Size = new Size(Constants.ReadConstant(68264), Constants.ReadConstant(68268));
            this.txtExtra5.TabIndex = Constants.ReadConstant(68272);
            // 
            // cbExtra5
            // 
            this.cbExtra5.DisplayMember = ResourceStrings.ReadString(3436);
            this.cbExtra5.DrawMode = (DrawMode)Constants.ReadConstant(68276);
            this.cbExtra5.FormattingEnabled = Constants.ReadConstant(68280) != 0;
            this.cbExtra5.ItemHeight = Constants.ReadConstant(68284);
            this.cbExtra5.Location = new Point(Constants.ReadConstant(68288), Constants.ReadConstant(68292));
            this.cbExtra5.Name = ResourceStrings.ReadString(89183);
            this.cbExtra5.Size = new Size(Constants.ReadConstant(68296), Constants.ReadConstant(68300));
            this.cbExtra5.Style = (eDotNetBarStyle)Constants.ReadConstant(68304);
            this.cbExtra5.TabIndex = Constants.ReadConstant(68308);
            // 
            // lbltenExtra5
            // 
            this.lbltenExtra5.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(68312);
            this.lbltenExtra5.Location = new Point(Constants.ReadConstant(68316), Constants.ReadConstant(68320));
            this.lbltenExtra5.Name = ResourceStrings.ReadString(25507);
            this.lbltenExtra5.Size = new Size(Constants.ReadConstant(68324), Constants.ReadConstant(68328));
            this.lbltenExtra5.TabIndex = Constants.ReadConstant(68332);
            this.lbltenExtra5.Text = ResourceStrings.ReadString(88769);
            this.lbltenExtra5.TextAlignment = (StringAlignment)Constants.ReadConstant(68336);
            // 
            // lblExtra5
            // 
            this.lblExtra5.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(68340);
            this.lblExtra5.ForeColor = Color.Red;
            this.lblExtra5.Location = new Point(Constants.ReadConstant(68344), Constants.ReadConstant(68348));
            this.lblExtra5.Name = ResourceStrings.ReadString(89208);
            this.lblExtra5.Size = new Size(Constants.ReadConstant(68352), Constants.ReadConstant(68356));
            this.lblExtra5.TabIndex = Constants.ReadConstant(68360);
            this.lblExtra5.Text = ResourceStrings.ReadString(3399);
            // 
            // btnluuExtra5
            // 
            this.btnluuExtra5.AccessibleRole = (AccessibleRole)Constants.ReadConstant(68364);
            this.btnluuExtra5.ColorTable = (eButtonColor)Constants.ReadConstant(68368);
            this.btnluuExtra5.Image = (Image)resources.GetObject(ResourceStrings.ReadString(89225));
            this.btnluuExtra5.ImageFixedSize = new Size(Constants.ReadConstant(68372), Constants.ReadConstant(68376));
            this.btnluuExtra5.Location = new Point(Constants.ReadConstant(68380), Constants.ReadConstant(68384));
            this.btnluuExtra5.Name = ResourceStrings.ReadString(89256);
            this.btnluuExtra5.Size = new Size(Constants.ReadConstant(68388), Constants.ReadConstant(68392));
            this.btnluuExtra5.Style = (eDotNetBarStyle)Constants.ReadConstant(68396);
            this.btnluuExtra5.TabIndex = Constants.ReadConstant(68400);
            // 
            // txtExtra6
            // 
            this.txtExtra6.Border.Class = ResourceStrings.ReadString(80);
            this.txtExtra6.Border.CornerType = (eCornerType)Constants.ReadConstant(68404);
            this.txtExtra6.Location = new Point(Constants.ReadConstant(68408), Constants.ReadConstant(68412));
            this.txtExtra6.Name = ResourceStrings.ReadString(89275);
            this.txtExtra6.PreventEnterBeep = Constants.ReadConstant(68416) != 0;
            this.txtExtra6.Size = new Size(Constants.ReadConstant(68420), Constants.ReadConstant(68424));
            this.txtExtra6.TabIndex = Constants.ReadConstant(68428);
            // 
            // cbExtra6
            // 
            this.cbExtra6.DisplayMember = ResourceStrings.ReadString(3436);
            this.cbExtra6.DrawMode = (DrawMode)Constants.ReadConstant(68432);
            this.cbExtra6.FormattingEnabled = Constants.ReadConstant(68436) != 0;
            this.cbExtra6.ItemHeight = Constants.ReadConstant(68440);
            this.cbExtra6.Location = new Point(Constants.ReadConstant(68444), Constants.ReadConstant(68448));
            this.cbExtra6.Name = ResourceStrings.ReadString(89296);
            this.cbExtra6.Size = new Size(Constants.ReadConstant(68452), Constants.ReadConstant(68456));
            this.cbExtra6.Style = (eDotNetBarStyle)Constants.ReadConstant(68460);
            this.cbExtra6.TabIndex = Constants.ReadConstant(68464);
            // 
            // lbltenExtra6
            // 
            this.lbltenExtra6.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(68468);
            this.lbltenExtra6.Location = new Point(Constants.ReadConstant(68472), Constants.ReadConstant(68476));
            this.lbltenExtra6.Name = ResourceStrings.ReadString(89321);
            this.lbltenExtra6.Size = new Size(Constants.ReadConstant(68480), Constants.ReadConstant(68484));
            this.lbltenExtra6.TabIndex = Constants.ReadConstant(68488);
            this.lbltenExtra6.Text = ResourceStrings.ReadString(88769);
            this.lbltenExtra6.TextAlignment = (StringAlignment)Constants.ReadConstant(68492);
            // 
            // lblExtra6
            // 
            this.lblExtra6.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(68496);
            this.lblExtra6.ForeColor = Color.Red;
            this.lblExtra6.Location = new Point(Constants.ReadConstant(68500), Constants.ReadConstant(68504));
            this.lblExtra6.Name = ResourceStrings.ReadString(89338);
            this.lblExtra6.Size = new Size(Constants.ReadConstant(68508), Constants.ReadConstant(68512));
            this.lblExtra6.TabIndex = Constants.ReadConstant(68516);
            this.lblExtra6.Text = ResourceStrings.ReadString(3399);
            // 
            // btnluuExtra6
            // 
            this.btnluuExtra6.AccessibleRole = (AccessibleRole)Constants.ReadConstant(68520);
            this.btnluuExtra6.ColorTable = (eButtonColor)Constants.ReadConstant(68524);
            this.btnluuExtra6.Image = (Image)resources.GetObject(ResourceStrings.ReadString(89355));
            this.btnluuExtra6.ImageFixedSize = new Size(Constants.ReadConstant(68528), Constants.ReadConstant(68532));
            this.btnluuExtra6.Location = new Point(Constants.ReadConstant(68536), Constants.ReadConstant(68540));
            this.btnluuExtra6.Name = ResourceStrings.ReadString(89386);
            this.btnluuExtra6.Size = new Size(Constants.ReadConstant(68544), Constants.ReadConstant(68548));
            this.btnluuExtra6.Style = (eDotNetBarStyle)Constants.ReadConstant(68552);
            this.btnluuExtra6.TabIndex = Constants.ReadConstant(68556);
            // 
            // txtExtra7
            // 
            this.txtExtra7.Border.Class = ResourceStrings.ReadString(80);
            this.txtExtra7.Border.CornerType = (eCornerType)Constants.ReadConstant(68560);
            this.txtExtra7.Location = new Point(Constants.ReadConstant(68564), Constants.ReadConstant(68568));
            this.txtExtra7.Name = ResourceStrings.ReadString(89405);
            this.txtExtra7.PreventEnterBeep = Constants.ReadConstant(68572) != 0;
            this.txtExtra7.Size = new Size(Constants.ReadConstant(68576), Constants.ReadConstant(68580));
            this.txtExtra7.TabIndex = Constants.ReadConstant(68584);
            // 
            // cbExtra7
            // 
            this.cbExtra7.DisplayMember = ResourceStrings.ReadString(3436);
            this.cbExtra7.DrawMode = (DrawMode)Constants.ReadConstant(68588);
            this.cbExtra7.FormattingEnabled = Constants.ReadConstant(68592) != 0;
            this.cbExtra7.ItemHeight = Constants.ReadConstant(68596);
            this.cbExtra7.Location = new Point(Constants.ReadConstant(68600), Constants.ReadConstant(68604));
            this.cbExtra7.Name = ResourceStrings.ReadString(89426);
            this.cbExtra7.Size = new Size(Constants.ReadConstant(68608), Constants.ReadConstant(68612));
            this.cbExtra7.Style = (eDotNetBarStyle)Constants.ReadConstant(68616);
            this.cbExtra7.TabIndex = Constants.ReadConstant(68620);
            // 
            // lbltenExtra7
            // 
            this.lbltenExtra7.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(68624);
            this.lbltenExtra7.Location = new Point(Constants.ReadConstant(68628), Constants.ReadConstant(68632));
            this.lbltenExtra7.Name = ResourceStrings.ReadString(89451);
            this.lbltenExtra7.Size = new Size(Constants.ReadConstant(68636), Constants.ReadConstant(68640));
            this.lbltenExtra7.TabIndex = Constants.ReadConstant(68644);
            this.lbltenExtra7.Text = ResourceStrings.ReadString(88769);
            this.lbltenExtra7.TextAlignment = (StringAlignment)Constants.ReadConstant(68648);
            // 
            // lblExtra7
            // 
            this.lblExtra7.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(68652);
            this.lblExtra7.ForeColor = Color.Red;
            this.lblExtra7.Location = new Point(Constants.ReadConstant(68656), Constants.ReadConstant(68660));
            this.lblExtra7.Name = ResourceStrings.ReadString(89468);
            this.lblExtra7.Size = new Size(Constants.ReadConstant(68664), Constants.ReadConstant(68668));
            this.lblExtra7.TabIndex = Constants.ReadConstant(68672);
            this.lblExtra7.Text = ResourceStrings.ReadString(3399);
            // 
            // btnluuExtra7
            // 
            this.btnluuExtra7.AccessibleRole = (AccessibleRole)Constants.ReadConstant(68676);
            this.btnluuExtra7.ColorTable = (eButtonColor)Constants.ReadConstant(68680);
            this.btnluuExtra7.Image = (Image)resources.GetObject(ResourceStrings.ReadString(89485));
            this.btnluuExtra7.ImageFixedSize = new Size(Constants.ReadConstant(68684), Constants.ReadConstant(68688));
            this.btnluuExtra7.Location = new Point(Constants.ReadConstant(68692), Constants.ReadConstant(68696));
            this.btnluuExtra7.Name = ResourceStrings.ReadString(89516);
            this.btnluuExtra7.Size = new Size(Constants.ReadConstant(68700), Constants.ReadConstant(68704));
            this.btnluuExtra7.Style = (eDotNetBarStyle)Constants.ReadConstant(68708);
            this.btnluuExtra7.TabIndex = Constants.ReadConstant(68712);
            // 
            // txtExtra8
            // 
            this.txtExtra8.Border.Class = ResourceStrings.ReadString(80);
            this.txtExtra8.Border.CornerType = (eCornerType)Constants.ReadConstant(68716);
            this.txtExtra8.Location = new Point(Constants.ReadConstant(68720), Constants.ReadConstant(68724));
            this.txtExtra8.Name = ResourceStrings.ReadString(89535);
            this.txtExtra8.PreventEnterBeep = Constants.ReadConstant(68728) != 0;
            this.txtExtra8.Size = new Size(Constants.ReadConstant(68732), Constants.ReadConstant(68736));
            this.txtExtra8.TabIndex = Constants.ReadConstant(68740);
            // 
            // cbExtra8
            // 
            this.cbExtra8.DisplayMember = ResourceStrings.ReadString(3436);
            this.cbExtra8.DrawMode = (DrawMode)Constants.ReadConstant(68744);
            this.cbExtra8.FormattingEnabled = Constants.ReadConstant(68748) != 0;
            this.cbExtra8.ItemHeight = Constants.ReadConstant(68752);
            this.cbExtra8.Location = new Point(Constants.ReadConstant(68756), Constants.ReadConstant(68760));
            this.cbExtra8.Name = ResourceStrings.ReadString(89556);
            this.cbExtra8.Size = new Size(Constants.ReadConstant(68764), Constants.ReadConstant(68768));
            this.cbExtra8.Style = (eDotNetBarStyle)Constants.ReadConstant(68772);
            this.cbExtra8.TabIndex = Constants.ReadConstant(68776);
            // 
            // lbltenExtra8
            // 
            this.lbltenExtra8.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(68780);
            this.lbltenExtra8.Location = new Point(Constants.ReadConstant(68784), Constants.ReadConstant(68788));
            this.lbltenExtra8.Name = ResourceStrings.ReadString(89581);
            this.lbltenExtra8.Size = new Size(Constants.ReadConstant(68792), Constants.ReadConstant(68796));
            this.lbltenExtra8.TabIndex = Constants.ReadConstant(68800);
            this.lbltenExtra8.Text = ResourceStrings.ReadString(88769);
            this.lbltenExtra8.TextAlignment = (StringAlignment)Constants.ReadConstant(68804);
            // 
            // lblExtra8
            // 
            this.lblExtra8.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(68808);
            this.lblExtra8.ForeColor = Color.Red;
            this.lblExtra8.Location = new Point(Constants.ReadConstant(68812), Constants.ReadConstant(68816));
            this.lblExtra8.Name = ResourceStrings.ReadString(89598);
            this.lblExtra8.Size = new Size(Constants.ReadConstant(68820), Constants.ReadConstant(68824));
            this.lblExtra8.TabIndex = Constants.ReadConstant(68828);
            this.lblExtra8.Text = ResourceStrings.ReadString(3399);
            // 
            // btnluuExtra8
            // 
            this.btnluuExtra8.AccessibleRole = (AccessibleRole)Constants.ReadConstant(68832);
            this.btnluuExtra8.ColorTable = (eButtonColor)Constants.ReadConstant(68836);
            this.btnluuExtra8.Image = (Image)resources.GetObject(ResourceStrings.ReadString(89615));
            this.btnluuExtra8.ImageFixedSize = new Size(Constants.ReadConstant(68840), Constants.ReadConstant(68844));
            this.btnluuExtra8.Location = new Point(Constants.ReadConstant(68848), Constants.ReadConstant(68852));
            this.btnluuExtra8.Name = ResourceStrings.ReadString(89646);
            this.btnluuExtra8.Size = new Size(Constants.ReadConstant(68856), Constants.ReadConstant(68860));
            this.btnluuExtra8.Style = (eDotNetBarStyle)Constants.ReadConstant(68864);
            this.btnluuExtra8.TabIndex = Constants.ReadConstant(68868);
            // 
            // frmthietlaphethongin
            // 
            this.ClientSize = new Size(Constants.ReadConstant(68872), Constants.ReadConstant(68876));
            this.Controls.Add(this.btnluuthietbiin);
            this.Controls.Add(this.btnluuExtra8);
            this.Controls.Add(this.btnluuExtra7);
            this.Controls.Add(this.btnluuExtra6);
            this.Controls.Add(this.btnluuExtra5);
            this.Controls.Add(this.btnluuExtra4);
            this.Controls.Add(this.btnluuExtra3);
            this.Controls.Add(this.btnluuExtra2);
            this.Controls.Add(this.btnluuExtra1);
            this.Controls.Add(this.btnluuPostTopHeight);
            this.Controls.Add(this.btnluuPostScaleRight);
            this.Controls.Add(this.btnluuPostScaleLeft);
            this.Controls.Add(this.btnluuMoTaThietBiDaNang);
            this.Controls.Add(this.btnLuuKieuInDaNang);
            this.Controls.Add(this.btnlky);
            this.Controls.Add(this.btnluuMotaThietBi);
            this.Controls.Add(this.btnluu);
            this.Controls.Add(this.lbltenthietbiin);
            this.Controls.Add(this.lblthietbiin);
            this.Controls.Add(this.lblExtra8);
            this.Controls.Add(this.lblExtra7);
            this.Controls.Add(this.lblExtra6);
            this.Controls.Add(this.lblExtra5);
            this.Controls.Add(this.lblExtra4);
            this.Controls.Add(this.lblExtra3);
            this.Controls.Add(this.lblExtra2);
            this.Controls.Add(this.lblExtra1);
            this.Controls.Add(this.lblPostTopHeight);
            this.Controls.Add(this.lblPostScaleRight);
            this.Controls.Add(this.lblPostScaleLeft);
            this.Controls.Add(this.lblMoTaThietBiDaNang);
            this.Controls.Add(this.lblkieuindanang);
            this.Controls.Add(this.lblkieuin);
            this.Controls.Add(this.lblMoTaThietBi);
            this.Controls.Add(this.lblhethong);
            this.Controls.Add(this.lbltenExtra8);
            this.Controls.Add(this.lbltenExtra7);
            this.Controls.Add(this.lbltenExtra6);
            this.Controls.Add(this.lbltenExtra5);
            this.Controls.Add(this.lbltenExtra4);
            this.Controls.Add(this.lbltenExtra3);
            this.Controls.Add(this.lbltenExtra2);
            this.Controls.Add(this.lbltenExtra1);
            this.Controls.Add(this.lbltenPostTopHeight);
            this.Controls.Add(this.lbltenPostScaleRight);
            this.Controls.Add(this.lbltenPostScaleLeft);
            this.Controls.Add(this.lbltenMoTaThietBiDaNang);
            this.Controls.Add(this.lbltenkieuindanang);
            this.Controls.Add(this.lbltenkieuin);
            this.Controls.Add(this.lbltenMoTaThietBi);
            this.Controls.Add(this.lbltenhethong);
            this.Controls.Add(this.cbthietbiin);
            this.Controls.Add(this.txtmabill);
            this.Controls.Add(this.cbExtra8);
            this.Controls.Add(this.txtExtra8);
            this.Controls.Add(this.cbExtra7);
            this.Controls.Add(this.txtExtra7);
            this.Controls.Add(this.cbExtra6);
            this.Controls.Add(this.txtExtra6);
            this.Controls.Add(this.cbExtra5);
            this.Controls.Add(this.txtExtra5);
            this.Controls.Add(this.cbExtra4);
            this.Controls.Add(this.txtExtra4);
            this.Controls.Add(this.cbExtra3);
            this.Controls.Add(this.txtExtra3);
            this.Controls.Add(this.cbExtra2);
            this.Controls.Add(this.txtExtra2);
            this.Controls.Add(this.cbExtra1);
            this.Controls.Add(this.txtExtra1);
            this.Controls.Add(this.cbPostTopHeight);
            this.Controls.Add(this.txtPostTopHeight);
            this.Controls.Add(this.cbPostScaleRight);
            this.Controls.Add(this.txtPostScaleRight);
            this.Controls.Add(this.cbPostScaleLeft);
            this.Controls.Add(this.txtPostScaleLeft);
            this.Controls.Add(this.cbMoTaThietBiDaNang);
            this.Controls.Add(this.txtMoTaThietBiDaNang);
            this.Controls.Add(this.cbkieuindanang);
            this.Controls.Add(this.txtkieuindanang);
            this.Controls.Add(this.cbkieuin);
            this.Controls.Add(this.txtkieuin);
            this.Controls.Add(this.cbMoTaThietBi);
            this.Controls.Add(this.txtMoTaThietBi);
            this.Controls.Add(this.cbhethong);
            this.Controls.Add(this.txtma);
            this.DoubleBuffered = Constants.ReadConstant(68880) != 0;
            this.Name = ResourceStrings.ReadString(89665);
            this.StartPosition = (FormStartPosition)Constants.ReadConstant(68884);
            this.Text = ResourceStrings.ReadString(89706);
            this.Load += new EventHandler(this.frmthietlaphethongin_Load);
            this.ResumeLayout(Constants.ReadConstant(68888) != 0);
        }

        /// <summary>
        /// Code for the system row. It must be non-empty before luuhethongin writes anything.
        /// </summary>
        private TextBoxX txtma;
        /// <summary>
        /// Device name for the system row. Its Text is set from the registry before its items are
        /// added, so the stored name can be shown even when no listed name matches it.
        /// </summary>
        private ComboBoxEx cbhethong;
        private LabelX lbltenhethong;
        private LabelX lbltenthietbiin;
        private ButtonX btnluu;
        /// <summary>
        /// Code for the second row. It is checked by luuthietbiin and filled by loadthietbiin.
        /// </summary>
        private TextBoxX txtmabill;
        /// <summary>
        /// Device name for the second row. It is filled by loadThietBiIn and saved by luuthietbiin.
        /// </summary>
        private ComboBoxEx cbthietbiin;
        private ButtonX btnluuthietbiin;
        /// <summary>
        /// Red status label for the system row. It is set to string 85490 only after a successful
        /// save.
        /// </summary>
        private LabelX lblhethong;
        /// <summary>
        /// Red status label for the second row. It is set the same way as lblhethong.
        /// </summary>
        private LabelX lblthietbiin;
        private TextBoxX txtMoTaThietBi;
        private ComboBoxEx cbMoTaThietBi;
        private LabelX lbltenMoTaThietBi;
        private LabelX lblMoTaThietBi;
        private ButtonX btnluuMotaThietBi;
        private TextBoxX txtkieuin;
        private ComboBoxEx cbkieuin;
        private LabelX lbltenkieuin;
        private LabelX lblkieuin;
        private ButtonX btnlky;
        private TextBoxX txtkieuindanang;
        private ComboBoxEx cbkieuindanang;
        private LabelX lbltenkieuindanang;
        private LabelX lblkieuindanang;
        private ButtonX btnLuuKieuInDaNang;
        private TextBoxX txtMoTaThietBiDaNang;
        private ComboBoxEx cbMoTaThietBiDaNang;
        private LabelX lbltenMoTaThietBiDaNang;
        private LabelX lblMoTaThietBiDaNang;
        private ButtonX btnluuMoTaThietBiDaNang;
        private TextBoxX txtPostScaleLeft;
        private ComboBoxEx cbPostScaleLeft;
        private LabelX lbltenPostScaleLeft;
        private LabelX lblPostScaleLeft;
        private ButtonX btnluuPostScaleLeft;
        private TextBoxX txtPostScaleRight;
        private ComboBoxEx cbPostScaleRight;
        private LabelX lbltenPostScaleRight;
        private LabelX lblPostScaleRight;
        private ButtonX btnluuPostScaleRight;
        private TextBoxX txtPostTopHeight;
        private ComboBoxEx cbPostTopHeight;
        private LabelX lbltenPostTopHeight;
        private LabelX lblPostTopHeight;
        private ButtonX btnluuPostTopHeight;
        private TextBoxX txtExtra1;
        private ComboBoxEx cbExtra1;
        private LabelX lbltenExtra1;
        private LabelX lblExtra1;
        private ButtonX btnluuExtra1;
        private TextBoxX txtExtra2;
        private ComboBoxEx cbExtra2;
        private LabelX lbltenExtra2;
        private LabelX lblExtra2;
        private ButtonX btnluuExtra2;
        private TextBoxX txtExtra3;
        private ComboBoxEx cbExtra3;
        private LabelX lbltenExtra3;
        private LabelX lblExtra3;
        private ButtonX btnluuExtra3;
        private TextBoxX txtExtra4;
        private ComboBoxEx cbExtra4;
        private LabelX lbltenExtra4;
        private LabelX lblExtra4;
        private ButtonX btnluuExtra4;
        private TextBoxX txtExtra5;
        private ComboBoxEx cbExtra5;
        private LabelX lbltenExtra5;
        private LabelX lblExtra5;
        private ButtonX btnluuExtra5;
        private TextBoxX txtExtra6;
        private ComboBoxEx cbExtra6;
        private LabelX lbltenExtra6;
        private LabelX lblExtra6;
        private ButtonX btnluuExtra6;
        private TextBoxX txtExtra7;
        private ComboBoxEx cbExtra7;
        private LabelX lbltenExtra7;
        private LabelX lblExtra7;
        private ButtonX btnluuExtra7;
        private TextBoxX txtExtra8;
        private ComboBoxEx cbExtra8;
        private LabelX lbltenExtra8;
        private LabelX lblExtra8;
        private ButtonX btnluuExtra8;
        /// <summary>
        /// Designer component container. It is null unless assigned, which is why Dispose checks
        /// it.
        /// </summary>
        private IContainer components = null;
    }
}
