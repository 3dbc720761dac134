/*
 * Opens the order dialog for a restaurant table, either from a fixed grid of table buttons or from
 * a table number typed into a text box. Every path sends a query built from resource strings
 * around the table's text, then uses the row count to choose between the add-order form and the
 * edit-order form. After the modal form closes, UpdateBanColor repaints that table's button. The
 * remaining key handlers move focus between the two entry boxes, validate typed characters and
 * drive the refresh timer's interval.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
	public partial class frmdanhsachban_new : OfficeForm
	{
		/// <summary>
		/// Doubles each single quote so the table text can sit inside a quoted SQL literal; null
		/// passes through unchanged.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? value : value.Replace("'", "''");
		}

		/// <summary>
		/// The row count is compared against the constant at countKey, and that boolean, taken as 0
		/// or 1, is compared against compareKey. A false result opens the add form and a true one
		/// opens the edit form.
		/// </summary>
		private void OpenTableOrder(Button tableButton, int countKey, int compareKey)
		{
			string soban = tableButton.Text;
			string sql = string.Concat(Support.ResourceStrings.ReadString(236114), EscapeSql(soban), Support.ResourceStrings.ReadString(236177));
			DataTable dataTable = this.Connection.GetDataTable(sql);
			bool flag = (dataTable.Rows.Count > Support.Constants.ReadConstant(countKey) ? 1 : 0) == Support.Constants.ReadConstant(compareKey);
			if (!flag)
			{
				frmdatban_cashier_them frmdatban_cashier_them = new frmdatban_cashier_them();
				frmdatban_cashier_them.USER = this.taikhoan_danhsachban;
				frmdatban_cashier_them.cmbban.Text = soban;
				frmdatban_cashier_them.ShowDialog();
				// ShowDialog is modal, so the colour refresh sees whatever the dialog saved.
				this.UpdateBanColor(soban, tableButton);
			}
			else
			{
				frmdatban_cashier_sua frmdatban_cashier_sua = new frmdatban_cashier_sua();
				frmdatban_cashier_sua.USER = this.taikhoan_danhsachban;
				frmdatban_cashier_sua.soban = soban;
				frmdatban_cashier_sua.cmbban.Text = soban;
				frmdatban_cashier_sua.ShowDialog();
				this.UpdateBanColor(soban, tableButton);
			}
		}

		/// <summary>
		/// Each click handler passes its button and a key pair where the second key is the first
		/// plus 4; successive tables step down by 8, for example 243708/243712 here and
		/// 243716/243720 next.
		/// </summary>
		private void OnTable13Click(object sender, EventArgs e)
		{
			this.OpenTableOrder(this.TableButton13, 243708, 243712);
		}

		private void OnTable12Click(object sender, EventArgs e)
		{
			this.OpenTableOrder(this.TableButton122, 243716, 243720);
		}

		private void OnTable11Click(object sender, EventArgs e)
		{
			this.OpenTableOrder(this.TableButton11, 243724, 243728);
		}

		private void OnTable10Click(object sender, EventArgs e)
		{
			this.OpenTableOrder(this.TableButton102, 243732, 243736);
		}

		private void OnTable9Click(object sender, EventArgs e)
		{
			this.OpenTableOrder(this.TableButton10, 243740, 243744);
		}

		private void OnTable8Click(object sender, EventArgs e)
		{
			this.OpenTableOrder(this.TableButton8, 243748, 243752);
		}

		private void OnTable7Click(object sender, EventArgs e)
		{
			this.OpenTableOrder(this.TableButton7, 243756, 243760);
		}

		private void OnTable6Click(object sender, EventArgs e)
		{
			this.OpenTableOrder(this.TableButton6, 243764, 243768);
		}

		private void OnTable5Click(object sender, EventArgs e)
		{
			this.OpenTableOrder(this.TableButton5, 243772, 243776);
		}

		private void OnTable4Click(object sender, EventArgs e)
		{
			this.OpenTableOrder(this.TableButton4, 243780, 243784);
		}

		private void OnTable3Click(object sender, EventArgs e)
		{
			this.OpenTableOrder(this.TableButton3, 243788, 243792);
		}

		private void OnTable2Click(object sender, EventArgs e)
		{
			this.OpenTableOrder(this.TableButton2, 243796, 243800);
		}

		private void OnTable1Click(object sender, EventArgs e)
		{
			this.OpenTableOrder(this.TableButton12, 243804, 243808);
		}

		/// <summary>
		/// All constants are read at fixed offsets from firstConstantKey: +0 and +4 for the key
		/// test, +8 and +12 for the first query, +16 and +20 for the second. For 243812 that gives
		/// 243812 through 243832, and the next handler starts at 243836.
		/// </summary>
		private void OpenTableFromTextBox(DevComponents.DotNetBar.Controls.TextBoxX textBox, KeyEventArgs e, int prefixKey, int firstConstantKey)
		{
			bool flag = ((int)e.KeyCode == Support.Constants.ReadConstant(firstConstantKey) ? 1 : 0) == Support.Constants.ReadConstant(firstConstantKey + 4);
			if (!flag)
			{
				string prefix = Support.ResourceStrings.ReadString(prefixKey);
				string typed = textBox.Text.Trim();
				// The table name is the resource prefix joined to the trimmed typed text, so
				// surrounding spaces never reach the query or the control lookup.
				string soban = prefix + typed;
				// The query ends with a different suffix from the second one, giving a first check
				// on the table before the add/edit choice.
				string sql = string.Concat(Support.ResourceStrings.ReadString(236114), EscapeSql(soban), Support.ResourceStrings.ReadString(2662));
				DataTable tableRows = this.Connection.GetDataTable(sql);
				flag = (tableRows.Rows.Count > Support.Constants.ReadConstant(firstConstantKey + 8) ? 1 : 0) == Support.Constants.ReadConstant(firstConstantKey + 12);
				if (!flag)
				{
					string sql2 = string.Concat(Support.ResourceStrings.ReadString(236114), EscapeSql(soban), Support.ResourceStrings.ReadString(236177));
					DataTable orderRows = this.Connection.GetDataTable(sql2);
					flag = (orderRows.Rows.Count > Support.Constants.ReadConstant(firstConstantKey + 16) ? 1 : 0) == Support.Constants.ReadConstant(firstConstantKey + 20);
					if (!flag)
					{
						// Finds the table's button by name inside the container named by resource
						// 233446, the same lookup later cast to Button for the colour refresh.
						this.Controls[Support.ResourceStrings.ReadString(233446)].Controls[soban].Focus();
						frmdatban_cashier_them frmdatban_cashier_them = new frmdatban_cashier_them();
						frmdatban_cashier_them.USER = this.taikhoan_danhsachban;
						frmdatban_cashier_them.cmbban.Text = soban;
						frmdatban_cashier_them.ShowDialog();
						// Clearing happens after the dialog closes, ready for the next number.
						textBox.Text = "";
						this.UpdateBanColor(soban, (Button)this.Controls[Support.ResourceStrings.ReadString(233446)].Controls[soban]);
					}
					else
					{
						this.Controls[Support.ResourceStrings.ReadString(233446)].Controls[soban].Focus();
						frmdatban_cashier_sua frmdatban_cashier_sua = new frmdatban_cashier_sua();
						frmdatban_cashier_sua.USER = this.taikhoan_danhsachban;
						frmdatban_cashier_sua.soban = soban;
						frmdatban_cashier_sua.cmbban.Text = soban;
						frmdatban_cashier_sua.ShowDialog();
						textBox.Text = "";
						this.UpdateBanColor(soban, (Button)this.Controls[Support.ResourceStrings.ReadString(233446)].Controls[soban]);
					}
				}
			}
		}

		private void OnSecondTableKeyDown(object sender, KeyEventArgs e)
		{
			this.OpenTableFromTextBox(this.NoteTextBox, e, 236224, 243812);
		}

		private void OnFirstTableKeyDown(object sender, KeyEventArgs e)
		{
			this.OpenTableFromTextBox(this.FirstTableTextBox, e, 236227, 243836);
		}

		private void OnTableInputKeyUp(object sender, KeyEventArgs e)
		{
			// When Ctrl is not held, the flag comes only from a constant. When it is held, the key
			// code decides, and this first chord focuses FirstTableTextBox.
			bool flag = e.Control ? ((int)e.KeyCode == Support.Constants.ReadConstant(243860) ? 1 : 0) == Support.Constants.ReadConstant(243864) : Support.Constants.ReadConstant(243868) != 0;
			if (!flag)
			{
				this.FirstTableTextBox.Focus();
			}
			else
			{
				// Checked only when the first chord did not match, so a single key-up moves focus
				// at most once.
				flag = e.Control ? ((int)e.KeyCode == Support.Constants.ReadConstant(243872) ? 1 : 0) == Support.Constants.ReadConstant(243876) : Support.Constants.ReadConstant(243880) != 0;
				if (!flag)
				{
					this.NoteTextBox.Focus();
				}
			}
		}

		private void OnSearchTextChanged(object sender, EventArgs e)
		{
			// Empty text is tested against a constant before the value is parsed.
			bool flag = (this.AmountTextBox.Text == "" ? 1 : 0) == Support.Constants.ReadConstant(243884);
			if (!flag)
			{
				// Convert.ToInt32 throws on non-numeric or out-of-range text, and a Timer rejects
				// an interval that is not positive.
				this.RefreshTimer.Interval = Convert.ToInt32(this.AmountTextBox.Text);
				this.ResetTableView(sender, e);
			}
		}

		private void OnSearchKeyPress(object sender, KeyPressEventArgs e)
		{
			char separator = (char)Support.Constants.ReadConstant(243888);
			// Letters and digits are classified first, and only characters that pass this test go
			// on to the separator check.
			bool flag = char.IsLetter(e.KeyChar) ? Support.Constants.ReadConstant(243896) != 0 : (char.IsDigit(e.KeyChar) ? 1 : 0) == Support.Constants.ReadConstant(243892);
			if (flag)
			{
				// IndexOf returns -1 when the separator is absent, so this test tells whether one
				// separator has already been typed.
				flag = e.KeyChar != separator ? Support.Constants.ReadConstant(243908) != 0 : (this.AmountTextBox.Text.IndexOf(separator.ToString()) == Support.Constants.ReadConstant(243900) ? 1 : 0) == Support.Constants.ReadConstant(243904);
				if (!flag)
				{
					return;
				}
				MessageBox.Show(Support.ResourceStrings.ReadString(6424), Support.ResourceStrings.ReadString(6459), (MessageBoxButtons)Support.Constants.ReadConstant(243912));
				// Setting Handled keeps the rejected character out of the text box after the
				// warning.
				e.Handled = Support.Constants.ReadConstant(243916) != 0;
			}
		}

		/// <summary>
		/// Pairs a WinForms timer with the action it should run.
		/// </summary>
		private sealed class DelayedAction
		{
			public System.Windows.Forms.Timer Ticker;

			public Action Handler;
		}
	}
}
