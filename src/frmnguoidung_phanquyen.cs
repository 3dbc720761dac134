/*
 * Lets an administrator grant a staff member access to menus. Top-level CM_Menu rows become
 * checkable tree nodes, and their child menus become checkable cells on each node. On load the
 * user-group combo is filled, the tree is built, and the staff member's saved rows from
 * CM_NhomNguoiDung_Menu are applied as check marks; changing the group rebuilds the tree and
 * reapplies them. Saving walks the tree, writing one row per checked top-level menu with its
 * checked child ids joined by semicolons, and deleting the row of each unchecked one. Every query
 * keys on the staff id in txtmanv.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;



namespace PellaLio.Admin
{
    public class frmnguoidung_phanquyen : OfficeForm
    {
        public string TAIKHOAN;

        /// <summary>
        /// Connection helper through which every read, insert, update and delete on this form runs.
        /// </summary>
        private DatabaseConnection ctaikt = new DatabaseConnection();

        private LabelX labelX1;

        private GroupPanel grpHienTai;

        private GroupPanel grpQuyen;

        private DevComponents.AdvTree.AdvTree advTree1;

        private DevComponents.AdvTree.ColumnHeader columnHeader1;

        private DevComponents.AdvTree.NodeConnector nodeConnector1;

        private ElementStyle elementStyle1;

        private ButtonX btnphanquyen;

        /// <summary>
        /// Its selected value is stored as NhomNguoiDungID on every saved row.
        /// </summary>
        public ComboBoxEx cmbnhomnguoidung;

        private LabelX labelX4;

        /// <summary>
        /// Staff id that every rights query, insert, update and delete filters on; the designer
        /// makes it read-only, so the form never lets the user edit it.
        /// </summary>
        public TextBoxX txtmanv;

        public TextBoxX txttennhanvien;

        private System.ComponentModel.IContainer components = null;

        public frmnguoidung_phanquyen()
        {
           
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Hara
        /// becomes O''Hara; a null result from Cstr.ToString becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            string text = Cstr.ToString(value);
            return text == null ? "" : text.Replace("'", "''");
        }

        /// <summary>
        /// Fills the user-group combo from CM_NhomNguoiDung, showing Ten; a failure is only
        /// reported in a message box, leaving the combo as it was.
        /// </summary>
        private void taicombo()
        {
            try
            {
                string str1 = "select NhomNguoiDungID,Ten from CM_NhomNguoiDung where  1=1 ";
                DataTable cs_combobox = ctaikt.Get_DataTable(str1);
                clsGanData.GanCombobox(cmbnhomnguoidung, cs_combobox);
                cmbnhomnguoidung.DisplayMember = "Ten";
                clsGanData.cboSelected(cmbnhomnguoidung, "NhomNguoiDungID");
                clsGanData.LoadAllComBo(cmbnhomnguoidung, 0);
               
            }
            catch (Exception ex)
            {
                DialogResult dl = clsThongBao.ttb_Error(clsLoi.GetMessage(ex), "Thông báo");
            }
        }

        private void taitree()
        {
            // Builds a two-level view: child menus are added as extra cells on their parent's row,
            // not as child nodes. Nodes are only appended, so callers must clear the tree first to
            // avoid duplicates.
            DataTable _tabletotal = new DataTable();
            DataTable dt = new DataTable();
            string strhienthi = "select * from CM_Menu where MenuIDCha is null ";
            _tabletotal = ctaikt.Get_DataTable(strhienthi);

            foreach (DataRow item in _tabletotal.Rows)
            {
                DevComponents.AdvTree.Node nodecha = new DevComponents.AdvTree.Node();
                nodecha.Expanded = true;
                nodecha.CheckBoxVisible = true;
                nodecha.Text = Cstr.ToString(item["tenmenu"]);
                nodecha.DataKey = Cstr.ToString(item["MenuID"]);
                this.advTree1.Nodes.Add(nodecha);

                // One query per top-level menu fetches its children by MenuIDCha.
                string strcon = "select * from CM_Menu where MenuIDCha = '" + SqlText(nodecha.DataKey) + "'";
                dt = ctaikt.Get_DataTable(strcon);
                foreach (DataRow ittem in dt.Rows)
                {
                    DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node();
                    node.Expanded = true;
                    node.Text = Cstr.ToString(ittem["tenmenu"]);
                    node.DataKey = Cstr.ToString(ittem["MenuID"]);
                    // Name and id are joined with three spaces, e.g. "Nhập hàng   12"; taiquyen
                    // and Addnewnode recover the id by splitting on that separator.
                    DevComponents.AdvTree.Cell cell = new DevComponents.AdvTree.Cell(Cstr.ToString(node.Text) + "   " + Cstr.ToString(node.DataKey));
                    cell.CheckBoxVisible = true;
                    nodecha.Cells.Add(cell);
                }
            }
        }

        /// <summary>
        /// Needs taitree to have run, since it only marks nodes and cells already in advTree1; it
        /// never unchecks anything.
        /// </summary>
        private void taiquyen()
        {
            try
            {
                foreach (DevComponents.AdvTree.Node node in this.advTree1.Nodes)
                {
                    // Rights are read by staff member and menu, the same key saving uses.
                    string strquyen = "select Them,Xoa,Sua,Xem,Nhap,Xuat from CM_NhomNguoiDung_Menu where NguoiDungID=N'" + SqlText(this.txtmanv.Text) + "'  and MenuID='" + SqlText(node.DataKey) + "'";
                    DataTable dt = ctaikt.Get_DataTable(strquyen);
                    if (dt.Rows.Count > 0)
                    {
                        // Any saved row for this staff member and menu marks the top-level node as
                        // granted.
                        node.Checked = true;
                        node.Style = advTree1.Styles["elementStyleChon"];
                        // Nodes whose text contains "Sửa" get a different style from other granted
                        // nodes.
                        if (node.Text.Contains("Sửa"))
                        {
                            node.Style = advTree1.Styles["elementStyleSua"];
                        }
                    }

                    string strmenucon = "select MenuCon from CM_NhomNguoiDung_Menu where NguoiDungID=N'" + SqlText(this.txtmanv.Text) + "'  and MenuID='" + SqlText(node.DataKey) + "'";
                    DataTable dtcon = ctaikt.Get_DataTable(strmenucon);
                    if (dtcon.Rows.Count > 0)
                    {
                        // MenuCon holds ids like "5;7;"; the trailing semicolon yields an empty
                        // last entry, which matches no cell whose id is non-empty.
                        string[] menucon = Cstr.ToString(dtcon.Rows[0]["MenuCon"]).Split(new char[] { ';' });
                        foreach (string menuid in menucon)
                        {
                            foreach (DevComponents.AdvTree.Cell cell in node.Cells)
                            {
                                // Only cells carrying the separator hold an id; the id is the text
                                // after the last separator, so "Nhập hàng   12" gives "12".
                                if (cell.Text.Contains("   "))
                                {
                                    string[] a = cell.Text.Split(new string[] { "   " }, StringSplitOptions.None);
                                    string mlast = a[a.Length - 1];
                                    if (mlast == menuid)
                                    {
                                        cell.Checked = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult dl = clsThongBao.ttb_Error(clsLoi.GetMessage(ex), "Lỗi");
                // Errors are both shown and logged with their stack trace; nodes processed before
                // the failure keep their marks.
                ctaikt.GhiLog(clsLoi.GetMessage(ex), Cstr.ToString(ex.StackTrace));
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Addnewnode();
        }

        /// <summary>
        /// Saves the tree as the staff member's rights. menuid collects checked child ids and is
        /// reset after each node, so one node's children never carry into the next.
        /// </summary>
        private void Addnewnode()
        {
            string menuid = "";
            foreach (DevComponents.AdvTree.Node item in this.advTree1.Nodes)
            {
                // A checked node with no checked cells is still saved, with an empty MenuCon.
                if (item.Checked == true)
                {
                    foreach (DevComponents.AdvTree.Cell cell in item.Cells)
                    {
                        if (cell.Text.Contains("   ") && cell.Checked == true)
                        {
                            string[] a = cell.Text.Split(new string[] { "   " }, StringSplitOptions.None);
                            string mActr = a[0];
                            string mlast = a[a.Length - 1];
                            // The list only ever holds this one cell's id, so each checked cell
                            // adds exactly one "id;" entry, e.g. cells 5 and 7 give "5;7;".
                            List<string> oStrList = new List<string>();
                            oStrList.Add(mlast);
                            List<string> allProducts = new List<string>();
                            allProducts.AddRange(oStrList.Distinct());
                            foreach (string mTmp in allProducts)
                            {
                                menuid = menuid + mTmp + ";";
                            }
                        }
                    }
                    string str1 = "select * from CM_NhomNguoiDung_Menu where NguoiDungID = N'" + SqlText(this.txtmanv.Text) + "' and MenuID='" + SqlText(item.DataKey) + "'";
                    DataTable dt = ctaikt.Get_DataTable(str1);
                    // No existing row for this staff member and menu means insert; otherwise the
                    // row's MenuCon and group are overwritten.
                    if (dt.Rows.Count == 0)
                    {
                        string queryinsert = "insert into CM_NhomNguoiDung_Menu (NguoiDungID,MenuID,MenuCon,NhomNguoiDungID) values (N'" + SqlText(txtmanv.Text) + "',N'" + SqlText(item.DataKey) + "',N'" + SqlText(menuid) + "',N'" + SqlText(cmbnhomnguoidung.SelectedValue) + "')";
                        ctaikt.ExecuteNonQuery(queryinsert);
                        menuid = "";
                    }
                    else
                    {
                        string strupdate = "update CM_NhomNguoiDung_Menu set MenuCon=N'" + SqlText(menuid) + "',MenuID='" + SqlText(item.DataKey) + "',NhomNguoiDungID=N'" + SqlText(cmbnhomnguoidung.SelectedValue) + "' where NguoiDungID=N'" + SqlText(txtmanv.Text) + "' and MenuID='" + SqlText(item.DataKey) + "'";
                        ctaikt.ExecuteNonQuery(strupdate);
                        menuid = "";
                    }
                }
                else
                {
                    // Unchecking a top-level node removes its row, which drops all of its child
                    // grants as well.
                    string strdelete = "delete from CM_NhomNguoiDung_Menu where NguoiDungID = N'" + SqlText(this.txtmanv.Text) + "' and MenuID='" + SqlText(item.DataKey) + "'";
                    ctaikt.ExecuteNonQuery(strdelete);
                    menuid = "";
                }
            }
            clsLayData.BatTatForm(this);
        }

        private void grpHienTai_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The tree is cleared before rebuilding because taitree only appends; rights are then
        /// reloaded for the same staff id, not for the chosen group.
        /// </summary>
        private void cmbnhomnguoidung_SelectedIndexChanged(object sender, EventArgs e)
        {
            advTree1.Nodes.Clear();
            taitree();
            taiquyen();
        }

        /// <summary>
        /// Order matters: the tree must exist before taiquyen can mark its nodes and cells.
        /// </summary>
        private void frmnguoidung_phanquyen_Load(object sender, EventArgs e)
        {
            taicombo();
            taitree();
            taiquyen();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the button calls button1_Click to save, and the combo's
        /// SelectedIndexChanged rebuilds the tree.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbnhomnguoidung = new ComboBoxEx();
            this.labelX1 = new LabelX();
            this.grpHienTai = new GroupPanel();
            this.btnphanquyen = new ButtonX();
            this.grpQuyen = new GroupPanel();
            this.advTree1 = new DevComponents.AdvTree.AdvTree();
            this.columnHeader1 = new DevComponents.AdvTree.ColumnHeader();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new ElementStyle();
            this.labelX4 = new LabelX();
            this.txttennhanvien = new TextBoxX();
            this.txtmanv = new TextBoxX();
            this.grpHienTai.SuspendLayout();
            this.grpQuyen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advTree1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbnhomnguoidung
            // 
            this.cmbnhomnguoidung.DisplayMember = "Text";
            this.cmbnhomnguoidung.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbnhomnguoidung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbnhomnguoidung.FormattingEnabled = true;
            this.cmbnhomnguoidung.ItemHeight = 17;
            this.cmbnhomnguoidung.Location = new System.Drawing.Point(93, 41);
            this.cmbnhomnguoidung.Name = "cmbnhomnguoidung";
            this.cmbnhomnguoidung.Size = new System.Drawing.Size(250, 23);
            this.cmbnhomnguoidung.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbnhomnguoidung.TabIndex = 2;
            this.cmbnhomnguoidung.SelectedIndexChanged += new System.EventHandler(this.cmbnhomnguoidung_SelectedIndexChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(3, 41);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(84, 23);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "Nhóm người dùng:";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // grpHienTai
            // 
            this.grpHienTai.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpHienTai.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.grpHienTai.Controls.Add(this.txtmanv);
            this.grpHienTai.Controls.Add(this.txttennhanvien);
            this.grpHienTai.Controls.Add(this.btnphanquyen);
            this.grpHienTai.Controls.Add(this.cmbnhomnguoidung);
            this.grpHienTai.Controls.Add(this.labelX4);
            this.grpHienTai.Controls.Add(this.labelX1);
            this.grpHienTai.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpHienTai.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpHienTai.Location = new System.Drawing.Point(0, 0);
            this.grpHienTai.Name = "grpHienTai";
            this.grpHienTai.Size = new System.Drawing.Size(584, 80);
            this.grpHienTai.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.grpHienTai.Style.BackColorGradientAngle = 90;
            this.grpHienTai.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.grpHienTai.Style.BorderBottom = eStyleBorderType.Solid;
            this.grpHienTai.Style.BorderBottomWidth = 1;
            this.grpHienTai.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.grpHienTai.Style.BorderLeft = eStyleBorderType.Solid;
            this.grpHienTai.Style.BorderLeftWidth = 1;
            this.grpHienTai.Style.BorderRight = eStyleBorderType.Solid;
            this.grpHienTai.Style.BorderRightWidth = 1;
            this.grpHienTai.Style.BorderTop = eStyleBorderType.Solid;
            this.grpHienTai.Style.BorderTopWidth = 1;
            this.grpHienTai.Style.CornerDiameter = 4;
            this.grpHienTai.Style.CornerType = eCornerType.Rounded;
            this.grpHienTai.Style.TextAlignment = eStyleTextAlignment.Center;
            this.grpHienTai.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.grpHienTai.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.grpHienTai.StyleMouseDown.CornerType = eCornerType.Square;
            this.grpHienTai.StyleMouseOver.CornerType = eCornerType.Square;
            this.grpHienTai.TabIndex = 0;
            this.grpHienTai.Click += new System.EventHandler(this.grpHienTai_Click);
            // 
            // btnphanquyen
            // 
            this.btnphanquyen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnphanquyen.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnphanquyen.Location = new System.Drawing.Point(349, 41);
            this.btnphanquyen.Name = "btnphanquyen";
            this.btnphanquyen.Size = new System.Drawing.Size(100, 23);
            this.btnphanquyen.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnphanquyen.TabIndex = 3;
            this.btnphanquyen.Text = "Phân quyền";
            this.btnphanquyen.Click += new System.EventHandler(this.button1_Click);
            // 
            // grpQuyen
            // 
            this.grpQuyen.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpQuyen.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.grpQuyen.Controls.Add(this.advTree1);
            this.grpQuyen.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpQuyen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpQuyen.Location = new System.Drawing.Point(0, 80);
            this.grpQuyen.Name = "grpQuyen";
            this.grpQuyen.Size = new System.Drawing.Size(584, 481);
            this.grpQuyen.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.grpQuyen.Style.BackColorGradientAngle = 90;
            this.grpQuyen.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.grpQuyen.Style.BorderBottom = eStyleBorderType.Solid;
            this.grpQuyen.Style.BorderBottomWidth = 1;
            this.grpQuyen.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.grpQuyen.Style.BorderLeft = eStyleBorderType.Solid;
            this.grpQuyen.Style.BorderLeftWidth = 1;
            this.grpQuyen.Style.BorderRight = eStyleBorderType.Solid;
            this.grpQuyen.Style.BorderRightWidth = 1;
            this.grpQuyen.Style.BorderTop = eStyleBorderType.Solid;
            this.grpQuyen.Style.BorderTopWidth = 1;
            this.grpQuyen.Style.CornerDiameter = 4;
            this.grpQuyen.Style.CornerType = eCornerType.Rounded;
            this.grpQuyen.Style.TextAlignment = eStyleTextAlignment.Center;
            this.grpQuyen.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.grpQuyen.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.grpQuyen.StyleMouseDown.CornerType = eCornerType.Square;
            this.grpQuyen.StyleMouseOver.CornerType = eCornerType.Square;
            this.grpQuyen.TabIndex = 1;
            // 
            // advTree1
            // 
            this.advTree1.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.advTree1.AllowDrop = true;
            this.advTree1.BackColor = System.Drawing.SystemColors.Window;
            this.advTree1.BackgroundStyle.Class = "TreeBorderKey";
            this.advTree1.BackgroundStyle.CornerType = eCornerType.Square;
            this.advTree1.Columns.Add(this.columnHeader1);
            this.advTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advTree1.DragDropEnabled = false;
            this.advTree1.DragDropNodeCopyEnabled = false;
            this.advTree1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.advTree1.GridRowLines = true;
            this.advTree1.HotTracking = true;
            this.advTree1.Location = new System.Drawing.Point(0, 0);
            this.advTree1.Name = "advTree1";
            this.advTree1.NodesConnector = this.nodeConnector1;
            this.advTree1.NodeStyle = this.elementStyle1;
            this.advTree1.PathSeparator = ";";
            this.advTree1.Size = new System.Drawing.Size(578, 475);
            this.advTree1.Styles.Add(this.elementStyle1);
            this.advTree1.TabIndex = 0;
            this.advTree1.Text = "advTree1";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Name = "columnHeader1";
            this.columnHeader1.Text = "Chức năng";
            this.columnHeader1.Width.Absolute = 250;
            this.columnHeader1.Width.AutoSize = true;
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(3, 12);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(84, 23);
            this.labelX4.TabIndex = 5;
            this.labelX4.Text = "Nhân viên:";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txttennhanvien
            // 
            this.txttennhanvien.Border.Class = "TextBoxBorder";
            this.txttennhanvien.Border.CornerType = eCornerType.Square;
            this.txttennhanvien.Location = new System.Drawing.Point(199, 12);
            this.txttennhanvien.Name = "txttennhanvien";
            this.txttennhanvien.ReadOnly = true;
            this.txttennhanvien.PreventEnterBeep = true;
            this.txttennhanvien.Size = new System.Drawing.Size(250, 22);
            this.txttennhanvien.TabIndex = 1;
            // 
            // txtmanv
            // 
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = eCornerType.Square;
            this.txtmanv.Location = new System.Drawing.Point(93, 12);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.ReadOnly = true;
            this.txtmanv.PreventEnterBeep = true;
            this.txtmanv.Size = new System.Drawing.Size(100, 22);
            this.txtmanv.TabIndex = 0;
            // 
            // frmnguoidung_phanquyen
            // 
            this.ClientSize = new System.Drawing.Size(584, 561);
            this.Controls.Add(this.grpQuyen);
            this.Controls.Add(this.grpHienTai);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmnguoidung_phanquyen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Phân quyền người dùng";
            this.Load += new System.EventHandler(this.frmnguoidung_phanquyen_Load);
            this.grpHienTai.ResumeLayout(false);
            this.grpQuyen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advTree1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
