/*
 * Lets the user edit an existing goods record whose id is already in txtid. On Load, cbbloaihang,
 * cbbquycach and cbbkhohang are filled from stored procedures filtered by that id. Opening any of
 * these drop-downs, or adding an entry through a "Thêm" button, replaces the list with the full
 * catalogue from the matching unfiltered procedure. Saving first checks that the name is not
 * empty. It then runs sp_update_hanghoa inside a transaction with the selected values, the check
 * box state, the current time, fullname and the id, and closes the form only when the update
 * commits.
 */
namespace PellaLio.Admin
{
    using CauHinhSerVer_version2;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmhanghoa_sua : OfficeForm
    {
        private ButtonX btnthemkho;
        private Timer bunifuElipse1;
        private ButtonX btnthemloai;
        private ButtonX btnmau;
        private ComboBoxEx cbbkhohang;
        private ComboBoxEx cbbloaihang;
        private ComboBoxEx cbbquycach;
        private GroupPanel gradient;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private ButtonX btnluu;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX7;
        public TextBoxX txttenhanghoa;
        public TextBoxX txtid;
        public CheckBoxX chk_tonkho;
        public string TAIKHOAN;
        public string fullname;
        /// <summary>
        /// getcon and getcommand are fields only so that the finally block in luuhanghoa can close
        /// and dispose what the try block created.
        /// </summary>
        private SqlConnection getcon;
        private SqlCommand getcommand;
        private IContainer components = null;
        /// <summary>
        /// Supplies connections through getcon() and unparameterised query results through
        /// getdata().
        /// </summary>
        private ConnectionSettings clsconnect = new ConnectionSettings();

        public frmhanghoa_sua()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each combo box's DropDown event, not its SelectedIndexChanged event, is wired to the
        /// *_SelectedIndexChanged handlers. As a result, every time a list is opened it is reloaded
        /// from the database.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnthemkho = new ButtonX();
            this.bunifuElipse1 = new Timer(this.components);
            this.btnthemloai = new ButtonX();
            this.btnmau = new ButtonX();
            this.chk_tonkho = new CheckBoxX();
            this.cbbkhohang = new ComboBoxEx();
            this.cbbloaihang = new ComboBoxEx();
            this.cbbquycach = new ComboBoxEx();
            this.gradient = new GroupPanel();
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.btnluu = new ButtonX();
            this.labelX5 = new LabelX();
            this.labelX6 = new LabelX();
            this.labelX7 = new LabelX();
            this.txttenhanghoa = new TextBoxX();
            this.txtid = new TextBoxX();
            this.gradient.SuspendLayout();
            base.SuspendLayout();
            this.btnthemkho.AccessibleRole = AccessibleRole.ButtonDropDown;
            this.btnthemkho.ColorTable = eButtonColor.Flat;
            this.btnthemkho.Location = new Point(410, 0x78);
            this.btnthemkho.Name = "btnthemkho";
            this.btnthemkho.Size = new Size(0x54, 0x1b);
            this.btnthemkho.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnthemkho.TabIndex = 12;
            this.btnthemkho.Text = "&Thêm";
            this.btnthemkho.Click += new EventHandler(this.btnthemkho_Click);
            this.bunifuElipse1.Enabled = true;
            this.btnthemloai.AccessibleRole = AccessibleRole.ButtonDropDown;
            this.btnthemloai.ColorTable = eButtonColor.Flat;
            this.btnthemloai.Location = new Point(410, 0x58);
            this.btnthemloai.Name = "btnthemloai";
            this.btnthemloai.Size = new Size(0x54, 0x1b);
            this.btnthemloai.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnthemloai.TabIndex = 11;
            this.btnthemloai.Text = "&Thêm";
            this.btnthemloai.Click += new EventHandler(this.btnthemloai_Click);
            this.btnmau.AccessibleRole = AccessibleRole.ButtonDropDown;
            this.btnmau.ColorTable = eButtonColor.Flat;
            this.btnmau.Location = new Point(410, 0x3d);
            this.btnmau.Name = "btnmau";
            this.btnmau.Size = new Size(0x54, 0x1b);
            this.btnmau.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnmau.TabIndex = 10;
            this.btnmau.Text = "&Thêm";
            this.btnmau.Click += new EventHandler(this.btnmau_Click);
            this.chk_tonkho.BackgroundStyle.CornerType = eCornerType.Round;
            this.chk_tonkho.Location = new Point(0x9c, 0xd1);
            this.chk_tonkho.Name = "chk_tonkho";
            this.chk_tonkho.Size = new Size(0xec, 0x1b);
            this.chk_tonkho.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chk_tonkho.TabIndex = 0;
            this.chk_tonkho.Text = "Cập nhật tồn kho";
            this.cbbkhohang.DisplayMember = "Text";
            this.cbbkhohang.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbbkhohang.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbbkhohang.FormattingEnabled = true;
            this.cbbkhohang.ItemHeight = 0x12;
            this.cbbkhohang.Location = new Point(0x98, 0x78);
            this.cbbkhohang.Name = "cbbkhohang";
            this.cbbkhohang.Size = new Size(250, 0x18);
            this.cbbkhohang.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cbbkhohang.TabIndex = 0;
            this.cbbkhohang.DropDown += new EventHandler(this.cbbkhohang_SelectedIndexChanged);
            this.cbbloaihang.DisplayMember = "Text";
            this.cbbloaihang.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbbloaihang.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbbloaihang.FormattingEnabled = true;
            this.cbbloaihang.ItemHeight = 0x12;
            this.cbbloaihang.Location = new Point(150, 0x58);
            this.cbbloaihang.Name = "cbbloaihang";
            this.cbbloaihang.Size = new Size(250, 0x18);
            this.cbbloaihang.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cbbloaihang.TabIndex = 1;
            this.cbbloaihang.DropDown += new EventHandler(this.cbbloaihang_SelectedIndexChanged);
            this.cbbquycach.DisplayMember = "Text";
            this.cbbquycach.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbbquycach.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbbquycach.FormattingEnabled = true;
            this.cbbquycach.ItemHeight = 0x12;
            this.cbbquycach.Location = new Point(0x98, 0x40);
            this.cbbquycach.Name = "cbbquycach";
            this.cbbquycach.Size = new Size(250, 0x18);
            this.cbbquycach.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cbbquycach.TabIndex = 8;
            this.cbbquycach.DropDown += new EventHandler(this.cbbquycach_SelectedIndexChanged);
            this.gradient.CanvasColor = SystemColors.Control;
            this.gradient.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.gradient.Controls.Add(this.labelX1);
            this.gradient.Controls.Add(this.labelX2);
            this.gradient.DisabledBackColor = Color.Empty;
            this.gradient.Dock = DockStyle.Top;
            this.gradient.Location = new Point(0, 0);
            this.gradient.Name = "gradient";
            this.gradient.Size = new Size(540, 0xd0);
            this.gradient.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.gradient.Style.BackColorGradientAngle = -90;
            this.gradient.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.gradient.Style.BorderBottom = eStyleBorderType.Solid;
            this.gradient.Style.BorderBottomWidth = 1;
            this.gradient.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.gradient.Style.BorderLeft = eStyleBorderType.Solid;
            this.gradient.Style.BorderLeftWidth = 1;
            this.gradient.Style.BorderRight = eStyleBorderType.Solid;
            this.gradient.Style.BorderRightWidth = 1;
            this.gradient.Style.BorderTop = eStyleBorderType.Solid;
            this.gradient.Style.BorderTopWidth = 1;
            this.gradient.Style.CornerDiameter = 4;
            this.gradient.Style.CornerType = eCornerType.Rounded;
            this.gradient.Style.TextAlignment = eStyleTextAlignment.Center;
            this.gradient.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.gradient.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.gradient.StyleMouseDown.CornerType = eCornerType.Square;
            this.gradient.StyleMouseOver.CornerType = eCornerType.Square;
            this.gradient.TabIndex = 4;
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Dock = DockStyle.Top;
            this.labelX1.ForeColor = Color.Black;
            this.labelX1.Location = new Point(8, 0x1c);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(220, 0x18);
            this.labelX1.TabIndex = 0x1d;
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Dock = DockStyle.Top;
            this.labelX2.ForeColor = Color.Black;
            this.labelX2.Location = new Point(8, 0x3f);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(220, 0x18);
            this.labelX2.TabIndex = 0x1e;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(8, 0x5b);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(140, 0x18);
            this.labelX3.TabIndex = 30;
            this.labelX3.Text = "&Phân loại hàng hóa";
            this.labelX3.TextAlignment = StringAlignment.Near;
            this.btnluu.AccessibleRole = AccessibleRole.ButtonDropDown;
            this.btnluu.ColorTable = eButtonColor.Flat;
            this.btnluu.Location = new Point(0x1a9, 0xd3);
            this.btnluu.Name = "btnluu";
            this.btnluu.Size = new Size(0x54, 0x20);
            this.btnluu.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnluu.TabIndex = 1;
            this.btnluu.Text = "Lưu";
            this.btnluu.Click += new EventHandler(this.btnluu_Click);
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(6, 160);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(140, 21);
            this.labelX5.TabIndex = 0x20;
            this.labelX5.Text = "Tên Hàng hóa";
            this.labelX5.TextAlignment = StringAlignment.Near;
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Location = new Point(7, 0xda);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(140, 21);
            this.labelX6.TabIndex = 0x21;
            this.labelX6.Text = "Tồn kho";
            this.labelX6.TextAlignment = StringAlignment.Center;
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Round;
            this.labelX7.Location = new Point(0x17c, 0x9d);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(0x43, 0x15);
            this.labelX7.TabIndex = 0x23;
            this.labelX7.Text = "ID";
            this.labelX7.TextAlignment = StringAlignment.Center;
            this.txttenhanghoa.Border.Class = "TextBoxBorder";
            this.txttenhanghoa.Border.CornerType = eCornerType.Round;
            this.txttenhanghoa.Location = new Point(0x98, 160);
            this.txttenhanghoa.Name = "txttenhanghoa";
            this.txttenhanghoa.Size = new Size(0xd1, 20);
            this.txttenhanghoa.TabIndex = 40;
            this.txtid.Border.Class = "TextBoxBorder";
            this.txtid.Border.CornerType = eCornerType.Round;
            this.txtid.Location = new Point(0x1c5, 0x9d);
            this.txtid.Name = "txtid";
            this.txtid.Size = new Size(0x2b, 20);
            this.txtid.TabIndex = 0x35;
            this.txtid.ReadOnly = true;
            base.ClientSize = new Size(540, 0xfc);
            base.Controls.Add(this.btnthemkho);
            base.Controls.Add(this.btnthemloai);
            base.Controls.Add(this.btnmau);
            base.Controls.Add(this.chk_tonkho);
            base.Controls.Add(this.cbbkhohang);
            base.Controls.Add(this.cbbloaihang);
            base.Controls.Add(this.cbbquycach);
            base.Controls.Add(this.gradient);
            base.Controls.Add(this.labelX3);
            base.Controls.Add(this.btnluu);
            base.Controls.Add(this.labelX5);
            base.Controls.Add(this.labelX6);
            base.Controls.Add(this.labelX7);
            base.Controls.Add(this.txtid);
            base.Controls.Add(this.txttenhanghoa);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.Name = "frmhanghoa_sua";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sửa hàng hóa";
            base.Load += new EventHandler(this.frmhanghoa_sua_Load);
            this.gradient.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private DataTable getdatatheoid(string sSQL)
        {
            DataTable table1 = new DataTable();
            using (SqlCommand command1 = new SqlCommand(sSQL, this.clsconnect.getcon()))
            {
                command1.Parameters.AddWithValue("@id", this.txtid.Text);
                using (SqlDataAdapter adapter1 = new SqlDataAdapter(command1))
                {
                    adapter1.Fill(table1);
                }
            }
            return table1;
        }

        /// <summary>
        /// Binds the full list from sp_loaddm_loaimathang, showing Name1 and using id as the value.
        /// On failure, the message is shown and the combo box keeps its previous contents.
        /// </summary>
        private void loadloaihang()
        {
            try
            {
                string sSQL = "exec [sp_loaddm_loaimathang]";
                DataTable table1 = this.clsconnect.getdata(sSQL);
                this.cbbloaihang.DataSource = table1;
                this.cbbloaihang.DisplayMember = "Name1";
                this.cbbloaihang.ValueMember = "id";
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message, "Thông báo");
            }
        }

