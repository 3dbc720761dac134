// Numbered call proxies of the program (StaticHolderNNN, SingletonHolderNNN, InstanceHolderNN, ImageSourceNN, xy, Q7F):
// each member is a one-line pass-through to the framework, DotNetBar, fingerprint SDK or program member that its
// callers show (DESIGN.md "Call proxies"). The parameterless image getters, whose targets can't be seen, return a
// blank placeholder image (missing art).
namespace Support
{
	using System;
	using System.Drawing;
	using System.Globalization;
	using System.Reflection;
	using System.Resources;
	using System.Windows.Forms;
	using DevComponents.DotNetBar;
	using DevComponents.DotNetBar.Controls;
	using PellaLio.Admin;

	internal static class StaticHolder014
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder015
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder047
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder106
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder107
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder123
	{
		internal static double ToDouble(string s) { return Convert.ToDouble(s); }
	}

	internal static class StaticHolder162
	{
		internal static Assembly ofq(Type t) { return t.Assembly; }
	}

	internal static class StaticHolder171
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder172
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder173
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder217
	{
		internal static string ojy() { return Application.StartupPath; }
	}

	internal static class StaticHolder227
	{
		internal static bool olw(object a, object b) { return a == b; }
	}

	internal static class StaticHolder237
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder292
	{
		internal static object osa(ResourceManager rm, string name, CultureInfo culture) { return rm.GetObject(name, culture); }
	}

	internal static class StaticHolder302
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder319
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder357
	{
		internal static ResourceManager oyf() { return ImageResources.ResourceManager; }
	}

	internal static class StaticHolder365
	{
		internal static void oyv(SuperTabControl c, int index) { c.SelectedTabIndex = index; }
	}

	internal static class StaticHolder367
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder378
	{
		internal static void ozv(Form f, bool value) { f.MinimizeBox = value; }
	}

	internal static class StaticHolder432
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class StaticHolder449
	{
		internal static bool ToBool(string s) { return Convert.ToBoolean(s); }
	}

	internal static class SingletonHolder011
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder013
	{
		internal static string mgi(BaseItem item) { return item.Text; }
	}

	internal static class SingletonHolder044
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder077
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder110
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder116
	{
		internal static void moi() { Application.Exit(); }
	}

	internal static class SingletonHolder143
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder172
	{
		internal static bool msq(char c) { return char.IsSymbol(c); }
	}

	internal static class SingletonHolder176
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder209
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder241
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder242
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder244
	{
		internal static Control myg(SuperTabItem tab) { return tab.AttachedControl; }
	}

	internal static class SingletonHolder258
	{
		internal static void SetAutoSize(Control c, bool value) { c.AutoSize = value; }
	}

	internal static class SingletonHolder274
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder275
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder277
	{
		internal static void nau(Form f, bool value) { f.TopLevel = value; }
	}

	internal static class SingletonHolder307
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder308
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder340
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder341
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder343
	{
		internal static SuperTabItem nfx(SuperTabControl c, string text) { return c.CreateTab(text); }
	}

