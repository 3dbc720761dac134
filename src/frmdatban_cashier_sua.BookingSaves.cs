/*
 * Saves the cashier's edits to a booking in three variants. Each one validates the form, parses
 * the money text boxes, derives a discount amount and a discounted pre-VAT total, and runs SQL
 * built by joining ResourceStrings fragments, all inside one transaction. The primary variant
 * writes a record that carries a code from mahodon_new. The other two build a statement that ends
 * with the booking code, and the secondary and tertiary ones add a staff name-and-code value. All
 * three log the can field when it is filled, add a voucher row when SecondOptionalBox is also
 * filled, then commit and call LoadDiscountInfo; the primary and tertiary variants also run a
 * statement keyed by the table combo and print the report.
 */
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
		/// <summary>
		/// Saves the booking with a freshly generated code, then runs the table statement, commits
		/// and prints the report print_number times. It uses the AuxConnection and AuxCommand
		/// fields, which the other two variants do not touch.
		/// </summary>
		private void SaveBookingPrimary()
		{
			// BuildValidationMessage must return exactly the text of resource 3041 for the save to
			// go on. Any other text is shown after resource 3305 as an error, and the method
			// returns before any connection is opened.
			string text = this.BuildValidationMessage();
			if (!(text == ResourceStrings.ReadString(3041)))
			{
				DialogResult dialogResult = MessageBox.Show(ResourceStrings.ReadString(3305) + text, ResourceStrings.ReadString(3346), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Each call creates a new connection and stores it in a field so that the finally
			// block can close it. The field is overwritten on every call.
			this.AuxConnection = this.ConnectionSettings.KetNoi();
			// This is declared outside the try so that catch can reach it. It stays null if Open
			// or BeginTransaction throws, and in that case no rollback is tried.
			SqlTransaction sqlTransaction1 = null;
			try
			{
				this.AuxConnection.Open();
				sqlTransaction1 = this.AuxConnection.BeginTransaction();
				SqlTransaction sqlTransaction = sqlTransaction1;
				double num = Convert.ToDouble(this.txttongtien_chuavat.Text.Trim(new char[] { '.' }));
				double num1 = Convert.ToDouble(this.vatAmountBox.Text.Trim(new char[] { '.' }));
				double num2 = Convert.ToDouble(this.ServiceChargeBox.Text.Trim(new char[] { '.' }));
				double num3 = Convert.ToDouble(this.txttongtien_vat_pv.Text.Trim(new char[] { '.' }));
				double num4 = Convert.ToDouble(this.txtphantram_giamgia.Text.Trim(new char[] { '.' }));
				double num5 = Convert.ToDouble(this.txtthanhtien_dagiamgia.Text.Trim(new char[] { '.' }));
				double num6 = Convert.ToDouble(this.txtvoucher.Text.Trim(new char[] { '.' }));
				double num7 = Convert.ToDouble(this.txttong_khachtra.Text.Trim(new char[] { '.' }));
				double num8 = 0;
				// Discount amount is taken from the VAT-and-service total. For example, num3 =
				// 250000 and num4 = 10 give 25000, rounded to the number of decimals read from
				// constant 12076.
				num8 += Math.Round((num3 * num4) / 100, Constants.ReadConstant(12076));
				// Discounted total is taken from the pre-VAT total and is not rounded. For
				// example, num = 200000 and num4 = 10 give 200000 - 20000 = 180000.
				double num9 = num - (num * num4) / 100;
				// A null result becomes an empty string in the concatenation below.
				string str = this.mahodon_new();
				// The first statement is built in stages. Its values appear in this order:
				// generated code, booking code, pre-VAT total, VAT, service charge,
				// VAT-and-service total, percent, discount amount, discounted amount, voucher and
				// num7 twice, then the dates, staff code and num9.
				string str1 = string.Concat(new string[] { ResourceStrings.ReadString(18995) + ResourceStrings.ReadString(19907), ResourceStrings.ReadString(19457), str ?? "", ResourceStrings.ReadString(14401), this.txtmadatban.Text, ResourceStrings.ReadString(14401), num.ToString(), ResourceStrings.ReadString(14401), num1.ToString(), ResourceStrings.ReadString(14401),
						num2.ToString(), ResourceStrings.ReadString(14431) });
				str1 = string.Concat(new string[] { str1, ResourceStrings.ReadString(14436), num3.ToString(), ResourceStrings.ReadString(14401), num4.ToString(), ResourceStrings.ReadString(14401), num8.ToString(), ResourceStrings.ReadString(14401), num5.ToString(), ResourceStrings.ReadString(14431) });
				str1 = string.Concat(new string[] { str1, ResourceStrings.ReadString(14436), num6.ToString(), ResourceStrings.ReadString(19480), num7.ToString(), ResourceStrings.ReadString(19480), num7.ToString(), ResourceStrings.ReadString(14431) });
				DateTime dateTime = this.dt_ngaylap.Value;
				// Slots 2 to 11 are filled in order. Two of them are dt_server formatted with
				// different resource format strings, and one is dt_ngaylap formatted separately.
				string[] shortDateString = new string[] { str1, ResourceStrings.ReadString(14436), null, null, null, null, null, null, null, null, null, null };
				shortDateString[2] = dateTime.ToString(ResourceStrings.ReadString(19499));
				shortDateString[3] = ResourceStrings.ReadString(14401);
				shortDateString[4] = this.dt_server.ToString(ResourceStrings.ReadString(8695));
				shortDateString[5] = ResourceStrings.ReadString(14401);
				shortDateString[6] = this.txtmanv.Text;
				shortDateString[7] = ResourceStrings.ReadString(14401);
				shortDateString[8] = this.dt_server.ToString(ResourceStrings.ReadString(14410));
				shortDateString[9] = ResourceStrings.ReadString(20183);
				shortDateString[10] = num9.ToString();
				shortDateString[11] = ResourceStrings.ReadString(11466);
				str1 = string.Concat(shortDateString);
				// The command has to be given the transaction, because SqlClient refuses to run a
				// command on a connection that has a pending transaction unless the command is
				// enlisted in it.
				this.AuxCommand = new SqlCommand(str1, this.AuxConnection, sqlTransaction);
				this.AuxCommand.ExecuteNonQuery();
				// The logging statement runs only when can has text. Its apostrophes are doubled
				// so the value stays inside its quoted literal in the SQL text.
				if (!(this.can.Text == ""))
				{
					string str2 = string.Concat(ResourceStrings.ReadString(19532), this.dt_server.ToString(ResourceStrings.ReadString(14410)), ResourceStrings.ReadString(14431));
					string[] strArrays = new string[] { str2, ResourceStrings.ReadString(19645), null, null, null, null };
					strArrays[2] = this.dt_server.ToString(ResourceStrings.ReadString(8695));
					strArrays[3] = ResourceStrings.ReadString(19666);
					strArrays[4] = this.can.Text.Trim().Replace("'", "''");
					strArrays[5] = ResourceStrings.ReadString(2662);
					str2 = string.Concat(strArrays);
					this.AuxCommand = new SqlCommand(str2, this.AuxConnection, sqlTransaction);
					this.AuxCommand.ExecuteNonQuery();
					// This is nested, so the voucher row is written only when both can and
					// SecondOptionalBox have text. It reuses num6, which was parsed from
					// txtvoucher.
					if (!(this.SecondOptionalBox.Text == ""))
					{
						string str3 = ResourceStrings.ReadString(19699);
						string[] strArrays1 = new string[] { str3, ResourceStrings.ReadString(19855), null, null, null, null, null, null };
						strArrays1[2] = this.txtmadatban.Text;
						strArrays1[3] = ResourceStrings.ReadString(14401);
						strArrays1[4] = this.SecondOptionalBox.Text.Replace("'", "''");
						strArrays1[5] = ResourceStrings.ReadString(14443);
						strArrays1[6] = num6.ToString();
						strArrays1[7] = ResourceStrings.ReadString(14431);
						str3 = string.Concat(strArrays1);
						string[] strArrays2 = new string[] { str3, ResourceStrings.ReadString(20208), null, null, null, null, null, null };
						strArrays2[2] = this.dt_server.ToString(ResourceStrings.ReadString(14410));
						strArrays2[3] = ResourceStrings.ReadString(14443);
						strArrays2[4] = this.dt_server.ToString(ResourceStrings.ReadString(8695));
						strArrays2[5] = ResourceStrings.ReadString(14401);
						strArrays2[6] = this.can.Text.Replace("'", "''");
						strArrays2[7] = ResourceStrings.ReadString(11466);
						str3 = string.Concat(strArrays2);
						this.AuxCommand = new SqlCommand(str3, this.AuxConnection, sqlTransaction);
						this.AuxCommand.ExecuteNonQuery();
					}
				}
				// This final statement uses the trimmed table combo text and runs inside the same
				// transaction as the writes above.
				string str4 = string.Concat(ResourceStrings.ReadString(20213), this.cmbban.Text.Trim(), ResourceStrings.ReadString(2662));
				this.AuxCommand = new SqlCommand(str4, this.AuxConnection, sqlTransaction);
				this.AuxCommand.ExecuteNonQuery();
				// Commit comes before LoadDiscountInfo and the printing loop. A failure in either
				// of those still reaches catch, but the saved data is already kept.
				sqlTransaction.Commit();
				this.LoadDiscountInfo();
				// A print_number of zero or less prints nothing. Each pass calls ShowReport with
				// the same booking code.
				for (int i = 0; i < this.print_number; i++)
				{
					this.ShowReport(this.txtmadatban.Text);
				}
			}
			catch (Exception exception)
			{
				// The exception message and stack trace are logged through clsLogFile.ghi_API
				// before the user is told.
				clsLogFile.ghi_API(this.ConnectionSettings, exception.Message, exception.StackTrace ?? "");
				// After Commit, or after an earlier rollback, SqlTransaction.Connection is null.
				// This check therefore skips Rollback when the failure came from LoadDiscountInfo
				// or ShowReport after a successful commit.
				if (sqlTransaction1?.Connection != null)
					sqlTransaction1.Rollback();
				DialogResult dialogResult = MessageBox.Show(exception.Message, ResourceStrings.ReadString(19876));
			}
			finally
			{
				// The connection is closed only when it is still open. AuxCommand is disposed here
				// too, and it holds whichever command was assigned last.
				if (this.AuxConnection.State != ConnectionState.Closed)
				{
					this.AuxConnection.Close();
					this.AuxCommand.Dispose();
				}
			}
		}

		/// <summary>
		/// Writes the edited totals plus a staff name-and-code value for the booking, but does not
		/// run the table statement or print. It uses the TempConnection and TempCommand fields.
		/// </summary>
		private void SaveBookingSecondary()
		{
			// This is the same validation gate as the primary save: any text other than resource
			// 3041 stops the save before the database is touched.
			string text = this.BuildValidationMessage();
			if (!(text == ResourceStrings.ReadString(3041)))
			{
				DialogResult dialogResult = MessageBox.Show(ResourceStrings.ReadString(3305) + text, ResourceStrings.ReadString(3346), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			this.TempConnection = this.ConnectionSettings.KetNoi();
			SqlTransaction sqlTransaction1 = null;
			try
			{
				this.TempConnection.Open();
				sqlTransaction1 = this.TempConnection.BeginTransaction();
				SqlTransaction sqlTransaction = sqlTransaction1;
				// This uses the same parsing as the primary save. Only leading and trailing dots
				// are removed, and unparsable text throws into catch.
				double num = Convert.ToDouble(this.txttongtien_chuavat.Text.Trim(new char[] { '.' }));
				double num1 = Convert.ToDouble(this.vatAmountBox.Text.Trim(new char[] { '.' }));
				double num2 = Convert.ToDouble(this.ServiceChargeBox.Text.Trim(new char[] { '.' }));
				double num3 = Convert.ToDouble(this.txttongtien_vat_pv.Text.Trim(new char[] { '.' }));
				double num4 = Convert.ToDouble(this.txtphantram_giamgia.Text.Trim(new char[] { '.' }));
				double num5 = Convert.ToDouble(this.txtthanhtien_dagiamgia.Text.Trim(new char[] { '.' }));
				double num6 = Convert.ToDouble(this.txtvoucher.Text.Trim(new char[] { '.' }));
				double num7 = Convert.ToDouble(this.txttong_khachtra.Text.Trim(new char[] { '.' }));
				double num8 = 0;
				// This is the same discount-amount formula as the primary save, but the rounding
				// precision comes from constant 12520.
				num8 += Math.Round((num3 * num4) / 100, Constants.ReadConstant(12520));
				double num9 = num - (num * num4) / 100;
				// The staff value is the name text, a fragment, the staff code and another
				// fragment. It is placed later in the statement.
				string str = string.Concat(this.txthotennv.Text, ResourceStrings.ReadString(20338), this.txtmanv.Text, ResourceStrings.ReadString(20343));
				// Values follow in this order: pre-VAT total, VAT, service charge, VAT-and-service
				// total, percent, discount amount, discounted amount, voucher and num7. num7
				// appears again in the closing part.
				string[] strArrays = new string[] { ResourceStrings.ReadString(20346), null, null, null, null, null, null };
				strArrays[1] = num.ToString();
				strArrays[2] = ResourceStrings.ReadString(20437);
				strArrays[3] = num1.ToString();
				strArrays[4] = ResourceStrings.ReadString(20462);
				strArrays[5] = num2.ToString();
				strArrays[6] = ResourceStrings.ReadString(14431);
				string str1 = string.Concat(strArrays);
				string[] strArrays1 = new string[] { str1, ResourceStrings.ReadString(20493), null, null, null, null, null, null };
				strArrays1[2] = num3.ToString();
				strArrays1[3] = ResourceStrings.ReadString(20534);
				strArrays1[4] = num4.ToString();
				strArrays1[5] = ResourceStrings.ReadString(20567);
				strArrays1[6] = num8.ToString();
				strArrays1[7] = ResourceStrings.ReadString(14431);
				str1 = string.Concat(strArrays1);
				string[] strArrays2 = new string[] { str1, ResourceStrings.ReadString(20600), null, null, null, null, null, null };
				strArrays2[2] = num5.ToString();
				strArrays2[3] = ResourceStrings.ReadString(20643);
				strArrays2[4] = num6.ToString();
				strArrays2[5] = ResourceStrings.ReadString(20668);
				strArrays2[6] = num7.ToString();
				strArrays2[7] = ResourceStrings.ReadString(14431);
				str1 = string.Concat(strArrays2);
				// The closing part adds num9, the formatted server time and the staff value, and
				// ends with the booking code text followed by fragment 2662.
				string[] strArrays3 = new string[] { str1, ResourceStrings.ReadString(20725), null, null, null, null, null, null, null, null, null, null };
				strArrays3[2] = num7.ToString();
				strArrays3[3] = ResourceStrings.ReadString(20772);
				strArrays3[4] = num9.ToString();
				strArrays3[5] = ResourceStrings.ReadString(20815);
				strArrays3[6] = this.dt_server.ToString(ResourceStrings.ReadString(8695));
				strArrays3[7] = ResourceStrings.ReadString(20840);
				strArrays3[8] = str;
				strArrays3[9] = ResourceStrings.ReadString(20867);
				strArrays3[10] = this.txtmadatban.Text;
				strArrays3[11] = ResourceStrings.ReadString(2662);
				str1 = string.Concat(strArrays3);
				// The command is enlisted in the transaction and stored in TempCommand, which the
				// finally block disposes.
				this.TempCommand = new SqlCommand(str1, this.TempConnection, sqlTransaction);
				this.TempCommand.ExecuteNonQuery();
				// This is the same optional logging as the primary save, and it runs only when can
				// has text.
				if (!(this.can.Text == ""))
				{
					string str2 = string.Concat(ResourceStrings.ReadString(19532), this.dt_server.ToString(ResourceStrings.ReadString(14410)), ResourceStrings.ReadString(14431));
					string[] strArrays4 = new string[] { str2, ResourceStrings.ReadString(19645), null, null, null, null };
					strArrays4[2] = this.dt_server.ToString(ResourceStrings.ReadString(8695));
					strArrays4[3] = ResourceStrings.ReadString(19666);
					strArrays4[4] = this.can.Text.Trim().Replace("'", "''");
					strArrays4[5] = ResourceStrings.ReadString(2662);
					str2 = string.Concat(strArrays4);
					this.TempCommand = new SqlCommand(str2, this.TempConnection, sqlTransaction);
					this.TempCommand.ExecuteNonQuery();
					// The voucher row is nested and needs both can and SecondOptionalBox to have
					// text.
					if (!(this.SecondOptionalBox.Text == ""))
					{
						string str3 = ResourceStrings.ReadString(19699);
						string[] strArrays5 = new string[] { str3, ResourceStrings.ReadString(19855), null, null, null, null, null, null };
						strArrays5[2] = this.txtmadatban.Text;
						strArrays5[3] = ResourceStrings.ReadString(14401);
						strArrays5[4] = this.SecondOptionalBox.Text.Replace("'", "''");
						strArrays5[5] = ResourceStrings.ReadString(14443);
						strArrays5[6] = num6.ToString();
						strArrays5[7] = ResourceStrings.ReadString(14431);
						str3 = string.Concat(strArrays5);
						string[] strArrays6 = new string[] { str3, ResourceStrings.ReadString(20208), null, null, null, null, null, null };
						strArrays6[2] = this.dt_server.ToString(ResourceStrings.ReadString(14410));
						strArrays6[3] = ResourceStrings.ReadString(14443);
						strArrays6[4] = this.dt_server.ToString(ResourceStrings.ReadString(8695));
						strArrays6[5] = ResourceStrings.ReadString(14401);
						strArrays6[6] = this.can.Text.Replace("'", "''");
						strArrays6[7] = ResourceStrings.ReadString(11466);
						str3 = string.Concat(strArrays6);
						this.TempCommand = new SqlCommand(str3, this.TempConnection, sqlTransaction);
						this.TempCommand.ExecuteNonQuery();
					}
				}
				// This variant commits and refreshes with LoadDiscountInfo only; it runs no table
				// statement and prints no report.
				sqlTransaction.Commit();
				this.LoadDiscountInfo();
			}
			catch (Exception exception)
			{
				// The message and stack trace are logged before the error is shown.
				clsLogFile.ghi_API(this.ConnectionSettings, exception.Message, exception.StackTrace ?? "");
				if (sqlTransaction1 != null)
					sqlTransaction1.Rollback();
				DialogResult dialogResult = MessageBox.Show(exception.Message, ResourceStrings.ReadString(19876));
			}
			finally
			{
				// This closes TempConnection if it is open and disposes the last command assigned
				// to TempCommand.
				if (this.TempConnection.State != ConnectionState.Closed)
				{
					this.TempConnection.Close();
					this.TempCommand.Dispose();
				}
			}
		}

		/// <summary>
		/// Does the same as the secondary save, then runs the table statement and prints the report
		/// print_number times. It uses the SpareConnection and SpareCommand fields.
		/// </summary>
		private void SaveBookingTertiary()
		{
			// This is the same validation gate as the other two saves.
			string text = this.BuildValidationMessage();
			if (!(text == ResourceStrings.ReadString(3041)))
			{
				DialogResult dialogResult = MessageBox.Show(ResourceStrings.ReadString(3305) + text, ResourceStrings.ReadString(3346), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			this.SpareConnection = this.ConnectionSettings.KetNoi();
			SqlTransaction sqlTransaction1 = null;
			try
			{
				this.SpareConnection.Open();
				sqlTransaction1 = this.SpareConnection.BeginTransaction();
				SqlTransaction sqlTransaction = sqlTransaction1;
				double num = Convert.ToDouble(this.txttongtien_chuavat.Text.Trim(new char[] { '.' }));
				double num1 = Convert.ToDouble(this.vatAmountBox.Text.Trim(new char[] { '.' }));
				double num2 = Convert.ToDouble(this.ServiceChargeBox.Text.Trim(new char[] { '.' }));
				double num3 = Convert.ToDouble(this.txttongtien_vat_pv.Text.Trim(new char[] { '.' }));
				double num4 = Convert.ToDouble(this.txtphantram_giamgia.Text.Trim(new char[] { '.' }));
				double num5 = Convert.ToDouble(this.txtthanhtien_dagiamgia.Text.Trim(new char[] { '.' }));
				double num6 = Convert.ToDouble(this.txtvoucher.Text.Trim(new char[] { '.' }));
				double num7 = Convert.ToDouble(this.txttong_khachtra.Text.Trim(new char[] { '.' }));
				double num8 = 0;
				// This is the same discount formula, but the rounding precision comes from
				// constant 12928.
				num8 += Math.Round((num3 * num4) / 100, Constants.ReadConstant(12928));
				double num9 = num - (num * num4) / 100;
				string str = string.Concat(this.txthotennv.Text, ResourceStrings.ReadString(20338), this.txtmanv.Text, ResourceStrings.ReadString(20343));
				string[] strArrays = new string[] { ResourceStrings.ReadString(20346), null, null, null, null, null, null };
				strArrays[1] = num.ToString();
				strArrays[2] = ResourceStrings.ReadString(20437);
				strArrays[3] = num1.ToString();
				strArrays[4] = ResourceStrings.ReadString(20462);
				strArrays[5] = num2.ToString();
				strArrays[6] = ResourceStrings.ReadString(14431);
				string str1 = string.Concat(strArrays);
				string[] strArrays1 = new string[] { str1, ResourceStrings.ReadString(20493), null, null, null, null, null, null };
				strArrays1[2] = num3.ToString();
				strArrays1[3] = ResourceStrings.ReadString(20534);
				strArrays1[4] = num4.ToString();
				strArrays1[5] = ResourceStrings.ReadString(20567);
				strArrays1[6] = num8.ToString();
				strArrays1[7] = ResourceStrings.ReadString(14431);
				str1 = string.Concat(strArrays1);
				string[] strArrays2 = new string[] { str1, ResourceStrings.ReadString(20600), null, null, null, null, null, null };
				strArrays2[2] = num5.ToString();
				strArrays2[3] = ResourceStrings.ReadString(20643);
				strArrays2[4] = num6.ToString();
				strArrays2[5] = ResourceStrings.ReadString(20668);
				strArrays2[6] = num7.ToString();
				strArrays2[7] = ResourceStrings.ReadString(14431);
				str1 = string.Concat(strArrays2);
				// This part differs from the secondary save. num7 is followed directly by the
				// server time and staff value, and num9 moves to the next part, joined by fragment
				// 20902 before the booking code.
				string[] strArrays3 = new string[] { str1, ResourceStrings.ReadString(20725), null, null, null, null, null, null };
				strArrays3[2] = num7.ToString();
				strArrays3[3] = ResourceStrings.ReadString(20815);
				strArrays3[4] = this.dt_server.ToString(ResourceStrings.ReadString(8695));
				strArrays3[5] = ResourceStrings.ReadString(20840);
				strArrays3[6] = str;
				strArrays3[7] = ResourceStrings.ReadString(14431);
				str1 = string.Concat(strArrays3);
				string[] strArrays4 = new string[] { str1, ResourceStrings.ReadString(20902), null, null, null, null };
				strArrays4[2] = num9.ToString();
				strArrays4[3] = ResourceStrings.ReadString(20867);
				strArrays4[4] = this.txtmadatban.Text;
				strArrays4[5] = ResourceStrings.ReadString(2662);
				str1 = string.Concat(strArrays4);
				// The command is enlisted in the same transaction as the optional writes below.
				this.SpareCommand = new SqlCommand(str1, this.SpareConnection, sqlTransaction);
				this.SpareCommand.ExecuteNonQuery();
				// Apostrophes are doubled in can before it is embedded, just as in the other
				// variants.
				if (!(this.can.Text == ""))
				{
					string str2 = string.Concat(ResourceStrings.ReadString(19532), this.dt_server.ToString(ResourceStrings.ReadString(14410)), ResourceStrings.ReadString(14431));
					string[] strArrays5 = new string[] { str2, ResourceStrings.ReadString(19645), null, null, null, null };
					strArrays5[2] = this.dt_server.ToString(ResourceStrings.ReadString(8695));
					strArrays5[3] = ResourceStrings.ReadString(19666);
					strArrays5[4] = this.can.Text.Trim().Replace("'", "''");
					strArrays5[5] = ResourceStrings.ReadString(2662);
					str2 = string.Concat(strArrays5);
					this.SpareCommand = new SqlCommand(str2, this.SpareConnection, sqlTransaction);
					this.SpareCommand.ExecuteNonQuery();
					// The voucher row is nested and is written only when both can and
					// SecondOptionalBox are filled.
					if (!(this.SecondOptionalBox.Text == ""))
					{
						string str3 = ResourceStrings.ReadString(19699);
						string[] strArrays6 = new string[] { str3, ResourceStrings.ReadString(19855), null, null, null, null, null, null };
						strArrays6[2] = this.txtmadatban.Text;
						strArrays6[3] = ResourceStrings.ReadString(14401);
						strArrays6[4] = this.SecondOptionalBox.Text.Replace("'", "''");
						strArrays6[5] = ResourceStrings.ReadString(14443);
						strArrays6[6] = num6.ToString();
						strArrays6[7] = ResourceStrings.ReadString(14431);
						str3 = string.Concat(strArrays6);
						string[] strArrays7 = new string[] { str3, ResourceStrings.ReadString(20208), null, null, null, null, null, null };
						strArrays7[2] = this.dt_server.ToString(ResourceStrings.ReadString(14410));
						strArrays7[3] = ResourceStrings.ReadString(14443);
						strArrays7[4] = this.dt_server.ToString(ResourceStrings.ReadString(8695));
						strArrays7[5] = ResourceStrings.ReadString(14401);
						strArrays7[6] = this.can.Text.Replace("'", "''");
						strArrays7[7] = ResourceStrings.ReadString(11466);
						str3 = string.Concat(strArrays7);
						this.SpareCommand = new SqlCommand(str3, this.SpareConnection, sqlTransaction);
						this.SpareCommand.ExecuteNonQuery();
					}
				}
				// This table-combo statement is the last write before commit, just as in the
				// primary save.
				string str4 = string.Concat(ResourceStrings.ReadString(20213), this.cmbban.Text.Trim(), ResourceStrings.ReadString(2662));
				this.SpareCommand = new SqlCommand(str4, this.SpareConnection, sqlTransaction);
				this.SpareCommand.ExecuteNonQuery();
				// Commit happens before the refresh and printing, so a later failure leaves the
				// data saved.
				sqlTransaction.Commit();
				this.LoadDiscountInfo();
				// A print_number of zero or less prints nothing.
				for (int i = 0; i < this.print_number; i++)
				{
					this.ShowReport(this.txtmadatban.Text);
				}
			}
			catch (Exception exception)
			{
				clsLogFile.ghi_API(this.ConnectionSettings, exception.Message, exception.StackTrace ?? "");
				// The Connection check skips Rollback once Commit has run, because SqlTransaction
				// clears Connection after it completes.
				if (sqlTransaction1?.Connection != null)
					sqlTransaction1.Rollback();
				DialogResult dialogResult = MessageBox.Show(exception.Message, ResourceStrings.ReadString(19876));
			}
			finally
			{
				// This closes SpareConnection when it is open and disposes the last SpareCommand.
				if (this.SpareConnection.State != ConnectionState.Closed)
				{
					this.SpareConnection.Close();
					this.SpareCommand.Dispose();
				}
			}
		}
	}
}
