namespace PellaLio.Admin
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmnhacungcap : OfficeForm
    {
        private GroupPanel grpHeader;
        private PictureBox picIcon;
        private ButtonX btnRefresh;
        private ButtonX btnDelete;
        private ButtonX btnEdit;
        private LabelX lblTitle;
        public LabelX lb_manv;
        private ButtonX btnAdd;
        public LabelX lb_hotennv;
        private GroupPanel grpBottom;
        private GroupPanel grpList;
        private DataGridViewX dgvSuppliers;
        public string IDNV;
        public string ID_CHUCNANG;
        private IContainer components = null;
        private ConnectionSettings connection = new ConnectionSettings();

        public frmnhacungcap()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if ((!disposing ? Support.Constants.ReadConstant(173216) : (this.components == null ? 1 : 0)) == 0)
            {
                Support.IrisKey.ReleaseComponents(this.components);
            }
            Support.PineCell.BaseDispose(this, disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle columnHeadersStyle = Support.WillowHolder.NewCellStyle();
            DataGridViewCellStyle defaultCellStyle = Support.WillowHolder.NewCellStyle();
            DataGridViewCellStyle style = Support.WillowHolder.NewCellStyle();
            this.grpHeader = Support.DeltaAnchor.NewGroupPanel();
            this.picIcon = Support.AlphaMarker.NewPictureBox();
            this.btnRefresh = Support.VioletBeacon.NewButton();
            this.btnDelete = Support.VioletBeacon.NewButton();
            this.btnEdit = Support.VioletBeacon.NewButton();
            this.lblTitle = Support.JuniperPort.NewLabel();
            this.lb_manv = Support.JuniperPort.NewLabel();
            this.btnAdd = Support.VioletBeacon.NewButton();
            this.lb_hotennv = Support.JuniperPort.NewLabel();
            this.grpBottom = Support.DeltaAnchor.NewGroupPanel();
            this.grpList = Support.DeltaAnchor.NewGroupPanel();
            this.dgvSuppliers = Support.IrisHolder.NewDataGrid();
            Support.InstanceHolder15.SuspendLayout(this.grpHeader);
            Support.TundraGate.BeginInit(this.picIcon);
            Support.InstanceHolder15.SuspendLayout(this.grpBottom);
            Support.InstanceHolder15.SuspendLayout(this.grpList);
            Support.TundraGate.BeginInit(this.dgvSuppliers);
            Support.InstanceHolder15.SuspendFormLayout(this);
            Support.InstanceHolder14.SetCanvasColor(this.grpHeader, Support.SableGate.ControlColor());
            Support.WillowCore.SetColorSchemeStyle(this.grpHeader, (eDotNetBarStyle)Support.Constants.ReadConstant(173220));
            Support.AlphaPin.AddControl(Support.PinePin.GetControls(this.grpHeader), this.picIcon);
            Support.AlphaPin.AddControl(Support.PinePin.GetControls(this.grpHeader), this.btnRefresh);
            Support.AlphaPin.AddControl(Support.PinePin.GetControls(this.grpHeader), this.btnDelete);
            Support.AlphaPin.AddControl(Support.PinePin.GetControls(this.grpHeader), this.btnEdit);
            Support.AlphaPin.AddControl(Support.PinePin.GetControls(this.grpHeader), this.lblTitle);
            Support.AlphaPin.AddControl(Support.PinePin.GetControls(this.grpHeader), this.lb_manv);
            Support.AlphaPin.AddControl(Support.PinePin.GetControls(this.grpHeader), this.btnAdd);
            Support.AlphaPin.AddControl(Support.PinePin.GetControls(this.grpHeader), this.lb_hotennv);
            Support.IrisMarker.SetDisabledBackColor(this.grpHeader, Color.Empty);
            Support.HarborCore.SetDock(this.grpHeader, (DockStyle)Support.Constants.ReadConstant(173224));
            Support.RavenGate.SetLocation(this.grpHeader, new Point(Support.Constants.ReadConstant(173228), Support.Constants.ReadConstant(173232)));
            Support.XenonSlot.SetName(this.grpHeader, Support.ResourceStrings.ReadString(142));
            Support.InstanceHolder13.SetSize(this.grpHeader, new Size(Support.Constants.ReadConstant(173236), Support.Constants.ReadConstant(173240)));
            Support.QuartzPin.SetBackColor2SchemePart(Support.HarborLedger.GetStyle(this.grpHeader), (eColorSchemePart)Support.Constants.ReadConstant(173244));
            Support.BravoPin.SetBackColor(Support.HarborLedger.GetStyle(this.grpHeader), Support.Constants.ReadConstant(173248));
            Support.EmberGate.SetBackColorSchemePart(Support.HarborLedger.GetStyle(this.grpHeader), (eColorSchemePart)Support.Constants.ReadConstant(173252));
            Support.OnyxToken.SetBorderBottom(Support.HarborLedger.GetStyle(this.grpHeader), (eStyleBorderType)Support.Constants.ReadConstant(173256));
            Support.AlphaToken.SetBorderBottomColor(Support.HarborLedger.GetStyle(this.grpHeader), Support.Constants.ReadConstant(173260));
            Support.KestrelSlot.SetBorderColorSchemePart(Support.HarborLedger.GetStyle(this.grpHeader), (eColorSchemePart)Support.Constants.ReadConstant(173264));
            Support.UmberCache.SetBorderLeft(Support.HarborLedger.GetStyle(this.grpHeader), (eStyleBorderType)Support.Constants.ReadConstant(173268));
            Support.GaleCache.SetBorderLeftColor(Support.HarborLedger.GetStyle(this.grpHeader), Support.Constants.ReadConstant(173272));
            Support.QuartzHolder.SetBorderRight(Support.HarborLedger.GetStyle(this.grpHeader), (eStyleBorderType)Support.Constants.ReadConstant(173276));
            Support.CedarHolder.SetBorderRightColor(Support.HarborLedger.GetStyle(this.grpHeader), Support.Constants.ReadConstant(173280));
            Support.JuniperKey.SetBorderTop(Support.HarborLedger.GetStyle(this.grpHeader), (eStyleBorderType)Support.Constants.ReadConstant(173284));
            Support.QuartzCell.SetBorderTopColor(Support.HarborLedger.GetStyle(this.grpHeader), Support.Constants.ReadConstant(173288));
            Support.BravoCell.SetBorderColor(Support.HarborLedger.GetStyle(this.grpHeader), Support.Constants.ReadConstant(173292));
            Support.HarborPort.SetCornerType(Support.HarborLedger.GetStyle(this.grpHeader), (eCornerType)Support.Constants.ReadConstant(173296));
            Support.LumenProbe.SetTextAlignment(Support.HarborLedger.GetStyle(this.grpHeader), (eStyleTextAlignment)Support.Constants.ReadConstant(173300));
            Support.VioletLedger.SetTextColorSchemePart(Support.HarborLedger.GetStyle(this.grpHeader), (eColorSchemePart)Support.Constants.ReadConstant(173304));
            Support.RavenMarker.SetTextLineAlignment(Support.HarborLedger.GetStyle(this.grpHeader), (eStyleTextAlignment)Support.Constants.ReadConstant(173308));
            Support.HarborPort.SetCornerType(Support.DeltaMarker.GetMouseOverStyle(this.grpHeader), (eCornerType)Support.Constants.ReadConstant(173312));
            Support.HarborPort.SetCornerType(Support.NovaVault.GetMouseDownStyle(this.grpHeader), (eCornerType)Support.Constants.ReadConstant(173316));
            Support.VioletCore.SetTabIndex(this.grpHeader, Support.Constants.ReadConstant(173320));
            Support.LumenLens.SetBackColor(this.picIcon, Support.BravoAnchor.TransparentColor());
            Support.EmberPort.SetBackgroundImage(this.picIcon, Support.StaticHolder319.GetImage());
            Support.InstanceHolder24.SetBackgroundImageLayout(this.picIcon, (ImageLayout)Support.Constants.ReadConstant(173324));
            Support.HarborCore.SetDock(this.picIcon, (DockStyle)Support.Constants.ReadConstant(173328));
            Support.RavenGate.SetLocation(this.picIcon, new Point(Support.Constants.ReadConstant(173332), Support.Constants.ReadConstant(173336)));
            Support.XenonSlot.SetName(this.picIcon, Support.ResourceStrings.ReadString(25715));
            Support.InstanceHolder13.SetSize(this.picIcon, new Size(Support.Constants.ReadConstant(173340), Support.Constants.ReadConstant(173344)));
            Support.InstanceHolder09.SetPictureTabIndex(this.picIcon, Support.Constants.ReadConstant(173348));
            Support.RavenCore.SetTabStop(this.picIcon, Support.Constants.ReadConstant(173352) != 0);
            Support.FjordGate.SetAccessibleRole(this.btnRefresh, (AccessibleRole)Support.Constants.ReadConstant(173356));
            Support.PineToken.SetColorTable(this.btnRefresh, (eButtonColor)Support.Constants.ReadConstant(173360));
            Support.HarborCore.SetDock(this.btnRefresh, (DockStyle)Support.Constants.ReadConstant(173364));
            Support.RavenGate.SetLocation(this.btnRefresh, new Point(Support.Constants.ReadConstant(173368), Support.Constants.ReadConstant(173372)));
            Support.XenonSlot.SetName(this.btnRefresh, Support.ResourceStrings.ReadString(9331));
            Support.InstanceHolder13.SetSize(this.btnRefresh, new Size(Support.Constants.ReadConstant(173376), Support.Constants.ReadConstant(173380)));
            Support.IrisPort.SetButtonStyle(this.btnRefresh, (eDotNetBarStyle)Support.Constants.ReadConstant(173384));
            Support.VioletCore.SetTabIndex(this.btnRefresh, Support.Constants.ReadConstant(173388));
            Support.TundraCache.SetText(this.btnRefresh, Support.ResourceStrings.ReadString(9350));
            Support.BravoToken.AddClick(this.btnRefresh, new EventHandler(this.btnRefresh_Click));
            Support.FjordGate.SetAccessibleRole(this.btnDelete, (AccessibleRole)Support.Constants.ReadConstant(173392));
            Support.PineToken.SetColorTable(this.btnDelete, (eButtonColor)Support.Constants.ReadConstant(173396));
            Support.HarborCore.SetDock(this.btnDelete, (DockStyle)Support.Constants.ReadConstant(173400));
            Support.HarborMarker.SetEnabled(this.btnDelete, Support.Constants.ReadConstant(173404) != 0);
            Support.RavenGate.SetLocation(this.btnDelete, new Point(Support.Constants.ReadConstant(173408), Support.Constants.ReadConstant(173412)));
            Support.XenonSlot.SetName(this.btnDelete, Support.ResourceStrings.ReadString(8586));
            Support.InstanceHolder13.SetSize(this.btnDelete, new Size(Support.Constants.ReadConstant(173416), Support.Constants.ReadConstant(173420)));
            Support.IrisPort.SetButtonStyle(this.btnDelete, (eDotNetBarStyle)Support.Constants.ReadConstant(173424));
            Support.VioletCore.SetTabIndex(this.btnDelete, Support.Constants.ReadConstant(173428));
            Support.TundraCache.SetText(this.btnDelete, Support.ResourceStrings.ReadString(9075));
            Support.BravoToken.AddClick(this.btnDelete, new EventHandler(this.btnDelete_Click));
            Support.FjordGate.SetAccessibleRole(this.btnEdit, (AccessibleRole)Support.Constants.ReadConstant(173432));
            Support.PineToken.SetColorTable(this.btnEdit, (eButtonColor)Support.Constants.ReadConstant(173436));
            Support.HarborCore.SetDock(this.btnEdit, (DockStyle)Support.Constants.ReadConstant(173440));
            Support.HarborMarker.SetEnabled(this.btnEdit, Support.Constants.ReadConstant(173444) != 0);
            Support.RavenGate.SetLocation(this.btnEdit, new Point(Support.Constants.ReadConstant(173448), Support.Constants.ReadConstant(173452)));
            Support.XenonSlot.SetName(this.btnEdit, Support.ResourceStrings.ReadString(8599));
            Support.InstanceHolder13.SetSize(this.btnEdit, new Size(Support.Constants.ReadConstant(173456), Support.Constants.ReadConstant(173460)));
            Support.IrisPort.SetButtonStyle(this.btnEdit, (eDotNetBarStyle)Support.Constants.ReadConstant(173464));
            Support.VioletCore.SetTabIndex(this.btnEdit, Support.Constants.ReadConstant(173468));
            Support.TundraCache.SetText(this.btnEdit, Support.ResourceStrings.ReadString(8913));
            Support.BravoToken.AddClick(this.btnEdit, new EventHandler(this.btnEdit_Click));
            Support.HarborPort.SetCornerType(Support.VioletPort.GetBackgroundStyle(this.lblTitle), (eCornerType)Support.Constants.ReadConstant(173472));
            Support.RavenGate.SetLocation(this.lblTitle, new Point(Support.Constants.ReadConstant(173476), Support.Constants.ReadConstant(173480)));
            Support.XenonSlot.SetName(this.lblTitle, Support.ResourceStrings.ReadString(165));
            Support.InstanceHolder13.SetSize(this.lblTitle, new Size(Support.Constants.ReadConstant(173484), Support.Constants.ReadConstant(173488)));
            Support.VioletCore.SetTabIndex(this.lblTitle, Support.Constants.ReadConstant(173492));
            Support.SingletonHolder258.SetAutoSize(this.lb_manv, Support.Constants.ReadConstant(173496) != 0);
            Support.LumenLens.SetBackColor(this.lb_manv, Support.BravoAnchor.TransparentColor());
            Support.HarborPort.SetCornerType(Support.VioletPort.GetBackgroundStyle(this.lb_manv), (eCornerType)Support.Constants.ReadConstant(173500));
            Support.HarborCore.SetDock(this.lb_manv, (DockStyle)Support.Constants.ReadConstant(173504));
            Support.SableLens.SetFont(this.lb_manv, Support.VioletAnchor.NewFont(Support.ResourceStrings.ReadString(9105), Support.Constants.ReadSingle(173508), (FontStyle)Support.Constants.ReadConstant(173512), (GraphicsUnit)Support.Constants.ReadConstant(173516), (byte)Support.Constants.ReadConstant(173520)));
            Support.RavenGate.SetLocation(this.lb_manv, new Point(Support.Constants.ReadConstant(173524), Support.Constants.ReadConstant(173528)));
            Support.XenonSlot.SetName(this.lb_manv, Support.ResourceStrings.ReadString(99563));
            Support.InstanceHolder13.SetSize(this.lb_manv, new Size(Support.Constants.ReadConstant(173532), Support.Constants.ReadConstant(173536)));
            Support.VioletCore.SetTabIndex(this.lb_manv, Support.Constants.ReadConstant(173540));
            Support.TundraCache.SetText(this.lb_manv, Support.ResourceStrings.ReadString(99578));
            Support.FjordGate.SetAccessibleRole(this.btnAdd, (AccessibleRole)Support.Constants.ReadConstant(173544));
            Support.PineToken.SetColorTable(this.btnAdd, (eButtonColor)Support.Constants.ReadConstant(173548));
            Support.HarborCore.SetDock(this.btnAdd, (DockStyle)Support.Constants.ReadConstant(173552));
            Support.HarborMarker.SetEnabled(this.btnAdd, Support.Constants.ReadConstant(173556) != 0);
            Support.RavenGate.SetLocation(this.btnAdd, new Point(Support.Constants.ReadConstant(173560), Support.Constants.ReadConstant(173564)));
            Support.XenonSlot.SetName(this.btnAdd, Support.ResourceStrings.ReadString(8573));
            Support.InstanceHolder13.SetSize(this.btnAdd, new Size(Support.Constants.ReadConstant(173568), Support.Constants.ReadConstant(173572)));
            Support.IrisPort.SetButtonStyle(this.btnAdd, (eDotNetBarStyle)Support.Constants.ReadConstant(173576));
            Support.VioletCore.SetTabIndex(this.btnAdd, Support.Constants.ReadConstant(173580));
            Support.TundraCache.SetText(this.btnAdd, Support.ResourceStrings.ReadString(8897));
            Support.BravoToken.AddClick(this.btnAdd, new EventHandler(this.btnAdd_Click));
            Support.SingletonHolder258.SetAutoSize(this.lb_hotennv, Support.Constants.ReadConstant(173584) != 0);
            Support.LumenLens.SetBackColor(this.lb_hotennv, Support.BravoAnchor.TransparentColor());
            Support.HarborPort.SetCornerType(Support.VioletPort.GetBackgroundStyle(this.lb_hotennv), (eCornerType)Support.Constants.ReadConstant(173588));
            Support.HarborCore.SetDock(this.lb_hotennv, (DockStyle)Support.Constants.ReadConstant(173592));
            Support.SableLens.SetFont(this.lb_hotennv, Support.VioletAnchor.NewFont(Support.ResourceStrings.ReadString(9105), Support.Constants.ReadSingle(173596), (FontStyle)Support.Constants.ReadConstant(173600), (GraphicsUnit)Support.Constants.ReadConstant(173604), (byte)Support.Constants.ReadConstant(173608)));
            Support.RavenGate.SetLocation(this.lb_hotennv, new Point(Support.Constants.ReadConstant(173612), Support.Constants.ReadConstant(173616)));
            Support.XenonSlot.SetName(this.lb_hotennv, Support.ResourceStrings.ReadString(99587));
            Support.InstanceHolder13.SetSize(this.lb_hotennv, new Size(Support.Constants.ReadConstant(173620), Support.Constants.ReadConstant(173624)));
            Support.VioletCore.SetTabIndex(this.lb_hotennv, Support.Constants.ReadConstant(173628));
            Support.TundraCache.SetText(this.lb_hotennv, Support.ResourceStrings.ReadString(99608));
            Support.InstanceHolder14.SetCanvasColor(this.grpBottom, Support.SableGate.ControlColor());
            Support.WillowCore.SetColorSchemeStyle(this.grpBottom, (eDotNetBarStyle)Support.Constants.ReadConstant(173632));
            Support.AlphaPin.AddControl(Support.PinePin.GetControls(this.grpBottom), this.grpList);
            Support.IrisMarker.SetDisabledBackColor(this.grpBottom, Color.Empty);
            Support.HarborCore.SetDock(this.grpBottom, (DockStyle)Support.Constants.ReadConstant(173636));
            Support.RavenGate.SetLocation(this.grpBottom, new Point(Support.Constants.ReadConstant(173640), Support.Constants.ReadConstant(173644)));
            Support.XenonSlot.SetName(this.grpBottom, Support.ResourceStrings.ReadString(1));
            Support.InstanceHolder13.SetSize(this.grpBottom, new Size(Support.Constants.ReadConstant(173648), Support.Constants.ReadConstant(173652)));
            Support.QuartzPin.SetBackColor2SchemePart(Support.HarborLedger.GetStyle(this.grpBottom), (eColorSchemePart)Support.Constants.ReadConstant(173656));
            Support.BravoPin.SetBackColor(Support.HarborLedger.GetStyle(this.grpBottom), Support.Constants.ReadConstant(173660));
            Support.EmberGate.SetBackColorSchemePart(Support.HarborLedger.GetStyle(this.grpBottom), (eColorSchemePart)Support.Constants.ReadConstant(173664));
            Support.OnyxToken.SetBorderBottom(Support.HarborLedger.GetStyle(this.grpBottom), (eStyleBorderType)Support.Constants.ReadConstant(173668));
            Support.AlphaToken.SetBorderBottomColor(Support.HarborLedger.GetStyle(this.grpBottom), Support.Constants.ReadConstant(173672));
            Support.KestrelSlot.SetBorderColorSchemePart(Support.HarborLedger.GetStyle(this.grpBottom), (eColorSchemePart)Support.Constants.ReadConstant(173676));
            Support.UmberCache.SetBorderLeft(Support.HarborLedger.GetStyle(this.grpBottom), (eStyleBorderType)Support.Constants.ReadConstant(173680));
            Support.GaleCache.SetBorderLeftColor(Support.HarborLedger.GetStyle(this.grpBottom), Support.Constants.ReadConstant(173684));
            Support.QuartzHolder.SetBorderRight(Support.HarborLedger.GetStyle(this.grpBottom), (eStyleBorderType)Support.Constants.ReadConstant(173688));
            Support.CedarHolder.SetBorderRightColor(Support.HarborLedger.GetStyle(this.grpBottom), Support.Constants.ReadConstant(173692));
            Support.JuniperKey.SetBorderTop(Support.HarborLedger.GetStyle(this.grpBottom), (eStyleBorderType)Support.Constants.ReadConstant(173696));
            Support.QuartzCell.SetBorderTopColor(Support.HarborLedger.GetStyle(this.grpBottom), Support.Constants.ReadConstant(173700));
            Support.BravoCell.SetBorderColor(Support.HarborLedger.GetStyle(this.grpBottom), Support.Constants.ReadConstant(173704));
            Support.HarborPort.SetCornerType(Support.HarborLedger.GetStyle(this.grpBottom), (eCornerType)Support.Constants.ReadConstant(173708));
            Support.LumenProbe.SetTextAlignment(Support.HarborLedger.GetStyle(this.grpBottom), (eStyleTextAlignment)Support.Constants.ReadConstant(173712));
            Support.VioletLedger.SetTextColorSchemePart(Support.HarborLedger.GetStyle(this.grpBottom), (eColorSchemePart)Support.Constants.ReadConstant(173716));
            Support.RavenMarker.SetTextLineAlignment(Support.HarborLedger.GetStyle(this.grpBottom), (eStyleTextAlignment)Support.Constants.ReadConstant(173720));
            Support.HarborPort.SetCornerType(Support.DeltaMarker.GetMouseOverStyle(this.grpBottom), (eCornerType)Support.Constants.ReadConstant(173724));
            Support.HarborPort.SetCornerType(Support.NovaVault.GetMouseDownStyle(this.grpBottom), (eCornerType)Support.Constants.ReadConstant(173728));
            Support.VioletCore.SetTabIndex(this.grpBottom, Support.Constants.ReadConstant(173732));
            Support.LumenLens.SetBackColor(this.grpList, Support.BravoAnchor.TransparentColor());
            Support.InstanceHolder14.SetCanvasColor(this.grpList, Support.SableGate.ControlColor());
            Support.WillowCore.SetColorSchemeStyle(this.grpList, (eDotNetBarStyle)Support.Constants.ReadConstant(173736));
            Support.AlphaPin.AddControl(Support.PinePin.GetControls(this.grpList), this.dgvSuppliers);
            Support.IrisMarker.SetDisabledBackColor(this.grpList, Color.Empty);
            Support.HarborCore.SetDock(this.grpList, (DockStyle)Support.Constants.ReadConstant(173740));
            Support.RavenGate.SetLocation(this.grpList, new Point(Support.Constants.ReadConstant(173744), Support.Constants.ReadConstant(173748)));
            Support.XenonSlot.SetName(this.grpList, Support.ResourceStrings.ReadString(9082));
            Support.InstanceHolder13.SetSize(this.grpList, new Size(Support.Constants.ReadConstant(173752), Support.Constants.ReadConstant(173756)));
            Support.QuartzPin.SetBackColor2SchemePart(Support.HarborLedger.GetStyle(this.grpList), (eColorSchemePart)Support.Constants.ReadConstant(173760));
            Support.BravoPin.SetBackColor(Support.HarborLedger.GetStyle(this.grpList), Support.Constants.ReadConstant(173764));
            Support.EmberGate.SetBackColorSchemePart(Support.HarborLedger.GetStyle(this.grpList), (eColorSchemePart)Support.Constants.ReadConstant(173768));
            Support.OnyxToken.SetBorderBottom(Support.HarborLedger.GetStyle(this.grpList), (eStyleBorderType)Support.Constants.ReadConstant(173772));
            Support.AlphaToken.SetBorderBottomColor(Support.HarborLedger.GetStyle(this.grpList), Support.Constants.ReadConstant(173776));
            Support.KestrelSlot.SetBorderColorSchemePart(Support.HarborLedger.GetStyle(this.grpList), (eColorSchemePart)Support.Constants.ReadConstant(173780));
            Support.UmberCache.SetBorderLeft(Support.HarborLedger.GetStyle(this.grpList), (eStyleBorderType)Support.Constants.ReadConstant(173784));
            Support.GaleCache.SetBorderLeftColor(Support.HarborLedger.GetStyle(this.grpList), Support.Constants.ReadConstant(173788));
            Support.QuartzHolder.SetBorderRight(Support.HarborLedger.GetStyle(this.grpList), (eStyleBorderType)Support.Constants.ReadConstant(173792));
            Support.CedarHolder.SetBorderRightColor(Support.HarborLedger.GetStyle(this.grpList), Support.Constants.ReadConstant(173796));
            Support.JuniperKey.SetBorderTop(Support.HarborLedger.GetStyle(this.grpList), (eStyleBorderType)Support.Constants.ReadConstant(173800));
            Support.QuartzCell.SetBorderTopColor(Support.HarborLedger.GetStyle(this.grpList), Support.Constants.ReadConstant(173804));
            Support.BravoCell.SetBorderColor(Support.HarborLedger.GetStyle(this.grpList), Support.Constants.ReadConstant(173808));
            Support.HarborPort.SetCornerType(Support.HarborLedger.GetStyle(this.grpList), (eCornerType)Support.Constants.ReadConstant(173812));
            Support.LumenProbe.SetTextAlignment(Support.HarborLedger.GetStyle(this.grpList), (eStyleTextAlignment)Support.Constants.ReadConstant(173816));
            Support.VioletLedger.SetTextColorSchemePart(Support.HarborLedger.GetStyle(this.grpList), (eColorSchemePart)Support.Constants.ReadConstant(173820));
            Support.RavenMarker.SetTextLineAlignment(Support.HarborLedger.GetStyle(this.grpList), (eStyleTextAlignment)Support.Constants.ReadConstant(173824));
            Support.HarborPort.SetCornerType(Support.DeltaMarker.GetMouseOverStyle(this.grpList), (eCornerType)Support.Constants.ReadConstant(173828));
            Support.HarborPort.SetCornerType(Support.NovaVault.GetMouseDownStyle(this.grpList), (eCornerType)Support.Constants.ReadConstant(173832));
            Support.VioletCore.SetTabIndex(this.grpList, Support.Constants.ReadConstant(173836));
            Support.WillowCell.SetAllowUserToAddRows(this.dgvSuppliers, Support.Constants.ReadConstant(173840) != 0);
            Support.HarborCell.SetAllowUserToDeleteRows(this.dgvSuppliers, Support.Constants.ReadConstant(173844) != 0);
            Support.RavenProbe.SetAutoSizeColumnsMode(this.dgvSuppliers, (DataGridViewAutoSizeColumnsMode)Support.Constants.ReadConstant(173848));
            Support.LumenBeacon.SetAlignment(columnHeadersStyle, (DataGridViewContentAlignment)Support.Constants.ReadConstant(173852));
            Support.WillowGate.SetCellBackColor(columnHeadersStyle, Support.SableGate.ControlColor());
            Support.HarborAnchor.SetCellFont(columnHeadersStyle, Support.VioletAnchor.NewFont(Support.ResourceStrings.ReadString(9105), Support.Constants.ReadSingle(173856), (FontStyle)Support.Constants.ReadConstant(173860), (GraphicsUnit)Support.Constants.ReadConstant(173864), (byte)Support.Constants.ReadConstant(173868)));
            Support.DeltaLens.SetForeColor(columnHeadersStyle, Support.RavenLens.ControlTextColor());
            Support.XenonGate.SetSelectionBackColor(columnHeadersStyle, Support.NovaPort.HighlightColor());
            Support.InstanceHolder04.SetSelectionForeColor(columnHeadersStyle, Support.RavenLens.ControlTextColor());
            Support.MapleCore.SetWrapMode(columnHeadersStyle, (DataGridViewTriState)Support.Constants.ReadConstant(173872));
            Support.DeltaProbe.SetColumnHeadersStyle(this.dgvSuppliers, columnHeadersStyle);
            Support.NovaLedger.SetColumnHeadersHeightSizeMode(this.dgvSuppliers, (DataGridViewColumnHeadersHeightSizeMode)Support.Constants.ReadConstant(173876));
            Support.LumenBeacon.SetAlignment(defaultCellStyle, (DataGridViewContentAlignment)Support.Constants.ReadConstant(173880));
            Support.WillowGate.SetCellBackColor(defaultCellStyle, Support.XenonMarker.WindowColor());
            Support.HarborAnchor.SetCellFont(defaultCellStyle, Support.VioletAnchor.NewFont(Support.ResourceStrings.ReadString(9105), Support.Constants.ReadSingle(173884), (FontStyle)Support.Constants.ReadConstant(173888), (GraphicsUnit)Support.Constants.ReadConstant(173892), (byte)Support.Constants.ReadConstant(173896)));
            Support.DeltaLens.SetForeColor(defaultCellStyle, Support.RavenLens.ControlTextColor());
            Support.XenonGate.SetSelectionBackColor(defaultCellStyle, Support.NovaPort.HighlightColor());
            Support.InstanceHolder04.SetSelectionForeColor(defaultCellStyle, Support.RavenLens.ControlTextColor());
            Support.MapleCore.SetWrapMode(defaultCellStyle, (DataGridViewTriState)Support.Constants.ReadConstant(173900));
            Support.TundraVault.SetDefaultCellStyle(this.dgvSuppliers, defaultCellStyle);
            Support.HarborCore.SetDock(this.dgvSuppliers, (DockStyle)Support.Constants.ReadConstant(173904));
            Support.MapleHolder.SetEnableHeadersVisualStyles(this.dgvSuppliers, Support.Constants.ReadConstant(173908) != 0);
            Support.PineRelay.SetGridColor(this.dgvSuppliers, Support.FjordVault.ColorFromRgb(Support.Constants.ReadConstant(173912), Support.Constants.ReadConstant(173916), Support.Constants.ReadConstant(173920)));
            Support.RavenGate.SetLocation(this.dgvSuppliers, new Point(Support.Constants.ReadConstant(173924), Support.Constants.ReadConstant(173928)));
            Support.XenonSlot.SetName(this.dgvSuppliers, Support.ResourceStrings.ReadString(58316));
            Support.BravoRelay.SetReadOnly(this.dgvSuppliers, Support.Constants.ReadConstant(173932) != 0);
            Support.LumenBeacon.SetAlignment(style, (DataGridViewContentAlignment)Support.Constants.ReadConstant(173936));
            Support.WillowGate.SetCellBackColor(style, Support.SableGate.ControlColor());
            Support.HarborAnchor.SetCellFont(style, Support.VioletAnchor.NewFont(Support.ResourceStrings.ReadString(9105), Support.Constants.ReadSingle(173940), (FontStyle)Support.Constants.ReadConstant(173944), (GraphicsUnit)Support.Constants.ReadConstant(173948), (byte)Support.Constants.ReadConstant(173952)));
            Support.DeltaLens.SetForeColor(style, Support.RavenLens.ControlTextColor());
            Support.XenonGate.SetSelectionBackColor(style, Support.NovaPort.HighlightColor());
            Support.InstanceHolder04.SetSelectionForeColor(style, Support.RavenLens.ControlTextColor());
            Support.MapleCore.SetWrapMode(style, (DataGridViewTriState)Support.Constants.ReadConstant(173956));
            Support.VioletPin.SetRowHeadersStyle(this.dgvSuppliers, style);
            Support.GalePin.SetSelectionMode(this.dgvSuppliers, (DataGridViewSelectionMode)Support.Constants.ReadConstant(173960));
            Support.InstanceHolder13.SetSize(this.dgvSuppliers, new Size(Support.Constants.ReadConstant(173964), Support.Constants.ReadConstant(173968)));
            Support.VioletCore.SetTabIndex(this.dgvSuppliers, Support.Constants.ReadConstant(173972));
            Support.GaleCore.SetClientSize(this, new Size(Support.Constants.ReadConstant(173976), Support.Constants.ReadConstant(173980)));
            Support.AlphaPin.AddControl(Support.PinePin.GetFormControls(this), this.grpBottom);
            Support.AlphaPin.AddControl(Support.PinePin.GetFormControls(this), this.grpHeader);
            Support.DeltaGate.SetBorderStyle(this, (FormBorderStyle)Support.Constants.ReadConstant(173984));
            Support.XenonSlot.SetFormName(this, Support.ResourceStrings.ReadString(187166));
            Support.TundraCache.SetText(this, Support.ResourceStrings.ReadString(187166));
            Support.FjordCache.AddLoad(this, new EventHandler(this.frmnhacungcap_Load));
            Support.BravoHolder.ResumeLayout(this.grpHeader, Support.Constants.ReadConstant(173988) != 0);
            Support.ControlSorter.PerformLayout(this.grpHeader);
            Support.PineHolder.EndInit(this.picIcon);
            Support.BravoHolder.ResumeLayout(this.grpBottom, Support.Constants.ReadConstant(173992) != 0);
            Support.BravoHolder.ResumeLayout(this.grpList, Support.Constants.ReadConstant(173996) != 0);
            Support.PineHolder.EndInit(this.dgvSuppliers);
            Support.BravoHolder.ResumeFormLayout(this, Support.Constants.ReadConstant(174000) != 0);
        }

        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void LoadSuppliers()
        {
            try
            {
                string cmd = Support.ResourceStrings.ReadString(187193);
                cmd = Support.EmberHolder.Concat(cmd, Support.ResourceStrings.ReadString(187469));
                DataTable table = Support.JuniperLedger.GetTable(this.connection, cmd);
                if ((Support.TundraMarker.RowCount(Support.FjordMarker.GetRows(table)) > Support.Constants.ReadConstant(174004) ? 1 : 0) != Support.Constants.ReadConstant(174008))
                {
                    Support.KestrelCache.SetDataSource(this.dgvSuppliers, table);
                }
                else
                {
                    Support.KestrelCache.SetDataSource(this.dgvSuppliers, null);
                }
            }
            catch (Exception ex)
            {
                DialogResult result = Support.MapleSlot.ShowMessage(Support.CedarToken.GetMessage(ex), Support.ResourceStrings.ReadString(187701));
            }
        }

        private void ApplyPermissions()
        {
            string[] strArray2 = new string[Support.Constants.ReadConstant(174012)];
            strArray2[Support.Constants.ReadConstant(174016)] = Support.ResourceStrings.ReadString(8428);
            strArray2[Support.Constants.ReadConstant(174020)] = EscapeSql(this.ID_CHUCNANG);
            strArray2[Support.Constants.ReadConstant(174024)] = Support.ResourceStrings.ReadString(8519);
            strArray2[Support.Constants.ReadConstant(174028)] = EscapeSql(this.IDNV);
            strArray2[Support.Constants.ReadConstant(174032)] = Support.ResourceStrings.ReadString(2662);
            DataTable table = Support.JuniperLedger.GetTable(this.connection, Support.JuniperBeacon.ConcatAll(strArray2));
            if ((Support.TundraMarker.RowCount(Support.FjordMarker.GetRows(table)) > Support.Constants.ReadConstant(174036) ? 1 : 0) != Support.Constants.ReadConstant(174040))
            {
                string rights = Support.LumenRelay.AsString(Support.OnyxSlot.GetField(Support.PineVault.GetRow(Support.FjordMarker.GetRows(table), Support.Constants.ReadConstant(174044)), Support.ResourceStrings.ReadString(8554)));
                char[] separator = new char[Support.Constants.ReadConstant(174048)];
                separator[Support.Constants.ReadConstant(174052)] = (char)Support.Constants.ReadConstant(174056);
                string[] items = Support.AlphaSlot.Split(rights, separator);
                for (int i = Support.Constants.ReadConstant(174060); i < items.Length; i += Support.Constants.ReadConstant(174088))
                {
                    string str = items[i];
                    if ((Support.WillowBeacon.AreEqual(str, Support.ResourceStrings.ReadString(8573)) ? 1 : 0) != Support.Constants.ReadConstant(174064))
                    {
                        Support.HarborMarker.SetEnabled(this.btnAdd, Support.Constants.ReadConstant(174068) != 0);
                    }
                    if ((Support.WillowBeacon.AreEqual(str, Support.ResourceStrings.ReadString(8586)) ? 1 : 0) != Support.Constants.ReadConstant(174072))
                    {
                        Support.HarborMarker.SetEnabled(this.btnDelete, Support.Constants.ReadConstant(174076) != 0);
                    }
                    if ((Support.WillowBeacon.AreEqual(str, Support.ResourceStrings.ReadString(8599)) ? 1 : 0) != Support.Constants.ReadConstant(174080))
                    {
                        Support.HarborMarker.SetEnabled(this.btnEdit, Support.Constants.ReadConstant(174084) != 0);
                    }
                }
            }
        }

        private void frmnhacungcap_Load(object sender, EventArgs e)
        {
            this.ApplyPermissions();
            this.LoadSuppliers();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.LoadSuppliers();
        }

        private void DeleteSelected()
        {
            for (int i = Support.Constants.ReadConstant(174092); i < Support.SableToken.Count(Support.IrisGate.GetSelectedRows(this.dgvSuppliers)); i += Support.Constants.ReadConstant(174128))
            {
                try
                {
                    string mid = Support.VioletMarker.Concat4(Support.InstanceHolder01.GetText(this.lb_hotennv), Support.ResourceStrings.ReadString(20338), Support.InstanceHolder01.GetText(this.lb_manv), Support.ResourceStrings.ReadString(20343));
                    int id = Support.XenonPin.ToInt(Support.LumenRelay.AsString(Support.UmberPin.GetValue(Support.TundraLens.GetCell(Support.InstanceHolder03.GetCells(Support.InstanceHolder18.GetRowAt(Support.IrisGate.GetSelectedRows(this.dgvSuppliers), i)), Support.ResourceStrings.ReadString(187736)))));
                    object[] list = new object[Support.Constants.ReadConstant(174096)];
                    list[Support.Constants.ReadConstant(174100)] = Support.ResourceStrings.ReadString(187749);
                    list[Support.Constants.ReadConstant(174104)] = EscapeSql(Support.LumenRelay.AsString(mid));
                    list[Support.Constants.ReadConstant(174108)] = Support.ResourceStrings.ReadString(51501);
                    DateTime now = Support.TundraAnchor.Now();
                    list[Support.Constants.ReadConstant(174112)] = Support.FjordAnchor.Format(ref now, Support.ResourceStrings.ReadString(8695));
                    list[Support.Constants.ReadConstant(174116)] = Support.ResourceStrings.ReadString(187872);
                    list[Support.Constants.ReadConstant(174120)] = id;
                    list[Support.Constants.ReadConstant(174124)] = Support.ResourceStrings.ReadString(2662);
                    string _cmd = Support.XenonLedger.ConcatObjects(list);
                    Support.OnyxMarker.Execute(this.connection, _cmd);
                    this.LoadSuppliers();
                }
                catch (Exception exception)
                {
                    DialogResult result = Support.MapleSlot.ShowMessage(Support.CedarToken.GetMessage(exception), Support.ResourceStrings.ReadString(2969));
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmnhacungcap_them fullname = Support.AddFormHolder.Create();
            fullname.fullname = Support.VioletMarker.Concat4(Support.InstanceHolder01.GetText(this.lb_hotennv), Support.ResourceStrings.ReadString(20338), Support.InstanceHolder01.GetText(this.lb_manv), Support.ResourceStrings.ReadString(20343));
            DialogResult result = Support.RavenToken.ShowDialog(fullname);
            this.LoadSuppliers();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            frmnhacungcap_sua sua = Support.StaticHolder181.CreateEditForm();
            try
            {
                int index = Support.OnyxRelay.GetRowIndex(Support.EmberVault.GetCurrentCell(this.dgvSuppliers));
                if ((Support.SableToken.Count(Support.IrisGate.GetSelectedRows(this.dgvSuppliers)) > Support.Constants.ReadConstant(174132) ? 1 : 0) != Support.Constants.ReadConstant(174136))
                {
                    Support.TundraCache.SetText(sua.txtmancc, Support.LumenRelay.AsString(Support.UmberPin.GetValue(Support.TundraLens.GetCell(Support.InstanceHolder03.GetCells(Support.CedarLens.GetRow(Support.QuartzLens.GetRows(this.dgvSuppliers), index)), Support.ResourceStrings.ReadString(187736)))));
                    Support.TundraCache.SetText(sua.txttenncc, Support.LumenRelay.AsString(Support.UmberPin.GetValue(Support.TundraLens.GetCell(Support.InstanceHolder03.GetCells(Support.CedarLens.GetRow(Support.QuartzLens.GetRows(this.dgvSuppliers), index)), Support.ResourceStrings.ReadString(187903)))));
                    Support.TundraCache.SetText(sua.txtnguoidaidien, Support.LumenRelay.AsString(Support.UmberPin.GetValue(Support.TundraLens.GetCell(Support.InstanceHolder03.GetCells(Support.CedarLens.GetRow(Support.QuartzLens.GetRows(this.dgvSuppliers), index)), Support.ResourceStrings.ReadString(115454)))));
                    Support.TundraCache.SetText(sua.txtdiachi, Support.LumenRelay.AsString(Support.UmberPin.GetValue(Support.TundraLens.GetCell(Support.InstanceHolder03.GetCells(Support.CedarLens.GetRow(Support.QuartzLens.GetRows(this.dgvSuppliers), index)), Support.ResourceStrings.ReadString(103867)))));
                    Support.TundraCache.SetText(sua.txtsdt, Support.LumenRelay.AsString(Support.UmberPin.GetValue(Support.TundraLens.GetCell(Support.InstanceHolder03.GetCells(Support.CedarLens.GetRow(Support.QuartzLens.GetRows(this.dgvSuppliers), index)), Support.ResourceStrings.ReadString(30632)))));
                    Support.TundraCache.SetText(sua.txtfax, Support.LumenRelay.AsString(Support.UmberPin.GetValue(Support.TundraLens.GetCell(Support.InstanceHolder03.GetCells(Support.CedarLens.GetRow(Support.QuartzLens.GetRows(this.dgvSuppliers), index)), Support.ResourceStrings.ReadString(115571)))));
                    Support.TundraCache.SetText(sua.txtemail, Support.LumenRelay.AsString(Support.UmberPin.GetValue(Support.TundraLens.GetCell(Support.InstanceHolder03.GetCells(Support.CedarLens.GetRow(Support.QuartzLens.GetRows(this.dgvSuppliers), index)), Support.ResourceStrings.ReadString(115665)))));
                    Support.TundraCache.SetText(sua.txtweb, Support.LumenRelay.AsString(Support.UmberPin.GetValue(Support.TundraLens.GetCell(Support.InstanceHolder03.GetCells(Support.CedarLens.GetRow(Support.QuartzLens.GetRows(this.dgvSuppliers), index)), Support.ResourceStrings.ReadString(115676)))));
                    Support.TundraCache.SetText(sua.txtmasothue, Support.LumenRelay.AsString(Support.UmberPin.GetValue(Support.TundraLens.GetCell(Support.InstanceHolder03.GetCells(Support.CedarLens.GetRow(Support.QuartzLens.GetRows(this.dgvSuppliers), index)), Support.ResourceStrings.ReadString(115578)))));
                    Support.TundraCache.SetText(sua.txtsotaikhoan, Support.LumenRelay.AsString(Support.UmberPin.GetValue(Support.TundraLens.GetCell(Support.InstanceHolder03.GetCells(Support.CedarLens.GetRow(Support.QuartzLens.GetRows(this.dgvSuppliers), index)), Support.ResourceStrings.ReadString(115748)))));
                    Support.TundraCache.SetText(sua.txtmotai, Support.LumenRelay.AsString(Support.UmberPin.GetValue(Support.TundraLens.GetCell(Support.InstanceHolder03.GetCells(Support.CedarLens.GetRow(Support.QuartzLens.GetRows(this.dgvSuppliers), index)), Support.ResourceStrings.ReadString(115691)))));
                    Support.EmberToken.SetChecked(sua.chk_sudung, Support.StaticHolder449.ToBool(Support.LumenRelay.AsString(Support.UmberPin.GetValue(Support.TundraLens.GetCell(Support.InstanceHolder03.GetCells(Support.CedarLens.GetRow(Support.QuartzLens.GetRows(this.dgvSuppliers), index)), Support.ResourceStrings.ReadString(136708))))));
                }
                sua.fullname = Support.VioletMarker.Concat4(Support.InstanceHolder01.GetText(this.lb_hotennv), Support.ResourceStrings.ReadString(20338), Support.InstanceHolder01.GetText(this.lb_manv), Support.ResourceStrings.ReadString(20343));
                DialogResult result = Support.RavenToken.ShowDialog(sua);
                this.LoadSuppliers();
            }
            catch (Exception exception)
            {
                DialogResult result2 = Support.MapleSlot.ShowMessage(Support.CedarToken.GetMessage(exception), Support.ResourceStrings.ReadString(8920));
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if ((Support.SableToken.Count(Support.IrisGate.GetSelectedRows(this.dgvSuppliers)) > Support.Constants.ReadConstant(174140) ? 1 : 0) != Support.Constants.ReadConstant(174144))
            {
                DialogResult result = Support.PineProbe.ShowQuestion(Support.ResourceStrings.ReadString(8973), Support.ResourceStrings.ReadString(9052), (MessageBoxButtons)Support.Constants.ReadConstant(174148));
                if (((int)result == Support.Constants.ReadConstant(174152) ? 1 : 0) != Support.Constants.ReadConstant(174156))
                {
                    this.DeleteSelected();
                }
            }
        }
    }
}
