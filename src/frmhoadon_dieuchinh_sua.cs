/*
 * Defines a DotNetBar Office-style Windows Forms dialog holding the controls for editing a bill.
 * It has group panels for bill, customer, employee, voucher and payment data, an order-items grid
 * with quantity, price, discount, VAT and service-charge columns, totals text boxes, a printer
 * combo box and a Crystal Reports viewer. It also keeps public printing and booking fields,
 * several SqlConnection and SqlCommand pairs, and boolean switches. The constructor fills the
 * switches and the print count from Support.Constants, builds a connection-string value from the
 * startup folder and a resource string, and only then calls InitializeControls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public partial class frmhoadon_dieuchinh_sua : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Starts as null, and Dispose checks it before disposing it on the disposing path, so an
        /// unassigned container is skipped there.
        /// </summary>
        private IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelBill;
        private DevComponents.DotNetBar.ButtonX buttonOk;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelLines;
        private DevComponents.DotNetBar.LabelX labelTitle;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelTotals;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelPayment;
        /// <summary>
        /// These controls are public, so code outside the form can read or preset the table, guest
        /// count and booking code directly.
        /// </summary>
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbban;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsonguoi;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmadatban;
        public DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.LabelX labelX11;
        private GroupBox groupBoxCustomer;
        public DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsodienthoaikh;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenkh;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmakh;
        private GroupBox groupBoxEmployee;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        public DevComponents.DotNetBar.LabelX labelX13;
        public DevComponents.DotNetBar.LabelX labelX12;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        private ContextMenuStrip contextMenuRow;
        private ToolStripMenuItem menuItemRowDelete;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer reportViewerBill;
        public DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.Controls.TextBoxX txttongtien_chuavat;
        public DevComponents.DotNetBar.LabelX labelX19;
        public DevComponents.DotNetBar.LabelX labelX18;
        public DevComponents.DotNetBar.Controls.TextBoxX txtphantram_giamgia;
        public DevComponents.DotNetBar.LabelX labelX21;
        public DevComponents.DotNetBar.Controls.TextBoxX txttongtien_vat_pv;
        public DevComponents.DotNetBar.Controls.TextBoxX txttong_khachtra;
        public DevComponents.DotNetBar.LabelX labelX22;
        public DevComponents.DotNetBar.Controls.TextBoxX txtphiphucvu;
        private GroupBox groupBoxStaffInCharge;
        public DevComponents.DotNetBar.Controls.TextBoxX txtnhanvien_cs;
        private DevComponents.DotNetBar.ButtonX buttonCancel;
        private DevComponents.DotNetBar.LabelX labelStatus;
        public DevComponents.DotNetBar.LabelX labelX26;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngaylap;
        private Timer timerRefresh;
        private DevComponents.DotNetBar.ButtonX buttonReload;
        private DevComponents.DotNetBar.Controls.TextBoxX invoiceCodeBox;
        public DevComponents.DotNetBar.ButtonX btnhuybill;
        public DevComponents.DotNetBar.Controls.TextBoxX txtgiodat;
        public DevComponents.DotNetBar.Controls.TextBoxX txtngaydat;
        public DevComponents.DotNetBar.LabelX labelX36;
        public DevComponents.DotNetBar.LabelX labelX37;
        public DevComponents.DotNetBar.Controls.TextBoxX txtthanhtien_dagiamgia;
        private GroupBox groupBoxVoucher;
        public DevComponents.DotNetBar.LabelX labelX39;
        public DevComponents.DotNetBar.Controls.TextBoxX txtvoucher;
        public DevComponents.DotNetBar.LabelX labelX40;
        public DevComponents.DotNetBar.LabelX labelX41;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennvcs;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxCustomerCode2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxCustomerName2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxCustomerPhone2;
        private DevComponents.DotNetBar.ButtonX buttonLookup;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtOrderNote;
        private DevComponents.DotNetBar.LabelX labelTableNote;
        private PictureBox pictureBoxLogo;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxVoucherCode2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxVoucherValue;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsophut;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsophutquydinh;
        private ToolStripMenuItem menuItemEdit;
        private ToolStripMenuItem menuItemPrint;
        private ToolStripMenuItem menuItemExport;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtPaymentNote;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboPrinter;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxRemark;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxPaid;
        private DevComponents.DotNetBar.ButtonX buttonAddLine;
        private DevComponents.DotNetBar.LabelX labelSubtotal;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxSubtotal;
        private DevComponents.DotNetBar.ButtonX buttonRemoveLine;
        private GroupBox groupBoxItems;
        /// <summary>
        /// Order-items grid whose column fields below cover code, name, unit, note, an integer
        /// quantity, a taxed check box and double inputs for price, discount, amount, VAT rate, VAT
        /// amount, service charge and total.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvOrderItems;
        private DataGridViewTextBoxColumn columnItemCode;
        private DataGridViewTextBoxColumn columnItemName;
        private DataGridViewTextBoxColumn columnUnit;
        private DataGridViewTextBoxColumn columnNote;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn columnQuantity;
        private DataGridViewCheckBoxColumn columnTaxed;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn columnPrice;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn columnDiscount;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn columnAmount;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn columnVatRate;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn columnVatAmount;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn columnServiceCharge;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn columnTotal;
        public DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX TxtSubtotalVat;
        /// <summary>
        /// tenmayin is set to null in the constructor and solanin to a Support.Constants value, so
        /// both hold known values before InitializeControls runs.
        /// </summary>
        public string tenmayin;
        public int solanin;
        public string USER;
        public string soban;
        public string madatban;
        /// <summary>
        /// Created fresh in the constructor, so it is never null once the form exists.
        /// </summary>
        private CauHinhSerVer_version2.ConnectionSettings ConnectionConfig;
        public DateTime dt_server;
        /// <summary>
        /// connectionMain and ConnectionMain, like the command pairs beside them, differ only in
        /// letter case and are separate fields; none of these connections is created or opened in
        /// the code here, so each starts as null.
        /// </summary>
        private SqlConnection connectionMain;
        private SqlCommand commandMain;
        /// <summary>
        /// Public switches that the constructor sets from Support.Constants, so callers can still
        /// change them after construction.
        /// </summary>
        public bool _tongtien_chuavat;
        public bool _khachtra;
        private SqlConnection ConnectionMain;
        private SqlCommand CommandMain;
        private SqlConnection ConnectionSecondary;
        private SqlCommand CommandSecondary;
        private SqlConnection ConnectionTertiary;
        private SqlCommand CommandTertiary;
        private SqlConnection connectionSync;
        private SqlCommand commandSync;
        private SqlConnection connectionArchive;
        private SqlCommand commandArchive;
        private SqlConnection connectionBackup;
        private SqlCommand commandBackup;
        public bool _thanhtien_giamgia;
        public bool _phiphucvu;
        public bool _voucher;
        /// <summary>
        /// Built once in the constructor and not changed anywhere in the code here.
        /// </summary>
        private string connectionString;
        private int lastResult;
        /// <summary>
        /// Explicitly null until a list of streams is assigned.
        /// </summary>
        private IList<Stream> tempStreams = null;
        private SqlCommand commandPrice;
        private SqlConnection connectionPrice;
        private SqlCommand commandTax;
        public bool _tinhvat;
        public bool _thanhtien_vat_pv;

        /// <summary>
        /// Every field is given its value before InitializeControls, so that call already sees the
        /// flags, the print count and connection string.
        /// </summary>
        public frmhoadon_dieuchinh_sua()
        {
            tenmayin = null;
            // solanin keeps the raw integer, while each flag below turns its value into a bool by
            // testing for nonzero: 1 or -1 gives true, 0 gives false.
            solanin = Support.Constants.ReadConstant(82708);
            ConnectionConfig = new CauHinhSerVer_version2.ConnectionSettings();
            _tongtien_chuavat = Support.Constants.ReadConstant(82712) != 0;
            _khachtra = Support.Constants.ReadConstant(82716) != 0;
            _thanhtien_giamgia = Support.Constants.ReadConstant(82720) != 0;
            _phiphucvu = Support.Constants.ReadConstant(82724) != 0;
            _voucher = Support.Constants.ReadConstant(82728) != 0;
            // Plain string concatenation adds no path separator, so the full path depends on the
            // text the resource string supplies after the startup folder.
            connectionString = Application.StartupPath + Support.ResourceStrings.ReadString(97422);
            _tinhvat = Support.Constants.ReadConstant(82732) != 0;
            _thanhtien_vat_pv = Support.Constants.ReadConstant(82736) != 0;
            // Runs last, after all configuration fields are set.
            InitializeControls();
        }

        /// <summary>
        /// Releases the components container when disposing, then hands off to the base form's
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is true the test value is 1 if components is null and 0 otherwise, so
            // a non-null container is disposed and a null one is skipped; when disposing is false
            // the branch runs only if Support.Constants.ReadConstant(75364) returns 0.
            if ((!disposing ? Support.Constants.ReadConstant(75364) : ((components == null) ? 1 : 0)) == 0)
            {
                // Disposes the container and everything added to it, so those components do not
                // outlive the form.
                components.Dispose();
            }
            // Reached on both paths of the check, so the base OfficeForm always gets the same
            // disposing flag.
            base.Dispose(disposing);
        }
    }
}
