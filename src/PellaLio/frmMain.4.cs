namespace PellaLio
{
    using System;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using Support;

    public partial class frmMain : RibbonForm
    {
        /// <summary>
        /// Marked serializable so an instance can be written out and read back by the serialization
        /// infrastructure. Only public instance fields such as the one below take part.
        /// </summary>
        [Serializable]
        public class UserSettings
        {
            /// <summary>
            /// Public field rather than a property, so it is persisted directly by field-based
            /// serializers. Renaming it changes the stored shape and breaks reading older saved
            /// data.
            /// </summary>
            public string sinpro;

            /// <summary>
            /// Kept as an explicit public parameterless constructor because serializers that create
            /// the object before filling its fields need one.
            /// </summary>
            public UserSettings()
            {
            }
        }

        /// <summary>
        /// Every tab-opening handler in this form follows the same order: check for an open tab,
        /// create the tab, build the form, configure it, attach it to the tab's container, show it,
        /// adjust the tab strip, then log. The same resource string is the tab's identity in all
        /// three places (lookup, creation, log). If one copy changes and the others do not, a
        /// second tab opens on every click instead of the existing one being reused.
        /// </summary>
        private void OnBookingReportClick(object sender, EventArgs e)
        {
            // When a tab with this title already exists it is brought forward and nothing else
            // runs. The form is not rebuilt and no log entry is written for the repeat click.
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(152604)))
            {
                // The tab is created before the form so the form can be placed into the tab's
                // container further down.
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(152604));
                Admin.frmbookingban_baocao form = SingletonHolder181.mti();
                // The stored constant is turned into a flag by comparing it with zero. Any nonzero
                // value counts as true, not only one.
                SingletonHolder277.nau(form, Constants.ReadConstant(133960) != 0);
                // The integer constant is cast straight to DockStyle with no range check. A value
                // outside the enum's defined members still compiles and is passed on unchanged.
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(133964));
                // The form is attached to the tab's container before it is shown. Showing it first
                // would display it outside the tab.
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                // The value passed is the current item count minus a constant. It is computed
                // after the new tab exists, so the count already includes it.
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(133968));
                // Logged only on a first opening, after the form is shown. If any earlier step
                // throws, nothing is logged.
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(152604), ResourceStrings.ReadString(135));
            }
        }

        private void OnBookingDetailReportClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(152643)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(152643));
                Admin.frmbookingban_baocao_chitiet form = SingletonHolder214.mvw();
                SingletonHolder277.nau(form, Constants.ReadConstant(133972) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(133976));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(133980));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(152643), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Same pattern as the booking report: reuse an open tab, otherwise build, attach, show and
        /// log.
        /// </summary>
        private void OnTableOverviewClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(152684)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(152684));
                Admin.frmxem_toandatban form = SingletonHolder247.mym();
                SingletonHolder277.nau(form, Constants.ReadConstant(133984) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(133988));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(133992));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(152684), ResourceStrings.ReadString(135));
            }
        }

        private void OnReturningCustomerReportClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(152727)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(152727));
                Admin.frmthongkekhachquaylai form = SingletonHolder280.nba();
                SingletonHolder277.nau(form, Constants.ReadConstant(133996) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134000));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134004));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(152727), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Unlike the handlers above, the account value is assigned here only after the form is
        /// shown and the opening is logged.
        /// </summary>
        private void OnMoneyHistoryClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(152792)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(152792));
                Admin.frmxem_lichsu_tien form = SingletonHolder313.ndo();
                SingletonHolder277.nau(form, Constants.ReadConstant(134008) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134012));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134016));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(152792), ResourceStrings.ReadString(135));
                // This assignment runs after the form is already attached and shown. Anything the
                // form reads during its own setup will not see this value yet.
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
            }
        }

        private void OnVisitHistoryClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(152843)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(152843));
                Admin.frmxem_lichsu_solan form = SingletonHolder346.ngd();
                SingletonHolder277.nau(form, Constants.ReadConstant(134020) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134024));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134028));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(152843), ResourceStrings.ReadString(135));
                // Assigned after showing, in the same order as the money history screen.
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
            }
        }

        /// <summary>
        /// This opens a dialog rather than a tab, so there is no reuse check. Every click creates a
        /// new dialog.
        /// </summary>
        private void OnPrintCustomersClick(object sender, EventArgs e)
        {
            Admin.frminkhachhang_chonhanvien dialog = SingletonHolder379.nir();
            DialogResult result = RavenToken.kjl(dialog);
            // The log entry is written whatever the dialog returned, including a cancel.
            KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(152894), ResourceStrings.ReadString(46479));
        }

        /// <summary>
        /// Here the account is set before the form is shown, not after as in the history screens.
        /// </summary>
        private void OnInvoiceAdjustmentClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(152959)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(152959));
                Admin.frmhoadon_dieuchinh form = SingletonHolder412.nlf();
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
                SingletonHolder277.nau(form, Constants.ReadConstant(134032) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134036));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134040));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(152959), ResourceStrings.ReadString(135));
            }
        }

        private void OnWarehouseClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153014)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(153014));
                Admin.frmkhohang form = SingletonHolder445.nnt();
                // The employee code label and the employee id both come from the same source
                // (gbw). The name label comes from gbx. Keep the two in step if either source
                // changes.
                TundraCache.kft(form.lb_manv, SingletonHolder013.mgi(this.gbw));
                TundraCache.kft(form.lb_hotennv, SingletonHolder013.mgi(this.gbx));
                form.IDNV = LumenRelay.kub(SingletonHolder013.mgi(this.gbw));
                // Each screen takes its permission id from its own menu item. Using another
                // screen's item here would hand this form that screen's permission id.
                form.ID_CHUCNANG = LumenRelay.kub(ButtonIdReader.lwg(this.gbs));
                SingletonHolder277.nau(form, Constants.ReadConstant(134044) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134048));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134052));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(153014), ResourceStrings.ReadString(135));
            }
        }

        private void OnSupplierClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153039)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(153039));
                Admin.frmnhacungcap form = StaticHolder020.nqi();
                TundraCache.kft(form.lb_manv, SingletonHolder013.mgi(this.gbw));
                TundraCache.kft(form.lb_hotennv, SingletonHolder013.mgi(this.gbx));
                form.IDNV = LumenRelay.kub(SingletonHolder013.mgi(this.gbw));
                form.ID_CHUCNANG = LumenRelay.kub(ButtonIdReader.lwg(this.gbt));
                SingletonHolder277.nau(form, Constants.ReadConstant(134056) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134060));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134064));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(153039), ResourceStrings.ReadString(135));
            }
        }

        private void OnPurchaseClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153082)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(153082));
                Admin.frmmuahang form = StaticHolder053.nsw();
                TundraCache.kft(form.lb_manv, SingletonHolder013.mgi(this.gbw));
                TundraCache.kft(form.lb_hotennv, SingletonHolder013.mgi(this.gbx));
                form.IDNV = LumenRelay.kub(SingletonHolder013.mgi(this.gbw));
                form.ID_CHUCNANG = LumenRelay.kub(ButtonIdReader.lwg(this.gbv));
                SingletonHolder277.nau(form, Constants.ReadConstant(134068) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134072));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134076));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(153082), ResourceStrings.ReadString(135));
            }
        }

        private void OnDepartmentClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153117)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(153117));
                Admin.frmbophan form = StaticHolder112.oaq();
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
                form.EmployeeId = LumenRelay.kub(SingletonHolder013.mgi(this.gbw));
                form.ID_CHUCNANG = LumenRelay.kub(ButtonIdReader.lwg(this.gcd));
                SingletonHolder277.nau(form, Constants.ReadConstant(134080) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134084));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134088));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(153117), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// The account is assigned twice in this handler: once before the form is shown and again
        /// after the log entry.
        /// </summary>
        private void OnEmployeeClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(8858)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(8858));
                Admin.frmnhanvien form = EmployeeFactory.lgy();
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
                form.EmployeeId = LumenRelay.kub(SingletonHolder013.mgi(this.gbw));
                form.ID_CHUCNANG = LumenRelay.kub(ButtonIdReader.lwg(this.gce));
                SingletonHolder277.nau(form, Constants.ReadConstant(134092) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134096));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134100));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(8858), ResourceStrings.ReadString(135));
                // Second assignment of the same value, made after showing and logging.
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
            }
        }

        /// <summary>
        /// The returned process is kept in a local and never used afterwards. Nothing here waits
        /// for it or checks whether it started.
        /// </summary>
        private void OnStartProcessClick(object sender, EventArgs e)
        {
            System.Diagnostics.Process process = ProcessStarter.ljo(ResourceStrings.ReadString(153150));
        }

        private void OnEmployeeFingerprintClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153187)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(153187));
                Admin.frmxemvantaynhanvien form = EmployeeSalesViewFactory.lme();
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
                form.EmployeeId = LumenRelay.kub(SingletonHolder013.mgi(this.gbw));
                form.ID_CHUCNANG = LumenRelay.kub(ButtonIdReader.lwg(this.gci));
                SingletonHolder277.nau(form, Constants.ReadConstant(134104) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134108));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134112));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(153187), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// This form's account member is the lower-case taikhoan, not TAIKHOAN as on the other
        /// screens.
        /// </summary>
        private void OnDebtLimitClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153236)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(153236));
                Admin.frmgioihanghino form = ProductLimitFactory.lou();
                form.taikhoan = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
                form.EmployeeId = LumenRelay.kub(SingletonHolder013.mgi(this.gbw));
                form.ID_CHUCNANG = LumenRelay.kub(ButtonIdReader.lwg(this.gcj));
                SingletonHolder277.nau(form, Constants.ReadConstant(134116) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134120));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134124));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(153236), ResourceStrings.ReadString(135));
            }
        }

        private void OnSpecificationClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(108985)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(108985));
                Admin.frmquycach form = QuotaFactory.lri();
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
                form.EmployeeId = LumenRelay.kub(SingletonHolder013.mgi(this.gbw));
                form.ID_CHUCNANG = LumenRelay.kub(ButtonIdReader.lwg(this.gcl));
                SingletonHolder277.nau(form, Constants.ReadConstant(134128) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134132));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134136));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(108985), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// This is a modal-style dialog with no tab and no log entry.
        /// </summary>
        private void OnChangePasswordClick(object sender, EventArgs e)
        {
            Admin.frmnguoidung_doimatkhau dialog = PasswordFormFactory.ltw();
            // The account box is prefilled from the signed-in account before the dialog opens.
            TundraCache.kft(dialog.txttaikhoan, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))));
            DialogResult result = RavenToken.kjl(dialog);
        }

        private void OnUserGroupClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(37015)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(37015));
                Admin.frmnhomnguoidung form = GroupUserFactory.lwk();
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
                form.IDNV = LumenRelay.kub(SingletonHolder013.mgi(this.gbw));
                form.ID_CHUCNANG = LumenRelay.kub(ButtonIdReader.lwg(this.gcr));
                SingletonHolder277.nau(form, Constants.ReadConstant(134140) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134144));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134148));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(37015), ResourceStrings.ReadString(135));
            }
        }

        private void OnUserFunctionGroupClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153305)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(153305));
                Admin.frmnguoidung_nhomchucnang form = UserFunctionGroupFactory.lyy();
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
                SingletonHolder277.nau(form, Constants.ReadConstant(134152) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134156));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134160));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(153305), ResourceStrings.ReadString(135));
            }
        }

        private void OnProductCategoryClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153374)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(153374));
                Admin.frmloaimathang form = StaticHolder178.ogw();
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
                form.EmployeeId = LumenRelay.kub(SingletonHolder013.mgi(this.gbw));
                form.ID_CHUCNANG = LumenRelay.kub(ButtonIdReader.lwg(this.gcm));
                SingletonHolder277.nau(form, Constants.ReadConstant(134164) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134168));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134172));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(153374), ResourceStrings.ReadString(135));
            }
        }

        private void OnProductClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(100944)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(100944));
                Admin.frmhanghoa form = StaticHolder243.onc();
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
                TundraCache.kft(form.lb_manv, SingletonHolder013.mgi(this.gbw));
                TundraCache.kft(form.lb_hotennv, SingletonHolder013.mgi(this.gbx));
                form.IDNV = LumenRelay.kub(SingletonHolder013.mgi(this.gbw));
                form.ID_CHUCNANG = LumenRelay.kub(ButtonIdReader.lwg(this.buttonItem76));
                SingletonHolder277.nau(form, Constants.ReadConstant(134176) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134180));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134184));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(100944), ResourceStrings.ReadString(135));
            }
        }

        private void OnExpenseAdjustmentClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153419)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(153419));
                Admin.frmphieuchi_dieuchinh form = StaticHolder308.otg();
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
                TundraCache.kft(form.lb_manv, SingletonHolder013.mgi(this.gbw));
                TundraCache.kft(form.lb_hotennv, SingletonHolder013.mgi(this.gbx));
                form.IDNV = LumenRelay.kub(SingletonHolder013.mgi(this.gbw));
                form.ID_CHUCNANG = LumenRelay.kub(ButtonIdReader.lwg(this.gcv));
                SingletonHolder277.nau(form, Constants.ReadConstant(134188) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134192));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134196));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(153419), ResourceStrings.ReadString(135));
            }
        }

        private void OnCounterClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(27636)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(27636));
                Admin.frmquay form = StaticHolder373.ozl();
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
                form.IDNV = LumenRelay.kub(SingletonHolder013.mgi(this.gbw));
                form.ID_CHUCNANG = LumenRelay.kub(ButtonIdReader.lwg(this.gcw));
                SingletonHolder277.nau(form, Constants.ReadConstant(134200) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134204));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134208));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(27636), ResourceStrings.ReadString(135));
            }
        }

        private void OnReceiptAdjustmentClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153472)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(153472));
                Admin.frmphieuthu_dieuchinh form = StaticHolder438.pfr();
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
                form.EmployeeId = LumenRelay.kub(SingletonHolder013.mgi(this.gbw));
                form.ID_CHUCNANG = LumenRelay.kub(ButtonIdReader.lwg(this.gcx));
                SingletonHolder277.nau(form, Constants.ReadConstant(134212) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134216));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134220));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(153472), ResourceStrings.ReadString(135));
            }
        }

        private void OnCashFundClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(108671)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(108671));
                Admin.frmquytien form = PriceBracketFactory.mbo();
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
                form.IDNV = LumenRelay.kub(SingletonHolder013.mgi(this.gbw));
                form.ID_CHUCNANG = LumenRelay.kub(ButtonIdReader.lwg(this.gcy));
                SingletonHolder277.nau(form, Constants.ReadConstant(134224) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134228));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134232));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(108671), ResourceStrings.ReadString(135));
            }
        }

        private void OnReceiptTypeClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(61330)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(61330));
                Admin.frmphieuthu_loai form = ReceiptTypeFactory.mec();
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
                form.IDNV = LumenRelay.kub(SingletonHolder013.mgi(this.gbw));
                form.ID_CHUCNANG = LumenRelay.kub(ButtonIdReader.lwg(this.gda));
                SingletonHolder277.nau(form, Constants.ReadConstant(134236) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134240));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134244));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(61330), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// This screen and the two adjustment screens below receive only the account. They get no
        /// employee id and no permission id.
        /// </summary>
        private void OnCustomerDebtAdjustmentClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(71186)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(71186));
                Admin.frmkhachno_dieuchinh form = SingletonHolder017.mgq();
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
                SingletonHolder277.nau(form, Constants.ReadConstant(134248) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134252));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134256));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(71186), ResourceStrings.ReadString(135));
            }
        }

        private void OnDebtCollectionAdjustmentClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(85319)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(85319));
                Admin.frmthuno_dieuchinh form = SingletonHolder050.mje();
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
                SingletonHolder277.nau(form, Constants.ReadConstant(134260) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134264));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134268));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(85319), ResourceStrings.ReadString(135));
            }
        }

        private void OnCounterReportAdjustmentClick(object sender, EventArgs e)
        {
            if (!ActivateTabIfOpen(ResourceStrings.ReadString(153525)))
            {
                SuperTabItem tab = SingletonHolder343.nfx(this.fxk, ResourceStrings.ReadString(153525));
                Admin.frmbaocaoquay_dieuchinh form = SingletonHolder083.mlu();
                form.TAIKHOAN = LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj)));
                SingletonHolder277.nau(form, Constants.ReadConstant(134272) != 0);
                HarborCore.oqi(form, (DockStyle)Constants.ReadConstant(134276));
                AlphaPin.odw(PinePin.okc(SingletonHolder244.myg(tab)), form);
                InstanceHolder20.pdf(form);
                StaticHolder365.oyv(this.fxk, CollectionCounter.mbg(RibbonItemsProvider.mdu(this.fxk)) - Constants.ReadConstant(134280));
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(153525), ResourceStrings.ReadString(135));
            }
        }

        /// <summary>
        /// Exit asks the user first and then cleans up. The window itself is not closed in this
        /// handler.
        /// </summary>
        private void OnExitClick(object sender, EventArgs e)
        {
            // Title, text, buttons and icon all come from stored strings and constants. The button
            // and icon integers are cast to their enums without validation.
            DialogResult result = NovaSlot.khd(ResourceStrings.ReadString(8973), ResourceStrings.ReadString(153590), (MessageBoxButtons)Constants.ReadConstant(134284), (MessageBoxIcon)Constants.ReadConstant(134288));
            // The dialog result is compared with a stored constant, the match is turned into 1 or
            // 0, and that number is compared with a second constant. Cleanup runs only when that
            // last comparison is false, so both constants together decide which answer proceeds.
            if (!(((result == (DialogResult)Constants.ReadConstant(134292)) ? 1 : 0) == Constants.ReadConstant(134296)))
            {
                // Logged before any cleanup step runs, so the exit attempt is recorded even if
                // cleanup then fails.
                KestrelBeacon.ksd(this.gdp, LumenRelay.kub(JuniperHolder.kdd(SingletonHolder013.mgi(this.fxj))), ResourceStrings.ReadString(153590), ResourceStrings.ReadString(9052));
                // These three steps share one try block. If an earlier step throws, the later ones
                // are skipped.
                try
                {
                    // Registry cleanup runs before the final call, in this order.
                    this.RemoveAutoStartKey();
                    this.RemoveRunKey();
                    SingletonHolder116.moi();
                }
                catch (Exception ex)
                {
                    // Any exception from cleanup is shown to the user and then swallowed.
                    // Execution continues as if the exit step had returned normally.
                    DialogResult errorResult = MapleSlot.khb(CedarToken.kif(ex), ResourceStrings.ReadString(27720));
                }
            }
        }
    }
}
