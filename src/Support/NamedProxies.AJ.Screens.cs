// Call proxies (see NamedProxies.AJ.cs) whose targets are not in the build yet: screens and other classes of the
// program (clsDataBase, frmdanhsachban_new.UpdateBanColor). This file stays out of the build; a member moves to
// NamedProxies.AJ.cs when its target joins. The screens that the first commit lacks are returned as Form until they
// exist (a declaration may not name a missing type); give those members the screen's type when it joins.
namespace Support
{
	using System.Windows.Forms;
	using CauHinhSerVer_version2;
	using PellaLio.Admin;

	internal static class ButtonRefresher
	{
		internal static void lse(frmdanhsachban_new form, string soban, Button button) { form.UpdateBanColor(soban, button); }
	}

	internal static class DeltaRelay
	{
		internal static string ktl(frmdatban_cashier_sua form) { return form.mahodon_new(); }
		internal static string GetSource(frmdatban_cashier_sua form) { return form.mahodon_new(); }
	}

	internal static class GroupUserFactory
	{
		internal static frmnhomnguoidung lwk() { return new frmnhomnguoidung(); }
	}

	internal static class PasswordFormFactory
	{
		internal static frmnguoidung_doimatkhau ltw() { return new frmnguoidung_doimatkhau(); }
	}

	internal static class PriceBracketFactory
	{
		internal static Form mbo() { return new frmquytien(); }
	}

	internal static class QuotaFactory
	{
		internal static frmquycach lri() { return new frmquycach(); }
	}

	internal static class ReceiptTypeFactory
	{
		internal static Form mec() { return new frmphieuthu_loai(); }
	}

}
