// Numbered call proxies (see NumberedProxies.cs) whose targets are not built yet: screens, the log class of the
// program. This file joins the build when they do. Screens that the first commit
// lacks are returned as Form until they exist (a declaration may not name a missing type); give those members the
// screen's type when it joins.
namespace Support
{
	using System.Windows.Forms;
	using CauHinhSerVer_version2;
	using PellaLio.Admin;

	internal static class StaticHolder020
	{
		internal static frmnhacungcap nqi() { return new frmnhacungcap(); }
	}

	internal static class StaticHolder053
	{
		internal static Form nsw() { return new frmmuahang(); }
	}

	internal static class StaticHolder112
	{
		internal static Form oaq() { return new frmbophan(); }
	}

	internal static class StaticHolder115
	{
		internal static string oaw(frmbaocao_quay_cashier f) { return f.maDOANHTHU_new(); }
	}

	internal static class StaticHolder145
	{
		internal static string NewAreaCode(frmkhuvuc_them f) { return f.makv_new(); }
	}

	internal static class StaticHolder178
	{
		internal static frmloaimathang ogw() { return new frmloaimathang(); }
	}

	internal static class StaticHolder181
	{
		internal static frmnhacungcap_sua CreateEditForm() { return new frmnhacungcap_sua(); }
	}

	internal static class StaticHolder243
	{
		internal static frmhanghoa onc() { return new frmhanghoa(); }
	}

	internal static class StaticHolder257
	{
		internal static string oog(frmhoadon_dieuchinh_sua f) { return f.BuildItemsSummary(); }
	}

	internal static class StaticHolder258
	{
		internal static frmhoadon_dieuchinh_thanhtoan ooi() { return new frmhoadon_dieuchinh_thanhtoan(); }
	}

	internal static class StaticHolder416
	{
		internal static frmdatban_cashier_sua pdz() { return new frmdatban_cashier_sua(); }
	}

	internal static class SingletonHolder017
	{
		internal static Form mgq() { return new frmkhachno_dieuchinh(); }
	}

	internal static class SingletonHolder150
	{
		internal static string mqy(frmloaimathang_them f) { return f.makh_new(); }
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

	internal static class SingletonHolder313
	{
		internal static frmxem_lichsu_tien ndo() { return new frmxem_lichsu_tien(); }
	}

	internal static class SingletonHolder346
	{
		internal static frmxem_lichsu_solan ngd() { return new frmxem_lichsu_solan(); }
	}

	internal static class SingletonHolder379
	{
		internal static frminkhachhang_chonhanvien nir() { return new frminkhachhang_chonhanvien(); }
	}

	internal static class SingletonHolder412
	{
		internal static frmhoadon_dieuchinh nlf() { return new frmhoadon_dieuchinh(); }
	}

	internal static class SingletonHolder445
	{
		internal static Form nnt() { return new frmkhohang(); }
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

}
