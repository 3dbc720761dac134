/*
 * Builds the whole control tree for the invoice adjustment form frmhoadon_dieuchinh_sua inside one
 * method, InitializeControls. Every control is created first, then each container's layout is
 * suspended, then each control receives its styling, position, size and event handler, and finally
 * layout is resumed in the same nesting. Nearly every number, flag and enum comes from
 * Constants.ReadConstant, Constants.ReadSingle or Constants.ReadDouble with an integer key, and
 * every name and caption from ResourceStrings.ReadString, so the literal settings are not visible
 * here. Four docked group panels form the top level; the order-items grid, the totals boxes, and
 * the customer and staff boxes hang beneath them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Support;

namespace PellaLio.Admin
{
    public partial class frmhoadon_dieuchinh_sua : OfficeForm
    {
        /// <summary>
        /// Creates and wires every control on this form, so it must run once before the form is
        /// shown, because every handler and Controls.Add below needs the fields it fills. The
        /// method first creates all objects, then suspends layout on each container, then
        /// configures each control, then adds the top-level panels to the form and resumes layout.
        /// Nothing is read from data here. Each handler it attaches, such as LoadForm,
        /// SaveAdjustedDetails or RefreshTotals, only runs later when its event fires. The two
        /// exceptions are the event-free initial Text assignments, which are set before their
        /// handlers are attached so they do not trigger them.
        /// </summary>
        private void InitializeControls()
        {
            // The container created here owns the components that take it in their constructor:
            // the row context menu and the refresh timer. Disposing the container disposes them as
            // well. Plain controls are not added to it because they are owned through the Controls
            // tree instead.
            this.components = new System.ComponentModel.Container();
            // These three cell styles are filled in later and handed to the order grid as its
            // column-header, default and row-header styles. They are locals because the grid keeps
            // its own reference once they are assigned, so nothing else in the form needs to hold
            // them.
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            // Every control is constructed before any property is set. Later steps add children to
            // parents and reference sibling controls, and that only works once all the field
            // objects exist; moving a property assignment above its constructor would throw a
            // NullReferenceException.
            this.groupPanelBill = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonRemoveLine = new DevComponents.DotNetBar.ButtonX();
            this.buttonAddLine = new DevComponents.DotNetBar.ButtonX();
            this.textBoxCustomerName2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxCustomerPhone2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxCustomerCode2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnhuybill = new DevComponents.DotNetBar.ButtonX();
            this.labelSubtotal = new DevComponents.DotNetBar.LabelX();
            this.labelTableNote = new DevComponents.DotNetBar.LabelX();
            this.labelStatus = new DevComponents.DotNetBar.LabelX();
            this.buttonCancel = new DevComponents.DotNetBar.ButtonX();
            this.buttonOk = new DevComponents.DotNetBar.ButtonX();
            this.textBoxRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cboPrinter = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.TxtPaymentNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TxtOrderNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtnhanvien_cs = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanelLines = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxSubtotal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelTitle = new DevComponents.DotNetBar.LabelX();
            this.invoiceCodeBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanelTotals = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBoxItems = new System.Windows.Forms.GroupBox();
            this.txtgiodat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtngaydat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dt_ngaylap = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.txtsophutquydinh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBoxStaffInCharge = new System.Windows.Forms.GroupBox();
            this.checkBoxPaid = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.groupBoxVoucher = new System.Windows.Forms.GroupBox();
            this.TxtSubtotalVat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtvoucher = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            // The bill viewer is a Crystal Reports viewer control. It is placed inside the voucher
            // group box later on, and its visibility there comes from a constant rather than being
            // fixed.
            this.reportViewerBill = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.txtphiphucvu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.buttonLookup = new DevComponents.DotNetBar.ButtonX();
            this.buttonReload = new DevComponents.DotNetBar.ButtonX();
            this.txtthanhtien_dagiamgia = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttongtien_vat_pv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txttongtien_chuavat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtphantram_giamgia = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttong_khachtra = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxVoucherCode2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBoxCustomer = new System.Windows.Forms.GroupBox();
            this.cmbban = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtsonguoi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmadatban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txthotennvcs = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtsodienthoaikh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txttenkh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmakh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBoxEmployee = new System.Windows.Forms.GroupBox();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxVoucherValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsophut = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanelPayment = new DevComponents.DotNetBar.Controls.GroupPanel();
            // The order-items grid and the thirteen column objects below are created together. The
            // columns are only attached to the grid later, through one AddRange call, in the order
            // set by the column array.
            this.dgvOrderItems = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.columnItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnQuantity = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.columnTaxed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnPrice = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.columnDiscount = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.columnAmount = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.columnVatRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.columnVatAmount = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.columnServiceCharge = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.columnTotal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            // Unlike the controls above, the context menu and its four items take the components
            // container. The menu is therefore disposed with the container rather than through a
            // parent control.
            this.contextMenuRow = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemRowDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            // The timer also registers with the components container. Its Enabled flag is set from
            // a constant near the end of this method, and no Tick handler is attached here.
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            // Layout is suspended on every container, and on the form itself, before any property
            // is set. Location, Size and Dock changes therefore do not each trigger a separate
            // layout pass; a single pass runs at the matching ResumeLayout calls at the end.
            this.groupPanelBill.SuspendLayout();
            this.groupPanelLines.SuspendLayout();
            this.groupPanelTotals.SuspendLayout();
            this.groupBoxItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngaylap)).BeginInit();
            // The ISupportInitialize BeginInit calls for the date input, the picture box and the
            // grid sit among these SuspendLayout calls. Each gets a matching EndInit at the end,
            // so those controls defer their initialization-dependent work until all their
            // properties are set.
            this.groupBoxStaffInCharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.groupBoxVoucher.SuspendLayout();
            this.groupBoxCustomer.SuspendLayout();
            this.groupBoxEmployee.SuspendLayout();
            this.groupPanelPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems)).BeginInit();
            this.contextMenuRow.SuspendLayout();
            // The form's own layout is suspended last, after all its containers. It is resumed
            // last at the end of the method, so nested containers finish first.
            this.SuspendLayout();
            // 
            // groupPanelBill
            // 
            this.groupPanelBill.CanvasColor = System.Drawing.SystemColors.Control;
            // The panel's DotNetBar color scheme style is an integer cast to eDotNetBarStyle. C#
            // enum casts do not check the range, so any validation is left to the property setter.
            // The same holds for every enum cast in this method.
            this.groupPanelBill.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(75368);
            // These eleven controls become children of groupPanelBill. Their Location values are
            // therefore relative to this panel, not to the form.
            this.groupPanelBill.Controls.Add(this.buttonRemoveLine);
            this.groupPanelBill.Controls.Add(this.buttonAddLine);
            this.groupPanelBill.Controls.Add(this.textBoxCustomerName2);
            this.groupPanelBill.Controls.Add(this.textBoxCustomerPhone2);
            this.groupPanelBill.Controls.Add(this.textBoxCustomerCode2);
            this.groupPanelBill.Controls.Add(this.btnhuybill);
            this.groupPanelBill.Controls.Add(this.labelSubtotal);
            this.groupPanelBill.Controls.Add(this.labelTableNote);
            this.groupPanelBill.Controls.Add(this.labelStatus);
            this.groupPanelBill.Controls.Add(this.buttonCancel);
            this.groupPanelBill.Controls.Add(this.buttonOk);
            // Color.Empty here leaves the disabled background to DotNetBar's default instead of a
            // fixed color.
            this.groupPanelBill.DisabledBackColor = System.Drawing.Color.Empty;
            // The bill panel's Dock value comes from a constant. Docking is resolved against the
            // form together with the other three top-level panels, in the order those panels are
            // added to the form at the end of this method.
            this.groupPanelBill.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(75372);
            this.groupPanelBill.Location = new System.Drawing.Point(Constants.ReadConstant(75376), Constants.ReadConstant(75380));
            // Control names are read from resource strings rather than literals. Any code that
            // looks controls up by name depends on ResourceStrings.ReadString returning the same
            // text each run.
            this.groupPanelBill.Name = ResourceStrings.ReadString(4631);
            this.groupPanelBill.Size = new System.Drawing.Size(Constants.ReadConstant(75384), Constants.ReadConstant(75388));
            // The Style block sets the gradient, border, corner and text alignment of the panel's
            // frame. Each value is a constant cast to the matching DotNetBar enum, or used as an
            // int for widths, angle and diameter.
            this.groupPanelBill.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(75392);
            this.groupPanelBill.Style.BackColorGradientAngle = Constants.ReadConstant(75396);
            this.groupPanelBill.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(75400);
            this.groupPanelBill.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(75404);
            this.groupPanelBill.Style.BorderBottomWidth = Constants.ReadConstant(75408);
            this.groupPanelBill.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(75412);
            this.groupPanelBill.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(75416);
            this.groupPanelBill.Style.BorderLeftWidth = Constants.ReadConstant(75420);
            this.groupPanelBill.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(75424);
            this.groupPanelBill.Style.BorderRightWidth = Constants.ReadConstant(75428);
            this.groupPanelBill.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(75432);
            this.groupPanelBill.Style.BorderTopWidth = Constants.ReadConstant(75436);
            // The corner diameter only shows when the corner type set on the next line is a
            // rounded one. With square corners the value has no visible effect.
            this.groupPanelBill.Style.CornerDiameter = Constants.ReadConstant(75440);
            this.groupPanelBill.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(75444);
            this.groupPanelBill.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(75448);
            this.groupPanelBill.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(75452);
            this.groupPanelBill.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(75456);
            // The mouse-down and mouse-over styles only override the corner type. All other visual
            // properties in those states fall back to the normal Style above.
            this.groupPanelBill.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(75460);
            this.groupPanelBill.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(75464);
            // The tab index comes from a constant, so the tab order among the four top-level
            // panels is decided by those returned values, not by the order of this code.
            this.groupPanelBill.TabIndex = Constants.ReadConstant(75468);
            // 
            // buttonRemoveLine
            // 
            this.buttonRemoveLine.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(75472);
            // buttonRemoveLine gets its DotNetBar color table, position, keyboard shortcut, size,
            // style and caption from constants and resource strings. Clicking it runs
            // ToggleAddOrEditMode.
            this.buttonRemoveLine.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(75476);
            this.buttonRemoveLine.Location = new System.Drawing.Point(Constants.ReadConstant(75480), Constants.ReadConstant(75484));
            this.buttonRemoveLine.Name = ResourceStrings.ReadString(24762);
            // The shortcut added here makes the given key combination act on the button as well,
            // so keyboard and mouse both end in the same Click handler.
            this.buttonRemoveLine.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(75488));
            this.buttonRemoveLine.Size = new System.Drawing.Size(Constants.ReadConstant(75492), Constants.ReadConstant(75496));
            this.buttonRemoveLine.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(75500);
            this.buttonRemoveLine.TabIndex = Constants.ReadConstant(75504);
            this.buttonRemoveLine.Text = ResourceStrings.ReadString(24779);
            // The Click event of buttonRemoveLine is routed to ToggleAddOrEditMode. Any change to
            // which mode that handler enters affects this button.
            this.buttonRemoveLine.Click += new System.EventHandler(this.ToggleAddOrEditMode);
            // 
            // buttonAddLine
            // 
            this.buttonAddLine.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(75508);
            // buttonAddLine is configured like buttonRemoveLine, with its own shortcut and
            // caption.
            this.buttonAddLine.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(75512);
            this.buttonAddLine.Location = new System.Drawing.Point(Constants.ReadConstant(75516), Constants.ReadConstant(75520));
            this.buttonAddLine.Name = ResourceStrings.ReadString(24794);
            // This shortcut must differ from buttonRemoveLine's. If both returned the same
            // eShortcut, a single key press would reach two buttons.
            this.buttonAddLine.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(75524));
            this.buttonAddLine.Size = new System.Drawing.Size(Constants.ReadConstant(75528), Constants.ReadConstant(75532));
            this.buttonAddLine.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(75536);
            this.buttonAddLine.TabIndex = Constants.ReadConstant(75540);
            this.buttonAddLine.Text = ResourceStrings.ReadString(24819);
            // Clicking buttonAddLine runs ToggleRemoveMode, the counterpart of the handler wired
            // to buttonRemoveLine.
            this.buttonAddLine.Click += new System.EventHandler(this.ToggleRemoveMode);
            // 
            // textBoxCustomerName2
            // 
            this.textBoxCustomerName2.Border.Class = ResourceStrings.ReadString(80);
            // Every TextBoxX on this form uses the border class returned by
            // ResourceStrings.ReadString(80). Changing that one resource therefore restyles all of
            // their borders together.
            this.textBoxCustomerName2.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(75544);
            this.textBoxCustomerName2.Location = new System.Drawing.Point(Constants.ReadConstant(75548), Constants.ReadConstant(75552));
            // Boolean properties throughout this method use the pattern ReadConstant(key) != 0.
            // Any nonzero value turns the setting on, and only zero turns it off.
            this.textBoxCustomerName2.Multiline = Constants.ReadConstant(75556) != 0;
            this.textBoxCustomerName2.Name = ResourceStrings.ReadString(24852);
            this.textBoxCustomerName2.Size = new System.Drawing.Size(Constants.ReadConstant(75560), Constants.ReadConstant(75564));
            this.textBoxCustomerName2.TabIndex = Constants.ReadConstant(75568);
            // Whether textBoxCustomerName2 is shown depends on a constant. Its text can still be
            // read and written by code even when it is hidden.
            this.textBoxCustomerName2.Visible = Constants.ReadConstant(75572) != 0;
            // The watermark is the hint text that TextBoxX shows while the box is empty. It is
            // never part of the Text value.
            this.textBoxCustomerName2.WatermarkText = ResourceStrings.ReadString(24883);
            // 
            // textBoxCustomerPhone2
            // 
            this.textBoxCustomerPhone2.Border.Class = ResourceStrings.ReadString(80);
            // textBoxCustomerPhone2 mirrors textBoxCustomerName2: its own position and size, a
            // Multiline flag and a visibility flag, each from constants.
            this.textBoxCustomerPhone2.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(75576);
            this.textBoxCustomerPhone2.Location = new System.Drawing.Point(Constants.ReadConstant(75580), Constants.ReadConstant(75584));
            this.textBoxCustomerPhone2.Multiline = Constants.ReadConstant(75588) != 0;
            this.textBoxCustomerPhone2.Name = ResourceStrings.ReadString(24910);
            this.textBoxCustomerPhone2.Size = new System.Drawing.Size(Constants.ReadConstant(75592), Constants.ReadConstant(75596));
            this.textBoxCustomerPhone2.TabIndex = Constants.ReadConstant(75600);
            // The visibility of the phone box is controlled separately from the name box, so each
            // of the two can be hidden on its own.
            this.textBoxCustomerPhone2.Visible = Constants.ReadConstant(75604) != 0;
            this.textBoxCustomerPhone2.WatermarkText = ResourceStrings.ReadString(24939);
            // 
            // textBoxCustomerCode2
            // 
            this.textBoxCustomerCode2.Border.Class = ResourceStrings.ReadString(80);
            // textBoxCustomerCode2 has no Multiline setting, so it keeps the single-line default,
            // unlike the name and phone boxes.
            this.textBoxCustomerCode2.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(75608);
            this.textBoxCustomerCode2.Location = new System.Drawing.Point(Constants.ReadConstant(75612), Constants.ReadConstant(75616));
            this.textBoxCustomerCode2.Name = ResourceStrings.ReadString(24964);
            this.textBoxCustomerCode2.Size = new System.Drawing.Size(Constants.ReadConstant(75620), Constants.ReadConstant(75624));
            this.textBoxCustomerCode2.TabIndex = Constants.ReadConstant(75628);
            this.textBoxCustomerCode2.Visible = Constants.ReadConstant(75632) != 0;
            this.textBoxCustomerCode2.WatermarkText = ResourceStrings.ReadString(24989);
            // Every change to textBoxCustomerCode2, whether typed or set by code, runs
            // OnBookingCodeChanged. Assigning its Text from code therefore also triggers that
            // handler.
            this.textBoxCustomerCode2.TextChanged += new System.EventHandler(this.OnBookingCodeChanged);
            // 
            // btnhuybill
            // 
            this.btnhuybill.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(75636);
            // btnhuybill is a ButtonX without a shortcut. It can only be triggered by a click or
            // by keyboard focus.
            this.btnhuybill.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(75640);
            this.btnhuybill.Location = new System.Drawing.Point(Constants.ReadConstant(75644), Constants.ReadConstant(75648));
            this.btnhuybill.Name = ResourceStrings.ReadString(25010);
            this.btnhuybill.Size = new System.Drawing.Size(Constants.ReadConstant(75652), Constants.ReadConstant(75656));
            this.btnhuybill.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(75660);
            this.btnhuybill.TabIndex = Constants.ReadConstant(75664);
            this.btnhuybill.Text = ResourceStrings.ReadString(25031);
            // Clicking btnhuybill runs OpenCancelBillForm.
            this.btnhuybill.Click += new System.EventHandler(this.OpenCancelBillForm);
            // 
            // labelSubtotal
            // 
            this.labelSubtotal.BackColor = System.Drawing.Color.Transparent;
            // The three labels that follow share one font family and one caption resource. Only
            // their font size and style, position and size come from separate constants.
            this.labelSubtotal.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(75668);
            // The Font constructor receives a family name, an em size from ReadSingle, a
            // FontStyle, a GraphicsUnit and a GDI character set. The charset comes from a constant
            // cast to byte, which in the default unchecked context keeps only its low 8 bits.
            this.labelSubtotal.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(75672), (System.Drawing.FontStyle)Constants.ReadConstant(75676), (System.Drawing.GraphicsUnit)Constants.ReadConstant(75680), (byte)Constants.ReadConstant(75684));
            this.labelSubtotal.Location = new System.Drawing.Point(Constants.ReadConstant(75688), Constants.ReadConstant(75692));
            this.labelSubtotal.Name = ResourceStrings.ReadString(791);
            this.labelSubtotal.Size = new System.Drawing.Size(Constants.ReadConstant(75696), Constants.ReadConstant(75700));
            this.labelSubtotal.TabIndex = Constants.ReadConstant(75704);
            // labelSubtotal, labelTableNote and labelStatus all start with the text from
            // ResourceStrings.ReadString(25048). Any difference between them on screen has to come
            // from code that sets their Text after construction.
            this.labelSubtotal.Text = ResourceStrings.ReadString(25048);
            // 
            // labelTableNote
            // 
            this.labelTableNote.BackColor = System.Drawing.Color.Transparent;
            this.labelTableNote.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(75708);
            // labelTableNote uses the same font family as labelSubtotal but reads its own size,
            // style, unit and charset constants, so the two can differ in size.
            this.labelTableNote.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(75712), (System.Drawing.FontStyle)Constants.ReadConstant(75716), (System.Drawing.GraphicsUnit)Constants.ReadConstant(75720), (byte)Constants.ReadConstant(75724));
            this.labelTableNote.Location = new System.Drawing.Point(Constants.ReadConstant(75728), Constants.ReadConstant(75732));
            this.labelTableNote.Name = ResourceStrings.ReadString(696);
            this.labelTableNote.Size = new System.Drawing.Size(Constants.ReadConstant(75736), Constants.ReadConstant(75740));
            this.labelTableNote.TabIndex = Constants.ReadConstant(75744);
            // This is the same initial caption resource as labelSubtotal.
            this.labelTableNote.Text = ResourceStrings.ReadString(25048);
            // 
            // labelStatus
            // 
            this.labelStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelStatus.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(75748);
            // labelStatus reads its own font constants as well, and shares the caption resource
            // with the other two labels.
            this.labelStatus.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(75752), (System.Drawing.FontStyle)Constants.ReadConstant(75756), (System.Drawing.GraphicsUnit)Constants.ReadConstant(75760), (byte)Constants.ReadConstant(75764));
            this.labelStatus.Location = new System.Drawing.Point(Constants.ReadConstant(75768), Constants.ReadConstant(75772));
            this.labelStatus.Name = ResourceStrings.ReadString(730);
            this.labelStatus.Size = new System.Drawing.Size(Constants.ReadConstant(75776), Constants.ReadConstant(75780));
            this.labelStatus.TabIndex = Constants.ReadConstant(75784);
            // This is the third label initialised with resource 25048.
            this.labelStatus.Text = ResourceStrings.ReadString(25048);
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(75788);
            // buttonCancel has its own shortcut. Its Click handler is CheckBookingVoucher, so
            // pressing the shortcut runs that check too.
            this.buttonCancel.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(75792);
            this.buttonCancel.Location = new System.Drawing.Point(Constants.ReadConstant(75796), Constants.ReadConstant(75800));
            this.buttonCancel.Name = ResourceStrings.ReadString(25053);
            // The cancel button's shortcut is registered the same way as those of the line
            // buttons.
            this.buttonCancel.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(75804));
            this.buttonCancel.Size = new System.Drawing.Size(Constants.ReadConstant(75808), Constants.ReadConstant(75812));
            this.buttonCancel.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(75816);
            this.buttonCancel.TabIndex = Constants.ReadConstant(75820);
            this.buttonCancel.Text = ResourceStrings.ReadString(25088);
            // Clicking buttonCancel, or using its shortcut, runs CheckBookingVoucher.
            this.buttonCancel.Click += new System.EventHandler(this.CheckBookingVoucher);
            // 
            // buttonOk
            // 
            this.buttonOk.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(75824);
            // buttonOk is the last control in groupPanelBill. It gets its own shortcut and
            // caption.
            this.buttonOk.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(75828);
            this.buttonOk.Location = new System.Drawing.Point(Constants.ReadConstant(75832), Constants.ReadConstant(75836));
            this.buttonOk.Name = ResourceStrings.ReadString(25121);
            // The OK button's shortcut leads to the same handler as a mouse click.
            this.buttonOk.Shortcuts.Add((DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(75840));
            this.buttonOk.Size = new System.Drawing.Size(Constants.ReadConstant(75844), Constants.ReadConstant(75848));
            this.buttonOk.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(75852);
            this.buttonOk.TabIndex = Constants.ReadConstant(75856);
            this.buttonOk.Text = ResourceStrings.ReadString(25134);
            // Clicking buttonOk runs OnShownLoadData.
            this.buttonOk.Click += new System.EventHandler(this.OnShownLoadData);
            // 
            // textBoxRemark
            // 
            this.textBoxRemark.Border.Class = ResourceStrings.ReadString(80);
            // textBoxRemark is docked inside groupPanelLines. Its Location and Size values are
            // therefore overridden by the dock layout along the docked edge.
            this.textBoxRemark.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(75860);
            // The dock style is cast from a constant. WinForms validates DockStyle in the Dock
            // setter, so an out-of-range value fails here at construction time.
            this.textBoxRemark.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(75864);
            this.textBoxRemark.Location = new System.Drawing.Point(Constants.ReadConstant(75868), Constants.ReadConstant(75872));
            this.textBoxRemark.Name = ResourceStrings.ReadString(95542);
            this.textBoxRemark.Size = new System.Drawing.Size(Constants.ReadConstant(75876), Constants.ReadConstant(75880));
            this.textBoxRemark.TabIndex = Constants.ReadConstant(75884);
            // Each key pressed in textBoxRemark runs OnKeyDownSaveSettings. If the form's
            // KeyPreview constant is nonzero, the form's own KeyDown handler sees the key first.
            this.textBoxRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownSaveSettings);
            // 
            // cboPrinter
            // 
            this.cboPrinter.DisplayMember = ResourceStrings.ReadString(3436);
            this.cboPrinter.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(75888);
            // The DrawMode comes from a constant. If it is one of the owner-draw modes, the combo
            // relies on its drawing code and ItemHeight instead of the default rendering.
            this.cboPrinter.DrawMode = (System.Windows.Forms.DrawMode)Constants.ReadConstant(75892);
            this.cboPrinter.FormattingEnabled = Constants.ReadConstant(75896) != 0;
            this.cboPrinter.ItemHeight = Constants.ReadConstant(75900);
            this.cboPrinter.Location = new System.Drawing.Point(Constants.ReadConstant(75904), Constants.ReadConstant(75908));
            this.cboPrinter.Name = ResourceStrings.ReadString(95561);
            this.cboPrinter.Size = new System.Drawing.Size(Constants.ReadConstant(75912), Constants.ReadConstant(75916));
            this.cboPrinter.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(75920);
            this.cboPrinter.TabIndex = Constants.ReadConstant(75924);
            // The printer combo's items are loaded by OnLoadPrinters each time its list drops
            // down, not once at construction time.
            this.cboPrinter.DropDown += new System.EventHandler(this.OnLoadPrinters);
            // 
            // TxtPaymentNote
            // 
            this.TxtPaymentNote.Border.Class = ResourceStrings.ReadString(80);
            // TxtPaymentNote is a hidden-or-shown single-line box with a watermark. It is placed
            // in groupPanelTotals, not groupPanelBill.
            this.TxtPaymentNote.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(75928);
            this.TxtPaymentNote.Location = new System.Drawing.Point(Constants.ReadConstant(75932), Constants.ReadConstant(75936));
            this.TxtPaymentNote.Name = ResourceStrings.ReadString(25161);
            this.TxtPaymentNote.Size = new System.Drawing.Size(Constants.ReadConstant(75940), Constants.ReadConstant(75944));
            this.TxtPaymentNote.TabIndex = Constants.ReadConstant(75948);
            // The visibility of TxtPaymentNote comes from a constant. When hidden, it still holds
            // text for code to read.
            this.TxtPaymentNote.Visible = Constants.ReadConstant(75952) != 0;
            this.TxtPaymentNote.WatermarkText = ResourceStrings.ReadString(25206);
            // 
            // TxtOrderNote
            // 
            this.TxtOrderNote.Border.Class = ResourceStrings.ReadString(80);
            // TxtOrderNote is configured exactly like TxtPaymentNote but with its own constants
            // and watermark resource.
            this.TxtOrderNote.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(75956);
            this.TxtOrderNote.Location = new System.Drawing.Point(Constants.ReadConstant(75960), Constants.ReadConstant(75964));
            this.TxtOrderNote.Name = ResourceStrings.ReadString(25231);
            this.TxtOrderNote.Size = new System.Drawing.Size(Constants.ReadConstant(75968), Constants.ReadConstant(75972));
            this.TxtOrderNote.TabIndex = Constants.ReadConstant(75976);
            // The visibility of the order note box is independent of the payment note box.
            this.TxtOrderNote.Visible = Constants.ReadConstant(75980) != 0;
            this.TxtOrderNote.WatermarkText = ResourceStrings.ReadString(25262);
            // 
            // txtnhanvien_cs
            // 
            this.txtnhanvien_cs.Border.Class = ResourceStrings.ReadString(80);
            // txtnhanvien_cs is configured here but only added to a parent later, in
            // groupBoxCustomer. Until that Add call it belongs to no container.
            this.txtnhanvien_cs.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(75984);
            this.txtnhanvien_cs.Location = new System.Drawing.Point(Constants.ReadConstant(75988), Constants.ReadConstant(75992));
            this.txtnhanvien_cs.Name = ResourceStrings.ReadString(25289);
            // Whether txtnhanvien_cs accepts typing comes from a constant. If it is read-only,
            // only code assignments change its text.
            this.txtnhanvien_cs.ReadOnly = Constants.ReadConstant(75996) != 0;
            this.txtnhanvien_cs.Size = new System.Drawing.Size(Constants.ReadConstant(76000), Constants.ReadConstant(76004));
            this.txtnhanvien_cs.TabIndex = Constants.ReadConstant(76008);
            // Both txtnhanvien_cs and txthotennvcs route TextChanged to OnCareStaffChanged. Code
            // that sets both boxes in a row therefore runs that handler twice.
            this.txtnhanvien_cs.TextChanged += new System.EventHandler(this.OnCareStaffChanged);
            // 
            // groupPanelLines
            // 
            this.groupPanelLines.CanvasColor = System.Drawing.SystemColors.Control;
            // groupPanelLines holds five children that all set Dock. Their order in the Controls
            // collection decides which edge space each one takes.
            this.groupPanelLines.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(76012);
            // WinForms lays out docked children starting from the end of the Controls collection.
            // invoiceCodeBox, added last here, is therefore docked first, and textBoxSubtotal,
            // added first, gets what is left.
            this.groupPanelLines.Controls.Add(this.textBoxSubtotal);
            this.groupPanelLines.Controls.Add(this.textBoxRemark);
            this.groupPanelLines.Controls.Add(this.cboPrinter);
            this.groupPanelLines.Controls.Add(this.labelTitle);
            this.groupPanelLines.Controls.Add(this.invoiceCodeBox);
            this.groupPanelLines.DisabledBackColor = System.Drawing.Color.Empty;
            // The panel itself is docked on the form. Its children are docked inside it in turn.
            this.groupPanelLines.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(76016);
            this.groupPanelLines.Location = new System.Drawing.Point(Constants.ReadConstant(76020), Constants.ReadConstant(76024));
            this.groupPanelLines.Name = ResourceStrings.ReadString(142);
            this.groupPanelLines.Size = new System.Drawing.Size(Constants.ReadConstant(76028), Constants.ReadConstant(76032));
            this.groupPanelLines.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(76036);
            this.groupPanelLines.Style.BackColorGradientAngle = Constants.ReadConstant(76040);
            this.groupPanelLines.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(76044);
            this.groupPanelLines.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(76048);
            this.groupPanelLines.Style.BorderBottomWidth = Constants.ReadConstant(76052);
            this.groupPanelLines.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(76056);
            this.groupPanelLines.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(76060);
            this.groupPanelLines.Style.BorderLeftWidth = Constants.ReadConstant(76064);
            this.groupPanelLines.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(76068);
            this.groupPanelLines.Style.BorderRightWidth = Constants.ReadConstant(76072);
            this.groupPanelLines.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(76076);
            this.groupPanelLines.Style.BorderTopWidth = Constants.ReadConstant(76080);
            this.groupPanelLines.Style.CornerDiameter = Constants.ReadConstant(76084);
            this.groupPanelLines.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76088);
            this.groupPanelLines.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(76092);
            this.groupPanelLines.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(76096);
            this.groupPanelLines.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(76100);
            this.groupPanelLines.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76104);
            this.groupPanelLines.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76108);
            // This is the tab index of the lines panel among the form's top-level panels.
            this.groupPanelLines.TabIndex = Constants.ReadConstant(76112);
            // 
            // textBoxSubtotal
            // 
            this.textBoxSubtotal.Border.Class = ResourceStrings.ReadString(80);
            // textBoxSubtotal is docked, multi-line by a constant, and its visibility also comes
            // from a constant.
            this.textBoxSubtotal.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76116);
            this.textBoxSubtotal.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(76120);
            this.textBoxSubtotal.Location = new System.Drawing.Point(Constants.ReadConstant(76124), Constants.ReadConstant(76128));
            this.textBoxSubtotal.Multiline = Constants.ReadConstant(76132) != 0;
            this.textBoxSubtotal.Name = ResourceStrings.ReadString(25318);
            this.textBoxSubtotal.Size = new System.Drawing.Size(Constants.ReadConstant(76136), Constants.ReadConstant(76140));
            this.textBoxSubtotal.TabIndex = Constants.ReadConstant(76144);
            // A hidden docked control takes no space, so the visibility constant also changes how
            // much room the other docked children of groupPanelLines get.
            this.textBoxSubtotal.Visible = Constants.ReadConstant(76148) != 0;
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            // labelTitle gets no Text here, only a red ForeColor, a dock style and a size. Its
            // caption has to be assigned at runtime.
            this.labelTitle.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76152);
            this.labelTitle.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(76156);
            // The title color is hard-coded to Red instead of coming from a constant.
            this.labelTitle.ForeColor = Color.Red;
            this.labelTitle.Location = new System.Drawing.Point(Constants.ReadConstant(76160), Constants.ReadConstant(76164));
            this.labelTitle.Name = ResourceStrings.ReadString(51);
            this.labelTitle.Size = new System.Drawing.Size(Constants.ReadConstant(76168), Constants.ReadConstant(76172));
            this.labelTitle.TabIndex = Constants.ReadConstant(76176);
            // 
            // invoiceCodeBox
            // 
            this.invoiceCodeBox.Border.Class = ResourceStrings.ReadString(80);
            // invoiceCodeBox is docked, and read-only by a constant.
            this.invoiceCodeBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76180);
            this.invoiceCodeBox.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(76184);
            this.invoiceCodeBox.Location = new System.Drawing.Point(Constants.ReadConstant(76188), Constants.ReadConstant(76192));
            this.invoiceCodeBox.Name = ResourceStrings.ReadString(25375);
            // If invoiceCodeBox is read-only, the user can select and copy its text but not change
            // it; only code can change it.
            this.invoiceCodeBox.ReadOnly = Constants.ReadConstant(76196) != 0;
            this.invoiceCodeBox.Size = new System.Drawing.Size(Constants.ReadConstant(76200), Constants.ReadConstant(76204));
            this.invoiceCodeBox.TabIndex = Constants.ReadConstant(76208);
            // The text alignment comes from a constant cast to HorizontalAlignment, which decides
            // whether the code shows left, centred or right.
            this.invoiceCodeBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)Constants.ReadConstant(76212);
            // 
            // groupPanelTotals
            // 
            this.groupPanelTotals.BackColor = System.Drawing.Color.Transparent;
            // groupPanelTotals has a transparent BackColor, unlike the other three group panels,
            // so its own background is drawn from the DotNetBar Style set below.
            this.groupPanelTotals.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelTotals.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(76216);
            // These ten children of groupPanelTotals include four group boxes and several
            // hidden-by-constant helper text boxes. Location values for all of them are relative
            // to this panel.
            this.groupPanelTotals.Controls.Add(this.groupBoxItems);
            this.groupPanelTotals.Controls.Add(this.txtsophutquydinh);
            this.groupPanelTotals.Controls.Add(this.TxtPaymentNote);
            this.groupPanelTotals.Controls.Add(this.TxtOrderNote);
            this.groupPanelTotals.Controls.Add(this.groupBoxStaffInCharge);
            this.groupPanelTotals.Controls.Add(this.textBoxVoucherCode2);
            this.groupPanelTotals.Controls.Add(this.groupBoxCustomer);
            this.groupPanelTotals.Controls.Add(this.groupBoxEmployee);
            this.groupPanelTotals.Controls.Add(this.textBoxVoucherValue);
            this.groupPanelTotals.Controls.Add(this.txtsophut);
            this.groupPanelTotals.DisabledBackColor = System.Drawing.Color.Empty;
            // The totals panel is the third top-level panel to be docked. Its final size depends
            // on the space left by the panels docked before it.
            this.groupPanelTotals.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(76220);
            this.groupPanelTotals.Location = new System.Drawing.Point(Constants.ReadConstant(76224), Constants.ReadConstant(76228));
            this.groupPanelTotals.Name = ResourceStrings.ReadString(1);
            this.groupPanelTotals.Size = new System.Drawing.Size(Constants.ReadConstant(76232), Constants.ReadConstant(76236));
            this.groupPanelTotals.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(76240);
            this.groupPanelTotals.Style.BackColorGradientAngle = Constants.ReadConstant(76244);
            this.groupPanelTotals.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(76248);
            this.groupPanelTotals.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(76252);
            this.groupPanelTotals.Style.BorderBottomWidth = Constants.ReadConstant(76256);
            this.groupPanelTotals.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(76260);
            this.groupPanelTotals.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(76264);
            this.groupPanelTotals.Style.BorderLeftWidth = Constants.ReadConstant(76268);
            this.groupPanelTotals.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(76272);
            this.groupPanelTotals.Style.BorderRightWidth = Constants.ReadConstant(76276);
            this.groupPanelTotals.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(76280);
            this.groupPanelTotals.Style.BorderTopWidth = Constants.ReadConstant(76284);
            this.groupPanelTotals.Style.CornerDiameter = Constants.ReadConstant(76288);
            this.groupPanelTotals.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76292);
            this.groupPanelTotals.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(76296);
            this.groupPanelTotals.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(76300);
            this.groupPanelTotals.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(76304);
            this.groupPanelTotals.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76308);
            this.groupPanelTotals.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76312);
            this.groupPanelTotals.TabIndex = Constants.ReadConstant(76316);
            // 
            // groupBoxItems
            // 
            this.groupBoxItems.Controls.Add(this.txtgiodat);
            // groupBoxItems holds two read-only-by-constant text boxes, a date input and two
            // labels.
            this.groupBoxItems.Controls.Add(this.txtngaydat);
            this.groupBoxItems.Controls.Add(this.dt_ngaylap);
            this.groupBoxItems.Controls.Add(this.labelX36);
            this.groupBoxItems.Controls.Add(this.labelX26);
            this.groupBoxItems.Location = new System.Drawing.Point(Constants.ReadConstant(76320), Constants.ReadConstant(76324));
            this.groupBoxItems.Name = ResourceStrings.ReadString(1394);
            this.groupBoxItems.Size = new System.Drawing.Size(Constants.ReadConstant(76328), Constants.ReadConstant(76332));
            this.groupBoxItems.TabIndex = Constants.ReadConstant(76336);
            // With TabStop set from a constant, the group box itself can be excluded from tabbing.
            // Its child controls still take part in the tab order.
            this.groupBoxItems.TabStop = Constants.ReadConstant(76340) != 0;
            // 
            // txtgiodat
            // 
            this.txtgiodat.Border.Class = ResourceStrings.ReadString(80);
            // txtgiodat has no event handler here. Its read-only flag and size come from
            // constants.
            this.txtgiodat.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76344);
            this.txtgiodat.Location = new System.Drawing.Point(Constants.ReadConstant(76348), Constants.ReadConstant(76352));
            this.txtgiodat.Name = ResourceStrings.ReadString(25398);
            // If txtgiodat is read-only, the value is expected to be filled in by code.
            this.txtgiodat.ReadOnly = Constants.ReadConstant(76356) != 0;
            this.txtgiodat.Size = new System.Drawing.Size(Constants.ReadConstant(76360), Constants.ReadConstant(76364));
            this.txtgiodat.TabIndex = Constants.ReadConstant(76368);
            // 
            // txtngaydat
            // 
            this.txtngaydat.Border.Class = ResourceStrings.ReadString(80);
            // txtngaydat is configured like txtgiodat, with its own constants.
            this.txtngaydat.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76372);
            this.txtngaydat.Location = new System.Drawing.Point(Constants.ReadConstant(76376), Constants.ReadConstant(76380));
            this.txtngaydat.Name = ResourceStrings.ReadString(25417);
            this.txtngaydat.ReadOnly = Constants.ReadConstant(76384) != 0;
            this.txtngaydat.Size = new System.Drawing.Size(Constants.ReadConstant(76388), Constants.ReadConstant(76392));
            this.txtngaydat.TabIndex = Constants.ReadConstant(76396);
            // 
            // dt_ngaylap
            // 
            this.dt_ngaylap.BackgroundStyle.Class = ResourceStrings.ReadString(277);
            // dt_ngaylap is a DotNetBar DateTimeInput. Its background class is read from resource
            // 277, separately from the TextBoxX border class.
            this.dt_ngaylap.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76400);
            // A shortcut for opening the drop-down calendar is set here, even though the drop-down
            // button's visibility is set from a constant on the next line.
            this.dt_ngaylap.ButtonDropDown.Shortcut = (DevComponents.DotNetBar.eShortcut)Constants.ReadConstant(76404);
            // If this constant is zero, the drop-down button is hidden, so the calendar cannot be
            // opened with the mouse.
            this.dt_ngaylap.ButtonDropDown.Visible = Constants.ReadConstant(76408) != 0;
            // CustomFormat only takes effect when Format, set two lines down, selects the custom
            // format mode.
            this.dt_ngaylap.CustomFormat = ResourceStrings.ReadString(4019);
            // The date input's Enabled state comes from a constant. When disabled, the user can
            // neither edit nor open it.
            this.dt_ngaylap.Enabled = Constants.ReadConstant(76412) != 0;
            // The picker format is cast from a constant to eDateTimePickerFormat. It decides
            // whether the CustomFormat string above is used.
            this.dt_ngaylap.Format = (DevComponents.Editors.eDateTimePickerFormat)Constants.ReadConstant(76416);
            // This sets whether the popup calendar starts open. It is set at construction time,
            // before the control is ever shown.
            this.dt_ngaylap.IsPopupCalendarOpen = Constants.ReadConstant(76420) != 0;
            this.dt_ngaylap.Location = new System.Drawing.Point(Constants.ReadConstant(76424), Constants.ReadConstant(76428));
            // The annually, generally and monthly marked-date arrays are sized from constants. The
            // entries start at default(DateTime), so they are placeholders until filled. A
            // negative size would throw OverflowException here.
            this.dt_ngaylap.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[Constants.ReadConstant(76432)];
            this.dt_ngaylap.MonthCalendar.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76436);
            // CalendarDimensions gives how many months the popup shows across and down, as a Size
            // built from two constants.
            this.dt_ngaylap.MonthCalendar.CalendarDimensions = new System.Drawing.Size(Constants.ReadConstant(76440), Constants.ReadConstant(76444));
            // The clear and today buttons in the popup calendar are each shown or hidden by a
            // constant.
            this.dt_ngaylap.MonthCalendar.ClearButtonVisible = Constants.ReadConstant(76448) != 0;
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(76452);
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(76456);
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(76460);
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(76464);
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(76468);
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.ReadConstant(76472);
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76476);
            // DisplayMonth is built from seven constants: year, month, day, hour, minute, second
            // and millisecond. The DateTime constructor throws ArgumentOutOfRangeException if any
            // one of them is out of range, so all seven must form a valid date.
            this.dt_ngaylap.MonthCalendar.DisplayMonth = new System.DateTime(Constants.ReadConstant(76480), Constants.ReadConstant(76484), Constants.ReadConstant(76488), Constants.ReadConstant(76492), Constants.ReadConstant(76496), Constants.ReadConstant(76500), Constants.ReadConstant(76504));
            // Like the annual array, this array's entries start at default(DateTime) and mark no
            // meaningful date until assigned.
            this.dt_ngaylap.MonthCalendar.MarkedDates = new System.DateTime[Constants.ReadConstant(76508)];
            this.dt_ngaylap.MonthCalendar.MonthlyMarkedDates = new System.DateTime[Constants.ReadConstant(76512)];
            this.dt_ngaylap.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(76516);
            this.dt_ngaylap.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.ReadConstant(76520);
            this.dt_ngaylap.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(76524);
            this.dt_ngaylap.MonthCalendar.NavigationBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76528);
            this.dt_ngaylap.MonthCalendar.TodayButtonVisible = Constants.ReadConstant(76532) != 0;
            // WeeklyMarkedDays is sized from a constant. Its elements start at the default
            // DayOfWeek value until set.
            this.dt_ngaylap.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[Constants.ReadConstant(76536)];
            this.dt_ngaylap.Name = ResourceStrings.ReadString(25438);
            this.dt_ngaylap.Size = new System.Drawing.Size(Constants.ReadConstant(76540), Constants.ReadConstant(76544));
            // The DotNetBar style of the date input is set after all its calendar settings, and
            // EndInit at the end of the method applies them together.
            this.dt_ngaylap.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(76548);
            this.dt_ngaylap.TabIndex = Constants.ReadConstant(76552);
            // 
            // labelX36
            // 
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            // labelX36 and labelX26 are plain captions inside groupBoxItems. They are positioned
            // relative to that box.
            this.labelX36.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76556);
            this.labelX36.Location = new System.Drawing.Point(Constants.ReadConstant(76560), Constants.ReadConstant(76564));
            this.labelX36.Name = ResourceStrings.ReadString(25459);
            this.labelX36.Size = new System.Drawing.Size(Constants.ReadConstant(76568), Constants.ReadConstant(76572));
            this.labelX36.TabIndex = Constants.ReadConstant(76576);
            // The caption of labelX36 comes from resource 25476.
            this.labelX36.Text = ResourceStrings.ReadString(25476);
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            // labelX26 is set up like labelX36 with its own caption resource.
            this.labelX26.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76580);
            this.labelX26.Location = new System.Drawing.Point(Constants.ReadConstant(76584), Constants.ReadConstant(76588));
            this.labelX26.Name = ResourceStrings.ReadString(25507);
            this.labelX26.Size = new System.Drawing.Size(Constants.ReadConstant(76592), Constants.ReadConstant(76596));
            this.labelX26.TabIndex = Constants.ReadConstant(76600);
            this.labelX26.Text = ResourceStrings.ReadString(25524);
            // 
            // txtsophutquydinh
            // 
            this.txtsophutquydinh.Border.Class = ResourceStrings.ReadString(80);
            // txtsophutquydinh sits directly in groupPanelTotals. It is read-only and visible only
            // as the constants decide.
            this.txtsophutquydinh.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76604);
            this.txtsophutquydinh.Location = new System.Drawing.Point(Constants.ReadConstant(76608), Constants.ReadConstant(76612));
            this.txtsophutquydinh.Name = ResourceStrings.ReadString(25551);
            this.txtsophutquydinh.ReadOnly = Constants.ReadConstant(76616) != 0;
            this.txtsophutquydinh.Size = new System.Drawing.Size(Constants.ReadConstant(76620), Constants.ReadConstant(76624));
            this.txtsophutquydinh.TabIndex = Constants.ReadConstant(76628);
            // When txtsophutquydinh is hidden, its Text can still carry a value for code to read,
            // while the user never sees it.
            this.txtsophutquydinh.Visible = Constants.ReadConstant(76632) != 0;
            this.txtsophutquydinh.WatermarkText = ResourceStrings.ReadString(25584);
            // 
            // groupBoxStaffInCharge
            // 
            this.groupBoxStaffInCharge.Controls.Add(this.checkBoxPaid);
            this.groupBoxStaffInCharge.Controls.Add(this.pictureBoxLogo);
            this.groupBoxStaffInCharge.Controls.Add(this.groupBoxVoucher);
            this.groupBoxStaffInCharge.Controls.Add(this.txttong_khachtra);
            this.groupBoxStaffInCharge.Location = new System.Drawing.Point(Constants.ReadConstant(76636), Constants.ReadConstant(76640));
            this.groupBoxStaffInCharge.Name = ResourceStrings.ReadString(1348);
            this.groupBoxStaffInCharge.Size = new System.Drawing.Size(Constants.ReadConstant(76644), Constants.ReadConstant(76648));
            this.groupBoxStaffInCharge.TabIndex = Constants.ReadConstant(76652);
            this.groupBoxStaffInCharge.TabStop = Constants.ReadConstant(76656) != 0;
            // This is the only group box here given a caption, read from resource 25617.
            this.groupBoxStaffInCharge.Text = ResourceStrings.ReadString(25617);
            // 
            // checkBoxPaid
            // 
            this.checkBoxPaid.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76660);
            this.checkBoxPaid.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(76664), (System.Drawing.FontStyle)Constants.ReadConstant(76668), (System.Drawing.GraphicsUnit)Constants.ReadConstant(76672), (byte)Constants.ReadConstant(76676));
            this.checkBoxPaid.Location = new System.Drawing.Point(Constants.ReadConstant(76680), Constants.ReadConstant(76684));
            this.checkBoxPaid.Name = ResourceStrings.ReadString(25638);
            this.checkBoxPaid.Size = new System.Drawing.Size(Constants.ReadConstant(76688), Constants.ReadConstant(76692));
            this.checkBoxPaid.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(76696);
            this.checkBoxPaid.TabIndex = Constants.ReadConstant(76700);
            // Each time checkBoxPaid changes state, whether from a click or from code,
            // ResetPaymentIfEmpty runs.
            this.checkBoxPaid.CheckedChanged += new System.EventHandler(this.ResetPaymentIfEmpty);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.BackgroundImage = SablePort.GetImage();
            // The background layout is cast from a constant to ImageLayout.
            this.pictureBoxLogo.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)Constants.ReadConstant(76704);
            this.pictureBoxLogo.Location = new System.Drawing.Point(Constants.ReadConstant(76708), Constants.ReadConstant(76712));
            this.pictureBoxLogo.Name = ResourceStrings.ReadString(25715);
            this.pictureBoxLogo.Size = new System.Drawing.Size(Constants.ReadConstant(76716), Constants.ReadConstant(76720));
            this.pictureBoxLogo.TabIndex = Constants.ReadConstant(76724);
            // With TabStop set from a constant, the picture box can be kept out of keyboard
            // navigation.
            this.pictureBoxLogo.TabStop = Constants.ReadConstant(76728) != 0;
            // 
            // groupBoxVoucher
            // 
            this.groupBoxVoucher.Controls.Add(this.TxtSubtotalVat);
            this.groupBoxVoucher.Controls.Add(this.txtvoucher);
            this.groupBoxVoucher.Controls.Add(this.labelX39);
            // The Crystal report viewer is a child of this group box, so when it is visible it
            // takes part of the group box's area.
            this.groupBoxVoucher.Controls.Add(this.reportViewerBill);
            this.groupBoxVoucher.Controls.Add(this.txtphiphucvu);
            this.groupBoxVoucher.Controls.Add(this.labelX22);
            this.groupBoxVoucher.Controls.Add(this.labelX37);
            this.groupBoxVoucher.Controls.Add(this.buttonLookup);
            this.groupBoxVoucher.Controls.Add(this.buttonReload);
            this.groupBoxVoucher.Controls.Add(this.txtthanhtien_dagiamgia);
            this.groupBoxVoucher.Controls.Add(this.txttongtien_vat_pv);
            this.groupBoxVoucher.Controls.Add(this.labelX21);
            this.groupBoxVoucher.Controls.Add(this.labelX19);
            this.groupBoxVoucher.Controls.Add(this.labelX14);
            this.groupBoxVoucher.Controls.Add(this.labelX3);
            this.groupBoxVoucher.Controls.Add(this.txttongtien_chuavat);
            this.groupBoxVoucher.Controls.Add(this.labelX18);
            this.groupBoxVoucher.Controls.Add(this.txtphantram_giamgia);
            this.groupBoxVoucher.Location = new System.Drawing.Point(Constants.ReadConstant(76732), Constants.ReadConstant(76736));
            this.groupBoxVoucher.Name = ResourceStrings.ReadString(25738);
            this.groupBoxVoucher.Size = new System.Drawing.Size(Constants.ReadConstant(76740), Constants.ReadConstant(76744));
            this.groupBoxVoucher.TabIndex = Constants.ReadConstant(76748);
            this.groupBoxVoucher.TabStop = Constants.ReadConstant(76752) != 0;
            // 
            // TxtSubtotalVat
            // 
            this.TxtSubtotalVat.Border.Class = ResourceStrings.ReadString(80);
            // TxtSubtotalVat is read-only by a constant and sets PreventEnterBeep, so pressing
            // Enter in it does not make the system beep.
            this.TxtSubtotalVat.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76756);
            this.TxtSubtotalVat.Location = new System.Drawing.Point(Constants.ReadConstant(76760), Constants.ReadConstant(76764));
            this.TxtSubtotalVat.Name = ResourceStrings.ReadString(25757);
            // PreventEnterBeep is specific to TextBoxX and only affects the Enter key sound, not
            // whether Enter is handled.
            this.TxtSubtotalVat.PreventEnterBeep = Constants.ReadConstant(76768) != 0;
            this.TxtSubtotalVat.ReadOnly = Constants.ReadConstant(76772) != 0;
            this.TxtSubtotalVat.Size = new System.Drawing.Size(Constants.ReadConstant(76776), Constants.ReadConstant(76780));
            this.TxtSubtotalVat.TabIndex = Constants.ReadConstant(76784);
            // The initial Text is assigned before the TextChanged handler is attached on the next
            // line, so ApplyVatPercent is not called for this starting value. Reversing these two
            // lines would run it during construction.
            this.TxtSubtotalVat.Text = ResourceStrings.ReadString(433);
            // From here on, every change to TxtSubtotalVat, including the code-driven updates of a
            // read-only box, runs ApplyVatPercent.
            this.TxtSubtotalVat.TextChanged += new System.EventHandler(this.ApplyVatPercent);
            // 
            // txtvoucher
            // 
            this.txtvoucher.Border.Class = ResourceStrings.ReadString(80);
            // txtvoucher is editable by default, since no ReadOnly is set, and starts with the
            // shared resource 433 text.
            this.txtvoucher.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76788);
            this.txtvoucher.Location = new System.Drawing.Point(Constants.ReadConstant(76792), Constants.ReadConstant(76796));
            this.txtvoucher.Name = ResourceStrings.ReadString(25778);
            this.txtvoucher.Size = new System.Drawing.Size(Constants.ReadConstant(76800), Constants.ReadConstant(76804));
            this.txtvoucher.TabIndex = Constants.ReadConstant(76808);
            this.txtvoucher.Text = ResourceStrings.ReadString(433);
            // The Text was set before this wiring, so FormatVoucherInput first runs on the first
            // change after construction.
            this.txtvoucher.TextChanged += new System.EventHandler(this.FormatVoucherInput);
            // 
            // labelX39
            // 
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            // labelX39 is a caption inside groupBoxVoucher.
            this.labelX39.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76812);
            this.labelX39.Location = new System.Drawing.Point(Constants.ReadConstant(76816), Constants.ReadConstant(76820));
            this.labelX39.Name = ResourceStrings.ReadString(25799);
            this.labelX39.Size = new System.Drawing.Size(Constants.ReadConstant(76824), Constants.ReadConstant(76828));
            this.labelX39.TabIndex = Constants.ReadConstant(76832);
            this.labelX39.Text = ResourceStrings.ReadString(25816);
            // 
            // reportViewerBill
            // 
            this.reportViewerBill.ActiveViewIndex = Constants.ReadConstant(76836);
            this.reportViewerBill.BorderStyle = (System.Windows.Forms.BorderStyle)Constants.ReadConstant(76840);
            this.reportViewerBill.Cursor = System.Windows.Forms.Cursors.Default;
            this.reportViewerBill.Location = new System.Drawing.Point(Constants.ReadConstant(76844), Constants.ReadConstant(76848));
            this.reportViewerBill.Name = ResourceStrings.ReadString(25839);
            this.reportViewerBill.Size = new System.Drawing.Size(Constants.ReadConstant(76852), Constants.ReadConstant(76856));
            this.reportViewerBill.TabIndex = Constants.ReadConstant(76860);
            // The tool panel view type comes from a constant cast to ToolPanelViewType. It decides
            // which side panel, if any, the Crystal viewer shows.
            this.reportViewerBill.ToolPanelView = (CrystalDecisions.Windows.Forms.ToolPanelViewType)Constants.ReadConstant(76864);
            // If this constant is zero, the viewer stays hidden inside groupBoxVoucher while still
            // existing and able to load a report.
            this.reportViewerBill.Visible = Constants.ReadConstant(76868) != 0;
            // 
            // txtphiphucvu
            // 
            this.txtphiphucvu.Border.Class = ResourceStrings.ReadString(80);
            // txtphiphucvu is read-only by a constant and starts with resource 433 before its
            // handler is attached.
            this.txtphiphucvu.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76872);
            this.txtphiphucvu.Location = new System.Drawing.Point(Constants.ReadConstant(76876), Constants.ReadConstant(76880));
            this.txtphiphucvu.Name = ResourceStrings.ReadString(25880);
            this.txtphiphucvu.ReadOnly = Constants.ReadConstant(76884) != 0;
            this.txtphiphucvu.Size = new System.Drawing.Size(Constants.ReadConstant(76888), Constants.ReadConstant(76892));
            this.txtphiphucvu.TabIndex = Constants.ReadConstant(76896);
            this.txtphiphucvu.Text = ResourceStrings.ReadString(433);
            // Changes to txtphiphucvu after construction run FormatServiceChargeInput.
            this.txtphiphucvu.TextChanged += new System.EventHandler(this.FormatServiceChargeInput);
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            // labelX22 is a caption in groupBoxVoucher.
            this.labelX22.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76900);
            this.labelX22.Location = new System.Drawing.Point(Constants.ReadConstant(76904), Constants.ReadConstant(76908));
            this.labelX22.Name = ResourceStrings.ReadString(1103);
            this.labelX22.Size = new System.Drawing.Size(Constants.ReadConstant(76912), Constants.ReadConstant(76916));
            this.labelX22.TabIndex = Constants.ReadConstant(76920);
            this.labelX22.Text = ResourceStrings.ReadString(25905);
            // 
            // labelX37
            // 
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            // labelX37 is a caption in groupBoxVoucher.
            this.labelX37.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(76924);
            this.labelX37.Location = new System.Drawing.Point(Constants.ReadConstant(76928), Constants.ReadConstant(76932));
            this.labelX37.Name = ResourceStrings.ReadString(25928);
            this.labelX37.Size = new System.Drawing.Size(Constants.ReadConstant(76936), Constants.ReadConstant(76940));
            this.labelX37.TabIndex = Constants.ReadConstant(76944);
            this.labelX37.Text = ResourceStrings.ReadString(25945);
            // 
            // buttonLookup
            // 
            this.buttonLookup.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(76948);
            // buttonLookup and buttonReload share a caption resource and font family, with
            // separate size and style constants, so they look alike and differ only in what they
            // open.
            this.buttonLookup.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(76952);
            // The button font is built the same way as the label fonts, with family 9105 and its
            // own size, style, unit and charset constants.
            this.buttonLookup.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(76956), (System.Drawing.FontStyle)Constants.ReadConstant(76960), (System.Drawing.GraphicsUnit)Constants.ReadConstant(76964), (byte)Constants.ReadConstant(76968));
            this.buttonLookup.Location = new System.Drawing.Point(Constants.ReadConstant(76972), Constants.ReadConstant(76976));
            this.buttonLookup.Name = ResourceStrings.ReadString(25968);
            this.buttonLookup.Size = new System.Drawing.Size(Constants.ReadConstant(76980), Constants.ReadConstant(76984));
            this.buttonLookup.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(76988);
            this.buttonLookup.TabIndex = Constants.ReadConstant(76992);
            this.buttonLookup.Text = ResourceStrings.ReadString(3399);
            // Clicking buttonLookup runs OpenVoucherDialog.
            this.buttonLookup.Click += new System.EventHandler(this.OpenVoucherDialog);
            // 
            // buttonReload
            // 
            this.buttonReload.AccessibleRole = (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(76996);
            // buttonReload is configured like buttonLookup with its own constants.
            this.buttonReload.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(77000);
            this.buttonReload.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(77004), (System.Drawing.FontStyle)Constants.ReadConstant(77008), (System.Drawing.GraphicsUnit)Constants.ReadConstant(77012), (byte)Constants.ReadConstant(77016));
            this.buttonReload.Location = new System.Drawing.Point(Constants.ReadConstant(77020), Constants.ReadConstant(77024));
            this.buttonReload.Name = ResourceStrings.ReadString(25989);
            this.buttonReload.Size = new System.Drawing.Size(Constants.ReadConstant(77028), Constants.ReadConstant(77032));
            this.buttonReload.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(77036);
            this.buttonReload.TabIndex = Constants.ReadConstant(77040);
            // This is the same caption resource 3399 as buttonLookup.
            this.buttonReload.Text = ResourceStrings.ReadString(3399);
            // Clicking buttonReload runs OpenVipCardDialog.
            this.buttonReload.Click += new System.EventHandler(this.OpenVipCardDialog);
            // 
            // txtthanhtien_dagiamgia
            // 
            this.txtthanhtien_dagiamgia.Border.Class = ResourceStrings.ReadString(80);
            // txtthanhtien_dagiamgia follows the same pattern: read-only by a constant, initial
            // text 433, handler attached afterwards.
            this.txtthanhtien_dagiamgia.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77044);
            this.txtthanhtien_dagiamgia.Location = new System.Drawing.Point(Constants.ReadConstant(77048), Constants.ReadConstant(77052));
            this.txtthanhtien_dagiamgia.Name = ResourceStrings.ReadString(26008);
            this.txtthanhtien_dagiamgia.ReadOnly = Constants.ReadConstant(77056) != 0;
            this.txtthanhtien_dagiamgia.Size = new System.Drawing.Size(Constants.ReadConstant(77060), Constants.ReadConstant(77064));
            this.txtthanhtien_dagiamgia.TabIndex = Constants.ReadConstant(77068);
            this.txtthanhtien_dagiamgia.Text = ResourceStrings.ReadString(433);
            // Later text changes to txtthanhtien_dagiamgia run FormatDiscountedTotal.
            this.txtthanhtien_dagiamgia.TextChanged += new System.EventHandler(this.FormatDiscountedTotal);
            // 
            // txttongtien_vat_pv
            // 
            this.txttongtien_vat_pv.Border.Class = ResourceStrings.ReadString(80);
            // txttongtien_vat_pv follows the same read-only, initial text, then handler pattern.
            this.txttongtien_vat_pv.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77072);
            this.txttongtien_vat_pv.Location = new System.Drawing.Point(Constants.ReadConstant(77076), Constants.ReadConstant(77080));
            this.txttongtien_vat_pv.Name = ResourceStrings.ReadString(26053);
            this.txttongtien_vat_pv.ReadOnly = Constants.ReadConstant(77084) != 0;
            this.txttongtien_vat_pv.Size = new System.Drawing.Size(Constants.ReadConstant(77088), Constants.ReadConstant(77092));
            this.txttongtien_vat_pv.TabIndex = Constants.ReadConstant(77096);
            this.txttongtien_vat_pv.Text = ResourceStrings.ReadString(433);
            // Changes to txttongtien_vat_pv after construction run ApplyVatTotal.
            this.txttongtien_vat_pv.TextChanged += new System.EventHandler(this.ApplyVatTotal);
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            // The four labels labelX21, labelX19, labelX14 and labelX3 are captions in
            // groupBoxVoucher, each with its own name, position and caption resource.
            this.labelX21.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77100);
            this.labelX21.Location = new System.Drawing.Point(Constants.ReadConstant(77104), Constants.ReadConstant(77108));
            this.labelX21.Name = ResourceStrings.ReadString(1033);
            this.labelX21.Size = new System.Drawing.Size(Constants.ReadConstant(77112), Constants.ReadConstant(77116));
            this.labelX21.TabIndex = Constants.ReadConstant(77120);
            this.labelX21.Text = ResourceStrings.ReadString(26090);
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77124);
            this.labelX19.Location = new System.Drawing.Point(Constants.ReadConstant(77128), Constants.ReadConstant(77132));
            this.labelX19.Name = ResourceStrings.ReadString(1430);
            this.labelX19.Size = new System.Drawing.Size(Constants.ReadConstant(77136), Constants.ReadConstant(77140));
            this.labelX19.TabIndex = Constants.ReadConstant(77144);
            this.labelX19.Text = ResourceStrings.ReadString(26115);
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77148);
            this.labelX14.Location = new System.Drawing.Point(Constants.ReadConstant(77152), Constants.ReadConstant(77156));
            this.labelX14.Name = ResourceStrings.ReadString(4553);
            this.labelX14.Size = new System.Drawing.Size(Constants.ReadConstant(77160), Constants.ReadConstant(77164));
            this.labelX14.TabIndex = Constants.ReadConstant(77168);
            this.labelX14.Text = ResourceStrings.ReadString(26140);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77172);
            this.labelX3.Location = new System.Drawing.Point(Constants.ReadConstant(77176), Constants.ReadConstant(77180));
            this.labelX3.Name = ResourceStrings.ReadString(1599);
            this.labelX3.Size = new System.Drawing.Size(Constants.ReadConstant(77184), Constants.ReadConstant(77188));
            this.labelX3.TabIndex = Constants.ReadConstant(77192);
            this.labelX3.Text = ResourceStrings.ReadString(26165);
            // 
            // txttongtien_chuavat
            // 
            this.txttongtien_chuavat.Border.Class = ResourceStrings.ReadString(80);
            // txttongtien_chuavat is read-only by a constant and starts at resource 433.
            this.txttongtien_chuavat.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77196);
            this.txttongtien_chuavat.Location = new System.Drawing.Point(Constants.ReadConstant(77200), Constants.ReadConstant(77204));
            this.txttongtien_chuavat.Name = ResourceStrings.ReadString(26192);
            this.txttongtien_chuavat.ReadOnly = Constants.ReadConstant(77208) != 0;
            this.txttongtien_chuavat.Size = new System.Drawing.Size(Constants.ReadConstant(77212), Constants.ReadConstant(77216));
            this.txttongtien_chuavat.TabIndex = Constants.ReadConstant(77220);
            this.txttongtien_chuavat.Text = ResourceStrings.ReadString(433);
            // Changes to txttongtien_chuavat run FormatTotalBeforeVat.
            this.txttongtien_chuavat.TextChanged += new System.EventHandler(this.FormatTotalBeforeVat);
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            // labelX18 is a caption in groupBoxVoucher.
            this.labelX18.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77224);
            this.labelX18.Location = new System.Drawing.Point(Constants.ReadConstant(77228), Constants.ReadConstant(77232));
            this.labelX18.Name = ResourceStrings.ReadString(970);
            this.labelX18.Size = new System.Drawing.Size(Constants.ReadConstant(77236), Constants.ReadConstant(77240));
            this.labelX18.TabIndex = Constants.ReadConstant(77244);
            this.labelX18.Text = ResourceStrings.ReadString(26231);
            // 
            // txtphantram_giamgia
            // 
            this.txtphantram_giamgia.Border.Class = ResourceStrings.ReadString(80);
            // txtphantram_giamgia has no ReadOnly setting, so the user can type into it by
            // default.
            this.txtphantram_giamgia.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77248);
            this.txtphantram_giamgia.Location = new System.Drawing.Point(Constants.ReadConstant(77252), Constants.ReadConstant(77256));
            this.txtphantram_giamgia.Name = ResourceStrings.ReadString(26234);
            this.txtphantram_giamgia.Size = new System.Drawing.Size(Constants.ReadConstant(77260), Constants.ReadConstant(77264));
            this.txtphantram_giamgia.TabIndex = Constants.ReadConstant(77268);
            this.txtphantram_giamgia.Text = ResourceStrings.ReadString(433);
            // Each change to txtphantram_giamgia runs RefreshTotals. Because the initial text is
            // set just before, that handler does not run during construction.
            this.txtphantram_giamgia.TextChanged += new System.EventHandler(this.RefreshTotals);
            // 
            // txttong_khachtra
            // 
            this.txttong_khachtra.Border.Class = ResourceStrings.ReadString(80);
            // txttong_khachtra is the only text box here with its own font family, resource 26273,
            // instead of the shared 9105 family.
            this.txttong_khachtra.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77272);
            // The font's size, style, unit and charset come from constants. The family name alone
            // differs from the other fonts in this form.
            this.txttong_khachtra.Font = new System.Drawing.Font(ResourceStrings.ReadString(26273), Constants.ReadSingle(77276), (System.Drawing.FontStyle)Constants.ReadConstant(77280), (System.Drawing.GraphicsUnit)Constants.ReadConstant(77284), (byte)Constants.ReadConstant(77288));
            this.txttong_khachtra.Location = new System.Drawing.Point(Constants.ReadConstant(77292), Constants.ReadConstant(77296));
            this.txttong_khachtra.Name = ResourceStrings.ReadString(26284);
            this.txttong_khachtra.ReadOnly = Constants.ReadConstant(77300) != 0;
            this.txttong_khachtra.Size = new System.Drawing.Size(Constants.ReadConstant(77304), Constants.ReadConstant(77308));
            this.txttong_khachtra.TabIndex = Constants.ReadConstant(77312);
            this.txttong_khachtra.Text = ResourceStrings.ReadString(433);
            // The text alignment of the amount box is cast from a constant to HorizontalAlignment.
            this.txttong_khachtra.TextAlign = (System.Windows.Forms.HorizontalAlignment)Constants.ReadConstant(77316);
            // The handler is attached after the initial Text, so FormatAmountPaid only runs for
            // later changes.
            this.txttong_khachtra.TextChanged += new System.EventHandler(this.FormatAmountPaid);
            // 
            // textBoxVoucherCode2
            // 
            this.textBoxVoucherCode2.Border.Class = ResourceStrings.ReadString(80);
            // textBoxVoucherCode2 sits directly in groupPanelTotals. It is shown only if its
            // visibility constant is nonzero.
            this.textBoxVoucherCode2.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77320);
            this.textBoxVoucherCode2.Location = new System.Drawing.Point(Constants.ReadConstant(77324), Constants.ReadConstant(77328));
            this.textBoxVoucherCode2.Name = ResourceStrings.ReadString(26317);
            this.textBoxVoucherCode2.Size = new System.Drawing.Size(Constants.ReadConstant(77332), Constants.ReadConstant(77336));
            this.textBoxVoucherCode2.TabIndex = Constants.ReadConstant(77340);
            // When textBoxVoucherCode2 is hidden, its watermark and text are still kept for code
            // to use.
            this.textBoxVoucherCode2.Visible = Constants.ReadConstant(77344) != 0;
            this.textBoxVoucherCode2.WatermarkText = ResourceStrings.ReadString(26356);
            // 
            // groupBoxCustomer
            // 
            this.groupBoxCustomer.Controls.Add(this.cmbban);
            // groupBoxCustomer holds the table combo, the people count, the reservation code, the
            // customer fields and both care-staff boxes. txtnhanvien_cs gets its parent here, not
            // in the block where it was configured.
            this.groupBoxCustomer.Controls.Add(this.labelX6);
            this.groupBoxCustomer.Controls.Add(this.txtsonguoi);
            this.groupBoxCustomer.Controls.Add(this.txtmadatban);
            this.groupBoxCustomer.Controls.Add(this.labelX2);
            this.groupBoxCustomer.Controls.Add(this.labelX4);
            this.groupBoxCustomer.Controls.Add(this.labelX41);
            this.groupBoxCustomer.Controls.Add(this.labelX40);
            this.groupBoxCustomer.Controls.Add(this.labelX1);
            this.groupBoxCustomer.Controls.Add(this.txthotennvcs);
            // This Add call gives txtnhanvien_cs, configured earlier, its parent. Its Location is
            // measured inside groupBoxCustomer.
            this.groupBoxCustomer.Controls.Add(this.txtnhanvien_cs);
            this.groupBoxCustomer.Controls.Add(this.labelX5);
            this.groupBoxCustomer.Controls.Add(this.txtsodienthoaikh);
            this.groupBoxCustomer.Controls.Add(this.labelX11);
            this.groupBoxCustomer.Controls.Add(this.txttenkh);
            this.groupBoxCustomer.Controls.Add(this.txtmakh);
            // groupBoxCustomer is placed and sized by constants inside groupPanelTotals.
            this.groupBoxCustomer.Location = new System.Drawing.Point(Constants.ReadConstant(77348), Constants.ReadConstant(77352));
            this.groupBoxCustomer.Name = ResourceStrings.ReadString(1493);
            this.groupBoxCustomer.Size = new System.Drawing.Size(Constants.ReadConstant(77356), Constants.ReadConstant(77360));
            this.groupBoxCustomer.TabIndex = Constants.ReadConstant(77364);
            this.groupBoxCustomer.TabStop = Constants.ReadConstant(77368) != 0;
            // 
            // cmbban
            // 
            this.cmbban.DisplayMember = ResourceStrings.ReadString(3436);
            // cmbban shares the display member resource with cboPrinter. Its draw mode comes from
            // its own constant.
            this.cmbban.DrawMode = (System.Windows.Forms.DrawMode)Constants.ReadConstant(77372);
            // If this constant is zero, cmbban is disabled and only code can change its selection.
            this.cmbban.Enabled = Constants.ReadConstant(77376) != 0;
            this.cmbban.FormattingEnabled = Constants.ReadConstant(77380) != 0;
            // ItemHeight only matters for owner-drawn draw modes; with normal drawing the combo
            // uses its own item height.
            this.cmbban.ItemHeight = Constants.ReadConstant(77384);
            this.cmbban.Location = new System.Drawing.Point(Constants.ReadConstant(77388), Constants.ReadConstant(77392));
            this.cmbban.Name = ResourceStrings.ReadString(26389);
            this.cmbban.Size = new System.Drawing.Size(Constants.ReadConstant(77396), Constants.ReadConstant(77400));
            this.cmbban.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(77404);
            this.cmbban.TabIndex = Constants.ReadConstant(77408);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // labelX6 and the five labels after it in this box set a ForeColor through
            // Color.FromArgb from three constants.
            this.labelX6.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77412);
            // Color.FromArgb with three arguments takes red, green and blue, each of which must be
            // in 0 to 255. A constant outside that range throws ArgumentException during form
            // construction.
            this.labelX6.ForeColor = System.Drawing.Color.FromArgb(Constants.ReadConstant(77416), Constants.ReadConstant(77420), Constants.ReadConstant(77424));
            this.labelX6.Location = new System.Drawing.Point(Constants.ReadConstant(77428), Constants.ReadConstant(77432));
            this.labelX6.Name = ResourceStrings.ReadString(460);
            this.labelX6.Size = new System.Drawing.Size(Constants.ReadConstant(77436), Constants.ReadConstant(77440));
            this.labelX6.TabIndex = Constants.ReadConstant(77444);
            this.labelX6.Text = ResourceStrings.ReadString(4226);
            // 
            // txtsonguoi
            // 
            this.txtsonguoi.Border.Class = ResourceStrings.ReadString(80);
            // txtsonguoi has a hard-coded red ForeColor and a starting value from resource 26402.
            this.txtsonguoi.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77448);
            // Red is fixed here rather than read from a constant, as it is for labelTitle.
            this.txtsonguoi.ForeColor = Color.Red;
            this.txtsonguoi.Location = new System.Drawing.Point(Constants.ReadConstant(77452), Constants.ReadConstant(77456));
            this.txtsonguoi.Name = ResourceStrings.ReadString(4167);
            this.txtsonguoi.Size = new System.Drawing.Size(Constants.ReadConstant(77460), Constants.ReadConstant(77464));
            this.txtsonguoi.TabIndex = Constants.ReadConstant(77468);
            // The initial text is set directly. KeyPress does not fire for code assignments, so
            // this value never passes through ConfirmPeopleKeyPress.
            this.txtsonguoi.Text = ResourceStrings.ReadString(26402);
            // Each character typed into txtsonguoi goes through ConfirmPeopleKeyPress first. That
            // handler can reject the character by setting Handled on the KeyPressEventArgs.
            this.txtsonguoi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ConfirmPeopleKeyPress);
            // 
            // txtmadatban
            // 
            this.txtmadatban.Border.Class = ResourceStrings.ReadString(80);
            // txtmadatban is read-only by a constant. Its TextChanged handler reacts to
            // code-driven changes.
            this.txtmadatban.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77472);
            this.txtmadatban.Location = new System.Drawing.Point(Constants.ReadConstant(77476), Constants.ReadConstant(77480));
            this.txtmadatban.Name = ResourceStrings.ReadString(26405);
            // If txtmadatban is read-only, the reservation code can only change from code, and
            // each change still raises TextChanged.
            this.txtmadatban.ReadOnly = Constants.ReadConstant(77484) != 0;
            this.txtmadatban.Size = new System.Drawing.Size(Constants.ReadConstant(77488), Constants.ReadConstant(77492));
            this.txtmadatban.TabIndex = Constants.ReadConstant(77496);
            // Every change to txtmadatban runs OnReservationChanged.
            this.txtmadatban.TextChanged += new System.EventHandler(this.OnReservationChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77500);
            // labelX2's color comes from three RGB constants, with the same 0 to 255 range rule.
            this.labelX2.ForeColor = System.Drawing.Color.FromArgb(Constants.ReadConstant(77504), Constants.ReadConstant(77508), Constants.ReadConstant(77512));
            this.labelX2.Location = new System.Drawing.Point(Constants.ReadConstant(77516), Constants.ReadConstant(77520));
            this.labelX2.Name = ResourceStrings.ReadString(436);
            this.labelX2.Size = new System.Drawing.Size(Constants.ReadConstant(77524), Constants.ReadConstant(77528));
            this.labelX2.TabIndex = Constants.ReadConstant(77532);
            this.labelX2.Text = ResourceStrings.ReadString(26428);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77536);
            // labelX4, labelX41, labelX40 and labelX1 repeat the RGB-constant color pattern with
            // their own keys.
            this.labelX4.ForeColor = System.Drawing.Color.FromArgb(Constants.ReadConstant(77540), Constants.ReadConstant(77544), Constants.ReadConstant(77548));
            this.labelX4.Location = new System.Drawing.Point(Constants.ReadConstant(77552), Constants.ReadConstant(77556));
            this.labelX4.Name = ResourceStrings.ReadString(901);
            this.labelX4.Size = new System.Drawing.Size(Constants.ReadConstant(77560), Constants.ReadConstant(77564));
            this.labelX4.TabIndex = Constants.ReadConstant(77568);
            this.labelX4.Text = ResourceStrings.ReadString(4209);
            // 
            // labelX41
            // 
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            this.labelX41.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77572);
            this.labelX41.ForeColor = System.Drawing.Color.FromArgb(Constants.ReadConstant(77576), Constants.ReadConstant(77580), Constants.ReadConstant(77584));
            this.labelX41.Location = new System.Drawing.Point(Constants.ReadConstant(77588), Constants.ReadConstant(77592));
            this.labelX41.Name = ResourceStrings.ReadString(26449);
            this.labelX41.Size = new System.Drawing.Size(Constants.ReadConstant(77596), Constants.ReadConstant(77600));
            this.labelX41.TabIndex = Constants.ReadConstant(77604);
            this.labelX41.Text = ResourceStrings.ReadString(14913);
            // 
            // labelX40
            // 
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            this.labelX40.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77608);
            this.labelX40.ForeColor = System.Drawing.Color.FromArgb(Constants.ReadConstant(77612), Constants.ReadConstant(77616), Constants.ReadConstant(77620));
            this.labelX40.Location = new System.Drawing.Point(Constants.ReadConstant(77624), Constants.ReadConstant(77628));
            this.labelX40.Name = ResourceStrings.ReadString(26466);
            this.labelX40.Size = new System.Drawing.Size(Constants.ReadConstant(77632), Constants.ReadConstant(77636));
            this.labelX40.TabIndex = Constants.ReadConstant(77640);
            this.labelX40.Text = ResourceStrings.ReadString(17750);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77644);
            this.labelX1.ForeColor = System.Drawing.Color.FromArgb(Constants.ReadConstant(77648), Constants.ReadConstant(77652), Constants.ReadConstant(77656));
            this.labelX1.Location = new System.Drawing.Point(Constants.ReadConstant(77660), Constants.ReadConstant(77664));
            this.labelX1.Name = ResourceStrings.ReadString(165);
            this.labelX1.Size = new System.Drawing.Size(Constants.ReadConstant(77668), Constants.ReadConstant(77672));
            this.labelX1.TabIndex = Constants.ReadConstant(77676);
            this.labelX1.Text = ResourceStrings.ReadString(26483);
            // 
            // txthotennvcs
            // 
            this.txthotennvcs.Border.Class = ResourceStrings.ReadString(80);
            this.txthotennvcs.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77680);
            // txthotennvcs is read-only by a constant and shares its TextChanged handler with
            // txtnhanvien_cs.
            this.txthotennvcs.Location = new System.Drawing.Point(Constants.ReadConstant(77684), Constants.ReadConstant(77688));
            this.txthotennvcs.Name = ResourceStrings.ReadString(26504);
            this.txthotennvcs.ReadOnly = Constants.ReadConstant(77692) != 0;
            this.txthotennvcs.Size = new System.Drawing.Size(Constants.ReadConstant(77696), Constants.ReadConstant(77700));
            this.txthotennvcs.TabIndex = Constants.ReadConstant(77704);
            // This is the second wiring of OnCareStaffChanged. The handler runs for a change in
            // either box, so it cannot assume which one changed unless it inspects the sender.
            this.txthotennvcs.TextChanged += new System.EventHandler(this.OnCareStaffChanged);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77708);
            // labelX5's color follows the same three-constant RGB rule.
            this.labelX5.ForeColor = System.Drawing.Color.FromArgb(Constants.ReadConstant(77712), Constants.ReadConstant(77716), Constants.ReadConstant(77720));
            this.labelX5.Location = new System.Drawing.Point(Constants.ReadConstant(77724), Constants.ReadConstant(77728));
            this.labelX5.Name = ResourceStrings.ReadString(863);
            this.labelX5.Size = new System.Drawing.Size(Constants.ReadConstant(77732), Constants.ReadConstant(77736));
            this.labelX5.TabIndex = Constants.ReadConstant(77740);
            this.labelX5.Text = ResourceStrings.ReadString(12903);
            // 
            // txtsodienthoaikh
            // 
            this.txtsodienthoaikh.Border.Class = ResourceStrings.ReadString(80);
            this.txtsodienthoaikh.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77744);
            // txtsodienthoaikh is read-only by a constant and has no event handler here.
            this.txtsodienthoaikh.Location = new System.Drawing.Point(Constants.ReadConstant(77748), Constants.ReadConstant(77752));
            this.txtsodienthoaikh.Name = ResourceStrings.ReadString(4309);
            // If txtsodienthoaikh is read-only, the phone number shown is filled in by code.
            this.txtsodienthoaikh.ReadOnly = Constants.ReadConstant(77756) != 0;
            this.txtsodienthoaikh.Size = new System.Drawing.Size(Constants.ReadConstant(77760), Constants.ReadConstant(77764));
            this.txtsodienthoaikh.TabIndex = Constants.ReadConstant(77768);
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77772);
            // labelX11 is colored from three RGB constants like the other customer labels.
            this.labelX11.ForeColor = System.Drawing.Color.FromArgb(Constants.ReadConstant(77776), Constants.ReadConstant(77780), Constants.ReadConstant(77784));
            this.labelX11.Location = new System.Drawing.Point(Constants.ReadConstant(77788), Constants.ReadConstant(77792));
            this.labelX11.Name = ResourceStrings.ReadString(656);
            this.labelX11.Size = new System.Drawing.Size(Constants.ReadConstant(77796), Constants.ReadConstant(77800));
            this.labelX11.TabIndex = Constants.ReadConstant(77804);
            this.labelX11.Text = ResourceStrings.ReadString(26529);
            // 
            // txttenkh
            // 
            this.txttenkh.Border.Class = ResourceStrings.ReadString(80);
            this.txttenkh.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77808);
            // txttenkh is read-only by a constant.
            this.txttenkh.Location = new System.Drawing.Point(Constants.ReadConstant(77812), Constants.ReadConstant(77816));
            this.txttenkh.Name = ResourceStrings.ReadString(4342);
            this.txttenkh.ReadOnly = Constants.ReadConstant(77820) != 0;
            this.txttenkh.Size = new System.Drawing.Size(Constants.ReadConstant(77824), Constants.ReadConstant(77828));
            this.txttenkh.TabIndex = Constants.ReadConstant(77832);
            // 
            // txtmakh
            // 
            this.txtmakh.Border.Class = ResourceStrings.ReadString(80);
            this.txtmakh.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77836);
            // txtmakh is read-only by a constant but still raises DoubleClick.
            this.txtmakh.Location = new System.Drawing.Point(Constants.ReadConstant(77840), Constants.ReadConstant(77844));
            this.txtmakh.Name = ResourceStrings.ReadString(4359);
            // Being read-only does not block mouse events, so the double-click below still works
            // on a read-only txtmakh.
            this.txtmakh.ReadOnly = Constants.ReadConstant(77848) != 0;
            this.txtmakh.Size = new System.Drawing.Size(Constants.ReadConstant(77852), Constants.ReadConstant(77856));
            this.txtmakh.TabIndex = Constants.ReadConstant(77860);
            // Double-clicking txtmakh runs OpenCustomerSearch. This is the only way this method
            // gives to open the customer search.
            this.txtmakh.DoubleClick += new System.EventHandler(this.OpenCustomerSearch);
            // 
            // groupBoxEmployee
            // 
            this.groupBoxEmployee.Controls.Add(this.txtmanv);
            // groupBoxEmployee holds the employee code and name boxes with their two labels. It is
            // nested in groupPanelTotals.
            this.groupBoxEmployee.Controls.Add(this.labelX13);
            this.groupBoxEmployee.Controls.Add(this.labelX12);
            this.groupBoxEmployee.Controls.Add(this.txthotennv);
            // The employee group box is positioned and sized by constants inside groupPanelTotals.
            this.groupBoxEmployee.Location = new System.Drawing.Point(Constants.ReadConstant(77864), Constants.ReadConstant(77868));
            this.groupBoxEmployee.Name = ResourceStrings.ReadString(498);
            this.groupBoxEmployee.Size = new System.Drawing.Size(Constants.ReadConstant(77872), Constants.ReadConstant(77876));
            this.groupBoxEmployee.TabIndex = Constants.ReadConstant(77880);
            this.groupBoxEmployee.TabStop = Constants.ReadConstant(77884) != 0;
            // 
            // txtmanv
            // 
            this.txtmanv.Border.Class = ResourceStrings.ReadString(80);
            this.txtmanv.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77888);
            // txtmanv is read-only by a constant and has no handler.
            this.txtmanv.Location = new System.Drawing.Point(Constants.ReadConstant(77892), Constants.ReadConstant(77896));
            this.txtmanv.Name = ResourceStrings.ReadString(4422);
            // If txtmanv is read-only, the employee code is expected to be set by code.
            this.txtmanv.ReadOnly = Constants.ReadConstant(77900) != 0;
            this.txtmanv.Size = new System.Drawing.Size(Constants.ReadConstant(77904), Constants.ReadConstant(77908));
            this.txtmanv.TabIndex = Constants.ReadConstant(77912);
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77916);
            // labelX13 and labelX12 are plain captions in groupBoxEmployee, with no custom color.
            this.labelX13.Location = new System.Drawing.Point(Constants.ReadConstant(77920), Constants.ReadConstant(77924));
            this.labelX13.Name = ResourceStrings.ReadString(4691);
            this.labelX13.Size = new System.Drawing.Size(Constants.ReadConstant(77928), Constants.ReadConstant(77932));
            this.labelX13.TabIndex = Constants.ReadConstant(77936);
            this.labelX13.Text = ResourceStrings.ReadString(26542);
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77940);
            this.labelX12.Location = new System.Drawing.Point(Constants.ReadConstant(77944), Constants.ReadConstant(77948));
            this.labelX12.Name = ResourceStrings.ReadString(4589);
            this.labelX12.Size = new System.Drawing.Size(Constants.ReadConstant(77952), Constants.ReadConstant(77956));
            this.labelX12.TabIndex = Constants.ReadConstant(77960);
            this.labelX12.Text = ResourceStrings.ReadString(26559);
            // 
            // txthotennv
            // 
            this.txthotennv.Border.Class = ResourceStrings.ReadString(80);
            this.txthotennv.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77964);
            // txthotennv is read-only by a constant.
            this.txthotennv.Location = new System.Drawing.Point(Constants.ReadConstant(77968), Constants.ReadConstant(77972));
            this.txthotennv.Name = ResourceStrings.ReadString(4532);
            this.txthotennv.ReadOnly = Constants.ReadConstant(77976) != 0;
            this.txthotennv.Size = new System.Drawing.Size(Constants.ReadConstant(77980), Constants.ReadConstant(77984));
            this.txthotennv.TabIndex = Constants.ReadConstant(77988);
            // 
            // textBoxVoucherValue
            // 
            this.textBoxVoucherValue.Border.Class = ResourceStrings.ReadString(80);
            this.textBoxVoucherValue.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(77992);
            // textBoxVoucherValue is shown only if its visibility constant is nonzero, and carries
            // its own watermark.
            this.textBoxVoucherValue.Location = new System.Drawing.Point(Constants.ReadConstant(77996), Constants.ReadConstant(78000));
            this.textBoxVoucherValue.Name = ResourceStrings.ReadString(26570);
            this.textBoxVoucherValue.Size = new System.Drawing.Size(Constants.ReadConstant(78004), Constants.ReadConstant(78008));
            this.textBoxVoucherValue.TabIndex = Constants.ReadConstant(78012);
            // A hidden textBoxVoucherValue still holds a value that code can read or write.
            this.textBoxVoucherValue.Visible = Constants.ReadConstant(78016) != 0;
            this.textBoxVoucherValue.WatermarkText = ResourceStrings.ReadString(26605);
            // 
            // txtsophut
            // 
            this.txtsophut.Border.Class = ResourceStrings.ReadString(80);
            this.txtsophut.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(78020);
            // txtsophut is read-only and shown only by constants.
            this.txtsophut.Location = new System.Drawing.Point(Constants.ReadConstant(78024), Constants.ReadConstant(78028));
            this.txtsophut.Name = ResourceStrings.ReadString(26634);
            this.txtsophut.ReadOnly = Constants.ReadConstant(78032) != 0;
            this.txtsophut.Size = new System.Drawing.Size(Constants.ReadConstant(78036), Constants.ReadConstant(78040));
            this.txtsophut.TabIndex = Constants.ReadConstant(78044);
            // The visibility of txtsophut is independent of txtsophutquydinh, even though both sit
            // directly in groupPanelTotals.
            this.txtsophut.Visible = Constants.ReadConstant(78048) != 0;
            this.txtsophut.WatermarkText = ResourceStrings.ReadString(26653);
            // 
            // groupPanelPayment
            // 
            this.groupPanelPayment.CanvasColor = System.Drawing.SystemColors.Control;
            // groupPanelPayment has exactly one child, the order-items grid.
            this.groupPanelPayment.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(78052);
            // The grid is the only child of this panel. When docked, it takes the panel's whole
            // client area.
            this.groupPanelPayment.Controls.Add(this.dgvOrderItems);
            this.groupPanelPayment.DisabledBackColor = System.Drawing.Color.Empty;
            // groupPanelPayment is added to the form first, so when docking is resolved from the
            // end of the collection it is laid out last and gets the space the other three panels
            // leave.
            this.groupPanelPayment.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(78056);
            this.groupPanelPayment.Location = new System.Drawing.Point(Constants.ReadConstant(78060), Constants.ReadConstant(78064));
            this.groupPanelPayment.Name = ResourceStrings.ReadString(1302);
            this.groupPanelPayment.Size = new System.Drawing.Size(Constants.ReadConstant(78068), Constants.ReadConstant(78072));
            this.groupPanelPayment.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(78076);
            this.groupPanelPayment.Style.BackColorGradientAngle = Constants.ReadConstant(78080);
            this.groupPanelPayment.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(78084);
            this.groupPanelPayment.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(78088);
            this.groupPanelPayment.Style.BorderBottomWidth = Constants.ReadConstant(78092);
            this.groupPanelPayment.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(78096);
            this.groupPanelPayment.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(78100);
            this.groupPanelPayment.Style.BorderLeftWidth = Constants.ReadConstant(78104);
            this.groupPanelPayment.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(78108);
            this.groupPanelPayment.Style.BorderRightWidth = Constants.ReadConstant(78112);
            this.groupPanelPayment.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(78116);
            this.groupPanelPayment.Style.BorderTopWidth = Constants.ReadConstant(78120);
            this.groupPanelPayment.Style.CornerDiameter = Constants.ReadConstant(78124);
            this.groupPanelPayment.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(78128);
            this.groupPanelPayment.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(78132);
            this.groupPanelPayment.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(78136);
            this.groupPanelPayment.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(78140);
            this.groupPanelPayment.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(78144);
            this.groupPanelPayment.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(78148);
            // This is the tab index of the grid panel among the top-level panels.
            this.groupPanelPayment.TabIndex = Constants.ReadConstant(78152);
            // 
            // dgvOrderItems
            // 
            this.dgvOrderItems.AllowUserToAddRows = Constants.ReadConstant(78156) != 0;
            // This constant decides whether the Delete key removes rows through the grid's
            // built-in handling. HandleDeleteKey is attached to KeyDown regardless of it.
            this.dgvOrderItems.AllowUserToDeleteRows = Constants.ReadConstant(78160) != 0;
            // The column header style is filled field by field before being handed to the grid, so
            // the grid receives it complete.
            columnHeaderStyle.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.ReadConstant(78164);
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            // The header font uses the shared family 9105 with its own size, style, unit and
            // charset constants.
            columnHeaderStyle.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(78168), (System.Drawing.FontStyle)Constants.ReadConstant(78172), (System.Drawing.GraphicsUnit)Constants.ReadConstant(78176), (byte)Constants.ReadConstant(78180));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            // The header wrap mode is a DataGridViewTriState from a constant. True, False or
            // NotSet decides whether long header text wraps.
            columnHeaderStyle.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(78184);
            // The grid now uses this style object for column headers. Later changes to
            // columnHeaderStyle through this variable would not be seen here.
            this.dgvOrderItems.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            // The header height mode comes from a constant. With an auto-size mode, the header
            // height follows the header font and wrapping.
            this.dgvOrderItems.ColumnHeadersHeightSizeMode = (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)Constants.ReadConstant(78188);
            // The column array's length comes from a constant, and each of the thirteen columns is
            // stored at a slot also read from a constant. If any slot key returns a value at or
            // beyond that length, an IndexOutOfRangeException is thrown.
            System.Windows.Forms.DataGridViewColumn[] orderItemColumns = new System.Windows.Forms.DataGridViewColumn[Constants.ReadConstant(78192)];
            // The slot each column lands in decides its position in the grid, because AddRange
            // adds the columns in array order.
            orderItemColumns[Constants.ReadConstant(78196)] = this.columnItemCode;
            orderItemColumns[Constants.ReadConstant(78200)] = this.columnItemName;
            orderItemColumns[Constants.ReadConstant(78204)] = this.columnUnit;
            orderItemColumns[Constants.ReadConstant(78208)] = this.columnNote;
            orderItemColumns[Constants.ReadConstant(78212)] = this.columnQuantity;
            orderItemColumns[Constants.ReadConstant(78216)] = this.columnTaxed;
            orderItemColumns[Constants.ReadConstant(78220)] = this.columnPrice;
            orderItemColumns[Constants.ReadConstant(78224)] = this.columnDiscount;
            orderItemColumns[Constants.ReadConstant(78228)] = this.columnAmount;
            orderItemColumns[Constants.ReadConstant(78232)] = this.columnVatRate;
            orderItemColumns[Constants.ReadConstant(78236)] = this.columnVatAmount;
            orderItemColumns[Constants.ReadConstant(78240)] = this.columnServiceCharge;
            // This is the last of the thirteen slot assignments. Together the slot keys must cover
            // the array so that every entry holds a column before AddRange.
            orderItemColumns[Constants.ReadConstant(78244)] = this.columnTotal;
            // All columns are added in one call. Their display order follows their position in
            // orderItemColumns, not the order of the configuration blocks below.
            this.dgvOrderItems.Columns.AddRange(orderItemColumns);
            // The default cell style applies to every cell that has no more specific style.
            // Alignment, font and wrap mode come from constants.
            defaultCellStyle.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.ReadConstant(78248);
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(78252), (System.Drawing.FontStyle)Constants.ReadConstant(78256), (System.Drawing.GraphicsUnit)Constants.ReadConstant(78260), (byte)Constants.ReadConstant(78264));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(78268);
            // From here on, the grid uses defaultCellStyle for normal cells.
            this.dgvOrderItems.DefaultCellStyle = defaultCellStyle;
            // The grid's Dock comes from a constant. Inside groupPanelPayment it is the only
            // docked child.
            this.dgvOrderItems.Dock = (System.Windows.Forms.DockStyle)Constants.ReadConstant(78272);
            // If this constant is zero, header cells use the header styles set above instead of
            // the system visual style.
            this.dgvOrderItems.EnableHeadersVisualStyles = Constants.ReadConstant(78276) != 0;
            // The grid line color is built from three RGB constants, each of which must be within
            // 0 to 255.
            this.dgvOrderItems.GridColor = System.Drawing.Color.FromArgb(Constants.ReadConstant(78280), Constants.ReadConstant(78284), Constants.ReadConstant(78288));
            this.dgvOrderItems.Location = new System.Drawing.Point(Constants.ReadConstant(78292), Constants.ReadConstant(78296));
            // MultiSelect comes from a constant. When it is zero, the user can select only one
            // cell or row at a time.
            this.dgvOrderItems.MultiSelect = Constants.ReadConstant(78300) != 0;
            this.dgvOrderItems.Name = ResourceStrings.ReadString(26668);
            // The row header style follows the same pattern as the column header style.
            rowHeaderStyle.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.ReadConstant(78304);
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font(ResourceStrings.ReadString(9105), Constants.ReadSingle(78308), (System.Drawing.FontStyle)Constants.ReadConstant(78312), (System.Drawing.GraphicsUnit)Constants.ReadConstant(78316), (byte)Constants.ReadConstant(78320));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            rowHeaderStyle.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(78324);
            // The row header style is assigned only after all its fields are set.
            this.dgvOrderItems.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvOrderItems.Size = new System.Drawing.Size(Constants.ReadConstant(78328), Constants.ReadConstant(78332));
            this.dgvOrderItems.TabIndex = Constants.ReadConstant(78336);
            // When the user finishes editing a cell, SaveAdjustedDetails runs. Cells in read-only
            // columns never enter edit mode, so they never raise this event.
            this.dgvOrderItems.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.SaveAdjustedDetails);
            // Every mouse click on a cell runs SelectGridCell. The event arguments give the row
            // and column indexes and the mouse button, including clicks on headers, which have
            // index minus one.
            this.dgvOrderItems.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SelectGridCell);
            // Keys pressed while the grid has focus go to HandleDeleteKey. If the form's
            // KeyPreview constant is nonzero, OnKeyDownCloseForm sees them first.
            this.dgvOrderItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleDeleteKey);
            // 
            // columnItemCode
            // 
            this.columnItemCode.DataPropertyName = ResourceStrings.ReadString(24072);
            this.columnItemCode.HeaderText = ResourceStrings.ReadString(24072);
            this.columnItemCode.Name = ResourceStrings.ReadString(24072);
            // Whether the item code column can be edited comes from a constant.
            this.columnItemCode.ReadOnly = Constants.ReadConstant(78340) != 0;
            this.columnItemCode.Width = Constants.ReadConstant(78344);
            // 
            // columnItemName
            // 
            this.columnItemName.DataPropertyName = ResourceStrings.ReadString(17729);
            // FillWeight only matters when the grid's column auto-size mode is Fill. Otherwise the
            // fixed Width below applies.
            this.columnItemName.FillWeight = Constants.ReadSingle(78348);
            this.columnItemName.HeaderText = ResourceStrings.ReadString(26687);
            // For columnItemName, the Name and the DataPropertyName share resource 17729, while
            // the header text is a separate resource.
            this.columnItemName.Name = ResourceStrings.ReadString(17729);
            // If this constant is nonzero, item names cannot be edited in the grid.
            this.columnItemName.ReadOnly = Constants.ReadConstant(78352) != 0;
            this.columnItemName.Width = Constants.ReadConstant(78356);
            // 
            // columnUnit
            // 
            this.columnUnit.DataPropertyName = ResourceStrings.ReadString(26692);
            // columnUnit binds and names itself by resource 26692 and has its own header text.
            this.columnUnit.FillWeight = Constants.ReadSingle(78360);
            this.columnUnit.HeaderText = ResourceStrings.ReadString(26705);
            this.columnUnit.Name = ResourceStrings.ReadString(26692);
            this.columnUnit.ReadOnly = Constants.ReadConstant(78364) != 0;
            this.columnUnit.Width = Constants.ReadConstant(78368);
            // 
            // columnNote
            // 
            this.columnNote.DataPropertyName = ResourceStrings.ReadString(24077);
            // columnNote binds and names itself by resource 24077.
            this.columnNote.FillWeight = Constants.ReadSingle(78372);
            this.columnNote.HeaderText = ResourceStrings.ReadString(26712);
            this.columnNote.Name = ResourceStrings.ReadString(24077);
            // Whether line notes are editable comes from this constant. When editable, the end of
            // each edit runs SaveAdjustedDetails.
            this.columnNote.ReadOnly = Constants.ReadConstant(78376) != 0;
            this.columnNote.Width = Constants.ReadConstant(78380);
            // 
            // columnQuantity
            // 
            this.columnQuantity.BackgroundStyle.Class = ResourceStrings.ReadString(26729);
            // All the numeric input columns share the background class from resource 26729 and a
            // corner type from their own constant.
            this.columnQuantity.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(78384);
            // The quantity column binds to resource 24088, and its Name uses the same string.
            this.columnQuantity.DataPropertyName = ResourceStrings.ReadString(24088);
            this.columnQuantity.FillWeight = Constants.ReadSingle(78388);
            this.columnQuantity.HeaderText = ResourceStrings.ReadString(26780);
            this.columnQuantity.Name = ResourceStrings.ReadString(24088);
            // Resizable comes from a constant. When it is False, the user cannot drag the quantity
            // column's width.
            this.columnQuantity.Resizable = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(78392);
            // If this constant is nonzero, quantity cells show spin buttons, so the user can
            // change the quantity without typing.
            this.columnQuantity.ShowUpDown = Constants.ReadConstant(78396) != 0;
            this.columnQuantity.Width = Constants.ReadConstant(78400);
            // 
            // columnTaxed
            // 
            this.columnTaxed.DataPropertyName = ResourceStrings.ReadString(24439);
            // columnTaxed is a plain check-box column bound to resource 24439.
            this.columnTaxed.FillWeight = Constants.ReadSingle(78404);
            this.columnTaxed.HeaderText = ResourceStrings.ReadString(26785);
            this.columnTaxed.Name = ResourceStrings.ReadString(24439);
            this.columnTaxed.Resizable = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(78408);
            // SortMode comes from a constant. With NotSortable, clicking this header does not
            // reorder the rows.
            this.columnTaxed.SortMode = (System.Windows.Forms.DataGridViewColumnSortMode)Constants.ReadConstant(78412);
            this.columnTaxed.Width = Constants.ReadConstant(78416);
            // 
            // columnPrice
            // 
            this.columnPrice.BackgroundStyle.Class = ResourceStrings.ReadString(26729);
            // columnPrice sets no Width, so it keeps the default width unless the grid auto-sizes
            // it.
            this.columnPrice.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(78420);
            this.columnPrice.DataPropertyName = ResourceStrings.ReadString(24103);
            // All seven double columns share display format resource 26792, so prices, discounts,
            // VAT and totals are formatted the same way.
            this.columnPrice.DisplayFormat = ResourceStrings.ReadString(26792);
            this.columnPrice.FillWeight = Constants.ReadSingle(78424);
            this.columnPrice.HeaderText = ResourceStrings.ReadString(26797);
            // Increment is the step used by the editor's spin controls. It is read with
            // Constants.ReadDouble rather than ReadConstant.
            this.columnPrice.Increment = Constants.ReadDouble(78428);
            this.columnPrice.Name = ResourceStrings.ReadString(24103);
            // If the price column is read-only, unit prices can only be changed by code.
            this.columnPrice.ReadOnly = Constants.ReadConstant(78436) != 0;
            this.columnPrice.Resizable = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(78440);
            // 
            // columnDiscount
            // 
            this.columnDiscount.BackgroundStyle.Class = ResourceStrings.ReadString(26729);
            // columnDiscount binds to resource 24446 and has its own Width and FillWeight.
            this.columnDiscount.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(78444);
            this.columnDiscount.DataPropertyName = ResourceStrings.ReadString(24446);
            this.columnDiscount.DisplayFormat = ResourceStrings.ReadString(26792);
            this.columnDiscount.FillWeight = Constants.ReadSingle(78448);
            this.columnDiscount.HeaderText = ResourceStrings.ReadString(26812);
            // The discount spin step comes from its own ReadDouble key.
            this.columnDiscount.Increment = Constants.ReadDouble(78452);
            this.columnDiscount.Name = ResourceStrings.ReadString(24446);
            // Whether discounts are editable in the grid comes from this constant.
            this.columnDiscount.ReadOnly = Constants.ReadConstant(78460) != 0;
            this.columnDiscount.Resizable = (System.Windows.Forms.DataGridViewTriState)Constants.ReadConstant(78464);
            this.columnDiscount.Width = Constants.ReadConstant(78468);
            // 
            // columnAmount
            // 
            this.columnAmount.BackgroundStyle.Class = ResourceStrings.ReadString(26729);
            // columnAmount sets neither Width nor FillWeight, so it keeps the column defaults.
            this.columnAmount.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(78472);
            this.columnAmount.DataPropertyName = ResourceStrings.ReadString(15564);
            this.columnAmount.DisplayFormat = ResourceStrings.ReadString(26792);
            this.columnAmount.HeaderText = ResourceStrings.ReadString(26821);
            // The amount spin step is read with ReadDouble.
            this.columnAmount.Increment = Constants.ReadDouble(78476);
            this.columnAmount.Name = ResourceStrings.ReadString(15564);
            // If the amount column is read-only, line amounts are filled by code, not typed.
            this.columnAmount.ReadOnly = Constants.ReadConstant(78484) != 0;
            // 
            // columnVatRate
            // 
            this.columnVatRate.BackgroundStyle.Class = ResourceStrings.ReadString(26729);
            // columnVatRate binds to resource 24453 and has a fixed Width.
            this.columnVatRate.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(78488);
            this.columnVatRate.DataPropertyName = ResourceStrings.ReadString(24453);
            this.columnVatRate.DisplayFormat = ResourceStrings.ReadString(26792);
            this.columnVatRate.HeaderText = ResourceStrings.ReadString(26838);
            this.columnVatRate.Increment = Constants.ReadDouble(78492);
            this.columnVatRate.Name = ResourceStrings.ReadString(24453);
            // Whether VAT rates are editable comes from this constant.
            this.columnVatRate.ReadOnly = Constants.ReadConstant(78500) != 0;
            this.columnVatRate.Width = Constants.ReadConstant(78504);
            // 
            // columnVatAmount
            // 
            this.columnVatAmount.BackgroundStyle.Class = ResourceStrings.ReadString(26729);
            // columnVatAmount binds to resource 15579 and keeps the default width.
            this.columnVatAmount.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(78508);
            this.columnVatAmount.DataPropertyName = ResourceStrings.ReadString(15579);
            this.columnVatAmount.DisplayFormat = ResourceStrings.ReadString(26792);
            this.columnVatAmount.HeaderText = ResourceStrings.ReadString(26847);
            this.columnVatAmount.Increment = Constants.ReadDouble(78512);
            this.columnVatAmount.Name = ResourceStrings.ReadString(15579);
            // The VAT amount column's read-only state comes from a constant.
            this.columnVatAmount.ReadOnly = Constants.ReadConstant(78520) != 0;
            // 
            // columnServiceCharge
            // 
            this.columnServiceCharge.BackgroundStyle.Class = ResourceStrings.ReadString(26729);
            // columnServiceCharge binds to resource 15531 with the shared numeric format.
            this.columnServiceCharge.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(78524);
            this.columnServiceCharge.DataPropertyName = ResourceStrings.ReadString(15531);
            this.columnServiceCharge.DisplayFormat = ResourceStrings.ReadString(26792);
            this.columnServiceCharge.HeaderText = ResourceStrings.ReadString(26862);
            this.columnServiceCharge.Increment = Constants.ReadDouble(78528);
            this.columnServiceCharge.Name = ResourceStrings.ReadString(15531);
            // The service charge column's read-only state comes from a constant.
            this.columnServiceCharge.ReadOnly = Constants.ReadConstant(78536) != 0;
            // 
            // columnTotal
            // 
            this.columnTotal.BackgroundStyle.Class = ResourceStrings.ReadString(26729);
            // columnTotal binds to resource 15592 with the shared numeric format and default
            // width.
            this.columnTotal.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(78540);
            this.columnTotal.DataPropertyName = ResourceStrings.ReadString(15592);
            this.columnTotal.DisplayFormat = ResourceStrings.ReadString(26792);
            this.columnTotal.HeaderText = ResourceStrings.ReadString(26885);
            this.columnTotal.Increment = Constants.ReadDouble(78544);
            this.columnTotal.Name = ResourceStrings.ReadString(15592);
            // The line total column's read-only state comes from a constant.
            this.columnTotal.ReadOnly = Constants.ReadConstant(78552) != 0;
            // 
            // contextMenuRow
            // 
            System.Windows.Forms.ToolStripItem[] rowMenuItems = new System.Windows.Forms.ToolStripItem[Constants.ReadConstant(78556)];
            rowMenuItems[Constants.ReadConstant(78560)] = this.menuItemRowDelete;
            rowMenuItems[Constants.ReadConstant(78564)] = this.menuItemExport;
            rowMenuItems[Constants.ReadConstant(78568)] = this.menuItemPrint;
            rowMenuItems[Constants.ReadConstant(78572)] = this.menuItemEdit;
            // AddRange adds the four items in array order, so the slot keys decide the order of
            // the menu items.
            this.contextMenuRow.Items.AddRange(rowMenuItems);
            // The menu is named and sized here.
            this.contextMenuRow.Name = ResourceStrings.ReadString(26906);
            this.contextMenuRow.Size = new System.Drawing.Size(Constants.ReadConstant(78576), Constants.ReadConstant(78580));
            // 
            // menuItemRowDelete
            // 
            this.menuItemRowDelete.Image = DeltaPort.GetImage();
            this.menuItemRowDelete.Name = ResourceStrings.ReadString(26941);
            this.menuItemRowDelete.Size = new System.Drawing.Size(Constants.ReadConstant(78584), Constants.ReadConstant(78588));
            this.menuItemRowDelete.Text = ResourceStrings.ReadString(26986);
            // Choosing menuItemRowDelete runs OpenReservationDetail.
            this.menuItemRowDelete.Click += new System.EventHandler(this.OpenReservationDetail);
            // 
            // menuItemExport
            // 
            this.menuItemExport.Name = ResourceStrings.ReadString(27005);
            this.menuItemExport.Size = new System.Drawing.Size(Constants.ReadConstant(78592), Constants.ReadConstant(78596));
            // menuItemExport and menuItemEdit both show the caption from resource 27042.
            this.menuItemExport.Text = ResourceStrings.ReadString(27042);
            // 
            // menuItemPrint
            // 
            this.menuItemPrint.Image = InstanceHolder23.GetImage();
            // The icon for menuItemPrint comes from InstanceHolder23.GetImage().
            this.menuItemPrint.Name = ResourceStrings.ReadString(27081);
            this.menuItemPrint.Size = new System.Drawing.Size(Constants.ReadConstant(78600), Constants.ReadConstant(78604));
            this.menuItemPrint.Text = ResourceStrings.ReadString(27128);
            // Choosing menuItemPrint runs OpenStaffConfirmDialog.
            this.menuItemPrint.Click += new System.EventHandler(this.OpenStaffConfirmDialog);
            // 
            // menuItemEdit
            // 
            this.menuItemEdit.Name = ResourceStrings.ReadString(27159);
            this.menuItemEdit.Size = new System.Drawing.Size(Constants.ReadConstant(78608), Constants.ReadConstant(78612));
            // This is the same caption resource as menuItemExport.
            this.menuItemEdit.Text = ResourceStrings.ReadString(27042);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = Constants.ReadConstant(78616) != 0;
            // 
            // frmhoadon_dieuchinh_sua
            // 
            this.ClientSize = new System.Drawing.Size(Constants.ReadConstant(78620), Constants.ReadConstant(78624));
            // The four top-level panels are added in the order payment, totals, lines, bill.
            // WinForms docks from the end of the collection, so groupPanelBill claims its edge
            // first and groupPanelPayment is laid out last.
            this.Controls.Add(this.groupPanelPayment);
            this.Controls.Add(this.groupPanelTotals);
            this.Controls.Add(this.groupPanelLines);
            // groupPanelBill is added last, so it is the first panel docked against the form's
            // edges.
            this.Controls.Add(this.groupPanelBill);
            // The border style comes from a constant cast to FormBorderStyle. It decides whether
            // the user can resize the form.
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.ReadConstant(78628);
            // If this constant is nonzero, the form's KeyDown handler receives keys before the
            // focused control does. That includes keys meant for the grid and for textBoxRemark.
            this.KeyPreview = Constants.ReadConstant(78632) != 0;
            // If this constant is zero, the maximize button is removed.
            this.MaximizeBox = Constants.ReadConstant(78636) != 0;
            // The form's own Name comes from resource 95594.
            this.Name = ResourceStrings.ReadString(95594);
            // The start position is cast from a constant to FormStartPosition, which decides where
            // the form first appears.
            this.StartPosition = (System.Windows.Forms.FormStartPosition)Constants.ReadConstant(78640);
            // The window title comes from resource 8913.
            this.Text = ResourceStrings.ReadString(8913);
            // LoadForm runs once, when the form is first loaded, after this method has finished
            // building every control it may touch.
            this.Load += new System.EventHandler(this.LoadForm);
            // OnKeyDownCloseForm handles keys at form level. It only sees keys from child controls
            // if KeyPreview is on.
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownCloseForm);
            // Layout is resumed from the outer panels inward. Each ResumeLayout flag comes from a
            // constant, and a true flag forces a layout pass right away for that container.
            this.groupPanelBill.ResumeLayout(Constants.ReadConstant(78644) != 0);
            this.groupPanelLines.ResumeLayout(Constants.ReadConstant(78648) != 0);
            this.groupPanelTotals.ResumeLayout(Constants.ReadConstant(78652) != 0);
            // The flag for groupBoxItems decides whether its pending layout runs immediately or
            // waits for the next layout request.
            this.groupBoxItems.ResumeLayout(Constants.ReadConstant(78656) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngaylap)).EndInit();
            // EndInit on the date input runs just before this, so its calendar settings are
            // applied together before groupBoxStaffInCharge lays out.
            this.groupBoxStaffInCharge.ResumeLayout(Constants.ReadConstant(78660) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            // groupBoxVoucher is resumed after its parent groupBoxStaffInCharge, with its own
            // flag.
            this.groupBoxVoucher.ResumeLayout(Constants.ReadConstant(78664) != 0);
            this.groupBoxCustomer.ResumeLayout(Constants.ReadConstant(78668) != 0);
            this.groupBoxEmployee.ResumeLayout(Constants.ReadConstant(78672) != 0);
            // The payment panel is resumed just before the grid's EndInit, so the grid finishes
            // initialising inside a panel whose layout is already active.
            this.groupPanelPayment.ResumeLayout(Constants.ReadConstant(78676) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems)).EndInit();
            // The context menu's layout is resumed with its own flag.
            this.contextMenuRow.ResumeLayout(Constants.ReadConstant(78680) != 0);
            // The form's layout is resumed last. If this flag is true, the form runs one full
            // layout pass that places all four docked panels and their children.
            this.ResumeLayout(Constants.ReadConstant(78684) != 0);
        }
    }
}
