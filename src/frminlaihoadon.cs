/*
 * Reprints an invoice and identifies people through a fingerprint sensor. On load the form lists
 * the attached sensors, opens the selected one, pushes every stored fingerprint from the database
 * into it, and restores the printer name and copy count from an XML settings file. A sensor match
 * writes a tag into the search box, and its TextChanged handler looks up a record and fills the
 * detail boxes. The reprint button validates the code, then for each copy queries and merges two
 * tables, renders a LocalReport into page streams through Export and CreateStream, and prints them
 * page by page through PrintPage. Export must run before Print, with trangIn reset between them,
 * because both share reportStreams.
 */
using Microsoft.Reporting.WinForms;
using Support;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace PellaLio.Admin
{
    /// <summary>
    /// Besides printing, the form holds an open sensor handle and a SQL connection that live as
    /// long as the form.
    /// </summary>
    public class frminlaihoadon : DevComponents.DotNetBar.OfficeForm
    {

        #region "Khai Báo"

        private DevComponents.DotNetBar.ButtonX btnInLai;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crvHoaDon;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTimKiem;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCamBien;
        private DevComponents.DotNetBar.Controls.TextBoxX txtThongTin4;
        private PictureBox picVanTay;
        private DevComponents.DotNetBar.Controls.TextBoxX txtThongTin2;
        private GroupBox grpChiTiet;
        private DevComponents.DotNetBar.LabelX lblNhan1;
        private DevComponents.DotNetBar.LabelX lblNhan2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtThongTin6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtThongTin5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtThongTin3;
        private DevComponents.DotNetBar.LabelX lblNhan3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtThongTin1;
        private DevComponents.DotNetBar.LabelX lblNhan4;
        private DevComponents.DotNetBar.LabelX lblNhan5;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmadatban;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSoLanIn;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMayIn;
        public DevComponents.DotNetBar.LabelX labelX9;

        public string frmchamcong_taikhoan;

        /// <summary>
        /// Opened by KhoiTaoCamBien and used as the connection for NapVanTay's data adapter, so
        /// KhoiTaoCamBien must run first.
        /// </summary>
        private System.Data.SqlClient.SqlConnection ketNoiSql;
        /// <summary>
        /// Result of the most recent sensor library call made by MoCamBien.
        /// </summary>
        public Itworks.Idworks.IdiResultTypes result_code;
        /// <summary>
        /// Sensor parameters that MoCamBien reads from the database for the selected sensor ID.
        /// They keep their earlier values (null at first) when no row is found.
        /// </summary>
        private string sensorThamSo1;
        private string sensorThamSo2;
        /// <summary>
        /// Index into reportStreams of the next page PrintPage will draw. InHoaDon resets it after
        /// every Export.
        /// </summary>
        private int trangIn;
        /// <summary>
        /// One stream per rendered output. Export creates the list, CreateStream adds to it,
        /// PrintPage reads from it and DisposeReportStreams closes it.
        /// </summary>
        private IList<Stream> reportStreams;
        private IContainer components = null;
        private CauHinhSerVer_version2.ConnectionSettings ketNoi = new CauHinhSerVer_version2.ConnectionSettings();
        /// <summary>
        /// MoCamBien creates the sensor only while this still equals a configured constant. It
        /// configures and opens the sensor only when the handle differs from another.
        /// </summary>
        private uint sensorHandle = (uint)Constants.ReadConstant(196648);
        public string thaotac = "";
        /// <summary>
        /// Printer name that Print sends pages to. Within this class, only the Load handler assigns
        /// it, from the settings file.
        /// </summary>
        public string tenmayin = null;
        /// <summary>
        /// Number of copies btnInLai_Click prints. It keeps this constant default if the settings
        /// file cannot be read.
        /// </summary>
        public int solanin = Constants.ReadConstant(196652);
        /// <summary>
        /// Settings file under the application's startup folder, read on Load and rewritten by
        /// SaveUserSetting.
        /// </summary>
        private string settingsFilePath = Application.StartupPath + ResourceStrings.ReadString(209171);
        #endregion

        // Khi thoát Form
        protected override void Dispose(bool disposing)
        {
            // Only container-held components are disposed here. The sensor handle and SQL
            // connection are not released by this method.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public frminlaihoadon()
        {
            InitializeComponent();
            return;
        }

        /// <summary>
        /// Builds the layout from values read from Constants and ResourceStrings. It wires the
        /// Click, TextChanged, KeyDown, DropDown and Load handlers. BeginInit and SuspendLayout at
        /// the start pair with EndInit and ResumeLayout at the end, so layout runs once after all
        /// properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            txtmadatban = new DevComponents.DotNetBar.Controls.TextBoxX();
            btnInLai = new DevComponents.DotNetBar.ButtonX();
            crvHoaDon = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            txtTimKiem = new DevComponents.DotNetBar.Controls.TextBoxX();
            cmbCamBien = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            txtThongTin4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            picVanTay = new PictureBox();
            txtThongTin2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            grpChiTiet = new GroupBox();
            lblNhan1 = new DevComponents.DotNetBar.LabelX();
            lblNhan2 = new DevComponents.DotNetBar.LabelX();
            txtThongTin6 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtThongTin5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtThongTin3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            lblNhan3 = new DevComponents.DotNetBar.LabelX();
            txtThongTin1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            lblNhan4 = new DevComponents.DotNetBar.LabelX();
            lblNhan5 = new DevComponents.DotNetBar.LabelX();
            txtSoLanIn = new DevComponents.DotNetBar.Controls.TextBoxX();
            cmbMayIn = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            labelX9 = new DevComponents.DotNetBar.LabelX();
            ((ISupportInitialize)picVanTay).BeginInit();
            grpChiTiet.SuspendLayout();
            SuspendLayout();
            // 
            // txtmadatban
            // 
            txtmadatban.Border.Class = ResourceStrings.ReadString(80);
            txtmadatban.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(195648);
            txtmadatban.Location = new Point(Constants.ReadConstant(195652), Constants.ReadConstant(195656));
            txtmadatban.Name = ResourceStrings.ReadString(26405);
            txtmadatban.ReadOnly = Constants.ReadConstant(195660) != 0;
            txtmadatban.Size = new Size(Constants.ReadConstant(195664), Constants.ReadConstant(195668));
            txtmadatban.TabIndex = Constants.ReadConstant(195672);
            // 
            // btnInLai
            // 
            btnInLai.AccessibleRole = (AccessibleRole)Constants.ReadConstant(195676);
            btnInLai.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(195680);
            btnInLai.Location = new Point(Constants.ReadConstant(195684), Constants.ReadConstant(195688));
            btnInLai.Name = ResourceStrings.ReadString(46479);
            btnInLai.Size = new Size(Constants.ReadConstant(195692), Constants.ReadConstant(195696));
            btnInLai.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(195700);
            btnInLai.TabIndex = Constants.ReadConstant(195704);
            btnInLai.Text = ResourceStrings.ReadString(46479);
            btnInLai.Click += new EventHandler(btnInLai_Click);
            // 
            // crvHoaDon
            // 
            crvHoaDon.ActiveViewIndex = Constants.ReadConstant(195708);
            crvHoaDon.BorderStyle = (BorderStyle)Constants.ReadConstant(195712);
            crvHoaDon.Cursor = Cursors.Default;
            crvHoaDon.Location = new Point(Constants.ReadConstant(195716), Constants.ReadConstant(195720));
            crvHoaDon.Name = ResourceStrings.ReadString(25839);
            crvHoaDon.Size = new Size(Constants.ReadConstant(195724), Constants.ReadConstant(195728));
            crvHoaDon.TabIndex = Constants.ReadConstant(195732);
            crvHoaDon.ToolPanelView = (CrystalDecisions.Windows.Forms.ToolPanelViewType)Constants.ReadConstant(195736);
            crvHoaDon.Visible = Constants.ReadConstant(195740) != 0;
            // 
            // txtTimKiem
            // 
            txtTimKiem.Border.Class = ResourceStrings.ReadString(80);
            txtTimKiem.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(195744);
            txtTimKiem.Dock = (DockStyle)Constants.ReadConstant(195748);
            txtTimKiem.Location = new Point(Constants.ReadConstant(195752), Constants.ReadConstant(195756));
            txtTimKiem.Name = ResourceStrings.ReadString(30607);
            txtTimKiem.ReadOnly = Constants.ReadConstant(195760) != 0;
            txtTimKiem.Size = new Size(Constants.ReadConstant(195764), Constants.ReadConstant(195768));
            txtTimKiem.TabIndex = Constants.ReadConstant(195772);
            txtTimKiem.Visible = Constants.ReadConstant(195776) != 0;
            txtTimKiem.TextChanged += new EventHandler(txtTimKiem_TextChanged);
            // 
            // cmbCamBien
            // 
            cmbCamBien.DisplayMember = ResourceStrings.ReadString(3436);
            cmbCamBien.Dock = (DockStyle)Constants.ReadConstant(195780);
            cmbCamBien.DrawMode = (DrawMode)Constants.ReadConstant(195784);
            cmbCamBien.FormattingEnabled = Constants.ReadConstant(195788) != 0;
            cmbCamBien.ItemHeight = Constants.ReadConstant(195792);
            cmbCamBien.Location = new Point(Constants.ReadConstant(195796), Constants.ReadConstant(195800));
            cmbCamBien.Name = ResourceStrings.ReadString(30566);
            cmbCamBien.Size = new Size(Constants.ReadConstant(195804), Constants.ReadConstant(195808));
            cmbCamBien.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(195812);
            cmbCamBien.TabIndex = Constants.ReadConstant(195816);
            cmbCamBien.Visible = Constants.ReadConstant(195820) != 0;
            // 
            // txtThongTin4
            // 
            txtThongTin4.Border.Class = ResourceStrings.ReadString(80);
            txtThongTin4.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(195824);
            txtThongTin4.Location = new Point(Constants.ReadConstant(195828), Constants.ReadConstant(195832));
            txtThongTin4.Name = ResourceStrings.ReadString(4374);
            txtThongTin4.Size = new Size(Constants.ReadConstant(195836), Constants.ReadConstant(195840));
            txtThongTin4.TabIndex = Constants.ReadConstant(195844);
            // 
            // picVanTay
            // 
            picVanTay.BorderStyle = (BorderStyle)Constants.ReadConstant(195848);
            picVanTay.Location = new Point(Constants.ReadConstant(195852), Constants.ReadConstant(195856));
            picVanTay.Name = ResourceStrings.ReadString(30654);
            picVanTay.Size = new Size(Constants.ReadConstant(195860), Constants.ReadConstant(195864));
            picVanTay.SizeMode = (PictureBoxSizeMode)Constants.ReadConstant(195868);
            picVanTay.TabIndex = Constants.ReadConstant(195872);
            picVanTay.TabStop = Constants.ReadConstant(195876) != 0;
            // 
            // txtThongTin2
            // 
            txtThongTin2.Border.Class = ResourceStrings.ReadString(80);
            txtThongTin2.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(195880);
            txtThongTin2.Location = new Point(Constants.ReadConstant(195884), Constants.ReadConstant(195888));
            txtThongTin2.Name = ResourceStrings.ReadString(4532);
            txtThongTin2.Size = new Size(Constants.ReadConstant(195892), Constants.ReadConstant(195896));
            txtThongTin2.TabIndex = Constants.ReadConstant(195900);
            // 
            // grpChiTiet
            // 
            grpChiTiet.BackColor = Color.Transparent;
            grpChiTiet.Controls.Add(txtThongTin4);
            grpChiTiet.Controls.Add(txtThongTin2);
            grpChiTiet.Controls.Add(lblNhan1);
            grpChiTiet.Controls.Add(lblNhan2);
            grpChiTiet.Controls.Add(txtThongTin6);
            grpChiTiet.Controls.Add(crvHoaDon);
            grpChiTiet.Controls.Add(txtThongTin5);
            grpChiTiet.Controls.Add(txtThongTin3);
            grpChiTiet.Controls.Add(lblNhan3);
            grpChiTiet.Controls.Add(txtThongTin1);
            grpChiTiet.Controls.Add(lblNhan4);
            grpChiTiet.Location = new Point(Constants.ReadConstant(195904), Constants.ReadConstant(195908));
            grpChiTiet.Name = ResourceStrings.ReadString(498);
            grpChiTiet.Size = new Size(Constants.ReadConstant(195912), Constants.ReadConstant(195916));
            grpChiTiet.TabIndex = Constants.ReadConstant(195920);
            grpChiTiet.TabStop = Constants.ReadConstant(195924) != 0;
            // 
            // lblNhan1
            // 
            lblNhan1.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(195928);
            lblNhan1.Font = new Font(ResourceStrings.ReadString(9105), Constants.phd(195932), (FontStyle)Constants.ReadConstant(195936), (GraphicsUnit)Constants.ReadConstant(195940), (byte)Constants.ReadConstant(195944));
            lblNhan1.Location = new Point(Constants.ReadConstant(195948), Constants.ReadConstant(195952));
            lblNhan1.Name = ResourceStrings.ReadString(901);
            lblNhan1.Size = new Size(Constants.ReadConstant(195956), Constants.ReadConstant(195960));
            lblNhan1.TabIndex = Constants.ReadConstant(195964);
            lblNhan1.Text = ResourceStrings.ReadString(30632);
            // 
            // lblNhan2
            // 
            lblNhan2.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(195968);
            lblNhan2.Font = new Font(ResourceStrings.ReadString(9105), Constants.phd(195972), (FontStyle)Constants.ReadConstant(195976), (GraphicsUnit)Constants.ReadConstant(195980), (byte)Constants.ReadConstant(195984));
            lblNhan2.Location = new Point(Constants.ReadConstant(195988), Constants.ReadConstant(195992));
            lblNhan2.Name = ResourceStrings.ReadString(436);
            lblNhan2.Size = new Size(Constants.ReadConstant(195996), Constants.ReadConstant(196000));
            lblNhan2.TabIndex = Constants.ReadConstant(196004);
            lblNhan2.Text = ResourceStrings.ReadString(4708);
            // 
            // txtThongTin6
            // 
            txtThongTin6.Border.Class = ResourceStrings.ReadString(80);
            txtThongTin6.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(196008);
            txtThongTin6.Location = new Point(Constants.ReadConstant(196012), Constants.ReadConstant(196016));
            txtThongTin6.Name = ResourceStrings.ReadString(30639);
            txtThongTin6.Size = new Size(Constants.ReadConstant(196020), Constants.ReadConstant(196024));
            txtThongTin6.TabIndex = Constants.ReadConstant(196028);
            // 
            // txtThongTin5
            // 
            txtThongTin5.Border.Class = ResourceStrings.ReadString(80);
            txtThongTin5.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(196032);
            txtThongTin5.Location = new Point(Constants.ReadConstant(196036), Constants.ReadConstant(196040));
            txtThongTin5.Name = ResourceStrings.ReadString(4403);
            txtThongTin5.Size = new Size(Constants.ReadConstant(196044), Constants.ReadConstant(196048));
            txtThongTin5.TabIndex = Constants.ReadConstant(196052);
            // 
            // txtThongTin3
            // 
            txtThongTin3.Border.Class = ResourceStrings.ReadString(80);
            txtThongTin3.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(196056);
            txtThongTin3.Location = new Point(Constants.ReadConstant(196060), Constants.ReadConstant(196064));
            txtThongTin3.Name = ResourceStrings.ReadString(4492);
            txtThongTin3.Size = new Size(Constants.ReadConstant(196068), Constants.ReadConstant(196072));
            txtThongTin3.TabIndex = Constants.ReadConstant(196076);
            // 
            // lblNhan3
            // 
            lblNhan3.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(196080);
            lblNhan3.Font = new Font(ResourceStrings.ReadString(9105), Constants.phd(196084), (FontStyle)Constants.ReadConstant(196088), (GraphicsUnit)Constants.ReadConstant(196092), (byte)Constants.ReadConstant(196096));
            lblNhan3.Location = new Point(Constants.ReadConstant(196100), Constants.ReadConstant(196104));
            lblNhan3.Name = ResourceStrings.ReadString(1599);
            lblNhan3.Size = new Size(Constants.ReadConstant(196108), Constants.ReadConstant(196112));
            lblNhan3.TabIndex = Constants.ReadConstant(196116);
            lblNhan3.Text = ResourceStrings.ReadString(4570);
            // 
            // txtThongTin1
            // 
            txtThongTin1.Border.Class = ResourceStrings.ReadString(80);
            txtThongTin1.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(196120);
            txtThongTin1.Location = new Point(Constants.ReadConstant(196124), Constants.ReadConstant(196128));
            txtThongTin1.Name = ResourceStrings.ReadString(4422);
            txtThongTin1.ReadOnly = Constants.ReadConstant(196132) != 0;
            txtThongTin1.Size = new Size(Constants.ReadConstant(196136), Constants.ReadConstant(196140));
            txtThongTin1.TabIndex = Constants.ReadConstant(196144);
            // 
            // lblNhan4
            // 
            lblNhan4.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(196148);
            lblNhan4.Font = new Font(ResourceStrings.ReadString(9105), Constants.phd(196152), (FontStyle)Constants.ReadConstant(196156), (GraphicsUnit)Constants.ReadConstant(196160), (byte)Constants.ReadConstant(196164));
            lblNhan4.Location = new Point(Constants.ReadConstant(196168), Constants.ReadConstant(196172));
            lblNhan4.Name = ResourceStrings.ReadString(165);
            lblNhan4.Size = new Size(Constants.ReadConstant(196176), Constants.ReadConstant(196180));
            lblNhan4.TabIndex = Constants.ReadConstant(196184);
            lblNhan4.Text = ResourceStrings.ReadString(4606);
            // 
            // lblNhan5
            // 
            lblNhan5.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(196188);
            lblNhan5.Font = new Font(ResourceStrings.ReadString(9105), Constants.phd(196192), (FontStyle)Constants.ReadConstant(196196), (GraphicsUnit)Constants.ReadConstant(196200), (byte)Constants.ReadConstant(196204));
            lblNhan5.Location = new Point(Constants.ReadConstant(196208), Constants.ReadConstant(196212));
            lblNhan5.Name = ResourceStrings.ReadString(863);
            lblNhan5.Size = new Size(Constants.ReadConstant(196216), Constants.ReadConstant(196220));
            lblNhan5.TabIndex = Constants.ReadConstant(196224);
            lblNhan5.Text = ResourceStrings.ReadString(24072);
            // 
            // txtSoLanIn
            // 
            txtSoLanIn.Border.Class = ResourceStrings.ReadString(80);
            txtSoLanIn.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(196228);
            txtSoLanIn.Location = new Point(Constants.ReadConstant(196232), Constants.ReadConstant(196236));
            txtSoLanIn.Name = ResourceStrings.ReadString(95542);
            txtSoLanIn.Size = new Size(Constants.ReadConstant(196240), Constants.ReadConstant(196244));
            txtSoLanIn.TabIndex = Constants.ReadConstant(196248);
            txtSoLanIn.KeyDown += new KeyEventHandler(txtSoLanIn_KeyDown);
            // 
            // cmbMayIn
            // 
            cmbMayIn.DisplayMember = ResourceStrings.ReadString(3436);
            cmbMayIn.DrawMode = (DrawMode)Constants.ReadConstant(196252);
            cmbMayIn.FormattingEnabled = Constants.ReadConstant(196256) != 0;
            cmbMayIn.ItemHeight = Constants.ReadConstant(196260);
            cmbMayIn.Location = new Point(Constants.ReadConstant(196264), Constants.ReadConstant(196268));
            cmbMayIn.Name = ResourceStrings.ReadString(95561);
            cmbMayIn.Size = new Size(Constants.ReadConstant(196272), Constants.ReadConstant(196276));
            cmbMayIn.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(196280);
            cmbMayIn.TabIndex = Constants.ReadConstant(196284);
            cmbMayIn.DropDown += new EventHandler(cmbMayIn_DropDown);
            // 
            // labelX9
            // 
            labelX9.BackColor = Color.Transparent;
            labelX9.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(196288);
            labelX9.Location = new Point(Constants.ReadConstant(196292), Constants.ReadConstant(196296));
            labelX9.Name = ResourceStrings.ReadString(791);
            labelX9.Size = new Size(Constants.ReadConstant(196300), Constants.ReadConstant(196304));
            labelX9.TabIndex = Constants.ReadConstant(196308);
            labelX9.Text = ResourceStrings.ReadString(207452);
            // 
            // frminlaihoadon
            // 
            AutoScaleDimensions = new SizeF(Constants.phd(196312), Constants.phd(196316));
            AutoScaleMode = (AutoScaleMode)Constants.ReadConstant(196320);
            ClientSize = new Size(Constants.ReadConstant(196324), Constants.ReadConstant(196328));
            Controls.Add(txtSoLanIn);
            Controls.Add(cmbMayIn);
            Controls.Add(labelX9);
            Controls.Add(txtTimKiem);
            Controls.Add(cmbCamBien);
            Controls.Add(picVanTay);
            Controls.Add(lblNhan5);
            Controls.Add(grpChiTiet);
            Controls.Add(btnInLai);
            Controls.Add(txtmadatban);
            FormBorderStyle = (FormBorderStyle)Constants.ReadConstant(196332);
            this.KeyPreview = Constants.ReadConstant(196336) != 0;
            this.MaximizeBox = Constants.ReadConstant(196340) != 0;
            this.MinimizeBox = Constants.ReadConstant(196344) != 0;
            Name = ResourceStrings.ReadString(207463);
            StartPosition = (FormStartPosition)Constants.ReadConstant(196348);
            Text = ResourceStrings.ReadString(87130);
            Load += new EventHandler(frminlaihoadon_Load);
            ((ISupportInitialize)picVanTay).EndInit();
            grpChiTiet.ResumeLayout(Constants.ReadConstant(196352) != 0);
            ResumeLayout(Constants.ReadConstant(196356) != 0);
        }

        /// <summary>
        /// Kiểm tra mã hóa đơn cần in; trả về các thông báo lỗi, hoặc chuỗi xác nhận khi hợp lệ.
        /// </summary>
        /// <returns></returns>
        private string KiemTra()
        {
            // Error messages accumulate here. Any non-empty text longer than the configured limit
            // is returned as is, otherwise a fixed confirmation string is returned that
            // btnInLai_Click compares against.
            var returnString = "";
            System.Data.DataTable dtbKiemTraMa;
            if (txtThongTin1.Text == "")
            {
                returnString = returnString + ResourceStrings.ReadString(62023);
            }
            // The database check runs only for a non-empty code, so an empty code yields just the
            // first message.
            if (txtThongTin1.Text != "")
            {
                string strSQLIDTN;
                // The code is trimmed and its quotes doubled by EscapeSql before being placed
                // between the two resource-string fragments.
                strSQLIDTN = string.Concat(ResourceStrings.ReadString(62082), EscapeSql(Convert.ToString(txtThongTin1.Text.Trim())), ResourceStrings.ReadString(2662));
                dtbKiemTraMa = ketNoi.GetDataTable(strSQLIDTN);
                // A code whose lookup returns no more rows than the configured count is reported
                // as not found.
                if (!(dtbKiemTraMa.Rows.Count > Constants.ReadConstant(196368)))
                {
                    returnString = returnString + ResourceStrings.ReadString(62187);
                }
            }
            if (returnString.Length > Constants.ReadConstant(196372))
            {
                return returnString;
            }
            else
            {
                return ResourceStrings.ReadString(3041);
            }

        }

        /// <summary>
        /// Xóa thông tin đang hiển thị.
        /// </summary>
        private void XoaThongTin()
        {
            txtTimKiem.Text = "";
            txtThongTin1.Text = "";
            txtThongTin2.Text = "";
            txtThongTin3.Text = "";
            txtThongTin4.Text = "";
            txtThongTin5.Text = "";
            txtThongTin6.Text = "";
            picVanTay.Image = null;
        }

        /// <summary>
        /// Gán dữ liệu vân tay từ một dòng dữ liệu.
        /// </summary>
        private void GanVanTay(System.Data.DataRow row, Itworks.Idworks.FingerprintInfo fpi)
        {
            // Tag is converted without a fallback, so a row whose tag column is not numeric makes
            // this method throw.
            fpi.Tag = Convert.ToInt32(row[ResourceStrings.ReadString(29643)]);
            object frmchamcong_vantay;
            frmchamcong_vantay = row[ResourceStrings.ReadString(29654)];
            // Finger index and indexing value fall back to configured constants when their columns
            // are missing or not numeric, so one bad column does not drop the whole fingerprint.
            try
            {
                fpi.FingerIndex = Convert.ToInt32(row[ResourceStrings.ReadString(29671)]);
            }
            catch
            {
                fpi.FingerIndex = Constants.ReadConstant(196380);
            }

            try
            {
                fpi.IndexingValue = Convert.ToInt32(row[ResourceStrings.ReadString(29694)]);
            }
            catch
            {
                fpi.IndexingValue = Constants.ReadConstant(196384);
            }
            fpi.FingerData = frmchamcong_vantay;
        }

        private void Sensor_IdentReceiveData(Itworks.Idworks.IdentEventArgs e)
        {
            // Only message IDs 0 and 1 are handled. Any other message is ignored.
            switch (e.IdentMessage.MsgID)
            {
                case 0:
                    // A match writes the tag into txtTimKiem, which raises txtTimKiem_TextChanged
                    // and loads that record's details.
                    txtTimKiem.Text = e.IdentMessage.Tag;
                    break;
                case 1:
                    // No match clears the search box, the first five detail boxes and the captured
                    // image.
                    txtTimKiem.Text = "";
                    txtThongTin1.Text = "";
                    txtThongTin2.Text = "";
                    txtThongTin3.Text = "";
                    txtThongTin4.Text = "";
                    txtThongTin5.Text = "";
                    picVanTay.Image = null;
                    break;
            }
        }

        private void Sensor_ImageCapture(Itworks.Idworks.ImageCaptureEventArgs e)
        {
            // Refresh repaints the box immediately so the captured finger image shows at once.
            picVanTay.Image = e.FingerImage;
            picVanTay.Refresh();
        }

        /// <summary>
        /// Mở kết nối và nạp danh sách cảm biến.
        /// </summary>
        private void KhoiTaoCamBien()
        {
            Itworks.Idworks.IslWrapper.DeviceInfo[] devices = null;
            // The SQL connection is opened here, before any sensor work, because NapVanTay needs
            // it straight after.
            ketNoiSql = ketNoi.KetNoi();
            Itworks.Idworks.IslWrapper.IdiGetDevices();

            try
            {
                // Devices are enumerated only when library initialisation returns the expected
                // code and the device count is above the configured threshold.
                if (Constants.ReadConstant(196388) == (int)Itworks.Idworks.IslWrapper.IslInit())
                {
                    int deviceCount = Constants.ReadConstant(196396);
                    Itworks.Idworks.IslWrapper.IslGetDeviceCount(ref deviceCount);
                    if (deviceCount > Constants.ReadConstant(196400))
                    {
                        if (Constants.ReadConstant(196408) == (int)Itworks.Idworks.IslWrapper.IdiGetDeviceInfo(ref devices, deviceCount))
                        {
                            cmbCamBien.Items.Clear();
                            for (int i = Constants.ReadConstant(196416); i < deviceCount; i += Constants.ReadConstant(196420))
                            {
                                // Each sensor ID is listed as text, and CauHinhCamBien and
                                // MoCamBien later use the chosen text as the port name.
                                cmbCamBien.Items.Add(Convert.ToString(devices[i].SensorID));
                            }

                            cmbCamBien.SelectedIndex = Constants.ReadConstant(196424);
                        }
                    }
                }
            }

            finally
            {
                // The library is shut down in finally so that an exception during enumeration
                // still releases it.
                Itworks.Idworks.IslWrapper.IslDone();
            }

            Itworks.Idworks.FpeWrapper.IdeGetVersion();
            Itworks.Idworks.FpeWrapper.IdeDone();
        }

        /// <summary>
        /// Nạp dữ liệu vân tay vào thiết bị.
        /// </summary>
        private void NapVanTay()
        {
            // Opening the sensor first gives sensorHandle a live handle before fingerprints are
            // added to it.
            MoCamBien();
            System.Data.DataSet dtbnhanvien;
            System.Data.SqlClient.SqlDataAdapter sqlAdapter;
            System.Data.SqlClient.SqlCommandBuilder cmdb;
            dtbnhanvien = new System.Data.DataSet();
            sqlAdapter = new System.Data.SqlClient.SqlDataAdapter();
            cmdb = new System.Data.SqlClient.SqlCommandBuilder(sqlAdapter);
            sqlAdapter.SelectCommand = new System.Data.SqlClient.SqlCommand(ResourceStrings.ReadString(29715), ketNoiSql);

            // Every row returned by the query becomes one FingerprintInfo added to the sensor. An
            // empty result adds nothing.
            sqlAdapter.Fill(dtbnhanvien);

            foreach (System.Data.DataRow row in dtbnhanvien.Tables[Constants.ReadConstant(196428)].Rows)
            {
                Itworks.Idworks.FingerprintInfo fpinfo = new Itworks.Idworks.FingerprintInfo();
                GanVanTay(row, fpinfo);
                Itworks.Idworks.IdiWrapper.IdiAddFingerprint(sensorHandle, fpinfo);
            }
        }

        /// <summary>
        /// Mở thiết bị cảm biến.
        /// </summary>
        private void MoCamBien()
        {
            // The handle is created only once. Later calls reuse it.
            if (Constants.ReadConstant(196432) == (int)sensorHandle)
            {
                result_code = Itworks.Idworks.IdiWrapper.IdiCreate(ref sensorHandle);
            }

            if (Constants.ReadConstant(196440) != (int)sensorHandle)
            {
                // Stored data is cleared and the port and type are set before the sensor info is
                // applied.
                CauHinhCamBien();
                System.Data.DataTable strSQL;
                string strSQLChar;
                strSQLChar = string.Concat(ResourceStrings.ReadString(29812), EscapeSql(cmbCamBien.Text), ResourceStrings.ReadString(2662));
                strSQL = ketNoi.GetDataTable(strSQLChar);
                // Both parameters come from the first row. With no row, the previous values are
                // passed on unchanged.
                if (strSQL.Rows.Count > Constants.ReadConstant(196444))
                {
                    sensorThamSo1 = Convert.ToString(strSQL.Rows[Constants.ReadConstant(196452)][Constants.ReadConstant(196456)]);
                    sensorThamSo2 = Convert.ToString(strSQL.Rows[Constants.ReadConstant(196460)][Constants.ReadConstant(196464)]);
                }

                result_code = Itworks.Idworks.IdiWrapper.IdiSetSensorInfo(sensorHandle, (Itworks.Idworks.SensorTypes)Constants.ReadConstant(196468), cmbCamBien.Text, sensorThamSo1, sensorThamSo2);
                // On failure a message is shown and no callbacks are registered. On success both
                // event callbacks are attached before the port is opened, so the first messages
                // are not missed.
                if (Constants.ReadConstant(196472) != (int)result_code)
                {
                    MessageBox.Show(ResourceStrings.ReadString(29992));
                }
                else
                {
                    Itworks.Idworks.IdiWrapper.IdiAddIdentEventCallback(new Itworks.Idworks.IdiWrapper.IdentReceiveDataEventHandler(Sensor_IdentReceiveData));
                    Itworks.Idworks.IdiWrapper.IdiAddImageCaptureEventCallback(new Itworks.Idworks.IdiWrapper.ImageCaptureEventHandler(Sensor_ImageCapture));
                    result_code = Itworks.Idworks.IdiWrapper.IdiOpenCom(sensorHandle, cmbCamBien.Text);
                }
            }
        }

        /// <summary>
        /// Cấu hình cảm biến.
        /// </summary>
        private void CauHinhCamBien()
        {
            // Depends on cmbCamBien.Text holding the chosen sensor ID, which KhoiTaoCamBien
            // selects.
            Itworks.Idworks.IdiWrapper.IdiClearData(sensorHandle);
            Itworks.Idworks.IdiWrapper.IdiSetComPort(sensorHandle, cmbCamBien.Text);
            Itworks.Idworks.IdiWrapper.IdiSetSensorType(sensorHandle, (Itworks.Idworks.SensorTypes)Constants.ReadConstant(196476), cmbCamBien.Text);
        }

        /// <summary>
        /// Saved and loaded through XmlSerializer, which needs the public fields and the public
        /// parameterless constructor.
        /// </summary>
        [Serializable]
        public class UserSettings
        {
            /// <summary>
            /// Printer name shown in cmbMayIn and copied into tenmayin on load.
            /// </summary>
            public string mayin;

            /// <summary>
            /// Copy count that becomes solanin on load.
            /// </summary>
            public int solanin;

            public UserSettings()
            {
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside one quoted SQL literal. For example,
        /// O'Neil becomes O''Neil. Null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Tạo tệp chứa một trang của báo cáo khi xuất.
        /// </summary>
        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            // The current tick count is part of the file name, so pages rendered in quick
            // succession get distinct files.
            var inv_path = string.Concat(ResourceStrings.ReadString(32849), name, DateTime.Now.Ticks, ResourceStrings.ReadString(21715), fileNameExtension);
            // Every opened stream is kept in reportStreams so that PrintPage can read it and
            // DisposeReportStreams can close it later.
            var stream = (Stream)File.Open(inv_path, (FileMode)Constants.ReadConstant(196504));
            reportStreams.Add(stream);
            return stream;
        }

        /// <summary>
        /// Xuất báo cáo thành các trang để in.
        /// </summary>
        /// <param name="localReport"></param>
        private void Export(LocalReport localReport)
        {
            Warning[] warnings = null;
            var deviceInfo = ResourceStrings.ReadString(21718);
            // A fresh list is created before Render, so streams from an earlier export are no
            // longer reachable from this field.
            reportStreams = new List<Stream>();
            // Render calls CreateStream each time it needs an output stream. Warnings are
            // collected but not inspected.
            localReport.Render(ResourceStrings.ReadString(22224), deviceInfo, CreateStream, out warnings);

            foreach (Stream stream in reportStreams)
            {
                // Render leaves each stream positioned after its data, so each one is moved back
                // before the Metafile constructor reads it.
                stream.Position = Constants.ReadConstant(196508);
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Each page is one metafile stream drawn to the full page bounds, ignoring printer
            // margins.
            Metafile pageImage = new Metafile(reportStreams[trangIn]);
            ev.Graphics.DrawImage(pageImage, ev.PageBounds);
            trangIn += Constants.ReadConstant(196512);
            // Printing stops once the index reaches the stream count. With three streams,
            // advancing to 3 makes HasMorePages false.
            ev.HasMorePages = trangIn < reportStreams.Count;
        }

        /// <summary>
        /// In các trang đã xuất ra máy in đã chọn.
        /// </summary>
        private void Print()
        {
            var printerName = tenmayin;

            // Returns silently when nothing was rendered, without showing any message.
            if (reportStreams == null || reportStreams.Count == Constants.ReadConstant(196516))
            {
                return;
            }
            var printDoc = new PrintDocument();
            printDoc.PrinterSettings.PrinterName = printerName;

            // An unknown or null printer name makes the settings invalid. The user then sees the
            // name in a formatted message, and no page is printed.
            if (printDoc.PrinterSettings.IsValid == false)
            {
                string msg;
                msg = string.Format(ResourceStrings.ReadString(22235), printerName);
                MessageBox.Show(msg, ResourceStrings.ReadString(22292));
                return;
            }
            else
            {
                // PrintPage is attached to this new document only, so each Print call drives its
                // own page loop.
                printDoc.PrintPage += PrintPage;
                printDoc.Print();
            }
        }

        private void InHoaDon(string maHoaDon)
        {
            System.Data.DataTable dtbnhanvien;
            string strSQL;

            // Both queries share the same tail fragments and filter on the escaped invoice code.
            // They differ only in their opening fragments.
            strSQL = ResourceStrings.ReadString(207492);
            strSQL = strSQL + ResourceStrings.ReadString(207742);
            strSQL = strSQL + ResourceStrings.ReadString(22889);
            strSQL = strSQL + ResourceStrings.ReadString(23145);
            strSQL = string.Concat(strSQL, ResourceStrings.ReadString(23389), EscapeSql(maHoaDon), ResourceStrings.ReadString(2662));

            dtbnhanvien = ketNoi.GetDataTable(strSQL);

            System.Data.DataTable dtbKichThuoc;
            string strSQL1;
            strSQL1 = ResourceStrings.ReadString(208086);
            strSQL1 = strSQL1 + ResourceStrings.ReadString(208490);
            strSQL1 = strSQL1 + ResourceStrings.ReadString(22889);
            strSQL1 = strSQL1 + ResourceStrings.ReadString(23145);
            strSQL1 = string.Concat(strSQL1, ResourceStrings.ReadString(23389), EscapeSql(maHoaDon), ResourceStrings.ReadString(2662));

            dtbKichThuoc = ketNoi.GetDataTable(strSQL1);

            // The second table's rows are merged into the first, and the single combined table is
            // the report's only data source.
            dtbnhanvien.Merge(dtbKichThuoc, Constants.ReadConstant(196528) != 0);

            var _local = new LocalReport();
            _local.ReportEmbeddedResource = ResourceStrings.ReadString(23793);
            _local.DataSources.Add(new ReportDataSource(ResourceStrings.ReadString(23884), dtbnhanvien));
            Export(_local);
            // Reset after Export so PrintPage starts from the configured first page of the newly
            // rendered streams.
            trangIn = Constants.ReadConstant(196532);
            Print();
        }

        /// <summary>
        /// Giải phóng các luồng dữ liệu của báo cáo.
        /// </summary>
        public void DisposeReportStreams()
        {
            // After the streams are closed the list is set to null, so a second call does nothing.
            if (reportStreams != null)
            {
                foreach (Stream stream in reportStreams)
                {
                    stream.Close();
                }

                reportStreams = null;
            }
        }

        /// <summary>
        /// In lại hóa đơn
        /// </summary>
        private void btnInLai_Click(object sender, System.EventArgs e)
        {
            string strMaNVchamcong;
            strMaNVchamcong = KiemTra();
            // Anything other than the confirmation string is treated as a list of errors and shown
            // with a warning prefix.
            if (strMaNVchamcong != ResourceStrings.ReadString(3041))
            {
                MessageBox.Show(
                    ResourceStrings.ReadString(3305) + strMaNVchamcong, ResourceStrings.ReadString(3346),
                    (MessageBoxButtons)Constants.ReadConstant(196540), (MessageBoxIcon)Constants.ReadConstant(196544));
            }
            else
            {
                // Validation uses txtThongTin1, but the printed code comes from txtmadatban, a
                // public field filled by the caller. Each copy re-queries, re-renders and
                // re-prints.
                for (int i = Constants.ReadConstant(196548); i < solanin; i += Constants.ReadConstant(196552))
                {
                    InHoaDon(txtmadatban.Text);
                }

                // The form closes after printing even if solanin allowed no iterations.
                Close();
            }
        }

        /// <summary>
        /// Tìm kiếm, đưa thông tin vào 
        /// </summary>
        private void txtTimKiem_TextChanged(object sender, System.EventArgs e)
        {
            System.Data.DataTable dtbnhanvien;
            string strSQL;
            // An empty search clears every box. Because the text is already empty, the assignment
            // below does not raise this event again.
            if (txtTimKiem.Text != "")
            {
                try
                {
                    strSQL = ResourceStrings.ReadString(30037);
                    strSQL = strSQL + ResourceStrings.ReadString(30195);
                    strSQL = string.Concat(strSQL, ResourceStrings.ReadString(30371), EscapeSql(txtTimKiem.Text), ResourceStrings.ReadString(2662));
                    // Results fill the six detail boxes from the first row, using configured
                    // column positions.
                    dtbnhanvien = ketNoi.GetDataTable(strSQL);
                    dtbnhanvien = ketNoi.GetDataTable(strSQL);
                    if (dtbnhanvien.Rows.Count > Constants.ReadConstant(196560))
                    {
                        txtThongTin1.Text = Convert.ToString(dtbnhanvien.Rows[Constants.ReadConstant(196568)][Constants.ReadConstant(196572)]);
                        txtThongTin2.Text = Convert.ToString(dtbnhanvien.Rows[Constants.ReadConstant(196576)][Constants.ReadConstant(196580)]);
                        txtThongTin3.Text = Convert.ToString(dtbnhanvien.Rows[Constants.ReadConstant(196584)][Constants.ReadConstant(196588)]);
                        txtThongTin4.Text = Convert.ToString(dtbnhanvien.Rows[Constants.ReadConstant(196592)][Constants.ReadConstant(196596)]);
                        txtThongTin5.Text = Convert.ToString(dtbnhanvien.Rows[Constants.ReadConstant(196600)][Constants.ReadConstant(196604)]);
                        txtThongTin6.Text = Convert.ToString(dtbnhanvien.Rows[Constants.ReadConstant(196608)][Constants.ReadConstant(196612)]);
                    }
                    else
                    {
                        // Clearing txtTimKiem when nothing is found raises this handler again,
                        // which then takes the empty branch.
                        txtTimKiem.Text = "";
                        txtThongTin1.Text = "";
                        txtThongTin2.Text = "";
                        txtThongTin3.Text = "";
                        txtThongTin4.Text = "";
                        txtThongTin5.Text = "";
                        txtThongTin6.Text = "";
                    }
                }
                catch (Exception ex)
                {
                    // Any query or conversion error is shown to the user and leaves the boxes as
                    // they were.
                    MessageBox.Show(ex.Message, ResourceStrings.ReadString(5454));
                }
            }
            else
            {
                txtTimKiem.Text = "";
                txtThongTin1.Text = "";
                txtThongTin2.Text = "";
                txtThongTin3.Text = "";
                txtThongTin4.Text = "";
                txtThongTin5.Text = "";
                txtThongTin6.Text = "";
            }
        }

        /// <summary>
        /// Load form
        /// </summary>
        private void frminlaihoadon_Load(object sender, System.EventArgs e)
        {
            // Sensor setup runs outside the try block, so a failure there is not caught by this
            // handler.
            KhoiTaoCamBien();
            NapVanTay();
            try
            {
                // A missing or unreadable settings file lands in the catch, leaving tenmayin null
                // and solanin at its default. A null result from LoadUserSetting fails at the next
                // line and is caught the same way.
                var userSetting = LoadUserSetting(settingsFilePath);
                tenmayin = Convert.ToString(userSetting.mayin);
                solanin = userSetting.solanin;
                cmbMayIn.Text = Convert.ToString(userSetting.mayin);
                txtSoLanIn.Text = userSetting.solanin.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(209142));
            }
        }

        /// <summary>
        /// Hàm thu thập thông tin về máy in.
        /// </summary>
        private void NapMayIn()
        {
            // Queries WMI on the local default namespace. Each result's name is added when either
            // of two flag properties is true.
            var scope = new ManagementScope(ManagementPath.DefaultPath);
            scope.Connect();
            var selectQuery = new SelectQuery(ResourceStrings.ReadString(85409));
            var searcher = new ManagementObjectSearcher(scope, selectQuery);
            ManagementObjectCollection results = searcher.Get();

            foreach (ManagementObject os in results)
            {
                if (Convert.ToBoolean(os[ResourceStrings.ReadString(85464)]))
                {
                    // Items are appended without clearing, on every drop-down.
                    cmbMayIn.Items.Add(os[ResourceStrings.ReadString(15294)]);
                }

                if (Convert.ToBoolean(os[ResourceStrings.ReadString(85475)]))
                {
                    cmbMayIn.Items.Add(os[ResourceStrings.ReadString(15294)]);
                }
            }
        }

        /// <summary>
        /// Hàm ghi setting vào file
        /// </summary>
        /// <param name="userSetting"></param>
        private void SaveUserSetting(frminlaihoadon.UserSettings userSetting)
        {
            var serializer = new XmlSerializer(typeof(frminlaihoadon.UserSettings));
            // File mode, access and sharing come from configured constants.
            Stream stream = File.Open(settingsFilePath, (FileMode)Constants.ReadConstant(196624), (FileAccess)Constants.ReadConstant(196628), (FileShare)Constants.ReadConstant(196632));
            try
            {
                serializer.Serialize(stream, userSetting);
                // Truncating at the written position drops leftover bytes when the new XML is
                // shorter than the old file.
                stream.SetLength(stream.Position);
                stream.Close();
            }

            finally
            {
                if (stream != null)
                {
                    stream.Dispose();
                }
            }
        }

        /// <summary>
        /// Hàm đọc setting từ file
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private frminlaihoadon.UserSettings LoadUserSetting(string fileName)
        {
            frminlaihoadon.UserSettings userSetting = null;

            var serializer = new XmlSerializer(typeof(frminlaihoadon.UserSettings));
            Stream stream = File.Open(fileName, (FileMode)Constants.ReadConstant(196636));
            try
            {
                var readerSettings = new XmlReaderSettings();
                // DTD processing is prohibited and no resolver is set, so the reader does not
                // process DTDs or fetch external resources while parsing the file.
                readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                readerSettings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(stream, readerSettings))
                {
                    // Returns null if the document deserializes to some other type. Parse and file
                    // errors propagate to the caller.
                    userSetting =
                        serializer.Deserialize(reader) as frminlaihoadon.UserSettings;
                }
            }

            finally
            {
                // The stream is closed whether or not deserialization succeeds.
                stream.Close();
            }

            return userSetting;
        }

        private void cmbMayIn_DropDown(object sender, System.EventArgs e)
        {
            // The printer list is rebuilt from WMI each time the drop-down opens.
            NapMayIn();
        }

        /// <summary>
        /// Lưu setting khi nhấn phím
        /// </summary>
        /// <param name="e"></param>
        private void txtSoLanIn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Settings are saved only for one configured key code.
            if ((int)e.KeyCode == Constants.ReadConstant(196640))
            {
                try
                {
                    var userSetting = new frminlaihoadon.UserSettings();
                    userSetting.mayin = Convert.ToString(cmbMayIn.Text);
                    // A non-numeric copy count throws here and is reported. Only the file is
                    // written, so tenmayin and solanin keep their current values until the next
                    // Load.
                    userSetting.solanin = Convert.ToInt32(Convert.ToString(txtSoLanIn.Text));
                    SaveUserSetting(userSetting);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ResourceStrings.ReadString(96324));
                }
            }
        }
    }
}
