using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PellaLio
{
    public partial class frmMain
    {
        /// <summary>
        /// Opens the table list in a tab of its own, or returns to the tab already open. The visit
        /// is logged only when a new tab is made.
        /// </summary>
        private void OpenTableList(object e, EventArgs s)
        {
            // When ActivateTabIfOpen returns true nothing below runs, so a second click creates no
            // second form and writes no second log line.
            if (!ActivateTabIfOpen(@"FrmNhaphangmuahang"))
            {
                // Keep this text equal to the one given to ActivateTabIfOpen above; every screen
                // below pairs the two texts the same way.
                SuperTabItem sti = superTabControl1.CreateTab(@"FrmNhaphangmuahang");

                Admin.frmdanhsachban_new uc = new Admin.frmdanhsachban_new();
                // Set before Show, because the form's Load runs during Show and may read it.
                uc.taikhoan_danhsachban = accountLabel.Text;

                // Windows Forms throws when a top-level form is added to another control's
                // Controls, so this must come before the Add.
                uc.TopLevel = false;

                // The form fills the tab page and follows its size.
                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                // Selects the last tab, which is the one just made when CreateTab appends it.
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                // One line per tab opened: the account, the tab's text and "Accessing".
                connection.SystemLog(accountLabel.Text, @"FrmNhaphangmuahang", "Accessing");
            }
        }

        /// <summary>
        /// Same steps as OpenTableList, but this form is given no account.
        /// </summary>
        private void OpenTableConfirmation(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"FrmDatBanQuanLyXacNhan"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"FrmDatBanQuanLyXacNhan");

                Admin.frmdatban_quanlyxacnhan uc = new Admin.frmdatban_quanlyxacnhan();

                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"FrmDatBanQuanLyXacNhan", "Accessing");
            }
        }

        /// <summary>
        /// A modal dialog, not a tab. Each click makes a new one, and ShowDialog blocks until it
        /// closes.
        /// </summary>
        private void OpenShiftRules(object e, EventArgs s)
        {
            Admin.frmgioquydinh f = new Admin.frmgioquydinh();
            f.TAIKHOAN = accountLabel.Text;

            DialogResult l = f.ShowDialog();

            // Written after the dialog closes, whatever it returned.
            connection.SystemLog(accountLabel.Text, @"frmGioQuyDinh", "Accessing");
        }

        /// <summary>
        /// Tab for the promotion codes. The form class comes from the JalteZo namespace.
        /// </summary>
        private void OpenPromotionCodes(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmmasokhuyenmai"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmmasokhuyenmai");

                JalteZo.Admin.frmmasokhuyenmai uc = new JalteZo.Admin.frmmasokhuyenmai();

                uc.TAIKHOAN = accountLabel.Text;
                uc.IDNV = employeeLabel.Text;
                // Convert.ToString of a null Tag gives "", so a button without a Tag passes an
                // empty ID_CHUCNANG. The same holds for the other screens.
                uc.ID_CHUCNANG = Convert.ToString(buttonItem24.Tag);

                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmmasokhuyenmai", "Accessing");
            }
        }
        /// <summary>
        /// Same steps, except that the employee goes to EmployeeId here rather than IDNV.
        /// </summary>
        private void OpenForeignCurrency(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmngoaite"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmngoaite");

                Admin.frmngoaite uc = new Admin.frmngoaite();
                uc.TAIKHOAN = accountLabel.Text;
                uc.EmployeeId = employeeLabel.Text;
                uc.ID_CHUCNANG = Convert.ToString(buttonItem25.Tag);

                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmngoaite", "Accessing");
            }
        }

        /// <summary>
        /// The form class comes from the TimekeeperSoft namespace, and the account goes to
        /// frmgiolamviec_taikhoan.
        /// </summary>
        private void OpenWorkHours(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmgiolamviec"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmgiolamviec");

                TimekeeperSoft.Admin.frmgiolamviec uc = new TimekeeperSoft.Admin.frmgiolamviec();

                uc.frmgiolamviec_taikhoan = accountLabel.Text;
                uc.EmployeeId = employeeLabel.Text;
                uc.ID_CHUCNANG = Convert.ToString(buttonItem26.Tag);

                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmgiolamviec", "Accessing");
            }
        }
        /// <summary>
        /// The tab and log text is frmkhuvuc while the class is AreaForm; keep the text if the
        /// class is renamed.
        /// </summary>
        private void OpenAreas(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmkhuvuc"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmkhuvuc");

                Admin.AreaForm uc = new Admin.AreaForm();

                uc.IDNV = employeeLabel.Text;
                uc.ID_CHUCNANG = Convert.ToString(areaButton.Tag);


                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmkhuvuc", "Accessing");
                uc.TAIKHOAN = accountLabel.Text;

            }
        }
        /// <summary>
        /// Same steps as OpenAreas, with the employee in EmployeeId.
        /// </summary>
        private void OpenDistricts(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmquan"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmquan");

                Admin.frmquan uc = new Admin.frmquan();

                uc.EmployeeId = employeeLabel.Text;
                uc.ID_CHUCNANG = Convert.ToString(buttonItem28.Tag);


                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmquan", "Accessing");
                uc.TAIKHOAN = accountLabel.Text;

            }
        }

        /// <summary>
        /// Here the account is set after the Add, but still before Show.
        /// </summary>
        private void OpenCustomers(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmkhachhang"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmkhachhang");

                Admin.frmkhachhang uc = new Admin.frmkhachhang();

                uc.IDNV = employeeLabel.Text;
                uc.ID_CHUCNANG = Convert.ToString(buttonItem29.Tag);

                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.TAIKHOAN = accountLabel.Text;
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmkhachhang", "Accessing");
            }
        }

        /// <summary>
        /// This form is given no account, employee or function ID.
        /// </summary>
        private void OpenCustomerBirthdays(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmkhachhang_ds_sinhnhat"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmkhachhang_ds_sinhnhat");

                Admin.frmkhachhang_ds_sinhnhat uc = new Admin.frmkhachhang_ds_sinhnhat();

                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmkhachhang_ds_sinhnhat", "Accessing");
            }
        }

        /// <summary>
        /// Modal like OpenShiftRules, and logged after it closes.
        /// </summary>
        private void OpenMemberLevels(object e, EventArgs s)
        {
            Admin.frmcapbac f = new Admin.frmcapbac();
            f.TAIKHOAN = accountLabel.Text;

            DialogResult l = f.ShowDialog();

            connection.SystemLog(accountLabel.Text, @"frmcapbac", "Accessing");
        }

        /// <summary>
        /// The account is set after the Add and before Show, as in OpenCustomers.
        /// </summary>
        private void OpenVipCardTypes(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmloaithevip"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmloaithevip");

                Admin.frmloaithevip uc = new Admin.frmloaithevip();

                uc.IDNV = employeeLabel.Text;
                uc.ID_CHUCNANG = Convert.ToString(buttonItem32.Tag);


                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.TAIKHOAN = accountLabel.Text;

                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmloaithevip", "Accessing");
            }
        }

        /// <summary>
        /// Same order of steps as OpenVipCardTypes.
        /// </summary>
        private void OpenCustomerCards(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmkhachhang_the"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmkhachhang_the");

                Admin.frmkhachhang_the uc = new Admin.frmkhachhang_the();
                uc.IDNV = employeeLabel.Text;
                uc.ID_CHUCNANG = Convert.ToString(buttonItem33.Tag);


                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.TAIKHOAN = accountLabel.Text;

                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmkhachhang_the", "Accessing");
            }
        }

        /// <summary>
        /// Account, employee and function ID are all set before the form is shown.
        /// </summary>
        private void OpenUnits(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmdonvitinh"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmdonvitinh");

                Admin.frmdonvitinh uc = new Admin.frmdonvitinh();
                uc.TAIKHOAN = accountLabel.Text;
                uc.IDNV = employeeLabel.Text;
                uc.ID_CHUCNANG = Convert.ToString(buttonItem34.Tag);

                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmdonvitinh", "Accessing");
            }
        }

        /// <summary>
        /// Same steps as OpenUnits.
        /// </summary>
        private void OpenMenuTypes(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmloaithucdon"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmloaithucdon");

                Admin.frmloaithucdon uc = new Admin.frmloaithucdon();
                uc.TAIKHOAN = accountLabel.Text;
                uc.IDNV = employeeLabel.Text;
                uc.ID_CHUCNANG = Convert.ToString(buttonItem35.Tag);

                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmloaithucdon", "Accessing");
            }
        }

        /// <summary>
        /// Same steps as OpenUnits.
        /// </summary>
        private void OpenMenu(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmthucdon"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmthucdon");

                Admin.frmthucdon uc = new Admin.frmthucdon();
                uc.TAIKHOAN = accountLabel.Text;
                uc.IDNV = employeeLabel.Text;
                uc.ID_CHUCNANG = Convert.ToString(buttonItem36.Tag);

                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmthucdon", "Accessing");
            }
        }

        /// <summary>
        /// Same steps, with the employee in EmployeeId.
        /// </summary>
        private void OpenExpenseTypes(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmloaichi"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmloaichi");

                Admin.frmloaichi uc = new Admin.frmloaichi();

                uc.TAIKHOAN = accountLabel.Text;
                uc.EmployeeId = employeeLabel.Text;
                uc.ID_CHUCNANG = Convert.ToString(buttonItem37.Tag);


                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmloaichi", "Accessing");
            }
        }

        /// <summary>
        /// Same steps as OpenUnits.
        /// </summary>
        private void OpenPaymentVouchers(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmphieuchi_cashier"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmphieuchi_cashier");

                Admin.frmphieuchi_cashier uc = new Admin.frmphieuchi_cashier();
                uc.TAIKHOAN = accountLabel.Text;
                uc.IDNV = employeeLabel.Text;
                uc.ID_CHUCNANG = Convert.ToString(buttonItem38.Tag);
                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmphieuchi_cashier", "Accessing");
            }
        }

        /// <summary>
        /// Same steps as OpenUnits.
        /// </summary>
        private void OpenReceiptVouchers(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmphieuthu_cashier"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmphieuthu_cashier");

                Admin.frmphieuthu_cashier uc = new Admin.frmphieuthu_cashier();
                uc.TAIKHOAN = accountLabel.Text;
                uc.IDNV = employeeLabel.Text;
                uc.ID_CHUCNANG = Convert.ToString(buttonItem39.Tag);
                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmphieuthu_cashier", "Accessing");

            }
        }

        /// <summary>
        /// Modal; the account goes to USER. Logged after the dialog closes.
        /// </summary>
        private void OpenCounterReport(object e, EventArgs s)
        {
            Admin.frmbaocao_quay_cashier f = new Admin.frmbaocao_quay_cashier();
            f.USER = accountLabel.Text;

            DialogResult l = f.ShowDialog();

            connection.SystemLog(accountLabel.Text, @"frmbaocao_quay_cashier", "Accessing");
        }

        /// <summary>
        /// Modal and given no account. Logged after the dialog closes.
        /// </summary>
        private void OpenReceptionReport(object e, EventArgs s)
        {
            Admin.frmbaocaotiepkhach f = new Admin.frmbaocaotiepkhach();

            DialogResult l = f.ShowDialog();

            connection.SystemLog(accountLabel.Text, @"frmbaocaotiepkhach", "Accessing");
        }

        /// <summary>
        /// The tab and log text frmxem_lichsu_khachno differs from the class frmxem_khachang_no.
        /// </summary>
        private void OpenCustomerDebtHistory(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmxem_lichsu_khachno"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmxem_lichsu_khachno");

                Admin.frmxem_khachang_no uc = new Admin.frmxem_khachang_no();

                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmxem_lichsu_khachno", "Accessing");
            }
        }

        private void OpenCustomerDebtCollection(object e, EventArgs s)
        {
            Admin.frmthuno_khachhang f = new Admin.frmthuno_khachhang();
            // Logged before the dialog opens, so the line is written even when the dialog is
            // cancelled.
            connection.SystemLog(accountLabel.Text, @"frmthuno_khachhang", "Accessing");

            f.taikhoan = accountLabel.Text;
            DialogResult l = f.ShowDialog();

        }

        private void OpenEmployeeDebtCollection(object e, EventArgs s)
        {
            // As in OpenCustomerDebtCollection, the log line comes before the dialog.
            Admin.frmthuno_nhanvien f = new Admin.frmthuno_nhanvien();
            connection.SystemLog(accountLabel.Text, @"frmthuno_nhanvien", "Accessing");

            f.taikhoan = accountLabel.Text;
            DialogResult l = f.ShowDialog();
        }

        /// <summary>
        /// Tab with no values passed to the form.
        /// </summary>
        private void OpenCustomerReturns(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmxem_khachhang_tra"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmxem_khachhang_tra");

                Admin.frmxem_khachhang_tra uc = new Admin.frmxem_khachhang_tra();

                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmxem_khachhang_tra", "Accessing");
            }
        }



        /// <summary>
        /// Tab with no values passed to the form.
        /// </summary>
        private void OpenInvoiceReportCashier(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmhoadon_baocao_cashier"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmhoadon_baocao_cashier");

                Admin.frmhoadon_baocao_cashier uc = new Admin.frmhoadon_baocao_cashier();

                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmhoadon_baocao_cashier", "Accessing");

            }
        }

        /// <summary>
        /// Tab with no values passed to the form.
        /// </summary>
        private void OpenInvoiceAudit(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmkiemtrahoadon_ketoan"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmkiemtrahoadon_ketoan");

                Admin.frmkiemtrahoadon_ketoan uc = new Admin.frmkiemtrahoadon_ketoan();

                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmkiemtrahoadon_ketoan", "Accessing");

            }
        }

        /// <summary>
        /// Tab with no values passed to the form.
        /// </summary>
        private void OpenNewStaffReport(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmbaocao_nhanvien_kymoi"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmbaocao_nhanvien_kymoi");

                Admin.frmbaocao_nhanvien_kymoi uc = new Admin.frmbaocao_nhanvien_kymoi();

                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmbaocao_nhanvien_kymoi", "Accessing");
            }
        }

        /// <summary>
        /// Tab with no values passed to the form.
        /// </summary>
        private void OpenTempRevenueInvoices(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmhoadon_doanhthutam"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmhoadon_doanhthutam");

                Admin.frmhoadon_doanhthutam uc = new Admin.frmhoadon_doanhthutam();

                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmhoadon_doanhthutam", "Accessing");

            }
        }

        /// <summary>
        /// The account goes to NGUOIDUNG, set before Show.
        /// </summary>
        private void OpenTableErrorConfirmation(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmdatban_xacnhanban_error"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmdatban_xacnhanban_error");

                Admin.frmdatban_xacnhanban_error uc = new Admin.frmdatban_xacnhanban_error();

                uc.NGUOIDUNG = accountLabel.Text;

                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmdatban_xacnhanban_error", "Accessing");

            }
        }

        private void OpenStaffRevenueReport(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmdoanhthunhanvien_baocao"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmdoanhthunhanvien_baocao");

                // This class is in the PellaLio namespace, not in Admin.
                frmdoanhthunhanvien_baocao uc = new frmdoanhthunhanvien_baocao();

                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmdoanhthunhanvien_baocao", "Accessing");
            }
        }

        /// <summary>
        /// Tab with no values passed to the form.
        /// </summary>
        private void OpenStaffRevenuePrint(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmdoanhthunhanvien_in"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmdoanhthunhanvien_in");

                Admin.frmdoanhthunhanvien_in uc = new Admin.frmdoanhthunhanvien_in();

                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmdoanhthunhanvien_in", "Accessing");
            }
        }

        /// <summary>
        /// Tab with no values passed to the form.
        /// </summary>
        private void OpenInvoiceReport(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmhoadon_baocao"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmhoadon_baocao");

                Admin.frmhoadon_baocao uc = new Admin.frmhoadon_baocao();

                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmhoadon_baocao", "Accessing");

            }
        }
        /// <summary>
        /// Only the account is passed, set before Show.
        /// </summary>
        private void OpenTableSalesAccountingReport(object e, EventArgs s)
        {
            if (!ActivateTabIfOpen(@"frmbaocao_hangban_ketoan"))
            {
                SuperTabItem sti = superTabControl1.CreateTab(@"frmbaocao_hangban_ketoan");

                Admin.frmbaocao_hangban_ketoan uc = new Admin.frmbaocao_hangban_ketoan();
                uc.TAIKHOAN = accountLabel.Text;
                uc.TopLevel = false;

                uc.Dock = (DockStyle)DockStyle.Fill;
                sti.AttachedControl.Controls.Add(uc);
                uc.Show();
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;

                connection.SystemLog(accountLabel.Text, @"frmbaocao_hangban_ketoan", "Accessing");
            }
        }
    }
}
