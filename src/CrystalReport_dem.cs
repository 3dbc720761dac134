using System;

namespace PellaLio.Admin
{
	/// <summary>
	/// Report class of the visit-count history report (shown by frmxem_lichsu_solan): not in the first commit, written like CrystalReport_lichsukh_no.
	/// It is bound to its embedded .rpt layout, which is missing art.
	/// </summary>
	public class CrystalReport_dem : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public CrystalReport_dem()
		{
		}

		public override String ResourceName
		{
			get { return "CrystalReport_dem.rpt"; }
			set { }
		}

		public override Boolean NewGenerator
		{
			get { return true; }
			set { }
		}

		public override String FullResourceName
		{
			get { return "PellaLio.Admin.CrystalReport_dem.rpt"; }
			set { }
		}
	}
}
