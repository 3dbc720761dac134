namespace PellaLio.Admin
{
    partial class frmgioihanchi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpHeader = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnthem = new DevComponents.DotNetBar.ButtonX();
            this.grpHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpHeader.Controls.Add(this.btnthem);
            this.grpHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpHeader.Location = new System.Drawing.Point(0, 0);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(784, 48);
            this.grpHeader.TabIndex = 0;
            this.grpHeader.Text = "Giới hạn chi";
            // 
            // btnthem
            // 
            this.btnthem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnthem.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnthem.Name = "btnthem";
            this.btnthem.Size = new System.Drawing.Size(80, 42);
            this.btnthem.TabIndex = 0;
            this.btnthem.Text = "Thêm";
            this.btnthem.Click += new System.EventHandler(this.btnthem_Click);
            // 
            // frmgioihanchi
            // 
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.grpHeader);
            this.DoubleBuffered = true;
            this.Name = "frmgioihanchi";
            this.Text = "Giới hạn chi";
            this.grpHeader.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel grpHeader;
        private DevComponents.DotNetBar.ButtonX btnthem;
    }
}
