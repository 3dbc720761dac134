namespace PellaLio.Admin
{
    partial class frmxemchitietmenu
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
            this.dgvchitiet = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvchitiet)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvchitiet
            // 
            this.dgvchitiet.AllowUserToAddRows = false;
            this.dgvchitiet.AllowUserToDeleteRows = false;
            this.dgvchitiet.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvchitiet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvchitiet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvchitiet.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvchitiet.Location = new System.Drawing.Point(0, 0);
            this.dgvchitiet.Name = "dgvchitiet";
            this.dgvchitiet.ReadOnly = true;
            this.dgvchitiet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvchitiet.Size = new System.Drawing.Size(584, 361);
            this.dgvchitiet.TabIndex = 0;
            // 
            // frmxemchitietmenu
            // 
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.dgvchitiet);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmxemchitietmenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chi tiết thực đơn";
            this.Load += new System.EventHandler(this.frmxemchitietmenu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvchitiet)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgvchitiet;
    }
}
