using Support;

namespace PellaLio
{
    public partial class frmMain : DevComponents.DotNetBar.RibbonForm
    {
        private void InitializeRibbonComponents()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.ribbonControl1 = new DevComponents.DotNetBar.RibbonControl();
            this.ribbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem77 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.btnUserGroup = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem78 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer31 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem23 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem26 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem14 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem18 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer6 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer7 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem19 = new DevComponents.DotNetBar.ButtonItem();
            this.btnCreditLimit = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel4 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar4 = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer21 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem58 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem59 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer22 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem60 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem61 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer23 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem62 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem63 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem64 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar2 = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer8 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem20 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem21 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem22 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer9 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem24 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem25 = new DevComponents.DotNetBar.ButtonItem();
            this.btnCounter = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer10 = new DevComponents.DotNetBar.ItemContainer();
            this.areaButton = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem28 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer11 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem29 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem30 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer12 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem31 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem32 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem33 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer13 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem34 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem35 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem36 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer33 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem37 = new DevComponents.DotNetBar.ButtonItem();
            this.btnReceiptType = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer14 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem38 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem39 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer15 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem40 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem41 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem42 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer17 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem46 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem47 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem48 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer18 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem49 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem50 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem51 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel3 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar3 = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer20 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem54 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem55 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem56 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer19 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem52 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem53 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem57 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer30 = new DevComponents.DotNetBar.ItemContainer();
            this.btnQuota = new DevComponents.DotNetBar.ButtonItem();
            this.btnProductType = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem76 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer25 = new DevComponents.DotNetBar.ItemContainer();
            this.btnWarehouse = new DevComponents.DotNetBar.ButtonItem();
            this.btnSupplier = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer26 = new DevComponents.DotNetBar.ItemContainer();
            this.btnPurchase = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer32 = new DevComponents.DotNetBar.ItemContainer();
            this.btnCashFund = new DevComponents.DotNetBar.ButtonItem();
            this.btnCashVoucherAdjust = new DevComponents.DotNetBar.ButtonItem();
            this.btnReceiptAdjust = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel7 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar7 = new DevComponents.DotNetBar.RibbonBar();
            this.ribbonPanel5 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar5 = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer24 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem65 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem94 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem95 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer34 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem96 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel6 = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBar6 = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer27 = new DevComponents.DotNetBar.ItemContainer();
            this.btnDepartment = new DevComponents.DotNetBar.ButtonItem();
            this.btnEmployee = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem71 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer29 = new DevComponents.DotNetBar.ItemContainer();
            this.btnEmployeeHandover = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonTabItem1 = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem2 = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem3 = new DevComponents.DotNetBar.RibbonTabItem();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.ribbonTabItem4 = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem5 = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem6 = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonTabItem7 = new DevComponents.DotNetBar.RibbonTabItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem85 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem86 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem87 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem88 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem89 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem90 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem91 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem92 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem93 = new DevComponents.DotNetBar.ButtonItem();
            this.qatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem6 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.accountLabel = new DevComponents.DotNetBar.LabelItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.employeeLabel = new DevComponents.DotNetBar.LabelItem();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem9 = new DevComponents.DotNetBar.LabelItem();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.notifyIcon2 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon3 = new System.Windows.Forms.NotifyIcon(this.components);
            this.itemContainer16 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem43 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem44 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem45 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer28 = new DevComponents.DotNetBar.ItemContainer();
            this.ribbonControl1.SuspendLayout();
            this.ribbonPanel1.SuspendLayout();
            this.ribbonPanel4.SuspendLayout();
            this.ribbonPanel2.SuspendLayout();
            this.ribbonPanel3.SuspendLayout();
            this.ribbonPanel7.SuspendLayout();
            this.ribbonPanel5.SuspendLayout();
            this.ribbonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(127940);
            this.ribbonControl1.CaptionVisible = Constants.ReadConstant(127944) != 0;
            this.ribbonControl1.Controls.Add(this.ribbonPanel1);
            this.ribbonControl1.Controls.Add(this.ribbonPanel4);
            this.ribbonControl1.Controls.Add(this.ribbonPanel2);
            this.ribbonControl1.Controls.Add(this.ribbonPanel3);
            this.ribbonControl1.Controls.Add(this.ribbonPanel7);
            this.ribbonControl1.Controls.Add(this.ribbonPanel5);
            this.ribbonControl1.Controls.Add(this.ribbonPanel6);
            this.ribbonControl1.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(127948);
            this.ribbonControl1.ImeMode = (System.Windows.Forms.ImeMode)Constants.ReadConstant(127952);
            this.ribbonControl1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ribbonTabItem1,
            this.ribbonTabItem2,
            this.ribbonTabItem3,
            this.labelItem4,
            this.ribbonTabItem4,
            this.ribbonTabItem5,
            this.ribbonTabItem6,
            this.ribbonTabItem7,
            this.labelItem5});
            this.ribbonControl1.KeyTipsFont = new System.Drawing.Font(ResourceStrings.ReadString(138600), Constants.ReadSingle(127996));
            this.ribbonControl1.Location = new System.Drawing.Point(Constants.ReadConstant(128000), Constants.ReadConstant(128004));
            this.ribbonControl1.Name = ResourceStrings.ReadString(138613);
            this.ribbonControl1.Padding = new System.Windows.Forms.Padding(Constants.ReadConstant(128008), Constants.ReadConstant(128012), Constants.ReadConstant(128016), Constants.ReadConstant(128020));
            this.ribbonControl1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.qatCustomizeItem1});
            this.ribbonControl1.Size = new System.Drawing.Size(Constants.ReadConstant(128036), Constants.ReadConstant(128040));
            this.ribbonControl1.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(128044);
            this.ribbonControl1.SystemText.MaximizeRibbonText = ResourceStrings.ReadString(138642);
            this.ribbonControl1.SystemText.MinimizeRibbonText = ResourceStrings.ReadString(138683);
            this.ribbonControl1.SystemText.QatAddItemText = ResourceStrings.ReadString(138724);
            this.ribbonControl1.SystemText.QatCustomizeMenuLabel = ResourceStrings.ReadString(138781);
            this.ribbonControl1.SystemText.QatCustomizeText = ResourceStrings.ReadString(138856);
            this.ribbonControl1.SystemText.QatDialogAddButton = ResourceStrings.ReadString(138925);
            this.ribbonControl1.SystemText.QatDialogCancelButton = ResourceStrings.ReadString(138940);
            this.ribbonControl1.SystemText.QatDialogCaption = ResourceStrings.ReadString(138953);
            this.ribbonControl1.SystemText.QatDialogCategoriesLabel = ResourceStrings.ReadString(139014);
            this.ribbonControl1.SystemText.QatDialogOkButton = ResourceStrings.ReadString(139059);
            this.ribbonControl1.SystemText.QatDialogPlacementCheckbox = ResourceStrings.ReadString(139064);
            this.ribbonControl1.SystemText.QatDialogRemoveButton = ResourceStrings.ReadString(139153);
            this.ribbonControl1.SystemText.QatPlaceAboveRibbonText = ResourceStrings.ReadString(139168);
            this.ribbonControl1.SystemText.QatPlaceBelowRibbonText = ResourceStrings.ReadString(139064);
            this.ribbonControl1.SystemText.QatRemoveItemText = ResourceStrings.ReadString(139257);
            this.ribbonControl1.TabGroupHeight = Constants.ReadConstant(128048);
            this.ribbonControl1.TabIndex = Constants.ReadConstant(128052);
            this.ribbonControl1.Text = ResourceStrings.ReadString(36841);
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(128056);
            this.ribbonPanel1.Controls.Add(this.ribbonBar1);
            this.ribbonPanel1.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(128060);
            this.ribbonPanel1.Location = new System.Drawing.Point(Constants.ReadConstant(128064), Constants.ReadConstant(128068));
            this.ribbonPanel1.Name = ResourceStrings.ReadString(139324);
            this.ribbonPanel1.Padding = new System.Windows.Forms.Padding(Constants.ReadConstant(128072), Constants.ReadConstant(128076), Constants.ReadConstant(128080), Constants.ReadConstant(128084));
            this.ribbonPanel1.Size = new System.Drawing.Size(Constants.ReadConstant(128088), Constants.ReadConstant(128092));
            this.ribbonPanel1.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128096);
            this.ribbonPanel1.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128100);
            this.ribbonPanel1.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128104);
            this.ribbonPanel1.TabIndex = Constants.ReadConstant(128108);
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = Constants.ReadConstant(128112) != 0;
            this.ribbonBar1.BackColor = System.Drawing.Color.Transparent;
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128116);
            this.ribbonBar1.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128120);
            this.ribbonBar1.ContainerControlProcessDialogKey = Constants.ReadConstant(128124) != 0;
            this.ribbonBar1.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(128128);
            this.ribbonBar1.DragDropSupport = Constants.ReadConstant(128132) != 0;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2,
            this.buttonItem3,
            this.buttonItem77,
            this.itemContainer1,
            this.itemContainer2,
            this.itemContainer31,
            this.itemContainer3,
            this.itemContainer4,
            this.itemContainer5,
            this.itemContainer6,
            this.itemContainer7});
            this.ribbonBar1.Location = new System.Drawing.Point(Constants.ReadConstant(128184), Constants.ReadConstant(128188));
            this.ribbonBar1.Name = ResourceStrings.ReadString(139349);
            this.ribbonBar1.Size = new System.Drawing.Size(Constants.ReadConstant(128192), Constants.ReadConstant(128196));
            this.ribbonBar1.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(128200);
            this.ribbonBar1.TabIndex = Constants.ReadConstant(128204);
            this.ribbonBar1.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128208);
            this.ribbonBar1.TitleStyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128212);
            // 
            // buttonItem2
            // 
            this.buttonItem2.Image = StaticHolder173.GetImage();
            this.buttonItem2.ImagePaddingHorizontal = Constants.ReadConstant(128216);
            this.buttonItem2.ImagePosition = (DevComponents.DotNetBar.eImagePosition)Constants.ReadConstant(128220);
            this.buttonItem2.Name = ResourceStrings.ReadString(139384);
            this.buttonItem2.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(128224));
            this.buttonItem2.SubItemsExpandWidth = Constants.ReadConstant(128228);
            this.buttonItem2.Text = ResourceStrings.ReadString(139423);
            this.buttonItem2.Click += new System.EventHandler(this.HandleLogin);
            // 
            // buttonItem3
            // 
            this.buttonItem3.BeginGroup = Constants.ReadConstant(128232) != 0;
            this.buttonItem3.Image = ImageSource01.GetImage();
            this.buttonItem3.ImagePaddingHorizontal = Constants.ReadConstant(128236);
            this.buttonItem3.ImagePosition = (DevComponents.DotNetBar.eImagePosition)Constants.ReadConstant(128240);
            this.buttonItem3.Name = ResourceStrings.ReadString(139444);
            this.buttonItem3.SubItemsExpandWidth = Constants.ReadConstant(128244);
            this.buttonItem3.Text = ResourceStrings.ReadString(139483);
            this.buttonItem3.Click += new System.EventHandler(this.HandleFormLoad);
            // 
            // buttonItem77
            // 
            this.buttonItem77.Image = ImageSource02.GetImage();
            this.buttonItem77.ImagePaddingHorizontal = Constants.ReadConstant(128248);
            this.buttonItem77.ImagePosition = (DevComponents.DotNetBar.eImagePosition)Constants.ReadConstant(128252);
            this.buttonItem77.Name = ResourceStrings.ReadString(139502);
            this.buttonItem77.SubItemsExpandWidth = Constants.ReadConstant(128256);
            this.buttonItem77.Text = ResourceStrings.ReadString(98382);
            this.buttonItem77.Visible = Constants.ReadConstant(128260) != 0;
            this.buttonItem77.Click += new System.EventHandler(this.OnChangePasswordClick);
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128264);
            this.itemContainer1.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(128268);
            this.itemContainer1.Name = ResourceStrings.ReadString(139545);
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem5,
            this.buttonItem6,
            this.buttonItem7});
            this.itemContainer1.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128288);
            // 
            // buttonItem5
            // 
            this.buttonItem5.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128292);
            this.buttonItem5.Image = ImageSource03.GetImage();
            this.buttonItem5.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128296), Constants.ReadConstant(128300));
            this.buttonItem5.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128304);
            this.buttonItem5.Name = ResourceStrings.ReadString(139576);
            this.buttonItem5.Text = ResourceStrings.ReadString(139613);
            this.buttonItem5.Visible = Constants.ReadConstant(128308) != 0;
            this.buttonItem5.Click += new System.EventHandler(this.OpenServerConfig);
            // 
            // buttonItem6
            // 
            this.buttonItem6.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128312);
            this.buttonItem6.Image = ImageSource04.GetImage();
            this.buttonItem6.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128316), Constants.ReadConstant(128320));
            this.buttonItem6.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128324);
            this.buttonItem6.Name = ResourceStrings.ReadString(139646);
            this.buttonItem6.Text = ResourceStrings.ReadString(139679);
            this.buttonItem6.Visible = Constants.ReadConstant(128328) != 0;
            this.buttonItem6.Click += new System.EventHandler(this.OpenInfoForm);
            // 
            // buttonItem7
            // 
            this.buttonItem7.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128332);
            this.buttonItem7.Image = StaticHolder107.GetImage();
            this.buttonItem7.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128336), Constants.ReadConstant(128340));
            this.buttonItem7.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128344);
            this.buttonItem7.Name = ResourceStrings.ReadString(139710);
            this.buttonItem7.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(128348));
            this.buttonItem7.Text = ResourceStrings.ReadString(139749);
            this.buttonItem7.Visible = Constants.ReadConstant(128352) != 0;
            this.buttonItem7.Click += new System.EventHandler(this.OnExitClick);
            // 
            // itemContainer2
            // 
            this.itemContainer2.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128356);
            this.itemContainer2.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(128360);
            this.itemContainer2.Name = ResourceStrings.ReadString(139794);
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem4,
            this.btnUserGroup,
            this.buttonItem78});
            this.itemContainer2.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128380);
            // 
            // buttonItem4
            // 
            this.buttonItem4.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128384);
            this.buttonItem4.Image = StaticHolder015.GetImage();
            this.buttonItem4.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128388), Constants.ReadConstant(128392));
            this.buttonItem4.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128396);
            this.buttonItem4.Name = ResourceStrings.ReadString(139823);
            this.buttonItem4.Text = ResourceStrings.ReadString(139866);
            this.buttonItem4.Visible = Constants.ReadConstant(128400) != 0;
            this.buttonItem4.Click += new System.EventHandler(this.OpenWorkForm);
            // 
            // btnUserGroup
            // 
            this.btnUserGroup.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128404);
            this.btnUserGroup.Image = SingletonHolder440.GetImage();
            this.btnUserGroup.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128408), Constants.ReadConstant(128412));
            this.btnUserGroup.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128416);
            this.btnUserGroup.Name = ResourceStrings.ReadString(139891);
            this.btnUserGroup.Text = ResourceStrings.ReadString(39555);
            this.btnUserGroup.Visible = Constants.ReadConstant(128420) != 0;
            this.btnUserGroup.Click += new System.EventHandler(this.OnUserGroupClick);
            // 
            // buttonItem78
            // 
            this.buttonItem78.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128424);
            this.buttonItem78.Image = SingletonHolder407.GetImage();
            this.buttonItem78.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128428), Constants.ReadConstant(128432));
            this.buttonItem78.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128436);
            this.buttonItem78.Name = ResourceStrings.ReadString(139940);
            this.buttonItem78.Text = ResourceStrings.ReadString(139981);
            this.buttonItem78.Visible = Constants.ReadConstant(128440) != 0;
            this.buttonItem78.Click += new System.EventHandler(this.OnUserFunctionGroupClick);
            // 
            // itemContainer31
            // 
            this.itemContainer31.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128444);
            this.itemContainer31.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(128448);
            this.itemContainer31.Name = ResourceStrings.ReadString(140002);
            this.itemContainer31.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem8});
            this.itemContainer31.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128460);
            // 
            // buttonItem8
            // 
            this.buttonItem8.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128464);
            this.buttonItem8.Image = SingletonHolder374.GetImage();
            this.buttonItem8.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128468), Constants.ReadConstant(128472));
            this.buttonItem8.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128476);
            this.buttonItem8.Name = ResourceStrings.ReadString(140033);
            this.buttonItem8.Text = ResourceStrings.ReadString(140074);
            this.buttonItem8.Visible = Constants.ReadConstant(128480) != 0;
            this.buttonItem8.Click += new System.EventHandler(this.OpenUserManagement);
            // 
            // itemContainer3
            // 
            this.itemContainer3.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128484);
            this.itemContainer3.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(128488);
            this.itemContainer3.Name = ResourceStrings.ReadString(140103);
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem9,
            this.buttonItem23,
            this.buttonItem26});
            this.itemContainer3.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128508);
            // 
            // buttonItem9
            // 
            this.buttonItem9.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128512);
            this.buttonItem9.Image = SingletonHolder341.GetImage();
            this.buttonItem9.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128516), Constants.ReadConstant(128520));
            this.buttonItem9.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128524);
            this.buttonItem9.Name = ResourceStrings.ReadString(140132);
            this.buttonItem9.Text = ResourceStrings.ReadString(140171);
            this.buttonItem9.Visible = Constants.ReadConstant(128528) != 0;
            this.buttonItem9.Click += new System.EventHandler(this.OpenBirthdayForm);
            // 
            // buttonItem23
            // 
            this.buttonItem23.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128532);
            this.buttonItem23.Image = SingletonHolder341.GetImage();
            this.buttonItem23.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128536), Constants.ReadConstant(128540));
            this.buttonItem23.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128544);
            this.buttonItem23.Name = ResourceStrings.ReadString(140208);
            this.buttonItem23.Text = ResourceStrings.ReadString(140253);
            this.buttonItem23.Visible = Constants.ReadConstant(128548) != 0;
            this.buttonItem23.Click += new System.EventHandler(this.OpenShiftRules);
            // 
            // buttonItem26
            // 
            this.buttonItem26.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128552);
            this.buttonItem26.Image = SingletonHolder341.GetImage();
            this.buttonItem26.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128556), Constants.ReadConstant(128560));
            this.buttonItem26.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128564);
            this.buttonItem26.Name = ResourceStrings.ReadString(140284);
            this.buttonItem26.Text = ResourceStrings.ReadString(140327);
            this.buttonItem26.Visible = Constants.ReadConstant(128568) != 0;
            this.buttonItem26.Click += new System.EventHandler(this.OpenWorkHours);
            // 
            // itemContainer4
            // 
            this.itemContainer4.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128572);
            this.itemContainer4.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(128576);
            this.itemContainer4.Name = ResourceStrings.ReadString(140352);
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem10,
            this.buttonItem11,
            this.buttonItem12});
            this.itemContainer4.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128596);
            // 
            // buttonItem10
            // 
            this.buttonItem10.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128600);
            this.buttonItem10.Image = SingletonHolder308.GetImage();
            this.buttonItem10.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128604), Constants.ReadConstant(128608));
            this.buttonItem10.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128612);
            this.buttonItem10.Name = ResourceStrings.ReadString(140381);
            this.buttonItem10.Text = ResourceStrings.ReadString(140430);
            this.buttonItem10.Visible = Constants.ReadConstant(128616) != 0;
            this.buttonItem10.Click += new System.EventHandler(this.OpenDiscountLimitForm);
            // 
            // buttonItem11
            // 
            this.buttonItem11.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128620);
            this.buttonItem11.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadString(140463))));
            this.buttonItem11.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128624), Constants.ReadConstant(128628));
            this.buttonItem11.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128632);
            this.buttonItem11.Name = ResourceStrings.ReadString(140522);
            this.buttonItem11.Text = ResourceStrings.ReadString(140569);
            this.buttonItem11.Visible = Constants.ReadConstant(128636) != 0;
            this.buttonItem11.Click += new System.EventHandler(this.OpenNewCustomerLimitForm);
            // 
            // buttonItem12
            // 
            this.buttonItem12.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128640);
            this.buttonItem12.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadString(140600))));
            this.buttonItem12.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128644), Constants.ReadConstant(128648));
            this.buttonItem12.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128652);
            this.buttonItem12.Name = ResourceStrings.ReadString(140663);
            this.buttonItem12.Text = ResourceStrings.ReadString(140714);
            this.buttonItem12.Visible = Constants.ReadConstant(128656) != 0;
            this.buttonItem12.Click += new System.EventHandler(this.OpenDiscountForm);
            // 
            // itemContainer5
            // 
            this.itemContainer5.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128660);
            this.itemContainer5.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(128664);
            this.itemContainer5.Name = ResourceStrings.ReadString(140749);
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem13,
            this.buttonItem14,
            this.buttonItem18});
            this.itemContainer5.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128684);
            // 
            // buttonItem13
            // 
            this.buttonItem13.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128688);
            this.buttonItem13.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadString(140778))));
            this.buttonItem13.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128692), Constants.ReadConstant(128696));
            this.buttonItem13.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128700);
            this.buttonItem13.Name = ResourceStrings.ReadString(140845);
            this.buttonItem13.Text = ResourceStrings.ReadString(140900);
            this.buttonItem13.Visible = Constants.ReadConstant(128704) != 0;
            this.buttonItem13.Click += new System.EventHandler(this.OpenCustomerAddForm);
            // 
            // buttonItem14
            // 
            this.buttonItem14.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128708);
            this.buttonItem14.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadString(140939))));
            this.buttonItem14.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128712), Constants.ReadConstant(128716));
            this.buttonItem14.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128720);
            this.buttonItem14.Name = ResourceStrings.ReadString(141002);
            this.buttonItem14.Text = ResourceStrings.ReadString(141053);
            this.buttonItem14.Visible = Constants.ReadConstant(128724) != 0;
            this.buttonItem14.Click += new System.EventHandler(this.OpenBillLimitForm);
            // 
            // buttonItem18
            // 
            this.buttonItem18.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128728);
            this.buttonItem18.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadString(141088))));
            this.buttonItem18.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128732), Constants.ReadConstant(128736));
            this.buttonItem18.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128740);
            this.buttonItem18.Name = ResourceStrings.ReadString(141145);
            this.buttonItem18.Text = ResourceStrings.ReadString(141190);
            this.buttonItem18.Visible = Constants.ReadConstant(128744) != 0;
            this.buttonItem18.Click += new System.EventHandler(this.OpenInvoicePrintForm);
            // 
            // itemContainer6
            // 
            this.itemContainer6.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128748);
            this.itemContainer6.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(128752);
            this.itemContainer6.Name = ResourceStrings.ReadString(141229);
            this.itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem16,
            this.buttonItem17,
            this.buttonItem15});
            this.itemContainer6.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128772);
            // 
            // buttonItem16
            // 
            this.buttonItem16.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128776);
            this.buttonItem16.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadString(141260))));
            this.buttonItem16.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128780), Constants.ReadConstant(128784));
            this.buttonItem16.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128788);
            this.buttonItem16.Name = ResourceStrings.ReadString(141323);
            this.buttonItem16.Text = ResourceStrings.ReadString(141374);
            this.buttonItem16.Visible = Constants.ReadConstant(128792) != 0;
            this.buttonItem16.Click += new System.EventHandler(this.OpenVoucherLimitForm);
            // 
            // buttonItem17
            // 
            this.buttonItem17.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128796);
            this.buttonItem17.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadString(141413))));
            this.buttonItem17.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128800), Constants.ReadConstant(128804));
            this.buttonItem17.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128808);
            this.buttonItem17.Name = ResourceStrings.ReadString(141470);
            this.buttonItem17.Text = ResourceStrings.ReadString(141515);
            this.buttonItem17.Visible = Constants.ReadConstant(128812) != 0;
            this.buttonItem17.Click += new System.EventHandler(this.OpenDebtLimitForm);
            // 
            // buttonItem15
            // 
            this.buttonItem15.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128816);
            this.buttonItem15.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadString(141554))));
            this.buttonItem15.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128820), Constants.ReadConstant(128824));
            this.buttonItem15.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128828);
            this.buttonItem15.Name = ResourceStrings.ReadString(141609);
            this.buttonItem15.Text = ResourceStrings.ReadString(141652);
            this.buttonItem15.Visible = Constants.ReadConstant(128832) != 0;
            this.buttonItem15.Click += new System.EventHandler(this.OpenTotalLimitForm);
            // 
            // itemContainer7
            // 
            this.itemContainer7.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128836);
            this.itemContainer7.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(128840);
            this.itemContainer7.Name = ResourceStrings.ReadString(141677);
            this.itemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem19,
            this.btnCreditLimit});
            this.itemContainer7.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128856);
            // 
            // buttonItem19
            // 
            this.buttonItem19.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128860);
            this.buttonItem19.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadString(141706))));
            this.buttonItem19.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128864), Constants.ReadConstant(128868));
            this.buttonItem19.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128872);
            this.buttonItem19.Name = ResourceStrings.ReadString(141775);
            this.buttonItem19.Text = ResourceStrings.ReadString(61990);
            this.buttonItem19.Visible = Constants.ReadConstant(128876) != 0;
            this.buttonItem19.Click += new System.EventHandler(this.OpenConfirmSaleForm);
            // 
            // btnCreditLimit
            // 
            this.btnCreditLimit.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(128880);
            this.btnCreditLimit.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ReadString(141832))));
            this.btnCreditLimit.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(128884), Constants.ReadConstant(128888));
            this.btnCreditLimit.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(128892);
            this.btnCreditLimit.Name = ResourceStrings.ReadString(141891);
            this.btnCreditLimit.Text = ResourceStrings.ReadString(141938);
            this.btnCreditLimit.Visible = Constants.ReadConstant(128896) != 0;
            this.btnCreditLimit.Click += new System.EventHandler(this.OnDebtLimitClick);
            // 
            // ribbonPanel4
            // 
            this.ribbonPanel4.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(128900);
            this.ribbonPanel4.Controls.Add(this.ribbonBar4);
            this.ribbonPanel4.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(128904);
            this.ribbonPanel4.Location = new System.Drawing.Point(Constants.ReadConstant(128908), Constants.ReadConstant(128912));
            this.ribbonPanel4.Name = ResourceStrings.ReadString(141969);
            this.ribbonPanel4.Padding = new System.Windows.Forms.Padding(Constants.ReadConstant(128916), Constants.ReadConstant(128920), Constants.ReadConstant(128924), Constants.ReadConstant(128928));
            this.ribbonPanel4.Size = new System.Drawing.Size(Constants.ReadConstant(128932), Constants.ReadConstant(128936));
            this.ribbonPanel4.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128940);
            this.ribbonPanel4.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128944);
            this.ribbonPanel4.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128948);
            this.ribbonPanel4.TabIndex = Constants.ReadConstant(128952);
            this.ribbonPanel4.Visible = Constants.ReadConstant(128956) != 0;
            // 
            // ribbonBar4
            // 
            this.ribbonBar4.AutoOverflowEnabled = Constants.ReadConstant(128960) != 0;
            this.ribbonBar4.BackColor = System.Drawing.Color.Transparent;
            this.ribbonBar4.BackgroundMouseOverStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128964);
            this.ribbonBar4.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(128968);
            this.ribbonBar4.ContainerControlProcessDialogKey = Constants.ReadConstant(128972) != 0;
            this.ribbonBar4.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(128976);
            this.ribbonBar4.DragDropSupport = Constants.ReadConstant(128980) != 0;
            this.ribbonBar4.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer21,
            this.itemContainer22,
            this.itemContainer23});
            this.ribbonBar4.Location = new System.Drawing.Point(Constants.ReadConstant(129000), Constants.ReadConstant(129004));
            this.ribbonBar4.Name = ResourceStrings.ReadString(141994);
            this.ribbonBar4.Size = new System.Drawing.Size(Constants.ReadConstant(129008), Constants.ReadConstant(129012));
            this.ribbonBar4.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(129016);
            this.ribbonBar4.TabIndex = Constants.ReadConstant(129020);
            this.ribbonBar4.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129024);
            this.ribbonBar4.TitleStyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129028);
            // 
            // itemContainer21
            // 
            this.itemContainer21.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129032);
            this.itemContainer21.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(129036);
            this.itemContainer21.Name = ResourceStrings.ReadString(142015);
            this.itemContainer21.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem58,
            this.buttonItem59});
            this.itemContainer21.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129052);
            // 
            // buttonItem58
            // 
            this.buttonItem58.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129056);
            this.buttonItem58.Image = ImageSource05.GetImage();
            this.buttonItem58.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129060), Constants.ReadConstant(129064));
            this.buttonItem58.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129068);
            this.buttonItem58.Name = ResourceStrings.ReadString(142046);
            this.buttonItem58.Text = ResourceStrings.ReadString(142095);
            this.buttonItem58.Visible = Constants.ReadConstant(129072) != 0;
            this.buttonItem58.Click += new System.EventHandler(this.OnBookingReportClick);
            // 
            // buttonItem59
            // 
            this.buttonItem59.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129076);
            this.buttonItem59.Image = SingletonHolder275.GetImage();
            this.buttonItem59.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129080), Constants.ReadConstant(129084));
            this.buttonItem59.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129088);
            this.buttonItem59.Name = ResourceStrings.ReadString(142118);
            this.buttonItem59.Text = ResourceStrings.ReadString(142169);
            this.buttonItem59.Visible = Constants.ReadConstant(129092) != 0;
            this.buttonItem59.Click += new System.EventHandler(this.OnBookingDetailReportClick);
            // 
            // itemContainer22
            // 
            this.itemContainer22.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129096);
            this.itemContainer22.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(129100);
            this.itemContainer22.Name = ResourceStrings.ReadString(142198);
            this.itemContainer22.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem60,
            this.buttonItem61});
            this.itemContainer22.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129116);
            // 
            // buttonItem60
            // 
            this.buttonItem60.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129120);
            this.buttonItem60.Image = SingletonHolder242.GetImage();
            this.buttonItem60.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129124), Constants.ReadConstant(129128));
            this.buttonItem60.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129132);
            this.buttonItem60.Name = ResourceStrings.ReadString(142229);
            this.buttonItem60.Text = ResourceStrings.ReadString(142270);
            this.buttonItem60.Visible = Constants.ReadConstant(129136) != 0;
            this.buttonItem60.Click += new System.EventHandler(this.OnTableOverviewClick);
            // 
            // buttonItem61
            // 
            this.buttonItem61.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129140);
            this.buttonItem61.Image = SingletonHolder209.GetImage();
            this.buttonItem61.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129144), Constants.ReadConstant(129148));
            this.buttonItem61.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129152);
            this.buttonItem61.Name = ResourceStrings.ReadString(142295);
            this.buttonItem61.Text = ResourceStrings.ReadString(142336);
            this.buttonItem61.Visible = Constants.ReadConstant(129156) != 0;
            this.buttonItem61.Click += new System.EventHandler(this.OnReturningCustomerReportClick);
            // 
            // itemContainer23
            // 
            this.itemContainer23.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129160);
            this.itemContainer23.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(129164);
            this.itemContainer23.Name = ResourceStrings.ReadString(142365);
            this.itemContainer23.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem62,
            this.buttonItem63,
            this.buttonItem64});
            this.itemContainer23.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129184);
            // 
            // buttonItem62
            // 
            this.buttonItem62.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129188);
            this.buttonItem62.Image = SingletonHolder176.GetImage();
            this.buttonItem62.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129192), Constants.ReadConstant(129196));
            this.buttonItem62.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129200);
            this.buttonItem62.Name = ResourceStrings.ReadString(142396);
            this.buttonItem62.Text = ResourceStrings.ReadString(142435);
            this.buttonItem62.Visible = Constants.ReadConstant(129204) != 0;
            this.buttonItem62.Click += new System.EventHandler(this.OnMoneyHistoryClick);
            // 
            // buttonItem63
            // 
            this.buttonItem63.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129208);
            this.buttonItem63.Image = SingletonHolder143.GetImage();
            this.buttonItem63.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129212), Constants.ReadConstant(129216));
            this.buttonItem63.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129220);
            this.buttonItem63.Name = ResourceStrings.ReadString(142456);
            this.buttonItem63.Text = ResourceStrings.ReadString(142491);
            this.buttonItem63.Visible = Constants.ReadConstant(129224) != 0;
            this.buttonItem63.Click += new System.EventHandler(this.OnVisitHistoryClick);
            // 
            // buttonItem64
            // 
            this.buttonItem64.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129228);
            this.buttonItem64.Image = ImageSource05.GetImage();
            this.buttonItem64.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129232), Constants.ReadConstant(129236));
            this.buttonItem64.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129240);
            this.buttonItem64.Name = ResourceStrings.ReadString(142510);
            this.buttonItem64.Text = ResourceStrings.ReadString(142555);
            this.buttonItem64.Visible = Constants.ReadConstant(129244) != 0;
            this.buttonItem64.Click += new System.EventHandler(this.OnPrintCustomersClick);
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(129248);
            this.ribbonPanel2.Controls.Add(this.ribbonBar2);
            this.ribbonPanel2.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(129252);
            this.ribbonPanel2.Location = new System.Drawing.Point(Constants.ReadConstant(129256), Constants.ReadConstant(129260));
            this.ribbonPanel2.Name = ResourceStrings.ReadString(142572);
            this.ribbonPanel2.Padding = new System.Windows.Forms.Padding(Constants.ReadConstant(129264), Constants.ReadConstant(129268), Constants.ReadConstant(129272), Constants.ReadConstant(129276));
            this.ribbonPanel2.Size = new System.Drawing.Size(Constants.ReadConstant(129280), Constants.ReadConstant(129284));
            this.ribbonPanel2.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129288);
            this.ribbonPanel2.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129292);
            this.ribbonPanel2.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129296);
            this.ribbonPanel2.TabIndex = Constants.ReadConstant(129300);
            this.ribbonPanel2.Visible = Constants.ReadConstant(129304) != 0;
            // 
            // ribbonBar2
            // 
            this.ribbonBar2.AutoOverflowEnabled = Constants.ReadConstant(129308) != 0;
            this.ribbonBar2.BackColor = System.Drawing.Color.Transparent;
            this.ribbonBar2.BackgroundMouseOverStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129312);
            this.ribbonBar2.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129316);
            this.ribbonBar2.ContainerControlProcessDialogKey = Constants.ReadConstant(129320) != 0;
            this.ribbonBar2.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(129324);
            this.ribbonBar2.DragDropSupport = Constants.ReadConstant(129328) != 0;
            this.ribbonBar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer8,
            this.itemContainer9,
            this.itemContainer10,
            this.itemContainer11,
            this.itemContainer12,
            this.itemContainer13,
            this.itemContainer33,
            this.itemContainer14,
            this.itemContainer15,
            this.itemContainer17,
            this.itemContainer18});
            this.ribbonBar2.Location = new System.Drawing.Point(Constants.ReadConstant(129380), Constants.ReadConstant(129384));
            this.ribbonBar2.Name = ResourceStrings.ReadString(142597);
            this.ribbonBar2.Size = new System.Drawing.Size(Constants.ReadConstant(129388), Constants.ReadConstant(129392));
            this.ribbonBar2.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(129396);
            this.ribbonBar2.TabIndex = Constants.ReadConstant(129400);
            this.ribbonBar2.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129404);
            this.ribbonBar2.TitleStyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129408);
            // 
            // itemContainer8
            // 
            this.itemContainer8.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129412);
            this.itemContainer8.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(129416);
            this.itemContainer8.Name = ResourceStrings.ReadString(142618);
            this.itemContainer8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem20,
            this.buttonItem21,
            this.buttonItem22});
            this.itemContainer8.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129436);
            // 
            // buttonItem20
            // 
            this.buttonItem20.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129440);
            this.buttonItem20.Image = SingletonHolder110.GetImage();
            this.buttonItem20.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129444), Constants.ReadConstant(129448));
            this.buttonItem20.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129452);
            this.buttonItem20.Name = ResourceStrings.ReadString(142647);
            this.buttonItem20.Text = ResourceStrings.ReadString(142095);
            this.buttonItem20.Visible = Constants.ReadConstant(129456) != 0;
            this.buttonItem20.Click += new System.EventHandler(this.OpenBookingForm);
            // 
            // buttonItem21
            // 
            this.buttonItem21.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129460);
            this.buttonItem21.Image = SingletonHolder077.GetImage();
            this.buttonItem21.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129464), Constants.ReadConstant(129468));
            this.buttonItem21.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129472);
            this.buttonItem21.Name = ResourceStrings.ReadString(142684);
            this.buttonItem21.Text = ResourceStrings.ReadString(142721);
            this.buttonItem21.Visible = Constants.ReadConstant(129476) != 0;
            this.buttonItem21.Click += new System.EventHandler(this.OpenTableList);
            // 
            // buttonItem22
            // 
            this.buttonItem22.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129480);
            this.buttonItem22.Image = SingletonHolder044.GetImage();
            this.buttonItem22.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129484), Constants.ReadConstant(129488));
            this.buttonItem22.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129492);
            this.buttonItem22.Name = ResourceStrings.ReadString(142740);
            this.buttonItem22.Text = ResourceStrings.ReadString(61990);
            this.buttonItem22.Visible = Constants.ReadConstant(129496) != 0;
            this.buttonItem22.Click += new System.EventHandler(this.OpenTableConfirmation);
            // 
            // itemContainer9
            // 
            this.itemContainer9.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129500);
            this.itemContainer9.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(129504);
            this.itemContainer9.Name = ResourceStrings.ReadString(142789);
            this.itemContainer9.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem24,
            this.buttonItem25,
            this.btnCounter});
            this.itemContainer9.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129524);
            // 
            // buttonItem24
            // 
            this.buttonItem24.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129528);
            this.buttonItem24.Image = SingletonHolder011.GetImage();
            this.buttonItem24.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129532), Constants.ReadConstant(129536));
            this.buttonItem24.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129540);
            this.buttonItem24.Name = ResourceStrings.ReadString(142818);
            this.buttonItem24.Text = ResourceStrings.ReadString(142863);
            this.buttonItem24.Visible = Constants.ReadConstant(129544) != 0;
            this.buttonItem24.Click += new System.EventHandler(this.OpenPromotionCodes);
            // 
            // buttonItem25
            // 
            this.buttonItem25.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129548);
            this.buttonItem25.Image = SingletonHolder340.GetImage();
            this.buttonItem25.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129552), Constants.ReadConstant(129556));
            this.buttonItem25.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129560);
            this.buttonItem25.Name = ResourceStrings.ReadString(142886);
            this.buttonItem25.Text = ResourceStrings.ReadString(111526);
            this.buttonItem25.Visible = Constants.ReadConstant(129564) != 0;
            this.buttonItem25.Click += new System.EventHandler(this.OpenForeignCurrency);
            // 
            // btnCounter
            // 
            this.btnCounter.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129568);
            this.btnCounter.Image = ImageSource06.GetImage();
            this.btnCounter.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129572), Constants.ReadConstant(129576));
            this.btnCounter.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129580);
            this.btnCounter.Name = ResourceStrings.ReadString(142921);
            this.btnCounter.Text = ResourceStrings.ReadString(68641);
            this.btnCounter.Visible = Constants.ReadConstant(129584) != 0;
            this.btnCounter.Click += new System.EventHandler(this.OnCounterClick);
            // 
            // itemContainer10
            // 
            this.itemContainer10.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129588);
            this.itemContainer10.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(129592);
            this.itemContainer10.Name = ResourceStrings.ReadString(142952);
            this.itemContainer10.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.areaButton,
            this.buttonItem28});
            this.itemContainer10.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129608);
            // 
            // areaButton
            // 
            this.areaButton.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129612);
            this.areaButton.Image = ImageSource07.GetImage();
            this.areaButton.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129616), Constants.ReadConstant(129620));
            this.areaButton.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129624);
            this.areaButton.Name = ResourceStrings.ReadString(142981);
            this.areaButton.Text = ResourceStrings.ReadString(3468);
            this.areaButton.Visible = Constants.ReadConstant(129628) != 0;
            this.areaButton.Click += new System.EventHandler(this.OpenAreas);
            // 
            // buttonItem28
            // 
            this.buttonItem28.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129632);
            this.buttonItem28.Image = ImageSource08.GetImage();
            this.buttonItem28.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129636), Constants.ReadConstant(129640));
            this.buttonItem28.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129644);
            this.buttonItem28.Name = ResourceStrings.ReadString(143016);
            this.buttonItem28.Text = ResourceStrings.ReadString(13601);
            this.buttonItem28.Visible = Constants.ReadConstant(129648) != 0;
            this.buttonItem28.Click += new System.EventHandler(this.OpenDistricts);
            // 
            // itemContainer11
            // 
            this.itemContainer11.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129652);
            this.itemContainer11.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(129656);
            this.itemContainer11.Name = ResourceStrings.ReadString(143047);
            this.itemContainer11.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem29,
            this.buttonItem30});
            this.itemContainer11.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129672);
            // 
            // buttonItem29
            // 
            this.buttonItem29.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129676);
            this.buttonItem29.Image = StaticHolder319.GetImage();
            this.buttonItem29.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129680), Constants.ReadConstant(129684));
            this.buttonItem29.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129688);
            this.buttonItem29.Name = ResourceStrings.ReadString(143078);
            this.buttonItem29.Text = ResourceStrings.ReadString(26483);
            this.buttonItem29.Visible = Constants.ReadConstant(129692) != 0;
            this.buttonItem29.Click += new System.EventHandler(this.OpenCustomers);
            // 
            // buttonItem30
            // 
            this.buttonItem30.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129696);
            this.buttonItem30.Image = StaticHolder432.GetImage();
            this.buttonItem30.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129700), Constants.ReadConstant(129704));
            this.buttonItem30.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129708);
            this.buttonItem30.Name = ResourceStrings.ReadString(143103);
            this.buttonItem30.Text = ResourceStrings.ReadString(143142);
            this.buttonItem30.Visible = Constants.ReadConstant(129712) != 0;
            this.buttonItem30.Click += new System.EventHandler(this.OpenCustomerBirthdays);
            // 
            // itemContainer12
            // 
            this.itemContainer12.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129716);
            this.itemContainer12.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(129720);
            this.itemContainer12.Name = ResourceStrings.ReadString(143167);
            this.itemContainer12.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem31,
            this.buttonItem32,
            this.buttonItem33});
            this.itemContainer12.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129740);
            // 
            // buttonItem31
            // 
            this.buttonItem31.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129744);
            this.buttonItem31.Image = StaticHolder367.GetImage();
            this.buttonItem31.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129748), Constants.ReadConstant(129752));
            this.buttonItem31.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129756);
            this.buttonItem31.Name = ResourceStrings.ReadString(143198);
            this.buttonItem31.Text = ResourceStrings.ReadString(143231);
            this.buttonItem31.Visible = Constants.ReadConstant(129760) != 0;
            this.buttonItem31.Click += new System.EventHandler(this.OpenMemberLevels);
            // 
            // buttonItem32
            // 
            this.buttonItem32.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129764);
            this.buttonItem32.Image = ImageSource05.GetImage();
            this.buttonItem32.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129768), Constants.ReadConstant(129772));
            this.buttonItem32.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129776);
            this.buttonItem32.Name = ResourceStrings.ReadString(143246);
            this.buttonItem32.Text = ResourceStrings.ReadString(143281);
            this.buttonItem32.Visible = Constants.ReadConstant(129780) != 0;
            this.buttonItem32.Click += new System.EventHandler(this.OpenVipCardTypes);
            // 
            // buttonItem33
            // 
            this.buttonItem33.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129784);
            this.buttonItem33.Image = ImageSource09.GetImage();
            this.buttonItem33.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129788), Constants.ReadConstant(129792));
            this.buttonItem33.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129796);
            this.buttonItem33.Name = ResourceStrings.ReadString(143306);
            this.buttonItem33.Text = ResourceStrings.ReadString(143355);
            this.buttonItem33.Visible = Constants.ReadConstant(129800) != 0;
            this.buttonItem33.Click += new System.EventHandler(this.OpenCustomerCards);
            // 
            // itemContainer13
            // 
            this.itemContainer13.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129804);
            this.itemContainer13.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(129808);
            this.itemContainer13.Name = ResourceStrings.ReadString(143376);
            this.itemContainer13.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem34,
            this.buttonItem35,
            this.buttonItem36});
            this.itemContainer13.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129828);
            // 
            // buttonItem34
            // 
            this.buttonItem34.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129832);
            this.buttonItem34.Image = StaticHolder106.GetImage();
            this.buttonItem34.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129836), Constants.ReadConstant(129840));
            this.buttonItem34.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129844);
            this.buttonItem34.Name = ResourceStrings.ReadString(143407);
            this.buttonItem34.Text = ResourceStrings.ReadString(103631);
            this.buttonItem34.Visible = Constants.ReadConstant(129848) != 0;
            this.buttonItem34.Click += new System.EventHandler(this.OpenUnits);
            // 
            // buttonItem35
            // 
            this.buttonItem35.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129852);
            this.buttonItem35.Image = StaticHolder047.GetImage();
            this.buttonItem35.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129856), Constants.ReadConstant(129860));
            this.buttonItem35.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129864);
            this.buttonItem35.Name = ResourceStrings.ReadString(143448);
            this.buttonItem35.Text = ResourceStrings.ReadString(143487);
            this.buttonItem35.Visible = Constants.ReadConstant(129868) != 0;
            this.buttonItem35.Click += new System.EventHandler(this.OpenMenuTypes);
            // 
            // buttonItem36
            // 
            this.buttonItem36.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129872);
            this.buttonItem36.Image = StaticHolder014.GetImage();
            this.buttonItem36.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129876), Constants.ReadConstant(129880));
            this.buttonItem36.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129884);
            this.buttonItem36.Name = ResourceStrings.ReadString(143514);
            this.buttonItem36.Text = ResourceStrings.ReadString(26712);
            this.buttonItem36.Visible = Constants.ReadConstant(129888) != 0;
            this.buttonItem36.Click += new System.EventHandler(this.OpenMenu);
            // 
            // itemContainer33
            // 
            this.itemContainer33.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129892);
            this.itemContainer33.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(129896);
            this.itemContainer33.Name = ResourceStrings.ReadString(143545);
            this.itemContainer33.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem37,
            this.btnReceiptType});
            this.itemContainer33.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129912);
            // 
            // buttonItem37
            // 
            this.buttonItem37.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129916);
            this.buttonItem37.Image = StaticHolder302.GetImage();
            this.buttonItem37.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129920), Constants.ReadConstant(129924));
            this.buttonItem37.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129928);
            this.buttonItem37.Name = ResourceStrings.ReadString(143576);
            this.buttonItem37.Text = ResourceStrings.ReadString(68401);
            this.buttonItem37.Visible = Constants.ReadConstant(129932) != 0;
            this.buttonItem37.Click += new System.EventHandler(this.OpenExpenseTypes);
            // 
            // btnReceiptType
            // 
            this.btnReceiptType.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129936);
            this.btnReceiptType.Image = StaticHolder302.GetImage();
            this.btnReceiptType.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129940), Constants.ReadConstant(129944));
            this.btnReceiptType.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129948);
            this.btnReceiptType.Name = ResourceStrings.ReadString(143615);
            this.btnReceiptType.Text = ResourceStrings.ReadString(143654);
            this.btnReceiptType.Visible = Constants.ReadConstant(129952) != 0;
            this.btnReceiptType.Click += new System.EventHandler(this.OnReceiptTypeClick);
            // 
            // itemContainer14
            // 
            this.itemContainer14.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129956);
            this.itemContainer14.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(129960);
            this.itemContainer14.Name = ResourceStrings.ReadString(143671);
            this.itemContainer14.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem38,
            this.buttonItem39});
            this.itemContainer14.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(129976);
            // 
            // buttonItem38
            // 
            this.buttonItem38.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(129980);
            this.buttonItem38.Image = SingletonHolder307.GetImage();
            this.buttonItem38.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(129984), Constants.ReadConstant(129988));
            this.buttonItem38.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(129992);
            this.buttonItem38.Name = ResourceStrings.ReadString(143702);
            this.buttonItem38.Text = ResourceStrings.ReadString(87835);
            this.buttonItem38.Visible = Constants.ReadConstant(129996) != 0;
            this.buttonItem38.Click += new System.EventHandler(this.OpenPaymentVouchers);
            // 
            // buttonItem39
            // 
            this.buttonItem39.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130000);
            this.buttonItem39.Image = SingletonHolder274.GetImage();
            this.buttonItem39.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130004), Constants.ReadConstant(130008));
            this.buttonItem39.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130012);
            this.buttonItem39.Name = ResourceStrings.ReadString(143731);
            this.buttonItem39.Text = ResourceStrings.ReadString(87463);
            this.buttonItem39.Visible = Constants.ReadConstant(130016) != 0;
            this.buttonItem39.Click += new System.EventHandler(this.OpenReceiptVouchers);
            // 
            // itemContainer15
            // 
            this.itemContainer15.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130020);
            this.itemContainer15.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(130024);
            this.itemContainer15.Name = ResourceStrings.ReadString(143760);
            this.itemContainer15.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem40,
            this.buttonItem41,
            this.buttonItem42});
            this.itemContainer15.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130044);
            // 
            // buttonItem40
            // 
            this.buttonItem40.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130048);
            this.buttonItem40.Image = StaticHolder237.GetImage();
            this.buttonItem40.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130052), Constants.ReadConstant(130056));
            this.buttonItem40.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130060);
            this.buttonItem40.Name = ResourceStrings.ReadString(143791);
            this.buttonItem40.Text = ResourceStrings.ReadString(87997);
            this.buttonItem40.Visible = Constants.ReadConstant(130064) != 0;
            this.buttonItem40.Click += new System.EventHandler(this.OpenCounterReport);
            // 
            // buttonItem41
            // 
            this.buttonItem41.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130068);
            this.buttonItem41.Image = ImageSource10.GetImage();
            this.buttonItem41.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130072), Constants.ReadConstant(130076));
            this.buttonItem41.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130080);
            this.buttonItem41.Name = ResourceStrings.ReadString(143826);
            this.buttonItem41.Text = ResourceStrings.ReadString(143867);
            this.buttonItem41.Visible = Constants.ReadConstant(130084) != 0;
            this.buttonItem41.Click += new System.EventHandler(this.OpenReceptionReport);
            // 
            // buttonItem42
            // 
            this.buttonItem42.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130088);
            this.buttonItem42.Image = StaticHolder172.GetImage();
            this.buttonItem42.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130092), Constants.ReadConstant(130096));
            this.buttonItem42.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130100);
            this.buttonItem42.Name = ResourceStrings.ReadString(143894);
            this.buttonItem42.Text = ResourceStrings.ReadString(143941);
            this.buttonItem42.Visible = Constants.ReadConstant(130104) != 0;
            this.buttonItem42.Click += new System.EventHandler(this.OpenCustomerDebtHistory);
            // 
            // itemContainer17
            // 
            this.itemContainer17.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130108);
            this.itemContainer17.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(130112);
            this.itemContainer17.Name = ResourceStrings.ReadString(143964);
            this.itemContainer17.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem46,
            this.buttonItem47,
            this.buttonItem48});
            this.itemContainer17.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130132);
            // 
            // buttonItem46
            // 
            this.buttonItem46.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130136);
            this.buttonItem46.Image = ImageSource05.GetImage();
            this.buttonItem46.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130140), Constants.ReadConstant(130144));
            this.buttonItem46.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130148);
            this.buttonItem46.Name = ResourceStrings.ReadString(143995);
            this.buttonItem46.Text = ResourceStrings.ReadString(144032);
            this.buttonItem46.Visible = Constants.ReadConstant(130152) != 0;
            this.buttonItem46.Click += new System.EventHandler(this.OpenCustomerDebtCollection);
            // 
            // buttonItem47
            // 
            this.buttonItem47.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130156);
            this.buttonItem47.Image = ImageSource09.GetImage();
            this.buttonItem47.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130160), Constants.ReadConstant(130164));
            this.buttonItem47.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130168);
            this.buttonItem47.Name = ResourceStrings.ReadString(144051);
            this.buttonItem47.Text = ResourceStrings.ReadString(144088);
            this.buttonItem47.Visible = Constants.ReadConstant(130172) != 0;
            this.buttonItem47.Click += new System.EventHandler(this.OpenEmployeeDebtCollection);
            // 
            // buttonItem48
            // 
            this.buttonItem48.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130176);
            this.buttonItem48.Image = ImageSource11.GetImage();
            this.buttonItem48.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130180), Constants.ReadConstant(130184));
            this.buttonItem48.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130188);
            this.buttonItem48.Name = ResourceStrings.ReadString(144107);
            this.buttonItem48.Text = ResourceStrings.ReadString(144146);
            this.buttonItem48.Visible = Constants.ReadConstant(130192) != 0;
            this.buttonItem48.Click += new System.EventHandler(this.OpenCustomerReturns);
            // 
            // itemContainer18
            // 
            this.itemContainer18.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130196);
            this.itemContainer18.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(130200);
            this.itemContainer18.Name = ResourceStrings.ReadString(144171);
            this.itemContainer18.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem49,
            this.buttonItem50,
            this.buttonItem51});
            this.itemContainer18.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130220);
            // 
            // buttonItem49
            // 
            this.buttonItem49.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130224);
            this.buttonItem49.Image = ImageSource05.GetImage();
            this.buttonItem49.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130228), Constants.ReadConstant(130232));
            this.buttonItem49.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130236);
            this.buttonItem49.Name = ResourceStrings.ReadString(144202);
            this.buttonItem49.Text = ResourceStrings.ReadString(144243);
            this.buttonItem49.Visible = Constants.ReadConstant(130240) != 0;
            this.buttonItem49.Click += new System.EventHandler(this.OpenInvoiceReportCashier);
            // 
            // buttonItem50
            // 
            this.buttonItem50.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130244);
            this.buttonItem50.Image = ImageSource06.GetImage();
            this.buttonItem50.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130248), Constants.ReadConstant(130252));
            this.buttonItem50.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130256);
            this.buttonItem50.Name = ResourceStrings.ReadString(144268);
            this.buttonItem50.Text = ResourceStrings.ReadString(144309);
            this.buttonItem50.Visible = Constants.ReadConstant(130260) != 0;
            this.buttonItem50.Click += new System.EventHandler(this.OpenTempRevenueInvoices);
            // 
            // buttonItem51
            // 
            this.buttonItem51.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130264);
            this.buttonItem51.Image = ImageSource12.GetImage();
            this.buttonItem51.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130268), Constants.ReadConstant(130272));
            this.buttonItem51.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130276);
            this.buttonItem51.Name = ResourceStrings.ReadString(144334);
            this.buttonItem51.Text = ResourceStrings.ReadString(144385);
            this.buttonItem51.Visible = Constants.ReadConstant(130280) != 0;
            this.buttonItem51.Click += new System.EventHandler(this.OpenTableErrorConfirmation);
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(130284);
            this.ribbonPanel3.Controls.Add(this.ribbonBar3);
            this.ribbonPanel3.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(130288);
            this.ribbonPanel3.Location = new System.Drawing.Point(Constants.ReadConstant(130292), Constants.ReadConstant(130296));
            this.ribbonPanel3.Name = ResourceStrings.ReadString(144408);
            this.ribbonPanel3.Padding = new System.Windows.Forms.Padding(Constants.ReadConstant(130300), Constants.ReadConstant(130304), Constants.ReadConstant(130308), Constants.ReadConstant(130312));
            this.ribbonPanel3.Size = new System.Drawing.Size(Constants.ReadConstant(130316), Constants.ReadConstant(130320));
            this.ribbonPanel3.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130324);
            this.ribbonPanel3.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130328);
            this.ribbonPanel3.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130332);
            this.ribbonPanel3.TabIndex = Constants.ReadConstant(130336);
            this.ribbonPanel3.Visible = Constants.ReadConstant(130340) != 0;
            // 
            // ribbonBar3
            // 
            this.ribbonBar3.AutoOverflowEnabled = Constants.ReadConstant(130344) != 0;
            this.ribbonBar3.BackColor = System.Drawing.Color.Transparent;
            this.ribbonBar3.BackgroundMouseOverStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130348);
            this.ribbonBar3.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130352);
            this.ribbonBar3.ContainerControlProcessDialogKey = Constants.ReadConstant(130356) != 0;
            this.ribbonBar3.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(130360);
            this.ribbonBar3.DragDropSupport = Constants.ReadConstant(130364) != 0;
            this.ribbonBar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer20,
            this.itemContainer19,
            this.itemContainer30,
            this.itemContainer25,
            this.itemContainer26,
            this.itemContainer32});
            this.ribbonBar3.Location = new System.Drawing.Point(Constants.ReadConstant(130396), Constants.ReadConstant(130400));
            this.ribbonBar3.Name = ResourceStrings.ReadString(144433);
            this.ribbonBar3.Size = new System.Drawing.Size(Constants.ReadConstant(130404), Constants.ReadConstant(130408));
            this.ribbonBar3.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(130412);
            this.ribbonBar3.TabIndex = Constants.ReadConstant(130416);
            this.ribbonBar3.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130420);
            this.ribbonBar3.TitleStyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130424);
            // 
            // itemContainer20
            // 
            this.itemContainer20.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130428);
            this.itemContainer20.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(130432);
            this.itemContainer20.Name = ResourceStrings.ReadString(144456);
            this.itemContainer20.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem54,
            this.buttonItem55,
            this.buttonItem56});
            this.itemContainer20.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130452);
            // 
            // buttonItem54
            // 
            this.buttonItem54.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130456);
            this.buttonItem54.Image = ImageSource05.GetImage();
            this.buttonItem54.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130460), Constants.ReadConstant(130464));
            this.buttonItem54.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130468);
            this.buttonItem54.Name = ResourceStrings.ReadString(144487);
            this.buttonItem54.Text = ResourceStrings.ReadString(144544);
            this.buttonItem54.Visible = Constants.ReadConstant(130472) != 0;
            this.buttonItem54.Click += new System.EventHandler(this.OpenStaffRevenueReport);
            // 
            // buttonItem55
            // 
            this.buttonItem55.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130476);
            this.buttonItem55.Image = SingletonHolder241.GetImage();
            this.buttonItem55.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130480), Constants.ReadConstant(130484));
            this.buttonItem55.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130488);
            this.buttonItem55.Name = ResourceStrings.ReadString(144569);
            this.buttonItem55.Text = ResourceStrings.ReadString(144618);
            this.buttonItem55.Visible = Constants.ReadConstant(130492) != 0;
            this.buttonItem55.Click += new System.EventHandler(this.OpenStaffRevenuePrint);
            // 
            // buttonItem56
            // 
            this.buttonItem56.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130496);
            this.buttonItem56.Image = ImageSource13.GetImage();
            this.buttonItem56.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130500), Constants.ReadConstant(130504));
            this.buttonItem56.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130508);
            this.buttonItem56.Name = ResourceStrings.ReadString(144643);
            this.buttonItem56.Text = ResourceStrings.ReadString(142435);
            this.buttonItem56.Visible = Constants.ReadConstant(130512) != 0;
            this.buttonItem56.Click += new System.EventHandler(this.OpenInvoiceReport);
            // 
            // itemContainer19
            // 
            this.itemContainer19.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130516);
            this.itemContainer19.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(130520);
            this.itemContainer19.Name = ResourceStrings.ReadString(144692);
            this.itemContainer19.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem52,
            this.buttonItem53,
            this.buttonItem57});
            this.itemContainer19.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130540);
            // 
            // buttonItem52
            // 
            this.buttonItem52.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130544);
            this.buttonItem52.Image = ImageSource05.GetImage();
            this.buttonItem52.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130548), Constants.ReadConstant(130552));
            this.buttonItem52.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130556);
            this.buttonItem52.Name = ResourceStrings.ReadString(144723);
            this.buttonItem52.Text = ResourceStrings.ReadString(144243);
            this.buttonItem52.Visible = Constants.ReadConstant(130560) != 0;
            this.buttonItem52.Click += new System.EventHandler(this.OpenInvoiceAudit);
            // 
            // buttonItem53
            // 
            this.buttonItem53.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130564);
            this.buttonItem53.Image = ImageSource14.GetImage();
            this.buttonItem53.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130568), Constants.ReadConstant(130572));
            this.buttonItem53.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130576);
            this.buttonItem53.Name = ResourceStrings.ReadString(144766);
            this.buttonItem53.Text = ResourceStrings.ReadString(144811);
            this.buttonItem53.Visible = Constants.ReadConstant(130580) != 0;
            this.buttonItem53.Click += new System.EventHandler(this.OpenNewStaffReport);
            // 
            // buttonItem57
            // 
            this.buttonItem57.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130584);
            this.buttonItem57.Image = ImageSource15.GetImage();
            this.buttonItem57.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130588), Constants.ReadConstant(130592));
            this.buttonItem57.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130596);
            this.buttonItem57.Name = ResourceStrings.ReadString(144830);
            this.buttonItem57.Text = ResourceStrings.ReadString(144879);
            this.buttonItem57.Visible = Constants.ReadConstant(130600) != 0;
            this.buttonItem57.Click += new System.EventHandler(this.OpenTableSalesAccountingReport);
            // 
            // itemContainer30
            // 
            this.itemContainer30.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130604);
            this.itemContainer30.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(130608);
            this.itemContainer30.Name = ResourceStrings.ReadString(144902);
            this.itemContainer30.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnQuota,
            this.btnProductType,
            this.buttonItem76});
            this.itemContainer30.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130628);
            // 
            // btnQuota
            // 
            this.btnQuota.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130632);
            this.btnQuota.Image = StaticHolder106.GetImage();
            this.btnQuota.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130636), Constants.ReadConstant(130640));
            this.btnQuota.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130644);
            this.btnQuota.Name = ResourceStrings.ReadString(144933);
            this.btnQuota.Text = ResourceStrings.ReadString(68137);
            this.btnQuota.Visible = Constants.ReadConstant(130648) != 0;
            this.btnQuota.Click += new System.EventHandler(this.OnSpecificationClick);
            // 
            // btnProductType
            // 
            this.btnProductType.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130652);
            this.btnProductType.Image = StaticHolder047.GetImage();
            this.btnProductType.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130656), Constants.ReadConstant(130660));
            this.btnProductType.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130664);
            this.btnProductType.Name = ResourceStrings.ReadString(144970);
            this.btnProductType.Text = ResourceStrings.ReadString(145015);
            this.btnProductType.Visible = Constants.ReadConstant(130668) != 0;
            this.btnProductType.Click += new System.EventHandler(this.OnProductCategoryClick);
            // 
            // buttonItem76
            // 
            this.buttonItem76.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130672);
            this.buttonItem76.Image = StaticHolder014.GetImage();
            this.buttonItem76.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130676), Constants.ReadConstant(130680));
            this.buttonItem76.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130684);
            this.buttonItem76.Name = ResourceStrings.ReadString(145042);
            this.buttonItem76.Text = ResourceStrings.ReadString(145079);
            this.buttonItem76.Visible = Constants.ReadConstant(130688) != 0;
            this.buttonItem76.Click += new System.EventHandler(this.OnProductClick);
            // 
            // itemContainer25
            // 
            this.itemContainer25.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130692);
            this.itemContainer25.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(130696);
            this.itemContainer25.Name = ResourceStrings.ReadString(145096);
            this.itemContainer25.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnWarehouse,
            this.btnSupplier});
            this.itemContainer25.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130712);
            // 
            // btnWarehouse
            // 
            this.btnWarehouse.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130716);
            this.btnWarehouse.Image = SingletonHolder439.GetImage();
            this.btnWarehouse.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130720), Constants.ReadConstant(130724));
            this.btnWarehouse.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130728);
            this.btnWarehouse.Name = ResourceStrings.ReadString(145127);
            this.btnWarehouse.Text = ResourceStrings.ReadString(145156);
            this.btnWarehouse.Visible = Constants.ReadConstant(130732) != 0;
            this.btnWarehouse.Click += new System.EventHandler(this.OnWarehouseClick);
            // 
            // btnSupplier
            // 
            this.btnSupplier.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130736);
            this.btnSupplier.Image = SingletonHolder406.GetImage();
            this.btnSupplier.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130740), Constants.ReadConstant(130744));
            this.btnSupplier.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130748);
            this.btnSupplier.Name = ResourceStrings.ReadString(145173);
            this.btnSupplier.Text = ResourceStrings.ReadString(40319);
            this.btnSupplier.Visible = Constants.ReadConstant(130752) != 0;
            this.btnSupplier.Click += new System.EventHandler(this.OnSupplierClick);
            // 
            // itemContainer26
            // 
            this.itemContainer26.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130756);
            this.itemContainer26.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(130760);
            this.itemContainer26.Name = ResourceStrings.ReadString(145216);
            this.itemContainer26.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPurchase});
            this.itemContainer26.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130772);
            // 
            // btnPurchase
            // 
            this.btnPurchase.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130776);
            this.btnPurchase.Image = SingletonHolder373.GetImage();
            this.btnPurchase.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130780), Constants.ReadConstant(130784));
            this.btnPurchase.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130788);
            this.btnPurchase.Name = ResourceStrings.ReadString(145247);
            this.btnPurchase.Text = ResourceStrings.ReadString(145284);
            this.btnPurchase.Visible = Constants.ReadConstant(130792) != 0;
            this.btnPurchase.Click += new System.EventHandler(this.OnPurchaseClick);
            // 
            // itemContainer32
            // 
            this.itemContainer32.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130796);
            this.itemContainer32.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(130800);
            this.itemContainer32.Name = ResourceStrings.ReadString(145301);
            this.itemContainer32.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCashFund,
            this.btnCashVoucherAdjust,
            this.btnReceiptAdjust});
            this.itemContainer32.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130820);
            // 
            // btnCashFund
            // 
            this.btnCashFund.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130824);
            this.btnCashFund.Image = SingletonHolder340.GetImage();
            this.btnCashFund.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130828), Constants.ReadConstant(130832));
            this.btnCashFund.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130836);
            this.btnCashFund.Name = ResourceStrings.ReadString(145332);
            this.btnCashFund.Text = ResourceStrings.ReadString(145369);
            this.btnCashFund.Visible = Constants.ReadConstant(130840) != 0;
            this.btnCashFund.Click += new System.EventHandler(this.OnCashFundClick);
            // 
            // btnCashVoucherAdjust
            // 
            this.btnCashVoucherAdjust.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130844);
            this.btnCashVoucherAdjust.Image = SingletonHolder307.GetImage();
            this.btnCashVoucherAdjust.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130848), Constants.ReadConstant(130852));
            this.btnCashVoucherAdjust.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130856);
            this.btnCashVoucherAdjust.Name = ResourceStrings.ReadString(145386);
            this.btnCashVoucherAdjust.Text = ResourceStrings.ReadString(87835);
            this.btnCashVoucherAdjust.Visible = Constants.ReadConstant(130860) != 0;
            this.btnCashVoucherAdjust.Click += new System.EventHandler(this.OnExpenseAdjustmentClick);
            // 
            // btnReceiptAdjust
            // 
            this.btnReceiptAdjust.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(130864);
            this.btnReceiptAdjust.Image = SingletonHolder274.GetImage();
            this.btnReceiptAdjust.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(130868), Constants.ReadConstant(130872));
            this.btnReceiptAdjust.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(130876);
            this.btnReceiptAdjust.Name = ResourceStrings.ReadString(145443);
            this.btnReceiptAdjust.Text = ResourceStrings.ReadString(87463);
            this.btnReceiptAdjust.Visible = Constants.ReadConstant(130880) != 0;
            this.btnReceiptAdjust.Click += new System.EventHandler(this.OnReceiptAdjustmentClick);
            // 
            // ribbonPanel7
            // 
            this.ribbonPanel7.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(130884);
            this.ribbonPanel7.Controls.Add(this.ribbonBar7);
            this.ribbonPanel7.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(130888);
            this.ribbonPanel7.Location = new System.Drawing.Point(Constants.ReadConstant(130892), Constants.ReadConstant(130896));
            this.ribbonPanel7.Name = ResourceStrings.ReadString(145494);
            this.ribbonPanel7.Padding = new System.Windows.Forms.Padding(Constants.ReadConstant(130900), Constants.ReadConstant(130904), Constants.ReadConstant(130908), Constants.ReadConstant(130912));
            this.ribbonPanel7.Size = new System.Drawing.Size(Constants.ReadConstant(130916), Constants.ReadConstant(130920));
            this.ribbonPanel7.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130924);
            this.ribbonPanel7.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130928);
            this.ribbonPanel7.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130932);
            this.ribbonPanel7.TabIndex = Constants.ReadConstant(130936);
            this.ribbonPanel7.Visible = Constants.ReadConstant(130940) != 0;
            // 
            // ribbonBar7
            // 
            this.ribbonBar7.AutoOverflowEnabled = Constants.ReadConstant(130944) != 0;
            this.ribbonBar7.BackgroundMouseOverStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130948);
            this.ribbonBar7.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130952);
            this.ribbonBar7.ContainerControlProcessDialogKey = Constants.ReadConstant(130956) != 0;
            this.ribbonBar7.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(130960);
            this.ribbonBar7.DragDropSupport = Constants.ReadConstant(130964) != 0;
            this.ribbonBar7.Location = new System.Drawing.Point(Constants.ReadConstant(130968), Constants.ReadConstant(130972));
            this.ribbonBar7.Name = ResourceStrings.ReadString(145519);
            this.ribbonBar7.Size = new System.Drawing.Size(Constants.ReadConstant(130976), Constants.ReadConstant(130980));
            this.ribbonBar7.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(130984);
            this.ribbonBar7.TabIndex = Constants.ReadConstant(130988);
            this.ribbonBar7.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130992);
            this.ribbonBar7.TitleStyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(130996);
            // 
            // ribbonPanel5
            // 
            this.ribbonPanel5.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(131000);
            this.ribbonPanel5.Controls.Add(this.ribbonBar5);
            this.ribbonPanel5.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(131004);
            this.ribbonPanel5.Location = new System.Drawing.Point(Constants.ReadConstant(131008), Constants.ReadConstant(131012));
            this.ribbonPanel5.Name = ResourceStrings.ReadString(145540);
            this.ribbonPanel5.Padding = new System.Windows.Forms.Padding(Constants.ReadConstant(131016), Constants.ReadConstant(131020), Constants.ReadConstant(131024), Constants.ReadConstant(131028));
            this.ribbonPanel5.Size = new System.Drawing.Size(Constants.ReadConstant(131032), Constants.ReadConstant(131036));
            this.ribbonPanel5.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131040);
            this.ribbonPanel5.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131044);
            this.ribbonPanel5.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131048);
            this.ribbonPanel5.TabIndex = Constants.ReadConstant(131052);
            this.ribbonPanel5.Visible = Constants.ReadConstant(131056) != 0;
            // 
            // ribbonBar5
            // 
            this.ribbonBar5.AutoOverflowEnabled = Constants.ReadConstant(131060) != 0;
            this.ribbonBar5.BackColor = System.Drawing.Color.Transparent;
            this.ribbonBar5.BackgroundMouseOverStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131064);
            this.ribbonBar5.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131068);
            this.ribbonBar5.ContainerControlProcessDialogKey = Constants.ReadConstant(131072) != 0;
            this.ribbonBar5.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(131076);
            this.ribbonBar5.DragDropSupport = Constants.ReadConstant(131080) != 0;
            this.ribbonBar5.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer24,
            this.itemContainer34});
            this.ribbonBar5.Location = new System.Drawing.Point(Constants.ReadConstant(131096), Constants.ReadConstant(131100));
            this.ribbonBar5.Name = ResourceStrings.ReadString(145565);
            this.ribbonBar5.Size = new System.Drawing.Size(Constants.ReadConstant(131104), Constants.ReadConstant(131108));
            this.ribbonBar5.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(131112);
            this.ribbonBar5.TabIndex = Constants.ReadConstant(131116);
            this.ribbonBar5.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131120);
            this.ribbonBar5.TitleStyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131124);
            // 
            // itemContainer24
            // 
            this.itemContainer24.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131128);
            this.itemContainer24.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(131132);
            this.itemContainer24.Name = ResourceStrings.ReadString(145586);
            this.itemContainer24.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem65,
            this.buttonItem94,
            this.buttonItem95});
            this.itemContainer24.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131152);
            // 
            // buttonItem65
            // 
            this.buttonItem65.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(131156);
            this.buttonItem65.Image = SingletonHolder241.GetImage();
            this.buttonItem65.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(131160), Constants.ReadConstant(131164));
            this.buttonItem65.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(131168);
            this.buttonItem65.Name = ResourceStrings.ReadString(145617);
            this.buttonItem65.Text = ResourceStrings.ReadString(145670);
            this.buttonItem65.Visible = Constants.ReadConstant(131172) != 0;
            this.buttonItem65.Click += new System.EventHandler(this.OnInvoiceAdjustmentClick);
            // 
            // buttonItem94
            // 
            this.buttonItem94.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(131176);
            this.buttonItem94.Image = SingletonHolder241.GetImage();
            this.buttonItem94.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(131180), Constants.ReadConstant(131184));
            this.buttonItem94.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(131188);
            this.buttonItem94.Name = ResourceStrings.ReadString(145707);
            this.buttonItem94.Text = ResourceStrings.ReadString(145758);
            this.buttonItem94.Visible = Constants.ReadConstant(131192) != 0;
            this.buttonItem94.Click += new System.EventHandler(this.OnCustomerDebtAdjustmentClick);
            // 
            // buttonItem95
            // 
            this.buttonItem95.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(131196);
            this.buttonItem95.Image = SingletonHolder241.GetImage();
            this.buttonItem95.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(131200), Constants.ReadConstant(131204));
            this.buttonItem95.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(131208);
            this.buttonItem95.Name = ResourceStrings.ReadString(145793);
            this.buttonItem95.Text = ResourceStrings.ReadString(145844);
            this.buttonItem95.Visible = Constants.ReadConstant(131212) != 0;
            this.buttonItem95.Click += new System.EventHandler(this.OnDebtCollectionAdjustmentClick);
            // 
            // itemContainer34
            // 
            this.itemContainer34.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131216);
            this.itemContainer34.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(131220);
            this.itemContainer34.Name = ResourceStrings.ReadString(145879);
            this.itemContainer34.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem96});
            this.itemContainer34.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131232);
            // 
            // buttonItem96
            // 
            this.buttonItem96.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(131236);
            this.buttonItem96.Image = SingletonHolder241.GetImage();
            this.buttonItem96.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(131240), Constants.ReadConstant(131244));
            this.buttonItem96.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(131248);
            this.buttonItem96.Name = ResourceStrings.ReadString(145910);
            this.buttonItem96.Text = ResourceStrings.ReadString(145971);
            this.buttonItem96.Visible = Constants.ReadConstant(131252) != 0;
            this.buttonItem96.Click += new System.EventHandler(this.OnCounterReportAdjustmentClick);
            // 
            // ribbonPanel6
            // 
            this.ribbonPanel6.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(131256);
            this.ribbonPanel6.Controls.Add(this.ribbonBar6);
            this.ribbonPanel6.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(131260);
            this.ribbonPanel6.Location = new System.Drawing.Point(Constants.ReadConstant(131264), Constants.ReadConstant(131268));
            this.ribbonPanel6.Name = ResourceStrings.ReadString(146018);
            this.ribbonPanel6.Padding = new System.Windows.Forms.Padding(Constants.ReadConstant(131272), Constants.ReadConstant(131276), Constants.ReadConstant(131280), Constants.ReadConstant(131284));
            this.ribbonPanel6.Size = new System.Drawing.Size(Constants.ReadConstant(131288), Constants.ReadConstant(131292));
            this.ribbonPanel6.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131296);
            this.ribbonPanel6.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131300);
            this.ribbonPanel6.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131304);
            this.ribbonPanel6.TabIndex = Constants.ReadConstant(131308);
            this.ribbonPanel6.Visible = Constants.ReadConstant(131312) != 0;
            // 
            // ribbonBar6
            // 
            this.ribbonBar6.AutoOverflowEnabled = Constants.ReadConstant(131316) != 0;
            this.ribbonBar6.BackColor = System.Drawing.Color.Transparent;
            this.ribbonBar6.BackgroundMouseOverStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131320);
            this.ribbonBar6.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131324);
            this.ribbonBar6.ContainerControlProcessDialogKey = Constants.ReadConstant(131328) != 0;
            this.ribbonBar6.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(131332);
            this.ribbonBar6.DragDropSupport = Constants.ReadConstant(131336) != 0;
            this.ribbonBar6.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer27,
            this.itemContainer29});
            this.ribbonBar6.Location = new System.Drawing.Point(Constants.ReadConstant(131352), Constants.ReadConstant(131356));
            this.ribbonBar6.Name = ResourceStrings.ReadString(146043);
            this.ribbonBar6.Size = new System.Drawing.Size(Constants.ReadConstant(131360), Constants.ReadConstant(131364));
            this.ribbonBar6.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(131368);
            this.ribbonBar6.TabIndex = Constants.ReadConstant(131372);
            this.ribbonBar6.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131376);
            this.ribbonBar6.TitleStyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131380);
            // 
            // itemContainer27
            // 
            this.itemContainer27.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131384);
            this.itemContainer27.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(131388);
            this.itemContainer27.Name = ResourceStrings.ReadString(146064);
            this.itemContainer27.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDepartment,
            this.btnEmployee,
            this.buttonItem71});
            this.itemContainer27.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131408);
            // 
            // btnDepartment
            // 
            this.btnDepartment.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(131412);
            this.btnDepartment.Image = ImageSource10.GetImage();
            this.btnDepartment.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(131416), Constants.ReadConstant(131420));
            this.btnDepartment.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(131424);
            this.btnDepartment.Name = ResourceStrings.ReadString(146095);
            this.btnDepartment.Text = ResourceStrings.ReadString(4477);
            this.btnDepartment.Visible = Constants.ReadConstant(131428) != 0;
            this.btnDepartment.Click += new System.EventHandler(this.OnDepartmentClick);
            // 
            // btnEmployee
            // 
            this.btnEmployee.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(131432);
            this.btnEmployee.Image = StaticHolder319.GetImage();
            this.btnEmployee.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(131436), Constants.ReadConstant(131440));
            this.btnEmployee.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(131444);
            this.btnEmployee.Name = ResourceStrings.ReadString(146130);
            this.btnEmployee.Text = ResourceStrings.ReadString(39603);
            this.btnEmployee.Visible = Constants.ReadConstant(131448) != 0;
            this.btnEmployee.Click += new System.EventHandler(this.OnEmployeeClick);
            // 
            // buttonItem71
            // 
            this.buttonItem71.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(131452);
            this.buttonItem71.Image = StaticHolder171.GetImage();
            this.buttonItem71.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(131456), Constants.ReadConstant(131460));
            this.buttonItem71.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(131464);
            this.buttonItem71.Name = ResourceStrings.ReadString(146167);
            this.buttonItem71.Text = ResourceStrings.ReadString(146202);
            this.buttonItem71.Visible = Constants.ReadConstant(131468) != 0;
            this.buttonItem71.Click += new System.EventHandler(this.OnStartProcessClick);
            // 
            // itemContainer29
            // 
            this.itemContainer29.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131472);
            this.itemContainer29.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(131476);
            this.itemContainer29.Name = ResourceStrings.ReadString(146225);
            this.itemContainer29.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnEmployeeHandover});
            this.itemContainer29.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131488);
            // 
            // btnEmployeeHandover
            // 
            this.btnEmployeeHandover.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(131492);
            this.btnEmployeeHandover.Image = ImageSource10.GetImage();
            this.btnEmployeeHandover.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(131496), Constants.ReadConstant(131500));
            this.btnEmployeeHandover.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(131504);
            this.btnEmployeeHandover.Name = ResourceStrings.ReadString(146256);
            this.btnEmployeeHandover.Text = ResourceStrings.ReadString(146297);
            this.btnEmployeeHandover.Visible = Constants.ReadConstant(131508) != 0;
            this.btnEmployeeHandover.Click += new System.EventHandler(this.OnEmployeeFingerprintClick);
            // 
            // ribbonTabItem1
            // 
            this.ribbonTabItem1.Checked = Constants.ReadConstant(131512) != 0;
            this.ribbonTabItem1.Name = ResourceStrings.ReadString(146320);
            this.ribbonTabItem1.Panel = this.ribbonPanel1;
            this.ribbonTabItem1.Text = ResourceStrings.ReadString(146363);
            // 
            // ribbonTabItem2
            // 
            this.ribbonTabItem2.Name = ResourceStrings.ReadString(146380);
            this.ribbonTabItem2.Panel = this.ribbonPanel2;
            this.ribbonTabItem2.Text = ResourceStrings.ReadString(146423);
            this.ribbonTabItem2.Visible = Constants.ReadConstant(131516) != 0;
            // 
            // ribbonTabItem3
            // 
            this.ribbonTabItem3.Name = ResourceStrings.ReadString(146440);
            this.ribbonTabItem3.Panel = this.ribbonPanel3;
            this.ribbonTabItem3.Text = ResourceStrings.ReadString(146481);
            this.ribbonTabItem3.Visible = Constants.ReadConstant(131520) != 0;
            // 
            // labelItem4
            // 
            this.labelItem4.Name = ResourceStrings.ReadString(146496);
            // 
            // ribbonTabItem4
            // 
            this.ribbonTabItem4.Name = ResourceStrings.ReadString(146533);
            this.ribbonTabItem4.Panel = this.ribbonPanel4;
            this.ribbonTabItem4.Text = ResourceStrings.ReadString(146574);
            this.ribbonTabItem4.Visible = Constants.ReadConstant(131524) != 0;
            // 
            // ribbonTabItem5
            // 
            this.ribbonTabItem5.Name = ResourceStrings.ReadString(146589);
            this.ribbonTabItem5.Panel = this.ribbonPanel5;
            this.ribbonTabItem5.Text = ResourceStrings.ReadString(13476);
            this.ribbonTabItem5.Visible = Constants.ReadConstant(131528) != 0;
            // 
            // ribbonTabItem6
            // 
            this.ribbonTabItem6.Name = ResourceStrings.ReadString(146630);
            this.ribbonTabItem6.Panel = this.ribbonPanel6;
            this.ribbonTabItem6.Text = ResourceStrings.ReadString(146671);
            this.ribbonTabItem6.Visible = Constants.ReadConstant(131532) != 0;
            // 
            // ribbonTabItem7
            // 
            this.ribbonTabItem7.Name = ResourceStrings.ReadString(146686);
            this.ribbonTabItem7.Panel = this.ribbonPanel7;
            this.ribbonTabItem7.Text = ResourceStrings.ReadString(146715);
            // 
            // labelItem5
            // 
            this.labelItem5.Font = new System.Drawing.Font(ResourceStrings.ReadString(26273), Constants.ReadSingle(131536), (System.Drawing.FontStyle)Constants.ReadConstant(131540), (System.Drawing.GraphicsUnit)Constants.ReadConstant(131544), (byte)Constants.ReadConstant(131548));
            this.labelItem5.ForeColor = System.Drawing.Color.Red;
            this.labelItem5.Name = ResourceStrings.ReadString(146732);
            this.labelItem5.PaddingLeft = Constants.ReadConstant(131552);
            this.labelItem5.PaddingRight = Constants.ReadConstant(131556);
            this.labelItem5.SingleLineColor = System.Drawing.Color.Red;
            this.labelItem5.Text = ResourceStrings.ReadString(21715);
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = ResourceStrings.ReadString(146781);
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem85,
            this.buttonItem86,
            this.buttonItem87,
            this.buttonItem88,
            this.buttonItem89,
            this.buttonItem90,
            this.buttonItem91,
            this.buttonItem92,
            this.buttonItem93});
            this.buttonItem1.Text = ResourceStrings.ReadString(146820);
            // 
            // buttonItem85
            // 
            this.buttonItem85.Name = ResourceStrings.ReadString(146865);
            this.buttonItem85.Text = ResourceStrings.ReadString(146900);
            this.buttonItem85.Click += new System.EventHandler(this.OnOffice2007BlueClick);
            // 
            // buttonItem86
            // 
            this.buttonItem86.Name = ResourceStrings.ReadString(146929);
            this.buttonItem86.Text = ResourceStrings.ReadString(146968);
            this.buttonItem86.Click += new System.EventHandler(this.OnOffice2007SilverClick);
            // 
            // buttonItem87
            // 
            this.buttonItem87.Name = ResourceStrings.ReadString(147001);
            this.buttonItem87.Text = ResourceStrings.ReadString(147038);
            this.buttonItem87.Click += new System.EventHandler(this.OnOffice2007BlackClick);
            // 
            // buttonItem88
            // 
            this.buttonItem88.Name = ResourceStrings.ReadString(147069);
            this.buttonItem88.Text = ResourceStrings.ReadString(147116);
            this.buttonItem88.Click += new System.EventHandler(this.OnOffice2007AquaClick);
            // 
            // buttonItem89
            // 
            this.buttonItem89.Name = ResourceStrings.ReadString(147157);
            this.buttonItem89.Text = ResourceStrings.ReadString(147157);
            this.buttonItem89.Click += new System.EventHandler(this.OnOffice2010BlueClick);
            // 
            // buttonItem90
            // 
            this.buttonItem90.Name = ResourceStrings.ReadString(147186);
            this.buttonItem90.Text = ResourceStrings.ReadString(147225);
            this.buttonItem90.Click += new System.EventHandler(this.OnOffice2010SilverClick);
            // 
            // buttonItem91
            // 
            this.buttonItem91.Name = ResourceStrings.ReadString(147258);
            this.buttonItem91.Text = ResourceStrings.ReadString(147295);
            this.buttonItem91.Click += new System.EventHandler(this.OnOffice2010BlackClick);
            // 
            // buttonItem92
            // 
            this.buttonItem92.Name = ResourceStrings.ReadString(147326);
            this.buttonItem92.Text = ResourceStrings.ReadString(147373);
            this.buttonItem92.Click += new System.EventHandler(this.OnOffice2010AquaClick);
            // 
            // buttonItem93
            // 
            this.buttonItem93.Name = ResourceStrings.ReadString(147414);
            this.buttonItem93.Text = ResourceStrings.ReadString(147437);
            this.buttonItem93.Click += new System.EventHandler(this.OnWindows7Click);
            // 
            // qatCustomizeItem1
            // 
            this.qatCustomizeItem1.Name = ResourceStrings.ReadString(147454);
            this.qatCustomizeItem1.Visible = Constants.ReadConstant(131600) != 0;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = ResourceStrings.ReadString(147489);
            // 
            // comboItem2
            // 
            this.comboItem2.Text = ResourceStrings.ReadString(147520);
            // 
            // comboItem3
            // 
            this.comboItem3.Text = ResourceStrings.ReadString(147157);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.ReadString(79648))));
            this.notifyIcon1.Text = ResourceStrings.ReadString(147533);
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleMouseClick);
            // 
            // timer1
            // 
            this.timer1.Enabled = Constants.ReadConstant(131604) != 0;
            this.timer1.Interval = Constants.ReadConstant(131608);
            this.timer1.Tick += new System.EventHandler(this.OnRefreshNotificationsClick);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = Constants.ReadConstant(131612) != 0;
            this.bar1.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(131616);
            this.bar1.Font = new System.Drawing.Font(ResourceStrings.ReadString(147574), Constants.ReadSingle(131620));
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem6,
            this.labelItem1,
            this.accountLabel,
            this.labelItem3,
            this.employeeLabel,
            this.labelItem8});
            this.bar1.Location = new System.Drawing.Point(Constants.ReadConstant(131652), Constants.ReadConstant(131656));
            this.bar1.Name = ResourceStrings.ReadString(147591);
            this.bar1.Size = new System.Drawing.Size(Constants.ReadConstant(131660), Constants.ReadConstant(131664));
            this.bar1.Stretch = Constants.ReadConstant(131668) != 0;
            this.bar1.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(131672);
            this.bar1.TabIndex = Constants.ReadConstant(131676);
            this.bar1.TabStop = Constants.ReadConstant(131680) != 0;
            this.bar1.Text = ResourceStrings.ReadString(147591);
            // 
            // labelItem6
            // 
            this.labelItem6.Name = ResourceStrings.ReadString(147600);
            this.labelItem6.Text = ResourceStrings.ReadString(147621);
            // 
            // labelItem1
            // 
            this.labelItem1.Name = ResourceStrings.ReadString(147648);
            this.labelItem1.Text = ResourceStrings.ReadString(147655);
            // 
            // accountLabel
            // 
            this.accountLabel.Name = ResourceStrings.ReadString(147678);
            this.accountLabel.Text = ResourceStrings.ReadString(147695);
            this.accountLabel.Click += new System.EventHandler(this.RefreshCustomerInfo);
            // 
            // labelItem3
            // 
            this.labelItem3.Name = ResourceStrings.ReadString(147708);
            // 
            // employeeLabel
            // 
            this.employeeLabel.Name = ResourceStrings.ReadString(147755);
            this.employeeLabel.Text = ResourceStrings.ReadString(99578);
            // 
            // labelItem8
            // 
            this.labelItem8.Name = ResourceStrings.ReadString(147784);
            this.labelItem8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem9});
            this.labelItem8.Text = ResourceStrings.ReadString(147819);
            // 
            // labelItem9
            // 
            this.labelItem9.Name = ResourceStrings.ReadString(147830);
            this.labelItem9.Text = ResourceStrings.ReadString(147819);
            // 
            // superTabControl1
            // 
            this.superTabControl1.BackColor = System.Drawing.Color.Transparent;
            this.superTabControl1.CloseButtonOnTabsVisible = Constants.ReadConstant(131692) != 0;
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(131708);
            this.superTabControl1.Location = new System.Drawing.Point(Constants.ReadConstant(131712), Constants.ReadConstant(131716));
            this.superTabControl1.Name = ResourceStrings.ReadString(147851);
            this.superTabControl1.ReorderTabsEnabled = Constants.ReadConstant(131720) != 0;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(131724), (System.Drawing.FontStyle)Constants.ReadConstant(131728));
            this.superTabControl1.SelectedTabIndex = Constants.ReadConstant(131732);
            this.superTabControl1.Size = new System.Drawing.Size(Constants.ReadConstant(131736), Constants.ReadConstant(131740));
            this.superTabControl1.TabFont = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(131744), (System.Drawing.FontStyle)Constants.ReadConstant(131748), (System.Drawing.GraphicsUnit)Constants.ReadConstant(131752), (byte)Constants.ReadConstant(131756));
            this.superTabControl1.TabIndex = Constants.ReadConstant(131760);
            this.superTabControl1.Text = ResourceStrings.ReadString(98382);
            // 
            // timer2
            // 
            this.timer2.Interval = Constants.ReadConstant(131764);
            this.timer2.Tick += new System.EventHandler(this.RefreshPermissions);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.superTabControl1);
            this.panel1.Controls.Add(this.ribbonControl1);
            this.panel1.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(131768);
            this.panel1.Location = new System.Drawing.Point(Constants.ReadConstant(131772), Constants.ReadConstant(131776));
            this.panel1.Name = ResourceStrings.ReadString(34510);
            this.panel1.Size = new System.Drawing.Size(Constants.ReadConstant(131780), Constants.ReadConstant(131784));
            this.panel1.TabIndex = Constants.ReadConstant(131788);
            // 
            // notifyIcon2
            // 
            this.notifyIcon2.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.ReadString(147892))));
            this.notifyIcon2.Text = ResourceStrings.ReadString(123298);
            // 
            // timer3
            // 
            this.timer3.Enabled = Constants.ReadConstant(131792) != 0;
            this.timer3.Interval = Constants.ReadConstant(131796);
            this.timer3.Tick += new System.EventHandler(this.RefreshMenus);
            // 
            // timer4
            // 
            this.timer4.Enabled = Constants.ReadConstant(131800) != 0;
            this.timer4.Interval = Constants.ReadConstant(131804);
            this.timer4.Tick += new System.EventHandler(this.RefreshToolbar);
            // 
            // notifyIcon3
            // 
            this.notifyIcon3.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.ReadString(147945))));
            this.notifyIcon3.Text = ResourceStrings.ReadString(147998);
            // 
            // itemContainer16
            // 
            this.itemContainer16.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131808);
            this.itemContainer16.LayoutOrientation = (DevComponents.DotNetBar.eOrientation)Constants.ReadConstant(131812);
            this.itemContainer16.Name = ResourceStrings.ReadString(148035);
            this.itemContainer16.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem43,
            this.buttonItem44,
            this.buttonItem45});
            this.itemContainer16.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131832);
            // 
            // buttonItem43
            // 
            this.buttonItem43.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(131836);
            this.buttonItem43.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(131840), Constants.ReadConstant(131844));
            this.buttonItem43.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(131848);
            this.buttonItem43.Name = ResourceStrings.ReadString(148066);
            this.buttonItem43.Text = ResourceStrings.ReadString(144544);
            this.buttonItem43.Visible = Constants.ReadConstant(131852) != 0;
            // 
            // buttonItem44
            // 
            this.buttonItem44.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(131856);
            this.buttonItem44.Image = ImageSource10.GetImage();
            this.buttonItem44.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(131860), Constants.ReadConstant(131864));
            this.buttonItem44.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(131868);
            this.buttonItem44.Name = ResourceStrings.ReadString(148089);
            this.buttonItem44.Text = ResourceStrings.ReadString(143867);
            this.buttonItem44.Visible = Constants.ReadConstant(131872) != 0;
            // 
            // buttonItem45
            // 
            this.buttonItem45.ButtonStyle = (DevComponents.DotNetBar.eButtonStyle)Constants.ReadConstant(131876);
            this.buttonItem45.ImageFixedSize = new System.Drawing.Size(Constants.ReadConstant(131880), Constants.ReadConstant(131884));
            this.buttonItem45.ImageListSizeSelection = (DevComponents.DotNetBar.eButtonImageListSelection)Constants.ReadConstant(131888);
            this.buttonItem45.Name = ResourceStrings.ReadString(148112);
            this.buttonItem45.Text = ResourceStrings.ReadString(143941);
            this.buttonItem45.Visible = Constants.ReadConstant(131892) != 0;
            // 
            // itemContainer28
            // 
            this.itemContainer28.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131896);
            this.itemContainer28.Name = ResourceStrings.ReadString(148135);
            this.itemContainer28.TitleStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(131900);
            // 
            // frmMain
            // 
            this.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Constants.ReadConstant(131904);
            this.ClientSize = new System.Drawing.Size(Constants.ReadConstant(131908), Constants.ReadConstant(131912));
            this.ControlBox = Constants.ReadConstant(131916) != 0;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bar1);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.ReadConstant(131920);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.ReadString(148164))));
            this.MaximizeBox = Constants.ReadConstant(131924) != 0;
            this.MaximumSize = new System.Drawing.Size(Constants.ReadConstant(131928), Constants.ReadConstant(131932));
            this.MinimumSize = new System.Drawing.Size(Constants.ReadConstant(131936), Constants.ReadConstant(131940));
            this.Name = ResourceStrings.ReadString(148185);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)Constants.ReadConstant(131944);
            this.Text = ResourceStrings.ReadString(148200);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
            this.Load += new System.EventHandler(this.OnFormLoadConnect);
            this.ribbonControl1.ResumeLayout(Constants.ReadConstant(131948) != 0);
            this.ribbonControl1.PerformLayout();
            this.ribbonPanel1.ResumeLayout(Constants.ReadConstant(131952) != 0);
            this.ribbonPanel4.ResumeLayout(Constants.ReadConstant(131956) != 0);
            this.ribbonPanel2.ResumeLayout(Constants.ReadConstant(131960) != 0);
            this.ribbonPanel3.ResumeLayout(Constants.ReadConstant(131964) != 0);
            this.ribbonPanel7.ResumeLayout(Constants.ReadConstant(131968) != 0);
            this.ribbonPanel5.ResumeLayout(Constants.ReadConstant(131972) != 0);
            this.ribbonPanel6.ResumeLayout(Constants.ReadConstant(131976) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.panel1.ResumeLayout(Constants.ReadConstant(131980) != 0);
            this.ResumeLayout(Constants.ReadConstant(131984) != 0);
        }
    }
}
