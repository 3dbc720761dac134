using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Support;

namespace PellaLio.Admin
{
	public partial class frmxem_khachhang_tra : OfficeForm
	{
		private ComboBoxEx ComboBoxEx_txtvitri;

		private LabelX LabelX13;

		private ButtonX ButtonX_answer;

		private CheckBoxX CheckBoxX_All;

		private DateTimeInput DateTimeInput_Time_From_SoDT;

		private DateTimeInput DateTimeInput_Time_To_SoDT;

		private DateTimeInput DateTimeInput2_Time_From;

		private DateTimeInput DateTimeInput2_Time_To;

		private DateTimeInput DateTimeInput_delete_dt;

		private CheckBoxX CheckBoxX2;

		private CheckBoxX CheckBoxX_CombinID;

		private CheckBoxX CheckBoxX1;

		private CheckBoxX CheckBoxX_ThuocSuaRieng;

		private GroupPanel GroupPanel2;

		private GroupPanel GroupPanel3;

		private GroupPanel GroupPanel4;

		private CrystalReportViewer CrystalReportViewer1;

		private ConnectionSettings connection = new ConnectionSettings();

		private IContainer components = null;

		public frmxem_khachhang_tra()
		{
			InitializeComponent();
		}

		private static string SqlText(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		private void LoadDepartments()
		{
			try
			{
				string query = ResourceStrings.ReadString(9388);
				DataTable dt = connection.getLoadData(query);
				ComboBoxEx_txtvitri.DataSource = dt;
				ComboBoxEx_txtvitri.DisplayMember = ResourceStrings.ReadString(9467);
				ComboBoxEx_txtvitri.ValueMember = ResourceStrings.ReadString(9478);
				ComboBoxEx_txtvitri.SelectedIndex = Constants.ReadConstant(158256);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, ResourceStrings.ReadString(9487));
			}
		}

		private void ShowReportByFullDate()
		{
			CrystalReport_khachtra reportCrystal_ss = new CrystalReport_khachtra();
			try
			{
				string cmd_info = ResourceStrings.ReadString(171167);
				cmd_info = string.Concat(cmd_info, ResourceStrings.ReadString(84923));
				cmd_info = string.Concat(cmd_info, ResourceStrings.ReadString(85036));
				cmd_info = string.Concat(new object[]
				{
					cmd_info,
					ResourceStrings.ReadString(171547),
					DateTimeInput2_Time_To.Value.Year,
					ResourceStrings.ReadString(171592),
					DateTimeInput2_Time_To.Value.Month,
					ResourceStrings.ReadString(171643),
					DateTimeInput2_Time_To.Value.Day,
					ResourceStrings.ReadString(2662)
				});
				DataTable dt = connection.getLoadData(cmd_info);
				reportCrystal_ss.SetDataSource(dt);
				CrystalReportViewer1.ReportSource = reportCrystal_ss;
				CrystalReportViewer1.Zoom(Constants.ReadConstant(158296));
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, ResourceStrings.ReadString(171692));
			}
		}

