/*
 * A Windows Forms screen for assigning access rights to users. On load it fills the grid with
 * users, then builds a tree of function groups whose child functions appear as checkbox cells,
 * then marks the nodes and cells the selected grid row already holds. Clicking a grid row rebuilds
 * the tree for that row. Saving walks the top-level nodes, sends an update or insert for checked
 * ones and a delete for unchecked ones, then reloads. All queries go through the one
 * ConnectionSettings instance, and marking only walks nodes the tree step has already added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace PellaLio.Admin
{
    public partial class frmnguoidung_nhomchucnang : DevComponents.DotNetBar.OfficeForm
    {
        //
        CauHinhSerVer_version2.ConnectionSettings _clsKetNoi = new CauHinhSerVer_version2.ConnectionSettings();
        //
        public frmnguoidung_nhomchucnang()
        {
            // InitializeComponent wires the Load, CellClick, button and checkbox handlers, so none
            // of the logic below runs before it.
            InitializeComponent();
        }
        //
        private void frmnguoidung_phanquyenphanHeThongChucNang_Load(object sender, EventArgs e)
        {
            //
            ShowNhomNguoiDung();
            // Order matters: ShowNhomChucNang reads dgvGrid.CurrentRow for its caption, so the
            // grid must be bound first, and the marking step needs the nodes that ShowNhomChucNang
            // adds.
            ShowNhomChucNang();
            ShowNhomChucNangTheoNhomNguoiDung();
        }
        //
        private void ShowNhomNguoiDung()
        {
            try
            {
                ////----
                string sSql = "SELECT CONCAT(ID,';',HOTEN) HOTEN FROM Users  order by HOTEN";
                // The query joins ID and HOTEN with ';' into one column named HOTEN, so the grid
                // shows a single column whose text is later used in the tree header.
                DataTable dt = _clsKetNoi.Laydulieutubang(sSql);
                if (dt.Rows.Count > 0)
                {
                    dgvGrid.DataSource = dt;
                }
                else
                {
                    // With no rows the grid is unbound, so CurrentRow is null in the later steps
                    // and their catch blocks show the resulting exception message.
                    dgvGrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // Errors here are only shown; the other two loaders also pass them to GhiLog.
                DialogResult nhan_thongbao = MessageBox.Show(ex.Message.ToString(), "Thông báo");
            }
        }
        //
        private void ShowNhomChucNang()
        {
            try
            {
                //---
                DataTable dt_ChucNang = new DataTable();
                DataTable dt_PhanQuyen = new DataTable();
                string sSql = "[usp_Users_LayThongTinTheoTungNhomNguoiDung]";
                // The stored procedure name is sent as the query text; its rows are read for the
                // NAME and PAGE_ID columns.
                dt_ChucNang = _clsKetNoi.Laydulieutubang(sSql);
                //
                foreach (DataRow dr_ChucNang in dt_ChucNang.Rows)
                {
                    DevComponents.AdvTree.Node tnNode1 = new DevComponents.AdvTree.Node();
                    tnNode1.CheckBoxVisible = true;
                    tnNode1.Text = Convert.ToString(dr_ChucNang["NAME"]);
                    // The PAGE_ID kept in Tag is the key for the per-node queries here, in the
                    // marking step and when saving.
                    tnNode1.Tag = Convert.ToString(dr_ChucNang["PAGE_ID"]);
                    tvtreeview.Nodes.Add(tnNode1);
                    tnNode1.Expand();
                    //--lấy các chức năng con
                    string sSqlCon = "" + SqlText(Convert.ToString(tnNode1.Tag)) + "";
                    // dt_PhanQuyen is replaced for each group, so it only ever holds the children
                    // of the current node.
                    dt_PhanQuyen = _clsKetNoi.Laydulieutubang(sSqlCon);
                    foreach (DataRow dr_PhanQuyen in dt_PhanQuyen.Rows)
                    {
                        DevComponents.AdvTree.Node tnNode2 = new DevComponents.AdvTree.Node();
                        tnNode2.CheckBoxVisible = true;
                        tnNode2.Text = Convert.ToString(dr_PhanQuyen["NAME"]);
                        tnNode2.Tag = Convert.ToString(dr_PhanQuyen["PAGE_ID"]);
                        // Cell text joins the child's NAME and PAGE_ID; the marking and saving
                        // steps split cell text and take the last piece as the function code, so
                        // this layout and those splits must stay in step.
                        DevComponents.AdvTree.Cell cell = new DevComponents.AdvTree.Cell(Convert.ToString(tnNode2.Text) + "" + Convert.ToString(tnNode2.Tag));
                        cell.CheckBoxVisible = true;
                        // Children are added as cells on the group's own row, not as child nodes,
                        // so they show as extra checkboxes beside the group and saving reads them
                        // through node.Cells.
                        tnNode1.Cells.Add(cell);
                    }
                }
                //
                string TENNGUOIDUNG = Convert.ToString(dgvGrid.CurrentRow.Cells["HOTEN"].Value);
                // The header shows the selected row's combined "ID;HOTEN" text.
                tvtreeview.Columns[0].Text = "THIẾT ĐẶT QUYỀN TRUY CẬP: " + TENNGUOIDUNG;
            }
            catch (Exception ex)
            {
                DialogResult nhan_thongbao = MessageBox.Show(ex.Message, "Thông báo");
                // GhiLog receives the message and stack trace, so failures are recorded as well as
                // shown.
                _clsKetNoi.GhiLog(ex.Message, Convert.ToString(ex.StackTrace));
            }
        }
        //
        private void ShowNhomChucNangTheoNhomNguoiDung()
        {
            try
            {
                //---
                string NGUOIDUNG_ID = Convert.ToString(dgvGrid.CurrentRow.Cells[""].Value);
                foreach (DevComponents.AdvTree.Node node in tvtreeview.Nodes)
                {
                    string sSql = "" + SqlText(NGUOIDUNG_ID) + "" + SqlText(Convert.ToString(node.Tag)) + "";
                    DataTable dt_Quyen = _clsKetNoi.Laydulieutubang(sSql);
                    if (dt_Quyen.Rows.Count > 0)
                    {
                        node.Checked = true;
                        // The style is looked up by the Name given in the designer, so renaming an
                        // ElementStyle there breaks this lookup.
                        node.Style = tvtreeview.Styles["_elementStyle_ChoPhepLoad"];
                        if (node.Text.Contains(""))
                        {
                            node.Style = tvtreeview.Styles["_elementStyle_ThuTu"];
                        }
                    }
                    //
                    string sSqlChiTiet = "" + SqlText(NGUOIDUNG_ID) + "" + SqlText(Convert.ToString(node.Tag)) + "";
                    DataTable dt_ChiTiet = _clsKetNoi.Laydulieutubang(sSqlChiTiet);
                    if (dt_ChiTiet.Rows.Count > 0)
                    {
                        // Only the first row is read; its code list is ';'-joined, the format
                        // LuuPhanQuyen builds in DS_MA.
                        string[] arrMa = Convert.ToString(dt_ChiTiet.Rows[0][""]).Split(';');
                        foreach (string ma in arrMa)
                        {
                            foreach (DevComponents.AdvTree.Cell cell in node.Cells)
                            {
                                if (cell.Text.Contains(""))
                                {
                                    string[] arrCell = cell.Text.Split(new string[] { "" }, StringSplitOptions.None);
                                    string MACHUCNANG = arrCell[arrCell.Length - 1];
                                    // A cell is checked when its trailing code equals one of the
                                    // stored codes; the nested loops compare every stored code
                                    // with every cell of the node.
                                    if (MACHUCNANG == ma)
                                    {
                                        cell.Checked = true;
                                    }
                                }
                            }
                        }
                    }
                }
                //
            }
            catch (Exception ex)
            {
                DialogResult nhan_thongbao = MessageBox.Show(ex.Message, "Thông báo");
                _clsKetNoi.GhiLog(ex.Message, Convert.ToString(ex.StackTrace));
            }
        }
        //
        private void LuuPhanQuyen()
        {
            // DS_MA collects the codes of one node and is reset after each write, so codes never
            // carry over into the next node's record.
            string DS_MA = "";
            string NGUOIDUNG_ID = Convert.ToString(dgvGrid.CurrentRow.Cells[""].Value);
            foreach (DevComponents.AdvTree.Node node in tvtreeview.Nodes)
            {
                string PAGE_ID = Convert.ToString(node.Tag);
                // An unchecked group goes to the delete branch whatever its cells show.
                if (node.Checked)
                {
                    foreach (DevComponents.AdvTree.Cell cell in node.Cells)
                    {
                        if (cell.Text.Contains("") && cell.Checked)
                        {
                            string[] arrCell = cell.Text.Split(new string[] { "" }, StringSplitOptions.None);
                            string MACHUCNANG = arrCell[arrCell.Length - 1];
                            List<string> lstMa = new List<string>();
                            lstMa.Add(MACHUCNANG);
                            List<string> lstKhongTrung = new List<string>();
                            lstKhongTrung.AddRange(lstMa.Distinct());
                            // Codes are appended in cell order, each followed by ';', so checked
                            // codes A and B give "A;B;".
                            foreach (string ma in lstKhongTrung)
                                DS_MA = DS_MA + ma + ";";
                        }
                    }
                    //
                    string sSqlKiemTra = "" + SqlText(NGUOIDUNG_ID) + "" + SqlText(PAGE_ID) + "";
                    DataTable dt_KiemTra = _clsKetNoi.Laydulieutubang(sSqlKiemTra);
                    // The existence check chooses between update and insert for this user and
                    // page.
                    if (dt_KiemTra.Rows.Count > 0)
                    {
                        string sSqlCapNhat = "" + SqlText(DS_MA) + "" + SqlText(PAGE_ID) + "";
                        // A second statement is appended, and both are sent in one CauHinhSQL
                        // call.
                        sSqlCapNhat = sSqlCapNhat + "" + SqlText(NGUOIDUNG_ID) + "" + SqlText(PAGE_ID) + "";
                        _clsKetNoi.CauHinhSQL(sSqlCapNhat);
                        DS_MA = "";
                    }
                    else
                    {
                        string sSqlThem = "";
                        sSqlThem = sSqlThem + "" + SqlText(NGUOIDUNG_ID) + "" + SqlText(PAGE_ID) + "" + SqlText(DS_MA) + "";
                        _clsKetNoi.CauHinhSQL(sSqlThem);
                        DS_MA = "";
                    }
                }
                else
                {
                    string sSqlXoa = "" + SqlText(NGUOIDUNG_ID) + "" + SqlText(PAGE_ID) + "";
                    _clsKetNoi.CauHinhSQL(sSqlXoa);
                    DS_MA = "";
                }
            }
            //
            tvtreeview.Nodes.Clear();
            // The select-all box is cleared while the tree is empty, so it does not stay checked over the
            // freshly loaded rights and its handler unchecks none of them.
            chkChon.Checked = false;
            // Rebuilding reads the rights back from the database, so the tree shows what was
            // stored rather than what was clicked.
            ShowNhomChucNang();
            ShowNhomChucNangTheoNhomNguoiDung();
        }
        //
        private static string SqlText(string value)
        {
            // Doubles single quotes so a value such as O'Neil becomes O''Neil inside a quoted SQL
            // literal; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        //
        private void dgvGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clearing is needed because ShowNhomChucNang only appends nodes; without it the
            // groups would be listed again for each click.
            tvtreeview.Nodes.Clear();
            ShowNhomChucNang();
            ShowNhomChucNangTheoNhomNguoiDung();
        }
        //
        private void btnCapNhat_Click(object sender, EventArgs e)
        {
            LuuPhanQuyen();
        }
        //
        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //
        private void chkChon_CheckedChanged(object sender, EventArgs e)
        {
            // Only the loaded tree changes; nothing reaches the database until the save button
            // runs LuuPhanQuyen.
            if (chkChon.Checked == true)
            {
                foreach (DevComponents.AdvTree.Node node in tvtreeview.Nodes)
                {
                    node.Checked = true;
                    foreach (DevComponents.AdvTree.Cell cell in node.Cells)
                        cell.Checked = true;
                }
            }
            else
            {
                foreach (DevComponents.AdvTree.Node node in tvtreeview.Nodes)
                {
                    node.Checked = false;
                    foreach (DevComponents.AdvTree.Cell cell in node.Cells)
                        cell.Checked = false;
                }
            }
        }
    }
}
