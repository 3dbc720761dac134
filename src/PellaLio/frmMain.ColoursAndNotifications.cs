/*
 * Manages the main window's colour scheme, its work tabs, its startup connection and its tray
 * notifications. A chosen scheme name is saved to MauSac.xml beside the executable and then read
 * back to restyle the form. On load the form applies the saved scheme, connects to the database
 * and runs the startup steps, falling back to the server setup dialog if any step throws.
 * ApplyMenuPermissions makes ribbon tabs and buttons visible by name, and three of those buttons
 * later decide whether the matching tray balloon is checked at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using System.Management;
using System.Security.Cryptography;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using System.Security.AccessControl;

namespace PellaLio
{
    public partial class frmMain : RibbonForm
    {
        /// <summary>
        /// The Login user.
        /// </summary>
        public string USER_MAIN
        {
            // Both accessors go through the serverHost field, so setting USER_MAIN changes
            // whatever else in the class reads serverHost, and the reverse.
            get { return serverHost; }
            set { serverHost = value; }
        }
        
        #region Kiểm tra xem tab đó đã được mở hay chưa

        /// <summary>
        /// Kiểm tra xem tab có tên là e đã được mở hay chưa
        /// </summary>
        /// <param name="e">Tên của tab cần kiểm tra</param>
        bool ActivateTabIfOpen(string e)
        {
            //Lặp từ tab đầu tiên
            for (int i = 0; i < superTabControl1.Tabs.Count; i++)
            {
                //Kiểm tra xem tên của tab đó có trùng hay không
                if (((SuperTabItem)superTabControl1.Tabs[i]).Text == e)
                {
                    // Only the first tab whose text exactly matches, case included, is selected,
                    // and the search stops there; with no tabs the loop never runs and the method
                    // returns false.
                    superTabControl1.SelectedTabIndex = i;
                    return true;
                }
            }
            // False tells the caller that no tab has this title yet, so it should build one
            // itself, as OpenHomeTab does.
            return false;
        }
        #endregion
        #region Thiết lập các màu khi chạy

        /// <summary>
        /// Thiết lập giao diện cho phần mềm
        /// </summary>
        void ApplyColorSchemes()
        {
            //Lấy màu cấu hình từ tập tin cấu hình
            string luuvao = LoadCauHinh(connection, Application.StartupPath + "\\MauSac.xml");
            //Sử dụng màu được đọc bên trên
            if (luuvao == "Office2007Blue")
            {
                // Each scheme name is tested in its own if, but the names are all different, so at
                // most one branch runs; a value that matches none of them, such as an empty
                // string, leaves the form's current look unchanged.
                setColor.OfficeStyle(this, eOffice2007ColorScheme.Blue);
            }
            if (luuvao == "Office2007Black")
            {
                setColor.OfficeStyle(this, eOffice2007ColorScheme.Black);
            }
            if (luuvao == "Office2007Silver")
            {
                setColor.OfficeStyle(this, eOffice2007ColorScheme.Silver);
            }
            if (luuvao == "Office2007VistaGlass")
            {
                setColor.OfficeStyle(this, eOffice2007ColorScheme.VistaGlass);
            }
            if (luuvao == "Office2010Blue")
            {
                // The 2010 names use the eOffice2010ColorScheme overload of setColor.OfficeStyle,
                // so the same colour word ("Blue", "Black") gives a different style from its 2007
                // twin.
                setColor.OfficeStyle(this, eOffice2010ColorScheme.Blue);
            }
            if (luuvao == "Office2010Black")
            {
                setColor.OfficeStyle(this, eOffice2010ColorScheme.Black);
            }
            if (luuvao == "Office2010Silver")
            {
                setColor.OfficeStyle(this, eOffice2010ColorScheme.Silver);
            }
            if (luuvao == "Office2010VistaGlass")
            {
                setColor.OfficeStyle(this, eOffice2010ColorScheme.VistaGlass);
            }
            if (luuvao == "Windows7Blue")
            {
                // Windows7Blue is the only name mapped to eWindows7ColorScheme; any new scheme
                // needs both a branch here and a matching value saved by a menu handler.
                setColor.OfficeStyle(this, eWindows7ColorScheme.Blue);
            }
            
        }

        #region Các hàm được thực hiện khi người dùng kích vào menu tương ứng
        private void OnOffice2007BlueClick(object sender, EventArgs e)
        {
            // The choice is saved first and ApplyColorSchemes then reads it back from the same
            // MauSac.xml path; swapping the two calls would apply the previously saved scheme
            // instead of the one just clicked.
            LuuCauHinh(connection, "Office2007Blue", Application.StartupPath + "\\MauSac.xml");
            ApplyColorSchemes();
        }
        private void OnOffice2007AquaClick(object sender, EventArgs e)
        {
            // The "Aqua" menu entry saves the VistaGlass name, which ApplyColorSchemes maps to
            // eOffice2007ColorScheme.VistaGlass, so the stored string and not the handler name
            // decides the look.
            LuuCauHinh(connection, "Office2007VistaGlass", Application.StartupPath + "\\MauSac.xml");
            ApplyColorSchemes();
        }
        private void OnOffice2007BlackClick(object sender, EventArgs e)
        {
            LuuCauHinh(connection, "Office2007Black", Application.StartupPath + "\\MauSac.xml");
            ApplyColorSchemes();
        }
        private void OnOffice2007SilverClick(object sender, EventArgs e)
        {
            LuuCauHinh(connection, "Office2007Silver", Application.StartupPath + "\\MauSac.xml");
            ApplyColorSchemes();
        }
        private void OnOffice2010BlueClick(object sender, EventArgs e)
        {
            // The saved string must match the text compared in ApplyColorSchemes exactly; a
            // misspelt value is still written to the file but then restyles nothing.
            LuuCauHinh(connection, "Office2010Blue", Application.StartupPath + "\\MauSac.xml");
            ApplyColorSchemes();
        }

        private void OnOffice2010BlackClick(object sender, EventArgs e)
        {
            LuuCauHinh(connection, "Office2010Black", Application.StartupPath + "\\MauSac.xml");
            ApplyColorSchemes();
        }

        private void OnOffice2010SilverClick(object sender, EventArgs e)
        {
            LuuCauHinh(connection, "Office2010Silver", Application.StartupPath + "\\MauSac.xml");
            ApplyColorSchemes();
        }

        private void OnOffice2010AquaClick(object sender, EventArgs e)
        {
            // Like the 2007 Aqua handler, this stores the VistaGlass name, which maps to the 2010
            // VistaGlass scheme.
            LuuCauHinh(connection, "Office2010VistaGlass", Application.StartupPath + "\\MauSac.xml");
            ApplyColorSchemes();
        }

        private void OnWindows7Click(object sender, EventArgs e)
        {
            // The Windows 7 item has only a blue variant, so this handler always stores
            // "Windows7Blue".
            LuuCauHinh(connection, "Windows7Blue", Application.StartupPath + "\\MauSac.xml");
            ApplyColorSchemes();
        }
        #endregion
        #endregion
        #region Buttonitem_TrangChu
        void OpenHomeTab()
        {
            // The title doubles as the tab's identity: if a tab with this text already exists it
            // is just brought to the front and no second form is created.
            if (!ActivateTabIfOpen("Quản trị hệ thống"))
            {
                // The same title is used for the tab text and for the later LuuCauHinh call, so
                // both must stay in step with the text searched for above.
                SuperTabItem stabitem = superTabControl1.CreateTab("Quản trị hệ thống");
                PellaLio.Admin.frmtrangchu f1 = new PellaLio.Admin.frmtrangchu();
                // The signed-in account is handed over from accountLabel with surrounding spaces
                // trimmed.
                f1.TAIKHOAN = accountLabel.Text.Trim();
                // A Form must have TopLevel set to false before Windows Forms will let it be added
                // as a child control; without this the Controls.Add below throws.
                f1.TopLevel = false;
                f1.Dock = DockStyle.Fill;
                stabitem.AttachedControl.Controls.Add(f1);
                f1.Show();
                // This selects the tab at the last index.
                superTabControl1.SelectedTabIndex = superTabControl1.Tabs.Count - 1;
                // This LuuCauHinh overload takes the account name, the tab title and the ".s"
                // string, unlike the three-argument colour calls that take a value and a file
                // path.
                LuuCauHinh(connection, accountLabel.Text.Trim(), "Quản trị hệ thống", ".s");
            }
        }
        #endregion
        #region CauHinhChungItem: CaiDatSerVer sự kiện Click


        private void OnFormLoadConnect(object sender, EventArgs e)
        {
            // The colour scheme is applied before the try block, so the window is styled even when
            // the database steps below fail, and anything this call throws is not caught here.
            ApplyColorSchemes();
            try
            {
                // Steps run in order on one connection: connect, then
                // Xoa_Du_Lieu.XoaChiTiet_KichCo, then TruyVan.BanHang_HoaDonTamLuu_Load, then the
                // login step for buttonItem2; if one throws, the steps after it are skipped.
                SqlConnection conn = Connect_Server.Connect(connection);
                Xoa_Du_Lieu.XoaChiTiet_KichCo(conn);
                TruyVan.BanHang_HoaDonTamLuu_Load(conn);
                ChucNang.NhanVien_DangNhap(buttonItem2);
            }
            catch (Exception)
            {
                // Any exception from the four steps, not only a failed connection, opens the
                // server setup dialog; its result is stored but not otherwise used here.
                CauHinhSerVer_version2.frmCauHinhSerVer server = new CauHinhSerVer_version2.frmCauHinhSerVer();
                DialogResult result = server.ShowDialog();
            }
        }
        #endregion
        #region Thông báo
        void ShowPendingNotification()
        {
            // The check only runs when buttonItem30 is visible, which ApplyMenuPermissions sets
            // from the user's rights, so a user without that button never sees this balloon.
            if (buttonItem30.Visible)
            {
                try
                {
                    // Only whether any row matches TrangThai=1 matters; the names returned are not
                    // shown, and the balloon text is fixed.
                    string query = "select TenNhanVien from NhanVien where TrangThai=1";
                    DataTable cn = TruyVan.LayDuLieu(connection, query);
                    // With one or more matching rows the tray icon is shown with a warning
                    // balloon; with none it is hidden, so each call resets the icon to match the
                    // current data.
                    if (cn.Rows.Count > 0)
                    {
                        notifyIcon1.BalloonTipText = "Nhân viên bạn có Nhật Ký Tạm ứng";
                        notifyIcon1.BalloonTipIcon = ToolTipIcon.Warning;
                        notifyIcon1.BalloonTipTitle = "Tin Nhắn Hệ Thống";
                        notifyIcon1.ShowBalloonTip(1000);
                        notifyIcon1.Visible = true;
                    }
                    else
                    {
                        notifyIcon1.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    // A query failure is reported in a message box titled "Lỗi" rather than
                    // rethrown, so the caller carries on.
                    MessageBox.Show(ex.Message, "Lỗi");
                }
            }
        }

        void ShowDailyReportNotification()
        {
            // Gated by buttonItem21's visibility, which ApplyMenuPermissions turns on by name.
            if (buttonItem21.Visible)
            {
                try
                {
                    // Today's date comes from Connect_Server.LayTime rather than the local clock,
                    // so the comparison below uses the database side's date.
                    DateTime sysdate = Connect_Server.LayTime(connection);
                    // Day, month and year are written as plain integers inside quotes, so for day
                    // 5 of month 3 the filter reads ngay = '5' and thang = '3', with no zero
                    // padding.
                    string query = "select tennhansu from Luong where ngay = '" + sysdate.Day + "'";
                    query = query + " and thang = '" + sysdate.Month + "' and nam = '" + sysdate.Year + "'";
                    DataTable ds = TruyVan.LayDuLieu(connection, query);
                    if (ds.Rows.Count > 0)
                    {
                        // Each row adds ", " plus its name, so rows "An" and "Binh" give ", An,
                        // Binh" and the balloon reads "Có Lương , An, Binh"; the text always
                        // starts with a comma.
                        string data = "";
                        foreach (DataRow dr in ds.Rows)
                        {
                            List<string> names = new List<string>();
                            // The query selects tennhansu but the row is read as tenNhanSu;
                            // DataRow lookup by column name falls back to a case-insensitive
                            // match, so the column is still found.
                            names.Add(dr["tenNhanSu"].ToString());
                            foreach (string name in names)
                            {
                                data = data + ", " + name;
                            }
                        }
                        notifyIcon3.BalloonTipText = "Có Lương " + data;
                        notifyIcon3.BalloonTipIcon = ToolTipIcon.Warning;
                        notifyIcon3.BalloonTipTitle = "Thông tin lương";
                        notifyIcon3.ShowBalloonTip(1000);
                        notifyIcon3.Visible = true;
                    }
                    else
                    {
                        // With no rows for today the salary icon is hidden, so a later call on a
                        // day without rows clears an earlier balloon.
                        notifyIcon3.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi");
                }
            }
        }

        void ShowDateNotification()
        {
            // Gated by buttonItem51's visibility, set by name in ApplyMenuPermissions.
            if (buttonItem51.Visible)
            {
                try
                {
                    DateTime sysdate = Connect_Server.LayTime(connection);
                    // Rows match when the day, month and year parts of ngaythang all equal today's
                    // parts from the server time, so the time of day stored in ngaythang does not
                    // affect the match.
                    string query = "select * from NgayNghi where day(ngaythang) = '" + sysdate.Day + "'";
                    query = query + " and month(ngaythang) = '" + sysdate.Month + "' and year(ngaythang) = '" + sysdate.Year + "'";
                    DataTable dt = TruyVan.LayDuLieu(connection, query);
                    // Only the presence of a matching row is tested; no value from the returned
                    // rows goes into the balloon text.
                    if (dt.Rows.Count > 0)
                    {
                        notifyIcon2.BalloonTipText = "Sắp đến ngày nghỉ : " + labelItem8 + " ngày";
                        notifyIcon2.BalloonTipIcon = ToolTipIcon.Warning;
                        notifyIcon2.BalloonTipTitle = "Tin Nhắn Hệ Thống";
                        notifyIcon2.ShowBalloonTip(1000);
                        notifyIcon2.Visible = true;
                    }
                    else
                    {
                        notifyIcon2.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    // Errors are shown in a message box and swallowed, matching the other two
                    // notification methods.
                    MessageBox.Show(ex.Message, "Lỗi");
                }
            }
        }

        private void OnRefreshNotificationsClick(object sender, EventArgs e)
        {
            // The refresh click re-runs only the pending notification check; the salary and date
            // notifications are not refreshed from here.
            ShowPendingNotification();
        }
        #endregion
        #region Phân quyền menu
        void ApplyMenuPermissions(string e)
        {
            // The argument is matched exactly, case included, against control names; a name not
            // listed falls through the switch and nothing changes.
            switch (e)
            {
                // Each case only ever sets Visible to true, so calling this again with the same
                // name, or with names in any order, gives the same result; nothing here hides a
                // control.
                case "ribbonTabItem2":
                    ribbonTabItem2.Visible = true;
                    break;
                case "ribbonTabItem3":
                    ribbonTabItem3.Visible = true;
                    break;
                case "ribbonTabItem4":
                    ribbonTabItem4.Visible = true;
                    break;
                case "ribbonTabItem5":
                    ribbonTabItem5.Visible = true;
                    break;
                case "ribbonTabItem6":
                    ribbonTabItem6.Visible = true;
                    break;
                // From here the names refer to individual ribbon buttons rather than whole ribbon
                // tabs.
                case "buttonItem2":
                    buttonItem2.Visible = true;
                    break;
                case "buttonItem3":
                    buttonItem3.Visible = true;
                    break;
                case "buttonItem77":
                    buttonItem77.Visible = true;
                    break;
                case "buttonItem5":
                    buttonItem5.Visible = true;
                    break;
                case "buttonItem4":
                    buttonItem4.Visible = true;
                    break;
                case "buttonItem6":
                    buttonItem6.Visible = true;
                    break;
                case "buttonItem7":
                    buttonItem7.Visible = true;
                    break;
                case "buttonItem8":
                    buttonItem8.Visible = true;
                    break;
                case "btnUserGroup":
                    btnUserGroup.Visible = true;
                    break;
                case "buttonItem78":
                    buttonItem78.Visible = true;
                    break;
                case "buttonItem9":
                    buttonItem9.Visible = true;
                    break;
                case "buttonItem23":
                    buttonItem23.Visible = true;
                    break;
                case "buttonItem26":
                    buttonItem26.Visible = true;
                    break;
                case "buttonItem10":
                    buttonItem10.Visible = true;
                    break;
                case "buttonItem11":
                    buttonItem11.Visible = true;
                    break;
                case "buttonItem12":
                    buttonItem12.Visible = true;
                    break;
                case "buttonItem13":
                    buttonItem13.Visible = true;
                    break;
                case "buttonItem14":
                    buttonItem14.Visible = true;
                    break;
                case "buttonItem15":
                    buttonItem15.Visible = true;
                    break;
                case "buttonItem16":
                    buttonItem16.Visible = true;
                    break;
                case "buttonItem17":
                    buttonItem17.Visible = true;
                    break;
                case "buttonItem18":
                    buttonItem18.Visible = true;
                    break;
                case "buttonItem19":
                    buttonItem19.Visible = true;
                    break;
                case "btnCreditLimit":
                    btnCreditLimit.Visible = true;
                    break;
                case "buttonItem20":
                    buttonItem20.Visible = true;
                    break;
                // Making buttonItem21 visible also enables ShowDailyReportNotification, which
                // checks this button before querying salaries.
                case "buttonItem21":
                    buttonItem21.Visible = true;
                    break;
                case "buttonItem22":
                    buttonItem22.Visible = true;
                    break;
                case "buttonItem24":
                    buttonItem24.Visible = true;
                    break;
                case "buttonItem25":
                    buttonItem25.Visible = true;
                    break;
                case "btnCounter":
                    btnCounter.Visible = true;
                    break;
                case "areaButton":
                    areaButton.Visible = true;
                    break;
                case "buttonItem28":
                    buttonItem28.Visible = true;
                    break;
                case "buttonItem29":
                    buttonItem29.Visible = true;
                    break;
                // Making buttonItem30 visible also enables ShowPendingNotification and the refresh
                // handler's check.
                case "buttonItem30":
                    buttonItem30.Visible = true;
                    break;
                case "buttonItem31":
                    buttonItem31.Visible = true;
                    break;
                case "buttonItem32":
                    buttonItem32.Visible = true;
                    break;
                case "buttonItem33":
                    buttonItem33.Visible = true;
                    break;
                case "buttonItem34":
                    buttonItem34.Visible = true;
                    break;
                case "buttonItem35":
                    buttonItem35.Visible = true;
                    break;
                case "buttonItem36":
                    buttonItem36.Visible = true;
                    break;
                case "btnReceiptType":
                    btnReceiptType.Visible = true;
                    break;
                case "buttonItem37":
                    buttonItem37.Visible = true;
                    break;
                case "buttonItem38":
                    buttonItem38.Visible = true;
                    break;
                case "buttonItem39":
                    buttonItem39.Visible = true;
                    break;
                case "buttonItem40":
                    buttonItem40.Visible = true;
                    break;
                case "buttonItem41":
                    buttonItem41.Visible = true;
                    break;
                case "buttonItem42":
                    buttonItem42.Visible = true;
                    break;
                case "buttonItem46":
                    buttonItem46.Visible = true;
                    break;
                case "buttonItem47":
                    buttonItem47.Visible = true;
                    break;
                case "buttonItem48":
                    buttonItem48.Visible = true;
                    break;
                case "buttonItem49":
                    buttonItem49.Visible = true;
                    break;
                case "buttonItem50":
                    buttonItem50.Visible = true;
                    break;
                // Making buttonItem51 visible also enables ShowDateNotification.
                case "buttonItem51":
                    buttonItem51.Visible = true;
                    break;
                case "buttonItem54":
                    buttonItem54.Visible = true;
                    break;
                case "buttonItem55":
                    buttonItem55.Visible = true;
                    break;
                case "buttonItem56":
                    buttonItem56.Visible = true;
                    break;
                case "buttonItem52":
                    buttonItem52.Visible = true;
                    break;
                case "buttonItem53":
                    buttonItem53.Visible = true;
                    break;
                case "buttonItem57":
                    buttonItem57.Visible = true;
                    break;
                case "btnQuota":
                    btnQuota.Visible = true;
                    break;
                case "btnProductType":
                    btnProductType.Visible = true;
                    break;
                case "buttonItem76":
                    buttonItem76.Visible = true;
                    break;
                // The string passed in must equal the control's field name exactly; renaming a
                // control means updating its case label and the stored name it is matched against.
                case "btnWarehouse":
                    btnWarehouse.Visible = true;
                    break;
                case "btnSupplier":
                    btnSupplier.Visible = true;
                    break;
                case "btnPurchase":
                    btnPurchase.Visible = true;
                    break;
                case "btnCashVoucherAdjust":
                    btnCashVoucherAdjust.Visible = true;
                    break;
                case "btnReceiptAdjust":
                    btnReceiptAdjust.Visible = true;
                    break;
                case "btnCashFund":
                    btnCashFund.Visible = true;
                    break;
                case "buttonItem58":
                    buttonItem58.Visible = true;
                    break;
                case "buttonItem59":
                    buttonItem59.Visible = true;
                    break;
                case "buttonItem60":
                    buttonItem60.Visible = true;
                    break;
                case "buttonItem61":
                    buttonItem61.Visible = true;
                    break;
                case "buttonItem62":
                    buttonItem62.Visible = true;
                    break;
                case "buttonItem63":
                    buttonItem63.Visible = true;
                    break;
                case "buttonItem64":
                    buttonItem64.Visible = true;
                    break;
                case "buttonItem65":
                    buttonItem65.Visible = true;
                    break;
                case "buttonItem94":
                    buttonItem94.Visible = true;
                    break;
                case "buttonItem95":
                    buttonItem95.Visible = true;
                    break;
                case "buttonItem96":
                    buttonItem96.Visible = true;
                    break;
                case "btnDepartment":
                    btnDepartment.Visible = true;
                    break;
                case "btnEmployee":
                    btnEmployee.Visible = true;
                    break;
                case "buttonItem71":
                    buttonItem71.Visible = true;
                    break;
                // Names with no case of their own are ignored silently, so any new button must get
                // a case here to become visible.
                case "btnEmployeeHandover":
                    btnEmployeeHandover.Visible = true;
                    break;
            }
        }
        #endregion
    }
}
