// Call proxies Kestrel* .. Xenon* (DESIGN.md "Call proxies"): each member is a one-line pass-through to the
// framework, DotNetBar, fingerprint SDK or connection-settings member that its argument and result types and its
// call sites show. A class stands for one target member; its short name and its descriptive name are the same
// pass-through.
namespace Support
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Windows.Forms;
    using CauHinhSerVer_version2;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Itworks.Idworks;
    using PellaLio.Admin;

    internal static class KestrelBeacon
    {
        public static void ksd(ConnectionSettings settings, string user, string action, string kind) => settings.ghilog(user, action, kind);
    }

    internal static class KestrelCache
    {
        public static void SetDataSource(DataGridView grid, object source) => grid.DataSource = source;
        public static void kfb(DataGridView grid, object source) => grid.DataSource = source;
    }

    internal static class KestrelCore
    {
        public static void oqo(ComboBoxEx box, int height) => box.ItemHeight = height;
    }

    internal static class KestrelLedger
    {
        public static void Commit(SqlTransaction transaction) => transaction.Commit();
        public static void kzr(SqlTransaction transaction) => transaction.Commit();
    }

    internal static class KestrelLens
    {
        public static IdiResultTypes kol(uint sensor, SensorTypes type, string port, string first, string second) => IdiWrapper.IdiSetSensorInfo(sensor, type, port, first, second);
    }

    internal static class KestrelPort
    {
        public static int IndexOf(string text, char value) => text.IndexOf(value);
        public static int kmp(string text, char value) => text.IndexOf(value);
    }

    internal static class KestrelSlot
    {
        public static void SetBorderColorSchemePart(ElementStyle style, eColorSchemePart part) => style.BorderColorSchemePart = part;
        public static void kgx(ElementStyle style, eColorSchemePart part) => style.BorderColorSchemePart = part;
    }

    internal static class LumenBeacon
    {
        public static void SetAlignment(DataGridViewCellStyle style, DataGridViewContentAlignment alignment) => style.Alignment = alignment;
        public static void ksf(DataGridViewCellStyle style, DataGridViewContentAlignment alignment) => style.Alignment = alignment;
    }

    internal static class LumenCore
    {
        public static DataGridViewCell oqq(DataGridViewCellCollection cells, int index) => cells[index];
    }

    internal static class LumenGate
    {
        public static bool kkv(Control control) => control.Focus();
    }

    internal static class LumenLedger
    {
        public static DateTime ToDateTime(string text) => Convert.ToDateTime(text);
    }

    internal static class LumenLens
    {
        public static void SetBackColor(Control control, Color color) => control.BackColor = color;
        public static void kon(Control control, Color color) => control.BackColor = color;
    }

    internal static class LumenPort
    {
        public static ComboBoxEx kmr() => new ComboBoxEx();
    }

    internal static class LumenProbe
    {
        public static void SetTextAlignment(ElementStyle style, eStyleTextAlignment alignment) => style.TextAlignment = alignment;
        public static void lbp(ElementStyle style, eStyleTextAlignment alignment) => style.TextAlignment = alignment;
    }

    internal static class LumenRelay
    {
        public static string AsString(object value) => Convert.ToString(value);
        public static string Prepare(object value) => Convert.ToString(value);
        public static string ToSqlText(object value) => Convert.ToString(value);
        public static string ToText(object value) => Convert.ToString(value);
        public static string kub(object value) => Convert.ToString(value);
    }

    internal static class LumenSlot
    {
        public static void kgz(CheckBoxX box, eCheckBoxStyle style) => box.CheckBoxStyle = style;
    }

    internal static class LumenVault
    {
        public static void kvx() => FpeWrapper.IdeDone();
    }

    internal static class MapleCore
    {
        public static void SetWrapMode(DataGridViewCellStyle style, DataGridViewTriState mode) => style.WrapMode = mode;
        public static void oqs(DataGridViewCellStyle style, DataGridViewTriState mode) => style.WrapMode = mode;
    }

    internal static class MapleHolder
    {
        public static void SetEnableHeadersVisualStyles(DataGridView grid, bool value) => grid.EnableHeadersVisualStyles = value;
        public static void kdj(DataGridView grid, bool value) => grid.EnableHeadersVisualStyles = value;
    }

    internal static class MapleKey
    {
        public static void Open(SqlConnection connection) => connection.Open();
        public static void OpenConnection(SqlConnection connection) => connection.Open();
        public static void nxw(SqlConnection connection) => connection.Open();
    }

    internal static class MapleRelay
    {
        public static void Dispose(IDisposable item) => item.Dispose();
        public static void kud(IDisposable item) => item.Dispose();
    }

    internal static class MapleSlot
    {
        public static DialogResult ShowError(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult ShowMessage(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult khb(string text, string caption) => MessageBox.Show(text, caption);
    }

    internal static class MapleVault
    {
        public static void kvz(CheckBoxX box, string value) => box.CheckValue = value;
    }

    internal static class NovaAnchor
    {
        public static string IntToText(ref int value) => value.ToString();
    }

    internal static class NovaCell
    {
        public static void ldp(ref int count) => IslWrapper.IslGetDeviceCount(ref count);
    }

    internal static class NovaKey
    {
        public static char GetKeyChar(KeyPressEventArgs e) => e.KeyChar;
        public static char nxy(KeyPressEventArgs e) => e.KeyChar;
    }

    internal static class NovaLedger
    {
        public static void SetColumnHeadersHeightSizeMode(DataGridView grid, DataGridViewColumnHeadersHeightSizeMode mode) => grid.ColumnHeadersHeightSizeMode = mode;
        public static void kzx(DataGridView grid, DataGridViewColumnHeadersHeightSizeMode mode) => grid.ColumnHeadersHeightSizeMode = mode;
    }

    internal static class NovaPort
    {
        public static Color HighlightColor() => SystemColors.Highlight;
        public static Color kmv() => SystemColors.Highlight;
    }

    internal static class NovaSlot
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult khd(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }

    internal static class NovaToken
    {
        public static void SetMaximizeBox(Form form, bool value) => form.MaximizeBox = value;
        public static void kjd(Form form, bool value) => form.MaximizeBox = value;
    }

    // The designers set StyleMouseDown through DeltaMarker and StyleMouseOver through this class (their order).
    internal static class NovaVault
    {
        public static ElementStyle GetMouseDownStyle(GroupPanel panel) => panel.StyleMouseOver;
        public static ElementStyle GetStyleMouseOver(GroupPanel panel) => panel.StyleMouseOver;
        public static ElementStyle kwb(GroupPanel panel) => panel.StyleMouseOver;
    }

    internal static class OnyxBeacon
    {
        public static void kqp(uint sensor, SensorTypes type, string port) => IdiWrapper.IdiSetSensorType(sensor, type, port);
    }

    internal static class OnyxHolder
    {
        public static void kdn(uint sensor, FingerprintInfo info) => IdiWrapper.IdiAddFingerprint(sensor, info);
    }

    internal static class OnyxLens
    {
        public static void kot(ComboBox box, string member) => box.DisplayMember = member;
    }

    internal static class OnyxMarker
    {
        public static void Execute(ConnectionSettings settings, string sql) => settings.ExecuteNonQuery(sql);
        public static void kyd(ConnectionSettings settings, string sql) => settings.ExecuteNonQuery(sql);
    }

    internal static class OnyxPort
    {
        public static void kmx(Control control, EventHandler handler) => control.DoubleClick += handler;
    }

    internal static class OnyxProbe
    {
        public static SqlCommand CreateCommand(string sql, SqlConnection connection, SqlTransaction transaction) => new SqlCommand(sql, connection, transaction);
        public static SqlCommand lbv(string sql, SqlConnection connection, SqlTransaction transaction) => new SqlCommand(sql, connection, transaction);
    }

    internal static class OnyxRelay
    {
        public static int GetIndex(DataGridViewRow row) => row.Index;
        public static int GetRowIndex(DataGridViewCell cell) => cell.RowIndex;
    }

    internal static class OnyxSlot
    {
        public static object GetField(DataRow row, string column) => row[column];
        public static object GetValue(DataRow row, string column) => row[column];
        public static object khf(DataRow row, string column) => row[column];
    }

    internal static class OnyxToken
    {
        public static void SetBorderBottom(ElementStyle style, eStyleBorderType border) => style.BorderBottom = border;
        public static void kjf(ElementStyle style, eStyleBorderType border) => style.BorderBottom = border;
    }

    internal static class PineCell
    {
        // base.Dispose(disposing) of the calling form: a non-virtual call of its base class's Dispose(bool), which
        // only emitted IL can make from outside the class (a reflection call would come back to the override).
        public static void BaseDispose(Form form, bool disposing)
        {
            var call = new DynamicMethod("BaseDispose", null, new[] { typeof(Form), typeof(bool) }, typeof(PineCell).Module, true);
            var il = call.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Call, form.GetType().BaseType.GetMethod("Dispose", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(bool) }, null));
            il.Emit(OpCodes.Ret);
            ((Action<Form, bool>)call.CreateDelegate(typeof(Action<Form, bool>)))(form, disposing);
        }
    }

    internal static class PineHolder
    {
        public static void EndInit(ISupportInitialize item) => item.EndInit();
        public static void kdp(ISupportInitialize item) => item.EndInit();
    }

    internal static class PineLens
    {
        public static Container CreateContainer() => new Container();
        public static Container kov() => new Container();
    }

    internal static class PineMarker
    {
        public static void kyf() => IslWrapper.IslDone();
    }

    internal static class PinePin
    {
        public static Control.ControlCollection GetControls(Control control) => control.Controls;
        public static Control.ControlCollection GetFormControls(Control control) => control.Controls;
        public static Control.ControlCollection GetPanelControls(Control control) => control.Controls;
        public static Control.ControlCollection okb(Control control) => control.Controls;
        public static Control.ControlCollection okc(Control control) => control.Controls;
    }

    internal static class PinePort
    {
        public static string FormatMoney(ref double value) => value.ToString();
        public static string FormatNumber(ref double value) => value.ToString();
        public static string ToText(ref double value) => value.ToString();
        public static string kmz(ref double value) => value.ToString();
        public static string kmz(ref string value) => value.ToString();
    }

    internal static class PineProbe
    {
        public static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult ShowQuestion(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult lbx(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
    }

    internal static class PineRelay
    {
        public static void SetGridColor(DataGridView grid, Color color) => grid.GridColor = color;
        public static void kuj(DataGridView grid, Color color) => grid.GridColor = color;
    }

    internal static class PineToken
    {
        public static void SetColorTable(ButtonX button, eButtonColor color) => button.ColorTable = color;
        public static void kjh(ButtonX button, eButtonColor color) => button.ColorTable = color;
    }

    internal static class PineVault
    {
        public static DataRow GetRow(DataRowCollection rows, int index) => rows[index];
        public static DataRow kwf(DataRowCollection rows, int index) => rows[index];
    }

    // Every caller passes a whole number here, which is the border's top width (the colour would be a Color).
    internal static class QuartzCell
    {
        public static void SetBorderTopColor(ElementStyle style, int width) => style.BorderTopWidth = width;
        public static void SetBorderTopWidth(ElementStyle style, int width) => style.BorderTopWidth = width;
        public static void ldv(ElementStyle style, int width) => style.BorderTopWidth = width;
    }

    internal static class QuartzHolder
    {
        public static void SetBorderRight(ElementStyle style, eStyleBorderType border) => style.BorderRight = border;
        public static void kdr(ElementStyle style, eStyleBorderType border) => style.BorderRight = border;
    }

    internal static class QuartzLens
    {
        public static DataGridViewRowCollection GetRows(DataGridView grid) => grid.Rows;
    }

    internal static class QuartzPin
    {
        public static void SetBackColor2SchemePart(ElementStyle style, eColorSchemePart part) => style.BackColor2SchemePart = part;
        public static void oke(ElementStyle style, eColorSchemePart part) => style.BackColor2SchemePart = part;
    }

    internal static class QuartzToken
    {
        public static void FormatMoney(TextBoxBase box, int start, int length) => box.Select(start, length);
        public static void kjj(TextBoxBase box, int start, int length) => box.Select(start, length);
    }

    internal static class QuartzVault
    {
        public static ConnectionState GetState(SqlConnection connection) => connection.State;
        public static ConnectionState kwh(SqlConnection connection) => connection.State;
    }

    internal static class RavenCore
    {
        public static void SetTabStop(Control control, bool value) => control.TabStop = value;
    }

    internal static class RavenGate
    {
        public static void SetLocation(Control control, Point location) => control.Location = location;
        public static void klh(Control control, Point location) => control.Location = location;
    }

    internal static class RavenLens
    {
        public static Color ControlTextColor() => SystemColors.ControlText;
        public static Color koz() => SystemColors.ControlText;
    }

    internal static class RavenMarker
    {
        public static void SetTextLineAlignment(ElementStyle style, eStyleTextAlignment alignment) => style.TextLineAlignment = alignment;
        public static void kyj(ElementStyle style, eStyleTextAlignment alignment) => style.TextLineAlignment = alignment;
    }

    // Every caller passes a colour (XenonCore, IrisCore): the label's fore colour.
    internal static class RavenPin
    {
        public static void SetFont(Control control, Color color) => control.ForeColor = color;
        public static void okg(Control control, Color color) => control.ForeColor = color;
    }

    internal static class RavenProbe
    {
        public static void SetAutoSizeColumnsMode(DataGridView grid, DataGridViewAutoSizeColumnsMode mode) => grid.AutoSizeColumnsMode = mode;
        public static void lcb(DataGridView grid, DataGridViewAutoSizeColumnsMode mode) => grid.AutoSizeColumnsMode = mode;
    }

    internal static class RavenToken
    {
        public static DialogResult ShowDialog(Form form) => form.ShowDialog();
        public static DialogResult kjl(Form form) => form.ShowDialog();
    }

    internal static class SableAnchor
    {
        public static string Concat(string first, string second, string third) => string.Concat(first, second, third);
        public static string kqx(string first, string second, string third) => string.Concat(first, second, third);
    }

    internal static class SableBeacon
    {
        public static void kst(uint sensor) => IdiWrapper.IdiClearData(sensor);
    }

    internal static class SableGate
    {
        public static Color ControlColor() => SystemColors.Control;
        public static Color GetColor() => SystemColors.Control;
        public static Color klj() => SystemColors.Control;
    }

    internal static class SableHolder
    {
        public static bool IsChecked(CheckBox box) => box.Checked;
        public static bool kdv(CheckBox box) => box.Checked;
    }

    internal static class SableLens
    {
        public static void SetFont(Control control, Font font) => control.Font = font;
    }

    internal static class SablePin
    {
        public static double ToDouble(string text) => Convert.ToDouble(text);
        public static double oki(string text) => Convert.ToDouble(text);
    }

    // The picture's art is not part of this source: a blank placeholder image.
    internal static class SablePort
    {
        public static Image LogoImage() => new Bitmap(16, 16);
        public static Image knf() => new Bitmap(16, 16);
    }

    internal static class SableToken
    {
        public static int Count(DataGridViewSelectedRowCollection rows) => rows.Count;
        public static int kjn(DataGridViewSelectedRowCollection rows) => rows.Count;
    }

    internal static class TundraAnchor
    {
        public static DateTime Now() => DateTime.Now;
        public static DateTime kqz() => DateTime.Now;
    }

    internal static class TundraBeacon
    {
        public static ElementStyle GetBorder(TextBoxX box) => box.Border;
        public static ElementStyle ksv(TextBoxX box) => box.Border;
    }

    internal static class TundraCache
    {
        public static void SetText(Control control, string text) => control.Text = text;
        public static void kft(Control control, string text) => control.Text = text;
    }

    internal static class TundraCell
    {
        public static SqlTransaction BeginTransaction(SqlConnection connection) => connection.BeginTransaction();
        public static SqlTransaction leb(SqlConnection connection) => connection.BeginTransaction();
    }

    internal static class TundraGate
    {
        public static void BeginInit(ISupportInitialize item) => item.BeginInit();
        public static void kll(ISupportInitialize item) => item.BeginInit();
    }

    internal static class TundraHolder
    {
        public static SqlConnection GetConnection(ConnectionSettings settings) => ConnectionSettings.ConnectServer(settings);
        public static SqlConnection kdx(ConnectionSettings settings) => ConnectionSettings.ConnectServer(settings);
    }

    internal static class TundraLens
    {
        public static DataGridViewCell GetCell(DataGridViewCellCollection cells, string column) => cells[column];
    }

    internal static class TundraMarker
    {
        public static int GetCount(DataRowCollection rows) => rows.Count;
        public static int RowCount(DataRowCollection rows) => rows.Count;
        public static int kyn(DataRowCollection rows) => rows.Count;
    }

    internal static class TundraPin
    {
        public static void okk(ComboBoxEx box, eDotNetBarStyle style) => box.Style = style;
    }

    internal static class TundraProbe
    {
        public static Keys lcf(KeyEventArgs e) => e.KeyCode;
    }

    internal static class TundraVault
    {
        public static void SetDefaultCellStyle(DataGridView grid, DataGridViewCellStyle style) => grid.DefaultCellStyle = style;
        public static void kwn(DataGridView grid, DataGridViewCellStyle style) => grid.DefaultCellStyle = style;
    }

    internal static class UmberAnchor
    {
        public static int GetCount(DataGridViewRowCollection rows) => rows.Count;
    }

    internal static class UmberCache
    {
        public static void SetBorderLeft(ElementStyle style, eStyleBorderType border) => style.BorderLeft = border;
        public static void kfv(ElementStyle style, eStyleBorderType border) => style.BorderLeft = border;
    }

    internal static class UmberCell
    {
        public static string CharToText(ref char value) => value.ToString();
        public static string led(ref char value) => value.ToString();
    }

    internal static class UmberGate
    {
        public static string Mid(string text, int start, int length) => text.Substring(start, length);
        public static string kln(string text, int start, int length) => text.Substring(start, length);
    }

    internal static class UmberHolder
    {
        public static bool IsLetterKey(char value) => char.IsLetter(value);
        public static bool kdz(char value) => char.IsLetter(value);
    }

    internal static class UmberMarker
    {
        public static void Apply(Form form) => form.Close();
        public static void CloseForm(Form form) => form.Close();
        public static void kyp(Form form) => form.Close();
    }

    internal static class UmberPin
    {
        public static object GetValue(DataGridViewCell cell) => cell.Value;
        public static object okm(DataGridViewCell cell) => cell.Value;
    }

    internal static class UmberPort
    {
        public static void knj(IdiWrapper.IdentReceiveDataEventHandler handler) => IdiWrapper.IdiAddIdentEventCallback(handler);
    }

    internal static class VioletAnchor
    {
        public static Font NewFont(string family, float size, FontStyle style, GraphicsUnit unit, byte charSet) => new Font(family, size, style, unit, charSet);
        public static Font krd(string family, float size, FontStyle style, GraphicsUnit unit, byte charSet) => new Font(family, size, style, unit, charSet);
    }

    internal static class VioletBeacon
    {
        public static ButtonX CreateButton() => new ButtonX();
        public static ButtonX NewButton() => new ButtonX();
        public static ButtonX ksz() => new ButtonX();
    }

    internal static class VioletCache
    {
        public static void kfx(CheckBoxX box, eDotNetBarStyle style) => box.Style = style;
    }

    internal static class VioletCore
    {
        public static void SetTabIndex(Control control, int index) => control.TabIndex = index;
        public static void owl(Control control, int index) => control.TabIndex = index;
    }

    internal static class VioletGate
    {
        public static void SetEnabled(Timer timer, bool value) => timer.Enabled = value;
        public static void klp(Timer timer, bool value) => timer.Enabled = value;
    }

    internal static class VioletKey
    {
        public static void nyo() => IslWrapper.IdiGetDevices();
    }

    internal static class VioletLedger
    {
        public static void SetTextColorSchemePart(ElementStyle style, eColorSchemePart part) => style.TextColorSchemePart = part;
        public static void lan(ElementStyle style, eColorSchemePart part) => style.TextColorSchemePart = part;
    }

    internal static class VioletMarker
    {
        public static string Concat(string first, string second, string third, string fourth) => string.Concat(first, second, third, fourth);
        public static string Concat4(string first, string second, string third, string fourth) => string.Concat(first, second, third, fourth);
        public static string kyr(string first, string second, string third, string fourth) => string.Concat(first, second, third, fourth);
    }

    internal static class VioletPin
    {
        public static void SetRowHeadersStyle(DataGridView grid, DataGridViewCellStyle style) => grid.RowHeadersDefaultCellStyle = style;
        public static void oko(DataGridView grid, DataGridViewCellStyle style) => grid.RowHeadersDefaultCellStyle = style;
    }

    internal static class VioletPort
    {
        public static ElementStyle GetBackgroundStyle(LabelX label) => label.BackgroundStyle;
        public static ElementStyle knl(LabelX label) => label.BackgroundStyle;
        public static ElementStyle knl(CheckBoxX box) => box.BackgroundStyle;
    }

    internal static class WillowBeacon
    {
        public static bool AreEqual(string first, string second) => first == second;
        public static bool ktb(string first, string second) => first == second;
    }

    internal static class WillowCache
    {
        public static DateTime GetServerTime(ConnectionSettings settings) => settings.GetServerTime();
        public static DateTime kfz(ConnectionSettings settings) => settings.GetServerTime();
    }

    internal static class WillowCell
    {
        public static void SetAllowUserToAddRows(DataGridView grid, bool value) => grid.AllowUserToAddRows = value;
        public static void leh(DataGridView grid, bool value) => grid.AllowUserToAddRows = value;
    }

    internal static class WillowCore
    {
        public static void SetColorSchemeStyle(GroupPanel panel, eDotNetBarStyle style) => panel.ColorSchemeStyle = style;
        public static void own(GroupPanel panel, eDotNetBarStyle style) => panel.ColorSchemeStyle = style;
    }

    internal static class WillowGate
    {
        public static void SetCellBackColor(DataGridViewCellStyle style, Color color) => style.BackColor = color;
        public static void klr(DataGridViewCellStyle style, Color color) => style.BackColor = color;
    }

    internal static class WillowHolder
    {
        public static DataGridViewCellStyle NewCellStyle() => new DataGridViewCellStyle();
        public static DataGridViewCellStyle ked() => new DataGridViewCellStyle();
    }

    internal static class XenonAnchor
    {
        public static TimeSpan Subtract(DateTime end, DateTime start) => end - start;
    }

    internal static class XenonBeacon
    {
        public static void AddTick(Timer timer, EventHandler handler) => timer.Tick += handler;
        public static void ktd(Timer timer, EventHandler handler) => timer.Tick += handler;
    }

    internal static class XenonCache
    {
        public static bool ReadFlag(ConnectionSettings settings) => settings.OnlineServerEnabled;
        public static bool kgb(ConnectionSettings settings) => settings.OnlineServerEnabled;
    }

    // Every caller uses the result as a label's fore colour; which colour is not visible: the default text colour.
    internal static class XenonCore
    {
        public static Color GetFont() => SystemColors.ControlText;
        public static Color owp() => SystemColors.ControlText;
    }

    internal static class XenonGate
    {
        public static void SetSelectionBackColor(DataGridViewCellStyle style, Color color) => style.SelectionBackColor = color;
        public static void klt(DataGridViewCellStyle style, Color color) => style.SelectionBackColor = color;
    }

    internal static class XenonLedger
    {
        public static string ConcatObjects(object[] parts) => string.Concat(parts);
    }

    internal static class XenonMarker
    {
        public static Color WindowColor() => SystemColors.Window;
        public static Color kyv() => SystemColors.Window;
    }

    internal static class XenonPin
    {
        public static int ToInt(string text) => Convert.ToInt32(text);
        public static int oks(string text) => Convert.ToInt32(text);
    }

    internal static class XenonPort
    {
        public static TextBoxX CreateTextBox() => new TextBoxX();
        public static TextBoxX knp() => new TextBoxX();
    }

    internal static class XenonProbe
    {
        public static IslResultTypes lcn(ref IslWrapper.DeviceInfo[] devices, int count) => IslWrapper.IdiGetDeviceInfo(ref devices, count);
    }

    internal static class XenonSlot
    {
        public static void SetFormName(Control control, string name) => control.Name = name;
        public static void SetName(Control control, string name) => control.Name = name;
        public static void khy(Control control, string name) => control.Name = name;
        public static void khz(Control control, string name) => control.Name = name;
    }

    internal static class NovaBeacon
    {
        public static frmdatban_chitiet_them CreateDetailForm() => new frmdatban_chitiet_them();
    }

    internal static class OnyxLedger
    {
        public static string NextCode(ConnectionSettings settings, string seed, string prefix) => clsDataBase.Sinhmadautudong(settings, seed, prefix);
        public static string NextInvoiceNumber(ConnectionSettings settings, string seed, string prefix) => clsDataBase.Sinhmadautudong(settings, seed, prefix);
        public static string kzz(ConnectionSettings settings, string seed, string prefix) => clsDataBase.Sinhmadautudong(settings, seed, prefix);
    }

    internal static class RavenRelay
    {
        public static PellaLio.Admin.frmdatban_thanhtoan_cashier kun() => new PellaLio.Admin.frmdatban_thanhtoan_cashier();
    }

    internal static class VioletVault
    {
        public static frmhoadon_dieuchinh_huybill kwr() => new frmhoadon_dieuchinh_huybill();
    }
}
