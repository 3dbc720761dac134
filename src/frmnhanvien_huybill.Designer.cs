using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using Itworks.Idworks;
using CauHinhSerVer_version2;
using Support;

namespace PellaLio.Admin
{
    partial class frmnhanvien_huybill : OfficeForm
    {

        // Delegate và declare của event GetData
        public delegate void GetString(string chuoi1, string chuoi2);
        public GetString GetData;

        // **********************************Varible**********************************
        ConnectionSettings ketNoi = new ConnectionSettings();
        TextBoxX txtMaNV;
        ComboBoxEx cboKyMay;
        TextBoxX txtHoTen;
        PictureBox picANH;
        ButtonX btnLayFinger;

        TextBoxX txtViTri;
        GroupBox groupBox1;
        LabelX labelX1;
        LabelX labelX2;
        TextBoxX textBoxX1;
        TextBoxX txtNhom;
        TextBoxX txtPhongBan;
        LabelX labelX5;
        TextBoxX txtNhomGD;
        LabelX labelX7;
        public string frmchamcong_taikhoan;
        SqlConnection con;

        public IdiResultTypes result_code;
        uint IdiMode = (uint)Constants.ReadConstant(155124);
        string serial;
        string catalog;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null; 
        // **********************************Varible**********************************

        #region Designer Controls
        // **********************************Varible**********************************
        public string thaotac = "";

