/*
 * A WinForms dialog that collects a currency code, a name and a rate, then inserts them into
 * tblRateMoney as one row inside a transaction. The Ghi button first checks that all three fields
 * are filled, and only then runs the insert. The rate box reformats itself on every edit, and
 * _fSetText keeps that rewrite from looping through TextChanged. Each timer tick writes the
 * current time and date into the status bar.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
	public class frmngoaite_them : DevComponents.DotNetBar.OfficeForm
	{
		private CauHinhSerVer_version2.ConnectionSettings objclsKetNoi;
		private SqlConnection cnn;
		private SqlCommand cmd;
		/// <summary>
		/// True only between the rate box rewriting its own text and the TextChanged event that
		/// this rewrite raises.
		/// </summary>
		public bool _fSetText;
		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.ButtonX btnGhi;
		private DevComponents.DotNetBar.LabelX lbTenKH;
		private DevComponents.DotNetBar.LabelX lbChucvu;
		private DevComponents.DotNetBar.Controls.TextBoxX txtClassifyName;
		private DevComponents.DotNetBar.Controls.TextBoxX txtClassifyID;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private DevComponents.DotNetBar.LabelX lbTinhTrangCTy;
		private DevComponents.DotNetBar.LabelX lbNgay;
		private System.Windows.Forms.Timer timer;
		private DevComponents.DotNetBar.Controls.TextBoxX txtMONEY;
		private DevComponents.DotNetBar.LabelX labelX1;
		private DevComponents.DotNetBar.LabelX labelX2;

		public frmngoaite_them()
		{
			objclsKetNoi = new CauHinhSerVer_version2.ConnectionSettings();
			_fSetText = (false);
			components = null;
			InitializeComponent();
		}

		#region "CAC PHUONG THUC CUA FORM :"

		private void timerKhoi_Tick(object sender, EventArgs e)
		{
			lbNgay.Text = DateTime.Now.ToString("hh:mm:ss" + " Ngày " + "dd/MM/yyyy");
		}

		/// <summary>
		/// Builds one newline-prefixed message per empty or whitespace-only field, or returns the
		/// literal "true" when none are empty.
		/// </summary>
		private string KiemTra()
		{
			string a = "";
			if (this.txtClassifyName.Text.Trim() == "") { a += "\nTên loại ngoại tệ là trường bắt buộc "; }
			if (this.txtClassifyID.Text.Trim() == "") { a += "\nMã loại ngoại tệ là trường bắt buộc "; }
			if (this.txtMONEY.Text.Trim() == "") { a += "\nTỷ giá là trường bắt buộc "; }
			if (a.Length > 0) { return a; } else { return "true"; }
		}

		private void clearControl()
		{
			txtClassifyName.Text = "";
			txtClassifyID.Text = "";
			txtClassifyID.Focus();		
		}

		#endregion

		#region "CAC CONTROL CUA FORM :"

		//THEM LOAI 
		private void btleavesclass_them_Click_1(object sender, EventArgs e)
		{
			string abc = KiemTra();
			// Any result other than the "true" sentinel is the joined list of missing fields.
			if (abc.CompareTo("true") != 0)
			{
				DialogResult result = MessageBox.Show("\nBạn phải nhập :" + abc, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				ThucHien();
			}
		}

		/// <summary>
		/// Opens a new connection for each save and parses the rate before the insert, so a bad
		/// number is caught before any row is written.
		/// </summary>
		private void ThucHien() // Thuc hien them ngoai te........
		{
			cnn = new SqlConnection(objclsKetNoi._Connect);
			SqlTransaction trans = null;
			try
			{
				cnn.Open();
				trans = cnn.BeginTransaction();
				double s;
				s = Convert.ToDouble(txtMONEY.Text);
				string st = "INSERT INTO tblRateMoney(MaTienTe,TenTienTe,TiLeSoNguyenTe,Ngay,Chon) VALUES (@MaTienTe,@TenTienTe,CONVERT(numeric,@TiLeSoNguyenTe),@Ngay,'1')";
				cmd = new SqlCommand(st, cnn, trans);
				cmd.Parameters.AddWithValue("@MaTienTe", txtClassifyID.Text);
				cmd.Parameters.AddWithValue("@TenTienTe", txtClassifyName.Text);
				cmd.Parameters.AddWithValue("@TiLeSoNguyenTe", s);
				// The date is sent as a dd/MM/yyyy string rather than a DateTime.
				cmd.Parameters.AddWithValue("@Ngay", DateTime.Now.ToString("dd/MM/yyyy"));
				int t = cmd.ExecuteNonQuery();
				trans.Commit();
				this.lbTinhTrangCTy.Text = "ĐÃ CẬP NHẬT";
				clearControl();
			}
			catch (Exception ex)
			{              
                DialogResult result = MessageBox.Show(ex.ToString(), "Thông Báo!");                
                // On failure the full exception text is shown, and the transaction is rolled back
                // only if BeginTransaction succeeded.
                if (trans != null) trans.Rollback();
			}
			finally
			{
				if (cnn.State == ConnectionState.Open) 
				{
					cnn.Close();
					if (cmd != null)
					{
						cmd.Dispose();
					}
				}
			}	
		}

		private void txtloaihanghoa_Text(object sender, EventArgs e)
		{
			try
			{
				if(_fSetText == false)
				{
					string sPrice;
					sPrice = this.txtMONEY.Text;
					if (sPrice.Length == 0) 
						return;
					string strhhhd = this.txtMONEY.Text;
					// Dots are stripped as group separators before parsing. For example, under a
					// culture that groups with '.', "12.3456" becomes 123456, which N0 then
					// renders as "123.456".
					double dblFormatPrice = Convert.ToDouble(strhhhd.Replace(".",""));
					// Set before the assignment, because that assignment raises TextChanged again
					// and must take the else branch.
					_fSetText = true;
					this.txtMONEY.Text = String.Format("{0:N0}",dblFormatPrice);
				}
				else
				{
					_fSetText = false;
					// Clears the flag so the next user keystroke is formatted, and puts the caret
					// at the end of the rewritten text.
					txtMONEY.SelectionStart = txtMONEY.TextLength;
				}
			}
			catch(Exception ex0)
			{
				DialogResult result = MessageBox.Show(AppLibrary.clsfPublic.GetError(ex0),"Thông báo");
				return;
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region "INITIALIZE FORM :"

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnGhi = new DevComponents.DotNetBar.ButtonX();
			this.lbTenKH = new DevComponents.DotNetBar.LabelX();
			this.lbChucvu = new DevComponents.DotNetBar.LabelX();
			this.txtClassifyName = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtClassifyID = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.lbTinhTrangCTy = new DevComponents.DotNetBar.LabelX();
			this.lbNgay = new DevComponents.DotNetBar.LabelX();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.txtMONEY = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.groupPanel1.SuspendLayout();
			this.SuspendLayout();
			// btnGhi
			this.btnGhi.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnGhi.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.btnGhi.Location = new System.Drawing.Point(153, 122);
			this.btnGhi.Name = "btnGhi";
			this.btnGhi.Size = new System.Drawing.Size(86, 24);
			this.btnGhi.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.btnGhi.TabIndex = 5;
			this.btnGhi.Text = "Ghi";
			this.btnGhi.Click += new System.EventHandler(this.btleavesclass_them_Click_1);
			// lbTenKH
			this.lbTenKH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbTenKH.Location = new System.Drawing.Point(4, 34);
			this.lbTenKH.Name = "lbTenKH";
			this.lbTenKH.Size = new System.Drawing.Size(97, 23);
			this.lbTenKH.TabIndex = 40;
			this.lbTenKH.Text = "Tên ngoại tệ :";
			// lbChucvu
			this.lbChucvu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbChucvu.Location = new System.Drawing.Point(4, 5);
			this.lbChucvu.Name = "lbChucvu";
			this.lbChucvu.Size = new System.Drawing.Size(72, 23);
			this.lbChucvu.TabIndex = 42;
			this.lbChucvu.Text = "Mã ngoại tệ :";
			// txtClassifyName
			this.txtClassifyName.Border.Class = "TextBoxBorder";
			this.txtClassifyName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtClassifyName.Location = new System.Drawing.Point(104, 34);
			this.txtClassifyName.Name = "txtClassifyName";
			this.txtClassifyName.Size = new System.Drawing.Size(136, 20);
			this.txtClassifyName.TabIndex = 1;
			// txtClassifyID
			this.txtClassifyID.Border.Class = "TextBoxBorder";
			this.txtClassifyID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtClassifyID.Location = new System.Drawing.Point(104, 6);
			this.txtClassifyID.Name = "txtClassifyID";
			this.txtClassifyID.Size = new System.Drawing.Size(136, 20);
			this.txtClassifyID.TabIndex = 0;
			// groupPanel1
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
			this.groupPanel1.Controls.Add(this.lbNgay);
			this.groupPanel1.Controls.Add(this.lbTinhTrangCTy);
			this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupPanel1.Location = new System.Drawing.Point(0, 152);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Size = new System.Drawing.Size(245, 44);
			this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel1.Style.BackColorGradientAngle = 90;
			this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderBottomWidth = 1;
			this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderLeftWidth = 1;
			this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRightWidth = 1;
			this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTopWidth = 1;
			this.groupPanel1.Style.CornerDiameter = 4;
			this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.TabIndex = 0;
			// lbTinhTrangCTy
			this.lbTinhTrangCTy.BackColor = System.Drawing.Color.Transparent;
			this.lbTinhTrangCTy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbTinhTrangCTy.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbTinhTrangCTy.ForeColor = System.Drawing.Color.OrangeRed;
			this.lbTinhTrangCTy.Location = new System.Drawing.Point(63, 1);
			this.lbTinhTrangCTy.Name = "lbTinhTrangCTy";
			this.lbTinhTrangCTy.Size = new System.Drawing.Size(82, 16);
			this.lbTinhTrangCTy.TabIndex = 1;
			// lbNgay
			this.lbNgay.BackColor = System.Drawing.Color.Transparent;
			this.lbNgay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbNgay.Dock = System.Windows.Forms.DockStyle.Right;
			this.lbNgay.ForeColor = System.Drawing.Color.Navy;
			this.lbNgay.Location = new System.Drawing.Point(155, 1);
			this.lbNgay.Name = "lbNgay";
			this.lbNgay.Size = new System.Drawing.Size(84, 16);
			this.lbNgay.TabIndex = 0;
			// timer
			this.timer.Tick += new System.EventHandler(this.timerKhoi_Tick);
			// txtMONEY
			this.txtMONEY.Border.Class = "TextBoxBorder";
			this.txtMONEY.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtMONEY.Location = new System.Drawing.Point(104, 60);
			this.txtMONEY.Name = "txtMONEY";
			this.txtMONEY.Size = new System.Drawing.Size(136, 20);
			this.txtMONEY.TabIndex = 2;
			this.txtMONEY.TextChanged += new System.EventHandler(this.txtloaihanghoa_Text);
			// labelX1
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Location = new System.Drawing.Point(4, 60);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(85, 23);
			this.labelX1.TabIndex = 71;
			this.labelX1.Text = "Tỷ giá so NT :";
			// labelX2
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new System.Drawing.Point(9, 79);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(231, 35);
			this.labelX2.TabIndex = 72;
			this.labelX2.Text = "Chú ý : Tỷ giá so NT là tỷ lệ so VND qui đồi sang Ngoại tệ";
			// frmngoaite_them
			this.ClientSize = new System.Drawing.Size(245, 196);
			this.Controls.Add(this.groupPanel1);
			this.Controls.Add(this.btnGhi);
			this.Controls.Add(this.labelX2);
			this.Controls.Add(this.labelX1);
			this.Controls.Add(this.lbTenKH);
			this.Controls.Add(this.lbChucvu);
			this.Controls.Add(this.txtMONEY);
			this.Controls.Add(this.txtClassifyName);
			this.Controls.Add(this.txtClassifyID);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Text = "Cập Nhật - Ngoại Tệ";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Name = "frmngoaite_them";
			this.groupPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
