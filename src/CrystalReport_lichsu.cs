using System;

namespace PellaLio.Admin
{
	/// <summary>
	/// Report class of the money history report (shown by frmxem_lichsu_tien): not in the first commit, written like CrystalReport_lichsukh_no.
	/// It is bound to its embedded .rpt layout, which is missing art.
	/// </summary>
	public class CrystalReport_lichsu : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public CrystalReport_lichsu()
		{
		}

		public override String ResourceName
		{
			get { return "CrystalReport_lichsu.rpt"; }
			set { }
		}

		public override Boolean NewGenerator
		{
			get { return true; }
			set { }
		}

		public override String FullResourceName
		{
			get { return "PellaLio.Admin.CrystalReport_lichsu.rpt"; }
			set { }
		}
	}
}
