using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar.Controls;
using Support;
namespace PellaLio.Admin
{
	public class frmkhuvuc_them : OfficeForm
	{
		public string TAIKHOAN;
		private SqlConnection cnInsert = null;
		private SqlCommand cmdInsert = null;
		private ConnectionSettings connectionSettings = new ConnectionSettings();
		private SqlConnection cnInsertSecondary;
		private SqlCommand cmdInsertSecondary = null;
		private SqlConnection cnSave;
		private SqlCommand cmdSave = null;
		private SqlConnection cnSaveSecondary;
		private SqlCommand cmdSaveSecondary = null;
		private IContainer components = null;
		private GroupPanel groupPanel;
		private LabelX lblClock;
		private LabelX lblStatus;
		private Timer tmrClock;
		private ButtonX btnSave;
		private ButtonX btnSaveNew;
		private LabelX lblCode;
		private LabelX lblName;
		private LabelX lblNote;
		private TextBoxX txtNote;
		private TextBoxX txtName;
		private TextBoxX txtCode;
		public frmkhuvuc_them()
		{
			InitializeComponent();
		}
		public string makv_new()
		{
			string text = EmberProbe.QueryMaxCode(connectionSettings, ResourceStrings.ReadString(77996), ResourceStrings.ReadString(2960));
			string result = OnyxLedger.NextCode(connectionSettings, text, ResourceStrings.ReadString(78009));
			return result;
		}
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		private void ClearInputs()
		{
			TundraCache.SetText(txtName, "");
		}
		private string ValidateInput()
		{
			string text = "";
			bool check = (WillowBeacon.AreEqual(InstanceHolder01.GetText(txtName), "") ? 1 : 0) == Constants.ReadConstant(57872);
			if (!check)
			{
				text = EmberHolder.Concat(text, ResourceStrings.ReadString(78014));
			}
			check = (IrisBeacon.Length(text) > Constants.ReadConstant(57876) ? 1 : 0) == Constants.ReadConstant(57880);
			if (!check)
			{
				return text;
			}
			return ResourceStrings.ReadString(3041);
		}
		private void frmkhuvuc_them_Load(object sender, EventArgs e)
		{
			TundraCache.SetText(txtCode, StaticHolder145.NewAreaCode(this));
		}
		private void tmrClock_Tick(object sender, EventArgs e)
		{
			LabelX labelX = lblClock;
			DateTime dateTime = TundraAnchor.Now();
			TundraCache.SetText(labelX, FjordAnchor.Format(ref dateTime, ResourceStrings.ReadString(3598)));
		}
		private void InsertArea()
		{
			cnInsert = FjordHolder.GetConnection(connectionSettings);
			SqlTransaction sqlTransaction = null;
			try
			{
				MapleKey.Open(cnInsert);
				sqlTransaction = TundraCell.BeginTransaction(cnInsert);
				string cmd = ResourceStrings.ReadString(78085);
				cmd = JuniperBeacon.Concat(new string[] { cmd, ResourceStrings.ReadString(14380), SqlText(InstanceHolder01.GetText(txtCode)), ResourceStrings.ReadString(14401), SqlText(InstanceHolder01.GetText(txtName)), ResourceStrings.ReadString(14401), SqlText(InstanceHolder01.GetText(txtNote)), ResourceStrings.ReadString(11466) });
				cmdInsert = OnyxProbe.CreateCommand(cmd, cnInsert, sqlTransaction);
				AlphaProbe.ExecuteNonQuery(cmdInsert);
				KestrelLedger.Commit(sqlTransaction);
				TundraCache.SetText(lblStatus, ResourceStrings.ReadString(14450));
				ClearInputs();
				TundraCache.SetText(txtCode, StaticHolder145.NewAreaCode(this));
			}
			catch (Exception ex)
			{
				MapleSlot.ShowError(CedarToken.Describe(ex), ResourceStrings.ReadString(3203));
				if (sqlTransaction?.Connection != null)
					GaleMarker.Rollback(sqlTransaction);
			}
			finally
			{
				if (!((((int)QuartzVault.GetState(cnInsert) == Constants.ReadConstant(57920)) ? 1 : 0) == Constants.ReadConstant(57924)))
				{
					CedarVault.Close(cnInsert);
					MapleRelay.Dispose(cmdInsert);
				}
			}
		}
		private void InsertAreaSecondary()
		{
			cnInsertSecondary = TundraHolder.GetConnection(connectionSettings);
			SqlTransaction sqlTransaction = null;
			try
			{
				MapleKey.Open(cnInsertSecondary);
				sqlTransaction = TundraCell.BeginTransaction(cnInsertSecondary);
				string cmd = ResourceStrings.ReadString(78085);
				cmd = JuniperBeacon.Concat(new string[] { cmd, ResourceStrings.ReadString(14380), SqlText(InstanceHolder01.GetText(txtCode)), ResourceStrings.ReadString(14401), SqlText(InstanceHolder01.GetText(txtName)), ResourceStrings.ReadString(14401), SqlText(InstanceHolder01.GetText(txtNote)), ResourceStrings.ReadString(11466) });
				cmdInsertSecondary = OnyxProbe.CreateCommand(cmd, cnInsertSecondary, sqlTransaction);
				AlphaProbe.ExecuteNonQuery(cmdInsertSecondary);
				KestrelLedger.Commit(sqlTransaction);
			}
			catch (Exception ex)
			{
				MapleSlot.ShowError(CedarToken.Describe(ex), ResourceStrings.ReadString(3254));
				if (sqlTransaction != null)
					GaleMarker.Rollback(sqlTransaction);
			}
			finally
			{
				if (!((((int)QuartzVault.GetState(cnInsertSecondary) == Constants.ReadConstant(57964)) ? 1 : 0) == Constants.ReadConstant(57968)))
				{
					CedarVault.Close(cnInsertSecondary);
					MapleRelay.Dispose(cmdInsertSecondary);
				}
			}
		}
		private void SaveArea()
		{
			cnSave = FjordHolder.GetConnection(connectionSettings);
			SqlTransaction sqlTransaction = null;
			try
			{
				MapleKey.Open(cnSave);
				sqlTransaction = TundraCell.BeginTransaction(cnSave);
				string cmd = ResourceStrings.ReadString(78085);
				cmd = JuniperBeacon.Concat(new string[] { cmd, ResourceStrings.ReadString(14380), SqlText(InstanceHolder01.GetText(txtCode)), ResourceStrings.ReadString(14401), SqlText(InstanceHolder01.GetText(txtName)), ResourceStrings.ReadString(14401), SqlText(InstanceHolder01.GetText(txtNote)), ResourceStrings.ReadString(11466) });
				cmdSave = OnyxProbe.CreateCommand(cmd, cnSave, sqlTransaction);
				AlphaProbe.ExecuteNonQuery(cmdSave);
				KestrelLedger.Commit(sqlTransaction);
				UmberMarker.CloseForm(this);
			}
			catch (Exception ex)
			{
				MapleSlot.ShowError(CedarToken.Describe(ex), ResourceStrings.ReadString(3203));
				if (sqlTransaction != null)
					GaleMarker.Rollback(sqlTransaction);
			}
			finally
			{
				if (!((((int)QuartzVault.GetState(cnSave) == Constants.ReadConstant(58008)) ? 1 : 0) == Constants.ReadConstant(58012)))
				{
					CedarVault.Close(cnSave);
					MapleRelay.Dispose(cmdSave);
				}
			}
		}
		private void SaveAreaSecondary()
		{
			cnSaveSecondary = TundraHolder.GetConnection(connectionSettings);
			SqlTransaction sqlTransaction = null;
			try
			{
				MapleKey.Open(cnSaveSecondary);
				sqlTransaction = TundraCell.BeginTransaction(cnSaveSecondary);
				string cmd = ResourceStrings.ReadString(78085);
				cmd = JuniperBeacon.Concat(new string[] { cmd, ResourceStrings.ReadString(14380), SqlText(InstanceHolder01.GetText(txtCode)), ResourceStrings.ReadString(14401), SqlText(InstanceHolder01.GetText(txtName)), ResourceStrings.ReadString(14401), SqlText(InstanceHolder01.GetText(txtNote)), ResourceStrings.ReadString(11466) });
				cmdSaveSecondary = OnyxProbe.CreateCommand(cmd, cnSaveSecondary, sqlTransaction);
				AlphaProbe.ExecuteNonQuery(cmdSaveSecondary);
				KestrelLedger.Commit(sqlTransaction);
			}
			catch (Exception ex)
			{
				MapleSlot.ShowError(CedarToken.Describe(ex), ResourceStrings.ReadString(3254));
				if (sqlTransaction != null)
					GaleMarker.Rollback(sqlTransaction);
			}
			finally
			{
				if (!((((int)QuartzVault.GetState(cnSaveSecondary) == Constants.ReadConstant(58052)) ? 1 : 0) == Constants.ReadConstant(58056)))
				{
					CedarVault.Close(cnSaveSecondary);
					MapleRelay.Dispose(cmdSaveSecondary);
				}
			}
		}
		private void btnSaveNew_Click(object sender, EventArgs e)
		{
			string text = ValidateInput();
			bool check = (DeltaToken.AreEqual(text, ResourceStrings.ReadString(3041)) ? 1 : 0) == Constants.ReadConstant(58060);
			if (!check)
			{
				DialogResult dialogResult = NovaSlot.Show(EmberHolder.Concat(ResourceStrings.ReadString(3305), text), ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(58064), (MessageBoxIcon)Constants.ReadConstant(58068));
				return;
			}
			check = !XenonCache.ReadFlag(connectionSettings) ? Constants.ReadConstant(58076) != 0 : (JuniperCache.ReadFlag(connectionSettings) ? 1 : 0) == Constants.ReadConstant(58072);
			if (!check)
			{
				InsertAreaSecondary();
				InsertArea();
			}
			else
			{
				InsertArea();
			}
		}
		private void btnSave_Click(object sender, EventArgs e)
		{
			string text = ValidateInput();
			bool check = (DeltaToken.AreEqual(text, ResourceStrings.ReadString(3041)) ? 1 : 0) == Constants.ReadConstant(58080);
			if (!check)
			{
				DialogResult dialogResult = NovaSlot.Show(EmberHolder.Concat(ResourceStrings.ReadString(3305), text), ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(58084), (MessageBoxIcon)Constants.ReadConstant(58088));
				return;
			}
			check = !XenonCache.ReadFlag(connectionSettings) ? Constants.ReadConstant(58096) != 0 : (JuniperCache.ReadFlag(connectionSettings) ? 1 : 0) == Constants.ReadConstant(58092);
			if (!check)
			{
				SaveAreaSecondary();
				SaveArea();
			}
			else
			{
				SaveArea();
			}
		}
		protected override void Dispose(bool disposing)
		{
			if ((!disposing ? Constants.ReadConstant(58100) : (components == null ? 1 : 0)) == 0)
			{
				IrisKey.ReleaseComponents(components);
			}
			PineCell.BaseDispose(this, disposing);
		}
		private void InitializeComponent()
		{
			components = PineLens.CreateContainer();
			groupPanel = DeltaAnchor.CreateGroupPanel();
			lblClock = JuniperPort.CreateLabel();
			lblStatus = JuniperPort.CreateLabel();
			tmrClock = BravoLens.CreateTimer(components);
			btnSave = VioletBeacon.CreateButton();
			btnSaveNew = VioletBeacon.CreateButton();
			lblCode = JuniperPort.CreateLabel();
			lblName = JuniperPort.CreateLabel();
			lblNote = JuniperPort.CreateLabel();
			txtNote = XenonPort.CreateTextBox();
			txtName = XenonPort.CreateTextBox();
			txtCode = XenonPort.CreateTextBox();
			InstanceHolder15.SuspendPanelLayout(groupPanel);
			InstanceHolder15.SuspendFormLayout(this);
			InstanceHolder14.SetCanvasColor(groupPanel, SableGate.GetColor());
			WillowCore.SetColorSchemeStyle(groupPanel, (eDotNetBarStyle)Constants.ReadConstant(58104));
			AlphaPin.Add(PinePin.GetPanelControls(groupPanel), lblClock);
			AlphaPin.Add(PinePin.GetPanelControls(groupPanel), lblStatus);
			HarborCore.SetDock(groupPanel, (DockStyle)Constants.ReadConstant(58108));
			RavenGate.SetLocation(groupPanel, new Point(Constants.ReadConstant(58112), Constants.ReadConstant(58116)));
			XenonSlot.SetName(groupPanel, ResourceStrings.ReadString(142));
			InstanceHolder13.SetSize(groupPanel, new Size(Constants.ReadConstant(58120), Constants.ReadConstant(58124)));
			QuartzPin.SetBackColor2SchemePart(HarborLedger.GetStyle(groupPanel), (eColorSchemePart)Constants.ReadConstant(58128));
			BravoPin.SetBackColorGradientAngle(HarborLedger.GetStyle(groupPanel), Constants.ReadConstant(58132));
			EmberGate.SetBackColorSchemePart(HarborLedger.GetStyle(groupPanel), (eColorSchemePart)Constants.ReadConstant(58136));
			OnyxToken.SetBorderBottom(HarborLedger.GetStyle(groupPanel), (eStyleBorderType)Constants.ReadConstant(58140));
			AlphaToken.SetBorderBottomWidth(HarborLedger.GetStyle(groupPanel), Constants.ReadConstant(58144));
			KestrelSlot.SetBorderColorSchemePart(HarborLedger.GetStyle(groupPanel), (eColorSchemePart)Constants.ReadConstant(58148));
			UmberCache.SetBorderLeft(HarborLedger.GetStyle(groupPanel), (eStyleBorderType)Constants.ReadConstant(58152));
			GaleCache.SetBorderLeftWidth(HarborLedger.GetStyle(groupPanel), Constants.ReadConstant(58156));
			QuartzHolder.SetBorderRight(HarborLedger.GetStyle(groupPanel), (eStyleBorderType)Constants.ReadConstant(58160));
			CedarHolder.SetBorderRightWidth(HarborLedger.GetStyle(groupPanel), Constants.ReadConstant(58164));
			JuniperKey.SetBorderTop(HarborLedger.GetStyle(groupPanel), (eStyleBorderType)Constants.ReadConstant(58168));
			QuartzCell.SetBorderTopWidth(HarborLedger.GetStyle(groupPanel), Constants.ReadConstant(58172));
			BravoCell.SetCornerDiameter(HarborLedger.GetStyle(groupPanel), Constants.ReadConstant(58176));
			HarborPort.SetCornerType(HarborLedger.GetStyle(groupPanel), (eCornerType)Constants.ReadConstant(58180));
			LumenProbe.SetTextAlignment(HarborLedger.GetStyle(groupPanel), (eStyleTextAlignment)Constants.ReadConstant(58184));
			VioletLedger.SetTextColorSchemePart(HarborLedger.GetStyle(groupPanel), (eColorSchemePart)Constants.ReadConstant(58188));
			RavenMarker.SetTextLineAlignment(HarborLedger.GetStyle(groupPanel), (eStyleTextAlignment)Constants.ReadConstant(58192));
			HarborPort.SetCornerType(DeltaMarker.GetStyleMouseDown(groupPanel), (eCornerType)Constants.ReadConstant(58196));
			HarborPort.SetCornerType(NovaVault.GetStyleMouseOver(groupPanel), (eCornerType)Constants.ReadConstant(58200));
			VioletCore.SetTabIndex(groupPanel, Constants.ReadConstant(58204));
			LumenLens.SetBackColor(lblClock, BravoAnchor.GetColor());
			HarborPort.SetCornerType(VioletPort.GetBackgroundStyle(lblClock), (eCornerType)Constants.ReadConstant(58208));
			HarborCore.SetDock(lblClock, (DockStyle)Constants.ReadConstant(58212));
			RavenPin.SetFont(lblClock, XenonCore.GetFont());
			RavenGate.SetLocation(lblClock, new Point(Constants.ReadConstant(58216), Constants.ReadConstant(58220)));
			XenonSlot.SetName(lblClock, ResourceStrings.ReadString(24));
			InstanceHolder13.SetSize(lblClock, new Size(Constants.ReadConstant(58224), Constants.ReadConstant(58228)));
			VioletCore.SetTabIndex(lblClock, Constants.ReadConstant(58232));
			LumenLens.SetBackColor(lblStatus, BravoAnchor.GetColor());
			HarborPort.SetCornerType(VioletPort.GetBackgroundStyle(lblStatus), (eCornerType)Constants.ReadConstant(58236));
			HarborCore.SetDock(lblStatus, (DockStyle)Constants.ReadConstant(58240));
			RavenPin.SetFont(lblStatus, IrisCore.GetFont());
			RavenGate.SetLocation(lblStatus, new Point(Constants.ReadConstant(58244), Constants.ReadConstant(58248)));
			XenonSlot.SetName(lblStatus, ResourceStrings.ReadString(51));
			InstanceHolder13.SetSize(lblStatus, new Size(Constants.ReadConstant(58252), Constants.ReadConstant(58256)));
			VioletCore.SetTabIndex(lblStatus, Constants.ReadConstant(58260));
			VioletGate.SetEnabled(tmrClock, Constants.ReadConstant(58264) != 0);
			XenonBeacon.AddTick(tmrClock, new EventHandler(tmrClock_Tick));
			FjordGate.SetAccessibleRole(btnSave, (AccessibleRole)Constants.ReadConstant(58268));
			PineToken.SetColorTable(btnSave, (eButtonColor)Constants.ReadConstant(58272));
			RavenGate.SetLocation(btnSave, new Point(Constants.ReadConstant(58276), Constants.ReadConstant(58280)));
			XenonSlot.SetName(btnSave, ResourceStrings.ReadString(13491));
			InstanceHolder13.SetSize(btnSave, new Size(Constants.ReadConstant(58284), Constants.ReadConstant(58288)));
			IrisPort.SetStyle(btnSave, (eDotNetBarStyle)Constants.ReadConstant(58292));
			VioletCore.SetTabIndex(btnSave, Constants.ReadConstant(58296));
			TundraCache.SetText(btnSave, ResourceStrings.ReadString(14958));
			BravoToken.AddClick(btnSave, new EventHandler(btnSave_Click));
			FjordGate.SetAccessibleRole(btnSaveNew, (AccessibleRole)Constants.ReadConstant(58300));
			PineToken.SetColorTable(btnSaveNew, (eButtonColor)Constants.ReadConstant(58304));
			RavenGate.SetLocation(btnSaveNew, new Point(Constants.ReadConstant(58308), Constants.ReadConstant(58312)));
			XenonSlot.SetName(btnSaveNew, ResourceStrings.ReadString(3406));
			InstanceHolder13.SetSize(btnSaveNew, new Size(Constants.ReadConstant(58316), Constants.ReadConstant(58320)));
			IrisPort.SetStyle(btnSaveNew, (eDotNetBarStyle)Constants.ReadConstant(58324));
			VioletCore.SetTabIndex(btnSaveNew, Constants.ReadConstant(58328));
			TundraCache.SetText(btnSaveNew, ResourceStrings.ReadString(28606));
			BravoToken.AddClick(btnSaveNew, new EventHandler(btnSaveNew_Click));
			HarborPort.SetCornerType(VioletPort.GetBackgroundStyle(lblCode), (eCornerType)Constants.ReadConstant(58332));
			RavenGate.SetLocation(lblCode, new Point(Constants.ReadConstant(58336), Constants.ReadConstant(58340)));
			XenonSlot.SetName(lblCode, ResourceStrings.ReadString(863));
			InstanceHolder13.SetSize(lblCode, new Size(Constants.ReadConstant(58344), Constants.ReadConstant(58348)));
			VioletCore.SetTabIndex(lblCode, Constants.ReadConstant(58352));
			TundraCache.SetText(lblCode, ResourceStrings.ReadString(3483));
			HarborPort.SetCornerType(VioletPort.GetBackgroundStyle(lblName), (eCornerType)Constants.ReadConstant(58356));
			RavenGate.SetLocation(lblName, new Point(Constants.ReadConstant(58360), Constants.ReadConstant(58364)));
			XenonSlot.SetName(lblName, ResourceStrings.ReadString(436));
			InstanceHolder13.SetSize(lblName, new Size(Constants.ReadConstant(58368), Constants.ReadConstant(58372)));
			VioletCore.SetTabIndex(lblName, Constants.ReadConstant(58376));
			TundraCache.SetText(lblName, ResourceStrings.ReadString(78160));
			HarborPort.SetCornerType(VioletPort.GetBackgroundStyle(lblNote), (eCornerType)Constants.ReadConstant(58380));
			RavenGate.SetLocation(lblNote, new Point(Constants.ReadConstant(58384), Constants.ReadConstant(58388)));
			XenonSlot.SetName(lblNote, ResourceStrings.ReadString(165));
			InstanceHolder13.SetSize(lblNote, new Size(Constants.ReadConstant(58392), Constants.ReadConstant(58396)));
			VioletCore.SetTabIndex(lblNote, Constants.ReadConstant(58400));
			TundraCache.SetText(lblNote, ResourceStrings.ReadString(78183));
			JuniperRelay.SetClass(TundraBeacon.GetBorder(txtNote), ResourceStrings.ReadString(80));
			HarborPort.SetCornerType(TundraBeacon.GetBorder(txtNote), (eCornerType)Constants.ReadConstant(58404));
			RavenGate.SetLocation(txtNote, new Point(Constants.ReadConstant(58408), Constants.ReadConstant(58412)));
			XenonSlot.SetName(txtNote, ResourceStrings.ReadString(3513));
			InstanceHolder13.SetSize(txtNote, new Size(Constants.ReadConstant(58416), Constants.ReadConstant(58420)));
			VioletCore.SetTabIndex(txtNote, Constants.ReadConstant(58424));
			JuniperRelay.SetClass(TundraBeacon.GetBorder(txtName), ResourceStrings.ReadString(80));
			HarborPort.SetCornerType(TundraBeacon.GetBorder(txtName), (eCornerType)Constants.ReadConstant(58428));
			RavenGate.SetLocation(txtName, new Point(Constants.ReadConstant(58432), Constants.ReadConstant(58436)));
			XenonSlot.SetName(txtName, ResourceStrings.ReadString(78204));
			InstanceHolder13.SetSize(txtName, new Size(Constants.ReadConstant(58440), Constants.ReadConstant(58444)));
			VioletCore.SetTabIndex(txtName, Constants.ReadConstant(58448));
			JuniperRelay.SetClass(TundraBeacon.GetBorder(txtCode), ResourceStrings.ReadString(80));
			HarborPort.SetCornerType(TundraBeacon.GetBorder(txtCode), (eCornerType)Constants.ReadConstant(58452));
			RavenGate.SetLocation(txtCode, new Point(Constants.ReadConstant(58456), Constants.ReadConstant(58460)));
			XenonSlot.SetName(txtCode, ResourceStrings.ReadString(78221));
			FjordBeacon.SetReadOnly(txtCode, Constants.ReadConstant(58464) != 0);
			InstanceHolder13.SetSize(txtCode, new Size(Constants.ReadConstant(58468), Constants.ReadConstant(58472)));
			VioletCore.SetTabIndex(txtCode, Constants.ReadConstant(58476));
			GaleCore.SetClientSize(this, new Size(Constants.ReadConstant(58480), Constants.ReadConstant(58484)));
			AlphaPin.Add(PinePin.GetFormControls(this), groupPanel);
			AlphaPin.Add(PinePin.GetFormControls(this), btnSave);
			AlphaPin.Add(PinePin.GetFormControls(this), btnSaveNew);
			AlphaPin.Add(PinePin.GetFormControls(this), lblCode);
			AlphaPin.Add(PinePin.GetFormControls(this), lblName);
			AlphaPin.Add(PinePin.GetFormControls(this), lblNote);
			AlphaPin.Add(PinePin.GetFormControls(this), txtNote);
			AlphaPin.Add(PinePin.GetFormControls(this), txtName);
			AlphaPin.Add(PinePin.GetFormControls(this), txtCode);
			DeltaGate.SetBorderStyle(this, (FormBorderStyle)Constants.ReadConstant(58488));
			NovaToken.SetMaximizeBox(this, Constants.ReadConstant(58492) != 0);
			XenonSlot.SetFormName(this, ResourceStrings.ReadString(78236));
			JuniperSlot.SetStartPosition(this, (FormStartPosition)Constants.ReadConstant(58496));
			TundraCache.SetText(this, ResourceStrings.ReadString(78263));
			FjordCache.AddLoad(this, new EventHandler(frmkhuvuc_them_Load));
			BravoHolder.ResumePanelLayout(groupPanel, Constants.ReadConstant(58500) != 0);
			BravoHolder.ResumeFormLayout(this, Constants.ReadConstant(58504) != 0);
		}
	}
}
