/*
 * Lists gift-customer configuration rows in a read-only grid and lets the user add, edit, delete
 * or reload them. LoadData runs a query built from resource strings and binds the result to
 * dgmain; every add, edit or delete handler calls it again afterward so the grid matches the
 * database. The add and edit handlers open modal child forms, passing TAIKHOAN and, for edits,
 * cell values 1 to 5 of the chosen row. Delete may first run the same statements through a second
 * connection from ConnectServer, then through the main connection, each row in its own
 * transaction.
 */
using PellaLio;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.VisualBasic.CompilerServices;
using Support;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PellaLio.Admin
{
	public class frmkhachhang_quatang : OfficeForm
	{
		/// <summary>
		/// Account name handed to the child forms and written to the activity journal after each
		/// add, edit or delete.
		/// </summary>
		public string TAIKHOAN;

		private SqlConnection connection;

		private SqlCommand command;

		/// <summary>
		/// Connection from ConnectServer, used only by DeleteLinkedRows; connection comes from
		/// GetobjConnect instead.
		/// </summary>
		private SqlConnection linkedConnection;

		private SqlCommand linkedCommand;

		private ButtonX cmd_timkiem;

		private ButtonX cmd_xoa;

		private GroupPanel pnl1;

		private GroupPanel panelEx1;

		private ButtonX cmd_sua;

		private ButtonX cmd_them;

		private GroupPanel cmd_taomoi;

		private DataGridViewX dgmain;

		/// <summary>
		/// One settings object shared by every query, delete and journal call in this form.
		/// </summary>
		private ConnectionSettings connectionSettings = new ConnectionSettings();

		private IContainer components = null;

		public frmkhachhang_quatang()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Errors are shown in a dialog and swallowed, so a failed load leaves the grid as it was.
		/// </summary>
		private void LoadData()
		{
            try
            {
                string str = ResourceStrings.ReadString(175075);
                str = str + ResourceStrings.ReadString(175247);
                str = str + ResourceStrings.ReadString(175427);
                str = str + ResourceStrings.ReadString(175619);
                str = str + ResourceStrings.ReadString(175749);
                DataTable dt = SQLqueryN.executequery50s(connectionSettings, str);
                // Binds the table only when it has at least one row; an empty result passes null,
                // which clears the grid.
                if ((decimal.Compare(DataTablehelper.GetRowCount(dt), 0m) > 0) == true)
                {
                    clsdgv.GetDSDC(dgmain, dt);
                }
                else
                {
                    clsdgv.GetDSDC(dgmain, null);
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = clsnotifyerrorsave.Getstringnotify(errorexception.Geterrorexception(ex), ResourceStrings.ReadString(175911));
            }
        }

		/// <summary>
		/// The dialog result is ignored, so the journal entry and reload happen even when the user
		/// cancels.
		/// </summary>
		private void cmd_them_Click(object sender, EventArgs e)
		{
			frmkhachhang_quattang_them frmkhachhangquattangthem = new frmkhachhang_quattang_them();
			frmkhachhangquattangthem.TAIKHOAN_them = TAIKHOAN;
			DialogResult dialogResult = frmkhachhangquattangthem.ShowDialog();
			clsghinhatky.ghi_nhat_ky(connectionSettings, TAIKHOAN, ResourceStrings.ReadString(175978), THONGTIN.THEM_TEXT);
			LoadData();
		}

		private void frmkhachhang_quatang_Load(object sender, EventArgs e)
		{
			LoadData();
		}

		/// <summary>
		/// Opens a new connection and transaction for each grid row in turn, so each row's delete
		/// commits or rolls back on its own.
		/// </summary>
		private void DeleteRows()
		{
			for (int num = 0; num < dgmain.Rows.Count; num = checked(num + 1))
			{
				connection = ConnectionSettings.GetobjConnect(connectionSettings);
				connection.Open();
				SqlTransaction transaction = connection.BeginTransaction();
				try
				{
					// The key comes from cell 1; a null result becomes an empty string, and single
					// quotes are doubled so a value such as O'Neil stays inside the SQL literal.
					string str = ResourceStrings.ReadString(176043) + (Conversions.ToString(dgmain.Rows[num].Cells[1].Value) ?? "").Replace("'", "''") + ResourceStrings.ReadString(2662);
					command = new SqlCommand(str, connection, transaction);
					int affectedRows = command.ExecuteNonQuery();
					// Committed per row, so rows already deleted stay deleted if a later row
					// fails.
					transaction.Commit();
					// A success notice is shown once for each row, so three rows give three
					// notices.
					DialogResult dialogResult = clsnotify.getinformation(THONGTIN.STR_XOA_THANH_CONG);
				}
				catch (Exception exception)
				{
					DialogResult dialogResult2 = clsnotifyerrorsave.Getstringnotify(errorexception.Geterrorexception(exception), THONGTIN.CANH_BAO);
					SqlTransaction objTransaction = transaction;
					clsSqlTransaction.roll(ref objTransaction);
				}
				finally
				{
					// Closes the connection and disposes the command only when the connection is
					// still open.
					if (connection.State == ConnectionState.Open)
					{
						connection.Close();
						command.Dispose();
					}
				}
			}
        }

		/// <summary>
		/// Same per-row delete as DeleteRows but through the ConnectServer connection, and with no
		/// success notice.
		/// </summary>
		private void DeleteLinkedRows()
		{
			for (int num = 0; num < dgmain.Rows.Count; num = checked(num + 1))
			{
				linkedConnection = ConnectionSettings.ConnectServer(connectionSettings);
				linkedConnection.Open();
				SqlTransaction transaction = linkedConnection.BeginTransaction();
				try
				{
					string str = ResourceStrings.ReadString(176043) + (Conversions.ToString(dgmain.Rows[num].Cells[1].Value) ?? "").Replace("'", "''") + ResourceStrings.ReadString(2662);
					linkedCommand = new SqlCommand(str, linkedConnection, transaction);
					int affectedRows = linkedCommand.ExecuteNonQuery();
					transaction.Commit();
				}
				catch (Exception exception)
				{
					DialogResult dialogResult = clsnotifyerrorsave.Getstringnotify(errorexception.Geterrorexception(exception), THONGTIN.CANH_BAO);
					SqlTransaction objTransaction = transaction;
					clsSqlTransaction.roll(ref objTransaction);
				}
				finally
				{
					if (linkedConnection.State == ConnectionState.Open)
					{
						linkedConnection.Close();
						linkedCommand.Dispose();
					}
				}
			}
		}

		private void cmd_xoa_Click(object sender, EventArgs e)
		{
			if (dgmain.Rows.Count > 0)
			{
				DialogResult dialogResult = clsnotifyxacnhanxoa.notify(THONGTIN.STR_BAN_CO_MUON_XOA, THONGTIN.STR_XAC_NHAN_XOA, MessageBoxButtons.YesNo);
				if (dialogResult == DialogResult.Yes)
				{
					// The linked delete runs only when both checks pass, and always before the
					// main delete.
					if (clsgiftvoucher.GetChkThemKHQuaTang(connectionSettings) && clsgiftvoucher.GetChkXoaKHQuaTang(connectionSettings))
					{
						DeleteLinkedRows();
						DeleteRows();
					}
					else
					{
						DeleteRows();
					}
					// Journaled and reloaded after any confirmed delete, whether or not rows
					// failed.
					clsghinhatky.ghi_nhat_ky(connectionSettings, TAIKHOAN, ResourceStrings.ReadString(175978), "Xóa");
					LoadData();
				}
			}
		}

		private void cmd_sua_Click(object sender, EventArgs e)
		{
            frmkhachhang_quatang_sua frmkhachhangquatangUpdate = new frmkhachhang_quatang_sua();
            try
            {
                // With no current row this throws before the count check, and the catch shows the
                // choose-a-row message.
                int return_gia_tri = dgmain.CurrentRow.Index;
                if (dgmain.Rows.Count > 0)
                {
                    // Cells 1 to 5 fill the edit form's key, customer, value, quantity and staff
                    // fields in that order.
                    frmkhachhangquatangUpdate.txtmakh_quatang.Text = Conversions.ToString(dgmain.Rows[return_gia_tri].Cells[1].Value);
                    frmkhachhangquatangUpdate.txtmakh.Text = Conversions.ToString(dgmain.Rows[return_gia_tri].Cells[2].Value);
                    frmkhachhangquatangUpdate.txttrigia.Text = Conversions.ToString(dgmain.Rows[return_gia_tri].Cells[3].Value);
                    frmkhachhangquatangUpdate.txtsoluong.Text = Conversions.ToString(dgmain.Rows[return_gia_tri].Cells[4].Value);
                    frmkhachhangquatangUpdate.txtmanhanvien.Text = Conversions.ToString(dgmain.Rows[return_gia_tri].Cells[5].Value);
                }
                frmkhachhangquatangUpdate.taikhoan_sua = TAIKHOAN;
                DialogResult dialogResult = frmkhachhangquatangUpdate.ShowDialog();
                clsghinhatky.ghi_nhat_ky(connectionSettings, TAIKHOAN, ResourceStrings.ReadString(175978), THONGTIN.SUA_TEXT);
                LoadData();
            }
            catch (Exception exception)
            {
                DialogResult dialogResult2 = clsnotifyerrorsave.Getstringnotify(errorexception.Geterrorexception(exception), "Chọn 1 dòng trước khi thao tác !");
            }
        }

		private void cmd_timkiem_Click(object sender, EventArgs e)
		{
			LoadData();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// dgmain is read-only with full-row selection, so CurrentRow always refers to a whole row
		/// for editing.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle hdxAlternatingRowsDefaultStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			cmd_timkiem = new ButtonX();
			cmd_xoa = new ButtonX();
			pnl1 = new GroupPanel();
			dgmain = new DataGridViewX();
			panelEx1 = new GroupPanel();
			cmd_sua = new ButtonX();
			cmd_them = new ButtonX();
			cmd_taomoi = new GroupPanel();
			pnl1.SuspendLayout();
			((ISupportInitialize)dgmain).BeginInit();
			panelEx1.SuspendLayout();
			cmd_taomoi.SuspendLayout();
			SuspendLayout();
			cmd_timkiem.AccessibleRole = AccessibleRole.PushButton;
			cmd_timkiem.ColorTable = eButtonColor.OrangeWithBackground;
			cmd_timkiem.Location = new Point(297, 15);
			cmd_timkiem.Name = "cmd_timkiem";
			cmd_timkiem.Size = new Size(85, 29);
			cmd_timkiem.Style = eDotNetBarStyle.StyleManagerControlled;
			cmd_timkiem.TabIndex = 32;
			cmd_timkiem.Text = "Làm mới";
			cmd_timkiem.Click += new EventHandler(cmd_timkiem_Click);
			cmd_xoa.AccessibleRole = AccessibleRole.PushButton;
			cmd_xoa.ColorTable = eButtonColor.OrangeWithBackground;
			cmd_xoa.Location = new Point(110, 15);
			cmd_xoa.Name = "cmd_xoa";
			cmd_xoa.Size = new Size(85, 29);
			cmd_xoa.Style = eDotNetBarStyle.StyleManagerControlled;
			cmd_xoa.TabIndex = 8;
			cmd_xoa.Text = "Xóa";
			cmd_xoa.Click += new EventHandler(cmd_xoa_Click);
			pnl1.CanvasColor = SystemColors.Control;
			pnl1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			pnl1.Controls.Add(dgmain);
			pnl1.Dock = DockStyle.Fill;
			pnl1.Location = new Point(0, 0);
			pnl1.Name = "pnl1";
			pnl1.Size = new Size(1059, 582);
			pnl1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			pnl1.Style.BackColorGradientAngle = 90;
			pnl1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			pnl1.Style.BorderBottom = eStyleBorderType.Solid;
			pnl1.Style.BorderBottomWidth = 1;
			pnl1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			pnl1.Style.BorderLeft = eStyleBorderType.Solid;
			pnl1.Style.BorderLeftWidth = 1;
			pnl1.Style.BorderRight = eStyleBorderType.Solid;
			pnl1.Style.BorderRightWidth = 1;
			pnl1.Style.BorderTop = eStyleBorderType.Solid;
			pnl1.Style.BorderTopWidth = 1;
			pnl1.Style.CornerDiameter = 4;
			pnl1.Style.CornerType = eCornerType.Rounded;
			pnl1.Style.TextAlignment = eStyleTextAlignment.Center;
			pnl1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			pnl1.Style.TextLineAlignment = eStyleTextAlignment.Near;
			pnl1.StyleMouseDown.CornerType = eCornerType.Square;
			pnl1.StyleMouseOver.CornerType = eCornerType.Square;
			pnl1.TabIndex = 2;
			dgmain.AllowUserToAddRows = false;
			dgmain.AllowUserToDeleteRows = false;
			dgmain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			hdxAlternatingRowsDefaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			hdxAlternatingRowsDefaultStyle.BackColor = SystemColors.Control;
			hdxAlternatingRowsDefaultStyle.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			hdxAlternatingRowsDefaultStyle.ForeColor = SystemColors.ControlText;
			hdxAlternatingRowsDefaultStyle.SelectionBackColor = SystemColors.Highlight;
			hdxAlternatingRowsDefaultStyle.SelectionForeColor = SystemColors.ControlText;
			hdxAlternatingRowsDefaultStyle.WrapMode = DataGridViewTriState.True;
			dgmain.ColumnHeadersDefaultCellStyle = hdxAlternatingRowsDefaultStyle;
			dgmain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Window;
			dataGridViewCellStyle.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			dgmain.DefaultCellStyle = dataGridViewCellStyle;
			dgmain.Dock = DockStyle.Fill;
			dgmain.EnableHeadersVisualStyles = false;
			dgmain.GridColor = Color.FromArgb(208, 215, 229);
			dgmain.Location = new Point(0, 0);
			dgmain.Name = "dgmain";
			dgmain.ReadOnly = true;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = SystemColors.Control;
			dataGridViewCellStyle2.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			dgmain.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			dgmain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgmain.Size = new Size(1065, 611);
			dgmain.TabIndex = 24;
			panelEx1.CanvasColor = SystemColors.Control;
			panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			panelEx1.Controls.Add(pnl1);
			panelEx1.Dock = DockStyle.Fill;
			panelEx1.Location = new Point(0, 63);
			panelEx1.Name = "panelEx1";
			panelEx1.Size = new Size(1065, 588);
			panelEx1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			panelEx1.Style.BackColorGradientAngle = 90;
			panelEx1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			panelEx1.Style.BorderBottom = eStyleBorderType.Solid;
			panelEx1.Style.BorderBottomWidth = 1;
			panelEx1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			panelEx1.Style.BorderLeft = eStyleBorderType.Solid;
			panelEx1.Style.BorderLeftWidth = 1;
			panelEx1.Style.BorderRight = eStyleBorderType.Solid;
			panelEx1.Style.BorderRightWidth = 1;
			panelEx1.Style.BorderTop = eStyleBorderType.Solid;
			panelEx1.Style.BorderTopWidth = 1;
			panelEx1.Style.CornerDiameter = 4;
			panelEx1.Style.CornerType = eCornerType.Rounded;
			panelEx1.Style.TextAlignment = eStyleTextAlignment.Center;
			panelEx1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			panelEx1.Style.TextLineAlignment = eStyleTextAlignment.Near;
			panelEx1.StyleMouseDown.CornerType = eCornerType.Square;
			panelEx1.StyleMouseOver.CornerType = eCornerType.Square;
			panelEx1.TabIndex = 4;
			cmd_sua.AccessibleRole = AccessibleRole.PushButton;
			cmd_sua.ColorTable = eButtonColor.OrangeWithBackground;
			cmd_sua.Location = new Point(203, 15);
			cmd_sua.Name = "cmd_sua";
			cmd_sua.Size = new Size(85, 29);
			cmd_sua.Style = eDotNetBarStyle.StyleManagerControlled;
			cmd_sua.TabIndex = 33;
			cmd_sua.Text = "Sửa";
			cmd_sua.Click += new EventHandler(cmd_sua_Click);
			cmd_them.AccessibleRole = AccessibleRole.PushButton;
			cmd_them.ColorTable = eButtonColor.OrangeWithBackground;
			cmd_them.Location = new Point(6, 15);
			cmd_them.Name = "cmd_them";
			cmd_them.Size = new Size(85, 29);
			cmd_them.Style = eDotNetBarStyle.StyleManagerControlled;
			cmd_them.TabIndex = 9;
			cmd_them.Text = "Thêm";
			cmd_them.Click += new EventHandler(cmd_them_Click);
			cmd_taomoi.CanvasColor = SystemColors.Control;
			cmd_taomoi.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			cmd_taomoi.Controls.Add(cmd_timkiem);
			cmd_taomoi.Controls.Add(cmd_xoa);
			cmd_taomoi.Controls.Add(cmd_sua);
			cmd_taomoi.Controls.Add(cmd_them);
			cmd_taomoi.Dock = DockStyle.Top;
			cmd_taomoi.Location = new Point(0, 0);
			cmd_taomoi.Name = "cmd_taomoi";
			cmd_taomoi.Size = new Size(1065, 63);
			cmd_taomoi.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			cmd_taomoi.Style.BackColorGradientAngle = 90;
			cmd_taomoi.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			cmd_taomoi.Style.BorderBottom = eStyleBorderType.Solid;
			cmd_taomoi.Style.BorderBottomWidth = 1;
			cmd_taomoi.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			cmd_taomoi.Style.BorderLeft = eStyleBorderType.Solid;
			cmd_taomoi.Style.BorderLeftWidth = 1;
			cmd_taomoi.Style.BorderRight = eStyleBorderType.Solid;
			cmd_taomoi.Style.BorderRightWidth = 1;
			cmd_taomoi.Style.BorderTop = eStyleBorderType.Solid;
			cmd_taomoi.Style.BorderTopWidth = 1;
			cmd_taomoi.Style.CornerDiameter = 4;
			cmd_taomoi.Style.CornerType = eCornerType.Rounded;
			cmd_taomoi.Style.TextAlignment = eStyleTextAlignment.Center;
			cmd_taomoi.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			cmd_taomoi.Style.TextLineAlignment = eStyleTextAlignment.Near;
			cmd_taomoi.StyleMouseDown.CornerType = eCornerType.Square;
			cmd_taomoi.StyleMouseOver.CornerType = eCornerType.Square;
			cmd_taomoi.TabIndex = 3;
			this.ClientSize = new Size(1065, 651);
			this.Controls.Add(panelEx1);
			this.Controls.Add(cmd_taomoi);
			this.DoubleBuffered = true;
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Name = "DANH SÁCH CẤU HÌNH KHÁCH HÀNG QUÀ TẶNG";
			this.Text = "DANH SÁCH CẤU HÌNH KHÁCH HÀNG QUÀ TẶNG";
			this.Load += new EventHandler(frmkhachhang_quatang_Load);
			pnl1.ResumeLayout(false);
			((ISupportInitialize)dgmain).EndInit();
			panelEx1.ResumeLayout(false);
			cmd_taomoi.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
