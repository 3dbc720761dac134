/*
 * Builds a small dialog that checks two table IDs and then runs a transfer between them in one SQL
 * transaction. The user fills a source and a target combo box. Clicking the button or pressing
 * Enter runs kiemTraDuLieuDauVao, and themBan runs only when that returns an empty string. themBan
 * reads an invoice id for the source, runs three resource-defined commands, commits, and closes
 * the form. The SQL text is built from the combo text with single quotes doubled, and the cnn and
 * cmd fields are shared with the cleanup in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Drawing;
using CauHinhSerVer_version2;
using Microsoft.Reporting.WinForms;
using System.Management;
using System.Linq;
using Support;
namespace PellaLio.Admin
{
    public class frmdatban_chuyenban : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// These are fields rather than locals so the finally block in themBan can close and
        /// dispose whatever the last attempt created. They are reassigned on each run.
        /// </summary>
        SqlConnection cnn;
        SqlCommand cmd;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btnChuyenBan;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbden;
        public DevComponents.DotNetBar.Controls.ComboBoxEx SourceCombo;
        /// <summary>
        /// Supplies both the standalone lookups and the connection that themBan opens.
        /// </summary>
        ConnectionSettings cls = new ConnectionSettings();
        private System.ComponentModel.IContainer components = null;
        public frmdatban_chuyenban()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends every failed check's message with no separator and returns an empty string only
        /// when all checks pass. For example, "T1" in both boxes with a valid T1 row yields only
        /// the "choose different tables" message.
        /// </summary>
        private string kiemTraDuLieuDauVao()
        {
            string loi = "";  // Khởi tạo chuỗi lỗi rỗng

            // Kiểm tra bàn tài
            string sqlTaiBan = "SELECT * FROM HD_SALES_TABLE WHERE TABLE_ID=N'" + SourceCombo.Text.Trim().Replace("'", "''") + "' AND STATUS != 'P' AND STATUS != 'N' AND STATUS != '0'";
            DataTable dataTaiBan = cls.ExecuteToTable(sqlTaiBan);
            if (dataTaiBan.Rows.Count <= 0)
            {
                loi += "Bàn tài đang chọn không có trên danh sách! Vui lòng chọn bàn tài.";
            }

            // Kiểm tra bàn đích
            string sqlDichBan = "SELECT * FROM HD_SALES_TABLE WHERE TABLE_ID=N'" + cmbden.Text.Trim().Replace("'", "''") + "' AND STATUS != 'P' AND STATUS != 'N' AND STATUS != '0'";
            DataTable dataDichBan = cls.ExecuteToTable(sqlDichBan);
            if (dataDichBan.Rows.Count <= 0)
            {
                loi += "Bàn đích đang chọn không có trên danh sách! Vui lòng chọn bàn đích.";
            }

            // Kiểm tra bàn đích có được chọn hay không
            if (cmbden.Text == "")
            {
                loi += "Vui lòng chọn bàn đích để chuyển đổi thực đơn!";
            }
            // Kiểm tra bàn tài có được chọn hay không
            if (SourceCombo.Text == "")
            {
                loi += "Vui lòng chọn bàn tài để chuyển đổi thực đơn!";
            }
            // Kiểm tra bàn đích và bàn tài xem có trùng nhau hay không
            if (cmbden.Text == SourceCombo.Text)
            {
                loi += "Vui lòng chọn bàn tài và bàn đích khác nhau!";
            }

            // Nếu không có lỗi, trả về chuỗi rỗng
            if (loi.Length > 0)
            {
                return loi;
            }
            return "";
        }
        /// <summary>
        /// Only the first character changes. An empty string makes a[0] throw
        /// IndexOutOfRangeException.
        /// </summary>
        public string UppercaseFirst(string s)
        {
          char[] a = s.ToCharArray();
          a[0] = char.ToUpper(a[0]);
          return new string(a);
        }
        void themBan()
        {
            cnn = cls.CreateConnection();
            SqlTransaction transaction = null;
            try
            {
                cnn.Open();
                // Every command below takes this transaction, since SqlClient rejects commands on
                // a connection with a pending transaction unless they enlist in it.
                transaction = cnn.BeginTransaction();
                string sqlDataTable = ResourceStrings.ReadString(231966) + SourceCombo.Text.Trim().Replace("'", "''") + ResourceStrings.ReadString(232051);
                DataTable dataBanTu = cls.ExecuteToTable(sqlDataTable);
                string maHoaDon;
                // The first column of the first row is taken as the invoice id. No rows throws
                // here, and the catch then rolls back with nothing written.
                maHoaDon = dataBanTu.Rows[0][0].ToString();
                // The target table ID and the current time fill the command, with the invoice id
                // from the source appended last.
                string sqlStr_HD_SALES_ORDER_TEMP = ResourceStrings.ReadString(232098) + cmbden.Text.Trim().Replace("'", "''") + ResourceStrings.ReadString(232145) + DateTime.Now.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(14431);
                sqlStr_HD_SALES_ORDER_TEMP = sqlStr_HD_SALES_ORDER_TEMP + ResourceStrings.ReadString(232170) + DateTime.Now.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(18506) + maHoaDon + ResourceStrings.ReadString(2662);
                cmd = new SqlCommand(sqlStr_HD_SALES_ORDER_TEMP, cnn, transaction);
                int hoadon_Them = cmd.ExecuteNonQuery();

                string sqlstr_LICHSU_ORDER = ResourceStrings.ReadString(34380) + SourceCombo.Text.Trim().Replace("'", "''") + ResourceStrings.ReadString(2662);
                cmd = new SqlCommand(sqlstr_LICHSU_ORDER, cnn, transaction);
                int lichSuOrderThem = cmd.ExecuteNonQuery();

                string SqlStrLaysohdConNO = ResourceStrings.ReadString(229346) + cmbden.Text.Trim().Replace("'", "''") + ResourceStrings.ReadString(2662);
                cmd = new SqlCommand(SqlStrLaysohdConNO, cnn, transaction);
                int tablexoa = cmd.ExecuteNonQuery();
                // Commit happens only after all three commands succeed, and the dialog closes only
                // on that path.
                transaction.Commit();
                this.Close();
            }
            catch (Exception ex)
            {
                // Nếu có lỗi thì thực hiện Rollback dữ liệu
                DialogResult dl = MessageBox.Show(ex.Message, "Thông báo lỗi");
                // The null check matters because a failure in Open or BeginTransaction leaves
                // transaction null.
                transaction?.Rollback();
                return;
            }
            finally
            {
                // cmd is disposed only when the connection was still open at this point.
                if (cnn.State == ConnectionState.Open)
                {
                    //Nếu kết nối đang mở thì thực hiện đóng kết nối
                    cnn.Close();
                    if (cmd != null)
                        cmd.Dispose();
                }
            }
        }

        void btnChuyenBan_Command(object sender, EventArgs e)
        {
            string errors = kiemTraDuLieuDauVao();
            // With any message, nothing is written and the dialog stays open for correction.
            if (errors != "")
            {
                DialogResult dl = MessageBox.Show("Chi tiết lỗi: " + errors, "Lỗi dữ liệu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                themBan();
        }

        private void cmbden_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed characters are uppercased, so entered table IDs reach the queries in capitals.
            e.KeyChar = char.ToUpper(e.KeyChar);
        }
        private void SourceCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Control names and captions come from resource strings. AcceptButton makes Enter fire the
        /// same handler as clicking the button.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnChuyenBan = new DevComponents.DotNetBar.ButtonX();
            this.cmbden = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.SourceCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = ResourceStrings.ReadString(165);
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = ResourceStrings.ReadString(232199);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(12, 41);
            this.labelX2.Name = ResourceStrings.ReadString(436);
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = ResourceStrings.ReadString(232226);
            // 
            // btnChuyenBan
            // 
            this.btnChuyenBan.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChuyenBan.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChuyenBan.Location = new System.Drawing.Point(208, 70);
            this.btnChuyenBan.Name = ResourceStrings.ReadString(232243);
            this.btnChuyenBan.Size = new System.Drawing.Size(75, 23);
            this.btnChuyenBan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChuyenBan.TabIndex = 2;
            this.btnChuyenBan.Text = ResourceStrings.ReadString(232262);
            this.btnChuyenBan.Click += new System.EventHandler(this.btnChuyenBan_Command);
            // 
            // cmbden
            // 
            this.cmbden.DisplayMember = ResourceStrings.ReadString(3436);
            this.cmbden.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbden.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbden.FormattingEnabled = true;
            this.cmbden.ItemHeight = 16;
            this.cmbden.Location = new System.Drawing.Point(93, 41);
            this.cmbden.Name = ResourceStrings.ReadString(232275);
            this.cmbden.Size = new System.Drawing.Size(190, 22);
            this.cmbden.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbden.TabIndex = 1;
            this.cmbden.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbden_KeyPress);
            // 
            // SourceCombo
            // 
            this.SourceCombo.DisplayMember = ResourceStrings.ReadString(3436);
            this.SourceCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SourceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.SourceCombo.FormattingEnabled = true;
            this.SourceCombo.ItemHeight = 16;
            this.SourceCombo.Location = new System.Drawing.Point(93, 12);
            this.SourceCombo.Name = ResourceStrings.ReadString(232288);
            this.SourceCombo.Size = new System.Drawing.Size(190, 22);
            this.SourceCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SourceCombo.TabIndex = 0;
            this.SourceCombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SourceCombo_KeyPress);
            // 
            // frmdatban_chuyenban
            // 
            this.AcceptButton = this.btnChuyenBan;
            this.ClientSize = new System.Drawing.Size(295, 105);
            this.Controls.Add(this.SourceCombo);
            this.Controls.Add(this.btnChuyenBan);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.cmbden);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = ResourceStrings.ReadString(232299);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ResourceStrings.ReadString(232324);
            this.ResumeLayout(false);
        }
    }
}