	internal static class SingletonHolder357
	{
		internal static Type ngz(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); }
	}

	internal static class SingletonHolder373
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder374
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder406
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder407
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder439
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class SingletonHolder440
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class InstanceHolder01
	{
		internal static string GetText(Control c) { return c.Text; }
		internal static string owr(Control c) { return c.Text; }
	}

	internal static class InstanceHolder02
	{
		internal static void owt(ListControl c, bool value) { c.FormattingEnabled = value; }
	}

	internal static class InstanceHolder03
	{
		internal static DataGridViewCellCollection GetCells(DataGridViewRow row) { return row.Cells; }
		internal static DataGridViewCellCollection owv(DataGridViewRow row) { return row.Cells; }
	}

	internal static class InstanceHolder04
	{
		internal static void SetSelectionForeColor(DataGridViewCellStyle style, Color color) { style.SelectionForeColor = color; }
		internal static void owx(DataGridViewCellStyle style, Color color) { style.SelectionForeColor = color; }
	}

	internal static class InstanceHolder09
	{
		internal static void SetPictureTabIndex(Control c, int index) { c.TabIndex = index; }
	}

	internal static class InstanceHolder13
	{
		internal static void SetSize(Control c, Size size) { c.Size = size; }
		internal static void pcp(Control c, Size size) { c.Size = size; }
	}

	internal static class InstanceHolder14
	{
		internal static void SetCanvasColor(GroupPanel panel, Color color) { panel.CanvasColor = color; }
		internal static void pcr(GroupPanel panel, Color color) { panel.CanvasColor = color; }
	}

	internal static class InstanceHolder15
	{
		internal static void SuspendLayout(Control c) { c.SuspendLayout(); }
		internal static void SuspendFormLayout(Control c) { c.SuspendLayout(); }
		internal static void SuspendPanelLayout(Control c) { c.SuspendLayout(); }
		internal static void pcu(Control c) { c.SuspendLayout(); }
		internal static void pcv(Control c) { c.SuspendLayout(); }
	}

	internal static class InstanceHolder16
	{
		internal static bool IsNumeric(object value) { return Microsoft.VisualBasic.Information.IsNumeric(value); }
		internal static bool pcx(object value) { return Microsoft.VisualBasic.Information.IsNumeric(value); }
	}

	internal static class InstanceHolder17
	{
		internal static void pcz(ComboBox c, DrawMode mode) { c.DrawMode = mode; }
	}

	internal static class InstanceHolder18
	{
		internal static DataGridViewRow GetRowAt(DataGridViewSelectedRowCollection rows, int index) { return rows[index]; }
		internal static DataGridViewRow pdb(DataGridViewSelectedRowCollection rows, int index) { return rows[index]; }
	}

	internal static class InstanceHolder20
	{
		internal static void pdf(Form f) { f.Show(); }
	}

	internal static class InstanceHolder23
	{
		internal static Image PrintImage() { return new Bitmap(16, 16); }
		internal static Image pdl() { return new Bitmap(16, 16); }
	}

	internal static class InstanceHolder24
	{
		internal static void SetBackgroundImageLayout(Control c, ImageLayout layout) { c.BackgroundImageLayout = layout; }
	}

	internal static class InstanceHolder26
	{
		internal static Itworks.Idworks.IdiResultTypes pdr(uint handle, string port) { return Itworks.Idworks.IdiWrapper.IdiOpenCom(handle, port); }
	}

	internal static class ImageSource01
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource02
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource03
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource04
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource05
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource06
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource07
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource08
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource09
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource10
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource11
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource12
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource13
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource14
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class ImageSource15
	{
		internal static Image GetImage() { return new Bitmap(16, 16); }
	}

	internal static class xy
	{
		internal static ResourceManager lxs(string baseName, Assembly assembly) { return new ResourceManager(baseName, assembly); }
	}

	internal static class SingletonHolder272
	{
		internal static void DisposeForm(Form form, bool disposing) { PineCell.BaseDispose(form, disposing); }
	}

	internal static class SingletonHolder050
	{
		internal static frmthuno_dieuchinh mje() { return new frmthuno_dieuchinh(); }
	}

	internal static class SingletonHolder083
	{
		internal static frmbaocaoquay_dieuchinh mlu() { return new frmbaocaoquay_dieuchinh(); }
	}

	internal static class xj
	{
		internal static JalteZo.Admin.frmmasokhuyenmai_them lwq() { return new JalteZo.Admin.frmmasokhuyenmai_them(); }
	}

	internal static class wk
	{
		internal static Control lus(Control.ControlCollection controls, string key) { return controls[key]; }
	}

	internal static class abn
	{
		internal static bool mey(KeyEventArgs e) { return e.Control; }
	}

	internal static class tz
	{
		internal static void lpw(Timer timer, int interval) { timer.Interval = interval; }
	}

	internal static class SingletonHolder280
	{
		internal static frmthongkekhachquaylai nba() { return new frmthongkekhachquaylai(); }
	}

	internal static class SingletonHolder181
	{
		internal static frmbookingban_baocao mti() { return new frmbookingban_baocao(); }
	}

	internal static class SingletonHolder214
	{
		internal static frmbookingban_baocao_chitiet mvw() { return new frmbookingban_baocao_chitiet(); }
	}

	internal static class SingletonHolder247
	{
		internal static frmxem_toandatban mym() { return new frmxem_toandatban(); }
	}

	internal static class InstanceHolder05
	{
		internal static void LogError(ConnectionSettings kn, string message) { clsLogFile.ghi(kn, message); }
		internal static void WriteError(ConnectionSettings kn, string message) { clsLogFile.ghi(kn, message); }
		internal static void owz(ConnectionSettings kn, string message) { clsLogFile.ghi(kn, message); }
	}

	internal static class InstanceHolder21
	{
		internal static void LogError(ConnectionSettings kn, string message, string detail) { clsLogFile.ghi_API(kn, message, detail); }
		internal static void WriteErrorLog(ConnectionSettings kn, string message, string detail) { clsLogFile.ghi_API(kn, message, detail); }
		internal static void pdh(ConnectionSettings kn, string message, string detail) { clsLogFile.ghi_API(kn, message, detail); }
	}

	internal static class StaticHolder115
	{
		internal static string oaw(frmbaocao_quay_cashier f) { return f.maDOANHTHU_new(); }
	}

	internal static class StaticHolder020
	{
		internal static frmnhacungcap nqi() { return new frmnhacungcap(); }
	}

	internal static class StaticHolder053
	{
		internal static frmmuahang nsw() { return new frmmuahang(); }
	}

	internal static class StaticHolder181
	{
		internal static frmnhacungcap_sua CreateEditForm() { return new frmnhacungcap_sua(); }
	}

	internal static class SingletonHolder445
	{
		internal static frmkhohang nnt() { return new frmkhohang(); }
	}

	internal static class StaticHolder112
	{
		internal static frmbophan oaq() { return new frmbophan(); }
	}

	internal static class StaticHolder145
	{
		internal static string NewAreaCode(frmkhuvuc_them f) { return f.makv_new(); }
	}

	internal static class SingletonHolder379
	{
		internal static frminkhachhang_chonhanvien nir() { return new frminkhachhang_chonhanvien(); }
	}

	internal static class SingletonHolder017
	{
		internal static frmkhachno_dieuchinh mgq() { return new frmkhachno_dieuchinh(); }
	}

	internal static class SingletonHolder313
	{
		internal static frmxem_lichsu_tien ndo() { return new frmxem_lichsu_tien(); }
	}

	internal static class SingletonHolder346
	{
		internal static frmxem_lichsu_solan ngd() { return new frmxem_lichsu_solan(); }
	}

	internal static class StaticHolder258
	{
		internal static frmhoadon_dieuchinh_thanhtoan ooi() { return new frmhoadon_dieuchinh_thanhtoan(); }
	}

	internal static class StaticHolder257
	{
		internal static string oog(frmhoadon_dieuchinh_sua f) { return f.BuildItemsSummary(); }
	}

	internal static class SingletonHolder412
	{
		internal static frmhoadon_dieuchinh nlf() { return new frmhoadon_dieuchinh(); }
	}

	internal static class StaticHolder416
	{
		internal static frmdatban_cashier_sua pdz() { return new frmdatban_cashier_sua(); }
	}

	internal static class StaticHolder178
	{
		internal static frmloaimathang ogw() { return new frmloaimathang(); }
	}

	internal static class StaticHolder243
	{
		internal static frmhanghoa onc() { return new frmhanghoa(); }
	}

	internal static class SingletonHolder150
	{
		internal static string mqy(frmloaimathang_them f) { return f.makh_new(); }
	}

	internal static class StaticHolder308
	{
		internal static frmphieuchi_dieuchinh otg() { return new frmphieuchi_dieuchinh(); }
	}

	internal static class StaticHolder373
	{
		internal static frmquay ozl() { return new frmquay(); }
	}

	internal static class StaticHolder438
	{
		internal static frmphieuthu_dieuchinh pfr() { return new frmphieuthu_dieuchinh(); }
	}
}

namespace PellaLio
{
	internal static class Q7F
	{
		internal static string Object2Double(object value) { return System.Convert.ToString(value); }
	}
}