		private void ShowReportByMonthAndDay()
		{
			ReportDocument document = new ReportDocument();
			try
			{
				try
				{
					string cmd_info = ResourceStrings.ReadString(171167);
					cmd_info = string.Concat(cmd_info, ResourceStrings.ReadString(84923));
					cmd_info = string.Concat(cmd_info, ResourceStrings.ReadString(85036));
					cmd_info = string.Concat(new object[]
					{
						cmd_info,
						ResourceStrings.ReadString(171751),
						DateTimeInput_delete_dt.Value.Month,
						ResourceStrings.ReadString(171643),
						DateTimeInput_delete_dt.Value.Day,
						ResourceStrings.ReadString(2662)
					});
					DataTable dt = connection.getLoadData(cmd_info);
					CrystalReport_khachtra reportCrystal_ss = new CrystalReport_khachtra();
					reportCrystal_ss.SetDataSource(dt);
					CrystalReportViewer1.ReportSource = reportCrystal_ss;
					CrystalReportViewer1.Zoom(Constants.ReadConstant(158328));
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, ResourceStrings.ReadString(171800));
				}
			}
			finally
			{
				document.Close();
				document.Dispose();
			}
		}

		private void ShowReportByDay()
		{
			try
			{
				string cmd_info = ResourceStrings.ReadString(171167);
				cmd_info = string.Concat(cmd_info, ResourceStrings.ReadString(84923));
				cmd_info = string.Concat(cmd_info, ResourceStrings.ReadString(85036));
				cmd_info = string.Concat(new object[]
				{
					cmd_info,
					ResourceStrings.ReadString(171823),
					DateTimeInput_Time_From_SoDT.Value.Day,
					ResourceStrings.ReadString(2662)
				});
				DataTable dt = connection.getLoadData(cmd_info);
				CrystalReport_khachtra reportCrystal_ss = new CrystalReport_khachtra();
				reportCrystal_ss.SetDataSource(dt);
				CrystalReportViewer1.ReportSource = reportCrystal_ss;
				CrystalReportViewer1.Zoom(Constants.ReadConstant(158352));
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, ResourceStrings.ReadString(171870));
			}
		}

		private void ShowReportByRange()
		{
			try
			{
				string cmd_info = ResourceStrings.ReadString(171167);
				cmd_info = string.Concat(cmd_info, ResourceStrings.ReadString(84923));
				cmd_info = string.Concat(cmd_info, ResourceStrings.ReadString(85036));
				cmd_info = string.Concat(new object[]
				{
					cmd_info,
					ResourceStrings.ReadString(85184),
					DateTimeInput2_Time_From.Value,
					ResourceStrings.ReadString(2712),
					DateTimeInput_Time_To_SoDT.Value,
					ResourceStrings.ReadString(2662)
				});
				DataTable dt = connection.getLoadData(cmd_info);
				CrystalReport_khachtra reportCrystal_ss = new CrystalReport_khachtra();
				reportCrystal_ss.SetDataSource(dt);
				CrystalReportViewer1.ReportSource = reportCrystal_ss;
				CrystalReportViewer1.Zoom(Constants.ReadConstant(158384));
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, ResourceStrings.ReadString(171927));
			}
		}

		private void ShowDepartmentReportByFullDate()
		{
			try
			{
				string cmd_info = ResourceStrings.ReadString(171167);
				cmd_info = string.Concat(cmd_info, ResourceStrings.ReadString(84923));
				cmd_info = string.Concat(new object[]
				{
					cmd_info,
					ResourceStrings.ReadString(172000),
					SqlText(ComboBoxEx_txtvitri.Text),
					ResourceStrings.ReadString(2662)
				});
				cmd_info = string.Concat(new object[]
				{
					cmd_info,
					ResourceStrings.ReadString(171547),
					DateTimeInput2_Time_To.Value.Year,
					ResourceStrings.ReadString(171592),
					DateTimeInput2_Time_To.Value.Month,
					ResourceStrings.ReadString(171643),
					DateTimeInput2_Time_To.Value.Day,
					ResourceStrings.ReadString(2662)
				});
				DataTable dt = connection.getLoadData(cmd_info);
				CrystalReport_khachtra reportCrystal_ss = new CrystalReport_khachtra();
				reportCrystal_ss.SetDataSource(dt);
				CrystalReportViewer1.ReportSource = reportCrystal_ss;
				CrystalReportViewer1.Zoom(Constants.ReadConstant(158444));
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, ResourceStrings.ReadString(171692));
			}
		}

		private void ShowDepartmentReportByMonthAndDay()
		{
			try
			{
				string cmd_info = ResourceStrings.ReadString(171167);
				cmd_info = string.Concat(cmd_info, ResourceStrings.ReadString(84923));
				cmd_info = string.Concat(new object[]
				{
					cmd_info,
					ResourceStrings.ReadString(172000),
					SqlText(ComboBoxEx_txtvitri.Text),
					ResourceStrings.ReadString(2662)
				});
				cmd_info = string.Concat(new object[]
				{
					cmd_info,
					ResourceStrings.ReadString(171751),
					DateTimeInput_delete_dt.Value.Month,
					ResourceStrings.ReadString(171643),
					DateTimeInput_delete_dt.Value.Day,
					ResourceStrings.ReadString(2662)
				});
				DataTable dt = connection.getLoadData(cmd_info);
				CrystalReport_khachtra reportCrystal_ss = new CrystalReport_khachtra();
				reportCrystal_ss.SetDataSource(dt);
				CrystalReportViewer1.ReportSource = reportCrystal_ss;
				CrystalReportViewer1.Zoom(Constants.ReadConstant(158496));
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, ResourceStrings.ReadString(172176));
			}
		}

		private void ShowDepartmentReportByDay()
		{
			try
			{
				string cmd_info = ResourceStrings.ReadString(172237);
				cmd_info = string.Concat(cmd_info, ResourceStrings.ReadString(84923));
				cmd_info = string.Concat(new object[]
				{
					cmd_info,
					ResourceStrings.ReadString(172000),
					SqlText(ComboBoxEx_txtvitri.Text),
					ResourceStrings.ReadString(2662)
				});
				cmd_info = string.Concat(new object[]
				{
					cmd_info,
					ResourceStrings.ReadString(171823),
					DateTimeInput_Time_From_SoDT.Value.Day,
					ResourceStrings.ReadString(2662)
				});
				DataTable dt = connection.getLoadData(cmd_info);
				CrystalReport_khachtra reportCrystal_ss = new CrystalReport_khachtra();
				reportCrystal_ss.SetDataSource(dt);
				CrystalReportViewer1.ReportSource = reportCrystal_ss;
				CrystalReportViewer1.Zoom(Constants.ReadConstant(158540));
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, ResourceStrings.ReadString(171870));
			}
		}

		private void ShowDepartmentReportByRange()
		{
			try
			{
				string cmd_info = ResourceStrings.ReadString(171167);
				cmd_info = string.Concat(cmd_info, ResourceStrings.ReadString(84923));
				cmd_info = string.Concat(new object[]
				{
					cmd_info,
					ResourceStrings.ReadString(172000),
					SqlText(ComboBoxEx_txtvitri.Text),
					ResourceStrings.ReadString(2662)
				});
				cmd_info = string.Concat(new object[]
				{
					cmd_info,
					ResourceStrings.ReadString(85184),
					DateTimeInput2_Time_From.Value,
					ResourceStrings.ReadString(2712),
					DateTimeInput_Time_To_SoDT.Value,
					ResourceStrings.ReadString(2662)
				});
				DataTable dt = connection.getLoadData(cmd_info);
				CrystalReport_khachtra reportCrystal_ss = new CrystalReport_khachtra();
				reportCrystal_ss.SetDataSource(dt);
				CrystalReportViewer1.ReportSource = reportCrystal_ss;
				CrystalReportViewer1.Zoom(Constants.ReadConstant(158592));
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, ResourceStrings.ReadString(171927));
			}
		}

		private void frmxem_khachhang_tra_Load(object sender, EventArgs e)
		{
			LoadDepartments();
		}

		private void CheckBoxX_ThuocSuaRieng_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void frmxem_khachhang_tra_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComboBoxEx_txtvitri = new ComboBoxEx();
			LabelX13 = new LabelX();
			ButtonX_answer = new ButtonX();
			CheckBoxX_All = new CheckBoxX();
			DateTimeInput_Time_From_SoDT = new DateTimeInput();
			DateTimeInput_Time_To_SoDT = new DateTimeInput();
			DateTimeInput2_Time_From = new DateTimeInput();
			DateTimeInput2_Time_To = new DateTimeInput();
			DateTimeInput_delete_dt = new DateTimeInput();
			CheckBoxX2 = new CheckBoxX();
			CheckBoxX_CombinID = new CheckBoxX();
			CheckBoxX1 = new CheckBoxX();
			CheckBoxX_ThuocSuaRieng = new CheckBoxX();
			GroupPanel2 = new GroupPanel();
			GroupPanel3 = new GroupPanel();
			CrystalReportViewer1 = new CrystalReportViewer();
			GroupPanel4 = new GroupPanel();
			((ISupportInitialize)DateTimeInput_Time_From_SoDT).BeginInit();
			((ISupportInitialize)DateTimeInput_Time_To_SoDT).BeginInit();
			((ISupportInitialize)DateTimeInput2_Time_From).BeginInit();
			((ISupportInitialize)DateTimeInput2_Time_To).BeginInit();
			((ISupportInitialize)DateTimeInput_delete_dt).BeginInit();
			GroupPanel2.SuspendLayout();
			GroupPanel3.SuspendLayout();
			GroupPanel4.SuspendLayout();
			SuspendLayout();
			ComboBoxEx_txtvitri.DisplayMember = ResourceStrings.ReadString(3436);
			ComboBoxEx_txtvitri.DrawMode = (DrawMode)Constants.ReadConstant(158648);
			ComboBoxEx_txtvitri.FormattingEnabled = Constants.ReadConstant(158652) != 0;
			ComboBoxEx_txtvitri.ItemHeight = Constants.ReadConstant(158656);
			ComboBoxEx_txtvitri.Location = new Point(Constants.ReadConstant(158660), Constants.ReadConstant(158664));
			ComboBoxEx_txtvitri.Name = ResourceStrings.ReadString(12918);
			ComboBoxEx_txtvitri.Size = new Size(Constants.ReadConstant(158668), Constants.ReadConstant(158672));
			ComboBoxEx_txtvitri.Style = (eDotNetBarStyle)Constants.ReadConstant(158676);
			ComboBoxEx_txtvitri.TabIndex = Constants.ReadConstant(158680);
			LabelX13.BackColor = Color.Transparent;
			LabelX13.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(158684);
			LabelX13.Location = new Point(Constants.ReadConstant(158688), Constants.ReadConstant(158692));
			LabelX13.Name = ResourceStrings.ReadString(436);
			LabelX13.Size = new Size(Constants.ReadConstant(158696), Constants.ReadConstant(158700));
			LabelX13.TabIndex = Constants.ReadConstant(158704);
			LabelX13.Text = ResourceStrings.ReadString(64963);
			ButtonX_answer.AccessibleRole = (AccessibleRole)Constants.ReadConstant(158708);
			ButtonX_answer.ColorTable = (eButtonColor)Constants.ReadConstant(158712);
			ButtonX_answer.Location = new Point(Constants.ReadConstant(158716), Constants.ReadConstant(158720));
			ButtonX_answer.Name = ResourceStrings.ReadString(122);
			ButtonX_answer.Size = new Size(Constants.ReadConstant(158724), Constants.ReadConstant(158728));
			ButtonX_answer.Style = (eDotNetBarStyle)Constants.ReadConstant(158732);
			ButtonX_answer.TabIndex = Constants.ReadConstant(158736);
			ButtonX_answer.Text = ResourceStrings.ReadString(135);
			ButtonX_answer.Click += ButtonX_answer_Click;
			CheckBoxX_All.BackColor = Color.Transparent;
			CheckBoxX_All.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(158740);
			CheckBoxX_All.CheckBoxStyle = (eCheckBoxStyle)Constants.ReadConstant(158744);
			CheckBoxX_All.Location = new Point(Constants.ReadConstant(158748), Constants.ReadConstant(158752));
			CheckBoxX_All.Name = ResourceStrings.ReadString(197);
			CheckBoxX_All.Size = new Size(Constants.ReadConstant(158756), Constants.ReadConstant(158760));
			CheckBoxX_All.Style = (eDotNetBarStyle)Constants.ReadConstant(158764);
			CheckBoxX_All.TabIndex = Constants.ReadConstant(158768);
			CheckBoxX_All.Text = ResourceStrings.ReadString(31208);
			DateTimeInput_Time_From_SoDT.BackgroundStyle.Class = ResourceStrings.ReadString(277);
			DateTimeInput_Time_From_SoDT.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(158772);
			DateTimeInput_Time_From_SoDT.ButtonDropDown.Shortcut = (eShortcut)Constants.ReadConstant(158776);
			DateTimeInput_Time_From_SoDT.ButtonDropDown.Visible = Constants.ReadConstant(158780) != 0;
			DateTimeInput_Time_From_SoDT.CustomFormat = ResourceStrings.ReadString(65057);
			DateTimeInput_Time_From_SoDT.Format = (eDateTimePickerFormat)Constants.ReadConstant(158784);
			DateTimeInput_Time_From_SoDT.IsPopupCalendarOpen = Constants.ReadConstant(158788) != 0;
			DateTimeInput_Time_From_SoDT.Location = new Point(Constants.ReadConstant(158792), Constants.ReadConstant(158796));
			DateTimeInput_Time_From_SoDT.MonthCalendar.AnnuallyMarkedDates = new DateTime[Constants.ReadConstant(158800)];
			DateTimeInput_Time_From_SoDT.MonthCalendar.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(158804);
			DateTimeInput_Time_From_SoDT.MonthCalendar.CalendarDimensions = new Size(Constants.ReadConstant(158808), Constants.ReadConstant(158812));
			DateTimeInput_Time_From_SoDT.MonthCalendar.ClearButtonVisible = Constants.ReadConstant(158816) != 0;
			DateTimeInput_Time_From_SoDT.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(158820);
			DateTimeInput_Time_From_SoDT.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(158824);
			DateTimeInput_Time_From_SoDT.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(158828);
			DateTimeInput_Time_From_SoDT.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType)Constants.ReadConstant(158832);
			DateTimeInput_Time_From_SoDT.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart)Constants.ReadConstant(158836);
			DateTimeInput_Time_From_SoDT.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(158840);
			DateTimeInput_Time_From_SoDT.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(158844);
			DateTimeInput_Time_From_SoDT.MonthCalendar.DisplayMonth = new DateTime(Constants.ReadConstant(158848), Constants.ReadConstant(158852), Constants.ReadConstant(158856), Constants.ReadConstant(158860), Constants.ReadConstant(158864), Constants.ReadConstant(158868), Constants.ReadConstant(158872));
			DateTimeInput_Time_From_SoDT.MonthCalendar.MarkedDates = new DateTime[Constants.ReadConstant(158876)];
			DateTimeInput_Time_From_SoDT.MonthCalendar.MonthlyMarkedDates = new DateTime[Constants.ReadConstant(158880)];
			DateTimeInput_Time_From_SoDT.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(158884);
			DateTimeInput_Time_From_SoDT.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(158888);
			DateTimeInput_Time_From_SoDT.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(158892);
			DateTimeInput_Time_From_SoDT.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(158896);
			DateTimeInput_Time_From_SoDT.MonthCalendar.TodayButtonVisible = Constants.ReadConstant(158900) != 0;
			DateTimeInput_Time_From_SoDT.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[Constants.ReadConstant(158904)];
			DateTimeInput_Time_From_SoDT.Name = ResourceStrings.ReadString(65066);
			DateTimeInput_Time_From_SoDT.Size = new Size(Constants.ReadConstant(158908), Constants.ReadConstant(158912));
			DateTimeInput_Time_From_SoDT.Style = (eDotNetBarStyle)Constants.ReadConstant(158916);
			DateTimeInput_Time_From_SoDT.TabIndex = Constants.ReadConstant(158920);
			DateTimeInput_Time_To_SoDT.BackgroundStyle.Class = ResourceStrings.ReadString(277);
			DateTimeInput_Time_To_SoDT.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(158924);
			DateTimeInput_Time_To_SoDT.ButtonDropDown.Shortcut = (eShortcut)Constants.ReadConstant(158928);
			DateTimeInput_Time_To_SoDT.ButtonDropDown.Visible = Constants.ReadConstant(158932) != 0;
			DateTimeInput_Time_To_SoDT.CustomFormat = ResourceStrings.ReadString(64997);
			DateTimeInput_Time_To_SoDT.Format = (eDateTimePickerFormat)Constants.ReadConstant(158936);
			DateTimeInput_Time_To_SoDT.IsPopupCalendarOpen = Constants.ReadConstant(158940) != 0;
			DateTimeInput_Time_To_SoDT.Location = new Point(Constants.ReadConstant(158944), Constants.ReadConstant(158948));
			DateTimeInput_Time_To_SoDT.MonthCalendar.AnnuallyMarkedDates = new DateTime[Constants.ReadConstant(158952)];
			DateTimeInput_Time_To_SoDT.MonthCalendar.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(158956);
			DateTimeInput_Time_To_SoDT.MonthCalendar.CalendarDimensions = new Size(Constants.ReadConstant(158960), Constants.ReadConstant(158964));
			DateTimeInput_Time_To_SoDT.MonthCalendar.ClearButtonVisible = Constants.ReadConstant(158968) != 0;
			DateTimeInput_Time_To_SoDT.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(158972);
			DateTimeInput_Time_To_SoDT.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(158976);
			DateTimeInput_Time_To_SoDT.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(158980);
			DateTimeInput_Time_To_SoDT.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType)Constants.ReadConstant(158984);
			DateTimeInput_Time_To_SoDT.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart)Constants.ReadConstant(158988);
			DateTimeInput_Time_To_SoDT.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(158992);
			DateTimeInput_Time_To_SoDT.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(158996);
			DateTimeInput_Time_To_SoDT.MonthCalendar.DisplayMonth = new DateTime(Constants.ReadConstant(159000), Constants.ReadConstant(159004), Constants.ReadConstant(159008), Constants.ReadConstant(159012), Constants.ReadConstant(159016), Constants.ReadConstant(159020), Constants.ReadConstant(159024));
			DateTimeInput_Time_To_SoDT.MonthCalendar.MarkedDates = new DateTime[Constants.ReadConstant(159028)];
			DateTimeInput_Time_To_SoDT.MonthCalendar.MonthlyMarkedDates = new DateTime[Constants.ReadConstant(159032)];
			DateTimeInput_Time_To_SoDT.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(159036);
			DateTimeInput_Time_To_SoDT.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(159040);
			DateTimeInput_Time_To_SoDT.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(159044);
			DateTimeInput_Time_To_SoDT.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(159048);
			DateTimeInput_Time_To_SoDT.MonthCalendar.TodayButtonVisible = Constants.ReadConstant(159052) != 0;
			DateTimeInput_Time_To_SoDT.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[Constants.ReadConstant(159056)];
			DateTimeInput_Time_To_SoDT.Name = ResourceStrings.ReadString(345);
			DateTimeInput_Time_To_SoDT.Size = new Size(Constants.ReadConstant(159060), Constants.ReadConstant(159064));
			DateTimeInput_Time_To_SoDT.Style = (eDotNetBarStyle)Constants.ReadConstant(159068);
			DateTimeInput_Time_To_SoDT.TabIndex = Constants.ReadConstant(159072);
			DateTimeInput2_Time_From.BackgroundStyle.Class = ResourceStrings.ReadString(277);
			DateTimeInput2_Time_From.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(159076);
			DateTimeInput2_Time_From.ButtonDropDown.Shortcut = (eShortcut)Constants.ReadConstant(159080);
			DateTimeInput2_Time_From.ButtonDropDown.Visible = Constants.ReadConstant(159084) != 0;
			DateTimeInput2_Time_From.CustomFormat = ResourceStrings.ReadString(64997);
			DateTimeInput2_Time_From.Format = (eDateTimePickerFormat)Constants.ReadConstant(159088);
			DateTimeInput2_Time_From.IsPopupCalendarOpen = Constants.ReadConstant(159092) != 0;
			DateTimeInput2_Time_From.Location = new Point(Constants.ReadConstant(159096), Constants.ReadConstant(159100));
			DateTimeInput2_Time_From.MonthCalendar.AnnuallyMarkedDates = new DateTime[Constants.ReadConstant(159104)];
			DateTimeInput2_Time_From.MonthCalendar.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(159108);
			DateTimeInput2_Time_From.MonthCalendar.CalendarDimensions = new Size(Constants.ReadConstant(159112), Constants.ReadConstant(159116));
			DateTimeInput2_Time_From.MonthCalendar.ClearButtonVisible = Constants.ReadConstant(159120) != 0;
			DateTimeInput2_Time_From.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(159124);
			DateTimeInput2_Time_From.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(159128);
			DateTimeInput2_Time_From.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(159132);
			DateTimeInput2_Time_From.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType)Constants.ReadConstant(159136);
			DateTimeInput2_Time_From.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart)Constants.ReadConstant(159140);
			DateTimeInput2_Time_From.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(159144);
			DateTimeInput2_Time_From.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(159148);
			DateTimeInput2_Time_From.MonthCalendar.DisplayMonth = new DateTime(Constants.ReadConstant(159152), Constants.ReadConstant(159156), Constants.ReadConstant(159160), Constants.ReadConstant(159164), Constants.ReadConstant(159168), Constants.ReadConstant(159172), Constants.ReadConstant(159176));
			DateTimeInput2_Time_From.MonthCalendar.MarkedDates = new DateTime[Constants.ReadConstant(159180)];
			DateTimeInput2_Time_From.MonthCalendar.MonthlyMarkedDates = new DateTime[Constants.ReadConstant(159184)];
			DateTimeInput2_Time_From.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(159188);
			DateTimeInput2_Time_From.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(159192);
			DateTimeInput2_Time_From.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(159196);
			DateTimeInput2_Time_From.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(159200);
			DateTimeInput2_Time_From.MonthCalendar.TodayButtonVisible = Constants.ReadConstant(159204) != 0;
			DateTimeInput2_Time_From.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[Constants.ReadConstant(159208)];
			DateTimeInput2_Time_From.Name = ResourceStrings.ReadString(366);
			DateTimeInput2_Time_From.Size = new Size(Constants.ReadConstant(159212), Constants.ReadConstant(159216));
			DateTimeInput2_Time_From.Style = (eDotNetBarStyle)Constants.ReadConstant(159220);
			DateTimeInput2_Time_From.TabIndex = Constants.ReadConstant(159224);
			DateTimeInput2_Time_To.BackgroundStyle.Class = ResourceStrings.ReadString(277);
			DateTimeInput2_Time_To.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(159228);
			DateTimeInput2_Time_To.ButtonDropDown.Shortcut = (eShortcut)Constants.ReadConstant(159232);
			DateTimeInput2_Time_To.ButtonDropDown.Visible = Constants.ReadConstant(159236) != 0;
			DateTimeInput2_Time_To.CustomFormat = ResourceStrings.ReadString(324);
			DateTimeInput2_Time_To.Format = (eDateTimePickerFormat)Constants.ReadConstant(159240);
			DateTimeInput2_Time_To.IsPopupCalendarOpen = Constants.ReadConstant(159244) != 0;
			DateTimeInput2_Time_To.Location = new Point(Constants.ReadConstant(159248), Constants.ReadConstant(159252));
			DateTimeInput2_Time_To.MonthCalendar.AnnuallyMarkedDates = new DateTime[Constants.ReadConstant(159256)];
			DateTimeInput2_Time_To.MonthCalendar.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(159260);
			DateTimeInput2_Time_To.MonthCalendar.CalendarDimensions = new Size(Constants.ReadConstant(159264), Constants.ReadConstant(159268));
			DateTimeInput2_Time_To.MonthCalendar.ClearButtonVisible = Constants.ReadConstant(159272) != 0;
			DateTimeInput2_Time_To.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(159276);
			DateTimeInput2_Time_To.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(159280);
			DateTimeInput2_Time_To.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(159284);
			DateTimeInput2_Time_To.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType)Constants.ReadConstant(159288);
			DateTimeInput2_Time_To.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart)Constants.ReadConstant(159292);
			DateTimeInput2_Time_To.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(159296);
			DateTimeInput2_Time_To.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(159300);
			DateTimeInput2_Time_To.MonthCalendar.DisplayMonth = new DateTime(Constants.ReadConstant(159304), Constants.ReadConstant(159308), Constants.ReadConstant(159312), Constants.ReadConstant(159316), Constants.ReadConstant(159320), Constants.ReadConstant(159324), Constants.ReadConstant(159328));
			DateTimeInput2_Time_To.MonthCalendar.MarkedDates = new DateTime[Constants.ReadConstant(159332)];
			DateTimeInput2_Time_To.MonthCalendar.MonthlyMarkedDates = new DateTime[Constants.ReadConstant(159336)];
			DateTimeInput2_Time_To.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(159340);
			DateTimeInput2_Time_To.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(159344);
			DateTimeInput2_Time_To.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(159348);
			DateTimeInput2_Time_To.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(159352);
			DateTimeInput2_Time_To.MonthCalendar.TodayButtonVisible = Constants.ReadConstant(159356) != 0;
			DateTimeInput2_Time_To.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[Constants.ReadConstant(159360)];
			DateTimeInput2_Time_To.Name = ResourceStrings.ReadString(35294);
			DateTimeInput2_Time_To.Size = new Size(Constants.ReadConstant(159364), Constants.ReadConstant(159368));
			DateTimeInput2_Time_To.Style = (eDotNetBarStyle)Constants.ReadConstant(159372);
			DateTimeInput2_Time_To.TabIndex = Constants.ReadConstant(159376);
			DateTimeInput_delete_dt.BackgroundStyle.Class = ResourceStrings.ReadString(277);
			DateTimeInput_delete_dt.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(159380);
			DateTimeInput_delete_dt.ButtonDropDown.Shortcut = (eShortcut)Constants.ReadConstant(159384);
			DateTimeInput_delete_dt.ButtonDropDown.Visible = Constants.ReadConstant(159388) != 0;
			DateTimeInput_delete_dt.CustomFormat = ResourceStrings.ReadString(47650);
			DateTimeInput_delete_dt.Format = (eDateTimePickerFormat)Constants.ReadConstant(159392);
			DateTimeInput_delete_dt.IsPopupCalendarOpen = Constants.ReadConstant(159396) != 0;
			DateTimeInput_delete_dt.Location = new Point(Constants.ReadConstant(159400), Constants.ReadConstant(159404));
			DateTimeInput_delete_dt.MonthCalendar.AnnuallyMarkedDates = new DateTime[Constants.ReadConstant(159408)];
			DateTimeInput_delete_dt.MonthCalendar.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(159412);
			DateTimeInput_delete_dt.MonthCalendar.CalendarDimensions = new Size(Constants.ReadConstant(159416), Constants.ReadConstant(159420));
			DateTimeInput_delete_dt.MonthCalendar.ClearButtonVisible = Constants.ReadConstant(159424) != 0;
			DateTimeInput_delete_dt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(159428);
			DateTimeInput_delete_dt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(159432);
			DateTimeInput_delete_dt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(159436);
			DateTimeInput_delete_dt.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType)Constants.ReadConstant(159440);
			DateTimeInput_delete_dt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart)Constants.ReadConstant(159444);
			DateTimeInput_delete_dt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(159448);
			DateTimeInput_delete_dt.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(159452);
			DateTimeInput_delete_dt.MonthCalendar.DisplayMonth = new DateTime(Constants.ReadConstant(159456), Constants.ReadConstant(159460), Constants.ReadConstant(159464), Constants.ReadConstant(159468), Constants.ReadConstant(159472), Constants.ReadConstant(159476), Constants.ReadConstant(159480));
			DateTimeInput_delete_dt.MonthCalendar.MarkedDates = new DateTime[Constants.ReadConstant(159484)];
			DateTimeInput_delete_dt.MonthCalendar.MonthlyMarkedDates = new DateTime[Constants.ReadConstant(159488)];
			DateTimeInput_delete_dt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(159492);
			DateTimeInput_delete_dt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(159496);
			DateTimeInput_delete_dt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(159500);
			DateTimeInput_delete_dt.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(159504);
			DateTimeInput_delete_dt.MonthCalendar.TodayButtonVisible = Constants.ReadConstant(159508) != 0;
			DateTimeInput_delete_dt.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[Constants.ReadConstant(159512)];
			DateTimeInput_delete_dt.Name = ResourceStrings.ReadString(65042);
			DateTimeInput_delete_dt.Size = new Size(Constants.ReadConstant(159516), Constants.ReadConstant(159520));
			DateTimeInput_delete_dt.Style = (eDotNetBarStyle)Constants.ReadConstant(159524);
			DateTimeInput_delete_dt.TabIndex = Constants.ReadConstant(159528);
			CheckBoxX2.BackColor = Color.Transparent;
			CheckBoxX2.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(159532);
			CheckBoxX2.CheckBoxStyle = (eCheckBoxStyle)Constants.ReadConstant(159536);
			CheckBoxX2.Location = new Point(Constants.ReadConstant(159540), Constants.ReadConstant(159544));
			CheckBoxX2.Name = ResourceStrings.ReadString(65020);
			CheckBoxX2.Size = new Size(Constants.ReadConstant(159548), Constants.ReadConstant(159552));
			CheckBoxX2.Style = (eDotNetBarStyle)Constants.ReadConstant(159556);
			CheckBoxX2.TabIndex = Constants.ReadConstant(159560);
			CheckBoxX2.Text = ResourceStrings.ReadString(76111);
			CheckBoxX_CombinID.BackColor = Color.Transparent;
			CheckBoxX_CombinID.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(159564);
			CheckBoxX_CombinID.CheckBoxStyle = (eCheckBoxStyle)Constants.ReadConstant(159568);
			CheckBoxX_CombinID.Location = new Point(Constants.ReadConstant(159572), Constants.ReadConstant(159576));
			CheckBoxX_CombinID.Name = ResourceStrings.ReadString(47542);
			CheckBoxX_CombinID.Size = new Size(Constants.ReadConstant(159580), Constants.ReadConstant(159584));
			CheckBoxX_CombinID.Style = (eDotNetBarStyle)Constants.ReadConstant(159588);
			CheckBoxX_CombinID.TabIndex = Constants.ReadConstant(159592);
			CheckBoxX_CombinID.Text = ResourceStrings.ReadString(76128);
			CheckBoxX1.BackColor = Color.Transparent;
			CheckBoxX1.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(159596);
			CheckBoxX1.CheckBoxStyle = (eCheckBoxStyle)Constants.ReadConstant(159600);
			CheckBoxX1.Location = new Point(Constants.ReadConstant(159604), Constants.ReadConstant(159608));
			CheckBoxX1.Name = ResourceStrings.ReadString(35307);
			CheckBoxX1.Size = new Size(Constants.ReadConstant(159612), Constants.ReadConstant(159616));
			CheckBoxX1.Style = (eDotNetBarStyle)Constants.ReadConstant(159620);
			CheckBoxX1.TabIndex = Constants.ReadConstant(159624);
			CheckBoxX1.Text = ResourceStrings.ReadString(258);
			CheckBoxX_ThuocSuaRieng.BackColor = Color.Transparent;
			CheckBoxX_ThuocSuaRieng.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(159628);
			CheckBoxX_ThuocSuaRieng.Location = new Point(Constants.ReadConstant(159632), Constants.ReadConstant(159636));
			CheckBoxX_ThuocSuaRieng.Name = ResourceStrings.ReadString(76225);
			CheckBoxX_ThuocSuaRieng.Size = new Size(Constants.ReadConstant(159640), Constants.ReadConstant(159644));
			CheckBoxX_ThuocSuaRieng.Style = (eDotNetBarStyle)Constants.ReadConstant(159648);
			CheckBoxX_ThuocSuaRieng.TabIndex = Constants.ReadConstant(159652);
			CheckBoxX_ThuocSuaRieng.Text = ResourceStrings.ReadString(13086);
			CheckBoxX_ThuocSuaRieng.CheckedChanged += CheckBoxX_ThuocSuaRieng_CheckedChanged;
			GroupPanel2.CanvasColor = SystemColors.Control;
			GroupPanel2.ColorSchemeStyle = (eDotNetBarStyle)Constants.ReadConstant(159656);
			GroupPanel2.Controls.Add(GroupPanel3);
			GroupPanel2.Controls.Add(GroupPanel4);
			GroupPanel2.Dock = (DockStyle)Constants.ReadConstant(159660);
			GroupPanel2.Location = new Point(Constants.ReadConstant(159664), Constants.ReadConstant(159668));
			GroupPanel2.Name = ResourceStrings.ReadString(4631);
			GroupPanel2.Size = new Size(Constants.ReadConstant(159672), Constants.ReadConstant(159676));
			GroupPanel2.Style.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(159680);
			GroupPanel2.Style.BackColorGradientAngle = Constants.ReadConstant(159684);
			GroupPanel2.Style.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(159688);
			GroupPanel2.Style.BorderBottom = (eStyleBorderType)Constants.ReadConstant(159692);
			GroupPanel2.Style.BorderBottomWidth = Constants.ReadConstant(159696);
			GroupPanel2.Style.BorderColorSchemePart = (eColorSchemePart)Constants.ReadConstant(159700);
			GroupPanel2.Style.BorderLeft = (eStyleBorderType)Constants.ReadConstant(159704);
			GroupPanel2.Style.BorderLeftWidth = Constants.ReadConstant(159708);
			GroupPanel2.Style.BorderRight = (eStyleBorderType)Constants.ReadConstant(159712);
			GroupPanel2.Style.BorderRightWidth = Constants.ReadConstant(159716);
			GroupPanel2.Style.BorderTop = (eStyleBorderType)Constants.ReadConstant(159720);
			GroupPanel2.Style.BorderTopWidth = Constants.ReadConstant(159724);
			GroupPanel2.Style.CornerDiameter = Constants.ReadConstant(159728);
			GroupPanel2.Style.CornerType = (eCornerType)Constants.ReadConstant(159732);
			GroupPanel2.Style.TextAlignment = (eStyleTextAlignment)Constants.ReadConstant(159736);
			GroupPanel2.Style.TextColorSchemePart = (eColorSchemePart)Constants.ReadConstant(159740);
			GroupPanel2.Style.TextLineAlignment = (eStyleTextAlignment)Constants.ReadConstant(159744);
			GroupPanel2.StyleMouseDown.CornerType = (eCornerType)Constants.ReadConstant(159748);
			GroupPanel2.StyleMouseOver.CornerType = (eCornerType)Constants.ReadConstant(159752);
			GroupPanel2.TabIndex = Constants.ReadConstant(159756);
			GroupPanel3.CanvasColor = SystemColors.Control;
			GroupPanel3.ColorSchemeStyle = (eDotNetBarStyle)Constants.ReadConstant(159760);
			GroupPanel3.Controls.Add(CrystalReportViewer1);
			GroupPanel3.Dock = (DockStyle)Constants.ReadConstant(159764);
			GroupPanel3.Location = new Point(Constants.ReadConstant(159768), Constants.ReadConstant(159772));
			GroupPanel3.Name = ResourceStrings.ReadString(142);
			GroupPanel3.Size = new Size(Constants.ReadConstant(159776), Constants.ReadConstant(159780));
			GroupPanel3.Style.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(159784);
			GroupPanel3.Style.BackColorGradientAngle = Constants.ReadConstant(159788);
			GroupPanel3.Style.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(159792);
			GroupPanel3.Style.BorderBottom = (eStyleBorderType)Constants.ReadConstant(159796);
			GroupPanel3.Style.BorderBottomWidth = Constants.ReadConstant(159800);
			GroupPanel3.Style.BorderColorSchemePart = (eColorSchemePart)Constants.ReadConstant(159804);
			GroupPanel3.Style.BorderLeft = (eStyleBorderType)Constants.ReadConstant(159808);
			GroupPanel3.Style.BorderLeftWidth = Constants.ReadConstant(159812);
			GroupPanel3.Style.BorderRight = (eStyleBorderType)Constants.ReadConstant(159816);
			GroupPanel3.Style.BorderRightWidth = Constants.ReadConstant(159820);
			GroupPanel3.Style.BorderTop = (eStyleBorderType)Constants.ReadConstant(159824);
			GroupPanel3.Style.BorderTopWidth = Constants.ReadConstant(159828);
			GroupPanel3.Style.CornerDiameter = Constants.ReadConstant(159832);
			GroupPanel3.Style.CornerType = (eCornerType)Constants.ReadConstant(159836);
			GroupPanel3.Style.TextAlignment = (eStyleTextAlignment)Constants.ReadConstant(159840);
			GroupPanel3.Style.TextColorSchemePart = (eColorSchemePart)Constants.ReadConstant(159844);
			GroupPanel3.Style.TextLineAlignment = (eStyleTextAlignment)Constants.ReadConstant(159848);
			GroupPanel3.StyleMouseDown.CornerType = (eCornerType)Constants.ReadConstant(159852);
			GroupPanel3.StyleMouseOver.CornerType = (eCornerType)Constants.ReadConstant(159856);
			GroupPanel3.TabIndex = Constants.ReadConstant(159860);
			CrystalReportViewer1.ActiveViewIndex = Constants.ReadConstant(159864);
			CrystalReportViewer1.BorderStyle = (BorderStyle)Constants.ReadConstant(159868);
			CrystalReportViewer1.Cursor = Cursors.Default;
			CrystalReportViewer1.Dock = (DockStyle)Constants.ReadConstant(159872);
			CrystalReportViewer1.Location = new Point(Constants.ReadConstant(159876), Constants.ReadConstant(159880));
			CrystalReportViewer1.Name = ResourceStrings.ReadString(25839);
			CrystalReportViewer1.Size = new Size(Constants.ReadConstant(159884), Constants.ReadConstant(159888));
			CrystalReportViewer1.TabIndex = Constants.ReadConstant(159892);
			CrystalReportViewer1.ToolPanelView = (ToolPanelViewType)Constants.ReadConstant(159896);
			GroupPanel4.CanvasColor = SystemColors.Control;
			GroupPanel4.ColorSchemeStyle = (eDotNetBarStyle)Constants.ReadConstant(159900);
			GroupPanel4.Controls.Add(ComboBoxEx_txtvitri);
			GroupPanel4.Controls.Add(DateTimeInput2_Time_From);
			GroupPanel4.Controls.Add(DateTimeInput_Time_To_SoDT);
			GroupPanel4.Controls.Add(DateTimeInput_delete_dt);
			GroupPanel4.Controls.Add(DateTimeInput_Time_From_SoDT);
			GroupPanel4.Controls.Add(LabelX13);
			GroupPanel4.Controls.Add(DateTimeInput2_Time_To);
			GroupPanel4.Controls.Add(CheckBoxX_ThuocSuaRieng);
			GroupPanel4.Controls.Add(CheckBoxX_All);
			GroupPanel4.Controls.Add(CheckBoxX2);
			GroupPanel4.Controls.Add(CheckBoxX1);
			GroupPanel4.Controls.Add(ButtonX_answer);
			GroupPanel4.Controls.Add(CheckBoxX_CombinID);
			GroupPanel4.Dock = (DockStyle)Constants.ReadConstant(159904);
			GroupPanel4.Location = new Point(Constants.ReadConstant(159908), Constants.ReadConstant(159912));
			GroupPanel4.Name = ResourceStrings.ReadString(1);
			GroupPanel4.Size = new Size(Constants.ReadConstant(159916), Constants.ReadConstant(159920));
			GroupPanel4.Style.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(159924);
			GroupPanel4.Style.BackColorGradientAngle = Constants.ReadConstant(159928);
			GroupPanel4.Style.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(159932);
			GroupPanel4.Style.BorderBottom = (eStyleBorderType)Constants.ReadConstant(159936);
			GroupPanel4.Style.BorderBottomWidth = Constants.ReadConstant(159940);
			GroupPanel4.Style.BorderColorSchemePart = (eColorSchemePart)Constants.ReadConstant(159944);
			GroupPanel4.Style.BorderLeft = (eStyleBorderType)Constants.ReadConstant(159948);
			GroupPanel4.Style.BorderLeftWidth = Constants.ReadConstant(159952);
			GroupPanel4.Style.BorderRight = (eStyleBorderType)Constants.ReadConstant(159956);
			GroupPanel4.Style.BorderRightWidth = Constants.ReadConstant(159960);
			GroupPanel4.Style.BorderTop = (eStyleBorderType)Constants.ReadConstant(159964);
			GroupPanel4.Style.BorderTopWidth = Constants.ReadConstant(159968);
			GroupPanel4.Style.CornerDiameter = Constants.ReadConstant(159972);
			GroupPanel4.Style.CornerType = (eCornerType)Constants.ReadConstant(159976);
			GroupPanel4.Style.TextAlignment = (eStyleTextAlignment)Constants.ReadConstant(159980);
			GroupPanel4.Style.TextColorSchemePart = (eColorSchemePart)Constants.ReadConstant(159984);
			GroupPanel4.Style.TextLineAlignment = (eStyleTextAlignment)Constants.ReadConstant(159988);
			GroupPanel4.StyleMouseDown.CornerType = (eCornerType)Constants.ReadConstant(159992);
			GroupPanel4.StyleMouseOver.CornerType = (eCornerType)Constants.ReadConstant(159996);
			GroupPanel4.TabIndex = Constants.ReadConstant(160000);
			ClientSize = new Size(Constants.ReadConstant(160004), Constants.ReadConstant(160008));
			Controls.Add(GroupPanel2);
			FormBorderStyle = (FormBorderStyle)Constants.ReadConstant(160012);
			Name = ResourceStrings.ReadString(172665);
			Text = ResourceStrings.ReadString(172706);
			FormClosed += frmxem_khachhang_tra_FormClosed;
			Load += frmxem_khachhang_tra_Load;
			((ISupportInitialize)DateTimeInput_Time_From_SoDT).EndInit();
			((ISupportInitialize)DateTimeInput_Time_To_SoDT).EndInit();
			((ISupportInitialize)DateTimeInput2_Time_From).EndInit();
			((ISupportInitialize)DateTimeInput2_Time_To).EndInit();
			((ISupportInitialize)DateTimeInput_delete_dt).EndInit();
			GroupPanel2.ResumeLayout(Constants.ReadConstant(160016) != 0);
			GroupPanel3.ResumeLayout(Constants.ReadConstant(160020) != 0);
			GroupPanel4.ResumeLayout(Constants.ReadConstant(160024) != 0);
			ResumeLayout(Constants.ReadConstant(160028) != 0);
		}
	}
}
