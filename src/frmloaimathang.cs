/*
 * Lists the rows returned by the stored procedure CP_LOAD_LOAIMATHANG in a read-only grid, and
 * turns on the export, delete and edit buttons according to the current employee's permission row.
 * On load it reads permissions first and then fills the grid. The export, edit and delete handlers
 * each write a usage-log entry and reload the grid. Deletion removes every selected row inside one
 * transaction.
 */
namespace PellaLio.Admin
{
	using DevComponents.DotNetBar;
	using DevComponents.DotNetBar.Controls;
	using Microsoft.VisualBasic.CompilerServices;
	using Microsoft.VisualBasic;
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlClient;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	
	public class frmloaimathang : OfficeForm
	{
		private DevComponents.DotNetBar.Controls.GroupPanel gpnCaptKho;
		
		private ButtonX btnThem;
		
		private ButtonX btnXoa;
		
		private ButtonX btnSua;
		
		private ButtonX btnXuat;
		
		private DataGridViewX dgrKho;
		
		/// <summary>
		/// These public fields are not set in this class; EmployeeId and ID_CHUCNANG pick the
		/// permission row, and TAIKHOAN is the account written to the usage log.
		/// </summary>
		public string TAIKHOAN;
		
		public string EmployeeId;
		
		public string ID_CHUCNANG;
		
		private SqlConnection conn;
		
		private SqlCommand cmd;
		
		private IContainer components = null;
		
		private CauHinhSerVer_version2.ConnectionSettings CauHinh = new CauHinhSerVer_version2.ConnectionSettings();
		
		public frmloaimathang()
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
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			gpnCaptKho = new GroupPanel();
			btnThem = new ButtonX();
			btnXoa = new ButtonX();
			btnSua = new ButtonX();
			btnXuat = new ButtonX();
			dgrKho = new DataGridViewX();
			gpnCaptKho.SuspendLayout();
			((ISupportInitialize)dgrKho).BeginInit();
			SuspendLayout();
		
