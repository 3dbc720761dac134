using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using Support;
namespace PellaLio.Admin
{
    public class frmquycach : OfficeForm
    {
        public frmquycach()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle DataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle2 = new DataGridViewCellStyle();
            gboption = new GroupPanel();
            btnxdelete = new ButtonX();
            btnxkeepdatenew = new ButtonX();
            btnxedit = new ButtonX();
            btnxadd = new ButtonX();
            dataGridViewX1 = new DataGridViewX();
            base.Load += new EventHandler(frmthanhtoan_phieunhap_Load);
            gboption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewX1).BeginInit();
            this.SuspendLayout();
            gboption.CanvasColor = System.Drawing.SystemColors.Control;
            gboption.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            gboption.Controls.Add(btnxdelete);
            gboption.Controls.Add(btnxkeepdatenew);
            gboption.Controls.Add(btnxedit);
            gboption.Controls.Add(btnxadd);
            gboption.DisabledBackColor = System.Drawing.Color.Empty;
            gboption.Dock = DockStyle.Top;
            gboption.Location = new System.Drawing.Point(7, 4);
            gboption.Name = "gboption";
            gboption.Size = new System.Drawing.Size(945, 79);
            gboption.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            gboption.Style.BackColorGradientAngle = 90;
            gboption.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            gboption.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gboption.Style.BorderBottomWidth = 1;
            gboption.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            gboption.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gboption.Style.BorderLeftWidth = 1;
            gboption.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gboption.Style.BorderRightWidth = 1;
            gboption.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gboption.Style.BorderTopWidth = 1;
            gboption.Style.CornerDiameter = 0;
            gboption.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            gboption.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            gboption.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            gboption.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            gboption.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            gboption.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            gboption.TabIndex = 19;
            btnxdelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnxdelete.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnxdelete.Enabled = false;
            btnxdelete.Location = new System.Drawing.Point(205, 3);
            btnxdelete.Name = "btnxdelete";
            btnxdelete.Size = new System.Drawing.Size(60, 61);
            btnxdelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            btnxdelete.TabIndex = 47;
            btnxdelete.Text = "Xóa";
            btnxdelete.Click += new EventHandler(btnxdelete_Click);
            btnxkeepdatenew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnxkeepdatenew.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnxkeepdatenew.Location = new System.Drawing.Point(139, 3);
            btnxkeepdatenew.Name = "btnxkeepdatenew";
            btnxkeepdatenew.Size = new System.Drawing.Size(60, 61);
            btnxkeepdatenew.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            btnxkeepdatenew.TabIndex = 50;
            btnxkeepdatenew.Text = "Khóa ngày trước thời \\\\điểm nhập";
            btnxkeepdatenew.Click += new EventHandler(btnxkeepdatenew_Click);
            btnxedit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnxedit.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnxedit.Enabled = false;
            btnxedit.Location = new System.Drawing.Point(73, 3);
            btnxedit.Name = "btnxedit";
            btnxedit.Size = new System.Drawing.Size(60, 61);
            btnxedit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            btnxedit.TabIndex = 48;
            btnxedit.Text = "Sửa";
            btnxedit.Click += new EventHandler(btnxedit_Click);
            btnxadd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnxadd.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnxadd.Enabled = false;
            btnxadd.Location = new System.Drawing.Point(7, 3);
            btnxadd.Name = "btnxadd";
            btnxadd.Size = new System.Drawing.Size(60, 61);
            btnxadd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            btnxadd.TabIndex = 46;
            btnxadd.Text = "Thêm";
            btnxadd.Click += new EventHandler(btnxadd_Click);
            dataGridViewX1.AllowUserToAddRows = false;
            dataGridViewX1.AllowUserToDeleteRows = false;
            dataGridViewX1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dataGridViewX1.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle3;
            dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            DataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dataGridViewX1.DefaultCellStyle = DataGridViewCellStyle1;
            dataGridViewX1.Dock = DockStyle.Top;
            dataGridViewX1.EnableHeadersVisualStyles = false;
            dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            dataGridViewX1.Location = new System.Drawing.Point(0, 89);
            dataGridViewX1.Name = "dataGridViewX1";
            dataGridViewX1.ReadOnly = true;
            DataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dataGridViewX1.RowHeadersDefaultCellStyle = DataGridViewCellStyle2;
            dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewX1.Size = new System.Drawing.Size(956, 258);
            dataGridViewX1.TabIndex = 49;
            base.ClientSize = new System.Drawing.Size(956, 345);
            base.Controls.Add(dataGridViewX1);
            base.Controls.Add(gboption);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            base.Name = "frmquycach";
            base.Text = "Quy cách sản phẩm";
            gboption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridViewX1).EndInit();
            this.ResumeLayout(false);
        }

        private GroupPanel gboption;
        private ButtonX btnxkeepdatenew;
        private ButtonX btnxedit;
        private ButtonX btnxadd;
        private DataGridViewX dataGridViewX1;
        private ButtonX btnxdelete;
        private void btnxkeepdatenew_Click(object sender, EventArgs e)
        {
            load_khoiphuc();
        }
        public string TAIKHOAN; // bien tai khoan
        public string EmployeeId; // bien id nhan vien
        public string ID_CHUCNANG; // bien id chuc nang
        private SqlConnection cnn;
        private SqlCommand myCommand;
        private System.ComponentModel.IContainer components = null;
        ConnectionSettings KN = new ConnectionSettings(); // ket noi csdl

        private void load_khoiphuc()
        {
            // tải dữ liệu lên lưới
            try
            {
                string sSQL = "";
                sSQL += "" + ResourceStrings.ReadString(108790) + "";
                dataGridViewX1.DataSource = KN.ReturnDataSet(sSQL).Tables[0];
            }
            catch (Exception ex)
            {
                DialogResult myResult = default(DialogResult);
                myResult = MessageBox.Show(ex.Message, ResourceStrings.ReadString(27601));
            }
        }

        private void load_khoa_nhap()
        {
            string sSQL = "";
            sSQL += "" + ResourceStrings.ReadString(8428) + "";
            sSQL += "" + (ID_CHUCNANG ?? "").Replace("'", "''") + "";
            sSQL += "" + ResourceStrings.ReadString(8519) + "";
            sSQL += "" + (EmployeeId ?? "").Replace("'", "''") + "";
            sSQL += "" + ResourceStrings.ReadString(2662) + "";
            DataTable dt = default(DataTable);
            dt = KN.ReturnDataSet(sSQL).Tables[0];
            if (dt.Rows.Count > 0)
            {
                string[] str;
                str = Convert.ToString(dt.Rows[0]["CHUCNANG"]).Split('|');
                string s = default(string);
                foreach (string s_loairieng in str)
                {
                    s = s_loairieng;
                    //nút thêm
                    if (s.Equals(ResourceStrings.ReadString(8573)))
                        btnxadd.Enabled = true;

                    //nút xóa
                    if (s.Equals(ResourceStrings.ReadString(8586)))
                        btnxdelete.Enabled = true;

                    //nút sửa
                    if (s.Equals(ResourceStrings.ReadString(8599)))
                        btnxedit.Enabled = true;
                }
            }
        }

        private void frmthanhtoan_phieunhap_Load(object sender, EventArgs e)
        {
            load_khoa_nhap();
            load_khoiphuc();
        }

        private void btnxadd_Click(object sender, EventArgs e)
        {
            frmquycach_them _frm = new frmquycach_them();
            DialogResult myResult = default(DialogResult);
            myResult = _frm.ShowDialog();
            // ghi lại hoạt động
            KN.ghi_hoat_dong(TAIKHOAN, ResourceStrings.ReadString(108985), ResourceStrings.ReadString(8897));
            load_khoiphuc();
        }

        private void btnxedit_Click(object sender, EventArgs e)
        {
            frmquycach_sua _frm = new frmquycach_sua();
            try
            {
                int i = dataGridViewX1.CurrentRow.Index;
                if (dataGridViewX1.Rows.Count > 0)
                {
                    _frm.txtid.Text = Convert.ToString(dataGridViewX1.Rows[i].Cells[0].Value);
                    _frm.txttenquycach.Text = Convert.ToString(dataGridViewX1.Rows[i].Cells[1].Value);
                    _frm.NoteBox.Text = Convert.ToString(dataGridViewX1.Rows[i].Cells[2].Value);
                }
                DialogResult myResult = default(DialogResult);
                myResult = _frm.ShowDialog();
                // ghi lại hoạt động
                KN.ghi_hoat_dong(TAIKHOAN, ResourceStrings.ReadString(108985), ResourceStrings.ReadString(8913));
                load_khoiphuc();
            }
            catch (Exception ex)
            {
                DialogResult myResult = default(DialogResult);
                myResult = MessageBox.Show(ex.Message, ResourceStrings.ReadString(8920));
            }
        }

        private void btnxdelete_Click(object sender, EventArgs e)
        {
            // khi nhấn vào nút xóa sẽ hiển thị
            DialogResult iResult = default(DialogResult);
            if (dataGridViewX1.Rows.Count > 0)
            {
                iResult = MessageBox.Show(ResourceStrings.ReadString(8973), ResourceStrings.ReadString(9052), MessageBoxButtons.YesNo);
                if (!(iResult == DialogResult.No))
                    Xoa();
            }
        }
        private void Xoa()
        {
            cnn = KN.Connectdata();
            string msSQL;
            SqlTransaction transaction = null;
            int row = default(int);
            for (row = dataGridViewX1.CurrentRow.Index; row <= dataGridViewX1.CurrentRow.Index; row += 1)
            {
                try
                {
                    cnn.Open();
                    transaction = cnn.BeginTransaction();
                    msSQL = ResourceStrings.ReadString(108920) + Convert.ToString(dataGridViewX1.Rows[row].Cells[0].Value).Replace("'", "''") + ResourceStrings.ReadString(2662);
                    myCommand = new SqlCommand(msSQL, cnn, transaction);
                    int result = myCommand.ExecuteNonQuery();
                    transaction.Commit();
                    MessageBox.Show(ResourceStrings.ReadString(8788));
                }
                catch (Exception ex)
                {
                    DialogResult myResult = default(DialogResult);
                    myResult = MessageBox.Show(ex.Message, ResourceStrings.ReadString(2969));
                    transaction?.Rollback();
                }
                finally
                {
                    if (cnn.State != ConnectionState.Closed)
                    {
                        cnn.Close();
                        myCommand.Dispose();
                    }
                }
            }
        }
    }
}
