namespace PellaLio.Admin
{
    partial class frmcapbac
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
            this.dgvcapbac = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvcapbac)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvcapbac
            // 
            this.dgvcapbac.AllowUserToAddRows = false;
            this.dgvcapbac.AllowUserToDeleteRows = false;
            this.dgvcapbac.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvcapbac.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvcapbac.Location = new System.Drawing.Point(0, 0);
            this.dgvcapbac.Name = "dgvcapbac";
            this.dgvcapbac.ReadOnly = true;
            this.dgvcapbac.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvcapbac.Size = new System.Drawing.Size(684, 411);
            this.dgvcapbac.TabIndex = 0;
            // 
            // frmcapbac
            // 
            this.ClientSize = new System.Drawing.Size(684, 411);
            this.Controls.Add(this.dgvcapbac);
            this.DoubleBuffered = true;
            this.Name = "frmcapbac";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cấp bậc thành viên";
            this.Load += new System.EventHandler(this.frmcapbac_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvcapbac)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgvcapbac;
    }
}
