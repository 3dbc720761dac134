using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CauHinhSerVer_version2;
using Support;

namespace TimekeeperSoft.Admin
{
    public class frmsuagiolamviec : OfficeForm
    {
        public frmsuagiolamviec()
        {
            InitializeComponent();
        }

        //Form remplaces Dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is null == false)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private LabelX LabelX4;
        private ButtonX ButtonThem;
        private LabelX lblgioithieu;
        private LabelX lbltt01;
        private LabelX lblgioithieu2;
        private LabelX LabelX14;
        private LabelX LabelX1;
        private LabelX LabelX3;
        private LabelX LabelX5;
        private LabelX LabelX6;
        private LabelX LabelX7;
        private LabelX LabelX8;
        public ComboBoxEx cmbbophan;
        public TextBoxX txtnuangay_den;
        public TextBoxX txtnuangay_tu;
        public TextBoxX txtcangay_den;
        public TextBoxX txtcangay_tu;
        public MaskedTextBoxAdv maskedTextBoxAdv_ra;
        public MaskedTextBoxAdv maskedTextBoxAdv_vao;
        public TextBoxX txtid;
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private System.ComponentModel.IContainer components = null;
        ConnectionSettings kn = new ConnectionSettings();
        private bool dangnapbophan = false;
        private void InitializeComponent()
        {
            this.cmbbophan = new ComboBoxEx();
            this.LabelX4 = new LabelX();
            this.txtnuangay_den = new TextBoxX();
            this.txtnuangay_tu = new TextBoxX();
            this.txtcangay_den = new TextBoxX();
            this.txtcangay_tu = new TextBoxX();
            this.maskedTextBoxAdv_ra = new MaskedTextBoxAdv();
            this.maskedTextBoxAdv_vao = new MaskedTextBoxAdv();
            this.lblgioithieu = new LabelX();
            this.lbltt01 = new LabelX();
            this.lblgioithieu2 = new LabelX();
            this.LabelX14 = new LabelX();
            this.LabelX1 = new LabelX();
            this.LabelX3 = new LabelX();
            this.LabelX5 = new LabelX();
            this.LabelX6 = new LabelX();
            this.LabelX7 = new LabelX();
            this.LabelX8 = new LabelX();
            this.ButtonThem = new ButtonX();
            this.txtid = new TextBoxX();
            this.SuspendLayout();
            // cmbbophan
            this.cmbbophan.DisplayMember = "Text";
            this.cmbbophan.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbbophan.Enabled = false;
            this.cmbbophan.ItemHeight = 15;
            this.cmbbophan.Location = new System.Drawing.Point(85, 52);
            this.cmbbophan.Name = "cmbbophan";
            this.cmbbophan.Size = new System.Drawing.Size(272, 21);
            this.cmbbophan.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbbophan.TabIndex = 1;
            this.cmbbophan.SelectedIndexChanged += cmbbophan_SelectedIndexChanged;
            // LabelX4
            this.LabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX4.Location = new System.Drawing.Point(8, 52);
            this.LabelX4.Name = "LabelX4";
            this.LabelX4.Size = new System.Drawing.Size(80, 21);
            this.LabelX4.TabIndex = 2;
            this.LabelX4.Text = "B\u1ED9 ph\u1EADn:";
            // txtnuangay_den
            this.txtnuangay_den.Border.Class = "TextBoxBorder";
            this.txtnuangay_den.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnuangay_den.Location = new System.Drawing.Point(295, 274);
            this.txtnuangay_den.Name = "txtnuangay_den";
            this.txtnuangay_den.Size = new System.Drawing.Size(62, 21);
            this.txtnuangay_den.TabIndex = 75;
            // txtnuangay_tu
            this.txtnuangay_tu.Border.Class = "TextBoxBorder";
            this.txtnuangay_tu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnuangay_tu.Location = new System.Drawing.Point(85, 274);
            this.txtnuangay_tu.Name = "txtnuangay_tu";
            this.txtnuangay_tu.Size = new System.Drawing.Size(62, 21);
            this.txtnuangay_tu.TabIndex = 73;
            // txtcangay_den
            this.txtcangay_den.Border.Class = "TextBoxBorder";
            this.txtcangay_den.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtcangay_den.Location = new System.Drawing.Point(294, 305);
            this.txtcangay_den.Name = "txtcangay_den";
            this.txtcangay_den.Size = new System.Drawing.Size(62, 21);
            this.txtcangay_den.TabIndex = 77;
            // txtcangay_tu
            this.txtcangay_tu.Border.Class = "TextBoxBorder";
            this.txtcangay_tu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtcangay_tu.Location = new System.Drawing.Point(84, 305);
            this.txtcangay_tu.Name = "txtcangay_tu";
            this.txtcangay_tu.Size = new System.Drawing.Size(62, 21);
            this.txtcangay_tu.TabIndex = 76;
            // maskedTextBoxAdv_ra
            this.maskedTextBoxAdv_ra.BackgroundStyle.Class = "TextBoxBorder";
            this.maskedTextBoxAdv_ra.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.maskedTextBoxAdv_ra.ButtonClear.Visible = true;
            this.maskedTextBoxAdv_ra.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.maskedTextBoxAdv_ra.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.maskedTextBoxAdv_ra.Location = new System.Drawing.Point(84, 183);
            this.maskedTextBoxAdv_ra.Mask = "90:00 >LL";
            this.maskedTextBoxAdv_ra.Name = "maskedTextBoxAdv_ra";
            this.maskedTextBoxAdv_ra.Size = new System.Drawing.Size(62, 21);
            this.maskedTextBoxAdv_ra.Style = eDotNetBarStyle.StyleManagerControlled;
            this.maskedTextBoxAdv_ra.TabIndex = 65;
            this.maskedTextBoxAdv_ra.Text = "";
            this.maskedTextBoxAdv_ra.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedTextBoxAdv_ra.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // maskedTextBoxAdv_vao
            this.maskedTextBoxAdv_vao.BackgroundStyle.Class = "TextBoxBorder";
            this.maskedTextBoxAdv_vao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.maskedTextBoxAdv_vao.ButtonClear.Visible = true;
            this.maskedTextBoxAdv_vao.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.maskedTextBoxAdv_vao.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.maskedTextBoxAdv_vao.Location = new System.Drawing.Point(84, 151);
            this.maskedTextBoxAdv_vao.Mask = "90:00 >LL";
            this.maskedTextBoxAdv_vao.Name = "maskedTextBoxAdv_vao";
            this.maskedTextBoxAdv_vao.Size = new System.Drawing.Size(62, 21);
            this.maskedTextBoxAdv_vao.Style = eDotNetBarStyle.StyleManagerControlled;
            this.maskedTextBoxAdv_vao.TabIndex = 67;
            this.maskedTextBoxAdv_vao.Text = "";
            this.maskedTextBoxAdv_vao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedTextBoxAdv_vao.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // lblgioithieu
            this.lblgioithieu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblgioithieu.Location = new System.Drawing.Point(5, 151);
            this.lblgioithieu.Name = "lblgioithieu";
            this.lblgioithieu.Size = new System.Drawing.Size(80, 21);
            this.lblgioithieu.TabIndex = 68;
            this.lblgioithieu.Text = "Bắt đầu:";
            // lbltt01
            this.lbltt01.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbltt01.Location = new System.Drawing.Point(8, 306);
            this.lbltt01.Name = "lbltt01";
            this.lbltt01.Size = new System.Drawing.Size(80, 21);
            this.lbltt01.TabIndex = 79;
            this.lbltt01.Text = "Ca ngày:";
            // lblgioithieu2
            this.lblgioithieu2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblgioithieu2.Location = new System.Drawing.Point(16, 183);
            this.lblgioithieu2.Name = "lblgioithieu2";
            this.lblgioithieu2.Size = new System.Drawing.Size(72, 21);
            this.lblgioithieu2.TabIndex = 69;
            this.lblgioithieu2.Text = "Ra về:";
            // LabelX14
            this.LabelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX14.Location = new System.Drawing.Point(6, 31);
            this.LabelX14.Name = "LabelX14";
            this.LabelX14.Size = new System.Drawing.Size(90, 21);
            this.LabelX14.TabIndex = 70;
            this.LabelX14.Text = "<b><i>     Thông tin chung</i></b>";
            // LabelX1
            this.LabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX1.Location = new System.Drawing.Point(6, 121);
            this.LabelX1.Name = "LabelX1";
            this.LabelX1.Size = new System.Drawing.Size(90, 21);
            this.LabelX1.TabIndex = 71;
            this.LabelX1.Text = "<b><i>     Lịch làm việc</i></b>";
            // LabelX3
            this.LabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX3.Location = new System.Drawing.Point(23, 215);
            this.LabelX3.Name = "LabelX3";
            this.LabelX3.Size = new System.Drawing.Size(65, 21);
            this.LabelX3.TabIndex = 72;
            this.LabelX3.Text = "Chức vụ:";
            // LabelX5
            this.LabelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX5.Location = new System.Drawing.Point(208, 275);
            this.LabelX5.Name = "LabelX5";
            this.LabelX5.Size = new System.Drawing.Size(81, 21);
            this.LabelX5.TabIndex = 74;
            this.LabelX5.Text = " (Ngày lẻ):";
            // LabelX6
            this.LabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX6.Location = new System.Drawing.Point(36, 274);
            this.LabelX6.Name = "LabelX6";
            this.LabelX6.Size = new System.Drawing.Size(50, 21);
            this.LabelX6.TabIndex = 78;
            this.LabelX6.Text = "Từ ngày";
            // LabelX7
            this.LabelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX7.Location = new System.Drawing.Point(31, 305);
            this.LabelX7.Name = "LabelX7";
            this.LabelX7.Size = new System.Drawing.Size(55, 21);
            this.LabelX7.TabIndex = 80;
            this.LabelX7.Text = "Từ ca";
            // LabelX8
            this.LabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX8.Location = new System.Drawing.Point(283, 274);
            this.LabelX8.Name = "LabelX8";
            this.LabelX8.Size = new System.Drawing.Size(15, 21);
            this.LabelX8.TabIndex = 82;
            this.LabelX8.Text = "đến";
            // ButtonThem
            this.ButtonThem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonThem.ColorTable = eButtonColor.OrangeWithBackground;
            this.ButtonThem.Location = new System.Drawing.Point(188, 336);
            this.ButtonThem.Name = "ButtonThem";
            this.ButtonThem.Size = new System.Drawing.Size(112, 30);
            this.ButtonThem.Style = eDotNetBarStyle.StyleManagerControlled;
            this.ButtonThem.TabIndex = 85;
            this.ButtonThem.Text = "Cập nhật ";
            this.ButtonThem.Click += ButtonThem_Click;
            // txtid
            this.txtid.Border.Class = "TextBoxBorder";
            this.txtid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtid.Location = new System.Drawing.Point(85, 31);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(272, 21);
            this.txtid.TabIndex = 86;
            this.txtid.Visible = false;
            this.txtid.TextChanged += txtid_TextChanged;
            // frmsuagiolamviec
            this.ClientSize = new System.Drawing.Size(391, 375);
            this.Controls.Add(this.txtid);
            this.Controls.Add(this.cmbbophan);
            this.Controls.Add(this.LabelX4);
            this.Controls.Add(this.txtnuangay_den);
            this.Controls.Add(this.txtnuangay_tu);
            this.Controls.Add(this.txtcangay_den);
            this.Controls.Add(this.txtcangay_tu);
            this.Controls.Add(this.maskedTextBoxAdv_ra);
            this.Controls.Add(this.maskedTextBoxAdv_vao);
            this.Controls.Add(this.ButtonThem);
            this.Controls.Add(this.lblgioithieu);
            this.Controls.Add(this.lbltt01);
            this.Controls.Add(this.lblgioithieu2);
            this.Controls.Add(this.LabelX14);
            this.Controls.Add(this.LabelX1);
            this.Controls.Add(this.LabelX3);
            this.Controls.Add(this.LabelX5);
            this.Controls.Add(this.LabelX6);
            this.Controls.Add(this.LabelX7);
            this.Controls.Add(this.LabelX8);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmsuagiolamviec";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Thông tin ca làm việc";
            this.Load += frmsuagiolamviec_Load;
            this.ResumeLayout(false);
        }

        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void LoadWorkInfo()
        {
            try
            {
                string sql = ResourceStrings.ReadString(132761) + SqlText(txtid.Text) + ResourceStrings.ReadString(2662);
                DataTable dt = kn.GetData(sql);
                if (dt.Rows.Count > 0)
                {
                    dangnapbophan = true;
                    cmbbophan.DataSource = dt;
                    cmbbophan.DisplayMember = ResourceStrings.ReadString(9467);
                    cmbbophan.ValueMember = ResourceStrings.ReadString(9478);
                    cmbbophan.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(132943));
            }
            finally
            {
                dangnapbophan = false;
            }
        }

