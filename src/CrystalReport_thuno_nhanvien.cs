using System;

namespace PellaLio.Admin
{
	/// <summary>
	/// Report class of the employee debt collection receipt (printed by frmthuno_nhanvien): not in the first commit, written like CrystalReport_lichsukh_no.
	/// It is bound to its embedded .rpt layout, which is missing art.
	/// </summary>
	public class CrystalReport_thuno_nhanvien : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public CrystalReport_thuno_nhanvien()
		{
		}

		public override String ResourceName
		{
			get { return "CrystalReport_thuno_nhanvien.rpt"; }
			set { }
		}

		public override Boolean NewGenerator
		{
			get { return true; }
			set { }
		}

		public override String FullResourceName
		{
			get { return "PellaLio.Admin.CrystalReport_thuno_nhanvien.rpt"; }
			set { }
		}
	}
}
