/*
 * Saves this form's edited invoice figures to the database in one transaction, in three variants
 * that share the same shape. Each method checks the text from BuildPaymentSummary against a
 * resource string and, if the check fails, shows that text in a message box instead of saving.
 * Otherwise it opens a new connection from ConnectionConfig.KetNoi, parses the amount text boxes
 * and derives a discount value. It then runs a main statement built from resource fragments,
 * followed by optional statements gated by TxtOrderNote and TxtPaymentNote. It commits and calls
 * LoadDiscountInfo. Each method keeps to its own connection and command field pair, so one
 * method's cleanup never touches another's objects.
 */
using DevComponents.DotNetBar;
using Microsoft.VisualBasic.CompilerServices;
using Support;
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public partial class frmhoadon_dieuchinh_sua : OfficeForm
	{
		/// <summary>
		/// Writes one main statement carrying the form name, txtmadatban, the parsed amounts, the
		/// dates and txtmanv, then the optional note statements, all on ConnectionMain inside a
		/// single transaction.
		/// </summary>
		private void SaveInvoiceEdit()
		{
			string summary = BuildPaymentSummary();
			SqlTransaction transaction = null;
			double subtotal, vatAmount, serviceFee, totalWithVatFee, discountPercent, discountedAmount, voucherAmount, amountPaid, discountValue;
			string formName, sql, statusSql, voucherSql;
			// The string comparison is turned into 1 or 0 and compared with a configured constant,
			// so which summary lets the save go ahead depends on that constant. The same flag
			// variable is reused below for the note gates and the cleanup check.
			bool canSave = (summary == ResourceStrings.ReadString(3041) ? 1 : 0) == Constants.ReadConstant(79500);
			if (!canSave)
			{
				MessageBoxEx.Show(ResourceStrings.ReadString(3305) + summary, ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(79504), (MessageBoxIcon)Constants.ReadConstant(79508));
			}
			else
			{
				// A new connection replaces the shared ConnectionMain field on every call; the
				// finally block below is what closes it.
				ConnectionMain = ConnectionConfig.KetNoi();
				try
				{
					ConnectionMain.Open();
					// The transaction starts before any text is parsed, so a parse failure lands
					// in the catch block with nothing yet written.
					transaction = ConnectionMain.BeginTransaction();
					subtotal = Conversions.ToDouble(txttongtien_chuavat.Text.Trim(new char[] { (char)Constants.ReadConstant(79520) }));
					vatAmount = Conversions.ToDouble(TxtSubtotalVat.Text.Trim(new char[] { (char)Constants.ReadConstant(79532) }));
					serviceFee = Conversions.ToDouble(txtphiphucvu.Text.Trim(new char[] { (char)Constants.ReadConstant(79544) }));
					totalWithVatFee = Conversions.ToDouble(txttongtien_vat_pv.Text.Trim(new char[] { (char)Constants.ReadConstant(79556) }));
					discountPercent = Conversions.ToDouble(txtphantram_giamgia.Text.Trim(new char[] { (char)Constants.ReadConstant(79568) }));
					discountedAmount = Conversions.ToDouble(txtthanhtien_dagiamgia.Text.Trim(new char[] { (char)Constants.ReadConstant(79580) }));
					voucherAmount = Conversions.ToDouble(txtvoucher.Text.Trim(new char[] { (char)Constants.ReadConstant(79592) }));
					amountPaid = Conversions.ToDouble(txttong_khachtra.Text.Trim(new char[] { (char)Constants.ReadConstant(79604) }));
					// The discount starts from a configured base and adds totalWithVatFee times
					// discountPercent over a configured divisor, rounded to a configured digit
					// count. For example, 200000 and 10 give a product of 2000000, which is
					// divided and rounded before being added. Math.Round with a digit count uses
					// round-half-to-even by default.
					discountValue = Constants.ReadDouble(79608);
					discountValue += Math.Round(totalWithVatFee * discountPercent / Constants.ReadDouble(79616), Constants.ReadConstant(79624));
					formName = this.Name;
					// The statement is built by concatenating resource fragments with values, with
					// the same fragment placed between neighbouring values. Every number is
					// written with the invariant culture, so the decimal separator is '.' whatever
					// the user's regional settings.
					sql = ResourceStrings.ReadString(18995) + ResourceStrings.ReadString(95772);
					sql = sql + ResourceStrings.ReadString(19457) + (formName ?? "") + ResourceStrings.ReadString(14401) + txtmadatban.Text + ResourceStrings.ReadString(14401) + subtotal.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14401) + vatAmount.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14401) + serviceFee.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14431);
					sql = sql + ResourceStrings.ReadString(14436) + totalWithVatFee.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14401) + discountPercent.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14401) + discountValue.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14401) + discountedAmount.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14431);
					// amountPaid is appended twice, filling two separate positions in the
					// statement.
					sql = sql + ResourceStrings.ReadString(14436) + voucherAmount.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(19480) + amountPaid.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(19480) + amountPaid.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14431);
					// dt_ngaylap is formatted with one resource pattern, and dt_server with two
					// others (8695 and 14410). txtmanv.Text goes in as typed.
					sql = sql + ResourceStrings.ReadString(14436) + dt_ngaylap.Value.ToString(ResourceStrings.ReadString(19499)) + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtmanv.Text + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(11466);
					// A command on a connection with a pending transaction must be given that
					// transaction, or ExecuteNonQuery throws.
					CommandMain = new SqlCommand(sql, ConnectionMain, transaction);
					CommandMain.ExecuteNonQuery();
					// The payment-note statement is nested inside this gate, so it can run only
					// when the order-note gate also lets its statement through.
					canSave = (TxtOrderNote.Text == "" ? 1 : 0) == Constants.ReadConstant(79804);
					if (!canSave)
					{
						statusSql = ResourceStrings.ReadString(19532) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14431);
						// The order note is trimmed and passed through ChuanHoaChuoi before it is
						// spliced into the statement.
						statusSql = statusSql + ResourceStrings.ReadString(19645) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(19666) + ChuanHoaChuoi(TxtOrderNote.Text.Trim()) + ResourceStrings.ReadString(2662);
						CommandMain = new SqlCommand(statusSql, ConnectionMain, transaction);
						CommandMain.ExecuteNonQuery();
						canSave = (TxtPaymentNote.Text == "" ? 1 : 0) == Constants.ReadConstant(79836);
						if (!canSave)
						{
							voucherSql = ResourceStrings.ReadString(19699);
							// Unlike the order note above, the payment note is not trimmed before
							// ChuanHoaChuoi. voucherAmount is written here a second time,
							// alongside txtmadatban.
							voucherSql = voucherSql + ResourceStrings.ReadString(19855) + txtmadatban.Text + ResourceStrings.ReadString(14401) + ChuanHoaChuoi(TxtPaymentNote.Text) + ResourceStrings.ReadString(14443) + voucherAmount.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14431);
							voucherSql = voucherSql + ResourceStrings.ReadString(14436) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + ChuanHoaChuoi(TxtOrderNote.Text) + ResourceStrings.ReadString(11466);
							CommandMain = new SqlCommand(voucherSql, ConnectionMain, transaction);
							CommandMain.ExecuteNonQuery();
						}
					}
					// Nothing is committed until every statement has succeeded; LoadDiscountInfo
					// runs only after the commit.
					transaction.Commit();
					LoadDiscountInfo();
				}
				catch (Exception ex)
				{
					// The message and the full exception text are logged before the user sees the
					// message.
					clsLogFile.ghi_API(ConnectionConfig, ex.Message, ex.ToString());
					MessageBoxEx.Show(ex.Message, ResourceStrings.ReadString(19876));
					// The null-conditional covers failures in Open or BeginTransaction, where no
					// transaction exists yet. Here the rollback happens after the modal message
					// box is dismissed.
					transaction?.Rollback();
				}
				finally
				{
					// The connection state is cast to int and compared with a configured constant.
					// When the flag comes out false, the connection is closed and the command last
					// assigned to CommandMain is disposed.
					canSave = ((int)ConnectionMain.State == Constants.ReadConstant(79912) ? 1 : 0) == Constants.ReadConstant(79916);
					if (!canSave)
					{
						ConnectionMain.Close();
						CommandMain.Dispose();
					}
				}
			}
		}

		/// <summary>
		/// Does the same save as SaveInvoiceEdit on the Secondary connection pair, with different
		/// main-statement fragments. It also runs a statement for the cmbban table value, then
		/// prints the invoice repeatedly after the commit.
		/// </summary>
		private void ReprintInvoiceLoop()
		{
			string summary = BuildPaymentSummary();
			SqlTransaction transaction = null;
			double subtotal, vatAmount, serviceFee, totalWithVatFee, discountPercent, discountedAmount, voucherAmount, amountPaid, discountValue;
			string formName, sql, statusSql, voucherSql, tableSql;
			int printCount;
			bool canSave = (summary == ResourceStrings.ReadString(3041) ? 1 : 0) == Constants.ReadConstant(79920);
			if (!canSave)
			{
				MessageBoxEx.Show(ResourceStrings.ReadString(3305) + summary, ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(79924), (MessageBoxIcon)Constants.ReadConstant(79928));
			}
			else
			{
				// Uses ConnectionSecondary and CommandSecondary, so this method's cleanup leaves
				// the other methods' fields alone.
				ConnectionSecondary = ConnectionConfig.KetNoi();
				try
				{
					ConnectionSecondary.Open();
					transaction = ConnectionSecondary.BeginTransaction();
					subtotal = Conversions.ToDouble(txttongtien_chuavat.Text.Trim(new char[] { (char)Constants.ReadConstant(79940) }));
					vatAmount = Conversions.ToDouble(TxtSubtotalVat.Text.Trim(new char[] { (char)Constants.ReadConstant(79952) }));
					serviceFee = Conversions.ToDouble(txtphiphucvu.Text.Trim(new char[] { (char)Constants.ReadConstant(79964) }));
					totalWithVatFee = Conversions.ToDouble(txttongtien_vat_pv.Text.Trim(new char[] { (char)Constants.ReadConstant(79976) }));
					discountPercent = Conversions.ToDouble(txtphantram_giamgia.Text.Trim(new char[] { (char)Constants.ReadConstant(79988) }));
					discountedAmount = Conversions.ToDouble(txtthanhtien_dagiamgia.Text.Trim(new char[] { (char)Constants.ReadConstant(80000) }));
					voucherAmount = Conversions.ToDouble(txtvoucher.Text.Trim(new char[] { (char)Constants.ReadConstant(80012) }));
					amountPaid = Conversions.ToDouble(txttong_khachtra.Text.Trim(new char[] { (char)Constants.ReadConstant(80024) }));
					discountValue = Constants.ReadDouble(80028);
					discountValue += Math.Round(totalWithVatFee * discountPercent / Constants.ReadDouble(80036), Constants.ReadConstant(80044));
					formName = this.Name;
					sql = ResourceStrings.ReadString(18995) + ResourceStrings.ReadString(95990);
					sql = sql + ResourceStrings.ReadString(19457) + (formName ?? "") + ResourceStrings.ReadString(14401) + txtmadatban.Text + ResourceStrings.ReadString(14401) + subtotal.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14401) + vatAmount.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14401) + serviceFee.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14431);
					sql = sql + ResourceStrings.ReadString(14436) + totalWithVatFee.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14401) + discountPercent.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14401) + discountValue.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14401) + discountedAmount.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14431);
					sql = sql + ResourceStrings.ReadString(14436) + voucherAmount.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(19480) + amountPaid.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(19480) + amountPaid.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14431);
					// The statement closes with fragment 96232 instead of the 11466 used in
					// SaveInvoiceEdit.
					sql = sql + ResourceStrings.ReadString(14436) + dt_ngaylap.Value.ToString(ResourceStrings.ReadString(19499)) + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + txtmanv.Text + ResourceStrings.ReadString(14401) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(96232);
					CommandSecondary = new SqlCommand(sql, ConnectionSecondary, transaction);
					CommandSecondary.ExecuteNonQuery();
					canSave = (TxtOrderNote.Text == "" ? 1 : 0) == Constants.ReadConstant(80224);
					if (!canSave)
					{
						statusSql = ResourceStrings.ReadString(19532) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14431);
						statusSql = statusSql + ResourceStrings.ReadString(19645) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(19666) + ChuanHoaChuoi(TxtOrderNote.Text.Trim()) + ResourceStrings.ReadString(2662);
						CommandSecondary = new SqlCommand(statusSql, ConnectionSecondary, transaction);
						CommandSecondary.ExecuteNonQuery();
						canSave = (TxtPaymentNote.Text == "" ? 1 : 0) == Constants.ReadConstant(80256);
						if (!canSave)
						{
							voucherSql = ResourceStrings.ReadString(19699);
							voucherSql = voucherSql + ResourceStrings.ReadString(19855) + txtmadatban.Text + ResourceStrings.ReadString(14401) + ChuanHoaChuoi(TxtPaymentNote.Text) + ResourceStrings.ReadString(14443) + voucherAmount.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14431);
							// The joins here use fragments 20208 and 14443 around the dt_server
							// values, where SaveInvoiceEdit uses 14436 and 14401.
							voucherSql = voucherSql + ResourceStrings.ReadString(20208) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14443) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + ChuanHoaChuoi(TxtOrderNote.Text) + ResourceStrings.ReadString(11466);
							CommandSecondary = new SqlCommand(voucherSql, ConnectionSecondary, transaction);
							CommandSecondary.ExecuteNonQuery();
						}
					}
					// This statement runs on every save, whatever the notes hold, using the
					// trimmed cmbban text and the same transaction.
					tableSql = ResourceStrings.ReadString(20213) + cmbban.Text.Trim() + ResourceStrings.ReadString(2662);
					CommandSecondary = new SqlCommand(tableSql, ConnectionSecondary, transaction);
					CommandSecondary.ExecuteNonQuery();
					// Printing comes after the commit, so a printing failure cannot undo data that
					// is already saved.
					transaction.Commit();
					LoadDiscountInfo();
					printCount = Constants.ReadConstant(80332);
					// The number of PrintInvoice calls depends on solanin and on the configured
					// start and step values. When the start already reaches solanin, nothing is
					// printed.
					while (printCount < solanin)
					{
						PrintInvoice(txtmadatban.Text);
						printCount += Constants.ReadConstant(80336);
					}
				}
				catch (Exception ex)
				{
					clsLogFile.ghi_API(ConnectionConfig, ex.Message, ex.ToString());
					// SqlTransaction.Connection becomes null once the transaction has been
					// committed or rolled back. This check therefore skips the rollback when the
					// exception comes from LoadDiscountInfo or printing after the commit.
					if (transaction?.Connection != null)
						transaction.Rollback();
					MessageBoxEx.Show(ex.Message, ResourceStrings.ReadString(19876));
				}
				finally
				{
					canSave = ((int)ConnectionSecondary.State == Constants.ReadConstant(80340) ? 1 : 0) == Constants.ReadConstant(80344);
					if (!canSave)
					{
						ConnectionSecondary.Close();
						CommandSecondary.Dispose();
					}
				}
			}
		}

		/// <summary>
		/// Saves the same figures on the Tertiary connection pair through a differently shaped main
		/// statement that ends with txtmadatban. It then runs the same optional note statements,
		/// but does no table update or printing.
		/// </summary>
		private void SaveInvoiceSummary()
		{
			string summary = BuildPaymentSummary();
			SqlTransaction transaction = null;
			double subtotal, vatAmount, serviceFee, totalWithVatFee, discountPercent, discountedAmount, voucherAmount, amountPaid, discountValue;
			string staffName, sql, statusSql, voucherSql;
			bool canSave = (summary == ResourceStrings.ReadString(3041) ? 1 : 0) == Constants.ReadConstant(80348);
			if (!canSave)
			{
				MessageBoxEx.Show(ResourceStrings.ReadString(3305) + summary, ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(80352), (MessageBoxIcon)Constants.ReadConstant(80356));
			}
			else
			{
				ConnectionTertiary = ConnectionConfig.KetNoi();
				try
				{
					ConnectionTertiary.Open();
					transaction = ConnectionTertiary.BeginTransaction();
					subtotal = Conversions.ToDouble(txttongtien_chuavat.Text.Trim(new char[] { (char)Constants.ReadConstant(80368) }));
					vatAmount = Conversions.ToDouble(TxtSubtotalVat.Text.Trim(new char[] { (char)Constants.ReadConstant(80380) }));
					serviceFee = Conversions.ToDouble(txtphiphucvu.Text.Trim(new char[] { (char)Constants.ReadConstant(80392) }));
					totalWithVatFee = Conversions.ToDouble(txttongtien_vat_pv.Text.Trim(new char[] { (char)Constants.ReadConstant(80404) }));
					discountPercent = Conversions.ToDouble(txtphantram_giamgia.Text.Trim(new char[] { (char)Constants.ReadConstant(80416) }));
					discountedAmount = Conversions.ToDouble(txtthanhtien_dagiamgia.Text.Trim(new char[] { (char)Constants.ReadConstant(80428) }));
					voucherAmount = Conversions.ToDouble(txtvoucher.Text.Trim(new char[] { (char)Constants.ReadConstant(80440) }));
					amountPaid = Conversions.ToDouble(txttong_khachtra.Text.Trim(new char[] { (char)Constants.ReadConstant(80452) }));
					discountValue = Constants.ReadDouble(80456);
					discountValue += Math.Round(totalWithVatFee * discountPercent / Constants.ReadDouble(80464), Constants.ReadConstant(80472));
					// The staff text combines txthotennv and txtmanv, with a resource fragment
					// between them and another after them.
					staffName = txthotennv.Text + ResourceStrings.ReadString(20338) + txtmanv.Text + ResourceStrings.ReadString(20343);
					// Here each value has its own leading fragment instead of the shared separator
					// used in the other two methods.
					sql = ResourceStrings.ReadString(20346) + subtotal.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(20437) + vatAmount.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(20462) + serviceFee.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14431);
					sql = sql + ResourceStrings.ReadString(20493) + totalWithVatFee.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(20534) + discountPercent.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(20567) + discountValue.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14431);
					sql = sql + ResourceStrings.ReadString(20600) + discountedAmount.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(20643) + voucherAmount.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(20668) + amountPaid.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14431);
					// txtmadatban is appended last, just before closing fragment 2662, and only
					// dt_server's 8695 pattern is used in this statement.
					sql = sql + ResourceStrings.ReadString(20725) + amountPaid.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(20815) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(20840) + staffName + ResourceStrings.ReadString(20867) + txtmadatban.Text + ResourceStrings.ReadString(2662);
					CommandTertiary = new SqlCommand(sql, ConnectionTertiary, transaction);
					CommandTertiary.ExecuteNonQuery();
					canSave = (TxtOrderNote.Text == "" ? 1 : 0) == Constants.ReadConstant(80624);
					if (!canSave)
					{
						statusSql = ResourceStrings.ReadString(19532) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14431);
						statusSql = statusSql + ResourceStrings.ReadString(19645) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(19666) + ChuanHoaChuoi(TxtOrderNote.Text.Trim()) + ResourceStrings.ReadString(2662);
						CommandTertiary = new SqlCommand(statusSql, ConnectionTertiary, transaction);
						CommandTertiary.ExecuteNonQuery();
						canSave = (TxtPaymentNote.Text == "" ? 1 : 0) == Constants.ReadConstant(80656);
						if (!canSave)
						{
							voucherSql = ResourceStrings.ReadString(19699);
							voucherSql = voucherSql + ResourceStrings.ReadString(19855) + txtmadatban.Text + ResourceStrings.ReadString(14401) + ChuanHoaChuoi(TxtPaymentNote.Text) + ResourceStrings.ReadString(14443) + voucherAmount.ToString(CultureInfo.InvariantCulture) + ResourceStrings.ReadString(14431);
							voucherSql = voucherSql + ResourceStrings.ReadString(20208) + dt_server.ToString(ResourceStrings.ReadString(14410)) + ResourceStrings.ReadString(14443) + dt_server.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14401) + ChuanHoaChuoi(TxtOrderNote.Text) + ResourceStrings.ReadString(11466);
							CommandTertiary = new SqlCommand(voucherSql, ConnectionTertiary, transaction);
							CommandTertiary.ExecuteNonQuery();
						}
					}
					transaction.Commit();
					LoadDiscountInfo();
				}
				catch (Exception ex)
				{
					clsLogFile.ghi_API(ConnectionConfig, ex.Message, ex.ToString());
					// The rollback runs before the modal message box, so the transaction is
					// already released while the user reads the error.
					transaction?.Rollback();
					MessageBoxEx.Show(ex.Message, ResourceStrings.ReadString(19876));
				}
				finally
				{
					// Cleanup uses the same configured state comparison as the other methods, but
					// applies it to ConnectionTertiary and CommandTertiary.
					canSave = ((int)ConnectionTertiary.State == Constants.ReadConstant(80732) ? 1 : 0) == Constants.ReadConstant(80736);
					if (!canSave)
					{
						ConnectionTertiary.Close();
						CommandTertiary.Dispose();
					}
				}
			}
		}
	}
}
