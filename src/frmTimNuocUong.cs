/*
 * Lists rows of DANHMUC_NUOCUONG whose TEN contains the typed text, refreshing on load and on
 * every keystroke. Double-clicking a row sends its first four cell values, as strings, to GetData
 * and then closes the form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;


namespace PellaLio.Admin
{
    public class frmtimnuocuong : OfficeForm
    {
        public frmtimnuocuong()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Xây dựng phương thức
        /// </summary>
        public delegate void GetString(string chuoi1, string chuoi2, string chuoi3, string chuoi4);
        /// <summary>
        /// The caller assigns this before showing the form. If it is left null, a double-click just
        /// closes the form.
        /// </summary>
        public GetString GetData;

        CauHinhSerVer_version2.ConnectionSettings sv = new CauHinhSerVer_version2.ConnectionSettings();
        /// <summary>
        /// ID đăng nhập
        /// </summary>
        public string TAIKHOAN_tim;
        #region .Methods

        private void View_DM_NUOCUONG()
        {
            try
            {
                // The N'' literal keeps Unicode text, and a typed ' becomes '' so it stays inside
                // the literal. An empty box gives LIKE N'%%', which lists every row.
                string sqlsv = string.Format(@"SELECT * FROM DANHMUC_NUOCUONG WHERE DANHMUC_NUOCUONG.TEN LIKE N'%{0}%'", txttimkiem.Text.Replace("'", "''"));
                DataTable dtsv = sv.ReturnDataTable(sqlsv);
                // With no matches, the grid is unbound and shows no columns.
                if (dtsv.Rows.Count > 0)
                {
                    dataGridViewX1.DataSource = dtsv;
                }
                else dataGridViewX1.DataSource = null;
            }
            catch (Exception ex)
            {

                DialogResult traloi = MessageBox.Show(ex.Message, "Thông báo");
            }

        }
        #endregion
        #region .Events
        private void frmtimmon_Load(object sender, EventArgs e)
        {
            View_DM_NUOCUONG();
        }
        private void txttimkiem_TextChanged(object sender, EventArgs e)
        {
            View_DM_NUOCUONG();
        }
        /// <summary>
        /// A RowIndex below zero means a header was double-clicked, so nothing is sent. The four
        /// values follow the column order that SELECT * returns.
        /// </summary>
        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || dataGridViewX1.CurrentRow == null)
            {
                return;
            }
            string CHUOI1 = PellaLio.Get_Convert.Get_ValueString(dataGridViewX1.CurrentRow.Cells[0].Value);
            string CHUOI2 = PellaLio.Get_Convert.Get_ValueString(dataGridViewX1.CurrentRow.Cells[1].Value);
            string CHUOI3 = PellaLio.Get_Convert.Get_ValueString(dataGridViewX1.CurrentRow.Cells[2].Value);
            string CHUOI4 = PellaLio.Get_Convert.Get_ValueString(dataGridViewX1.CurrentRow.Cells[3].Value);

            if (GetData != null)
            {
                GetData(CHUOI1, CHUOI2, CHUOI3, CHUOI4);
            }
            this.Close();
        }
        #endregion

        #region .Designer
        private System.ComponentModel.IContainer components = null;
        private DataGridViewX dataGridViewX1;
        private TextBoxX txttimkiem;
        private GroupPanel groupPanel1;
        private GroupPanel groupPanel2;
        private GroupPanel groupPanel3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only with full-row selection, so CurrentRow is the row that was
        /// double-clicked.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.dataGridViewX1 = new DataGridViewX();
            this.txttimkiem = new TextBoxX();
            this.groupPanel1 = new GroupPanel();
            this.groupPanel2 = new GroupPanel();
            this.groupPanel3 = new GroupPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Dock = DockStyle.Fill;
            this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(572, 286);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            // 
            // txttimkiem
            // 
            this.txttimkiem.Border.Class = "TextBoxBorder";
            this.txttimkiem.Border.CornerType = eCornerType.Square;
            this.txttimkiem.Dock = DockStyle.Fill;
            this.txttimkiem.Location = new Point(0, 0);
            this.txttimkiem.Name = "txttimkiem";
            this.txttimkiem.Size = new Size(572, 22);
            this.txttimkiem.TabIndex = 0;
            this.txttimkiem.WatermarkText = "Nhập tên nước uống cần tìm";
            this.txttimkiem.TextChanged += new EventHandler(this.txttimkiem_TextChanged);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.groupPanel2);
            this.groupPanel1.Controls.Add(this.groupPanel3);
            this.groupPanel1.Dock = DockStyle.Fill;
            this.groupPanel1.Location = new Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(584, 361);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = Color.Transparent;
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.dataGridViewX1);
            this.groupPanel2.Dock = DockStyle.Fill;
            this.groupPanel2.Location = new Point(0, 48);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new Size(578, 307);
            this.groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel2.TabIndex = 1;
            this.groupPanel2.Text = "Danh sách nước uống";
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.txttimkiem);
            this.groupPanel3.Dock = DockStyle.Top;
            this.groupPanel3.Location = new Point(0, 0);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new Size(578, 48);
            this.groupPanel3.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel3.TabIndex = 0;
            // 
            // frmtimnuocuong
            // 
            this.ClientSize = new Size(584, 361);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmtimnuocuong";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tìm nước uống";
            this.Load += new EventHandler(this.frmtimmon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion



    }
}