        private void txtid_TextChanged(object sender, EventArgs e)
        {
            if (txtid.Text != "")
            {
                LoadWorkInfo();
            }
        }

        private void frmsuagiolamviec_Load(object sender, EventArgs e)
        {
        }

        private string ValidateInput()
        {
            string loi = "";
            if (txtcangay_tu.Text == "")
            {
                loi = loi + ResourceStrings.ReadString(109185);
            }
            if (txtcangay_den.Text == "")
            {
                loi = loi + ResourceStrings.ReadString(109185);
            }
            if (txtnuangay_tu.Text == "")
            {
                loi = loi + ResourceStrings.ReadString(109272);
            }
            if (txtnuangay_den.Text == "")
            {
                loi = loi + ResourceStrings.ReadString(109272);
            }
            if (loi.Length > 0)
            {
                return loi;
            }
            return ResourceStrings.ReadString(3041);
        }

        private void ButtonThem_Click(object sender, EventArgs e)
        {
            string loi = ValidateInput();
            if (loi != ResourceStrings.ReadString(3041))
            {
                MessageBox.Show(ResourceStrings.ReadString(3305) + loi, ResourceStrings.ReadString(3346), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    string sql = ResourceStrings.ReadString(132994) + cmbbophan.SelectedValue
                        + ResourceStrings.ReadString(133057) + SqlText(maskedTextBoxAdv_vao.Text)
                        + ResourceStrings.ReadString(133080) + SqlText(maskedTextBoxAdv_ra.Text)
                        + ResourceStrings.ReadString(14431);
                    sql = sql
                        + ResourceStrings.ReadString(133101) + SqlText(txtnuangay_tu.Text)
                        + ResourceStrings.ReadString(133128) + SqlText(txtnuangay_den.Text)
                        + ResourceStrings.ReadString(133159) + SqlText(txtcangay_tu.Text)
                        + ResourceStrings.ReadString(133186) + SqlText(txtcangay_den.Text)
                        + ResourceStrings.ReadString(133215) + SqlText(txtid.Text)
                        + ResourceStrings.ReadString(2662);
                    kn.ExecuteQuery(sql);
                    MessageBox.Show(ResourceStrings.ReadString(133244));
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ResourceStrings.ReadString(109582));
                    kn.WriteLog(ex.Message);
                }
            }
        }

        private void LoadDepartments()
        {
            try
            {
                string sql = ResourceStrings.ReadString(9388);
                DataTable dt = kn.GetData(sql);
                dangnapbophan = true;
                cmbbophan.DataSource = dt;
                cmbbophan.DisplayMember = ResourceStrings.ReadString(9467);
                cmbbophan.ValueMember = ResourceStrings.ReadString(9478);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(9487));
            }
            finally
            {
                dangnapbophan = false;
            }
        }

        private void cmbbophan_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dangnapbophan)
            {
                return;
            }
            LoadDepartments();
        }
    }
}
