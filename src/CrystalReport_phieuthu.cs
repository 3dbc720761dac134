using System;

namespace PellaLio.Admin
{
	/// <summary>
	/// Report class of the cashier receipt (frmphieuthu_cashier_them): not in the first commit, written like CrystalReport_phieuchi_chitiet.
	/// It is bound to its embedded .rpt layout, which is missing art.
	/// </summary>
	public class CrystalReport_phieuthu : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public CrystalReport_phieuthu()
		{
		}

		public override String ResourceName
		{
			get { return "CrystalReport_phieuthu.rpt"; }
			set { }
		}

		public override Boolean NewGenerator
		{
			get { return true; }
			set { }
		}

		public override String FullResourceName
		{
			get { return "PellaLio.Admin.CrystalReport_phieuthu.rpt"; }
			set { }
		}
	}
}
