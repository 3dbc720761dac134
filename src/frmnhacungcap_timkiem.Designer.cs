namespace PellaLio.Admin
{
    partial class frmnhacungcap_timkiem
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgvnhacungcap = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txttim = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvnhacungcap)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.dgvnhacungcap);
            this.groupPanel1.Controls.Add(this.txttim);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(584, 361);
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.TabIndex = 0;
            // 
            // dgvnhacungcap
            // 
            this.dgvnhacungcap.AllowUserToAddRows = false;
            this.dgvnhacungcap.AllowUserToDeleteRows = false;
            this.dgvnhacungcap.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvnhacungcap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvnhacungcap.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvnhacungcap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvnhacungcap.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvnhacungcap.Location = new System.Drawing.Point(0, 22);
            this.dgvnhacungcap.Name = "dgvnhacungcap";
            this.dgvnhacungcap.ReadOnly = true;
            this.dgvnhacungcap.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvnhacungcap.Size = new System.Drawing.Size(578, 333);
            this.dgvnhacungcap.TabIndex = 1;
            this.dgvnhacungcap.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvnhacungcap_CellDoubleClick);
            this.dgvnhacungcap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvnhacungcap_KeyDown);
            // 
            // txttim
            // 
            this.txttim.Border.Class = "TextBoxBorder";
            this.txttim.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttim.Dock = System.Windows.Forms.DockStyle.Top;
            this.txttim.Location = new System.Drawing.Point(0, 0);
            this.txttim.Name = "txttim";
            this.txttim.Size = new System.Drawing.Size(578, 22);
            this.txttim.TabIndex = 0;
            this.txttim.WatermarkText = "Nhập tên nhà cung cấp";
            this.txttim.TextChanged += new System.EventHandler(this.txttim_TextChanged);
            // 
            // frmnhacungcap_timkiem
            // 
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmnhacungcap_timkiem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tìm nhà cung cấp";
            this.Load += new System.EventHandler(this.frmnhacungcap_timkiem_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvnhacungcap)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvnhacungcap;
        public DevComponents.DotNetBar.Controls.TextBoxX txttim;
    }
}
