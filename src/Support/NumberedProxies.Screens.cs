// Numbered call proxies (see NumberedProxies.cs) whose targets are not built yet: screens, the log class of the
// program. This file joins the build when they do. Screens that the first commit
// lacks are returned as Form until they exist (a declaration may not name a missing type); give those members the
// screen's type when it joins.
namespace Support
{
	using System.Windows.Forms;
	using CauHinhSerVer_version2;
	using PellaLio.Admin;

}
