/*
 * A Windows Forms dialog that fills a code box with a generated code on load, takes a name and a
 * note, checks the input and then inserts one row inside a SQL transaction. Both save buttons run
 * Kiem_Loi first and share the same insert text. Luu keeps the dialog open, shows a notice, draws
 * a fresh code and clears the inputs for the next entry. LuuDong closes the dialog after its
 * commit. A timer writes the current time into a label, and GetInstance hands out one shared live
 * instance.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Design;
using Support;

namespace PellaLio.Admin
{
    public class frmloaimathang_them : DevComponents.DotNetBar.OfficeForm
    {

        private DevComponents.DotNetBar.ButtonX btnLuu;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lblThoiGian;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGhiChu;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTenLoai;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX lblThongBao;
        private DevComponents.DotNetBar.ButtonX btnLuuDong;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMaLoai;
        /// <summary>
        /// Connection and command used only by Luu; LuuDong uses conn and cml. Each save replaces
        /// them.
        /// </summary>
        private SqlConnection thuchien;
        private SqlCommand ch;
        private SqlConnection conn;
        private SqlCommand cml;
        private System.ComponentModel.IContainer components = null;

        public frmloaimathang_them()
        {
            InitializeComponent();
        }

        private static frmloaimathang_them instance;

        /// <summary>The one add dialog of frmloaimathang, made anew once disposed.</summary>
        public static frmloaimathang_them GetInstance()
        {
            // A closed form is disposed, so a new instance is built rather than reusing a dead
            // one.
            if (instance == null || instance.IsDisposed)
                instance = new frmloaimathang_them();
            return instance;
        }
        protected override void Dispose(bool disposing)
        {
            // When disposing, the container is disposed only if it exists. When not disposing, the
            // test rests on a read constant instead.
            if ((disposing ? (components == null ? 1 : 0) : Constants.ReadConstant(156472)) == 0)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnLuu = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lblThoiGian = new DevComponents.DotNetBar.LabelX();
            this.txtGhiChu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTenLoai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.timer1 = new Timer(this.components);
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblThongBao = new DevComponents.DotNetBar.LabelX();
            this.btnLuuDong = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtMaLoai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            this.btnLuu.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(156476);
            this.btnLuu.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(156480);
            this.btnLuu.Location = new System.Drawing.Point(Constants.ReadConstant(156484), Constants.ReadConstant(156488));
            this.btnLuu.Name = ResourceStrings.ReadString(3406);
            this.btnLuu.Size = new System.Drawing.Size(Constants.ReadConstant(156492), Constants.ReadConstant(156496));
            this.btnLuu.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(156500);
            this.btnLuu.TabIndex = Constants.ReadConstant(156504);
            this.btnLuu.Text = ResourceStrings.ReadString(28606);
            this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
            this.labelX1.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156508);
            this.labelX1.Location = new System.Drawing.Point(Constants.ReadConstant(156512), Constants.ReadConstant(156516));
            this.labelX1.Name = ResourceStrings.ReadString(827);
            this.labelX1.Size = new System.Drawing.Size(Constants.ReadConstant(156520), Constants.ReadConstant(156524));
            this.labelX1.TabIndex = Constants.ReadConstant(156528);
            this.labelX1.Text = ResourceStrings.ReadString(3483);
            this.labelX2.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156532);
            this.labelX2.Location = new System.Drawing.Point(Constants.ReadConstant(156536), Constants.ReadConstant(156540));
            this.labelX2.Name = ResourceStrings.ReadString(165);
            this.labelX2.Size = new System.Drawing.Size(Constants.ReadConstant(156544), Constants.ReadConstant(156548));
            this.labelX2.TabIndex = Constants.ReadConstant(156552);
            this.labelX2.Text = ResourceStrings.ReadString(3817);
            this.lblThoiGian.BackColor = Color.Transparent;
            this.lblThoiGian.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156556);
            this.lblThoiGian.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(156560);
            this.lblThoiGian.ForeColor = SystemColors.ControlText;
            this.lblThoiGian.Location = new System.Drawing.Point(Constants.ReadConstant(156564), Constants.ReadConstant(156568));
            this.lblThoiGian.Name = ResourceStrings.ReadString(24);
            this.lblThoiGian.Size = new System.Drawing.Size(Constants.ReadConstant(156572), Constants.ReadConstant(156576));
            this.lblThoiGian.TabIndex = Constants.ReadConstant(156580);
            this.txtGhiChu.Border.Class = ResourceStrings.ReadString(80);
            this.txtGhiChu.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156584);
            this.txtGhiChu.Location = new System.Drawing.Point(Constants.ReadConstant(156588), Constants.ReadConstant(156592));
            this.txtGhiChu.Name = ResourceStrings.ReadString(3513);
            this.txtGhiChu.Size = new System.Drawing.Size(Constants.ReadConstant(156596), Constants.ReadConstant(156600));
            this.txtGhiChu.TabIndex = Constants.ReadConstant(156604);
            this.txtTenLoai.Border.Class = ResourceStrings.ReadString(80);
            this.txtTenLoai.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156608);
            this.txtTenLoai.Location = new System.Drawing.Point(Constants.ReadConstant(156612), Constants.ReadConstant(156616));
            this.txtTenLoai.Name = ResourceStrings.ReadString(3832);
            this.txtTenLoai.Size = new System.Drawing.Size(Constants.ReadConstant(156620), Constants.ReadConstant(156624));
            this.txtTenLoai.TabIndex = Constants.ReadConstant(156628);
            this.timer1.Enabled = Constants.ReadConstant(156632) != 0;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(156636);
            this.groupPanel1.Controls.Add(this.lblThoiGian);
            this.groupPanel1.Controls.Add(this.lblThongBao);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(156640);
            this.groupPanel1.Location = new System.Drawing.Point(Constants.ReadConstant(156644), Constants.ReadConstant(156648));
            this.groupPanel1.Name = ResourceStrings.ReadString(142);
            this.groupPanel1.Size = new System.Drawing.Size(Constants.ReadConstant(156652), Constants.ReadConstant(156656));
            this.groupPanel1.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(156660);
            this.groupPanel1.Style.BackColorGradientAngle = Constants.ReadConstant(156664);
            this.groupPanel1.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(156668);
            this.groupPanel1.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(156672);
            this.groupPanel1.Style.BorderBottomWidth = Constants.ReadConstant(156676);
            this.groupPanel1.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(156680);
            this.groupPanel1.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(156684);
            this.groupPanel1.Style.BorderLeftWidth = Constants.ReadConstant(156688);
            this.groupPanel1.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(156692);
            this.groupPanel1.Style.BorderRightWidth = Constants.ReadConstant(156696);
            this.groupPanel1.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(156700);
            this.groupPanel1.Style.BorderTopWidth = Constants.ReadConstant(156704);
            this.groupPanel1.Style.CornerDiameter = Constants.ReadConstant(156708);
            this.groupPanel1.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156712);
            this.groupPanel1.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(156716);
            this.groupPanel1.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(156720);
            this.groupPanel1.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(156724);
            this.groupPanel1.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156728);
            this.groupPanel1.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156732);
            this.groupPanel1.TabIndex = Constants.ReadConstant(156736);
            this.lblThongBao.BackColor = Color.Transparent;
            this.lblThongBao.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156740);
            this.lblThongBao.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(156744);
            this.lblThongBao.ForeColor = Color.Red;
            this.lblThongBao.Location = new System.Drawing.Point(Constants.ReadConstant(156748), Constants.ReadConstant(156752));
            this.lblThongBao.Name = ResourceStrings.ReadString(51);
            this.lblThongBao.Size = new System.Drawing.Size(Constants.ReadConstant(156756), Constants.ReadConstant(156760));
            this.lblThongBao.TabIndex = Constants.ReadConstant(156764);
            this.btnLuuDong.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(156768);
            this.btnLuuDong.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(156772);
            this.btnLuuDong.Location = new System.Drawing.Point(Constants.ReadConstant(156776), Constants.ReadConstant(156780));
            this.btnLuuDong.Name = ResourceStrings.ReadString(13491);
            this.btnLuuDong.Size = new System.Drawing.Size(Constants.ReadConstant(156784), Constants.ReadConstant(156788));
            this.btnLuuDong.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(156792);
            this.btnLuuDong.TabIndex = Constants.ReadConstant(156796);
            this.btnLuuDong.Text = ResourceStrings.ReadString(14958);
            this.btnLuuDong.Click += new System.EventHandler(this.btnLuuDong_Click);
            this.labelX3.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156800);
            this.labelX3.Location = new System.Drawing.Point(Constants.ReadConstant(156804), Constants.ReadConstant(156808));
            this.labelX3.Name = ResourceStrings.ReadString(436);
            this.labelX3.Size = new System.Drawing.Size(Constants.ReadConstant(156812), Constants.ReadConstant(156816));
            this.labelX3.TabIndex = Constants.ReadConstant(156820);
            this.labelX3.Text = ResourceStrings.ReadString(3800);
            this.txtMaLoai.Border.Class = ResourceStrings.ReadString(80);
            this.txtMaLoai.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156824);
            this.txtMaLoai.Location = new System.Drawing.Point(Constants.ReadConstant(156828), Constants.ReadConstant(156832));
            this.txtMaLoai.Name = ResourceStrings.ReadString(3853);
            this.txtMaLoai.ReadOnly = Constants.ReadConstant(156836) != 0;
            this.txtMaLoai.Size = new System.Drawing.Size(Constants.ReadConstant(156840), Constants.ReadConstant(156844));
            this.txtMaLoai.TabIndex = Constants.ReadConstant(156848);
            this.ClientSize = new System.Drawing.Size(Constants.ReadConstant(156852), Constants.ReadConstant(156856));
            this.Controls.Add(this.btnLuu);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txtGhiChu);
            this.Controls.Add(this.txtTenLoai);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.btnLuuDong);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.txtMaLoai);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.ReadConstant(156860);
            this.MaximizeBox = Constants.ReadConstant(156864) != 0;
            this.Name = ResourceStrings.ReadString(169686);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)Constants.ReadConstant(156868);
            this.Text = ResourceStrings.ReadString(8897);
            this.Load += new System.EventHandler(this.frmloaimathang_them_Load);
            this.groupPanel1.ResumeLayout(Constants.ReadConstant(156872) != 0);
            this.ResumeLayout(Constants.ReadConstant(156876) != 0);
        }


        /// <summary>
        /// Shared settings object used both for code generation and for each save connection.
        /// </summary>
        ConnectionSettings kn = new ConnectionSettings();
        public String TAIKHOAN_monan;

        public string makh_new()
        {
            // Tao makhac hang tu dong
            string ma = clsDataBase.Lay_Bien_Cau_Hinh(kn, ResourceStrings.ReadString(169725), ResourceStrings.ReadString(67551));
            // The configuration value read just above is passed with a second resource string to
            // Sinhmadautudong, whose result becomes the new code.
            string makh = clsDataBase.Sinhmadautudong(kn, ma, ResourceStrings.ReadString(169748));
            return makh;
        }
        #region flm
        private void frmloaimathang_them_Load(object sender, EventArgs e)
        {
            // The code is ready before the user types, because both saves insert whatever
            // txtMaLoai holds.
            txtMaLoai.Text = this.makh_new();
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
             System.DateTime now = DateTime.Now;
             // The format comes from a resource string, so the shape of the displayed time is set
             // there.
             lblThoiGian.Text = now.ToString(ResourceStrings.ReadString(3598));
        }

        private void reset()
        {
            txtTenLoai.Text = "";
            // The code box is left alone here, because Luu sets a fresh code just before calling
            // reset.
            txtGhiChu.Text = "";

            bool dentiep =txtTenLoai.Focus();
        }
        private string Kiem_Loi()
        {
            string strError = "";
            // Whether the empty-name text is added depends on comparing the empty test with a read
            // constant.
            if ((txtTenLoai.Text == "" ? 1 : 0) != Constants.ReadConstant(156880))
                strError = strError + ResourceStrings.ReadString(3637);
            if ((strError.Length > Constants.ReadConstant(156884) ? 1 : 0) != Constants.ReadConstant(156888))
                return strError;
            // This resource string is the value both click handlers compare against to decide
            // whether to save.
            return ResourceStrings.ReadString(3041);
        }
        #endregion

        private static string ChuoiSql(string giaTri)
        {
            // Null passes through unchanged. Otherwise each single quote is doubled, the SQL
            // escape for a quote inside a quoted string literal. For example, O'Neil becomes
            // O''Neil.
            return giaTri == null ? giaTri : giaTri.Replace("'", "''");
        }

        private void Luu()
        {
            thuchien = kn.KetNoi();

            SqlTransaction myTransaction = null;
            try {
                thuchien.Open();
                myTransaction = thuchien.BeginTransaction();
                string sql =ResourceStrings.ReadString(169755)+ ResourceStrings.ReadString(14380)+ChuoiSql(txtMaLoai.Text)+ResourceStrings.ReadString(14401)+ChuoiSql(txtTenLoai.Text)+ResourceStrings.ReadString(14401)+ChuoiSql(txtGhiChu.Text)+ResourceStrings.ReadString(11466);
                ch = new SqlCommand(sql, thuchien, myTransaction);

                int chay = ch.ExecuteNonQuery();
                // The new code is drawn only after the commit, so the generator sees the row just
                // saved.
                myTransaction.Commit();  lblThongBao.Text = ResourceStrings.ReadString(14450); txtMaLoai.Text = this.makh_new();
                reset();
            }
            catch(Exception ex) { DialogResult res = MessageBox.Show(ex.Message, ResourceStrings.ReadString(3203));  if (myTransaction?.Connection != null) myTransaction.Rollback(); }
            finally { if (((int)thuchien.State == Constants.ReadConstant(156928) ? 1 : 0) != Constants.ReadConstant(156932)) { thuchien.Close(); ch.Dispose(); } } 
        }

        private void LuuDong()
        {
            conn = kn.KetNoi();

            SqlTransaction myTransaction = null;
            try
            {
                conn.Open();
                myTransaction = conn.BeginTransaction();
                string sql =ResourceStrings.ReadString(169755)+ResourceStrings.ReadString(14380)+ChuoiSql(txtMaLoai.Text)+ResourceStrings.ReadString(14401)+ChuoiSql(txtTenLoai.Text)+ResourceStrings.ReadString(14401)+ChuoiSql(txtGhiChu.Text)+ResourceStrings.ReadString(11466);
                cml = new SqlCommand(sql, conn, myTransaction);

                int chay = cml.ExecuteNonQuery();
                myTransaction.Commit();
                // Closing happens only after a successful commit. On failure the dialog stays
                // open, and the rollback runs only if a transaction was begun.
                this.Close();
            }
            catch (Exception ex) { DialogResult res = MessageBox.Show(ex.Message, ResourceStrings.ReadString(3203)); if (myTransaction != null) myTransaction.Rollback(); }
            finally { if (((int)conn.State == Constants.ReadConstant(156972) ? 1 : 0) != Constants.ReadConstant(156976)) { conn.Close(); cml.Dispose(); } } 
        }
        private void btnLuu_Click(object sender, EventArgs e)
        {
            string strError = Kiem_Loi();
            // Depending on this match and a read constant, either a message box joins a prefix
            // text with the error or Luu runs.
            if ((strError == ResourceStrings.ReadString(3041) ? 1 : 0) != Constants.ReadConstant(156980))
            { 
                DialogResult result2 = MessageBox.Show(ResourceStrings.ReadString(3305) + strError, ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(156984), (MessageBoxIcon)Constants.ReadConstant(156988)); 
            }
            else {Luu();} 
        }
        private void btnLuuDong_Click(object sender, EventArgs e)
        {
            string strError =Kiem_Loi();
            // Same check as btnLuu_Click, but success leads to LuuDong, which closes the dialog.
            if ((strError == ResourceStrings.ReadString(3041) ? 1 : 0) != Constants.ReadConstant(156992))
            { DialogResult result2 = MessageBox.Show(ResourceStrings.ReadString(3305) + strError, ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(156996), (MessageBoxIcon)Constants.ReadConstant(157000)); }
            else
            {   LuuDong();    }    
        }
    }
}
