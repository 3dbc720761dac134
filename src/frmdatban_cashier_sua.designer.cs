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
		if ((text == ResourceStrings.ReadString(3041) ? 1 : 0) != Constants.ReadConstant(13232))
		{
			DialogResult dialogResult = MessageBox.Show(ResourceStrings.ReadString(3305) + text, ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(13236), (MessageBoxIcon)Constants.ReadConstant(13240));
		}
		else
		{
			ReserveConnection = ConnectionSettings.KetNoi();
			SqlTransaction transaction = null;
			try
			{
				ReserveConnection.Open();
				transaction = ReserveConnection.BeginTransaction();
				char[] separators = new char[Constants.ReadConstant(13244)];
				separators[Constants.ReadConstant(13248)] = (char)Constants.ReadConstant(13252);
				double num = Convert.ToDouble(txttongtien_chuavat.Text.Trim(separators));
				separators = new char[Constants.ReadConstant(13256)];
				separators[Constants.ReadConstant(13260)] = (char)Constants.ReadConstant(13264);
				double num2 = Convert.ToDouble(vatAmountBox.Text.Trim(separators));
				separators = new char[Constants.ReadConstant(13268)];
				separators[Constants.ReadConstant(13272)] = (char)Constants.ReadConstant(13276);
				double num3 = Convert.ToDouble(ServiceChargeBox.Text.Trim(separators));
				separators = new char[Constants.ReadConstant(13280)];
				separators[Constants.ReadConstant(13284)] = (char)Constants.ReadConstant(13288);
				double num4 = Convert.ToDouble(txttongtien_vat_pv.Text.Trim(separators));
				separators = new char[Constants.ReadConstant(13292)];
				separators[Constants.ReadConstant(13296)] = (char)Constants.ReadConstant(13300);
				double percentageDiscountValue = Convert.ToDouble(txtphantram_giamgia.Text.Trim(separators));
				separators = new char[Constants.ReadConstant(13304)];
				separators[Constants.ReadConstant(13308)] = (char)Constants.ReadConstant(13312);
				double num5 = Convert.ToDouble(txtthanhtien_dagiamgia.Text.Trim(separators));
				separators = new char[Constants.ReadConstant(13316)];
				separators[Constants.ReadConstant(13320)] = (char)Constants.ReadConstant(13324);
				double gg = Convert.ToDouble(txtvoucher.Text.Trim(separators));
				separators = new char[Constants.ReadConstant(13328)];
				separators[Constants.ReadConstant(13332)] = (char)Constants.ReadConstant(13336);
				double num6 = Convert.ToDouble(txttong_khachtra.Text.Trim(separators));
				double num7 = Constants.phe(13340) + Math.Round(num4 * percentageDiscountValue / Constants.phe(13348), Constants.ReadConstant(13356));
				double num8 = num - num * percentageDiscountValue / Constants.phe(13360);
				string txtrefnonew = this.mahodon_new();
				string text3 = ResourceStrings.ReadString(18995);
				text3 = text3 + ResourceStrings.ReadString(19205);
				string sQLstatement = text3;
				sQLstatement = string.Concat(new string[]
				{
					sQLstatement,
					ResourceStrings.ReadString(19457),
					txtrefnonew ?? "",
					ResourceStrings.ReadString(14401),
					txtmadatban.Text.Replace("'", "''"),
					ResourceStrings.ReadString(14401),
					num.ToString(),
					ResourceStrings.ReadString(14401),
					num2.ToString(),
					ResourceStrings.ReadString(14401),
					num3.ToString(),
					ResourceStrings.ReadString(14431)
				});
				sQLstatement = string.Concat(new string[]
				{
					sQLstatement,
					ResourceStrings.ReadString(14436),
					num4.ToString(),
					ResourceStrings.ReadString(14401),
					percentageDiscountValue.ToString(),
					ResourceStrings.ReadString(14401),
					num7.ToString(),
					ResourceStrings.ReadString(14401),
					num5.ToString(),
					ResourceStrings.ReadString(14431)
				});
				sQLstatement = string.Concat(new string[]
				{
					sQLstatement,
					ResourceStrings.ReadString(14436),
					gg.ToString(),
					ResourceStrings.ReadString(19480),
					num6.ToString(),
					ResourceStrings.ReadString(19480),
					num6.ToString(),
					ResourceStrings.ReadString(14431)
				});
				DateTime dateTime = dt_ngaylap.Value;
				string text4 = string.Concat(new string[]
				{
					sQLstatement,
					ResourceStrings.ReadString(14436),
					dateTime.ToString(ResourceStrings.ReadString(19499)),
					ResourceStrings.ReadString(14401),
					dt_server.ToString(ResourceStrings.ReadString(8695)),
					ResourceStrings.ReadString(14401),
					txtmanv.Text.Replace("'", "''"),
					ResourceStrings.ReadString(14401),
					dt_server.ToString(ResourceStrings.ReadString(14410)),
					ResourceStrings.ReadString(14401),
					num8.ToString(),
					ResourceStrings.ReadString(11466)
				});
				ReserveCommand = new SqlCommand(text4, ReserveConnection, transaction);
				int num10 = ReserveCommand.ExecuteNonQuery();
				if ((can.Text == "" ? 1 : 0) != Constants.ReadConstant(13552))
				{
					string text5 = string.Concat(ResourceStrings.ReadString(19532), dt_server.ToString(ResourceStrings.ReadString(14410)), ResourceStrings.ReadString(14431));
					text5 = string.Concat(new string[]
					{
						text5,
						ResourceStrings.ReadString(19645),
						dt_server.ToString(ResourceStrings.ReadString(8695)),
						ResourceStrings.ReadString(19666),
						can.Text.Trim().Replace("'", "''"),
						ResourceStrings.ReadString(2662)
					});
					ReserveCommand = new SqlCommand(text5, ReserveConnection, transaction);
					int num11 = ReserveCommand.ExecuteNonQuery();
					if ((SecondOptionalBox.Text == "" ? 1 : 0) != Constants.ReadConstant(13584))
					{
						string sql = ResourceStrings.ReadString(19699);
						sql = string.Concat(new string[]
						{
							sql,
							ResourceStrings.ReadString(19855),
							txtmadatban.Text.Replace("'", "''"),
							ResourceStrings.ReadString(14401),
							SecondOptionalBox.Text.Replace("'", "''"),
							ResourceStrings.ReadString(14443),
							gg.ToString(),
							ResourceStrings.ReadString(14431)
						});
						sql = string.Concat(new string[]
						{
							sql,
							ResourceStrings.ReadString(14436),
							dt_server.ToString(ResourceStrings.ReadString(14410)),
							ResourceStrings.ReadString(14401),
							dt_server.ToString(ResourceStrings.ReadString(8695)),
							ResourceStrings.ReadString(14401),
							can.Text.Replace("'", "''"),
							ResourceStrings.ReadString(11466)
						});
						ReserveCommand = new SqlCommand(sql, ReserveConnection, transaction);
						int num12 = ReserveCommand.ExecuteNonQuery();
					}
				}
				transaction.Commit();
				LoadDiscountInfo();
				frmdatban_thanhtoan_cashier frmdatban_thanhtoan_cashier = new frmdatban_thanhtoan_cashier();
				frmdatban_thanhtoan_cashier.txtmakh.Text = txtmakh.Text;
				frmdatban_thanhtoan_cashier.txttenkh.Text = txttenkh.Text;
				frmdatban_thanhtoan_cashier.txtsodienthoaikh.Text = txtsodienthoaikh.Text;
				frmdatban_thanhtoan_cashier.txtmadatban.Text = txtmadatban.Text;
				frmdatban_thanhtoan_cashier.txtsoban.Text = cmbban.Text;
				frmdatban_thanhtoan_cashier.txtmahoadon.Text = txtBillCode.Text;
				frmdatban_thanhtoan_cashier.txttongtienkhachtra.Text = txttong_khachtra.Text;
				frmdatban_thanhtoan_cashier.txtkhachtra_vietnam.Text = txttong_khachtra.Text;
				frmdatban_thanhtoan_cashier.txttientiepkhach.Text = txttong_khachtra.Text;
				frmdatban_thanhtoan_cashier.txtthungan.Text = txtmanv.Text;
				frmdatban_thanhtoan_cashier.manhanvien_chamsoc = txtnhanvien_cs.Text;
				DialogResult dialogResult2 = frmdatban_thanhtoan_cashier.ShowDialog();
				this.Close();
			}
			catch (Exception ex)
			{
				clsLogFile.ghi_API(ConnectionSettings, ex.Message, ex.StackTrace ?? "");
				DialogResult dialogResult3 = MessageBox.Show(ex.Message, ResourceStrings.ReadString(19876));
				if (transaction != null)
					transaction.Rollback();
			}
			finally
			{
				if (((int)ReserveConnection.State == Constants.ReadConstant(13660) ? 1 : 0) != Constants.ReadConstant(13664))
				{
					ReserveConnection.Close();
					ReserveCommand.Dispose();
				}
			}
		}
	}

	private void SaveBookingPaymentAlternate()
	{
		string text = BuildValidationMessage();
		if ((text == ResourceStrings.ReadString(3041) ? 1 : 0) != Constants.ReadConstant(13668))
		{
			DialogResult dialogResult = MessageBox.Show(ResourceStrings.ReadString(3305) + text, ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(13672), (MessageBoxIcon)Constants.ReadConstant(13676));
		}
		else
		{
			ExtraConnection = ConnectionSettings.KetNoi();
			SqlTransaction transaction = null;
			try
			{
				ExtraConnection.Open();
				transaction = ExtraConnection.BeginTransaction();
				char[] separators = new char[Constants.ReadConstant(13680)];
				separators[Constants.ReadConstant(13684)] = (char)Constants.ReadConstant(13688);
				double num = Convert.ToDouble(txttongtien_chuavat.Text.Trim(separators));
				separators = new char[Constants.ReadConstant(13692)];
				separators[Constants.ReadConstant(13696)] = (char)Constants.ReadConstant(13700);
				double num2 = Convert.ToDouble(vatAmountBox.Text.Trim(separators));
				separators = new char[Constants.ReadConstant(13704)];
				separators[Constants.ReadConstant(13708)] = (char)Constants.ReadConstant(13712);
				double num3 = Convert.ToDouble(ServiceChargeBox.Text.Trim(separators));
				separators = new char[Constants.ReadConstant(13716)];
				separators[Constants.ReadConstant(13720)] = (char)Constants.ReadConstant(13724);
				double num4 = Convert.ToDouble(txttongtien_vat_pv.Text.Trim(separators));
				separators = new char[Constants.ReadConstant(13728)];
				separators[Constants.ReadConstant(13732)] = (char)Constants.ReadConstant(13736);
				double percentageDiscountValue = Convert.ToDouble(txtphantram_giamgia.Text.Trim(separators));
				separators = new char[Constants.ReadConstant(13740)];
				separators[Constants.ReadConstant(13744)] = (char)Constants.ReadConstant(13748);
				double num5 = Convert.ToDouble(txtthanhtien_dagiamgia.Text.Trim(separators));
				separators = new char[Constants.ReadConstant(13752)];
				separators[Constants.ReadConstant(13756)] = (char)Constants.ReadConstant(13760);
				double gg = Convert.ToDouble(txtvoucher.Text.Trim(separators));
				separators = new char[Constants.ReadConstant(13764)];
				separators[Constants.ReadConstant(13768)] = (char)Constants.ReadConstant(13772);
				double num6 = Convert.ToDouble(txttong_khachtra.Text.Trim(separators));
				double num7 = Constants.phe(13776) + Math.Round(num4 * percentageDiscountValue / Constants.phe(13784), Constants.ReadConstant(13792));
				double num8 = num - num * percentageDiscountValue / Constants.phe(13796);
				string text3 = string.Concat(txthotennv.Text.Replace("'", "''"), ResourceStrings.ReadString(20338), txtmanv.Text.Replace("'", "''"), ResourceStrings.ReadString(20343));
				string text4 = string.Concat(new string[]
				{
					ResourceStrings.ReadString(20346),
					num.ToString(),
					ResourceStrings.ReadString(20437),
					num2.ToString(),
					ResourceStrings.ReadString(20462),
					num3.ToString(),
					ResourceStrings.ReadString(14431)
				});
				text4 = string.Concat(new string[]
				{
					text4,
					ResourceStrings.ReadString(20493),
					num4.ToString(),
					ResourceStrings.ReadString(20534),
					percentageDiscountValue.ToString(),
					ResourceStrings.ReadString(20567),
					num7.ToString(),
					ResourceStrings.ReadString(14431)
				});
				text4 = string.Concat(new string[]
				{
					text4,
					ResourceStrings.ReadString(20600),
					num5.ToString(),
					ResourceStrings.ReadString(20643),
					gg.ToString(),
					ResourceStrings.ReadString(20668),
					num6.ToString(),
					ResourceStrings.ReadString(14431)
				});
				text4 = string.Concat(new string[]
				{
					text4,
					ResourceStrings.ReadString(20725),
					num6.ToString(),
					ResourceStrings.ReadString(20772),
					num8.ToString(),
					ResourceStrings.ReadString(20815),
					dt_server.ToString(ResourceStrings.ReadString(8695)),
					ResourceStrings.ReadString(20840),
					text3,
					ResourceStrings.ReadString(20867),
					txtmadatban.Text.Replace("'", "''"),
					ResourceStrings.ReadString(2662)
				});
				string sql = text4;
				ExtraCommand = new SqlCommand(sql, ExtraConnection, transaction);
				int num10 = ExtraCommand.ExecuteNonQuery();
				if ((can.Text == "" ? 1 : 0) != Constants.ReadConstant(13960))
				{
					string text5 = string.Concat(ResourceStrings.ReadString(19532), dt_server.ToString(ResourceStrings.ReadString(14410)), ResourceStrings.ReadString(14431));
					text5 = string.Concat(new string[]
					{
						text5,
						ResourceStrings.ReadString(19645),
						dt_server.ToString(ResourceStrings.ReadString(8695)),
						ResourceStrings.ReadString(19666),
						can.Text.Trim().Replace("'", "''"),
						ResourceStrings.ReadString(2662)
					});
					ExtraCommand = new SqlCommand(text5, ExtraConnection, transaction);
					int num11 = ExtraCommand.ExecuteNonQuery();
					if ((SecondOptionalBox.Text == "" ? 1 : 0) != Constants.ReadConstant(13992))
					{
						string sql2 = ResourceStrings.ReadString(19699);
						sql2 = string.Concat(new string[]
						{
							sql2,
							ResourceStrings.ReadString(19855),
							txtmadatban.Text.Replace("'", "''"),
							ResourceStrings.ReadString(14401),
							SecondOptionalBox.Text.Replace("'", "''"),
							ResourceStrings.ReadString(14443),
							gg.ToString(),
							ResourceStrings.ReadString(14431)
						});
						sql2 = string.Concat(new string[]
						{
							sql2,
							ResourceStrings.ReadString(20208),
							dt_server.ToString(ResourceStrings.ReadString(14410)),
							ResourceStrings.ReadString(14443),
							dt_server.ToString(ResourceStrings.ReadString(8695)),
							ResourceStrings.ReadString(14401),
							can.Text.Replace("'", "''"),
							ResourceStrings.ReadString(11466)
						});
						ExtraCommand = new SqlCommand(sql2, ExtraConnection, transaction);
						int num12 = ExtraCommand.ExecuteNonQuery();
					}
				}
				transaction.Commit();
				LoadDiscountInfo();
				frmdatban_thanhtoan_cashier frmdatban_thanhtoan_cashier = new frmdatban_thanhtoan_cashier();
				frmdatban_thanhtoan_cashier.txtmakh.Text = txtmakh.Text;
				frmdatban_thanhtoan_cashier.txttenkh.Text = txttenkh.Text;
				frmdatban_thanhtoan_cashier.txtsodienthoaikh.Text = txtsodienthoaikh.Text;
				frmdatban_thanhtoan_cashier.txtmadatban.Text = txtmadatban.Text;
				frmdatban_thanhtoan_cashier.txtsoban.Text = cmbban.Text;
				frmdatban_thanhtoan_cashier.txtmahoadon.Text = txtBillCode.Text;
				frmdatban_thanhtoan_cashier.txttongtienkhachtra.Text = txttong_khachtra.Text;
				frmdatban_thanhtoan_cashier.txtkhachtra_vietnam.Text = txttong_khachtra.Text;
				frmdatban_thanhtoan_cashier.txttientiepkhach.Text = txttong_khachtra.Text;
				frmdatban_thanhtoan_cashier.txtthungan.Text = txtmanv.Text;
				frmdatban_thanhtoan_cashier.manhanvien_chamsoc = txtnhanvien_cs.Text;
				DialogResult dialogResult2 = frmdatban_thanhtoan_cashier.ShowDialog();
				this.Close();
			}
			catch (Exception ex)
			{
				clsLogFile.ghi_API(ConnectionSettings, ex.Message, ex.StackTrace ?? "");
				if (transaction != null)
					transaction.Rollback();
				DialogResult dialogResult3 = MessageBox.Show(ex.Message, ResourceStrings.ReadString(19876));
			}
			finally
			{
				if (((int)ExtraConnection.State == Constants.ReadConstant(14068) ? 1 : 0) != Constants.ReadConstant(14072))
				{
					ExtraConnection.Close();
					ExtraCommand.Dispose();
				}
			}
		}
	}

	private void LoadBookingState(object sender, EventArgs e)
	{
		string sql = string.Concat(ResourceStrings.ReadString(20981), txtmadatban.Text.Replace("'", "''"), ResourceStrings.ReadString(2662));
		DataTable dt = ConnectionSettings.GetDataTable(sql);
		if ((dt.Rows.Count > Constants.ReadConstant(14076) ? 1 : 0) != Constants.ReadConstant(14080))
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
		frmdoitien frmdoitien = new frmdoitien();
		DialogResult dialogResult = frmdoitien.ShowDialog();
	}

	private void OpenCancelBillForm(object sender, EventArgs e)
	{
		frmhoadon_dieuchinh_huybill frmhuybill = new frmhoadon_dieuchinh_huybill();
		frmhuybill.txtmanv.Text = txtmanv.Text;
		frmhuybill.txthotennv.Text = txthotennv.Text;
		frmhuybill.txtmahoadon.Text = txtBillCode.Text;
		frmhuybill.txtsoban.Text = cmbban.Text;
		frmhuybill.txtdatban.Text = txtmadatban.Text;
		DialogResult dialogResult = frmhuybill.ShowDialog();
		this.Close();
	}

	private void ToggleDiscountFormat(object sender, EventArgs e)
	{
		try
		{
			if ((_thanhtien_giamgia ? 1 : 0) != Constants.ReadConstant(14084))
			{
				string text = txtthanhtien_dagiamgia.Text;
				if ((Microsoft.VisualBasic.Information.IsNumeric(text) ? 1 : 0) != Constants.ReadConstant(14088))
				{
					return;
				}
				int num = text.IndexOf((char)Constants.ReadConstant(14092));
				if ((num == Constants.ReadConstant(14096) ? 1 : 0) == Constants.ReadConstant(14100))
				{
					string arg = text.Substring(num + Constants.ReadConstant(14104), Constants.ReadConstant(14108));
					Microsoft.VisualBasic.Information.IsNumeric(arg);
				}
				char[] separators = new char[Constants.ReadConstant(14112)];
				separators[Constants.ReadConstant(14116)] = (char)Constants.ReadConstant(14120);
				double percentageDiscountValue = Convert.ToDouble(txtthanhtien_dagiamgia.Text.Trim(separators));
				_thanhtien_giamgia = Constants.ReadConstant(14124) != 0;
				txtthanhtien_dagiamgia.Text = percentageDiscountValue.ToString(ResourceStrings.ReadString(2727));
			}
			else
			{
				_thanhtien_giamgia = Constants.ReadConstant(14128) != 0;
				txtthanhtien_dagiamgia.Select(txtthanhtien_dagiamgia.TextLength, Constants.ReadConstant(14132));
			}
		}
		catch (Exception ex)
		{
			DialogResult dialogResult = MessageBox.Show(ex.Message, ResourceStrings.ReadString(2742));
		}
		RecalculateAmountDue();
	}

	private void RecalculateAmountDue()
	{
		int skip = !(txtvoucher.Text == "") ? Constants.ReadConstant(14140) : ((txtthanhtien_dagiamgia.Text == "" ? 1 : 0) == Constants.ReadConstant(14136) ? 1 : 0);
		if (skip != 0)
		{
			return;
		}
		try
		{
			string text = txtvoucher.Text;
			char[] obj = new char[Constants.ReadConstant(14144)];
			obj[Constants.ReadConstant(14148)] = (char)Constants.ReadConstant(14152);
			double num = Convert.ToDouble(text.Trim(obj));
			string text2 = txtthanhtien_dagiamgia.Text;
			obj = new char[Constants.ReadConstant(14156)];
			obj[Constants.ReadConstant(14160)] = (char)Constants.ReadConstant(14164);
			double num2 = Convert.ToDouble(text2.Trim(obj));
			double num3 = Constants.phe(14168) + Math.Round(num2 - num, Constants.ReadConstant(14176));
			txttong_khachtra.Text = num3.ToString();
		}
		catch (Exception ex)
		{
			clsLogFile.ghi_API(ConnectionSettings, ex.Message, ex.StackTrace ?? "");
		}
	}

	private void ToggleServiceCharge(object sender, EventArgs e)
	{
		try
		{
			if ((_phiphucvu ? 1 : 0) != Constants.ReadConstant(14180))
			{
				string text = ServiceChargeBox.Text;
				if ((Microsoft.VisualBasic.Information.IsNumeric(text) ? 1 : 0) != Constants.ReadConstant(14184))
				{
					return;
				}
				int num = text.IndexOf((char)Constants.ReadConstant(14188));
				if ((num == Constants.ReadConstant(14192) ? 1 : 0) == Constants.ReadConstant(14196))
				{
					string arg = text.Substring(num + Constants.ReadConstant(14200), Constants.ReadConstant(14204));
					Microsoft.VisualBasic.Information.IsNumeric(arg);
				}
				char[] separators = new char[Constants.ReadConstant(14208)];
				separators[Constants.ReadConstant(14212)] = (char)Constants.ReadConstant(14216);
				double percentageDiscountValue = Convert.ToDouble(ServiceChargeBox.Text.Trim(separators));
				_phiphucvu = Constants.ReadConstant(14220) != 0;
				ServiceChargeBox.Text = percentageDiscountValue.ToString(ResourceStrings.ReadString(2727));
			}
			else
			{
				_phiphucvu = Constants.ReadConstant(14224) != 0;
				ServiceChargeBox.Select(ServiceChargeBox.TextLength, Constants.ReadConstant(14228));
			}
		}
		catch (Exception ex)
		{
			DialogResult dialogResult = MessageBox.Show(ex.Message, ResourceStrings.ReadString(2742));
		}
	}

	private void ToggleVoucher(object sender, EventArgs e)
	{
		try
		{
			if ((_voucher ? 1 : 0) != Constants.ReadConstant(14232))
			{
				string text = txtvoucher.Text;
				if ((Microsoft.VisualBasic.Information.IsNumeric(text) ? 1 : 0) != Constants.ReadConstant(14236))
				{
					return;
				}
				int num = text.IndexOf((char)Constants.ReadConstant(14240));
				if ((num == Constants.ReadConstant(14244) ? 1 : 0) == Constants.ReadConstant(14248))
				{
					string arg = text.Substring(num + Constants.ReadConstant(14252), Constants.ReadConstant(14256));
					Microsoft.VisualBasic.Information.IsNumeric(arg);
				}
				char[] separators = new char[Constants.ReadConstant(14260)];
				separators[Constants.ReadConstant(14264)] = (char)Constants.ReadConstant(14268);
				double percentageDiscountValue = Convert.ToDouble(txtvoucher.Text.Trim(separators));
				_voucher = Constants.ReadConstant(14272) != 0;
				txtvoucher.Text = percentageDiscountValue.ToString(ResourceStrings.ReadString(2727));
			}
			else
			{
				_voucher = Constants.ReadConstant(14276) != 0;
				txtvoucher.Select(txtvoucher.TextLength, Constants.ReadConstant(14280));
			}
			RecalculateAmountDue();
			UpdateRemainingPayment();
		}
		catch (Exception ex)
		{
			DialogResult dialogResult = MessageBox.Show(ex.Message, ResourceStrings.ReadString(2742));
		}
	}

	private void LoadCaretakerName()
	{
		try
		{
			string sql = string.Concat(ResourceStrings.ReadString(14504), txtnhanvien_cs.Text.Trim().Replace("'", "''"), ResourceStrings.ReadString(2662));
			DataTable dataTable = ConnectionSettings.GetDataTable(sql);
			if ((dataTable.Rows.Count > Constants.ReadConstant(14284) ? 1 : 0) != Constants.ReadConstant(14288))
			{
				txthotennvcs.Text = Convert.ToString(dataTable.Rows[Constants.ReadConstant(14292)][Constants.ReadConstant(14296)]);
			}
			else
			{
				txthotennvcs.Text = ResourceStrings.ReadString(21078);
			}
		}
		catch (Exception ex)
		{
			DialogResult dialogResult = MessageBox.Show(ex.Message, ResourceStrings.ReadString(21091));
			clsLogFile.ghi(ConnectionSettings, ex.Message);
		}
	}

	private void OnCaretakerChanged(object sender, EventArgs e)
	{
		if ((txtnhanvien_cs.Text == "" ? 1 : 0) != Constants.ReadConstant(14300))
		{
			LoadCaretakerName();
		}
	}
}
