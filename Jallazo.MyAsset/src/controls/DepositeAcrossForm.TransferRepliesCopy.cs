/*
 * Runs a two-step transfer between two account types on this form, and keeps each attempt as an
 * AppDepositeCrossData row in CrossDataList, which is shown in the response grid. The string field
 * DespiteProcess ties the steps together. At "0", the source account's callback adds a record; on
 * success, DespiteProceeByTransferSuccess sets "1" and sends the destination account's bank
 * request for the same amount. At "1", the destination's callback attaches its reply to the record
 * whose ApplySerial matches the current data, and the state becomes "-1". The grid button sets "2"
 * and asks the presenter to move the amount back into the source, and the next callback stores
 * that reply as the rollback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Jallazo.MyAsset.controls
{
    public partial class DepositeAcrossForm : XtraForm, IXtraDepositeCrossView<XtraDepositeCrossPresenter>
    {
        /// <summary>
        /// Reports whether a transfer password is needed for the selected bank. It returns the
        /// NeedTransferPassword flag only when the destination type text is "股票" and the bank
        /// chosen in cbeInBankId is also listed in the Tora asset data. Any other case, including
        /// missing asset data or no match, falls through to true.
        /// </summary>
        private bool CheckNeedPass()
        {
            if (cbeToAcctType.Text == "股票")
            {
                Jallazo.Common.MetaData.AppAssetData stockAsset = presenter.GetToraAppAssetData();

                if (stockAsset != null && stockAsset.BankAccountList != null)
                {
                    Jallazo.Common.MetaData.BankAccount srcBankAccount = GetBankAccount(cbeInBankId.Text);

                    // Matching is by BankAccountId only. The null check on srcBankAccount sits
                    // inside the predicate, so an unknown bank name gives no match rather than an
                    // exception.
                    Jallazo.Common.MetaData.BankAccount bankAccount = stockAsset.BankAccountList
                   .Where(s => srcBankAccount != null && s.BankAccountId == srcBankAccount.BankAccountId).FirstOrDefault();

                    if (bankAccount != null)
                    {
                        return bankAccount.NeedTransferPassword;
                    }
                }
            }

            return true;
        }

        public void UpdateDeposite(List<AppDepositeData> data)
        {
        }

        public void UpdateDepositeData(List<AppDepositeData> data)
        {
        }

        public void UpdateDepositeData(AppDepositeData data)
        {
        }

        /// <summary>
        /// Stores the bank accounts for the CtpEmtpyTrade side. DespiteProceeByTransferSuccess and
        /// the rollback path later look banks up by BankAccountId in futureBankAccountList.
        /// </summary>
        public void UpdateBankInfo(List<BankAccount> bankAccounts)
        {
            // The list is replaced, not merged, so a later call with an empty list leaves nothing
            // to match. That blocks any transfer that needs a CtpEmtpyTrade bank.
            futureBankAccountList.Clear();
            futureBankAccountList.AddRange(bankAccounts);

            // The combo boxes are controls, so they are filled through BeginInvoke on the UI
            // thread.
            this.BeginInvoke((EventHandler)delegate
                 {
                     // When CtpEmtpyTrade is the destination, the banks fill the in-bank combo;
                     // when it is the source, they fill the out-bank combo. For any other
                     // CurrentDepositeType, no combo is touched, but futureBankAccountList is
                     // still replaced.
                     switch (CurrentDepositeType)
                     {
                         case DepositeAcrossEnum.ToraTradeToCtpEmtpyTrade:
                             CreateCbeBankItems(this.cbeInBankId, bankAccounts);
                             break;
                         case DepositeAcrossEnum.CtpEmtpyTradeToToraTrade:
                             CreateCbeBankItems(this.cbeOutBankId, bankAccounts);
                             break;
                         case DepositeAcrossEnum.CreditTradeToCtpEmtpyTrade:
                             CreateCbeBankItems(this.cbeInBankId, bankAccounts);
                             break;
                         case DepositeAcrossEnum.CtpEmtpyTradeToCreditTrade:
                             CreateCbeBankItems(this.cbeOutBankId, bankAccounts);
                             break;
                         case DepositeAcrossEnum.OPTTradeToCtpEmtpyTrade:
                             CreateCbeBankItems(this.cbeInBankId, bankAccounts);
                             break;
                         case DepositeAcrossEnum.CtpEmtpyTradeToOptionTrade:
                             CreateCbeBankItems(this.cbeOutBankId, bankAccounts);
                             break;
                     }
                 });
        }

        public void UpdateBankBalance(List<BankAccount> bankAccounts)
        {

        }

        public void UpdateToraAsset(Jallazo.Common.MetaData.AppAssetData appAssetData)
        {
        }

        public void UpdateAppZJDeposite(AppZJDepositeData appZJDepositeData)
        {

        }

        /// <summary>
        /// Lets the user try again after a failure: the request button is re-enabled on the UI
        /// thread and _timer is stopped when it exists. DespiteProcess and CrossDataList are left
        /// unchanged here.
        /// </summary>
        public void ShowError(string errorMessage)
        {

            this.BeginInvoke((EventHandler)delegate
                {
                    btnReqDeposite.Enabled = true;
                });

            if (_timer != null)
            {
                _timer.Stop();
            }
        }

        public void UpdateMvpCtpAsset(AppAssetData appAssetData)
        {

        }

        public void UpdateCreditAsset(Jallazo.Common.MetaData.AppCreditTradingAccountData appAssetData)
        {

        }

        public void TransferSuccess(string mes)
        {

        }

        /// <summary>
        /// Starts the second step after the source account reported success. It picks the
        /// destination by CurrentDepositeType and sends that side's bank request for transferMny.
        /// </summary>
        public void DespiteProceeByTransferSuccess(double transferMny)
        {
            // The state becomes "1" before any check. So if the bank or asset lookups below fail,
            // no request is sent, but the destination callback will still be treated as the second
            // step.
            DespiteProcess = "1";

            // The bank is resolved from the in-bank combo text. If it is not found, the method
            // returns with the state left at "1".
            Jallazo.Common.MetaData.BankAccount bankAccount = GetOutBankAccount(cbeInBankId.Text);

            if (bankAccount == null)
            {
                return;
            }

            // Destinations fall into four groups: credit, Tora, CtpEmtpyTrade and option. Credit
            // and Tora requests send an empty password, while CtpEmtpyTrade and option requests
            // send the contents of teToPass and teToBankPass.
            switch (CurrentDepositeType)
            {
                case DepositeAcrossEnum.ToraTradeToCredTrade:
                case DepositeAcrossEnum.CtpEmtpyTradeToCreditTrade:
                case DepositeAcrossEnum.OPTTradeToCreditTrade:
                    {
                        Jallazo.Common.MetaData.AppCreditTradingAccountData appAssetData = presenter.GetCreditAppAssetDataByAccountId(this.cbeToAcctType.Text);

                        if (appAssetData != null && appAssetData.BankAccountList != null)
                        {
                            // The destination account's own bank list is only checked to confirm
                            // the bank is linked to it. The request itself is still sent with
                            // bankAccount from the form.
                            Jallazo.Common.MetaData.BankAccount scrBankAccount = appAssetData.BankAccountList.Where(s => s.BankAccountId == bankAccount.BankAccountId).FirstOrDefault();
                            // The node number is taken from the CbeInNode text by stripping the
                            // suffix "号节点". For example, text ending in "号节点" with "3" before it
                            // gives "3".
                            var svrStr = CbeInNode.Text.Replace("号节点", "");
                            if (scrBankAccount != null)
                            {
                                // The account ID comes from the creditAsset field, not from the
                                // appAssetData looked up above. Only the DepartmentID is taken
                                // from that lookup.
                                presenter.CreditReqBankToStock(bankAccount, "", creditAsset.AccountID, transferMny, appAssetData.DepartmentID, svrStr);
                            }
                        }

                    }
                    break;
                case DepositeAcrossEnum.CreditTradeToToraTrade:
                case DepositeAcrossEnum.CtpEmtpyTradeToToraTrade:
                case DepositeAcrossEnum.OPTTradeToToraTrade:
                    {
                        Jallazo.Common.MetaData.AppAssetData appAssetData = presenter.GetToraAppAssetDataByAccountId(this.cbeToAcctType.Text);

                        if (appAssetData != null && appAssetData.BankAccountList != null)
                        {
                            Jallazo.Common.MetaData.BankAccount scrBankAccount = appAssetData.BankAccountList.Where(s => s.BankAccountId == bankAccount.BankAccountId).FirstOrDefault();
                            var svrStr = CbeInNode.Text.Replace("号节点", "");

                            if (scrBankAccount != null)
                            {
                                // As in the credit case, the account ID comes from the stockAsset
                                // field, and the bank passed is the one chosen on the form.
                                presenter.ToraReqBankToStock(bankAccount, "", stockAsset.AccountId, transferMny, svrStr);
                            }
                        }

                    }
                    break;
                case DepositeAcrossEnum.ToraTradeToCtpEmtpyTrade:
                case DepositeAcrossEnum.CreditTradeToCtpEmtpyTrade:
                case DepositeAcrossEnum.OPTTradeToCtpEmtpyTrade:
                    {
                        // For a CtpEmtpyTrade destination, banks are matched in
                        // futureBankAccountList, which UpdateBankInfo fills. The matched entry is
                        // sent, not the form's own object.
                        Jallazo.Common.MetaData.AppAssetData appAssetData = presenter.GetCTPAppAssetData();
                        if (appAssetData != null && futureBankAccountList.Count > 0)
                        {
                            // An empty futureBankAccountList skips the request, leaving the state
                            // at "1".
                            Jallazo.Common.MetaData.BankAccount destBankAccount = futureBankAccountList.Where(s => s.BankAccountId == bankAccount.BankAccountId).FirstOrDefault();

                            if (destBankAccount != null)
                            {
                                presenter.CtpReqFromBankToFutureByFuture(destBankAccount, teToPass.Text, teToBankPass.Text, appAssetData.BrokerId,
                                    appAssetData.AccountId, transferMny);
                            }
                        }

                    }
                    break;
                case DepositeAcrossEnum.CtpEmtpyTradeToOptionTrade:
                case DepositeAcrossEnum.ToraTradeToOptionTrade:
                case DepositeAcrossEnum.CreditTradeToOptionTrade:
                    {
                        Jallazo.Common.MetaData.AppOptionTradingAccountData appAssetData = presenter.GetOptionAppAssetDataByAccountId(this.cbeToAcctType.Text);

                        if (appAssetData != null && appAssetData.BankAccountList != null)
                        {
                            Jallazo.Common.MetaData.BankAccount scrBankAccount = appAssetData.BankAccountList.Where(s => s.BankAccountId == bankAccount.BankAccountId).FirstOrDefault();
                            var svrStr = CbeInNode.Text.Replace("号节点", "");
                            if (scrBankAccount != null)
                            {
                                // The option request is the only one that sends both password
                                // boxes together with the DepartmentID and the node number.
                                presenter.OptionReqBankToStock(bankAccount, teToPass.Text, teToBankPass.Text, appAssetData.AccountID, transferMny, appAssetData.DepartmentID, svrStr);
                            }
                        }
                    }
                    break;
                // Any other transfer type gets a message box and no request. DespiteProcess stays
                // at "1".
                default:
                    MessageBox.Show("暂不支持该品种转账");
                    break;
            }
        }

        public void TransferSuccess()
        {

        }


        /// <summary>
        /// Handles a reply from the Tora account and routes it by two things: whether Tora is the
        /// source or the destination of CurrentDepositeType, and the DespiteProcess state ("0"
        /// first step, "1" second step, "2" rollback).
        /// </summary>
        public void UpdateToraDeposite(AppDepositeData data)
        {
            // Each reply gets an ApplySerial. Later callbacks find their record with
            // GenSameDepositeDataByApplySerialId, so a reply without one could not be matched
            // again.
            if (string.IsNullOrEmpty(data.ApplySerial))
            {
                data.ApplySerial = Jallazo.Common.MetaData.AppDepositeCrossData.GetNexApplySerialId().ToString();
            }

            // First step with Tora as the source. The reply goes into the first constructor slot,
            // which holds Tora data, and is added to the grid list whether or not it succeeded.
            if ((CurrentDepositeType == DepositeAcrossEnum.ToraTradeToCredTrade || CurrentDepositeType == DepositeAcrossEnum.ToraTradeToCtpEmtpyTrade || CurrentDepositeType == DepositeAcrossEnum.ToraTradeToOptionTrade)
                && DespiteProcess == "0")
            {
                if (data.TransSuccess)
                {
                    Jallazo.Common.MetaData.AppDepositeCrossData crossData = new AppDepositeCrossData(data, null, null, null, CurrentDepositeType);

                    CrossDataList.Add(crossData);
                    this.CurrentDespoiteData = data;

                    // Only a successful first step goes on to the destination request. That call
                    // sets the state to "1", so the destination's callback takes its second-step
                    // branch.
                    DespiteProceeByTransferSuccess(data.TransferAmount);
                }
                else
                {
                    Jallazo.Common.MetaData.AppDepositeCrossData crossData = new AppDepositeCrossData(data, null, null, null, CurrentDepositeType);

                    CrossDataList.Add(crossData);
                    this.CurrentDespoiteData = data;

                    // A failed first step ends the transfer at once. No destination request is
                    // sent.
                    DespiteProcess = "-1";
                }
            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.CreditTradeToToraTrade || CurrentDepositeType == DepositeAcrossEnum.CtpEmtpyTradeToToraTrade || CurrentDepositeType == DepositeAcrossEnum.OPTTradeToToraTrade)
                && DespiteProcess == "1")
            {
                // The state is set to "-1" as soon as a second-step reply arrives, whether it
                // succeeded or not. This closes the transfer before the record is updated.
                DespiteProcess = "-1";

                Jallazo.Common.MetaData.AppDepositeCrossData data1 = null;
                // For an option source, the record is looked up by CurrentOptDespoiteData's
                // serial; for other sources, by CurrentDespoiteData's serial. If that data is
                // null, nothing is attached.
                if (CurrentDepositeType == DepositeAcrossEnum.OPTTradeToToraTrade)
                {
                    if (CurrentOptDespoiteData != null)
                    {
                        data1 = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(CurrentOptDespoiteData.ApplySerial) == true);
                    }

                }
                else
                {
                    if (CurrentDespoiteData != null)
                    {
                        data1 = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(CurrentDespoiteData.ApplySerial) == true);
                    }

                }
                if (data1 != null)
                {
                    // Stores the destination's reply on the record that the first step created.
                    // Both halves of a transfer then show on one grid row.
                    data1.SetInDespoiteData(data);
                    if (data.TransSuccess)
                    {
                        DespiteProcess = "-1";
                    }
                }
            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.CreditTradeToToraTrade || CurrentDepositeType == DepositeAcrossEnum.CtpEmtpyTradeToToraTrade || CurrentDepositeType == DepositeAcrossEnum.OPTTradeToToraTrade)
                && DespiteProcess == "2")
            {
                // Rollback reply while Tora is the destination. The reply is stored as the
                // rollback on the matching record.
                Jallazo.Common.MetaData.AppDepositeCrossData data1 = null;

                if (CurrentDepositeType == DepositeAcrossEnum.OPTTradeToToraTrade)
                {
                    data1 = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(CurrentOptDespoiteData.ApplySerial) == true);
                }
                else
                {
                    data1 = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(CurrentDespoiteData.ApplySerial) == true);
                }

                if (data1 != null)
                {
                    data1.SetRoolBackDespoiteData(data);
                }
                // Whether or not a record matched, a rollback reply always ends the transfer.
                DespiteProcess = "-1";
            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.ToraTradeToCredTrade || CurrentDepositeType == DepositeAcrossEnum.ToraTradeToCtpEmtpyTrade || CurrentDepositeType == DepositeAcrossEnum.ToraTradeToOptionTrade)
                && DespiteProcess == "2")
            {
                // Rollback reply while Tora is the source. The record is found by the ApplySerial
                // of CurrentDespoiteData, which is read here without a null check.
                Jallazo.Common.MetaData.AppDepositeCrossData data1 = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(CurrentDespoiteData.ApplySerial) == true);

                if (data1 != null)
                {
                    data1.SetRoolBackDespoiteData(data);
                }

                DespiteProcess = "-1";
            }

            // Every reply refreshes the grid, even when no branch matched the current type and
            // state.
            ResteDatetingSource();
        }

        /// <summary>
        /// Does the same job as UpdateToraDeposite for replies from the credit account. Credit data
        /// goes into the second constructor slot of AppDepositeCrossData.
        /// </summary>
        public void UpdateCreditDeposite(AppDepositeData data)
        {

            if (string.IsNullOrEmpty(data.ApplySerial))
            {
                data.ApplySerial = Jallazo.Common.MetaData.AppDepositeCrossData.GetNexApplySerialId().ToString();
            }

            // Second step with credit as the destination. The state is closed to "-1" first, then
            // the reply is attached to the record from the first step.
            if ((CurrentDepositeType == DepositeAcrossEnum.ToraTradeToCredTrade || CurrentDepositeType == DepositeAcrossEnum.CtpEmtpyTradeToCreditTrade || CurrentDepositeType == DepositeAcrossEnum.OPTTradeToCreditTrade)
                && DespiteProcess == "1")
            {
                DespiteProcess = "-1";

                Jallazo.Common.MetaData.AppDepositeCrossData data1 = null;
                // Only OPTTradeToCreditTrade looks the record up through CurrentOptDespoiteData.
                // The other credit-destination types use CurrentDespoiteData.
                if (CurrentDepositeType == DepositeAcrossEnum.OPTTradeToCreditTrade)
                {
                    if (CurrentOptDespoiteData != null)
                    {
                        data1 = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(CurrentOptDespoiteData.ApplySerial) == true);
                    }

                }
                else
                {
                    if (CurrentDespoiteData != null)
                    {
                        data1 = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(CurrentDespoiteData.ApplySerial) == true);
                    }

                }
                if (data1 != null)
                {
                    data1.SetInDespoiteData(data);
                    if (data.TransSuccess)
                    {
                        DespiteProcess = "-1";
                    }
                }
            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.CreditTradeToToraTrade || CurrentDepositeType == DepositeAcrossEnum.CreditTradeToCtpEmtpyTrade || CurrentDepositeType == DepositeAcrossEnum.CreditTradeToOptionTrade)
                && DespiteProcess == "0")
            {
                // First step with credit as the source. On success it goes on to the destination
                // request, which sets "1"; on failure the transfer ends at "-1".
                if (data.TransSuccess)
                {
                    Jallazo.Common.MetaData.AppDepositeCrossData crossData = new AppDepositeCrossData(null, data, null, null, CurrentDepositeType);

                    CrossDataList.Add(crossData);
                    this.CurrentDespoiteData = data;

                    DespiteProceeByTransferSuccess(data.TransferAmount);
                }
                else
                {
                    Jallazo.Common.MetaData.AppDepositeCrossData crossData = new AppDepositeCrossData(null, data, null, null, CurrentDepositeType);

                    CrossDataList.Add(crossData);
                    this.CurrentDespoiteData = data;

                    DespiteProcess = "-1";
                }
            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.CreditTradeToToraTrade || CurrentDepositeType == DepositeAcrossEnum.CreditTradeToCtpEmtpyTrade || CurrentDepositeType == DepositeAcrossEnum.CreditTradeToOptionTrade)
                && DespiteProcess == "2")
            {
                // Rollback reply for a credit source. It is matched through CurrentDespoiteData,
                // which the first step set.
                Jallazo.Common.MetaData.AppDepositeCrossData data1 = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(CurrentDespoiteData.ApplySerial) == true);

                if (data1 != null)
                {
                    data1.SetRoolBackDespoiteData(data);
                }

                DespiteProcess = "-1";
            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.ToraTradeToCredTrade || CurrentDepositeType == DepositeAcrossEnum.CtpEmtpyTradeToCreditTrade || CurrentDepositeType == DepositeAcrossEnum.OPTTradeToCreditTrade)
                && DespiteProcess == "2")
            {
                // Rollback reply while credit is the destination. Here both current-data fields
                // are null-checked before the lookup.
                Jallazo.Common.MetaData.AppDepositeCrossData data1 = null;

                if (CurrentDepositeType == DepositeAcrossEnum.OPTTradeToCreditTrade)
                {
                    if (CurrentOptDespoiteData != null)
                        data1 = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(CurrentOptDespoiteData.ApplySerial) == true);
                }
                else
                {
                    if (CurrentDespoiteData != null)
                        data1 = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(CurrentDespoiteData.ApplySerial) == true);
                }

                if (data1 != null)
                {
                    data1.SetRoolBackDespoiteData(data);
                }

                DespiteProcess = "-1";
            }

            ResteDatetingSource();
        }

        /// <summary>
        /// Rebinds CrossDataList to the grid and restores the last remembered focused row.
        /// </summary>
        public void ResteDatetingSource()
        {
            // BeginInvoke needs a window handle, so replies that arrive before the form's handle
            // exists do not refresh the grid.
            if (this.IsHandleCreated)
            {
                this.BeginInvoke((EventHandler)delegate
                    {
                        rspMsgDataBindingSource.DataSource = CrossDataList;
                        // Passing false refreshes values only, not the column layout, so records
                        // added or changed in CrossDataList appear.
                        rspMsgDataBindingSource.ResetBindings(false);

                        // Rebinding can move the focus, so it is reset to the row the user last
                        // chose.
                        gridViewDepositeMsg.FocusedRowHandle = livingOrderFocusRowIndex;
                    });
            }
        }

        /// <summary>
        /// Remembers the focused row so that ResteDatetingSource can restore it.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Only handles above zero are stored. Focusing the first data row (handle 0) or a
            // negative handle keeps the previous value.
            if (e.FocusedRowHandle > 0)
            {
                livingOrderFocusRowIndex = e.FocusedRowHandle;
            }
        }

        /// <summary>
        /// Grid button that undoes a record's first step. It sends the amount back into the source
        /// account given by the clicked record's DepositeType.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The clicked record is only acted on if it exists and its CanRoolBackDespite check
            // passes.
            AppDepositeCrossData crossData = XtraGridHelper.GetSelectedData<AppDepositeCrossData>(gridViewDepositeMsg, rspMsgDataBindingSource);

            if (crossData != null && crossData.CanRoolBackDespite())
            {
                // The branches follow the record's source account: Tora, credit, CtpEmtpyTrade or
                // option. Each takes the amount from that source's part of the record.
                if (crossData.DepositeType == DepositeAcrossEnum.ToraTradeToCredTrade || crossData.DepositeType == DepositeAcrossEnum.ToraTradeToCtpEmtpyTrade || crossData.DepositeType == DepositeAcrossEnum.ToraTradeToOptionTrade)
                {
                    // In every branch the bank comes from the out-bank combo and must also be
                    // listed for the source account named by cbeFromAcctType. Otherwise nothing is
                    // sent.
                    Jallazo.Common.MetaData.BankAccount scrBankAccount = GetBankAccount(cbeOutBankId.Text);

                    if (scrBankAccount == null)
                    {
                        return;
                    }

                    Jallazo.Common.MetaData.AppAssetData appAssetData = presenter.GetToraAppAssetDataByAccountId(cbeFromAcctType.Text);

                    if (appAssetData != null && appAssetData.BankAccountList != null)
                    {
                        Jallazo.Common.MetaData.BankAccount bankAccount = appAssetData.BankAccountList.Where(s => s.BankAccountId == scrBankAccount.BankAccountId).FirstOrDefault();

                        if (bankAccount != null)
                        {
                            // The state is set to "2" before the request, so the reply lands in
                            // the rollback branch of the source's callback rather than the
                            // first-step branch.
                            DespiteProcess = "2";
                            presenter.ToraReqBankToStock(bankAccount, teFromPass.Text, stockAsset.AccountId, crossData.ToraDepData.TransferAmount, null);
                        }
                    }


                }
                else if (crossData.DepositeType == DepositeAcrossEnum.CreditTradeToToraTrade || crossData.DepositeType == DepositeAcrossEnum.CreditTradeToCtpEmtpyTrade || crossData.DepositeType == DepositeAcrossEnum.CreditTradeToOptionTrade)
                {
                    Jallazo.Common.MetaData.BankAccount scrBankAccount = GetBankAccount(cbeOutBankId.Text);

                    if (scrBankAccount == null)
                    {
                        return;
                    }

                    Jallazo.Common.MetaData.AppCreditTradingAccountData appAssetData = presenter.GetCreditAppAssetDataByAccountId(cbeFromAcctType.Text);

                    if (appAssetData != null && appAssetData.BankAccountList != null)
                    {
                        Jallazo.Common.MetaData.BankAccount ctpBankAccount = appAssetData.BankAccountList.Where(s => s.BankAccountId == scrBankAccount.BankAccountId).FirstOrDefault();

                        if (ctpBankAccount != null)
                        {
                            // The credit rollback sends creditAsset.AccountID and the looked-up
                            // DepartmentID. It passes null as the node string, so no node is
                            // chosen.
                            DespiteProcess = "2";
                            presenter.CreditReqBankToStock(ctpBankAccount, teFromPass.Text, creditAsset.AccountID, crossData.CreditDepData.TransferAmount, appAssetData.DepartmentID, null);
                        }
                    }
                }
                else if (crossData.DepositeType == DepositeAcrossEnum.CtpEmtpyTradeToToraTrade || crossData.DepositeType == DepositeAcrossEnum.CtpEmtpyTradeToCreditTrade || crossData.DepositeType == DepositeAcrossEnum.CtpEmtpyTradeToOptionTrade)
                {
                    Jallazo.Common.MetaData.BankAccount scrBankAccount = GetBankAccount(cbeOutBankId.Text);

                    if (scrBankAccount == null)
                    {
                        return;
                    }

                    // For a CtpEmtpyTrade source, the bank must be in futureBankAccountList. The
                    // broker and account IDs come from the CTP asset data.
                    Jallazo.Common.MetaData.AppAssetData toAppZjData = presenter.GetCTPAppAssetData();

                    if (toAppZjData != null && futureBankAccountList.Count > 0)
                    {

                        Jallazo.Common.MetaData.BankAccount destBankAccount = futureBankAccountList.Where(s => s.BankAccountId == scrBankAccount.BankAccountId).FirstOrDefault();

                        if (destBankAccount != null)
                        {
                            // The CtpEmtpyTrade rollback sends teFromPass and an empty bank
                            // password, and takes its amount from CtpDepData.
                            DespiteProcess = "2";
                            presenter.CtpReqFromBankToFutureByFuture(destBankAccount, teFromPass.Text, "", toAppZjData.BrokerId,
                               toAppZjData.AccountId, crossData.CtpDepData.TransferAmount);
                        }
                    }
                }
                else if (crossData.DepositeType == DepositeAcrossEnum.OPTTradeToCtpEmtpyTrade || crossData.DepositeType == DepositeAcrossEnum.OPTTradeToToraTrade ||
                    crossData.DepositeType == DepositeAcrossEnum.OPTTradeToCreditTrade)
                {
                    // Option rollback. Unlike the other branches, its amount comes from
                    // OptionDepData.Amount rather than TransferAmount.
                    Jallazo.Common.MetaData.BankAccount scrBankAccount = GetBankAccount(cbeOutBankId.Text);

                    if (scrBankAccount == null)
                    {
                        return;
                    }

                    Jallazo.Common.MetaData.AppOptionTradingAccountData appAssetData = presenter.GetOptionAppAssetDataByAccountId(cbeFromAcctType.Text);

                    if (appAssetData != null && appAssetData.BankAccountList != null)
                    {
                        Jallazo.Common.MetaData.BankAccount optBankAccount = appAssetData.BankAccountList.Where(s => s.BankAccountId == scrBankAccount.BankAccountId).FirstOrDefault();

                        if (optBankAccount != null)
                        {
                            DespiteProcess = "2";
                            presenter.OptionReqBankToStock(optBankAccount, teFromPass.Text, "", appAssetData.AccountID, crossData.OptionDepData.Amount, appAssetData.DepartmentID, null);
                        }
                    }
                }


            }
        }
        /// <summary>
        /// Does the same job as UpdateToraDeposite for CtpEmtpyTrade replies. That data goes into
        /// the third constructor slot of AppDepositeCrossData.
        /// </summary>
        public void UpdateCtpDeposite(AppDepositeData data)
        {
            if (string.IsNullOrEmpty(data.ApplySerial))
            {
                data.ApplySerial = Jallazo.Common.MetaData.AppDepositeCrossData.GetNexApplySerialId().ToString();
            }

            // First step with CtpEmtpyTrade as the source. The record is added and
            // CurrentDespoiteData is set so later steps can find it by ApplySerial.
            if ((CurrentDepositeType == DepositeAcrossEnum.CtpEmtpyTradeToToraTrade || CurrentDepositeType == DepositeAcrossEnum.CtpEmtpyTradeToCreditTrade || CurrentDepositeType == DepositeAcrossEnum.CtpEmtpyTradeToOptionTrade)
                && DespiteProcess == "0")
            {
                if (data.TransSuccess)
                {
                    Jallazo.Common.MetaData.AppDepositeCrossData crossData = new AppDepositeCrossData(null, null, data, null, CurrentDepositeType);

                    CrossDataList.Add(crossData);
                    this.CurrentDespoiteData = data;

                    DespiteProceeByTransferSuccess(data.TransferAmount);
                }
                else
                {
                    Jallazo.Common.MetaData.AppDepositeCrossData crossData = new AppDepositeCrossData(null, null, data, null, CurrentDepositeType);

                    CrossDataList.Add(crossData);
                    this.CurrentDespoiteData = data;

                    DespiteProcess = "-1";
                }
            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.ToraTradeToCtpEmtpyTrade || CurrentDepositeType == DepositeAcrossEnum.CreditTradeToCtpEmtpyTrade || CurrentDepositeType == DepositeAcrossEnum.OPTTradeToCtpEmtpyTrade)
                && DespiteProcess == "1")
            {
                // Second step with CtpEmtpyTrade as the destination. The transfer is closed to
                // "-1", and the reply is attached to the record matched through
                // CurrentOptDespoiteData (for option sources) or CurrentDespoiteData.
                DespiteProcess = "-1";

                Jallazo.Common.MetaData.AppDepositeCrossData data1 = null;
                if (CurrentDepositeType == DepositeAcrossEnum.OPTTradeToCtpEmtpyTrade)
                {
                    if (CurrentOptDespoiteData != null)
                    {
                        data1 = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(CurrentOptDespoiteData.ApplySerial) == true);
                    }

                }
                else
                {
                    if (CurrentDespoiteData != null)
                    {
                        data1 = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(CurrentDespoiteData.ApplySerial) == true);
                    }
                }
                if (data1 != null)
                {
                    data1.SetInDespoiteData(data);
                    if (data.TransSuccess)
                    {
                        DespiteProcess = "-1";
                    }
                }
            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.CtpEmtpyTradeToToraTrade || CurrentDepositeType == DepositeAcrossEnum.CtpEmtpyTradeToCreditTrade || CurrentDepositeType == DepositeAcrossEnum.CtpEmtpyTradeToOptionTrade)
                && DespiteProcess == "2")
            {
                // Rollback reply for a CtpEmtpyTrade source, matched by the ApplySerial of
                // CurrentDespoiteData.
                Jallazo.Common.MetaData.AppDepositeCrossData data1 = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(CurrentDespoiteData.ApplySerial) == true);

                if (data1 != null)
                {
                    data1.SetRoolBackDespoiteData(data);
                }

                DespiteProcess = "-1";
            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.ToraTradeToCtpEmtpyTrade || CurrentDepositeType == DepositeAcrossEnum.CreditTradeToCtpEmtpyTrade || CurrentDepositeType == DepositeAcrossEnum.OPTTradeToCtpEmtpyTrade)
                && DespiteProcess == "2")
            {
                // Rollback reply while CtpEmtpyTrade is the destination. If the needed current
                // data is null, nothing is matched, and the state still ends at "-1".
                Jallazo.Common.MetaData.AppDepositeCrossData data1 = null;

                if (CurrentDepositeType == DepositeAcrossEnum.OPTTradeToCtpEmtpyTrade)
                {
                    if (CurrentOptDespoiteData != null)
                        data1 = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(CurrentOptDespoiteData.ApplySerial) == true);
                }
                else
                {
                    if (CurrentDespoiteData != null)
                        data1 = CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(CurrentDespoiteData.ApplySerial) == true);
                }

                if (data1 != null)
                {
                    data1.SetRoolBackDespoiteData(data);
                }
                DespiteProcess = "-1";
            }

            // The grid is refreshed after every CtpEmtpyTrade reply, whichever branch ran.
            ResteDatetingSource();
        }
    }
}
