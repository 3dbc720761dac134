using System;
using System.Data.SqlClient;
using Support;

namespace PellaLio.Admin
{
    public partial class frmhoadon_dieuchinh_thanhtoan : DevComponents.DotNetBar.OfficeForm
    {
        private void SavePaymentAdjustment()
        {
            sqlConnection = FjordHolder.CreateConnection(Connection);
            SqlTransaction transaction = null;
            try
            {
                MapleKey.Open(sqlConnection);
                transaction = TundraCell.BeginTransaction(sqlConnection);
                int firstMode = SableHolder.IsChecked(ChkHideSections)
                    ? ((SableHolder.IsChecked(optionCheck1) ? 1 : 0) == Constants.ReadConstant(229848) ? 1 : 0)
                    : Constants.ReadConstant(229852);
                bool flag = firstMode != 0;
                if (!flag)
                {
                    double debtCheck = ReadAmount(InstanceHolder01.GetText(txtnolai_tienvietnam), 229856);
                    flag = (debtCheck > Constants.ReadNumber(229868) ? 1 : 0) == Constants.ReadConstant(229876);
                    if (!flag)
                    {
                        flag = (SableHolder.IsChecked(extraCheck1) ? 1 : 0) == Constants.ReadConstant(229880);
                        if (!flag)
                        {
                            double customerPaid = ReadAmount(InstanceHolder01.GetText(txtkhachtra_vietnam), 229884);
                            double remainingDebt = ReadAmount(InstanceHolder01.GetText(txtnolai_tienvietnam), 229896);
                            AddGuaranteedDebtEntry(transaction, 229908, 229944, 229980, ref remainingDebt);
                            double totalPaid = ReadAmount(InstanceHolder01.GetText(txttongtienkhachtra), 230008);
                            AddPaymentEntry(transaction, 230020, 230056, ref totalPaid);
                            UpdateInvoicePayment(transaction, 230084, ref customerPaid, ref remainingDebt, 195654);
                            UpdateBooking(transaction);
                            UpdateTable(transaction);
                            KestrelLedger.Commit(transaction);
                            for (int copy = Constants.ReadConstant(230108); copy < solanin; copy += Constants.ReadConstant(230112))
                            {
                                PrintEmployeeReceipt();
                                LoadReport(InstanceHolder01.GetText(txtmahoadon));
                            }
                            UmberMarker.CloseForm(this);
                        }
                        else
                        {
                            flag = (SableHolder.IsChecked(extraCheck2) ? 1 : 0) == Constants.ReadConstant(230116);
                            if (!flag)
                            {
                                double customerPaid = ReadAmount(InstanceHolder01.GetText(txtkhachtra_vietnam), 230120);
                                double remainingDebt = ReadAmount(InstanceHolder01.GetText(txtnolai_tienvietnam), 230132);
                                AddCustomerDebtEntry(transaction, 230144, 230180, 230216, ref remainingDebt);
                                double totalPaid = ReadAmount(InstanceHolder01.GetText(txttongtienkhachtra), 230268);
                                AddPaymentEntry(transaction, 230280, 230316, ref totalPaid);
                                UpdateInvoicePayment(transaction, 230344, ref customerPaid, ref remainingDebt, 195654);
                                UpdateBooking(transaction);
                                UpdateTable(transaction);
                                KestrelLedger.Commit(transaction);
                                for (int copy = Constants.ReadConstant(230368); copy < solanin; copy += Constants.ReadConstant(230372))
                                {
                                    LoadReport(InstanceHolder01.GetText(txtmahoadon));
                                    PrintCustomerReceipt();
                                }
                                UmberMarker.CloseForm(this);
                            }
                        }
                    }
                    else
                    {
                        double totalPaid = ReadAmount(InstanceHolder01.GetText(txttongtienkhachtra), 230376);
                        AddPaymentEntry(transaction, 230388, 230424, ref totalPaid);
                        UpdateInvoiceByCode(transaction, 196231);
                        UpdateTable(transaction);
                        UpdateBooking(transaction);
                        KestrelLedger.Commit(transaction);
                        UmberMarker.CloseForm(this);
                    }
                }
                else
                {
                    flag = (!SableHolder.IsChecked(ChkHideSections)
                        ? Constants.ReadConstant(230456)
                        : ((SableHolder.IsChecked(optionCheck3) ? 1 : 0) == Constants.ReadConstant(230452) ? 1 : 0)) != 0;
                    if (!flag)
                    {
                        double debtCheck = ReadAmount(InstanceHolder01.GetText(txtnolai_tienvietnam), 230460);
                        flag = (debtCheck > Constants.ReadNumber(230472) ? 1 : 0) == Constants.ReadConstant(230480);
                        if (!flag)
                        {
                            flag = (SableHolder.IsChecked(extraCheck1) ? 1 : 0) == Constants.ReadConstant(230484);
                            if (!flag)
                            {
                                double customerPaid = ReadAmount(InstanceHolder01.GetText(txtkhachtra_vietnam), 230488);
                                double remainingDebt = ReadAmount(InstanceHolder01.GetText(txtnolai_tienvietnam), 230500);
                                AddGuaranteedDebtEntry(transaction, 230512, 230548, 230584, ref remainingDebt);
                                double totalPaid = ReadAmount(InstanceHolder01.GetText(txttongtienkhachtra), 230612);
                                AddPaymentEntry(transaction, 230624, 230660, ref totalPaid);
                                UpdateInvoicePayment(transaction, 230688, ref customerPaid, ref remainingDebt, 196375);
                                UpdateTable(transaction);
                                UpdateBooking(transaction);
                                KestrelLedger.Commit(transaction);
                                for (int copy = Constants.ReadConstant(230712); copy < solanin; copy += Constants.ReadConstant(230716))
                                {
                                    LoadReport(InstanceHolder01.GetText(txtmahoadon));
                                    PrintEmployeeReceipt();
                                }
                                UmberMarker.CloseForm(this);
                            }
                            else
                            {
                                flag = (SableHolder.IsChecked(extraCheck2) ? 1 : 0) == Constants.ReadConstant(230720);
                                if (!flag)
                                {
                                    double customerPaid = ReadAmount(InstanceHolder01.GetText(txtkhachtra_vietnam), 230724);
                                    double remainingDebt = ReadAmount(InstanceHolder01.GetText(txtnolai_tienvietnam), 230736);
                                    AddCustomerDebtEntry(transaction, 230748, 230784, 230820, ref remainingDebt);
                                    double totalPaid = ReadAmount(InstanceHolder01.GetText(txttongtienkhachtra), 230872);
                                    AddPaymentEntry(transaction, 230884, 230920, ref totalPaid);
                                    UpdateInvoicePayment(transaction, 230948, ref customerPaid, ref remainingDebt, 196375);
                                    UpdateBooking(transaction);
                                    UpdateTable(transaction);
                                    KestrelLedger.Commit(transaction);
                                    for (int copy = Constants.ReadConstant(230972); copy < solanin; copy += Constants.ReadConstant(230976))
                                    {
                                        LoadReport(InstanceHolder01.GetText(txtmahoadon));
                                        PrintCustomerReceipt();
                                    }
                                    UmberMarker.CloseForm(this);
                                }
                            }
                        }
                        else
                        {
                            double totalPaid = ReadAmount(InstanceHolder01.GetText(txttongtienkhachtra), 230980);
                            AddPaymentEntry(transaction, 230992, 231028, ref totalPaid);
                            UpdateInvoiceByCode(transaction, 196470);
                            UpdateTable(transaction);
                            UpdateBooking(transaction);
                            KestrelLedger.Commit(transaction);
                            UmberMarker.CloseForm(this);
                        }
                    }
                }

                flag = (!SableHolder.IsChecked(ChkShowDebtPanel)
                    ? Constants.ReadConstant(231060)
                    : ((SableHolder.IsChecked(optionCheck1) ? 1 : 0) == Constants.ReadConstant(231056) ? 1 : 0)) != 0;
                if (!flag)
                {
                    double change = ReadAmount(InstanceHolder01.GetText(changeBox), 231064);
                    flag = (change > Constants.ReadNumber(231076) ? 1 : 0) == Constants.ReadConstant(231084);
                    if (!flag)
                    {
                        flag = (SableHolder.IsChecked(extraCheck1) ? 1 : 0) == Constants.ReadConstant(231088);
                        if (!flag)
                        {
                            double amount = ReadAmount(InstanceHolder01.GetText(amountBox), 231092);
                            double detailValue = SablePin.ToDouble(LumenRelay.ToText(InstanceHolder01.GetText(detailBoxOne)));
                            double discount = ReadAmount(InstanceHolder01.GetText(discountBox), 231104);
                            double paid = ReadAmount(InstanceHolder01.GetText(paidBox), 231116);
                            double total = Constants.ReadNumber(231128);
                            total += FjordLens.Round(discount + paid, Constants.ReadConstant(231136));
                            AddGuaranteedDebtEntry(transaction, 231140, 231176, 231212, ref change);
                            UpdateSettlement(transaction, 231240, 231264, 231292, 196616, ref total, ref change, ref detailValue, ref amount, ref discount);
                            UpdateTable(transaction);
                            UpdateBooking(transaction);
                            double totalPaid = ReadAmount(InstanceHolder01.GetText(txttongtienkhachtra), 231328);
                            AddPaymentEntry(transaction, 231340, 231376, ref totalPaid);
                            KestrelLedger.Commit(transaction);
                            for (int copy = Constants.ReadConstant(231404); copy < solanin; copy += Constants.ReadConstant(231408))
                            {
                                LoadReport(InstanceHolder01.GetText(txtmahoadon));
                                PrintEmployeeReceipt();
                            }
                            UmberMarker.CloseForm(this);
                        }
                        else
                        {
                            double amount = ReadAmount(InstanceHolder01.GetText(amountBox), 231412);
                            double detailValue = SablePin.ToDouble(LumenRelay.ToText(InstanceHolder01.GetText(detailBoxOne)));
                            double discount = ReadAmount(InstanceHolder01.GetText(discountBox), 231424);
                            double paid = ReadAmount(InstanceHolder01.GetText(paidBox), 231436);
                            double total = Constants.ReadNumber(231448);
                            total += FjordLens.Round(discount + paid, Constants.ReadConstant(231456));
                            AddCustomerDebtEntry(transaction, 231460, 231496, 231532, ref change);
                            UpdateSettlement(transaction, 231584, 231608, 231636, 196616, ref total, ref change, ref detailValue, ref amount, ref discount);
                            UpdateTable(transaction);
                            UpdateBooking(transaction);
                            double totalPaid = ReadAmount(InstanceHolder01.GetText(txttongtienkhachtra), 231672);
                            AddPaymentEntry(transaction, 231684, 231720, ref totalPaid);
                            KestrelLedger.Commit(transaction);
                            for (int copy = Constants.ReadConstant(231748); copy < solanin; copy += Constants.ReadConstant(231752))
                            {
                                LoadReport(InstanceHolder01.GetText(txtmahoadon));
                                PrintCustomerReceipt();
                            }
                            UmberMarker.CloseForm(this);
                        }
                    }
                    else
                    {
                        double amount = ReadAmount(InstanceHolder01.GetText(amountBox), 231756);
                        double detailValue = SablePin.ToDouble(LumenRelay.ToText(InstanceHolder01.GetText(detailBoxOne)));
                        double discount = ReadAmount(InstanceHolder01.GetText(discountBox), 231768);
                        UpdateAmounts(transaction, 231780, 231804, 196766, ref detailValue, ref amount, ref discount);
                        UpdateTable(transaction);
                        UpdateBooking(transaction);
                        double totalPaid = ReadAmount(InstanceHolder01.GetText(txttongtienkhachtra), 231840);
                        AddPaymentEntry(transaction, 231852, 231888, ref totalPaid);
                        KestrelLedger.Commit(transaction);
                        UmberMarker.CloseForm(this);
                    }
                }
                else
                {
                    flag = (!SableHolder.IsChecked(ChkShowDebtPanel)
                        ? Constants.ReadConstant(231920)
                        : ((SableHolder.IsChecked(optionCheck3) ? 1 : 0) == Constants.ReadConstant(231916) ? 1 : 0)) != 0;
                    if (!flag)
                    {
                        double change = ReadAmount(InstanceHolder01.GetText(changeBox), 231924);
                        flag = (change > Constants.ReadNumber(231936) ? 1 : 0) == Constants.ReadConstant(231944);
                        if (!flag)
                        {
                            flag = (SableHolder.IsChecked(extraCheck1) ? 1 : 0) == Constants.ReadConstant(231948);
                            if (!flag)
                            {
                                double amount = ReadAmount(InstanceHolder01.GetText(amountBox), 231952);
                                double detailValue = SablePin.ToDouble(LumenRelay.ToText(InstanceHolder01.GetText(detailBoxOne)));
                                double discount = ReadAmount(InstanceHolder01.GetText(discountBox), 231964);
                                double paid = ReadAmount(InstanceHolder01.GetText(paidBox), 231976);
                                double total = Constants.ReadNumber(231988);
                                total += FjordLens.Round(discount + paid, Constants.ReadConstant(231996));
                                AddGuaranteedDebtEntry(transaction, 232000, 232036, 232072, ref change);
                                UpdateSettlement(transaction, 232100, 232124, 232152, 196875, ref total, ref change, ref detailValue, ref amount, ref discount);
                                UpdateTable(transaction);
                                UpdateBooking(transaction);
                                double totalPaid = ReadAmount(InstanceHolder01.GetText(txttongtienkhachtra), 232188);
                                AddPaymentEntry(transaction, 232200, 232236, ref totalPaid);
                                KestrelLedger.Commit(transaction);
                                for (int copy = Constants.ReadConstant(232264); copy < solanin; copy += Constants.ReadConstant(232268))
                                {
                                    LoadReport(InstanceHolder01.GetText(txtmahoadon));
                                    PrintEmployeeReceipt();
                                }
                                UmberMarker.CloseForm(this);
                            }
                            else
                            {
                                double amount = ReadAmount(InstanceHolder01.GetText(amountBox), 232272);
                                double detailValue = SablePin.ToDouble(LumenRelay.ToText(InstanceHolder01.GetText(detailBoxOne)));
                                double discount = ReadAmount(InstanceHolder01.GetText(discountBox), 232284);
                                double paid = ReadAmount(InstanceHolder01.GetText(paidBox), 232296);
                                double total = Constants.ReadNumber(232308);
                                total += FjordLens.Round(discount + paid, Constants.ReadConstant(232316));
                                AddCustomerDebtEntry(transaction, 232320, 232356, 232392, ref change);
                                UpdateSettlement(transaction, 232444, 232468, 232496, 196875, ref total, ref change, ref detailValue, ref amount, ref discount);
                                UpdateTable(transaction);
                                UpdateBooking(transaction);
                                double totalPaid = ReadAmount(InstanceHolder01.GetText(txttongtienkhachtra), 232532);
                                AddPaymentEntry(transaction, 232544, 232580, ref totalPaid);
                                KestrelLedger.Commit(transaction);
                                for (int copy = Constants.ReadConstant(232608); copy < solanin; copy += Constants.ReadConstant(232612))
                                {
                                    LoadReport(InstanceHolder01.GetText(txtmahoadon));
                                    PrintCustomerReceipt();
                                }
                                UmberMarker.CloseForm(this);
                            }
                        }
                        else
                        {
                            double amount = ReadAmount(InstanceHolder01.GetText(amountBox), 232616);
                            double detailValue = SablePin.ToDouble(LumenRelay.ToText(InstanceHolder01.GetText(detailBoxOne)));
                            double discount = ReadAmount(InstanceHolder01.GetText(discountBox), 232628);
                            UpdateAmounts(transaction, 232640, 232664, 196936, ref detailValue, ref amount, ref discount);
                            UpdateTable(transaction);
                            UpdateBooking(transaction);
                            double totalPaid = ReadAmount(InstanceHolder01.GetText(txttongtienkhachtra), 232700);
                            AddPaymentEntry(transaction, 232712, 232748, ref totalPaid);
                            KestrelLedger.Commit(transaction);
                            UmberMarker.CloseForm(this);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MapleSlot.ShowMessage(CedarToken.GetMessage(ex), ResourceStrings.ReadString(3203));
                if (transaction?.Connection != null)
                {
                    GaleMarker.Rollback(transaction);
                }
                InstanceHolder05.LogError(Connection, CedarToken.GetMessage(ex));
            }
            finally
            {
                bool isClosed = ((int)QuartzVault.GetState(sqlConnection) == Constants.ReadConstant(232776) ? 1 : 0) == Constants.ReadConstant(232780);
                if (!isClosed)
                {
                    CedarVault.Close(sqlConnection);
                    MapleRelay.Dispose(sqlCommand);
                }
            }
        }

        private static double ReadAmount(string text, int lengthId)
        {
            char[] trimChars = new char[Constants.ReadConstant(lengthId)];
            trimChars[Constants.ReadConstant(lengthId + 4)] = (char)Constants.ReadConstant(lengthId + 8);
            return SablePin.ToDouble(JuniperCore.Trim(text, trimChars));
        }

        private static string BuildText(int lengthId, params string[] parts)
        {
            string[] items = new string[Constants.ReadConstant(lengthId)];
            for (int i = 0; i < parts.Length; i++)
            {
                items[Constants.ReadConstant(lengthId + 4 * (i + 1))] = parts[i];
            }
            return JuniperBeacon.Concat(items);
        }

        private void RunCommand(string text, SqlTransaction transaction)
        {
            sqlCommand = OnyxProbe.CreateCommand(text, sqlConnection, transaction);
            AlphaProbe.ExecuteNonQuery(sqlCommand);
        }

        private string BuildDebtHeader(int lengthId, string prefix, ref double debt)
        {
            string customer = InstanceHolder01.GetText(txtmakh);
            string debtText = Library.Convertdouble2string(ref debt);
            DateTime debtDate = DeltaCell.ToDate(dt_ngayghino);
            return BuildText(lengthId,
                prefix,
                ResourceStrings.ReadString(14380),
                customer,
                ResourceStrings.ReadString(14401),
                debtText,
                ResourceStrings.ReadString(14401),
                FjordAnchor.Format(ref debtDate, ResourceStrings.ReadString(14410)),
                ResourceStrings.ReadString(14431));
        }

        private void AddGuaranteedDebtEntry(SqlTransaction transaction, int firstId, int secondId, int thirdId, ref double debt)
        {
            string text = EmberHolder.Concat(ResourceStrings.ReadString(195143), ResourceStrings.ReadString(195339));
            text = BuildDebtHeader(firstId, text, ref debt);
            text = BuildText(secondId,
                text,
                ResourceStrings.ReadString(14436),
                FjordAnchor.Format(ref dt_server, ResourceStrings.ReadString(8695)),
                ResourceStrings.ReadString(14401),
                InstanceHolder01.GetText(txtthungan),
                ResourceStrings.ReadString(14401),
                InstanceHolder01.GetText(txtmanv_baolanh),
                ResourceStrings.ReadString(14431));
            text = BuildText(thirdId,
                text,
                ResourceStrings.ReadString(14436),
                InstanceHolder01.GetText(txtmahoadon),
                ResourceStrings.ReadString(195402),
                EscapeSqlValue(InstanceHolder01.GetText(detailBoxTwo)),
                ResourceStrings.ReadString(11466));
            RunCommand(text, transaction);
        }

        private void AddCustomerDebtEntry(SqlTransaction transaction, int firstId, int secondId, int thirdId, ref double debt)
        {
            string text = EmberHolder.Concat(ResourceStrings.ReadString(195842), ResourceStrings.ReadString(196048));
            text = BuildDebtHeader(firstId, text, ref debt);
            text = BuildText(secondId,
                text,
                ResourceStrings.ReadString(14436),
                FjordAnchor.Format(ref dt_server, ResourceStrings.ReadString(8695)),
                ResourceStrings.ReadString(14401),
                InstanceHolder01.GetText(txtthungan),
                ResourceStrings.ReadString(14401),
                InstanceHolder01.GetText(txtmahoadon),
                ResourceStrings.ReadString(14431));
            text = BuildText(thirdId,
                text,
                ResourceStrings.ReadString(196188),
                EscapeSqlValue(InstanceHolder01.GetText(remarkBox)),
                ResourceStrings.ReadString(14401),
                EscapeSqlValue(InstanceHolder01.GetText(creditBox)),
                ResourceStrings.ReadString(14401),
                EscapeSqlValue(InstanceHolder01.GetText(extraBox)),
                ResourceStrings.ReadString(14401),
                EscapeSqlValue(InstanceHolder01.GetText(debtBox)),
                ResourceStrings.ReadString(14401),
                InstanceHolder01.GetText(txtmanv_baolanh_kh),
                ResourceStrings.ReadString(11466));
            RunCommand(text, transaction);
        }

        private void AddPaymentEntry(SqlTransaction transaction, int firstId, int secondId, ref double paid)
        {
            string text = BuildText(firstId,
                ResourceStrings.ReadString(195445),
                ResourceStrings.ReadString(14380),
                InstanceHolder01.GetText(txtmakh),
                ResourceStrings.ReadString(14401),
                FjordAnchor.Format(ref dt_server, ResourceStrings.ReadString(14410)),
                ResourceStrings.ReadString(14401),
                Library.Convertdouble2string(ref paid),
                ResourceStrings.ReadString(14431));
            text = BuildText(secondId,
                text,
                ResourceStrings.ReadString(14436),
                FjordAnchor.Format(ref dt_server, ResourceStrings.ReadString(8695)),
                ResourceStrings.ReadString(14401),
                InstanceHolder01.GetText(txtmanhanvienchamsoc),
                ResourceStrings.ReadString(11466));
            RunCommand(text, transaction);
        }

        private void UpdateInvoicePayment(SqlTransaction transaction, int lengthId, ref double customerPaid, ref double debt, int conditionId)
        {
            string text = BuildText(lengthId,
                ResourceStrings.ReadString(195581),
                Library.Convertdouble2string(ref customerPaid),
                ResourceStrings.ReadString(45574),
                Library.Convertdouble2string(ref debt),
                ResourceStrings.ReadString(14431));
            text = VioletMarker.Concat(text, ResourceStrings.ReadString(conditionId), InstanceHolder01.GetText(txtmahoadon), ResourceStrings.ReadString(2662));
            RunCommand(text, transaction);
        }

        private void UpdateInvoiceByCode(SqlTransaction transaction, int headerId)
        {
            string text = SableAnchor.Concat(ResourceStrings.ReadString(headerId), InstanceHolder01.GetText(txtmahoadon), ResourceStrings.ReadString(2662));
            RunCommand(text, transaction);
        }

        private void UpdateTable(SqlTransaction transaction)
        {
            string text = SableAnchor.Concat(ResourceStrings.ReadString(34380), LumenRelay.ToText(JuniperHolder.ToNumber(InstanceHolder01.GetText(txtsoban))), ResourceStrings.ReadString(2662));
            RunCommand(text, transaction);
        }

        private void UpdateBooking(SqlTransaction transaction)
        {
            string text = SableAnchor.Concat(ResourceStrings.ReadString(195747), InstanceHolder01.GetText(txtmadatban), ResourceStrings.ReadString(2662));
            RunCommand(text, transaction);
        }

        private string BuildAmountDetail(int lengthId, string prefix, ref double amount, ref double discount)
        {
            return BuildText(lengthId,
                prefix,
                ResourceStrings.ReadString(196716),
                Library.Convertdouble2string(ref amount),
                ResourceStrings.ReadString(196735),
                Library.Convertdouble2string(ref discount),
                ResourceStrings.ReadString(34249),
                InstanceHolder01.GetText(txtmahoadon),
                ResourceStrings.ReadString(2662));
        }

        private void UpdateSettlement(SqlTransaction transaction, int firstId, int secondId, int thirdId, int noteId,
            ref double total, ref double change, ref double detailValue, ref double amount, ref double discount)
        {
            string text = BuildText(firstId,
                ResourceStrings.ReadString(195581),
                Library.Convertdouble2string(ref total),
                ResourceStrings.ReadString(45574),
                Library.Convertdouble2string(ref change),
                ResourceStrings.ReadString(2662));
            text = BuildText(secondId,
                text,
                ResourceStrings.ReadString(noteId),
                InstanceHolder01.GetText(noteBox),
                ResourceStrings.ReadString(196675),
                Library.Convertdouble2string(ref detailValue),
                ResourceStrings.ReadString(14431));
            text = BuildAmountDetail(thirdId, text, ref amount, ref discount);
            RunCommand(text, transaction);
        }

        private void UpdateAmounts(SqlTransaction transaction, int firstId, int secondId, int noteId,
            ref double detailValue, ref double amount, ref double discount)
        {
            string text = BuildText(firstId,
                ResourceStrings.ReadString(noteId),
                InstanceHolder01.GetText(noteBox),
                ResourceStrings.ReadString(196675),
                Library.Convertdouble2string(ref detailValue),
                ResourceStrings.ReadString(14431));
            text = BuildAmountDetail(secondId, text, ref amount, ref discount);
            RunCommand(text, transaction);
        }
    }
}
