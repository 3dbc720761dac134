/*
 * Shows a report of room registrations (DKPHONG rows joined with customers, booking status and
 * staff) for a date range, and exports the grid to Excel. On load, both date pickers are set to
 * the same default date and the branch combo is filled from DM_CHINHANH. The Find button runs up
 * to three query methods in a fixed order, based on which option boxes are checked. Each query
 * replaces the grid's data source, so when more than one box is checked the last query run is what
 * shows. The staff filter is filled by a callback from a staff search form, which opens when the
 * staff code box is clicked.
 */
using CauHinhSerVer_version2;
using PellaLio;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PellaLio.Admin
{
public class frmbookingban_baocao_chitiet : OfficeForm
{
    private DataGridViewX dtgList;

    private GroupPanel groupPanel1;

    private GroupPanel groupPanel2;

    private DateTimeInput dtpTungay;

    private SaveFileDialog saveFileDialog1;

    private LabelX labelX1;

    private LabelX labelX6;

    private DateTimeInput dtpDenngay;

    public TextBoxX txtmanv_baolanh;

    public TextBoxX txthotennv;

    private ButtonX btnBanQuaPhieuThu;

    private ButtonX btnTim;

    private CheckBoxX ckbTatCa;

    private CheckBoxX ckbQuaThuTien;

    private CheckBoxX ckbBoQuaPhieuThu;

    private ComboBoxEx cmbChiNhanh;

    /// <summary>
    /// Connection object shared by every query, the error log call and the Excel export.
    /// </summary>
    private ConnectionSettings clsDBSoure = new ConnectionSettings();

    private IContainer components = null;

    public frmbookingban_baocao_chitiet()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Turns null into an empty string and doubles each single quote, so the value can sit inside a
    /// single-quoted SQL literal. For example, O'Hara becomes O''Hara.
    /// </summary>
    private static string SqlText(object value)
    {
        return Convert.ToString(value ?? string.Empty).Replace("'", "''");
    }

    /// <summary>
    /// Binds the branch list to the combo. ID_CHINHANH is the value member, which DatCoc later
    /// reads through Utils.m_GetMaDepartment to filter by branch.
    /// </summary>
    private void LoadCombo()
    {
        try
        {
            string text = "SELECT * FROM DM_CHINHANH ORDER BY ID_CHINHANH";
            DataTable dataByTable = this.clsDBSoure.GetDataByTable(text);
            this.cmbChiNhanh.DataSource = dataByTable;
            this.cmbChiNhanh.DisplayMember = "TENCHINHANH";
            this.cmbChiNhanh.ValueMember = "ID_CHINHANH";
        }
        catch (Exception ex)
        {
            Exception ex2 = ex;
            // On failure the message is shown with code UL01006 and the combo stays unbound.
            DialogResult dialogResult = clsMessage.ShowMessage(clsMain.ReturnException(ex2), "UL01006");
        }
    }

    private void frmbookingban_baocao_chitiet_Load(object sender, EventArgs e)
    {
        // Both ends of the range start at the same date from GetInfor.Date(), so the first search
        // covers a single day.
        GetInfor.DateDefault(this.dtpTungay, GetInfor.Date());
        GetInfor.DateDefault(this.dtpDenngay, GetInfor.Date());
        this.LoadCombo();
    }

    private void DangKy_SPA()
    {
        try
        {
            // Unfiltered variant: only the registration date range applies, and both bounds are
            // inclusive. Dates are formatted by GetInfor.DateDMY and embedded as quoted literals.
            // SOTT numbers rows by registration date, then time. The LEFT JOINs keep bookings with
            // no matching customer, status or staff row, and show nulls for the missing columns.
            // KH is joined on MAKHACH and KH1 on MAKH.
            string text = "SELECT NHANVIEN.TENNHANVIEN,NHANVIEN.MANHANVIEN,ROW_NUMBER() OVER(ORDER BY DKPHONG.NGAYDANGKY,DKPHONG.GIODANGKY) AS SOTT,  DKPHONG.SOPHIEU,           DKPHONG.SOPHIEUDATPHONG, DKPHONG.NGAYDANGKY, DKPHONG.DATHU,            KH.tenkh as TENKHACHHANG1,            KH1.TENKH AS TENKHDATCOC,            KH.SODIENTHOAI as SODT1,            KH1.SODIENTHOAI as SODTDATCOC,           DKPHONG.NGAYGIOSUDUNG,DKPHONG.NGAYGIORACHECKIN,DKPHONG.TENNGUOILIENHE,           TTDATPHONGCHUAPHONG.TENTRANGTHAIDATTIEC,DKPHONG.thanhtientour  FROM DKPHONG LEFT JOIN KHACHHANG AS KH1 ON DKPHONG.MAKH=KH1.MAKH LEFT JOIN KHACHHANG AS KH ON DKPHONG.MAKHACH=KH.MAKH LEFT JOIN TTDATPHONGCHUAPHONG ON DKPHONG.MA_TRANGTHAIDAT=TTDATPHONGCHUAPHONG.MA  LEFT JOIN NHANVIEN ON DKPHONG.MA_NV=NHANVIEN.MANHANVIEN WHERE DKPHONG.NGAYDANGKY >='" + GetInfor.DateDMY(this.dtpTungay.Value) + "' AND DKPHONG.NGAYDANGKY <='" + GetInfor.DateDMY(this.dtpDenngay.Value) + "' ";
            DataTable dataByTable = this.clsDBSoure.GetDataByTable(text);
            // An empty result clears the grid instead of binding an empty table. The export
            // handler then sees RowCount 0 and does nothing.
            if (dataByTable.Rows.Count <= 0)
            {
                this.dtgList.DataSource = null;
                return;
            }
            this.dtgList.DataSource = dataByTable;
        }
        catch (Exception ex)
        {
            Exception ex2 = ex;
            // Errors from this query are reported with code UL01004, which the other two queries
            // also use.
            DialogResult dialogResult = clsMessage.ShowMessage(clsMain.ReturnException(ex2), "UL01004");
        }
    }

    private void DatCoc()
    {
        try
        {
            // Same columns and date range as DangKy_SPA, plus MA_CHINHANH equal to the branch
            // chosen in cmbChiNhanh, escaped through SqlText.
            string text = "SELECT NHANVIEN.TENNHANVIEN,NHANVIEN.MANHANVIEN,ROW_NUMBER() OVER(ORDER BY DKPHONG.NGAYDANGKY,DKPHONG.GIODANGKY) AS SOTT,  DKPHONG.SOPHIEU,           DKPHONG.SOPHIEUDATPHONG, DKPHONG.NGAYDANGKY, DKPHONG.DATHU,            KH.tenkh as TENKHACHHANG1,            KH1.TENKH AS TENKHDATCOC,            KH.SODIENTHOAI as SODT1,            KH1.SODIENTHOAI as SODTDATCOC,           DKPHONG.NGAYGIOSUDUNG,DKPHONG.NGAYGIORACHECKIN,DKPHONG.TENNGUOILIENHE,           TTDATPHONGCHUAPHONG.TENTRANGTHAIDATTIEC,DKPHONG.thanhtientour  FROM DKPHONG LEFT JOIN KHACHHANG AS KH1 ON DKPHONG.MAKH=KH1.MAKH LEFT JOIN KHACHHANG AS KH ON DKPHONG.MAKHACH=KH.MAKH LEFT JOIN TTDATPHONGCHUAPHONG ON DKPHONG.MA_TRANGTHAIDAT=TTDATPHONGCHUAPHONG.MA  LEFT JOIN NHANVIEN ON DKPHONG.MA_NV=NHANVIEN.MANHANVIEN WHERE DKPHONG.NGAYDANGKY >='" + GetInfor.DateDMY(this.dtpTungay.Value) + "' AND DKPHONG.NGAYDANGKY <='" + GetInfor.DateDMY(this.dtpDenngay.Value) + "' AND   DKPHONG.MA_CHINHANH='" + SqlText(Utils.m_GetMaDepartment(this.cmbChiNhanh)) + "' ";
            DataTable dataByTable = this.clsDBSoure.GetDataByTable(text);
            if (dataByTable.Rows.Count <= 0)
            {
                this.dtgList.DataSource = null;
                return;
            }
            this.dtgList.DataSource = dataByTable;
        }
        catch (Exception ex)
        {
            Exception ex2 = ex;
            DialogResult dialogResult = clsMessage.ShowMessage(clsMain.ReturnException(ex2), "UL01004");
        }
    }

    private void TatCa()
    {
        try
        {
            // Same columns and date range, plus MA_NV equal to the staff code in txtmanv_baolanh.
            // That box is read-only and is only set by GetValue_ghinokh.
            string text = "SELECT NHANVIEN.TENNHANVIEN,NHANVIEN.MANHANVIEN,ROW_NUMBER() OVER(ORDER BY DKPHONG.NGAYDANGKY,DKPHONG.GIODANGKY) AS SOTT,  DKPHONG.SOPHIEU,           DKPHONG.SOPHIEUDATPHONG, DKPHONG.NGAYDANGKY, DKPHONG.DATHU,            KH.tenkh as TENKHACHHANG1,            KH1.TENKH AS TENKHDATCOC,            KH.SODIENTHOAI as SODT1,            KH1.SODIENTHOAI as SODTDATCOC,           DKPHONG.NGAYGIOSUDUNG,DKPHONG.NGAYGIORACHECKIN,DKPHONG.TENNGUOILIENHE,           TTDATPHONGCHUAPHONG.TENTRANGTHAIDATTIEC,DKPHONG.thanhtientour  FROM DKPHONG LEFT JOIN KHACHHANG AS KH1 ON DKPHONG.MAKH=KH1.MAKH LEFT JOIN KHACHHANG AS KH ON DKPHONG.MAKHACH=KH.MAKH LEFT JOIN TTDATPHONGCHUAPHONG ON DKPHONG.MA_TRANGTHAIDAT=TTDATPHONGCHUAPHONG.MA   LEFT JOIN NHANVIEN ON DKPHONG.MA_NV=NHANVIEN.MANHANVIEN WHERE DKPHONG.NGAYDANGKY >='" + GetInfor.DateDMY(this.dtpTungay.Value) + "' AND DKPHONG.NGAYDANGKY <='" + GetInfor.DateDMY(this.dtpDenngay.Value) + "' AND DKPHONG.MA_NV='" + SqlText(GetValue.GetText(this.txtmanv_baolanh)) + "' ";
            DataTable dataByTable = this.clsDBSoure.GetDataByTable(text);
            if (dataByTable.Rows.Count <= 0)
            {
                this.dtgList.DataSource = null;
                return;
            }
            this.dtgList.DataSource = dataByTable;
        }
        catch (Exception ex)
        {
            Exception ex2 = ex;
            DialogResult dialogResult = clsMessage.ShowMessage(clsMain.ReturnException(ex2), "UL01004");
        }
    }

    /// <summary>
    /// The checks run in order: registration list, then branch filter, then staff filter. A later
    /// query overwrites the grid set by an earlier one.
    /// </summary>
    private void btnTim_Click(object sender, EventArgs e)
    {
        bool flag = !this.ckbBoQuaPhieuThu.Checked;
        if (!flag)
        {
            this.DangKy_SPA();
        }
        flag = !this.ckbQuaThuTien.Checked;
        if (!flag)
        {
            this.DatCoc();
        }
        flag = !this.ckbTatCa.Checked;
        if (!flag)
        {
            this.TatCa();
        }
    }

    /// <summary>
    /// Callback from the staff search form. It copies the chosen staff code and name into the two
    /// read-only boxes used by TatCa.
    /// </summary>
    public void GetValue_ghinokh(string manv, string tennv, string chinhanh)
    {
        this.txtmanv_baolanh.Text = manv;
        this.txthotennv.Text = tennv;
    }

    private void txtmanv_baolanh_Click(object sender, EventArgs e)
    {
        try
        {
            // The search form opens non-modally. Its selection comes back through the GetData
            // delegate, not through a dialog result.
            frmtimnhanvien_baolanh frmtimnhanvien_baolanh = new frmtimnhanvien_baolanh();
            frmtimnhanvien_baolanh.GetData = new frmtimnhanvien_baolanh.GetString(this.GetValue_ghinokh);
            frmtimnhanvien_baolanh.Show();
        }
        catch (Exception ex)
        {
            Exception ex2 = ex;
            DialogResult dialogResult = clsMessage.ShowMessage(clsMain.ReturnException(ex2), "UL01001");
            // Besides showing code UL01001, this error is also written through clsMain.SaveError.
            clsMain.SaveError(this.clsDBSoure, clsMain.ReturnException(ex2));
        }
    }

    /// <summary>
    /// Export runs only when the grid has rows. The default file name is the tick count of
    /// GetInfor.Date(), and cancelling the dialog writes nothing.
    /// </summary>
    private void btnKetXuat_Click(object sender, EventArgs e)
    {
        bool flag = this.dtgList.RowCount <= 0;
        if (!flag)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = ".xlsx";
            saveFileDialog.Filter = "Excel (.xlsx)|*.xlsx";
            saveFileDialog.FileName = GetInfor.Date().Ticks.ToString();
            bool flag2 = saveFileDialog.ShowDialog() != DialogResult.OK;
            if (!flag2)
            {
                clsMain.ExportToExcel(this.clsDBSoure, this.dtgList, saveFileDialog.FileName);
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        bool flag = disposing && this.components != null;
        if (flag)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. It wires the staff code box's Click to the staff picker, the button
    /// labelled as creating Excel to btnKetXuat_Click, btnTim to the search, and the form's Load to
    /// the date and branch setup.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
        this.dtgList = new DataGridViewX();
        this.groupPanel1 = new GroupPanel();
        this.groupPanel2 = new GroupPanel();
        this.txtmanv_baolanh = new TextBoxX();
        this.txthotennv = new TextBoxX();
        this.btnBanQuaPhieuThu = new ButtonX();
        this.btnTim = new ButtonX();
        this.ckbTatCa = new CheckBoxX();
        this.ckbQuaThuTien = new CheckBoxX();
        this.ckbBoQuaPhieuThu = new CheckBoxX();
        this.cmbChiNhanh = new ComboBoxEx();
        this.labelX6 = new LabelX();
        this.labelX1 = new LabelX();
        this.dtpDenngay = new DateTimeInput();
        this.dtpTungay = new DateTimeInput();
        this.saveFileDialog1 = new SaveFileDialog();
        ((ISupportInitialize)this.dtgList).BeginInit();
        this.groupPanel1.SuspendLayout();
        this.groupPanel2.SuspendLayout();
        ((ISupportInitialize)this.dtpDenngay).BeginInit();
        ((ISupportInitialize)this.dtpTungay).BeginInit();
        base.SuspendLayout();
        this.dtgList.AllowUserToAddRows = false;
        this.dtgList.AllowUserToDeleteRows = false;
        this.dtgList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.dtgList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle.BackColor = SystemColors.Window;
        dataGridViewCellStyle.Font = new Font("Microsoft Sans Serif", 7.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle.SelectionForeColor = SystemColors.ControlText;
        dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
        this.dtgList.DefaultCellStyle = dataGridViewCellStyle;
        this.dtgList.Dock = DockStyle.Fill;
        this.dtgList.GridColor = Color.FromArgb(208, 215, 229);
        this.dtgList.Location = new Point(0, 0);
        this.dtgList.Name = "dtgList";
        this.dtgList.ReadOnly = true;
        this.dtgList.Size = new Size(798, 491);
        this.dtgList.TabIndex = 8;
        this.groupPanel1.CanvasColor = SystemColors.Control;
        this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
        this.groupPanel1.Controls.Add(this.dtgList);
        this.groupPanel1.DisabledBackColor = Color.Empty;
        this.groupPanel1.Dock = DockStyle.Fill;
        this.groupPanel1.Location = new Point(0, 82);
        this.groupPanel1.Name = "groupPanel1";
        this.groupPanel1.Size = new Size(804, 497);
        this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
        this.groupPanel1.Style.BackColorGradientAngle = 90;
        this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
        this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
        this.groupPanel1.Style.BorderBottomWidth = 1;
        this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
        this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
        this.groupPanel1.Style.BorderLeftWidth = 1;
        this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
        this.groupPanel1.Style.BorderRightWidth = 1;
        this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
        this.groupPanel1.Style.BorderTopWidth = 1;
        this.groupPanel1.Style.CornerDiameter = 4;
        this.groupPanel1.Style.CornerType = eCornerType.Rounded;
        this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
        this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
        this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
        this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
        this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
        this.groupPanel1.TabIndex = 9;
        this.groupPanel2.CanvasColor = SystemColors.Control;
        this.groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
        this.groupPanel2.Controls.Add(this.txtmanv_baolanh);
        this.groupPanel2.Controls.Add(this.txthotennv);
        this.groupPanel2.Controls.Add(this.btnBanQuaPhieuThu);
        this.groupPanel2.Controls.Add(this.btnTim);
        this.groupPanel2.Controls.Add(this.ckbTatCa);
        this.groupPanel2.Controls.Add(this.ckbQuaThuTien);
        this.groupPanel2.Controls.Add(this.ckbBoQuaPhieuThu);
        this.groupPanel2.Controls.Add(this.cmbChiNhanh);
        this.groupPanel2.Controls.Add(this.labelX6);
        this.groupPanel2.Controls.Add(this.labelX1);
        this.groupPanel2.Controls.Add(this.dtpDenngay);
        this.groupPanel2.Controls.Add(this.dtpTungay);
        this.groupPanel2.DisabledBackColor = Color.Empty;
        this.groupPanel2.Dock = DockStyle.Top;
        this.groupPanel2.Location = new Point(0, 0);
        this.groupPanel2.Name = "groupPanel2";
        this.groupPanel2.Size = new Size(804, 82);
        this.groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
        this.groupPanel2.Style.BackColorGradientAngle = 90;
        this.groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
        this.groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
        this.groupPanel2.Style.BorderBottomWidth = 1;
        this.groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
        this.groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
        this.groupPanel2.Style.BorderLeftWidth = 1;
        this.groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
        this.groupPanel2.Style.BorderRightWidth = 1;
        this.groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
        this.groupPanel2.Style.BorderTopWidth = 1;
        this.groupPanel2.Style.CornerDiameter = 4;
        this.groupPanel2.Style.CornerType = eCornerType.Rounded;
        this.groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
        this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
        this.groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
        this.groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
        this.groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
        this.groupPanel2.TabIndex = 7;
        this.txtmanv_baolanh.Border.Class = "TextBoxBorder";
        this.txtmanv_baolanh.Border.CornerType = eCornerType.Square;
        this.txtmanv_baolanh.Location = new Point(331, 43);
        this.txtmanv_baolanh.Name = "txtmanv_baolanh";
        this.txtmanv_baolanh.ReadOnly = true;
        this.txtmanv_baolanh.Size = new Size(167, 25);
        this.txtmanv_baolanh.TabIndex = 25;
        this.txtmanv_baolanh.WatermarkText = "Mã bảo lãnh";
        this.txtmanv_baolanh.Click += new EventHandler(this.txtmanv_baolanh_Click);
        this.txthotennv.Border.Class = "TextBoxBorder";
        this.txthotennv.Border.CornerType = eCornerType.Square;
        this.txthotennv.Location = new Point(331, 11);
        this.txthotennv.Name = "txthotennv";
        this.txthotennv.ReadOnly = true;
        this.txthotennv.Size = new Size(312, 25);
        this.txthotennv.TabIndex = 24;
        this.btnBanQuaPhieuThu.AccessibleRole = AccessibleRole.PushButton;
        this.btnBanQuaPhieuThu.ColorTable = eButtonColor.Flat;
        this.btnBanQuaPhieuThu.Location = new Point(649, 43);
        this.btnBanQuaPhieuThu.Name = "btnBanQuaPhieuThu";
        this.btnBanQuaPhieuThu.Size = new Size(74, 25);
        this.btnBanQuaPhieuThu.Style = eDotNetBarStyle.Office2010;
        this.btnBanQuaPhieuThu.TabIndex = 23;
        this.btnBanQuaPhieuThu.Text = "Tạo Excel";
        this.btnBanQuaPhieuThu.Click += new EventHandler(this.btnKetXuat_Click);
        this.btnTim.AccessibleRole = AccessibleRole.PushButton;
        this.btnTim.ColorTable = eButtonColor.Flat;
        this.btnTim.Location = new Point(649, 11);
        this.btnTim.Name = "btnTim";
        this.btnTim.Size = new Size(74, 25);
        this.btnTim.Style = eDotNetBarStyle.Office2010;
        this.btnTim.TabIndex = 22;
        this.btnTim.Text = "Tìm";
        this.btnTim.Click += new EventHandler(this.btnTim_Click);
        this.ckbTatCa.BackColor = Color.Transparent;
        this.ckbTatCa.BackgroundStyle.CornerType = eCornerType.Square;
        this.ckbTatCa.CheckBoxStyle = eCheckBoxStyle.RadioButton;
        this.ckbTatCa.Location = new Point(174, 43);
        this.ckbTatCa.Name = "ckbTatCa";
        this.ckbTatCa.Size = new Size(78, 25);
        this.ckbTatCa.Style = eDotNetBarStyle.StyleManagerControlled;
        this.ckbTatCa.TabIndex = 20;
        this.ckbTatCa.Text = "Tất cả";
        this.ckbQuaThuTien.BackColor = Color.Transparent;
        this.ckbQuaThuTien.BackgroundStyle.CornerType = eCornerType.Square;
        this.ckbQuaThuTien.CheckBoxStyle = eCheckBoxStyle.RadioButton;
        this.ckbQuaThuTien.Location = new Point(11, 43);
        this.ckbQuaThuTien.Name = "ckbQuaThuTien";
        this.ckbQuaThuTien.Size = new Size(157, 25);
        this.ckbQuaThuTien.Style = eDotNetBarStyle.StyleManagerControlled;
        this.ckbQuaThuTien.TabIndex = 19;
        this.ckbQuaThuTien.Text = "Bán qua phiếu thu";
        this.ckbBoQuaPhieuThu.BackColor = Color.Transparent;
        this.ckbBoQuaPhieuThu.BackgroundStyle.CornerType = eCornerType.Square;
        this.ckbBoQuaPhieuThu.CheckBoxStyle = eCheckBoxStyle.RadioButton;
        this.ckbBoQuaPhieuThu.Location = new Point(11, 11);
        this.ckbBoQuaPhieuThu.Name = "ckbBoQuaPhieuThu";
        this.ckbBoQuaPhieuThu.Size = new Size(157, 25);
        this.ckbBoQuaPhieuThu.Style = eDotNetBarStyle.StyleManagerControlled;
        this.ckbBoQuaPhieuThu.TabIndex = 18;
        this.ckbBoQuaPhieuThu.Text = "Đăng ký phòng";
        this.cmbChiNhanh.DisplayMember = "Text";
        this.cmbChiNhanh.DrawMode = DrawMode.OwnerDrawFixed;
        this.cmbChiNhanh.FormattingEnabled = true;
        this.cmbChiNhanh.ItemHeight = 16;
        this.cmbChiNhanh.Location = new Point(637, 4);
        this.cmbChiNhanh.Name = "cmbChiNhanh";
        this.cmbChiNhanh.Size = new Size(74, 22);
        this.cmbChiNhanh.Style = eDotNetBarStyle.Office2010;
        this.cmbChiNhanh.TabIndex = 16;
        this.labelX6.BackColor = Color.Transparent;
        this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
        this.labelX6.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 163);
        this.labelX6.Location = new Point(257, 11);
        this.labelX6.Name = "labelX6";
        this.labelX6.Size = new Size(68, 25);
        this.labelX6.TabIndex = 15;
        this.labelX6.Text = "Nhân viên";
        this.labelX1.BackColor = Color.Transparent;
        this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
        this.labelX1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 163);
        this.labelX1.Location = new Point(515, 42);
        this.labelX1.Name = "labelX1";
        this.labelX1.Size = new Size(22, 25);
        this.labelX1.TabIndex = 2;
        this.labelX1.Text = "Đến";
        this.dtpDenngay.BackgroundStyle.Class = "DateTimeInputBackground";
        this.dtpDenngay.BackgroundStyle.CornerType = eCornerType.Square;
        this.dtpDenngay.ButtonDropDown.Shortcut = eShortcut.AltDown;
        this.dtpDenngay.ButtonDropDown.Visible = true;
        this.dtpDenngay.CustomFormat = "dd/MM/yyyy";
        this.dtpDenngay.Format = eDateTimePickerFormat.Custom;
        this.dtpDenngay.IsPopupCalendarOpen = false;
        this.dtpDenngay.Location = new Point(538, 43);
        this.dtpDenngay.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
        this.dtpDenngay.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
        this.dtpDenngay.MonthCalendar.CalendarDimensions = new Size(1, 1);
        this.dtpDenngay.MonthCalendar.ClearButtonVisible = true;
        this.dtpDenngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
        this.dtpDenngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
        this.dtpDenngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
        this.dtpDenngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
        this.dtpDenngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
        this.dtpDenngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
        this.dtpDenngay.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
        this.dtpDenngay.MonthCalendar.DisplayMonth = new DateTime(2020, 3, 1, 0, 0, 0, 0);
        this.dtpDenngay.MonthCalendar.MarkedDates = new DateTime[0];
        this.dtpDenngay.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
        this.dtpDenngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
        this.dtpDenngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
        this.dtpDenngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
        this.dtpDenngay.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
        this.dtpDenngay.MonthCalendar.TodayButtonVisible = true;
        this.dtpDenngay.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
        this.dtpDenngay.Name = "dtpDenngay";
        this.dtpDenngay.Size = new Size(97, 26);
        this.dtpDenngay.Style = eDotNetBarStyle.Office2010;
        this.dtpDenngay.TabIndex = 3;
        this.dtpTungay.BackgroundStyle.Class = "DateTimeInputBackground";
        this.dtpTungay.BackgroundStyle.CornerType = eCornerType.Square;
        this.dtpTungay.ButtonDropDown.Shortcut = eShortcut.AltDown;
        this.dtpTungay.ButtonDropDown.Visible = true;
        this.dtpTungay.CustomFormat = "dd/MM/yyyy";
        this.dtpTungay.Format = eDateTimePickerFormat.Custom;
        this.dtpTungay.IsPopupCalendarOpen = false;
        this.dtpTungay.Location = new Point(412, 43);
        this.dtpTungay.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
        this.dtpTungay.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
        this.dtpTungay.MonthCalendar.CalendarDimensions = new Size(1, 1);
        this.dtpTungay.MonthCalendar.ClearButtonVisible = true;
        this.dtpTungay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
        this.dtpTungay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
        this.dtpTungay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
        this.dtpTungay.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
        this.dtpTungay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
        this.dtpTungay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
        this.dtpTungay.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
        this.dtpTungay.MonthCalendar.DisplayMonth = new DateTime(2020, 3, 1, 0, 0, 0, 0);
        this.dtpTungay.MonthCalendar.MarkedDates = new DateTime[0];
        this.dtpTungay.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
        this.dtpTungay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
        this.dtpTungay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
        this.dtpTungay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
        this.dtpTungay.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
        this.dtpTungay.MonthCalendar.TodayButtonVisible = true;
        this.dtpTungay.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
        this.dtpTungay.Name = "dtpTungay";
        this.dtpTungay.Size = new Size(97, 26);
        this.dtpTungay.Style = eDotNetBarStyle.Office2010;
        this.dtpTungay.TabIndex = 1;
        base.ClientSize = new Size(804, 579);
        base.Controls.Add(this.groupPanel1);
        base.Controls.Add(this.groupPanel2);
        base.FormBorderStyle = FormBorderStyle.None;
        base.Name = "frmbookingban_baocao_chitiet";
        this.Text = "Booking";
        base.Load += new EventHandler(this.frmbookingban_baocao_chitiet_Load);
        ((ISupportInitialize)this.dtgList).EndInit();
        this.groupPanel1.ResumeLayout(false);
        this.groupPanel2.ResumeLayout(false);
        ((ISupportInitialize)this.dtpDenngay).EndInit();
        ((ISupportInitialize)this.dtpTungay).EndInit();
        base.ResumeLayout(false);
    }
}
}
