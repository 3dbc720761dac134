/*
 * A settings form that loads one stored number of probation days from quy_dinh_tuyen_dungPVien,
 * lets the user edit it, and saves it by replacing the whole table with one new row. The Load
 * handler fills txtSoNgayTD, the KeyPress handler filters what can be typed there, and the Lưu
 * button checks that the box is not empty before saving. When kn.SuDungMayChu2() and
 * kn.KiemTraMayChu2() both return true, the same replace runs first through
 * clsMain.ReturnSqlConnection and then through clsMain.ReturnSqlConnectionNoPass. Otherwise it
 * runs only through the second.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PellaLio;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using System.ComponentModel;

namespace PellaLio.Admin
{
	/// <summary>
	/// Summary description for frmgioquydinh.
	/// </summary>
	public class frmgioquydinh : DevComponents.DotNetBar.OfficeForm
	{
		private DevComponents.DotNetBar.ButtonX btnQuydinhPV;
		private DevComponents.DotNetBar.Controls.TextBoxX txtSoNgayTD;
		private DevComponents.DotNetBar.LabelX labelX4;
		private DevComponents.DotNetBar.LabelX lblTitle;
		private DevComponents.DotNetBar.LabelX labelX2;
		public string TAIKHOAN;
		/// <summary>
		/// These are fields rather than locals so the finally blocks can reach them: conn and lenh
		/// belong to luuquydinh, and connPhu and lenhPhu to dongboquydinh.
		/// </summary>
		SqlConnection conn;
		SqlCommand lenh;
		SqlConnection connPhu;
		SqlCommand lenhPhu;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Connection settings passed to every clsMain call and queried by the save button.
		/// </summary>
		CauHinhSerVer_version2.ConnectionSettings kn = new CauHinhSerVer_version2.ConnectionSettings();
		
		public frmgioquydinh()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit Dispose, not during finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
				#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmgioquydinh));
			this.btnQuydinhPV = new DevComponents.DotNetBar.ButtonX();
			this.txtSoNgayTD = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX4 = new DevComponents.DotNetBar.LabelX();
			this.lblTitle = new DevComponents.DotNetBar.LabelX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.SuspendLayout();
			// 
			// btnQuydinhPV
			// 
			this.btnQuydinhPV.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnQuydinhPV.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			this.btnQuydinhPV.Location = new System.Drawing.Point(213, 160);
			this.btnQuydinhPV.Name = "btnQuydinhPV";
			this.btnQuydinhPV.Size = new System.Drawing.Size(75, 23);
			this.btnQuydinhPV.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.btnQuydinhPV.TabIndex = 2;
			this.btnQuydinhPV.Text = "Lưu";
			this.btnQuydinhPV.Click += new System.EventHandler(this.btnQuydinhPV_Click);
			// 
			// txtSoNgayTD
			// 
			// 
			// 
			// 
			this.txtSoNgayTD.Border.Class = "TextBoxBorder";
			this.txtSoNgayTD.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
			this.txtSoNgayTD.Location = new System.Drawing.Point(137, 112);
			this.txtSoNgayTD.Name = "txtSoNgayTD";
			this.txtSoNgayTD.Size = new System.Drawing.Size(151, 21);
			this.txtSoNgayTD.TabIndex = 0;
			this.txtSoNgayTD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGioBD_KeyPress);
			// 
			// labelX4
			// 
			// 
			// 
			// 
			this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
			this.labelX4.Location = new System.Drawing.Point(23, 112);
			this.labelX4.Name = "labelX4";
			this.labelX4.Size = new System.Drawing.Size(110, 20);
			this.labelX4.TabIndex = 1;
			this.labelX4.Text = "Số ngày thử việc";
			// 
			// lblTitle
			// 
			// 
			// 
			// 
			this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
			this.lblTitle.Location = new System.Drawing.Point(11, 13);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(277, 27);
			this.lblTitle.TabIndex = 3;
			this.lblTitle.Text = "Quy định về phổng vấn tuyển dụng";
			// 
			// labelX2
			// 
			// 
			// 
			// 
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
			this.labelX2.Location = new System.Drawing.Point(23, 54);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(206, 23);
			this.labelX2.TabIndex = 4;
			this.labelX2.Text = "Gợi ý: dùng để tính toán tiền lương, và ngày phép";
			// 
			// frmgioquydinh
			// 
			this.ClientSize = new System.Drawing.Size(312, 217);
			this.Controls.Add(this.labelX2);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.labelX4);
			this.Controls.Add(this.txtSoNgayTD);
			this.Controls.Add(this.btnQuydinhPV);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmgioquydinh";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Quy định phổng vấn";
			this.Load += new System.EventHandler(this.frmgioquydinh_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmgioquydinh_Load(object sender, System.EventArgs e)
		{
			try{
				string strSql="select so_ngay_thu_viec from quy_dinh_tuyen_dungPVien";
				DataTable dtb=clsMain.ReturnDataTable(kn, strSql);
				// Only the first cell of the first row is read. An empty table makes Rows[0]
				// throw, and the catch below reports that as a message box.
				txtSoNgayTD.Text=dtb.Rows[0][0].ToString();
			}
			catch(Exception ex)
			{
				DialogResult li=MessageBox.Show(clsMain.ReturnException(ex), "Show");
			}
		}
				/// <summary>
				/// Returns "ok" when the input is valid, and otherwise the collected messages, each
				/// ending in a newline. The caller tests for "ok", not for an empty string.
				/// </summary>
				private string kiemtra()
		{

			string t="";
			if (txtSoNgayTD.Text == "")
			{
				t = t + "Bạn chưa nhập số ngày thử việc." + "\n";
			}
			if (t.Length > 1)
			{
				return t;
			}
			return "ok";
		} 
		

		private void txtGioBD_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			char d=(char)Keys.Delete;	
			// Digits and control keys such as Backspace pass. (char)Keys.Delete is code 46, the
			// '.' character, so one period is accepted while the text has none yet. Any other key,
			// or a second period, shows the warning.
			if(!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
			{
				if(e.KeyChar!=d || txtSoNgayTD.Text.IndexOf(d.ToString())!=-1)
				{
					DialogResult result=System.Windows.Forms.MessageBox.Show("Chỉ được phép nhập dạng số hoặc \nđừng nhấn dấu chấm, dấu phẩy hay chữ cái"+"","Thông báo",MessageBoxButtons.OK);
					// Marking the key handled keeps the character out of the text box.
					e.Handled=true;
				}
			}
		}

		private void luuquydinh()
		{
			conn = clsMain.ReturnSqlConnectionNoPass(kn);
			SqlTransaction tran = null;
			try
			{
				conn.Open();
				tran = conn.BeginTransaction();
				// The delete and insert are sent as one batch under the transaction, so a
				// committed save leaves exactly one row. so_ngay_phep_thuong_nam is written as 0,
				// and ngay_cap_nhat as today's date in month/day/year form.
				string strSQL = "delete from quy_dinh_tuyen_dungPVien insert into " +
					" quy_dinh_tuyen_dungPVien(so_ngay_thu_viec, so_ngay_phep_thuong_nam, ngay_cap_nhat)" +
					" values (@so_ngay_thu_viec,0,'" + DateTime.Now.ToString("MM/dd/yyyy") + "')";
				lenh = clsMain.ReturnSqlCommand(strSQL, conn, tran);
				lenh.Parameters.AddWithValue("@so_ngay_thu_viec", this.txtSoNgayTD.Text);
				int ret1 = lenh.ExecuteNonQuery();
				tran.Commit();
				DialogResult tr = MessageBox.Show("Ðã lưu thành công.");
				// The form closes only after a successful commit. On an error it stays open with
				// the value still in the box.
				this.Close();
			}
			catch (Exception ex1)
			{
				DialogResult rt = MessageBox.Show(clsMain.ReturnException(ex1), "Thông Báo");
				// tran is still null if Open or BeginTransaction threw.
				tran?.Rollback();
			}
			finally
			{
				if (conn.State != ConnectionState.Closed)
				{
					conn.Close();
					lenh.Dispose();
				}
			}
		}

		/// <summary>
		/// Runs the same replace as luuquydinh, but through ReturnSqlConnection. It shows no
		/// success message and never closes the form, and its errors do not stop the luuquydinh
		/// call that follows.
		/// </summary>
		private void dongboquydinh()
		{
			connPhu = clsMain.ReturnSqlConnection(kn);
			SqlTransaction tran = null;
			try
			{
				connPhu.Open();
				tran = connPhu.BeginTransaction();
				string strSQL = "delete from quy_dinh_tuyen_dungPVien insert into " +
					" quy_dinh_tuyen_dungPVien(so_ngay_thu_viec, so_ngay_phep_thuong_nam, ngay_cap_nhat)" +
					" values (@so_ngay_thu_viec,0,'" + DateTime.Now.ToString("MM/dd/yyyy") + "')";
				lenhPhu = clsMain.ReturnSqlCommand(strSQL, connPhu, tran);
				lenhPhu.Parameters.AddWithValue("@so_ngay_thu_viec", this.txtSoNgayTD.Text);
				int ret2 = lenhPhu.ExecuteNonQuery();
				tran.Commit();
			}
			catch (Exception ex2)
			{
				DialogResult rt = MessageBox.Show(clsMain.ReturnException(ex2), "App tuyển dụng");
				tran?.Rollback();
			}
			finally
			{
				if (connPhu.State != ConnectionState.Closed)
				{
					connPhu.Close();
					lenhPhu.Dispose();
				}
			}
		}
			
		private void btnQuydinhPV_Click(object sender, System.EventArgs e)
		{
			string kiemtrachuoi = this.kiemtra();
			if (kiemtrachuoi != "ok")
			{
				DialogResult rs = MessageBox.Show("Lỗi:\n" + kiemtrachuoi, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else if (kn.SuDungMayChu2() && kn.KiemTraMayChu2())
			{
				// This order matters: luuquydinh closes the form on success, so it has to run
				// last.
				this.dongboquydinh();
				this.luuquydinh();
			}
			else
			{
				this.luuquydinh();
			}
		}
	}
}
