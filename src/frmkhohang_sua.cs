/*
 * Windows Forms dialog that edits one warehouse row in ttkho. The input controls and fullname are
 * public, so code outside the form can fill them. txtid is read-only, so the row key can only come
 * from there. The Update button calls check_truong_trong first, and add_lsu runs only when that
 * returns the "no_value" sentinel. add_lsu writes every field in one parameterized UPDATE inside a
 * transaction, then closes the form on success or shows the error and rolls back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using CauHinhSerVer_version2;
namespace PellaLio.Admin
{
    public class frmkhohang_sua : DevComponents.DotNetBar.OfficeForm
    {
        private DevComponents.DotNetBar.Controls.GroupPanel panelControl1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX butUpdate;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX11;
        public DevComponents.DotNetBar.Controls.TextBoxX txtid;
        public DevComponents.DotNetBar.Controls.TextBoxX NoteTextBox;
        public DevComponents.DotNetBar.Controls.TextBoxX PhoneTextBox;
        public DevComponents.DotNetBar.Controls.TextBoxX AddressTextBox;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenkho;
        public DevComponents.DotNetBar.Controls.CheckBoxX chk_sudung;
        /// <summary>
        /// Stored in the nguoidung column; a null value is sent as an empty string.
        /// </summary>
        public string fullname;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// kn supplies the connection. sqlKetNoi and Sqlcmd are reassigned on each update and
        /// released in add_lsu's finally block.
        /// </summary>
        ConnectionSettings kn = new ConnectionSettings();
        SqlConnection sqlKetNoi;
        SqlCommand Sqlcmd;
        public frmkhohang_sua()
        {
            InitializeComponent();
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
            this.panelControl1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.NoteTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PhoneTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.AddressTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenkho = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.butUpdate = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_sudung = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelControl1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelControl1.Controls.Add(this.chk_sudung);
            this.panelControl1.Controls.Add(this.txtid);
            this.panelControl1.Controls.Add(this.labelX11);
            this.panelControl1.Controls.Add(this.labelX1);
            this.panelControl1.Controls.Add(this.labelX5);
            this.panelControl1.Controls.Add(this.labelX4);
            this.panelControl1.Controls.Add(this.labelX3);
            this.panelControl1.Controls.Add(this.labelX2);
            this.panelControl1.Controls.Add(this.NoteTextBox);
            this.panelControl1.Controls.Add(this.PhoneTextBox);
            this.panelControl1.Controls.Add(this.AddressTextBox);
            this.panelControl1.Controls.Add(this.txttenkho);
            this.panelControl1.Controls.Add(this.butUpdate);
            this.panelControl1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(6, 6);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(279, 252);
            // 
            // 
            // 
            this.panelControl1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelControl1.Style.BackColorGradientAngle = 90;
            this.panelControl1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelControl1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelControl1.Style.BorderBottomWidth = 1;
            this.panelControl1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelControl1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelControl1.Style.BorderLeftWidth = 1;
            this.panelControl1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelControl1.Style.BorderRightWidth = 1;
            this.panelControl1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelControl1.Style.BorderTopWidth = 1;
            this.panelControl1.Style.CornerDiameter = 4;
            this.panelControl1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelControl1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelControl1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelControl1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.panelControl1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.panelControl1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelControl1.TabIndex = 21;
            this.panelControl1.Text = "Thông tin kho hàng";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(7, 88);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(56, 23);
            this.labelX5.TabIndex = 164;
            this.labelX5.Text = "SĐT Kho ";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(9, 110);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(53, 23);
            this.labelX4.TabIndex = 165;
            this.labelX4.Text = "Ghi chú ";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(7, 66);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(50, 23);
            this.labelX3.TabIndex = 166;
            this.labelX3.Text = "Địa chỉ ";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(7, 44);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(52, 21);
            this.labelX2.TabIndex = 167;
            this.labelX2.Text = "Tên kho ";
            // 
            // NoteTextBox
            // 
            // 
            // 
            // 
            this.NoteTextBox.Border.Class = "TextBoxBorder";
            this.NoteTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NoteTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.NoteTextBox.Location = new System.Drawing.Point(64, 110);
            this.NoteTextBox.Multiline = true;
            this.NoteTextBox.Name = "txtghichu";
            this.NoteTextBox.PreventEnterBeep = true;
            this.NoteTextBox.Size = new System.Drawing.Size(206, 36);
            this.NoteTextBox.TabIndex = 162;
            // 
            // PhoneTextBox
            // 
            // 
            // 
            // 
            this.PhoneTextBox.Border.Class = "TextBoxBorder";
            this.PhoneTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PhoneTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.PhoneTextBox.Location = new System.Drawing.Point(64, 88);
            this.PhoneTextBox.Name = "txtsdtkho";
            this.PhoneTextBox.PreventEnterBeep = true;
            this.PhoneTextBox.Size = new System.Drawing.Size(206, 21);
            this.PhoneTextBox.TabIndex = 161;
            // 
            // AddressTextBox
            // 
            // 
            // 
            // 
            this.AddressTextBox.Border.Class = "TextBoxBorder";
            this.AddressTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AddressTextBox.DisabledBackColor = System.Drawing.Color.White;
            this.AddressTextBox.Location = new System.Drawing.Point(64, 66);
            this.AddressTextBox.Name = "txtdckho";
            this.AddressTextBox.PreventEnterBeep = true;
            this.AddressTextBox.Size = new System.Drawing.Size(206, 21);
            this.AddressTextBox.TabIndex = 160;
            // 
            // txttenkho
            // 
            // 
            // 
            // 
            this.txttenkho.Border.Class = "TextBoxBorder";
            this.txttenkho.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenkho.DisabledBackColor = System.Drawing.Color.White;
            this.txttenkho.Location = new System.Drawing.Point(64, 44);
            this.txttenkho.Name = "txttenkho";
            this.txttenkho.PreventEnterBeep = true;
            this.txttenkho.Size = new System.Drawing.Size(206, 21);
            this.txttenkho.TabIndex = 159;
            // 
            // butUpdate
            // 
            this.butUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.butUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.butUpdate.Location = new System.Drawing.Point(104, 159);
            this.butUpdate.Name = "butUpdate";
            this.butUpdate.Size = new System.Drawing.Size(88, 28);
            this.butUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.butUpdate.TabIndex = 1;
            this.butUpdate.Text = "Cập nhật";
            this.butUpdate.Click += new System.EventHandler(this.butUpdate_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(66, 180);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(200, 23);
            this.labelX1.TabIndex = 168;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(7, 22);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(52, 21);
            this.labelX11.TabIndex = 168;
            this.labelX11.Text = "Mã Kho ";
            // 
            // txtid
            // 
            // 
            // 
            // 
            this.txtid.Border.Class = "TextBoxBorder";
            this.txtid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtid.DisabledBackColor = System.Drawing.Color.White;
            this.txtid.Location = new System.Drawing.Point(64, 22);
            this.txtid.Name = "txtid";
            this.txtid.PreventEnterBeep = true;
            this.txtid.ReadOnly = true;
            this.txtid.Size = new System.Drawing.Size(128, 21);
            this.txtid.TabIndex = 159;
            // 
            // chk_sudung
            // 
            this.chk_sudung.Checked = true;
            this.chk_sudung.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_sudung.CheckValue = "Y";
            this.chk_sudung.Location = new System.Drawing.Point(189, 22);
            this.chk_sudung.Name = "chk_sudung";
            this.chk_sudung.Size = new System.Drawing.Size(81, 23);
            this.chk_sudung.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chk_sudung.TabIndex = 169;
            this.chk_sudung.Text = "sử dụng";
            // 
            // frmkhohang_sua
            // 
            this.ClientSize = new System.Drawing.Size(291, 264);
            this.Controls.Add(this.panelControl1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = false;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "frmkhohang_sua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thông tin kho hàng";
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Appends a newline-prefixed label for each empty required field; only the warehouse name
        /// is checked. For example, an empty name returns "\nTên kho". Whitespace-only text counts
        /// as filled.
        /// </summary>
        string check_truong_trong()
        {
            string ten_truong_bi_trong = "";
            if (txttenkho.Text == "") { ten_truong_bi_trong += "\nTên kho"; }
            if (ten_truong_bi_trong.Length > 0) { return ten_truong_bi_trong; }
            else { return "no_value"; }
        }
        void add_lsu()
        {
            sqlKetNoi = kn.KetNoi();
            SqlTransaction transaction = null;
            try
            {
                ConnectionSettings.mo(sqlKetNoi);
                transaction = sqlKetNoi.BeginTransaction();
                string sudung;
                // Converts the checkbox to the Y/N flag, matching its CheckValue of "Y".
                if (chk_sudung.Checked == false) { sudung = "N"; } else { sudung = "Y"; }
                string sql = "Update ttkho set tenkho =@tenkho,dckho=@dckho,sdtkho=@sdtkho,ghichu=@ghichu,sudung=@sudung,nguoidung=@nguoidung,ngsua=@ngsua where idkho=@idkho";
                Sqlcmd = new SqlCommand(sql, sqlKetNoi, transaction);
                Sqlcmd.Parameters.AddWithValue("@tenkho", txttenkho.Text);
                Sqlcmd.Parameters.AddWithValue("@dckho", AddressTextBox.Text);
                Sqlcmd.Parameters.AddWithValue("@sdtkho", PhoneTextBox.Text);
                Sqlcmd.Parameters.AddWithValue("@ghichu", NoteTextBox.Text);
                Sqlcmd.Parameters.AddWithValue("@sudung", sudung);
                Sqlcmd.Parameters.AddWithValue("@nguoidung", fullname ?? "");
                // Stored as text with no leading zeros, so 5 March gives "5/3/" followed by the
                // year. The "/" becomes the current culture's date separator.
                Sqlcmd.Parameters.AddWithValue("@ngsua", DateTime.Now.ToString("d/M/yyyy"));
                Sqlcmd.Parameters.AddWithValue("@idkho", txtid.Text);
                // A zero row count, when no idkho matches, still commits and closes the form.
                int IntResult = Sqlcmd.ExecuteNonQuery();
                transaction.Commit();
                // The form closes only after the commit, so on failure it stays open for another
                // try.
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult dla = MessageBox.Show(ex.Message, "Lỗi");
                // transaction is still null if opening the connection threw, hence the
                // null-conditional call.
                transaction?.Rollback();
            }
            finally
            {
                if (sqlKetNoi.State != ConnectionState.Closed)
                {
                    ConnectionSettings.ngatketnoi(sqlKetNoi);
                    Sqlcmd.Dispose();
                }
            }
        }

        void butUpdate_Click(object sender, EventArgs e)
        {
            string chuatru = check_truong_trong();
            // Any result other than the sentinel is the list of missing field labels.
            if (chuatru.CompareTo("no_value") != 0) // An truong bat buoc chua nhap thong tin
            {
                DialogResult dla = MessageBox.Show("Bạn chưa nhập thông tin " + chuatru, "Lỗi nhập!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                add_lsu();

            }
        }
    }
}
