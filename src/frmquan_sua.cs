namespace PellaLio.Admin
{
    using CauHinhSerVer_version2;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Support;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmquan_sua : OfficeForm
    {
        private SqlConnection primaryConnection;
        private SqlCommand primaryCommand;
        private SqlConnection secondaryConnection;
        private SqlCommand secondaryCommand;
        public string TAIKHOAN;
        private ButtonX btnAddArea;
        private ButtonX btnSave;
        private ComboBoxEx cboArea;
        private ConnectionSettings connectionSettings = new ConnectionSettings();
        private IContainer components = null;
        private LabelX lblTitle;
        private LabelX lblStatus;
        private GroupPanel groupPanel;
        private LabelX lblName;
        private System.Windows.Forms.Timer timer;
        private LabelX lblCode;
        private LabelX lblArea;
        private LabelX lblNote;
        public TextBoxX txtNote;
        public TextBoxX txtName;
        public TextBoxX txtCode;

        public frmquan_sua()
        {
            this.InitializeComponent();
        }

        private void btnAddArea_Click(object sender, EventArgs e)
        {
            frmkhuvuc_them frmkhuvuc_them2 = new frmkhuvuc_them();
            DialogResult dialogResult = frmkhuvuc_them2.ShowDialog();
            // Reloads the list whatever the add dialog returns, so a newly added region can be
            // picked at once.
            this.LoadAreas();
        }

        private static string EscapeSql(object value)
        {
            // Doubles single quotes so each value can sit inside a quoted SQL literal; a null
            // value becomes an empty string through Convert.ToString.
            return Convert.ToString(value).Replace("'", "''");
        }

        private void LoadAreas()
        {
            try
            {
                // The area query is keyed on the district code, so txtCode must be filled before
                // the form loads.
                string query = ResourceStrings.ReadString(2789) + EscapeSql(InstanceHolder01.owr(this.txtCode)) + ResourceStrings.ReadString(2662);
                DataTable table = JuniperLedger.kzp(this.connectionSettings, query);
                EmberAnchor.kpv(this.cboArea, table);
                OnyxLens.kot(this.cboArea, ResourceStrings.ReadString(2949));
                AlphaLens.knr(this.cboArea, ResourceStrings.ReadString(2960));
            }
            catch (Exception ex)
            {
                // A failed load is only reported; the combo keeps whatever items it had before.
                DialogResult dialogResult = MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(2969));
            }
        }

        private void frmquan_sua_Load(object sender, EventArgs e)
        {
            this.LoadAreas();
        }

        /// <summary>
        /// Returns the accumulated error text, or the resource 3041 marker when nothing failed;
        /// btnSave_Click compares against that marker, so both places must use the same resource.
        /// </summary>
        private string ValidateInput()
        {
            string text = "";
            if (WillowBeacon.ktb(InstanceHolder01.owr(this.txtName), ""))
            {
                text = EmberHolder.kct(text, ResourceStrings.ReadString(2976));
            }
            if (IrisBeacon.krz(text) <= 0)
            {
                return ResourceStrings.ReadString(3041);
            }
            return text;
        }

        private void SaveToPrimary()
        {
            this.primaryConnection = FjordHolder.kcv(this.connectionSettings);
            SqlTransaction sqlTransaction = null;
            try
            {
                MapleKey.nxw(this.primaryConnection);
                sqlTransaction = TundraCell.leb(this.primaryConnection);
                string text = ResourceStrings.ReadString(3046) + EscapeSql(InstanceHolder01.owr(this.txtName)) + ResourceStrings.ReadString(3099) + EscapeSql(EmberCell.lcx(this.cboArea)) + ResourceStrings.ReadString(3122) + EscapeSql(InstanceHolder01.owr(this.txtNote)) + ResourceStrings.ReadString(3145) + EscapeSql(InstanceHolder01.owr(this.txtCode)) + ResourceStrings.ReadString(2662);
                this.primaryCommand = OnyxProbe.lbv(text, this.primaryConnection, sqlTransaction);
                int num = AlphaProbe.lat(this.primaryCommand);
                sqlTransaction.Commit();
                TundraCache.kft(this.lblStatus, ResourceStrings.ReadString(3170));
                // Closing happens only after Commit, so a failed update keeps the dialog open with
                // the user's edits intact.
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(3203));
                // Rollback runs after the message box returns, so the transaction stays open while
                // the error is shown.
                sqlTransaction?.Rollback();
            }
            finally
            {
                // Command disposal sits inside the state check, so if the connection is already
                // closed the command is left undisposed.
                if (this.primaryConnection.State != ConnectionState.Closed)
                {
                    this.primaryConnection.Close();
                    this.primaryCommand.Dispose();
                }
            }
        }

        private void SaveToSecondary()
        {
            this.secondaryConnection = TundraHolder.kdx(this.connectionSettings);
            SqlTransaction transaction = null;
            try
            {
                MapleKey.nxw(this.secondaryConnection);
                transaction = this.secondaryConnection.BeginTransaction();
                // Same statement and values as SaveToPrimary, so both servers receive identical
                // row values when both are written.
                string cmdText = ResourceStrings.ReadString(3046) + EscapeSql(InstanceHolder01.owr(this.txtName)) + ResourceStrings.ReadString(3099) + EscapeSql(EmberCell.lcx(this.cboArea)) + ResourceStrings.ReadString(3122) + EscapeSql(InstanceHolder01.owr(this.txtNote)) + ResourceStrings.ReadString(3145) + EscapeSql(InstanceHolder01.owr(this.txtCode)) + ResourceStrings.ReadString(2662);
                this.secondaryCommand = OnyxProbe.lbv(cmdText, this.secondaryConnection, transaction);
                int num = AlphaProbe.lat(this.secondaryCommand);
                transaction.Commit();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(3254));
                transaction?.Rollback();
            }
            finally
            {
                if (this.secondaryConnection.State != ConnectionState.Closed)
                {
                    this.secondaryConnection.Close();
                    this.secondaryCommand.Dispose();
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string text = this.ValidateInput();
            // Any text other than the marker is treated as an error list and blocks the save.
            if (!DeltaToken.kih(text, ResourceStrings.ReadString(3041)))
            {
                DialogResult dialogResult = NovaSlot.khd(EmberHolder.kct(ResourceStrings.ReadString(3305), text), ResourceStrings.ReadString(3346), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // With the first setting on, the flag depends on whether the second setting matches
            // constant 3332; with it off, constant 3336 alone decides.
            bool primaryOnly = XenonCache.kgb(this.connectionSettings)
                ? (JuniperCache.kez(this.connectionSettings) ? 1 : 0) == Constants.ReadConstant(3332)
                : Constants.ReadConstant(3336) != 0;
            if (!primaryOnly)
            {
                // The secondary server is written before the primary because SaveToPrimary closes
                // this form on success; each save commits or rolls back alone, so a primary
                // failure leaves the secondary change committed.
                this.SaveToSecondary();
                this.SaveToPrimary();
                return;
            }
            this.SaveToPrimary();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                IrisKey.ReleaseComponents(this.components);
            }
            PineCell.BaseDispose(this, disposing);
        }

        private void InitializeComponent()
        {
            this.components = PineLens.kov();
            this.lblTitle = JuniperPort.kmn();
            this.lblStatus = JuniperPort.kmn();
            this.groupPanel = DeltaAnchor.kpt();
            this.lblName = JuniperPort.kmn();
            this.timer = BravoLens.knt(this.components);
            this.btnAddArea = VioletBeacon.ksz();
            this.btnSave = VioletBeacon.ksz();
            this.cboArea = LumenPort.kmr();
            this.lblCode = JuniperPort.kmn();
            this.lblArea = JuniperPort.kmn();
            this.lblNote = JuniperPort.kmn();
            this.txtNote = XenonPort.knp();
            this.txtName = XenonPort.knp();
            this.txtCode = XenonPort.knp();
            InstanceHolder15.pcv(this.groupPanel);
            InstanceHolder15.pcu(this);
            LumenLens.kon(this.lblTitle, BravoAnchor.kpp());
            HarborPort.kmj(VioletPort.knl(this.lblTitle), eCornerType.Square);
            HarborCore.oqi(this.lblTitle, DockStyle.Top);
            RavenPin.okg(this.lblTitle, XenonCore.owp());
            RavenGate.klh(this.lblTitle, new Point(0, 0));
            XenonSlot.khz(this.lblTitle, ResourceStrings.ReadString(24));
            InstanceHolder13.pcp(this.lblTitle, new Size(900, 46));
            VioletCore.owl(this.lblTitle, 0);
            LumenLens.kon(this.lblStatus, BravoAnchor.kpp());
            HarborPort.kmj(VioletPort.knl(this.lblStatus), eCornerType.Square);
            HarborCore.oqi(this.lblStatus, DockStyle.Bottom);
            RavenPin.okg(this.lblStatus, IrisCore.oqk());
            RavenGate.klh(this.lblStatus, new Point(0, 570));
            XenonSlot.khz(this.lblStatus, ResourceStrings.ReadString(51));
            InstanceHolder13.pcp(this.lblStatus, new Size(900, 28));
            VioletCore.owl(this.lblStatus, 1);

            InstanceHolder14.pcr(this.groupPanel, SableGate.klj());
            WillowCore.own(this.groupPanel, (eDotNetBarStyle)Constants.ReadConstant(3400));
            AlphaPin.odw(PinePin.okc(this.groupPanel), this.lblTitle);
            AlphaPin.odw(PinePin.okc(this.groupPanel), this.lblStatus);
            HarborCore.oqi(this.groupPanel, (DockStyle)Constants.ReadConstant(3404));
            RavenGate.klh(this.groupPanel, new Point(Constants.ReadConstant(3408), Constants.ReadConstant(3412)));
            XenonSlot.khz(this.groupPanel, ResourceStrings.ReadString(142));
            InstanceHolder13.pcp(this.groupPanel, new Size(Constants.ReadConstant(3416), Constants.ReadConstant(3420)));
            QuartzPin.oke(HarborLedger.kzl(this.groupPanel), (eColorSchemePart)Constants.ReadConstant(3424));
            BravoPin.ody(HarborLedger.kzl(this.groupPanel), Constants.ReadConstant(3428));
            EmberGate.kkh(HarborLedger.kzl(this.groupPanel), (eColorSchemePart)Constants.ReadConstant(3432));
            OnyxToken.kjf(HarborLedger.kzl(this.groupPanel), (eStyleBorderType)Constants.ReadConstant(3436));
            AlphaToken.kib(HarborLedger.kzl(this.groupPanel), Constants.ReadConstant(3440));
            KestrelSlot.kgx(HarborLedger.kzl(this.groupPanel), (eColorSchemePart)Constants.ReadConstant(3444));
            UmberCache.kfv(HarborLedger.kzl(this.groupPanel), (eStyleBorderType)Constants.ReadConstant(3448));
            GaleCache.ket(HarborLedger.kzl(this.groupPanel), Constants.ReadConstant(3452));
            QuartzHolder.kdr(HarborLedger.kzl(this.groupPanel), (eStyleBorderType)Constants.ReadConstant(3456));
            CedarHolder.kcp(HarborLedger.kzl(this.groupPanel), Constants.ReadConstant(3460));
            JuniperKey.nxq(HarborLedger.kzl(this.groupPanel), (eStyleBorderType)Constants.ReadConstant(3464));
            QuartzCell.ldv(HarborLedger.kzl(this.groupPanel), Constants.ReadConstant(3468));
            BravoCell.lcr(HarborLedger.kzl(this.groupPanel), Constants.ReadConstant(3472));
            HarborPort.kmj(HarborLedger.kzl(this.groupPanel), (eCornerType)Constants.ReadConstant(3476));
            LumenProbe.lbp(HarborLedger.kzl(this.groupPanel), (eStyleTextAlignment)Constants.ReadConstant(3480));
            VioletLedger.lan(HarborLedger.kzl(this.groupPanel), (eColorSchemePart)Constants.ReadConstant(3484));
            RavenMarker.kyj(HarborLedger.kzl(this.groupPanel), (eStyleTextAlignment)Constants.ReadConstant(3488));
            HarborPort.kmj(DeltaMarker.kxd(this.groupPanel), (eCornerType)Constants.ReadConstant(3492));
            HarborPort.kmj(NovaVault.kwb(this.groupPanel), (eCornerType)Constants.ReadConstant(3496));
            VioletCore.owl(this.groupPanel, Constants.ReadConstant(3500));

            HarborPort.kmj(VioletPort.knl(this.lblName), eCornerType.Square);
            RavenGate.klh(this.lblName, new Point(60, 17));
            XenonSlot.khz(this.lblName, ResourceStrings.ReadString(436));
            InstanceHolder13.pcp(this.lblName, new Size(56, 15));
            VioletCore.owl(this.lblName, 10);
            TundraCache.kft(this.lblName, ResourceStrings.ReadString(3363));

            VioletGate.klp(this.timer, Constants.ReadConstant(3528) != 0);
            FjordGate.kkj(this.btnAddArea, AccessibleRole.OutlineButton);
            PineToken.kjh(this.btnAddArea, eButtonColor.Blue);
            RavenGate.klh(this.btnAddArea, new Point(365, 535));
            XenonSlot.khz(this.btnAddArea, ResourceStrings.ReadString(3380));
            InstanceHolder13.pcp(this.btnAddArea, new Size(100, 26));
            IrisPort.kml(this.btnAddArea, eDotNetBarStyle.StyleManagerControlled);
            VioletCore.owl(this.btnAddArea, 12);
            TundraCache.kft(this.btnAddArea, ResourceStrings.ReadString(3399));
            BravoToken.kid(this.btnAddArea, new EventHandler(this.btnAddArea_Click));
            FjordGate.kkj(this.btnSave, AccessibleRole.OutlineButton);
            PineToken.kjh(this.btnSave, eButtonColor.Red);
            RavenGate.klh(this.btnSave, new Point(480, 535));
            XenonSlot.khz(this.btnSave, ResourceStrings.ReadString(3406));
            InstanceHolder13.pcp(this.btnSave, new Size(100, 26));
            IrisPort.kml(this.btnSave, eDotNetBarStyle.StyleManagerControlled);
            VioletCore.owl(this.btnSave, 13);
            TundraCache.kft(this.btnSave, ResourceStrings.ReadString(3429));
            BravoToken.kid(this.btnSave, new EventHandler(this.btnSave_Click));

            OnyxLens.kot(this.cboArea, ResourceStrings.ReadString(3436));
            InstanceHolder17.pcz(this.cboArea, DrawMode.OwnerDrawVariable);
            InstanceHolder02.owt(this.cboArea, Constants.ReadConstant(3600) != 0);
            KestrelCore.oqo(this.cboArea, 0);
            RavenGate.klh(this.cboArea, new Point(125, 17));
            XenonSlot.khz(this.cboArea, ResourceStrings.ReadString(3445));
            InstanceHolder13.pcp(this.cboArea, new Size(755, 30));
            TundraPin.okk(this.cboArea, eDotNetBarStyle.StyleManagerControlled);
            VioletCore.owl(this.cboArea, 22);

            HarborPort.kmj(VioletPort.knl(this.lblCode), eCornerType.Square);
            RavenGate.klh(this.lblCode, new Point(60, 57));
            XenonSlot.khz(this.lblCode, ResourceStrings.ReadString(791));
            InstanceHolder13.pcp(this.lblCode, new Size(64, 15));
            VioletCore.owl(this.lblCode, 20);
            TundraCache.kft(this.lblCode, ResourceStrings.ReadString(3468));

            HarborPort.kmj(VioletPort.knl(this.lblArea), eCornerType.Square);
            RavenGate.klh(this.lblArea, new Point(60, 107));
            XenonSlot.khz(this.lblArea, ResourceStrings.ReadString(827));
            InstanceHolder13.pcp(this.lblArea, new Size(53, 15));
            VioletCore.owl(this.lblArea, 18);
            TundraCache.kft(this.lblArea, ResourceStrings.ReadString(3483));
            HarborPort.kmj(VioletPort.knl(this.lblNote), eCornerType.Square);
            RavenGate.klh(this.lblNote, new Point(60, 155));
            XenonSlot.khz(this.lblNote, ResourceStrings.ReadString(165));
            InstanceHolder13.pcp(this.lblNote, new Size(76, 18));
            VioletCore.owl(this.lblNote, 16);
            TundraCache.kft(this.lblNote, ResourceStrings.ReadString(3498));
            JuniperRelay.ktx(TundraBeacon.ksv(this.txtNote), ResourceStrings.ReadString(80));
            HarborPort.kmj(TundraBeacon.ksv(this.txtNote), eCornerType.Square);
            RavenGate.klh(this.txtNote, new Point(60, 171));
            XenonSlot.khz(this.txtNote, ResourceStrings.ReadString(3513));
            InstanceHolder13.pcp(this.txtNote, new Size(320, 86));
            VioletCore.owl(this.txtNote, 15);
            JuniperRelay.ktx(TundraBeacon.ksv(this.txtName), ResourceStrings.ReadString(80));
            HarborPort.kmj(TundraBeacon.ksv(this.txtName), eCornerType.Square);
            RavenGate.klh(this.txtName, new Point(60, 28));
            XenonSlot.khz(this.txtName, ResourceStrings.ReadString(3532));
            InstanceHolder13.pcp(this.txtName, new Size(320, 33));
            VioletCore.owl(this.txtName, 19);
            JuniperRelay.ktx(TundraBeacon.ksv(this.txtCode), ResourceStrings.ReadString(80));
            HarborPort.kmj(TundraBeacon.ksv(this.txtCode), eCornerType.Square);
            RavenGate.klh(this.txtCode, new Point(60, 77));
            XenonSlot.khz(this.txtCode, ResourceStrings.ReadString(3547));
            FjordBeacon.krt(this.txtCode, true);
            InstanceHolder13.pcp(this.txtCode, new Size(320, 34));
            VioletCore.owl(this.txtCode, 17);
            GaleCore.oqg(this, new Size(900, 598));

            AlphaPin.odw(PinePin.okb(this), this.groupPanel);
            AlphaPin.odw(PinePin.okb(this), this.lblName);
            AlphaPin.odw(PinePin.okb(this), this.btnAddArea);
            AlphaPin.odw(PinePin.okb(this), this.btnSave);
            AlphaPin.odw(PinePin.okb(this), this.cboArea);
            AlphaPin.odw(PinePin.okb(this), this.lblCode);
            AlphaPin.odw(PinePin.okb(this), this.lblArea);
            AlphaPin.odw(PinePin.okb(this), this.lblNote);
            AlphaPin.odw(PinePin.okb(this), this.txtNote);
            AlphaPin.odw(PinePin.okb(this), this.txtName);
            AlphaPin.odw(PinePin.okb(this), this.txtCode);
            EmberPin.oee(this, false);
            DeltaGate.kkf(this, FormBorderStyle.FixedDialog);
            NovaToken.kjd(this, false);
            XenonSlot.khy(this, ResourceStrings.ReadString(3560));
            JuniperSlot.kgv(this, FormStartPosition.CenterScreen);
            TundraCache.kft(this, ResourceStrings.ReadString(3581));
            FjordCache.ker(this, new EventHandler(this.frmquan_sua_Load));
            BravoHolder.kcn(this.groupPanel, false);
            BravoHolder.kcm(this, false);
        }
    }
}
