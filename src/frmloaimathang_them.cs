using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Design;
using Support;

namespace PellaLio.Admin
{
    public class frmloaimathang_them : DevComponents.DotNetBar.OfficeForm
    {

        private DevComponents.DotNetBar.ButtonX btnLuu;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lblThoiGian;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGhiChu;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTenLoai;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX lblThongBao;
        private DevComponents.DotNetBar.ButtonX btnLuuDong;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMaLoai;
        private SqlConnection thuchien;
        private SqlCommand ch;
        private SqlConnection conn;
        private SqlCommand cml;
        private System.ComponentModel.IContainer components = null;

        public frmloaimathang_them()
        {
            InitializeComponent();
        }

        private static frmloaimathang_them instance;

        /// <summary>The one add dialog of frmloaimathang, made anew once disposed.</summary>
        public static frmloaimathang_them GetInstance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new frmloaimathang_them();
            return instance;
        }
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose; the base dispose runs either
            // way.
            if ((disposing ? (components == null ? 1 : 0) : Constants.ReadConstant(156472)) == 0)
            {
                IrisKey.ReleaseComponents(components);
            }
            PineCell.BaseDispose(this, disposing);
        }

        private void InitializeComponent()
        {
            this.components = PineLens.kov();
            this.btnLuu = VioletBeacon.ksz();
            this.labelX1 = JuniperPort.kmn();
            this.labelX2 = JuniperPort.kmn();
            this.lblThoiGian = JuniperPort.kmn();
            this.txtGhiChu = XenonPort.knp();
            this.txtTenLoai = XenonPort.knp();
            this.timer1 = BravoLens.knt(this.components);
            this.groupPanel1 = DeltaAnchor.kpt();
            this.lblThongBao = JuniperPort.kmn();
            this.btnLuuDong = VioletBeacon.ksz();
            this.labelX3 = JuniperPort.kmn();
            this.txtMaLoai = XenonPort.knp();
            InstanceHolder15.pcv(this.groupPanel1);
            InstanceHolder15.pcu(this);
            FjordGate.kkj(this.btnLuu, (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(156476));
            PineToken.kjh(this.btnLuu, (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(156480));
            RavenGate.klh(this.btnLuu, new System.Drawing.Point(Constants.ReadConstant(156484), Constants.ReadConstant(156488)));
            XenonSlot.khz(this.btnLuu, ResourceStrings.ReadString(3406));
            InstanceHolder13.pcp(this.btnLuu, new System.Drawing.Size(Constants.ReadConstant(156492), Constants.ReadConstant(156496)));
            IrisPort.kml(this.btnLuu, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(156500));
            VioletCore.owl(this.btnLuu, Constants.ReadConstant(156504));
            TundraCache.kft(this.btnLuu, ResourceStrings.ReadString(28606));
            BravoToken.kid(this.btnLuu, new System.EventHandler(this.btnLuu_Click));
            HarborPort.kmj(VioletPort.knl(this.labelX1), (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156508));
            RavenGate.klh(this.labelX1, new System.Drawing.Point(Constants.ReadConstant(156512), Constants.ReadConstant(156516)));
            XenonSlot.khz(this.labelX1, ResourceStrings.ReadString(827));
            InstanceHolder13.pcp(this.labelX1, new System.Drawing.Size(Constants.ReadConstant(156520), Constants.ReadConstant(156524)));
            VioletCore.owl(this.labelX1, Constants.ReadConstant(156528));
            TundraCache.kft(this.labelX1, ResourceStrings.ReadString(3483));
            HarborPort.kmj(VioletPort.knl(this.labelX2), (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156532));
            RavenGate.klh(this.labelX2, new System.Drawing.Point(Constants.ReadConstant(156536), Constants.ReadConstant(156540)));
            XenonSlot.khz(this.labelX2, ResourceStrings.ReadString(165));
            InstanceHolder13.pcp(this.labelX2, new System.Drawing.Size(Constants.ReadConstant(156544), Constants.ReadConstant(156548)));
            VioletCore.owl(this.labelX2, Constants.ReadConstant(156552));
            TundraCache.kft(this.labelX2, ResourceStrings.ReadString(3817));
            LumenLens.kon(this.lblThoiGian, BravoAnchor.kpp());
            HarborPort.kmj(VioletPort.knl(this.lblThoiGian), (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156556));
            HarborCore.oqi(this.lblThoiGian, (System.Windows.Forms.DockStyle)Constants.ReadConstant(156560));
            RavenPin.okg(this.lblThoiGian, XenonCore.owp());
            RavenGate.klh(this.lblThoiGian, new System.Drawing.Point(Constants.ReadConstant(156564), Constants.ReadConstant(156568)));
            XenonSlot.khz(this.lblThoiGian, ResourceStrings.ReadString(24));
            InstanceHolder13.pcp(this.lblThoiGian, new System.Drawing.Size(Constants.ReadConstant(156572), Constants.ReadConstant(156576)));
            VioletCore.owl(this.lblThoiGian, Constants.ReadConstant(156580));
            JuniperRelay.ktx(TundraBeacon.ksv(this.txtGhiChu), ResourceStrings.ReadString(80));
            HarborPort.kmj(TundraBeacon.ksv(this.txtGhiChu), (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156584));
            RavenGate.klh(this.txtGhiChu, new System.Drawing.Point(Constants.ReadConstant(156588), Constants.ReadConstant(156592)));
            XenonSlot.khz(this.txtGhiChu, ResourceStrings.ReadString(3513));
            InstanceHolder13.pcp(this.txtGhiChu, new System.Drawing.Size(Constants.ReadConstant(156596), Constants.ReadConstant(156600)));
            VioletCore.owl(this.txtGhiChu, Constants.ReadConstant(156604));
            JuniperRelay.ktx(TundraBeacon.ksv(this.txtTenLoai), ResourceStrings.ReadString(80));
            HarborPort.kmj(TundraBeacon.ksv(this.txtTenLoai), (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156608));
            RavenGate.klh(this.txtTenLoai, new System.Drawing.Point(Constants.ReadConstant(156612), Constants.ReadConstant(156616)));
            XenonSlot.khz(this.txtTenLoai, ResourceStrings.ReadString(3832));
            InstanceHolder13.pcp(this.txtTenLoai, new System.Drawing.Size(Constants.ReadConstant(156620), Constants.ReadConstant(156624)));
            VioletCore.owl(this.txtTenLoai, Constants.ReadConstant(156628));
            VioletGate.klp(this.timer1, Constants.ReadConstant(156632) != 0);
            XenonBeacon.ktd(this.timer1, new System.EventHandler(this.timer1_Tick));
            InstanceHolder14.pcr(this.groupPanel1, SableGate.klj());
            WillowCore.own(this.groupPanel1, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(156636));
            AlphaPin.odw(PinePin.okc(this.groupPanel1), this.lblThoiGian);
            AlphaPin.odw(PinePin.okc(this.groupPanel1), this.lblThongBao);
            IrisMarker.kxp(this.groupPanel1, System.Drawing.Color.Empty);
            HarborCore.oqi(this.groupPanel1, (System.Windows.Forms.DockStyle)Constants.ReadConstant(156640));
            RavenGate.klh(this.groupPanel1, new System.Drawing.Point(Constants.ReadConstant(156644), Constants.ReadConstant(156648)));
            XenonSlot.khz(this.groupPanel1, ResourceStrings.ReadString(142));
            InstanceHolder13.pcp(this.groupPanel1, new System.Drawing.Size(Constants.ReadConstant(156652), Constants.ReadConstant(156656)));
            QuartzPin.oke(HarborLedger.kzl(this.groupPanel1), (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(156660));
            BravoPin.ody(HarborLedger.kzl(this.groupPanel1), Constants.ReadConstant(156664));
            EmberGate.kkh(HarborLedger.kzl(this.groupPanel1), (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(156668));
            OnyxToken.kjf(HarborLedger.kzl(this.groupPanel1), (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(156672));
            AlphaToken.kib(HarborLedger.kzl(this.groupPanel1), Constants.ReadConstant(156676));
            KestrelSlot.kgx(HarborLedger.kzl(this.groupPanel1), (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(156680));
            UmberCache.kfv(HarborLedger.kzl(this.groupPanel1), (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(156684));
            GaleCache.ket(HarborLedger.kzl(this.groupPanel1), Constants.ReadConstant(156688));
            QuartzHolder.kdr(HarborLedger.kzl(this.groupPanel1), (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(156692));
            CedarHolder.kcp(HarborLedger.kzl(this.groupPanel1), Constants.ReadConstant(156696));
            JuniperKey.nxq(HarborLedger.kzl(this.groupPanel1), (DevComponents.DotNetBar.eStyleBorderType)Constants.ReadConstant(156700));
            QuartzCell.ldv(HarborLedger.kzl(this.groupPanel1), Constants.ReadConstant(156704));
            BravoCell.lcr(HarborLedger.kzl(this.groupPanel1), Constants.ReadConstant(156708));
            HarborPort.kmj(HarborLedger.kzl(this.groupPanel1), (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156712));
            LumenProbe.lbp(HarborLedger.kzl(this.groupPanel1), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(156716));
            VioletLedger.lan(HarborLedger.kzl(this.groupPanel1), (DevComponents.DotNetBar.eColorSchemePart)Constants.ReadConstant(156720));
            RavenMarker.kyj(HarborLedger.kzl(this.groupPanel1), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.ReadConstant(156724));
            HarborPort.kmj(DeltaMarker.kxd(this.groupPanel1), (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156728));
            HarborPort.kmj(NovaVault.kwb(this.groupPanel1), (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156732));
            VioletCore.owl(this.groupPanel1, Constants.ReadConstant(156736));
            LumenLens.kon(this.lblThongBao, BravoAnchor.kpp());
            HarborPort.kmj(VioletPort.knl(this.lblThongBao), (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156740));
            HarborCore.oqi(this.lblThongBao, (System.Windows.Forms.DockStyle)Constants.ReadConstant(156744));
            RavenPin.okg(this.lblThongBao, IrisCore.oqk());
            RavenGate.klh(this.lblThongBao, new System.Drawing.Point(Constants.ReadConstant(156748), Constants.ReadConstant(156752)));
            XenonSlot.khz(this.lblThongBao, ResourceStrings.ReadString(51));
            InstanceHolder13.pcp(this.lblThongBao, new System.Drawing.Size(Constants.ReadConstant(156756), Constants.ReadConstant(156760)));
            VioletCore.owl(this.lblThongBao, Constants.ReadConstant(156764));
            FjordGate.kkj(this.btnLuuDong, (System.Windows.Forms.AccessibleRole)Constants.ReadConstant(156768));
            PineToken.kjh(this.btnLuuDong, (DevComponents.DotNetBar.eButtonColor)Constants.ReadConstant(156772));
            RavenGate.klh(this.btnLuuDong, new System.Drawing.Point(Constants.ReadConstant(156776), Constants.ReadConstant(156780)));
            XenonSlot.khz(this.btnLuuDong, ResourceStrings.ReadString(13491));
            InstanceHolder13.pcp(this.btnLuuDong, new System.Drawing.Size(Constants.ReadConstant(156784), Constants.ReadConstant(156788)));
            IrisPort.kml(this.btnLuuDong, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.ReadConstant(156792));
            VioletCore.owl(this.btnLuuDong, Constants.ReadConstant(156796));
            TundraCache.kft(this.btnLuuDong, ResourceStrings.ReadString(14958));
            BravoToken.kid(this.btnLuuDong, new System.EventHandler(this.btnLuuDong_Click));
            HarborPort.kmj(VioletPort.knl(this.labelX3), (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156800));
            RavenGate.klh(this.labelX3, new System.Drawing.Point(Constants.ReadConstant(156804), Constants.ReadConstant(156808)));
            XenonSlot.khz(this.labelX3, ResourceStrings.ReadString(436));
            InstanceHolder13.pcp(this.labelX3, new System.Drawing.Size(Constants.ReadConstant(156812), Constants.ReadConstant(156816)));
            VioletCore.owl(this.labelX3, Constants.ReadConstant(156820));
            TundraCache.kft(this.labelX3, ResourceStrings.ReadString(3800));
            JuniperRelay.ktx(TundraBeacon.ksv(this.txtMaLoai), ResourceStrings.ReadString(80));
            HarborPort.kmj(TundraBeacon.ksv(this.txtMaLoai), (DevComponents.DotNetBar.eCornerType)Constants.ReadConstant(156824));
            RavenGate.klh(this.txtMaLoai, new System.Drawing.Point(Constants.ReadConstant(156828), Constants.ReadConstant(156832)));
            XenonSlot.khz(this.txtMaLoai, ResourceStrings.ReadString(3853));
            FjordBeacon.krt(this.txtMaLoai, Constants.ReadConstant(156836) != 0);
            InstanceHolder13.pcp(this.txtMaLoai, new System.Drawing.Size(Constants.ReadConstant(156840), Constants.ReadConstant(156844)));
            VioletCore.owl(this.txtMaLoai, Constants.ReadConstant(156848));
            GaleCore.oqg(this, new System.Drawing.Size(Constants.ReadConstant(156852), Constants.ReadConstant(156856)));
            AlphaPin.odw(PinePin.okb(this), this.btnLuu);
            AlphaPin.odw(PinePin.okb(this), this.labelX1);
            AlphaPin.odw(PinePin.okb(this), this.labelX2);
            AlphaPin.odw(PinePin.okb(this), this.txtGhiChu);
            AlphaPin.odw(PinePin.okb(this), this.txtTenLoai);
            AlphaPin.odw(PinePin.okb(this), this.groupPanel1);
            AlphaPin.odw(PinePin.okb(this), this.btnLuuDong);
            AlphaPin.odw(PinePin.okb(this), this.labelX3);
            AlphaPin.odw(PinePin.okb(this), this.txtMaLoai);
            DeltaGate.kkf(this, (System.Windows.Forms.FormBorderStyle)Constants.ReadConstant(156860));
            NovaToken.kjd(this, Constants.ReadConstant(156864) != 0);
            XenonSlot.khy(this, ResourceStrings.ReadString(169686));
            JuniperSlot.kgv(this, (System.Windows.Forms.FormStartPosition)Constants.ReadConstant(156868));
            TundraCache.kft(this, ResourceStrings.ReadString(8897));
            FjordCache.ker(this, new System.EventHandler(this.frmloaimathang_them_Load));
            BravoHolder.kcn(this.groupPanel1, Constants.ReadConstant(156872) != 0);
            BravoHolder.kcm(this, Constants.ReadConstant(156876) != 0);
        }


        ConnectionSettings kn = new ConnectionSettings();
        public String TAIKHOAN_monan;

        /// <summary>
        /// Derives the next code from a value read through the connection settings.
        /// </summary>
        public string makh_new()
        {
            // Tao makhac hang tu dong
            string ma = EmberProbe.lbb(kn,ResourceStrings.ReadString(169725), ResourceStrings.ReadString(67551));
            string makh = OnyxLedger.kzz(kn,ma,ResourceStrings.ReadString(169748));
            return makh;
        }
        #region flm
        private void frmloaimathang_them_Load(object sender, EventArgs e)
        {
            // Suggests a fresh code when the form opens; Luu refreshes it the same way after each
            // saved row.
            TundraCache.kft(txtMaLoai, SingletonHolder150.mqy(this));
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
             System.DateTime now = TundraAnchor.kqz();
             TundraCache.kft(lblThoiGian, FjordAnchor.kpx(ref now,ResourceStrings.ReadString(3598)));
        }

        private void reset()
        {
            TundraCache.kft(txtTenLoai,"");
            TundraCache.kft(txtGhiChu,"");

            // The result is unused; the call only matters for its effect on the name box, ready
            // for the next entry.
            bool dentiep =LumenGate.kkv(txtTenLoai);
        }
        /// <summary>
        /// Returns the message text when the name is empty, otherwise the fixed value that the
        /// click handlers compare against to allow saving.
        /// </summary>
        private string Kiem_Loi()
        {
            string strError = "";
            if ((WillowBeacon.ktb(InstanceHolder01.owr(txtTenLoai), "") ? 1 : 0) != Constants.ReadConstant(156880))
                strError = EmberHolder.kct(strError,ResourceStrings.ReadString(3637));
            // Any collected error text means the entry is rejected before touching the database.
            if ((IrisBeacon.krz(strError) > Constants.ReadConstant(156884) ? 1 : 0) != Constants.ReadConstant(156888))
                return strError;
            return ResourceStrings.ReadString(3041);
        }
        #endregion

        private static string ChuoiSql(string giaTri)
        {
            // Doubling each single quote keeps a quote typed in a field from ending the SQL string
            // literal it is spliced into. A null input comes back as null.
            return giaTri == null ? giaTri : giaTri.Replace("'", "''");
        }

        private void Luu()
        {
            thuchien = FjordHolder.kcv(kn);

            SqlTransaction myTransaction = null;
            try {
                MapleKey.nxw(thuchien);
                myTransaction = TundraCell.leb(thuchien);
                // Each field value goes through ChuoiSql before concatenation, so a code, name or
                // note containing a quote still lands as one literal value.
                string sql =ResourceStrings.ReadString(169755)+ ResourceStrings.ReadString(14380)+ChuoiSql(InstanceHolder01.owr(txtMaLoai))+ResourceStrings.ReadString(14401)+ChuoiSql(InstanceHolder01.owr(txtTenLoai))+ResourceStrings.ReadString(14401)+ChuoiSql(InstanceHolder01.owr(txtGhiChu))+ResourceStrings.ReadString(11466);
                ch = OnyxProbe.lbv(sql, thuchien, myTransaction);

                // The insert and the commit share one transaction; if the insert throws, the catch
                // rolls it back and the fields keep their text for another try.
                int chay = AlphaProbe.lat(ch);
                // Committing comes before the status message and the new code, so the next
                // suggested code is read after this row is stored.
                KestrelLedger.kzr(myTransaction);  TundraCache.kft(lblThongBao,ResourceStrings.ReadString(14450)); TundraCache.kft(txtMaLoai, SingletonHolder150.mqy(this));
                reset();
            }
            catch(Exception ex) { DialogResult res = MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(3203));  if (myTransaction?.Connection != null) GaleMarker.kxl(myTransaction); }
            finally { if (((int)QuartzVault.kwh(thuchien) == Constants.ReadConstant(156928) ? 1 : 0) != Constants.ReadConstant(156932)) { CedarVault.kvf(thuchien); MapleRelay.kud(ch); } } 
        }

        private void LuuDong()
        {
            conn = FjordHolder.kcv(kn);

            SqlTransaction myTransaction = null;
            try
            {
                MapleKey.nxw(conn);
                myTransaction = TundraCell.leb(conn);
                string sql =ResourceStrings.ReadString(169755)+ResourceStrings.ReadString(14380)+ChuoiSql(InstanceHolder01.owr(txtMaLoai))+ResourceStrings.ReadString(14401)+ChuoiSql(InstanceHolder01.owr(txtTenLoai))+ResourceStrings.ReadString(14401)+ChuoiSql(InstanceHolder01.owr(txtGhiChu))+ResourceStrings.ReadString(11466);
                cml = OnyxProbe.lbv(sql, conn, myTransaction);

                int chay = AlphaProbe.lat(cml);
                // The form is closed only after a successful commit, so a failed save leaves the
                // dialog open with its input intact.
                KestrelLedger.kzr(myTransaction);
                UmberMarker.kyp(this);
            }
            catch (Exception ex) { DialogResult res = MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(3203)); if (myTransaction != null) GaleMarker.kxl(myTransaction); }
            finally { if (((int)QuartzVault.kwh(conn) == Constants.ReadConstant(156972) ? 1 : 0) != Constants.ReadConstant(156976)) { CedarVault.kvf(conn); MapleRelay.kud(cml); } } 
        }
        private void btnLuu_Click(object sender, EventArgs e)
        {
            string strError = Kiem_Loi();
            // Only the fixed value from Kiem_Loi lets Luu run; any other text is shown to the user
            // instead.
            if ((DeltaToken.kih(strError, ResourceStrings.ReadString(3041)) ? 1 : 0) != Constants.ReadConstant(156980))
            { 
                DialogResult result2 = NovaSlot.khd(EmberHolder.kct(ResourceStrings.ReadString(3305), strError), ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(156984), (MessageBoxIcon)Constants.ReadConstant(156988)); 
            }
            else {Luu();} 
        }
        private void btnLuuDong_Click(object sender, EventArgs e)
        {
            string strError =Kiem_Loi();
            // Same check as the save button, so a category without a name is never inserted by
            // either path.
            if ((DeltaToken.kih(strError, ResourceStrings.ReadString(3041)) ? 1 : 0) != Constants.ReadConstant(156992))
            { DialogResult result2 = NovaSlot.khd(EmberHolder.kct(ResourceStrings.ReadString(3305),strError), ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(156996),(MessageBoxIcon)Constants.ReadConstant(157000)); }
            else
            {   LuuDong();    }    
        }
    }
}
