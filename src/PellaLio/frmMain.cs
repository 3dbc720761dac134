/*
 * Declares the state of the main ribbon window: a connection-settings object, a resource string,
 * public text fields, and a long set of DotNetBar ribbon items, labels, timers, tray icons, a save
 * dialog and a tab control. Field initializers run first, creating the settings object and reading
 * the string. The constructor then calls InitializeRibbonComponents. Dispose releases the
 * components container only when its condition yields zero, and always passes on to the base
 * form's Dispose. The public fields are the state other code can read or assign.
 */
using Microsoft.VisualBasic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PellaLio
{
	public partial class frmMain : DevComponents.DotNetBar.RibbonForm
	{
		#region Construction calls

		/// <summary>
		/// Each form instance gets its own ConnectionSettings, created by the field initializer
		/// before the constructor body runs, so it already exists when InitializeRibbonComponents
		/// is called.
		/// </summary>
		private CauHinhSerVer_version2.ConnectionSettings connection = new CauHinhSerVer_version2.ConnectionSettings();

		/// <summary>
		/// Public and null until some caller assigns it; code reading it must allow for null.
		/// </summary>
		public string taikhoan_up_web = null;
		/// <summary>
		/// Read once per form, during field initialization, by passing this fixed key to
		/// Support.ResourceStrings.ReadString; the text stays as read unless the field is
		/// reassigned.
		/// </summary>
		private string resourceText = Support.ResourceStrings.ReadString(130007);

		/// <summary>
		/// The constructor takes no arguments and does only one step.
		/// </summary>
		public frmMain()
		{
			// By this point every field initializer in the class has already run, so connection,
			// resourceText and the null components field are set before this call begins.
			InitializeRibbonComponents();
		}

		/// <summary>
		/// Public, with no initializer, so it holds null until assigned from outside.
		/// </summary>
		public string server_name;
		/// <summary>
		/// Private with no initializer, so it stays null unless code in this class assigns it.
		/// </summary>
		private string serverHost;

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if ((byte)(!disposing ? Support.Constants.ReadConstant(127936) : components == null ? 1 : 0) == 0)
			{
				// Reached only through the zero case above. With disposing true, that case
				// guarantees components is not null.
				components.Dispose();
			}
			// Runs on both paths, so the base RibbonForm always gets to do its own cleanup,
			// whether or not the container was disposed.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Starts null. The null branch in Dispose exists because this field may still be null when
		/// the form is disposed.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// None of the ribbon and control fields below has an initializer, so each one stays null
		/// until it is assigned. Code that touches them before initialization would hit a
		/// NullReferenceException.
		/// </summary>
		private DevComponents.DotNetBar.RibbonPanel ribbonPanel1;
		private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem1;
		private DevComponents.DotNetBar.ButtonItem buttonItem1;
		private DevComponents.DotNetBar.QatCustomizeItem qatCustomizeItem1;
		private DevComponents.DotNetBar.RibbonBar ribbonBar1;
		private DevComponents.DotNetBar.ButtonItem buttonItem2;
		private DevComponents.DotNetBar.ButtonItem buttonItem3;
		private DevComponents.Editors.ComboItem comboItem1;
		private DevComponents.Editors.ComboItem comboItem2;
		private DevComponents.Editors.ComboItem comboItem3;
		/// <summary>
		/// A tray icon field. No icon, text or click handler is set in this file.
		/// </summary>
		private System.Windows.Forms.NotifyIcon notifyIcon1;
		/// <summary>
		/// System.Windows.Forms.Timer raises Tick on the UI thread, so handlers of this timer and
		/// the other timers can update controls without marshalling.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private DevComponents.DotNetBar.Bar bar1;
		private DevComponents.DotNetBar.LabelItem labelItem1;
		/// <summary>
		/// Like employeeLabel and the numbered labels, this is only a declared LabelItem. Its text
		/// is set elsewhere, not here.
		/// </summary>
		private DevComponents.DotNetBar.LabelItem accountLabel;
		/// <summary>
		/// This SuperTabControl is a WinForms control, unlike the ribbon items. It sits on the form
		/// only if it is added to a Controls collection.
		/// </summary>
		private DevComponents.DotNetBar.SuperTabControl superTabControl1;
		private DevComponents.DotNetBar.RibbonPanel ribbonPanel2;
		private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem2;
		private DevComponents.DotNetBar.RibbonBar ribbonBar2;
		private DevComponents.DotNetBar.RibbonPanel ribbonPanel3;
		private DevComponents.DotNetBar.RibbonBar ribbonBar3;
		private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem3;
		private DevComponents.DotNetBar.LabelItem labelItem3;
		private DevComponents.DotNetBar.LabelItem labelItem4;
		private DevComponents.DotNetBar.LabelItem labelItem5;
		private DevComponents.DotNetBar.RibbonPanel ribbonPanel4;
		private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem4;
		private DevComponents.DotNetBar.RibbonBar ribbonBar4;
		private System.Windows.Forms.Timer timer2;
		private DevComponents.DotNetBar.LabelItem labelItem6;
		/// <summary>
		/// Declared only. Nothing in this file sets a filter or file name, or shows the dialog.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.NotifyIcon notifyIcon2;
		private System.Windows.Forms.Timer timer3;
		private System.Windows.Forms.Timer timer4;
		private System.Windows.Forms.NotifyIcon notifyIcon3;
		/// <summary>
		/// The ribbon control that would host the tabs, panels and bars declared around it. Their
		/// parent-child links are not set by these declarations.
		/// </summary>
		private DevComponents.DotNetBar.RibbonControl ribbonControl1;
		private DevComponents.DotNetBar.RibbonPanel ribbonPanel5;
		private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem5;
		private DevComponents.DotNetBar.RibbonBar ribbonBar5;
		private DevComponents.DotNetBar.ItemContainer itemContainer1;
		private DevComponents.DotNetBar.ButtonItem buttonItem4;
		private DevComponents.DotNetBar.ButtonItem buttonItem5;
		private DevComponents.DotNetBar.ButtonItem buttonItem6;
		private DevComponents.DotNetBar.ItemContainer itemContainer2;
		private DevComponents.DotNetBar.ButtonItem buttonItem7;
		private DevComponents.DotNetBar.ButtonItem buttonItem8;
		private DevComponents.DotNetBar.ItemContainer itemContainer3;
		private DevComponents.DotNetBar.ButtonItem buttonItem9;
		private DevComponents.DotNetBar.ItemContainer itemContainer4;
		private DevComponents.DotNetBar.ButtonItem buttonItem10;
		private DevComponents.DotNetBar.ButtonItem buttonItem11;
		private DevComponents.DotNetBar.ButtonItem buttonItem12;
		private DevComponents.DotNetBar.ItemContainer itemContainer5;
		private DevComponents.DotNetBar.ButtonItem buttonItem13;
		private DevComponents.DotNetBar.ButtonItem buttonItem14;
		private DevComponents.DotNetBar.ButtonItem buttonItem15;
		private DevComponents.DotNetBar.ItemContainer itemContainer6;
		private DevComponents.DotNetBar.ButtonItem buttonItem16;
		private DevComponents.DotNetBar.ButtonItem buttonItem17;
		private DevComponents.DotNetBar.ButtonItem buttonItem18;
		private DevComponents.DotNetBar.ItemContainer itemContainer7;
		private DevComponents.DotNetBar.ButtonItem buttonItem19;
		private DevComponents.DotNetBar.ItemContainer itemContainer8;
		private DevComponents.DotNetBar.ButtonItem buttonItem20;
		private DevComponents.DotNetBar.ButtonItem buttonItem21;
		private DevComponents.DotNetBar.ButtonItem buttonItem22;
		private DevComponents.DotNetBar.ButtonItem buttonItem23;
		private DevComponents.DotNetBar.ItemContainer itemContainer9;
		private DevComponents.DotNetBar.ButtonItem buttonItem24;
		private DevComponents.DotNetBar.ButtonItem buttonItem25;
		private DevComponents.DotNetBar.ItemContainer itemContainer10;
		private DevComponents.DotNetBar.ButtonItem buttonItem26;
		private DevComponents.DotNetBar.ItemContainer itemContainer11;
		/// <summary>
		/// The mix of descriptive names and numbered names has no effect on behaviour. Only the
		/// code that assigns and wires each field gives it a role.
		/// </summary>
		private DevComponents.DotNetBar.ButtonItem areaButton;
		private DevComponents.DotNetBar.ButtonItem buttonItem28;
		private DevComponents.DotNetBar.ButtonItem buttonItem29;
		private DevComponents.DotNetBar.ButtonItem buttonItem30;
		private DevComponents.DotNetBar.ItemContainer itemContainer12;
		private DevComponents.DotNetBar.ButtonItem buttonItem31;
		private DevComponents.DotNetBar.ButtonItem buttonItem32;
		private DevComponents.DotNetBar.ButtonItem buttonItem33;
		private DevComponents.DotNetBar.ItemContainer itemContainer13;
		private DevComponents.DotNetBar.ButtonItem buttonItem34;
		private DevComponents.DotNetBar.ButtonItem buttonItem35;
		private DevComponents.DotNetBar.ButtonItem buttonItem36;
		private DevComponents.DotNetBar.ItemContainer itemContainer14;
		private DevComponents.DotNetBar.ButtonItem buttonItem37;
		private DevComponents.DotNetBar.ButtonItem buttonItem38;
		private DevComponents.DotNetBar.ButtonItem buttonItem39;
		private DevComponents.DotNetBar.ItemContainer itemContainer15;
		private DevComponents.DotNetBar.ButtonItem buttonItem40;
		private DevComponents.DotNetBar.ButtonItem buttonItem41;
		private DevComponents.DotNetBar.ButtonItem buttonItem42;
		private DevComponents.DotNetBar.ItemContainer itemContainer16;
		private DevComponents.DotNetBar.ButtonItem buttonItem43;
		private DevComponents.DotNetBar.ButtonItem buttonItem44;
		private DevComponents.DotNetBar.ButtonItem buttonItem45;
		private DevComponents.DotNetBar.ItemContainer itemContainer17;
		private DevComponents.DotNetBar.ButtonItem buttonItem46;
		private DevComponents.DotNetBar.ButtonItem buttonItem47;
		private DevComponents.DotNetBar.ButtonItem buttonItem48;
		private DevComponents.DotNetBar.ItemContainer itemContainer18;
		private DevComponents.DotNetBar.ButtonItem buttonItem49;
		private DevComponents.DotNetBar.ButtonItem buttonItem50;
		private DevComponents.DotNetBar.ButtonItem buttonItem51;
		private DevComponents.DotNetBar.ItemContainer itemContainer19;
		private DevComponents.DotNetBar.ButtonItem buttonItem52;
		private DevComponents.DotNetBar.ButtonItem buttonItem53;
		private DevComponents.DotNetBar.ItemContainer itemContainer20;
		private DevComponents.DotNetBar.ButtonItem buttonItem54;
		private DevComponents.DotNetBar.ButtonItem buttonItem55;
		private DevComponents.DotNetBar.ButtonItem buttonItem56;
		private DevComponents.DotNetBar.ButtonItem buttonItem57;
		private DevComponents.DotNetBar.ItemContainer itemContainer21;
		private DevComponents.DotNetBar.ButtonItem buttonItem58;
		private DevComponents.DotNetBar.ButtonItem buttonItem59;
		private DevComponents.DotNetBar.ItemContainer itemContainer22;
		private DevComponents.DotNetBar.ButtonItem buttonItem60;
		private DevComponents.DotNetBar.ButtonItem buttonItem61;
		private DevComponents.DotNetBar.ItemContainer itemContainer23;
		private DevComponents.DotNetBar.ButtonItem buttonItem62;
		private DevComponents.DotNetBar.ButtonItem buttonItem63;
		private DevComponents.DotNetBar.ButtonItem buttonItem64;
		private DevComponents.DotNetBar.ItemContainer itemContainer24;
		private DevComponents.DotNetBar.ButtonItem buttonItem65;
		private DevComponents.DotNetBar.ItemContainer itemContainer25;
		/// <summary>
		/// The btn-prefixed fields are still plain ButtonItem references. No Click handler is
		/// attached in this file.
		/// </summary>
		private DevComponents.DotNetBar.ButtonItem btnWarehouse;
		private DevComponents.DotNetBar.ButtonItem btnSupplier;
		private DevComponents.DotNetBar.ItemContainer itemContainer26;
		private DevComponents.DotNetBar.ButtonItem btnPurchase;
		private DevComponents.DotNetBar.LabelItem employeeLabel;
		private DevComponents.DotNetBar.LabelItem labelItem8;
		private DevComponents.DotNetBar.LabelItem labelItem9;
		private DevComponents.DotNetBar.RibbonPanel ribbonPanel6;
		private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem6;
		private DevComponents.DotNetBar.RibbonBar ribbonBar6;
		private DevComponents.DotNetBar.ItemContainer itemContainer27;
		private DevComponents.DotNetBar.ButtonItem btnDepartment;
		private DevComponents.DotNetBar.ButtonItem btnEmployee;
		private DevComponents.DotNetBar.ButtonItem buttonItem71;
		private DevComponents.DotNetBar.ItemContainer itemContainer28;
		private DevComponents.DotNetBar.ItemContainer itemContainer29;
		private DevComponents.DotNetBar.ButtonItem btnEmployeeHandover;
		private DevComponents.DotNetBar.ButtonItem btnCreditLimit;
		private DevComponents.DotNetBar.ItemContainer itemContainer30;
		private DevComponents.DotNetBar.ButtonItem btnQuota;
		private DevComponents.DotNetBar.ButtonItem btnProductType;
		private DevComponents.DotNetBar.ButtonItem buttonItem76;
		private DevComponents.DotNetBar.ButtonItem buttonItem77;
		private DevComponents.DotNetBar.ItemContainer itemContainer31;
		private DevComponents.DotNetBar.ButtonItem buttonItem78;
		private DevComponents.DotNetBar.ButtonItem btnUserGroup;
		/// <summary>
		/// This panel and its tab item are declared here, while ribbonBar7 comes last. Declaration
		/// order in the class does not decide placement, which depends only on how the items are
		/// added to their containers.
		/// </summary>
		private DevComponents.DotNetBar.RibbonPanel ribbonPanel7;
		private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem7;
		private DevComponents.DotNetBar.ItemContainer itemContainer32;
		private DevComponents.DotNetBar.ButtonItem btnCashVoucherAdjust;
		private DevComponents.DotNetBar.ButtonItem btnCounter;
		private DevComponents.DotNetBar.ButtonItem btnReceiptAdjust;
		private DevComponents.DotNetBar.ButtonItem btnCashFund;
		private DevComponents.DotNetBar.ItemContainer itemContainer33;
		private DevComponents.DotNetBar.ButtonItem btnReceiptType;
		private DevComponents.DotNetBar.ButtonItem buttonItem85;
		private DevComponents.DotNetBar.ButtonItem buttonItem86;
		private DevComponents.DotNetBar.ButtonItem buttonItem87;
		private DevComponents.DotNetBar.ButtonItem buttonItem88;
		private DevComponents.DotNetBar.ButtonItem buttonItem89;
		private DevComponents.DotNetBar.ButtonItem buttonItem90;
		private DevComponents.DotNetBar.ButtonItem buttonItem91;
		private DevComponents.DotNetBar.ButtonItem buttonItem92;
		private DevComponents.DotNetBar.ButtonItem buttonItem93;
		private DevComponents.DotNetBar.ButtonItem buttonItem94;
		private DevComponents.DotNetBar.ButtonItem buttonItem95;
		private DevComponents.DotNetBar.ItemContainer itemContainer34;
		private DevComponents.DotNetBar.ButtonItem buttonItem96;
		/// <summary>
		/// Last field in the class. Like the others, it is null until assigned.
		/// </summary>
		private DevComponents.DotNetBar.RibbonBar ribbonBar7;

		#endregion
	}

}
