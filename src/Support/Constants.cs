// Reader of the program's hidden constant table. The table is not part of this source and, by the project's rule,
// is never decoded, rebuilt or replaced with plain text: every read returns the neutral value of its type in its
// place (see DESIGN.md "Hidden strings and constants"): whole numbers and double 0; the float reads 8.25f, the
// default WinForms font size, because every caller passes them where a positive value is required (font sizes,
// scale dimensions, fill weights). vbCrLf is not hidden.
// Whole numbers whose receiver refuses 0 while a screen is created, shown or loaded (a timer's Interval, a date's
// year, month and day, a grid's AutoSizeColumnsMode, RowHeadersWidth or column Width throw; a loop stepping by 0
// never ends; a 0 x 0 tab area overflows Mono's layout; an empty 0 x 0 grid fails Mono's paint) read as that
// receiver's own default value, never the hidden one; the length and slots of an array that a designer fills line by
// line before AddRange read as the number of those lines and each line's place in the order written. ReceiverDefaults
// holds those ids, grouped by kind. Every other id reads 0.
// Files that import both Support and Microsoft.VisualBasic mean this class by Constants (vbCrLf included).
global using Constants = Support.Constants;

using System.Collections.Generic;

namespace Support
{
	internal static class Constants
	{
		internal const string vbCrLf = "\r\n";