        private void ContructUI()
        {
            // **********************************Declare**********************************
            this.txtMaNV = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cboKyMay = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtHoTen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnLayFinger = new DevComponents.DotNetBar.ButtonX();
            this.txtViTri = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNhom = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPhongBan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtNhomGD = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.picANH = new System.Windows.Forms.PictureBox();
            // **********************************Declare**********************************

            // **********************************Contruct**********************************
            this.groupBox1.SuspendLayout();
            (( System.ComponentModel.ISupportInitialize ) (this.picANH)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMaNV
            // 
            // 
            // 
            // 
            this.txtMaNV.Border.Class = "TextBoxBorder";
            this.txtMaNV.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMaNV.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtMaNV.Location = new System.Drawing.Point(162, 61);
            this.txtMaNV.Name = "txtMaNV";
            this.txtMaNV.ReadOnly = true;
            this.txtMaNV.Size = new System.Drawing.Size(139, 20);
            this.txtMaNV.TabIndex = 3;
            this.txtMaNV.Visible = false;
            this.txtMaNV.TextChanged += new System.EventHandler(this.txtMaNV_TextChanged);
            // 
            // cboKyMay
            // 
            this.cboKyMay.DisplayMember = "Text";
            this.cboKyMay.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboKyMay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboKyMay.FormattingEnabled = true;
            this.cboKyMay.ItemHeight = 14;
            this.cboKyMay.Location = new System.Drawing.Point(162, 31);
            this.cboKyMay.Name = "cboKyMay";
            this.cboKyMay.Size = new System.Drawing.Size(139, 20);
            this.cboKyMay.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.cboKyMay.TabIndex = 2;
            this.cboKyMay.Visible = false;
            // 
            // txtHoTen
            // 
            // 
            // 
            // 
            this.txtHoTen.Border.Class = "TextBoxBorder";
            this.txtHoTen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHoTen.Location = new System.Drawing.Point(162, 87);
            this.txtHoTen.Name = "txtHoTen";
            this.txtHoTen.Size = new System.Drawing.Size(139, 20);
            this.txtHoTen.TabIndex = 4;
            // 
            // btnLayFinger
            // 
            this.btnLayFinger.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLayFinger.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLayFinger.Location = new System.Drawing.Point(57, 182);
            this.btnLayFinger.Name = "btnLayFinger";
            this.btnLayFinger.Size = new System.Drawing.Size(129, 52);
            this.btnLayFinger.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnLayFinger.TabIndex = 11;
            this.btnLayFinger.Text = "HỦY TẢI ĐƯỜNG VÂN TAY";
            this.btnLayFinger.Click += new System.EventHandler(this.btnLayFinger_Click);
            // 
            // txtViTri
            // 
            // 
            // 
            // 
            this.txtViTri.Border.Class = "TextBoxBorder";
            this.txtViTri.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtViTri.Location = new System.Drawing.Point(162, 165);
            this.txtViTri.Name = "txtViTri";
            this.txtViTri.Size = new System.Drawing.Size(139, 20);
            this.txtViTri.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add( this.txtHoTen );
            this.groupBox1.Controls.Add( this.btnLayFinger );
            this.groupBox1.Controls.Add( this.txtViTri );
            this.groupBox1.Controls.Add( this.labelX1 );
            this.groupBox1.Controls.Add( this.labelX2 );
            this.groupBox1.Controls.Add( this.textBoxX1 );
            this.groupBox1.Controls.Add( this.txtNhom );
            this.groupBox1.Controls.Add( this.txtPhongBan );
            this.groupBox1.Controls.Add( this.labelX5 );
            this.groupBox1.Controls.Add( this.txtNhomGD );
            this.groupBox1.Controls.Add( this.labelX7 );
            this.groupBox1.Location = new System.Drawing.Point(12, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(422, 234);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(22, 89);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(99, 18);
            this.labelX1.TabIndex = 168;
            this.labelX1.Text = "Họ tên NV";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(22, 115);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(99, 18);
            this.labelX2.TabIndex = 168;
            this.labelX2.Text = "Nhóm";
            // 
            // textBoxX1
            // 
            // 
            // 
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(162, 191);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(139, 20);
            this.textBoxX1.TabIndex = 166;
            // 
            // txtNhom
            // 
            // 
            // 
            // 
            this.txtNhom.Border.Class = "TextBoxBorder";
            this.txtNhom.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNhom.Location = new System.Drawing.Point(162, 113);
            this.txtNhom.Name = "txtNhom";
            this.txtNhom.Size = new System.Drawing.Size(139, 20);
            this.txtNhom.TabIndex = 172;
            // 
            // txtPhongBan
            // 
            // 
            // 
            // 
            this.txtPhongBan.Border.Class = "TextBoxBorder";
            this.txtPhongBan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhongBan.Location = new System.Drawing.Point(162, 139);
            this.txtPhongBan.Name = "txtPhongBan";
            this.txtPhongBan.Size = new System.Drawing.Size(139, 20);
            this.txtPhongBan.TabIndex = 171;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.Location = new System.Drawing.Point(22, 141);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(99, 18);
            this.labelX5.TabIndex = 170;
            this.labelX5.Text = "Phòng Ban";
            // 
            // txtNhomGD
            // 
            // 
            // 
            // 
            this.txtNhomGD.Border.Class = "TextBoxBorder";
            this.txtNhomGD.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNhomGD.Location = new System.Drawing.Point(162, 139);
            this.txtNhomGD.Name = "txtNhomGD";
            this.txtNhomGD.ReadOnly = true;
            this.txtNhomGD.Size = new System.Drawing.Size(139, 20);
            this.txtNhomGD.TabIndex = 171;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX7.Location = new System.Drawing.Point(22, 193);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(99, 18);
            this.labelX7.TabIndex = 170;
            this.labelX7.Text = "Đánh dấu HB";
            // 
            // picANH
            // 
            this.picANH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picANH.Location = new System.Drawing.Point(81, 245);
            this.picANH.Name = "picANH";
            this.picANH.Size = new System.Drawing.Size(80, 100);
            this.picANH.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picANH.TabIndex = 7;
            this.picANH.TabStop = false;
            // 
            // frmnhanvien_taivantay
            // 
            this.ClientSize = new System.Drawing.Size(443, 240);
            this.Controls.Add(this.txtMaNV);
            this.Controls.Add(this.cboKyMay);
            this.Controls.Add(this.picANH);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.Name = "frmnhanvien_taivantay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NHÂN VIÊN - TẢI VÂN TAY";
            this.Load += new System.EventHandler(this.frmnhanvien_taivantay_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmnhanvien_huybill_FormClosed);
            this.groupBox1.ResumeLayout(false);
            (( System.ComponentModel.ISupportInitialize ) (this.picANH)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
