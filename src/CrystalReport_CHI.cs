using System;

namespace PellaLio.Admin
{
	/// <summary>
	/// Report class of the payment voucher (frmphieuchi_cashier_them, frmphieuchi_xacnhan): not in the first commit, written like CrystalReport_phieuchi_chitiet.
	/// It is bound to its embedded .rpt layout, which is missing art.
	/// </summary>
	public class CrystalReport_CHI : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public CrystalReport_CHI()
		{
		}

		public override String ResourceName
		{
			get { return "CrystalReport_CHI.rpt"; }
			set { }
		}

		public override Boolean NewGenerator
		{
			get { return true; }
			set { }
		}

		public override String FullResourceName
		{
			get { return "PellaLio.Admin.CrystalReport_CHI.rpt"; }
			set { }
		}
	}
}
