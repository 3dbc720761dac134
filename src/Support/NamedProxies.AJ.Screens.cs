// Call proxies (see NamedProxies.AJ.cs) whose targets are not in the build yet: screens and other classes of the
// program (clsDataBase, frmdanhsachban_new.UpdateBanColor). This file stays out of the build; a member moves to
// NamedProxies.AJ.cs when its target joins. The screens that the first commit lacks are returned as Form until they
// exist (a declaration may not name a missing type); give those members the screen's type when it joins.
namespace Support
{
	using System.Windows.Forms;
	using CauHinhSerVer_version2;
	using PellaLio.Admin;

}
