/*
 * Edits an existing expense voucher row in PHIEUCHI, keyed by the code in txtmaphieu. When the
 * form loads, Control_Event reads the voucher's date and the details of the employee whose login
 * is USER, and fills both combo boxes with rows tied to that voucher code; opening either
 * drop-down reloads the full list instead. The amount box reformats its own text on each edit,
 * with the _fSetText flag stopping the second TextChanged it causes. Saving checks the required
 * fields first, then Ketnoi writes all edited fields in one parameterized UPDATE inside a
 * transaction and closes the form on success.
 */
using PellaLio.Class_Dll;
using PellaLio.Data;
using System.Windows.Forms;
using System.Data;
using System;
using CauHinhSerVer_version2;
using System.Data.SqlClient;
using PellaLio.Properties;

namespace PellaLio.Admin
{
    public class frmphieuchi_dieuchinh_sua : DevComponents.DotNetBar.OfficeForm
    {
        public frmphieuchi_dieuchinh_sua()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Login name of the current user: Loadleader looks it up in NHANVIEN during Load, and
        /// Ketnoi stores it as the editor, so it has to be set before the form is shown.
        /// </summary>
        public string USER;
        /// <summary>
        /// The one settings object every query and the update connection in this form are built
        /// from.
        /// </summary>
        ConnectionSettings connectionSettings = new ConnectionSettings();
        SqlConnection connection = null;
        SqlCommand command = null;
        /// <summary>
        /// Re-entrancy flag for txtsotien_TextChanged: true only between the handler writing the
        /// formatted amount and the nested TextChanged event that write causes.
        /// </summary>
        public bool _fSetText = false;
        /// <summary>
        /// Builds a new voucher number in two steps: GetBillMaster, given the column names "maquay"
        /// and "kytuquay", returns a value that GetNumBill then uses together with "NGAYTAO".
        /// </summary>
        public string maphieuchi_new()
        {
            string ningan = clsSQL.Functions.GetBillMaster(connectionSettings, "maquay", "kytuquay");
            string sophieu = Class1.GetNumBill(connectionSettings, ningan, "NGAYTAO");
            return sophieu;
        }
        void LoadLoaichi()
        {
            try
            {
                DataTable tblLoaichi;
                string slQuery = "Select maloaichi,tenloaichi from LOAICHI ";
                tblLoaichi = Class1.GetDataToTable(connectionSettings, slQuery);
                cmbloaichi.DataSource = tblLoaichi;
                // Display and value members come from resource strings, so those strings must name
                // columns the query returns (maloaichi or tenloaichi), or binding fails.
                cmbloaichi.DisplayMember = Resources.chonloaichi;
                cmbloaichi.ValueMember = Resources.themloaichi;

            }
            catch (Exception ex)
            {
                DialogResult kq = MessageBox.Show(ex.Message, Resources.frmloaichi);
            }
        }
        void LoadLoaichi1()
        {
            try
            {
                DataTable tblLoaichi;
                // Unlike LoadLoaichi, this lists only the expense types recorded for the current
                // voucher in CHITIET_LOAICHI, so the box opens on the voucher's own data.
                string slQuery = String.Format("Select maloaichi,tenloaichi from CHITIET_LOAICHI where maphieuchi='{0}' ", txtmaphieu.Text.Replace("'", "''"));
                tblLoaichi = Class1.GetDataToTable(connectionSettings, slQuery);
                cmbloaichi.DataSource = tblLoaichi;
                cmbloaichi.DisplayMember = Resources.chonloaichi;
                cmbloaichi.ValueMember = Resources.themloaichi;

            }
            catch (Exception ex)
            {
                DialogResult kq = MessageBox.Show(ex.Message, Resources.frmloaichi);
            }
        }
        void LoadQuay()
        {
            try
            {
                DataTable tblQuay;
                string slQuery = "Select * from QUAY";
                tblQuay = Class1.GetDataToTable(connectionSettings, slQuery);
                cmb_quay.DataSource = tblQuay;
                cmb_quay.DisplayMember = Resources.chonquay;
                cmb_quay.ValueMember = Resources.themquay;

            }
            catch (Exception ex)
            {
                DialogResult kq = MessageBox.Show(ex.Message, Resources.frmquay);
            }
        }
        void LoadQuay1()
        {
            try
            {
                DataTable tblQuay;
                // Filters by the current voucher code, as LoadLoaichi1 does; the catch shows any
                // query error in a message box instead of letting it escape the Load handler.
                string slQuery = String.Format("Select maquay,tenquay from QUAY where maphieuchi='{0}' ", txtmaphieu.Text.Replace("'", "''"));
                tblQuay = Class1.GetDataToTable(connectionSettings, slQuery);
                cmb_quay.DataSource = tblQuay;
                cmb_quay.DisplayMember = Resources.chonquay;
                cmb_quay.ValueMember = Resources.themquay;

            }
            catch (Exception ex)
            {
                DialogResult kq = MessageBox.Show(ex.Message, Resources.frmquay);
            }
        }
        void Loadleader()
        {
            try
            {
                DataTable Tbl;
                // Single quotes are doubled so a quote in the login name stays inside the string
                // literal.
                string sql = String.Format("select * from NHANVIEN where tendangnhap='{0}'", Convert.ToString(USER).Replace("'", "''"));
                Tbl = Class1.GetDataToTable(connectionSettings, sql);
                // Fields are read by column position from SELECT *, so any change to NHANVIEN's
                // column order shifts them; if no employee matches, Rows[0] throws and the catch
                // shows the message.
                txtmathungan.Text = Convert.ToString(Tbl.Rows[0][6]);
                txthotennv.Text = Convert.ToString(Tbl.Rows[0][7]);
                txtngaysinh.Text = Convert.ToString(Tbl.Rows[0][11]);
                txtsdtnhanvien.Text = Convert.ToString(Tbl.Rows[0][14]);
                txtbophan.Text = Convert.ToString(Tbl.Rows[0][15]);
            }
            catch (Exception ex)
            {
                DialogResult kq = MessageBox.Show(ex.Message, Resources.warning);
            }
        }
        void loadupdate()
        {
            try
            {
                string sql = String.Format("select * from PHIEUCHI where maphieu='{0}' ", txtmaphieu.Text.Replace("'", "''"));
                DataTable Tbl;
                Tbl = Class1.GetDataToTable(connectionSettings, sql);
                if (Tbl.Rows.Count > 0)
                {
                    // Column 13 of the voucher row is taken as its date, first turned to text and
                    // then parsed with the current culture; when the code matches no voucher the
                    // picker falls back to the current time.
                    dtiNgayLap.Value = Convert.ToDateTime(Convert.ToString(Tbl.Rows[0][13]));
                }
                else
                {
                    dtiNgayLap.Value = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                DialogResult kq = MessageBox.Show(ex.Message, Resources.warning);
            }
        }
        void ClearControl()
        {
            txtghichu.Text = "";
            txtsotien.Text = "";
            bool b = txtghichu.Focus();
        }
        #region Check_Empty
        /// <summary>
        /// Joins one resource message for each empty required field (target, amount, cashier code);
        /// with none missing it returns Resources.OK, which btnthem_Click treats as passed.
        /// </summary>
        string Check_Empry()
        {
            string er = "";
            if (txtchichoai.Text == "")
            {
                er = er + Resources.le_Targetofexpenditure;
            }
            if (txtsotien.Text == "")
            {
                er = er + Resources.le_MoneyExpenditure;
            }
            if (txtmathungan.Text == "")
            {
                er = er + Resources.le_Leader;
            }

            if (er.Length != 0)
            {
                return er;
            }
            else
            {
                return Resources.OK;
            }
        }
        #endregion
        #region Control_Event
        /// <summary>
        /// Load handler; the voucher code and USER must already be set, since each of these lookups
        /// reads one of them.
        /// </summary>
        private void Control_Event(object sender, EventArgs e)
        {
            loadupdate();
            Loadleader();
            LoadLoaichi1();
            LoadQuay1();
        }
        private void btnLoaiChi_Click(object sender, EventArgs e)
        {
            
            frmloaichi_them frm = new frmloaichi_them();
            DialogResult kq = frm.ShowDialog();
            // Reloads the full type list after the dialog closes, whatever its result, so a newly
            // added type can be chosen.
            LoadLoaichi();
        }

        private void txtsotien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // First pass: a change typed by the user, which gets reformatted.
                if (_fSetText == false)
                {
                    string sotien = txtsotien.Text;
                    if (Class_Check.CheckNumberString(sotien) == false)
                    {

                        // Text that CheckNumberString rejects is left untouched and not
                        // reformatted.
                        return;
                    }
                    double sotien_ = Convert.ToDouble(txtsotien.Text.Trim(Convert.ToChar(Resources.le_decima)));
                    // Set before writing Text, because that assignment raises TextChanged again at
                    // once and the nested call must take the else branch instead of reformatting
                    // forever.
                    _fSetText = true;
                    txtsotien.Text = sotien_.ToString(Resources.VND);
                }
                else
                {
                    _fSetText = false;
                    // Second pass, caused by the write above: clears the flag and puts the caret
                    // at the end, since replacing Text would otherwise move it to the start.
                    txtsotien.Select(txtsotien.TextLength, 0);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Resources.ConvertToVND);
            }
        }
        private void cmbloaichi_DropDown(object sender, EventArgs e)
        {
            LoadLoaichi();
        }

