using System;

namespace PellaLio.Admin
{
	/// <summary>
	/// Report class of the customer returns report (shown by frmxem_khachhang_tra): not in the first commit, written like CrystalReport_lichsukh_no.
	/// It is bound to its embedded .rpt layout, which is missing art.
	/// </summary>
	public class CrystalReport_khachtra : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public CrystalReport_khachtra()
		{
		}

		public override String ResourceName
		{
			get { return "CrystalReport_khachtra.rpt"; }
			set { }
		}

		public override Boolean NewGenerator
		{
			get { return true; }
			set { }
		}

		public override String FullResourceName
		{
			get { return "PellaLio.Admin.CrystalReport_khachtra.rpt"; }
			set { }
		}
	}
}
