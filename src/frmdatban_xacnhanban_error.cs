/*
 * Shows the day's bookings from VIEW_DATBAN_ALL grouped per day and table, and lets the user tick
 * rows and confirm them against a chosen staff code through UPDATE_XACNHANBAN_ERROR. Load adds the
 * unbound "check" column, sets the date picker to the server date and fills the grid; changing the
 * date, the confirm button and every update reload it through LoadLuoItem. The search button needs
 * a staff code, picked in a separate dialog that calls back into GetValue_ql, before it sends one
 * update per ticked row. A right-click on a cell makes that row current and opens a menu whose
 * item sends a single-argument update for that row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Library;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
	public partial class frmdatban_xacnhanban_error : DevComponents.DotNetBar.OfficeForm
	{
		#region 1. Hàm khởi tạo + Hàm huỷ

		/// <summary>
		/// Hàm khởi tạo
		/// </summary>
		public frmdatban_xacnhanban_error()
		{
			// Hàm tạo hệ thống - Không Code
			InitializeComponent();
		}

		/// <summary>
		/// Giải phóng tài nguyên.
		/// </summary>
		/// <param name="disposing">True nếu xử lý giải phóng, False nếu ngược lại.</param>
		protected override void Dispose(bool disposing)
		{
			// Only components owned by the designer container are released here; the base form
			// disposes its controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region 2. PRIVATE FUNCTIONS

		#region 2.1 InitializeComponent
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// One connection helper serves every query and update in the form.
		/// </summary>
		private CauHinhSerVer_version2.ConnectionSettings cls_Connect = new CauHinhSerVer_version2.ConnectionSettings();
		/// <summary>
		/// Set from the server clock on Load and sent, formatted yyyyMMdd, with each confirmation.
		/// </summary>
		public System.DateTime dt_server;
		/// <summary>
		/// Read only when logging to HBASE_LUUERROR; nothing in this form assigns it.
		/// </summary>
		public string NGUOIDUNG;
		/// <summary>
		/// Holds the value of the last row checked by btn_out_Click; it is only read inside that
		/// loop.
		/// </summary>
		private bool isChecked;
		#endregion

		#region 2.2.HIỆN THỊ DỮ LIỆU
		/// <summary>
		/// Passed as the GetData callback of the staff picker, so choosing a staff member fills
		/// both boxes.
		/// </summary>
		public void GetValue_ql(string manv, string tennv)
		{
			txt_manhanvien.Text = manv;
			txt_tenngiao.Text = tennv;
		}

		private void ClearText()
		{
			txt_manhanvien.Text = "";
			txt_tenngiao.Text = "";
		}

		/// <summary>
		/// Doubles single quotes so a value stays inside an N'...' literal, for example O'Neil
		/// becomes O''Neil; null gives an empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		private void cmdTim_Click(object sender, EventArgs e)
		{
			try
			{
				// The staff box is read-only, so this dialog is the only way to fill the code.
				frmnhanvien_xacnhandatban frm = new frmnhanvien_xacnhandatban();
				frm.GetData = new frmnhanvien_xacnhandatban.GetString(GetValue_ql);
				frm.ShowDialog();
			}
			catch (Exception ex)
			{ DialogResult dlg = clsMessage.ShowMess(clsMessage.Message(ex), "Error!");}
		}

		/// <summary>
		/// Returns the list of missing fields, or the fixed text "Like N' %'" when nothing is
		/// missing; btn_out_Click compares against that exact text.
		/// </summary>
		private string LoadData()
		{
			string key = "";
			if (txt_manhanvien.Text == "")
				key += "\n - Mã người";
			if (key.Length > 1) return key;
			return "Like N' %'";
		}


		private void LoadLuoItem()
		{
			string sql;
			try
			{
                // HAVING keeps only the groups whose NGAYAN falls on the picker's day, month and
                // year.
                sql = "TINH2_SEPCI_LIST";
                sql += " SELECT NGAYAN , MABAN , TENBAN , SUM(SOTIEN) TONGTIEN ";
                sql += " FROM ( SELECT * FROM VIEW_DATBAN_ALL WHERE BITEMP = 0 ) AS SERVICE ";
                sql += " GROUP BY NGAYAN , MABAN , TENBAN ";
                sql += " HAVING 1 = 1 ";
                DateTime ngay = dt_denngay.Value;
                sql = string.Concat(sql, " AND DAY(NGAYAN) = '", ngay.Day, "' AND MONTH(NGAYAN) = '", ngay.Month, "' AND YEAR(NGAYAN) = '", ngay.Year, "'");
				System.Data.DataTable dt = cls_Connect.GetDataTable(sql);
				if (dt.Rows.Count > 0)
				{
					dataGridViewX.DataSource = dt;
					// The check column was added before any binding, so it sits at column index 0;
					// this also moves it to the first display position.
					dataGridViewX.Columns["check"].DisplayIndex = 0;
				}
				else
				{
					// The unbound check column stays after the data source is cleared.
					dataGridViewX.DataSource = null;
				}
			}
			catch (Exception ex)
			{
				DialogResult dlg = clsMessage.ShowMess(clsMessage.Message(ex), "Error!");
			}
		}

		#endregion

		#region EXCUTE 
		private void frmdatban_xacnhanban_Load(object sender, EventArgs e)
		{
			dt_server = cls_Connect.ServerDateTime();
			DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
			// Must precede LoadLuoItem, which looks up the "check" column.
			int temp = dataGridViewX.Columns.Add(chk);
			chk.HeaderText = "check";
			chk.Name = "check";
			// Setting the value can raise ValueChanged, which loads the grid too.
			dt_denngay.Value = dt_server;
			LoadLuoItem();
		}

		private void dt_denngay_ValueChanged(object sender, EventArgs e)
		{
			LoadLuoItem();
			ckb_all.Checked = false;
		}

		private void btn_xacnhan_Click(object sender, EventArgs e)
		{
			LoadLuoItem();
			ckb_all.Checked = false;
		}

		private void ckb_all_CheckedChanged(object sender, EventArgs e)
		{
			for (int i = 0; i < dataGridViewX.Rows.Count; i++)
			{
				// Ticks or unticks every loaded row to match the box.
				dataGridViewX.Rows[i].Cells["check"].Value = ckb_all.Checked;
			}
		}

		private void itmCopyValue_Click(object sender, EventArgs e)
		{
			DialogResult dlg;
			int length = dataGridViewX.Rows.Count;
			if (length > 0)
			{
				dlg = MessageBox.Show("Bạn muốn xoá ? ", "CoffeeManagement", MessageBoxButtons.YesNo);
				if (dlg == DialogResult.Yes)
				{
					// Index 1 is the first bound column, NGAYAN, because check took index 0; the
					// current row is the one set by the right-click handler.
					string thoigian = AccessData.ConvertData(dataGridViewX.Rows[dataGridViewX.CurrentRow.Index].Cells[1].Value);
					string sql = "UPDATE_XACNHANBAN_ERROR N'" + SqlText(AccessData.ConvertData(thoigian)) + "'";
					cls_Connect.ExecuteNonQuery(sql);
					//add nguoi test vao bang HBASE_LUUERROR
					clsLoad_Data.Insert_HBASE_LUUERROR(cls_Connect, AccessData.ConvertData(NGUOIDUNG), "TDCAL_NHANVIENTAOHOADON_XACNHANDATBAN", "XACNHANDATBAN");
					LoadLuoItem();
				}
			}
		}

        private void btn_out_Click(object sender, EventArgs e)
        {
            string key = LoadData();
            if (key != "Like N' %'")
            {
                DialogResult dlgs = MessageBox.Show("Mời bạn nhập tên người cần check !" + key, "CoffeeManagement", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            for (int i = 0; i < dataGridViewX.Rows.Count; i++ )
            {
                DataGridViewRow row = dataGridViewX.Rows[i];
                string ngay = AccessData.ConvertData(row.Cells["NGAYAN"].Value);
                if (row.Cells["check"].Value != null)
                {
                    // Rows never ticked hold null and are skipped above.
                    isChecked = (bool)row.Cells["check"].Value;
                    if (isChecked)
                    {
                        try
                        {
                            string sql = "UPDATE_XACNHANBAN_ERROR N'" + SqlText(txt_manhanvien.Text) + "'";
                            sql = string.Concat(sql, ", '", dt_server.ToString("yyyyMMdd"), "', N'", SqlText(AccessData.ConvertData(ngay)), "'");
                            cls_Connect.ExecuteNonQuery(sql);
                        }
                        catch (Exception ex)
                        {
                            // A failing row shows its error and the loop goes on with the next
                            // one.
                            DialogResult dlg1 = clsMessage.ShowMess(clsMessage.Message(ex), "Error!");
                        }
                    }
                }
            }
            // The code box is emptied after a run, so each new run needs a staff member picked
            // again.
            ClearText();
            LoadLuoItem();
        }
		#endregion
		#endregion

        private void dataGridViewX_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            {
                // Only right-clicks on data cells open the menu; headers report index -1.
                if ((e.Button != MouseButtons.Right) || (e.RowIndex == -1) || e.ColumnIndex == -1)
                    return;
                DataGridViewCell cell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Makes the clicked row current so the menu item acts on it.
                dataGridViewX.CurrentCell = cell;
                Point p = dataGridViewX.PointToClient(Cursor.Position);
                cMSContextMenu.Show(dataGridViewX, p);
            }
        }
	}
}
