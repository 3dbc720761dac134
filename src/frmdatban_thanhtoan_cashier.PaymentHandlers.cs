/*
 * Handles the payment side of the cashier bill form: checking the bill and settling it, printing
 * the receipt, and keeping the payment text boxes formatted and recomputed. Printing runs
 * LoadReportData, which fills a report; then RenderReport, which writes one EMF stream per page
 * into the shared Streams list through CreateReportStream; then PrintReceipt, whose PrintPage
 * handler walks that list using PageIndex. dis closes those streams afterwards. Leave handlers
 * format amounts and then call the calculators: quantity and rate feed TxtAmountDue, the total
 * paid and amount due feed the received and change boxes, and those two feed TxtForeignChange.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.Reporting.WinForms;
using Support;

namespace PellaLio.Admin
{
	public partial class frmdatban_thanhtoan_cashier : OfficeForm
	{
		private void OnVerifyClick(object sender, EventArgs e)
		{
			// Settling only goes ahead when BillStatus returns exactly "NHAP"; any other status is
			// appended to the warning text, and nothing is saved or printed.
			string str = BillStatus();
			if (str != "NHAP")
			{
				MessageBox.Show("Chua chon mon an!" + str, "Thong bao", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				SettleBillAndPrint();
			}
		}

		private Stream CreateReportStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
		{
			// The name joins "-", the report's stream name, the current tick count, ".pdf" and the
			// extension the renderer passes. The tick count makes each page's file name differ
			// between calls.
			Stream stream = new FileStream(string.Concat(new object[] { "-", name, DateTime.Now.Ticks, ".pdf", fileNameExtension }), FileMode.Create);
			// Each stream is kept in Streams so DrawPrintPage can read the pages back in order and
			// dis can close them.
			Streams.Add(stream);
			return stream;
		}

		private void RenderReport(LocalReport report)
		{
			Warning[] array = null;
			// Asking for EMF output gives one metafile stream per rendered page, which
			// DrawPrintPage can turn directly into a Metafile image.
			string text = "<DeviceInfo><OutputFormat>EMF</OutputFormat></DeviceInfo>";
			// The list is replaced before rendering, so Streams only ever holds the pages of the
			// most recent report.
			Streams = new List<Stream>();
			report.Render("Image", text, CreateReportStream, out array);
			foreach (Stream item in Streams)
			{
				// The renderer leaves each stream positioned at its end. Rewinding to 0 lets the
				// Metafile constructor read the page from the start.
				item.Position = 0;
			}
		}

		private void DrawPrintPage(object sender, PrintPageEventArgs e)
		{
			// PageIndex must be reset to 0 before printing starts; LoadReportData does this just
			// before PrintReceipt.
			Metafile image = new Metafile(Streams[PageIndex]);
			e.Graphics.DrawImage(image, e.PageBounds);
			PageIndex++;
			// Printing continues while pages remain. For example, with 3 streams, the pages drawn
			// at indexes 0 and 1 ask for more, and the page at index 2 ends the job.
			e.HasMorePages = PageIndex < Streams.Count;
		}

		private void PrintReceipt()
		{
			string documentName = print_name;
			// With no rendered pages, nothing is printed and no message is shown.
			if (Streams != null && Streams.Count != 0)
			{
				PrintDocument printDocument = new PrintDocument();
				printDocument.PrinterSettings.PrinterName = documentName;
				// An unknown or unreachable printer name makes the settings invalid, so the user
				// is told which printer failed and the job is dropped.
				if (!printDocument.PrinterSettings.IsValid)
				{
					string text = "Lỗi máy in " + documentName;
					MessageBox.Show(text, "Lỗi");
					return;
				}
				printDocument.PrintPage += DrawPrintPage;
				printDocument.Print();
			}
		}

		private void LoadReportData(string billId)
		{
			// A null id becomes empty, and each apostrophe is doubled before the id is
			// concatenated into the query text.
			string safeBillId = (billId ?? string.Empty).Replace("'", "''");
			string text = "SELECT * from tbl_daban_print ";
			text += "WHERE MANV IN (select TBL_ACCOUNT.MANV from TBL_ACCOUNT WHERE TBL_ACCOUNT.MA_ACCOUNT = 1) ";
			text += "ORDER BY TENMONAN";
			text += "SELECT * from TBL_BAN ";
			text = string.Concat(text, "1", safeBillId, "'");
			DataTable source = connection.GetDataTable(text);
			string positionQuery = "SELECT * from TBL_VITRI ";
			positionQuery += "ORDER BY TENMONAN";
			positionQuery += "SELECT * from TBL_BAN ";
			positionQuery = string.Concat(positionQuery, "1", safeBillId, "'");
			DataTable positions = connection.GetDataTable(positionQuery);
			// Merging with preserveChanges false adds the second table's rows, and any columns the
			// first table lacks, into the single table bound to the report.
			source.Merge(positions, false);
			LocalReport localReport = new LocalReport();
			localReport.ReportPath = "Reports/BaoCao/RptInDaBan_ThanhToan_Cashier_mobile.rdlc";
			// The name "DsMain" must match the dataset name the .rdlc report expects.
			localReport.DataSources.Add(new ReportDataSource("DsMain", source));
			RenderReport(localReport);
			PageIndex = 0;
			PrintReceipt();
		}

		public void dis()
		{
			if (Streams != null)
			{
				foreach (Stream item in Streams)
				{
					item.Close();
				}
				// Setting Streams to null after closing makes a second call a no-op, and it makes
				// PrintReceipt skip printing until a new render.
				Streams = null;
			}
		}

		private void LoadCreditLimit()
		{
			// An empty staff code leaves the credit-limit box unchanged.
			if (txtmanv_baolanh.Text != "")
			{
				try
				{
					string staffQuery = "select * from TBL_STAFF where MANV = '" + txtmanv_baolanh.Text.Replace("'", "''") + "'";
					DataTable dataTable = connection.GetDataTable(staffQuery);
					if (dataTable.Rows.Count > 0)
					{
						// The limit is taken from the fifth column of the first matching staff
						// row. It is then overridden to "0" when that staff has no TEN_CHUC_VU
						// value.
						txtsotienchophepkyno.Text = dataTable.Rows[0][4].ToString();
						DataRow dataRow = dataTable.Rows[0];
						if (dataRow["TEN_CHUC_VU"].ToString() == "")
						{
							txtsotienchophepkyno.Text = "0";
						}
					}
					else
					{
						txtsotienchophepkyno.Text = "0";
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "Đã xẩy ra lỗi");
					clsLogFile.ghi(connection, ex.Message);
				}
			}
		}

		private void OnCreditLimitRefresh(object sender, EventArgs e)
		{
			LoadCreditLimit();
		}

		private void OnTotalPaidLeave(object sender, EventArgs e)
		{
			try
			{
				// The flag alternates on each leave. An odd-numbered leave formats the value with
				// group separators and sets the flag; the next leave clears it and puts the caret
				// at the end. For example, "150000" becomes 150000 and is shown as "150,000" under
				// an en-US culture.
				if (!_khachphaitra)
				{
					string text = txttongtienkhachtra.Text;
					if (string.IsNullOrEmpty(text))
					{
						// Returning here also skips RecalculateChange below, so an empty total
						// triggers no recalculation.
						return;
					}
					double amount = Convert.ToDouble(text.Trim(','));
					_khachphaitra = true;
					txttongtienkhachtra.Text = amount.ToString("N0");
				}
				else
				{
					_khachphaitra = false;
					txttongtienkhachtra.Select(txttongtienkhachtra.TextLength, 0);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Đã xẩy ra lỗi");
			}
			RecalculateChange();
		}

		private void OnCashOptionChanged(object sender, EventArgs e)
		{
			// Cash and transfer act as a pair: checking one unchecks the other, and unchecking one
			// checks the other. Both detail panels always end up in the same expanded state.
			if (ChkCash.Checked)
			{
				ChkTransfer.Checked = false;
				PanelCashDetails.Expanded = false;
				PanelTransferDetails.Expanded = false;
			}
			else if (!ChkCash.Checked)
			{
				ChkTransfer.Checked = true;
				PanelCashDetails.Expanded = true;
				PanelTransferDetails.Expanded = true;
			}
		}

		private void OnTransferOptionChanged(object sender, EventArgs e)
		{
			if (ChkTransfer.Checked)
			{
				ChkCash.Checked = false;
				PanelTransferDetails.Expanded = false;
				PanelCashDetails.Expanded = false;
				// Choosing transfer copies the customer's name and phone into the transfer fields.
				TxtNameCopy.Text = txttenkh.Text;
				TxtPhoneCopy.Text = txtsodienthoaikh.Text;
			}
			else if (!ChkTransfer.Checked)
			{
				ChkCash.Checked = true;
				PanelTransferDetails.Expanded = true;
				PanelCashDetails.Expanded = true;
			}
		}

		private void OnCardOptionChanged(object sender, EventArgs e)
		{
			if (ChkDebit.Checked)
			{
				ChkCard.Checked = false;
				GroupTransfer.Visible = false;
				GroupCard.Visible = false;
			}
			else if (!ChkDebit.Checked)
			{
				ChkCard.Checked = true;
				GroupTransfer.Visible = true;
				GroupCard.Visible = true;
			}
		}

		public void layngoaite(string mant, string tennt, string tygia)
		{
			TxtCurrencyCode.Text = mant;
			TxtCurrencyName.Text = tennt;
			// The currency code is written to both the code box and the id box.
			TxtCurrencyId.Text = mant;
			TxtExchangeRate.Text = tygia;
		}

		private void OnCurrencySearchClick(object sender, EventArgs e)
		{
			try
			{
				frmtimngoaite frmtimngoaite = new frmtimngoaite();
				// The search form returns its choice through this callback, which fills the
				// currency fields before ShowDialog returns.
				frmtimngoaite.GetNgoaiTe = layngoaite;
				frmtimngoaite.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Đã xẩy ra lỗi");
				clsLogFile.ghi(connection, ex.Message);
			}
		}

		private void OnCurrencyCodeKeyPress(object sender, KeyPressEventArgs e)
		{
			char c = ',';
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
			{
				// Only digits, control keys and a single comma are accepted. The existing-comma
				// check reads TxtQuantity's text, not the currency code box's.
				if (e.KeyChar != c || TxtQuantity.Text.IndexOf(c.ToString()) != -1)
				{
					MessageBox.Show("ERROR", "Nhập dữ liệu không hợp lệ!", MessageBoxButtons.OK);
					e.Handled = true;
				}
			}
		}

		private void OnRateKeyPress(object sender, KeyPressEventArgs e)
		{
			char c = ',';
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
			{
				// Same rule as the quantity key filter: a second comma in the rate is rejected.
				if (e.KeyChar != c || TxtExchangeRate.Text.IndexOf(c.ToString()) != -1)
				{
					MessageBox.Show("ERROR", "Nhập dữ liệu không hợp lệ!", MessageBoxButtons.OK);
					e.Handled = true;
				}
			}
		}

		private void OnAmountDueLeave(object sender, EventArgs e)
		{
			try
			{
				if (!_fDaDoi)
				{
					string text = TxtAmountDue.Text;
					if (string.IsNullOrEmpty(text))
					{
						return;
					}
					double amount = Convert.ToDouble(text.Trim(','));
					_fDaDoi = true;
					TxtAmountDue.Text = amount.ToString("N0");
				}
				else
				{
					_fDaDoi = false;
					TxtAmountDue.Select(TxtAmountDue.TextLength, 0);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Đã xẩy ra lỗi");
			}
			// After the due amount is formatted, CalculateChange recomputes the received and
			// change boxes from it.
			CalculateChange();
		}

		private void RecalculateAmount()
		{
			if (TxtQuantity.Text != "" && TxtExchangeRate.Text != "")
			{
				try
				{
					double num = Convert.ToDouble(TxtQuantity.Text);
					double num2 = Convert.ToDouble(TxtExchangeRate.Text.Trim(','));
					// For example, quantity 100 at rate 23000 gives 2300000. The product is
					// rounded to one decimal place before being shown.
					double num3 = 0.0 + Math.Round(num * num2, 1);
					TxtAmountDue.Text = num3.ToString();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "Đã xẩy ra lỗi thu");
				}
			}
		}

		private void CalculateChange()
		{
			if (txttongtienkhachtra.Text != "" && TxtAmountDue.Text != "")
			{
				try
				{
					double num = Convert.ToDouble(txttongtienkhachtra.Text);
					double num2 = Convert.ToDouble(TxtAmountDue.Text.Trim(','));
					// For example, paid 200000 against due 150000 gives 50000, which goes into
					// both received boxes while change due is set to "0". Paid 100000 gives
					// -50000, which goes into change due while the received boxes are set to "0".
					// A difference of exactly 0 leaves all three boxes unchanged.
					double num3 = 0.0 + Math.Round(num - num2, 1);
					if (num3 > 0.0)
					{
						TxtAmountReceived.Text = num3.ToString();
						TxtCashReceived.Text = num3.ToString();
						TxtChangeDue.Text = "0";
					}
					else if (num3 < 0.0)
					{
						TxtChangeDue.Text = num3.ToString();
						TxtAmountReceived.Text = "0";
						TxtCashReceived.Text = "0";
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "Đã xẩy ra lỗi thu");
				}
			}
		}

		private void CalculateRemainder()
		{
			if (TxtAmountReceived.Text != "" && TxtCashReceived.Text != "")
			{
				try
				{
					string text = TxtAmountReceived.Text;
					char[] trimChars = new char[1]
					{
						','
					};
					double num = Convert.ToDouble(text.Trim(trimChars));
					string text2 = TxtCashReceived.Text;
					trimChars = new char[1]
					{
						','
					};
					double num2 = Convert.ToDouble(text2.Trim(trimChars));
					// For example, received 50000 minus cash 30000 gives 20000 in
					// TxtForeignChange. This result is rounded to two decimals, not one.
					double num3 = 0.0 + Math.Round(num - num2, 2);
					TxtForeignChange.Text = num3.ToString();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "Đã xẩy ra lỗi");
				}
			}
		}

		private void OnRecalculateClick(object sender, EventArgs e)
		{
			RecalculateAmount();
		}

		private void OnRateLeave(object sender, EventArgs e)
		{
			try
			{
				if (!_ftygia)
				{
					string text = TxtExchangeRate.Text;
					if (string.IsNullOrEmpty(text))
					{
						return;
					}
					double amount = Convert.ToDouble(text.Trim(','));
					_ftygia = true;
					TxtExchangeRate.Text = amount.ToString("N0");
				}
				else
				{
					_ftygia = false;
					TxtExchangeRate.Select(TxtExchangeRate.TextLength, 0);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Đã xẩy ra lỗi");
			}
			RecalculateAmount();
		}

		private void OnReceivedLeave(object sender, EventArgs e)
		{
			try
			{
				if (!_fthu_them)
				{
					string text = TxtAmountReceived.Text;
					if (string.IsNullOrEmpty(text))
					{
						return;
					}
					double amount = Convert.ToDouble(text.Trim(','));
					_fthu_them = true;
					TxtAmountReceived.Text = amount.ToString("N0");
				}
				else
				{
					_fthu_them = false;
					TxtAmountReceived.Select(TxtAmountReceived.TextLength, 0);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Đã xẩy ra lỗi");
			}
			CalculateRemainder();
		}

		private void OnChangeDueLeave(object sender, EventArgs e)
		{
			try
			{
				if (!_ftralaikhach)
				{
					string text = TxtChangeDue.Text;
					if (string.IsNullOrEmpty(text))
					{
						return;
					}
					double amount = Convert.ToDouble(text.Trim(','));
					_ftralaikhach = true;
					TxtChangeDue.Text = amount.ToString("N0");
				}
				else
				{
					_ftralaikhach = false;
					TxtChangeDue.Select(TxtChangeDue.TextLength, 0);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Đã xẩy ra lỗi");
			}
		}

		private void OnCashReceivedLeave(object sender, EventArgs e)
		{
			try
			{
				if (!_ftienthu)
				{
					string text = TxtCashReceived.Text;
					if (string.IsNullOrEmpty(text))
					{
						return;
					}
					double amount = Convert.ToDouble(text.Trim(','));
					_ftienthu = true;
					TxtCashReceived.Text = amount.ToString("N0");
				}
				else
				{
					_ftienthu = false;
					TxtCashReceived.Select(TxtCashReceived.TextLength, 0);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Đã xẩy ra lỗi");
			}
			CalculateRemainder();
		}

		private void OnForeignChangeLeave(object sender, EventArgs e)
		{
			try
			{
				if (!_fnolai_ngoaite)
				{
					string text = TxtForeignChange.Text;
					if (string.IsNullOrEmpty(text))
					{
						return;
					}
					double amount = Convert.ToDouble(text.Trim(','));
					_fnolai_ngoaite = true;
					TxtForeignChange.Text = amount.ToString("N0");
				}
				else
				{
					_fnolai_ngoaite = false;
					TxtForeignChange.Select(TxtForeignChange.TextLength, 0);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Đã xẩy ra lỗi");
			}
		}

		private void OnDebitOptionChanged(object sender, EventArgs e)
		{
			// Card and debit form a pair in the same way as cash and transfer. Both the card and
			// transfer groups are hidden or shown together.
			if (ChkCard.Checked)
			{
				ChkDebit.Checked = false;
				GroupCard.Visible = false;
				GroupTransfer.Visible = false;
			}
			else if (!ChkCard.Checked)
			{
				ChkDebit.Checked = true;
				GroupCard.Visible = true;
				GroupTransfer.Visible = true;
			}
		}

		private void OnEmployeeLookupClick(object sender, EventArgs e)
		{
			try
			{
				frmnhanvien_ghino frmnhanvien_ghino = new frmnhanvien_ghino();
				frmnhanvien_ghino.GetData = GetValue_ghinokh;
				// The staff picker opens non-modally, so its choice arrives later through
				// GetValue_ghinokh while this form stays usable.
				frmnhanvien_ghino.Show();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Đã xẩy ra lỗi");
				clsLogFile.ghi(connection, ex.Message);
			}
		}

		private void UpdatePaymentOptions()
		{
			// The checks are tested in order, so the guarantee option wins when several are
			// checked. It opens the guarantee panel and disables the debit and card choices. The
			// other two options hide the panel and re-enable those choices. If none is checked,
			// nothing changes.
			if (ChkUseGuarantee.Checked)
			{
				PanelGuarantee.Expanded = true;
				PanelGuarantee.Visible = true;
				ChkGuaranteeOption.Checked = true;
				ChkDebit.Enabled = false;
				GroupTransfer.Enabled = false;
				ChkCard.Enabled = false;
				GroupCard.Enabled = false;
			}
			else if (ChkSecondOption.Checked)
			{
				PanelGuarantee.Expanded = false;
				PanelGuarantee.Visible = false;
				ChkGuaranteeOption.Checked = false;
				ChkDebit.Enabled = true;
				GroupTransfer.Enabled = true;
				ChkCard.Enabled = true;
				GroupCard.Enabled = true;
			}
			else if (ChkThirdOption.Checked)
			{
				PanelGuarantee.Expanded = false;
				PanelGuarantee.Visible = false;
				ChkGuaranteeOption.Checked = false;
				ChkDebit.Enabled = true;
				GroupTransfer.Enabled = true;
				ChkCard.Enabled = true;
				GroupCard.Enabled = true;
			}
		}

		private void OnPaymentKindChanged(object sender, EventArgs e)
		{
			UpdatePaymentOptions();
		}

		private void OnPaymentKindRadioChanged(object sender, EventArgs e)
		{
			UpdatePaymentOptions();
		}

		private void OnPaymentKindCheckChanged(object sender, EventArgs e)
		{
			UpdatePaymentOptions();
		}
	}
}
