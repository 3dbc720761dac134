using System;

namespace PellaLio.Admin
{
	/// <summary>
	/// Code piece of the customer returns report, missing from the first commit (its other piece holds the
	/// report methods): the answer button shows the report of the chosen period, for the chosen department
	/// when CheckBoxX_ThuocSuaRieng is ticked. The period boxes, in their declaration order, pick the report
	/// methods in theirs: full date, month and day, day, range.
	/// </summary>
	public partial class frmxem_khachhang_tra
	{
		private void ButtonX_answer_Click(object sender, EventArgs e)
		{
			bool department = CheckBoxX_ThuocSuaRieng.Checked;
			if (CheckBoxX_All.Checked)
			{
				if (department) ShowDepartmentReportByFullDate(); else ShowReportByFullDate();
			}
			else if (CheckBoxX2.Checked)
			{
				if (department) ShowDepartmentReportByMonthAndDay(); else ShowReportByMonthAndDay();
			}
			else if (CheckBoxX_CombinID.Checked)
			{
				if (department) ShowDepartmentReportByDay(); else ShowReportByDay();
			}
			else if (CheckBoxX1.Checked)
			{
				if (department) ShowDepartmentReportByRange(); else ShowReportByRange();
			}
		}
	}
}
