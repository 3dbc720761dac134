// Reader of the program's hidden constant table. The table is not part of this source and, by the project's rule,
// is never decoded, rebuilt or replaced with plain text: every read returns the neutral value of its type in its
// place (see DESIGN.md "Hidden strings and constants"): whole numbers and double 0; the float reads 8.25f, the
// default WinForms font size, because every caller passes them where a positive value is required (font sizes,
// scale dimensions, fill weights). vbCrLf is not hidden.
// Files that import both Support and Microsoft.VisualBasic mean this class by Constants (vbCrLf included).
global using Constants = Support.Constants;

namespace Support
{
	internal static class Constants
	{
		internal const string vbCrLf = "\r\n";
		internal static int ReadConstant(int id) { return 0; }
		internal static double ReadNumber(int id) { return 0; }
		internal static double ReadDouble(int id) { return 0; }
		internal static float ReadSingle(int id) { return 8.25f; }
		internal static float ReadFloat(int id) { return 8.25f; }
		internal static float ReadFloatConstant(int id) { return 8.25f; }
		internal static float phd(int id) { return 8.25f; }
		internal static double phe(int id) { return 0; }
	}
}
