using System;

namespace PellaLio.Admin
{
	/// <summary>
	/// Report class of the detailed payment vouchers of the counter report (frmbaocao_quay_cashier): not in the first commit,
	/// written like CrystalReport_phieuno_kh. It is bound to its embedded .rpt layout, which is missing art.
	/// </summary>
	public class CrystalReport_phieuchi_chitiet : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public CrystalReport_phieuchi_chitiet()
		{
		}

		public override String ResourceName
		{
			get { return "CrystalReport_phieuchi_chitiet.rpt"; }
			set { }
		}

		public override Boolean NewGenerator
		{
			get { return true; }
			set { }
		}

		public override String FullResourceName
		{
			get { return "PellaLio.Admin.CrystalReport_phieuchi_chitiet.rpt"; }
			set { }
		}
	}
}
