/*
 * Lets an operator tick which menus, and which entries under them, a person may reach, then writes
 * the choices to phanquyen_nhom. On load, LoadNhom shows the group name, LoadMenu builds the tree
 * from the group's rows, and CheckQuyen ticks what the person already holds; CheckQuyen needs the
 * nodes LoadMenu made, so the order matters. The queries read txtidnhom and txtmanv, so those
 * boxes need their values when the form loads. The button calls LuuQuyen, which saves each top
 * node's state and closes the form.
 */
namespace PellaLio.Admin
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmnguoidung_quanlytaikhoan_checkquyen : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Builds one top-level node per distinct idmenu in the group's phanquyen_nhom rows, and under each a checkbox
        /// cell for every active menu row with that idmenu.
        /// </summary>
        private void LoadMenu()
        {
            DataTable datatable = new DataTable();
            DataTable dataTable = new DataTable();
            // Rows for the group come back in database order, and one idmenu may appear on several
            // rows.
            string str3 = "SELECT * From phanquyen_nhom where idnhom='" + SqlText(txtidnhom.Text) + "'";
            datatable = cls_KetNoi.Get_DataTable(str3);
            var addedMenus = new HashSet<string>();
            foreach (DataRow row in datatable.Rows)
            {
                // HashSet.Add returns false for an idmenu already seen, so each menu gets one top
                // node however many rows repeat it.
                if (!addedMenus.Add(Convert.ToString(row["idmenu"])))
                {
                    continue;
                }
                var node2 = new DevComponents.AdvTree.Node();
                node2.Expanded = true;
                node2.Name = Convert.ToString(row["idmenu"]);
                node2.Text = Convert.ToString(row["tenmenu"]);
                tvwMenu_access.Nodes.Add(node2);
                node2.Expand();
                // The node's Name holds the idmenu, so the child query brings back only active
                // danhmuc_menu rows for that same menu.
                string str2 = "select idmenu,tenmenu,parent from danhmuc_menu where active=1 and idmenu ='" + SqlText(node2.Name) + "'";
                dataTable = cls_KetNoi.Get_DataTable(str2);
                foreach (DataRow row2 in dataTable.Rows)
                {
                    var node = new DevComponents.AdvTree.Node();
                    node.Expanded = true;
                    node.Name = Convert.ToString(row2["idmenu"]);
                    node.Text = Convert.ToString(row2["tenmenu"]);
                    var cell = new DevComponents.AdvTree.Cell();
                    // The cell text has the form "tenmenu:idmenu". LuuQuyen and CheckQuyen split
                    // it on ':' and keep the last piece, so a colon inside tenmenu still leaves
                    // the id intact.
                    cell = new DevComponents.AdvTree.Cell(Convert.ToString(node.Text) + ":" + Convert.ToString(node.Name));
                    cell.CheckBoxVisible = true;
                    node2.Cells.Add(cell);
                }
            }


        }
        private void LoadNhom()
        {
            String Query_formload = "";
            // Only the first matching row is used, and txtnhom is blanked when the group id has no
            // row.
            Query_formload = "select idnhom,tennhom from danhmuc_nhom where idnhom='" + SqlText(txtidnhom.Text) + "'";
            DataTable dt = cls_KetNoi.Get_DataTable(Query_formload);
            if (dt.Rows.Count > 0)
            {
                txtnhom.Text = Convert.ToString(dt.Rows[0]["tennhom"]);
            }
            else
            {
                txtnhom.Text = "";
            }
        }
        /// <summary>
        /// Walks the top nodes in order and builds a ';'-ended list of ids from the ticked cells in
        /// Query. Query is cleared after every node, so the list never runs from one menu into the
        /// next.
        /// </summary>
        private void LuuQuyen()
        {
            string Query = "";
            foreach (DevComponents.AdvTree.Node n in tvwMenu_access.Nodes)
            {
                if (n.Checked == true)
                {
                    foreach (DevComponents.AdvTree.Cell c in n.Cells)
                    {
                        // Only cells holding a ':' count, which covers every cell LoadMenu adds.
                        if (c.Text.Contains(":") && c.Checked)
                        {
                            string[] split = c.Text.Split(new string[] { ":" }, StringSplitOptions.None);
                            string id = split[0];
                            // For cell text "Menu A:M01" this gives value "M01", and Query grows
                            // to "M01;"; a second ticked cell "Menu B:M02" makes it "M01;M02;".
                            string value = split[split.Length - 1];
                            List<string> list = new List<string>();
                            list.Add(value);
                            List<string> listdistict = new List<string>();
                            listdistict.AddRange(list.Distinct());
                            foreach (var item in listdistict)
                            {
                                Query = Query + item + ";";
                            }
                        }

                    }
                    // The row is matched by person and menu, so the list below updates an existing
                    // row or is inserted as a new one with phanquyen=1.
                    string Query_select = "select * from phanquyen_nhom where manv='" + SqlText(txtmanv.Text) + "' and idmenu='" + SqlText(n.Name) + "'";
                    DataTable dt = cls_KetNoi.Get_DataTable(Query_select);
                    if (dt.Rows.Count > 0)
                    {
                        string Query_update = "update phanquyen_nhom set chitiet='" + SqlText(Query) + "', idmenu='" + SqlText(n.Name) + "', phanquyen=1"
                            + ", idnhom='" + SqlText(txtidnhom.Text) + "' where manv='" + SqlText(txtmanv.Text) + "' and idmenu='" + SqlText(n.Name) + "'";
                        cls_KetNoi.Execute(Query_update);
                        Query = "";
                    }
                    else
                    {
                        string Query_insert = "insert into phanquyen_nhom(manv,idmenu,chitiet,idnhom,phanquyen)"
                            + " values('" + SqlText(txtmanv.Text) + "','" + SqlText(n.Name) + "','" + SqlText(Query) + "','" + SqlText(txtidnhom.Text) + "',1)";
                        cls_KetNoi.Execute(Query_insert);
                        Query = "";
                    }
                }
                else
                {
                    if (n.Checked == false)
                    {
                        // An unticked node only sets phanquyen to 0; chitiet keeps its old list.
                        string Query_update_nodest = "update phanquyen_nhom set phanquyen=0 where manv='" + SqlText(txtmanv.Text) + "' and idmenu='" + SqlText(n.Name) + "'";
                        cls_KetNoi.Execute(Query_update_nodest);
                        Query = "";
                    }
                }
            }
            // The form closes right after the last write, so saving and leaving are one step.
            this.Close();

        }
        private void btnthoat_Click(object sender, System.EventArgs e)
        {
            // Clicking this button saves every node through LuuQuyen, which then closes the form.
            LuuQuyen();
        }
        /// <summary>
        /// Sets every top node and every cell to match the checkbox, whether it has just been
        /// ticked or cleared.
        /// </summary>
        private void chkChonTatCaAccess_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkChonTatCaAccess.Checked == true)
            {
                foreach (DevComponents.AdvTree.Node node1 in tvwMenu_access.Nodes)
                {
                    node1.Checked = true;
                    foreach (DevComponents.AdvTree.Cell cell in node1.Cells)
                    {
                        cell.Checked = true;
                    }

                }

            }
            if (chkChonTatCaAccess.Checked == false)
            {

                foreach (DevComponents.AdvTree.Node node1 in tvwMenu_access.Nodes)
                {
                    node1.Checked = false;
                    foreach (DevComponents.AdvTree.Cell cell in node1.Cells)
                    {
                        cell.Checked = false;
                    }

                }
            }
        }
        private void CheckQuyen()
        {
            try
            {
                foreach (DevComponents.AdvTree.Node node in tvwMenu_access.Nodes)
                {
                    // This lookup is by idmenu and manv, so only the current person's row with
                    // phanquyen=1 for the menu ticks the node.
                    string Query_menu = "select idmenu from phanquyen_nhom where phanquyen=1 and idmenu='" + SqlText(node.Name) + "' and manv='" + SqlText(txtmanv.Text) + "'";
                    DataTable dt_menu = cls_KetNoi.Get_DataTable(Query_menu);
                    // A matching row ticks the node and styles it; with no match the node and its
                    // style are left as LoadMenu made them.
                    if (dt_menu.Rows.Count > 0)
                    {
                        node.Checked = true;
                        node.Style = tvwMenu_access.Styles["elementStyle1"];
                        // A node whose text contains '*' gets elementStyle2 in place of
                        // elementStyle1.
                        if (node.Text.Contains("*"))
                        {
                            node.Style = tvwMenu_access.Styles["elementStyle2"];
                        }
                    }
                    // This lookup ignores phanquyen, so a menu set to 0 still has its saved cells
                    // ticked from chitiet.
                    string Query_chitiet = "select chitiet from phanquyen_nhom where idmenu='" + SqlText(node.Name) + "' and manv='" + SqlText(txtmanv.Text) + "'";
                    DataTable dt_chitiet = cls_KetNoi.Get_DataTable(Query_chitiet);
                    if (dt_chitiet.Rows.Count > 0)
                    {
                        string chitiet = Convert.ToString(dt_chitiet.Rows[0]["chitiet"]);
                        // The stored list ends with ';', so "M01;M02;" splits into "M01", "M02"
                        // and a trailing empty piece.
                        string[] listquyen = chitiet.Split(new char[] { ';' });
                        foreach (string quyen in listquyen)
                        {
                            foreach (DevComponents.AdvTree.Cell c in node.Cells)
                            {
                                if (c.Text.Contains(":"))
                                {
                                    string[] split = c.Text.Split(new string[] { ":" }, StringSplitOptions.None);
                                    string value = split[split.Length - 1];
                                    // Every cell whose id equals a stored piece is ticked; this
                                    // pass never unticks a cell.
                                    if (value == quyen)
                                    {
                                        c.Checked = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error from the lookups is shown with the caption "Thông báo" and then passed
                // to Ghi_Log with its stack trace, and the tree keeps whatever ticks were set
                // before the failure.
                MessageBox.Show(ex.Message, "Thông báo");
                cls_KetNoi.Ghi_Log(ex.Message, Convert.ToString(ex.StackTrace));
            }
        }
        /// <summary>
        /// LoadNhom fills the group name, LoadMenu builds the nodes, and CheckQuyen then ticks
        /// them, so this order has to stay.
        /// </summary>
        private void frmnguoidung_quanlytaikhoan_checkquyen_Load(object sender, System.EventArgs e)
        {
            LoadNhom();
            LoadMenu();
            CheckQuyen();
        }

        public frmnguoidung_quanlytaikhoan_checkquyen()
        {
            this.InitializeComponent();
        }
    }
}
