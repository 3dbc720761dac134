using PellaLio;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Support;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PellaLio.Admin
{
	public partial class frmdatban_cashier_sua : OfficeForm
	{
		private void SaveBookingPrimary()
		{
			string text = this.BuildValidationMessage();
			if (!DeltaToken.AreEqual(text, ResourceStrings.ReadString(3041)))
			{
				DialogResult dialogResult = NovaSlot.ShowMessage(EmberHolder.Concat(ResourceStrings.ReadString(3305), text), ResourceStrings.ReadString(3346),
						 MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			this.AuxConnection = FjordHolder.CreateConnection(this.ConnectionSettings);
			SqlTransaction sqlTransaction1 = null;
			try
			{
				MapleKey.OpenConnection(this.AuxConnection);
				sqlTransaction1 = TundraCell.BeginTransaction(this.AuxConnection);
				SqlTransaction sqlTransaction = sqlTransaction1;
				double num = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.txttongtien_chuavat), new char[] { '.' }));
				double num1 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.vatAmountBox), new char[] { '.' }));
				double num2 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.ServiceChargeBox), new char[] { '.' }));
				double num3 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.txttongtien_vat_pv), new char[] { '.' }));
				double num4 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.txtphantram_giamgia), new char[] { '.' }));
				double num5 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.txtthanhtien_dagiamgia), new char[] { '.' }));
				double num6 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.txtvoucher), new char[] { '.' }));
				double num7 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.txttong_khachtra), new char[] { '.' }));
				double num8 = 0;
				num8 += FjordLens.Round((num3 * num4) / 100, Constants.ReadConstant(12076));
				double num9 = num - (num * num4) / 100;
				string str = DeltaRelay.GetSource(this);
				string str1 = JuniperBeacon.Join(new string[] { EmberHolder.Concat(ResourceStrings.ReadString(18995), ResourceStrings.ReadString(19907)), ResourceStrings.ReadString(19457), LumenRelay.Prepare(str), ResourceStrings.ReadString(14401), LumenRelay.Prepare(InstanceHolder01.GetText(this.txtmadatban)), ResourceStrings.ReadString(14401), PinePort.ToText(ref num), ResourceStrings.ReadString(14401), PinePort.ToText(ref num1), ResourceStrings.ReadString(14401),
						PinePort.ToText(ref num2), ResourceStrings.ReadString(14431) });
				str1 = JuniperBeacon.Join(new string[] { str1, ResourceStrings.ReadString(14436), PinePort.ToText(ref num3), ResourceStrings.ReadString(14401), PinePort.ToText(ref num4), ResourceStrings.ReadString(14401), PinePort.ToText(ref num8), ResourceStrings.ReadString(14401), PinePort.ToText(ref num5), ResourceStrings.ReadString(14431) });
				str1 = JuniperBeacon.Join(new string[] { str1, ResourceStrings.ReadString(14436), PinePort.ToText(ref num6), ResourceStrings.ReadString(19480), PinePort.ToText(ref num7), ResourceStrings.ReadString(19480), PinePort.ToText(ref num7), ResourceStrings.ReadString(14431) });
				DateTime dateTime = DeltaCell.GetValue(this.dt_ngaylap);
				string[] shortDateString = new string[] { str1, ResourceStrings.ReadString(14436), null, null, null, null, null, null, null, null, null, null };
				shortDateString[2] = FjordAnchor.FormatDate(ref dateTime, ResourceStrings.ReadString(19499));
				shortDateString[3] = ResourceStrings.ReadString(14401);
				shortDateString[4] = FjordAnchor.FormatDate(ref this.dt_server, ResourceStrings.ReadString(8695));
				shortDateString[5] = ResourceStrings.ReadString(14401);
				shortDateString[6] = LumenRelay.Prepare(InstanceHolder01.GetText(this.txtmanv));
				shortDateString[7] = ResourceStrings.ReadString(14401);
				shortDateString[8] = FjordAnchor.FormatDate(ref this.dt_server, ResourceStrings.ReadString(14410));
				shortDateString[9] = ResourceStrings.ReadString(20183);
				shortDateString[10] = PinePort.ToText(ref num9);
				shortDateString[11] = ResourceStrings.ReadString(11466);
				str1 = JuniperBeacon.Join(shortDateString);
				this.AuxCommand = OnyxProbe.CreateCommand(str1, this.AuxConnection, sqlTransaction);
				AlphaProbe.Execute(this.AuxCommand);
				if (!DeltaToken.AreEqual(InstanceHolder01.GetText(this.can), ""))
				{
					string str2 = SableAnchor.Concat(ResourceStrings.ReadString(19532), FjordAnchor.FormatDate(ref this.dt_server, ResourceStrings.ReadString(14410)), ResourceStrings.ReadString(14431));
					string[] strArrays = new string[] { str2, ResourceStrings.ReadString(19645), null, null, null, null };
					strArrays[2] = FjordAnchor.FormatDate(ref this.dt_server, ResourceStrings.ReadString(8695));
					strArrays[3] = ResourceStrings.ReadString(19666);
					strArrays[4] = LumenRelay.Prepare(JuniperHolder.Trim(InstanceHolder01.GetText(this.can))).Replace("'", "''");
					strArrays[5] = ResourceStrings.ReadString(2662);
					str2 = JuniperBeacon.Join(strArrays);
					this.AuxCommand = OnyxProbe.CreateCommand(str2, this.AuxConnection, sqlTransaction);
					AlphaProbe.Execute(this.AuxCommand);
					if (!DeltaToken.AreEqual(InstanceHolder01.GetText(this.SecondOptionalBox), ""))
					{
						string str3 = ResourceStrings.ReadString(19699);
						string[] strArrays1 = new string[] { str3, ResourceStrings.ReadString(19855), null, null, null, null, null, null };
						strArrays1[2] = LumenRelay.Prepare(InstanceHolder01.GetText(this.txtmadatban));
						strArrays1[3] = ResourceStrings.ReadString(14401);
						strArrays1[4] = LumenRelay.Prepare(InstanceHolder01.GetText(this.SecondOptionalBox)).Replace("'", "''");
						strArrays1[5] = ResourceStrings.ReadString(14443);
						strArrays1[6] = PinePort.ToText(ref num6);
						strArrays1[7] = ResourceStrings.ReadString(14431);
						str3 = JuniperBeacon.Join(strArrays1);
						string[] strArrays2 = new string[] { str3, ResourceStrings.ReadString(20208), null, null, null, null, null, null };
						strArrays2[2] = FjordAnchor.FormatDate(ref this.dt_server, ResourceStrings.ReadString(14410));
						strArrays2[3] = ResourceStrings.ReadString(14443);
						strArrays2[4] = FjordAnchor.FormatDate(ref this.dt_server, ResourceStrings.ReadString(8695));
						strArrays2[5] = ResourceStrings.ReadString(14401);
						strArrays2[6] = LumenRelay.Prepare(InstanceHolder01.GetText(this.can)).Replace("'", "''");
						strArrays2[7] = ResourceStrings.ReadString(11466);
						str3 = JuniperBeacon.Join(strArrays2);
						this.AuxCommand = OnyxProbe.CreateCommand(str3, this.AuxConnection, sqlTransaction);
						AlphaProbe.Execute(this.AuxCommand);
					}
				}
				string str4 = SableAnchor.Concat(ResourceStrings.ReadString(20213), LumenRelay.Prepare(JuniperHolder.Trim(InstanceHolder01.GetText(this.cmbban))), ResourceStrings.ReadString(2662));
				this.AuxCommand = OnyxProbe.CreateCommand(str4, this.AuxConnection, sqlTransaction);
				AlphaProbe.Execute(this.AuxCommand);
				KestrelLedger.Commit(sqlTransaction);
				this.LoadDiscountInfo();
				for (int i = 0; i < this.print_number; i++)
				{
					this.ShowReport(InstanceHolder01.GetText(this.txtmadatban));
				}
			}
			catch (Exception exception)
			{
				InstanceHolder21.LogError(this.ConnectionSettings, CedarToken.GetMessage(exception), LumenRelay.Prepare(BravoPort.GetDetails(exception)));
				if (sqlTransaction1?.Connection != null)
					GaleMarker.Rollback(sqlTransaction1);
				DialogResult dialogResult = MapleSlot.ShowMessage(CedarToken.GetMessage(exception), ResourceStrings.ReadString(19876));
			}
			finally
			{
				if (QuartzVault.GetState(this.AuxConnection) != ConnectionState.Closed)
				{
					CedarVault.Close(this.AuxConnection);
					MapleRelay.Dispose(this.AuxCommand);
				}
			}
		}

		private void SaveBookingSecondary()
		{
			string text = this.BuildValidationMessage();
			if (!DeltaToken.AreEqual(text, ResourceStrings.ReadString(3041)))
			{
				DialogResult dialogResult = NovaSlot.ShowMessage(EmberHolder.Concat(ResourceStrings.ReadString(3305), text), ResourceStrings.ReadString(3346),
						 MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			this.TempConnection = FjordHolder.CreateConnection(this.ConnectionSettings);
			SqlTransaction sqlTransaction1 = null;
			try
			{
				MapleKey.OpenConnection(this.TempConnection);
				sqlTransaction1 = TundraCell.BeginTransaction(this.TempConnection);
				SqlTransaction sqlTransaction = sqlTransaction1;
				double num = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.txttongtien_chuavat), new char[] { '.' }));
				double num1 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.vatAmountBox), new char[] { '.' }));
				double num2 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.ServiceChargeBox), new char[] { '.' }));
				double num3 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.txttongtien_vat_pv), new char[] { '.' }));
				double num4 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.txtphantram_giamgia), new char[] { '.' }));
				double num5 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.txtthanhtien_dagiamgia), new char[] { '.' }));
				double num6 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.txtvoucher), new char[] { '.' }));
				double num7 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.txttong_khachtra), new char[] { '.' }));
				double num8 = 0;
				num8 += FjordLens.Round((num3 * num4) / 100, Constants.ReadConstant(12520));
				double num9 = num - (num * num4) / 100;
				string str = VioletMarker.Concat(LumenRelay.Prepare(InstanceHolder01.GetText(this.txthotennv)), ResourceStrings.ReadString(20338), LumenRelay.Prepare(InstanceHolder01.GetText(this.txtmanv)), ResourceStrings.ReadString(20343));
				string[] strArrays = new string[] { ResourceStrings.ReadString(20346), null, null, null, null, null, null };
				strArrays[1] = PinePort.ToText(ref num);
				strArrays[2] = ResourceStrings.ReadString(20437);
				strArrays[3] = PinePort.ToText(ref num1);
				strArrays[4] = ResourceStrings.ReadString(20462);
				strArrays[5] = PinePort.ToText(ref num2);
				strArrays[6] = ResourceStrings.ReadString(14431);
				string str1 = JuniperBeacon.Join(strArrays);
				string[] strArrays1 = new string[] { str1, ResourceStrings.ReadString(20493), null, null, null, null, null, null };
				strArrays1[2] = PinePort.ToText(ref num3);
				strArrays1[3] = ResourceStrings.ReadString(20534);
				strArrays1[4] = PinePort.ToText(ref num4);
				strArrays1[5] = ResourceStrings.ReadString(20567);
				strArrays1[6] = PinePort.ToText(ref num8);
				strArrays1[7] = ResourceStrings.ReadString(14431);
				str1 = JuniperBeacon.Join(strArrays1);
				string[] strArrays2 = new string[] { str1, ResourceStrings.ReadString(20600), null, null, null, null, null, null };
				strArrays2[2] = PinePort.ToText(ref num5);
				strArrays2[3] = ResourceStrings.ReadString(20643);
				strArrays2[4] = PinePort.ToText(ref num6);
				strArrays2[5] = ResourceStrings.ReadString(20668);
				strArrays2[6] = PinePort.ToText(ref num7);
				strArrays2[7] = ResourceStrings.ReadString(14431);
				str1 = JuniperBeacon.Join(strArrays2);
				string[] strArrays3 = new string[] { str1, ResourceStrings.ReadString(20725), null, null, null, null, null, null, null, null, null, null };
				strArrays3[2] = PinePort.ToText(ref num7);
				strArrays3[3] = ResourceStrings.ReadString(20772);
				strArrays3[4] = PinePort.ToText(ref num9);
				strArrays3[5] = ResourceStrings.ReadString(20815);
				strArrays3[6] = FjordAnchor.FormatDate(ref this.dt_server, ResourceStrings.ReadString(8695));
				strArrays3[7] = ResourceStrings.ReadString(20840);
				strArrays3[8] = str;
				strArrays3[9] = ResourceStrings.ReadString(20867);
				strArrays3[10] = LumenRelay.Prepare(InstanceHolder01.GetText(this.txtmadatban));
				strArrays3[11] = ResourceStrings.ReadString(2662);
				str1 = JuniperBeacon.Join(strArrays3);
				this.TempCommand = OnyxProbe.CreateCommand(str1, this.TempConnection, sqlTransaction);
				AlphaProbe.Execute(this.TempCommand);
				if (!DeltaToken.AreEqual(InstanceHolder01.GetText(this.can), ""))
				{
					string str2 = SableAnchor.Concat(ResourceStrings.ReadString(19532), FjordAnchor.FormatDate(ref this.dt_server, ResourceStrings.ReadString(14410)), ResourceStrings.ReadString(14431));
					string[] strArrays4 = new string[] { str2, ResourceStrings.ReadString(19645), null, null, null, null };
					strArrays4[2] = FjordAnchor.FormatDate(ref this.dt_server, ResourceStrings.ReadString(8695));
					strArrays4[3] = ResourceStrings.ReadString(19666);
					strArrays4[4] = LumenRelay.Prepare(JuniperHolder.Trim(InstanceHolder01.GetText(this.can))).Replace("'", "''");
					strArrays4[5] = ResourceStrings.ReadString(2662);
					str2 = JuniperBeacon.Join(strArrays4);
					this.TempCommand = OnyxProbe.CreateCommand(str2, this.TempConnection, sqlTransaction);
					AlphaProbe.Execute(this.TempCommand);
					if (!DeltaToken.AreEqual(InstanceHolder01.GetText(this.SecondOptionalBox), ""))
					{
						string str3 = ResourceStrings.ReadString(19699);
						string[] strArrays5 = new string[] { str3, ResourceStrings.ReadString(19855), null, null, null, null, null, null };
						strArrays5[2] = LumenRelay.Prepare(InstanceHolder01.GetText(this.txtmadatban));
						strArrays5[3] = ResourceStrings.ReadString(14401);
						strArrays5[4] = LumenRelay.Prepare(InstanceHolder01.GetText(this.SecondOptionalBox)).Replace("'", "''");
						strArrays5[5] = ResourceStrings.ReadString(14443);
						strArrays5[6] = PinePort.ToText(ref num6);
						strArrays5[7] = ResourceStrings.ReadString(14431);
						str3 = JuniperBeacon.Join(strArrays5);
						string[] strArrays6 = new string[] { str3, ResourceStrings.ReadString(20208), null, null, null, null, null, null };
						strArrays6[2] = FjordAnchor.FormatDate(ref this.dt_server, ResourceStrings.ReadString(14410));
						strArrays6[3] = ResourceStrings.ReadString(14443);
						strArrays6[4] = FjordAnchor.FormatDate(ref this.dt_server, ResourceStrings.ReadString(8695));
						strArrays6[5] = ResourceStrings.ReadString(14401);
						strArrays6[6] = LumenRelay.Prepare(InstanceHolder01.GetText(this.can)).Replace("'", "''");
						strArrays6[7] = ResourceStrings.ReadString(11466);
						str3 = JuniperBeacon.Join(strArrays6);
						this.TempCommand = OnyxProbe.CreateCommand(str3, this.TempConnection, sqlTransaction);
						AlphaProbe.Execute(this.TempCommand);
					}
				}
				KestrelLedger.Commit(sqlTransaction);
				this.LoadDiscountInfo();
			}
			catch (Exception exception)
			{
				InstanceHolder21.LogError(this.ConnectionSettings, CedarToken.GetMessage(exception), LumenRelay.Prepare(BravoPort.GetDetails(exception)));
				if (sqlTransaction1 != null)
					GaleMarker.Rollback(sqlTransaction1);
				DialogResult dialogResult = MapleSlot.ShowMessage(CedarToken.GetMessage(exception), ResourceStrings.ReadString(19876));
			}
			finally
			{
				if (QuartzVault.GetState(this.TempConnection) != ConnectionState.Closed)
				{
					CedarVault.Close(this.TempConnection);
					MapleRelay.Dispose(this.TempCommand);
				}
			}
		}

		private void SaveBookingTertiary()
		{
			string text = this.BuildValidationMessage();
			if (!DeltaToken.AreEqual(text, ResourceStrings.ReadString(3041)))
			{
				DialogResult dialogResult = NovaSlot.ShowMessage(EmberHolder.Concat(ResourceStrings.ReadString(3305), text), ResourceStrings.ReadString(3346),
						 MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			this.SpareConnection = FjordHolder.CreateConnection(this.ConnectionSettings);
			SqlTransaction sqlTransaction1 = null;
			try
			{
				MapleKey.OpenConnection(this.SpareConnection);
				sqlTransaction1 = TundraCell.BeginTransaction(this.SpareConnection);
				SqlTransaction sqlTransaction = sqlTransaction1;
				double num = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.txttongtien_chuavat), new char[] { '.' }));
				double num1 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.vatAmountBox), new char[] { '.' }));
				double num2 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.ServiceChargeBox), new char[] { '.' }));
				double num3 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.txttongtien_vat_pv), new char[] { '.' }));
				double num4 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.txtphantram_giamgia), new char[] { '.' }));
				double num5 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.txtthanhtien_dagiamgia), new char[] { '.' }));
				double num6 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.txtvoucher), new char[] { '.' }));
				double num7 = SablePin.ToDouble(JuniperCore.Clean(InstanceHolder01.GetText(this.txttong_khachtra), new char[] { '.' }));
				double num8 = 0;
				num8 += FjordLens.Round((num3 * num4) / 100, Constants.ReadConstant(12928));
				double num9 = num - (num * num4) / 100;
				string str = VioletMarker.Concat(LumenRelay.Prepare(InstanceHolder01.GetText(this.txthotennv)), ResourceStrings.ReadString(20338), LumenRelay.Prepare(InstanceHolder01.GetText(this.txtmanv)), ResourceStrings.ReadString(20343));
				string[] strArrays = new string[] { ResourceStrings.ReadString(20346), null, null, null, null, null, null };
				strArrays[1] = PinePort.ToText(ref num);
				strArrays[2] = ResourceStrings.ReadString(20437);
				strArrays[3] = PinePort.ToText(ref num1);
				strArrays[4] = ResourceStrings.ReadString(20462);
				strArrays[5] = PinePort.ToText(ref num2);
				strArrays[6] = ResourceStrings.ReadString(14431);
				string str1 = JuniperBeacon.Join(strArrays);
				string[] strArrays1 = new string[] { str1, ResourceStrings.ReadString(20493), null, null, null, null, null, null };
				strArrays1[2] = PinePort.ToText(ref num3);
				strArrays1[3] = ResourceStrings.ReadString(20534);
				strArrays1[4] = PinePort.ToText(ref num4);
				strArrays1[5] = ResourceStrings.ReadString(20567);
				strArrays1[6] = PinePort.ToText(ref num8);
				strArrays1[7] = ResourceStrings.ReadString(14431);
				str1 = JuniperBeacon.Join(strArrays1);
				string[] strArrays2 = new string[] { str1, ResourceStrings.ReadString(20600), null, null, null, null, null, null };
				strArrays2[2] = PinePort.ToText(ref num5);
				strArrays2[3] = ResourceStrings.ReadString(20643);
				strArrays2[4] = PinePort.ToText(ref num6);
				strArrays2[5] = ResourceStrings.ReadString(20668);
				strArrays2[6] = PinePort.ToText(ref num7);
				strArrays2[7] = ResourceStrings.ReadString(14431);
				str1 = JuniperBeacon.Join(strArrays2);
				string[] strArrays3 = new string[] { str1, ResourceStrings.ReadString(20725), null, null, null, null, null, null };
				strArrays3[2] = PinePort.ToText(ref num7);
				strArrays3[3] = ResourceStrings.ReadString(20815);
				strArrays3[4] = FjordAnchor.FormatDate(ref this.dt_server, ResourceStrings.ReadString(8695));
				strArrays3[5] = ResourceStrings.ReadString(20840);
				strArrays3[6] = str;
				strArrays3[7] = ResourceStrings.ReadString(14431);
				str1 = JuniperBeacon.Join(strArrays3);
				string[] strArrays4 = new string[] { str1, ResourceStrings.ReadString(20902), null, null, null, null };
				strArrays4[2] = PinePort.ToText(ref num9);
				strArrays4[3] = ResourceStrings.ReadString(20867);
				strArrays4[4] = LumenRelay.Prepare(InstanceHolder01.GetText(this.txtmadatban));
				strArrays4[5] = ResourceStrings.ReadString(2662);
				str1 = JuniperBeacon.Join(strArrays4);
				this.SpareCommand = OnyxProbe.CreateCommand(str1, this.SpareConnection, sqlTransaction);
				AlphaProbe.Execute(this.SpareCommand);
				if (!DeltaToken.AreEqual(InstanceHolder01.GetText(this.can), ""))
				{
					string str2 = SableAnchor.Concat(ResourceStrings.ReadString(19532), FjordAnchor.FormatDate(ref this.dt_server, ResourceStrings.ReadString(14410)), ResourceStrings.ReadString(14431));
					string[] strArrays5 = new string[] { str2, ResourceStrings.ReadString(19645), null, null, null, null };
					strArrays5[2] = FjordAnchor.FormatDate(ref this.dt_server, ResourceStrings.ReadString(8695));
					strArrays5[3] = ResourceStrings.ReadString(19666);
					strArrays5[4] = LumenRelay.Prepare(JuniperHolder.Trim(InstanceHolder01.GetText(this.can))).Replace("'", "''");
					strArrays5[5] = ResourceStrings.ReadString(2662);
					str2 = JuniperBeacon.Join(strArrays5);
					this.SpareCommand = OnyxProbe.CreateCommand(str2, this.SpareConnection, sqlTransaction);
					AlphaProbe.Execute(this.SpareCommand);
					if (!DeltaToken.AreEqual(InstanceHolder01.GetText(this.SecondOptionalBox), ""))
					{
						string str3 = ResourceStrings.ReadString(19699);
						string[] strArrays6 = new string[] { str3, ResourceStrings.ReadString(19855), null, null, null, null, null, null };
						strArrays6[2] = LumenRelay.Prepare(InstanceHolder01.GetText(this.txtmadatban));
						strArrays6[3] = ResourceStrings.ReadString(14401);
						strArrays6[4] = LumenRelay.Prepare(InstanceHolder01.GetText(this.SecondOptionalBox)).Replace("'", "''");
						strArrays6[5] = ResourceStrings.ReadString(14443);
						strArrays6[6] = PinePort.ToText(ref num6);
						strArrays6[7] = ResourceStrings.ReadString(14431);
						str3 = JuniperBeacon.Join(strArrays6);
						string[] strArrays7 = new string[] { str3, ResourceStrings.ReadString(20208), null, null, null, null, null, null };
						strArrays7[2] = FjordAnchor.FormatDate(ref this.dt_server, ResourceStrings.ReadString(14410));
						strArrays7[3] = ResourceStrings.ReadString(14443);
						strArrays7[4] = FjordAnchor.FormatDate(ref this.dt_server, ResourceStrings.ReadString(8695));
						strArrays7[5] = ResourceStrings.ReadString(14401);
						strArrays7[6] = LumenRelay.Prepare(InstanceHolder01.GetText(this.can)).Replace("'", "''");
						strArrays7[7] = ResourceStrings.ReadString(11466);
						str3 = JuniperBeacon.Join(strArrays7);
						this.SpareCommand = OnyxProbe.CreateCommand(str3, this.SpareConnection, sqlTransaction);
						AlphaProbe.Execute(this.SpareCommand);
					}
				}
				string str4 = SableAnchor.Concat(ResourceStrings.ReadString(20213), LumenRelay.Prepare(JuniperHolder.Trim(InstanceHolder01.GetText(this.cmbban))), ResourceStrings.ReadString(2662));
				this.SpareCommand = OnyxProbe.CreateCommand(str4, this.SpareConnection, sqlTransaction);
				AlphaProbe.Execute(this.SpareCommand);
				KestrelLedger.Commit(sqlTransaction);
				this.LoadDiscountInfo();
				for (int i = 0; i < this.print_number; i++)
				{
					this.ShowReport(InstanceHolder01.GetText(this.txtmadatban));
				}
			}
			catch (Exception exception)
			{
				InstanceHolder21.LogError(this.ConnectionSettings, CedarToken.GetMessage(exception), LumenRelay.Prepare(BravoPort.GetDetails(exception)));
				if (sqlTransaction1?.Connection != null)
					GaleMarker.Rollback(sqlTransaction1);
				DialogResult dialogResult = MapleSlot.ShowMessage(CedarToken.GetMessage(exception), ResourceStrings.ReadString(19876));
			}
			finally
			{
				if (QuartzVault.GetState(this.SpareConnection) != ConnectionState.Closed)
				{
					CedarVault.Close(this.SpareConnection);
					MapleRelay.Dispose(this.SpareCommand);
				}
			}
		}
	}
}
