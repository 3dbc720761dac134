/*
 * Shows a fixed-size, centered window holding one multiline, vertically scrolling text box,
 * exposed as a public field; its load handler does nothing.
 */
namespace PellaLio.Admin
{
	using DevComponents.DotNetBar;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	
	public class frmabc_test : OfficeForm
	{
		public TextBox StatusTextBox;
		
		private IContainer components = null;
		
		public frmabc_test()
		{
			this.InitializeComponent();
		}
		
		private void frmabc_test_Load(object sender, EventArgs e)
		{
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
			StatusTextBox = new TextBox();
			base.SuspendLayout();
			StatusTextBox.Location = new Point(28, 25);
			StatusTextBox.Multiline = true;
			StatusTextBox.Name = "StatusTextBox";
			StatusTextBox.ScrollBars = ScrollBars.Vertical;
			StatusTextBox.Size = new Size(166, 343);
			StatusTextBox.TabIndex = 14;
			base.ClientSize = new Size(220, 382);
			base.Controls.Add(StatusTextBox);
			base.Name = "ABC";
			base.Load += this.frmabc_test_Load;
			Text = "ABC";
			StartPosition = FormStartPosition.CenterScreen;
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
