using System;

namespace PellaLio.Admin
{
	/// <summary>
	/// Report class of the staff revenue of the counter report (frmbaocao_quay_cashier, frmdoanhthunhanvien_in): not in the first commit,
	/// written like CrystalReport_phieuno_kh. It is bound to its embedded .rpt layout, which is missing art.
	/// </summary>
	public class CrystalReport_doanhthu_nhanvien : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public CrystalReport_doanhthu_nhanvien()
		{
		}

		public override String ResourceName
		{
			get { return "CrystalReport_doanhthu_nhanvien.rpt"; }
			set { }
		}

		public override Boolean NewGenerator
		{
			get { return true; }
			set { }
		}

		public override String FullResourceName
		{
			get { return "PellaLio.Admin.CrystalReport_doanhthu_nhanvien.rpt"; }
			set { }
		}
	}
}
