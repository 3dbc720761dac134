/*
 * Shows one day's bookings in a grid. Three checkboxes (cbohuy, cbocome, cboxacnhan) that exclude
 * each other choose which of three query variants fills it, and two search boxes narrow it
 * further. On load the form does four things in order: it enables its action buttons from a
 * permission list read for EmployeeId and ID_CHUCNANG, takes the server time as the date, fills
 * the staff panel for NGUOIDUNG, and runs the variant of the checked box. Every query joins
 * fragments read from ResourceStrings with the picker's day, month and year and any search text,
 * then goes to clsMainClass.GetDataTable together with SerVer. Painting the grid restyles rows by
 * status and recomputes the money total, a timer refreshes four count labels, and the add, edit
 * and double-click actions reload the grid after their dialogs close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using System.Drawing.Printing;
using System.Threading;
using DevComponents.DotNetBar.Rendering;
using IDWORK4NET;
using Support;




namespace PellaLio.Admin
{
    /// <summary>
    /// Six handlers repeat the same cbohuy, then cbocome, then cboxacnhan chain to pick a Baocao
    /// method. When no box is checked, they all leave the grid as it is.
    /// </summary>
    public class frmBookingban : OfficeForm
    {
        /// <summary>
        /// Set in frm_Load from SerVer.GetServerTime() and copied into dalbookingngay, so the first
        /// date shown comes from the database server's clock rather than the local one.
        /// </summary>
        public DateTime dt_server;

        #region  BIẾN TOÀN CỤC
       
        /// <summary>
        /// One shared settings object used for all database work in the form. It goes to every
        /// GetDataTable call, to ConnectForGUI in Huydulieu, to GetServerTime and to StaffHistory
        /// logging.
        /// </summary>
        ConnectionSettings SerVer = new ConnectionSettings();

        /// <summary>
        /// Set by the caller before the form is shown. getThongTinNV matches it against
        /// EMPLOYEE.ID_NHANVIEN, the add and edit forms receive it as their user, and StaffHistory
        /// logs it. The handlers call NGUOIDUNG.ToString(), so a null value throws there.
        /// </summary>
        public string NGUOIDUNG;
        /// <summary>
        /// Read only by NHOMNHANVIEN, together with ID_CHUCNANG, to look up the permission list;
        /// both must be set before Load runs.
        /// </summary>
        public string EmployeeId;
        public string ID_CHUCNANG;

        /// <summary>
        /// Kept as fields only for Huydulieu, which replaces con1 on each call and creates a new
        /// cmd1 for each selected row.
        /// </summary>
        private SqlConnection con1;
        private SqlCommand cmd1;
        
        #endregion

        public frmBookingban()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. Null comes back as null, which string concatenation treats as
        /// empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        //add thông tin cá nhân NV
        private void getThongTinNV()
        {
            // Any failure, including a missing employee row, is shown in a message box. Boxes
            // already written before the failure keep their new text, and the rest keep their old
            // text.
            try
            {
                DataTable ttnv;
                // Selects every column of the employee row. The reads below take columns by
                // integer position from Constants, so they depend on the column order of EMPLOYEE.
                string sql = "SELECT * FROM EMPLOYEE WHERE ID_NHANVIEN = '" + SqlText(NGUOIDUNG) + "'";
                ttnv = clsMainClass.GetDataTable(SerVer, sql);
                // Rows[0] throws IndexOutOfRangeException when no employee matches NGUOIDUNG, and
                // the catch then shows the message. Each value is copied with ToString, so a
                // DBNull column shows as empty text.
                txtmanv.Text = ttnv.Rows[0][Constants.ReadConstant(39668)].ToString();
                txthotennv.Text = ttnv.Rows[0][Constants.ReadConstant(39676)].ToString();
                txtngaysinh.Text = ttnv.Rows[0][Constants.ReadConstant(39684)].ToString();
                txtEmployeePhone.Text = ttnv.Rows[0][Constants.ReadConstant(39692)].ToString();
                txtbophan.Text = ttnv.Rows[0][Constants.ReadConstant(39700)].ToString();

            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "Thông báo!");
            }
        }

        #region----- Báo cáo booking -----
        /// <summary>
        /// Called from txtdvkdtimkiem_TextChanged when cboxacnhan is checked. Like the other eight
        /// Baocao methods, it builds the query text, runs it, then either binds the table and sets
        /// column widths or clears the grid. The nine differ only in the date tail, the search
        /// filter, the width constants and the error title.
        /// </summary>
        private void Baocao_banghe3_dvkd()
        {
            try
            {
                // These six opening fragments are the same in all nine Baocao methods, so a change
                // to the selected columns or joins belongs in those resource strings, not in each
                // method.
                string sql = ResourceStrings.ReadString(55401);
                sql += ResourceStrings.ReadString(55659);
                sql += ResourceStrings.ReadString(55853);
                sql += ResourceStrings.ReadString(56019);
                sql += ResourceStrings.ReadString(56289);
                sql += ResourceStrings.ReadString(56360);
                DataTable dt;
                // The date goes in as three separate integers between fixed fragments, without
                // padding: day 5 of month 3 adds "5" and "3". This method closes the date with
                // fragment 56781, while Baocao_banghe3 and Baocao_banghe3_timkiem use 57370.
                sql = sql + ResourceStrings.ReadString(56630) + dalbookingngay.Value.Day + ResourceStrings.ReadString(56677) + dalbookingngay.Value.Month + ResourceStrings.ReadString(56730) + dalbookingngay.Value.Year + ResourceStrings.ReadString(56781);
                // Only this search box's text goes in, quote-doubled by SqlText, between the
                // filter fragment and the closing fragment that all filtered variants share.
                sql = sql + ResourceStrings.ReadString(56884) + SqlText(txtdvkdtimkiem.Text) + ResourceStrings.ReadString(7953);
                dt = clsMainClass.GetDataTable(SerVer, sql);
                // An empty result sets DataSource to null and clears the grid, instead of showing
                // an empty table with headers.
                if (dt.Rows.Count > 0)
                {
                    // Binding the table makes the grid create its columns from the result, so the
                    // lookups below by name work only if the query returns those column names.
                    dgvBookings.DataSource = dt;
                    // Columns[name] returns null for a name the result lacks. Setting Width on it
                    // then throws NullReferenceException, which the catch shows after the rows are
                    // already bound.
                    dgvBookings.Columns[ResourceStrings.ReadString(56931)].Width = Constants.ReadConstant(39748);
                    dgvBookings.Columns[ResourceStrings.ReadString(56936)].Width = Constants.ReadConstant(39752);
                    dgvBookings.Columns[ResourceStrings.ReadString(56945)].Width = Constants.ReadConstant(39756);
                    dgvBookings.Columns[ResourceStrings.ReadString(13815)].Width = Constants.ReadConstant(39760);
                    dgvBookings.Columns[ResourceStrings.ReadString(56958)].Width = Constants.ReadConstant(39764);
                    dgvBookings.Columns[ResourceStrings.ReadString(56971)].Width = Constants.ReadConstant(39768);
                    dgvBookings.Columns[ResourceStrings.ReadString(4209)].Width = Constants.ReadConstant(39772);
                    dgvBookings.Columns[ResourceStrings.ReadString(56984)].Width = Constants.ReadConstant(39776);
                    dgvBookings.Columns[ResourceStrings.ReadString(57001)].Width = Constants.ReadConstant(39780);
                    dgvBookings.Columns[ResourceStrings.ReadString(57016)].Width = Constants.ReadConstant(39784);
                    dgvBookings.Columns[ResourceStrings.ReadString(57037)].Width = Constants.ReadConstant(39788);
                    dgvBookings.Columns["STATUS_NAME"].Width = Constants.ReadConstant(39792);
                    dgvBookings.Columns[ResourceStrings.ReadString(57050)].Width = Constants.ReadConstant(39796);
                    // TINHTRANG may be hidden here but stays in the row data, and
                    // dgvBookings_RowPrePaint still reads it to make rows bold.
                    dgvBookings.Columns["TINHTRANG"].Visible = Constants.ReadConstant(39800) != 0;
                }
                else
                {
                    dgvBookings.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, ResourceStrings.ReadString(36490));
            }
        }

        /// <summary>
        /// Called from txtdvkdtimkiem_TextChanged when cbohuy is checked. It takes the same steps
        /// as Baocao_banghe3_dvkd but closes the date with 57074, the tail Baocao_banghe and
        /// Baocao_banghe_timkiem also use.
        /// </summary>
        private void Baocao_banghe_dvkd()
        {
            try
            {
                string sql = ResourceStrings.ReadString(55401);
                sql += ResourceStrings.ReadString(55659);
                sql += ResourceStrings.ReadString(55853);
                sql += ResourceStrings.ReadString(56019);
                sql += ResourceStrings.ReadString(56289);
                sql += ResourceStrings.ReadString(56360);
                DataTable dt;
                sql = sql + ResourceStrings.ReadString(56630) + dalbookingngay.Value.Day + ResourceStrings.ReadString(56677) + dalbookingngay.Value.Month + ResourceStrings.ReadString(56730) + dalbookingngay.Value.Year + ResourceStrings.ReadString(57074);
                // The 56884 filter fragment wraps txtdvkdtimkiem, while the _timkiem variants wrap
                // txttimkiem with 57230.
                sql = sql + ResourceStrings.ReadString(56884) + SqlText(txtdvkdtimkiem.Text) + ResourceStrings.ReadString(7953);
                dt = clsMainClass.GetDataTable(SerVer, sql);
                if (dt.Rows.Count > 0)
                {
                    dgvBookings.DataSource = dt;
                    dgvBookings.Columns[ResourceStrings.ReadString(56931)].Width = Constants.ReadConstant(39848);
                    dgvBookings.Columns[ResourceStrings.ReadString(56936)].Width = Constants.ReadConstant(39852);
                    dgvBookings.Columns[ResourceStrings.ReadString(56945)].Width = Constants.ReadConstant(39856);
                    dgvBookings.Columns[ResourceStrings.ReadString(13815)].Width = Constants.ReadConstant(39860);
                    dgvBookings.Columns[ResourceStrings.ReadString(56958)].Width = Constants.ReadConstant(39864);
                    dgvBookings.Columns[ResourceStrings.ReadString(56971)].Width = Constants.ReadConstant(39868);
                    dgvBookings.Columns[ResourceStrings.ReadString(4209)].Width = Constants.ReadConstant(39872);
                    dgvBookings.Columns[ResourceStrings.ReadString(56984)].Width = Constants.ReadConstant(39876);
                    dgvBookings.Columns[ResourceStrings.ReadString(57001)].Width = Constants.ReadConstant(39880);
                    dgvBookings.Columns[ResourceStrings.ReadString(57016)].Width = Constants.ReadConstant(39884);
                    dgvBookings.Columns[ResourceStrings.ReadString(57037)].Width = Constants.ReadConstant(39888);
                    dgvBookings.Columns["STATUS_NAME"].Width = Constants.ReadConstant(39892);
                    dgvBookings.Columns[ResourceStrings.ReadString(57050)].Width = Constants.ReadConstant(39896);
                    dgvBookings.Columns["TINHTRANG"].Visible = Constants.ReadConstant(39900) != 0;
                }
                else
                {
                    dgvBookings.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, ResourceStrings.ReadString(36490));
            }
        }

        /// <summary>
        /// Called from txtdvkdtimkiem_TextChanged when cbocome is checked. Its date tail 57129 is
        /// not the 57269 tail used by Baocao_banghe2 and Baocao_banghe2_timkiem.
        /// </summary>
        private void Baocao_banghe2_dvkd()
        {
            try
            {
                string sql = ResourceStrings.ReadString(55401);
                sql += ResourceStrings.ReadString(55659);
                sql += ResourceStrings.ReadString(55853);
                sql += ResourceStrings.ReadString(56019);
                sql += ResourceStrings.ReadString(56289);
                sql += ResourceStrings.ReadString(56360);
                DataTable dt;
                sql = sql + ResourceStrings.ReadString(56630) + dalbookingngay.Value.Day + ResourceStrings.ReadString(56677) + dalbookingngay.Value.Month + ResourceStrings.ReadString(56730) + dalbookingngay.Value.Year + ResourceStrings.ReadString(57129);
                sql = sql + ResourceStrings.ReadString(56884) + SqlText(txtdvkdtimkiem.Text) + ResourceStrings.ReadString(7953);
                dt = clsMainClass.GetDataTable(SerVer, sql);
                if (dt.Rows.Count > 0)
                {
                    dgvBookings.DataSource = dt;
                    dgvBookings.Columns[ResourceStrings.ReadString(56931)].Width = Constants.ReadConstant(39948);
                    dgvBookings.Columns[ResourceStrings.ReadString(56936)].Width = Constants.ReadConstant(39952);
                    dgvBookings.Columns[ResourceStrings.ReadString(56945)].Width = Constants.ReadConstant(39956);
                    dgvBookings.Columns[ResourceStrings.ReadString(13815)].Width = Constants.ReadConstant(39960);
                    dgvBookings.Columns[ResourceStrings.ReadString(56958)].Width = Constants.ReadConstant(39964);
                    dgvBookings.Columns[ResourceStrings.ReadString(56971)].Width = Constants.ReadConstant(39968);
                    dgvBookings.Columns[ResourceStrings.ReadString(4209)].Width = Constants.ReadConstant(39972);
                    dgvBookings.Columns[ResourceStrings.ReadString(56984)].Width = Constants.ReadConstant(39976);
                    dgvBookings.Columns[ResourceStrings.ReadString(57001)].Width = Constants.ReadConstant(39980);
                    dgvBookings.Columns[ResourceStrings.ReadString(57016)].Width = Constants.ReadConstant(39984);
                    dgvBookings.Columns[ResourceStrings.ReadString(57037)].Width = Constants.ReadConstant(39988);
                    dgvBookings.Columns["STATUS_NAME"].Width = Constants.ReadConstant(39992);
                    dgvBookings.Columns[ResourceStrings.ReadString(57050)].Width = Constants.ReadConstant(39996);
                    dgvBookings.Columns["TINHTRANG"].Visible = Constants.ReadConstant(40000) != 0;
                }
                else
                {
                    dgvBookings.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, ResourceStrings.ReadString(36490));
            }
        }

        /// <summary>
        /// Called from txttimkiem_TextChanged when cbohuy is checked. Apart from its width
        /// constants and error title, it builds the same query text as Baocao_banghe.
        /// </summary>
        private void Baocao_banghe_timkiem()
        {
            try
            {
                string sql = ResourceStrings.ReadString(55401);
                sql += ResourceStrings.ReadString(55659);
                sql += ResourceStrings.ReadString(55853);
                sql += ResourceStrings.ReadString(56019);
                sql += ResourceStrings.ReadString(56289);
                sql += ResourceStrings.ReadString(56360);
                DataTable dt;
                sql = sql + ResourceStrings.ReadString(56630) + dalbookingngay.Value.Day + ResourceStrings.ReadString(56677) + dalbookingngay.Value.Month + ResourceStrings.ReadString(56730) + dalbookingngay.Value.Year + ResourceStrings.ReadString(57074);
                // The 57230 filter fragment wraps the quote-doubled text of txttimkiem.
                sql = sql + ResourceStrings.ReadString(57230) + SqlText(txttimkiem.Text) + ResourceStrings.ReadString(7953);
                dt = clsMainClass.GetDataTable(SerVer, sql);
                if (dt.Rows.Count > 0)
                {
                    dgvBookings.DataSource = dt;
                    dgvBookings.Columns[ResourceStrings.ReadString(56931)].Width = Constants.ReadConstant(40048);
                    dgvBookings.Columns[ResourceStrings.ReadString(56936)].Width = Constants.ReadConstant(40052);
                    dgvBookings.Columns[ResourceStrings.ReadString(56945)].Width = Constants.ReadConstant(40056);
                    dgvBookings.Columns[ResourceStrings.ReadString(13815)].Width = Constants.ReadConstant(40060);
                    dgvBookings.Columns[ResourceStrings.ReadString(56958)].Width = Constants.ReadConstant(40064);
                    dgvBookings.Columns[ResourceStrings.ReadString(56971)].Width = Constants.ReadConstant(40068);
                    dgvBookings.Columns[ResourceStrings.ReadString(4209)].Width = Constants.ReadConstant(40072);
                    dgvBookings.Columns[ResourceStrings.ReadString(56984)].Width = Constants.ReadConstant(40076);
                    dgvBookings.Columns[ResourceStrings.ReadString(57001)].Width = Constants.ReadConstant(40080);
                    dgvBookings.Columns[ResourceStrings.ReadString(57016)].Width = Constants.ReadConstant(40084);
                    dgvBookings.Columns[ResourceStrings.ReadString(57037)].Width = Constants.ReadConstant(40088);
                    dgvBookings.Columns["STATUS_NAME"].Width = Constants.ReadConstant(40092);
                    dgvBookings.Columns[ResourceStrings.ReadString(57050)].Width = Constants.ReadConstant(40096);
                    dgvBookings.Columns["TINHTRANG"].Visible = Constants.ReadConstant(40100) != 0;
                }
                else
                {
                    dgvBookings.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, ResourceStrings.ReadString(36490));
            }
        }

        /// <summary>
        /// Called from txttimkiem_TextChanged when cbocome is checked: the Baocao_banghe2 query
        /// text with the txttimkiem filter added after the date.
        /// </summary>
        private void Baocao_banghe2_timkiem()
        {
            try
            {
                string sql = ResourceStrings.ReadString(55401);
                sql += ResourceStrings.ReadString(55659);
                sql += ResourceStrings.ReadString(55853);
                sql += ResourceStrings.ReadString(56019);
                sql += ResourceStrings.ReadString(56289);
                sql += ResourceStrings.ReadString(56360);
                DataTable dt;
                sql = sql + ResourceStrings.ReadString(56630) + dalbookingngay.Value.Day + ResourceStrings.ReadString(56677) + dalbookingngay.Value.Month + ResourceStrings.ReadString(56730) + dalbookingngay.Value.Year + ResourceStrings.ReadString(57269);
                sql = sql + ResourceStrings.ReadString(57230) + SqlText(txttimkiem.Text) + ResourceStrings.ReadString(7953);
                dt = clsMainClass.GetDataTable(SerVer, sql);
                if (dt.Rows.Count > 0)
                {
                    dgvBookings.DataSource = dt;
                    dgvBookings.Columns[ResourceStrings.ReadString(56931)].Width = Constants.ReadConstant(40148);
                    dgvBookings.Columns[ResourceStrings.ReadString(56936)].Width = Constants.ReadConstant(40152);
                    dgvBookings.Columns[ResourceStrings.ReadString(56945)].Width = Constants.ReadConstant(40156);
                    dgvBookings.Columns[ResourceStrings.ReadString(13815)].Width = Constants.ReadConstant(40160);
                    dgvBookings.Columns[ResourceStrings.ReadString(56958)].Width = Constants.ReadConstant(40164);
                    dgvBookings.Columns[ResourceStrings.ReadString(56971)].Width = Constants.ReadConstant(40168);
                    dgvBookings.Columns[ResourceStrings.ReadString(4209)].Width = Constants.ReadConstant(40172);
                    dgvBookings.Columns[ResourceStrings.ReadString(56984)].Width = Constants.ReadConstant(40176);
                    dgvBookings.Columns[ResourceStrings.ReadString(57001)].Width = Constants.ReadConstant(40180);
                    dgvBookings.Columns[ResourceStrings.ReadString(57016)].Width = Constants.ReadConstant(40184);
                    dgvBookings.Columns[ResourceStrings.ReadString(57037)].Width = Constants.ReadConstant(40188);
                    dgvBookings.Columns["STATUS_NAME"].Width = Constants.ReadConstant(40192);
                    dgvBookings.Columns[ResourceStrings.ReadString(57050)].Width = Constants.ReadConstant(40196);
                    dgvBookings.Columns["TINHTRANG"].Visible = Constants.ReadConstant(40200) != 0;
                }
                else
                {
                    dgvBookings.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, ResourceStrings.ReadString(36490));
            }
        }

        /// <summary>
        /// Called from txttimkiem_TextChanged when cboxacnhan is checked: the Baocao_banghe3 query
        /// text with the txttimkiem filter added after the date.
        /// </summary>
        private void Baocao_banghe3_timkiem()
        {
            try
            {
                string sql = ResourceStrings.ReadString(55401);
                sql += ResourceStrings.ReadString(55659);
                sql += ResourceStrings.ReadString(55853);
                sql += ResourceStrings.ReadString(56019);
                sql += ResourceStrings.ReadString(56289);
                sql += ResourceStrings.ReadString(56360);
                DataTable dt;
                sql = sql + ResourceStrings.ReadString(56630) + dalbookingngay.Value.Day + ResourceStrings.ReadString(56677) + dalbookingngay.Value.Month + ResourceStrings.ReadString(56730) + dalbookingngay.Value.Year + ResourceStrings.ReadString(57370);
                sql = sql + ResourceStrings.ReadString(57230) + SqlText(txttimkiem.Text) + ResourceStrings.ReadString(7953);
                dt = clsMainClass.GetDataTable(SerVer, sql);
                if (dt.Rows.Count > 0)
                {
                    dgvBookings.DataSource = dt;
                    dgvBookings.Columns[ResourceStrings.ReadString(56931)].Width = Constants.ReadConstant(40248);
                    dgvBookings.Columns[ResourceStrings.ReadString(56936)].Width = Constants.ReadConstant(40252);
                    dgvBookings.Columns[ResourceStrings.ReadString(56945)].Width = Constants.ReadConstant(40256);
                    dgvBookings.Columns[ResourceStrings.ReadString(13815)].Width = Constants.ReadConstant(40260);
                    dgvBookings.Columns[ResourceStrings.ReadString(56958)].Width = Constants.ReadConstant(40264);
                    dgvBookings.Columns[ResourceStrings.ReadString(56971)].Width = Constants.ReadConstant(40268);
                    dgvBookings.Columns[ResourceStrings.ReadString(4209)].Width = Constants.ReadConstant(40272);
                    dgvBookings.Columns[ResourceStrings.ReadString(56984)].Width = Constants.ReadConstant(40276);
                    dgvBookings.Columns[ResourceStrings.ReadString(57001)].Width = Constants.ReadConstant(40280);
                    dgvBookings.Columns[ResourceStrings.ReadString(57016)].Width = Constants.ReadConstant(40284);
                    dgvBookings.Columns[ResourceStrings.ReadString(57037)].Width = Constants.ReadConstant(40288);
                    dgvBookings.Columns["STATUS_NAME"].Width = Constants.ReadConstant(40292);
                    dgvBookings.Columns[ResourceStrings.ReadString(57050)].Width = Constants.ReadConstant(40296);
                    dgvBookings.Columns["TINHTRANG"].Visible = Constants.ReadConstant(40300) != 0;
                }
                else
                {
                    dgvBookings.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, ResourceStrings.ReadString(36490));
            }
        }

        /// <summary>
        /// Reload for the cbohuy variant, called from load, date change, refresh, its checkbox and
        /// after the edit and double-click dialogs. Unlike Baocao_banghe2 and Baocao_banghe3, it
        /// always appends the txttimkiem filter, so text left in that box narrows this variant on
        /// every reload.
        /// </summary>
        private void Baocao_banghe()
        {
            try
            {
                string sql = ResourceStrings.ReadString(55401);
                sql += ResourceStrings.ReadString(55659);
                sql += ResourceStrings.ReadString(55853);
                sql += ResourceStrings.ReadString(56019);
                sql += ResourceStrings.ReadString(56289);
                sql += ResourceStrings.ReadString(56360);
                DataTable dt;
                sql = sql + ResourceStrings.ReadString(56630) + dalbookingngay.Value.Day + ResourceStrings.ReadString(56677) + dalbookingngay.Value.Month + ResourceStrings.ReadString(56730) + dalbookingngay.Value.Year + ResourceStrings.ReadString(57074);
                // The current search text goes in even when the box is empty.
                sql = sql + ResourceStrings.ReadString(57230) + SqlText(txttimkiem.Text) + ResourceStrings.ReadString(7953);
                dt = clsMainClass.GetDataTable(SerVer, sql);
                if (dt.Rows.Count > 0)
                {
                    dgvBookings.DataSource = dt;
                    dgvBookings.Columns[ResourceStrings.ReadString(56931)].Width = Constants.ReadConstant(40348);
                    dgvBookings.Columns[ResourceStrings.ReadString(56936)].Width = Constants.ReadConstant(40352);
                    dgvBookings.Columns[ResourceStrings.ReadString(56945)].Width = Constants.ReadConstant(40356);
                    dgvBookings.Columns[ResourceStrings.ReadString(13815)].Width = Constants.ReadConstant(40360);
                    dgvBookings.Columns[ResourceStrings.ReadString(56958)].Width = Constants.ReadConstant(40364);
                    dgvBookings.Columns[ResourceStrings.ReadString(56971)].Width = Constants.ReadConstant(40368);
                    dgvBookings.Columns[ResourceStrings.ReadString(4209)].Width = Constants.ReadConstant(40372);
                    dgvBookings.Columns[ResourceStrings.ReadString(56984)].Width = Constants.ReadConstant(40376);
                    dgvBookings.Columns[ResourceStrings.ReadString(57001)].Width = Constants.ReadConstant(40380);
                    dgvBookings.Columns[ResourceStrings.ReadString(57016)].Width = Constants.ReadConstant(40384);
                    dgvBookings.Columns[ResourceStrings.ReadString(57037)].Width = Constants.ReadConstant(40388);
                    dgvBookings.Columns["STATUS_NAME"].Width = Constants.ReadConstant(40392);
                    dgvBookings.Columns[ResourceStrings.ReadString(57050)].Width = Constants.ReadConstant(40396);
                    dgvBookings.Columns["TINHTRANG"].Visible = Constants.ReadConstant(40400) != 0;
                }
                else
                {
                    dgvBookings.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // Unlike the six variants above, this one and the next two title their error box
                // with a literal string.
                DialogResult result = MessageBox.Show(ex.Message, "Thông báo!");
            }
        }

        /// <summary>
        /// Reload for the cbocome variant. It adds no search filter, so the grid shows every row
        /// that the 57269 tail selects for the date.
        /// </summary>
        private void Baocao_banghe2()
        {
            try
            {
                string sql = ResourceStrings.ReadString(55401);
                sql += ResourceStrings.ReadString(55659);
                sql += ResourceStrings.ReadString(55853);
                sql += ResourceStrings.ReadString(56019);
                sql += ResourceStrings.ReadString(56289);
                sql += ResourceStrings.ReadString(56360);
                DataTable dt;
                sql = sql + ResourceStrings.ReadString(56630) + dalbookingngay.Value.Day + ResourceStrings.ReadString(56677) + dalbookingngay.Value.Month + ResourceStrings.ReadString(56730) + dalbookingngay.Value.Year + ResourceStrings.ReadString(57269);
                dt = clsMainClass.GetDataTable(SerVer, sql);
                if (dt.Rows.Count > 0)
                {
                    dgvBookings.DataSource = dt;
                    dgvBookings.Columns[ResourceStrings.ReadString(56931)].Width = Constants.ReadConstant(40448);
                    dgvBookings.Columns[ResourceStrings.ReadString(56936)].Width = Constants.ReadConstant(40452);
                    dgvBookings.Columns[ResourceStrings.ReadString(56945)].Width = Constants.ReadConstant(40456);
                    dgvBookings.Columns[ResourceStrings.ReadString(13815)].Width = Constants.ReadConstant(40460);
                    dgvBookings.Columns[ResourceStrings.ReadString(56958)].Width = Constants.ReadConstant(40464);
                    dgvBookings.Columns[ResourceStrings.ReadString(56971)].Width = Constants.ReadConstant(40468);
                    dgvBookings.Columns[ResourceStrings.ReadString(4209)].Width = Constants.ReadConstant(40472);
                    dgvBookings.Columns[ResourceStrings.ReadString(56984)].Width = Constants.ReadConstant(40476);
                    dgvBookings.Columns[ResourceStrings.ReadString(57001)].Width = Constants.ReadConstant(40480);
                    dgvBookings.Columns[ResourceStrings.ReadString(57016)].Width = Constants.ReadConstant(40484);
                    dgvBookings.Columns[ResourceStrings.ReadString(57037)].Width = Constants.ReadConstant(40488);
                    dgvBookings.Columns["STATUS_NAME"].Width = Constants.ReadConstant(40492);
                    dgvBookings.Columns[ResourceStrings.ReadString(57050)].Width = Constants.ReadConstant(40496);
                    dgvBookings.Columns["TINHTRANG"].Visible = Constants.ReadConstant(40500) != 0;
                }
                else
                {
                    dgvBookings.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "Thông báo!");
            }
        }

        /// <summary>
        /// Reload for the cboxacnhan variant, with the 57370 tail and no search filter.
        /// bn_addKhuVuc_Click also calls it after the add dialog closes.
        /// </summary>
        private void Baocao_banghe3()
        {
            try
            {
                string sql = ResourceStrings.ReadString(55401);
                sql += ResourceStrings.ReadString(55659);
                sql += ResourceStrings.ReadString(55853);
                sql += ResourceStrings.ReadString(56019);
                sql += ResourceStrings.ReadString(56289);
                sql += ResourceStrings.ReadString(56360);
                DataTable dt;
                sql = sql + ResourceStrings.ReadString(56630) + dalbookingngay.Value.Day + ResourceStrings.ReadString(56677) + dalbookingngay.Value.Month + ResourceStrings.ReadString(56730) + dalbookingngay.Value.Year + ResourceStrings.ReadString(57370);
                dt = clsMainClass.GetDataTable(SerVer, sql);
                if (dt.Rows.Count > 0)
                {
                    dgvBookings.DataSource = dt;
                    dgvBookings.Columns[ResourceStrings.ReadString(56931)].Width = Constants.ReadConstant(40548);
                    dgvBookings.Columns[ResourceStrings.ReadString(56936)].Width = Constants.ReadConstant(40552);
                    dgvBookings.Columns[ResourceStrings.ReadString(56945)].Width = Constants.ReadConstant(40556);
                    dgvBookings.Columns[ResourceStrings.ReadString(13815)].Width = Constants.ReadConstant(40560);
                    dgvBookings.Columns[ResourceStrings.ReadString(56958)].Width = Constants.ReadConstant(40564);
                    dgvBookings.Columns[ResourceStrings.ReadString(56971)].Width = Constants.ReadConstant(40568);
                    dgvBookings.Columns[ResourceStrings.ReadString(4209)].Width = Constants.ReadConstant(40572);
                    dgvBookings.Columns[ResourceStrings.ReadString(56984)].Width = Constants.ReadConstant(40576);
                    dgvBookings.Columns[ResourceStrings.ReadString(57001)].Width = Constants.ReadConstant(40580);
                    dgvBookings.Columns[ResourceStrings.ReadString(57016)].Width = Constants.ReadConstant(40584);
                    dgvBookings.Columns[ResourceStrings.ReadString(57037)].Width = Constants.ReadConstant(40588);
                    dgvBookings.Columns["STATUS_NAME"].Width = Constants.ReadConstant(40592);
                    dgvBookings.Columns[ResourceStrings.ReadString(57050)].Width = Constants.ReadConstant(40596);
                    dgvBookings.Columns["TINHTRANG"].Visible = Constants.ReadConstant(40600) != 0;
                }
                else
                {
                    dgvBookings.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "Thông báo!");
            }
        }
        #endregion

        /// <summary>
        /// Sums the column named by resource 4209 over every grid row and writes the result to
        /// txttongtien; with no rows the box is cleared. It is called from dgvBookings_RowPrePaint,
        /// so it runs on every row repaint.
        /// </summary>
        private void Tongtiendabooking()
        {
            try
            {
                int soDong = dgvBookings.Rows.Count;
                double tong = 0;
                if (soDong > 0)
                {
                    for (int i = 0; i < soDong; i++)
                    {
                        tong += Convert.ToDouble(dgvBookings.Rows[i].Cells[ResourceStrings.ReadString(4209)].Value.ToString());
                        // The box is rewritten after each row. Each write raises TextChanged into
                        // txttimkiem_TextChanged, which ignores it because the sender is
                        // txttongtien.
                        txttongtien.Text = tong.ToString();
                    }
                }
                else
                {
                    txttongtien.Text = "";
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, ResourceStrings.ReadString(57473));
            }
        }

        /// <summary>
        /// Reads the permission list for ID_CHUCNANG and EmployeeId and enables each action button
        /// whose token appears in it. The four tokens are the same resource strings
        /// InitializeComponent uses as those buttons' Name values. It only ever sets Enabled to
        /// true and has no catch, so a query error propagates into frm_Load.
        /// </summary>
        private void NHOMNHANVIEN()
        {
            string sql;
            DataTable dt;
            string[] dsQuyen;
            // Both identifiers pass through SqlText and are placed between fixed fragments; the
            // query ends with a literal closing quote.
            sql = ResourceStrings.ReadString(8428) + SqlText(ID_CHUCNANG) + ResourceStrings.ReadString(8519) + SqlText(EmployeeId) + "'";
            dt = clsMainClass.GetDataTable(SerVer, sql);
            // With no matching row nothing is enabled here, and the buttons keep the Enabled state
            // set in InitializeComponent.
            if (dt.Rows.Count > 0)
            {
                string quyen = dt.Rows[0][ResourceStrings.ReadString(8554)].ToString();
                // The list is split on one character taken from Constants. A token that equals
                // none of the four texts is ignored, and a repeated token just enables the same
                // button again.
                dsQuyen = quyen.Split(new char[] { (char)Constants.ReadConstant(40672) });
                foreach (string item in dsQuyen)
                {
                    if (item == ResourceStrings.ReadString(8573))
                    {
                        bn_addKhuVuc.Enabled = true;
                    }
                    if (item == ResourceStrings.ReadString(8599))
                    {
                        bn_editKhuVuc.Enabled = true;
                    }
                    if (item == ResourceStrings.ReadString(8586))
                    {
                        bn_deleteKhuVuc.Enabled = true;
                    }
                    if (item == ResourceStrings.ReadString(57500))
                    {
                        bn_quanlyxacnhan.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Order matters: the permission check runs first, then the date is set from the server
        /// clock, the staff panel is filled and the checked variant is loaded. Assigning
        /// dalbookingngay.Value can raise dalbookingngay_ValueChanged, which runs the same chain,
        /// so the grid may be queried twice on opening.
        /// </summary>
        private void frm_Load(object sender, EventArgs e)
        {
            // NHOMNHANVIEN has no catch, so a failing permission query ends frm_Load before the
            // date, staff panel and grid are set.
            NHOMNHANVIEN();
            dt_server = SerVer.GetServerTime();
            dalbookingngay.Value = dt_server;
            getThongTinNV();
            // cbohuy's starting Checked value comes from a constant in InitializeComponent. If no
            // box is checked, none of the three methods runs and the grid stays empty.
            if (cbohuy.Checked == true)
            {
                Baocao_banghe();
            }
            else if (cbocome.Checked == true)
            {
                Baocao_banghe2();
            }
            else if (cboxacnhan.Checked == true)
            {
                Baocao_banghe3();
            }
        }

        /// <summary>
        /// Reruns the checked variant for the newly picked date. The count labels are not updated
        /// here; only timer1 and the refresh button update them.
        /// </summary>
        private void dalbookingngay_ValueChanged(object sender, EventArgs e)
        {
            if (cbohuy.Checked == true)
            {
                Baocao_banghe();
            }
            else if (cbocome.Checked == true)
            {
                Baocao_banghe2();
            }
            else if (cboxacnhan.Checked == true)
            {
                Baocao_banghe3();
            }
        }

        /// <summary>
        /// Runs only for non-empty text. Clearing the box does not reload, so the grid keeps the
        /// last filtered result until another event reloads it.
        /// </summary>
        private void txtdvkdtimkiem_TextChanged(object sender, EventArgs e)
        {
            if (txtdvkdtimkiem.Text.Length > 0)
            {
                // chkdvkd is set just before it is tested, so the inner test always passes once
                // the text is non-empty.
                chkdvkd.Checked = true;
                if (chkdvkd.Checked == true)
                {
                    if (cbohuy.Checked == true)
                    {
                        Baocao_banghe_dvkd();
                    }
                    else if (cbocome.Checked == true)
                    {
                        Baocao_banghe2_dvkd();
                    }
                    else if (cboxacnhan.Checked == true)
                    {
                        Baocao_banghe3_dvkd();
                    }
                }
            }
        }

        /// <summary>
        /// Runs for both txttimkiem and txttongtien, because the designer wires both to this
        /// handler. It always reads txttimkiem. A total update is ignored and does not rerun the
        /// search query.
        /// </summary>
        private void txttimkiem_TextChanged(object sender, EventArgs e)
        {
            if (sender != txttongtien && txttimkiem.Text.Length > 0)
            {
                // chktimkiem is likewise set just before its test, so every change to non-empty
                // text in txttimkiem runs a query, once per keystroke.
                chktimkiem.Checked = true;
                if (chktimkiem.Checked == true)
                {
                    if (cbohuy.Checked == true)
                    {
                        Baocao_banghe_timkiem();
                    }
                    else if (cbocome.Checked == true)
                    {
                        Baocao_banghe2_timkiem();
                    }
                    else if (cboxacnhan.Checked == true)
                    {
                        Baocao_banghe3_timkiem();
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the four count labels first, then reloads the grid with the checked variant.
        /// The search boxes are left unchanged, so text in txttimkiem still narrows the cbohuy
        /// variant.
        /// </summary>
        private void bn_refresh_Click(object sender, EventArgs e)
        {
            loadDATABANHCON();
            if (cbohuy.Checked == true)
            {
                Baocao_banghe();
            }
            else if (cbocome.Checked == true)
            {
                Baocao_banghe2();
            }
            else if (cboxacnhan.Checked == true)
            {
                Baocao_banghe3();
            }
        }

        #region------------Hủy booking-------------
        /// <summary>
        /// Cancels every selected booking after one Yes/No confirmation, using one connection and
        /// one transaction per row. The grid is not reloaded here, so cancelled rows stay shown
        /// until the next reload.
        /// </summary>
        private void Huydulieu()
        {
            con1 = clsMainClass.ConnectForGUI(SerVer);
            con1.Open();
            // The connection and transaction are opened before the selection and the Yes/No answer
            // are checked. If nothing is selected or the user answers No, the unused transaction
            // is rolled back and the connection closed at the end of the method.
            SqlTransaction trans = con1.BeginTransaction();
            if (dgvBookings.SelectedRows.Count > 0)
            {
                DialogResult iResult;
                iResult = MessageBox.Show(ResourceStrings.ReadString(8973), "Thông báo", MessageBoxButtons.YesNo);
                if (iResult == System.Windows.Forms.DialogResult.Yes)
                {
                    // Each pass commits and then closes con1 in finally, so from the second row
                    // on, the Closed check below opens a new connection and transaction for that
                    // row. A failure on one row does not stop the loop.
                    for (int i = 0; i < dgvBookings.SelectedRows.Count; i++)
                    {
                        try
                        {
                            if (con1.State == ConnectionState.Closed)
                            {
                                con1.Open();
                                trans = con1.BeginTransaction();
                            }
                            string sql;
                            // The booking key is read from the cell at a column index taken from
                            // Constants, quote-doubled and appended after fragment 57517 with a
                            // closing quote.
                            sql = ResourceStrings.ReadString(57517) + SqlText(dgvBookings.SelectedRows[i].Cells[Constants.ReadConstant(40832)].Value.ToString()) + "'";
                            cmd1 = new SqlCommand(sql, con1, trans);
                            int rowAffect = cmd1.ExecuteNonQuery();
                            // Commits per row, so rows cancelled before a later failure stay
                            // cancelled.
                            trans.Commit();
                            MessageBox.Show("Hủy booking Thành Công!");
                            // Each row produces its own success box and history entry. The entry
                            // logs the user with resource 9075, the same text InitializeComponent
                            // puts on bn_deleteKhuVuc.
                            SerVer.StaffHistory(NGUOIDUNG.ToString(), ResourceStrings.ReadString(57588), ResourceStrings.ReadString(9075));
                        }
                        catch (Exception ex)
                        {
                            DialogResult result = MessageBox.Show(ex.Message, ResourceStrings.ReadString(2969));
                            // After Commit or Rollback, a SqlTransaction's Connection is null.
                            // This check therefore rolls back only when the failure came before
                            // the commit, such as from ExecuteNonQuery. An error from the message
                            // box or StaffHistory after the commit leaves the cancellation in
                            // place.
                            if (trans.Connection != null)
                                trans.Rollback();
                        }
                        finally
                        {
                            if (con1.State != ConnectionState.Closed)
                            {
                                con1.Close();
                                cmd1.Dispose();
                            }
                        }
                    }
                }
            }
            // When at least one row went through the loop, the finally block has already closed
            // con1, so this block runs only when nothing was selected or the user answered No.
            if (con1.State != ConnectionState.Closed)
            {
                trans.Rollback();
                con1.Close();
            }
        }

        /// <summary>
        /// Runs for each row about to be painted, and each call recomputes the whole total and
        /// restyles every row from last to first: a repaint of 20 visible rows runs both steps 20
        /// times. Every row needs non-null STATUS_NAME and TINHTRANG cells, because a null Value
        /// makes ToString throw in this handler.
        /// </summary>
        private void dgvBookings_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (dgvBookings.Rows.Count > 0)
            {
                Tongtiendabooking();
                for (int i = dgvBookings.RowCount - 1; i >= 0; i--)
                {
                    // The two status texts are compared exactly, including case and accents. Any
                    // other status leaves the row's back colour as it is.
                    if (dgvBookings.Rows[i].Cells["STATUS_NAME"].Value.ToString() == "Hủy")
                    {
                        dgvBookings.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                    }
                    else if (dgvBookings.Rows[i].Cells["STATUS_NAME"].Value.ToString() == "Đã hủy")
                    {
                        dgvBookings.Rows[i].DefaultCellStyle.BackColor = Color.Maroon;
                    }
                    // The bold check is separate from the colour check, so a row can be both
                    // coloured and bold.
                    if (dgvBookings.Rows[i].Cells["TINHTRANG"].Value.ToString() == "Tăng")
                    {
                        dgvBookings.Rows[i].DefaultCellStyle.Font = new Font(dgvBookings.DefaultCellStyle.Font, FontStyle.Bold);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Opens the confirmation form for the current cell's row, filled in from seven of its
        /// cells, and after it closes reloads the checked variant whatever the dialog returned.
        /// Nothing happens without a selected row; a missing CurrentCell or column raises an
        /// exception that is shown in a message box.
        /// </summary>
        private void dgvBookings_DoubleClick(object sender, EventArgs e)
        {
            if (dgvBookings.Rows.Count > 0)
            {
                try
                {
                    // The row comes from CurrentCell, not from SelectedRows, so when several rows
                    // are selected only the current one is used.
                    int id = dgvBookings.CurrentCell.RowIndex;
                    if (dgvBookings.SelectedRows.Count > 0)
                    {
                        frmbookingban_letan_xacnhan frm = new frmbookingban_letan_xacnhan();
                        frm.txtmabooking.Text = dgvBookings.Rows[id].Cells[ResourceStrings.ReadString(56931)].Value.ToString();
                        frm.txtmakhdat.Text = dgvBookings.Rows[id].Cells[ResourceStrings.ReadString(13815)].Value.ToString();
                        frm.txttenkhdat.Text = dgvBookings.Rows[id].Cells[ResourceStrings.ReadString(56958)].Value.ToString();
                        frm.txtsdtkh.Text = dgvBookings.Rows[id].Cells[ResourceStrings.ReadString(56971)].Value.ToString();
                        frm.txtngaybooking.Text = dgvBookings.Rows[id].Cells[ResourceStrings.ReadString(56984)].Value.ToString();
                        frm.txtgiobooking.Text = dgvBookings.Rows[id].Cells[ResourceStrings.ReadString(57001)].Value.ToString();
                        frm.txthotennv.Text = dgvBookings.Rows[id].Cells[ResourceStrings.ReadString(56945)].Value.ToString();
                        DialogResult result = frm.ShowDialog();
                        if (cbohuy.Checked == true)
                        {
                            Baocao_banghe();
                        }
                        else if (cbocome.Checked == true)
                        {
                            Baocao_banghe2();
                        }
                        else if (cboxacnhan.Checked == true)
                        {
                            Baocao_banghe3();
                        }
                    }
                }
                catch (Exception ex)
                {
                    DialogResult result = MessageBox.Show(ex.Message, ResourceStrings.ReadString(12785));
                }
            }
        }

        /// <summary>
        /// The three CheckedChanged handlers keep at most one box checked. Checking one clears the
        /// other two, whose own handlers then do nothing because their box is now unchecked.
        /// Unchecking the checked box reloads nothing and leaves all three clear.
        /// </summary>
        private void cbohuy_CheckedChanged(object sender, EventArgs e)
        {
            if (cbohuy.Checked == true)
            {
                cbocome.Checked = false;
                cboxacnhan.Checked = false;
                Baocao_banghe();
            }
        }

        /// <summary>
        /// Same pattern as cbohuy_CheckedChanged, for the cbocome variant.
        /// </summary>
        private void cbocome_CheckedChanged(object sender, EventArgs e)
        {
            if (cbocome.Checked == true)
            {
                cbohuy.Checked = false;
                cboxacnhan.Checked = false;
                Baocao_banghe2();
            }
        }

        /// <summary>
        /// Same pattern again, for the cboxacnhan variant.
        /// </summary>
        private void cboxacnhan_CheckedChanged(object sender, EventArgs e)
        {
            if (cboxacnhan.Checked == true)
            {
                cbohuy.Checked = false;
                cbocome.Checked = false;
                Baocao_banghe3();
            }
        }

        #region----- Load BK hôm nay  -----
        /// <summary>
        /// Fills four count labels for the picked date using four queries that share prefix 57681
        /// and the day, month and year. Each label gets the first cell of the first row, or empty
        /// text when a query returns no rows. A failure stops at that query and leaves the later
        /// labels unchanged.
        /// </summary>
        private void loadDATABANHCON()
        {
            try
            {
                string sql = ResourceStrings.ReadString(57681) + dalbookingngay.Value.Day + "'";
                DataTable dt;
                sql = sql + ResourceStrings.ReadString(57790) + dalbookingngay.Value.Month + ResourceStrings.ReadString(57837) + dalbookingngay.Value.Year + "'";
                dt = clsMainClass.GetDataTable(SerVer, sql);
                if (dt.Rows.Count > 0)
                {
                    lb_all.Text = dt.Rows[0][0].ToString();
                }
                else
                {
                    lb_all.Text = "";
                }
                string sql1 = ResourceStrings.ReadString(57681) + dalbookingngay.Value.Day + "'";
                DataTable dt1;
                // Same text as the first query up to the year, then tail 57884 instead of the
                // closing quote; the next two queries use tails 57927 and 57972.
                sql1 = sql1 + ResourceStrings.ReadString(57790) + dalbookingngay.Value.Month + ResourceStrings.ReadString(57837) + dalbookingngay.Value.Year + ResourceStrings.ReadString(57884);
                dt1 = clsMainClass.GetDataTable(SerVer, sql1);
                if (dt1.Rows.Count > 0)
                {
                    lb_come.Text = dt1.Rows[0][0].ToString();
                }
                else
                {
                    lb_come.Text = "";
                }
                string sql2 = ResourceStrings.ReadString(57681) + dalbookingngay.Value.Day + "'";
                DataTable dt2;
                sql2 = sql2 + ResourceStrings.ReadString(57790) + dalbookingngay.Value.Month + ResourceStrings.ReadString(57837) + dalbookingngay.Value.Year + ResourceStrings.ReadString(57927);
                dt2 = clsMainClass.GetDataTable(SerVer, sql2);
                if (dt2.Rows.Count > 0)
                {
                    lblAgentCount.Text = dt2.Rows[0][0].ToString();
                }
                else
                {
                    lblAgentCount.Text = "";
                }
                string sql3 = ResourceStrings.ReadString(57681) + dalbookingngay.Value.Day + "'";
                DataTable dt3;
                sql3 = sql3 + ResourceStrings.ReadString(57790) + dalbookingngay.Value.Month + ResourceStrings.ReadString(57837) + dalbookingngay.Value.Year + ResourceStrings.ReadString(57972);
                dt3 = clsMainClass.GetDataTable(SerVer, sql3);
                if (dt3.Rows.Count > 0)
                {
                    lb_tangruou.Text = dt3.Rows[0][0].ToString();
                }
                else
                {
                    lb_tangruou.Text = "";
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, ResourceStrings.ReadString(58015));
            }
        }
        #endregion

        /// <summary>
        /// Only the count labels are refreshed on each tick, never the grid. The interval and
        /// Enabled state come from Constants in InitializeComponent.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            loadDATABANHCON();
        }

        #region in bếp, thêm, xóa, sửa, kéo thả
        /// <summary>
        /// A right-click on a data cell moves the current cell there before showing
        /// contextMenuStrip1 at the cursor, so tsmchitiet_Click reads the clicked row. Header cells
        /// (index -1) and other mouse buttons are ignored.
        /// </summary>
        private void dgvBookings_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCell currentCell;
            Point point;
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (e.Button == MouseButtons.Right)
                {
                    currentCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dgvBookings.CurrentCell = currentCell;
                    point = dgvBookings.PointToClient(Cursor.Position);
                    contextMenuStrip1.Show(dgvBookings, point);
                }
            }
        }

        /// <summary>
        /// Opens the detail form for the current row with four of its cells. There is no catch, so
        /// a null CurrentCell or cell value throws out of the handler. The dialog result is not
        /// used and the grid is not reloaded.
        /// </summary>
        private void tsmchitiet_Click(object sender, EventArgs e)
        {
            string idbooking = dgvBookings.Rows[dgvBookings.CurrentCell.RowIndex].Cells[ResourceStrings.ReadString(56931)].Value.ToString();
            string nvcs = dgvBookings.Rows[dgvBookings.CurrentCell.RowIndex].Cells[ResourceStrings.ReadString(56945)].Value.ToString();
            string soban = dgvBookings.Rows[dgvBookings.CurrentCell.RowIndex].Cells[ResourceStrings.ReadString(57037)].Value.ToString();
            string tenkh = dgvBookings.Rows[dgvBookings.CurrentCell.RowIndex].Cells[ResourceStrings.ReadString(56958)].Value.ToString();
            frmbookingban_chitiet frm = new frmbookingban_chitiet();
            frm.txtmabooking.Text = idbooking;
            frm.txtsoban.Text = soban;
            frm.txttenkh.Text = tenkh;
            frm.txtnvcs.Text = nvcs;
            DialogResult result = frm.ShowDialog();
        }

        /// <summary>
        /// Logs the add action before showing frmbookingban_them with NGUOIDUNG as its user, so the
        /// entry is written even if the dialog is cancelled. The logged text 8897 is also
        /// bn_addKhuVuc's caption.
        /// </summary>
        private void bn_addKhuVuc_Click(object sender, EventArgs e)
        {
            frmbookingban_them frm = new frmbookingban_them();
            frm.USER_booking = NGUOIDUNG;
            SerVer.StaffHistory(NGUOIDUNG.ToString(), ResourceStrings.ReadString(58042), ResourceStrings.ReadString(8897));
            DialogResult result = frm.ShowDialog();
            // When cboxacnhan was not checked before, checking it runs Baocao_banghe3 through its
            // CheckedChanged handler, so together with the explicit call below the query runs
            // twice.
            cboxacnhan.Checked = true;
            Baocao_banghe3();
        }

        /// <summary>
        /// Opens the edit form for the current row, passing the key from a cell chosen by a column
        /// index from Constants. It logs the edit after the dialog closes, whatever the dialog
        /// returned, then reloads the checked variant.
        /// </summary>
        private void bn_editKhuVuc_Click(object sender, EventArgs e)
        {
            try
            {
                
                int id = dgvBookings.CurrentCell.RowIndex;
                if (dgvBookings.SelectedRows.Count > 0)
                {

                    frmbookingban_sua Frm = new frmbookingban_sua();
                    Frm.txtmabk.Text = dgvBookings.Rows[id].Cells[Constants.ReadConstant(41200)].Value.ToString();
                    Frm.USER_suabooking = NGUOIDUNG;

                    DialogResult result = Frm.ShowDialog();

                    // The history entry uses the same first text, 57588, as the cancel entry in
                    // Huydulieu, with 8913 (bn_editKhuVuc's caption) as the action.
                    SerVer.StaffHistory(NGUOIDUNG.ToString(), ResourceStrings.ReadString(57588), ResourceStrings.ReadString(8913));
                    if (cbohuy.Checked == true)
                    {
                        Baocao_banghe();
                    }
                    else if (cbocome.Checked == true)
                    {
                        Baocao_banghe2();
                    }
                    else if (cboxacnhan.Checked == true)
                    {
                        Baocao_banghe3();
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, ResourceStrings.ReadString(8920));
            }
        }

        /// <summary>
        /// All cancellation work happens in Huydulieu. This button starts with its Enabled value
        /// from Constants and can be switched on by NHOMNHANVIEN.
        /// </summary>
        private void bn_deleteKhuVuc_Click(object sender, EventArgs e)
        {
            Huydulieu();
        }

        /// <summary>
        /// Wired to bn_quanlyxacnhan.Click. It opens the confirmation management form modally and
        /// reloads nothing afterwards.
        /// </summary>
        private void CHOTDATA_Click(object sender, EventArgs e)
        {
            frmbookingban_quanly_xacnhan frm = new frmbookingban_quanly_xacnhan();
            DialogResult result = frm.ShowDialog();
        }
        
        #endregion

        /// <summary>
        /// Disposes the designer container, which holds timer1 and contextMenuStrip1, then lets the
        /// base form dispose its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the layout, reading every size, position, style value and caption from Constants
        /// or ResourceStrings. It also wires the events the logic relies on, including
        /// txttongtien.TextChanged to txttimkiem_TextChanged and bn_quanlyxacnhan.Click to
        /// CHOTDATA_Click. It gives the four action buttons the same Name texts that NHOMNHANVIEN
        /// looks for, and attaches no Click handler to tsmitem2.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.groupPanel1 = new GroupPanel();
            this.labelX8 = new LabelX();
            this.labelX4 = new LabelX();
            this.lb_tangruou = new LabelX();
            this.labelX3 = new LabelX();
            this.lblAgentCount = new LabelX();
            this.lb_come = new LabelX();
            this.lb_all = new LabelX();
            this.labelX7 = new LabelX();
            this.labelX5 = new LabelX();
            this.labelX2 = new LabelX();
            this.cboxacnhan = new CheckBoxX();
            this.cbocome = new CheckBoxX();
            this.cbohuy = new CheckBoxX();
            this.labelX1 = new LabelX();
            this.dalbookingngay = new DateTimeInput();
            this.dgvBookings = new DataGridViewX();
            this.groupPanel2 = new GroupPanel();
            this.expandablePanel1 = new ExpandablePanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txttongtien = new TextBoxX();
            this.txttimkiem = new TextBoxX();
            this.txtdvkdtimkiem = new TextBoxX();
            this.chkdvkd = new CheckBoxX();
            this.chktimkiem = new CheckBoxX();
            this.labelX6 = new LabelX();
            this.expandablePanel2 = new ExpandablePanel();
            this.txtbophan = new TextBoxX();
            this.txthotennv = new TextBoxX();
            this.labelX14 = new LabelX();
            this.labelX12 = new LabelX();
            this.txtmanv = new TextBoxX();
            this.labelX15 = new LabelX();
            this.txtngaysinh = new TextBoxX();
            this.labelX16 = new LabelX();
            this.labelX13 = new LabelX();
            this.txtEmployeePhone = new TextBoxX();
            this.bn_refresh = new ButtonX();
            this.bn_deleteKhuVuc = new ButtonX();
            this.bn_editKhuVuc = new ButtonX();
            this.bn_addKhuVuc = new ButtonX();
            this.groupPanel3 = new GroupPanel();
            this.bn_quanlyxacnhan = new ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.tsmchitiet = new ToolStripMenuItem();
            this.tsmitem2 = new ToolStripMenuItem();
            this.groupPanel1.SuspendLayout();
            ((ISupportInitialize)(this.dalbookingngay)).BeginInit();
            ((ISupportInitialize)(this.dgvBookings)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.expandablePanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.expandablePanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = Color.Transparent;
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(41220);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.lb_tangruou);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.lblAgentCount);
            this.groupPanel1.Controls.Add(this.lb_come);
            this.groupPanel1.Controls.Add(this.lb_all);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.cboxacnhan);
            this.groupPanel1.Controls.Add(this.cbocome);
            this.groupPanel1.Controls.Add(this.cbohuy);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.dalbookingngay);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Dock = (DockStyle)Constants.ReadConstant(41224);
            this.groupPanel1.Location = new Point(Constants.ReadConstant(41228), Constants.ReadConstant(41232));
            this.groupPanel1.Name = ResourceStrings.ReadString(9082);
            this.groupPanel1.Size = new Size(Constants.ReadConstant(41236), Constants.ReadConstant(41240));
            this.groupPanel1.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(41244);
            this.groupPanel1.Style.BackColorGradientAngle = Constants.ReadConstant(41248);
            this.groupPanel1.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(41252);
            this.groupPanel1.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(41256);
            this.groupPanel1.Style.BorderBottomWidth = Constants.ReadConstant(41260);
            this.groupPanel1.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(41264);
            this.groupPanel1.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(41268);
            this.groupPanel1.Style.BorderLeftWidth = Constants.ReadConstant(41272);
            this.groupPanel1.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(41276);
            this.groupPanel1.Style.BorderRightWidth = Constants.ReadConstant(41280);
            this.groupPanel1.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(41284);
            this.groupPanel1.Style.BorderTopWidth = Constants.ReadConstant(41288);
            this.groupPanel1.Style.CornerDiameter = Constants.ReadConstant(41292);
            this.groupPanel1.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41296);
            this.groupPanel1.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(41300);
            this.groupPanel1.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(41304);
            this.groupPanel1.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(41308);
            this.groupPanel1.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41312);
            this.groupPanel1.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41316);
            this.groupPanel1.TabIndex = Constants.ReadConstant(41320);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41324);
            this.labelX8.Location = new Point(Constants.ReadConstant(41328), Constants.ReadConstant(41332));
            this.labelX8.Name = ResourceStrings.ReadString(827);
            this.labelX8.Size = new Size(Constants.ReadConstant(41336), Constants.ReadConstant(41340));
            this.labelX8.TabIndex = Constants.ReadConstant(41344);
            this.labelX8.Text = ResourceStrings.ReadString(58075);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41348);
            this.labelX4.Location = new Point(Constants.ReadConstant(41352), Constants.ReadConstant(41356));
            this.labelX4.Name = ResourceStrings.ReadString(901);
            this.labelX4.Size = new Size(Constants.ReadConstant(41360), Constants.ReadConstant(41364));
            this.labelX4.TabIndex = Constants.ReadConstant(41368);
            this.labelX4.Text = ResourceStrings.ReadString(58094);
            // 
            // lb_tangruou
            // 
            this.lb_tangruou.BackColor = Color.Transparent;
            this.lb_tangruou.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41372);
            this.lb_tangruou.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(41376), (FontStyle)Constants.ReadConstant(41380), (GraphicsUnit)Constants.ReadConstant(41384), (byte)Constants.ReadConstant(41388));
            this.lb_tangruou.ForeColor = Color.Maroon;
            this.lb_tangruou.Location = new Point(Constants.ReadConstant(41392), Constants.ReadConstant(41396));
            this.lb_tangruou.Name = ResourceStrings.ReadString(58111);
            this.lb_tangruou.Size = new Size(Constants.ReadConstant(41400), Constants.ReadConstant(41404));
            this.lb_tangruou.TabIndex = Constants.ReadConstant(41408);
            this.lb_tangruou.Text = ResourceStrings.ReadString(58134);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41412);
            this.labelX3.Location = new Point(Constants.ReadConstant(41416), Constants.ReadConstant(41420));
            this.labelX3.Name = ResourceStrings.ReadString(1599);
            this.labelX3.Size = new Size(Constants.ReadConstant(41424), Constants.ReadConstant(41428));
            this.labelX3.TabIndex = Constants.ReadConstant(41432);
            this.labelX3.Text = ResourceStrings.ReadString(58141);
            // 
            // lblAgentCount
            // 
            this.lblAgentCount.BackColor = Color.Transparent;
            this.lblAgentCount.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41436);
            this.lblAgentCount.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(41440), (FontStyle)Constants.ReadConstant(41444), (GraphicsUnit)Constants.ReadConstant(41448), (byte)Constants.ReadConstant(41452));
            this.lblAgentCount.ForeColor = Color.Maroon;
            this.lblAgentCount.Location = new Point(Constants.ReadConstant(41456), Constants.ReadConstant(41460));
            this.lblAgentCount.Name = ResourceStrings.ReadString(58154);
            this.lblAgentCount.Size = new Size(Constants.ReadConstant(41464), Constants.ReadConstant(41468));
            this.lblAgentCount.TabIndex = Constants.ReadConstant(41472);
            this.lblAgentCount.Text = ResourceStrings.ReadString(58165);
            // 
            // lb_come
            // 
            this.lb_come.BackColor = Color.Transparent;
            this.lb_come.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41476);
            this.lb_come.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(41480), (FontStyle)Constants.ReadConstant(41484), (GraphicsUnit)Constants.ReadConstant(41488), (byte)Constants.ReadConstant(41492));
            this.lb_come.ForeColor = Color.Green;
            this.lb_come.Location = new Point(Constants.ReadConstant(41496), Constants.ReadConstant(41500));
            this.lb_come.Name = ResourceStrings.ReadString(58174);
            this.lb_come.Size = new Size(Constants.ReadConstant(41504), Constants.ReadConstant(41508));
            this.lb_come.TabIndex = Constants.ReadConstant(41512);
            this.lb_come.Text = ResourceStrings.ReadString(58189);
            // 
            // lb_all
            // 
            this.lb_all.BackColor = Color.Transparent;
            this.lb_all.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41516);
            this.lb_all.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(41520), (FontStyle)Constants.ReadConstant(41524), (GraphicsUnit)Constants.ReadConstant(41528), (byte)Constants.ReadConstant(41532));
            this.lb_all.ForeColor = Color.FromArgb(Constants.ReadConstant(41536), Constants.ReadConstant(41540), Constants.ReadConstant(41544));
            this.lb_all.Location = new Point(Constants.ReadConstant(41548), Constants.ReadConstant(41552));
            this.lb_all.Name = ResourceStrings.ReadString(58200);
            this.lb_all.Size = new Size(Constants.ReadConstant(41556), Constants.ReadConstant(41560));
            this.lb_all.TabIndex = Constants.ReadConstant(41564);
            this.lb_all.Text = ResourceStrings.ReadString(58213);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41568);
            this.labelX7.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(41572), (FontStyle)Constants.ReadConstant(41576), (GraphicsUnit)Constants.ReadConstant(41580), (byte)Constants.ReadConstant(41584));
            this.labelX7.Location = new Point(Constants.ReadConstant(41588), Constants.ReadConstant(41592));
            this.labelX7.Name = ResourceStrings.ReadString(696);
            this.labelX7.Size = new Size(Constants.ReadConstant(41596), Constants.ReadConstant(41600));
            this.labelX7.TabIndex = Constants.ReadConstant(41604);
            this.labelX7.Text = ResourceStrings.ReadString(25048);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41608);
            this.labelX5.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(41612), (FontStyle)Constants.ReadConstant(41616), (GraphicsUnit)Constants.ReadConstant(41620), (byte)Constants.ReadConstant(41624));
            this.labelX5.Location = new Point(Constants.ReadConstant(41628), Constants.ReadConstant(41632));
            this.labelX5.Name = ResourceStrings.ReadString(863);
            this.labelX5.Size = new Size(Constants.ReadConstant(41636), Constants.ReadConstant(41640));
            this.labelX5.TabIndex = Constants.ReadConstant(41644);
            this.labelX5.Text = ResourceStrings.ReadString(25048);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41648);
            this.labelX2.Location = new Point(Constants.ReadConstant(41652), Constants.ReadConstant(41656));
            this.labelX2.Name = ResourceStrings.ReadString(436);
            this.labelX2.Size = new Size(Constants.ReadConstant(41660), Constants.ReadConstant(41664));
            this.labelX2.TabIndex = Constants.ReadConstant(41668);
            this.labelX2.Text = ResourceStrings.ReadString(58224);
            // 
            // cboxacnhan
            // 
            this.cboxacnhan.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41672);
            this.cboxacnhan.Location = new Point(Constants.ReadConstant(41676), Constants.ReadConstant(41680));
            this.cboxacnhan.Name = ResourceStrings.ReadString(58251);
            this.cboxacnhan.Size = new Size(Constants.ReadConstant(41684), Constants.ReadConstant(41688));
            this.cboxacnhan.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(41692);
            this.cboxacnhan.TabIndex = Constants.ReadConstant(41696);
            this.cboxacnhan.Text = ResourceStrings.ReadString(58094);
            this.cboxacnhan.CheckedChanged += new EventHandler(this.cboxacnhan_CheckedChanged);
            // 
            // cbocome
            // 
            this.cbocome.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41700);
            this.cbocome.Location = new Point(Constants.ReadConstant(41704), Constants.ReadConstant(41708));
            this.cbocome.Name = ResourceStrings.ReadString(58274);
            this.cbocome.Size = new Size(Constants.ReadConstant(41712), Constants.ReadConstant(41716));
            this.cbocome.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(41720);
            this.cbocome.TabIndex = Constants.ReadConstant(41724);
            this.cbocome.Text = ResourceStrings.ReadString(58141);
            this.cbocome.CheckedChanged += new EventHandler(this.cbocome_CheckedChanged);
            // 
            // cbohuy
            // 
            this.cbohuy.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41728);
            this.cbohuy.Checked = Constants.ReadConstant(41732) != 0;
            this.cbohuy.CheckState = (CheckState)Constants.ReadConstant(41736);
            this.cbohuy.CheckValue = ResourceStrings.ReadString(31155);
            this.cbohuy.Location = new Point(Constants.ReadConstant(41740), Constants.ReadConstant(41744));
            this.cbohuy.Name = ResourceStrings.ReadString(37174);
            this.cbohuy.Size = new Size(Constants.ReadConstant(41748), Constants.ReadConstant(41752));
            this.cbohuy.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(41756);
            this.cbohuy.TabIndex = Constants.ReadConstant(41760);
            this.cbohuy.Text = ResourceStrings.ReadString(58293);
            this.cbohuy.CheckedChanged += new EventHandler(this.cbohuy_CheckedChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41764);
            this.labelX1.Location = new Point(Constants.ReadConstant(41768), Constants.ReadConstant(41772));
            this.labelX1.Name = ResourceStrings.ReadString(165);
            this.labelX1.Size = new Size(Constants.ReadConstant(41776), Constants.ReadConstant(41780));
            this.labelX1.TabIndex = Constants.ReadConstant(41784);
            this.labelX1.Text = ResourceStrings.ReadString(35324);
            // 
            // dalbookingngay
            // 
            this.dalbookingngay.BackgroundStyle.Class = ResourceStrings.ReadString(277);
            this.dalbookingngay.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41788);
            this.dalbookingngay.ButtonDropDown.Shortcut = (DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(41792);
            this.dalbookingngay.ButtonDropDown.Visible = Constants.ReadConstant(41796) != 0;
            this.dalbookingngay.CustomFormat = ResourceStrings.ReadString(324);
            this.dalbookingngay.Format = (DevComponents.Editors.eDateTimePickerFormat)Constants.ReadConstant(41800);
            this.dalbookingngay.IsPopupCalendarOpen = Constants.ReadConstant(41804) != 0;
            this.dalbookingngay.Location = new Point(Constants.ReadConstant(41808), Constants.ReadConstant(41812));
            this.dalbookingngay.MonthCalendar.AnnuallyMarkedDates = new DateTime[Constants.ReadConstant(41816)];
            this.dalbookingngay.MonthCalendar.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41820);
            this.dalbookingngay.MonthCalendar.CalendarDimensions = new Size(Constants.ReadConstant(41824), Constants.ReadConstant(41828));
            this.dalbookingngay.MonthCalendar.ClearButtonVisible = Constants.ReadConstant(41832) != 0;
            this.dalbookingngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(41836);
            this.dalbookingngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(41840);
            this.dalbookingngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(41844);
            this.dalbookingngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(41848);
            this.dalbookingngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(41852);
            this.dalbookingngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(41856);
            this.dalbookingngay.MonthCalendar.CommandsBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41860);
            this.dalbookingngay.MonthCalendar.DisplayMonth = new DateTime(Constants.ReadConstant(41864), Constants.ReadConstant(41868), Constants.ReadConstant(41872), Constants.ReadConstant(41876), Constants.ReadConstant(41880), Constants.ReadConstant(41884), Constants.ReadConstant(41888));
            this.dalbookingngay.MonthCalendar.MarkedDates = new DateTime[Constants.ReadConstant(41892)];
            this.dalbookingngay.MonthCalendar.MonthlyMarkedDates = new DateTime[Constants.ReadConstant(41896)];
            this.dalbookingngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(41900);
            this.dalbookingngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(41904);
            this.dalbookingngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(41908);
            this.dalbookingngay.MonthCalendar.NavigationBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(41912);
            this.dalbookingngay.MonthCalendar.TodayButtonVisible = Constants.ReadConstant(41916) != 0;
            this.dalbookingngay.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[Constants.ReadConstant(41920)];
            this.dalbookingngay.Name = ResourceStrings.ReadString(35294);
            this.dalbookingngay.Size = new Size(Constants.ReadConstant(41924), Constants.ReadConstant(41928));
            this.dalbookingngay.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(41932);
            this.dalbookingngay.TabIndex = Constants.ReadConstant(41936);
            this.dalbookingngay.ValueChanged += new EventHandler(this.dalbookingngay_ValueChanged);
            // 
            // dgvBookings
            // 
            this.dgvBookings.AllowUserToAddRows = Constants.ReadConstant(41940) != 0;
            this.dgvBookings.AllowUserToDeleteRows = Constants.ReadConstant(41944) != 0;
            this.dgvBookings.AutoSizeColumnsMode = (DataGridViewAutoSizeColumnsMode)Constants.ReadConstant(41948);
            dataGridViewCellStyle1.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(41952);
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(41956), (FontStyle)Constants.ReadConstant(41960), (GraphicsUnit)Constants.ReadConstant(41964), (byte)Constants.ReadConstant(41968));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = (DataGridViewTriState)Constants.ReadConstant(41972);
            this.dgvBookings.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBookings.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)Constants.ReadConstant(41976);
            dataGridViewCellStyle2.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(41980);
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(41984), (FontStyle)Constants.ReadConstant(41988), (GraphicsUnit)Constants.ReadConstant(41992), (byte)Constants.ReadConstant(41996));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = (DataGridViewTriState)Constants.ReadConstant(42000);
            this.dgvBookings.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBookings.Dock = (DockStyle)Constants.ReadConstant(42004);
            this.dgvBookings.EnableHeadersVisualStyles = Constants.ReadConstant(42008) != 0;
            this.dgvBookings.GridColor = Color.FromArgb(Constants.ReadConstant(42012), Constants.ReadConstant(42016), Constants.ReadConstant(42020));
            this.dgvBookings.HighlightSelectedColumnHeaders = Constants.ReadConstant(42024) != 0;
            this.dgvBookings.Location = new Point(Constants.ReadConstant(42028), Constants.ReadConstant(42032));
            this.dgvBookings.Name = ResourceStrings.ReadString(58316);
            this.dgvBookings.ReadOnly = Constants.ReadConstant(42036) != 0;
            dataGridViewCellStyle3.Alignment = (DataGridViewContentAlignment)Constants.ReadConstant(42040);
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(42044), (FontStyle)Constants.ReadConstant(42048), (GraphicsUnit)Constants.ReadConstant(42052), (byte)Constants.ReadConstant(42056));
            dataGridViewCellStyle3.ForeColor = Color.Transparent;
            dataGridViewCellStyle3.SelectionBackColor = Color.Transparent;
            dataGridViewCellStyle3.SelectionForeColor = Color.Transparent;
            dataGridViewCellStyle3.WrapMode = (DataGridViewTriState)Constants.ReadConstant(42060);
            this.dgvBookings.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBookings.RowHeadersWidth = Constants.ReadConstant(42064);
            this.dgvBookings.SelectionMode = (DataGridViewSelectionMode)Constants.ReadConstant(42068);
            this.dgvBookings.Size = new Size(Constants.ReadConstant(42072), Constants.ReadConstant(42076));
            this.dgvBookings.TabIndex = Constants.ReadConstant(42080);
            this.dgvBookings.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgvBookings_CellMouseDown);
            this.dgvBookings.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.dgvBookings_RowPrePaint);
            this.dgvBookings.DoubleClick += new EventHandler(this.dgvBookings_DoubleClick);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(42084);
            this.groupPanel2.Controls.Add(this.expandablePanel1);
            this.groupPanel2.Controls.Add(this.expandablePanel2);
            this.groupPanel2.Controls.Add(this.groupPanel1);
            this.groupPanel2.DisabledBackColor = Color.Empty;
            this.groupPanel2.Dock = (DockStyle)Constants.ReadConstant(42088);
            this.groupPanel2.Location = new Point(Constants.ReadConstant(42092), Constants.ReadConstant(42096));
            this.groupPanel2.Name = ResourceStrings.ReadString(1);
            this.groupPanel2.Size = new Size(Constants.ReadConstant(42100), Constants.ReadConstant(42104));
            this.groupPanel2.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42108);
            this.groupPanel2.Style.BackColorGradientAngle = Constants.ReadConstant(42112);
            this.groupPanel2.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42116);
            this.groupPanel2.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(42120);
            this.groupPanel2.Style.BorderBottomWidth = Constants.ReadConstant(42124);
            this.groupPanel2.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42128);
            this.groupPanel2.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(42132);
            this.groupPanel2.Style.BorderLeftWidth = Constants.ReadConstant(42136);
            this.groupPanel2.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(42140);
            this.groupPanel2.Style.BorderRightWidth = Constants.ReadConstant(42144);
            this.groupPanel2.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(42148);
            this.groupPanel2.Style.BorderTopWidth = Constants.ReadConstant(42152);
            this.groupPanel2.Style.CornerDiameter = Constants.ReadConstant(42156);
            this.groupPanel2.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(42160);
            this.groupPanel2.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(42164);
            this.groupPanel2.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42168);
            this.groupPanel2.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(42172);
            this.groupPanel2.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(42176);
            this.groupPanel2.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(42180);
            this.groupPanel2.TabIndex = Constants.ReadConstant(42184);
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(42188);
            this.expandablePanel1.Controls.Add(this.panel2);
            this.expandablePanel1.Controls.Add(this.panel1);
            this.expandablePanel1.DisabledBackColor = Color.Empty;
            this.expandablePanel1.Dock = (DockStyle)Constants.ReadConstant(42192);
            this.expandablePanel1.Location = new Point(Constants.ReadConstant(42196), Constants.ReadConstant(42200));
            this.expandablePanel1.Name = ResourceStrings.ReadString(9261);
            this.expandablePanel1.Size = new Size(Constants.ReadConstant(42204), Constants.ReadConstant(42208));
            this.expandablePanel1.Style.Alignment = (System.Drawing.StringAlignment)Constants.ReadConstant(42212);
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42216);
            this.expandablePanel1.Style.BackColor2.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42220);
            this.expandablePanel1.Style.Border = (DevComponents.DotNetBar.eBorderType)Constants.ReadConstant(42224);
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42228);
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42232);
            this.expandablePanel1.Style.GradientAngle = Constants.ReadConstant(42236);
            this.expandablePanel1.TabIndex = Constants.ReadConstant(42240);
            this.expandablePanel1.TitleStyle.Alignment = (System.Drawing.StringAlignment)Constants.ReadConstant(42244);
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42248);
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42252);
            this.expandablePanel1.TitleStyle.Border = (DevComponents.DotNetBar.eBorderType)Constants.ReadConstant(42256);
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42260);
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42264);
            this.expandablePanel1.TitleStyle.GradientAngle = Constants.ReadConstant(42268);
            this.expandablePanel1.TitleText = ResourceStrings.ReadString(58343);
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Transparent;
            this.panel2.Controls.Add(this.dgvBookings);
            this.panel2.Dock = (DockStyle)Constants.ReadConstant(42272);
            this.panel2.Location = new Point(Constants.ReadConstant(42276), Constants.ReadConstant(42280));
            this.panel2.Name = ResourceStrings.ReadString(34565);
            this.panel2.Size = new Size(Constants.ReadConstant(42284), Constants.ReadConstant(42288));
            this.panel2.TabIndex = Constants.ReadConstant(42292);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.txttongtien);
            this.panel1.Controls.Add(this.txttimkiem);
            this.panel1.Controls.Add(this.txtdvkdtimkiem);
            this.panel1.Controls.Add(this.chkdvkd);
            this.panel1.Controls.Add(this.chktimkiem);
            this.panel1.Controls.Add(this.labelX6);
            this.panel1.Dock = (DockStyle)Constants.ReadConstant(42296);
            this.panel1.Location = new Point(Constants.ReadConstant(42300), Constants.ReadConstant(42304));
            this.panel1.Name = ResourceStrings.ReadString(34510);
            this.panel1.Size = new Size(Constants.ReadConstant(42308), Constants.ReadConstant(42312));
            this.panel1.TabIndex = Constants.ReadConstant(42316);
            // 
            // txttongtien
            // 
            this.txttongtien.Border.Class = ResourceStrings.ReadString(80);
            this.txttongtien.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(42320);
            this.txttongtien.Location = new Point(Constants.ReadConstant(42324), Constants.ReadConstant(42328));
            this.txttongtien.Name = ResourceStrings.ReadString(58386);
            this.txttongtien.ReadOnly = Constants.ReadConstant(42332) != 0;
            this.txttongtien.Size = new Size(Constants.ReadConstant(42336), Constants.ReadConstant(42340));
            this.txttongtien.TabIndex = Constants.ReadConstant(42344);
            this.txttongtien.TextChanged += new EventHandler(this.txttimkiem_TextChanged);
            // 
            // txttimkiem
            // 
            this.txttimkiem.Border.Class = ResourceStrings.ReadString(80);
            this.txttimkiem.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(42348);
            this.txttimkiem.Location = new Point(Constants.ReadConstant(42352), Constants.ReadConstant(42356));
            this.txttimkiem.Name = ResourceStrings.ReadString(9171);
            this.txttimkiem.Size = new Size(Constants.ReadConstant(42360), Constants.ReadConstant(42364));
            this.txttimkiem.TabIndex = Constants.ReadConstant(42368);
            this.txttimkiem.TextChanged += new EventHandler(this.txttimkiem_TextChanged);
            // 
            // txtdvkdtimkiem
            // 
            this.txtdvkdtimkiem.Border.Class = ResourceStrings.ReadString(80);
            this.txtdvkdtimkiem.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(42372);
            this.txtdvkdtimkiem.Location = new Point(Constants.ReadConstant(42376), Constants.ReadConstant(42380));
            this.txtdvkdtimkiem.Name = ResourceStrings.ReadString(9204);
            this.txtdvkdtimkiem.Size = new Size(Constants.ReadConstant(42384), Constants.ReadConstant(42388));
            this.txtdvkdtimkiem.TabIndex = Constants.ReadConstant(42392);
            this.txtdvkdtimkiem.TextChanged += new EventHandler(this.txtdvkdtimkiem_TextChanged);
            // 
            // chkdvkd
            // 
            this.chkdvkd.BackColor = Color.Transparent;
            this.chkdvkd.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(42396);
            this.chkdvkd.CheckBoxStyle = (DevComponents.DotNetBar.eCheckBoxStyle)Constants.ReadConstant(42400);
            this.chkdvkd.Location = new Point(Constants.ReadConstant(42404), Constants.ReadConstant(42408));
            this.chkdvkd.Name = ResourceStrings.ReadString(9238);
            this.chkdvkd.Size = new Size(Constants.ReadConstant(42412), Constants.ReadConstant(42416));
            this.chkdvkd.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(42420);
            this.chkdvkd.TabIndex = Constants.ReadConstant(42424);
            this.chkdvkd.Text = ResourceStrings.ReadString(4253);
            // 
            // chktimkiem
            // 
            this.chktimkiem.BackColor = Color.Transparent;
            this.chktimkiem.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(42428);
            this.chktimkiem.CheckBoxStyle = (DevComponents.DotNetBar.eCheckBoxStyle)Constants.ReadConstant(42432);
            this.chktimkiem.Location = new Point(Constants.ReadConstant(42436), Constants.ReadConstant(42440));
            this.chktimkiem.Name = ResourceStrings.ReadString(9223);
            this.chktimkiem.Size = new Size(Constants.ReadConstant(42444), Constants.ReadConstant(42448));
            this.chktimkiem.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(42452);
            this.chktimkiem.TabIndex = Constants.ReadConstant(42456);
            this.chktimkiem.Text = ResourceStrings.ReadString(4226);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(42460);
            this.labelX6.Location = new Point(Constants.ReadConstant(42464), Constants.ReadConstant(42468));
            this.labelX6.Name = ResourceStrings.ReadString(460);
            this.labelX6.Size = new Size(Constants.ReadConstant(42472), Constants.ReadConstant(42476));
            this.labelX6.TabIndex = Constants.ReadConstant(42480);
            this.labelX6.Text = ResourceStrings.ReadString(58415);
            // 
            // expandablePanel2
            // 
            this.expandablePanel2.CanvasColor = SystemColors.Control;
            this.expandablePanel2.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(42484);
            this.expandablePanel2.Controls.Add(this.txtbophan);
            this.expandablePanel2.Controls.Add(this.txthotennv);
            this.expandablePanel2.Controls.Add(this.labelX14);
            this.expandablePanel2.Controls.Add(this.labelX12);
            this.expandablePanel2.Controls.Add(this.txtmanv);
            this.expandablePanel2.Controls.Add(this.labelX15);
            this.expandablePanel2.Controls.Add(this.txtngaysinh);
            this.expandablePanel2.Controls.Add(this.labelX16);
            this.expandablePanel2.Controls.Add(this.labelX13);
            this.expandablePanel2.Controls.Add(this.txtEmployeePhone);
            this.expandablePanel2.DisabledBackColor = Color.Empty;
            this.expandablePanel2.Dock = (DockStyle)Constants.ReadConstant(42488);
            this.expandablePanel2.Location = new Point(Constants.ReadConstant(42492), Constants.ReadConstant(42496));
            this.expandablePanel2.Name = ResourceStrings.ReadString(58442);
            this.expandablePanel2.Size = new Size(Constants.ReadConstant(42500), Constants.ReadConstant(42504));
            this.expandablePanel2.Style.Alignment = (System.Drawing.StringAlignment)Constants.ReadConstant(42508);
            this.expandablePanel2.Style.BackColor1.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42512);
            this.expandablePanel2.Style.BackColor2.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42516);
            this.expandablePanel2.Style.Border = (DevComponents.DotNetBar.eBorderType)Constants.ReadConstant(42520);
            this.expandablePanel2.Style.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42524);
            this.expandablePanel2.Style.ForeColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42528);
            this.expandablePanel2.Style.GradientAngle = Constants.ReadConstant(42532);
            this.expandablePanel2.TabIndex = Constants.ReadConstant(42536);
            this.expandablePanel2.TitleStyle.Alignment = (System.Drawing.StringAlignment)Constants.ReadConstant(42540);
            this.expandablePanel2.TitleStyle.BackColor1.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42544);
            this.expandablePanel2.TitleStyle.BackColor2.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42548);
            this.expandablePanel2.TitleStyle.Border = (DevComponents.DotNetBar.eBorderType)Constants.ReadConstant(42552);
            this.expandablePanel2.TitleStyle.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42556);
            this.expandablePanel2.TitleStyle.ForeColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42560);
            this.expandablePanel2.TitleStyle.GradientAngle = Constants.ReadConstant(42564);
            this.expandablePanel2.TitleText = ResourceStrings.ReadString(58475);
            // 
            // txtbophan
            // 
            this.txtbophan.Border.Class = ResourceStrings.ReadString(80);
            this.txtbophan.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(42568);
            this.txtbophan.Location = new Point(Constants.ReadConstant(42572), Constants.ReadConstant(42576));
            this.txtbophan.Name = ResourceStrings.ReadString(4403);
            this.txtbophan.ReadOnly = Constants.ReadConstant(42580) != 0;
            this.txtbophan.Size = new Size(Constants.ReadConstant(42584), Constants.ReadConstant(42588));
            this.txtbophan.TabIndex = Constants.ReadConstant(42592);
            // 
            // txthotennv
            // 
            this.txthotennv.Border.Class = ResourceStrings.ReadString(80);
            this.txthotennv.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(42596);
            this.txthotennv.Location = new Point(Constants.ReadConstant(42600), Constants.ReadConstant(42604));
            this.txthotennv.Name = ResourceStrings.ReadString(4532);
            this.txthotennv.ReadOnly = Constants.ReadConstant(42608) != 0;
            this.txthotennv.Size = new Size(Constants.ReadConstant(42612), Constants.ReadConstant(42616));
            this.txthotennv.TabIndex = Constants.ReadConstant(42620);
            // 
            // labelX14
            // 
            this.labelX14.BackColor = Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(42624);
            this.labelX14.Location = new Point(Constants.ReadConstant(42628), Constants.ReadConstant(42632));
            this.labelX14.Name = ResourceStrings.ReadString(4553);
            this.labelX14.Size = new Size(Constants.ReadConstant(42636), Constants.ReadConstant(42640));
            this.labelX14.TabIndex = Constants.ReadConstant(42644);
            this.labelX14.Text = ResourceStrings.ReadString(4570);
            // 
            // labelX12
            // 
            this.labelX12.BackColor = Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(42648);
            this.labelX12.Location = new Point(Constants.ReadConstant(42652), Constants.ReadConstant(42656));
            this.labelX12.Name = ResourceStrings.ReadString(4589);
            this.labelX12.Size = new Size(Constants.ReadConstant(42660), Constants.ReadConstant(42664));
            this.labelX12.TabIndex = Constants.ReadConstant(42668);
            this.labelX12.Text = ResourceStrings.ReadString(4606);
            // 
            // txtmanv
            // 
            this.txtmanv.Border.Class = ResourceStrings.ReadString(80);
            this.txtmanv.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(42672);
            this.txtmanv.Location = new Point(Constants.ReadConstant(42676), Constants.ReadConstant(42680));
            this.txtmanv.Name = ResourceStrings.ReadString(4422);
            this.txtmanv.ReadOnly = Constants.ReadConstant(42684) != 0;
            this.txtmanv.Size = new Size(Constants.ReadConstant(42688), Constants.ReadConstant(42692));
            this.txtmanv.TabIndex = Constants.ReadConstant(42696);
            // 
            // labelX15
            // 
            this.labelX15.BackColor = Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(42700);
            this.labelX15.Location = new Point(Constants.ReadConstant(42704), Constants.ReadConstant(42708));
            this.labelX15.Name = ResourceStrings.ReadString(4515);
            this.labelX15.Size = new Size(Constants.ReadConstant(42712), Constants.ReadConstant(42716));
            this.labelX15.TabIndex = Constants.ReadConstant(42720);
            this.labelX15.Text = ResourceStrings.ReadString(4226);
            // 
            // txtngaysinh
            // 
            this.txtngaysinh.Border.Class = ResourceStrings.ReadString(80);
            this.txtngaysinh.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(42724);
            this.txtngaysinh.Location = new Point(Constants.ReadConstant(42728), Constants.ReadConstant(42732));
            this.txtngaysinh.Name = ResourceStrings.ReadString(4492);
            this.txtngaysinh.ReadOnly = Constants.ReadConstant(42736) != 0;
            this.txtngaysinh.Size = new Size(Constants.ReadConstant(42740), Constants.ReadConstant(42744));
            this.txtngaysinh.TabIndex = Constants.ReadConstant(42748);
            // 
            // labelX16
            // 
            this.labelX16.BackColor = Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(42752);
            this.labelX16.Location = new Point(Constants.ReadConstant(42756), Constants.ReadConstant(42760));
            this.labelX16.Name = ResourceStrings.ReadString(4460);
            this.labelX16.Size = new Size(Constants.ReadConstant(42764), Constants.ReadConstant(42768));
            this.labelX16.TabIndex = Constants.ReadConstant(42772);
            this.labelX16.Text = ResourceStrings.ReadString(4477);
            // 
            // labelX13
            // 
            this.labelX13.BackColor = Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(42776);
            this.labelX13.Location = new Point(Constants.ReadConstant(42780), Constants.ReadConstant(42784));
            this.labelX13.Name = ResourceStrings.ReadString(4691);
            this.labelX13.Size = new Size(Constants.ReadConstant(42788), Constants.ReadConstant(42792));
            this.labelX13.TabIndex = Constants.ReadConstant(42796);
            this.labelX13.Text = ResourceStrings.ReadString(4708);
            // 
            // txtEmployeePhone
            // 
            this.txtEmployeePhone.Border.Class = ResourceStrings.ReadString(80);
            this.txtEmployeePhone.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(42800);
            this.txtEmployeePhone.Location = new Point(Constants.ReadConstant(42804), Constants.ReadConstant(42808));
            this.txtEmployeePhone.Name = ResourceStrings.ReadString(4374);
            this.txtEmployeePhone.ReadOnly = Constants.ReadConstant(42812) != 0;
            this.txtEmployeePhone.Size = new Size(Constants.ReadConstant(42816), Constants.ReadConstant(42820));
            this.txtEmployeePhone.TabIndex = Constants.ReadConstant(42824);
            // 
            // bn_refresh
            // 
            this.bn_refresh.AccessibleRole = (AccessibleRole)Constants.ReadConstant(42828);
            this.bn_refresh.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(42832);
            this.bn_refresh.Location = new Point(Constants.ReadConstant(42836), Constants.ReadConstant(42840));
            this.bn_refresh.Name = ResourceStrings.ReadString(9331);
            this.bn_refresh.Size = new Size(Constants.ReadConstant(42844), Constants.ReadConstant(42848));
            this.bn_refresh.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(42852);
            this.bn_refresh.TabIndex = Constants.ReadConstant(42856);
            this.bn_refresh.Text = ResourceStrings.ReadString(9350);
            this.bn_refresh.Click += new EventHandler(this.bn_refresh_Click);
            // 
            // bn_deleteKhuVuc
            // 
            this.bn_deleteKhuVuc.AccessibleRole = (AccessibleRole)Constants.ReadConstant(42860);
            this.bn_deleteKhuVuc.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(42864);
            this.bn_deleteKhuVuc.Enabled = Constants.ReadConstant(42868) != 0;
            this.bn_deleteKhuVuc.Location = new Point(Constants.ReadConstant(42872), Constants.ReadConstant(42876));
            this.bn_deleteKhuVuc.Name = ResourceStrings.ReadString(8586);
            this.bn_deleteKhuVuc.Size = new Size(Constants.ReadConstant(42880), Constants.ReadConstant(42884));
            this.bn_deleteKhuVuc.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(42888);
            this.bn_deleteKhuVuc.TabIndex = Constants.ReadConstant(42892);
            this.bn_deleteKhuVuc.Text = ResourceStrings.ReadString(9075);
            this.bn_deleteKhuVuc.Click += new EventHandler(this.bn_deleteKhuVuc_Click);
            // 
            // bn_editKhuVuc
            // 
            this.bn_editKhuVuc.AccessibleRole = (AccessibleRole)Constants.ReadConstant(42896);
            this.bn_editKhuVuc.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(42900);
            this.bn_editKhuVuc.Enabled = Constants.ReadConstant(42904) != 0;
            this.bn_editKhuVuc.Location = new Point(Constants.ReadConstant(42908), Constants.ReadConstant(42912));
            this.bn_editKhuVuc.Name = ResourceStrings.ReadString(8599);
            this.bn_editKhuVuc.Size = new Size(Constants.ReadConstant(42916), Constants.ReadConstant(42920));
            this.bn_editKhuVuc.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(42924);
            this.bn_editKhuVuc.TabIndex = Constants.ReadConstant(42928);
            this.bn_editKhuVuc.Text = ResourceStrings.ReadString(8913);
            this.bn_editKhuVuc.Click += new EventHandler(this.bn_editKhuVuc_Click);
            // 
            // bn_addKhuVuc
            // 
            this.bn_addKhuVuc.AccessibleRole = (AccessibleRole)Constants.ReadConstant(42932);
            this.bn_addKhuVuc.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(42936);
            this.bn_addKhuVuc.Enabled = Constants.ReadConstant(42940) != 0;
            this.bn_addKhuVuc.Location = new Point(Constants.ReadConstant(42944), Constants.ReadConstant(42948));
            this.bn_addKhuVuc.Name = ResourceStrings.ReadString(8573);
            this.bn_addKhuVuc.Size = new Size(Constants.ReadConstant(42952), Constants.ReadConstant(42956));
            this.bn_addKhuVuc.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(42960);
            this.bn_addKhuVuc.TabIndex = Constants.ReadConstant(42964);
            this.bn_addKhuVuc.Text = ResourceStrings.ReadString(8897);
            this.bn_addKhuVuc.Click += new EventHandler(this.bn_addKhuVuc_Click);
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(42968);
            this.groupPanel3.Controls.Add(this.bn_quanlyxacnhan);
            this.groupPanel3.Controls.Add(this.bn_refresh);
            this.groupPanel3.Controls.Add(this.bn_deleteKhuVuc);
            this.groupPanel3.Controls.Add(this.bn_editKhuVuc);
            this.groupPanel3.Controls.Add(this.bn_addKhuVuc);
            this.groupPanel3.DisabledBackColor = Color.Empty;
            this.groupPanel3.Dock = (DockStyle)Constants.ReadConstant(42972);
            this.groupPanel3.Location = new Point(Constants.ReadConstant(42976), Constants.ReadConstant(42980));
            this.groupPanel3.Name = ResourceStrings.ReadString(142);
            this.groupPanel3.Size = new Size(Constants.ReadConstant(42984), Constants.ReadConstant(42988));
            this.groupPanel3.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(42992);
            this.groupPanel3.Style.BackColorGradientAngle = Constants.ReadConstant(42996);
            this.groupPanel3.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(43000);
            this.groupPanel3.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(43004);
            this.groupPanel3.Style.BorderBottomWidth = Constants.ReadConstant(43008);
            this.groupPanel3.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(43012);
            this.groupPanel3.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(43016);
            this.groupPanel3.Style.BorderLeftWidth = Constants.ReadConstant(43020);
            this.groupPanel3.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(43024);
            this.groupPanel3.Style.BorderRightWidth = Constants.ReadConstant(43028);
            this.groupPanel3.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(43032);
            this.groupPanel3.Style.BorderTopWidth = Constants.ReadConstant(43036);
            this.groupPanel3.Style.CornerDiameter = Constants.ReadConstant(43040);
            this.groupPanel3.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(43044);
            this.groupPanel3.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(43048);
            this.groupPanel3.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(43052);
            this.groupPanel3.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(43056);
            this.groupPanel3.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(43060);
            this.groupPanel3.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(43064);
            this.groupPanel3.TabIndex = Constants.ReadConstant(43068);
            // 
            // bn_quanlyxacnhan
            // 
            this.bn_quanlyxacnhan.AccessibleRole = (AccessibleRole)Constants.ReadConstant(43072);
            this.bn_quanlyxacnhan.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(43076);
            this.bn_quanlyxacnhan.Enabled = Constants.ReadConstant(43080) != 0;
            this.bn_quanlyxacnhan.Location = new Point(Constants.ReadConstant(43084), Constants.ReadConstant(43088));
            this.bn_quanlyxacnhan.Name = ResourceStrings.ReadString(57500);
            this.bn_quanlyxacnhan.Size = new Size(Constants.ReadConstant(43092), Constants.ReadConstant(43096));
            this.bn_quanlyxacnhan.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(43100);
            this.bn_quanlyxacnhan.TabIndex = Constants.ReadConstant(43104);
            this.bn_quanlyxacnhan.Text = ResourceStrings.ReadString(58514);
            this.bn_quanlyxacnhan.Click += new EventHandler(this.CHOTDATA_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = Constants.ReadConstant(43108) != 0;
            this.timer1.Interval = Constants.ReadConstant(43112);
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsmchitiet,
            this.tsmitem2});
            this.contextMenuStrip1.Name = ResourceStrings.ReadString(26906);
            this.contextMenuStrip1.Size = new Size(Constants.ReadConstant(43128), Constants.ReadConstant(43132));
            // 
            // tsmchitiet
            // 
            this.tsmchitiet.Name = ResourceStrings.ReadString(26941);
            this.tsmchitiet.Size = new Size(Constants.ReadConstant(43136), Constants.ReadConstant(43140));
            this.tsmchitiet.Text = ResourceStrings.ReadString(58555);
            this.tsmchitiet.Click += new EventHandler(this.tsmchitiet_Click);
            // 
            // tsmitem2
            // 
            this.tsmitem2.Name = ResourceStrings.ReadString(27005);
            this.tsmitem2.Size = new Size(Constants.ReadConstant(43144), Constants.ReadConstant(43148));
            this.tsmitem2.Text = ResourceStrings.ReadString(27042);
            // 
            // frmBookingban
            // 
            this.ClientSize = new Size(Constants.ReadConstant(43152), Constants.ReadConstant(43156));
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel3);
            this.FormBorderStyle = (FormBorderStyle)Constants.ReadConstant(43160);
            this.Name = ResourceStrings.ReadString(58580);
            this.StartPosition = (FormStartPosition)Constants.ReadConstant(43164);
            this.Text = ResourceStrings.ReadString(12903);
            this.Load += new EventHandler(this.frm_Load);
            this.groupPanel1.ResumeLayout(Constants.ReadConstant(43168) != 0);
            ((ISupportInitialize)(this.dalbookingngay)).EndInit();
            ((ISupportInitialize)(this.dgvBookings)).EndInit();
            this.groupPanel2.ResumeLayout(Constants.ReadConstant(43172) != 0);
            this.expandablePanel1.ResumeLayout(Constants.ReadConstant(43176) != 0);
            this.panel2.ResumeLayout(Constants.ReadConstant(43180) != 0);
            this.panel1.ResumeLayout(Constants.ReadConstant(43184) != 0);
            this.expandablePanel2.ResumeLayout(Constants.ReadConstant(43188) != 0);
            this.groupPanel3.ResumeLayout(Constants.ReadConstant(43192) != 0);
            this.contextMenuStrip1.ResumeLayout(Constants.ReadConstant(43196) != 0);
            this.ResumeLayout(Constants.ReadConstant(43200) != 0);
        }
        #endregion

        private GroupPanel groupPanel1;
        /// <summary>
        /// Grid whose DataSource every Baocao method replaces. Its rows drive the total, the row
        /// colours, and the keys read by the edit, cancel, detail and confirm actions.
        /// </summary>
        private DataGridViewX dgvBookings;
        private GroupPanel groupPanel2;
        /// <summary>
        /// Search box whose text every txttimkiem-filtered variant, Baocao_banghe included, reads
        /// on each reload.
        /// </summary>
        private TextBoxX txttimkiem;
        /// <summary>
        /// Search box read only by the three _dvkd variants, which run as the user types into it.
        /// </summary>
        private TextBoxX txtdvkdtimkiem;
        /// <summary>
        /// Set to true by the search handlers and never cleared anywhere in this class.
        /// </summary>
        private CheckBoxX chktimkiem;
        private CheckBoxX chkdvkd;
        private ButtonX bn_refresh;
        /// <summary>
        /// bn_deleteKhuVuc, bn_editKhuVuc, bn_addKhuVuc and bn_quanlyxacnhan start with Enabled
        /// from Constants and are only ever switched on, by NHOMNHANVIEN.
        /// </summary>
        private ButtonX bn_deleteKhuVuc;
        private ButtonX bn_editKhuVuc;
        private ButtonX bn_addKhuVuc;
        private GroupPanel groupPanel3;
        private ExpandablePanel expandablePanel2;
        /// <summary>
        /// Public staff panel boxes that getThongTinNV fills from the employee row by column
        /// position.
        /// </summary>
        public TextBoxX txtmanv;
        public TextBoxX txtEmployeePhone;
        public TextBoxX txtbophan;
        public LabelX labelX16;
        public LabelX labelX13;
        public TextBoxX txtngaysinh;
        public LabelX labelX15;
        public LabelX labelX12;
        public LabelX labelX14;
        public TextBoxX txthotennv;
        /// <summary>
        /// Date read by every query on the form. Changing it reloads the grid but not the count
        /// labels.
        /// </summary>
        private DateTimeInput dalbookingngay;
        private LabelX labelX1;
        /// <summary>
        /// Together with cbocome and cboxacnhan, decides which query variant every reload runs.
        /// </summary>
        private CheckBoxX cbohuy;
        private ButtonX bn_quanlyxacnhan;
        public LabelX labelX2;
        private CheckBoxX cboxacnhan;
        private CheckBoxX cbocome;
        private ExpandablePanel expandablePanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        public LabelX labelX4;
        public LabelX labelX3;
        /// <summary>
        /// Drives loadDATABANHCON through timer1_Tick.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// lb_all, lb_come, this label and lb_tangruou receive the four counts of loadDATABANHCON,
        /// in that order.
        /// </summary>
        public LabelX lblAgentCount;
        public LabelX lb_come;
        public LabelX lb_all;
        public LabelX labelX5;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsmchitiet;
        /// <summary>
        /// Context menu entry with no Click handler attached.
        /// </summary>
        private ToolStripMenuItem tsmitem2;
        /// <summary>
        /// Read-only total box written by Tongtiendabooking; its TextChanged goes to
        /// txttimkiem_TextChanged.
        /// </summary>
        private TextBoxX txttongtien;
        public LabelX labelX6;
        public LabelX labelX8;
        public LabelX lb_tangruou;
        public LabelX labelX7;
        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private IContainer components = null;
    }
}