			gpnCaptKho.CanvasColor = SystemColors.Control;
			gpnCaptKho.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			gpnCaptKho.Controls.Add(btnThem);
			gpnCaptKho.Controls.Add(btnXoa);
			gpnCaptKho.Controls.Add(btnSua);
			gpnCaptKho.Controls.Add(btnXuat);
			gpnCaptKho.DisabledBackColor = Color.Empty;
			gpnCaptKho.Dock = DockStyle.Top;
			gpnCaptKho.Location = new Point(0, 0);
			gpnCaptKho.Name = "gpnCaptKho";
			gpnCaptKho.Size = new Size(354, 52);
			gpnCaptKho.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			gpnCaptKho.Style.BackColorGradientAngle = 90;
			gpnCaptKho.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			gpnCaptKho.Style.BorderBottom = eStyleBorderType.Solid;
			gpnCaptKho.Style.BorderBottomWidth = 1;
			gpnCaptKho.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			gpnCaptKho.Style.BorderLeft = eStyleBorderType.Solid;
			gpnCaptKho.Style.BorderLeftWidth = 1;
			gpnCaptKho.Style.BorderRight = eStyleBorderType.Solid;
			gpnCaptKho.Style.BorderRightWidth = 1;
			gpnCaptKho.Style.BorderTop = eStyleBorderType.Solid;
			gpnCaptKho.Style.BorderTopWidth = 1;
			gpnCaptKho.Style.CornerDiameter = 4;
			gpnCaptKho.Style.CornerType = eCornerType.Rounded;
			gpnCaptKho.Style.TextAlignment = eStyleTextAlignment.Center;
			gpnCaptKho.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			gpnCaptKho.Style.TextLineAlignment = eStyleTextAlignment.Near;
			gpnCaptKho.StyleMouseDown.CornerType = eCornerType.Square;
			gpnCaptKho.StyleMouseOver.CornerType = eCornerType.Square;
			gpnCaptKho.TabIndex = 0;
			btnThem.AccessibleRole = AccessibleRole.PushButton;
			btnThem.ColorTable = eButtonColor.BlueWithBackground;
			btnThem.Location = new Point(138, 3);
			btnThem.Name = "btnThem";
			btnThem.Size = new Size(64, 46);
			btnThem.Style = eDotNetBarStyle.Windows7;
			btnThem.TabIndex = 3;
			btnThem.Text = "Thêm";
			btnThem.Click += this.btnThem_Click;
			btnXoa.AccessibleRole = AccessibleRole.PushButton;
			btnXoa.ColorTable = eButtonColor.BlueWithBackground;
			btnXoa.Enabled = false;
			btnXoa.Location = new Point(283, 3);
			btnXoa.Name = "btnXoa";
			btnXoa.Size = new Size(64, 46);
			btnXoa.Style = eDotNetBarStyle.Windows7;
			btnXoa.TabIndex = 3;
			btnXoa.Text = "Xóa";
			btnXoa.Click += this.btnXoa_Click;
			btnSua.AccessibleRole = AccessibleRole.PushButton;
			btnSua.ColorTable = eButtonColor.BlueWithBackground;
			btnSua.Enabled = false;
			btnSua.Location = new Point(210, 3);
			btnSua.Name = "btnSua";
			btnSua.Size = new Size(64, 46);
			btnSua.Style = eDotNetBarStyle.Windows7;
			btnSua.TabIndex = 3;
			btnSua.Text = "Sửa";
			btnSua.Click += this.btnSua_Click;
			btnXuat.AccessibleRole = AccessibleRole.PushButton;
			btnXuat.ColorTable = eButtonColor.BlueWithBackground;
			btnXuat.Enabled = false;
			btnXuat.Location = new Point(356, 3);
			btnXuat.Name = "btnXuat";
			btnXuat.Size = new Size(64, 46);
			btnXuat.Style = eDotNetBarStyle.Windows7;
			btnXuat.TabIndex = 3;
			btnXuat.Text = "Kết xuất";
			btnXuat.Click += this.btnXuat_Click;
			this.dgrKho.AllowUserToAddRows = false;
			this.dgrKho.AllowUserToDeleteRows = false;
			this.dgrKho.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font(DefaultFont.FontFamily, DefaultFont.Size, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.dgrKho.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.dgrKho.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font(DefaultFont.FontFamily, DefaultFont.Size, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(0, 0, 192);
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.dgrKho.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgrKho.Dock = DockStyle.Fill;
			this.dgrKho.EnableHeadersVisualStyles = false;
			this.dgrKho.GridColor = Color.FromArgb(208, 215, 229);
			this.dgrKho.Location = new Point(0, 52);
			this.dgrKho.Name = "dgrKho";
			this.dgrKho.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new Font(DefaultFont.FontFamily, DefaultFont.Size, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			this.dgrKho.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgrKho.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgrKho.Size = new Size(354, 310);
			this.dgrKho.TabIndex = 2;
			base.ClientSize = new Size(354, 362);
			base.Controls.Add(dgrKho);
			base.Controls.Add(gpnCaptKho);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = "Loại hàng hóa";
			Text = "Loại hàng hóa";
			base.Load += this.frmloaimathang_Load;
			gpnCaptKho.ResumeLayout(false);
			((ISupportInitialize)dgrKho).EndInit();
			base.ResumeLayout(false);
		}
		
		/// <summary>
		/// On failure the grid keeps its previous data source and only the error text is shown.
		/// </summary>
		private void LoadData()
		{
			try
			{
				string strSQL = "CP_LOAD_LOAIMATHANG";
				dgrKho.DataSource = CauHinh.LayDuLieu(strSQL);
			}
			catch (Exception ex)
			{
				DialogResult rs = MessageBox.Show(ex.Message, "Cảnh báo");
			}
		}
		
		private void Q_XEM_CHUCNANG()
		{
			// Single quotes are doubled so each id stays inside its string literal, and null ids
			// are sent as empty strings.
			string strSQL = " SELECT LTRIM(RTRIM(VIEWS)) + ',' + LTRIM(RTRIM(EDITS)) + ',' + LTRIM(RTRIM(PRINTS)) + ',' + LTRIM(RTRIM(EMAILS)) as QUYEN FROM Q7_CHUCNANG_QUYEN where ID_QUYEN='" + (ID_CHUCNANG ?? "").Replace("'", "''") + "' and IDNV='" + (EmployeeId ?? "").Replace("'", "''") + "'";
			DataTable dtb = CauHinh.LayDuLieu(strSQL);
			// With no matching row, the three buttons keep the disabled state set in
			// InitializeComponent.
			if (dtb.Rows.Count > 0)
			{
				string[] array = null;
				string s = Conversions.ToString(dtb.Rows[0]["QUYEN"]);
				char[] separator = new char[]
					{
						','
					};
				array = s.Split(separator);
				string[] array2 = array;
				int num = 0;
				// Each token is checked on its own, so position is ignored: for QUYEN "1,0,3,0"
				// export and edit are enabled and delete stays off.
				while (num < array2.Length)
				{
					string data = array2[num];
					if (data == "1")
					{
						btnXuat.Enabled = true;
					}
					if (data == "2")
					{
						btnXoa.Enabled = true;
					}
					if (data == "3")
					{
						btnSua.Enabled = true;
					}
					num++;
				}
			}
		}
		
		private void btnXuat_Click(object sender, EventArgs e)
		{
			// After the shared dialog instance closes, the action is logged and the grid is
			// reloaded.
			frmloaimathang_them loadNvin = frmloaimathang_them.GetInstance();
			loadNvin.ShowDialog();
			CauHinh.GhiNhatKySuDung(TAIKHOAN, "Loại hàng hóa", "Kết xuất");
			LoadData();
		}
		
		private void frmloaimathang_Load(object sender, EventArgs e)
		{
			// Permissions are applied before the grid is filled.
			Q_XEM_CHUCNANG();
			LoadData();
		}
		
		private void btnThem_Click(object sender, EventArgs e)
		{
			LoadData();
		}
		
		private void btnSua_Click(object sender, EventArgs e)
		{
			frmloaimathang_sua frm = frmloaimathang_sua.GetInstance();
			try
			{
				// CurrentRow is null on an empty grid, so this line throws into the catch and the
				// dialog never opens; cells 1, 3 and 4 fill the code, name and note boxes.
				int rowIndex = dgrKho.CurrentRow.Index;
				if (dgrKho.SelectedRows.Count > 0)
				{
					frm.txtmaloai.Text = Conversions.ToString(dgrKho.Rows[rowIndex].Cells[1].Value);
					frm.txttenloai.Text = Conversions.ToString(dgrKho.Rows[rowIndex].Cells[3].Value);
					frm.txtghichu.Text = Conversions.ToString(dgrKho.Rows[rowIndex].Cells[4].Value);
				}
				DialogResult rs = frm.ShowDialog();
				// The log entry and reload happen whatever the dialog returns.
				CauHinh.GhiNhatKySuDung(TAIKHOAN, "Loại hàng hóa", "Sửa");
				LoadData();
			}
			catch (Exception ex)
			{
				DialogResult rs2 = MessageBox.Show(ex.Message, "Thông báo");
			}
		}
		
		private void btnXoa_Click(object sender, EventArgs e)
		{
			bool flag = dgrKho.SelectedRows.Count > 0;
			if (flag)
			{
				DialogResult traloi = MessageBox.Show("Bạn có chắc chắn xóa kho này ?", "Xác nhận", MessageBoxButtons.YesNo);
				// Only a Yes answer leaves flag false and goes on to delete.
				flag = (traloi != DialogResult.Yes);
				if (!flag)
				{
					delete_statement();
					CauHinh.GhiNhatKySuDung(TAIKHOAN, "Loại hàng hóa", "Xóa");
					LoadData();
				}
			}
		}
		
		private void delete_statement()
		{
			conn = CauHinh.open();
			SqlTransaction trans = null;
			try
			{
				conn.Open();
				trans = conn.BeginTransaction();
				// The first cell of each selected row is used as ID_LOAI, and all deletes share
				// one transaction, so a failing row undoes the earlier ones.
				for (int i = 0; i < dgrKho.SelectedRows.Count; i++)
				{
					string sql = "Delete from Q7_LOAIHANG where ID_LOAI = @ID_LOAI";
					cmd = new SqlCommand(sql, conn, trans);
					cmd.Parameters.AddWithValue("@ID_LOAI", Conversions.ToString(dgrKho.SelectedRows[i].Cells[0].Value));
					int t = cmd.ExecuteNonQuery();
				}
				// Commit runs once after all selected rows are deleted.
				trans.Commit();
				DialogResult rs2 = MessageBox.Show("Đã xóa !");
			}
			catch (Exception ex)
			{
				DialogResult rs = MessageBox.Show(ex.Message, "Thông báo");
				// trans is still null if Open or BeginTransaction threw, hence the
				// null-conditional call.
				trans?.Rollback();
			}
			finally
			{
				if (conn.State != ConnectionState.Closed)
				{
					conn.Close();
					if (cmd != null)
					{
						cmd.Dispose();
					}
				}
			}
		}
	}
}
