/*
 * Declares the controls and state of a DotNetBar OfficeForm holding a grid of table buttons, four
 * toolbar buttons, two labels and several text boxes. The constructor builds the controls through
 * InitializeComponent and then attaches LoadTablesWork, ShowLoadProgress and HandleLoadCompleted
 * to a BackgroundWorker. DoWork runs on a thread-pool thread, while the progress and completion
 * events are raised through the synchronization context captured when RunWorkerAsync is called.
 * The public string and the two DataTable fields can be set or read by other code. Dispose
 * releases the designer container before the base form.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
	public partial class frmdanhsachban_new : OfficeForm
	{
		private PanelEx MainPanel;

		private ButtonX SearchButton;

		private ButtonX RefreshButton;

		private ButtonX ExportButton;

		private ButtonX PrintButton;

		private LabelX TitleLabel;

		private LabelX StatusLabel;

		private TextBoxX FirstTableTextBox;

		private TextBoxX NoteTextBox;

		/// <summary>
		/// A TableLayoutPanel places its child controls by row and column, so a button's position
		/// comes from its cell rather than from fixed coordinates.
		/// </summary>
		private TableLayoutPanel TableGrid;

		/// <summary>
		/// The TableButton fields are plain WinForms Button controls, unlike the DotNetBar ButtonX
		/// controls used for the toolbar.
		/// </summary>
		private System.Windows.Forms.Button TableButton1;

		private System.Windows.Forms.Button TableButton12;

		private System.Windows.Forms.Button TableButton2;

		private System.Windows.Forms.Button TableButton3;

		private System.Windows.Forms.Button TableButton4;

		private System.Windows.Forms.Button TableButton5;

		private System.Windows.Forms.Button TableButton6;

		private System.Windows.Forms.Button TableButton7;

		private System.Windows.Forms.Button TableButton8;

		private System.Windows.Forms.Button TableButton10;

		private System.Windows.Forms.Button TableButton102;

		private System.Windows.Forms.Button TableButton11;

		private System.Windows.Forms.Button TableButton122;

		private System.Windows.Forms.Button TableButton13;

		private System.Windows.Forms.Button TableButton15;

		private System.Windows.Forms.Button TableButton16;

		private System.Windows.Forms.Button TableButton17;

		private System.Windows.Forms.Button TableButton18;

		private System.Windows.Forms.Button TableButton19;

		private System.Windows.Forms.Button TableButton20;

		private System.Windows.Forms.Button TableButton21;

		private System.Windows.Forms.Button TableButton22;

		private System.Windows.Forms.Button TableButton23;

		private System.Windows.Forms.Button TableButton24;

		private System.Windows.Forms.Button TableButton25;

		private System.Windows.Forms.Button TableButton26;

		private System.Windows.Forms.Button TableButton27;

		private System.Windows.Forms.Button TableButton28;

		private System.Windows.Forms.Button TableButton29;

		private System.Windows.Forms.Button TableButton30;

		private System.Windows.Forms.Button TableButton31;

		private System.Windows.Forms.Button TableButton32;

		private System.Windows.Forms.Button TableButton33;

		private System.Windows.Forms.Button TableButton34;

		private System.Windows.Forms.Button TableButton35;

		private System.Windows.Forms.Button TableButton36;

		private System.Windows.Forms.Button TableButton37;

		private System.Windows.Forms.Button TableButton38;

		private System.Windows.Forms.Button TableButton39;

		private System.Windows.Forms.Button TableButton40;

		private System.Windows.Forms.Button TableButton41;

		private System.Windows.Forms.Button TableButton42;

		private System.Windows.Forms.Button TableButton43;

		private System.Windows.Forms.Button TableButton44;

		private System.Windows.Forms.Button TableButton14;

		private System.Windows.Forms.Button TableButton210;

		private System.Windows.Forms.Button TableButton310;

		private System.Windows.Forms.Button TableButton45;

		private System.Windows.Forms.Button TableButton49;

		private System.Windows.Forms.Button TableButton50;

		private System.Windows.Forms.Button TableButton51;

		private System.Windows.Forms.Button TableButton52;

		private System.Windows.Forms.Button TableButton53;

		private System.Windows.Forms.Button TableButton103;

		private System.Windows.Forms.Button TableButton112;

		private System.Windows.Forms.Button TableButton123;

		private System.Windows.Forms.Button TableButton132;

		private System.Windows.Forms.Button TableButton142;

		private System.Windows.Forms.Button TableButton152;

		private System.Windows.Forms.Button TableButton162;

		private System.Windows.Forms.Button TableButton172;

		private System.Windows.Forms.Button TableButton182;

		private System.Windows.Forms.Button TableButton192;

		private System.Windows.Forms.Button TableButton202;

		private System.Windows.Forms.Button TableButton212;

		private System.Windows.Forms.Button TableButton222;

		private System.Windows.Forms.Button TableButton232;

		private System.Windows.Forms.Button TableButton242;

		private System.Windows.Forms.Button TableButton252;

		private System.Windows.Forms.Button TableButton262;

		private System.Windows.Forms.Button TableButton272;

		private System.Windows.Forms.Button TableButton282;

		private System.Windows.Forms.Button TableButton292;

		private System.Windows.Forms.Button TableButton302;

		private System.Windows.Forms.Button TableButton75;

		private System.Windows.Forms.Button TableButton76;

		private System.Windows.Forms.Button TableButton77;

		private System.Windows.Forms.Button TableButton78;

		private System.Windows.Forms.Button TableButton79;

		private System.Windows.Forms.Button TableButton80;

		private System.Windows.Forms.Button TableButton81;

		private System.Windows.Forms.Button TableButton82;

		private System.Windows.Forms.Button TableButton83;

		private System.Windows.Forms.Button TableButton84;

		private System.Windows.Forms.Button TableButton85;

		private System.Windows.Forms.Button TableButton86;

		private System.Windows.Forms.Button TableButton87;

		private System.Windows.Forms.Button TableButton88;

		private System.Windows.Forms.Button TableButton89;

		private System.Windows.Forms.Button TableButton90;

		private System.Windows.Forms.Button TableButton91;

		private System.Windows.Forms.Button TableButton92;

		private System.Windows.Forms.Button TableButton93;

		private System.Windows.Forms.Button TableButton94;

		private System.Windows.Forms.Button TableButton95;

		private System.Windows.Forms.Button TableButton96;

		private System.Windows.Forms.Button TableButton97;

		private System.Windows.Forms.Button TableButton98;

		private System.Windows.Forms.Button TableButton99;

		private System.Windows.Forms.Button TableButton100;

		/// <summary>
		/// A WinForms Timer raises Tick on the UI thread, so its handler can update controls
		/// directly, which DoWork cannot.
		/// </summary>
		private System.Windows.Forms.Timer RefreshTimer;

		private TextBoxX AmountTextBox;

		private TextBoxX NameTextBox;

		private TextBoxX PhoneTextBox;

		/// <summary>
		/// This is the designer container. It stays null unless InitializeComponent creates it,
		/// which is why Dispose checks it before use.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Each form instance creates its own ConnectionSettings when it is constructed.
		/// </summary>
		private ConnectionSettings Connection = new ConnectionSettings();

		/// <summary>
		/// This public field is null until a caller assigns it.
		/// </summary>
		public string taikhoan_danhsachban;

		/// <summary>
		/// Both DataTable fields are public and start as null, so readers must check them before
		/// use.
		/// </summary>
		public DataTable dt;

		public DataTable dt_refesh;

		/// <summary>
		/// The worker is created in a field initializer, which runs before the constructor body, so
		/// the handlers can be attached there.
		/// </summary>
		private BackgroundWorker LoadWorker = new BackgroundWorker();

		/// <summary>
		/// This field starts as an empty string rather than null.
		/// </summary>
		private string selectedTableId = "";

		public frmdanhsachban_new()
		{
			// InitializeComponent runs first so the controls exist before anything else in the
			// form touches them.
			this.InitializeComponent();
			// Handlers must be attached before RunWorkerAsync is called. An event raised before
			// its handler is attached is not delivered to that handler.
			this.LoadWorker.DoWork += new DoWorkEventHandler(this.LoadTablesWork);
			// ProgressChanged is raised only when WorkerReportsProgress is true and the work calls
			// ReportProgress.
			this.LoadWorker.ProgressChanged += new ProgressChangedEventHandler(this.ShowLoadProgress);
			// The completion handler runs even when DoWork throws. In that case the exception is
			// carried in the event arguments' Error property.
			this.LoadWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.HandleLoadCompleted);
		}

		protected override void Dispose(bool disposing)
		{
			// When disposing is false, the call comes from the finalizer, and managed objects such
			// as the container must not be touched, so only the true path releases them.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// The base call always runs, on both paths, so the form's own handle and child
			// controls are released.
			base.Dispose(disposing);
		}
	}
}
