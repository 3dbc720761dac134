/*
 * Thirty click handlers on frmdanhsachban_new each take the text of one table button, look that
 * table up through this.Connection, and open one of two modal dialogs for it. Every handler builds
 * the same query: resource string 236114, then the button text with its quotes doubled by
 * EscapeSqlValue, then resource string 236177. The row count of the result, tested against a pair
 * of values read from Constants, picks frmdatban_cashier_them or frmdatban_cashier_sua. Both paths
 * pass taikhoan_danhsachban and the table text into the dialog before showing it, then call
 * UpdateBanColor with the same text and button once the dialog has closed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Support;
namespace PellaLio.Admin
{
	public partial class frmdanhsachban_new : DevComponents.DotNetBar.OfficeForm
	{
		/// <summary>
		/// Doubles every single quote in value, the way SQL writes a quote inside a quoted literal,
		/// so a table text such as A'1 becomes A''1 before it is concatenated into the query. A
		/// null value comes back as null instead of throwing, and string.Concat then treats that
		/// piece as empty.
		/// </summary>
		private static string EscapeSqlValue(string value)
		{
			// Replace changes every occurrence, not just the first, and returns a string without
			// quotes unchanged.
			return value == null ? null : value.Replace("'", "''");
		}
		
		 /// <summary>
		 /// Handles the click for table 30, taking the table number from TableButton302; the sender
		 /// and event arguments play no part in the result.
		 /// </summary>
		 private void OnTableButton30Click(object e, EventArgs s)
		{
			// soban feeds three places: the query, the dialog's cmbban text and the UpdateBanColor
			// call, so all three always refer to the same table.
			string soban = this.TableButton302.Text;
			// The escaped text sits between two fixed resource strings; the same two keys appear
			// in every handler here, so changing the query means changing it in all thirty.
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			// GetDataTable is called directly in the click handler on the UI thread, so the click
			// does not finish until the result is back.
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			// The ternary turns the row count into the int 1 when it exceeds the value read for
			// key 243228 and 0 otherwise, and that flag is compared with the value for key 243232;
			// a mismatch opens frmdatban_cashier_them, a match opens frmdatban_cashier_sua. A row
			// count is never negative, so an empty result gives 0 whenever the first value is zero
			// or more.
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243228) ? 1 : 0) != Constants.ReadConstant(243232))
			{
				// This branch hands the dialog the current user and the table text in cmbban but
				// sets no soban field, unlike the frmdatban_cashier_sua branch.
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				// Values are assigned before ShowDialog because the dialog's Load event fires
				// inside that call; ShowDialog blocks until the dialog closes, and its returned
				// DialogResult is not examined, so the call below runs whether the dialog was
				// confirmed or cancelled.
				dialogResult.ShowDialog();
				// The same button the text came from is passed back, so the call targets the
				// button that was clicked.
				this.UpdateBanColor(soban, this.TableButton302);
			}
			else
			{
				// This branch also copies the table number into the dialog's soban field besides
				// cmbban.Text.
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				// As in the other branch, UpdateBanColor runs only after the modal dialog has been
				// closed.
				this.UpdateBanColor(soban, this.TableButton302);
			}
		}
		
		 /// <summary>
		 /// Repeats the lookup for TableButton292; only the button and the constant keys differ
		 /// from the handler above.
		 /// </summary>
		 private void OnTableButton29Click(object e, EventArgs s)
		{
			string soban = this.TableButton292.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			// Keys 243236 and 243240 carry on the sequence from the handler above: across the
			// whole file every key is four above the one before it, and no two handlers share a
			// key, so a copied handler needs its own fresh pair.
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243236) ? 1 : 0) != Constants.ReadConstant(243240))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton292);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton292);
			}
		}
		
		 /// <summary>
		 /// Table 28 lookup, taking the number from TableButton282 and passing that same button to
		 /// UpdateBanColor afterwards.
		 /// </summary>
		 private void OnTableButton28Click(object e, EventArgs s)
		{
			string soban = this.TableButton282.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			// Same flag rule: more rows than the value for 243244 gives 1, otherwise 0, and that
			// flag is then matched against the value for 243248 to choose the dialog.
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243244) ? 1 : 0) != Constants.ReadConstant(243248))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton282);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton282);
			}
		}
		
		 /// <summary>
		 /// Handles TableButton272 with the same query text; the only table-specific piece of the
		 /// SQL is the escaped button text.
		 /// </summary>
		 private void OnTableButton27Click(object e, EventArgs s)
		{
			string soban = this.TableButton272.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			// A mismatch against the value for 243256 leads to frmdatban_cashier_them; a match
			// leads to frmdatban_cashier_sua.
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243252) ? 1 : 0) != Constants.ReadConstant(243256))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton272);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton272);
			}
		}
		
		 /// <summary>
		 /// Lookup for TableButton262, with keys 243260 and 243264 deciding the branch.
		 /// </summary>
		 private void OnTableButton26Click(object e, EventArgs s)
		{
			string soban = this.TableButton262.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243260) ? 1 : 0) != Constants.ReadConstant(243264))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton262);
			}
			else
			{
				// As in every sua branch, soban is set on the dialog as well as cmbban.Text.
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton262);
			}
		}
		
		 /// <summary>
		 /// Same flow for TableButton252; the query result is used only for its row count, never
		 /// for its column values.
		 /// </summary>
		 private void OnTableButton25Click(object e, EventArgs s)
		{
			string soban = this.TableButton252.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243268) ? 1 : 0) != Constants.ReadConstant(243272))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				// UpdateBanColor waits for ShowDialog to return, so it runs only after the dialog
				// is gone.
				this.UpdateBanColor(soban, this.TableButton252);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton252);
			}
		}
		
		 /// <summary>
		 /// Handles TableButton242 with keys 243276 and 243280.
		 /// </summary>
		 private void OnTableButton24Click(object e, EventArgs s)
		{
			string soban = this.TableButton242.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			// Because the rows are only counted, a result with many rows and one with a single row
			// past the first value take the same branch.
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243276) ? 1 : 0) != Constants.ReadConstant(243280))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton242);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton242);
			}
		}
		
		 /// <summary>
		 /// Lookup for TableButton232; the table text enters the SQL only after EscapeSqlValue has
		 /// doubled its quotes.
		 /// </summary>
		 private void OnTableButton23Click(object e, EventArgs s)
		{
			string soban = this.TableButton232.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243284) ? 1 : 0) != Constants.ReadConstant(243288))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton232);
			}
			else
			{
				// USER and soban are both set before ShowDialog, since the dialog's Load runs
				// inside that call.
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton232);
			}
		}
		
		 /// <summary>
		 /// Same pattern for TableButton222 with keys 243292 and 243296.
		 /// </summary>
		 private void OnTableButton22Click(object e, EventArgs s)
		{
			string soban = this.TableButton222.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243292) ? 1 : 0) != Constants.ReadConstant(243296))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				// The same button object is handed to UpdateBanColor along with its text.
				this.UpdateBanColor(soban, this.TableButton222);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton222);
			}
		}
		
		 /// <summary>
		 /// Handles TableButton212 with keys 243300 and 243304.
		 /// </summary>
		 private void OnTableButton21Click(object e, EventArgs s)
		{
			string soban = this.TableButton212.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			// The ternary yields an int, 1 or 0, so the test against the second value is a plain
			// integer equality check.
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243300) ? 1 : 0) != Constants.ReadConstant(243304))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton212);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton212);
			}
		}
		
		 /// <summary>
		 /// Handles TableButton202 with keys 243308 and 243312.
		 /// </summary>
		 private void OnTableButton20Click(object e, EventArgs s)
		{
			string soban = this.TableButton202.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243308) ? 1 : 0) != Constants.ReadConstant(243312))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton202);
			}
			else
			{
				// The dialog lives only in this local variable, so each click starts from a new
				// instance.
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton202);
			}
		}
		
		 /// <summary>
		 /// Handles TableButton192 with keys 243316 and 243320.
		 /// </summary>
		 private void OnTableButton19Click(object e, EventArgs s)
		{
			string soban = this.TableButton192.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			// A row count above the value for 243316 sets the flag to 1; the branch depends on
			// whether that flag equals the value for 243320.
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243316) ? 1 : 0) != Constants.ReadConstant(243320))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton192);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton192);
			}
		}
		
		 /// <summary>
		 /// Handles TableButton182 with keys 243324 and 243328.
		 /// </summary>
		 private void OnTableButton18Click(object e, EventArgs s)
		{
			string soban = this.TableButton182.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243324) ? 1 : 0) != Constants.ReadConstant(243328))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				// Both branches end with the same UpdateBanColor call, so it happens whichever
				// dialog was shown.
				this.UpdateBanColor(soban, this.TableButton182);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton182);
			}
		}
		
		 /// <summary>
		 /// Handles TableButton172 with keys 243332 and 243336; this name and those for buttons 16
		 /// down to 10 carry a Click2 suffix.
		 /// </summary>
		 private void OnTableButton17Click2(object e, EventArgs s)
		{
			string soban = this.TableButton172.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243332) ? 1 : 0) != Constants.ReadConstant(243336))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton172);
			}
			else
			{
				// The sua dialog gets USER, soban and cmbban.Text in that order, all before
				// ShowDialog.
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton172);
			}
		}
		
		 /// <summary>
		 /// Handles TableButton162 with keys 243340 and 243344.
		 /// </summary>
		 private void OnTableButton16Click2(object e, EventArgs s)
		{
			string soban = this.TableButton162.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			// The query runs before either dialog is created, so neither dialog appears until the
			// result is back.
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243340) ? 1 : 0) != Constants.ReadConstant(243344))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton162);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton162);
			}
		}
		
		 /// <summary>
		 /// Handles TableButton152 with keys 243348 and 243352.
		 /// </summary>
		 private void OnTableButton15Click2(object e, EventArgs s)
		{
			string soban = this.TableButton152.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243348) ? 1 : 0) != Constants.ReadConstant(243352))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				// ShowDialog is modal: the other buttons on this form cannot be clicked until this
				// dialog closes.
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton152);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton152);
			}
		}
		
		 /// <summary>
		 /// Handles TableButton142 with keys 243356 and 243360.
		 /// </summary>
		 private void OnTableButton14Click2(object e, EventArgs s)
		{
			string soban = this.TableButton142.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			// An empty result still yields a flag of 0 against any non-negative first value, so
			// empty needs no case of its own.
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243356) ? 1 : 0) != Constants.ReadConstant(243360))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton142);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton142);
			}
		}
		
		 /// <summary>
		 /// Handles TableButton132 with keys 243364 and 243368.
		 /// </summary>
		 private void OnTableButton13Click2(object e, EventArgs s)
		{
			string soban = this.TableButton132.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243364) ? 1 : 0) != Constants.ReadConstant(243368))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				// cmbban.Text was set to soban before showing, so the dialog opens with this
				// table's text in cmbban.
				this.UpdateBanColor(soban, this.TableButton132);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton132);
			}
		}
		
		 /// <summary>
		 /// Reads and refreshes TableButton123; from here down the control names no longer follow
		 /// the pattern of the handler number with a 2 appended, so each handler's control has to
		 /// be checked by name.
		 /// </summary>
		 private void OnTableButton12Click2(object e, EventArgs s)
		{
			string soban = this.TableButton123.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			// Keys 243372 and 243376 decide the branch for this button.
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243372) ? 1 : 0) != Constants.ReadConstant(243376))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton123);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton123);
			}
		}
		
		 /// <summary>
		 /// Handles TableButton112 with keys 243380 and 243384.
		 /// </summary>
		 private void OnTableButton11Click2(object e, EventArgs s)
		{
			string soban = this.TableButton112.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243380) ? 1 : 0) != Constants.ReadConstant(243384))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				// The control passed here is the same one the text was read from.
				this.UpdateBanColor(soban, this.TableButton112);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton112);
			}
		}
		
		 /// <summary>
		 /// The handler for button 10 works on TableButton103, with keys 243388 and 243392.
		 /// </summary>
		 private void OnTableButton10Click2(object e, EventArgs s)
		{
			string soban = this.TableButton103.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243388) ? 1 : 0) != Constants.ReadConstant(243392))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				// UpdateBanColor gets TableButton103, matching the control read at the top.
				this.UpdateBanColor(soban, this.TableButton103);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton103);
			}
		}
		
		 /// <summary>
		 /// The handler for button 9 works on TableButton53, with keys 243396 and 243400.
		 /// </summary>
		 private void OnTableButton9Click(object e, EventArgs s)
		{
			string soban = this.TableButton53.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243396) ? 1 : 0) != Constants.ReadConstant(243400))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				// The refresh targets TableButton53, the control read at the top.
				this.UpdateBanColor(soban, this.TableButton53);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton53);
			}
		}
		
		 /// <summary>
		 /// The handler for button 8 works on TableButton52, with keys 243404 and 243408.
		 /// </summary>
		 private void OnTableButton8Click(object e, EventArgs s)
		{
			string soban = this.TableButton52.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243404) ? 1 : 0) != Constants.ReadConstant(243408))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton52);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton52);
			}
		}
		
		 /// <summary>
		 /// The handler for button 7 works on TableButton51, with keys 243412 and 243416.
		 /// </summary>
		 private void OnTableButton7Click(object e, EventArgs s)
		{
			string soban = this.TableButton51.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243412) ? 1 : 0) != Constants.ReadConstant(243416))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton51);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton51);
			}
		}
		
		 /// <summary>
		 /// The handler for button 6 works on TableButton50, with keys 243420 and 243424.
		 /// </summary>
		 private void OnTableButton6Click(object e, EventArgs s)
		{
			string soban = this.TableButton50.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243420) ? 1 : 0) != Constants.ReadConstant(243424))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton50);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton50);
			}
		}
		
		 /// <summary>
		 /// The handler for button 5 works on TableButton49, with keys 243428 and 243432.
		 /// </summary>
		 private void OnTableButton5Click(object e, EventArgs s)
		{
			string soban = this.TableButton49.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243428) ? 1 : 0) != Constants.ReadConstant(243432))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton49);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton49);
			}
		}
		
		 /// <summary>
		 /// The handler for button 4 works on TableButton45, with keys 243436 and 243440.
		 /// </summary>
		 private void OnTableButton4Click(object e, EventArgs s)
		{
			string soban = this.TableButton45.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243436) ? 1 : 0) != Constants.ReadConstant(243440))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton45);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton45);
			}
		}
		
		 /// <summary>
		 /// The handler for button 3 works on TableButton310, with keys 243444 and 243448.
		 /// </summary>
		 private void OnTableButton3Click(object e, EventArgs s)
		{
			string soban = this.TableButton310.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243444) ? 1 : 0) != Constants.ReadConstant(243448))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton310);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton310);
			}
		}
		
		 /// <summary>
		 /// The handler for button 2 works on TableButton210, with keys 243452 and 243456.
		 /// </summary>
		 private void OnTableButton2Click(object e, EventArgs s)
		{
			string soban = this.TableButton210.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243452) ? 1 : 0) != Constants.ReadConstant(243456))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton210);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton210);
			}
		}
		
		 /// <summary>
		 /// The handler for button 1 works on TableButton14, with keys 243460 and 243464, the last
		 /// pair of the sequence that began at 243228.
		 /// </summary>
		 private void OnTableButton1Click(object e, EventArgs s)
		{
			string soban = this.TableButton14.Text;
			string str = string.Concat(ResourceStrings.ReadString(236114), EscapeSqlValue(soban), ResourceStrings.ReadString(236177));
			DataTable dataTableSQL = this.Connection.GetDataTable(str);
			if ((dataTableSQL.Rows.Count > Constants.ReadConstant(243460) ? 1 : 0) != Constants.ReadConstant(243464))
			{
				frmdatban_cashier_them dialogResult = new frmdatban_cashier_them();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				this.UpdateBanColor(soban, this.TableButton14);
			}
			else
			{
				frmdatban_cashier_sua dialogResult = new frmdatban_cashier_sua();
				dialogResult.USER = this.taikhoan_danhsachban;
				dialogResult.soban = soban;
				dialogResult.cmbban.Text = soban;
				dialogResult.ShowDialog();
				// As in every handler, the refresh is handed the same control and text that drove
				// the lookup.
				this.UpdateBanColor(soban, this.TableButton14);
			}
		}
		
		
	}
}