        private void loadloaihangtheoid()
        {
            try
            {
                string sSQL = "exec [sp_loaddm_loaimathang_theoid] @id";
                DataTable table1 = this.getdatatheoid(sSQL);
                this.cbbloaihang.DataSource = table1;
                this.cbbloaihang.DisplayMember = "Name1";
                this.cbbloaihang.ValueMember = "id";
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message, "Thông báo");
            }
        }

        /// <summary>
        /// Loads the full sp_loaddm_donvihh list into cbbquycach, showing Name1 with id as the
        /// value. Errors only produce a message box.
        /// </summary>
        private void loadquycach()
        {
            try
            {
                string sSQL = "exec [sp_loaddm_donvihh]";
                DataTable table1 = this.clsconnect.getdata(sSQL);
                this.cbbquycach.DataSource = table1;
                this.cbbquycach.DisplayMember = "Name1";
                this.cbbquycach.ValueMember = "id";
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message, "Thông báo");
            }
        }

        private void loadquycachtheoid()
        {
            try
            {
                string sSQL = "exec [sp_loaddm_donvihh_theoid] @id";
                DataTable table1 = this.getdatatheoid(sSQL);
                this.cbbquycach.DataSource = table1;
                this.cbbquycach.DisplayMember = "Name1";
                this.cbbquycach.ValueMember = "id";
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message, "Thông báo");
            }
        }

        private void loadkhohang()
        {
            try
            {
                string sSQL = "exec [sp_loaddm_khohang]";
                DataTable table1 = this.clsconnect.getdata(sSQL);
                this.cbbkhohang.DataSource = table1;
                this.cbbkhohang.DisplayMember = "Text";
                this.cbbkhohang.ValueMember = "Text";
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message, "Thông báo");
            }
        }

        private void loadkhohangtheoid()
        {
            try
            {
                string sSQL = "exec [sp_loaddm_khohang_theoid] @id";
                DataTable table1 = this.getdatatheoid(sSQL);
                this.cbbkhohang.DataSource = table1;
                this.cbbkhohang.DisplayMember = "Text";
                this.cbbkhohang.ValueMember = "Text";
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message, "Thông báo");
            }
        }

        /// <summary>
        /// Returns "OK" when valid, otherwise the collected message. Only an exactly empty name
        /// fails: a name of "  " is not equal to "", so it passes.
        /// </summary>
        private string getValid()
        {
            string Note = "";
            bool flag1 = this.txttenhanghoa.Text == "";
            if (flag1)
            {
                Note = Note + "&&Vui lòng nhập tên hàng hóa";
            }
            flag1 = Note.Length > 0;
            if (flag1)
            {
                return Note;
            }
            else
            {
                return "OK";
            }
        }

        /// <summary>
        /// The three lists start with id-filtered rows, so txtid must already hold the record's id
        /// when the form loads.
        /// </summary>
        private void frmhanghoa_sua_Load(object sender, EventArgs e)
        {
            this.loadloaihangtheoid();
            this.loadquycachtheoid();
            this.loadkhohangtheoid();
        }

        /// <summary>
        /// The dialog result is ignored, so cbbquycach is reloaded in full whether or not anything
        /// was added.
        /// </summary>
        private void btnmau_Click(object sender, EventArgs e)
        {
            frmquycach_them _them = new frmquycach_them();
            DialogResult result = _them.ShowDialog();
            this.loadquycach();
        }

        private void btnthemloai_Click(object sender, EventArgs e)
        {
            frmloaimathang_them _them = new frmloaimathang_them();
            DialogResult result = _them.ShowDialog();
            this.loadloaihang();
        }

        /// <summary>
        /// Passes fullname to the add dialog, then reloads the full cbbkhohang list.
        /// </summary>
        private void btnthemkho_Click(object sender, EventArgs e)
        {
            frmkhohang_them _them = new frmkhohang_them();
            _them.fullname = this.fullname;
            DialogResult result = _them.ShowDialog();
            this.loadkhohang();
        }

        /// <summary>
        /// Runs when the list is opened. It swaps the id-filtered rows for the full list, and this
        /// code does not restore the earlier selection.
        /// </summary>
        private void cbbloaihang_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.loadloaihang();
        }

        private void cbbquycach_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.loadquycach();
        }

        private void cbbkhohang_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.loadkhohang();
        }

        /// <summary>
        /// Opens its own connection and transaction, separate from the connections used for
        /// loading.
        /// </summary>
        private void luuhanghoa()
        {
            SqlTransaction getdbtransaction = null;
            try
            {
                this.getcon = this.clsconnect.getcon();
                this.getcon.Open();
                getdbtransaction = this.getcon.BeginTransaction();
                string smtht;
                // The check box is sent as the string "0" or "1"; a ticked box gives "1".
                if (!this.chk_tonkho.Checked)
                {
                    smtht = "0";
                }
                else
                {
                    smtht = "1";
                }
                string sSQL = "exec [sp_update_hanghoa] @tenhanghoa, @loaihang, @quycach, @khohang, @tonkho, @ngaysua, @nguoisua, @id";
                this.getcommand = new SqlCommand(sSQL, this.getcon, getdbtransaction);
                this.getcommand.Parameters.AddWithValue("@tenhanghoa", this.txttenhanghoa.Text);
                // A combo box with no selection returns null, so it is sent as DBNull. A parameter
                // whose value is null would otherwise be treated as not supplied.
                this.getcommand.Parameters.AddWithValue("@loaihang", this.cbbloaihang.SelectedValue ?? DBNull.Value);
                this.getcommand.Parameters.AddWithValue("@quycach", this.cbbquycach.SelectedValue ?? DBNull.Value);
                this.getcommand.Parameters.AddWithValue("@khohang", this.cbbkhohang.SelectedValue ?? DBNull.Value);
                this.getcommand.Parameters.AddWithValue("@tonkho", smtht);
                this.getcommand.Parameters.AddWithValue("@ngaysua", DateTime.Now);
                this.getcommand.Parameters.AddWithValue("@nguoisua", (object)this.fullname ?? DBNull.Value);
                // The record's id is sent as the raw text of txtid.
                this.getcommand.Parameters.AddWithValue("@id", this.txtid.Text);
                int rALeg1 = this.getcommand.ExecuteNonQuery();
                // The form closes only after Commit succeeds. Any exception skips the Close, so
                // the dialog stays open for another try.
                getdbtransaction.Commit();
                this.Close();
            }
            catch (Exception exception1)
            {
                // The error is shown before the rollback. getdbtransaction is still null if Open
                // or BeginTransaction failed, so in that case there is nothing to roll back.
                DialogResult result = MessageBox.Show(exception1.Message, "Thông báo");
                if (getdbtransaction != null)
                {
                    getdbtransaction.Rollback();
                }
            }
            finally
            {
                // Runs on success and on failure. The command is disposed only inside this branch,
                // that is, when the connection was still open.
                if (this.getcon != null && this.getcon.State != ConnectionState.Closed)
                {
                    this.getcon.Close();
                    if (this.getcommand != null)
                    {
                        this.getcommand.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Validation gates the save: any result other than "OK" is shown to the user, and nothing
        /// is written.
        /// </summary>
        private void btnluu_Click(object sender, EventArgs e)
        {
            string Note = this.getValid();
            if (Note != "OK")
            {
                DialogResult result = MessageBox.Show("Vui lòng kiểm tra lại:" + Note, "Thông Báo!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.luuhanghoa();
            }
        }
    }
}
