/*
 * Shows up to 100 records whose adjusted amount differs from the stored amount within a chosen
 * date range, and lets the user overwrite the stored amount with the adjusted one. On load, both
 * date pickers are set to today and TaiDanhsach fills the grid. The Xem button reloads the list.
 * The other button asks for confirmation, then runs the update per loop pass, logs it through
 * KNS.OTIED and reloads the list.
 */
using System;
using System.Data;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

namespace PellaLio.Admin
{
	public class frmthuno_dieuchinh : DevComponents.DotNetBar.OfficeForm
	{
	
		/// <summary>
		/// Account name passed to KNS.OTIED with each update.
		/// </summary>
		public string TAIKHOAN;
	
		private GroupPanel groupPanel1;
		private LabelX labelX1;
		private LabelX labelX2;
		private ButtonX btnCapNhat;
		private ButtonX btnXem;
		private DateTimeInput dtDenNgay;
		private DateTimeInput dtTuNgay;
		private DataGridViewX dgvDanhSach;
	
		ConnectionSettings KNS = new ConnectionSettings();
	
		private System.ComponentModel.IContainer components = null;
	
		public frmthuno_dieuchinh()
		{
			this.InitializeComponent();
		}
		
		//tải danh sách
		void TaiDanhsach()
		{
			string ThongTinLoc;
		
			ThongTinLoc = "select top 100 ";
			// Adds a Diengiai column: the date (style 103, dd/mm/yyyy) and description of the
			// adjustment row with the highest numeric ID_ThuNo_Dieuchinh for this ID_ThuNo among
			// rows with a positive adjusted amount.
			ThongTinLoc += "(SELECT convert(nvarchar(10),NgayThucThu,103) +' - '+ Diengiai  FROM tblThuno_Dieuchinh_SoLieu WHERE tblThuno_Dieuchinh_SoLieu.ID_ThuNo=dari_aptd_approot_rq.ID_ThuNo AND ID_ThuNo_Dieuchinh=(SELECT MAX(convert(int,ID_ThuNo_Dieuchinh))as ID_ThuNo_Dieuchinh FROM tblThuno_Dieuchinh_SoLieu WHERE tblThuno_Dieuchinh_SoLieu.ID_ThuNo=dari_aptd_approot_rq.ID_ThuNo AND SoTien_YctToancuaDcs>0)) Diengiai,";
			// SoTien_ChenhLech is adjusted minus stored, so 150 and 100 give 50.
			ThongTinLoc += "*,(SoTien_YctToancuaDcs-SoTien_YctToancua)as SoTien_ChenhLech";
		
			ThongTinLoc += " from dari_aptd_approot_rq ";
			ThongTinLoc += " where ";
			ThongTinLoc += " SoTien_YctToancuaDcs <> SoTien_YctToancua ";
			// If both pickers show day D, the filter is >= D and < D+1 in yyyyMMdd form, so the
			// whole end day is included.
			ThongTinLoc += "and NgayThucThu>='"+dtTuNgay.Value.Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture)+"' and NgayThucThu<'"+dtDenNgay.Value.Date.AddDays(1).ToString("yyyyMMdd", CultureInfo.InvariantCulture)+"'";
			
			DataTable dt;
			dt = KNS.LayDuLieu(ThongTinLoc);
			// An empty result clears the grid rather than binding an empty table.
			if(dt.Rows.Count>0)
			{
				dgvDanhSach.DataSource = dt;
			}
			else
			{
				dgvDanhSach.DataSource = null;
			}
		}
	
	
		private void frmthuno_dieuchinh_Load(object sender, EventArgs e)
		{
			dtTuNgay.Value = DateTime.Now;
			dtDenNgay.Value = DateTime.Now;
			TaiDanhsach();
		}
	
		void ButtonX2Click(object sender, EventArgs e)
		{
			TaiDanhsach();
		}
	
