namespace PellaLio.Admin
{
    partial class frmnhanvien_inlaihoadon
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

        private void InitializeComponent()
        {
            this.txt_Department = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_Fingerprint1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_cf = new DevComponents.DotNetBar.ButtonX();
            this.txt_LotNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txt_Group1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_Staff_Id2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_Staff_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txt_Staff_Id = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.ud_COM_Port = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_Department
            // 
            this.txt_Department.Border.Class = "TextBoxBorder";
            this.txt_Department.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Department.Location = new System.Drawing.Point(110, 110);
            this.txt_Department.Name = "txt_Department";
            this.txt_Department.Size = new System.Drawing.Size(240, 20);
            this.txt_Department.TabIndex = 7;
            // 
            // txt_Fingerprint1
            // 
            this.txt_Fingerprint1.Border.Class = "TextBoxBorder";
            this.txt_Fingerprint1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Fingerprint1.Location = new System.Drawing.Point(110, 50);
            this.txt_Fingerprint1.Name = "txt_Fingerprint1";
            this.txt_Fingerprint1.Size = new System.Drawing.Size(240, 20);
            this.txt_Fingerprint1.TabIndex = 3;
            // 
            // btn_cf
            // 
            this.btn_cf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_cf.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_cf.Location = new System.Drawing.Point(250, 145);
            this.btn_cf.Name = "btn_cf";
            this.btn_cf.Size = new System.Drawing.Size(100, 30);
            this.btn_cf.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_cf.TabIndex = 10;
            this.btn_cf.Text = "Xác nhận";
            this.btn_cf.Click += new System.EventHandler(this.btn_cf_Click);
            // 
            // txt_LotNo
            // 
            this.txt_LotNo.Border.Class = "TextBoxBorder";
            this.txt_LotNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_LotNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_LotNo.Location = new System.Drawing.Point(0, 0);
            this.txt_LotNo.Name = "txt_LotNo";
            this.txt_LotNo.ReadOnly = true;
            this.txt_LotNo.Size = new System.Drawing.Size(540, 20);
            this.txt_LotNo.TabIndex = 0;
            this.txt_LotNo.Visible = false;
            this.txt_LotNo.TextChanged += new System.EventHandler(this.btn_FPSearch_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(10, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(95, 20);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Mã nhân viên:";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(10, 50);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(95, 20);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "Họ tên:";
            // 
            // txt_Group1
            // 
            this.txt_Group1.Border.Class = "TextBoxBorder";
            this.txt_Group1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Group1.Location = new System.Drawing.Point(110, 150);
            this.txt_Group1.Name = "txt_Group1";
            this.txt_Group1.Size = new System.Drawing.Size(120, 20);
            this.txt_Group1.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txt_Department);
            this.groupBox1.Controls.Add(this.btn_cf);
            this.groupBox1.Controls.Add(this.txt_Fingerprint1);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.Controls.Add(this.txt_Staff_Id2);
            this.groupBox1.Controls.Add(this.txt_Group1);
            this.groupBox1.Controls.Add(this.txt_Staff_Name);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.txt_Staff_Id);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Location = new System.Drawing.Point(170, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 190);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // txt_Staff_Id2
            // 
            this.txt_Staff_Id2.Border.Class = "TextBoxBorder";
            this.txt_Staff_Id2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Staff_Id2.Location = new System.Drawing.Point(235, 20);
            this.txt_Staff_Id2.Name = "txt_Staff_Id2";
            this.txt_Staff_Id2.Size = new System.Drawing.Size(115, 20);
            this.txt_Staff_Id2.TabIndex = 9;
            // 
            // txt_Staff_Name
            // 
            this.txt_Staff_Name.Border.Class = "TextBoxBorder";
            this.txt_Staff_Name.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Staff_Name.Location = new System.Drawing.Point(110, 80);
            this.txt_Staff_Name.Name = "txt_Staff_Name";
            this.txt_Staff_Name.Size = new System.Drawing.Size(240, 20);
            this.txt_Staff_Name.TabIndex = 5;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(10, 80);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(95, 20);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "Phòng ban:";
            // 
            // txt_Staff_Id
            // 
            this.txt_Staff_Id.Border.Class = "TextBoxBorder";
            this.txt_Staff_Id.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Staff_Id.Location = new System.Drawing.Point(110, 20);
            this.txt_Staff_Id.Name = "txt_Staff_Id";
            this.txt_Staff_Id.ReadOnly = true;
            this.txt_Staff_Id.Size = new System.Drawing.Size(120, 20);
            this.txt_Staff_Id.TabIndex = 1;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(10, 110);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(95, 20);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "Chức vụ:";
            // 
            // ud_COM_Port
            // 
            this.ud_COM_Port.DisplayMember = "Text";
            this.ud_COM_Port.Dock = System.Windows.Forms.DockStyle.Top;
            this.ud_COM_Port.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ud_COM_Port.FormattingEnabled = true;
            this.ud_COM_Port.ItemHeight = 14;
            this.ud_COM_Port.Location = new System.Drawing.Point(0, 20);
            this.ud_COM_Port.Name = "ud_COM_Port";
            this.ud_COM_Port.Size = new System.Drawing.Size(540, 20);
            this.ud_COM_Port.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ud_COM_Port.TabIndex = 2;
            this.ud_COM_Port.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 180);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // frmnhanvien_inlaihoadon
            // 
            this.ClientSize = new System.Drawing.Size(540, 205);
            this.Controls.Add(this.txt_LotNo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ud_COM_Port);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmnhanvien_inlaihoadon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Xác nhận nhân viên";
            this.Load += new System.EventHandler(this.frm_QL_HocVien_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.TextBoxX txt_Department;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Fingerprint1;
        private DevComponents.DotNetBar.ButtonX btn_cf;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_LotNo;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Group1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Staff_Id2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Staff_Name;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Staff_Id;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ud_COM_Port;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
