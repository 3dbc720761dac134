using System;
using System.Windows.Forms;
using Support;

namespace PellaLio.Admin
{
    public partial class frmhoadon_dieuchinh_thanhtoan : DevComponents.DotNetBar.OfficeForm
    {
        #region Auto-generated

        private void InitializeControls()
        {
            this.customerPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtthungan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtmadatban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.PriorDebtBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsodienthoaikh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmahoadon = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsoban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenkh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmakh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmanhanvienchamsoc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.staffPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.sidePanel = new DevComponents.DotNetBar.ExpandablePanel();
            this.amountPaidBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.amountDueBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.changeBox2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnluu_tiepkhach = new DevComponents.DotNetBar.ButtonX();
            this.employeeNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbloaitiepkhach = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.employeeCodeBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.sideBoxTwo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttientiepkhach = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.chkSameAsEmployee = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.bottomPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.TxtPrintCount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.CmbPrinter = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.GrpDebtDetails = new System.Windows.Forms.GroupBox();
            this.vatBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.changeBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.paidBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.totalBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.surchargeBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.amountBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.referenceBoxTwo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.discountBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.referenceBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.detailBoxOne = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.noteBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.summaryGroup = new System.Windows.Forms.GroupBox();
            this.actionButton = new DevComponents.DotNetBar.ButtonX();
            this.optionCheck1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optionCheck2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optionCheck3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.GrpPaymentDetails = new System.Windows.Forms.GroupBox();
            this.txtkhachtra_vietnam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtnolai_tienvietnam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.ChkShowDebtPanel = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ChkHideSections = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.extraCheck1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.extraCheck2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.extraPanel = new DevComponents.DotNetBar.ExpandablePanel();
            this.txtmanv_baolanh_kh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttennhanvien_baolanh_kh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.debtBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.creditBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.remarkBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.extraBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.ReportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.detailPanel = new DevComponents.DotNetBar.ExpandablePanel();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.detailBoxTwo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmanv_baolanh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtsotienchophepkyno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttongtienkhachtra = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dt_ngayghino = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.customerPanel.SuspendLayout();
            this.staffPanel.SuspendLayout();
            this.sidePanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.GrpDebtDetails.SuspendLayout();
            this.summaryGroup.SuspendLayout();
            this.GrpPaymentDetails.SuspendLayout();
            this.extraPanel.SuspendLayout();
            this.detailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngayghino)).BeginInit();
            this.SuspendLayout();
            // 
            // customerPanel
            // 
            this.customerPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.customerPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.customerPanel.Controls.Add(this.txtthungan);
            this.customerPanel.Controls.Add(this.labelX10);
            this.customerPanel.Controls.Add(this.labelX9);
            this.customerPanel.Controls.Add(this.labelX6);
            this.customerPanel.Controls.Add(this.txtmadatban);
            this.customerPanel.Controls.Add(this.labelX2);
            this.customerPanel.Controls.Add(this.labelX5);
            this.customerPanel.Controls.Add(this.labelX11);
            this.customerPanel.Controls.Add(this.PriorDebtBox);
            this.customerPanel.Controls.Add(this.txtsodienthoaikh);
            this.customerPanel.Controls.Add(this.txtmahoadon);
            this.customerPanel.Controls.Add(this.txtsoban);
            this.customerPanel.Controls.Add(this.txttenkh);
            this.customerPanel.Controls.Add(this.txtmakh);
            this.customerPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.customerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.customerPanel.Location = new System.Drawing.Point(0, 0);
            this.customerPanel.Name = "customerPanel";
            this.customerPanel.Size = new System.Drawing.Size(767, 120);
            this.customerPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.customerPanel.Style.BackColorGradientAngle = 90;
            this.customerPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.customerPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.customerPanel.Style.BorderBottomWidth = 1;
            this.customerPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.customerPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.customerPanel.Style.BorderLeftWidth = 1;
            this.customerPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.customerPanel.Style.BorderRightWidth = 1;
            this.customerPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.customerPanel.Style.BorderTopWidth = 1;
            this.customerPanel.Style.CornerDiameter = 4;
            this.customerPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.customerPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.customerPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.customerPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.customerPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.customerPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.customerPanel.TabIndex = 0;
            this.customerPanel.Text = ResourceStrings.ReadString(198297);
            // 
            // txtthungan
            // 
            this.txtthungan.Border.Class = ResourceStrings.ReadString(80);
            this.txtthungan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtthungan.Location = new System.Drawing.Point(124, 1);
            this.txtthungan.Name = "txtthungan";
            this.txtthungan.ReadOnly = true;
            this.txtthungan.Size = new System.Drawing.Size(163, 21);
            this.txtthungan.TabIndex = 10;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(315, 1);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(97, 21);
            this.labelX10.TabIndex = 17;
            this.labelX10.Text = "Mã đặt bàn:";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(5, 1);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(120, 21);
            this.labelX9.TabIndex = 20;
            this.labelX9.Text = "Thu ngân:";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(315, 24);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(97, 21);
            this.labelX6.TabIndex = 14;
            this.labelX6.Text = ResourceStrings.ReadString(4226);
            // 
            // txtmadatban
            // 
            this.txtmadatban.Border.Class = ResourceStrings.ReadString(80);
            this.txtmadatban.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmadatban.Location = new System.Drawing.Point(410, 1);
            this.txtmadatban.Name = "txtmadatban";
            this.txtmadatban.ReadOnly = true;
            this.txtmadatban.Size = new System.Drawing.Size(163, 21);
            this.txtmadatban.TabIndex = 18;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(5, 24);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(120, 22);
            this.labelX2.TabIndex = 19;
            this.labelX2.Text = "Số hoá đơn:";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(315, 47);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(97, 21);
            this.labelX5.TabIndex = 13;
            this.labelX5.Text = "Mã khách hàng:";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(5, 47);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(120, 21);
            this.labelX11.TabIndex = 16;
            this.labelX11.Text = "Số bàn:";
            // 
            // PriorDebtBox
            // 
            this.PriorDebtBox.Border.Class = ResourceStrings.ReadString(80);
            this.PriorDebtBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PriorDebtBox.Location = new System.Drawing.Point(410, 70);
            this.PriorDebtBox.Name = "PriorDebtBox";
            this.PriorDebtBox.ReadOnly = true;
            this.PriorDebtBox.Size = new System.Drawing.Size(163, 21);
            this.PriorDebtBox.TabIndex = 11;
            this.PriorDebtBox.Text = "0";
            this.PriorDebtBox.Visible = false;
            this.PriorDebtBox.TextChanged += new System.EventHandler(this.OnPriorDebtChanged);
            // 
            // txtsodienthoaikh
            // 
            this.txtsodienthoaikh.Border.Class = ResourceStrings.ReadString(80);
            this.txtsodienthoaikh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsodienthoaikh.Location = new System.Drawing.Point(410, 24);
            this.txtsodienthoaikh.Name = "txtsodienthoaikh";
            this.txtsodienthoaikh.ReadOnly = true;
            this.txtsodienthoaikh.Size = new System.Drawing.Size(163, 21);
            this.txtsodienthoaikh.TabIndex = 15;
            // 
            // txtmahoadon
            // 
            this.txtmahoadon.Border.Class = ResourceStrings.ReadString(80);
            this.txtmahoadon.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmahoadon.Location = new System.Drawing.Point(124, 24);
            this.txtmahoadon.Name = "txtmahoadon";
            this.txtmahoadon.ReadOnly = true;
            this.txtmahoadon.Size = new System.Drawing.Size(163, 21);
            this.txtmahoadon.TabIndex = 12;
            // 
            // txtsoban
            // 
            this.txtsoban.Border.Class = ResourceStrings.ReadString(80);
            this.txtsoban.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsoban.Location = new System.Drawing.Point(124, 47);
            this.txtsoban.Name = "txtsoban";
            this.txtsoban.ReadOnly = true;
            this.txtsoban.Size = new System.Drawing.Size(163, 21);
            this.txtsoban.TabIndex = 12;
            // 
            // txttenkh
            // 
            this.txttenkh.Border.Class = ResourceStrings.ReadString(80);
            this.txttenkh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenkh.Location = new System.Drawing.Point(124, 70);
            this.txttenkh.Name = "txttenkh";
            this.txttenkh.ReadOnly = true;
            this.txttenkh.Size = new System.Drawing.Size(177, 21);
            this.txttenkh.TabIndex = 12;
            // 
            // txtmakh
            // 
            this.txtmakh.Border.Class = ResourceStrings.ReadString(80);
            this.txtmakh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmakh.Location = new System.Drawing.Point(410, 47);
            this.txtmakh.Name = "txtmakh";
            this.txtmakh.ReadOnly = true;
            this.txtmakh.Size = new System.Drawing.Size(163, 21);
            this.txtmakh.TabIndex = 12;
            // 
            // txtmanhanvienchamsoc
            // 
            this.txtmanhanvienchamsoc.Border.Class = ResourceStrings.ReadString(80);
            this.txtmanhanvienchamsoc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanhanvienchamsoc.Location = new System.Drawing.Point(124, 92);
            this.txtmanhanvienchamsoc.Name = "txtmanhanvienchamsoc";
            this.txtmanhanvienchamsoc.Size = new System.Drawing.Size(163, 21);
            this.txtmanhanvienchamsoc.TabIndex = 14;
            this.txtmanhanvienchamsoc.Visible = false;
            // 
            // staffPanel
            // 
            this.staffPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.staffPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.staffPanel.Controls.Add(this.sidePanel);
            this.staffPanel.Controls.Add(this.bottomPanel);
            this.staffPanel.Controls.Add(this.GrpDebtDetails);
            this.staffPanel.Controls.Add(this.summaryGroup);
            this.staffPanel.Controls.Add(this.GrpPaymentDetails);
            this.staffPanel.Controls.Add(this.txtmanhanvienchamsoc);
            this.staffPanel.Controls.Add(this.ChkShowDebtPanel);
            this.staffPanel.Controls.Add(this.ChkHideSections);
            this.staffPanel.Controls.Add(this.extraCheck1);
            this.staffPanel.Controls.Add(this.extraCheck2);
            this.staffPanel.Controls.Add(this.extraPanel);
            this.staffPanel.Controls.Add(this.ReportViewer);
            this.staffPanel.Controls.Add(this.detailPanel);
            this.staffPanel.Controls.Add(this.txttongtienkhachtra);
            this.staffPanel.Controls.Add(this.dt_ngayghino);
            this.staffPanel.Controls.Add(this.labelX26);
            this.staffPanel.Controls.Add(this.labelX23);
            this.staffPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.staffPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.staffPanel.Location = new System.Drawing.Point(0, 120);
            this.staffPanel.Name = "staffPanel";
            this.staffPanel.Size = new System.Drawing.Size(767, 121);
            this.staffPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.staffPanel.Style.BackColorGradientAngle = 90;
            this.staffPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.staffPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.staffPanel.Style.BorderBottomWidth = 1;
            this.staffPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.staffPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.staffPanel.Style.BorderLeftWidth = 1;
            this.staffPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.staffPanel.Style.BorderRightWidth = 1;
            this.staffPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.staffPanel.Style.BorderTopWidth = 1;
            this.staffPanel.Style.CornerDiameter = 4;
            this.staffPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.staffPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.staffPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.staffPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.staffPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.staffPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.staffPanel.TabIndex = 1;
            this.staffPanel.Text = ResourceStrings.ReadString(25617);
            // 
            // sidePanel
            // 
            this.sidePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.sidePanel.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
            this.sidePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.sidePanel.Controls.Add(this.amountPaidBox);
            this.sidePanel.Controls.Add(this.amountDueBox);
            this.sidePanel.Controls.Add(this.changeBox2);
            this.sidePanel.Controls.Add(this.btnluu_tiepkhach);
            this.sidePanel.Controls.Add(this.employeeNameBox);
            this.sidePanel.Controls.Add(this.cmbloaitiepkhach);
            this.sidePanel.Controls.Add(this.employeeCodeBox);
            this.sidePanel.Controls.Add(this.sideBoxTwo);
            this.sidePanel.Controls.Add(this.txttientiepkhach);
            this.sidePanel.Controls.Add(this.labelX1);
            this.sidePanel.Controls.Add(this.labelX33);
            this.sidePanel.Controls.Add(this.labelX34);
            this.sidePanel.Controls.Add(this.labelX29);
            this.sidePanel.Controls.Add(this.labelX31);
            this.sidePanel.Controls.Add(this.labelX30);
            this.sidePanel.Controls.Add(this.labelX8);
            this.sidePanel.Controls.Add(this.chkSameAsEmployee);
            this.sidePanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.sidePanel.Expanded = false;
            this.sidePanel.ExpandedBounds = new System.Drawing.Rectangle(0, 0, 767, 243);
            this.sidePanel.HideControlsWhenCollapsed = true;
            this.sidePanel.Location = new System.Drawing.Point(0, 62);
            this.sidePanel.Name = "sidePanel";
            this.sidePanel.Size = new System.Drawing.Size(767, 243);
            this.sidePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.sidePanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.sidePanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.sidePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sidePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.sidePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.sidePanel.Style.GradientAngle = 90;
            this.sidePanel.TabIndex = 24;
            this.sidePanel.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.sidePanel.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.sidePanel.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.sidePanel.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedOuter;
            this.sidePanel.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.sidePanel.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.sidePanel.TitleStyle.GradientAngle = 90;
            this.sidePanel.TitleText = ResourceStrings.ReadString(88173);
            // 
            // amountPaidBox
            // 
            this.amountPaidBox.Border.Class = ResourceStrings.ReadString(80);
            this.amountPaidBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.amountPaidBox.Location = new System.Drawing.Point(502, 28);
            this.amountPaidBox.Name = "amountPaidBox";
            this.amountPaidBox.PreventEnterBeep = true;
            this.amountPaidBox.Size = new System.Drawing.Size(251, 21);
            this.amountPaidBox.TabIndex = 244;
            this.amountPaidBox.Text = "0";
            this.amountPaidBox.TextChanged += new System.EventHandler(this.OnRefundAmountLeave);
            // 
            // amountDueBox
            // 
            this.amountDueBox.Border.Class = ResourceStrings.ReadString(80);
            this.amountDueBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.amountDueBox.Location = new System.Drawing.Point(502, 50);
            this.amountDueBox.Name = "amountDueBox";
            this.amountDueBox.PreventEnterBeep = true;
            this.amountDueBox.ReadOnly = true;
            this.amountDueBox.Size = new System.Drawing.Size(251, 21);
            this.amountDueBox.TabIndex = 245;
            this.amountDueBox.Text = "0";
            this.amountDueBox.TextChanged += new System.EventHandler(this.OnGuestAmountLeave);
            // 
            // changeBox2
            // 
            this.changeBox2.Border.Class = ResourceStrings.ReadString(80);
            this.changeBox2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.changeBox2.Location = new System.Drawing.Point(502, 72);
            this.changeBox2.Name = "changeBox2";
            this.changeBox2.PreventEnterBeep = true;
            this.changeBox2.ReadOnly = true;
            this.changeBox2.Size = new System.Drawing.Size(251, 21);
            this.changeBox2.TabIndex = 246;
            this.changeBox2.Text = "0";
            this.changeBox2.TextChanged += new System.EventHandler(this.OnReturnAmountLeave);
            // 
            // btnluu_tiepkhach
            // 
            this.btnluu_tiepkhach.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu_tiepkhach.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnluu_tiepkhach.Location = new System.Drawing.Point(502, 140);
            this.btnluu_tiepkhach.Name = "btnluu_tiepkhach";
            this.btnluu_tiepkhach.Size = new System.Drawing.Size(79, 40);
            this.btnluu_tiepkhach.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnluu_tiepkhach.TabIndex = 247;
            this.btnluu_tiepkhach.Text = ResourceStrings.ReadString(25617);
            this.btnluu_tiepkhach.Click += new System.EventHandler(this.ConfirmPayment);
            // 
            // employeeNameBox
            // 
            this.employeeNameBox.Border.Class = ResourceStrings.ReadString(80);
            this.employeeNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.employeeNameBox.Location = new System.Drawing.Point(502, 94);
            this.employeeNameBox.Name = "employeeNameBox";
            this.employeeNameBox.ReadOnly = true;
            this.employeeNameBox.Size = new System.Drawing.Size(251, 21);
            this.employeeNameBox.TabIndex = 249;
            this.employeeNameBox.Click += new System.EventHandler(this.OnEmployeeSearchClick);
            // 
            // cmbloaitiepkhach
            // 
            this.cmbloaitiepkhach.DisplayMember = "Text";
            this.cmbloaitiepkhach.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbloaitiepkhach.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbloaitiepkhach.FormattingEnabled = true;
            this.cmbloaitiepkhach.ItemHeight = 15;
            this.cmbloaitiepkhach.Location = new System.Drawing.Point(502, 50);
            this.cmbloaitiepkhach.Name = "cmbloaitiepkhach";
            this.cmbloaitiepkhach.Size = new System.Drawing.Size(251, 21);
            this.cmbloaitiepkhach.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbloaitiepkhach.TabIndex = 250;
            // 
            // employeeCodeBox
            // 
            this.employeeCodeBox.Border.Class = ResourceStrings.ReadString(80);
            this.employeeCodeBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.employeeCodeBox.Location = new System.Drawing.Point(502, 6);
            this.employeeCodeBox.Name = "employeeCodeBox";
            this.employeeCodeBox.ReadOnly = true;
            this.employeeCodeBox.Size = new System.Drawing.Size(251, 21);
            this.employeeCodeBox.TabIndex = 251;
            this.employeeCodeBox.Click += new System.EventHandler(this.OnEmployeeLookupClick);
            // 
            // sideBoxTwo
            // 
            this.sideBoxTwo.Border.Class = ResourceStrings.ReadString(80);
            this.sideBoxTwo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sideBoxTwo.Location = new System.Drawing.Point(502, 116);
            this.sideBoxTwo.Multiline = true;
            this.sideBoxTwo.Name = "sideBoxTwo";
            this.sideBoxTwo.Size = new System.Drawing.Size(251, 21);
            this.sideBoxTwo.TabIndex = 252;
            // 
            // txttientiepkhach
            // 
            this.txttientiepkhach.Border.Class = ResourceStrings.ReadString(80);
            this.txttientiepkhach.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttientiepkhach.Location = new System.Drawing.Point(502, 160);
            this.txttientiepkhach.Name = "txttientiepkhach";
            this.txttientiepkhach.Size = new System.Drawing.Size(251, 21);
            this.txttientiepkhach.TabIndex = 253;
            this.txttientiepkhach.Text = "0";
            this.txttientiepkhach.TextChanged += new System.EventHandler(this.OnReceivedAmountChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(5, 116);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(94, 21);
            this.labelX1.TabIndex = 245;
            this.labelX1.Text = "Quantity";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX33
            // 
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(5, 94);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(94, 21);
            this.labelX33.TabIndex = 248;
            this.labelX33.Text = ResourceStrings.ReadString(3483);
            this.labelX33.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX34
            // 
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(5, 72);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(94, 21);
            this.labelX34.TabIndex = 252;
            this.labelX34.Text = "Don vi thanh tien";
            this.labelX34.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX34.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(5, 50);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(94, 21);
            this.labelX29.TabIndex = 252;
            this.labelX29.Text = "Don vi tinh";
            this.labelX29.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX29.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX31
            // 
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(5, 28);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(94, 21);
            this.labelX31.TabIndex = 252;
            this.labelX31.Text = "Mat hang, dich vu";
            this.labelX31.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(5, 6);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(94, 21);
            this.labelX30.TabIndex = 252;
            this.labelX30.Text = ResourceStrings.ReadString(40731);
            this.labelX30.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(5, 160);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(94, 21);
            this.labelX8.TabIndex = 245;
            this.labelX8.Text = ResourceStrings.ReadString(88173);
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX8.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // chkSameAsEmployee
            // 
            this.chkSameAsEmployee.BackColor = System.Drawing.Color.Transparent;
            this.chkSameAsEmployee.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSameAsEmployee.Location = new System.Drawing.Point(4, 184);
            this.chkSameAsEmployee.Name = "chkSameAsEmployee";
            this.chkSameAsEmployee.Size = new System.Drawing.Size(94, 21);
            this.chkSameAsEmployee.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSameAsEmployee.TabIndex = 252;
            this.chkSameAsEmployee.Text = "Ghi chú";
            this.chkSameAsEmployee.CheckedChanged += new System.EventHandler(this.OnSameAsEmployeeCheckChanged);
            // 
            // bottomPanel
            // 
            this.bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bottomPanel.Controls.Add(this.TxtPrintCount);
            this.bottomPanel.Controls.Add(this.labelX27);
            this.bottomPanel.Controls.Add(this.CmbPrinter);
            this.bottomPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 305);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(767, 243);
            this.bottomPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.bottomPanel.Style.BackColorGradientAngle = 90;
            this.bottomPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.bottomPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bottomPanel.Style.BorderBottomWidth = 1;
            this.bottomPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.bottomPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bottomPanel.Style.BorderLeftWidth = 1;
            this.bottomPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bottomPanel.Style.BorderRightWidth = 1;
            this.bottomPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bottomPanel.Style.BorderTopWidth = 1;
            this.bottomPanel.Style.CornerDiameter = 4;
            this.bottomPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.bottomPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.bottomPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bottomPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.bottomPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bottomPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bottomPanel.TabIndex = 258;
            // 
            // TxtPrintCount
            // 
            this.TxtPrintCount.Border.Class = ResourceStrings.ReadString(80);
            this.TxtPrintCount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TxtPrintCount.Location = new System.Drawing.Point(502, 40);
            this.TxtPrintCount.Name = "TxtPrintCount";
            this.TxtPrintCount.Size = new System.Drawing.Size(251, 21);
            this.TxtPrintCount.TabIndex = 263;
            this.TxtPrintCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnPrintSettingsKeyDown);
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(385, 39);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(111, 21);
            this.labelX27.TabIndex = 262;
            this.labelX27.Text = "Máy in hoá đơn";
            // 
            // CmbPrinter
            // 
            this.CmbPrinter.DisplayMember = "Text";
            this.CmbPrinter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbPrinter.FormattingEnabled = true;
            this.CmbPrinter.ItemHeight = 15;
            this.CmbPrinter.Location = new System.Drawing.Point(502, 61);
            this.CmbPrinter.Name = "CmbPrinter";
            this.CmbPrinter.Size = new System.Drawing.Size(251, 21);
            this.CmbPrinter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.CmbPrinter.TabIndex = 261;
            this.CmbPrinter.SelectedIndexChanged += new System.EventHandler(this.OnExchangeRateEntered);
            // 
            // GrpDebtDetails
            // 
            this.GrpDebtDetails.BackColor = System.Drawing.Color.Transparent;
            this.GrpDebtDetails.Controls.Add(this.vatBox);
            this.GrpDebtDetails.Controls.Add(this.changeBox);
            this.GrpDebtDetails.Controls.Add(this.paidBox);
            this.GrpDebtDetails.Controls.Add(this.totalBox);
            this.GrpDebtDetails.Controls.Add(this.surchargeBox);
            this.GrpDebtDetails.Controls.Add(this.labelX20);
            this.GrpDebtDetails.Controls.Add(this.amountBox);
            this.GrpDebtDetails.Controls.Add(this.referenceBoxTwo);
            this.GrpDebtDetails.Controls.Add(this.discountBox);
            this.GrpDebtDetails.Controls.Add(this.referenceBox);
            this.GrpDebtDetails.Controls.Add(this.detailBoxOne);
            this.GrpDebtDetails.Controls.Add(this.labelX24);
            this.GrpDebtDetails.Controls.Add(this.labelX22);
            this.GrpDebtDetails.Controls.Add(this.labelX18);
            this.GrpDebtDetails.Controls.Add(this.labelX16);
            this.GrpDebtDetails.Controls.Add(this.labelX14);
            this.GrpDebtDetails.Controls.Add(this.labelX15);
            this.GrpDebtDetails.Controls.Add(this.noteBox);
            this.GrpDebtDetails.Location = new System.Drawing.Point(0, 548);
            this.GrpDebtDetails.Name = "GrpDebtDetails";
            this.GrpDebtDetails.Size = new System.Drawing.Size(767, 270);
            this.GrpDebtDetails.TabIndex = 259;
            this.GrpDebtDetails.TabStop = false;
            // 
            // vatBox
            // 
            this.vatBox.Border.Class = ResourceStrings.ReadString(80);
            this.vatBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.vatBox.Location = new System.Drawing.Point(603, 177);
            this.vatBox.Name = "vatBox";
            this.vatBox.ReadOnly = true;
            this.vatBox.Size = new System.Drawing.Size(150, 21);
            this.vatBox.TabIndex = 270;
            // 
            // changeBox
            // 
            this.changeBox.Border.Class = ResourceStrings.ReadString(80);
            this.changeBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.changeBox.Location = new System.Drawing.Point(502, 242);
            this.changeBox.Name = "changeBox";
            this.changeBox.ReadOnly = true;
            this.changeBox.Size = new System.Drawing.Size(251, 21);
            this.changeBox.TabIndex = 247;
            this.changeBox.Text = "0";
            this.changeBox.TextChanged += new System.EventHandler(this.OnRemainingValidated);
            // 
            // paidBox
            // 
            this.paidBox.Border.Class = ResourceStrings.ReadString(80);
            this.paidBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.paidBox.Location = new System.Drawing.Point(502, 220);
            this.paidBox.Name = "paidBox";
            this.paidBox.Size = new System.Drawing.Size(251, 21);
            this.paidBox.TabIndex = 249;
            this.paidBox.Text = "0";
            this.paidBox.TextChanged += new System.EventHandler(this.OnRefundValidated);
            // 
            // totalBox
            // 
            this.totalBox.Border.Class = ResourceStrings.ReadString(80);
            this.totalBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.totalBox.Location = new System.Drawing.Point(502, 264);
            this.totalBox.Name = "totalBox";
            this.totalBox.ReadOnly = true;
            this.totalBox.Size = new System.Drawing.Size(251, 21);
            this.totalBox.TabIndex = 251;
            this.totalBox.Text = "0";
            this.totalBox.TextChanged += new System.EventHandler(this.OnChangeAmountValidated);
            // 
            // surchargeBox
            // 
            this.surchargeBox.Border.Class = ResourceStrings.ReadString(80);
            this.surchargeBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.surchargeBox.Location = new System.Drawing.Point(502, 154);
            this.surchargeBox.Name = "surchargeBox";
            this.surchargeBox.ReadOnly = true;
            this.surchargeBox.Size = new System.Drawing.Size(251, 21);
            this.surchargeBox.TabIndex = 253;
            this.surchargeBox.Text = "0";
            this.surchargeBox.TextChanged += new System.EventHandler(this.OnPaymentAmountValidated);
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(4, 242);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(95, 21);
            this.labelX20.TabIndex = 268;
            this.labelX20.Text = "TIến khách TT thiếu";
            // 
            // amountBox
            // 
            this.amountBox.Border.Class = ResourceStrings.ReadString(80);
            this.amountBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.amountBox.Location = new System.Drawing.Point(502, 198);
            this.amountBox.Name = "amountBox";
            this.amountBox.Size = new System.Drawing.Size(251, 21);
            this.amountBox.TabIndex = 252;
            this.amountBox.Text = "0";
            this.amountBox.TextChanged += new System.EventHandler(this.OnExchangeRateChanged);
            this.amountBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnExchangeRateKeyPress);
            // 
            // referenceBoxTwo
            // 
            this.referenceBoxTwo.Border.Class = ResourceStrings.ReadString(80);
            this.referenceBoxTwo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.referenceBoxTwo.Location = new System.Drawing.Point(603, 24);
            this.referenceBoxTwo.Name = "referenceBoxTwo";
            this.referenceBoxTwo.Size = new System.Drawing.Size(150, 21);
            this.referenceBoxTwo.TabIndex = 262;
            this.referenceBoxTwo.Text = ResourceStrings.ReadString(83071);
            // 
            // discountBox
            // 
            this.discountBox.Border.Class = ResourceStrings.ReadString(80);
            this.discountBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.discountBox.Location = new System.Drawing.Point(603, 46);
            this.discountBox.Name = "discountBox";
            this.discountBox.ReadOnly = true;
            this.discountBox.Size = new System.Drawing.Size(150, 21);
            this.discountBox.TabIndex = 264;
            this.discountBox.Text = "0";
            this.discountBox.TextChanged += new System.EventHandler(this.OnVndAmountChanged);
            // 
            // referenceBox
            // 
            this.referenceBox.Border.Class = ResourceStrings.ReadString(80);
            this.referenceBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.referenceBox.Location = new System.Drawing.Point(603, 69);
            this.referenceBox.Name = "referenceBox";
            this.referenceBox.Size = new System.Drawing.Size(150, 21);
            this.referenceBox.TabIndex = 265;
            // 
            // detailBoxOne
            // 
            this.detailBoxOne.Border.Class = ResourceStrings.ReadString(80);
            this.detailBoxOne.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.detailBoxOne.Location = new System.Drawing.Point(603, 92);
            this.detailBoxOne.Name = "detailBoxOne";
            this.detailBoxOne.Size = new System.Drawing.Size(150, 21);
            this.detailBoxOne.TabIndex = 266;
            this.detailBoxOne.Text = "0";
            this.detailBoxOne.TextChanged += new System.EventHandler(this.OnForeignAmountChanged);
            this.detailBoxOne.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnForeignCodeKeyPress);
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(384, 162);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(113, 21);
            this.labelX24.TabIndex = 271;
            this.labelX24.Text = ResourceStrings.ReadString(40731);
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(384, 183);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(113, 21);
            this.labelX22.TabIndex = 268;
            this.labelX22.Text = "Số tiền cho phép kỳ nợ:";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(384, 1);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(113, 22);
            this.labelX18.TabIndex = 264;
            this.labelX18.Text = "Giảm giá dịch vụ:";
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(5, 162);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(94, 21);
            this.labelX16.TabIndex = 252;
            this.labelX16.Text = "Số tiền đặt cược:";
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(5, 222);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(94, 21);
            this.labelX14.TabIndex = 252;
            this.labelX14.Text = ResourceStrings.ReadString(80236);
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(5, 243);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(94, 21);
            this.labelX15.TabIndex = 252;
            this.labelX15.Text = "Trả lại:";
            // 
            // noteBox
            // 
            this.noteBox.Border.Class = ResourceStrings.ReadString(80);
            this.noteBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.noteBox.Location = new System.Drawing.Point(124, 113);
            this.noteBox.Name = "noteBox";
            this.noteBox.ReadOnly = true;
            this.noteBox.Size = new System.Drawing.Size(163, 21);
            this.noteBox.TabIndex = 261;
            this.noteBox.WatermarkText = ResourceStrings.ReadString(199224);
            this.noteBox.Click += new System.EventHandler(this.OpenForeignCurrencyForm);
            // 
            // summaryGroup
            // 
            this.summaryGroup.BackColor = System.Drawing.Color.Transparent;
            this.summaryGroup.Controls.Add(this.actionButton);
            this.summaryGroup.Controls.Add(this.optionCheck1);
            this.summaryGroup.Controls.Add(this.optionCheck2);
            this.summaryGroup.Controls.Add(this.optionCheck3);
            this.summaryGroup.Location = new System.Drawing.Point(0, 818);
            this.summaryGroup.Name = "summaryGroup";
            this.summaryGroup.Size = new System.Drawing.Size(767, 60);
            this.summaryGroup.TabIndex = 260;
            this.summaryGroup.TabStop = false;
            // 
            // actionButton
            // 
            this.actionButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.actionButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.actionButton.Location = new System.Drawing.Point(474, 1);
            this.actionButton.Name = "actionButton";
            this.actionButton.Size = new System.Drawing.Size(279, 49);
            this.actionButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.actionButton.TabIndex = 285;
            this.actionButton.Text = ResourceStrings.ReadString(25617);
            this.actionButton.Click += new System.EventHandler(this.CloseForm);
            // 
            // optionCheck1
            // 
            this.optionCheck1.BackColor = System.Drawing.Color.Transparent;
            this.optionCheck1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optionCheck1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optionCheck1.Location = new System.Drawing.Point(649, 133);
            this.optionCheck1.Name = "optionCheck1";
            this.optionCheck1.Size = new System.Drawing.Size(17, 21);
            this.optionCheck1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optionCheck1.TabIndex = 287;
            this.optionCheck1.Text = "N";
            this.optionCheck1.CheckedChanged += new System.EventHandler(this.OnMethodOneChanged);
            // 
            // optionCheck2
            // 
            this.optionCheck2.BackColor = System.Drawing.Color.Transparent;
            this.optionCheck2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optionCheck2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optionCheck2.Location = new System.Drawing.Point(667, 133);
            this.optionCheck2.Name = "optionCheck2";
            this.optionCheck2.Size = new System.Drawing.Size(17, 21);
            this.optionCheck2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optionCheck2.TabIndex = 287;
            this.optionCheck2.Text = "D";
            this.optionCheck2.CheckedChanged += new System.EventHandler(this.OnMethodThreeChanged);
            // 
            // optionCheck3
            // 
            this.optionCheck3.BackColor = System.Drawing.Color.Transparent;
            this.optionCheck3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.optionCheck3.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optionCheck3.Location = new System.Drawing.Point(684, 133);
            this.optionCheck3.Name = "optionCheck3";
            this.optionCheck3.Size = new System.Drawing.Size(17, 21);
            this.optionCheck3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optionCheck3.TabIndex = 287;
            this.optionCheck3.Text = "H";
            this.optionCheck3.CheckedChanged += new System.EventHandler(this.OnMethodTwoChanged);
            // 
            // GrpPaymentDetails
            // 
            this.GrpPaymentDetails.BackColor = System.Drawing.Color.Transparent;
            this.GrpPaymentDetails.Controls.Add(this.txtkhachtra_vietnam);
            this.GrpPaymentDetails.Controls.Add(this.txtnolai_tienvietnam);
            this.GrpPaymentDetails.Controls.Add(this.labelX4);
            this.GrpPaymentDetails.Controls.Add(this.labelX3);
            this.GrpPaymentDetails.Location = new System.Drawing.Point(0, 878);
            this.GrpPaymentDetails.Name = "GrpPaymentDetails";
            this.GrpPaymentDetails.Size = new System.Drawing.Size(767, 270);
            this.GrpPaymentDetails.TabIndex = 261;
            this.GrpPaymentDetails.TabStop = false;
            // 
            // txtkhachtra_vietnam
            // 
            this.txtkhachtra_vietnam.Border.Class = ResourceStrings.ReadString(80);
            this.txtkhachtra_vietnam.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtkhachtra_vietnam.Location = new System.Drawing.Point(124, 222);
            this.txtkhachtra_vietnam.Name = "txtkhachtra_vietnam";
            this.txtkhachtra_vietnam.Size = new System.Drawing.Size(163, 21);
            this.txtkhachtra_vietnam.TabIndex = 280;
            this.txtkhachtra_vietnam.Text = "0";
            this.txtkhachtra_vietnam.TextChanged += new System.EventHandler(this.OnPaidAmountChanged);
            this.txtkhachtra_vietnam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnAmountKeyPress);
            // 
            // txtnolai_tienvietnam
            // 
            this.txtnolai_tienvietnam.Border.Class = ResourceStrings.ReadString(80);
            this.txtnolai_tienvietnam.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnolai_tienvietnam.Location = new System.Drawing.Point(124, 243);
            this.txtnolai_tienvietnam.Name = "txtnolai_tienvietnam";
            this.txtnolai_tienvietnam.ReadOnly = true;
            this.txtnolai_tienvietnam.Size = new System.Drawing.Size(163, 21);
            this.txtnolai_tienvietnam.TabIndex = 280;
            this.txtnolai_tienvietnam.Text = "0";
            this.txtnolai_tienvietnam.TextChanged += new System.EventHandler(this.OnDebtAmountChanged);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(5, 113);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(120, 21);
            this.labelX4.TabIndex = 264;
            this.labelX4.Text = ResourceStrings.ReadString(40731);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(5, 201);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(120, 21);
            this.labelX3.TabIndex = 252;
            this.labelX3.Text = ResourceStrings.ReadString(80236);
            // 
            // ChkShowDebtPanel
            // 
            this.ChkShowDebtPanel.BackColor = System.Drawing.Color.Transparent;
            this.ChkShowDebtPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChkShowDebtPanel.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkShowDebtPanel.Location = new System.Drawing.Point(603, 134);
            this.ChkShowDebtPanel.Name = "ChkShowDebtPanel";
            this.ChkShowDebtPanel.Size = new System.Drawing.Size(147, 21);
            this.ChkShowDebtPanel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ChkShowDebtPanel.TabIndex = 285;
            this.ChkShowDebtPanel.Text = ResourceStrings.ReadString(111526);
            this.ChkShowDebtPanel.CheckedChanged += new System.EventHandler(this.OnDepositOptionChanged);
            // 
            // ChkHideSections
            // 
            this.ChkHideSections.BackColor = System.Drawing.Color.Transparent;
            this.ChkHideSections.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChkHideSections.Checked = true;
            this.ChkHideSections.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkHideSections.CheckValue = ResourceStrings.ReadString(31155);
            this.ChkHideSections.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkHideSections.Location = new System.Drawing.Point(603, 154);
            this.ChkHideSections.Name = "ChkHideSections";
            this.ChkHideSections.Size = new System.Drawing.Size(147, 21);
            this.ChkHideSections.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ChkHideSections.TabIndex = 286;
            this.ChkHideSections.Text = "&HD";
            this.ChkHideSections.CheckedChanged += new System.EventHandler(this.OnOptionThreeChanged);
            // 
            // extraCheck1
            // 
            this.extraCheck1.BackColor = System.Drawing.Color.Transparent;
            this.extraCheck1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.extraCheck1.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.extraCheck1.Location = new System.Drawing.Point(603, 114);
            this.extraCheck1.Name = "extraCheck1";
            this.extraCheck1.Size = new System.Drawing.Size(147, 21);
            this.extraCheck1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.extraCheck1.TabIndex = 284;
            this.extraCheck1.Text = ResourceStrings.ReadString(199633);
            this.extraCheck1.CheckedChanged += new System.EventHandler(this.OnOptionOneChanged);
            // 
            // extraCheck2
            // 
            this.extraCheck2.BackColor = System.Drawing.Color.Transparent;
            this.extraCheck2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.extraCheck2.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.extraCheck2.Location = new System.Drawing.Point(603, 94);
            this.extraCheck2.Name = "extraCheck2";
            this.extraCheck2.Size = new System.Drawing.Size(147, 21);
            this.extraCheck2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.extraCheck2.TabIndex = 283;
            this.extraCheck2.Text = ResourceStrings.ReadString(199695);
            this.extraCheck2.CheckedChanged += new System.EventHandler(this.OnOptionTwoChanged);
            // 
            // extraPanel
            // 
            this.extraPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.extraPanel.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
            this.extraPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.extraPanel.Controls.Add(this.txtmanv_baolanh_kh);
            this.extraPanel.Controls.Add(this.txttennhanvien_baolanh_kh);
            this.extraPanel.Controls.Add(this.labelX28);
            this.extraPanel.Controls.Add(this.debtBox);
            this.extraPanel.Controls.Add(this.labelX19);
            this.extraPanel.Controls.Add(this.creditBox);
            this.extraPanel.Controls.Add(this.labelX25);
            this.extraPanel.Controls.Add(this.remarkBox);
            this.extraPanel.Controls.Add(this.labelX21);
            this.extraPanel.Controls.Add(this.extraBox);
            this.extraPanel.Controls.Add(this.labelX12);
            this.extraPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.extraPanel.Expanded = false;
            this.extraPanel.ExpandedBounds = new System.Drawing.Rectangle(0, 0, 767, 243);
            this.extraPanel.Location = new System.Drawing.Point(0, 695);
            this.extraPanel.Name = "extraPanel";
            this.extraPanel.Size = new System.Drawing.Size(767, 243);
            this.extraPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.extraPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.extraPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.extraPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.extraPanel.Style.GradientAngle = 90;
            this.extraPanel.TabIndex = 288;
            this.extraPanel.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.extraPanel.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.extraPanel.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedOuter;
            this.extraPanel.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.extraPanel.TitleStyle.GradientAngle = 90;
            this.extraPanel.TitleText = "NHÂN VIÊN BẢO LĂNH - KHÁCH HÀNG ĐẶC BIỆT";
            // 
            // txtmanv_baolanh_kh
            // 
            this.txtmanv_baolanh_kh.Border.Class = ResourceStrings.ReadString(80);
            this.txtmanv_baolanh_kh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanv_baolanh_kh.Location = new System.Drawing.Point(123, 27);
            this.txtmanv_baolanh_kh.Name = "txtmanv_baolanh_kh";
            this.txtmanv_baolanh_kh.ReadOnly = true;
            this.txtmanv_baolanh_kh.Size = new System.Drawing.Size(251, 21);
            this.txtmanv_baolanh_kh.TabIndex = 253;
            this.txtmanv_baolanh_kh.Click += new System.EventHandler(this.OpenEmployeeSearch);
            // 
            // txttennhanvien_baolanh_kh
            // 
            this.txttennhanvien_baolanh_kh.Border.Class = ResourceStrings.ReadString(80);
            this.txttennhanvien_baolanh_kh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttennhanvien_baolanh_kh.Location = new System.Drawing.Point(123, 49);
            this.txttennhanvien_baolanh_kh.Name = "txttennhanvien_baolanh_kh";
            this.txttennhanvien_baolanh_kh.ReadOnly = true;
            this.txttennhanvien_baolanh_kh.Size = new System.Drawing.Size(251, 21);
            this.txttennhanvien_baolanh_kh.TabIndex = 253;
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(5, 29);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(115, 21);
            this.labelX28.TabIndex = 252;
            this.labelX28.Text = "Mã nhân viên bảo lãnh:";
            // 
            // debtBox
            // 
            this.debtBox.Border.Class = ResourceStrings.ReadString(80);
            this.debtBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.debtBox.Location = new System.Drawing.Point(376, 130);
            this.debtBox.Multiline = true;
            this.debtBox.Name = "debtBox";
            this.debtBox.Size = new System.Drawing.Size(115, 21);
            this.debtBox.TabIndex = 257;
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(5, 198);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(99, 21);
            this.labelX19.TabIndex = 252;
            this.labelX19.Text = ResourceStrings.ReadString(3483);
            // 
            // creditBox
            // 
            this.creditBox.Border.Class = ResourceStrings.ReadString(80);
            this.creditBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.creditBox.Location = new System.Drawing.Point(376, 211);
            this.creditBox.Name = "creditBox";
            this.creditBox.Size = new System.Drawing.Size(115, 21);
            this.creditBox.TabIndex = 257;
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(5, 73);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(115, 21);
            this.labelX25.TabIndex = 252;
            this.labelX25.Text = ResourceStrings.ReadString(4226);
            // 
            // remarkBox
            // 
            this.remarkBox.Border.Class = ResourceStrings.ReadString(80);
            this.remarkBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.remarkBox.Location = new System.Drawing.Point(376, 51);
            this.remarkBox.Name = "remarkBox";
            this.remarkBox.Size = new System.Drawing.Size(115, 21);
            this.remarkBox.TabIndex = 257;
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(5, 136);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(115, 21);
            this.labelX21.TabIndex = 245;
            this.labelX21.Text = "Số tiền khách nợ:";
            // 
            // extraBox
            // 
            this.extraBox.Border.Class = ResourceStrings.ReadString(80);
            this.extraBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.extraBox.Location = new System.Drawing.Point(123, 135);
            this.extraBox.Name = "extraBox";
            this.extraBox.Size = new System.Drawing.Size(251, 21);
            this.extraBox.TabIndex = 253;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(5, 157);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(115, 21);
            this.labelX12.TabIndex = 264;
            this.labelX12.Text = "Ghi chú nợ:";
            // 
            // ReportViewer
            // 
            this.ReportViewer.ActiveViewIndex = -1;
            this.ReportViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReportViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.ReportViewer.Location = new System.Drawing.Point(123, 157);
            this.ReportViewer.Name = "ReportViewer";
            this.ReportViewer.Size = new System.Drawing.Size(251, 21);
            this.ReportViewer.TabIndex = 288;
            this.ReportViewer.Visible = false;
            // 
            // detailPanel
            // 
            this.detailPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.detailPanel.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
            this.detailPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.detailPanel.Controls.Add(this.labelX17);
            this.detailPanel.Controls.Add(this.labelX13);
            this.detailPanel.Controls.Add(this.detailBoxTwo);
            this.detailPanel.Controls.Add(this.txtmanv_baolanh);
            this.detailPanel.Controls.Add(this.txthotennv);
            this.detailPanel.Controls.Add(this.labelX7);
            this.detailPanel.Controls.Add(this.txtsotienchophepkyno);
            this.detailPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.detailPanel.Location = new System.Drawing.Point(0, 941);
            this.detailPanel.Name = "detailPanel";
            this.detailPanel.Size = new System.Drawing.Size(767, 243);
            this.detailPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.detailPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.detailPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.detailPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.detailPanel.Style.GradientAngle = 90;
            this.detailPanel.TabIndex = 280;
            this.detailPanel.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.detailPanel.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.detailPanel.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedOuter;
            this.detailPanel.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.detailPanel.TitleStyle.GradientAngle = 90;
            this.detailPanel.TitleText = ResourceStrings.ReadString(199940);
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(4, 119);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(120, 21);
            this.labelX17.TabIndex = 264;
            this.labelX17.Text = ResourceStrings.ReadString(3483);
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(4, 5);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(120, 21);
            this.labelX13.TabIndex = 264;
            this.labelX13.Text = "Mã khách (L):";
            // 
            // detailBoxTwo
            // 
            this.detailBoxTwo.Border.Class = ResourceStrings.ReadString(80);
            this.detailBoxTwo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.detailBoxTwo.Location = new System.Drawing.Point(124, 113);
            this.detailBoxTwo.Multiline = true;
            this.detailBoxTwo.Name = "detailBoxTwo";
            this.detailBoxTwo.Size = new System.Drawing.Size(300, 21);
            this.detailBoxTwo.TabIndex = 280;
            // 
            // txtmanv_baolanh
            // 
            this.txtmanv_baolanh.Border.Class = ResourceStrings.ReadString(80);
            this.txtmanv_baolanh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanv_baolanh.Location = new System.Drawing.Point(124, 134);
            this.txtmanv_baolanh.Name = "txtmanv_baolanh";
            this.txtmanv_baolanh.ReadOnly = true;
            this.txtmanv_baolanh.Size = new System.Drawing.Size(300, 21);
            this.txtmanv_baolanh.TabIndex = 263;
            this.txtmanv_baolanh.TextChanged += new System.EventHandler(this.OnAllowedAmountChanged);
            this.txtmanv_baolanh.Click += new System.EventHandler(this.OnFindEmployeeClick);
            // 
            // txthotennv
            // 
            this.txthotennv.Border.Class = ResourceStrings.ReadString(80);
            this.txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthotennv.Location = new System.Drawing.Point(124, 155);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.ReadOnly = true;
            this.txthotennv.Size = new System.Drawing.Size(300, 21);
            this.txthotennv.TabIndex = 263;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(5, 7);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(120, 21);
            this.labelX7.TabIndex = 252;
            this.labelX7.Text = ResourceStrings.ReadString(199940);
            // 
            // txtsotienchophepkyno
            // 
            this.txtsotienchophepkyno.Border.Class = ResourceStrings.ReadString(80);
            this.txtsotienchophepkyno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsotienchophepkyno.Location = new System.Drawing.Point(502, 181);
            this.txtsotienchophepkyno.Name = "txtsotienchophepkyno";
            this.txtsotienchophepkyno.ReadOnly = true;
            this.txtsotienchophepkyno.Size = new System.Drawing.Size(96, 21);
            this.txtsotienchophepkyno.TabIndex = 285;
            // 
            // txttongtienkhachtra
            // 
            this.txttongtienkhachtra.Border.Class = ResourceStrings.ReadString(80);
            this.txttongtienkhachtra.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttongtienkhachtra.Location = new System.Drawing.Point(502, 159);
            this.txttongtienkhachtra.Name = "txttongtienkhachtra";
            this.txttongtienkhachtra.ReadOnly = true;
            this.txttongtienkhachtra.Size = new System.Drawing.Size(97, 21);
            this.txttongtienkhachtra.TabIndex = 283;
            this.txttongtienkhachtra.Text = "0";
            this.txttongtienkhachtra.TextChanged += new System.EventHandler(this.OnPaidAmountChanged2);
            // 
            // dt_ngayghino
            // 
            this.dt_ngayghino.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_ngayghino.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngayghino.ButtonClear.Shortcut = DevComponents.DotNetBar.eShortcut.F11;
            this.dt_ngayghino.ButtonClear.Visible = true;
            this.dt_ngayghino.CustomFormat = ResourceStrings.ReadString(12954);
            this.dt_ngayghino.Enabled = false;
            this.dt_ngayghino.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_ngayghino.IsPopupCalendarOpen = false;
            this.dt_ngayghino.Location = new System.Drawing.Point(124, 26);
            this.dt_ngayghino.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dt_ngayghino.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngayghino.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_ngayghino.MonthCalendar.ClearButtonVisible = true;
            this.dt_ngayghino.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_ngayghino.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngayghino.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_ngayghino.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_ngayghino.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_ngayghino.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_ngayghino.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngayghino.MonthCalendar.DisplayMonth = new System.DateTime(2019, 3, 1, 0, 0, 0, 0);
            this.dt_ngayghino.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_ngayghino.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dt_ngayghino.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_ngayghino.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngayghino.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_ngayghino.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngayghino.MonthCalendar.TodayButtonVisible = true;
            this.dt_ngayghino.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_ngayghino.Name = "dt_ngayghino";
            this.dt_ngayghino.Size = new System.Drawing.Size(150, 21);
            this.dt_ngayghino.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_ngayghino.TabIndex = 287;
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(5, 25);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(94, 21);
            this.labelX26.TabIndex = 285;
            this.labelX26.Text = "Ngày ghi nợ:";
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(384, 137);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(113, 21);
            this.labelX23.TabIndex = 282;
            this.labelX23.Text = "Tổng tiền khách trả:";
            // 
            // frmhoadon_dieuchinh_thanhtoan
            // 
            this.ClientSize = new System.Drawing.Size(767, 241);
            this.Controls.Add(this.staffPanel);
            this.Controls.Add(this.customerPanel);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmhoadon_dieuchinh_thanhtoan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ResourceStrings.ReadString(25617);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.customerPanel.ResumeLayout(false);
            this.staffPanel.ResumeLayout(false);
            this.sidePanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.GrpDebtDetails.ResumeLayout(false);
            this.summaryGroup.ResumeLayout(false);
            this.GrpPaymentDetails.ResumeLayout(false);
            this.extraPanel.ResumeLayout(false);
            this.detailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngayghino)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
