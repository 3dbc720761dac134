/*
 * Runs a cashier's end-of-day money report for one date, then saves and prints it. On load, the
 * form reads the server time, fills the staff fields for USER, generates a report code into
 * txtMaQuay and reads printer settings from the registry. The data-load button runs one query per
 * amount box, and each box's TextChanged handler reformats its number and recomputes the totals
 * that depend on it. Those totals chain from revenue to parking revenue, then to the closing
 * balance and the cash total. The print button validates the input, inserts a header row and
 * detail rows in one transaction, prints three Crystal reports and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Microsoft.Win32;
using Support;

namespace PellaLio.Admin
{
  /// <summary>
  /// A DotNetBar office form whose amount text boxes are both the display and the working storage
  /// of the calculation, since every total is parsed back out of a box's Text.
  /// </summary>
  public class frmbaocao_quay_cashier : OfficeForm
  {
    private IContainer components = (IContainer) null;
    private GroupPanel panelEx10;
    private LabelX labelX42;
    private LabelX labelX43;
    private GroupPanel panelEx3;
    private LabelX labelX1;
    private GroupPanel panelEx1;
    public TextBoxX txtbophan;
    public TextBoxX txtmanv;
    public LabelX labelX13;
    public LabelX labelX12;
    public LabelX labelX14;
    public TextBoxX txthotennv;
    public TextBoxX txtsdtnhanvien;
    public LabelX labelX15;
    public TextBoxX txtngaysinh;
    public LabelX labelX16;
    private GroupPanel panelEx6;
    private ButtonX btnLayDuLieu;
    private LabelX labelX44;
    private DateTimeInput TxtFromDate;
    private GroupPanel panelEx2;
    private CrystalDecisions.Windows.Forms.CrystalReportViewer CrystalReportViewer1;
    private LabelX labelX48;
    private LabelX labelX49;
    private LabelX labelX50;
    private LabelX labelX51;
    private LabelX labelX52;
    private LabelX labelX53;
    private LabelX labelX54;
    private LabelX labelX55;
    private GroupBox groupBox1;
    private GroupBox groupBox3;
    private LabelX labelX63;
    private LabelX labelX64;
    private TextBoxX TxtDoanhThu_;
    private GroupBox groupBox5;
    private LabelX labelX65;
    private TextBoxX TxtTienChi;
    private GroupBox groupBox7;
    private LabelX labelX69;
    private TextBoxX TxtTongTienMat;
    private LabelX labelX6;
    private TextBoxX TxtTongTienThe;
    private TextBoxX TxtThuTienMat;
    private TextBoxX TxtTKTienThe;
    private TextBoxX TxtNoTra_;
    private TextBoxX TxtTGX;
    private TextBoxX TxtGiamGia;
    private TextBoxX TxtTiepKhach;
    private TextBoxX TxtVorchur;
    private TextBoxX TxtBillno;
    private GroupBox groupBox14;
    private ButtonX btnInBaoCao;
    private TextBoxX txtMaQuay;
    private TextBoxX txtCurrency_ToncuoiTienMat;
    private LabelX labelX18;
    public TextBoxX txtabc_tiengiuxe;
    private LabelX labelX20;
    private GroupBox groupBox15;
    private LabelX lblTonCuoi;
    private TextBoxX TxtTienThu;
    private GroupBox groupBox16;
    private TextBoxX TxtThongTin;
    private LabelX labelX2;
    /// <summary>
    /// Employee key interpolated into the staff query in load_bophan, so it must be set before the
    /// form is shown.
    /// </summary>
    public string USER;
    /// <summary>
    /// Shared database helper; every query, the server clock, the connection for the save and the
    /// report-code generator go through this instance.
    /// </summary>
    private ConnectionSettings clsKetNoi1;
    /// <summary>
    /// Server time captured on load; Guidulieu writes it into the header and every detail row as
    /// the record timestamp.
    /// </summary>
    private DateTime accDate;
    /// <summary>
    /// Printer name and copy count for the daily report; kiemtraPrint overwrites them from the
    /// registry, and print_number keeps its constructor value when the registry holds none.
    /// </summary>
    public string print_name;
    public int print_number;
    /// <summary>
    /// One flag per formatted amount box; DinhDangSoTien flips it so that a formatted rewrite of a
    /// box is told apart from a user or query edit.
    /// </summary>
    public bool _tienmat;
    public bool _fdoanhthuthuc;
    public bool _tienthe;
    public bool _notra;
    public bool _fTienGiuXe;
    public bool _Billno;
    public bool _fvorchur;
    public bool _tiepkhach;
    public bool _giamgia;
    public bool _TienChi;
    public bool _TongTienThe;
    /// <summary>
    /// Connection and command used only inside Guidulieu; its finally block closes the connection
    /// and disposes the last command.
    /// </summary>
    private SqlConnection conn;
    private SqlCommand cmd;
    public bool _TongTienMat;
    public bool _TongTienTonCuoi;
    public bool _fabc_tiengiuxe;
    public bool _ftienthu;

    /// <summary>
    /// All format flags start true so that the first text change in each box is treated as a value
    /// to format, not as the echo of a reformat.
    /// </summary>
    public frmbaocao_quay_cashier()
    {
      this.clsKetNoi1 = new ConnectionSettings();
      this.print_name = (string) null;
      this.print_number = Constants.ReadConstant(169748);
      this._tienmat = true;
      this._fdoanhthuthuc = true;
      this._tienthe = true;
      this._notra = true;
      this._fTienGiuXe = true;
      this._Billno = true;
      this._fvorchur = true;
      this._tiepkhach = true;
      this._giamgia = true;
      this._TienChi = true;
      this._TongTienThe = true;
      this._TongTienMat = true;
      this._TongTienTonCuoi = true;
      this._fabc_tiengiuxe = true;
      this._ftienthu = true;
      this.InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the control tree from values read out of Constants and ResourceStrings, with layout
    /// suspended until the end. Each amount box gets its initial Text before its TextChanged
    /// handler is attached, so construction triggers no calculation.
    /// </summary>
    private void InitializeComponent()
    {
      this.panelEx10 = new GroupPanel();
      this.labelX42 = new LabelX();
      this.labelX43 = new LabelX();
      this.panelEx3 = new GroupPanel();
      this.panelEx2 = new GroupPanel();
      this.groupBox16 = new GroupBox();
      this.TxtThongTin = new TextBoxX();
      this.labelX2 = new LabelX();
      this.groupBox15 = new GroupBox();
      this.lblTonCuoi = new LabelX();
      this.TxtTienThu = new TextBoxX();
      this.groupBox14 = new GroupBox();
      this.btnInBaoCao = new ButtonX();
      this.groupBox7 = new GroupBox();
      this.labelX6 = new LabelX();
      this.labelX18 = new LabelX();
      this.labelX69 = new LabelX();
      this.TxtTongTienThe = new TextBoxX();
      this.txtCurrency_ToncuoiTienMat = new TextBoxX();
      this.TxtTongTienMat = new TextBoxX();
      this.groupBox5 = new GroupBox();
      this.labelX65 = new LabelX();
      this.TxtTienChi = new TextBoxX();
      this.groupBox3 = new GroupBox();
      this.txtabc_tiengiuxe = new TextBoxX();
      this.TxtTGX = new TextBoxX();
      this.labelX64 = new LabelX();
      this.TxtDoanhThu_ = new TextBoxX();
      this.labelX20 = new LabelX();
      this.labelX49 = new LabelX();
      this.groupBox1 = new GroupBox();
      this.txtMaQuay = new TextBoxX();
      this.TxtGiamGia = new TextBoxX();
      this.TxtTiepKhach = new TextBoxX();
      this.TxtVorchur = new TextBoxX();
      this.TxtNoTra_ = new TextBoxX();
      this.TxtBillno = new TextBoxX();
      this.TxtTKTienThe = new TextBoxX();
      this.TxtThuTienMat = new TextBoxX();
      this.labelX52 = new LabelX();
      this.labelX51 = new LabelX();
      this.labelX63 = new LabelX();
      this.labelX53 = new LabelX();
      this.labelX54 = new LabelX();
      this.labelX55 = new LabelX();
      this.labelX50 = new LabelX();
      this.labelX48 = new LabelX();
      this.panelEx6 = new GroupPanel();
      this.CrystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
      this.btnLayDuLieu = new ButtonX();
      this.labelX44 = new LabelX();
      this.TxtFromDate = new DateTimeInput();
      this.panelEx1 = new GroupPanel();
      this.txtbophan = new TextBoxX();
      this.txtmanv = new TextBoxX();
      this.labelX13 = new LabelX();
      this.labelX12 = new LabelX();
      this.labelX14 = new LabelX();
      this.txthotennv = new TextBoxX();
      this.txtsdtnhanvien = new TextBoxX();
      this.labelX15 = new LabelX();
      this.txtngaysinh = new TextBoxX();
      this.labelX16 = new LabelX();
      this.labelX1 = new LabelX();
      this.panelEx10.SuspendLayout();
      this.panelEx3.SuspendLayout();
      this.panelEx2.SuspendLayout();
      this.groupBox16.SuspendLayout();
      this.groupBox15.SuspendLayout();
      this.groupBox14.SuspendLayout();
      this.groupBox7.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.panelEx6.SuspendLayout();
      ((ISupportInitialize) this.TxtFromDate).BeginInit();
      this.panelEx1.SuspendLayout();
      this.SuspendLayout();
      this.panelEx10.CanvasColor = SystemColors.Control;
      this.panelEx10.ColorSchemeStyle = (eDotNetBarStyle) Constants.ReadConstant(164796);
      this.panelEx10.Controls.Add((Control) this.labelX42);
      this.panelEx10.Controls.Add((Control) this.labelX43);
      this.panelEx10.DisabledBackColor = Color.Empty;
      this.panelEx10.Dock = (DockStyle) Constants.ReadConstant(164800);
      this.panelEx10.Location = new Point(Constants.ReadConstant(164804), Constants.ReadConstant(164808));
      this.panelEx10.Name = ResourceStrings.ReadString(1);
      this.panelEx10.Size = new Size(Constants.ReadConstant(164812), Constants.ReadConstant(164816));
      this.panelEx10.Style.BackColor2SchemePart = (eColorSchemePart) Constants.ReadConstant(164820);
      this.panelEx10.Style.BackColorGradientAngle = Constants.ReadConstant(164824);
      this.panelEx10.Style.BackColorSchemePart = (eColorSchemePart) Constants.ReadConstant(164828);
      this.panelEx10.Style.BorderBottom = (eStyleBorderType) Constants.ReadConstant(164832);
      this.panelEx10.Style.BorderBottomWidth = Constants.ReadConstant(164836);
      this.panelEx10.Style.BorderColorSchemePart = (eColorSchemePart) Constants.ReadConstant(164840);
      this.panelEx10.Style.BorderLeft = (eStyleBorderType) Constants.ReadConstant(164844);
      this.panelEx10.Style.BorderLeftWidth = Constants.ReadConstant(164848);
      this.panelEx10.Style.BorderRight = (eStyleBorderType) Constants.ReadConstant(164852);
      this.panelEx10.Style.BorderRightWidth = Constants.ReadConstant(164856);
      this.panelEx10.Style.BorderTop = (eStyleBorderType) Constants.ReadConstant(164860);
      this.panelEx10.Style.BorderTopWidth = Constants.ReadConstant(164864);
      this.panelEx10.Style.CornerDiameter = Constants.ReadConstant(164868);
      this.panelEx10.Style.CornerType = (eCornerType) Constants.ReadConstant(164872);
      this.panelEx10.Style.TextAlignment = (eStyleTextAlignment) Constants.ReadConstant(164876);
      this.panelEx10.Style.TextColorSchemePart = (eColorSchemePart) Constants.ReadConstant(164880);
      this.panelEx10.Style.TextLineAlignment = (eStyleTextAlignment) Constants.ReadConstant(164884);
      this.panelEx10.StyleMouseDown.CornerType = (eCornerType) Constants.ReadConstant(164888);
      this.panelEx10.StyleMouseOver.CornerType = (eCornerType) Constants.ReadConstant(164892);
      this.panelEx10.TabIndex = Constants.ReadConstant(164896);
      this.labelX42.BackColor = Color.Transparent;
      this.labelX42.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(164900);
      this.labelX42.Dock = (DockStyle) Constants.ReadConstant(164904);
      this.labelX42.ForeColor = SystemColors.ControlText;
      this.labelX42.Location = new Point(Constants.ReadConstant(164908), Constants.ReadConstant(164912));
      this.labelX42.Name = ResourceStrings.ReadString(24);
      this.labelX42.Size = new Size(Constants.ReadConstant(164916), Constants.ReadConstant(164920));
      this.labelX42.TabIndex = Constants.ReadConstant(164924);
      this.labelX43.BackColor = Color.Transparent;
      this.labelX43.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(164928);
      this.labelX43.Dock = (DockStyle) Constants.ReadConstant(164932);
      this.labelX43.ForeColor = Color.Red;
      this.labelX43.Location = new Point(Constants.ReadConstant(164936), Constants.ReadConstant(164940));
      this.labelX43.Name = ResourceStrings.ReadString(51);
      this.labelX43.Size = new Size(Constants.ReadConstant(164944), Constants.ReadConstant(164948));
      this.labelX43.TabIndex = Constants.ReadConstant(164952);
      this.panelEx3.CanvasColor = SystemColors.Control;
      this.panelEx3.ColorSchemeStyle = (eDotNetBarStyle) Constants.ReadConstant(164956);
      this.panelEx3.Controls.Add((Control) this.panelEx2);
      this.panelEx3.Controls.Add((Control) this.panelEx6);
      this.panelEx3.Controls.Add((Control) this.panelEx1);
      this.panelEx3.Controls.Add((Control) this.labelX1);
      this.panelEx3.DisabledBackColor = Color.Empty;
      this.panelEx3.Dock = (DockStyle) Constants.ReadConstant(164960);
      this.panelEx3.Location = new Point(Constants.ReadConstant(164964), Constants.ReadConstant(164968));
      this.panelEx3.Name = ResourceStrings.ReadString(1302);
      this.panelEx3.Size = new Size(Constants.ReadConstant(164972), Constants.ReadConstant(164976));
      this.panelEx3.Style.BackColor2SchemePart = (eColorSchemePart) Constants.ReadConstant(164980);
      this.panelEx3.Style.BackColorGradientAngle = Constants.ReadConstant(164984);
      this.panelEx3.Style.BackColorSchemePart = (eColorSchemePart) Constants.ReadConstant(164988);
      this.panelEx3.Style.BorderBottom = (eStyleBorderType) Constants.ReadConstant(164992);
      this.panelEx3.Style.BorderBottomWidth = Constants.ReadConstant(164996);
      this.panelEx3.Style.BorderColorSchemePart = (eColorSchemePart) Constants.ReadConstant(165000);
      this.panelEx3.Style.BorderLeft = (eStyleBorderType) Constants.ReadConstant(165004);
      this.panelEx3.Style.BorderLeftWidth = Constants.ReadConstant(165008);
      this.panelEx3.Style.BorderRight = (eStyleBorderType) Constants.ReadConstant(165012);
      this.panelEx3.Style.BorderRightWidth = Constants.ReadConstant(165016);
      this.panelEx3.Style.BorderTop = (eStyleBorderType) Constants.ReadConstant(165020);
      this.panelEx3.Style.BorderTopWidth = Constants.ReadConstant(165024);
      this.panelEx3.Style.CornerDiameter = Constants.ReadConstant(165028);
      this.panelEx3.Style.CornerType = (eCornerType) Constants.ReadConstant(165032);
      this.panelEx3.Style.TextAlignment = (eStyleTextAlignment) Constants.ReadConstant(165036);
      this.panelEx3.Style.TextColorSchemePart = (eColorSchemePart) Constants.ReadConstant(165040);
      this.panelEx3.Style.TextLineAlignment = (eStyleTextAlignment) Constants.ReadConstant(165044);
      this.panelEx3.StyleMouseDown.CornerType = (eCornerType) Constants.ReadConstant(165048);
      this.panelEx3.StyleMouseOver.CornerType = (eCornerType) Constants.ReadConstant(165052);
      this.panelEx3.TabIndex = Constants.ReadConstant(165056);
      this.panelEx2.CanvasColor = SystemColors.Control;
      this.panelEx2.ColorSchemeStyle = (eDotNetBarStyle) Constants.ReadConstant(165060);
      this.panelEx2.Controls.Add((Control) this.groupBox16);
      this.panelEx2.Controls.Add((Control) this.groupBox15);
      this.panelEx2.Controls.Add((Control) this.groupBox14);
      this.panelEx2.Controls.Add((Control) this.groupBox7);
      this.panelEx2.Controls.Add((Control) this.groupBox5);
      this.panelEx2.Controls.Add((Control) this.groupBox3);
      this.panelEx2.Controls.Add((Control) this.groupBox1);
      this.panelEx2.DisabledBackColor = Color.Empty;
      this.panelEx2.Dock = (DockStyle) Constants.ReadConstant(165064);
      this.panelEx2.Location = new Point(Constants.ReadConstant(165068), Constants.ReadConstant(165072));
      this.panelEx2.Name = ResourceStrings.ReadString(1325);
      this.panelEx2.Size = new Size(Constants.ReadConstant(165076), Constants.ReadConstant(165080));
      this.panelEx2.Style.BackColor2SchemePart = (eColorSchemePart) Constants.ReadConstant(165084);
      this.panelEx2.Style.BackColorGradientAngle = Constants.ReadConstant(165088);
      this.panelEx2.Style.BackColorSchemePart = (eColorSchemePart) Constants.ReadConstant(165092);
      this.panelEx2.Style.BorderBottom = (eStyleBorderType) Constants.ReadConstant(165096);
      this.panelEx2.Style.BorderBottomWidth = Constants.ReadConstant(165100);
      this.panelEx2.Style.BorderColorSchemePart = (eColorSchemePart) Constants.ReadConstant(165104);
      this.panelEx2.Style.BorderLeft = (eStyleBorderType) Constants.ReadConstant(165108);
      this.panelEx2.Style.BorderLeftWidth = Constants.ReadConstant(165112);
      this.panelEx2.Style.BorderRight = (eStyleBorderType) Constants.ReadConstant(165116);
      this.panelEx2.Style.BorderRightWidth = Constants.ReadConstant(165120);
      this.panelEx2.Style.BorderTop = (eStyleBorderType) Constants.ReadConstant(165124);
      this.panelEx2.Style.BorderTopWidth = Constants.ReadConstant(165128);
      this.panelEx2.Style.CornerDiameter = Constants.ReadConstant(165132);
      this.panelEx2.Style.CornerType = (eCornerType) Constants.ReadConstant(165136);
      this.panelEx2.Style.TextAlignment = (eStyleTextAlignment) Constants.ReadConstant(165140);
      this.panelEx2.Style.TextColorSchemePart = (eColorSchemePart) Constants.ReadConstant(165144);
      this.panelEx2.Style.TextLineAlignment = (eStyleTextAlignment) Constants.ReadConstant(165148);
      this.panelEx2.StyleMouseDown.CornerType = (eCornerType) Constants.ReadConstant(165152);
      this.panelEx2.StyleMouseOver.CornerType = (eCornerType) Constants.ReadConstant(165156);
      this.panelEx2.TabIndex = Constants.ReadConstant(165160);
      this.groupBox16.BackColor = Color.Transparent;
      this.groupBox16.Controls.Add((Control) this.TxtThongTin);
      this.groupBox16.Controls.Add((Control) this.labelX2);
      this.groupBox16.Location = new Point(Constants.ReadConstant(165164), Constants.ReadConstant(165168));
      this.groupBox16.Name = ResourceStrings.ReadString(176173);
      this.groupBox16.Size = new Size(Constants.ReadConstant(165172), Constants.ReadConstant(165176));
      this.groupBox16.TabIndex = Constants.ReadConstant(165180);
      this.groupBox16.TabStop = Constants.ReadConstant(165184) != 0;
      this.TxtThongTin.Border.Class = ResourceStrings.ReadString(80);
      this.TxtThongTin.Border.CornerType = (eCornerType) Constants.ReadConstant(165188);
      this.TxtThongTin.Location = new Point(Constants.ReadConstant(165192), Constants.ReadConstant(165196));
      this.TxtThongTin.Name = ResourceStrings.ReadString(176192);
      this.TxtThongTin.PreventEnterBeep = Constants.ReadConstant(165200) != 0;
      this.TxtThongTin.Size = new Size(Constants.ReadConstant(165204), Constants.ReadConstant(165208));
      this.TxtThongTin.TabIndex = Constants.ReadConstant(165212);
      this.labelX2.BackColor = Color.Transparent;
      this.labelX2.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(165216);
      this.labelX2.Location = new Point(Constants.ReadConstant(165220), Constants.ReadConstant(165224));
      this.labelX2.Name = ResourceStrings.ReadString(89095);
      this.labelX2.Size = new Size(Constants.ReadConstant(165228), Constants.ReadConstant(165232));
      this.labelX2.TabIndex = Constants.ReadConstant(165236);
      this.labelX2.Text = ResourceStrings.ReadString(176217);
      this.groupBox15.BackColor = Color.Transparent;
      this.groupBox15.Controls.Add((Control) this.lblTonCuoi);
      this.groupBox15.Controls.Add((Control) this.TxtTienThu);
      this.groupBox15.Location = new Point(Constants.ReadConstant(165240), Constants.ReadConstant(165244));
      this.groupBox15.Name = ResourceStrings.ReadString(1348);
      this.groupBox15.Size = new Size(Constants.ReadConstant(165248), Constants.ReadConstant(165252));
      this.groupBox15.TabIndex = Constants.ReadConstant(165256);
      this.groupBox15.TabStop = Constants.ReadConstant(165260) != 0;
      this.groupBox15.Text = ResourceStrings.ReadString(1367);
      this.lblTonCuoi.BackColor = Color.Transparent;
      this.lblTonCuoi.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(165264);
      this.lblTonCuoi.Location = new Point(Constants.ReadConstant(165268), Constants.ReadConstant(165272));
      this.lblTonCuoi.Name = ResourceStrings.ReadString(1268);
      this.lblTonCuoi.Size = new Size(Constants.ReadConstant(165276), Constants.ReadConstant(165280));
      this.lblTonCuoi.TabIndex = Constants.ReadConstant(165284);
      this.lblTonCuoi.Text = ResourceStrings.ReadString(1285);
      this.TxtTienThu.Border.Class = ResourceStrings.ReadString(80);
      this.TxtTienThu.Border.CornerType = (eCornerType) Constants.ReadConstant(165288);
      this.TxtTienThu.Location = new Point(Constants.ReadConstant(165292), Constants.ReadConstant(165296));
      this.TxtTienThu.Name = ResourceStrings.ReadString(1012);
      this.TxtTienThu.PreventEnterBeep = Constants.ReadConstant(165300) != 0;
      this.TxtTienThu.Size = new Size(Constants.ReadConstant(165304), Constants.ReadConstant(165308));
      this.TxtTienThu.TabIndex = Constants.ReadConstant(165312);
      this.TxtTienThu.Text = ResourceStrings.ReadString(433);
      this.TxtTienThu.TextChanged += new EventHandler(this.TxtTienThu_TextChanged);
      this.groupBox14.BackColor = Color.Transparent;
      this.groupBox14.Controls.Add((Control) this.btnInBaoCao);
      this.groupBox14.Location = new Point(Constants.ReadConstant(165316), Constants.ReadConstant(165320));
      this.groupBox14.Name = ResourceStrings.ReadString(25738);
      this.groupBox14.Size = new Size(Constants.ReadConstant(165324), Constants.ReadConstant(165328));
      this.groupBox14.TabIndex = Constants.ReadConstant(165332);
      this.groupBox14.TabStop = Constants.ReadConstant(165336) != 0;
      this.btnInBaoCao.AccessibleRole = (AccessibleRole) Constants.ReadConstant(165340);
      this.btnInBaoCao.ColorTable = (eButtonColor) Constants.ReadConstant(165344);
      this.btnInBaoCao.Location = new Point(Constants.ReadConstant(165348), Constants.ReadConstant(165352));
      this.btnInBaoCao.Name = ResourceStrings.ReadString(176256);
      this.btnInBaoCao.Size = new Size(Constants.ReadConstant(165356), Constants.ReadConstant(165360));
      this.btnInBaoCao.Style = (eDotNetBarStyle) Constants.ReadConstant(165364);
      this.btnInBaoCao.TabIndex = Constants.ReadConstant(165368);
      this.btnInBaoCao.Text = ResourceStrings.ReadString(176277);
      this.btnInBaoCao.Click += new EventHandler(this.btnInBaoCao_Click);
      this.groupBox7.BackColor = Color.Transparent;
      this.groupBox7.Controls.Add((Control) this.labelX6);
      this.groupBox7.Controls.Add((Control) this.labelX18);
      this.groupBox7.Controls.Add((Control) this.labelX69);
      this.groupBox7.Controls.Add((Control) this.TxtTongTienThe);
      this.groupBox7.Controls.Add((Control) this.txtCurrency_ToncuoiTienMat);
      this.groupBox7.Controls.Add((Control) this.TxtTongTienMat);
      this.groupBox7.Location = new Point(Constants.ReadConstant(165372), Constants.ReadConstant(165376));
      this.groupBox7.Name = ResourceStrings.ReadString(1067);
      this.groupBox7.Size = new Size(Constants.ReadConstant(165380), Constants.ReadConstant(165384));
      this.groupBox7.TabIndex = Constants.ReadConstant(165388);
      this.groupBox7.TabStop = Constants.ReadConstant(165392) != 0;
      this.groupBox7.Text = ResourceStrings.ReadString(1086);
      this.labelX6.BackColor = Color.Transparent;
      this.labelX6.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(165396);
      this.labelX6.Location = new Point(Constants.ReadConstant(165400), Constants.ReadConstant(165404));
      this.labelX6.Name = ResourceStrings.ReadString(1033);
      this.labelX6.Size = new Size(Constants.ReadConstant(165408), Constants.ReadConstant(165412));
      this.labelX6.TabIndex = Constants.ReadConstant(165416);
      this.labelX6.Text = ResourceStrings.ReadString(1050);
      this.labelX18.BackColor = Color.Transparent;
      this.labelX18.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(165420);
      this.labelX18.Location = new Point(Constants.ReadConstant(165424), Constants.ReadConstant(165428));
      this.labelX18.Name = ResourceStrings.ReadString(1103);
      this.labelX18.Size = new Size(Constants.ReadConstant(165432), Constants.ReadConstant(165436));
      this.labelX18.TabIndex = Constants.ReadConstant(165440);
      this.labelX18.Text = ResourceStrings.ReadString(1120);
      this.labelX69.BackColor = Color.Transparent;
      this.labelX69.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(165444);
      this.labelX69.Location = new Point(Constants.ReadConstant(165448), Constants.ReadConstant(165452));
      this.labelX69.Name = ResourceStrings.ReadString(1139);
      this.labelX69.Size = new Size(Constants.ReadConstant(165456), Constants.ReadConstant(165460));
      this.labelX69.TabIndex = Constants.ReadConstant(165464);
      this.labelX69.Text = ResourceStrings.ReadString(1156);
      this.TxtTongTienThe.Border.Class = ResourceStrings.ReadString(80);
      this.TxtTongTienThe.Border.CornerType = (eCornerType) Constants.ReadConstant(165468);
      this.TxtTongTienThe.Location = new Point(Constants.ReadConstant(165472), Constants.ReadConstant(165476));
      this.TxtTongTienThe.Name = ResourceStrings.ReadString(1173);
      this.TxtTongTienThe.PreventEnterBeep = Constants.ReadConstant(165480) != 0;
      this.TxtTongTienThe.Size = new Size(Constants.ReadConstant(165484), Constants.ReadConstant(165488));
      this.TxtTongTienThe.TabIndex = Constants.ReadConstant(165492);
      this.TxtTongTienThe.Text = ResourceStrings.ReadString(433);
      this.TxtTongTienThe.TextChanged += new EventHandler(this.TxtTongTienThe_TextChanged);
      this.txtCurrency_ToncuoiTienMat.Border.Class = ResourceStrings.ReadString(80);
      this.txtCurrency_ToncuoiTienMat.Border.CornerType = (eCornerType) Constants.ReadConstant(165496);
      this.txtCurrency_ToncuoiTienMat.Location = new Point(Constants.ReadConstant(165500), Constants.ReadConstant(165504));
      this.txtCurrency_ToncuoiTienMat.Name = ResourceStrings.ReadString(1202);
      this.txtCurrency_ToncuoiTienMat.PreventEnterBeep = Constants.ReadConstant(165508) != 0;
      this.txtCurrency_ToncuoiTienMat.Size = new Size(Constants.ReadConstant(165512), Constants.ReadConstant(165516));
      this.txtCurrency_ToncuoiTienMat.TabIndex = Constants.ReadConstant(165520);
      this.txtCurrency_ToncuoiTienMat.Text = ResourceStrings.ReadString(433);
      this.txtCurrency_ToncuoiTienMat.TextChanged += new EventHandler(this.txtCurrency_ToncuoiTienMat_TextChanged);
      this.TxtTongTienMat.Border.Class = ResourceStrings.ReadString(80);
      this.TxtTongTienMat.Border.CornerType = (eCornerType) Constants.ReadConstant(165524);
      this.TxtTongTienMat.Location = new Point(Constants.ReadConstant(165528), Constants.ReadConstant(165532));
      this.TxtTongTienMat.Name = ResourceStrings.ReadString(1239);
      this.TxtTongTienMat.PreventEnterBeep = Constants.ReadConstant(165536) != 0;
      this.TxtTongTienMat.Size = new Size(Constants.ReadConstant(165540), Constants.ReadConstant(165544));
      this.TxtTongTienMat.TabIndex = Constants.ReadConstant(165548);
      this.TxtTongTienMat.Text = ResourceStrings.ReadString(433);
      this.TxtTongTienMat.TextChanged += new EventHandler(this.TxtTongTienMat_TextChanged);
      this.groupBox5.BackColor = Color.Transparent;
      this.groupBox5.Controls.Add((Control) this.labelX65);
      this.groupBox5.Controls.Add((Control) this.TxtTienChi);
      this.groupBox5.Location = new Point(Constants.ReadConstant(165552), Constants.ReadConstant(165556));
      this.groupBox5.Name = ResourceStrings.ReadString(1394);
      this.groupBox5.Size = new Size(Constants.ReadConstant(165560), Constants.ReadConstant(165564));
      this.groupBox5.TabIndex = Constants.ReadConstant(165568);
      this.groupBox5.TabStop = Constants.ReadConstant(165572) != 0;
      this.groupBox5.Text = ResourceStrings.ReadString(1413);
      this.labelX65.BackColor = Color.Transparent;
      this.labelX65.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(165576);
      this.labelX65.Location = new Point(Constants.ReadConstant(165580), Constants.ReadConstant(165584));
      this.labelX65.Name = ResourceStrings.ReadString(1430);
      this.labelX65.Size = new Size(Constants.ReadConstant(165588), Constants.ReadConstant(165592));
      this.labelX65.TabIndex = Constants.ReadConstant(165596);
      this.labelX65.Text = ResourceStrings.ReadString(1447);
      this.TxtTienChi.Border.Class = ResourceStrings.ReadString(80);
      this.TxtTienChi.Border.CornerType = (eCornerType) Constants.ReadConstant(165600);
      this.TxtTienChi.Location = new Point(Constants.ReadConstant(165604), Constants.ReadConstant(165608));
      this.TxtTienChi.Name = ResourceStrings.ReadString(1464);
      this.TxtTienChi.PreventEnterBeep = Constants.ReadConstant(165612) != 0;
      this.TxtTienChi.Size = new Size(Constants.ReadConstant(165616), Constants.ReadConstant(165620));
      this.TxtTienChi.TabIndex = Constants.ReadConstant(165624);
      this.TxtTienChi.Text = ResourceStrings.ReadString(433);
      this.TxtTienChi.TextChanged += new EventHandler(this.TxtTienChi_TextChanged);
      this.groupBox3.BackColor = Color.Transparent;
      this.groupBox3.Controls.Add((Control) this.txtabc_tiengiuxe);
      this.groupBox3.Controls.Add((Control) this.TxtTGX);
      this.groupBox3.Controls.Add((Control) this.labelX64);
      this.groupBox3.Controls.Add((Control) this.TxtDoanhThu_);
      this.groupBox3.Controls.Add((Control) this.labelX20);
      this.groupBox3.Controls.Add((Control) this.labelX49);
      this.groupBox3.Location = new Point(Constants.ReadConstant(165628), Constants.ReadConstant(165632));
      this.groupBox3.Name = ResourceStrings.ReadString(1493);
      this.groupBox3.Size = new Size(Constants.ReadConstant(165636), Constants.ReadConstant(165640));
      this.groupBox3.TabIndex = Constants.ReadConstant(165644);
      this.groupBox3.TabStop = Constants.ReadConstant(165648) != 0;
      this.groupBox3.Text = ResourceStrings.ReadString(1512);
      this.txtabc_tiengiuxe.Border.Class = ResourceStrings.ReadString(80);
      this.txtabc_tiengiuxe.Border.CornerType = (eCornerType) Constants.ReadConstant(165652);
      this.txtabc_tiengiuxe.Location = new Point(Constants.ReadConstant(165656), Constants.ReadConstant(165660));
      this.txtabc_tiengiuxe.Name = ResourceStrings.ReadString(1541);
      this.txtabc_tiengiuxe.PreventEnterBeep = Constants.ReadConstant(165664) != 0;
      this.txtabc_tiengiuxe.Size = new Size(Constants.ReadConstant(165668), Constants.ReadConstant(165672));
      this.txtabc_tiengiuxe.TabIndex = Constants.ReadConstant(165676);
      this.txtabc_tiengiuxe.Text = ResourceStrings.ReadString(433);
      this.txtabc_tiengiuxe.TextChanged += new EventHandler(this.txtabc_tiengiuxe_TextChanged);
      this.TxtTGX.Border.Class = ResourceStrings.ReadString(80);
      this.TxtTGX.Border.CornerType = (eCornerType) Constants.ReadConstant(165680);
      this.TxtTGX.Location = new Point(Constants.ReadConstant(165684), Constants.ReadConstant(165688));
      this.TxtTGX.Name = ResourceStrings.ReadString(1574);
      this.TxtTGX.PreventEnterBeep = Constants.ReadConstant(165692) != 0;
      this.TxtTGX.Size = new Size(Constants.ReadConstant(165696), Constants.ReadConstant(165700));
      this.TxtTGX.TabIndex = Constants.ReadConstant(165704);
      this.TxtTGX.Text = ResourceStrings.ReadString(433);
      this.TxtTGX.TextChanged += new EventHandler(this.TxtTGX_TextChanged);
      this.TxtTGX.KeyPress += new KeyPressEventHandler(this.TxtTGX_KeyPress);
      this.labelX64.BackColor = Color.Transparent;
      this.labelX64.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(165708);
      this.labelX64.Location = new Point(Constants.ReadConstant(165712), Constants.ReadConstant(165716));
      this.labelX64.Name = ResourceStrings.ReadString(970);
      this.labelX64.Size = new Size(Constants.ReadConstant(165720), Constants.ReadConstant(165724));
      this.labelX64.TabIndex = Constants.ReadConstant(165728);
      this.labelX64.Text = ResourceStrings.ReadString(987);
      this.TxtDoanhThu_.Border.Class = ResourceStrings.ReadString(80);
      this.TxtDoanhThu_.Border.CornerType = (eCornerType) Constants.ReadConstant(165732);
      this.TxtDoanhThu_.Location = new Point(Constants.ReadConstant(165736), Constants.ReadConstant(165740));
      this.TxtDoanhThu_.Name = ResourceStrings.ReadString(939);
      this.TxtDoanhThu_.PreventEnterBeep = Constants.ReadConstant(165744) != 0;
      this.TxtDoanhThu_.Size = new Size(Constants.ReadConstant(165748), Constants.ReadConstant(165752));
      this.TxtDoanhThu_.TabIndex = Constants.ReadConstant(165756);
      this.TxtDoanhThu_.Text = ResourceStrings.ReadString(433);
      this.TxtDoanhThu_.TextChanged += new EventHandler(this.TxtDoanhThu__TextChanged);
      this.labelX20.BackColor = Color.Transparent;
      this.labelX20.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(165760);
      this.labelX20.Location = new Point(Constants.ReadConstant(165764), Constants.ReadConstant(165768));
      this.labelX20.Name = ResourceStrings.ReadString(436);
      this.labelX20.Size = new Size(Constants.ReadConstant(165772), Constants.ReadConstant(165776));
      this.labelX20.TabIndex = Constants.ReadConstant(165780);
      this.labelX20.Text = ResourceStrings.ReadString(451);
      this.labelX49.BackColor = Color.Transparent;
      this.labelX49.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(165784);
      this.labelX49.Location = new Point(Constants.ReadConstant(165788), Constants.ReadConstant(165792));
      this.labelX49.Name = ResourceStrings.ReadString(460);
      this.labelX49.Size = new Size(Constants.ReadConstant(165796), Constants.ReadConstant(165800));
      this.labelX49.TabIndex = Constants.ReadConstant(165804);
      this.labelX49.Text = ResourceStrings.ReadString(475);
      this.groupBox1.BackColor = Color.Transparent;
      this.groupBox1.Controls.Add((Control) this.txtMaQuay);
      this.groupBox1.Controls.Add((Control) this.TxtGiamGia);
      this.groupBox1.Controls.Add((Control) this.TxtTiepKhach);
      this.groupBox1.Controls.Add((Control) this.TxtVorchur);
      this.groupBox1.Controls.Add((Control) this.TxtNoTra_);
      this.groupBox1.Controls.Add((Control) this.TxtBillno);
      this.groupBox1.Controls.Add((Control) this.TxtTKTienThe);
      this.groupBox1.Controls.Add((Control) this.TxtThuTienMat);
      this.groupBox1.Controls.Add((Control) this.labelX52);
      this.groupBox1.Controls.Add((Control) this.labelX51);
      this.groupBox1.Controls.Add((Control) this.labelX63);
      this.groupBox1.Controls.Add((Control) this.labelX53);
      this.groupBox1.Controls.Add((Control) this.labelX54);
      this.groupBox1.Controls.Add((Control) this.labelX55);
      this.groupBox1.Controls.Add((Control) this.labelX50);
      this.groupBox1.Controls.Add((Control) this.labelX48);
      this.groupBox1.Location = new Point(Constants.ReadConstant(165808), Constants.ReadConstant(165812));
      this.groupBox1.Name = ResourceStrings.ReadString(498);
      this.groupBox1.Size = new Size(Constants.ReadConstant(165816), Constants.ReadConstant(165820));
      this.groupBox1.TabIndex = Constants.ReadConstant(165824);
      this.groupBox1.TabStop = Constants.ReadConstant(165828) != 0;
      this.groupBox1.Text = ResourceStrings.ReadString(517);
      this.txtMaQuay.Border.Class = ResourceStrings.ReadString(80);
      this.txtMaQuay.Border.CornerType = (eCornerType) Constants.ReadConstant(165832);
      this.txtMaQuay.Location = new Point(Constants.ReadConstant(165836), Constants.ReadConstant(165840));
      this.txtMaQuay.Name = ResourceStrings.ReadString(107);
      this.txtMaQuay.Size = new Size(Constants.ReadConstant(165844), Constants.ReadConstant(165848));
      this.txtMaQuay.TabIndex = Constants.ReadConstant(165852);
      this.txtMaQuay.Visible = Constants.ReadConstant(165856) != 0;
      this.TxtGiamGia.Border.Class = ResourceStrings.ReadString(80);
      this.TxtGiamGia.Border.CornerType = (eCornerType) Constants.ReadConstant(165860);
      this.TxtGiamGia.Location = new Point(Constants.ReadConstant(165864), Constants.ReadConstant(165868));
      this.TxtGiamGia.Name = ResourceStrings.ReadString(536);
      this.TxtGiamGia.PreventEnterBeep = Constants.ReadConstant(165872) != 0;
      this.TxtGiamGia.Size = new Size(Constants.ReadConstant(165876), Constants.ReadConstant(165880));
      this.TxtGiamGia.TabIndex = Constants.ReadConstant(165884);
      this.TxtGiamGia.Text = ResourceStrings.ReadString(433);
      this.TxtGiamGia.TextChanged += new EventHandler(this.TxtGiamGia_TextChanged);
      this.TxtTiepKhach.Border.Class = ResourceStrings.ReadString(80);
      this.TxtTiepKhach.Border.CornerType = (eCornerType) Constants.ReadConstant(165888);
      this.TxtTiepKhach.Location = new Point(Constants.ReadConstant(165892), Constants.ReadConstant(165896));
      this.TxtTiepKhach.Name = ResourceStrings.ReadString(408);
      this.TxtTiepKhach.PreventEnterBeep = Constants.ReadConstant(165900) != 0;
      this.TxtTiepKhach.Size = new Size(Constants.ReadConstant(165904), Constants.ReadConstant(165908));
      this.TxtTiepKhach.TabIndex = Constants.ReadConstant(165912);
      this.TxtTiepKhach.Text = ResourceStrings.ReadString(433);
      this.TxtTiepKhach.TextChanged += new EventHandler(this.TxtTiepKhach_TextChanged);
      this.TxtVorchur.Border.Class = ResourceStrings.ReadString(80);
      this.TxtVorchur.Border.CornerType = (eCornerType) Constants.ReadConstant(165916);
      this.TxtVorchur.Location = new Point(Constants.ReadConstant(165920), Constants.ReadConstant(165924));
      this.TxtVorchur.Name = ResourceStrings.ReadString(557);
      this.TxtVorchur.PreventEnterBeep = Constants.ReadConstant(165928) != 0;
      this.TxtVorchur.Size = new Size(Constants.ReadConstant(165932), Constants.ReadConstant(165936));
      this.TxtVorchur.TabIndex = Constants.ReadConstant(165940);
      this.TxtVorchur.Text = ResourceStrings.ReadString(433);
      this.TxtVorchur.TextChanged += new EventHandler(this.TxtVorchur_TextChanged);
      this.TxtVorchur.KeyPress += new KeyPressEventHandler(this.TxtVorchur_KeyPress);
      this.TxtNoTra_.Border.Class = ResourceStrings.ReadString(80);
      this.TxtNoTra_.Border.CornerType = (eCornerType) Constants.ReadConstant(165944);
      this.TxtNoTra_.Location = new Point(Constants.ReadConstant(165948), Constants.ReadConstant(165952));
      this.TxtNoTra_.Name = ResourceStrings.ReadString(578);
      this.TxtNoTra_.PreventEnterBeep = Constants.ReadConstant(165956) != 0;
      this.TxtNoTra_.Size = new Size(Constants.ReadConstant(165960), Constants.ReadConstant(165964));
      this.TxtNoTra_.TabIndex = Constants.ReadConstant(165968);
      this.TxtNoTra_.Text = ResourceStrings.ReadString(433);
      this.TxtNoTra_.TextChanged += new EventHandler(this.TxtNoTra__TextChanged);
      this.TxtBillno.Border.Class = ResourceStrings.ReadString(80);
      this.TxtBillno.Border.CornerType = (eCornerType) Constants.ReadConstant(165972);
      this.TxtBillno.Location = new Point(Constants.ReadConstant(165976), Constants.ReadConstant(165980));
      this.TxtBillno.Name = ResourceStrings.ReadString(595);
      this.TxtBillno.PreventEnterBeep = Constants.ReadConstant(165984) != 0;
      this.TxtBillno.Size = new Size(Constants.ReadConstant(165988), Constants.ReadConstant(165992));
      this.TxtBillno.TabIndex = Constants.ReadConstant(165996);
      this.TxtBillno.Text = ResourceStrings.ReadString(433);
      this.TxtBillno.TextChanged += new EventHandler(this.TxtBillno_TextChanged);
      this.TxtTKTienThe.Border.Class = ResourceStrings.ReadString(80);
      this.TxtTKTienThe.Border.CornerType = (eCornerType) Constants.ReadConstant(166000);
      this.TxtTKTienThe.Location = new Point(Constants.ReadConstant(166004), Constants.ReadConstant(166008));
      this.TxtTKTienThe.Name = ResourceStrings.ReadString(614);
      this.TxtTKTienThe.PreventEnterBeep = Constants.ReadConstant(166012) != 0;
      this.TxtTKTienThe.Size = new Size(Constants.ReadConstant(166016), Constants.ReadConstant(166020));
      this.TxtTKTienThe.TabIndex = Constants.ReadConstant(166024);
      this.TxtTKTienThe.Text = ResourceStrings.ReadString(433);
      this.TxtTKTienThe.TextChanged += new EventHandler(this.TxtTKTienThe_TextChanged);
      this.TxtThuTienMat.Border.Class = ResourceStrings.ReadString(80);
      this.TxtThuTienMat.Border.CornerType = (eCornerType) Constants.ReadConstant(166028);
      this.TxtThuTienMat.Location = new Point(Constants.ReadConstant(166032), Constants.ReadConstant(166036));
      this.TxtThuTienMat.Name = ResourceStrings.ReadString(635);
      this.TxtThuTienMat.PreventEnterBeep = Constants.ReadConstant(166040) != 0;
      this.TxtThuTienMat.Size = new Size(Constants.ReadConstant(166044), Constants.ReadConstant(166048));
      this.TxtThuTienMat.TabIndex = Constants.ReadConstant(166052);
      this.TxtThuTienMat.Text = ResourceStrings.ReadString(433);
      this.TxtThuTienMat.TextChanged += new EventHandler(this.TxtThuTienMat_TextChanged);
      this.labelX52.BackColor = Color.Transparent;
      this.labelX52.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(166056);
      this.labelX52.Location = new Point(Constants.ReadConstant(166060), Constants.ReadConstant(166064));
      this.labelX52.Name = ResourceStrings.ReadString(656);
      this.labelX52.Size = new Size(Constants.ReadConstant(166068), Constants.ReadConstant(166072));
      this.labelX52.TabIndex = Constants.ReadConstant(166076);
      this.labelX52.Text = ResourceStrings.ReadString(673);
      this.labelX51.BackColor = Color.Transparent;
      this.labelX51.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(166080);
      this.labelX51.Location = new Point(Constants.ReadConstant(166084), Constants.ReadConstant(166088));
      this.labelX51.Name = ResourceStrings.ReadString(696);
      this.labelX51.Size = new Size(Constants.ReadConstant(166092), Constants.ReadConstant(166096));
      this.labelX51.TabIndex = Constants.ReadConstant(166100);
      this.labelX51.Text = ResourceStrings.ReadString(711);
      this.labelX63.BackColor = Color.Transparent;
      this.labelX63.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(166104);
      this.labelX63.Location = new Point(Constants.ReadConstant(166108), Constants.ReadConstant(166112));
      this.labelX63.Name = ResourceStrings.ReadString(730);
      this.labelX63.Size = new Size(Constants.ReadConstant(166116), Constants.ReadConstant(166120));
      this.labelX63.TabIndex = Constants.ReadConstant(166124);
      this.labelX53.BackColor = Color.Transparent;
      this.labelX53.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(166128);
      this.labelX53.Location = new Point(Constants.ReadConstant(166132), Constants.ReadConstant(166136));
      this.labelX53.Name = ResourceStrings.ReadString(747);
      this.labelX53.Size = new Size(Constants.ReadConstant(166140), Constants.ReadConstant(166144));
      this.labelX53.TabIndex = Constants.ReadConstant(166148);
      this.labelX53.Text = ResourceStrings.ReadString(764);
      this.labelX54.BackColor = Color.Transparent;
      this.labelX54.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(166152);
      this.labelX54.Location = new Point(Constants.ReadConstant(166156), Constants.ReadConstant(166160));
      this.labelX54.Name = ResourceStrings.ReadString(791);
      this.labelX54.Size = new Size(Constants.ReadConstant(166164), Constants.ReadConstant(166168));
      this.labelX54.TabIndex = Constants.ReadConstant(166172);
      this.labelX54.Text = ResourceStrings.ReadString(806);
      this.labelX54.Click += new EventHandler(this.labelX54_Click);
      this.labelX55.BackColor = Color.Transparent;
      this.labelX55.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(166176);
      this.labelX55.Location = new Point(Constants.ReadConstant(166180), Constants.ReadConstant(166184));
      this.labelX55.Name = ResourceStrings.ReadString(827);
      this.labelX55.Size = new Size(Constants.ReadConstant(166188), Constants.ReadConstant(166192));
      this.labelX55.TabIndex = Constants.ReadConstant(166196);
      this.labelX55.Text = ResourceStrings.ReadString(842);
      this.labelX50.BackColor = Color.Transparent;
      this.labelX50.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(166200);
      this.labelX50.Location = new Point(Constants.ReadConstant(166204), Constants.ReadConstant(166208));
      this.labelX50.Name = ResourceStrings.ReadString(863);
      this.labelX50.Size = new Size(Constants.ReadConstant(166212), Constants.ReadConstant(166216));
      this.labelX50.TabIndex = Constants.ReadConstant(166220);
      this.labelX50.Text = ResourceStrings.ReadString(878);
      this.labelX48.BackColor = Color.Transparent;
      this.labelX48.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(166224);
      this.labelX48.Location = new Point(Constants.ReadConstant(166228), Constants.ReadConstant(166232));
      this.labelX48.Name = ResourceStrings.ReadString(901);
      this.labelX48.Size = new Size(Constants.ReadConstant(166236), Constants.ReadConstant(166240));
      this.labelX48.TabIndex = Constants.ReadConstant(166244);
      this.labelX48.Text = ResourceStrings.ReadString(916);
      this.panelEx6.CanvasColor = SystemColors.Control;
      this.panelEx6.ColorSchemeStyle = (eDotNetBarStyle) Constants.ReadConstant(166248);
      this.panelEx6.Controls.Add((Control) this.CrystalReportViewer1);
      this.panelEx6.Controls.Add((Control) this.btnLayDuLieu);
      this.panelEx6.Controls.Add((Control) this.labelX44);
      this.panelEx6.Controls.Add((Control) this.TxtFromDate);
      this.panelEx6.DisabledBackColor = Color.Empty;
      this.panelEx6.Dock = (DockStyle) Constants.ReadConstant(166252);
      this.panelEx6.Location = new Point(Constants.ReadConstant(166256), Constants.ReadConstant(166260));
      this.panelEx6.Name = ResourceStrings.ReadString(142);
      this.panelEx6.Size = new Size(Constants.ReadConstant(166264), Constants.ReadConstant(166268));
      this.panelEx6.Style.BackColor2SchemePart = (eColorSchemePart) Constants.ReadConstant(166272);
      this.panelEx6.Style.BackColorGradientAngle = Constants.ReadConstant(166276);
      this.panelEx6.Style.BackColorSchemePart = (eColorSchemePart) Constants.ReadConstant(166280);
      this.panelEx6.Style.BorderBottom = (eStyleBorderType) Constants.ReadConstant(166284);
      this.panelEx6.Style.BorderBottomWidth = Constants.ReadConstant(166288);
      this.panelEx6.Style.BorderColorSchemePart = (eColorSchemePart) Constants.ReadConstant(166292);
      this.panelEx6.Style.BorderLeft = (eStyleBorderType) Constants.ReadConstant(166296);
      this.panelEx6.Style.BorderLeftWidth = Constants.ReadConstant(166300);
      this.panelEx6.Style.BorderRight = (eStyleBorderType) Constants.ReadConstant(166304);
      this.panelEx6.Style.BorderRightWidth = Constants.ReadConstant(166308);
      this.panelEx6.Style.BorderTop = (eStyleBorderType) Constants.ReadConstant(166312);
      this.panelEx6.Style.BorderTopWidth = Constants.ReadConstant(166316);
      this.panelEx6.Style.CornerDiameter = Constants.ReadConstant(166320);
      this.panelEx6.Style.CornerType = (eCornerType) Constants.ReadConstant(166324);
      this.panelEx6.Style.TextAlignment = (eStyleTextAlignment) Constants.ReadConstant(166328);
      this.panelEx6.Style.TextColorSchemePart = (eColorSchemePart) Constants.ReadConstant(166332);
      this.panelEx6.Style.TextLineAlignment = (eStyleTextAlignment) Constants.ReadConstant(166336);
      this.panelEx6.StyleMouseDown.CornerType = (eCornerType) Constants.ReadConstant(166340);
      this.panelEx6.StyleMouseOver.CornerType = (eCornerType) Constants.ReadConstant(166344);
      this.panelEx6.TabIndex = Constants.ReadConstant(166348);
      this.CrystalReportViewer1.ActiveViewIndex = Constants.ReadConstant(166352);
      this.CrystalReportViewer1.BorderStyle = (System.Windows.Forms.BorderStyle) Constants.ReadConstant(166356);
      this.CrystalReportViewer1.Cursor = Cursors.Default;
      this.CrystalReportViewer1.Location = new Point(Constants.ReadConstant(166360), Constants.ReadConstant(166364));
      this.CrystalReportViewer1.Name = ResourceStrings.ReadString(25839);
      this.CrystalReportViewer1.Size = new Size(Constants.ReadConstant(166368), Constants.ReadConstant(166372));
      this.CrystalReportViewer1.TabIndex = Constants.ReadConstant(166376);
      this.CrystalReportViewer1.ToolPanelView = (CrystalDecisions.Windows.Forms.ToolPanelViewType) Constants.ReadConstant(166380);
      this.CrystalReportViewer1.Visible = Constants.ReadConstant(166384) != 0;
      this.btnLayDuLieu.AccessibleRole = (AccessibleRole) Constants.ReadConstant(166388);
      this.btnLayDuLieu.ColorTable = (eButtonColor) Constants.ReadConstant(166392);
      this.btnLayDuLieu.Location = new Point(Constants.ReadConstant(166396), Constants.ReadConstant(166400));
      this.btnLayDuLieu.Name = ResourceStrings.ReadString(122);
      this.btnLayDuLieu.Size = new Size(Constants.ReadConstant(166404), Constants.ReadConstant(166408));
      this.btnLayDuLieu.Style = (eDotNetBarStyle) Constants.ReadConstant(166412);
      this.btnLayDuLieu.TabIndex = Constants.ReadConstant(166416);
      this.btnLayDuLieu.Text = ResourceStrings.ReadString(135);
      this.btnLayDuLieu.Click += new EventHandler(this.btnLayDuLieu_Click);
      this.labelX44.BackColor = Color.Transparent;
      this.labelX44.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(166420);
      this.labelX44.Location = new Point(Constants.ReadConstant(166424), Constants.ReadConstant(166428));
      this.labelX44.Name = ResourceStrings.ReadString(165);
      this.labelX44.Size = new Size(Constants.ReadConstant(166432), Constants.ReadConstant(166436));
      this.labelX44.TabIndex = Constants.ReadConstant(166440);
      this.labelX44.Text = ResourceStrings.ReadString(46484);
      this.TxtFromDate.BackgroundStyle.Class = ResourceStrings.ReadString(277);
      this.TxtFromDate.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(166444);
      this.TxtFromDate.ButtonDropDown.Shortcut = (eShortcut) Constants.ReadConstant(166448);
      this.TxtFromDate.ButtonDropDown.Visible = Constants.ReadConstant(166452) != 0;
      this.TxtFromDate.CustomFormat = ResourceStrings.ReadString(324);
      this.TxtFromDate.Format = (eDateTimePickerFormat) Constants.ReadConstant(166456);
      this.TxtFromDate.IsPopupCalendarOpen = Constants.ReadConstant(166460) != 0;
      this.TxtFromDate.Location = new Point(Constants.ReadConstant(166464), Constants.ReadConstant(166468));
      this.TxtFromDate.MonthCalendar.AnnuallyMarkedDates = new DateTime[Constants.ReadConstant(166472)];
      this.TxtFromDate.MonthCalendar.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(166476);
      this.TxtFromDate.MonthCalendar.CalendarDimensions = new Size(Constants.ReadConstant(166480), Constants.ReadConstant(166484));
      this.TxtFromDate.MonthCalendar.ClearButtonVisible = Constants.ReadConstant(166488) != 0;
      this.TxtFromDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (eColorSchemePart) Constants.ReadConstant(166492);
      this.TxtFromDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(166496);
      this.TxtFromDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (eColorSchemePart) Constants.ReadConstant(166500);
      this.TxtFromDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = (eStyleBorderType) Constants.ReadConstant(166504);
      this.TxtFromDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (eColorSchemePart) Constants.ReadConstant(166508);
      this.TxtFromDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(166512);
      this.TxtFromDate.MonthCalendar.CommandsBackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(166516);
      this.TxtFromDate.MonthCalendar.DisplayMonth = new DateTime(Constants.ReadConstant(166520), Constants.ReadConstant(166524), Constants.ReadConstant(166528), Constants.ReadConstant(166532), Constants.ReadConstant(166536), Constants.ReadConstant(166540), Constants.ReadConstant(166544));
      this.TxtFromDate.MonthCalendar.MarkedDates = new DateTime[Constants.ReadConstant(166548)];
      this.TxtFromDate.MonthCalendar.MonthlyMarkedDates = new DateTime[Constants.ReadConstant(166552)];
      this.TxtFromDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (eColorSchemePart) Constants.ReadConstant(166556);
      this.TxtFromDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(166560);
      this.TxtFromDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (eColorSchemePart) Constants.ReadConstant(166564);
      this.TxtFromDate.MonthCalendar.NavigationBackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(166568);
      this.TxtFromDate.MonthCalendar.TodayButtonVisible = Constants.ReadConstant(166572) != 0;
      this.TxtFromDate.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[Constants.ReadConstant(166576)];
      this.TxtFromDate.Name = ResourceStrings.ReadString(366);
      this.TxtFromDate.Size = new Size(Constants.ReadConstant(166580), Constants.ReadConstant(166584));
      this.TxtFromDate.Style = (eDotNetBarStyle) Constants.ReadConstant(166588);
      this.TxtFromDate.TabIndex = Constants.ReadConstant(166592);
      this.panelEx1.CanvasColor = SystemColors.Control;
      this.panelEx1.ColorSchemeStyle = (eDotNetBarStyle) Constants.ReadConstant(166596);
      this.panelEx1.Controls.Add((Control) this.txtbophan);
      this.panelEx1.Controls.Add((Control) this.txtmanv);
      this.panelEx1.Controls.Add((Control) this.labelX13);
      this.panelEx1.Controls.Add((Control) this.labelX12);
      this.panelEx1.Controls.Add((Control) this.labelX14);
      this.panelEx1.Controls.Add((Control) this.txthotennv);
      this.panelEx1.Controls.Add((Control) this.txtsdtnhanvien);
      this.panelEx1.Controls.Add((Control) this.labelX15);
      this.panelEx1.Controls.Add((Control) this.txtngaysinh);
      this.panelEx1.Controls.Add((Control) this.labelX16);
      this.panelEx1.DisabledBackColor = Color.Empty;
      this.panelEx1.Dock = (DockStyle) Constants.ReadConstant(166600);
      this.panelEx1.Location = new Point(Constants.ReadConstant(166604), Constants.ReadConstant(166608));
      this.panelEx1.Name = ResourceStrings.ReadString(4631);
      this.panelEx1.Size = new Size(Constants.ReadConstant(166612), Constants.ReadConstant(166616));
      this.panelEx1.Style.BackColor2SchemePart = (eColorSchemePart) Constants.ReadConstant(166620);
      this.panelEx1.Style.BackColorGradientAngle = Constants.ReadConstant(166624);
      this.panelEx1.Style.BackColorSchemePart = (eColorSchemePart) Constants.ReadConstant(166628);
      this.panelEx1.Style.BorderBottom = (eStyleBorderType) Constants.ReadConstant(166632);
      this.panelEx1.Style.BorderBottomWidth = Constants.ReadConstant(166636);
      this.panelEx1.Style.BorderColorSchemePart = (eColorSchemePart) Constants.ReadConstant(166640);
      this.panelEx1.Style.BorderLeft = (eStyleBorderType) Constants.ReadConstant(166644);
      this.panelEx1.Style.BorderLeftWidth = Constants.ReadConstant(166648);
      this.panelEx1.Style.BorderRight = (eStyleBorderType) Constants.ReadConstant(166652);
      this.panelEx1.Style.BorderRightWidth = Constants.ReadConstant(166656);
      this.panelEx1.Style.BorderTop = (eStyleBorderType) Constants.ReadConstant(166660);
      this.panelEx1.Style.BorderTopWidth = Constants.ReadConstant(166664);
      this.panelEx1.Style.CornerDiameter = Constants.ReadConstant(166668);
      this.panelEx1.Style.CornerType = (eCornerType) Constants.ReadConstant(166672);
      this.panelEx1.Style.TextAlignment = (eStyleTextAlignment) Constants.ReadConstant(166676);
      this.panelEx1.Style.TextColorSchemePart = (eColorSchemePart) Constants.ReadConstant(166680);
      this.panelEx1.Style.TextLineAlignment = (eStyleTextAlignment) Constants.ReadConstant(166684);
      this.panelEx1.StyleMouseDown.CornerType = (eCornerType) Constants.ReadConstant(166688);
      this.panelEx1.StyleMouseOver.CornerType = (eCornerType) Constants.ReadConstant(166692);
      this.panelEx1.TabIndex = Constants.ReadConstant(166696);
      this.txtbophan.Border.Class = ResourceStrings.ReadString(80);
      this.txtbophan.Border.CornerType = (eCornerType) Constants.ReadConstant(166700);
      this.txtbophan.Location = new Point(Constants.ReadConstant(166704), Constants.ReadConstant(166708));
      this.txtbophan.Name = ResourceStrings.ReadString(4403);
      this.txtbophan.Size = new Size(Constants.ReadConstant(166712), Constants.ReadConstant(166716));
      this.txtbophan.TabIndex = Constants.ReadConstant(166720);
      this.txtmanv.Border.Class = ResourceStrings.ReadString(80);
      this.txtmanv.Border.CornerType = (eCornerType) Constants.ReadConstant(166724);
      this.txtmanv.Location = new Point(Constants.ReadConstant(166728), Constants.ReadConstant(166732));
      this.txtmanv.Name = ResourceStrings.ReadString(4422);
      this.txtmanv.Size = new Size(Constants.ReadConstant(166736), Constants.ReadConstant(166740));
      this.txtmanv.TabIndex = Constants.ReadConstant(166744);
      this.labelX13.BackColor = Color.Transparent;
      this.labelX13.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(166748);
      this.labelX13.Location = new Point(Constants.ReadConstant(166752), Constants.ReadConstant(166756));
      this.labelX13.Name = ResourceStrings.ReadString(4691);
      this.labelX13.Size = new Size(Constants.ReadConstant(166760), Constants.ReadConstant(166764));
      this.labelX13.TabIndex = Constants.ReadConstant(166768);
      this.labelX13.Text = ResourceStrings.ReadString(4708);
      this.labelX12.BackColor = Color.Transparent;
      this.labelX12.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(166772);
      this.labelX12.Location = new Point(Constants.ReadConstant(166776), Constants.ReadConstant(166780));
      this.labelX12.Name = ResourceStrings.ReadString(4589);
      this.labelX12.Size = new Size(Constants.ReadConstant(166784), Constants.ReadConstant(166788));
      this.labelX12.TabIndex = Constants.ReadConstant(166792);
      this.labelX12.Text = ResourceStrings.ReadString(4606);
      this.labelX14.BackColor = Color.Transparent;
      this.labelX14.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(166796);
      this.labelX14.Location = new Point(Constants.ReadConstant(166800), Constants.ReadConstant(166804));
      this.labelX14.Name = ResourceStrings.ReadString(4553);
      this.labelX14.Size = new Size(Constants.ReadConstant(166808), Constants.ReadConstant(166812));
      this.labelX14.TabIndex = Constants.ReadConstant(166816);
      this.labelX14.Text = ResourceStrings.ReadString(4570);
      this.txthotennv.Border.Class = ResourceStrings.ReadString(80);
      this.txthotennv.Border.CornerType = (eCornerType) Constants.ReadConstant(166820);
      this.txthotennv.Location = new Point(Constants.ReadConstant(166824), Constants.ReadConstant(166828));
      this.txthotennv.Name = ResourceStrings.ReadString(4532);
      this.txthotennv.Size = new Size(Constants.ReadConstant(166832), Constants.ReadConstant(166836));
      this.txthotennv.TabIndex = Constants.ReadConstant(166840);
      this.txtsdtnhanvien.Border.Class = ResourceStrings.ReadString(80);
      this.txtsdtnhanvien.Border.CornerType = (eCornerType) Constants.ReadConstant(166844);
      this.txtsdtnhanvien.Location = new Point(Constants.ReadConstant(166848), Constants.ReadConstant(166852));
      this.txtsdtnhanvien.Name = ResourceStrings.ReadString(4374);
      this.txtsdtnhanvien.Size = new Size(Constants.ReadConstant(166856), Constants.ReadConstant(166860));
      this.txtsdtnhanvien.TabIndex = Constants.ReadConstant(166864);
      this.labelX15.BackColor = Color.Transparent;
      this.labelX15.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(166868);
      this.labelX15.Location = new Point(Constants.ReadConstant(166872), Constants.ReadConstant(166876));
      this.labelX15.Name = ResourceStrings.ReadString(4515);
      this.labelX15.Size = new Size(Constants.ReadConstant(166880), Constants.ReadConstant(166884));
      this.labelX15.TabIndex = Constants.ReadConstant(166888);
      this.labelX15.Text = ResourceStrings.ReadString(4226);
      this.txtngaysinh.Border.Class = ResourceStrings.ReadString(80);
      this.txtngaysinh.Border.CornerType = (eCornerType) Constants.ReadConstant(166892);
      this.txtngaysinh.Location = new Point(Constants.ReadConstant(166896), Constants.ReadConstant(166900));
      this.txtngaysinh.Name = ResourceStrings.ReadString(4492);
      this.txtngaysinh.Size = new Size(Constants.ReadConstant(166904), Constants.ReadConstant(166908));
      this.txtngaysinh.TabIndex = Constants.ReadConstant(166912);
      this.labelX16.BackColor = Color.Transparent;
      this.labelX16.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(166916);
      this.labelX16.Location = new Point(Constants.ReadConstant(166920), Constants.ReadConstant(166924));
      this.labelX16.Name = ResourceStrings.ReadString(4460);
      this.labelX16.Size = new Size(Constants.ReadConstant(166928), Constants.ReadConstant(166932));
      this.labelX16.TabIndex = Constants.ReadConstant(166936);
      this.labelX16.Text = ResourceStrings.ReadString(4477);
      this.labelX1.BackColor = Color.Transparent;
      this.labelX1.BackgroundStyle.CornerType = (eCornerType) Constants.ReadConstant(166940);
      this.labelX1.Location = new Point(Constants.ReadConstant(166944), Constants.ReadConstant(166948));
      this.labelX1.Name = ResourceStrings.ReadString(1599);
      this.labelX1.Size = new Size(Constants.ReadConstant(166952), Constants.ReadConstant(166956));
      this.labelX1.TabIndex = Constants.ReadConstant(166960);
      this.labelX1.Text = ResourceStrings.ReadString(1156);
      this.ClientSize = new Size(Constants.ReadConstant(166964), Constants.ReadConstant(166968));
      this.Controls.Add((Control) this.panelEx3);
      this.Controls.Add((Control) this.panelEx10);
      this.FormBorderStyle = (FormBorderStyle) Constants.ReadConstant(166972);
      this.MaximizeBox = Constants.ReadConstant(166976) != 0;
      this.MinimizeBox = Constants.ReadConstant(166980) != 0;
      this.Name = ResourceStrings.ReadString(176294);
      this.StartPosition = (FormStartPosition) Constants.ReadConstant(166984);
      this.Text = ResourceStrings.ReadString(176339);
      this.Load += new EventHandler(this.frmbaocao_quay_cashier_Load);
      this.panelEx10.ResumeLayout(Constants.ReadConstant(166988) != 0);
      this.panelEx3.ResumeLayout(Constants.ReadConstant(166992) != 0);
      this.panelEx2.ResumeLayout(Constants.ReadConstant(166996) != 0);
      this.groupBox16.ResumeLayout(Constants.ReadConstant(167000) != 0);
      this.groupBox15.ResumeLayout(Constants.ReadConstant(167004) != 0);
      this.groupBox14.ResumeLayout(Constants.ReadConstant(167008) != 0);
      this.groupBox7.ResumeLayout(Constants.ReadConstant(167012) != 0);
      this.groupBox5.ResumeLayout(Constants.ReadConstant(167016) != 0);
      this.groupBox3.ResumeLayout(Constants.ReadConstant(167020) != 0);
      this.groupBox1.ResumeLayout(Constants.ReadConstant(167024) != 0);
      this.panelEx6.ResumeLayout(Constants.ReadConstant(167028) != 0);
      ((ISupportInitialize) this.TxtFromDate).EndInit();
      this.panelEx1.ResumeLayout(Constants.ReadConstant(167032) != 0);
      this.ResumeLayout(Constants.ReadConstant(167036) != 0);
    }

    /// <summary>
    /// Gets a new report code: a configuration value read through clsDataBase is passed as the
    /// filter to its code generator, and the result keys the saved rows and the report queries.
    /// </summary>
    public string maDOANHTHU_new()
    {
      string sWhere = clsDataBase.Lay_Bien_Cau_Hinh(this.clsKetNoi1, ResourceStrings.ReadString(176372), ResourceStrings.ReadString(176407));
      return clsDataBase.Sinhmadautudong(this.clsKetNoi1, sWhere, ResourceStrings.ReadString(176416));
    }

    /// <summary>
    /// Loads printer settings from a current-user registry key; without the key, printing is
    /// disabled.
    /// </summary>
    private void kiemtraPrint()
    {
      try
      {
        RegistryKey registry = Registry.CurrentUser.OpenSubKey(ResourceStrings.ReadString(86391));
        if (registry != null)
        {
          this.print_name = Convert.ToString(registry.GetValue(ResourceStrings.ReadString(15294)));
          // A missing or non-numeric copy count makes Convert.ToInt32 throw; the catch reports it,
          // with print_name already assigned and print_number unchanged.
          this.print_number = Convert.ToInt32(Convert.ToString(registry.GetValue(ResourceStrings.ReadString(15303))));
        }
        else
        {
          // Disabling the button stops btnInBaoCao_Click, so nothing can be saved on a machine
          // without the printer key.
          this.btnInBaoCao.Enabled = false;
          MessageBox.Show(ResourceStrings.ReadString(15316), ResourceStrings.ReadString(15421), (MessageBoxButtons) Constants.ReadConstant(167044), (MessageBoxIcon) Constants.ReadConstant(167048));
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, ResourceStrings.ReadString(86434));
      }
    }

    /// <summary>
    /// Load order matters: accDate must come from the server before it seeds the date picker, and
    /// the report code is generated before any save can use it.
    /// </summary>
    private void frmbaocao_quay_cashier_Load(object sender, EventArgs e)
    {
      this.accDate = this.clsKetNoi1.GetServerTime();
      this.load_bophan();
      this.TxtFromDate.Value = this.accDate;
      this.txtMaQuay.Text = this.maDOANHTHU_new();
      this.kiemtraPrint();
    }

    /// <summary>
    /// Fills the read-only staff fields from the first row returned for USER.
    /// </summary>
    private void load_bophan()
    {
      try
      {
        string SqlS = ResourceStrings.ReadString(15955) + Convert.ToString(this.USER) + ResourceStrings.ReadString(2662);
        DataTable dt = this.clsKetNoi1.GetDataTable(SqlS);
        // With no matching row, Rows[0] throws; the message box shows it and txtmanv stays empty,
        // which KiemTraDuLieu later rejects.
        this.txtmanv.Text = Convert.ToString(dt.Rows[0][Constants.ReadConstant(167056)]);
        this.txthotennv.Text = Convert.ToString(dt.Rows[0][Constants.ReadConstant(167064)]);
        this.txtngaysinh.Text = Convert.ToString(dt.Rows[0][Constants.ReadConstant(167072)]);
        this.txtsdtnhanvien.Text = Convert.ToString(dt.Rows[0][Constants.ReadConstant(167080)]);
        this.txtbophan.Text = Convert.ToString(dt.Rows[0][Constants.ReadConstant(167088)]);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, ResourceStrings.ReadString(5454));
      }
    }

    /// <summary>
    /// Parses an amount box after trimming a separator character from both ends, so formatted text
    /// such as a thousands-grouped value reads back as a number. Empty or non-numeric text throws
    /// FormatException; every caller catches it.
    /// </summary>
    private double DocSoTien(TextBoxX box, int kyTuBo)
    {
      return Convert.ToDouble(box.Text.Trim((char) Constants.ReadConstant(kyTuBo)));
    }

    /// <summary>
    /// Shared loader for the single-value queries: puts one column of the first row into the box.
    /// If the check column of that row is empty (a NULL converts to empty), or if there are no
    /// rows, the box gets the default text InitializeComponent gave it. Setting Text fires the
    /// box's TextChanged handler, so a load also reformats and can recompute dependent totals.
    /// </summary>
    private void NapSoTien(string sql, TextBoxX box, int cot, string cotKiemTra, string tieuDe)
    {
      try
      {
        DataTable table = this.clsKetNoi1.GetDataTable(sql);
        if (table.Rows.Count > 0)
        {
          box.Text = Convert.ToString(table.Rows[0][cot]);
          DataRow row = table.Rows[0];
          if (Convert.ToString(row[cotKiemTra]) == "")
            box.Text = ResourceStrings.ReadString(433);
        }
        else
          box.Text = ResourceStrings.ReadString(433);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, tieuDe);
      }
    }

    /// <summary>
    /// Cash takings for the chosen day; the date goes into the SQL as separate year, month and day
    /// numbers.
    /// </summary>
    private void LoadThuTienMat()
    {
      DateTime ngay = this.TxtFromDate.Value;
      string sql = string.Concat(new object[8]
      {
        (object) ResourceStrings.ReadString(176423),
        (object) ResourceStrings.ReadString(176593),
        (object) ngay.Year,
        (object) ResourceStrings.ReadString(176678),
        (object) ngay.Month,
        (object) ResourceStrings.ReadString(176729),
        (object) ngay.Day,
        (object) ResourceStrings.ReadString(2662)
      });
      // Setting TxtThuTienMat fires its handler, which also reloads the discount and recomputes
      // revenue.
      this.NapSoTien(sql, this.TxtThuTienMat, Constants.ReadConstant(167140), ResourceStrings.ReadString(117383), ResourceStrings.ReadString(176778));
    }

    private void LoadTienThu()
    {
      DateTime ngay = this.TxtFromDate.Value;
      string sql = string.Concat(new object[7]
      {
        (object) ResourceStrings.ReadString(176827),
        (object) ngay.Year,
        (object) ResourceStrings.ReadString(177003),
        (object) ngay.Month,
        (object) ResourceStrings.ReadString(177048),
        (object) ngay.Day,
        (object) ResourceStrings.ReadString(2662)
      });
      this.NapSoTien(sql, this.TxtTienThu, Constants.ReadConstant(167196), ResourceStrings.ReadString(177091), ResourceStrings.ReadString(177106));
    }

    private void LoadTienGiuXe()
    {
      DateTime ngay = this.TxtFromDate.Value;
      string sql = string.Concat(new object[7]
      {
        (object) ResourceStrings.ReadString(177155),
        (object) ngay.Year,
        (object) ResourceStrings.ReadString(177003),
        (object) ngay.Month,
        (object) ResourceStrings.ReadString(177048),
        (object) ngay.Day,
        (object) ResourceStrings.ReadString(2662)
      });
      this.NapSoTien(sql, this.TxtTGX, Constants.ReadConstant(167252), ResourceStrings.ReadString(177091), ResourceStrings.ReadString(177106));
    }

    /// <summary>
    /// Card takings: one query fills both the card amount used for revenue and the card total used
    /// for the cash total, and both fall back together to the default text.
    /// </summary>
    private void LoadTienThe()
    {
      try
      {
        DateTime ngay = this.TxtFromDate.Value;
        string sql = string.Concat(new object[8]
        {
          (object) ResourceStrings.ReadString(177329),
          (object) ResourceStrings.ReadString(177541),
          (object) ngay.Year,
          (object) ResourceStrings.ReadString(176678),
          (object) ngay.Month,
          (object) ResourceStrings.ReadString(176729),
          (object) ngay.Day,
          (object) ResourceStrings.ReadString(2662)
        });
        DataTable table = this.clsKetNoi1.GetDataTable(sql);
        if (table.Rows.Count > 0)
        {
          this.TxtTKTienThe.Text = Convert.ToString(table.Rows[0][Constants.ReadConstant(167312)]);
          this.TxtTongTienThe.Text = Convert.ToString(table.Rows[0][Constants.ReadConstant(167320)]);
          DataRow row = table.Rows[0];
          if (Convert.ToString(row[ResourceStrings.ReadString(117398)]) == "")
          {
            this.TxtTKTienThe.Text = ResourceStrings.ReadString(433);
            this.TxtTongTienThe.Text = ResourceStrings.ReadString(433);
          }
        }
        else
        {
          this.TxtTKTienThe.Text = ResourceStrings.ReadString(433);
          this.TxtTongTienThe.Text = ResourceStrings.ReadString(433);
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, ResourceStrings.ReadString(177586));
      }
    }

    private void LoadVorchur()
    {
      DateTime ngay = this.TxtFromDate.Value;
      string sql = string.Concat(new object[7]
      {
        (object) ResourceStrings.ReadString(177653),
        (object) ngay.Year,
        (object) ResourceStrings.ReadString(177797),
        (object) ngay.Month,
        (object) ResourceStrings.ReadString(177842),
        (object) ngay.Day,
        (object) ResourceStrings.ReadString(2662)
      });
      this.NapSoTien(sql, this.TxtVorchur, Constants.ReadConstant(167376), ResourceStrings.ReadString(15889), ResourceStrings.ReadString(177885));
    }

    private void LoadNoTra()
    {
      DateTime ngay = this.TxtFromDate.Value;
      string sql = string.Concat(new object[8]
      {
        (object) ResourceStrings.ReadString(177952),
        (object) ResourceStrings.ReadString(178094),
        (object) ngay.Year,
        (object) ResourceStrings.ReadString(178133),
        (object) ngay.Month,
        (object) ResourceStrings.ReadString(178178),
        (object) ngay.Day,
        (object) ResourceStrings.ReadString(2662)
      });
      this.NapSoTien(sql, this.TxtNoTra_, Constants.ReadConstant(167436), ResourceStrings.ReadString(117413), ResourceStrings.ReadString(178221));
    }

    private void LoadBillno()
    {
      DateTime ngay = this.TxtFromDate.Value;
      string sql = string.Concat(new object[7]
      {
        (object) ResourceStrings.ReadString(178270),
        (object) ngay.Year,
        (object) ResourceStrings.ReadString(178430),
        (object) ngay.Month,
        (object) ResourceStrings.ReadString(178473),
        (object) ngay.Day,
        (object) ResourceStrings.ReadString(2662)
      });
      this.NapSoTien(sql, this.TxtBillno, Constants.ReadConstant(167492), ResourceStrings.ReadString(178514), ResourceStrings.ReadString(178537));
    }

    private void LoadTiepKhach()
    {
      DateTime ngay = this.TxtFromDate.Value;
      string sql = string.Concat(new object[7]
      {
        (object) ResourceStrings.ReadString(178588),
        (object) ngay.Year,
        (object) ResourceStrings.ReadString(178726),
        (object) ngay.Month,
        (object) ResourceStrings.ReadString(178765),
        (object) ngay.Day,
        (object) ResourceStrings.ReadString(2662)
      });
      this.NapSoTien(sql, this.TxtTiepKhach, Constants.ReadConstant(167548), ResourceStrings.ReadString(178802), ResourceStrings.ReadString(178829));
    }

    private void LoadTienChi()
    {
      DateTime ngay = this.TxtFromDate.Value;
      string sql = string.Concat(new object[7]
      {
        (object) ResourceStrings.ReadString(178896),
        (object) ngay.Year,
        (object) ResourceStrings.ReadString(179021),
        (object) ngay.Month,
        (object) ResourceStrings.ReadString(179066),
        (object) ngay.Day,
        (object) ResourceStrings.ReadString(2662)
      });
      this.NapSoTien(sql, this.TxtTienChi, Constants.ReadConstant(167604), ResourceStrings.ReadString(179109), ResourceStrings.ReadString(179124));
    }

    private void LoadGiamGia()
    {
      DateTime ngay = this.TxtFromDate.Value;
      string sql = string.Concat(new object[8]
      {
        (object) ResourceStrings.ReadString(179177),
        (object) ResourceStrings.ReadString(179331),
        (object) ngay.Year,
        (object) ResourceStrings.ReadString(179370),
        (object) ngay.Month,
        (object) ResourceStrings.ReadString(179415),
        (object) ngay.Day,
        (object) ResourceStrings.ReadString(2662)
      });
      this.NapSoTien(sql, this.TxtGiamGia, Constants.ReadConstant(167664), ResourceStrings.ReadString(41049), ResourceStrings.ReadString(179458));
    }

    /// <summary>
    /// Revenue = cash + card + payable. Example: 1000 + 500 + 200 gives 1700 in TxtDoanhThu_, whose
    /// handler then recomputes parking revenue and the closing balance.
    /// </summary>
    private void TinhDoanhThu()
    {
      // An empty cash box skips the sum instead of raising a parse error.
      if (this.TxtThuTienMat.Text == "")
        return;
      try
      {
        double tienMat = this.DocSoTien(this.TxtThuTienMat, 167688);
        double tienThe = this.DocSoTien(this.TxtTKTienThe, 167700);
        double noTra = this.DocSoTien(this.TxtNoTra_, 167712);
        double tong = 0.0;
        tong += tienMat + tienThe + noTra;
        this.TxtDoanhThu_.Text = tong.ToString();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, ResourceStrings.ReadString(179505));
      }
    }

    /// <summary>
    /// Loads the note text through the amount loader, so TxtThongTin falls back to the same default
    /// text when its check column is empty.
    /// </summary>
    private void LoadThongTin()
    {
      DateTime ngay = this.TxtFromDate.Value;
      string sql = string.Concat(new object[8]
      {
        (object) ResourceStrings.ReadString(179562),
        (object) ResourceStrings.ReadString(179647),
        (object) ngay.Year,
        (object) ResourceStrings.ReadString(179690),
        (object) ngay.Month,
        (object) ResourceStrings.ReadString(179735),
        (object) ngay.Day,
        (object) ResourceStrings.ReadString(2662)
      });
      this.NapSoTien(sql, this.TxtThongTin, Constants.ReadConstant(167772), ResourceStrings.ReadString(179778), ResourceStrings.ReadString(179793));
    }

    /// <summary>
    /// Runs the loads in an order that feeds the calculation chain; most loads also recompute
    /// through their TextChanged handlers.
    /// </summary>
    private void btnLayDuLieu_Click(object sender, EventArgs e)
    {
      this.LoadTienThu();
      this.LoadTienGiuXe();
      this.LoadThuTienMat();
      this.LoadGiamGia();
      this.LoadTienThe();
      this.LoadNoTra();
      this.LoadBillno();
      this.LoadTiepKhach();
      // Recomputed explicitly because the cash box's own handler ran before card and payable were
      // loaded and so summed stale values.
      this.TinhDoanhThu();
      this.TinhTonCuoi();
      // Loading expenses after TinhTonCuoi triggers TxtTienChi's handler, which recomputes the
      // closing balance again with the new expense.
      this.LoadTienChi();
      this.LoadVorchur();
      this.LoadThongTin();
    }

    /// <summary>
    /// Two-phase formatter driven by a flag. With the flag true, numeric text is parsed, the flag
    /// is cleared and the formatted number is written back. That write raises TextChanged again,
    /// and the nested call takes the else branch: it sets the flag back to true and moves the caret
    /// to the end. Without the flag, each formatted write would start another format. The method
    /// returns false only for non-numeric text (empty text included), which is how callers skip
    /// recalculation.
    /// </summary>
    private bool DinhDangSoTien(TextBoxX box, ref bool dinhDang, int kyTuBo, int doDaiChon)
    {
      try
      {
        if (dinhDang)
        {
          string text = box.Text;
          // Rejected text leaves the flag unchanged, so the next edit is formatted again.
          if (!Microsoft.VisualBasic.Information.IsNumeric(text))
            return false;
          double value = Convert.ToDouble(text.Trim((char) Constants.ReadConstant(kyTuBo)));
          dinhDang = false;
          // Overwriting Text re-enters this method from the box's TextChanged event before this
          // assignment returns.
          box.Text = value.ToString(ResourceStrings.ReadString(2727));
        }
        else
        {
          // Caret moved to the end so typing continues after the reformatted digits.
          dinhDang = true;
          box.Select(box.TextLength, Constants.ReadConstant(doDaiChon));
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, ResourceStrings.ReadString(2742));
      }
      // Also reached after a caught exception, so callers still recompute in that case.
      return true;
    }

    /// <summary>
    /// A valid cash edit triggers a fresh discount query as well as the revenue sum.
    /// </summary>
    private void TxtThuTienMat_TextChanged(object sender, EventArgs e)
    {
      if (!this.DinhDangSoTien(this.TxtThuTienMat, ref this._tienmat, 167820, 167832))
        return;
      this.LoadGiamGia();
      this.TinhDoanhThu();
    }

    /// <summary>
    /// Parking revenue = revenue + parking fees. Example: 1700 + 300 gives 2000 in
    /// txtabc_tiengiuxe, whose handler then recomputes the closing balance.
    /// </summary>
    private void TinhTienGiuXe()
    {
      try
      {
        double tienGiuXe = this.DocSoTien(this.TxtTGX, 167844);
        double doanhThu = this.DocSoTien(this.TxtDoanhThu_, 167856);
        double tong = 0.0;
        tong += doanhThu + tienGiuXe;
        this.txtabc_tiengiuxe.Text = tong.ToString();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    private void TxtDoanhThu__TextChanged(object sender, EventArgs e)
    {
      if (!this.DinhDangSoTien(this.TxtDoanhThu_, ref this._fdoanhthuthuc, 167904, 167916))
        return;
      this.TinhTienGiuXe();
      this.TinhTonCuoi();
    }

    private void TxtTKTienThe_TextChanged(object sender, EventArgs e)
    {
      this.DinhDangSoTien(this.TxtTKTienThe, ref this._tienthe, 167956, 167968);
    }

    private void TxtNoTra__TextChanged(object sender, EventArgs e)
    {
      this.DinhDangSoTien(this.TxtNoTra_, ref this._notra, 168008, 168020);
    }

    /// <summary>
    /// Empty text is ignored before formatting, so clearing the parking box does not trigger a
    /// recalculation that would fail to parse.
    /// </summary>
    private void TxtTGX_TextChanged(object sender, EventArgs e)
    {
      if (this.TxtTGX.Text == "")
        return;
      if (!this.DinhDangSoTien(this.TxtTGX, ref this._fTienGiuXe, 168064, 168076))
        return;
      this.TinhTienGiuXe();
    }

    private void TxtBillno_TextChanged(object sender, EventArgs e)
    {
      this.DinhDangSoTien(this.TxtBillno, ref this._Billno, 168116, 168128);
    }

    private void TxtVorchur_TextChanged(object sender, EventArgs e)
    {
      this.DinhDangSoTien(this.TxtVorchur, ref this._fvorchur, 168168, 168180);
    }

    private void TxtTiepKhach_TextChanged(object sender, EventArgs e)
    {
      this.DinhDangSoTien(this.TxtTiepKhach, ref this._tiepkhach, 168220, 168232);
    }

    private void TxtGiamGia_TextChanged(object sender, EventArgs e)
    {
      this.DinhDangSoTien(this.TxtGiamGia, ref this._giamgia, 168272, 168284);
    }

    private void TxtTienChi_TextChanged(object sender, EventArgs e)
    {
      if (!this.DinhDangSoTien(this.TxtTienChi, ref this._TienChi, 168324, 168336))
        return;
      this.TinhTonCuoi();
    }

    /// <summary>
    /// Card total changes feed straight into the cash total.
    /// </summary>
    private void TxtTongTienThe_TextChanged(object sender, EventArgs e)
    {
      if (!this.DinhDangSoTien(this.TxtTongTienThe, ref this._TongTienThe, 168376, 168388))
        return;
      this.TinhTongTienMat();
    }

    /// <summary>
    /// Allows control keys, digits and a single separator character; any other key, or a second
    /// separator, shows a warning and is swallowed through e.Handled.
    /// </summary>
    private void TxtTGX_KeyPress(object sender, KeyPressEventArgs e)
    {
      char separator = (char) Constants.ReadConstant(168392);
      if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
        return;
      if (e.KeyChar != separator || this.TxtTGX.Text.IndexOf(separator.ToString()) != -1)
      {
        MessageBox.Show(ResourceStrings.ReadString(6424), ResourceStrings.ReadString(6459), (MessageBoxButtons) Constants.ReadConstant(168416));
        e.Handled = true;
      }
    }

    /// <summary>
    /// Same keystroke filter as TxtTGX_KeyPress, applied to the voucher box.
    /// </summary>
    private void TxtVorchur_KeyPress(object sender, KeyPressEventArgs e)
    {
      char separator = (char) Constants.ReadConstant(168424);
      if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
        return;
      if (e.KeyChar != separator || this.TxtVorchur.Text.IndexOf(separator.ToString()) != -1)
      {
        MessageBox.Show(ResourceStrings.ReadString(6424), ResourceStrings.ReadString(6459), (MessageBoxButtons) Constants.ReadConstant(168448));
        e.Handled = true;
      }
    }

    /// <summary>
    /// Collects every validation message instead of stopping at the first one. It returns the fixed
    /// resource string when there are none, and btnInBaoCao_Click compares against that same
    /// string, so the two must stay in step.
    /// </summary>
    private string KiemTraDuLieu()
    {
      string loi = "";
      if (this.TxtVorchur.Text == "")
        loi += ResourceStrings.ReadString(179836);
      if (this.txtmanv.Text == "")
        loi += ResourceStrings.ReadString(179899);
      DateTime ngay = this.TxtFromDate.Value;
      string sql = string.Concat(new object[7]
      {
        (object) ResourceStrings.ReadString(179952),
        (object) ngay.Year,
        (object) ResourceStrings.ReadString(180065),
        (object) ngay.Month,
        (object) ResourceStrings.ReadString(180108),
        (object) ngay.Day,
        (object) ResourceStrings.ReadString(2662)
      });
      DataTable table = this.clsKetNoi1.GetDataTable(sql);
      // Any row that the date query returns adds a message, so the save is refused whenever that
      // query matches the chosen day.
      if (table.Rows.Count > 0)
        loi += ResourceStrings.ReadString(180149);
      if (loi.Length > 0)
        return loi;
      return ResourceStrings.ReadString(3041);
    }

    /// <summary>
    /// Prints the daily report for the current report code. With no rows it returns silently, so
    /// nothing is printed.
    /// </summary>
    private void IN_BAOCAONGay()
    {
      string sql = ResourceStrings.ReadString(180669) + ResourceStrings.ReadString(180843) + ResourceStrings.ReadString(181037);
      sql = sql + ResourceStrings.ReadString(181275) + this.txtMaQuay.Text + ResourceStrings.ReadString(2662);
      DataTable DataTable = this.clsKetNoi1.GetDataTable(sql);
      if (DataTable.Rows.Count <= 0)
        return;
      CrystalReport_doanhthu_nhanvien Report = new CrystalReport_doanhthu_nhanvien();
      Report.SetDataSource(DataTable);
      this.CrystalReportViewer1.ReportSource = (object) Report;
      this.CrystalReportViewer1.Zoom(Constants.ReadConstant(168572));
      CrystalDecisions.Shared.PageMargins margins = new CrystalDecisions.Shared.PageMargins(Constants.ReadConstant(168576), Constants.ReadConstant(168580), Constants.ReadConstant(168584), Constants.ReadConstant(168588));
      Report.PrintOptions.ApplyPageMargins(margins);
      // Uses the registry printer; print_name stays null if kiemtraPrint found no key.
      Report.PrintOptions.PrinterName = this.print_name;
      Report.PrintToPrinter(Constants.ReadConstant(168592), Constants.ReadConstant(168596) != 0, Constants.ReadConstant(168600), Constants.ReadConstant(168604));
    }

    /// <summary>
    /// Prints the second report for the same report code, following the same pattern as
    /// IN_BAOCAONGay.
    /// </summary>
    private void IN_XUAT_INNGOAITE()
    {
      string sql = ResourceStrings.ReadString(181356);
      sql = sql + ResourceStrings.ReadString(181554) + this.txtMaQuay.Text + ResourceStrings.ReadString(2662);
      DataTable DataTable = this.clsKetNoi1.GetDataTable(sql);
      if (DataTable.Rows.Count <= 0)
        return;
      CrystalReport_inngoaite Report = new CrystalReport_inngoaite();
      Report.SetDataSource(DataTable);
      this.CrystalReportViewer1.ReportSource = (object) Report;
      this.CrystalReportViewer1.Zoom(Constants.ReadConstant(168616));
      CrystalDecisions.Shared.PageMargins margins = new CrystalDecisions.Shared.PageMargins(Constants.ReadConstant(168620), Constants.ReadConstant(168624), Constants.ReadConstant(168628), Constants.ReadConstant(168632));
      Report.PrintOptions.ApplyPageMargins(margins);
      Report.PrintOptions.PrinterName = this.print_name;
      Report.PrintToPrinter(Constants.ReadConstant(168636), Constants.ReadConstant(168640) != 0, Constants.ReadConstant(168644), Constants.ReadConstant(168648));
    }

    /// <summary>
    /// Prints the expense-slip detail for the chosen day, filtered by the employee code with single
    /// quotes doubled.
    /// </summary>
    private void IN_PHIEUCHI_CHITIET()
    {
      DateTime ngay = this.TxtFromDate.Value;
      string sql = string.Concat(new object[6]
      {
        (object) ResourceStrings.ReadString(181649),
        (object) ResourceStrings.ReadString(181867),
        (object) ngay.Year,
        (object) ResourceStrings.ReadString(182047),
        (object) ngay.Month,
        (object) ResourceStrings.ReadString(2662)
      });
      sql = string.Concat(new object[6]
      {
        (object) sql,
        (object) ResourceStrings.ReadString(182096),
        (object) ngay.Day,
        (object) ResourceStrings.ReadString(182141),
        (object) this.txtmanv.Text.Replace("'", "''"),
        (object) ResourceStrings.ReadString(2662)
      });
      DataTable DataTable = this.clsKetNoi1.GetDataTable(sql);
      if (DataTable.Rows.Count <= 0)
        return;
      CrystalReport_phieuchi_chitiet Report = new CrystalReport_phieuchi_chitiet();
      Report.SetDataSource(DataTable);
      this.CrystalReportViewer1.ReportSource = (object) Report;
      this.CrystalReportViewer1.Zoom(Constants.ReadConstant(168716));
      CrystalDecisions.Shared.PageMargins margins = new CrystalDecisions.Shared.PageMargins(Constants.ReadConstant(168720), Constants.ReadConstant(168724), Constants.ReadConstant(168728), Constants.ReadConstant(168732));
      Report.PrintOptions.ApplyPageMargins(margins);
      Report.PrintOptions.PrinterName = this.print_name;
      Report.PrintToPrinter(Constants.ReadConstant(168736), Constants.ReadConstant(168740) != 0, Constants.ReadConstant(168744), Constants.ReadConstant(168748));
    }

    /// <summary>
    /// Saves and prints the report. It parses all fifteen amount boxes, inserts the header and the
    /// detail rows on one transaction, commits, prints and closes the form.
    /// </summary>
    private void Guidulieu()
    {
      this.conn = this.clsKetNoi1.KetNoi();
      SqlTransaction transaction = null;
      try
      {
        try
        {
          this.conn.Open();
          transaction = this.conn.BeginTransaction();
          // Parsing happens after BeginTransaction, so a malformed box throws before any insert
          // and the catch rolls back an empty transaction.
          double thuTienMat = this.DocSoTien(this.TxtThuTienMat, 168848);
          double tienThe = this.DocSoTien(this.TxtTKTienThe, 168860);
          double noTra = this.DocSoTien(this.TxtNoTra_, 168872);
          double tienGiuXe = this.DocSoTien(this.TxtTGX, 168884);
          double billno = this.DocSoTien(this.TxtBillno, 168896);
          double vorchur = this.DocSoTien(this.TxtVorchur, 168908);
          double tiepKhach = this.DocSoTien(this.TxtTiepKhach, 168920);
          double giamGia = this.DocSoTien(this.TxtGiamGia, 168932);
          double doanhThu = this.DocSoTien(this.TxtDoanhThu_, 168944);
          double abcTienGiuXe = this.DocSoTien(this.txtabc_tiengiuxe, 168956);
          double tienChi = this.DocSoTien(this.TxtTienChi, 168968);
          double tongTienMat = this.DocSoTien(this.TxtTongTienMat, 168980);
          double tongTienThe = this.DocSoTien(this.TxtTongTienThe, 168992);
          double tonCuoi = this.DocSoTien(this.txtCurrency_ToncuoiTienMat, 169004);
          double tienThu = this.DocSoTien(this.TxtTienThu, 169016);
          // The header row is assembled from text pieces; the employee code and the note have
          // single quotes doubled, and the numbers use double.ToString in the current culture.
          string sqlInsert = ResourceStrings.ReadString(182769) + ResourceStrings.ReadString(182947);
          sqlInsert = string.Concat(new string[10]
          {
            sqlInsert,
            ResourceStrings.ReadString(14380),
            this.txtMaQuay.Text,
            ResourceStrings.ReadString(14401),
            this.txtmanv.Text.Replace("'", "''"),
            ResourceStrings.ReadString(14401),
            this.TxtFromDate.Value.ToString(ResourceStrings.ReadString(8695)),
            ResourceStrings.ReadString(14401),
            this.TxtFromDate.Value.ToString(ResourceStrings.ReadString(8695)),
            ResourceStrings.ReadString(14431)
          });
          sqlInsert = string.Concat(new string[10]
          {
            sqlInsert,
            ResourceStrings.ReadString(14436),
            thuTienMat.ToString(),
            ResourceStrings.ReadString(14401),
            tienThe.ToString(),
            ResourceStrings.ReadString(14401),
            noTra.ToString(),
            ResourceStrings.ReadString(14401),
            billno.ToString(),
            ResourceStrings.ReadString(14431)
          });
          sqlInsert = string.Concat(new string[12]
          {
            sqlInsert,
            ResourceStrings.ReadString(14436),
            vorchur.ToString(),
            ResourceStrings.ReadString(14401),
            tiepKhach.ToString(),
            ResourceStrings.ReadString(14401),
            giamGia.ToString(),
            ResourceStrings.ReadString(14401),
            tienGiuXe.ToString(),
            ResourceStrings.ReadString(14401),
            doanhThu.ToString(),
            ResourceStrings.ReadString(14431)
          });
          sqlInsert = string.Concat(new string[8]
          {
            sqlInsert,
            ResourceStrings.ReadString(14436),
            abcTienGiuXe.ToString(),
            ResourceStrings.ReadString(14401),
            tienChi.ToString(),
            ResourceStrings.ReadString(14401),
            tienThu.ToString(),
            ResourceStrings.ReadString(14431)
          });
          sqlInsert = string.Concat(new string[12]
          {
            sqlInsert,
            ResourceStrings.ReadString(14436),
            tongTienMat.ToString(),
            ResourceStrings.ReadString(14401),
            tongTienThe.ToString(),
            ResourceStrings.ReadString(14401),
            tonCuoi.ToString(),
            ResourceStrings.ReadString(14401),
            this.accDate.ToString(ResourceStrings.ReadString(8695)),
            ResourceStrings.ReadString(14401),
            this.TxtThongTin.Text.Replace("'", "''"),
            ResourceStrings.ReadString(11466)
          });
          this.cmd = new SqlCommand(sqlInsert, this.conn, transaction);
          this.cmd.ExecuteNonQuery();
          DateTime ngay = this.TxtFromDate.Value;
          // Detail source rows for the chosen day; each one is copied into a detail insert tagged
          // with the report code, the report date and accDate.
          string sqlSelect = string.Concat(new object[8]
          {
            (object) ResourceStrings.ReadString(180228),
            (object) ResourceStrings.ReadString(180512),
            (object) ngay.Year,
            (object) ResourceStrings.ReadString(180561),
            (object) ngay.Month,
            (object) ResourceStrings.ReadString(180616),
            (object) ngay.Day,
            (object) ResourceStrings.ReadString(2662)
          });
          DataTable DataTable = this.clsKetNoi1.GetDataTable(sqlSelect);
          if (DataTable.Rows.Count > 0)
          {
            foreach (DataRow row in (InternalDataCollectionBase) DataTable.Rows)
            {
              string value1 = Convert.ToString(row[Constants.ReadConstant(169292)]);
              string value2 = Convert.ToString(row[Constants.ReadConstant(169296)]);
              string value3 = Convert.ToString(row[Constants.ReadConstant(169300)]);
              string value4 = Convert.ToString(row[Constants.ReadConstant(169304)]);
              string value5 = Convert.ToString(row[Constants.ReadConstant(169308)]);
              string sqlRow = string.Concat(new string[10]
              {
                ResourceStrings.ReadString(183207),
                ResourceStrings.ReadString(14380),
                this.txtMaQuay.Text,
                ResourceStrings.ReadString(14443),
                value1,
                ResourceStrings.ReadString(14443),
                value2,
                ResourceStrings.ReadString(14443),
                value3,
                ResourceStrings.ReadString(14431)
              });
              sqlRow = string.Concat(new string[10]
              {
                sqlRow,
                ResourceStrings.ReadString(20208),
                value4,
                ResourceStrings.ReadString(14443),
                value5,
                ResourceStrings.ReadString(14443),
                this.TxtFromDate.Value.ToString(ResourceStrings.ReadString(14410)),
                ResourceStrings.ReadString(14443),
                this.accDate.ToString(ResourceStrings.ReadString(8695)),
                ResourceStrings.ReadString(11466)
              });
              this.cmd = new SqlCommand(sqlRow, this.conn, transaction);
              this.cmd.ExecuteNonQuery();
            }
          }
          else
          {
            // With no source rows, a single detail row holding only the code and the dates is
            // still inserted.
            string sqlEmpty = string.Concat(new string[8]
            {
              ResourceStrings.ReadString(183207),
              ResourceStrings.ReadString(14380),
              this.txtMaQuay.Text,
              ResourceStrings.ReadString(183401),
              this.TxtFromDate.Value.ToString(ResourceStrings.ReadString(14410)),
              ResourceStrings.ReadString(14443),
              this.accDate.ToString(ResourceStrings.ReadString(8695)),
              ResourceStrings.ReadString(11466)
            });
            this.cmd = new SqlCommand(sqlEmpty, this.conn, transaction);
            this.cmd.ExecuteNonQuery();
          }
          // Printing and closing happen only after the commit, so a printing error cannot undo the
          // saved rows.
          transaction.Commit();
          this.labelX43.Text = ResourceStrings.ReadString(18642);
          // The daily report is printed print_number times; the other two reports are printed once
          // each.
          for (int i = 0; i < this.print_number; i++)
            this.IN_BAOCAONGay();
          this.IN_XUAT_INNGOAITE();
          this.IN_PHIEUCHI_CHITIET();
          this.Close();
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message, ResourceStrings.ReadString(3203));
          // After Commit the transaction has no connection, so an exception raised while printing
          // is only reported. The null-conditional also covers failures that happen before
          // BeginTransaction.
          if (transaction?.Connection != null)
            transaction.Rollback();
        }
      }
      finally
      {
        // The command is disposed only when the connection is still open here.
        if (this.conn.State == ConnectionState.Open)
        {
          this.conn.Close();
          if (this.cmd != null)
            this.cmd.Dispose();
        }
      }
    }

    /// <summary>
    /// Saves only when validation returns the fixed no-error string; otherwise the collected
    /// messages are shown after a resource prefix.
    /// </summary>
    private void btnInBaoCao_Click(object sender, EventArgs e)
    {
      string loi = this.KiemTraDuLieu();
      if (loi != ResourceStrings.ReadString(3041))
        MessageBox.Show(ResourceStrings.ReadString(3305) + loi, ResourceStrings.ReadString(3346), (MessageBoxButtons) Constants.ReadConstant(169456), (MessageBoxIcon) Constants.ReadConstant(169460));
      else
        this.Guidulieu();
    }

    private void labelX54_Click(object sender, EventArgs e)
    {
    }

    private void TxtTongTienMat_TextChanged(object sender, EventArgs e)
    {
      this.DinhDangSoTien(this.TxtTongTienMat, ref this._TongTienMat, 169500, 169512);
    }

    /// <summary>
    /// Closing-balance changes feed the cash total.
    /// </summary>
    private void txtCurrency_ToncuoiTienMat_TextChanged(object sender, EventArgs e)
    {
      if (!this.DinhDangSoTien(this.txtCurrency_ToncuoiTienMat, ref this._TongTienTonCuoi, 169552, 169564))
        return;
      this.TinhTongTienMat();
    }

    /// <summary>
    /// Closing balance = parking revenue + collected − expenses. Example: 2000 + 400 − 150 gives
    /// 2250.
    /// </summary>
    private void TinhTonCuoi()
    {
      try
      {
        double abcTienGiuXe = this.DocSoTien(this.txtabc_tiengiuxe, 169576);
        double tienChi = this.DocSoTien(this.TxtTienChi, 169588);
        double tienThu = this.DocSoTien(this.TxtTienThu, 169600);
        double tong = 0.0;
        tong += abcTienGiuXe + tienThu - tienChi;
        this.txtCurrency_ToncuoiTienMat.Text = tong.ToString();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, ResourceStrings.ReadString(183446));
      }
    }

    /// <summary>
    /// Cash total = closing balance − card total. Example: 2250 − 600 gives 1650 in TxtTongTienMat,
    /// whose handler only reformats.
    /// </summary>
    private void TinhTongTienMat()
    {
      try
      {
        double tonCuoi = this.DocSoTien(this.txtCurrency_ToncuoiTienMat, 169620);
        double tongTienThe = this.DocSoTien(this.TxtTongTienThe, 169632);
        double tong = 0.0;
        tong += tonCuoi - tongTienThe;
        this.TxtTongTienMat.Text = tong.ToString();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, ResourceStrings.ReadString(183495));
      }
    }

    /// <summary>
    /// End of the revenue chain: a valid parking-revenue value recomputes the closing balance.
    /// </summary>
    private void txtabc_tiengiuxe_TextChanged(object sender, EventArgs e)
    {
      if (!this.DinhDangSoTien(this.txtabc_tiengiuxe, ref this._fabc_tiengiuxe, 169680, 169692))
        return;
      this.TinhTonCuoi();
    }

    /// <summary>
    /// Only reformats the collected amount; the closing balance picks it up when TinhTonCuoi next
    /// runs from another box or from the data-load button.
    /// </summary>
    private void TxtTienThu_TextChanged(object sender, EventArgs e)
    {
      this.DinhDangSoTien(this.TxtTienThu, ref this._ftienthu, 169732, 169744);
    }
  }
}
