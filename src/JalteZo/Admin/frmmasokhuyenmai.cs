using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Support;

namespace JalteZo.Admin
{
    public class frmmasokhuyenmai : OfficeForm
    {
        private GroupPanel groupPanel1;

        private ButtonX btn_capnhat;

        private DataGridViewX dgv_khuyenmai;

        private CheckBoxX ck_tinhtrang;

        private CheckBoxX ck_daxoa;

        private ButtonX btn_xoa;

        public string TAIKHOAN;

        public string IDNV;

        public string ID_CHUCNANG;

        private SqlConnection cnn;

        private SqlCommand sqlcommand;

        private IContainer components = null;

        private ConnectionSettings clsKetNoi_26_12 = new ConnectionSettings();

        public frmmasokhuyenmai()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if ((!disposing ? Constants.ReadConstant(171952) : (components == null ? 1 : 0)) == 0)
            {
                IrisKey.ReleaseComponents(components);
            }
            PineCell.BaseDispose(this, disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = WillowHolder.ked();
            DataGridViewCellStyle cellStyle = WillowHolder.ked();
            DataGridViewCellStyle rowHeaderStyle = WillowHolder.ked();
            groupPanel1 = DeltaAnchor.kpt();
            btn_xoa = VioletBeacon.ksz();
            ck_tinhtrang = HarborBeacon.krx();
            ck_daxoa = HarborBeacon.krx();
            btn_capnhat = VioletBeacon.ksz();
            dgv_khuyenmai = IrisHolder.kdb();
            InstanceHolder15.pcv(groupPanel1);
            TundraGate.kll(dgv_khuyenmai);
            InstanceHolder15.pcu(this);
            InstanceHolder14.pcr(groupPanel1, SableGate.klj());
            WillowCore.own(groupPanel1, (eDotNetBarStyle)Constants.ReadConstant(171956));
            AlphaPin.odw(PinePin.okc(groupPanel1), btn_xoa);
            AlphaPin.odw(PinePin.okc(groupPanel1), ck_tinhtrang);
            AlphaPin.odw(PinePin.okc(groupPanel1), ck_daxoa);
            AlphaPin.odw(PinePin.okc(groupPanel1), btn_capnhat);
            IrisMarker.kxp(groupPanel1, Color.Empty);
            HarborCore.oqi(groupPanel1, (DockStyle)Constants.ReadConstant(171960));
            RavenGate.klh(groupPanel1, new Point(Constants.ReadConstant(171964), Constants.ReadConstant(171968)));
            XenonSlot.khz(groupPanel1, ResourceStrings.ReadString(142));
            InstanceHolder13.pcp(groupPanel1, new Size(Constants.ReadConstant(171972), Constants.ReadConstant(171976)));
            QuartzPin.oke(HarborLedger.kzl(groupPanel1), (eColorSchemePart)Constants.ReadConstant(171980));
            BravoPin.ody(HarborLedger.kzl(groupPanel1), Constants.ReadConstant(171984));
            EmberGate.kkh(HarborLedger.kzl(groupPanel1), (eColorSchemePart)Constants.ReadConstant(171988));
            OnyxToken.kjf(HarborLedger.kzl(groupPanel1), (eStyleBorderType)Constants.ReadConstant(171992));
            AlphaToken.kib(HarborLedger.kzl(groupPanel1), Constants.ReadConstant(171996));
            KestrelSlot.kgx(HarborLedger.kzl(groupPanel1), (eColorSchemePart)Constants.ReadConstant(172000));
            UmberCache.kfv(HarborLedger.kzl(groupPanel1), (eStyleBorderType)Constants.ReadConstant(172004));
            GaleCache.ket(HarborLedger.kzl(groupPanel1), Constants.ReadConstant(172008));
            QuartzHolder.kdr(HarborLedger.kzl(groupPanel1), (eStyleBorderType)Constants.ReadConstant(172012));
            CedarHolder.kcp(HarborLedger.kzl(groupPanel1), Constants.ReadConstant(172016));
            JuniperKey.nxq(HarborLedger.kzl(groupPanel1), (eStyleBorderType)Constants.ReadConstant(172020));
            QuartzCell.ldv(HarborLedger.kzl(groupPanel1), Constants.ReadConstant(172024));
            BravoCell.lcr(HarborLedger.kzl(groupPanel1), Constants.ReadConstant(172028));
            HarborPort.kmj(HarborLedger.kzl(groupPanel1), (eCornerType)Constants.ReadConstant(172032));
            LumenProbe.lbp(HarborLedger.kzl(groupPanel1), (eStyleTextAlignment)Constants.ReadConstant(172036));
            VioletLedger.lan(HarborLedger.kzl(groupPanel1), (eColorSchemePart)Constants.ReadConstant(172040));
            RavenMarker.kyj(HarborLedger.kzl(groupPanel1), (eStyleTextAlignment)Constants.ReadConstant(172044));
            HarborPort.kmj(DeltaMarker.kxd(groupPanel1), (eCornerType)Constants.ReadConstant(172048));
            HarborPort.kmj(NovaVault.kwb(groupPanel1), (eCornerType)Constants.ReadConstant(172052));
            VioletCore.owl(groupPanel1, Constants.ReadConstant(172056));
            FjordGate.kkj(btn_xoa, (AccessibleRole)Constants.ReadConstant(172060));
            PineToken.kjh(btn_xoa, (eButtonColor)Constants.ReadConstant(172064));
            HarborMarker.kxn(btn_xoa, Constants.ReadConstant(172068) != 0);
            RavenGate.klh(btn_xoa, new Point(Constants.ReadConstant(172072), Constants.ReadConstant(172076)));
            XenonSlot.khz(btn_xoa, ResourceStrings.ReadString(8586));
            InstanceHolder13.pcp(btn_xoa, new Size(Constants.ReadConstant(172080), Constants.ReadConstant(172084)));
            IrisPort.kml(btn_xoa, (eDotNetBarStyle)Constants.ReadConstant(172088));
            VioletCore.owl(btn_xoa, Constants.ReadConstant(172092));
            TundraCache.kft(btn_xoa, ResourceStrings.ReadString(9075));
            BravoToken.kid(btn_xoa, btn_xoa_Click);
            LumenLens.kon(ck_tinhtrang, BravoAnchor.kpp());
            HarborPort.kmj(VioletPort.knl(ck_tinhtrang), (eCornerType)Constants.ReadConstant(172096));
            LumenSlot.kgz(ck_tinhtrang, (eCheckBoxStyle)Constants.ReadConstant(172100));
            RavenGate.klh(ck_tinhtrang, new Point(Constants.ReadConstant(172104), Constants.ReadConstant(172108)));
            XenonSlot.khz(ck_tinhtrang, ResourceStrings.ReadString(185167));
            InstanceHolder13.pcp(ck_tinhtrang, new Size(Constants.ReadConstant(172112), Constants.ReadConstant(172116)));
            VioletCache.kfx(ck_tinhtrang, (eDotNetBarStyle)Constants.ReadConstant(172120));
            VioletCore.owl(ck_tinhtrang, Constants.ReadConstant(172124));
            TundraCache.kft(ck_tinhtrang, ResourceStrings.ReadString(185196));
            EmberLens.knz(ck_tinhtrang, ck_tinhtrang_CheckedChanged);
            LumenLens.kon(ck_daxoa, BravoAnchor.kpp());
            HarborPort.kmj(VioletPort.knl(ck_daxoa), (eCornerType)Constants.ReadConstant(172128));
            LumenSlot.kgz(ck_daxoa, (eCheckBoxStyle)Constants.ReadConstant(172132));
            EmberToken.kij(ck_daxoa, Constants.ReadConstant(172136) != 0);
            CedarMarker.kxb(ck_daxoa, (CheckState)Constants.ReadConstant(172140));
            MapleVault.kvz(ck_daxoa, ResourceStrings.ReadString(31155));
            RavenGate.klh(ck_daxoa, new Point(Constants.ReadConstant(172144), Constants.ReadConstant(172148)));
            XenonSlot.khz(ck_daxoa, ResourceStrings.ReadString(185221));
            InstanceHolder13.pcp(ck_daxoa, new Size(Constants.ReadConstant(172152), Constants.ReadConstant(172156)));
            VioletCache.kfx(ck_daxoa, (eDotNetBarStyle)Constants.ReadConstant(172160));
            VioletCore.owl(ck_daxoa, Constants.ReadConstant(172164));
            TundraCache.kft(ck_daxoa, ResourceStrings.ReadString(29471));
            EmberLens.knz(ck_daxoa, ck_daxoa_CheckedChanged);
            FjordGate.kkj(btn_capnhat, (AccessibleRole)Constants.ReadConstant(172168));
            PineToken.kjh(btn_capnhat, (eButtonColor)Constants.ReadConstant(172172));
            HarborMarker.kxn(btn_capnhat, Constants.ReadConstant(172176) != 0);
            RavenGate.klh(btn_capnhat, new Point(Constants.ReadConstant(172180), Constants.ReadConstant(172184)));
            XenonSlot.khz(btn_capnhat, ResourceStrings.ReadString(8573));
            InstanceHolder13.pcp(btn_capnhat, new Size(Constants.ReadConstant(172188), Constants.ReadConstant(172192)));
            IrisPort.kml(btn_capnhat, (eDotNetBarStyle)Constants.ReadConstant(172196));
            VioletCore.owl(btn_capnhat, Constants.ReadConstant(172200));
            TundraCache.kft(btn_capnhat, ResourceStrings.ReadString(8897));
            BravoToken.kid(btn_capnhat, btn_them_Click);
            WillowCell.leh(dgv_khuyenmai, Constants.ReadConstant(172204) != 0);
            HarborCell.ldd(dgv_khuyenmai, Constants.ReadConstant(172208) != 0);
            RavenProbe.lcb(dgv_khuyenmai, (DataGridViewAutoSizeColumnsMode)Constants.ReadConstant(172212));
            LumenBeacon.ksf(headerStyle, (DataGridViewContentAlignment)Constants.ReadConstant(172216));
            WillowGate.klr(headerStyle, SableGate.klj());
            HarborAnchor.kqb(headerStyle, VioletAnchor.krd(ResourceStrings.ReadString(9105), Constants.phd(172220), (FontStyle)Constants.ReadConstant(172224), (GraphicsUnit)Constants.ReadConstant(172228), (byte)Constants.ReadConstant(172232)));
            DeltaLens.knx(headerStyle, RavenLens.koz());
            XenonGate.klt(headerStyle, NovaPort.kmv());
            InstanceHolder04.owx(headerStyle, RavenLens.koz());
            MapleCore.oqs(headerStyle, (DataGridViewTriState)Constants.ReadConstant(172236));
            DeltaProbe.laz(dgv_khuyenmai, headerStyle);
            NovaLedger.kzx(dgv_khuyenmai, (DataGridViewColumnHeadersHeightSizeMode)Constants.ReadConstant(172240));
            LumenBeacon.ksf(cellStyle, (DataGridViewContentAlignment)Constants.ReadConstant(172244));
            WillowGate.klr(cellStyle, XenonMarker.kyv());
            HarborAnchor.kqb(cellStyle, VioletAnchor.krd(ResourceStrings.ReadString(9105), Constants.phd(172248), (FontStyle)Constants.ReadConstant(172252), (GraphicsUnit)Constants.ReadConstant(172256), (byte)Constants.ReadConstant(172260)));
            DeltaLens.knx(cellStyle, RavenLens.koz());
            XenonGate.klt(cellStyle, NovaPort.kmv());
            InstanceHolder04.owx(cellStyle, RavenLens.koz());
            MapleCore.oqs(cellStyle, (DataGridViewTriState)Constants.ReadConstant(172264));
            TundraVault.kwn(dgv_khuyenmai, cellStyle);
            HarborCore.oqi(dgv_khuyenmai, (DockStyle)Constants.ReadConstant(172268));
            MapleHolder.kdj(dgv_khuyenmai, Constants.ReadConstant(172272) != 0);
            PineRelay.kuj(dgv_khuyenmai, FjordVault.kvl(Constants.ReadConstant(172276), Constants.ReadConstant(172280), Constants.ReadConstant(172284)));
            RavenGate.klh(dgv_khuyenmai, new Point(Constants.ReadConstant(172288), Constants.ReadConstant(172292)));
            XenonSlot.khz(dgv_khuyenmai, ResourceStrings.ReadString(27755));
            BravoRelay.kth(dgv_khuyenmai, Constants.ReadConstant(172296) != 0);
            LumenBeacon.ksf(rowHeaderStyle, (DataGridViewContentAlignment)Constants.ReadConstant(172300));
            WillowGate.klr(rowHeaderStyle, SableGate.klj());
            HarborAnchor.kqb(rowHeaderStyle, VioletAnchor.krd(ResourceStrings.ReadString(9105), Constants.phd(172304), (FontStyle)Constants.ReadConstant(172308), (GraphicsUnit)Constants.ReadConstant(172312), (byte)Constants.ReadConstant(172316)));
            DeltaLens.knx(rowHeaderStyle, RavenLens.koz());
            XenonGate.klt(rowHeaderStyle, NovaPort.kmv());
            InstanceHolder04.owx(rowHeaderStyle, RavenLens.koz());
            MapleCore.oqs(rowHeaderStyle, (DataGridViewTriState)Constants.ReadConstant(172320));
            VioletPin.oko(dgv_khuyenmai, rowHeaderStyle);
            GalePin.oei(dgv_khuyenmai, (DataGridViewSelectionMode)Constants.ReadConstant(172324));
            InstanceHolder13.pcp(dgv_khuyenmai, new Size(Constants.ReadConstant(172328), Constants.ReadConstant(172332)));
            VioletCore.owl(dgv_khuyenmai, Constants.ReadConstant(172336));
            GaleCore.oqg(this, new Size(Constants.ReadConstant(172340), Constants.ReadConstant(172344)));
            AlphaPin.odw(PinePin.okb(this), dgv_khuyenmai);
            AlphaPin.odw(PinePin.okb(this), groupPanel1);
            DeltaGate.kkf(this, (FormBorderStyle)Constants.ReadConstant(172348));
            XenonSlot.khy(this, ResourceStrings.ReadString(185246));
            TundraCache.kft(this, ResourceStrings.ReadString(185279));
            FjordCache.ker(this, frmmasokhuyenmai_Load);
            BravoHolder.kcn(groupPanel1, Constants.ReadConstant(172352) != 0);
            PineHolder.kdp(dgv_khuyenmai);
            BravoHolder.kcm(this, Constants.ReadConstant(172356) != 0);
        }

