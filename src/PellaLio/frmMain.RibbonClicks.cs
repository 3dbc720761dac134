/*
 * Handles ribbon clicks on the main form, and also declares a small serializable settings type.
 * Most handlers open an embedded form as a tab in superTabControl1, always in the same order: call
 * ActivateTabIfOpen with a resource title; only if it returns false, create a tab with that title,
 * build the form and hand it the account from accountLabel, employee data from employeeLabel and
 * labelItem8, and a function id from a button's Tag. The handler then applies TopLevel and Dock
 * from Constants, adds the form to the tab, shows it, selects a tab by index and calls
 * connection.ghilog. The other handlers show a modal dialog, start a process, or confirm and exit
 * the application.
 */
namespace PellaLio
{
    using System;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using Support;

    public partial class frmMain : RibbonForm
    {
        /// <summary>
        /// Nested settings holder. The [Serializable] attribute lets runtime formatters that
        /// require it write and read instances. Its only data is one public string field.
        /// </summary>
        [Serializable]
        public class UserSettings
        {
            /// <summary>
            /// A public field, not a property, so it is included by binary serialization and by XML
            /// serialization of public members alike. It starts null until something assigns it.
            /// </summary>
            public string sinpro;

            /// <summary>
            /// Explicit public parameterless constructor, the kind XmlSerializer needs in order to
            /// create a type. It sets nothing, so sinpro stays null after construction.
            /// </summary>
            public UserSettings()
            {
            }
        }