		void ButtonX3Click(object sender, EventArgs e)
		{
			if(dgvDanhSach.Rows.Count>0)
			{
				
				DialogResult kq;
				kq=MessageBox.Show("Ban có chắc chắn đổi dữ liệu?","Thông Báo",MessageBoxButtons.YesNo);
				if(kq==DialogResult.Yes)
				{
					int soDong = dgvDanhSach.Rows.Count;
					for(int i=0;i<soDong;i++)
					{
						try
						{
							string a;
							// Single quotes in the ID are doubled so the value stays inside the
							// SQL string literal.
							a="update dari_aptd_approot_rq SET SoTien_YctToancua=SoTien_YctToancuaDcs where ID_ThuNo='"+Convert.ToString(dgvDanhSach.CurrentRow.Cells["ID_ThuNo"].Value).Replace("'", "''")+"'";
							KNS.LenhSQL(a);
				
							KNS.OTIED(Convert.ToString(this.TAIKHOAN),"Thu No Dieu Chinh","Cau lenh Tu dong"); 
							TaiDanhsach();
						}
						catch(Exception MK)
						{
							DialogResult kq1;
							kq1=MessageBox.Show(MK.Message,"Loi");
						}
					}
				}
			
			}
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
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			this.groupPanel1 = new GroupPanel();
			this.labelX1 = new LabelX();
			this.labelX2 = new LabelX();
			this.btnCapNhat = new ButtonX();
			this.btnXem = new ButtonX();
			this.dtDenNgay = new DateTimeInput();
			this.dtTuNgay = new DateTimeInput();
			this.dgvDanhSach = new DataGridViewX();
			this.groupPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtDenNgay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtTuNgay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvDanhSach)).BeginInit();
			this.SuspendLayout();
			// 
			// groupPanel1
			// 
			this.groupPanel1.CanvasColor = SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.labelX1);
			this.groupPanel1.Controls.Add(this.labelX2);
			this.groupPanel1.Controls.Add(this.btnCapNhat);
			this.groupPanel1.Controls.Add(this.btnXem);
			this.groupPanel1.Controls.Add(this.dtDenNgay);
			this.groupPanel1.Controls.Add(this.dtTuNgay);
			this.groupPanel1.DisabledBackColor = Color.Empty;
			this.groupPanel1.Dock = DockStyle.Top;
			this.groupPanel1.Location = new Point(0, 0);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Size = new Size(784, 60);
			this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			this.groupPanel1.Style.BackColorGradientAngle = 90;
			this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderBottomWidth = 1;
			this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderLeftWidth = 1;
			this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRightWidth = 1;
			this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTopWidth = 1;
			this.groupPanel1.Style.CornerDiameter = 4;
			this.groupPanel1.Style.CornerType = eCornerType.Rounded;
			this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
			this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
			this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
			this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
			this.groupPanel1.TabIndex = 0;
			// 
			// labelX1
			// 
			this.labelX1.BackColor = Color.Transparent;
			this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX1.Location = new Point(12, 15);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new Size(60, 23);
			this.labelX1.TabIndex = 0;
			this.labelX1.Text = "Từ ngày:";
			// 
			// labelX2
			// 
			this.labelX2.BackColor = Color.Transparent;
			this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX2.Location = new Point(230, 15);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new Size(65, 23);
			this.labelX2.TabIndex = 2;
			this.labelX2.Text = "Đến ngày:";
			// 
			// btnCapNhat
			// 
			this.btnCapNhat.AccessibleRole = AccessibleRole.PushButton;
			this.btnCapNhat.ColorTable = eButtonColor.OrangeWithBackground;
			this.btnCapNhat.Location = new Point(560, 13);
			this.btnCapNhat.Name = "btnCapNhat";
			this.btnCapNhat.Size = new Size(120, 27);
			this.btnCapNhat.Style = eDotNetBarStyle.StyleManagerControlled;
			this.btnCapNhat.TabIndex = 5;
			this.btnCapNhat.Text = "Cau lenh Tu dong";
			this.btnCapNhat.Click += new EventHandler(this.ButtonX3Click);
			// 
			// btnXem
			// 
			this.btnXem.AccessibleRole = AccessibleRole.PushButton;
			this.btnXem.ColorTable = eButtonColor.OrangeWithBackground;
			this.btnXem.Location = new Point(455, 13);
			this.btnXem.Name = "btnXem";
			this.btnXem.Size = new Size(90, 27);
			this.btnXem.Style = eDotNetBarStyle.StyleManagerControlled;
			this.btnXem.TabIndex = 4;
			this.btnXem.Text = "Xem";
			this.btnXem.Click += new EventHandler(this.ButtonX2Click);
			// 
			// dtDenNgay
			// 
			this.dtDenNgay.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dtDenNgay.BackgroundStyle.CornerType = eCornerType.Square;
			this.dtDenNgay.ButtonDropDown.Shortcut = eShortcut.AltDown;
			this.dtDenNgay.ButtonDropDown.Visible = true;
			this.dtDenNgay.CustomFormat = "dd/MM/yyyy";
			this.dtDenNgay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
			this.dtDenNgay.IsPopupCalendarOpen = false;
			this.dtDenNgay.Location = new Point(300, 15);
			this.dtDenNgay.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
			this.dtDenNgay.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
			this.dtDenNgay.MonthCalendar.CalendarDimensions = new Size(1, 1);
			this.dtDenNgay.MonthCalendar.ClearButtonVisible = true;
			this.dtDenNgay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
			this.dtDenNgay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dtDenNgay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
			this.dtDenNgay.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.dtDenNgay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
			this.dtDenNgay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dtDenNgay.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
			this.dtDenNgay.MonthCalendar.DisplayMonth = new DateTime(2014, 1, 1, 0, 0, 0, 0);
			this.dtDenNgay.MonthCalendar.MarkedDates = new DateTime[0];
			this.dtDenNgay.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
			this.dtDenNgay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			this.dtDenNgay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dtDenNgay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
			this.dtDenNgay.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
			this.dtDenNgay.MonthCalendar.TodayButtonVisible = true;
			this.dtDenNgay.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
			this.dtDenNgay.Name = "dtDenNgay";
			this.dtDenNgay.Size = new Size(140, 20);
			this.dtDenNgay.Style = eDotNetBarStyle.StyleManagerControlled;
			this.dtDenNgay.TabIndex = 3;
			// 
			// dtTuNgay
			// 
			this.dtTuNgay.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dtTuNgay.BackgroundStyle.CornerType = eCornerType.Square;
			this.dtTuNgay.ButtonDropDown.Shortcut = eShortcut.AltDown;
			this.dtTuNgay.ButtonDropDown.Visible = true;
			this.dtTuNgay.CustomFormat = "dd/MM/yyyy";
			this.dtTuNgay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
			this.dtTuNgay.IsPopupCalendarOpen = false;
			this.dtTuNgay.Location = new Point(75, 15);
			this.dtTuNgay.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
			this.dtTuNgay.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
			this.dtTuNgay.MonthCalendar.CalendarDimensions = new Size(1, 1);
			this.dtTuNgay.MonthCalendar.ClearButtonVisible = true;
			this.dtTuNgay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
			this.dtTuNgay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dtTuNgay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
			this.dtTuNgay.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.dtTuNgay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
			this.dtTuNgay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dtTuNgay.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
			this.dtTuNgay.MonthCalendar.DisplayMonth = new DateTime(2014, 1, 1, 0, 0, 0, 0);
			this.dtTuNgay.MonthCalendar.MarkedDates = new DateTime[0];
			this.dtTuNgay.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
			this.dtTuNgay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			this.dtTuNgay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dtTuNgay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
			this.dtTuNgay.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
			this.dtTuNgay.MonthCalendar.TodayButtonVisible = true;
			this.dtTuNgay.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
			this.dtTuNgay.Name = "dtTuNgay";
			this.dtTuNgay.Size = new Size(140, 20);
			this.dtTuNgay.Style = eDotNetBarStyle.StyleManagerControlled;
			this.dtTuNgay.TabIndex = 1;
			// 
			// dgvDanhSach
			// 
			this.dgvDanhSach.AllowUserToAddRows = false;
			this.dgvDanhSach.AllowUserToDeleteRows = false;
			this.dgvDanhSach.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = SystemColors.Control;
			dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this.dgvDanhSach.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvDanhSach.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dgvDanhSach.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvDanhSach.Dock = DockStyle.Fill;
			this.dgvDanhSach.EnableHeadersVisualStyles = false;
			this.dgvDanhSach.GridColor = Color.FromArgb(208, 215, 229);
			this.dgvDanhSach.Location = new Point(0, 60);
			this.dgvDanhSach.MultiSelect = false;
			this.dgvDanhSach.Name = "dgvDanhSach";
			this.dgvDanhSach.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.dgvDanhSach.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvDanhSach.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvDanhSach.Size = new Size(784, 401);
			this.dgvDanhSach.TabIndex = 1;
			// 
			// frmthuno_dieuchinh
			// 
			this.ClientSize = new Size(784, 461);
			this.Controls.Add(this.dgvDanhSach);
			this.Controls.Add(this.groupPanel1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Name = "frmthuno_dieuchinh";
			this.Text = "frmthuno_dieuchinh";
			this.Load += new EventHandler(this.frmthuno_dieuchinh_Load);
			this.groupPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtDenNgay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtTuNgay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvDanhSach)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
