using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using Support;
namespace PellaLio.Admin
{
	public partial class frmmuahang_them : DevComponents.DotNetBar.OfficeForm
	{
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmmuahang_them));
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grbnhapxuat = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pnl_laymangoai = new System.Windows.Forms.Panel();
            this.cb_manghanghoa = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.bt_locdulieu = new DevComponents.DotNetBar.ButtonX();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.btnin = new DevComponents.DotNetBar.ButtonX();
            this.lbthongbao = new DevComponents.DotNetBar.LabelX();
            this.btnluu = new DevComponents.DotNetBar.ButtonX();
            this.btnmoi = new DevComponents.DotNetBar.ButtonX();
            this.Free = new System.Windows.Forms.GroupBox();
            this.txtghichu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Nhacungcap = new System.Windows.Forms.GroupBox();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Noidungchinh = new System.Windows.Forms.GroupBox();
            this.btnsua = new DevComponents.DotNetBar.ButtonX();
            this.btnxoa = new DevComponents.DotNetBar.ButtonX();
            this.cb_tungay = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_denngay = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.LabelX18 = new DevComponents.DotNetBar.LabelX();
            this.LabelX15 = new DevComponents.DotNetBar.LabelX();
            this.grbthongtin = new System.Windows.Forms.GroupBox();
            this.txttenncc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dt_hantratien = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dt_ngaynhap = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.LabelX7 = new DevComponents.DotNetBar.LabelX();
            this.LabelX6 = new DevComponents.DotNetBar.LabelX();
            this.LabelX8 = new DevComponents.DotNetBar.LabelX();
            this.LabelX5 = new DevComponents.DotNetBar.LabelX();
            this.LabelX4 = new DevComponents.DotNetBar.LabelX();
            this.LabelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtmahoadon_pnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtdiachincc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmancc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmachungtu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmaphieu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.grbchitiet = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.grbtongket = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.LabelX1 = new DevComponents.DotNetBar.LabelX();
            this.txt_makho_ref = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnthanhtoan = new DevComponents.DotNetBar.ButtonX();
            this.txttongtien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX9 = new DevComponents.DotNetBar.LabelX();
            this.LabelX10 = new DevComponents.DotNetBar.LabelX();
            this.LabelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtkhachtra = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtnolai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.grb_chitiet = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clhangid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cltenhanghoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cldonvitinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cldongia = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.clphuphi = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.cltilephi = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.clchuphi = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.cltiendg = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.cltile = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.cltdongia = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.cltdphu = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.cltdcp = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.clxoa = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.tsexpand = new DevComponents.DotNetBar.ExpandablePanel();
            this.grbdagiao = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clid_chitietdonvi = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.grbnhapxuat.SuspendLayout();
            this.pnl_laymangoai.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.Free.SuspendLayout();
            this.Nhacungcap.SuspendLayout();
            this.Noidungchinh.SuspendLayout();
            this.grbthongtin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_hantratien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngaynhap)).BeginInit();
            this.grbchitiet.SuspendLayout();
            this.grbtongket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grb_chitiet)).BeginInit();
            this.tsexpand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbdagiao)).BeginInit();
            this.SuspendLayout();
            // 
            // grbnhapxuat
            // 
            this.grbnhapxuat.CanvasColor = System.Drawing.SystemColors.Control;
            this.grbnhapxuat.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(27712);
            this.grbnhapxuat.Controls.Add(this.pnl_laymangoai);
            this.grbnhapxuat.Controls.Add(this.GroupBox3);
            this.grbnhapxuat.Controls.Add(this.Free);
            this.grbnhapxuat.Controls.Add(this.Nhacungcap);
            this.grbnhapxuat.Controls.Add(this.Noidungchinh);
            this.grbnhapxuat.Controls.Add(this.grbthongtin);
            this.grbnhapxuat.DisabledBackColor = System.Drawing.Color.Empty;
            this.grbnhapxuat.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(27716);
            this.grbnhapxuat.Location = new System.Drawing.Point(Constants.ReadConstant(27720), Constants.ReadConstant(27724));
            this.grbnhapxuat.Name = "grbnhapxuat";
            this.grbnhapxuat.Size = new System.Drawing.Size(Constants.ReadConstant(27728), Constants.ReadConstant(27732));
            // 
            // 
            // 
            this.grbnhapxuat.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(27736);
            this.grbnhapxuat.Style.BackColorGradientAngle = Constants.ReadConstant(27740);
            this.grbnhapxuat.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(27744);
            this.grbnhapxuat.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(27748);
            this.grbnhapxuat.Style.BorderBottomWidth = Constants.ReadConstant(27752);
            this.grbnhapxuat.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(27756);
            this.grbnhapxuat.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(27760);
            this.grbnhapxuat.Style.BorderLeftWidth = Constants.ReadConstant(27764);
            this.grbnhapxuat.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(27768);
            this.grbnhapxuat.Style.BorderRightWidth = Constants.ReadConstant(27772);
            this.grbnhapxuat.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(27776);
            this.grbnhapxuat.Style.BorderTopWidth = Constants.ReadConstant(27780);
            this.grbnhapxuat.Style.CornerDiameter = Constants.ReadConstant(27784);
            this.grbnhapxuat.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(27788);
            this.grbnhapxuat.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(27792);
            this.grbnhapxuat.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(27796);
            this.grbnhapxuat.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(27800);
            // 
            // 
            // 
            this.grbnhapxuat.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(27804);
            // 
            // 
            // 
            this.grbnhapxuat.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(27808);
            this.grbnhapxuat.TabIndex = Constants.ReadConstant(27812);
            // 
            // pnl_laymangoai
            // 
            this.pnl_laymangoai.Controls.Add(this.cb_manghanghoa);
            this.pnl_laymangoai.Controls.Add(this.bt_locdulieu);
            this.pnl_laymangoai.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(27816);
            this.pnl_laymangoai.Location = new System.Drawing.Point(Constants.ReadConstant(27820), Constants.ReadConstant(27824));
            this.pnl_laymangoai.Name = "pnl_laymangoai";
            this.pnl_laymangoai.Size = new System.Drawing.Size(Constants.ReadConstant(27828), Constants.ReadConstant(27832));
            this.pnl_laymangoai.TabIndex = Constants.ReadConstant(27836);
            // 
            // cb_manghanghoa
            // 
            // 
            // 
            // 
            this.cb_manghanghoa.Border.Class = "TextBoxBorder";
            this.cb_manghanghoa.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(27840);
            this.cb_manghanghoa.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(27844);
            this.cb_manghanghoa.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(27848), (System.Drawing.FontStyle)Constants.ReadConstant(27852), (System.Drawing.GraphicsUnit)Constants.ReadConstant(27856), (byte)Constants.ReadConstant(27860));
            this.cb_manghanghoa.Location = new System.Drawing.Point(Constants.ReadConstant(27864), Constants.ReadConstant(27868));
            this.cb_manghanghoa.Name = "cb_manghanghoa";
            this.cb_manghanghoa.PreventEnterBeep = Constants.ReadConstant(27872) != 0;
            this.cb_manghanghoa.Size = new System.Drawing.Size(Constants.ReadConstant(27876), Constants.ReadConstant(27880));
            this.cb_manghanghoa.TabIndex = Constants.ReadConstant(27884);
            this.cb_manghanghoa.WatermarkText = ResourceStrings.ReadString(39777);
            this.cb_manghanghoa.TextChanged += new System.EventHandler(this.cb_manghanghoa_TextChanged);
            this.cb_manghanghoa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_manghanghoa_KeyDown);
            // 
            // bt_locdulieu
            // 
            this.bt_locdulieu.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(27888);
            this.bt_locdulieu.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(27892);
            this.bt_locdulieu.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(27896);
            this.bt_locdulieu.Location = new System.Drawing.Point(Constants.ReadConstant(27900), Constants.ReadConstant(27904));
            this.bt_locdulieu.Name = "bt_locdulieu";
            this.bt_locdulieu.Size = new System.Drawing.Size(Constants.ReadConstant(27908), Constants.ReadConstant(27912));
            this.bt_locdulieu.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(27916);
            this.bt_locdulieu.TabIndex = Constants.ReadConstant(27920);
            this.bt_locdulieu.Text = ResourceStrings.ReadString(39865);
            // 
            // GroupBox3
            // 
            this.GroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox3.Controls.Add(this.btnin);
            this.GroupBox3.Controls.Add(this.lbthongbao);
            this.GroupBox3.Controls.Add(this.btnluu);
            this.GroupBox3.Controls.Add(this.btnmoi);
            this.GroupBox3.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(27924);
            this.GroupBox3.Location = new System.Drawing.Point(Constants.ReadConstant(27928), Constants.ReadConstant(27932));
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(Constants.ReadConstant(27936), Constants.ReadConstant(27940));
            this.GroupBox3.TabIndex = Constants.ReadConstant(27944);
            this.GroupBox3.TabStop = Constants.ReadConstant(27948) != 0;
            // 
            // btnin
            // 
            this.btnin.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(27952);
            this.btnin.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(27956);
            this.btnin.Location = new System.Drawing.Point(Constants.ReadConstant(27960), Constants.ReadConstant(27964));
            this.btnin.Name = ResourceStrings.ReadString(39868);
            this.btnin.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(27968));
            this.btnin.Size = new System.Drawing.Size(Constants.ReadConstant(27972), Constants.ReadConstant(27976));
            this.btnin.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(27980);
            this.btnin.TabIndex = Constants.ReadConstant(27984);
            this.btnin.Text = ResourceStrings.ReadString(39887);
            this.btnin.Click += new System.EventHandler(this.btnin_Click);
            // 
            // lbthongbao
            // 
            this.lbthongbao.AutoSize = Constants.ReadConstant(27988) != 0;
            this.lbthongbao.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbthongbao.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(27992);
            this.lbthongbao.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(27996);
            this.lbthongbao.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(28000), (System.Drawing.FontStyle)Constants.ReadConstant(28004), (System.Drawing.GraphicsUnit)Constants.ReadConstant(28008), (byte)Constants.ReadConstant(28012));
            this.lbthongbao.ForeColor = System.Drawing.Color.Red;
            this.lbthongbao.Location = new System.Drawing.Point(Constants.ReadConstant(28016), Constants.ReadConstant(28020));
            this.lbthongbao.Name = ResourceStrings.ReadString(39916);
            this.lbthongbao.Size = new System.Drawing.Size(Constants.ReadConstant(28024), Constants.ReadConstant(28028));
            this.lbthongbao.TabIndex = Constants.ReadConstant(28032);
            // 
            // btnluu
            // 
            this.btnluu.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(28036);
            this.btnluu.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(28040);
            this.btnluu.Location = new System.Drawing.Point(Constants.ReadConstant(28044), Constants.ReadConstant(28048));
            this.btnluu.Name = ResourceStrings.ReadString(39939);
            this.btnluu.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(28052));
            this.btnluu.Size = new System.Drawing.Size(Constants.ReadConstant(28056), Constants.ReadConstant(28060));
            this.btnluu.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(28064);
            this.btnluu.TabIndex = Constants.ReadConstant(28068);
            this.btnluu.Text = ResourceStrings.ReadString(13514);
            this.btnluu.Click += new System.EventHandler(this.btnluu_Click);
            // 
            // btnmoi
            // 
            this.btnmoi.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(28072);
            this.btnmoi.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(28076);
            this.btnmoi.Location = new System.Drawing.Point(Constants.ReadConstant(28080), Constants.ReadConstant(28084));
            this.btnmoi.Name = ResourceStrings.ReadString(39954);
            this.btnmoi.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(28088));
            this.btnmoi.Size = new System.Drawing.Size(Constants.ReadConstant(28092), Constants.ReadConstant(28096));
            this.btnmoi.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(28100);
            this.btnmoi.TabIndex = Constants.ReadConstant(28104);
            this.btnmoi.Text = ResourceStrings.ReadString(39973);
            this.btnmoi.Click += new System.EventHandler(this.btnmoi_Click);
            // 
            // Free
            // 
            this.Free.BackColor = System.Drawing.Color.Transparent;
            this.Free.Controls.Add(this.txtghichu);
            this.Free.Location = new System.Drawing.Point(Constants.ReadConstant(28108), Constants.ReadConstant(28112));
            this.Free.Name = "Free";
            this.Free.Size = new System.Drawing.Size(Constants.ReadConstant(28116), Constants.ReadConstant(28120));
            this.Free.TabIndex = Constants.ReadConstant(28124);
            this.Free.TabStop = Constants.ReadConstant(28128) != 0;
            this.Free.Text = "Ghi chú";
            // 
            // txtghichu
            // 
            // 
            // 
            // 
            this.txtghichu.Border.Class = "TextBoxBorder";
            this.txtghichu.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28132);
            this.txtghichu.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(28136);
            this.txtghichu.Location = new System.Drawing.Point(Constants.ReadConstant(28140), Constants.ReadConstant(28144));
            this.txtghichu.Multiline = Constants.ReadConstant(28148) != 0;
            this.txtghichu.Name = "txtghichu";
            this.txtghichu.PreventEnterBeep = Constants.ReadConstant(28152) != 0;
            this.txtghichu.Size = new System.Drawing.Size(Constants.ReadConstant(28156), Constants.ReadConstant(28160));
            this.txtghichu.TabIndex = Constants.ReadConstant(28164);
            // 
            // Nhacungcap
            // 
            this.Nhacungcap.BackColor = System.Drawing.Color.Transparent;
            this.Nhacungcap.Controls.Add(this.txtmanv);
            this.Nhacungcap.Controls.Add(this.txttennv);
            this.Nhacungcap.Location = new System.Drawing.Point(Constants.ReadConstant(28168), Constants.ReadConstant(28172));
            this.Nhacungcap.Name = "Nhacungcap";
            this.Nhacungcap.Size = new System.Drawing.Size(Constants.ReadConstant(28176), Constants.ReadConstant(28180));
            this.Nhacungcap.TabIndex = Constants.ReadConstant(28184);
            this.Nhacungcap.TabStop = Constants.ReadConstant(28188) != 0;
            this.Nhacungcap.Text = "Nhà cung cấp";
            // 
            // txtmanv
            // 
            // 
            // 
            // 
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28192);
            this.txtmanv.Location = new System.Drawing.Point(Constants.ReadConstant(28196), Constants.ReadConstant(28200));
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.PreventEnterBeep = Constants.ReadConstant(28204) != 0;
            this.txtmanv.ReadOnly = Constants.ReadConstant(28208) != 0;
            this.txtmanv.Size = new System.Drawing.Size(Constants.ReadConstant(28212), Constants.ReadConstant(28216));
            this.txtmanv.TabIndex = Constants.ReadConstant(28220);
            // 
            // txttennv
            // 
            // 
            // 
            // 
            this.txttennv.Border.Class = "TextBoxBorder";
            this.txttennv.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28224);
            this.txttennv.Location = new System.Drawing.Point(Constants.ReadConstant(28228), Constants.ReadConstant(28232));
            this.txttennv.Name = "txttennv";
            this.txttennv.PreventEnterBeep = Constants.ReadConstant(28236) != 0;
            this.txttennv.ReadOnly = Constants.ReadConstant(28240) != 0;
            this.txttennv.Size = new System.Drawing.Size(Constants.ReadConstant(28244), Constants.ReadConstant(28248));
            this.txttennv.TabIndex = Constants.ReadConstant(28252);
            // 
            // Noidungchinh
            // 
            this.Noidungchinh.BackColor = System.Drawing.Color.Transparent;
            this.Noidungchinh.Controls.Add(this.btnsua);
            this.Noidungchinh.Controls.Add(this.btnxoa);
            this.Noidungchinh.Controls.Add(this.cb_tungay);
            this.Noidungchinh.Controls.Add(this.cb_denngay);
            this.Noidungchinh.Controls.Add(this.LabelX18);
            this.Noidungchinh.Controls.Add(this.LabelX15);
            this.Noidungchinh.Location = new System.Drawing.Point(Constants.ReadConstant(28256), Constants.ReadConstant(28260));
            this.Noidungchinh.Name = "Noidungchinh";
            this.Noidungchinh.Size = new System.Drawing.Size(Constants.ReadConstant(28264), Constants.ReadConstant(28268));
            this.Noidungchinh.TabIndex = Constants.ReadConstant(28272);
            this.Noidungchinh.TabStop = Constants.ReadConstant(28276) != 0;
            // 
            // btnsua
            // 
            this.btnsua.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(28280);
            this.btnsua.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(28284);
            this.btnsua.Location = new System.Drawing.Point(Constants.ReadConstant(28288), Constants.ReadConstant(28292));
            this.btnsua.Name = "btnsua";
            this.btnsua.Size = new System.Drawing.Size(Constants.ReadConstant(28296), Constants.ReadConstant(28300));
            this.btnsua.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(28304);
            this.btnsua.TabIndex = Constants.ReadConstant(28308);
            this.btnsua.Text = ResourceStrings.ReadString(39865);
            // 
            // btnxoa
            // 
            this.btnxoa.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(28312);
            this.btnxoa.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(28316);
            this.btnxoa.Location = new System.Drawing.Point(Constants.ReadConstant(28320), Constants.ReadConstant(28324));
            this.btnxoa.Name = "btnxoa";
            this.btnxoa.Size = new System.Drawing.Size(Constants.ReadConstant(28328), Constants.ReadConstant(28332));
            this.btnxoa.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(28336);
            this.btnxoa.TabIndex = Constants.ReadConstant(28340);
            this.btnxoa.Text = ResourceStrings.ReadString(39865);
            // 
            // cb_tungay
            // 
            this.cb_tungay.DisplayMember = "Text";
            this.cb_tungay.DrawMode = (System.Windows.Forms.DrawMode)Constants.ReadConstant(28344);
            this.cb_tungay.FormattingEnabled = Constants.ReadConstant(28348) != 0;
            this.cb_tungay.ItemHeight = Constants.ReadConstant(28352);
            this.cb_tungay.Location = new System.Drawing.Point(Constants.ReadConstant(28356), Constants.ReadConstant(28360));
            this.cb_tungay.Name = "cb_tungay";
            this.cb_tungay.Size = new System.Drawing.Size(Constants.ReadConstant(28364), Constants.ReadConstant(28368));
            this.cb_tungay.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(28372);
            this.cb_tungay.TabIndex = Constants.ReadConstant(28376);
            // 
            // cb_denngay
            // 
            this.cb_denngay.DisplayMember = "Text";
            this.cb_denngay.DrawMode = (System.Windows.Forms.DrawMode)Constants.ReadConstant(28380);
            this.cb_denngay.FormattingEnabled = Constants.ReadConstant(28384) != 0;
            this.cb_denngay.ItemHeight = Constants.ReadConstant(28388);
            this.cb_denngay.Location = new System.Drawing.Point(Constants.ReadConstant(28392), Constants.ReadConstant(28396));
            this.cb_denngay.Name = "cb_denngay";
            this.cb_denngay.Size = new System.Drawing.Size(Constants.ReadConstant(28400), Constants.ReadConstant(28404));
            this.cb_denngay.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(28408);
            this.cb_denngay.TabIndex = Constants.ReadConstant(28412);
            // 
            // LabelX18
            // 
            this.LabelX18.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabelX18.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28416);
            this.LabelX18.Location = new System.Drawing.Point(Constants.ReadConstant(28420), Constants.ReadConstant(28424));
            this.LabelX18.Name = "LabelX18";
            this.LabelX18.Size = new System.Drawing.Size(Constants.ReadConstant(28428), Constants.ReadConstant(28432));
            this.LabelX18.TabIndex = Constants.ReadConstant(28436);
            this.LabelX18.Text = ResourceStrings.ReadString(40120);
            // 
            // LabelX15
            // 
            this.LabelX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabelX15.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28440);
            this.LabelX15.Location = new System.Drawing.Point(Constants.ReadConstant(28444), Constants.ReadConstant(28448));
            this.LabelX15.Name = "LabelX15";
            this.LabelX15.Size = new System.Drawing.Size(Constants.ReadConstant(28452), Constants.ReadConstant(28456));
            this.LabelX15.TabIndex = Constants.ReadConstant(28460);
            this.LabelX15.Text = "Đến ngày n.lập HĐ:";
            // 
            // grbthongtin
            // 
            this.grbthongtin.BackColor = System.Drawing.Color.Transparent;
            this.grbthongtin.Controls.Add(this.txttenncc);
            this.grbthongtin.Controls.Add(this.dt_hantratien);
            this.grbthongtin.Controls.Add(this.dt_ngaynhap);
            this.grbthongtin.Controls.Add(this.LabelX7);
            this.grbthongtin.Controls.Add(this.LabelX6);
            this.grbthongtin.Controls.Add(this.LabelX8);
            this.grbthongtin.Controls.Add(this.LabelX5);
            this.grbthongtin.Controls.Add(this.LabelX4);
            this.grbthongtin.Controls.Add(this.LabelX3);
            this.grbthongtin.Controls.Add(this.txtmahoadon_pnk);
            this.grbthongtin.Controls.Add(this.txtdiachincc);
            this.grbthongtin.Controls.Add(this.txtmancc);
            this.grbthongtin.Controls.Add(this.txtmachungtu);
            this.grbthongtin.Controls.Add(this.txtmaphieu);
            this.grbthongtin.Location = new System.Drawing.Point(Constants.ReadConstant(28464), Constants.ReadConstant(28468));
            this.grbthongtin.Name = ResourceStrings.ReadString(1493);
            this.grbthongtin.Size = new System.Drawing.Size(Constants.ReadConstant(28472), Constants.ReadConstant(28476));
            this.grbthongtin.TabIndex = Constants.ReadConstant(28480);
            this.grbthongtin.TabStop = Constants.ReadConstant(28484) != 0;
            // 
            // txttenncc
            // 
            // 
            // 
            // 
            this.txttenncc.Border.Class = "TextBoxBorder";
            this.txttenncc.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28488);
            this.txttenncc.Location = new System.Drawing.Point(Constants.ReadConstant(28492), Constants.ReadConstant(28496));
            this.txttenncc.Name = ResourceStrings.ReadString(40146);
            this.txttenncc.PreventEnterBeep = Constants.ReadConstant(28500) != 0;
            this.txttenncc.Size = new System.Drawing.Size(Constants.ReadConstant(28504), Constants.ReadConstant(28508));
            this.txttenncc.TabIndex = Constants.ReadConstant(28512);
            this.txttenncc.WatermarkText = ResourceStrings.ReadString(40165);
            this.txttenncc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txttenncc_KeyDown);
            // 
            // dt_hantratien
            // 
            // 
            // 
            // 
            this.dt_hantratien.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_hantratien.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28516);
            this.dt_hantratien.ButtonDropDown.Shortcut = (DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(28520);
            this.dt_hantratien.ButtonDropDown.Visible = Constants.ReadConstant(28524) != 0;
            this.dt_hantratien.CustomFormat = "dd/MM/yyyy";
            this.dt_hantratien.Format = (DevComponents.Editors.eDateTimePickerFormat)Constants.ReadConstant(28528);
            this.dt_hantratien.IsPopupCalendarOpen = Constants.ReadConstant(28532) != 0;
            this.dt_hantratien.Location = new System.Drawing.Point(Constants.ReadConstant(28536), Constants.ReadConstant(28540));
            // 
            // 
            // 
            this.dt_hantratien.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_hantratien.MonthCalendar.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28548);
            this.dt_hantratien.MonthCalendar.CalendarDimensions = new System.Drawing.Size(Constants.ReadConstant(28552), Constants.ReadConstant(28556));
            this.dt_hantratien.MonthCalendar.ClearButtonVisible = Constants.ReadConstant(28560) != 0;
            // 
            // 
            // 
            this.dt_hantratien.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(28564);
            this.dt_hantratien.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(28568);
            this.dt_hantratien.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(28572);
            this.dt_hantratien.MonthCalendar.CommandsBackgroundStyle.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(28576);
            this.dt_hantratien.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(28580);
            this.dt_hantratien.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(28584);
            this.dt_hantratien.MonthCalendar.CommandsBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28588);
            this.dt_hantratien.MonthCalendar.DisplayMonth = new System.DateTime(Constants.ReadConstant(28592), Constants.ReadConstant(28596), Constants.ReadConstant(28600), Constants.ReadConstant(28604), Constants.ReadConstant(28608), Constants.ReadConstant(28612), Constants.ReadConstant(28616));
            this.dt_hantratien.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_hantratien.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_hantratien.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(28628);
            this.dt_hantratien.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(28632);
            this.dt_hantratien.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(28636);
            this.dt_hantratien.MonthCalendar.NavigationBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28640);
            this.dt_hantratien.MonthCalendar.TodayButtonVisible = Constants.ReadConstant(28644) != 0;
            this.dt_hantratien.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_hantratien.Name = "dt_hantratien";
            this.dt_hantratien.Size = new System.Drawing.Size(Constants.ReadConstant(28652), Constants.ReadConstant(28656));
            this.dt_hantratien.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(28660);
            this.dt_hantratien.TabIndex = Constants.ReadConstant(28664);
            // 
            // dt_ngaynhap
            // 
            // 
            // 
            // 
            this.dt_ngaynhap.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_ngaynhap.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28668);
            this.dt_ngaynhap.ButtonDropDown.Shortcut = (DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(28672);
            this.dt_ngaynhap.ButtonDropDown.Visible = Constants.ReadConstant(28676) != 0;
            this.dt_ngaynhap.CustomFormat = "dd/MM/yyyy";
            this.dt_ngaynhap.Format = (DevComponents.Editors.eDateTimePickerFormat)Constants.ReadConstant(28680);
            this.dt_ngaynhap.IsPopupCalendarOpen = Constants.ReadConstant(28684) != 0;
            this.dt_ngaynhap.Location = new System.Drawing.Point(Constants.ReadConstant(28688), Constants.ReadConstant(28692));
            // 
            // 
            // 
            this.dt_ngaynhap.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_ngaynhap.MonthCalendar.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28700);
            this.dt_ngaynhap.MonthCalendar.CalendarDimensions = new System.Drawing.Size(Constants.ReadConstant(28704), Constants.ReadConstant(28708));
            this.dt_ngaynhap.MonthCalendar.ClearButtonVisible = Constants.ReadConstant(28712) != 0;
            // 
            // 
            // 
            this.dt_ngaynhap.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(28716);
            this.dt_ngaynhap.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(28720);
            this.dt_ngaynhap.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(28724);
            this.dt_ngaynhap.MonthCalendar.CommandsBackgroundStyle.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(28728);
            this.dt_ngaynhap.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(28732);
            this.dt_ngaynhap.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(28736);
            this.dt_ngaynhap.MonthCalendar.CommandsBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28740);
            this.dt_ngaynhap.MonthCalendar.DisplayMonth = new System.DateTime(Constants.ReadConstant(28744), Constants.ReadConstant(28748), Constants.ReadConstant(28752), Constants.ReadConstant(28756), Constants.ReadConstant(28760), Constants.ReadConstant(28764), Constants.ReadConstant(28768));
            this.dt_ngaynhap.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_ngaynhap.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_ngaynhap.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(28780);
            this.dt_ngaynhap.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(28784);
            this.dt_ngaynhap.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(28788);
            this.dt_ngaynhap.MonthCalendar.NavigationBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28792);
            this.dt_ngaynhap.MonthCalendar.TodayButtonVisible = Constants.ReadConstant(28796) != 0;
            this.dt_ngaynhap.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_ngaynhap.Name = "dt_ngaythang";
            this.dt_ngaynhap.Size = new System.Drawing.Size(Constants.ReadConstant(28804), Constants.ReadConstant(28808));
            this.dt_ngaynhap.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(28812);
            this.dt_ngaynhap.TabIndex = Constants.ReadConstant(28816);
            // 
            // LabelX7
            // 
            this.LabelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabelX7.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28820);
            this.LabelX7.Location = new System.Drawing.Point(Constants.ReadConstant(28824), Constants.ReadConstant(28828));
            this.LabelX7.Name = ResourceStrings.ReadString(696);
            this.LabelX7.Size = new System.Drawing.Size(Constants.ReadConstant(28832), Constants.ReadConstant(28836));
            this.LabelX7.TabIndex = Constants.ReadConstant(28840);
            this.LabelX7.Text = ResourceStrings.ReadString(40256);
            // 
            // LabelX6
            // 
            this.LabelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabelX6.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28844);
            this.LabelX6.Location = new System.Drawing.Point(Constants.ReadConstant(28848), Constants.ReadConstant(28852));
            this.LabelX6.Name = ResourceStrings.ReadString(460);
            this.LabelX6.Size = new System.Drawing.Size(Constants.ReadConstant(28856), Constants.ReadConstant(28860));
            this.LabelX6.TabIndex = Constants.ReadConstant(28864);
            this.LabelX6.Text = ResourceStrings.ReadString(40281);
            // 
            // LabelX8
            // 
            this.LabelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabelX8.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28868);
            this.LabelX8.Location = new System.Drawing.Point(Constants.ReadConstant(28872), Constants.ReadConstant(28876));
            this.LabelX8.Name = ResourceStrings.ReadString(827);
            this.LabelX8.Size = new System.Drawing.Size(Constants.ReadConstant(28880), Constants.ReadConstant(28884));
            this.LabelX8.TabIndex = Constants.ReadConstant(28888);
            this.LabelX8.Text = ResourceStrings.ReadString(40300);
            // 
            // LabelX5
            // 
            this.LabelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabelX5.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28892);
            this.LabelX5.Location = new System.Drawing.Point(Constants.ReadConstant(28896), Constants.ReadConstant(28900));
            this.LabelX5.Name = ResourceStrings.ReadString(901);
            this.LabelX5.Size = new System.Drawing.Size(Constants.ReadConstant(28904), Constants.ReadConstant(28908));
            this.LabelX5.TabIndex = Constants.ReadConstant(28912);
            this.LabelX5.Text = ResourceStrings.ReadString(40319);
            // 
            // LabelX4
            // 
            this.LabelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabelX4.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28916);
            this.LabelX4.Location = new System.Drawing.Point(Constants.ReadConstant(28920), Constants.ReadConstant(28924));
            this.LabelX4.Name = ResourceStrings.ReadString(436);
            this.LabelX4.Size = new System.Drawing.Size(Constants.ReadConstant(28928), Constants.ReadConstant(28932));
            this.LabelX4.TabIndex = Constants.ReadConstant(28936);
            this.LabelX4.Text = ResourceStrings.ReadString(40344);
            // 
            // LabelX3
            // 
            this.LabelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabelX3.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28940);
            this.LabelX3.Location = new System.Drawing.Point(Constants.ReadConstant(28944), Constants.ReadConstant(28948));
            this.LabelX3.Name = ResourceStrings.ReadString(165);
            this.LabelX3.Size = new System.Drawing.Size(Constants.ReadConstant(28952), Constants.ReadConstant(28956));
            this.LabelX3.TabIndex = Constants.ReadConstant(28960);
            this.LabelX3.Text = ResourceStrings.ReadString(40367);
            // 
            // txtmahoadon_pnk
            // 
            // 
            // 
            // 
            this.txtmahoadon_pnk.Border.Class = "TextBoxBorder";
            this.txtmahoadon_pnk.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28964);
            this.txtmahoadon_pnk.Location = new System.Drawing.Point(Constants.ReadConstant(28968), Constants.ReadConstant(28972));
            this.txtmahoadon_pnk.Name = "txtmahoadon_pnk";
            this.txtmahoadon_pnk.PreventEnterBeep = Constants.ReadConstant(28976) != 0;
            this.txtmahoadon_pnk.Size = new System.Drawing.Size(Constants.ReadConstant(28980), Constants.ReadConstant(28984));
            this.txtmahoadon_pnk.TabIndex = Constants.ReadConstant(28988);
            this.txtmahoadon_pnk.WatermarkText = ResourceStrings.ReadString(40423);
            // 
            // txtdiachincc
            // 
            // 
            // 
            // 
            this.txtdiachincc.Border.Class = "TextBoxBorder";
            this.txtdiachincc.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(28992);
            this.txtdiachincc.Location = new System.Drawing.Point(Constants.ReadConstant(28996), Constants.ReadConstant(29000));
            this.txtdiachincc.Name = ResourceStrings.ReadString(40496);
            this.txtdiachincc.PreventEnterBeep = Constants.ReadConstant(29004) != 0;
            this.txtdiachincc.ReadOnly = Constants.ReadConstant(29008) != 0;
            this.txtdiachincc.Size = new System.Drawing.Size(Constants.ReadConstant(29012), Constants.ReadConstant(29016));
            this.txtdiachincc.TabIndex = Constants.ReadConstant(29020);
            // 
            // txtmancc
            // 
            // 
            // 
            // 
            this.txtmancc.Border.Class = "TextBoxBorder";
            this.txtmancc.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29024);
            this.txtmancc.Location = new System.Drawing.Point(Constants.ReadConstant(29028), Constants.ReadConstant(29032));
            this.txtmancc.Name = ResourceStrings.ReadString(40521);
            this.txtmancc.PreventEnterBeep = Constants.ReadConstant(29036) != 0;
            this.txtmancc.ReadOnly = Constants.ReadConstant(29040) != 0;
            this.txtmancc.Size = new System.Drawing.Size(Constants.ReadConstant(29044), Constants.ReadConstant(29048));
            this.txtmancc.TabIndex = Constants.ReadConstant(29052);
            // 
            // txtmachungtu
            // 
            // 
            // 
            // 
            this.txtmachungtu.Border.Class = "TextBoxBorder";
            this.txtmachungtu.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29056);
            this.txtmachungtu.Location = new System.Drawing.Point(Constants.ReadConstant(29060), Constants.ReadConstant(29064));
            this.txtmachungtu.Name = ResourceStrings.ReadString(40538);
            this.txtmachungtu.PreventEnterBeep = Constants.ReadConstant(29068) != 0;
            this.txtmachungtu.Size = new System.Drawing.Size(Constants.ReadConstant(29072), Constants.ReadConstant(29076));
            this.txtmachungtu.TabIndex = Constants.ReadConstant(29080);
            // 
            // txtmaphieu
            // 
            // 
            // 
            // 
            this.txtmaphieu.Border.Class = "TextBoxBorder";
            this.txtmaphieu.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29084);
            this.txtmaphieu.Location = new System.Drawing.Point(Constants.ReadConstant(29088), Constants.ReadConstant(29092));
            this.txtmaphieu.Name = ResourceStrings.ReadString(40563);
            this.txtmaphieu.PreventEnterBeep = Constants.ReadConstant(29096) != 0;
            this.txtmaphieu.ReadOnly = Constants.ReadConstant(29100) != 0;
            this.txtmaphieu.Size = new System.Drawing.Size(Constants.ReadConstant(29104), Constants.ReadConstant(29108));
            this.txtmaphieu.TabIndex = Constants.ReadConstant(29112);
            // 
            // grbchitiet
            // 
            this.grbchitiet.CanvasColor = System.Drawing.SystemColors.Control;
            this.grbchitiet.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(29116);
            this.grbchitiet.Controls.Add(this.grbtongket);
            this.grbchitiet.Controls.Add(this.grb_chitiet);
            this.grbchitiet.Controls.Add(this.tsexpand);
            this.grbchitiet.DisabledBackColor = System.Drawing.Color.Empty;
            this.grbchitiet.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(29120);
            this.grbchitiet.Location = new System.Drawing.Point(Constants.ReadConstant(29124), Constants.ReadConstant(29128));
            this.grbchitiet.Name = ResourceStrings.ReadString(1);
            this.grbchitiet.Size = new System.Drawing.Size(Constants.ReadConstant(29132), Constants.ReadConstant(29136));
            // 
            // 
            // 
            this.grbchitiet.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(29140);
            this.grbchitiet.Style.BackColorGradientAngle = Constants.ReadConstant(29144);
            this.grbchitiet.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(29148);
            this.grbchitiet.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(29152);
            this.grbchitiet.Style.BorderBottomWidth = Constants.ReadConstant(29156);
            this.grbchitiet.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(29160);
            this.grbchitiet.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(29164);
            this.grbchitiet.Style.BorderLeftWidth = Constants.ReadConstant(29168);
            this.grbchitiet.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(29172);
            this.grbchitiet.Style.BorderRightWidth = Constants.ReadConstant(29176);
            this.grbchitiet.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(29180);
            this.grbchitiet.Style.BorderTopWidth = Constants.ReadConstant(29184);
            this.grbchitiet.Style.CornerDiameter = Constants.ReadConstant(29188);
            this.grbchitiet.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29192);
            this.grbchitiet.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(29196);
            this.grbchitiet.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(29200);
            this.grbchitiet.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(29204);
            // 
            // 
            // 
            this.grbchitiet.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29208);
            // 
            // 
            // 
            this.grbchitiet.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29212);
            this.grbchitiet.TabIndex = Constants.ReadConstant(29216);
            // 
            // grbtongket
            // 
            this.grbtongket.CanvasColor = System.Drawing.SystemColors.Control;
            this.grbtongket.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(29220);
            this.grbtongket.Controls.Add(this.LabelX1);
            this.grbtongket.Controls.Add(this.txt_makho_ref);
            this.grbtongket.Controls.Add(this.btnthanhtoan);
            this.grbtongket.Controls.Add(this.txttongtien);
            this.grbtongket.Controls.Add(this.LabelX9);
            this.grbtongket.Controls.Add(this.LabelX10);
            this.grbtongket.Controls.Add(this.LabelX11);
            this.grbtongket.Controls.Add(this.txtkhachtra);
            this.grbtongket.Controls.Add(this.txtnolai);
            this.grbtongket.DisabledBackColor = System.Drawing.Color.Empty;
            this.grbtongket.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(29224);
            this.grbtongket.Location = new System.Drawing.Point(Constants.ReadConstant(29228), Constants.ReadConstant(29232));
            this.grbtongket.Name = ResourceStrings.ReadString(4631);
            this.grbtongket.Size = new System.Drawing.Size(Constants.ReadConstant(29236), Constants.ReadConstant(29240));
            // 
            // 
            // 
            this.grbtongket.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(29244);
            this.grbtongket.Style.BackColorGradientAngle = Constants.ReadConstant(29248);
            this.grbtongket.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(29252);
            this.grbtongket.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(29256);
            this.grbtongket.Style.BorderBottomWidth = Constants.ReadConstant(29260);
            this.grbtongket.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(29264);
            this.grbtongket.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(29268);
            this.grbtongket.Style.BorderLeftWidth = Constants.ReadConstant(29272);
            this.grbtongket.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(29276);
            this.grbtongket.Style.BorderRightWidth = Constants.ReadConstant(29280);
            this.grbtongket.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(29284);
            this.grbtongket.Style.BorderTopWidth = Constants.ReadConstant(29288);
            this.grbtongket.Style.CornerDiameter = Constants.ReadConstant(29292);
            this.grbtongket.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29296);
            this.grbtongket.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(29300);
            this.grbtongket.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(29304);
            this.grbtongket.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(29308);
            // 
            // 
            // 
            this.grbtongket.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29312);
            // 
            // 
            // 
            this.grbtongket.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29316);
            this.grbtongket.TabIndex = Constants.ReadConstant(29320);
            this.grbtongket.Text = ResourceStrings.ReadString(25617);
            // 
            // LabelX1
            // 
            this.LabelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabelX1.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29324);
            this.LabelX1.Location = new System.Drawing.Point(Constants.ReadConstant(29328), Constants.ReadConstant(29332));
            this.LabelX1.Name = "LabelX1";
            this.LabelX1.Size = new System.Drawing.Size(Constants.ReadConstant(29336), Constants.ReadConstant(29340));
            this.LabelX1.TabIndex = Constants.ReadConstant(29344);
            this.LabelX1.Text = "Mã kho trả hàng (ref):";
            this.LabelX1.Visible = Constants.ReadConstant(29348) != 0;
            // 
            // txt_makho_ref
            // 
            // 
            // 
            // 
            this.txt_makho_ref.Border.Class = "TextBoxBorder";
            this.txt_makho_ref.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29352);
            this.txt_makho_ref.Location = new System.Drawing.Point(Constants.ReadConstant(29356), Constants.ReadConstant(29360));
            this.txt_makho_ref.Name = "txt_makho_ref";
            this.txt_makho_ref.PreventEnterBeep = Constants.ReadConstant(29364) != 0;
            this.txt_makho_ref.ReadOnly = Constants.ReadConstant(29368) != 0;
            this.txt_makho_ref.Size = new System.Drawing.Size(Constants.ReadConstant(29372), Constants.ReadConstant(29376));
            this.txt_makho_ref.TabIndex = Constants.ReadConstant(29380);
            this.txt_makho_ref.Visible = Constants.ReadConstant(29384) != 0;
            // 
            // btnthanhtoan
            // 
            this.btnthanhtoan.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(29388);
            this.btnthanhtoan.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(29392);
            this.btnthanhtoan.Location = new System.Drawing.Point(Constants.ReadConstant(29396), Constants.ReadConstant(29400));
            this.btnthanhtoan.Name = ResourceStrings.ReadString(40650);
            this.btnthanhtoan.Size = new System.Drawing.Size(Constants.ReadConstant(29404), Constants.ReadConstant(29408));
            this.btnthanhtoan.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(29412);
            this.btnthanhtoan.TabIndex = Constants.ReadConstant(29416);
            this.btnthanhtoan.Text = ResourceStrings.ReadString(40667);
            // 
            // txttongtien
            // 
            // 
            // 
            // 
            this.txttongtien.Border.Class = "TextBoxBorder";
            this.txttongtien.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29420);
            this.txttongtien.Location = new System.Drawing.Point(Constants.ReadConstant(29424), Constants.ReadConstant(29428));
            this.txttongtien.Name = ResourceStrings.ReadString(40708);
            this.txttongtien.PreventEnterBeep = Constants.ReadConstant(29432) != 0;
            this.txttongtien.ReadOnly = Constants.ReadConstant(29436) != 0;
            this.txttongtien.Size = new System.Drawing.Size(Constants.ReadConstant(29440), Constants.ReadConstant(29444));
            this.txttongtien.TabIndex = Constants.ReadConstant(29448);
            this.txttongtien.Text = ResourceStrings.ReadString(433);
            this.txttongtien.TextChanged += new System.EventHandler(this.txttongtien_TextChanged);
            // 
            // LabelX9
            // 
            this.LabelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabelX9.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29452);
            this.LabelX9.Location = new System.Drawing.Point(Constants.ReadConstant(29456), Constants.ReadConstant(29460));
            this.LabelX9.Name = ResourceStrings.ReadString(656);
            this.LabelX9.Size = new System.Drawing.Size(Constants.ReadConstant(29464), Constants.ReadConstant(29468));
            this.LabelX9.TabIndex = Constants.ReadConstant(29472);
            this.LabelX9.Text = ResourceStrings.ReadString(40731);
            // 
            // LabelX10
            // 
            this.LabelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabelX10.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29476);
            this.LabelX10.Location = new System.Drawing.Point(Constants.ReadConstant(29480), Constants.ReadConstant(29484));
            this.LabelX10.Name = ResourceStrings.ReadString(791);
            this.LabelX10.Size = new System.Drawing.Size(Constants.ReadConstant(29488), Constants.ReadConstant(29492));
            this.LabelX10.TabIndex = Constants.ReadConstant(29496);
            this.LabelX10.Text = ResourceStrings.ReadString(1120);
            // 
            // LabelX11
            // 
            this.LabelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabelX11.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29500);
            this.LabelX11.Location = new System.Drawing.Point(Constants.ReadConstant(29504), Constants.ReadConstant(29508));
            this.LabelX11.Name = ResourceStrings.ReadString(747);
            this.LabelX11.Size = new System.Drawing.Size(Constants.ReadConstant(29512), Constants.ReadConstant(29516));
            this.LabelX11.TabIndex = Constants.ReadConstant(29520);
            this.LabelX11.Text = ResourceStrings.ReadString(25617);
            // 
            // txtkhachtra
            // 
            // 
            // 
            // 
            this.txtkhachtra.Border.Class = "TextBoxBorder";
            this.txtkhachtra.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29524);
            this.txtkhachtra.Location = new System.Drawing.Point(Constants.ReadConstant(29528), Constants.ReadConstant(29532));
            this.txtkhachtra.Name = ResourceStrings.ReadString(40744);
            this.txtkhachtra.PreventEnterBeep = Constants.ReadConstant(29536) != 0;
            this.txtkhachtra.ReadOnly = Constants.ReadConstant(29540) != 0;
            this.txtkhachtra.Size = new System.Drawing.Size(Constants.ReadConstant(29544), Constants.ReadConstant(29548));
            this.txtkhachtra.TabIndex = Constants.ReadConstant(29552);
            this.txtkhachtra.Text = ResourceStrings.ReadString(433);
            this.txtkhachtra.TextChanged += new System.EventHandler(this.txtkhachtra_TextChanged);
            // 
            // txtnolai
            // 
            // 
            // 
            // 
            this.txtnolai.Border.Class = "TextBoxBorder";
            this.txtnolai.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29556);
            this.txtnolai.Location = new System.Drawing.Point(Constants.ReadConstant(29560), Constants.ReadConstant(29564));
            this.txtnolai.Name = ResourceStrings.ReadString(40767);
            this.txtnolai.PreventEnterBeep = Constants.ReadConstant(29568) != 0;
            this.txtnolai.ReadOnly = Constants.ReadConstant(29572) != 0;
            this.txtnolai.Size = new System.Drawing.Size(Constants.ReadConstant(29576), Constants.ReadConstant(29580));
            this.txtnolai.TabIndex = Constants.ReadConstant(29584);
            this.txtnolai.Text = ResourceStrings.ReadString(433);
            this.txtnolai.TextChanged += new System.EventHandler(this.txtnolai_TextChanged);
            // 
            // grb_chitiet
            // 
            this.grb_chitiet.AllowUserToAddRows = Constants.ReadConstant(29588) != 0;
            this.grb_chitiet.AllowUserToDeleteRows = Constants.ReadConstant(29592) != 0;
            this.grb_chitiet.ColumnHeadersHeightSizeMode = (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)Constants.ReadConstant(29596);
            this.grb_chitiet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clhangid,
            this.cltenhanghoa,
            this.cldonvitinh,
            this.cldongia,
            this.clphuphi,
            this.cltilephi,
            this.clchuphi,
            this.cltiendg,
            this.cltile,
            this.cltdongia,
            this.cltdphu,
            this.cltdcp,
            this.clxoa});
            DataGridViewCellStyle2.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.ReadConstant(29656);
            DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle2.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(29660), (System.Drawing.FontStyle)Constants.ReadConstant(29664), (System.Drawing.GraphicsUnit)Constants.ReadConstant(29668), (byte)Constants.ReadConstant(29672));
            DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle2.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(29676);
            this.grb_chitiet.DefaultCellStyle = DataGridViewCellStyle2;
            this.grb_chitiet.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(29680);
            this.grb_chitiet.GridColor = System.Drawing.Color.FromArgb(Constants.ReadConstant(29684), Constants.ReadConstant(29688), Constants.ReadConstant(29692));
            this.grb_chitiet.Location = new System.Drawing.Point(Constants.ReadConstant(29696), Constants.ReadConstant(29700));
            this.grb_chitiet.Name = "grb_chitiet";
            this.grb_chitiet.Size = new System.Drawing.Size(Constants.ReadConstant(29704), Constants.ReadConstant(29708));
            this.grb_chitiet.TabIndex = Constants.ReadConstant(29712);
            this.grb_chitiet.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grb_chitiet_CellContentClick);
            this.grb_chitiet.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grb_chitiet_CellEndEdit);
            this.grb_chitiet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grb_chitiet_KeyDown);
            // 
            // clhangid
            // 
            this.clhangid.DataPropertyName = ResourceStrings.ReadString(40811);
            this.clhangid.Frozen = Constants.ReadConstant(29716) != 0;
            this.clhangid.HeaderText = "Mã hàng";
            this.clhangid.Name = "clhangid";
            this.clhangid.ReadOnly = Constants.ReadConstant(29720) != 0;
            this.clhangid.Width = Constants.ReadConstant(29724);
            // 
            // cltenhanghoa
            // 
            this.cltenhanghoa.DataPropertyName = ResourceStrings.ReadString(24077);
            this.cltenhanghoa.Frozen = Constants.ReadConstant(29728) != 0;
            this.cltenhanghoa.HeaderText = "Tên hàng";
            this.cltenhanghoa.Name = "cltenhanghoa";
            // 
            // cldonvitinh
            // 
            this.cldonvitinh.DataPropertyName = ResourceStrings.ReadString(26692);
            this.cldonvitinh.Frozen = Constants.ReadConstant(29732) != 0;
            this.cldonvitinh.HeaderText = "Đơn vị";
            this.cldonvitinh.Name = "cldonvitinh";
            // 
            // cldongia
            // 
            // 
            // 
            // 
            this.cldongia.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.cldongia.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.cldongia.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29736);
            this.cldongia.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.cldongia.DataPropertyName = ResourceStrings.ReadString(26780);
            this.cldongia.HeaderText = "Đơn giá";
            this.cldongia.Increment = Constants.ReadDouble(29740);
            this.cldongia.InputHorizontalAlignment = (DevComponents.Editors.eHorizontalAlignment)Constants.ReadConstant(29748);
            this.cldongia.Name = "cldongia";
            this.cldongia.Resizable = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(29752);
            this.cldongia.Width = Constants.ReadConstant(29756);
            // 
            // clphuphi
            // 
            // 
            // 
            // 
            this.clphuphi.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.clphuphi.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.clphuphi.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29760);
            this.clphuphi.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.clphuphi.DataPropertyName = ResourceStrings.ReadString(40925);
            this.clphuphi.HeaderText = "Phụ phí";
            this.clphuphi.Increment = Constants.ReadDouble(29764);
            this.clphuphi.InputHorizontalAlignment = (DevComponents.Editors.eHorizontalAlignment)Constants.ReadConstant(29772);
            this.clphuphi.Name = "clphuphi";
            this.clphuphi.Resizable = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(29776);
            // 
            // cltilephi
            // 
            // 
            // 
            // 
            this.cltilephi.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.cltilephi.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.cltilephi.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29780);
            this.cltilephi.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.cltilephi.DataPropertyName = ResourceStrings.ReadString(40956);
            this.cltilephi.HeaderText = "Tỷ lệ phí";
            this.cltilephi.Increment = Constants.ReadDouble(29784);
            this.cltilephi.InputHorizontalAlignment = (DevComponents.Editors.eHorizontalAlignment)Constants.ReadConstant(29792);
            this.cltilephi.Name = "cltilephi";
            this.cltilephi.ReadOnly = Constants.ReadConstant(29796) != 0;
            this.cltilephi.Resizable = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(29800);
            // 
            // clchuphi
            // 
            // 
            // 
            // 
            this.clchuphi.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.clchuphi.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.clchuphi.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29804);
            this.clchuphi.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.clchuphi.DataPropertyName = ResourceStrings.ReadString(41049);
            this.clchuphi.HeaderText = "Chi phí trả hộ người gửi";
            this.clchuphi.Increment = Constants.ReadDouble(29808);
            this.clchuphi.InputHorizontalAlignment = (DevComponents.Editors.eHorizontalAlignment)Constants.ReadConstant(29816);
            this.clchuphi.Name = "clchuphi";
            this.clchuphi.Resizable = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(29820);
            this.clchuphi.Width = Constants.ReadConstant(29824);
            // 
            // cltiendg
            // 
            // 
            // 
            // 
            this.cltiendg.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.cltiendg.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.cltiendg.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29828);
            this.cltiendg.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.cltiendg.DataPropertyName = ResourceStrings.ReadString(41112);
            this.cltiendg.HeaderText = "Tiền đơn giá";
            this.cltiendg.Increment = Constants.ReadDouble(29832);
            this.cltiendg.InputHorizontalAlignment = (DevComponents.Editors.eHorizontalAlignment)Constants.ReadConstant(29840);
            this.cltiendg.Name = "cltiendg";
            this.cltiendg.ReadOnly = Constants.ReadConstant(29844) != 0;
            this.cltiendg.Resizable = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(29848);
            // 
            // cltile
            // 
            // 
            // 
            // 
            this.cltile.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.cltile.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.cltile.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29852);
            this.cltile.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.cltile.DataPropertyName = ResourceStrings.ReadString(41195);
            this.cltile.HeaderText = "Tiền tỷ lệ phí";
            this.cltile.Increment = Constants.ReadDouble(29856);
            this.cltile.InputHorizontalAlignment = (DevComponents.Editors.eHorizontalAlignment)Constants.ReadConstant(29864);
            this.cltile.Name = "cltile";
            this.cltile.ReadOnly = Constants.ReadConstant(29868) != 0;
            this.cltile.Resizable = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(29872);
            // 
            // cltdongia
            // 
            // 
            // 
            // 
            this.cltdongia.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.cltdongia.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.cltdongia.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29876);
            this.cltdongia.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.cltdongia.DataPropertyName = ResourceStrings.ReadString(24446);
            this.cltdongia.HeaderText = "Tổng đơn giá";
            this.cltdongia.Increment = Constants.ReadDouble(29880);
            this.cltdongia.InputHorizontalAlignment = (DevComponents.Editors.eHorizontalAlignment)Constants.ReadConstant(29888);
            this.cltdongia.Name = "cltdongia";
            this.cltdongia.Resizable = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(29892);
            this.cltdongia.Width = Constants.ReadConstant(29896);
            // 
            // cltdphu
            // 
            // 
            // 
            // 
            this.cltdphu.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.cltdphu.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.cltdphu.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29900);
            this.cltdphu.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.cltdphu.DataPropertyName = ResourceStrings.ReadString(15564);
            this.cltdphu.HeaderText = "Tổng tiền phụ phí";
            this.cltdphu.Increment = Constants.ReadDouble(29904);
            this.cltdphu.InputHorizontalAlignment = (DevComponents.Editors.eHorizontalAlignment)Constants.ReadConstant(29912);
            this.cltdphu.Name = "cltdphu";
            this.cltdphu.ReadOnly = Constants.ReadConstant(29916) != 0;
            this.cltdphu.Resizable = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(29920);
            // 
            // cltdcp
            // 
            // 
            // 
            // 
            this.cltdcp.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.cltdcp.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.cltdcp.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(29924);
            this.cltdcp.BackgroundStyle.TextColor = System.Drawing.SystemColors.ControlText;
            this.cltdcp.DataPropertyName = ResourceStrings.ReadString(41360);
            this.cltdcp.HeaderText = "Tổng tiền chi phí";
            this.cltdcp.Increment = Constants.ReadDouble(29928);
            this.cltdcp.InputHorizontalAlignment = (DevComponents.Editors.eHorizontalAlignment)Constants.ReadConstant(29936);
            this.cltdcp.Name = "cltdcp";
            this.cltdcp.ReadOnly = Constants.ReadConstant(29940) != 0;
            this.cltdcp.Resizable = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(29944);
            // 
            // clxoa
            // 
            this.clxoa.HeaderText = "";
            this.clxoa.Image = ((System.Drawing.Image)(resources.GetObject("clxoa.Image")));
            this.clxoa.Name = "clxoa";
            this.clxoa.Text = null;
            this.clxoa.Width = Constants.ReadConstant(29948);
            // 
            // tsexpand
            // 
            this.tsexpand.CanvasColor = System.Drawing.SystemColors.Control;
            this.tsexpand.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(29952);
            this.tsexpand.Controls.Add(this.grbdagiao);
            this.tsexpand.DisabledBackColor = System.Drawing.Color.Empty;
            this.tsexpand.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(29956);
            this.tsexpand.Expanded = Constants.ReadConstant(29960) != 0;
            this.tsexpand.ExpandedBounds = new System.Drawing.Rectangle(Constants.ReadConstant(29964), Constants.ReadConstant(29968), Constants.ReadConstant(29972), Constants.ReadConstant(29976));
            this.tsexpand.HideControlsWhenCollapsed = Constants.ReadConstant(29980) != 0;
            this.tsexpand.Location = new System.Drawing.Point(Constants.ReadConstant(29984), Constants.ReadConstant(29988));
            this.tsexpand.Name = "tsexpand";
            this.tsexpand.Size = new System.Drawing.Size(Constants.ReadConstant(29992), Constants.ReadConstant(29996));
            this.tsexpand.Style.Alignment = (System.Drawing.StringAlignment)Constants.ReadConstant(30000);
            this.tsexpand.Style.BackColor1.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(30004);
            this.tsexpand.Style.BackColor2.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(30008);
            this.tsexpand.Style.Border = (DevComponents.DotNetBar.eBorderType)Constants.ReadConstant(30012);
            this.tsexpand.Style.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(30016);
            this.tsexpand.Style.ForeColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(30020);
            this.tsexpand.Style.GradientAngle = Constants.ReadConstant(30024);
            this.tsexpand.TabIndex = Constants.ReadConstant(30028);
            this.tsexpand.TitleStyle.Alignment = (System.Drawing.StringAlignment)Constants.ReadConstant(30032);
            this.tsexpand.TitleStyle.BackColor1.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(30036);
            this.tsexpand.TitleStyle.BackColor2.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(30040);
            this.tsexpand.TitleStyle.Border = (DevComponents.DotNetBar.eBorderType)Constants.ReadConstant(30044);
            this.tsexpand.TitleStyle.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(30048);
            this.tsexpand.TitleStyle.ForeColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(30052);
            this.tsexpand.TitleStyle.GradientAngle = Constants.ReadConstant(30056);
            this.tsexpand.TitleText = "Tên hàng";
            // 
            // grbdagiao
            // 
            this.grbdagiao.AllowUserToAddRows = Constants.ReadConstant(30060) != 0;
            this.grbdagiao.AllowUserToDeleteRows = Constants.ReadConstant(30064) != 0;
            this.grbdagiao.AutoSizeColumnsMode = (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)Constants.ReadConstant(30068);
            this.grbdagiao.ColumnHeadersHeightSizeMode = (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)Constants.ReadConstant(30072);
            DataGridViewCellStyle1.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.ReadConstant(30076);
            DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle1.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(30080), (System.Drawing.FontStyle)Constants.ReadConstant(30084), (System.Drawing.GraphicsUnit)Constants.ReadConstant(30088), (byte)Constants.ReadConstant(30092));
            DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle1.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(30096);
            this.grbdagiao.DefaultCellStyle = DataGridViewCellStyle1;
            this.grbdagiao.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(30100);
            this.grbdagiao.GridColor = System.Drawing.Color.FromArgb(Constants.ReadConstant(30104), Constants.ReadConstant(30108), Constants.ReadConstant(30112));
            this.grbdagiao.Location = new System.Drawing.Point(Constants.ReadConstant(30116), Constants.ReadConstant(30120));
            this.grbdagiao.MultiSelect = Constants.ReadConstant(30124) != 0;
            this.grbdagiao.Name = "grbdagiao";
            this.grbdagiao.ReadOnly = Constants.ReadConstant(30128) != 0;
            this.grbdagiao.SelectionMode = (System.Windows.Forms.DataGridViewSelectionMode)Constants.ReadConstant(30132);
            this.grbdagiao.Size = new System.Drawing.Size(Constants.ReadConstant(30136), Constants.ReadConstant(30140));
            this.grbdagiao.TabIndex = Constants.ReadConstant(30144);
            this.grbdagiao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grbdagiao_KeyDown);
            // 
            // clid_chitietdonvi
            // 
            this.clid_chitietdonvi.HeaderText = "";
            this.clid_chitietdonvi.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadString(41548))));
            this.clid_chitietdonvi.Name = "clid_chitietdonvi";
            this.clid_chitietdonvi.Text = null;
            this.clid_chitietdonvi.Width = Constants.ReadConstant(30148);
            // 
            // frmmuahang_them
            // 
            this.ClientSize = new System.Drawing.Size(Constants.ReadConstant(30152), Constants.ReadConstant(30156));
            this.Controls.Add(this.grbchitiet);
            this.Controls.Add(this.grbnhapxuat);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.ReadConstant(30160);
            this.KeyPreview = Constants.ReadConstant(30164) != 0;
            this.MaximizeBox = Constants.ReadConstant(30168) != 0;
            this.Name = "frmmuahang_them";
            this.StartPosition = (System.Windows.Forms.FormStartPosition)Constants.ReadConstant(30172);
            this.Text = "Thêm nhập hàng nhanh";
            this.Load += new System.EventHandler(this.frmpnk_them_nhanh_result_Load);
            this.grbnhapxuat.ResumeLayout(Constants.ReadConstant(30176) != 0);
            this.pnl_laymangoai.ResumeLayout(Constants.ReadConstant(30180) != 0);
            this.GroupBox3.ResumeLayout(Constants.ReadConstant(30184) != 0);
            this.GroupBox3.PerformLayout();
            this.Free.ResumeLayout(Constants.ReadConstant(30188) != 0);
            this.Nhacungcap.ResumeLayout(Constants.ReadConstant(30192) != 0);
            this.Noidungchinh.ResumeLayout(Constants.ReadConstant(30196) != 0);
            this.grbthongtin.ResumeLayout(Constants.ReadConstant(30200) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.dt_hantratien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngaynhap)).EndInit();
            this.grbchitiet.ResumeLayout(Constants.ReadConstant(30204) != 0);
            this.grbtongket.ResumeLayout(Constants.ReadConstant(30208) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.grb_chitiet)).EndInit();
            this.tsexpand.ResumeLayout(Constants.ReadConstant(30212) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.grbdagiao)).EndInit();
            this.ResumeLayout(Constants.ReadConstant(30216) != 0);

		}
        private DevComponents.DotNetBar.Controls.GroupPanel grbnhapxuat;
        private DevComponents.DotNetBar.LabelX LabelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmaphieu;
        private DevComponents.DotNetBar.LabelX LabelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmachungtu;
        private DevComponents.DotNetBar.LabelX LabelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdiachincc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmancc;
        private DevComponents.DotNetBar.ButtonX btnsua;
        private DevComponents.DotNetBar.ButtonX btnxoa;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_tungay;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_denngay;
        private DevComponents.DotNetBar.LabelX LabelX18;
        private DevComponents.DotNetBar.LabelX LabelX15;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngaynhap;
        private DevComponents.DotNetBar.LabelX LabelX6;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_hantratien;
        private DevComponents.DotNetBar.LabelX LabelX7;
        private DevComponents.DotNetBar.LabelX LabelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmahoadon_pnk;
        private System.Windows.Forms.GroupBox grbthongtin;
        private System.Windows.Forms.GroupBox Noidungchinh;
        private System.Windows.Forms.GroupBox Free;
        public DevComponents.DotNetBar.Controls.TextBoxX txtghichu;
        private DevComponents.DotNetBar.Controls.GroupPanel grbchitiet;
        private System.Windows.Forms.GroupBox GroupBox3;
        private DevComponents.DotNetBar.ButtonX btnmoi;
        private DevComponents.DotNetBar.Controls.TextBoxX txttenncc;
        private DevComponents.DotNetBar.ButtonX btnluu;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        public DevComponents.DotNetBar.Controls.TextBoxX txttennv;
        private System.Windows.Forms.GroupBox Nhacungcap;
        private System.Windows.Forms.Panel pnl_laymangoai;
        private DevComponents.DotNetBar.Controls.TextBoxX cb_manghanghoa;
        private DevComponents.DotNetBar.ButtonX bt_locdulieu;
        private DevComponents.DotNetBar.LabelX lbthongbao;
        private DevComponents.DotNetBar.ExpandablePanel tsexpand;
        private DevComponents.DotNetBar.Controls.DataGridViewX grbdagiao;
        private DevComponents.DotNetBar.Controls.DataGridViewX grb_chitiet;
        private System.Windows.Forms.DataGridViewTextBoxColumn clhangid;
        private System.Windows.Forms.DataGridViewTextBoxColumn cltenhanghoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn cldonvitinh;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn cldongia;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn clphuphi;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn cltilephi;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn clchuphi;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn cltiendg;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn cltile;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn cltdongia;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn cltdphu;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn cltdcp;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn clxoa;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn clid_chitietdonvi;
        private DevComponents.DotNetBar.Controls.TextBoxX txttongtien;
        private DevComponents.DotNetBar.LabelX LabelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtkhachtra;
        private DevComponents.DotNetBar.LabelX LabelX11;
        private DevComponents.DotNetBar.LabelX LabelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnolai;
        private DevComponents.DotNetBar.ButtonX btnthanhtoan;
        private DevComponents.DotNetBar.Controls.GroupPanel grbtongket;
        private DevComponents.DotNetBar.ButtonX btnin;
        private DevComponents.DotNetBar.LabelX LabelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_makho_ref;
        private int dem = 0;
        public string mamathang = "";
        private CauHinhSerVer_version2.ConnectionSettings kn = new CauHinhSerVer_version2.ConnectionSettings();
        private System.Data.SqlClient.SqlConnection cn;
        private System.Data.SqlClient.SqlCommand cmd;
        private System.Data.SqlClient.SqlConnection cn1;
        private System.Data.SqlClient.SqlCommand cmd1;
        public bool _tongtien = false;
        public bool _khachtra = false;
        public bool _nolai = false;
        private System.Data.SqlClient.SqlConnection cn0;
        private System.Data.SqlClient.SqlCommand cmd0;
    }
}
