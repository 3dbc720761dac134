// Numbered call proxies (see NumberedProxies.cs) whose targets are not built yet: screens, the log class of the
// program. This file joins the build when they do. Screens that the first commit
// lacks are returned as Form until they exist (a declaration may not name a missing type); give those members the
// screen's type when it joins.
namespace Support
{
	using System.Windows.Forms;
	using CauHinhSerVer_version2;
	using PellaLio.Admin;

	internal static class StaticHolder112
	{
		internal static Form oaq() { return new frmbophan(); }
	}

	internal static class StaticHolder145
	{
		internal static string NewAreaCode(frmkhuvuc_them f) { return f.makv_new(); }
	}



	internal static class StaticHolder257
	{
		internal static string oog(frmhoadon_dieuchinh_sua f) { return f.BuildItemsSummary(); }
	}

	internal static class StaticHolder258
	{
		internal static frmhoadon_dieuchinh_thanhtoan ooi() { return new frmhoadon_dieuchinh_thanhtoan(); }
	}

	internal static class StaticHolder308
	{
		internal static frmphieuchi_dieuchinh otg() { return new frmphieuchi_dieuchinh(); }
	}

	internal static class StaticHolder373
	{
		internal static Form ozl() { return new frmquay(); }
	}

	internal static class StaticHolder416
	{
		internal static frmdatban_cashier_sua pdz() { return new frmdatban_cashier_sua(); }
	}

	internal static class StaticHolder438
	{
		internal static Form pfr() { return new frmphieuthu_dieuchinh(); }
	}

	internal static class SingletonHolder017
	{
		internal static Form mgq() { return new frmkhachno_dieuchinh(); }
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

}