        private void LoadDeletedCodes()
        {
            try
            {
                string text = ResourceStrings.ReadString(185310);
                text = EmberHolder.kct(text, ResourceStrings.ReadString(185590));
                text = EmberHolder.kct(text, ResourceStrings.ReadString(185868));
                DataTable dataTable = JuniperLedger.kzp(clsKetNoi_26_12, text);
                if ((TundraMarker.kyn(FjordMarker.kxi(dataTable)) > Constants.ReadConstant(172360) ? 1 : 0) != Constants.ReadConstant(172364))
                {
                    KestrelCache.kfb(dgv_khuyenmai, dataTable);
                }
                else
                {
                    KestrelCache.kfb(dgv_khuyenmai, null);
                }
            }
            catch (Exception ex)
            {
                MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(27601));
            }
        }

        private void LoadActiveCodes()
        {
            try
            {
                string text = ResourceStrings.ReadString(185310);
                text = EmberHolder.kct(text, ResourceStrings.ReadString(185590));
                text = EmberHolder.kct(text, ResourceStrings.ReadString(185965));
                DataTable dataTable = JuniperLedger.kzp(clsKetNoi_26_12, text);
                if ((TundraMarker.kyn(FjordMarker.kxi(dataTable)) > Constants.ReadConstant(172368) ? 1 : 0) != Constants.ReadConstant(172372))
                {
                    KestrelCache.kfb(dgv_khuyenmai, dataTable);
                }
                else
                {
                    KestrelCache.kfb(dgv_khuyenmai, null);
                }
            }
            catch (Exception ex)
            {
                MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(27601));
            }
        }

        private void CheckPermissions()
        {
            string[] parts = new string[Constants.ReadConstant(172376)];
            parts[Constants.ReadConstant(172380)] = ResourceStrings.ReadString(8428);
            parts[Constants.ReadConstant(172384)] = ID_CHUCNANG;
            parts[Constants.ReadConstant(172388)] = ResourceStrings.ReadString(8519);
            parts[Constants.ReadConstant(172392)] = IDNV;
            parts[Constants.ReadConstant(172396)] = ResourceStrings.ReadString(2662);
            string text = JuniperBeacon.ksb(parts);
            DataTable dataTable = JuniperLedger.kzp(clsKetNoi_26_12, text);
            if ((TundraMarker.kyn(FjordMarker.kxi(dataTable)) > Constants.ReadConstant(172400) ? 1 : 0) != Constants.ReadConstant(172404))
            {
                string rights = LumenRelay.kub(OnyxSlot.khf(PineVault.kwf(FjordMarker.kxi(dataTable), Constants.ReadConstant(172408)), ResourceStrings.ReadString(8554)));
                char[] separators = new char[Constants.ReadConstant(172412)];
                separators[Constants.ReadConstant(172416)] = (char)Constants.ReadConstant(172420);
                string[] array = AlphaSlot.kgd(rights, separators);
                for (int i = Constants.ReadConstant(172424); i < array.Length; i += Constants.ReadConstant(172444))
                {
                    string text2 = array[i];
                    if ((WillowBeacon.ktb(text2, ResourceStrings.ReadString(8573)) ? 1 : 0) != Constants.ReadConstant(172428))
                    {
                        HarborMarker.kxn(btn_capnhat, Constants.ReadConstant(172432) != 0);
                    }
                    if ((WillowBeacon.ktb(text2, ResourceStrings.ReadString(8586)) ? 1 : 0) != Constants.ReadConstant(172436))
                    {
                        HarborMarker.kxn(btn_xoa, Constants.ReadConstant(172440) != 0);
                    }
                }
            }
        }

        private void frmmasokhuyenmai_Load(object sender, EventArgs e)
        {
            CheckPermissions();
            if ((SableHolder.kdv(ck_daxoa) ? 1 : 0) != Constants.ReadConstant(172448))
            {
                LoadDeletedCodes();
            }
            else if ((SableHolder.kdv(ck_tinhtrang) ? 1 : 0) != Constants.ReadConstant(172452))
            {
                LoadActiveCodes();
            }
        }

        private void DeleteSelectedCodes()
        {
            for (int i = Constants.ReadConstant(172456); i < SableToken.kjn(IrisGate.kkp(dgv_khuyenmai)); i += Constants.ReadConstant(172480))
            {
                cnn = FjordHolder.kcv(clsKetNoi_26_12);
                SqlTransaction transaction = null;
                bool committed = false;
                try
                {
                    MapleKey.nxw(cnn);
                    transaction = TundraCell.leb(cnn);
                    string cmdText = SableAnchor.kqx(ResourceStrings.ReadString(186064), LumenRelay.kub(UmberPin.okm(LumenCore.oqq(InstanceHolder03.owv(InstanceHolder18.pdb(IrisGate.kkp(dgv_khuyenmai), i)), Constants.ReadConstant(172460)))), ResourceStrings.ReadString(2662));
                    sqlcommand = OnyxProbe.lbv(cmdText, cnn, transaction);
                    AlphaProbe.lat(sqlcommand);
                    KestrelLedger.kzr(transaction);
                    committed = true;
                    FjordPin.oeg(ResourceStrings.ReadString(8788));
                    KestrelBeacon.ksd(clsKetNoi_26_12, LumenRelay.kub(TAIKHOAN), ResourceStrings.ReadString(186149), ResourceStrings.ReadString(9075));
                }
                catch (Exception ex)
                {
                    MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(2969));
                    if (!committed && transaction != null)
                    {
                        GaleMarker.kxl(transaction);
                    }
                }
                finally
                {
                    if (((int)QuartzVault.kwh(cnn) == Constants.ReadConstant(172472) ? 1 : 0) != Constants.ReadConstant(172476))
                    {
                        CedarVault.kvf(cnn);
                        MapleRelay.kud(sqlcommand);
                    }
                }
            }
            if ((SableHolder.kdv(ck_daxoa) ? 1 : 0) != Constants.ReadConstant(172464))
            {
                LoadDeletedCodes();
            }
            else if ((SableHolder.kdv(ck_tinhtrang) ? 1 : 0) != Constants.ReadConstant(172468))
            {
                LoadActiveCodes();
            }
        }

        private void ck_daxoa_CheckedChanged(object sender, EventArgs e)
        {
            if ((SableHolder.kdv(ck_daxoa) ? 1 : 0) != Constants.ReadConstant(172484))
            {
                LoadDeletedCodes();
            }
            else if ((SableHolder.kdv(ck_tinhtrang) ? 1 : 0) != Constants.ReadConstant(172488))
            {
                LoadActiveCodes();
            }
        }

        private void ck_tinhtrang_CheckedChanged(object sender, EventArgs e)
        {
            if ((SableHolder.kdv(ck_daxoa) ? 1 : 0) != Constants.ReadConstant(172492))
            {
                LoadDeletedCodes();
            }
            else if ((SableHolder.kdv(ck_tinhtrang) ? 1 : 0) != Constants.ReadConstant(172496))
            {
                LoadActiveCodes();
            }
        }

        private void btn_them_Click(object sender, EventArgs e)
        {
            frmmasokhuyenmai_them frmmasokhuyenmai_them = xj.lwq();
            RavenToken.kjl(frmmasokhuyenmai_them);
            KestrelBeacon.ksd(clsKetNoi_26_12, LumenRelay.kub(TAIKHOAN), ResourceStrings.ReadString(151339), ResourceStrings.ReadString(8897));
            LoadActiveCodes();
        }

        private void btn_xoa_Click(object sender, EventArgs e)
        {
            if ((SableToken.kjn(IrisGate.kkp(dgv_khuyenmai)) > Constants.ReadConstant(172500) ? 1 : 0) != Constants.ReadConstant(172504))
            {
                DialogResult result = PineProbe.lbx(ResourceStrings.ReadString(8973), ResourceStrings.ReadString(9052), (MessageBoxButtons)Constants.ReadConstant(172508));
                if (((int)result == Constants.ReadConstant(172512) ? 1 : 0) != Constants.ReadConstant(172516))
                {
                    DeleteSelectedCodes();
                }
            }
        }
    }
}
