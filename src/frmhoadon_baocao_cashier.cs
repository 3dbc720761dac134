/*
 * Builds a query text from resource strings and values read from the form's date pickers, runs it
 * through the shared connection, and shows the resulting table in the grid. Each Build*Query
 * method starts from BuildBaseQuery and appends a date condition, and AppendCodeFilter can then
 * add the text typed in txtMaHD. The eight Search* wrappers each pair one builder with or without
 * the code filter, pass the text to ShowResult and turn any exception into a message box.
 * btnGetdata_Click picks the wrappers to run from the checked options and from whether txtMaHD is
 * empty, then ShowRowCount refreshes the count box from whatever the grid now holds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using Support;
namespace PellaLio.Admin
{
    public partial class frmhoadon_baocao_cashier : OfficeForm
    {
        public string TAIKHOAN;
        /// <summary>
        /// One settings object serves every search; ShowResult hands it each finished query text
        /// through GetDataTable.
        /// </summary>
        private ConnectionSettings connection = new ConnectionSettings();
        public frmhoadon_baocao_cashier()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Joins three resource strings in a fixed order. Every date builder starts with this text,
        /// so its own condition always follows it.
        /// </summary>
        private string BuildBaseQuery()
        {
            string text = ResourceStrings.ReadString(63898);
            text += ResourceStrings.ReadString(64126);
            text += ResourceStrings.ReadString(64406);
            return text;
        }
        /// <summary>
        /// Only ever appended after a date builder's text, never used alone. Each single quote in
        /// the typed code is doubled, so a quote stays inside the quoted value instead of ending
        /// it.
        /// </summary>
        private string AppendCodeFilter(string text)
        {
            return string.Concat(text, ResourceStrings.ReadString(64716), txtMaHD.Text.Replace("'", "''"), ResourceStrings.ReadString(7953));
        }
        /// <summary>
        /// If the first fetch returns at least one row, the grid is bound to a table from running
        /// the same query again. With zero rows the data source is set to null, which empties the
        /// grid. An exception from GetDataTable leaves the grid unchanged and passes to the
        /// caller's catch.
        /// </summary>
        private void ShowResult(string text)
        {
            DataTable dataSource = connection.GetDataTable(text);
            if (dataSource.Rows.Count > 0)
            {
                dgvThongTinHoaDon.DataSource = connection.GetDataTable(text);
            }
            else
            {
                dgvThongTinHoaDon.DataSource = null;
            }
        }
        /// <summary>
        /// Reads only dtetokhaibb_11, split into day, month and year. string.Concat writes the
        /// integers without padding, so day 5 and month 3 appear as "5" and "3".
        /// </summary>
        private string BuildDayQuery()
        {
            return string.Concat(new object[]
            {
                BuildBaseQuery(),
                ResourceStrings.ReadString(63157),
                dtetokhaibb_11.Value.Day,
                ResourceStrings.ReadString(63210),
                dtetokhaibb_11.Value.Month,
                ResourceStrings.ReadString(63269),
                dtetokhaibb_11.Value.Year,
                ResourceStrings.ReadString(2662)
            });
        }
        /// <summary>
        /// Reads the month and year of dteto_ngayxacnhan; its day part plays no role.
        /// </summary>
        private string BuildMonthQuery()
        {
            return string.Concat(new object[]
            {
                BuildBaseQuery(),
                ResourceStrings.ReadString(64753),
                dteto_ngayxacnhan.Value.Month,
                ResourceStrings.ReadString(63269),
                dteto_ngayxacnhan.Value.Year,
                ResourceStrings.ReadString(2662)
            });
        }
        /// <summary>
        /// Reads only the year of dtefrom_ngayxacnhan.
        /// </summary>
        private string BuildYearQuery()
        {
            return string.Concat(new object[]
            {
                BuildBaseQuery(),
                ResourceStrings.ReadString(64810),
                dtefrom_ngayxacnhan.Value.Year,
                ResourceStrings.ReadString(2662)
            });
        }
        private string BuildRangeQuery()
        {
            // The two DateTime values are turned into text in the ISO 8601 form, which the server
            // reads the same under every culture and date language. The pickers show the date
            // alone, so the start bound is taken from the start of its day; the end bound keeps
            // the time of day it holds.
            return string.Concat(new object[]
            {
                BuildBaseQuery(),
                ResourceStrings.ReadString(64865),
                dte_tokhaibb_c.Value.Date.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture),
                ResourceStrings.ReadString(2712),
                dte_tokhaibb_sc.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture),
                ResourceStrings.ReadString(2662)
            });
        }
        /// <summary>
        /// Like the other seven wrappers, it catches any failure while building or running the
        /// query and shows its message under the title "Loi Tim Kiem", so the grid keeps its
        /// previous contents.
        /// </summary>
        private void SearchByDay()
        {
            try
            {
                string text = BuildDayQuery();
                ShowResult(text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Loi Tim Kiem");
            }
        }
        private void SearchByDayAndCode()
        {
            try
            {
                // The code filter goes after the date condition, so both end up in one query text.
                string text = BuildDayQuery();
                text = AppendCodeFilter(text);
                ShowResult(text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Loi Tim Kiem");
            }
        }
        private void SearchByMonth()
        {
            try
            {
                string text = BuildMonthQuery();
                ShowResult(text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Loi Tim Kiem");
            }
        }
        private void SearchByMonthAndCode()
        {
            try
            {
                string text = BuildMonthQuery();
                text = AppendCodeFilter(text);
                ShowResult(text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Loi Tim Kiem");
            }
        }
        private void SearchByYear()
        {
            try
            {
                string text = BuildYearQuery();
                ShowResult(text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Loi Tim Kiem");
            }
        }
        private void SearchByYearAndCode()
        {
            try
            {
                string text = BuildYearQuery();
                text = AppendCodeFilter(text);
                ShowResult(text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Loi Tim Kiem");
            }
        }
        private void SearchByRange()
        {
            try
            {
                string text = BuildRangeQuery();
                ShowResult(text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Loi Tim Kiem");
            }
        }
        private void SearchByRangeAndCode()
        {
            try
            {
                string text = BuildRangeQuery();
                text = AppendCodeFilter(text);
                ShowResult(text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Loi Tim Kiem");
            }
        }
        private void frmhoadon_baocao_cashier_Load(object sender, EventArgs e)
        {
            // Every picker starts at the current date and time; the range search carries the end
            // picker's time part into its query.
            dtetokhaibb_11.Value = DateTime.Now;
            dteto_ngayxacnhan.Value = DateTime.Now;
            dtefrom_ngayxacnhan.Value = DateTime.Now;
            dte_tokhaibb_c.Value = DateTime.Now;
            dte_tokhaibb_sc.Value = DateTime.Now;
        }
        /// <summary>
        /// Rows.Count holds only data rows here, because the grid does not let users add rows. The
        /// count is written to txtMoney as text, or txtMoney is emptied when the grid has no rows,
        /// for example after ShowResult cleared it.
        /// </summary>
        private void ShowRowCount()
        {
            try
            {
                int num = dgvThongTinHoaDon.Rows.Count;
                if (num > 0)
                {
                    for (int i = 0; i < num; i++)
                    {
                        txtMoney.Text = num.ToString();
                    }
                }
                else
                {
                    txtMoney.Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "10030");
            }
        }
        private void btnGetdata_Click(object sender, EventArgs e)
        {
            // Each of the eight tests runs on its own. Every checked option runs its search in
            // turn, and the last search to run decides what the grid shows. An empty txtMaHD picks
            // the plain search and any other text picks the code-filtered one, so text made only
            // of spaces counts as a code.
            if (cb_Day.Checked && txtMaHD.Text == "")
            {
                SearchByDay();
            }
            if (cb_Month.Checked && txtMaHD.Text == "")
            {
                SearchByMonth();
            }
            if (cb_Year.Checked && txtMaHD.Text == "")
            {
                SearchByYear();
            }
            if (cb_C8.Checked && txtMaHD.Text == "")
            {
                SearchByRange();
            }
            if (cb_Day.Checked && txtMaHD.Text != "")
            {
                SearchByDayAndCode();
            }
            if (cb_Month.Checked && txtMaHD.Text != "")
            {
                SearchByMonthAndCode();
            }
            if (cb_Year.Checked && txtMaHD.Text != "")
            {
                SearchByYearAndCode();
            }
            if (cb_C8.Checked && txtMaHD.Text != "")
            {
                SearchByRangeAndCode();
            }
            // Runs even when no option is checked or a search failed, so the count always matches
            // the grid as it was left.
            ShowRowCount();
        }
    }
}
