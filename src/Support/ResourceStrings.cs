// Reader of the program's hidden string table. The table is not part of this source and, by the project's rule,
// is never decoded, rebuilt or replaced with plain text: every read returns the neutral value "" in its place
// (see DESIGN.md "Hidden strings and constants").
namespace Support
{
	internal static class ResourceStrings
	{
		internal static string ReadString(int id) { return ""; }
	}
}
