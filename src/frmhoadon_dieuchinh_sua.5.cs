using System;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Management;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Security.Cryptography;
using PellaLio;

namespace PellaLio.Admin
{
	public partial class frmhoadon_dieuchinh_sua : OfficeForm
	{
		private void SaveAndPrintInvoice()
		{
			string text = BuildPaymentSummary();
			if ((Support.DeltaToken.kih(text, Support.ResourceStrings.ReadString(3041)) ? 1 : 0) != Support.Constants.ReadConstant(80740))
			{
				DialogResult dialogResult = Support.NovaSlot.khd(Support.EmberHolder.kct(Support.ResourceStrings.ReadString(3305), text), Support.ResourceStrings.ReadString(3346), (MessageBoxButtons)Support.Constants.ReadConstant(80744), (MessageBoxIcon)Support.Constants.ReadConstant(80748));
				return;
			}
			this.connectionSync = Support.FjordHolder.kcv(this.ConnectionConfig);
			SqlTransaction sqlTransaction = null;
			bool committed = false;

			try
			{
				Support.MapleKey.nxw(this.connectionSync);
				sqlTransaction = Support.TundraCell.leb(this.connectionSync);
				string text2 = Support.InstanceHolder01.owr(this.txttongtien_chuavat);
				char[] array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(80760);
				double num = Support.SablePin.oki(Support.JuniperCore.oqm(text2, array));
				string text3 = Support.InstanceHolder01.owr(this.TxtSubtotalVat);
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(80772);
				double num2 = Support.SablePin.oki(Support.JuniperCore.oqm(text3, array));
				string text4 = Support.InstanceHolder01.owr(this.txtphiphucvu);
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(80784);
				double num3 = Support.SablePin.oki(Support.JuniperCore.oqm(text4, array));
				string text5 = Support.InstanceHolder01.owr(this.txttongtien_vat_pv);
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(80796);
				double num4 = Support.SablePin.oki(Support.JuniperCore.oqm(text5, array));
				string text6 = Support.InstanceHolder01.owr(this.txtphantram_giamgia);
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(80808);
				double num5 = Support.SablePin.oki(Support.JuniperCore.oqm(text6, array));
				string text7 = Support.InstanceHolder01.owr(this.txtthanhtien_dagiamgia);
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(80820);
				double num6 = Support.SablePin.oki(Support.JuniperCore.oqm(text7, array));
				string text8 = Support.InstanceHolder01.owr(this.txtvoucher);
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(80832);
				double num7 = Support.SablePin.oki(Support.JuniperCore.oqm(text8, array));
				string text9 = Support.InstanceHolder01.owr(this.txttong_khachtra);
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(80844);
				double num8 = Support.SablePin.oki(Support.JuniperCore.oqm(text9, array));
				double num9 = Support.Constants.phe(80848);
				num9 += Support.FjordLens.kob(num4 * num5 / Support.Constants.phe(80856), Support.Constants.ReadConstant(80864));
				string text10 = Support.VioletMarker.kyr(Support.InstanceHolder01.owr(this.txthotennv), Support.ResourceStrings.ReadString(20338), Support.InstanceHolder01.owr(this.txtmanv), Support.ResourceStrings.ReadString(20343));
				string text11 = Support.JuniperBeacon.ksb(new string[]
				{
					Support.ResourceStrings.ReadString(20346),
					Library.Convertdouble2string(ref num), Support.ResourceStrings.ReadString(20437),
					Library.Convertdouble2string(ref num2), Support.ResourceStrings.ReadString(20462),
					Library.Convertdouble2string(ref num3), Support.ResourceStrings.ReadString(14431)
				});
				string item = text11;
				text11 = Support.JuniperBeacon.ksb(new string[]
				{
					item, Support.ResourceStrings.ReadString(20493),
					Library.Convertdouble2string(ref num4), Support.ResourceStrings.ReadString(20534),
					Library.Convertdouble2string(ref num5), Support.ResourceStrings.ReadString(20567),
					Library.Convertdouble2string(ref num9), Support.ResourceStrings.ReadString(14431)
				});
				item = text11;
				text11 = Support.JuniperBeacon.ksb(new string[]
				{
					item, Support.ResourceStrings.ReadString(20600),
					Library.Convertdouble2string(ref num6), Support.ResourceStrings.ReadString(20643),
					Library.Convertdouble2string(ref num7), Support.ResourceStrings.ReadString(20668),
					Library.Convertdouble2string(ref num8), Support.ResourceStrings.ReadString(14431)
				});
				item = text11;
				text11 = Support.JuniperBeacon.ksb(new string[]
				{
					item, Support.ResourceStrings.ReadString(20725),
					Library.Convertdouble2string(ref num8), Support.ResourceStrings.ReadString(20815),
					Support.FjordAnchor.kpx(ref this.dt_server, Support.ResourceStrings.ReadString(8695)), Support.ResourceStrings.ReadString(20840),
					text10, Support.ResourceStrings.ReadString(14431)
				});
				text11 = Support.VioletMarker.kyr(text11, Support.ResourceStrings.ReadString(96253), Support.InstanceHolder01.owr(this.txtmadatban), Support.ResourceStrings.ReadString(2662));
				this.commandSync = Support.OnyxProbe.lbv(text11, this.connectionSync, sqlTransaction);
				int num10 = Support.AlphaProbe.lat(this.commandSync);
				if ((Support.DeltaToken.kih(Support.InstanceHolder01.owr(this.TxtOrderNote), "") ? 1 : 0) != Support.Constants.ReadConstant(81008))
				{
					string text12 = Support.SableAnchor.kqx(Support.ResourceStrings.ReadString(19532), Support.FjordAnchor.kpx(ref this.dt_server, Support.ResourceStrings.ReadString(14410)), Support.ResourceStrings.ReadString(14431));
					text11 = Support.JuniperBeacon.ksb(new string[]
					{
						text12, Support.ResourceStrings.ReadString(19645),
						Support.FjordAnchor.kpx(ref this.dt_server, Support.ResourceStrings.ReadString(8695)), Support.ResourceStrings.ReadString(19666),
						ChuanHoaChuoi(Support.LumenRelay.kub(Support.JuniperHolder.kdd(Support.InstanceHolder01.owr(this.TxtOrderNote)))), Support.ResourceStrings.ReadString(2662)
					});
					this.commandSync = Support.OnyxProbe.lbv(text11, this.connectionSync, sqlTransaction);
					int num11 = Support.AlphaProbe.lat(this.commandSync);
					if ((Support.DeltaToken.kih(Support.InstanceHolder01.owr(this.TxtPaymentNote), "") ? 1 : 0) != Support.Constants.ReadConstant(81040))
					{
						string text13 = Support.ResourceStrings.ReadString(19699);
						text11 = Support.JuniperBeacon.ksb(new string[]
						{
							text13, Support.ResourceStrings.ReadString(19855),
							Support.InstanceHolder01.owr(this.txtmadatban), Support.ResourceStrings.ReadString(14401),
							ChuanHoaChuoi(Support.InstanceHolder01.owr(this.TxtPaymentNote)), Support.ResourceStrings.ReadString(14443),
							Library.Convertdouble2string(ref num7), Support.ResourceStrings.ReadString(14431)
						});
						text13 = text11;
						text11 = Support.JuniperBeacon.ksb(new string[]
						{
							text13, Support.ResourceStrings.ReadString(20208),
							Support.FjordAnchor.kpx(ref this.dt_server, Support.ResourceStrings.ReadString(14410)), Support.ResourceStrings.ReadString(14443),
							Support.FjordAnchor.kpx(ref this.dt_server, Support.ResourceStrings.ReadString(8695)), Support.ResourceStrings.ReadString(14401),
							ChuanHoaChuoi(Support.InstanceHolder01.owr(this.TxtOrderNote)), Support.ResourceStrings.ReadString(11466)
						});
						this.commandSync = Support.OnyxProbe.lbv(text11, this.connectionSync, sqlTransaction);
						int num12 = Support.AlphaProbe.lat(this.commandSync);
					}
				}
				string text14 = Support.SableAnchor.kqx(Support.ResourceStrings.ReadString(20213), Support.LumenRelay.kub(Support.JuniperHolder.kdd(Support.InstanceHolder01.owr(this.cmbban))), Support.ResourceStrings.ReadString(2662));
				this.commandSync = Support.OnyxProbe.lbv(text14, this.connectionSync, sqlTransaction);
				int num13 = Support.AlphaProbe.lat(this.commandSync);
				Support.KestrelLedger.kzr(sqlTransaction);
				committed = true;
				this.LoadDiscountInfo();
				int num14 = Support.Constants.ReadConstant(81116);
				while (num14 < this.solanin)
				{
					this.PrintInvoice(Support.InstanceHolder01.owr(this.txtmadatban));
					num14 += Support.Constants.ReadConstant(81120);
				}
			}
			catch (Exception ex)
			{
				Support.InstanceHolder21.pdh(this.ConnectionConfig, Support.CedarToken.kif(ex), Support.LumenRelay.kub(Support.BravoPort.klx(ex)));
				if (!committed && sqlTransaction != null)
				{
					Support.GaleMarker.kxl(sqlTransaction);
				}
				DialogResult dialogResult2 = Support.MapleSlot.khb(Support.CedarToken.kif(ex), Support.ResourceStrings.ReadString(19876));
			}
			finally
			{
				if (((int)Support.QuartzVault.kwh(this.connectionSync) == Support.Constants.ReadConstant(81124) ? 1 : 0) != Support.Constants.ReadConstant(81128))
				{
					Support.CedarVault.kvf(this.connectionSync);
					Support.MapleRelay.kud(this.commandSync);
				}
			}
		}

