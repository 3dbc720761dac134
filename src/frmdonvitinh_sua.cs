/*
 * Dialog that renames one existing record. The caller fills the public read-only code box and the
 * name box, and the user edits the name and presses the button. The click handler checks that the
 * name is not empty, then `sua` runs the stored procedure Donvitinh_sua inside a transaction,
 * passing the name and the code. A failure shows the exception text, rolls the transaction back
 * and leaves the dialog open with the typed text. A timer rewrites a clock label in the header on
 * every tick.
 */
using CauHinhSerVer_version2;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace PellaLio.Admin
{
    public class frmdonvitinh_sua :OfficeForm
    {
        #region Server
        CauHinhSerVer_version2.ConnectionSettings ketnoi = new CauHinhSerVer_version2.ConnectionSettings();
        private SqlConnection SqlConn;
        private SqlCommand sqlSua;
        #endregion
        public string TAIKHOAN_nuocuong;
        private System.ComponentModel.IContainer components = null;
        private LabelX lbngay;
        private LabelX labelX2;
        private GroupPanel groupPanel1;
        private LabelX labelX1;
        private System.Windows.Forms.Timer timer1;
        private ButtonX btnxuatkho;
        public TextBoxX txttenloai;
        public TextBoxX txtmaloai;
        public frmdonvitinh_sua()
        {
            InitializeComponent();
        }
 
        #region phục vụ sửa 
        private void sua()
        {
            this.SqlConn = ConnectionSettings.Connect(ketnoi);
            SqlTransaction txnSua = null;
            try
            {
                clsExcuteData.OpenSqlConnection(SqlConn);
                txnSua = SqlConn.BeginTransaction();
                string sqlSua = "Donvitinh_sua";
                this.sqlSua = new SqlCommand(sqlSua, SqlConn,txnSua);
                this.sqlSua.CommandType = CommandType.StoredProcedure;
                this.sqlSua.Parameters.AddWithValue("@tenloai", txttenloai.Text);
                this.sqlSua.Parameters.AddWithValue("@matl", txtmaloai.Text);
                // The affected-row count is not checked, so a code that matches no row still
                // commits and reaches the clsViews call.
                int result = this.sqlSua.ExecuteNonQuery();
                txnSua.Commit();
                clsViews.HideControfHandle(this);
            }
            catch (System.Exception ex)
            {
                DialogResult msg = MessageBox.Show(ex.Message, "THÔNG BÁO LỖI - HÃY KIỂM TRA LẠI - XIN CẢM ƠN");
                // The null-conditional covers a failure before BeginTransaction, such as the
                // connection not opening.
                txnSua?.Rollback();
            }
            finally
            {
                if (SqlConn.State == ConnectionState.Open)
                {
                    clsExcuteData.CloseSqlConnection(SqlConn);
                    this.sqlSua.Dispose();
                }
            }

        }

        private void ketnoi_Click(object sender, EventArgs e)
        {
            string mes = readytosave();
            // An empty string from readytosave means the input is complete; any other text lists
            // what is missing and blocks the save.
            if (string.Compare(mes, "") != 0)
            {
                DialogResult ms = MessageBox.Show("Bạn phải bổ sung:\n" + mes, "THÔNG BÁO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                sua();
            }
        }
        #endregion  
        private void lbngay_Tick(object sender, EventArgs e)
        {
            // The format gives the abbreviated day and month names, the day, a four-digit year and
            // 24-hour time, with names taken from the current culture; no Interval is set, so the
            // timer ticks at the WinForms default of 100 ms.
            lbngay.Text = DateTime.Now.ToString("ddd, MMM dd yyyy HH:mm:ss");

        }
        // Kiem tra nhap lieu
        private string readytosave()
        {
            string mes = "";
            // Only an exactly empty name fails this check; a name made of spaces passes.
            if (txttenloai.Text == "") mes += "BẠN PHẢI NHẬP TÊN LOẠI\n";
            if (mes.Length > 0) return mes;
            else return "";
        }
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
            this.components = new System.ComponentModel.Container();
            this.lbngay = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnxuatkho = new DevComponents.DotNetBar.ButtonX();
            this.txttenloai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmaloai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbngay
            // 
            this.lbngay.BackColor = System.Drawing.Color.Transparent;
            this.lbngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbngay.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbngay.ForeColor = System.Drawing.Color.Blue;
            this.lbngay.Location = new System.Drawing.Point(134, 0);
            this.lbngay.Name = "lbngay";
            this.lbngay.Size = new System.Drawing.Size(190, 29);
            this.lbngay.TabIndex = 1;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(0, 0);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(120, 29);
            this.labelX2.TabIndex = 0;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lbngay);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(330, 35);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 50);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "Tên đơn vị tính:";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.lbngay_Tick);
            // 
            // btnxuatkho
            // 
            this.btnxuatkho.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnxuatkho.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnxuatkho.Location = new System.Drawing.Point(218, 85);
            this.btnxuatkho.Name = "btnxuatkho";
            this.btnxuatkho.Size = new System.Drawing.Size(100, 30);
            this.btnxuatkho.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnxuatkho.TabIndex = 3;
            this.btnxuatkho.Text = "Sửa";
            this.btnxuatkho.Click += new System.EventHandler(this.ketnoi_Click);
            // 
            // txttenloai
            // 
            this.txttenloai.Border.Class = "TextBoxBorder";
            this.txttenloai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenloai.Location = new System.Drawing.Point(93, 50);
            this.txttenloai.Name = "txttenloai";
            this.txttenloai.Size = new System.Drawing.Size(225, 22);
            this.txttenloai.TabIndex = 2;
            // 
            // txtmaloai
            // 
            this.txtmaloai.Border.Class = "TextBoxBorder";
            this.txtmaloai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmaloai.Location = new System.Drawing.Point(12, 88);
            this.txtmaloai.Name = "txtmaloai";
            this.txtmaloai.ReadOnly = true;
            this.txtmaloai.Size = new System.Drawing.Size(75, 22);
            this.txtmaloai.TabIndex = 4;
            // 
            // frmdonvitinh_sua
            // 
            this.ClientSize = new System.Drawing.Size(330, 125);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.btnxuatkho);
            this.Controls.Add(this.txttenloai);
            this.Controls.Add(this.txtmaloai);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmdonvitinh_sua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa đơn vị tính";
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
