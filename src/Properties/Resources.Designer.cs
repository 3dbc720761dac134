// Strongly typed access to Properties/Resources.resx: the strings that the screens name (captions, messages, SQL
// fragments that their callers complete, grid column names, a report path and its render settings) and blank
// placeholder images (missing art).
namespace PellaLio.Properties
{
	using System.Drawing;
	using System.Resources;

	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager { get { return resourceMan ?? (resourceMan = new ResourceManager("PellaLio.Properties.Resources", typeof(Resources).Assembly)); } }
		internal static global::System.Globalization.CultureInfo Culture { get; set; }
		internal static string notification { get { return ResourceManager.GetString("notification", Culture); } }
		internal static string msg_confirm { get { return ResourceManager.GetString("msg_confirm", Culture); } }
		internal static string msg_confirm_update_bill { get { return ResourceManager.GetString("msg_confirm_update_bill", Culture); } }
		internal static string msg_dont_tim_can_printer { get { return ResourceManager.GetString("msg_dont_tim_can_printer", Culture); } }
		internal static string msg_loi_in { get { return ResourceManager.GetString("msg_loi_in", Culture); } }
		internal static string str_tra_coc { get { return ResourceManager.GetString("str_tra_coc", Culture); } }
		internal static string str_lay_thong_tin_the_thanh_vien { get { return ResourceManager.GetString("str_lay_thong_tin_the_thanh_vien", Culture); } }
		internal static string str_xoa_du_lieu_trong_trx_trasua { get { return ResourceManager.GetString("str_xoa_du_lieu_trong_trx_trasua", Culture); } }
		internal static string str_TOP_RESTAURANT_PNAME { get { return ResourceManager.GetString("str_TOP_RESTAURANT_PNAME", Culture); } }
		internal static string str_select_ma_cho_ngu_cho_an { get { return ResourceManager.GetString("str_select_ma_cho_ngu_cho_an", Culture); } }
		internal static string str_TOP_RESTAURANT_PNAME_SUB { get { return ResourceManager.GetString("str_TOP_RESTAURANT_PNAME_SUB", Culture); } }
		internal static string q7server { get { return ResourceManager.GetString("q7server", Culture); } }
		internal static string cashier_print_tamtinh_rpt { get { return ResourceManager.GetString("cashier_print_tamtinh_rpt", Culture); } }
		internal static string print_bill_dsPrintbill { get { return ResourceManager.GetString("print_bill_dsPrintbill", Culture); } }
		internal static string cbft_print_bill { get { return ResourceManager.GetString("cbft_print_bill", Culture); } }
		internal static string code_reportPDF { get { return ResourceManager.GetString("code_reportPDF", Culture); } }
		internal static string myDocuments { get { return ResourceManager.GetString("myDocuments", Culture); } }
		internal static string case_format_number { get { return ResourceManager.GetString("case_format_number", Culture); } }
		internal static string bep_masp_name { get { return ResourceManager.GetString("bep_masp_name", Culture); } }
		internal static string bep_bep_name { get { return ResourceManager.GetString("bep_bep_name", Culture); } }
		internal static string bep_tensp_name { get { return ResourceManager.GetString("bep_tensp_name", Culture); } }
		internal static string bep_sl_name { get { return ResourceManager.GetString("bep_sl_name", Culture); } }
		internal static string bep_dongia_name { get { return ResourceManager.GetString("bep_dongia_name", Culture); } }
		internal static string ggct_name { get { return ResourceManager.GetString("ggct_name", Culture); } }
		internal static string ggsp_name { get { return ResourceManager.GetString("ggsp_name", Culture); } }
		internal static string chonloaichi { get { return ResourceManager.GetString("chonloaichi", Culture); } }
		internal static string themloaichi { get { return ResourceManager.GetString("themloaichi", Culture); } }
		internal static string frmloaichi { get { return ResourceManager.GetString("frmloaichi", Culture); } }
		internal static string chonquay { get { return ResourceManager.GetString("chonquay", Culture); } }
		internal static string themquay { get { return ResourceManager.GetString("themquay", Culture); } }
		internal static string frmquay { get { return ResourceManager.GetString("frmquay", Culture); } }
		internal static string warning { get { return ResourceManager.GetString("warning", Culture); } }
		internal static string loi { get { return ResourceManager.GetString("loi", Culture); } }
		internal static string attention { get { return ResourceManager.GetString("attention", Culture); } }
		internal static string ConvertToVND { get { return ResourceManager.GetString("ConvertToVND", Culture); } }
		internal static string update_success { get { return ResourceManager.GetString("update_success", Culture); } }
		internal static string le_Entry { get { return ResourceManager.GetString("le_Entry", Culture); } }
		internal static string le_Targetofexpenditure { get { return ResourceManager.GetString("le_Targetofexpenditure", Culture); } }
		internal static string le_MoneyExpenditure { get { return ResourceManager.GetString("le_MoneyExpenditure", Culture); } }
		internal static string le_Leader { get { return ResourceManager.GetString("le_Leader", Culture); } }
		internal static string OK { get { return ResourceManager.GetString("OK", Culture); } }
		internal static string le_decima { get { return ResourceManager.GetString("le_decima", Culture); } }
		internal static string VND { get { return ResourceManager.GetString("VND", Culture); } }
		internal static Bitmap logo { get { return (Bitmap)ResourceManager.GetObject("logo", Culture); } }
		internal static Bitmap banner { get { return (Bitmap)ResourceManager.GetObject("banner", Culture); } }
		internal static Bitmap image_banner { get { return (Bitmap)ResourceManager.GetObject("image_banner", Culture); } }
		internal static Bitmap Edit { get { return (Bitmap)ResourceManager.GetObject("Edit", Culture); } }
		internal static Bitmap medicine_165px { get { return (Bitmap)ResourceManager.GetObject("medicine_165px", Culture); } }
		internal static Bitmap ImportantHighlight { get { return (Bitmap)ResourceManager.GetObject("ImportantHighlight", Culture); } }
	}
}