		private void SaveAndOpenPaymentForm()
		{
			string text = BuildPaymentSummary();
			if ((Support.DeltaToken.kih(text, Support.ResourceStrings.ReadString(3041)) ? 1 : 0) != Support.Constants.ReadConstant(81132))
			{
				DialogResult dialogResult = Support.NovaSlot.khd(Support.EmberHolder.kct(Support.ResourceStrings.ReadString(3305), text), Support.ResourceStrings.ReadString(3346), (MessageBoxButtons)Support.Constants.ReadConstant(81136), (MessageBoxIcon)Support.Constants.ReadConstant(81140));
				return;
			}
			this.connectionArchive = Support.FjordHolder.kcv(this.ConnectionConfig);
			SqlTransaction sqlTransaction = null;

			try
			{
				Support.MapleKey.nxw(this.connectionArchive);
				sqlTransaction = Support.TundraCell.leb(this.connectionArchive);
				string text2 = Support.InstanceHolder01.owr(this.txttongtien_chuavat);
				char[] array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(81152);
				double num = Support.SablePin.oki(Support.JuniperCore.oqm(text2, array));
				string text3 = Support.InstanceHolder01.owr(this.TxtSubtotalVat);
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(81164);
				double num2 = Support.SablePin.oki(Support.JuniperCore.oqm(text3, array));
				string text4 = Support.InstanceHolder01.owr(this.txtphiphucvu);
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(81176);
				double num3 = Support.SablePin.oki(Support.JuniperCore.oqm(text4, array));
				string text5 = Support.InstanceHolder01.owr(this.txttongtien_vat_pv);
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(81188);
				double num4 = Support.SablePin.oki(Support.JuniperCore.oqm(text5, array));
				string text6 = Support.InstanceHolder01.owr(this.txtphantram_giamgia);
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(81200);
				double num5 = Support.SablePin.oki(Support.JuniperCore.oqm(text6, array));
				string text7 = Support.InstanceHolder01.owr(this.txtthanhtien_dagiamgia);
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(81212);
				double num6 = Support.SablePin.oki(Support.JuniperCore.oqm(text7, array));
				string text8 = Support.InstanceHolder01.owr(this.txtvoucher);
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(81224);
				double num7 = Support.SablePin.oki(Support.JuniperCore.oqm(text8, array));
				string text9 = Support.InstanceHolder01.owr(this.txttong_khachtra);
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(81236);
				double num8 = Support.SablePin.oki(Support.JuniperCore.oqm(text9, array));
				double num9 = Support.Constants.phe(81240);
				num9 += Support.FjordLens.kob(num4 * num5 / Support.Constants.phe(81248), Support.Constants.ReadConstant(81256));
				string items_nm = Support.StaticHolder257.oog(this);
				string text10 = Support.ResourceStrings.ReadString(18995);
				text10 = Support.EmberHolder.kct(text10, Support.ResourceStrings.ReadString(95772));
				string text11 = Support.JuniperBeacon.ksb(new string[]
				{
					text10, Support.ResourceStrings.ReadString(19457),
					Support.LumenRelay.kub(items_nm), Support.ResourceStrings.ReadString(14401),
					Support.InstanceHolder01.owr(this.txtmadatban), Support.ResourceStrings.ReadString(14401),
					Library.Convertdouble2string(ref num), Support.ResourceStrings.ReadString(14401),
					Library.Convertdouble2string(ref num2), Support.ResourceStrings.ReadString(14401),
					Library.Convertdouble2string(ref num3), Support.ResourceStrings.ReadString(14431)
				});
				string item = text11;
				text11 = Support.JuniperBeacon.ksb(new string[]
				{
					item, Support.ResourceStrings.ReadString(14436),
					Library.Convertdouble2string(ref num4), Support.ResourceStrings.ReadString(14401),
					Library.Convertdouble2string(ref num5), Support.ResourceStrings.ReadString(14401),
					Library.Convertdouble2string(ref num9), Support.ResourceStrings.ReadString(14401),
					Library.Convertdouble2string(ref num6), Support.ResourceStrings.ReadString(14431)
				});
				item = text11;
				text11 = Support.JuniperBeacon.ksb(new string[]
				{
					item, Support.ResourceStrings.ReadString(14436),
					Library.Convertdouble2string(ref num7), Support.ResourceStrings.ReadString(19480),
					Library.Convertdouble2string(ref num8), Support.ResourceStrings.ReadString(19480),
					Library.Convertdouble2string(ref num8), Support.ResourceStrings.ReadString(14431)
				});
				item = text11;
				DateTime ngaylap = Support.DeltaCell.lcv(this.dt_ngaylap);
				text11 = Support.JuniperBeacon.ksb(new string[]
				{
					item, Support.ResourceStrings.ReadString(14436),
					Support.FjordAnchor.kpx(ref ngaylap, Support.ResourceStrings.ReadString(19499)), Support.ResourceStrings.ReadString(14401),
					Support.FjordAnchor.kpx(ref this.dt_server, Support.ResourceStrings.ReadString(8695)), Support.ResourceStrings.ReadString(14401),
					Support.InstanceHolder01.owr(this.txtmanv), Support.ResourceStrings.ReadString(14401),
					Support.FjordAnchor.kpx(ref this.dt_server, Support.ResourceStrings.ReadString(14410)), Support.ResourceStrings.ReadString(11466)
				});
				this.commandArchive = Support.OnyxProbe.lbv(text11, this.connectionArchive, sqlTransaction);
				int num10 = Support.AlphaProbe.lat(this.commandArchive);
				if ((Support.DeltaToken.kih(Support.InstanceHolder01.owr(this.TxtOrderNote), "") ? 1 : 0) != Support.Constants.ReadConstant(81436))
				{
					string text12 = Support.SableAnchor.kqx(Support.ResourceStrings.ReadString(19532), Support.FjordAnchor.kpx(ref this.dt_server, Support.ResourceStrings.ReadString(14410)), Support.ResourceStrings.ReadString(14431));
					text11 = Support.JuniperBeacon.ksb(new string[]
					{
						text12, Support.ResourceStrings.ReadString(19645),
						Support.FjordAnchor.kpx(ref this.dt_server, Support.ResourceStrings.ReadString(8695)), Support.ResourceStrings.ReadString(19666),
						ChuanHoaChuoi(Support.LumenRelay.kub(Support.JuniperHolder.kdd(Support.InstanceHolder01.owr(this.TxtOrderNote)))), Support.ResourceStrings.ReadString(2662)
					});
					this.commandArchive = Support.OnyxProbe.lbv(text11, this.connectionArchive, sqlTransaction);
					int num11 = Support.AlphaProbe.lat(this.commandArchive);
					if ((Support.DeltaToken.kih(Support.InstanceHolder01.owr(this.TxtPaymentNote), "") ? 1 : 0) != Support.Constants.ReadConstant(81468))
					{
						string text13 = Support.ResourceStrings.ReadString(19699);
						text11 = Support.JuniperBeacon.ksb(new string[]
						{
							text13, Support.ResourceStrings.ReadString(19855),
							Support.InstanceHolder01.owr(this.txtmadatban), Support.ResourceStrings.ReadString(14401),
							ChuanHoaChuoi(Support.InstanceHolder01.owr(this.TxtPaymentNote)), Support.ResourceStrings.ReadString(14443),
							Library.Convertdouble2string(ref num7), Support.ResourceStrings.ReadString(14431)
						});
						text13 = text11;
						text11 = Support.JuniperBeacon.ksb(new string[]
						{
							text13, Support.ResourceStrings.ReadString(14436),
							Support.FjordAnchor.kpx(ref this.dt_server, Support.ResourceStrings.ReadString(14410)), Support.ResourceStrings.ReadString(14401),
							Support.FjordAnchor.kpx(ref this.dt_server, Support.ResourceStrings.ReadString(8695)), Support.ResourceStrings.ReadString(14401),
							ChuanHoaChuoi(Support.InstanceHolder01.owr(this.TxtOrderNote)), Support.ResourceStrings.ReadString(11466)
						});
						this.commandArchive = Support.OnyxProbe.lbv(text11, this.connectionArchive, sqlTransaction);
						int num12 = Support.AlphaProbe.lat(this.commandArchive);
					}
				}
				Support.KestrelLedger.kzr(sqlTransaction);
				this.LoadDiscountInfo();
				frmhoadon_dieuchinh_thanhtoan frmhoadon_dieuchinh_thanhtoan = Support.StaticHolder258.ooi();
				Support.TundraCache.kft(frmhoadon_dieuchinh_thanhtoan.txtmakh, Support.InstanceHolder01.owr(this.txtmakh));
				Support.TundraCache.kft(frmhoadon_dieuchinh_thanhtoan.txttenkh, Support.InstanceHolder01.owr(this.txttenkh));
				Support.TundraCache.kft(frmhoadon_dieuchinh_thanhtoan.txtsodienthoaikh, Support.InstanceHolder01.owr(this.txtsodienthoaikh));
				Support.TundraCache.kft(frmhoadon_dieuchinh_thanhtoan.txtmadatban, Support.InstanceHolder01.owr(this.txtmadatban));
				Support.TundraCache.kft(frmhoadon_dieuchinh_thanhtoan.txtsoban, Support.InstanceHolder01.owr(this.cmbban));
				Support.TundraCache.kft(frmhoadon_dieuchinh_thanhtoan.txtmahoadon, Support.InstanceHolder01.owr(this.invoiceCodeBox));
				Support.TundraCache.kft(frmhoadon_dieuchinh_thanhtoan.txttongtienkhachtra, Support.InstanceHolder01.owr(this.txttong_khachtra));
				Support.TundraCache.kft(frmhoadon_dieuchinh_thanhtoan.txtkhachtra_vietnam, Support.InstanceHolder01.owr(this.txttong_khachtra));
				Support.TundraCache.kft(frmhoadon_dieuchinh_thanhtoan.txttientiepkhach, Support.InstanceHolder01.owr(this.txttong_khachtra));
				Support.TundraCache.kft(frmhoadon_dieuchinh_thanhtoan.txtthungan, Support.InstanceHolder01.owr(this.txtmanv));
				frmhoadon_dieuchinh_thanhtoan.manhanvien_chamsoc = Support.InstanceHolder01.owr(this.txtnhanvien_cs);
				DialogResult dialogResult2 = Support.RavenToken.kjl(frmhoadon_dieuchinh_thanhtoan);
				Support.UmberMarker.kyp(this);
			}
			catch (Exception ex)
			{
				Support.InstanceHolder21.pdh(this.ConnectionConfig, Support.CedarToken.kif(ex), Support.LumenRelay.kub(Support.BravoPort.klx(ex)));
				DialogResult dialogResult3 = Support.MapleSlot.khb(Support.CedarToken.kif(ex), Support.ResourceStrings.ReadString(19876));
				if (sqlTransaction != null)
					Support.GaleMarker.kxl(sqlTransaction);
			}
			finally
			{
				if (((int)Support.QuartzVault.kwh(this.connectionArchive) == Support.Constants.ReadConstant(81544) ? 1 : 0) != Support.Constants.ReadConstant(81548))
				{
					Support.CedarVault.kvf(this.connectionArchive);
					Support.MapleRelay.kud(this.commandArchive);
				}
			}
		}
	}
}
