using System;

namespace PellaLio.Admin
{
	/// <summary>
	/// Report class of the foreign currencies of the counter report (frmbaocao_quay_cashier): not in the first commit,
	/// written like CrystalReport_phieuno_kh. It is bound to its embedded .rpt layout, which is missing art.
	/// </summary>
	public class CrystalReport_inngoaite : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public CrystalReport_inngoaite()
		{
		}

		public override String ResourceName
		{
			get { return "CrystalReport_inngoaite.rpt"; }
			set { }
		}

		public override Boolean NewGenerator
		{
			get { return true; }
			set { }
		}

		public override String FullResourceName
		{
			get { return "PellaLio.Admin.CrystalReport_inngoaite.rpt"; }
			set { }
		}
	}
}
