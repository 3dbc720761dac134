using Support;
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PellaLio.Admin;

public partial class frmdatban_cashier_sua : OfficeForm
{
	private void SaveBookingPayment()
	{
		string text = BuildValidationMessage();
		if ((DeltaToken.kih(text, ResourceStrings.ReadString(3041)) ? 1 : 0) != Constants.ReadConstant(13232))
		{
			DialogResult dialogResult = NovaSlot.khd(EmberHolder.kct(ResourceStrings.ReadString(3305), text), ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(13236), (MessageBoxIcon)Constants.ReadConstant(13240));
		}
		else
		{
			ReserveConnection = FjordHolder.kcv(ConnectionSettings);
			SqlTransaction transaction = null;
			try
			{
				MapleKey.nxw(ReserveConnection);
				transaction = TundraCell.leb(ReserveConnection);
				char[] separators = new char[Constants.ReadConstant(13244)];
				separators[Constants.ReadConstant(13248)] = (char)Constants.ReadConstant(13252);
				double num = SablePin.oki(JuniperCore.oqm(InstanceHolder01.owr(txttongtien_chuavat), separators));
				separators = new char[Constants.ReadConstant(13256)];
				separators[Constants.ReadConstant(13260)] = (char)Constants.ReadConstant(13264);
				double num2 = SablePin.oki(JuniperCore.oqm(InstanceHolder01.owr(vatAmountBox), separators));
				separators = new char[Constants.ReadConstant(13268)];
				separators[Constants.ReadConstant(13272)] = (char)Constants.ReadConstant(13276);
				double num3 = SablePin.oki(JuniperCore.oqm(InstanceHolder01.owr(ServiceChargeBox), separators));
				separators = new char[Constants.ReadConstant(13280)];
				separators[Constants.ReadConstant(13284)] = (char)Constants.ReadConstant(13288);
				double num4 = SablePin.oki(JuniperCore.oqm(InstanceHolder01.owr(txttongtien_vat_pv), separators));
				separators = new char[Constants.ReadConstant(13292)];
				separators[Constants.ReadConstant(13296)] = (char)Constants.ReadConstant(13300);
				double percentageDiscountValue = SablePin.oki(JuniperCore.oqm(InstanceHolder01.owr(txtphantram_giamgia), separators));
				separators = new char[Constants.ReadConstant(13304)];
				separators[Constants.ReadConstant(13308)] = (char)Constants.ReadConstant(13312);
				double num5 = SablePin.oki(JuniperCore.oqm(InstanceHolder01.owr(txtthanhtien_dagiamgia), separators));
				separators = new char[Constants.ReadConstant(13316)];
				separators[Constants.ReadConstant(13320)] = (char)Constants.ReadConstant(13324);
				double gg = SablePin.oki(JuniperCore.oqm(InstanceHolder01.owr(txtvoucher), separators));
				separators = new char[Constants.ReadConstant(13328)];
				separators[Constants.ReadConstant(13332)] = (char)Constants.ReadConstant(13336);
				double num6 = SablePin.oki(JuniperCore.oqm(InstanceHolder01.owr(txttong_khachtra), separators));
				double num7 = Constants.phe(13340) + FjordLens.kob(num4 * percentageDiscountValue / Constants.phe(13348), Constants.ReadConstant(13356));
				double num8 = num - num * percentageDiscountValue / Constants.phe(13360);
				string txtrefnonew = DeltaRelay.ktl(this);
				string text3 = ResourceStrings.ReadString(18995);
				text3 = EmberHolder.kct(text3, ResourceStrings.ReadString(19205));
				string sQLstatement = text3;
				sQLstatement = JuniperBeacon.ksb(new string[]
				{
					sQLstatement,
					ResourceStrings.ReadString(19457),
					LumenRelay.kub(txtrefnonew),
					ResourceStrings.ReadString(14401),
					InstanceHolder01.owr(txtmadatban),
					ResourceStrings.ReadString(14401),
					PinePort.kmz(ref num),
					ResourceStrings.ReadString(14401),
					PinePort.kmz(ref num2),
					ResourceStrings.ReadString(14401),
					PinePort.kmz(ref num3),
					ResourceStrings.ReadString(14431)
				});
				sQLstatement = JuniperBeacon.ksb(new string[]
				{
					sQLstatement,
					ResourceStrings.ReadString(14436),
					PinePort.kmz(ref num4),
					ResourceStrings.ReadString(14401),
					PinePort.kmz(ref percentageDiscountValue),
					ResourceStrings.ReadString(14401),
					PinePort.kmz(ref num7),
					ResourceStrings.ReadString(14401),
					PinePort.kmz(ref num5),
					ResourceStrings.ReadString(14431)
				});
				sQLstatement = JuniperBeacon.ksb(new string[]
				{
					sQLstatement,
					ResourceStrings.ReadString(14436),
					PinePort.kmz(ref gg),
					ResourceStrings.ReadString(19480),
					PinePort.kmz(ref num6),
					ResourceStrings.ReadString(19480),
					PinePort.kmz(ref num6),
					ResourceStrings.ReadString(14431)
				});
				DateTime dateTime = DeltaCell.lcv(dt_ngaylap);
				string text4 = JuniperBeacon.ksb(new string[]
				{
					sQLstatement,
					ResourceStrings.ReadString(14436),
					FjordAnchor.kpx(ref dateTime, ResourceStrings.ReadString(19499)),
					ResourceStrings.ReadString(14401),
					FjordAnchor.kpx(ref dt_server, ResourceStrings.ReadString(8695)),
					ResourceStrings.ReadString(14401),
					InstanceHolder01.owr(txtmanv),
					ResourceStrings.ReadString(14401),
					FjordAnchor.kpx(ref dt_server, ResourceStrings.ReadString(14410)),
					ResourceStrings.ReadString(14401),
					PinePort.kmz(ref num8),
					ResourceStrings.ReadString(11466)
				});
				ReserveCommand = OnyxProbe.lbv(text4, ReserveConnection, transaction);
				int num10 = AlphaProbe.lat(ReserveCommand);
				if ((DeltaToken.kih(InstanceHolder01.owr(can), "") ? 1 : 0) != Constants.ReadConstant(13552))
				{
					string text5 = SableAnchor.kqx(ResourceStrings.ReadString(19532), FjordAnchor.kpx(ref dt_server, ResourceStrings.ReadString(14410)), ResourceStrings.ReadString(14431));
					text5 = JuniperBeacon.ksb(new string[]
					{
						text5,
						ResourceStrings.ReadString(19645),
						FjordAnchor.kpx(ref dt_server, ResourceStrings.ReadString(8695)),
						ResourceStrings.ReadString(19666),
						LumenRelay.kub(JuniperHolder.kdd(InstanceHolder01.owr(can))).Replace("'", "''"),
						ResourceStrings.ReadString(2662)
					});
					ReserveCommand = OnyxProbe.lbv(text5, ReserveConnection, transaction);
					int num11 = AlphaProbe.lat(ReserveCommand);
					if ((DeltaToken.kih(InstanceHolder01.owr(SecondOptionalBox), "") ? 1 : 0) != Constants.ReadConstant(13584))
					{
						string sql = ResourceStrings.ReadString(19699);
						sql = JuniperBeacon.ksb(new string[]
						{
							sql,
							ResourceStrings.ReadString(19855),
							InstanceHolder01.owr(txtmadatban),
							ResourceStrings.ReadString(14401),
							InstanceHolder01.owr(SecondOptionalBox).Replace("'", "''"),
							ResourceStrings.ReadString(14443),
							PinePort.kmz(ref gg),
							ResourceStrings.ReadString(14431)
						});
						sql = JuniperBeacon.ksb(new string[]
						{
							sql,
							ResourceStrings.ReadString(14436),
							FjordAnchor.kpx(ref dt_server, ResourceStrings.ReadString(14410)),
							ResourceStrings.ReadString(14401),
							FjordAnchor.kpx(ref dt_server, ResourceStrings.ReadString(8695)),
							ResourceStrings.ReadString(14401),
							InstanceHolder01.owr(can).Replace("'", "''"),
							ResourceStrings.ReadString(11466)
						});
						ReserveCommand = OnyxProbe.lbv(sql, ReserveConnection, transaction);
						int num12 = AlphaProbe.lat(ReserveCommand);
					}
				}
				KestrelLedger.kzr(transaction);
				LoadDiscountInfo();
				frmdatban_thanhtoan_cashier frmdatban_thanhtoan_cashier = RavenRelay.kun();
				TundraCache.kft(frmdatban_thanhtoan_cashier.txtmakh, InstanceHolder01.owr(txtmakh));
				TundraCache.kft(frmdatban_thanhtoan_cashier.txttenkh, InstanceHolder01.owr(txttenkh));
				TundraCache.kft(frmdatban_thanhtoan_cashier.txtsodienthoaikh, InstanceHolder01.owr(txtsodienthoaikh));
				TundraCache.kft(frmdatban_thanhtoan_cashier.txtmadatban, InstanceHolder01.owr(txtmadatban));
				TundraCache.kft(frmdatban_thanhtoan_cashier.txtsoban, InstanceHolder01.owr(cmbban));
				TundraCache.kft(frmdatban_thanhtoan_cashier.txtmahoadon, InstanceHolder01.owr(txtBillCode));
				TundraCache.kft(frmdatban_thanhtoan_cashier.txttongtienkhachtra, InstanceHolder01.owr(txttong_khachtra));
				TundraCache.kft(frmdatban_thanhtoan_cashier.txtkhachtra_vietnam, InstanceHolder01.owr(txttong_khachtra));
				TundraCache.kft(frmdatban_thanhtoan_cashier.txttientiepkhach, InstanceHolder01.owr(txttong_khachtra));
				TundraCache.kft(frmdatban_thanhtoan_cashier.txtthungan, InstanceHolder01.owr(txtmanv));
				frmdatban_thanhtoan_cashier.manhanvien_chamsoc = InstanceHolder01.owr(txtnhanvien_cs);
				DialogResult dialogResult2 = RavenToken.kjl(frmdatban_thanhtoan_cashier);
				UmberMarker.kyp(this);
			}
			catch (Exception ex)
			{
				InstanceHolder21.pdh(ConnectionSettings, CedarToken.kif(ex), LumenRelay.kub(BravoPort.klx(ex)));
				DialogResult dialogResult3 = MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(19876));
				if (transaction != null)
					GaleMarker.kxl(transaction);
			}
			finally
			{
				if (((int)QuartzVault.kwh(ReserveConnection) == Constants.ReadConstant(13660) ? 1 : 0) != Constants.ReadConstant(13664))
				{
					CedarVault.kvf(ReserveConnection);
					MapleRelay.kud(ReserveCommand);
				}
			}
		}
	}

	private void SaveBookingPaymentAlternate()
	{
		string text = BuildValidationMessage();
		if ((DeltaToken.kih(text, ResourceStrings.ReadString(3041)) ? 1 : 0) != Constants.ReadConstant(13668))
		{
			DialogResult dialogResult = NovaSlot.khd(EmberHolder.kct(ResourceStrings.ReadString(3305), text), ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(13672), (MessageBoxIcon)Constants.ReadConstant(13676));
		}
		else
		{
			ExtraConnection = FjordHolder.kcv(ConnectionSettings);
			SqlTransaction transaction = null;
			try
			{
				MapleKey.nxw(ExtraConnection);
				transaction = TundraCell.leb(ExtraConnection);
				char[] separators = new char[Constants.ReadConstant(13680)];
				separators[Constants.ReadConstant(13684)] = (char)Constants.ReadConstant(13688);
				double num = SablePin.oki(JuniperCore.oqm(InstanceHolder01.owr(txttongtien_chuavat), separators));
				separators = new char[Constants.ReadConstant(13692)];
				separators[Constants.ReadConstant(13696)] = (char)Constants.ReadConstant(13700);
				double num2 = SablePin.oki(JuniperCore.oqm(InstanceHolder01.owr(vatAmountBox), separators));
				separators = new char[Constants.ReadConstant(13704)];
				separators[Constants.ReadConstant(13708)] = (char)Constants.ReadConstant(13712);
				double num3 = SablePin.oki(JuniperCore.oqm(InstanceHolder01.owr(ServiceChargeBox), separators));
				separators = new char[Constants.ReadConstant(13716)];
				separators[Constants.ReadConstant(13720)] = (char)Constants.ReadConstant(13724);
				double num4 = SablePin.oki(JuniperCore.oqm(InstanceHolder01.owr(txttongtien_vat_pv), separators));
				separators = new char[Constants.ReadConstant(13728)];
				separators[Constants.ReadConstant(13732)] = (char)Constants.ReadConstant(13736);
				double percentageDiscountValue = SablePin.oki(JuniperCore.oqm(InstanceHolder01.owr(txtphantram_giamgia), separators));
				separators = new char[Constants.ReadConstant(13740)];
				separators[Constants.ReadConstant(13744)] = (char)Constants.ReadConstant(13748);
				double num5 = SablePin.oki(JuniperCore.oqm(InstanceHolder01.owr(txtthanhtien_dagiamgia), separators));
				separators = new char[Constants.ReadConstant(13752)];
				separators[Constants.ReadConstant(13756)] = (char)Constants.ReadConstant(13760);
				double gg = SablePin.oki(JuniperCore.oqm(InstanceHolder01.owr(txtvoucher), separators));
				separators = new char[Constants.ReadConstant(13764)];
				separators[Constants.ReadConstant(13768)] = (char)Constants.ReadConstant(13772);
				double num6 = SablePin.oki(JuniperCore.oqm(InstanceHolder01.owr(txttong_khachtra), separators));
				double num7 = Constants.phe(13776) + FjordLens.kob(num4 * percentageDiscountValue / Constants.phe(13784), Constants.ReadConstant(13792));
				double num8 = num - num * percentageDiscountValue / Constants.phe(13796);
				string text3 = VioletMarker.kyr(InstanceHolder01.owr(txthotennv), ResourceStrings.ReadString(20338), InstanceHolder01.owr(txtmanv), ResourceStrings.ReadString(20343));
				string text4 = JuniperBeacon.ksb(new string[]
				{
					ResourceStrings.ReadString(20346),
					PinePort.kmz(ref num),
					ResourceStrings.ReadString(20437),
					PinePort.kmz(ref num2),
					ResourceStrings.ReadString(20462),
					PinePort.kmz(ref num3),
					ResourceStrings.ReadString(14431)
				});
				text4 = JuniperBeacon.ksb(new string[]
				{
					text4,
					ResourceStrings.ReadString(20493),
					PinePort.kmz(ref num4),
					ResourceStrings.ReadString(20534),
					PinePort.kmz(ref percentageDiscountValue),
					ResourceStrings.ReadString(20567),
					PinePort.kmz(ref num7),
					ResourceStrings.ReadString(14431)
				});
				text4 = JuniperBeacon.ksb(new string[]
				{
					text4,
					ResourceStrings.ReadString(20600),
					PinePort.kmz(ref num5),
					ResourceStrings.ReadString(20643),
					PinePort.kmz(ref gg),
					ResourceStrings.ReadString(20668),
					PinePort.kmz(ref num6),
					ResourceStrings.ReadString(14431)
				});
				text4 = JuniperBeacon.ksb(new string[]
				{
					text4,
					ResourceStrings.ReadString(20725),
					PinePort.kmz(ref num6),
					ResourceStrings.ReadString(20772),
					PinePort.kmz(ref num8),
					ResourceStrings.ReadString(20815),
					FjordAnchor.kpx(ref dt_server, ResourceStrings.ReadString(8695)),
					ResourceStrings.ReadString(20840),
					text3,
					ResourceStrings.ReadString(20867),
					InstanceHolder01.owr(txtmadatban),
					ResourceStrings.ReadString(2662)
				});
				string sql = text4;
				ExtraCommand = OnyxProbe.lbv(sql, ExtraConnection, transaction);
				int num10 = AlphaProbe.lat(ExtraCommand);
				if ((DeltaToken.kih(InstanceHolder01.owr(can), "") ? 1 : 0) != Constants.ReadConstant(13960))
				{
					string text5 = SableAnchor.kqx(ResourceStrings.ReadString(19532), FjordAnchor.kpx(ref dt_server, ResourceStrings.ReadString(14410)), ResourceStrings.ReadString(14431));
					text5 = JuniperBeacon.ksb(new string[]
					{
						text5,
						ResourceStrings.ReadString(19645),
						FjordAnchor.kpx(ref dt_server, ResourceStrings.ReadString(8695)),
						ResourceStrings.ReadString(19666),
						LumenRelay.kub(JuniperHolder.kdd(InstanceHolder01.owr(can))).Replace("'", "''"),
						ResourceStrings.ReadString(2662)
					});
					ExtraCommand = OnyxProbe.lbv(text5, ExtraConnection, transaction);
					int num11 = AlphaProbe.lat(ExtraCommand);
					if ((DeltaToken.kih(InstanceHolder01.owr(SecondOptionalBox), "") ? 1 : 0) != Constants.ReadConstant(13992))
					{
						string sql2 = ResourceStrings.ReadString(19699);
						sql2 = JuniperBeacon.ksb(new string[]
						{
							sql2,
							ResourceStrings.ReadString(19855),
							InstanceHolder01.owr(txtmadatban),
							ResourceStrings.ReadString(14401),
							InstanceHolder01.owr(SecondOptionalBox).Replace("'", "''"),
							ResourceStrings.ReadString(14443),
							PinePort.kmz(ref gg),
							ResourceStrings.ReadString(14431)
						});
						sql2 = JuniperBeacon.ksb(new string[]
						{
							sql2,
							ResourceStrings.ReadString(20208),
							FjordAnchor.kpx(ref dt_server, ResourceStrings.ReadString(14410)),
							ResourceStrings.ReadString(14443),
							FjordAnchor.kpx(ref dt_server, ResourceStrings.ReadString(8695)),
							ResourceStrings.ReadString(14401),
							InstanceHolder01.owr(can).Replace("'", "''"),
							ResourceStrings.ReadString(11466)
						});
						ExtraCommand = OnyxProbe.lbv(sql2, ExtraConnection, transaction);
						int num12 = AlphaProbe.lat(ExtraCommand);
					}
				}
				KestrelLedger.kzr(transaction);
				LoadDiscountInfo();
				frmdatban_thanhtoan_cashier frmdatban_thanhtoan_cashier = RavenRelay.kun();
				TundraCache.kft(frmdatban_thanhtoan_cashier.txtmakh, InstanceHolder01.owr(txtmakh));
				TundraCache.kft(frmdatban_thanhtoan_cashier.txttenkh, InstanceHolder01.owr(txttenkh));
				TundraCache.kft(frmdatban_thanhtoan_cashier.txtsodienthoaikh, InstanceHolder01.owr(txtsodienthoaikh));
				TundraCache.kft(frmdatban_thanhtoan_cashier.txtmadatban, InstanceHolder01.owr(txtmadatban));
				TundraCache.kft(frmdatban_thanhtoan_cashier.txtsoban, InstanceHolder01.owr(cmbban));
				TundraCache.kft(frmdatban_thanhtoan_cashier.txtmahoadon, InstanceHolder01.owr(txtBillCode));
				TundraCache.kft(frmdatban_thanhtoan_cashier.txttongtienkhachtra, InstanceHolder01.owr(txttong_khachtra));
				TundraCache.kft(frmdatban_thanhtoan_cashier.txtkhachtra_vietnam, InstanceHolder01.owr(txttong_khachtra));
				TundraCache.kft(frmdatban_thanhtoan_cashier.txttientiepkhach, InstanceHolder01.owr(txttong_khachtra));
				TundraCache.kft(frmdatban_thanhtoan_cashier.txtthungan, InstanceHolder01.owr(txtmanv));
				frmdatban_thanhtoan_cashier.manhanvien_chamsoc = InstanceHolder01.owr(txtnhanvien_cs);
				DialogResult dialogResult2 = RavenToken.kjl(frmdatban_thanhtoan_cashier);
				UmberMarker.kyp(this);
			}
			catch (Exception ex)
			{
				InstanceHolder21.pdh(ConnectionSettings, CedarToken.kif(ex), LumenRelay.kub(BravoPort.klx(ex)));
				if (transaction != null)
					GaleMarker.kxl(transaction);
				DialogResult dialogResult3 = MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(19876));
			}
			finally
			{
				if (((int)QuartzVault.kwh(ExtraConnection) == Constants.ReadConstant(14068) ? 1 : 0) != Constants.ReadConstant(14072))
				{
					CedarVault.kvf(ExtraConnection);
					MapleRelay.kud(ExtraCommand);
				}
			}
		}
	}

	private void LoadBookingState(object sender, EventArgs e)
	{
		string sql = SableAnchor.kqx(ResourceStrings.ReadString(20981), InstanceHolder01.owr(txtmadatban).Replace("'", "''"), ResourceStrings.ReadString(2662));
		DataTable dt = JuniperLedger.kzp(ConnectionSettings, sql);
		if ((TundraMarker.kyn(FjordMarker.kxi(dt)) > Constants.ReadConstant(14076) ? 1 : 0) != Constants.ReadConstant(14080))
		{
			SaveBookingSecondary();
		}
		else
		{
			SaveInvoice();
		}
	}

	private void OpenChangeMoneyForm(object sender, EventArgs e)
	{
		frmdoitien frmdoitien = HarborVault.kvp();
		DialogResult dialogResult = RavenToken.kjl(frmdoitien);
	}

	private void OpenCancelBillForm(object sender, EventArgs e)
	{
		frmhoadon_dieuchinh_huybill frmhuybill = VioletVault.kwr();
		TundraCache.kft(frmhuybill.txtmanv, InstanceHolder01.owr(txtmanv));
		TundraCache.kft(frmhuybill.txthotennv, InstanceHolder01.owr(txthotennv));
		TundraCache.kft(frmhuybill.txtmahoadon, InstanceHolder01.owr(txtBillCode));
		TundraCache.kft(frmhuybill.txtsoban, InstanceHolder01.owr(cmbban));
		TundraCache.kft(frmhuybill.txtdatban, InstanceHolder01.owr(txtmadatban));
		DialogResult dialogResult = RavenToken.kjl(frmhuybill);
		UmberMarker.kyp(this);
	}

	private void ToggleDiscountFormat(object sender, EventArgs e)
	{
		try
		{
			if ((_thanhtien_giamgia ? 1 : 0) != Constants.ReadConstant(14084))
			{
				string text = InstanceHolder01.owr(txtthanhtien_dagiamgia);
				if ((InstanceHolder16.pcx(text) ? 1 : 0) != Constants.ReadConstant(14088))
				{
					return;
				}
				int num = KestrelPort.kmp(text, (char)Constants.ReadConstant(14092));
				if ((num == Constants.ReadConstant(14096) ? 1 : 0) == Constants.ReadConstant(14100))
				{
					string arg = UmberGate.kln(text, num + Constants.ReadConstant(14104), Constants.ReadConstant(14108));
					InstanceHolder16.pcx(arg);
				}
				char[] separators = new char[Constants.ReadConstant(14112)];
				separators[Constants.ReadConstant(14116)] = (char)Constants.ReadConstant(14120);
				double percentageDiscountValue = SablePin.oki(JuniperCore.oqm(InstanceHolder01.owr(txtthanhtien_dagiamgia), separators));
				_thanhtien_giamgia = Constants.ReadConstant(14124) != 0;
				TundraCache.kft(txtthanhtien_dagiamgia, DeltaPin.oec(ref percentageDiscountValue, ResourceStrings.ReadString(2727)));
			}
			else
			{
				_thanhtien_giamgia = Constants.ReadConstant(14128) != 0;
				QuartzToken.kjj(txtthanhtien_dagiamgia, GaleGate.kkl(txtthanhtien_dagiamgia), Constants.ReadConstant(14132));
			}
		}
		catch (Exception ex)
		{
			DialogResult dialogResult = MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(2742));
		}
		RecalculateAmountDue();
	}

	private void RecalculateAmountDue()
	{
		int skip = !DeltaToken.kih(InstanceHolder01.owr(txtvoucher), "") ? Constants.ReadConstant(14140) : ((DeltaToken.kih(InstanceHolder01.owr(txtthanhtien_dagiamgia), "") ? 1 : 0) == Constants.ReadConstant(14136) ? 1 : 0);
		if (skip != 0)
		{
			return;
		}
		try
		{
			string text = InstanceHolder01.owr(txtvoucher);
			char[] obj = new char[Constants.ReadConstant(14144)];
			obj[Constants.ReadConstant(14148)] = (char)Constants.ReadConstant(14152);
			double num = SablePin.oki(JuniperCore.oqm(text, obj));
			string text2 = InstanceHolder01.owr(txtthanhtien_dagiamgia);
			obj = new char[Constants.ReadConstant(14156)];
			obj[Constants.ReadConstant(14160)] = (char)Constants.ReadConstant(14164);
			double num2 = SablePin.oki(JuniperCore.oqm(text2, obj));
			double num3 = Constants.phe(14168) + FjordLens.kob(num2 - num, Constants.ReadConstant(14176));
			TundraCache.kft(txttong_khachtra, PinePort.kmz(ref num3));
		}
		catch (Exception ex)
		{
			InstanceHolder21.pdh(ConnectionSettings, CedarToken.kif(ex), LumenRelay.kub(BravoPort.klx(ex)));
		}
	}

	private void ToggleServiceCharge(object sender, EventArgs e)
	{
		try
		{
			if ((_phiphucvu ? 1 : 0) != Constants.ReadConstant(14180))
			{
				string text = InstanceHolder01.owr(ServiceChargeBox);
				if ((InstanceHolder16.pcx(text) ? 1 : 0) != Constants.ReadConstant(14184))
				{
					return;
				}
				int num = KestrelPort.kmp(text, (char)Constants.ReadConstant(14188));
				if ((num == Constants.ReadConstant(14192) ? 1 : 0) == Constants.ReadConstant(14196))
				{
					string arg = UmberGate.kln(text, num + Constants.ReadConstant(14200), Constants.ReadConstant(14204));
					InstanceHolder16.pcx(arg);
				}
				char[] separators = new char[Constants.ReadConstant(14208)];
				separators[Constants.ReadConstant(14212)] = (char)Constants.ReadConstant(14216);
				double percentageDiscountValue = SablePin.oki(JuniperCore.oqm(InstanceHolder01.owr(ServiceChargeBox), separators));
				_phiphucvu = Constants.ReadConstant(14220) != 0;
				TundraCache.kft(ServiceChargeBox, DeltaPin.oec(ref percentageDiscountValue, ResourceStrings.ReadString(2727)));
			}
			else
			{
				_phiphucvu = Constants.ReadConstant(14224) != 0;
				QuartzToken.kjj(ServiceChargeBox, GaleGate.kkl(ServiceChargeBox), Constants.ReadConstant(14228));
			}
		}
		catch (Exception ex)
		{
			DialogResult dialogResult = MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(2742));
		}
	}

	private void ToggleVoucher(object sender, EventArgs e)
	{
		try
		{
			if ((_voucher ? 1 : 0) != Constants.ReadConstant(14232))
			{
				string text = InstanceHolder01.owr(txtvoucher);
				if ((InstanceHolder16.pcx(text) ? 1 : 0) != Constants.ReadConstant(14236))
				{
					return;
				}
				int num = KestrelPort.kmp(text, (char)Constants.ReadConstant(14240));
				if ((num == Constants.ReadConstant(14244) ? 1 : 0) == Constants.ReadConstant(14248))
				{
					string arg = UmberGate.kln(text, num + Constants.ReadConstant(14252), Constants.ReadConstant(14256));
					InstanceHolder16.pcx(arg);
				}
				char[] separators = new char[Constants.ReadConstant(14260)];
				separators[Constants.ReadConstant(14264)] = (char)Constants.ReadConstant(14268);
				double percentageDiscountValue = SablePin.oki(JuniperCore.oqm(InstanceHolder01.owr(txtvoucher), separators));
				_voucher = Constants.ReadConstant(14272) != 0;
				TundraCache.kft(txtvoucher, DeltaPin.oec(ref percentageDiscountValue, ResourceStrings.ReadString(2727)));
			}
			else
			{
				_voucher = Constants.ReadConstant(14276) != 0;
				QuartzToken.kjj(txtvoucher, GaleGate.kkl(txtvoucher), Constants.ReadConstant(14280));
			}
			RecalculateAmountDue();
			UpdateRemainingPayment();
		}
		catch (Exception ex)
		{
			DialogResult dialogResult = MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(2742));
		}
	}

	private void LoadCaretakerName()
	{
		try
		{
			string sql = SableAnchor.kqx(ResourceStrings.ReadString(14504), LumenRelay.kub(JuniperHolder.kdd(InstanceHolder01.owr(txtnhanvien_cs))).Replace("'", "''"), ResourceStrings.ReadString(2662));
			DataTable dataTable = JuniperLedger.kzp(ConnectionSettings, sql);
			if ((TundraMarker.kyn(FjordMarker.kxi(dataTable)) > Constants.ReadConstant(14284) ? 1 : 0) != Constants.ReadConstant(14288))
			{
				TundraCache.kft(txthotennvcs, LumenRelay.kub(BravoVault.kvd(PineVault.kwf(FjordMarker.kxi(dataTable), Constants.ReadConstant(14292)), Constants.ReadConstant(14296))));
			}
			else
			{
				TundraCache.kft(txthotennvcs, ResourceStrings.ReadString(21078));
			}
		}
		catch (Exception ex)
		{
			DialogResult dialogResult = MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(21091));
			InstanceHolder05.owz(ConnectionSettings, CedarToken.kif(ex));
		}
	}

	private void OnCaretakerChanged(object sender, EventArgs e)
	{
		if ((DeltaToken.kih(InstanceHolder01.owr(txtnhanvien_cs), "") ? 1 : 0) != Constants.ReadConstant(14300))
		{
			LoadCaretakerName();
		}
	}
}
