// Call proxies of the program (named Alpha.. to Juniper.., and the descriptive ones): each member is a one-line
// pass-through to the framework, DotNetBar or program member that its callers show (DESIGN.md "Call proxies").
namespace Support
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlClient;
	using System.Drawing;
	using System.Windows.Forms;
	using CauHinhSerVer_version2;
	using DevComponents.DotNetBar;
	using DevComponents.DotNetBar.Controls;
	using PellaLio.Admin;

	internal static class AlphaAnchor
	{
		internal static Itworks.Idworks.IdiResultTypes kpn(ref uint handle) { return Itworks.Idworks.IdiWrapper.IdiCreate(ref handle); }
	}

	internal static class AlphaLens
	{
		internal static void knr(ListControl c, string member) { c.ValueMember = member; }
	}

	internal static class AlphaMarker
	{
		internal static PictureBox NewPictureBox() { return new PictureBox(); }
	}

	internal static class AlphaPin
	{
		internal static void odw(Control.ControlCollection controls, Control c) { controls.Add(c); }
		internal static void Add(Control.ControlCollection controls, Control c) { controls.Add(c); }
		internal static void AddControl(Control.ControlCollection controls, Control c) { controls.Add(c); }
	}

	internal static class AlphaProbe
	{
		internal static int lat(SqlCommand cmd) { return cmd.ExecuteNonQuery(); }
		internal static int Execute(SqlCommand cmd) { return cmd.ExecuteNonQuery(); }
		internal static int ExecuteNonQuery(SqlCommand cmd) { return cmd.ExecuteNonQuery(); }
	}

	internal static class AlphaSlot
	{
		internal static string[] kgd(string s, char[] separators) { return s.Split(separators); }
		internal static string[] Split(string s, char[] separators) { return s.Split(separators); }
	}

	internal static class AlphaToken
	{
		internal static void kib(ElementStyle style, int width) { style.BorderBottomWidth = width; }
		internal static void SetBorderBottomColor(ElementStyle style, int width) { style.BorderBottomWidth = width; }
		internal static void SetBorderBottomWidth(ElementStyle style, int width) { style.BorderBottomWidth = width; }
	}

	internal static class BravoAnchor
	{
		internal static Color kpp() { return Color.Transparent; }
		internal static Color GetColor() { return Color.Transparent; }
		internal static Color GetBackColor() { return Color.Transparent; }
		internal static Color TransparentColor() { return Color.Transparent; }
	}

	internal static class BravoCell
	{
		internal static void lcr(ElementStyle style, int diameter) { style.CornerDiameter = diameter; }
		internal static void SetBorderColor(ElementStyle style, int diameter) { style.CornerDiameter = diameter; }
		internal static void SetCornerDiameter(ElementStyle style, int diameter) { style.CornerDiameter = diameter; }
	}

	internal static class BravoHolder
	{
		internal static void kcm(Control c, bool performLayout) { c.ResumeLayout(performLayout); }
		internal static void kcn(Control c, bool performLayout) { c.ResumeLayout(performLayout); }
		internal static void ResumeLayout(Control c, bool performLayout) { c.ResumeLayout(performLayout); }
		internal static void ResumeFormLayout(Control c, bool performLayout) { c.ResumeLayout(performLayout); }
		internal static void ResumePanelLayout(Control c, bool performLayout) { c.ResumeLayout(performLayout); }
	}

	internal static class BravoLens
	{
		internal static Timer knt(IContainer components) { return new Timer(components); }
		internal static Timer CreateTimer(IContainer components) { return new Timer(components); }
	}

	internal static class BravoMarker
	{
		internal static void kwz() { Itworks.Idworks.FpeWrapper.IdeGetVersion(); }
	}

	internal static class BravoPin
	{
		internal static void ody(ElementStyle style, int angle) { style.BackColorGradientAngle = angle; }
		internal static void SetBackColor(ElementStyle style, int angle) { style.BackColorGradientAngle = angle; }
		internal static void SetBackColorGradientAngle(ElementStyle style, int angle) { style.BackColorGradientAngle = angle; }
	}

	internal static class BravoPort
	{
		internal static string klx(Exception ex) { return ex.StackTrace; }
		internal static string GetDetail(Exception ex) { return ex.StackTrace; }
		internal static string GetDetails(Exception ex) { return ex.StackTrace; }
	}

	internal static class BravoProbe
	{
		internal static void lav(KeyPressEventArgs e, bool handled) { e.Handled = handled; }
		internal static void SetHandled(KeyPressEventArgs e, bool handled) { e.Handled = handled; }
	}

	internal static class BravoRelay
	{
		internal static void kth(DataGridView grid, bool readOnly) { grid.ReadOnly = readOnly; }
		internal static void SetReadOnly(DataGridView grid, bool readOnly) { grid.ReadOnly = readOnly; }
	}

	internal static class BravoToken
	{
		internal static void kid(Control c, EventHandler handler) { c.Click += handler; }
		internal static void AddClick(Control c, EventHandler handler) { c.Click += handler; }
	}

	internal static class BravoVault
	{
		internal static object kvd(DataRow row, int column) { return row[column]; }
		internal static object GetValue(DataRow row, int column) { return row[column]; }
	}

	internal static class CedarHolder
	{
		internal static void kcp(ElementStyle style, int width) { style.BorderRightWidth = width; }
		internal static void SetBorderRightColor(ElementStyle style, int width) { style.BorderRightWidth = width; }
		internal static void SetBorderRightWidth(ElementStyle style, int width) { style.BorderRightWidth = width; }
	}

	internal static class CedarLens
	{
		internal static DataGridViewRow GetRow(DataGridViewRowCollection rows, int index) { return rows[index]; }
	}

	internal static class CedarMarker
	{
		internal static void kxb(CheckBox c, CheckState state) { c.CheckState = state; }
	}

	internal static class CedarToken
	{
		internal static string kif(Exception ex) { return ex.Message; }
		internal static string GetMessage(Exception ex) { return ex.Message; }
		internal static string Describe(Exception ex) { return ex.Message; }
	}

	internal static class CedarVault
	{
		internal static void kvf(SqlConnection cn) { cn.Close(); }
		internal static void Close(SqlConnection cn) { cn.Close(); }
	}

	internal static class DeltaAnchor
	{
		internal static GroupPanel kpt() { return new GroupPanel(); }
		internal static GroupPanel NewGroupPanel() { return new GroupPanel(); }
		internal static GroupPanel CreateGroupPanel() { return new GroupPanel(); }
	}

	internal static class DeltaCell
	{
		internal static DateTime lcv(DevComponents.Editors.DateTimeAdv.DateTimeInput d) { return d.Value; }
		internal static DateTime GetValue(DevComponents.Editors.DateTimeAdv.DateTimeInput d) { return d.Value; }
		internal static DateTime ToDate(DevComponents.Editors.DateTimeAdv.DateTimeInput d) { return d.Value; }
	}

	internal static class DeltaGate
	{
		internal static void kkf(Form f, FormBorderStyle style) { f.FormBorderStyle = style; }
		internal static void SetBorderStyle(Form f, FormBorderStyle style) { f.FormBorderStyle = style; }
	}

	internal static class DeltaLens
	{
		internal static void knx(DataGridViewCellStyle style, Color color) { style.ForeColor = color; }
		internal static void SetForeColor(DataGridViewCellStyle style, Color color) { style.ForeColor = color; }
	}

	internal static class DeltaMarker
	{
		internal static ElementStyle kxd(GroupPanel panel) { return panel.StyleMouseDown; }
		internal static ElementStyle GetMouseOverStyle(GroupPanel panel) { return panel.StyleMouseDown; }
		internal static ElementStyle GetStyleMouseDown(GroupPanel panel) { return panel.StyleMouseDown; }
	}

	internal static class DeltaPin
	{
		internal static string oec(ref double value, string format) { return value.ToString(format); }
		internal static string FormatNumber(ref double value, string format) { return value.ToString(format); }
	}

	internal static class DeltaPort
	{
		internal static Image kmb() { return new Bitmap(16, 16); }
		internal static Image DeleteImage() { return new Bitmap(16, 16); }
	}

	internal static class DeltaProbe
	{
		internal static void laz(DataGridView grid, DataGridViewCellStyle style) { grid.ColumnHeadersDefaultCellStyle = style; }
		internal static void SetColumnHeadersStyle(DataGridView grid, DataGridViewCellStyle style) { grid.ColumnHeadersDefaultCellStyle = style; }
	}

	internal static class DeltaToken
	{
		internal static bool kih(string a, string b) { return a == b; }
		internal static bool AreEqual(string a, string b) { return a == b; }
	}

	internal static class EmberAnchor
	{
		internal static void kpv(ListControl c, object source) { c.DataSource = source; }
	}

	internal static class EmberBeacon
	{
		internal static Itworks.Idworks.IdiResultTypes krr(uint handle, string port) { return Itworks.Idworks.IdiWrapper.IdiSetComPort(handle, port); }
	}

	internal static class EmberBox
	{
		internal static Itworks.Idworks.IslResultTypes leu() { return Itworks.Idworks.IslWrapper.IslInit(); }
	}

	internal static class EmberCache
	{
		internal static Itworks.Idworks.FingerprintInfo kep() { return new Itworks.Idworks.FingerprintInfo(); }
	}

	internal static class EmberCell
	{
		internal static object lcx(ListControl c) { return c.SelectedValue; }
	}

	internal static class EmberGate
	{
		internal static void kkh(ElementStyle style, eColorSchemePart part) { style.BackColorSchemePart = part; }
		internal static void SetBackColorSchemePart(ElementStyle style, eColorSchemePart part) { style.BackColorSchemePart = part; }
	}

	internal static class EmberHolder
	{
		internal static string kct(string a, string b) { return a + b; }
		internal static string Concat(string a, string b) { return a + b; }
	}

	internal static class EmberLens
	{
		internal static void knz(CheckBox c, EventHandler handler) { c.CheckedChanged += handler; }
	}

	internal static class EmberPin
	{
		internal static void oee(OfficeForm form, bool enableGlass) { form.EnableGlass = enableGlass; }
	}

	internal static class EmberPort
	{
		internal static void SetBackgroundImage(Control c, Image image) { c.BackgroundImage = image; }
	}

	internal static class EmberToken
	{
		internal static void kij(CheckBox c, bool value) { c.Checked = value; }
		internal static void SetChecked(CheckBox c, bool value) { c.Checked = value; }
	}

	internal static class EmberVault
	{
		internal static DataGridViewCell GetCurrentCell(DataGridView grid) { return grid.CurrentCell; }
		internal static DataGridViewRow GetCurrentRow(DataGridView grid) { return grid.CurrentRow; }
	}

	internal static class FjordAnchor
	{
		internal static string kpx(ref DateTime value, string format) { return value.ToString(format); }
		internal static string Format(ref DateTime value, string format) { return value.ToString(format); }
		internal static string FormatDate(ref DateTime value, string format) { return value.ToString(format); }
	}

	internal static class FjordBeacon
	{
		internal static void krt(TextBoxBase t, bool readOnly) { t.ReadOnly = readOnly; }
		internal static void SetReadOnly(TextBoxBase t, bool readOnly) { t.ReadOnly = readOnly; }
	}

	internal static class FjordCache
	{
		internal static void ker(Form f, EventHandler handler) { f.Load += handler; }
		internal static void AddLoad(Form f, EventHandler handler) { f.Load += handler; }
	}

	internal static class FjordCell
	{
		internal static int lcz(string s, string value) { return s.IndexOf(value); }
		internal static int IndexOf(string s, string value) { return s.IndexOf(value); }
	}

	internal static class FjordGate
	{
		internal static void kkj(Control c, AccessibleRole role) { c.AccessibleRole = role; }
		internal static void SetAccessibleRole(Control c, AccessibleRole role) { c.AccessibleRole = role; }
	}

	internal static class FjordHolder
	{
		internal static SqlConnection kcv(ConnectionSettings cn) { return cn.KetNoi(); }
		internal static SqlConnection CreateConnection(ConnectionSettings cn) { return cn.KetNoi(); }
		internal static SqlConnection GetConnection(ConnectionSettings cn) { return cn.KetNoi(); }
	}

	internal static class FjordLens
	{
		internal static double kob(double value, int digits) { return Math.Round(value, digits); }
		internal static double Round(double value, int digits) { return Math.Round(value, digits); }
	}

	internal static class FjordMarker
	{
		internal static DataRowCollection kxi(DataTable table) { return table.Rows; }
		internal static DataRowCollection GetRows(DataTable table) { return table.Rows; }
	}

	internal static class FjordPin
	{
		internal static DialogResult oeg(string text) { return MessageBox.Show(text); }
		internal static DialogResult ShowMessage(string text) { return MessageBox.Show(text); }
	}

	internal static class FjordVault
	{
		internal static Color kvl(int red, int green, int blue) { return Color.FromArgb(red, green, blue); }
		internal static Color ColorFromRgb(int red, int green, int blue) { return Color.FromArgb(red, green, blue); }
	}

	internal static class GaleCache
	{
		internal static void ket(ElementStyle style, int width) { style.BorderLeftWidth = width; }
		internal static void SetBorderLeftColor(ElementStyle style, int width) { style.BorderLeftWidth = width; }
		internal static void SetBorderLeftWidth(ElementStyle style, int width) { style.BorderLeftWidth = width; }
	}

	internal static class GaleCore
	{
		internal static void oqg(Control c, Size size) { c.ClientSize = size; }
		internal static void SetClientSize(Control c, Size size) { c.ClientSize = size; }
	}

	internal static class GaleGate
	{
		internal static int kkl(TextBoxBase t) { return t.TextLength; }
		internal static int GetText(TextBoxBase t) { return t.TextLength; }
	}

	internal static class GaleHolder
	{
		internal static bool kcx(char c) { return char.IsDigit(c); }
		internal static bool IsDigitKey(char c) { return char.IsDigit(c); }
	}

	internal static class GaleMarker
	{
		internal static void kxl(SqlTransaction transaction) { transaction.Rollback(); }
		internal static void Rollback(SqlTransaction transaction) { transaction.Rollback(); }
	}

	internal static class GalePin
	{
		internal static void oei(DataGridView grid, DataGridViewSelectionMode mode) { grid.SelectionMode = mode; }
		internal static void SetSelectionMode(DataGridView grid, DataGridViewSelectionMode mode) { grid.SelectionMode = mode; }
	}

	internal static class GalePort
	{
		internal static void kmh(Itworks.Idworks.IdiWrapper.ImageCaptureEventHandler handler) { Itworks.Idworks.IdiWrapper.IdiAddImageCaptureEventCallback(handler); }
	}

	internal static class HarborAnchor
	{
		internal static void kqb(DataGridViewCellStyle style, Font font) { style.Font = font; }
		internal static void SetCellFont(DataGridViewCellStyle style, Font font) { style.Font = font; }
	}

	internal static class HarborBeacon
	{
		internal static CheckBoxX krx() { return new CheckBoxX(); }
	}

	internal static class HarborCell
	{
		internal static void ldd(DataGridView grid, bool allow) { grid.AllowUserToDeleteRows = allow; }
		internal static void SetAllowUserToDeleteRows(DataGridView grid, bool allow) { grid.AllowUserToDeleteRows = allow; }
	}

	internal static class HarborCore
	{
		internal static void oqi(Control c, DockStyle dock) { c.Dock = dock; }
		internal static void SetDock(Control c, DockStyle dock) { c.Dock = dock; }
		internal static Color oqk() { return Color.Red; }
	}

	internal static class HarborLedger
	{
		internal static ElementStyle kzl(GroupPanel panel) { return panel.Style; }
		internal static ElementStyle GetStyle(GroupPanel panel) { return panel.Style; }
	}

	internal static class HarborMarker
	{
		internal static void kxn(Control c, bool enabled) { c.Enabled = enabled; }
		internal static void SetEnabled(Control c, bool enabled) { c.Enabled = enabled; }
	}

	internal static class HarborPort
	{
		internal static void kmj(ElementStyle style, eCornerType corner) { style.CornerType = corner; }
		internal static void SetCornerType(ElementStyle style, eCornerType corner) { style.CornerType = corner; }
	}

	internal static class IrisAnchor
	{
		internal static void kqd(Form f, bool keyPreview) { f.KeyPreview = keyPreview; }
	}

	internal static class IrisBeacon
	{
		internal static int krz(string s) { return s.Length; }
		internal static int Length(string s) { return s.Length; }
		internal static int GetLength(string s) { return s.Length; }
	}

	internal static class IrisCache
	{
		internal static void SetDateValue(DevComponents.Editors.DateTimeAdv.DateTimeInput d, DateTime value) { d.Value = value; }
	}

	internal static class IrisCore
	{
		internal static Color oqk() { return Color.Red; }
		internal static Color GetForeColor() { return Color.Red; }
		internal static Color HighlightForeColor() { return Color.Red; }
		internal static Color GetFont() { return Color.Red; }
	}

	internal static class IrisGate
	{
		internal static DataGridViewSelectedRowCollection kkp(DataGridView grid) { return grid.SelectedRows; }
		internal static DataGridViewSelectedRowCollection GetSelectedRows(DataGridView grid) { return grid.SelectedRows; }
	}

	internal static class IrisHolder
	{
		internal static DataGridViewX kdb() { return new DataGridViewX(); }
		internal static DataGridViewX NewDataGrid() { return new DataGridViewX(); }
	}

	internal static class IrisKey
	{
		internal static void ReleaseComponents(IContainer components) { components.Dispose(); }
	}

	internal static class IrisMarker
	{
		internal static void kxp(GroupPanel panel, Color color) { panel.DisabledBackColor = color; }
		internal static void SetDisabledBackColor(GroupPanel panel, Color color) { panel.DisabledBackColor = color; }
	}

	internal static class IrisPin
	{
		internal static Keys oem(KeyEventArgs e) { return e.KeyCode; }
	}

	internal static class IrisPort
	{
		internal static void kml(ButtonX button, eDotNetBarStyle style) { button.Style = style; }
		internal static void SetStyle(ButtonX button, eDotNetBarStyle style) { button.Style = style; }
		internal static void SetButtonStyle(ButtonX button, eDotNetBarStyle style) { button.Style = style; }
	}

	internal static class JuniperAnchor
	{
		internal static double GetTotalMinutes(ref TimeSpan span) { return span.TotalMinutes; }
	}

	internal static class JuniperBeacon
	{
		internal static string ksb(string[] parts) { return string.Concat(parts); }
		internal static string Join(string[] parts) { return string.Concat(parts); }
		internal static string Concat(string[] parts) { return string.Concat(parts); }
		internal static string ConcatAll(string[] parts) { return string.Concat(parts); }
	}

	internal static class JuniperCache
	{
		internal static bool kez(ConnectionSettings cn) { return cn.OnlineServerAvailable; }
		internal static bool ReadFlag(ConnectionSettings cn) { return cn.OnlineServerAvailable; }
	}

	internal static class JuniperCore
	{
		internal static string oqm(string s, char[] chars) { return s.Trim(chars); }
		internal static string Clean(string s, char[] chars) { return s.Trim(chars); }
		internal static string StripChars(string s, char[] chars) { return s.Trim(chars); }
		internal static string Trim(string s, char[] chars) { return s.Trim(chars); }
	}

	internal static class JuniperHolder
	{
		internal static string kdd(string s) { return s.Trim(); }
		internal static string Clean(string s) { return s.Trim(); }
		internal static string Trim(string s) { return s.Trim(); }
		internal static string ToNumber(string s) { return s.Trim(); }
	}

	internal static class JuniperKey
	{
		internal static void nxq(ElementStyle style, eStyleBorderType border) { style.BorderTop = border; }
		internal static void SetBorderTop(ElementStyle style, eStyleBorderType border) { style.BorderTop = border; }
	}

	internal static class JuniperLedger
	{
		internal static DataTable kzp(ConnectionSettings cn, string sql) { return cn.GetDataTable(sql); }
		internal static DataTable GetTable(ConnectionSettings cn, string sql) { return cn.GetDataTable(sql); }
	}

	internal static class JuniperPort
	{
		internal static LabelX kmn() { return new LabelX(); }
		internal static LabelX NewLabel() { return new LabelX(); }
		internal static LabelX CreateLabel() { return new LabelX(); }
	}

	internal static class JuniperRelay
	{
		internal static void ktx(ElementStyle style, string styleClass) { style.Class = styleClass; }
		internal static void SetClass(ElementStyle style, string styleClass) { style.Class = styleClass; }
	}

	internal static class JuniperSlot
	{
		internal static void kgv(Form f, FormStartPosition position) { f.StartPosition = position; }
		internal static void SetStartPosition(Form f, FormStartPosition position) { f.StartPosition = position; }
	}

	internal static class CheckStateSetter
	{
		internal static void Apply(BaseItem item, bool visible) { item.Visible = visible; }
	}

	internal static class BarItemToggler
	{
		internal static void Apply(ButtonItem item, bool enabled) { item.Enabled = enabled; }
	}

	internal static class ControlChecker
	{
		internal static bool Check(ButtonItem item) { return item.Enabled; }
	}

	internal static class ButtonIdReader
	{
		internal static object lwg(BaseItem item) { return item.Tag; }
	}

	internal static class RibbonItemsProvider
	{
		internal static SubItemsCollection mdu(SuperTabControl tabs) { return tabs.Tabs; }
	}

	internal static class CollectionCounter
	{
		internal static int mbg(SubItemsCollection items) { return items.Count; }
	}

	internal static class ControlAccess
	{
		internal static string mck(Control c) { return c.Text; }
	}

	internal static class ProcessStarter
	{
		internal static System.Diagnostics.Process ljo(string fileName) { return System.Diagnostics.Process.Start(fileName); }
	}

	internal static class HarborVault
	{
		internal static frmdoitien kvp() { return new frmdoitien(); }
	}

	internal static class UserFunctionGroupFactory
	{
		internal static frmnguoidung_nhomchucnang lyy() { return new frmnguoidung_nhomchucnang(); }
	}

	internal static class SessionClearer
	{
		internal static void Run() { SqlConnection.ClearAllPools(); }
	}

	internal static class ShutdownHelper
	{
		internal static void Run() { Application.Exit(); }
	}

	internal static class ControlSorter
	{
		internal static void PerformLayout(Control control) { control.PerformLayout(); }
	}

	internal static class AlphaPort
	{
		internal static frmtimnhanvien_baolanh klv() { return new frmtimnhanvien_baolanh(); }
	}

	internal static class AddFormFactory
	{
		internal static frmdatban_cashier_them lzw() { return new frmdatban_cashier_them(); }
	}

	internal static class EmberProbe
	{
		internal static string lbb(ConnectionSettings cn, string request, string table) { return clsDataBase.Lay_Bien_Cau_Hinh(cn, request, table); }
		internal static string QueryMaxCode(ConnectionSettings cn, string request, string table) { return clsDataBase.Lay_Bien_Cau_Hinh(cn, request, table); }
		internal static string LookupValue(ConnectionSettings cn, string request, string table) { return clsDataBase.Lay_Bien_Cau_Hinh(cn, request, table); }
	}

	internal static class AddFormHolder
	{
		internal static frmnhacungcap_them Create() { return new frmnhacungcap_them(); }
	}

	internal static class EmployeeFactory
	{
		internal static frmnhanvien lgy() { return new frmnhanvien(); }
	}

	internal static class EmployeeSalesViewFactory
	{
		internal static frmxemvantaynhanvien lme() { return new frmxemvantaynhanvien(); }
	}

	internal static class GroupUserFactory
	{
		internal static frmnhomnguoidung lwk() { return new frmnhomnguoidung(); }
	}

	internal static class PasswordFormFactory
	{
		internal static frmnguoidung_doimatkhau ltw() { return new frmnguoidung_doimatkhau(); }
	}

	internal static class DeltaRelay
	{
		internal static string ktl(frmdatban_cashier_sua form) { return form.mahodon_new(); }
		internal static string GetSource(frmdatban_cashier_sua form) { return form.mahodon_new(); }
	}

	internal static class ButtonRefresher
	{
		internal static void lse(frmdanhsachban_new form, string soban, Button button) { form.UpdateBanColor(soban, button); }
	}

	internal static class QuotaFactory
	{
		internal static frmquycach lri() { return new frmquycach(); }
	}

	internal static class PriceBracketFactory
	{
		internal static frmquytien mbo() { return new frmquytien(); }
	}

	internal static class ReceiptTypeFactory
	{
		internal static frmphieuthu_loai mec() { return new frmphieuthu_loai(); }
	}

	internal static class ProductLimitFactory
	{
		internal static frmgioihanghino lou() { return new frmgioihanghino(); }
	}
}

namespace PellaLio.Admin
{
	// Its one caller (frmbookingban_them) does not import Support.
	internal static class DateTimeProvider
	{
		internal static System.DateTime ServerDateTime(CauHinhSerVer_version2.ConnectionSettings cn) { return cn.ServerDateTime(); }
	}
}
