/*
 * Shows the foreign currencies returned by the database in a read-only grid and lets the user add,
 * edit or delete them. When the form loads, a permission query turns on the add, edit and delete
 * buttons, which start disabled, and then the grid is filled. Each action opens a dialog or runs a
 * delete, writes a log entry through runsql with TAIKHOAN, and reloads the grid. TAIKHOAN,
 * EmployeeId and ID_CHUCNANG are public fields read by the permission query and the log calls, so
 * they need values before the form is shown.
 */
namespace PellaLio.Admin
{
    using CauHinhSerVer_version2;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmngoaite : OfficeForm
    {
        private ButtonX btnaddngoaite;
        private DataGridViewX gridngoaite;
        private GroupPanel groupPanel1;
        private GroupPanel groupPanel2;
        private ButtonX btnsuangoaite;
        private ButtonX btnXoangoaite;
        private GroupPanel groupPanel3;
        private ButtonX buttonX2reload;
        private IContainer m_Components;
        private ConnectionSettings c = new ConnectionSettings();
        public string TAIKHOAN;
        public string EmployeeId;
        public string ID_CHUCNANG;

        public frmngoaite()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.m_Components != null)) {
                this.m_Components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal: O'Neil
            // becomes O''Neil. Null stays null, and concatenating it adds an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        private void btnreload_Click(object sender, EventArgs e)
        {
            this.frmngoaite_Load();
        }

        private void frmngoaite_chuc_nang()
        {
            // Only the first row's QUYEN is read. It is split on ';' and each exact token turns on
            // one button: "them;sua" enables add and edit but leaves delete off. This method never
            // disables a button, and with no rows all three keep their initial disabled state.
            string sql = "exec spUSER_PHANQUYEN_NGOAITE '" + EscapeSql(this.ID_CHUCNANG) + "','" + EscapeSql(this.EmployeeId) + "'";
            DataTable dataTable = this.c.getdata(sql);
            if (Conversions.ToInteger(dataTable.Rows.Count) > 0) {
                string str3 = Conversions.ToString(dataTable.Rows[0]["QUYEN"]);
                char[] separator = new char[] { ';' };
                foreach (string str in str3.Split(separator)) {
                    if (str == "them") {
                        this.btnaddngoaite.Enabled = true;
                    }
                    if (str == "xoa") {
                        this.btnXoangoaite.Enabled = true;
                    }
                    if (str == "sua") {
                        this.btnsuangoaite.Enabled = true;
                    }
                }
            }
        }

        private void buttonX2ngoaite_Click(object sender, EventArgs e)
        {
            frmngoaite_them uithem = new frmngoaite_them();
            // The log entry is written before the dialog opens, so it is recorded whether or not
            // anything is saved. The grid reloads after the dialog closes either way.
            this.c.runsql(this.TAIKHOAN, "Ngoại tệ", "Thêm");
            DialogResult result = uithem.ShowDialog();
            this.frmngoaite_Load();
        }

        private void buttonX3suangoaite_Click(object sender, EventArgs e)
        {
            frmngoaite_sua uisua = new frmngoaite_sua();
            try {
                // CurrentRow is read before the RowCount check, so a grid with no current row
                // throws here and the catch shows the message. Columns 0, 1 and 3 go into the edit
                // dialog by position.
                int excelRow = this.gridngoaite.CurrentRow.Index;
                if (Conversions.ToInteger(gridngoaite.RowCount) > 0) {
                    uisua.txtmaq.Text = Conversions.ToString(this.gridngoaite[0, excelRow].Value);
                    uisua.txttenq.Text = Conversions.ToString(this.gridngoaite[1, excelRow].Value);
                    uisua.txttien.Text = Conversions.ToString(this.gridngoaite[3, excelRow].Value);
                }
                DialogResult result = uisua.ShowDialog();
                // Logged after the dialog closes, whatever its result.
                this.c.runsql(this.TAIKHOAN, "Ngoại tệ", "Sửa");
                this.frmngoaite_Load();
            } catch (Exception exception) {
                Exception exception2 = exception;
                DialogResult result2 = MessageBoxEx.Show(exception2.Message, "LỖi chỉnh sửa tiền tệ");
            }
        }

        private void buttonxoangoaite_Click(object sender, EventArgs e)
        {
            if (Conversions.ToInteger(gridngoaite.RowCount) > 0) {
                DialogResult result = MessageBoxEx.Show("Bạn có chắc chắn muốn xóa ngoại tệ này không...", "Xóa ngoại tệ này", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes) {
                    // Deletes only the current row. It sends one exec, shows a message, writes a
                    // log entry and reloads the grid. A failure is shown.
                    int i = this.gridngoaite.CurrentRow.Index;
                    {
                        try {
                            // Column 0 of the current row is the key passed to spNGOAITE_XOA. The
                            // success message and the log entry run only if update_delete_query
                            // does not throw.
                            string sql = "exec spNGOAITE_XOA '" + EscapeSql(Conversions.ToString(this.gridngoaite[0, i].Value)) + "'";

                            this.c.update_delete_query(sql);
                            DialogResult result2 = MessageBoxEx.Show("Đã xóa thành công..!");
                            this.c.runsql(this.TAIKHOAN, "Ngoại tệ", "Xóa");
                            this.frmngoaite_Load();
                        } catch (Exception exception) {
                            Exception exception2 = exception;
                            DialogResult result3 = MessageBoxEx.Show(exception2.Message, "Xóa ngoại tệ");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lays out the grid inside two fill-docked panels above a bottom panel that holds the
        /// reload, add, edit and delete buttons. Add, edit and delete start disabled, and the Load
        /// event goes to the two-argument overload.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();

            this.buttonX2reload = new ButtonX();
            this.gridngoaite = new DataGridViewX();
            this.groupPanel2 = new GroupPanel();
            this.groupPanel1 = new GroupPanel();
            this.btnXoangoaite = new ButtonX();
            this.btnsuangoaite = new ButtonX();
            this.groupPanel3 = new GroupPanel();
            this.btnaddngoaite = new ButtonX();
            ((System.ComponentModel.ISupportInitialize)this.gridngoaite).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.SuspendLayout();

            // 
            // btnXoangoaite
            // 
            this.btnXoangoaite.AccessibleRole = AccessibleRole.PushButton;
            this.btnXoangoaite.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnXoangoaite.Enabled = false;
            this.btnXoangoaite.Location = new Point(0x1b8, 12);
            this.btnXoangoaite.Name = "xoa";
            this.btnXoangoaite.Size = new Size(0x96, 0x29);
            this.btnXoangoaite.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnXoangoaite.TabIndex = 0;
            this.btnXoangoaite.Text = "Xóa";
            this.btnXoangoaite.Click += new EventHandler(this.buttonxoangoaite_Click);

            // 
            // gridngoaite
            // 
            this.gridngoaite.AllowUserToAddRows = false;
            this.gridngoaite.AllowUserToDeleteRows = false;
            this.gridngoaite.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = DataGridViewTriState.False;
            this.gridngoaite.ColumnHeadersDefaultCellStyle = style2;
            this.gridngoaite.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Segoe UI", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            defaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.gridngoaite.DefaultCellStyle = defaultCellStyle;
            this.gridngoaite.Dock = DockStyle.Fill;
            this.gridngoaite.EnableHeadersVisualStyles = false;
            this.gridngoaite.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.gridngoaite.Location = new Point(0, 0);
            this.gridngoaite.Name = "gridngoaite";
            this.gridngoaite.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("Segoe UI", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.ControlText;
            style3.WrapMode = DataGridViewTriState.True;
            this.gridngoaite.RowHeadersDefaultCellStyle = style3;
            this.gridngoaite.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridngoaite.Size = new Size(0x2ef, 0x16c);
            this.gridngoaite.TabIndex = 1;

            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = Color.Transparent;
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.gridngoaite);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Dock = DockStyle.Fill;
            this.groupPanel1.Location = new Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(0x2ef, 0x188);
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
            // btnsuangoaite
            // 
            this.btnsuangoaite.AccessibleRole = AccessibleRole.PushButton;
            this.btnsuangoaite.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnsuangoaite.Enabled = false;
            this.btnsuangoaite.Location = new Point(0xf6, 12);
            this.btnsuangoaite.Name = "sua";
            this.btnsuangoaite.Size = new Size(150, 0x29);
            this.btnsuangoaite.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnsuangoaite.TabIndex = 0;
            this.btnsuangoaite.Text = "Sửa";
            this.btnsuangoaite.Click += new EventHandler(this.buttonX3suangoaite_Click);

            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.groupPanel1);
            this.groupPanel2.DisabledBackColor = Color.Empty;
            this.groupPanel2.Dock = DockStyle.Fill;
            this.groupPanel2.Location = new Point(0, 0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new Size(0x2ef, 0x188);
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

            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.buttonX2reload);
            this.groupPanel3.Controls.Add(this.btnXoangoaite);
            this.groupPanel3.Controls.Add(this.btnsuangoaite);
            this.groupPanel3.Controls.Add(this.btnaddngoaite);
            this.groupPanel3.DisabledBackColor = Color.Empty;
            this.groupPanel3.Dock = DockStyle.Bottom;
            this.groupPanel3.Location = new Point(0, 400);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new Size(0x2ef, 0x45);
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
            this.groupPanel3.TabIndex = 2;

            // 
            // btnreload
            // 
            this.buttonX2reload.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2reload.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2reload.Location = new Point(12, 12);
            this.buttonX2reload.Name = "btnreload";
            this.buttonX2reload.Size = new Size(40, 0x29);
            this.buttonX2reload.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2reload.TabIndex = 0;
            this.buttonX2reload.Text = "Tải lại";
            this.buttonX2reload.Click += new EventHandler(this.btnreload_Click);

            // 
            // btnaddngoaite
            // 
            this.btnaddngoaite.AccessibleRole = AccessibleRole.PushButton;
            this.btnaddngoaite.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnaddngoaite.Enabled = false;
            this.btnaddngoaite.Location = new Point(0x3c, 12);
            this.btnaddngoaite.Name = "them";
            this.btnaddngoaite.Size = new Size(150, 0x29);
            this.btnaddngoaite.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnaddngoaite.TabIndex = 0;
            this.btnaddngoaite.Text = "Thêm";
            this.btnaddngoaite.Click += new EventHandler(this.buttonX2ngoaite_Click);

            // 
            // frmngoaite
            // 
            this.ClientSize = new Size(0x2ef, 0x205);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel3);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Name = "frmngoaite";
            this.Text = "frmngoaite";
            this.Load += new EventHandler(this.frmngoaite_Load);
            ((System.ComponentModel.ISupportInitialize)this.gridngoaite).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void frmngoaite_Load()
        {
            try
            {
                string sql = "spNGOAITE_LOAD";
                // The returned table replaces the grid's binding, so the column order comes from
                // the procedure's result set. The edit and delete handlers depend on that order
                // because they index columns by position.
                this.gridngoaite.DataSource = this.c.getdata(sql);
            }
            catch (Exception exception)
            {
                DialogResult result = MessageBoxEx.Show(exception.Message, "Có lỗi load ngoại tệ");
            }
        }

        private void frmngoaite_Load(object sender, EventArgs e)
        {
            // Permissions are applied once, before the first load. The reload button calls only
            // the data load, so it does not read them again.
            this.frmngoaite_chuc_nang();
            this.frmngoaite_Load();

        }
    }
}
