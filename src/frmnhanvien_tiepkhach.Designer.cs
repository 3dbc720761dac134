using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
	public partial class frmnhanvien_tiepkhach : DevComponents.DotNetBar.OfficeForm
	{

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			ok = new TextBoxX();
			GroupBoxC1 = new GroupBox();
			cmdOK = new ButtonX();
			txtdienthoai = new TextBoxX();
			LabelX10 = new LabelX();
			LabelX1 = new LabelX();
			txtreponsitory = new TextBoxX();
			txtposition = new TextBoxX();
			TextBoxX1 = new TextBoxX();
			LabelX5 = new LabelX();
			txtThongTin = new TextBoxX();
			LabelX7 = new LabelX();
			txtpid = new TextBoxX();
			ComboBoxEx1 = new ComboBoxEx();
			ptbPhoto = new PictureBox();
			GroupBoxC1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)ptbPhoto).BeginInit();
			SuspendLayout();
			ok.Border.Class = "TextBoxBorder";
			ok.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			ok.Location = new System.Drawing.Point(164, 45);
			ok.Name = "ok";
			ok.Size = new System.Drawing.Size(187, 23);
			ok.TabIndex = 402;
			GroupBoxC1.BackColor = System.Drawing.Color.Transparent;
			GroupBoxC1.Controls.Add(ok);
			GroupBoxC1.Controls.Add(cmdOK);
			GroupBoxC1.Controls.Add(txtdienthoai);
			GroupBoxC1.Controls.Add(LabelX10);
			GroupBoxC1.Controls.Add(LabelX1);
			GroupBoxC1.Controls.Add(txtreponsitory);
			GroupBoxC1.Controls.Add(txtposition);
			GroupBoxC1.Controls.Add(TextBoxX1);
			GroupBoxC1.Controls.Add(LabelX5);
			GroupBoxC1.Controls.Add(txtThongTin);
			GroupBoxC1.Controls.Add(LabelX7);
			GroupBoxC1.Location = new System.Drawing.Point(9, 8);
			GroupBoxC1.Name = "GroupBoxC1";
			GroupBoxC1.Size = new System.Drawing.Size(360, 208);
			GroupBoxC1.TabIndex = 1;
			GroupBoxC1.TabStop = false;
			cmdOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			cmdOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			cmdOK.Location = new System.Drawing.Point(282, 179);
			cmdOK.Name = "cmdOK";
			cmdOK.Size = new System.Drawing.Size(71, 22);
			cmdOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			cmdOK.TabIndex = 25;
			cmdOK.Text = "Hoàn tất";
			cmdOK.Click += new System.EventHandler(cmdOK_Click);
			txtdienthoai.Border.Class = "TextBoxBorder";
			txtdienthoai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			txtdienthoai.Location = new System.Drawing.Point(164, 157);
			txtdienthoai.Name = "txtdienthoai";
			txtdienthoai.Size = new System.Drawing.Size(188, 17);
			txtdienthoai.TabIndex = 13;
			LabelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			LabelX10.Font = new System.Drawing.Font("Times New Roman", 14.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
			LabelX10.Location = new System.Drawing.Point(18, 42);
			LabelX10.Name = "LabelX10";
			LabelX10.Size = new System.Drawing.Size(138, 24);
			LabelX10.TabIndex = 403;
			LabelX10.Text = "Mã nhân viên (PID)";

			LabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			LabelX1.Font = new System.Drawing.Font("Times New Roman", 14.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
			LabelX1.Location = new System.Drawing.Point(18, 71);
			LabelX1.Name = "LabelX1";
			LabelX1.Size = new System.Drawing.Size(101, 23);
			LabelX1.TabIndex = 398;
			LabelX1.Text = "Nhóm";
			txtreponsitory.Border.Class = "TextBoxBorder";
			txtreponsitory.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			txtreponsitory.Location = new System.Drawing.Point(164, 128);
			txtreponsitory.Name = "txtreponsitory";
			txtreponsitory.Size = new System.Drawing.Size(188, 24);
			txtreponsitory.TabIndex = 11;
			txtposition.Border.Class = "TextBoxBorder";
			txtposition.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			txtposition.Location = new System.Drawing.Point(164, 99);
			txtposition.Name = "txtposition";
			txtposition.Size = new System.Drawing.Size(188, 24);
			txtposition.TabIndex = 9;
			TextBoxX1.Border.Class = "TextBoxBorder";
			TextBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			TextBoxX1.Location = new System.Drawing.Point(164, 70);
			TextBoxX1.Name = "TextBoxX1";
			TextBoxX1.Size = new System.Drawing.Size(188, 24);
			TextBoxX1.TabIndex = 7;
			LabelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			LabelX5.Font = new System.Drawing.Font("Times New Roman", 14.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
			LabelX5.Location = new System.Drawing.Point(18, 158);
			LabelX5.Name = "LabelX5";
			LabelX5.Size = new System.Drawing.Size(101, 24);
			LabelX5.TabIndex = 399;
			LabelX5.Text = "Điện thoại";
			txtThongTin.Border.Class = "TextBoxBorder";
			txtThongTin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			txtThongTin.Location = new System.Drawing.Point(134, 178);
			txtThongTin.Name = "txtThongTin";
			txtThongTin.ReadOnly = true;
			txtThongTin.Size = new System.Drawing.Size(144, 23);
			txtThongTin.TabIndex = 19;
			LabelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			LabelX7.Font = new System.Drawing.Font("Times New Roman", 14.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
			LabelX7.Location = new System.Drawing.Point(18, 129);
			LabelX7.Name = "LabelX7";
			LabelX7.Size = new System.Drawing.Size(146, 24);
			LabelX7.TabIndex = 400;
			LabelX7.Text = "Vị trí";
			txtpid.Border.Class = "TextBoxBorder";
			txtpid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			txtpid.Dock = System.Windows.Forms.DockStyle.Bottom;
			txtpid.Location = new System.Drawing.Point(164, 20);
			txtpid.Name = "txtpid";
			txtpid.ReadOnly = true;
			txtpid.Size = new System.Drawing.Size(187, 24);
			txtpid.TabIndex = 1;
			txtpid.Visible = false;
			txtpid.TextChanged += new System.EventHandler(fncShowEmpLoyeeInformation);
			ComboBoxEx1.DisplayMember = "Text";
			ComboBoxEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
			ComboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			ComboBoxEx1.FormattingEnabled = true;
			ComboBoxEx1.ItemHeight = 14;
			ComboBoxEx1.Location = new System.Drawing.Point(15, 179);
			ComboBoxEx1.Name = "ComboBoxEx1";
			ComboBoxEx1.Size = new System.Drawing.Size(135, 17);
			ComboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			ComboBoxEx1.TabIndex = 18;
			ComboBoxEx1.Visible = false;
			ptbPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			ptbPhoto.Location = new System.Drawing.Point(355, 28);
			ptbPhoto.Name = "ptbPhoto";
			ptbPhoto.Size = new System.Drawing.Size(680, 300);
			ptbPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			ptbPhoto.TabIndex = 500;
			ptbPhoto.TabStop = false;
			ClientSize = new System.Drawing.Size(379, 224);
			Controls.Add(GroupBoxC1);
			Controls.Add(txtpid);
			Controls.Add(ComboBoxEx1);
			Controls.Add(ptbPhoto);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			Name = "frmnhanvien_tiepkhach";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Nhân viên tiếp khách";
			Load += new System.EventHandler(frmnhanvien_tiepkhach_Load);
			FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmnhanvien_tiepkhach_FormClosed);
			GroupBoxC1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)ptbPhoto).EndInit();
			ResumeLayout(false);
		}

		private TextBoxX ok;
		private GroupBox GroupBoxC1;
		private ButtonX cmdOK;
		private TextBoxX txtdienthoai;
		private LabelX LabelX10;
		private LabelX LabelX1;
		private TextBoxX txtreponsitory;
		private TextBoxX txtposition;
		private TextBoxX TextBoxX1;
		private LabelX LabelX5;
		private TextBoxX txtThongTin;
		private LabelX LabelX7;
		private TextBoxX txtpid;
		private ComboBoxEx ComboBoxEx1;
		private System.Windows.Forms.PictureBox ptbPhoto;
	}
}