        /// <summary>
        /// Saves the edit. The connection and command are kept in fields and replaced on each call;
        /// the update runs in a transaction that is committed only after ExecuteNonQuery returns,
        /// and any exception shows the message and rolls back.
        /// </summary>
        private void Ketnoi()
        {
            connection = Class_Connect.Connect_final(connectionSettings);
            SqlTransaction tran = null;
            try
            {
                connection.Open();
                tran = connection.BeginTransaction();
                // Every user value goes in as a parameter of the update below.
                string ten = String.Concat(txthotennv.Text, "", txtmathungan.Text, "");

                // Same trimming and parsing as the amount box uses, so the stored number matches
                // what was shown; a parse failure lands in the catch before any update runs.
                double tien = Convert.ToDouble(txtsotien.Text.Trim(Convert.ToChar(Resources.le_decima)));
                string thongbao = String.Concat(" chi ", cmbloaichi.Text, " số tiền là ", tien, "");
                // Builds the human-readable description saved in noidung, from the type, the
                // amount, the target, the note and the date.
                string noidung = String.Concat(new string[] { thongbao, " thuộc bộ phận ", txtchichoai.Text, "", txtghichu.Text, " vào ngày ", dtiNgayLap.Value.ToString("ShortDate"), "" });
                string noidung1 = String.Concat(noidung, "ngày ", dtiNgayLap.Value.ToString("dd-MM-yyyy HH:mm:ss tt"), "");
                string cmd = "UPDATE PHIEUCHI SET noidung=@noidung, sotien=@sotien, chichoai=@chichoai, ghichu=@ghichu, maloaichi=@maloaichi, mathungan=@mathungan, hotenthungan=@hotenthungan, nguoisua=@nguoisua, ngaylap=@ngaylap WHERE maphieu=@maphieu";

                command = new SqlCommand(cmd, connection, tran);
                command.Parameters.AddWithValue("@noidung", noidung1);
                command.Parameters.AddWithValue("@sotien", tien);
                command.Parameters.AddWithValue("@chichoai", txtchichoai.Text);
                command.Parameters.AddWithValue("@ghichu", txtghichu.Text);
                command.Parameters.AddWithValue("@maloaichi", Convert.ToString(cmbloaichi.SelectedValue));
                command.Parameters.AddWithValue("@mathungan", txtmathungan.Text);
                command.Parameters.AddWithValue("@hotenthungan", ten);
                command.Parameters.AddWithValue("@nguoisua", Convert.ToString(USER));
                command.Parameters.AddWithValue("@ngaylap", dtiNgayLap.Value);
                command.Parameters.AddWithValue("@maphieu", txtmaphieu.Text);
                int i = command.ExecuteNonQuery();
                
                // Commit comes before the label and Close, so an error in the UPDATE never reaches
                // them and the form stays open for another try.
                tran.Commit();
                lblThongBao.Text = Resources.update_success;
                Close();
            }
            catch (System.Exception ex)
            {
                DialogResult kq = MessageBox.Show(ex.Message, Resources.loi);
                // tran is still null when Open or BeginTransaction threw, so there is nothing to
                // roll back then.
                if (tran != null) tran.Rollback();
            }
            finally
            {
                // The command is disposed only inside this check, so it is released only when the
                // connection was still open at this point.
                if (connection.State != ConnectionState.Closed)
                {

                    connection.Close();
                    if (command != null)
                    {
                        command.Dispose();
                    }
                }
            }
        }
        private void cmb_quay_DropDown(object sender, EventArgs e)
        {
            LoadQuay();
        }
        /// <summary>
        /// Save button: stops with a warning listing every missing field and only calls Ketnoi when
        /// Check_Empry returns Resources.OK.
        /// </summary>
        private void btnthem_Click(object sender, EventArgs e)
        {
            string er = Check_Empry();
            if (er != Resources.OK)
            {
                DialogResult kq = MessageBox.Show(Resources.le_Entry + er, Resources.attention, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Ketnoi();
        }



        #endregion

        /// <summary>
        /// Disposes the designer's component container, which holds timer1, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtbophan;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmathungan;
        public DevComponents.DotNetBar.LabelX labelX13;
        public DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.Controls.TextBoxX txtchichoai;
        public DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.ButtonX btnLoaiChi;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbloaichi;
        private System.Windows.Forms.Panel panelChi;
        public DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiNgayLap;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.LabelX labelX12;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.LabelX lblThongBao;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsdtnhanvien;
        public DevComponents.DotNetBar.LabelX labelX15;
        public DevComponents.DotNetBar.Controls.TextBoxX txtngaysinh;
        public DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.ButtonX btnthem;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmaphieu;
        public DevComponents.DotNetBar.Controls.TextBoxX txtghichu;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsotien;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmb_quay;
        private DevComponents.DotNetBar.LabelX labelX6;

        /// <summary>
        /// Designer layout; besides building the controls it wires the handlers above, including
        /// Load to Control_Event, which starts all of the form's data loading.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtbophan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmathungan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtchichoai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.btnLoaiChi = new DevComponents.DotNetBar.ButtonX();
            this.cmbloaichi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelChi = new System.Windows.Forms.Panel();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtghichu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsotien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dtiNgayLap = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtmaphieu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblThongBao = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsdtnhanvien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtngaysinh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.btnthem = new DevComponents.DotNetBar.ButtonX();
            this.cmb_quay = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panelChi.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtiNgayLap)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLoaiChi
            // 
            this.btnLoaiChi.Click += new System.EventHandler(this.btnLoaiChi_Click);
            // 
            // cmbloaichi
            // 
            this.cmbloaichi.DropDown += new System.EventHandler(this.cmbloaichi_DropDown);
            // 
            // panelChi
            // 
            this.panelChi.Controls.Add(this.labelX7);
            this.panelChi.Controls.Add(this.labelX4);
            this.panelChi.Controls.Add(this.txtchichoai);
            this.panelChi.Controls.Add(this.txtghichu);
            this.panelChi.Controls.Add(this.txtsotien);
            this.panelChi.Controls.Add(this.labelX2);
            // 
            // txtsotien
            // 
            this.txtsotien.TextChanged += new System.EventHandler(this.txtsotien_TextChanged);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.cmb_quay);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.btnLoaiChi);
            this.groupPanel1.Controls.Add(this.cmbloaichi);
            this.groupPanel1.Controls.Add(this.panelChi);
            this.groupPanel1.Controls.Add(this.dtiNgayLap);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.txtmaphieu);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.lblThongBao);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            // 
            // groupPanel3
            // 
            this.groupPanel3.Controls.Add(this.txtbophan);
            this.groupPanel3.Controls.Add(this.txtmathungan);
            this.groupPanel3.Controls.Add(this.labelX13);
            this.groupPanel3.Controls.Add(this.labelX12);
            this.groupPanel3.Controls.Add(this.labelX14);
            this.groupPanel3.Controls.Add(this.txthotennv);
            this.groupPanel3.Controls.Add(this.txtsdtnhanvien);
            this.groupPanel3.Controls.Add(this.labelX15);
            this.groupPanel3.Controls.Add(this.txtngaysinh);
            this.groupPanel3.Controls.Add(this.labelX16);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            // 
            // btnthem
            // 
            this.btnthem.Click += new System.EventHandler(this.btnthem_Click);
            // 
            // cmb_quay
            // 
            this.cmb_quay.DropDown += new System.EventHandler(this.cmb_quay_DropDown);
            // 
            // frmphieuchi_dieuchinh_sua
            // 
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.btnthem);
            this.Load += new System.EventHandler(this.Control_Event);
            this.panelChi.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtiNgayLap)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
