/*
 * Shows the rows of DM_NHOM_NGUOIDUNG with TRANGTHAI 0 in a read-only grid, with add, edit, reload
 * and delete buttons. On load it first reads this user's CHUCNANG_NGUOIDUNG row and enables only
 * the buttons named there, then fills the grid. Add and edit open dialogs, log the action under
 * TAIKHOAN through cls.Ghinhatky and reload. Delete sets TRANGTHAI to 1 on each selected row, so
 * those rows drop out of the next reload.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PellaLio.Admin
{
	public class frmnhomnguoidung : OfficeForm
	{

		/// <summary>
		/// Account name that is trimmed and written to the log after each add, edit or delete.
		/// </summary>
		public string TAIKHOAN;

		public string IDNV;

		/// <summary>
		/// Together with IDNV, concatenated directly into the permission query, so both must hold
		/// numeric text for that query to run.
		/// </summary>
		public string ID_CHUCNANG;

		private IContainer components = null;

		private CauHinhSerVer_version2.ConnectionSettings cls = new CauHinhSerVer_version2.ConnectionSettings();

		private GroupPanel groupPanel1;

		private ButtonX btnthem;

		private ButtonX btnsua;

		private ButtonX btnnaplai;

		private ButtonX btnxoa;

		private DataGridViewX grvdanhsach;

		private SqlConnection sqlconnect;

		private SqlCommand cmd;

		public frmnhomnguoidung()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			this.groupPanel1 = new GroupPanel();
			this.btnnaplai = new ButtonX();
			this.btnxoa = new ButtonX();
			this.btnsua = new ButtonX();
			this.btnthem = new ButtonX();
			this.grvdanhsach = new DataGridViewX();
			this.groupPanel1.SuspendLayout();
			((ISupportInitialize)this.grvdanhsach).BeginInit();
			base.SuspendLayout();
			this.groupPanel1.CanvasColor = SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.btnnaplai);
			this.groupPanel1.Controls.Add(this.btnxoa);
			this.groupPanel1.Controls.Add(this.btnsua);
			this.groupPanel1.Controls.Add(this.btnthem);
			this.groupPanel1.DisabledBackColor = Color.Empty;
			this.groupPanel1.Dock = DockStyle.Top;
			this.groupPanel1.Location = new Point(0, 0);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Size = new System.Drawing.Size(839, 56);
			this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			this.groupPanel1.Style.BackColorGradientAngle = 90;
			this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderBottomWidth = 1;
			this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderLeftWidth = 1;
			this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRightWidth = 1;
			this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTopWidth = 1;
			this.groupPanel1.Style.CornerDiameter = 4;
			this.groupPanel1.Style.CornerType = eCornerType.Rounded;
			this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
			this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
			this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
			this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
			this.groupPanel1.TabIndex = 0;
			this.btnnaplai.AccessibleRole = AccessibleRole.PushButton;
			this.btnnaplai.ColorTable = eButtonColor.OrangeWithBackground;
			this.btnnaplai.Location = new Point(192, 8);
			this.btnnaplai.Name = "btnnaplai";
			this.btnnaplai.Size = new System.Drawing.Size(56, 40);
			this.btnnaplai.Style = eDotNetBarStyle.Office2007;
			this.btnnaplai.TabIndex = 1;
			this.btnnaplai.Text = "Nạp lại";
			this.btnnaplai.Click += new EventHandler(this.btnnaplai_Click);
			this.btnxoa.AccessibleRole = AccessibleRole.PushButton;
			this.btnxoa.ColorTable = eButtonColor.OrangeWithBackground;
			this.btnxoa.Enabled = false;
			this.btnxoa.Location = new Point(131, 8);
			this.btnxoa.Name = "btnxoa";
			this.btnxoa.Size = new System.Drawing.Size(56, 40);
			this.btnxoa.Style = eDotNetBarStyle.Office2007;
			this.btnxoa.TabIndex = 1;
			this.btnxoa.Text = "Xóa";
			this.btnxoa.Click += new EventHandler(this.btnxoa_Click);
			this.btnsua.AccessibleRole = AccessibleRole.PushButton;
			this.btnsua.ColorTable = eButtonColor.OrangeWithBackground;
			this.btnsua.Enabled = false;
			this.btnsua.Location = new Point(70, 8);
			this.btnsua.Name = "btnsua";
			this.btnsua.Size = new System.Drawing.Size(56, 40);
			this.btnsua.Style = eDotNetBarStyle.Office2007;
			this.btnsua.TabIndex = 2;
			this.btnsua.Text = "Sửa";
			this.btnsua.Click += new EventHandler(this.btnsua_Click);
			this.btnthem.AccessibleRole = AccessibleRole.PushButton;
			this.btnthem.ColorTable = eButtonColor.OrangeWithBackground;
			this.btnthem.Enabled = false;
			this.btnthem.Location = new Point(9, 8);
			this.btnthem.Name = "btnthem";
			this.btnthem.Size = new System.Drawing.Size(56, 40);
			this.btnthem.Style = eDotNetBarStyle.Office2007;
			this.btnthem.TabIndex = 0;
			this.btnthem.Text = "Thêm";
			this.btnthem.Click += new EventHandler(this.btnthem_Click);
			this.grvdanhsach.AllowUserToAddRows = false;
			this.grvdanhsach.AllowUserToDeleteRows = false;
			this.grvdanhsach.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font("Yu Gothic UI Semibold", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.grvdanhsach.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.grvdanhsach.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = SystemColors.Window;
			dataGridViewCellStyle1.Font = new Font("Yu Gothic UI Semibold", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
			this.grvdanhsach.DefaultCellStyle = dataGridViewCellStyle1;
			this.grvdanhsach.Dock = DockStyle.Fill;
			this.grvdanhsach.EnableHeadersVisualStyles = false;
			this.grvdanhsach.GridColor = Color.FromArgb(208, 215, 229);
			this.grvdanhsach.Location = new Point(0, 56);
			this.grvdanhsach.Name = "grvdanhsach";
			this.grvdanhsach.ReadOnly = true;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Control;
			dataGridViewCellStyle2.Font = new Font("Yu Gothic UI Semibold", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.grvdanhsach.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.grvdanhsach.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.grvdanhsach.Size = new System.Drawing.Size(839, 322);
			this.grvdanhsach.TabIndex = 1;
			base.ClientSize = new System.Drawing.Size(839, 378);
			base.Controls.Add(this.grvdanhsach);
			base.Controls.Add(this.groupPanel1);
			base.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			base.Name = "frmnhomnguoidung";
			this.Text = "frmnhomnguoidung";
			base.Load += new EventHandler(this.frmnhomnguoidung_Load);
			this.groupPanel1.ResumeLayout(false);
			((ISupportInitialize)this.grvdanhsach).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Binds the grid to whatever table cls.connect returns; on failure the error is shown and
		/// the grid keeps its previous rows.
		/// </summary>
		private void TAIDANHSACH()
		{
			try
			{
				string sqlString = "SELECT * FROM DM_NHOM_NGUOIDUNG WHERE TRANGTHAI = 0 ORDER BY ID DESC";
				this.grvdanhsach.DataSource = this.cls.connect(sqlString);
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = MessageBox.Show(ex.ToString(), "Lỗi");
			}
		}

		/// <summary>
		/// Uses only the first matching row; with no row, add, edit and delete stay disabled as set
		/// in the designer, while reload is always enabled.
		/// </summary>
		private void taikhoanmacdinh()
		{
			string[] array2 = new string[5]
			{
				"SELECT * FROM CHUCNANG_NGUOIDUNG WHERE ID_CHUCNANG = ",
				null,
				null,
				null,
				null
			};
			array2[1] = this.ID_CHUCNANG;
			array2[2] = " AND ID_NHANVIEN = ";
			array2[3] = this.IDNV;
			array2[4] = "";
			string sqlString = string.Concat(array2);
			DataTable dataTable = this.cls.connect(sqlString);
			if (dataTable.Rows.Count > 0)
			{
				// Only the whole string is trimmed, not each token: "btnthem,btnxoa" enables add
				// and delete, but "btnthem, btnsua" leaves edit off because " btnsua" does not
				// match.
				string[] array3 = dataTable.Rows[0]["CHUCNANG"].ToString().Trim().Split(new char[] { ',' });
				for (int num2 = 0; num2 < array3.Length; num2++)
				{
					string text = array3[num2];
					if (text == "btnthem")
					{
						this.btnthem.Enabled = true;
					}
					if (text == "btnsua")
					{
						this.btnsua.Enabled = true;
					}
					if (text == "btnxoa")
					{
						this.btnxoa.Enabled = true;
					}
				}
			}
		}

		private void frmnhomnguoidung_Load(object sender, EventArgs e)
		{
			this.taikhoanmacdinh();
			// Runs after permissions, so button states are settled before data appears.
			this.TAIDANHSACH();
		}

		private void btnnaplai_Click(object sender, EventArgs e)
		{
			this.TAIDANHSACH();
		}

		private void btnthem_Click(object sender, EventArgs e)
		{
			frmnguoidung_nhom_them _frmnguoidung_nhom_them = new frmnguoidung_nhom_them();
			DialogResult dialogResult = _frmnguoidung_nhom_them.ShowDialog();
			// Logs even when the dialog was cancelled, since the result is not checked.
			this.cls.Ghinhatky(TAIKHOAN.Trim(), "Nhóm người dùng", "Thêm");
			this.TAIDANHSACH();
		}

		private void btnsua_Click(object sender, EventArgs e)
		{
			frmnguoidung_nhom_sua _frmnguoidung_nhom_sua = new frmnguoidung_nhom_sua();
			try
			{
				// Cells are read from the current row, while the selection only decides whether
				// fields are filled; with no selection the dialog opens empty.
				int num = this.grvdanhsach.CurrentRow.Index;
				if (this.grvdanhsach.SelectedRows.Count > 0)
				{
					_frmnguoidung_nhom_sua.txtid.Text = this.grvdanhsach.Rows[num].Cells["ID"].Value.ToString().Trim();
					_frmnguoidung_nhom_sua.txttenloai.Text = this.grvdanhsach.Rows[num].Cells["TENNHOM"].Value.ToString().Trim();
					_frmnguoidung_nhom_sua.txtghichu.Text = this.grvdanhsach.Rows[num].Cells["GHICHU"].Value.ToString().Trim();
				}
				DialogResult dialogResult = _frmnguoidung_nhom_sua.ShowDialog();
				this.cls.Ghinhatky(TAIKHOAN.Trim(), "Nhóm người dùng", "Sửa");
				this.TAIDANHSACH();
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = MessageBox.Show(ex.ToString(), "Lỗi");
			}
		}

		private void ACTION_btnxoa()
		{
			// Each selected row gets its own connection and transaction, so a failure rolls back
			// only that row, and the loop goes on to the next.
			for (int num = 0; num < this.grvdanhsach.SelectedRows.Count; num++)
			{
				SqlTransaction sqlTransaction = null;
				try
				{
					this.sqlconnect = this.cls.connect();
					SqlConnection.ClearPool(this.sqlconnect);
					sqlTransaction = this.sqlconnect.BeginTransaction();
					string cmdText = "UPDATE DM_NHOM_NGUOIDUNG SET TRANGTHAI = 1 WHERE ID = @ID";
					this.cmd = new SqlCommand(cmdText, this.sqlconnect, sqlTransaction);
					this.cmd.Parameters.AddWithValue("@ID", this.grvdanhsach.SelectedRows[num].Cells["ID"].Value.ToString().Trim());
					int num2 = this.cmd.ExecuteNonQuery();
					sqlTransaction.Commit();
					DialogResult dialogResult = MessageBox.Show("Đã xóa xong !");
				}
				catch (Exception ex)
				{
					DialogResult dialogResult = MessageBox.Show(ex.ToString(), "Decision Software");
					sqlTransaction?.Rollback();
				}
				finally
				{
					// The command is disposed only when the connection was still open.
					if (this.sqlconnect != null && this.sqlconnect.State == ConnectionState.Open)
					{
						this.sqlconnect.Close();
						this.cmd.Dispose();
					}
				}
			}
			this.TAIDANHSACH();
		}

		private void btnxoa_Click(object sender, EventArgs e)
		{
			if (this.grvdanhsach.SelectedRows.Count > 0)
			{
				DialogResult dialogResult = MessageBox.Show("Bạn có chắc muốn xóa phần tử này ?", "Decision Software", MessageBoxButtons.YesNo);
				if (dialogResult == DialogResult.Yes)
				{
					this.ACTION_btnxoa();
					// Logged once for the whole batch, even if some rows failed.
					this.cls.Ghinhatky(TAIKHOAN.Trim(), "Nhóm người dùng", "Xóa");
				}
			}
		}
	}
}