		private static readonly Dictionary<int, int> ReceiverDefaults = new Dictionary<int, int>
		{
			// Timer intervals, 100 (the WinForms default): frmMain.Designer.cs, frmdanhsachban_new.Designer.cs, frmBookingban.cs
			{ 131608, 100 }, { 131764, 100 }, { 131796, 100 }, { 131804, 100 }, { 242780, 100 }, { 43112, 100 },
			// Calendar dates' year, month and day, 1 (as default(DateTime), 0001-01-01): frmBookingban.cs, frmxem_khachhang_tra.Designer.cs, frmhoadon_dieuchinh.cs, frmbaocao_quay_cashier.cs, frmdatban_cashier_sua.Layout.cs, frmkhachhang_thevip_sua.cs, PellaLio.Admin.frmkhachhang_sua.cs, frmhoadon_dieuchinh_sua.Layout.cs, frmthuno_khachhang.cs, frmbaocao_hangban_ketoan.cs, frmmuahang_them.Designer.cs
			{ 41864, 1 }, { 41868, 1 }, { 41872, 1 }, { 158848, 1 }, { 158852, 1 }, { 158856, 1 }, { 159000, 1 },
			{ 159004, 1 }, { 159008, 1 }, { 159152, 1 }, { 159156, 1 }, { 159160, 1 }, { 159304, 1 }, { 159308, 1 },
			{ 159312, 1 }, { 159456, 1 }, { 159460, 1 }, { 159464, 1 }, { 191688, 1 }, { 191692, 1 }, { 191696, 1 },
			{ 191840, 1 }, { 191844, 1 }, { 191848, 1 }, { 192120, 1 }, { 192124, 1 }, { 192128, 1 }, { 192272, 1 },
			{ 192276, 1 }, { 192280, 1 }, { 192424, 1 }, { 192428, 1 }, { 192432, 1 }, { 166520, 1 }, { 166524, 1 },
			{ 166528, 1 }, { 15888, 1 }, { 15892, 1 }, { 15896, 1 }, { 93776, 1 }, { 93780, 1 }, { 93784, 1 }, { 116392, 1 },
			{ 116396, 1 }, { 116400, 1 }, { 76480, 1 }, { 76484, 1 }, { 76488, 1 }, { 110384, 1 }, { 110388, 1 },
			{ 110392, 1 }, { 174800, 1 }, { 174804, 1 }, { 174808, 1 }, { 174952, 1 }, { 174956, 1 }, { 174960, 1 },
			{ 175232, 1 }, { 175236, 1 }, { 175240, 1 }, { 175384, 1 }, { 175388, 1 }, { 175392, 1 }, { 175536, 1 },
			{ 175540, 1 }, { 175544, 1 }, { 28592, 1 }, { 28596, 1 }, { 28600, 1 }, { 28744, 1 }, { 28748, 1 }, { 28752, 1 },
			// Grids' AutoSizeColumnsMode, None (1): frmnhacungcap.Designer.cs, JalteZo/Admin/frmmasokhuyenmai.cs, frmBookingban.cs, frmgioihankymoi_them.cs, frmhoadon_dieuchinh.cs, frmthemphucapthem.Designer.cs, frmgioihanchi_them.cs, frmdatban_thevoucher.cs, frmgioihanghino_them.cs, frmbaocao_hangban_ketoan.cs, frmmuahang_them.Designer.cs
			{ 173848, 1 }, { 172212, 1 }, { 41948, 1 }, { 254864, 1 }, { 192508, 1 }, { 120756, 1 }, { 155380, 1 }, { 20572, 1 },
			{ 124844, 1 }, { 175620, 1 }, { 30068, 1 },
			// Grids' RowHeadersWidth, 41 (the WinForms default; below 4 is refused): frmBookingban.cs
			{ 42064, 41 },
			// Grid columns' Width, 100 (the WinForms default; below the column's MinimumWidth is refused): frmmuahang_them.Designer.cs, frmdatban_cashier_sua.Layout.cs, frmhoadon_dieuchinh_sua.Layout.cs
			{ 29724, 100 }, { 29756, 100 }, { 29824, 100 }, { 29896, 100 }, { 29948, 100 }, { 30148, 100 },
			{ 17804, 100 }, { 17816, 100 }, { 17828, 100 }, { 17840, 100 }, { 17860, 100 }, { 17876, 100 }, { 17928, 100 },
			{ 17964, 100 }, { 78344, 100 }, { 78356, 100 }, { 78368, 100 }, { 78380, 100 }, { 78400, 100 }, { 78416, 100 },
			{ 78468, 100 }, { 78504, 100 },
			// Grids' Size, 240 x 150 (a DataGridView's default; Mono's paint of an empty 0 x 0 grid throws, sizing a scroll bar by a first column it lacks): frmhoadon_dieuchinh.cs, frmbaocao_hangban_ketoan.cs, frmdatban_thevoucher.cs, frmnhacungcap.Designer.cs, JalteZo/Admin/frmmasokhuyenmai.cs, frmmuahang_them.Designer.cs, frmBookingban.cs
			{ 192624, 240 }, { 192628, 150 }, { 175736, 240 }, { 175740, 150 }, { 20636, 240 }, { 20640, 150 },
			{ 173964, 240 }, { 173968, 150 }, { 172328, 240 }, { 172332, 150 }, { 30136, 240 }, { 30140, 150 },
			{ 42072, 240 }, { 42076, 150 },
			// Steps of loops whose counter moves by nothing else, 1: frmMain.Session.cs, frmmasokhuyenmai.cs, frmnhacungcap.Designer.cs, frmhoadon_dieuchinh_sua.Loading.cs, .InvoiceSaves.cs and .SaveAndPrint.cs, frmthemphucapthem.Designer.cs, frmphanquyen.cs, frminlaihoadon.cs, frmdatban_thevoucher.cs, frmhoadon_dieuchinh_thanhtoan.SavePayment.cs
			{ 133300, 1 }, { 172444, 1 }, { 172480, 1 }, { 174088, 1 }, { 174128, 1 }, { 78788, 1 }, { 120564, 1 },
			{ 120600, 1 }, { 120644, 1 }, { 120680, 1 }, { 92044, 1 }, { 92148, 1 }, { 92256, 1 }, { 92368, 1 }, { 92424, 1 },
			{ 196420, 1 }, { 196552, 1 }, { 20336, 1 }, { 230112, 1 }, { 230372, 1 }, { 230716, 1 }, { 230976, 1 },
			{ 231408, 1 }, { 231752, 1 }, { 232268, 1 }, { 232612, 1 }, { 81120, 1 }, { 80336, 1 }, { 196512, 1 },
			// Arrays a designer fills line by line before AddRange (an empty slot is refused): the length, as many slots as lines
			// fill it, and each line's slot, its place in the order written: frmdatban_cashier_sua.Layout.cs, frmhoadon_dieuchinh_sua.Layout.cs
			{ 17652, 13 }, { 17656, 0 }, { 17660, 1 }, { 17664, 2 }, { 17668, 3 }, { 17672, 4 }, { 17676, 5 }, { 17680, 6 },
			{ 17684, 7 }, { 17688, 8 }, { 17692, 9 }, { 17696, 10 }, { 17700, 11 }, { 17704, 12 },
			{ 18016, 4 }, { 18020, 0 }, { 18024, 1 }, { 18028, 2 }, { 18032, 3 },
			{ 78192, 13 }, { 78196, 0 }, { 78200, 1 }, { 78204, 2 }, { 78208, 3 }, { 78212, 4 }, { 78216, 5 }, { 78220, 6 },
			{ 78224, 7 }, { 78228, 8 }, { 78232, 9 }, { 78236, 10 }, { 78240, 11 }, { 78244, 12 },
			{ 78556, 4 }, { 78560, 0 }, { 78564, 1 }, { 78568, 2 }, { 78572, 3 },
			// Sizes that Mono can't lay out at 0, the receiver's default size: the main window's tab area, 200 x 100 (a TabControl's
			// default; a screen filling a 0 x 0 tab recurses until the stack overflows): frmMain.Designer.cs
			{ 131736, 200 }, { 131740, 100 },
		};

		internal static int ReadConstant(int id) { return ReceiverDefaults.TryGetValue(id, out int value) ? value : 0; }
		internal static double ReadNumber(int id) { return 0; }
		internal static double ReadDouble(int id) { return 0; }
		internal static float ReadSingle(int id) { return 8.25f; }
		internal static float ReadFloat(int id) { return 8.25f; }
		internal static float ReadFloatConstant(int id) { return 8.25f; }
		internal static float phd(int id) { return 8.25f; }
		internal static double phe(int id) { return 0; }
	}
}
