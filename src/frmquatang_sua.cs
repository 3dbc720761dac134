/*
 * Edits an existing gift record: the gift code in txtCode is read-only and keys both the unit
 * lookup and the final UPDATE. On load the unit combo holds only the gift's current unit; opening
 * the drop-down or adding a unit reloads every unit. The price box regroups its digits as the user
 * types, and the save button checks the fields, writes name, unit, price and note back, then
 * closes the form.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    public partial class frmquatang_sua : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Set while the handler itself rewrites txtPrice.Text, so the TextChanged event that
        /// rewrite raises is told apart from user typing.
        /// </summary>
        public bool _fSetText = false;
        ConnectionSettings kn = new ConnectionSettings();
        public frmquatang_sua()
        {
            InitializeComponent();
        }
        #region [txtPrice_TextChanged]
        /// <summary>
        /// Example: typing "15000" gives "15,000" and sets the flag; that assignment raises this
        /// event again, which takes the else branch, clears the flag and puts the caret at the end.
        /// </summary>
        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_fSetText == false)
                {
                    string sThanhTien = txtPrice.Text;

                    // Text that is not numeric is left as typed and not reformatted.
                    if (!Microsoft.VisualBasic.Information.IsNumeric(sThanhTien))
                        return;

                    // Dots and commas are stripped before parsing, then commas are added back as group
                    // separators. For example "1.500.000" becomes 1500000 and is shown as
                    // "1,500,000".
                    sThanhTien = txtPrice.Text.Replace(".", "").Replace(",", "");
                    double dAmount = Microsoft.VisualBasic.Conversion.Val(sThanhTien);

                    _fSetText = true;
                    txtPrice.Text = dAmount.ToString("#,##0.###");
                }
                else
                {
                    _fSetText = false;
                    // Rewriting Text moves the caret, so it is put back at the end so typing can
                    // continue.
                    txtPrice.Select(txtPrice.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult _kq = MessageBoxEx.Show(ex.Message, "Lỗi tìm kiếm");
            }
        }
        #endregion
        #region [timer1_Tick]
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is enabled in the designer, so this clock label runs from form creation.
            lblTime.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        }
        #endregion
        #region [frm_phieucungungterco_them_Load]
        private void frm_phieucungungterco_them_Load(object sender, EventArgs e)
        {
            // txtCode must already hold the gift code before the form loads; if no gift row
            // matches, the inner join returns no rows and the combo is empty.
            load_cmbdmddvt_say_theo_ma_quatang();
        }
        #endregion
        #region [load_cmbdmddvt_say]
        /// <summary>
        /// Lists all units except those with a blank code, trimmed, with the code as value and the
        /// name as display text.
        /// </summary>
        private void load_cmbdmddvt_say()
        {
            try
            {
                string sSQL = "select rtrim(mdvt) as ma,rtrim(tdvt) as ten from cmdvt where mdvt <> ''";
                System.Data.DataTable dt = kn.OpenRecordSetTable(sSQL);
                cmbUnit.DataSource = dt;
                cmbUnit.DisplayMember = "ten";
                cmbUnit.ValueMember = "ma";
            }
            catch (Exception ex)
            {
                DialogResult _kq = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "load_cmbdmddvt_say");
            }
        }
        #endregion
        #region [load_cmbdmddvt_say_theo_ma_quatang]
        /// <summary>
        /// Lists only the unit joined to the given gift code.
        /// </summary>
        private void load_cmbdmddvt_say_theo_ma_quatang()
        {
            try
            {
                string sSQL = "select rtrim(a.mdvt) as ma,rtrim(a.tdvt) as ten from cmdvt a inner join cmqt b on a.mdvt = b.mdvt where b.maqt='" + SqlText(txtCode.Text) + "'";
                System.Data.DataTable dt = kn.OpenRecordSetTable(sSQL);
                cmbUnit.DataSource = dt;
                cmbUnit.DisplayMember = "ten";
                cmbUnit.ValueMember = "ma";
            }
            catch (Exception ex)
            {
                DialogResult _kq = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "load_cmbdmddvt_say");
            }
        }
        #endregion
        #region [plt_tra_thong_bao_loi]
        /// <summary>
        /// Returns the collected messages, one per line, or the marker "chinh_ok" when both name
        /// and price are filled.
        /// </summary>
        private string plt_tra_thong_bao_loi()
        {
            string sthongbaoloi = "";

            if (txtName.Text == "")
            {
                sthongbaoloi = sthongbaoloi + " ->Chưa nhập tên quà tặng" + "\r\n";
            }

            if (txtPrice.Text == "")
            {
                sthongbaoloi = sthongbaoloi + " ->Chưa nhập giá quà tặng" + "\r\n";
            }
            if (sthongbaoloi.Length > 0)
            {
                return sthongbaoloi;
            }
            else
            {
                return "chinh_ok";
            }
        }
        #endregion
        #region [SqlText]
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; a null value
        /// becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion
        #region [btnDongY_Click]
        private void btnDongY_Click(object sender, EventArgs e)
        {
            string _tra_thong_bao_loi = plt_tra_thong_bao_loi();
            if (_tra_thong_bao_loi != "chinh_ok")
            {
                DialogResult _kq1_3 = MessageBoxEx.Show("Bạn hãy dọn dẹp đi, lỗi: " + _tra_thong_bao_loi, "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            else
            {
                try
                {
                    // Group commas from the price formatting are removed before Val reads the
                    // number, e.g. "1,500,000" becomes 1500000.
                    double thanhtien = Microsoft.VisualBasic.Conversion.Val(txtPrice.Text.Replace(",", ""));
                    string textSQL_edit = "";
                    textSQL_edit = "update cmqt set tenqt=N'" + SqlText(txtName.Text) + "', mdvt='" + SqlText(cmbUnit.SelectedValue) + "',gia=" + thanhtien + ", ghichu=N'" + SqlText(txtNote.Text) + "' where maqt='" + SqlText(txtCode.Text) + "'";
                    kn.ExecuteNonQuery(textSQL_edit);
                    lblAlert.Text = "Xử lý xong.";
                    // The form closes only after the update ran without an exception; on failure
                    // it stays open with the message shown.
                    this.Close();
                }
                catch (Exception ex)
                {
                    DialogResult _kq = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Lỗi");
                }
            }
        }
        #endregion
        #region [cmbUnit_DropDown]
        private void cmbUnit_DropDown(object sender, EventArgs e)
        {
            // Rebinding the data source can change the selection, so the chosen unit is saved and
            // restored afterwards.
            object oldUnit = cmbUnit.SelectedValue;
            load_cmbdmddvt_say();
            if (oldUnit != null)
                cmbUnit.SelectedValue = oldUnit;
        }
        #endregion
        #region [btnAddDVT_Click]
        private void btnAddDVT_Click(object sender, EventArgs e)
        {
            frmdonvitinh_them f_ad_dvt = new frmdonvitinh_them();
            DialogResult _ok = f_ad_dvt.ShowDialog();
            // The list is reloaded whatever the dialog returned, so a newly added unit appears.
            load_cmbdmddvt_say();
        }
        #endregion
    }
}
