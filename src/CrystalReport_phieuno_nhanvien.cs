using System;

namespace PellaLio.Admin
{
	/// <summary>
	/// Report class of the employee debt slip (printed by the payment screens): not in the first commit,
	/// written like CrystalReport_phieuno_kh. It is bound to its embedded .rpt layout, which is missing art.
	/// </summary>
	public class CrystalReport_phieuno_nhanvien : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public CrystalReport_phieuno_nhanvien()
		{
		}

		public override String ResourceName
		{
			get { return "CrystalReport_phieuno_nhanvien.rpt"; }
			set { }
		}

		public override Boolean NewGenerator
		{
			get { return true; }
			set { }
		}

		public override String FullResourceName
		{
			get { return "PellaLio.Admin.CrystalReport_phieuno_nhanvien.rpt"; }
			set { }
		}
	}
}
