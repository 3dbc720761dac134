/*
 * Saves an adjusted invoice for the current booking and then either prints it or passes it on to
 * the payment form. Both methods follow the same path. BuildPaymentSummary must return the
 * expected value, or the user sees its text and nothing is written. The amount text boxes are
 * parsed to doubles, and SQL statement text is concatenated from resource strings, those amounts,
 * server-time strings and form fields. The statements run in one transaction on a fresh connection
 * from ConnectionConfig.KetNoi, and LoadDiscountInfo runs after the commit. SaveAndPrintInvoice
 * uses the connectionSync/commandSync fields, while SaveAndOpenPaymentForm uses
 * connectionArchive/commandArchive.
 */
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
		/// <summary>
		/// Writes the invoice totals, the optional notes and a table update in one transaction,
		/// then prints the invoice solanin-based times. Printing happens only after a successful
		/// commit.
		/// </summary>
		private void SaveAndPrintInvoice()
		{
			// BuildPaymentSummary acts as the gate. Any result other than the expected resource
			// string is shown to the user as the reason, and the method returns before opening a
			// connection.
			string text = BuildPaymentSummary();
			if ((text == Support.ResourceStrings.ReadString(3041) ? 1 : 0) != Support.Constants.ReadConstant(80740))
			{
				DialogResult dialogResult = MessageBox.Show(Support.ResourceStrings.ReadString(3305) + text, Support.ResourceStrings.ReadString(3346), (MessageBoxButtons)Support.Constants.ReadConstant(80744), (MessageBoxIcon)Support.Constants.ReadConstant(80748));
				return;
			}
			// A new connection object is assigned to the field on each call, so the finally block
			// below acts on this call's connection.
			this.connectionSync = this.ConnectionConfig.KetNoi();
			SqlTransaction sqlTransaction = null;
			// Set right after Commit so that a failure in LoadDiscountInfo or PrintInvoice does
			// not try to roll back a transaction that is already committed. Rollback on a
			// completed transaction throws inside the catch block.
			bool committed = false;

			try
			{
				this.connectionSync.Open();
				sqlTransaction = this.connectionSync.BeginTransaction();
				string text2 = this.txttongtien_chuavat.Text;
				char[] array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(80760);
				double num = Convert.ToDouble(text2.Trim(array));
				string text3 = this.TxtSubtotalVat.Text;
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(80772);
				double num2 = Convert.ToDouble(text3.Trim(array));
				string text4 = this.txtphiphucvu.Text;
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(80784);
				double num3 = Convert.ToDouble(text4.Trim(array));
				string text5 = this.txttongtien_vat_pv.Text;
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(80796);
				double num4 = Convert.ToDouble(text5.Trim(array));
				string text6 = this.txtphantram_giamgia.Text;
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(80808);
				double num5 = Convert.ToDouble(text6.Trim(array));
				string text7 = this.txtthanhtien_dagiamgia.Text;
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(80820);
				double num6 = Convert.ToDouble(text7.Trim(array));
				string text8 = this.txtvoucher.Text;
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(80832);
				double num7 = Convert.ToDouble(text8.Trim(array));
				string text9 = this.txttong_khachtra.Text;
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(80844);
				double num8 = Convert.ToDouble(text9.Trim(array));
				// num9 starts from a configured base and adds num4 × num5 divided by a configured
				// divisor, rounded to a configured number of decimals. It is built from the
				// VAT-and-service total and the discount percentage, and it is written alongside
				// them.
				double num9 = Support.Constants.phe(80848);
				num9 += Math.Round(num4 * num5 / Support.Constants.phe(80856), Support.Constants.ReadConstant(80864));
				// Staff label made from the employee name and code joined by resource separators;
				// it is embedded in the statement below.
				string text10 = string.Concat(this.txthotennv.Text, Support.ResourceStrings.ReadString(20338), this.txtmanv.Text, Support.ResourceStrings.ReadString(20343));
				string text11 = string.Concat(new string[]
				{
					Support.ResourceStrings.ReadString(20346),
					Library.Convertdouble2string(ref num), Support.ResourceStrings.ReadString(20437),
					Library.Convertdouble2string(ref num2), Support.ResourceStrings.ReadString(20462),
					Library.Convertdouble2string(ref num3), Support.ResourceStrings.ReadString(14431)
				});
				string item = text11;
				text11 = string.Concat(new string[]
				{
					item, Support.ResourceStrings.ReadString(20493),
					Library.Convertdouble2string(ref num4), Support.ResourceStrings.ReadString(20534),
					Library.Convertdouble2string(ref num5), Support.ResourceStrings.ReadString(20567),
					Library.Convertdouble2string(ref num9), Support.ResourceStrings.ReadString(14431)
				});
				item = text11;
				text11 = string.Concat(new string[]
				{
					item, Support.ResourceStrings.ReadString(20600),
					Library.Convertdouble2string(ref num6), Support.ResourceStrings.ReadString(20643),
					Library.Convertdouble2string(ref num7), Support.ResourceStrings.ReadString(20668),
					Library.Convertdouble2string(ref num8), Support.ResourceStrings.ReadString(14431)
				});
				item = text11;
				text11 = string.Concat(new string[]
				{
					item, Support.ResourceStrings.ReadString(20725),
					Library.Convertdouble2string(ref num8), Support.ResourceStrings.ReadString(20815),
					this.dt_server.ToString(Support.ResourceStrings.ReadString(8695)), Support.ResourceStrings.ReadString(20840),
					text10, Support.ResourceStrings.ReadString(14431)
				});
				text11 = string.Concat(text11, Support.ResourceStrings.ReadString(96253), this.txtmadatban.Text, Support.ResourceStrings.ReadString(2662));
				// Every command is created with the open transaction. ADO.NET refuses to execute a
				// command without it on a connection that has a pending local transaction.
				this.commandSync = new SqlCommand(text11, this.connectionSync, sqlTransaction);
				int num10 = this.commandSync.ExecuteNonQuery();
				// The order-note statement, stamped with two formats of dt_server, runs only on
				// one side of this emptiness test. The note text is passed through ChuanHoaChuoi
				// before it is concatenated in.
				if ((this.TxtOrderNote.Text == "" ? 1 : 0) != Support.Constants.ReadConstant(81008))
				{
					string text12 = string.Concat(Support.ResourceStrings.ReadString(19532), this.dt_server.ToString(Support.ResourceStrings.ReadString(14410)), Support.ResourceStrings.ReadString(14431));
					text11 = string.Concat(new string[]
					{
						text12, Support.ResourceStrings.ReadString(19645),
						this.dt_server.ToString(Support.ResourceStrings.ReadString(8695)), Support.ResourceStrings.ReadString(19666),
						ChuanHoaChuoi(this.TxtOrderNote.Text.Trim()), Support.ResourceStrings.ReadString(2662)
					});
					this.commandSync = new SqlCommand(text11, this.connectionSync, sqlTransaction);
					int num11 = this.commandSync.ExecuteNonQuery();
					// Nested inside the order-note branch, so the payment-note statement can never
					// run unless the order-note branch ran. It carries the booking code, the
					// normalized payment note, the voucher amount num7 and the order note again.
					if ((this.TxtPaymentNote.Text == "" ? 1 : 0) != Support.Constants.ReadConstant(81040))
					{
						string text13 = Support.ResourceStrings.ReadString(19699);
						text11 = string.Concat(new string[]
						{
							text13, Support.ResourceStrings.ReadString(19855),
							this.txtmadatban.Text, Support.ResourceStrings.ReadString(14401),
							ChuanHoaChuoi(this.TxtPaymentNote.Text), Support.ResourceStrings.ReadString(14443),
							Library.Convertdouble2string(ref num7), Support.ResourceStrings.ReadString(14431)
						});
						text13 = text11;
						text11 = string.Concat(new string[]
						{
							text13, Support.ResourceStrings.ReadString(20208),
							this.dt_server.ToString(Support.ResourceStrings.ReadString(14410)), Support.ResourceStrings.ReadString(14443),
							this.dt_server.ToString(Support.ResourceStrings.ReadString(8695)), Support.ResourceStrings.ReadString(14401),
							ChuanHoaChuoi(this.TxtOrderNote.Text), Support.ResourceStrings.ReadString(11466)
						});
						this.commandSync = new SqlCommand(text11, this.connectionSync, sqlTransaction);
						int num12 = this.commandSync.ExecuteNonQuery();
					}
				}
				// Last statement in the transaction. It is keyed on the trimmed table name from
				// cmbban, not on the booking code.
				string text14 = string.Concat(Support.ResourceStrings.ReadString(20213), this.cmbban.Text.Trim(), Support.ResourceStrings.ReadString(2662));
				this.commandSync = new SqlCommand(text14, this.connectionSync, sqlTransaction);
				int num13 = this.commandSync.ExecuteNonQuery();
				// Everything before this point is all-or-nothing. An exception in any statement
				// leaves committed false, so the catch rolls back.
				sqlTransaction.Commit();
				committed = true;
				// Runs after the commit so that the discount information it reloads reflects the
				// saved invoice.
				this.LoadDiscountInfo();
				int num14 = Support.Constants.ReadConstant(81116);
				// Prints from a configured start value up to, but not including, solanin, stepping
				// by a configured amount. If solanin is at or below the start, nothing is printed
				// while the save still stands.
				while (num14 < this.solanin)
				{
					this.PrintInvoice(this.txtmadatban.Text);
					num14 += Support.Constants.ReadConstant(81120);
				}
			}
			catch (Exception ex)
			{
				// Failures are logged with message and stack trace before rollback. The user then
				// sees only the message.
				clsLogFile.ghi_API(this.ConnectionConfig, ex.Message, ex.StackTrace ?? "");
				if (!committed && sqlTransaction != null)
				{
					sqlTransaction.Rollback();
				}
				DialogResult dialogResult2 = MessageBox.Show(ex.Message, Support.ResourceStrings.ReadString(19876));
			}
			finally
			{
				// The connection and the most recently assigned command are released only when the
				// connection state matches the configured comparison. A connection that never
				// opened is left as it is.
				if (((int)this.connectionSync.State == Support.Constants.ReadConstant(81124) ? 1 : 0) != Support.Constants.ReadConstant(81128))
				{
					this.connectionSync.Close();
					this.commandSync.Dispose();
				}
			}
		}

		/// <summary>
		/// Saves the invoice header and the optional notes in one transaction, then opens the
		/// payment dialog prefilled from this form. This form closes once that dialog returns.
		/// </summary>
		private void SaveAndOpenPaymentForm()
		{
			// Same gate as in SaveAndPrintInvoice: a non-matching summary is shown and nothing is
			// written.
			string text = BuildPaymentSummary();
			if ((text == Support.ResourceStrings.ReadString(3041) ? 1 : 0) != Support.Constants.ReadConstant(81132))
			{
				DialogResult dialogResult = MessageBox.Show(Support.ResourceStrings.ReadString(3305) + text, Support.ResourceStrings.ReadString(3346), (MessageBoxButtons)Support.Constants.ReadConstant(81136), (MessageBoxIcon)Support.Constants.ReadConstant(81140));
				return;
			}
			// This flow uses its own connection and command fields, separate from the print flow.
			this.connectionArchive = this.ConnectionConfig.KetNoi();
			SqlTransaction sqlTransaction = null;

			try
			{
				this.connectionArchive.Open();
				sqlTransaction = this.connectionArchive.BeginTransaction();
				string text2 = this.txttongtien_chuavat.Text;
				char[] array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(81152);
				double num = Convert.ToDouble(text2.Trim(array));
				string text3 = this.TxtSubtotalVat.Text;
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(81164);
				double num2 = Convert.ToDouble(text3.Trim(array));
				string text4 = this.txtphiphucvu.Text;
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(81176);
				double num3 = Convert.ToDouble(text4.Trim(array));
				string text5 = this.txttongtien_vat_pv.Text;
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(81188);
				double num4 = Convert.ToDouble(text5.Trim(array));
				string text6 = this.txtphantram_giamgia.Text;
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(81200);
				double num5 = Convert.ToDouble(text6.Trim(array));
				string text7 = this.txtthanhtien_dagiamgia.Text;
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(81212);
				double num6 = Convert.ToDouble(text7.Trim(array));
				string text8 = this.txtvoucher.Text;
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(81224);
				double num7 = Convert.ToDouble(text8.Trim(array));
				string text9 = this.txttong_khachtra.Text;
				array = new char[1];
				array[0] = (char)Support.Constants.ReadConstant(81236);
				double num8 = Convert.ToDouble(text9.Trim(array));
				// Same derived amount as in the print flow: a base plus num4 × num5 over a
				// divisor, rounded per configuration.
				double num9 = Support.Constants.phe(81240);
				num9 += Math.Round(num4 * num5 / Support.Constants.phe(81248), Support.Constants.ReadConstant(81256));
				// BuildItemsSummary supplies the items text for the statement; a null result is
				// inserted as an empty string.
				string items_nm = this.BuildItemsSummary();
				string text10 = Support.ResourceStrings.ReadString(18995);
				text10 = text10 + Support.ResourceStrings.ReadString(95772);
				// Unlike the print flow, this single statement carries the items summary and
				// booking code first, then the amounts in order num through num8. num8 is included
				// twice, followed by the invoice date and the employee code.
				string text11 = string.Concat(new string[]
				{
					text10, Support.ResourceStrings.ReadString(19457),
					items_nm ?? "", Support.ResourceStrings.ReadString(14401),
					this.txtmadatban.Text, Support.ResourceStrings.ReadString(14401),
					Library.Convertdouble2string(ref num), Support.ResourceStrings.ReadString(14401),
					Library.Convertdouble2string(ref num2), Support.ResourceStrings.ReadString(14401),
					Library.Convertdouble2string(ref num3), Support.ResourceStrings.ReadString(14431)
				});
				string item = text11;
				text11 = string.Concat(new string[]
				{
					item, Support.ResourceStrings.ReadString(14436),
					Library.Convertdouble2string(ref num4), Support.ResourceStrings.ReadString(14401),
					Library.Convertdouble2string(ref num5), Support.ResourceStrings.ReadString(14401),
					Library.Convertdouble2string(ref num9), Support.ResourceStrings.ReadString(14401),
					Library.Convertdouble2string(ref num6), Support.ResourceStrings.ReadString(14431)
				});
				item = text11;
				text11 = string.Concat(new string[]
				{
					item, Support.ResourceStrings.ReadString(14436),
					Library.Convertdouble2string(ref num7), Support.ResourceStrings.ReadString(19480),
					Library.Convertdouble2string(ref num8), Support.ResourceStrings.ReadString(19480),
					Library.Convertdouble2string(ref num8), Support.ResourceStrings.ReadString(14431)
				});
				item = text11;
				// The invoice date comes from the dt_ngaylap picker with its own format, while the
				// other timestamps come from dt_server in two formats.
				DateTime ngaylap = this.dt_ngaylap.Value;
				text11 = string.Concat(new string[]
				{
					item, Support.ResourceStrings.ReadString(14436),
					ngaylap.ToString(Support.ResourceStrings.ReadString(19499)), Support.ResourceStrings.ReadString(14401),
					this.dt_server.ToString(Support.ResourceStrings.ReadString(8695)), Support.ResourceStrings.ReadString(14401),
					this.txtmanv.Text, Support.ResourceStrings.ReadString(14401),
					this.dt_server.ToString(Support.ResourceStrings.ReadString(14410)), Support.ResourceStrings.ReadString(11466)
				});
				// Executed inside the transaction, like every statement in this method.
				this.commandArchive = new SqlCommand(text11, this.connectionArchive, sqlTransaction);
				int num10 = this.commandArchive.ExecuteNonQuery();
				// Order-note handling matches the print flow, apart from the separator resources
				// in the payment-note chunk. The payment-note statement is again nested under the
				// order-note branch.
				if ((this.TxtOrderNote.Text == "" ? 1 : 0) != Support.Constants.ReadConstant(81436))
				{
					string text12 = string.Concat(Support.ResourceStrings.ReadString(19532), this.dt_server.ToString(Support.ResourceStrings.ReadString(14410)), Support.ResourceStrings.ReadString(14431));
					text11 = string.Concat(new string[]
					{
						text12, Support.ResourceStrings.ReadString(19645),
						this.dt_server.ToString(Support.ResourceStrings.ReadString(8695)), Support.ResourceStrings.ReadString(19666),
						ChuanHoaChuoi(this.TxtOrderNote.Text.Trim()), Support.ResourceStrings.ReadString(2662)
					});
					this.commandArchive = new SqlCommand(text11, this.connectionArchive, sqlTransaction);
					int num11 = this.commandArchive.ExecuteNonQuery();
					if ((this.TxtPaymentNote.Text == "" ? 1 : 0) != Support.Constants.ReadConstant(81468))
					{
						string text13 = Support.ResourceStrings.ReadString(19699);
						text11 = string.Concat(new string[]
						{
							text13, Support.ResourceStrings.ReadString(19855),
							this.txtmadatban.Text, Support.ResourceStrings.ReadString(14401),
							ChuanHoaChuoi(this.TxtPaymentNote.Text), Support.ResourceStrings.ReadString(14443),
							Library.Convertdouble2string(ref num7), Support.ResourceStrings.ReadString(14431)
						});
						text13 = text11;
						text11 = string.Concat(new string[]
						{
							text13, Support.ResourceStrings.ReadString(14436),
							this.dt_server.ToString(Support.ResourceStrings.ReadString(14410)), Support.ResourceStrings.ReadString(14401),
							this.dt_server.ToString(Support.ResourceStrings.ReadString(8695)), Support.ResourceStrings.ReadString(14401),
							ChuanHoaChuoi(this.TxtOrderNote.Text), Support.ResourceStrings.ReadString(11466)
						});
						this.commandArchive = new SqlCommand(text11, this.connectionArchive, sqlTransaction);
						int num12 = this.commandArchive.ExecuteNonQuery();
					}
				}
				// Unlike the print flow, no table-update statement precedes the commit here.
				sqlTransaction.Commit();
				this.LoadDiscountInfo();
				// The payment form receives customer, booking, table, invoice code and cashier
				// values. The staff code is set on its manhanvien_chamsoc field rather than on a
				// text box.
				frmhoadon_dieuchinh_thanhtoan frmhoadon_dieuchinh_thanhtoan = new frmhoadon_dieuchinh_thanhtoan();
				frmhoadon_dieuchinh_thanhtoan.txtmakh.Text = this.txtmakh.Text;
				frmhoadon_dieuchinh_thanhtoan.txttenkh.Text = this.txttenkh.Text;
				frmhoadon_dieuchinh_thanhtoan.txtsodienthoaikh.Text = this.txtsodienthoaikh.Text;
				frmhoadon_dieuchinh_thanhtoan.txtmadatban.Text = this.txtmadatban.Text;
				frmhoadon_dieuchinh_thanhtoan.txtsoban.Text = this.cmbban.Text;
				frmhoadon_dieuchinh_thanhtoan.txtmahoadon.Text = this.invoiceCodeBox.Text;
				// The customer-paid total is copied unchanged into three fields of the payment
				// form.
				frmhoadon_dieuchinh_thanhtoan.txttongtienkhachtra.Text = this.txttong_khachtra.Text;
				frmhoadon_dieuchinh_thanhtoan.txtkhachtra_vietnam.Text = this.txttong_khachtra.Text;
				frmhoadon_dieuchinh_thanhtoan.txttientiepkhach.Text = this.txttong_khachtra.Text;
				frmhoadon_dieuchinh_thanhtoan.txtthungan.Text = this.txtmanv.Text;
				frmhoadon_dieuchinh_thanhtoan.manhanvien_chamsoc = this.txtnhanvien_cs.Text;
				// ShowDialog blocks until the payment form closes, so this form stays open
				// underneath until then.
				DialogResult dialogResult2 = frmhoadon_dieuchinh_thanhtoan.ShowDialog();
				// Closes this form whatever result the payment dialog returned.
				this.Close();
			}
			catch (Exception ex)
			{
				// Logs first, then shows the message, then rolls back if a transaction was
				// started.
				clsLogFile.ghi_API(this.ConnectionConfig, ex.Message, ex.StackTrace ?? "");
				DialogResult dialogResult3 = MessageBox.Show(ex.Message, Support.ResourceStrings.ReadString(19876));
				if (sqlTransaction != null)
					sqlTransaction.Rollback();
			}
			finally
			{
				// Same conditional release as in the print flow, applied to this method's
				// connection and its last assigned command.
				if (((int)this.connectionArchive.State == Support.Constants.ReadConstant(81544) ? 1 : 0) != Support.Constants.ReadConstant(81548))
				{
					this.connectionArchive.Close();
					this.commandArchive.Dispose();
				}
			}
		}
	}
}
