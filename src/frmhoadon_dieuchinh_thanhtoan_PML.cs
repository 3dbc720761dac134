/*
 * Declares the controls and state of a partial OfficeForm: DotNetBar text boxes, labels, check
 * boxes, panels and combo boxes, a Crystal Reports viewer, two SQL connection and command pairs, a
 * stream list and a set of public flags. The constructor fills every field from
 * Constants.ReadConstant or ResourceStrings.ReadString lookups and then calls InitializeControls.
 * Dispose releases the components container before handing off to the base OfficeForm disposal.
 */
using Support;
using CauHinhSerVer_version2;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace PellaLio.Admin
{
	public partial class frmhoadon_dieuchinh_thanhtoan : OfficeForm
	{
		/// <summary>
		/// Set to null in the constructor; Dispose disposes this container only when the check on
		/// it allows.
		/// </summary>
		private IContainer components;

		private GroupPanel customerPanel;

		public LabelX labelX6;

		public LabelX labelX2;

		public TextBoxX txtsodienthoaikh;

		public TextBoxX txttenkh;

		public TextBoxX txtmakh;

		public TextBoxX txtmadatban;

		public LabelX labelX5;

		public LabelX labelX11;

		public TextBoxX txtmahoadon;

		public TextBoxX txtsoban;

		private GroupPanel staffPanel;

		public TextBoxX txtmanhanvienchamsoc;

		private CrystalReportViewer ReportViewer;

		public DateTimeInput dt_ngayghino;

		public LabelX labelX26;

		private TextBoxX PriorDebtBox;

		private ButtonX actionButton;

		public LabelX labelX9;

		public LabelX labelX7;

		public TextBoxX txtthungan;

		public LabelX labelX4;

		public LabelX labelX3;

		public LabelX labelX23;

		public TextBoxX txthotennv;

		public TextBoxX txtmanv_baolanh;

		public TextBoxX txtnolai_tienvietnam;

		public TextBoxX txtkhachtra_vietnam;

		private CheckBoxX optionCheck1;

		private CheckBoxX optionCheck2;

		private CheckBoxX optionCheck3;

		public TextBoxX txtsotienchophepkyno;

		public LabelX labelX10;

		public TextBoxX txttongtienkhachtra;

		private ExpandablePanel detailPanel;

		private TextBoxX detailBoxOne;

		private TextBoxX detailBoxTwo;

		private ExpandablePanel extraPanel;

		private TextBoxX extraBox;

		public LabelX labelX13;

		private CheckBoxX extraCheck1;

		private CheckBoxX extraCheck2;

		private CheckBoxX ChkShowDebtPanel;

		private CheckBoxX ChkHideSections;

		private TextBoxX noteBox;

		private GroupBox GrpPaymentDetails;

		private GroupBox GrpDebtDetails;

		private TextBoxX amountBox;

		public LabelX labelX15;

		private TextBoxX referenceBox;

		private TextBoxX referenceBoxTwo;

		public LabelX labelX14;

		public LabelX labelX16;

		private TextBoxX discountBox;

		private TextBoxX surchargeBox;

		public LabelX labelX18;

		private GroupBox summaryGroup;

		public LabelX labelX20;

		private TextBoxX totalBox;

		private TextBoxX paidBox;

		private TextBoxX changeBox;

		public LabelX labelX24;

		public LabelX labelX22;

		private TextBoxX vatBox;

		public LabelX labelX17;

		private TextBoxX debtBox;

		public LabelX labelX19;

		public LabelX labelX12;

		private TextBoxX creditBox;

		public LabelX labelX25;

		private TextBoxX remarkBox;

		public LabelX labelX21;

		private TextBoxX TxtPrintCount;

		private ComboBoxEx CmbPrinter;

		public LabelX labelX27;

		public TextBoxX txtmanv_baolanh_kh;

		public TextBoxX txttennhanvien_baolanh_kh;

		public LabelX labelX28;

		private GroupPanel bottomPanel;

		private ExpandablePanel sidePanel;

		private CheckBoxX chkSameAsEmployee;

		public ComboBoxEx cmbloaitiepkhach;

		private TextBoxX employeeCodeBox;

		private TextBoxX sideBoxTwo;

		public LabelX labelX1;

		public LabelX labelX33;

		public LabelX labelX34;

		public LabelX labelX29;

		public LabelX labelX8;

		private TextBoxX employeeNameBox;

		public ButtonX btnluu_tiepkhach;

		public TextBoxX txttientiepkhach;

		public LabelX labelX30;

		private TextBoxX changeBox2;

		private TextBoxX amountDueBox;

		private TextBoxX amountPaidBox;

		public LabelX labelX31;

		/// <summary>
		/// Created in the constructor before InitializeControls runs, so it already exists while
		/// the controls are built.
		/// </summary>
		private ConnectionSettings Connection;

		public string manhanvien_chamsoc;

		public bool PaidEntered;

		public bool DebtEntered;

		public bool _nolantryuoc;

		public string tenmayin;

		/// <summary>
		/// Holds the raw integer from its constant lookup, unlike the neighbouring flags, which are
		/// reduced to bool.
		/// </summary>
		public int solanin;

		public DateTime dt_server;

		/// <summary>
		/// Built once in the constructor from the application startup folder and a resource string.
		/// </summary>
		private string SettingsFilePath;

		private SqlConnection sqlConnection;

		private SqlCommand sqlCommand;

		private int sessionCount;

		private IList<Stream> streamList;

		public bool _khachphaitra;

		public bool _fDaDoi;

		public bool _ftygia;

		public bool _fthu_them;

		public bool _ftralaikhach;

		public bool _ftienthu;

		public bool _fnolai_ngoaite;

		public bool _tientiepkhach;

		private SqlConnection auxConnection;

		private SqlCommand auxCommand;

		public bool _conlaisautiepkhach;

		public bool _nolai_tiep_khach;

		public bool _khachtratk;

		/// <summary>
		/// Every field is assigned before InitializeControls is called, so the flags and paths
		/// already hold their looked-up values when the controls are set up.
		/// </summary>
		public frmhoadon_dieuchinh_thanhtoan()
		{
			// Dispose reads this field, and it stays null unless something assigns a container
			// later.
			this.components = null;
			this.Connection = new ConnectionSettings();
			// Each bool flag here is true when its constant lookup returns any nonzero value and
			// false on zero.
			this.PaidEntered = Constants.ReadConstant(235436) != 0;
			this.DebtEntered = Constants.ReadConstant(235440) != 0;
			this._nolantryuoc = Constants.ReadConstant(235444) != 0;
			// The printer name starts null, and the constructor does not fill it.
			this.tenmayin = null;
			this.solanin = Constants.ReadConstant(235448);
			// Plain string concatenation, so any path separator has to come from the resource
			// string itself.
			this.SettingsFilePath = Application.StartupPath + ResourceStrings.ReadString(232404);
			this._khachphaitra = Constants.ReadConstant(235452) != 0;
			this._fDaDoi = Constants.ReadConstant(235456) != 0;
			this._ftygia = Constants.ReadConstant(235460) != 0;
			this._fthu_them = Constants.ReadConstant(235464) != 0;
			this._ftralaikhach = Constants.ReadConstant(235468) != 0;
			this._ftienthu = Constants.ReadConstant(235472) != 0;
			this._fnolai_ngoaite = Constants.ReadConstant(235476) != 0;
			this._tientiepkhach = Constants.ReadConstant(235480) != 0;
			this._conlaisautiepkhach = Constants.ReadConstant(235484) != 0;
			this._nolai_tiep_khach = Constants.ReadConstant(235488) != 0;
			this._khachtratk = Constants.ReadConstant(235492) != 0;
			// Runs last, after all field initialization.
			this.InitializeControls();
		}

		protected override void Dispose(bool disposing)
		{
			// With disposing true, the value is 1 when components is null and 0 otherwise, for
			// example a non-null container gives 0 and is released. With disposing false, the
			// value comes from a constant lookup instead of the container check.
			int skipRelease = disposing ? (this.components == null ? 1 : 0) : Constants.ReadConstant(225944);
			// The byte cast keeps only the low eight bits, so a value of 256 counts as zero here,
			// the same as 0.
			if ((byte)skipRelease == 0)
			{
				this.components.Dispose();
			}
			// Runs in every case, whether or not components was released above.
			base.Dispose(disposing);
		}
	}
}