        /// <summary>
        /// Template for every tab handler below. The tab title, the TopLevel, Dock and selection
        /// constants, and the log text are all looked up by numeric id at click time. The form is
        /// configured first, then added to the tab, shown and selected, and the log call comes
        /// last. If ActivateTabIfOpen returns true, none of this runs and no log entry is written.
        /// </summary>
        private void OnBookingReportClick(object sender, EventArgs e)
        {
            // The same resource id, 152604, feeds this check, the new tab's title and the log
            // call. Change all three together, or the check will test a different title from the
            // one the tab is created with.
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(152604)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(152604));
                Admin.frmbookingban_baocao form = new Admin.frmbookingban_baocao();
                // WinForms rejects adding a Form whose TopLevel is true to another control's
                // Controls collection. The Add below can therefore only succeed when this constant
                // reads as zero, which makes the != 0 test yield false.
                form.TopLevel = Constants.ReadConstant(133960) != 0;
                // The integer constant is cast straight to the DockStyle enum. No range check is
                // done, so the stored value alone decides how the form fills the tab's attached
                // panel.
                form.Dock = (DockStyle)Constants.ReadConstant(133964);
                // Parenting the form to the tab's attached control must happen before Show.
                // Otherwise the form would be shown without a parent control.
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                // The index counts back from the end of the tab list by the constant. For example,
                // with 6 tabs and a constant of 1 the result is index 5, the last tab. A constant
                // larger than Tabs.Count would produce a negative index.
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(133968);
                // Arguments are the trimmed account text, the same title string used for the tab,
                // and a second string read by id 135. The same id 135 is shared by every tab
                // handler in this file.
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(152604), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Same sequence as the booking report, but it builds a different form and reads its own
        /// constant ids, 133972 to 133980. Editing one handler's ids therefore leaves the others
        /// untouched.
        /// </summary>
        private void OnBookingDetailReportClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(152643)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(152643));
                Admin.frmbookingban_baocao_chitiet form = new Admin.frmbookingban_baocao_chitiet();
                form.TopLevel = Constants.ReadConstant(133972) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(133976);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(133980);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(152643), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Opens the table overview form with the standard sequence. Nothing from the account or
        /// employee labels is passed to the form.
        /// </summary>
        private void OnTableOverviewClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(152684)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(152684));
                Admin.frmxem_toandatban form = new Admin.frmxem_toandatban();
                form.TopLevel = Constants.ReadConstant(133984) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(133988);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(133992);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(152684), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Standard tab sequence for the returning-customer form. Like the two booking reports, it
        /// passes no account or employee data to the form.
        /// </summary>
        private void OnReturningCustomerReportClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(152727)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(152727));
                Admin.frmthongkekhachquaylai form = new Admin.frmthongkekhachquaylai();
                form.TopLevel = Constants.ReadConstant(133996) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134000);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134004);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(152727), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Standard tab sequence, plus the account is handed to the form at the very end.
        /// </summary>
        private void OnMoneyHistoryClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(152792)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(152792));
                Admin.frmxem_lichsu_tien form = new Admin.frmxem_lichsu_tien();
                form.TopLevel = Constants.ReadConstant(134008) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134012);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134016);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(152792), ResourceStrings.ReadString(135));
                // TAIKHOAN is assigned only after Show and after the log call. Any work the form
                // does while it is first shown runs before this value is set, so moving this line
                // changes what that code can read.
                form.TAIKHOAN = this.accountLabel.Text.Trim();
            }
        }

        /// <summary>
        /// Mirrors the money-history handler: standard tab sequence, with the account assigned
        /// last.
        /// </summary>
        private void OnVisitHistoryClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(152843)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(152843));
                Admin.frmxem_lichsu_solan form = new Admin.frmxem_lichsu_solan();
                form.TopLevel = Constants.ReadConstant(134020) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134024);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134028);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(152843), ResourceStrings.ReadString(135));
                // As in the money-history handler, this assignment follows Show. The form
                // therefore receives the account only after it has been displayed.
                form.TAIKHOAN = this.accountLabel.Text.Trim();
            }
        }

        /// <summary>
        /// Opens a modal dialog instead of a tab. There is no ActivateTabIfOpen check, so each
        /// click creates a new dialog instance.
        /// </summary>
        private void OnPrintCustomersClick(object sender, EventArgs e)
        {
            Admin.frminkhachhang_chonhanvien dialog = new Admin.frminkhachhang_chonhanvien();
            // ShowDialog blocks until the dialog closes. The returned result is stored but not
            // branched on.
            DialogResult result = dialog.ShowDialog();
            // The log call runs after the dialog closes, whatever button closed it. Its second
            // argument uses id 46479, unlike the id 135 used by the tab handlers.
            this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(152894), ResourceStrings.ReadString(46479));
        }

        /// <summary>
        /// Standard tab sequence. Here TAIKHOAN is set right after construction, so unlike the
        /// history handlers the form already has the account when Show runs.
        /// </summary>
        private void OnInvoiceAdjustmentClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(152959)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(152959));
                Admin.frmhoadon_dieuchinh form = new Admin.frmhoadon_dieuchinh();
                form.TAIKHOAN = this.accountLabel.Text.Trim();
                form.TopLevel = Constants.ReadConstant(134032) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134036);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134040);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(152959), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Standard tab sequence, and the form receives employee labels, an employee id and a
        /// function id before it is shown.
        /// </summary>
        private void OnWarehouseClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153014)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(153014));
                Admin.frmkhohang form = new Admin.frmkhohang();
                // The employee code label and the employee id both come from the same source
                // (employeeLabel). The name label comes from labelItem8. Keep the two in step if either source
                // changes.
                form.lb_manv.Text = this.employeeLabel.Text;
                form.lb_hotennv.Text = this.labelItem8.Text;
                form.IDNV = this.employeeLabel.Text;
                // The function id comes from the warehouse button's Tag. Convert.ToString on an
                // object returns an empty string for a null Tag instead of throwing, so an
                // untagged button still opens the form.
                form.ID_CHUCNANG = Convert.ToString(this.btnWarehouse.Tag);
                form.TopLevel = Constants.ReadConstant(134044) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134048);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134052);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(153014), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Passes the same inputs as the warehouse handler: both employee labels, IDNV from
        /// employeeLabel, and the supplier button's Tag as the function id.
        /// </summary>
        private void OnSupplierClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153039)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(153039));
                Admin.frmnhacungcap form = new Admin.frmnhacungcap();
                form.lb_manv.Text = this.employeeLabel.Text;
                form.lb_hotennv.Text = this.labelItem8.Text;
                form.IDNV = this.employeeLabel.Text;
                form.ID_CHUCNANG = Convert.ToString(this.btnSupplier.Tag);
                form.TopLevel = Constants.ReadConstant(134056) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134060);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134064);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(153039), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Same inputs as the supplier handler, with the function id taken from btnPurchase.Tag.
        /// </summary>
        private void OnPurchaseClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153082)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(153082));
                Admin.frmmuahang form = new Admin.frmmuahang();
                form.lb_manv.Text = this.employeeLabel.Text;
                form.lb_hotennv.Text = this.labelItem8.Text;
                form.IDNV = this.employeeLabel.Text;
                form.ID_CHUCNANG = Convert.ToString(this.btnPurchase.Tag);
                form.TopLevel = Constants.ReadConstant(134068) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134072);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134076);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(153082), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Passes the account and the employee id through TAIKHOAN and EmployeeId rather than IDNV.
        /// It does not fill the employee labels.
        /// </summary>
        private void OnDepartmentClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153117)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(153117));
                Admin.frmbophan form = new Admin.frmbophan();
                form.TAIKHOAN = this.accountLabel.Text.Trim();
                form.EmployeeId = this.employeeLabel.Text;
                form.ID_CHUCNANG = Convert.ToString(this.btnDepartment.Tag);
                form.TopLevel = Constants.ReadConstant(134080) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134084);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134088);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(153117), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Passes account, EmployeeId and btnEmployee.Tag before showing the form, then assigns
        /// TAIKHOAN a second time after logging, using the same trimmed text.
        /// </summary>
        private void OnEmployeeClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(8858)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(8858));
                Admin.frmnhanvien form = new Admin.frmnhanvien();
                form.TAIKHOAN = this.accountLabel.Text.Trim();
                form.EmployeeId = this.employeeLabel.Text;
                form.ID_CHUCNANG = Convert.ToString(this.btnEmployee.Tag);
                form.TopLevel = Constants.ReadConstant(134092) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134096);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134100);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(8858), ResourceStrings.ReadString(135));
                form.TAIKHOAN = this.accountLabel.Text.Trim();
            }
        }

        /// <summary>
        /// Starts whatever the resource string names through Process.Start and leaves the tab
        /// control alone. Nothing here catches a failure to start it, and no log entry is written.
        /// </summary>
        private void OnStartProcessClick(object sender, EventArgs e)
        {
            System.Diagnostics.Process process = System.Diagnostics.Process.Start(ResourceStrings.ReadString(153150));
        }

        /// <summary>
        /// Standard tab sequence with account and EmployeeId. The function id is read from the Tag
        /// of btnEmployeeHandover, not from a button named after this handler.
        /// </summary>
        private void OnEmployeeFingerprintClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153187)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(153187));
                Admin.frmxemvantaynhanvien form = new Admin.frmxemvantaynhanvien();
                form.TAIKHOAN = this.accountLabel.Text.Trim();
                form.EmployeeId = this.employeeLabel.Text;
                form.ID_CHUCNANG = Convert.ToString(this.btnEmployeeHandover.Tag);
                form.TopLevel = Constants.ReadConstant(134104) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134108);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134112);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(153187), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Same pattern as the fingerprint handler, except the account goes into a lowercase
        /// taikhoan member. The function id comes from btnCreditLimit.Tag.
        /// </summary>
        private void OnDebtLimitClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153236)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(153236));
                Admin.frmgioihanghino form = new Admin.frmgioihanghino();
                form.taikhoan = this.accountLabel.Text.Trim();
                form.EmployeeId = this.employeeLabel.Text;
                form.ID_CHUCNANG = Convert.ToString(this.btnCreditLimit.Tag);
                form.TopLevel = Constants.ReadConstant(134116) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134120);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134124);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(153236), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Standard tab sequence with account and EmployeeId. The function id comes from
        /// btnQuota.Tag.
        /// </summary>
        private void OnSpecificationClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(108985)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(108985));
                Admin.frmquycach form = new Admin.frmquycach();
                form.TAIKHOAN = this.accountLabel.Text.Trim();
                form.EmployeeId = this.employeeLabel.Text;
                form.ID_CHUCNANG = Convert.ToString(this.btnQuota.Tag);
                form.TopLevel = Constants.ReadConstant(134128) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134132);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134136);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(108985), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Modal dialog with its account box pre-filled with the trimmed account text. There is no
        /// open-tab check and no log call, and the dialog result is not acted on.
        /// </summary>
        private void OnChangePasswordClick(object sender, EventArgs e)
        {
            Admin.frmnguoidung_doimatkhau dialog = new Admin.frmnguoidung_doimatkhau();
            dialog.txttaikhoan.Text = this.accountLabel.Text.Trim();
            DialogResult result = dialog.ShowDialog();
        }

        /// <summary>
        /// Standard tab sequence. The employee id goes into IDNV, and the function id comes from
        /// btnUserGroup.Tag.
        /// </summary>
        private void OnUserGroupClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(37015)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(37015));
                Admin.frmnhomnguoidung form = new Admin.frmnhomnguoidung();
                form.TAIKHOAN = this.accountLabel.Text.Trim();
                form.IDNV = this.employeeLabel.Text;
                form.ID_CHUCNANG = Convert.ToString(this.btnUserGroup.Tag);
                form.TopLevel = Constants.ReadConstant(134140) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134144);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134148);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(37015), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Only the account is passed. No employee id and no function id are set on this form.
        /// </summary>
        private void OnUserFunctionGroupClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153305)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(153305));
                Admin.frmnguoidung_nhomchucnang form = new Admin.frmnguoidung_nhomchucnang();
                form.TAIKHOAN = this.accountLabel.Text.Trim();
                form.TopLevel = Constants.ReadConstant(134152) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134156);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134160);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(153305), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Standard tab sequence with account, EmployeeId and btnProductType.Tag.
        /// </summary>
        private void OnProductCategoryClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153374)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(153374));
                Admin.frmloaimathang form = new Admin.frmloaimathang();
                form.TAIKHOAN = this.accountLabel.Text.Trim();
                form.EmployeeId = this.employeeLabel.Text;
                form.ID_CHUCNANG = Convert.ToString(this.btnProductType.Tag);
                form.TopLevel = Constants.ReadConstant(134164) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134168);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134172);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(153374), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Sets both TAIKHOAN and the employee labels with IDNV, the widest set of inputs in this
        /// file. The function id is read from buttonItem76.Tag.
        /// </summary>
        private void OnProductClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(100944)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(100944));
                Admin.frmhanghoa form = new Admin.frmhanghoa();
                form.TAIKHOAN = this.accountLabel.Text.Trim();
                form.lb_manv.Text = this.employeeLabel.Text;
                form.lb_hotennv.Text = this.labelItem8.Text;
                form.IDNV = this.employeeLabel.Text;
                form.ID_CHUCNANG = Convert.ToString(this.buttonItem76.Tag);
                form.TopLevel = Constants.ReadConstant(134176) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134180);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134184);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(100944), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Same inputs as the product handler, with the function id taken from
        /// btnCashVoucherAdjust.Tag.
        /// </summary>
        private void OnExpenseAdjustmentClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153419)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(153419));
                Admin.frmphieuchi_dieuchinh form = new Admin.frmphieuchi_dieuchinh();
                form.TAIKHOAN = this.accountLabel.Text.Trim();
                form.lb_manv.Text = this.employeeLabel.Text;
                form.lb_hotennv.Text = this.labelItem8.Text;
                form.IDNV = this.employeeLabel.Text;
                form.ID_CHUCNANG = Convert.ToString(this.btnCashVoucherAdjust.Tag);
                form.TopLevel = Constants.ReadConstant(134188) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134192);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134196);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(153419), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Standard tab sequence with account, IDNV and btnCounter.Tag. The employee labels are not
        /// filled.
        /// </summary>
        private void OnCounterClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(27636)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(27636));
                Admin.frmquay form = new Admin.frmquay();
                form.TAIKHOAN = this.accountLabel.Text.Trim();
                form.IDNV = this.employeeLabel.Text;
                form.ID_CHUCNANG = Convert.ToString(this.btnCounter.Tag);
                form.TopLevel = Constants.ReadConstant(134200) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134204);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134208);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(27636), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Standard tab sequence with account, EmployeeId and btnReceiptAdjust.Tag.
        /// </summary>
        private void OnReceiptAdjustmentClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153472)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(153472));
                Admin.frmphieuthu_dieuchinh form = new Admin.frmphieuthu_dieuchinh();
                form.TAIKHOAN = this.accountLabel.Text.Trim();
                form.EmployeeId = this.employeeLabel.Text;
                form.ID_CHUCNANG = Convert.ToString(this.btnReceiptAdjust.Tag);
                form.TopLevel = Constants.ReadConstant(134212) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134216);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134220);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(153472), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Standard tab sequence with account, IDNV and btnCashFund.Tag.
        /// </summary>
        private void OnCashFundClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(108671)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(108671));
                Admin.frmquytien form = new Admin.frmquytien();
                form.TAIKHOAN = this.accountLabel.Text.Trim();
                form.IDNV = this.employeeLabel.Text;
                form.ID_CHUCNANG = Convert.ToString(this.btnCashFund.Tag);
                form.TopLevel = Constants.ReadConstant(134224) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134228);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134232);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(108671), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Standard tab sequence with account, IDNV and btnReceiptType.Tag.
        /// </summary>
        private void OnReceiptTypeClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(61330)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(61330));
                Admin.frmphieuthu_loai form = new Admin.frmphieuthu_loai();
                form.TAIKHOAN = this.accountLabel.Text.Trim();
                form.IDNV = this.employeeLabel.Text;
                form.ID_CHUCNANG = Convert.ToString(this.btnReceiptType.Tag);
                form.TopLevel = Constants.ReadConstant(134236) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134240);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134244);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(61330), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Passes only the account, set before Show. No employee or function id reaches this form.
        /// </summary>
        private void OnCustomerDebtAdjustmentClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(71186)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(71186));
                Admin.frmkhachno_dieuchinh form = new Admin.frmkhachno_dieuchinh();
                form.TAIKHOAN = this.accountLabel.Text.Trim();
                form.TopLevel = Constants.ReadConstant(134248) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134252);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134256);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(71186), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Same shape as the customer-debt adjustment handler: account only, set before the form is
        /// shown.
        /// </summary>
        private void OnDebtCollectionAdjustmentClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(85319)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(85319));
                Admin.frmthuno_dieuchinh form = new Admin.frmthuno_dieuchinh();
                form.TAIKHOAN = this.accountLabel.Text.Trim();
                form.TopLevel = Constants.ReadConstant(134260) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134264);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134268);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(85319), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Account-only handler with its own constant ids, 134272 to 134280. These are the last tab
        /// constants read in this file.
        /// </summary>
        private void OnCounterReportAdjustmentClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153525)))
            {
                SuperTabItem tab = this.superTabControl1.CreateTab(ResourceStrings.ReadString(153525));
                Admin.frmbaocaoquay_dieuchinh form = new Admin.frmbaocaoquay_dieuchinh();
                form.TAIKHOAN = this.accountLabel.Text.Trim();
                form.TopLevel = Constants.ReadConstant(134272) != 0;
                form.Dock = (DockStyle)Constants.ReadConstant(134276);
                tab.AttachedControl.Controls.Add(form);
                form.Show();
                this.superTabControl1.SelectedTabIndex = this.superTabControl1.Tabs.Count - Constants.ReadConstant(134280);
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(153525), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Asks for confirmation, then logs, removes the two keys and calls Application.Exit, in
        /// that order. Declining the prompt leaves the application open with nothing logged.
        /// </summary>
        private void OnExitClick(object sender, EventArgs e)
        {
            // The buttons and icon come from constants cast to MessageBoxButtons and
            // MessageBoxIcon. The text and caption come from resource ids.
            DialogResult result = MessageBox.Show(ResourceStrings.ReadString(8973), ResourceStrings.ReadString(153590), (MessageBoxButtons)Constants.ReadConstant(134284), (MessageBoxIcon)Constants.ReadConstant(134288));
            // The comparison with the result is turned into 1 or 0, and that number is tested
            // against a constant; the block runs when they differ. With a constant of 0, it runs
            // only when the result equals the first constant. With a constant of 1, it runs only
            // when the result differs from it.
            if (!(((result == (DialogResult)Constants.ReadConstant(134292)) ? 1 : 0) == Constants.ReadConstant(134296)))
            {
                // Logging happens before cleanup, so the exit entry is written even if a later
                // step throws.
                this.connection.ghilog(this.accountLabel.Text.Trim(), ResourceStrings.ReadString(153590), ResourceStrings.ReadString(9052));
                // One try covers all three steps. If RemoveAutoStartKey throws, RemoveRunKey and
                // Application.Exit are skipped and the application stays open.
                try
                {
                    this.RemoveAutoStartKey();
                    this.RemoveRunKey();
                    // Application.Exit asks all open forms to close and ends the message loops. A
                    // FormClosing handler that cancels can still keep a form open.
                    Application.Exit();
                }
                catch (Exception ex)
                {
                    // Only the exception message is shown, under a resource caption. The handler
                    // then returns without retrying any step.
                    DialogResult errorResult = MessageBox.Show(ex.Message, ResourceStrings.ReadString(27720));
                }
            }
        }
    }
}
