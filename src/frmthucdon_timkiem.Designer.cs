namespace PellaLio.Admin
{
    partial class frmthucdon_timkiem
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
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgvthucdon = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txttimten = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvthucdon)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.dgvthucdon);
            this.groupPanel1.Controls.Add(this.txttimten);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(584, 361);
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.TabIndex = 0;
            // 
            // dgvthucdon
            // 
            this.dgvthucdon.AllowUserToAddRows = false;
            this.dgvthucdon.AllowUserToDeleteRows = false;
            this.dgvthucdon.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvthucdon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvthucdon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvthucdon.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvthucdon.Location = new System.Drawing.Point(0, 22);
            this.dgvthucdon.Name = "dgvthucdon";
            this.dgvthucdon.ReadOnly = true;
            this.dgvthucdon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvthucdon.Size = new System.Drawing.Size(578, 333);
            this.dgvthucdon.TabIndex = 1;
            this.dgvthucdon.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvthucdon_CellDoubleClick);
            // 
            // txttimten
            // 
            this.txttimten.Border.Class = "TextBoxBorder";
            this.txttimten.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttimten.Dock = System.Windows.Forms.DockStyle.Top;
            this.txttimten.Location = new System.Drawing.Point(0, 0);
            this.txttimten.Name = "txttimten";
            this.txttimten.Size = new System.Drawing.Size(578, 22);
            this.txttimten.TabIndex = 0;
            this.txttimten.WatermarkText = "Nhập mã hoặc tên món cần tìm";
            this.txttimten.TextChanged += new System.EventHandler(this.txttimten_TextChanged);
            // 
            // frmthucdon_timkiem
            // 
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmthucdon_timkiem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tìm món ăn";
            this.Load += new System.EventHandler(this.frmthucdon_timkiem_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvthucdon)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvthucdon;
        public DevComponents.DotNetBar.Controls.TextBoxX txttimten;
    }
}
