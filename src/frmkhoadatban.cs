/*
 * A fixed-size confirmation form with a title, a prompt and a Khóa button. The button's handler
 * shows one message box and does not read the answer, and the Load handler has no statements.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PellaLio;
using DevComponents.DotNetBar;
using System.ComponentModel;

namespace PellaLio.Admin
{
	/// <summary>
	/// Summary description for frmkhoadatban.
	/// </summary>
	public class frmkhoadatban : DevComponents.DotNetBar.OfficeForm
	{
		DevComponents.DotNetBar.LabelX label4;
		DevComponents.DotNetBar.LabelX label2;
		CauHinhSerVer_version2.ConnectionSettings kn = new CauHinhSerVer_version2.ConnectionSettings();
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// In InitializeComponent, its Click event is wired to btncapnhat_Click.
		/// </summary>
		private DevComponents.DotNetBar.ButtonX btncapnhat;

		public frmkhoadatban()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void btncapnhat_Click(object sender, System.EventArgs e)
		{
			DialogResult dr = MessageBox.Show("Có phải bạn muốn khóa? \n nếu đồng ý thì nhân viên đó sẽ không được ra đa bàn nữa trong ngày hôm nay...");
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
			// The base class must still run its own cleanup, whatever the value of disposing.
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label2 = new DevComponents.DotNetBar.LabelX();
			this.label4 = new DevComponents.DotNetBar.LabelX();
			this.btncapnhat = new DevComponents.DotNetBar.ButtonX();
			this.SuspendLayout();
			// 
			// label2
			// 
			// 
			// 
			// 
			this.label2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(16, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(136, 27);
			this.label2.TabIndex = 0;
			this.label2.Text = "Khóa dạt bàn";
			// 
			// label4
			// 
			// 
			// 
			// 
			this.label4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
			this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(16, 60);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(456, 36);
			this.label4.TabIndex = 1;
			this.label4.Text = "Bạn có chắc chắn muôn reset dạt bàn khi dữ liệu dạt bàn mở lại";
			// 
			// btncapnhat
			// 
			this.btncapnhat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btncapnhat.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			this.btncapnhat.Location = new System.Drawing.Point(392, 119);
			this.btncapnhat.Name = "btncapnhat";
			this.btncapnhat.Size = new System.Drawing.Size(80, 23);
			this.btncapnhat.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.btncapnhat.TabIndex = 25;
			this.btncapnhat.Text = "Khóa";
			this.btncapnhat.Click += new System.EventHandler(this.btncapnhat_Click);
			// 
			// frmkhoadatban
			// 
			this.ClientSize = new System.Drawing.Size(488, 153);
			this.ControlBox = false;
			this.Controls.Add(this.btncapnhat);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmkhoadatban";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Khóa";
			this.Load += new System.EventHandler(this.frmkhoadatban_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmkhoadatban_Load(object sender, System.EventArgs e)
		{
		
		
		}
	}
}
