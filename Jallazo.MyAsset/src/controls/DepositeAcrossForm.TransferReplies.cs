/*
 * Handles the replies that come back while money moves between two account kinds (Tora, Credit,
 * Ctp, Option) in two legs, and handles a manual reversal of the first leg. The string
 * DespiteProcess drives the flow. A reply seen at "0" counts as the outgoing leg. "1" means
 * DespiteProceeByTransferSuccess has requested the incoming leg. "2" means the grid button has
 * requested a reversal. At "-1" no handler branch matches. Each UpdateXxxDeposite handler picks a
 * branch from CurrentDepositeType and that state, then adds or extends an AppDepositeCrossData
 * entry in CrossDataList, matched by ApplySerial. It ends by calling ResteDatetingSource to
 * refresh the grid on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using System.Linq;

namespace Jallazo.MyAsset.controls
{
    public partial class DepositeAcrossForm : DevExpress.XtraEditors.XtraForm , IXtraDepositeCrossView<XtraDepositeCrossPresenter>
    {
        public void UpdateDepositeData(List<AppDepositeData> data) { }

        public void UpdateDepositeData(AppDepositeData data) { }

        /// <summary>
        /// Stores the accounts for the Ctp legs, then fills one bank combo. BeginInvoke queues the
        /// combo update onto the form's UI thread.
        /// </summary>
        public void UpdateBankInfo(List<BankAccount> bankAccounts)
        {
            // Clear followed by AddRange replaces the list rather than appending, so a repeated
            // reply does not duplicate accounts. DespiteProceeByTransferSuccess and the reversal
            // button later search this list by BankAccountId.
            futureBankAccountList.Clear();
            futureBankAccountList.AddRange(bankAccounts);

            BeginInvoke(new EventHandler(delegate
            {
                // When Ctp is the destination (the *ToCtp cases), the list fills the incoming-bank
                // combo; when Ctp is the source, it fills the outgoing-bank combo. Any other type
                // leaves both combos untouched.
                switch (CurrentDepositeType)
                {
                    case DepositeAcrossEnum.ToraToCtp:
                        this.CreateCbeBankItems(this.cbeInBankId, bankAccounts);
                        break;
                    case DepositeAcrossEnum.CtpToTora:
                        this.CreateCbeBankItems(this.cbeOutBankId, bankAccounts);
                        break;
                    case DepositeAcrossEnum.CreditToCtp:
                        this.CreateCbeBankItems(this.cbeInBankId, bankAccounts);
                        break;
                    case DepositeAcrossEnum.CtpToCredit:
                        this.CreateCbeBankItems(this.cbeOutBankId, bankAccounts);
                        break;
                    case DepositeAcrossEnum.OptionToCtp:
                        this.CreateCbeBankItems(this.cbeInBankId, bankAccounts);
                        break;
                    case DepositeAcrossEnum.CtpToOption:
                        this.CreateCbeBankItems(this.cbeOutBankId, bankAccounts);
                        break;
                }
            }));

        }

        public void UpdateBankBalance(List<BankAccount> bankAccounts) { }

        public void UpdateToraAsset(AppAssetData appAssetData) { }

        public void UpdateAppZJDeposite(AppZJDepositeData appZJDepositeData) { }


        /// <summary>
        /// Re-enables the request button on the UI thread and stops _timer if it exists.
        /// </summary>
        public void ShowError(string errorMessage)
        {
            BeginInvoke(new EventHandler(delegate
            {
                this.btnReqDeposite.Enabled = true;
            }));
            _timer?.Stop();
        }

        public void UpdateMvpCtpAsset(AppAssetData appAssetData) { }
        public void UpdateCreditAsset(AppCreditTradingAccountData appAssetData) { }
        public void TransferSuccess(string mes)
        {

        }
        /// <summary>
        /// Starts the second leg after the first leg succeeds, sending transferMny to the
        /// destination kind chosen by CurrentDepositeType. DespiteProcess is set to "1" before
        /// anything else, so the destination handler reads its reply as the incoming leg. The state
        /// stays "1" even when a guard below returns without sending a request.
        /// </summary>
        public void DespiteProceeByTransferSuccess(Double transferMny)
        {
            DespiteProcess = "1";

            // The bank account is resolved from the text of the incoming-bank combo. If it does
            // not match, nothing is sent.
            var outBankAccount = GetOutBankAccount(this.cbeInBankId.Text);
            if (outBankAccount == null) return;

            switch (CurrentDepositeType)
            {
                case DepositeAcrossEnum.ToraToCredit:
                case DepositeAcrossEnum.CtpToCredit:
                case DepositeAcrossEnum.OptionToCredit:
                    // The destination credit record is looked up by the text of cbeToAcctType. The
                    // request goes out only if that record's bank list has an entry with the same
                    // BankAccountId, but the request itself carries outBankAccount.
                    var dbData = presenter.GetCreditAppAssetDataByAccountId(this.cbeToAcctType.Text);
                    if (dbData == null || dbData.BankAccountList == null) return;

                    var bankAccount = dbData.BankAccountList.Where(s => s.BankAccountId == outBankAccount.BankAccountId).FirstOrDefault();
                    // Strips the suffix from the node combo text, so "3号节点" becomes "3", which is
                    // passed as the node argument.
                    var nodeCount = CbeInNode.Text.Replace("号节点", "");

                    if (bankAccount != null)
                    {
                        presenter.CreditReqBankToStock(outBankAccount, "", creditAsset.AccountID, transferMny, dbData.DepartmentID, nodeCount);
                    }
                    break;
                case DepositeAcrossEnum.CreditToTora:
                case DepositeAcrossEnum.CtpToTora:
                case DepositeAcrossEnum.OptionToTora:
                    // Same check against the Tora record chosen in cbeToAcctType. The request uses
                    // stockAsset.AccountId rather than an id from the looked-up record.
                    var assetData = presenter.GetToraAppAssetDataByAccountId(this.cbeToAcctType.Text);
                    if (assetData == null || assetData.BankAccountList == null) return;

                    var bankAccount1 =
                        assetData.BankAccountList.Where(s => s.BankAccountId == outBankAccount.BankAccountId).FirstOrDefault();
                    var nodeCount1 = CbeInNode.Text.Replace("号节点", "");

                    if (bankAccount1 != null)
                    {
                        presenter.ToraReqBankToStock(outBankAccount, "", stockAsset.AccountId, transferMny, nodeCount1);
                    }
                    break;
                case DepositeAcrossEnum.ToraToCtp:
                case DepositeAcrossEnum.CreditToCtp:
                case DepositeAcrossEnum.OptionToCtp:
                    // Ctp has a single asset record, and its bank accounts come from
                    // futureBankAccountList. If that list is empty, the method returns before any
                    // request, so UpdateBankInfo must have run first.
                    var mvpCtpAsset = presenter.GetCTPAppAssetData();
                    if (mvpCtpAsset == null || futureBankAccountList.Count <= 0) return;
                    var futurebankAccount = futureBankAccountList.Where(s => s.BankAccountId == outBankAccount.BankAccountId).FirstOrDefault();
                    if (futurebankAccount != null)
                    {
                        // Unlike the other legs, this request sends the matched entry from
                        // futureBankAccountList together with both password fields and the broker
                        // id.
                        presenter.CtpReqFromBankToFutureByFuture(futurebankAccount, this.teToPass.Text, this.teToBankPass.Text, mvpCtpAsset.BrokerId, mvpCtpAsset.AccountId, transferMny);
                    }
                    break;
                case DepositeAcrossEnum.CtpToOption:
                case DepositeAcrossEnum.ToraToOption:
                case DepositeAcrossEnum.CreditToOption:
                    // For an Option destination, both the account id and the department come from
                    // the looked-up option record.
                    var optionAcct = presenter.GetOptionAppAssetDataByAccountId(this.cbeToAcctType.Text);
                    if (optionAcct == null || optionAcct.BankAccountList == null) return;

                    var bankAccount3 =
                        optionAcct.BankAccountList.Where(s => s.BankAccountId == outBankAccount.BankAccountId).FirstOrDefault();
                    var nodeCount3 = CbeInNode.Text.Replace("号节点", "");

                    if (bankAccount3 != null)
                    {
                        presenter.OptionReqBankToStock(outBankAccount, this.teToPass.Text, this.teToBankPass.Text, optionAcct.AccountID, transferMny, optionAcct.DepartmentID, nodeCount3);
                    }

                    break;
                // Any type not listed above shows a message box and sends nothing, leaving
                // DespiteProcess at "1".
                default:
                    System.Windows.Forms.MessageBox.Show("暂不支持该品种转账");
                    break;
            }

            


        }

        public void TransferSuccess() { }

        /// <summary>
        /// Handles a reply for the Tora account in one of four branches. With Tora as the source at
        /// "0", it records the first leg. With Tora as the destination at "1", it attaches the
        /// incoming leg. With Tora as the destination at "2", or as the source at "2", it attaches
        /// a reversal.
        /// </summary>
        public void UpdateToraDeposite(AppDepositeData data)
        {
            // A reply without a serial gets the next generated one, so the cross record and later
            // lookups by serial always have a key.
            if (string.IsNullOrEmpty(data.ApplySerial))
            {
                data.ApplySerial = AppDepositeCrossData.GetNexApplySerialId().ToString();
            }

            // Example: for ToraToCtp with 1000, a successful reply here at "0" creates the record
            // and calls DespiteProceeByTransferSuccess(1000). That call sets "1" and sends the Ctp
            // request, and UpdateCtpDeposite then attaches the Ctp reply to the same record.
            if ((CurrentDepositeType == DepositeAcrossEnum.ToraToCredit
                 || CurrentDepositeType == DepositeAcrossEnum.ToraToCtp
                 || CurrentDepositeType == DepositeAcrossEnum.ToraToOption)
                && DespiteProcess == "0")
            {
                // A successful outgoing leg becomes a new cross record with only the first slot
                // filled. It is kept as CurrentDespoiteData, and the incoming leg is requested at
                // once with the same amount.
                if (data.TransSuccess)
                {
                    var crossData = new AppDepositeCrossData(data, null, null, null,CurrentDepositeType);
                    this.CrossDataList.Add(crossData);

                    this.CurrentDespoiteData = data;
                    this.DespiteProceeByTransferSuccess(data.TransferAmount);
                }
                else
                {
                    // A failed outgoing leg is still recorded so the grid shows it, but the flow
                    // ends at "-1" with no incoming request.
                    var crossData = new AppDepositeCrossData(data, null, null, null,CurrentDepositeType);
                    this.CrossDataList.Add(crossData);
                    this.CurrentDespoiteData = data;
                    this.DespiteProcess = "-1";
                }
            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.CreditToTora
                      || CurrentDepositeType == DepositeAcrossEnum.CtpToTora
                      || CurrentDepositeType == DepositeAcrossEnum.OptionToTora)
                     && DespiteProcess == "1")
            {
                // The state closes immediately, so a second reply for this leg falls through every
                // branch and only refreshes the grid.
                DespiteProcess = "-1";
                AppDepositeCrossData resData = null;

                // For an Option source, the record is found by the serial of
                // CurrentOptDespoiteData; otherwise by that of CurrentDespoiteData. If the chosen
                // field is null, resData stays null and the reply is not stored.
                if (CurrentDepositeType == DepositeAcrossEnum.OptionToTora)
                {
                    if (CurrentOptDespoiteData != null)
                    {
                        resData =
                            this.CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(this.CurrentOptDespoiteData.ApplySerial));
                    }
                }
                else
                {
                    if (this.CurrentDespoiteData != null)
                    {
                        resData =
                            this.CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(this.CurrentDespoiteData.ApplySerial));
                    }
                }

                if (resData != null)
                {
                    // Fills the incoming slot of the matched record whether the leg succeeded or
                    // failed.
                    resData.SetInDespoiteData(data);
                    if (data.TransSuccess)
                    {
                        this.DespiteProcess = "-1";
                    }
                }

            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.CreditToTora
                      || CurrentDepositeType == DepositeAcrossEnum.CtpToTora
                      || CurrentDepositeType == DepositeAcrossEnum.OptionToTora)
                     && DespiteProcess == "2")
            {
                // A reply on the destination side at "2" is stored as the record's reversal data.
                // The state ends at "-1" whether or not a record matched.
                AppDepositeCrossData resData = null;
                if (CurrentDepositeType == DepositeAcrossEnum.OptionToTora)
                {
                    resData = this.CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(this.CurrentOptDespoiteData.ApplySerial));
                }
                else
                {
                    resData = this.CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(this.CurrentDespoiteData.ApplySerial));
                }
                
                if (resData != null)
                {
                    resData.SetRoolBackDespoiteData(data);
                }
                this.DespiteProcess = "-1";
            }
            else if ( (CurrentDepositeType == DepositeAcrossEnum.ToraToCredit || CurrentDepositeType == DepositeAcrossEnum.ToraToCtp || CurrentDepositeType == DepositeAcrossEnum.ToraToOption ) && DespiteProcess == "2")
            {
                // Reversal with Tora as the source: the reply to the grid button's request lands
                // here and is attached to the record found through the serial of
                // CurrentDespoiteData.
                var resData = this.CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(this.CurrentDespoiteData.ApplySerial));
                if (resData != null)
                {
                    resData.SetRoolBackDespoiteData(data);
                }

                this.DespiteProcess = "-1";
            }

            // Every reply ends with a grid refresh, whether or not it matched a branch.
            this.ResteDatetingSource();

        }

        /// <summary>
        /// Runs the same state machine for Credit replies: Credit as the destination at "1" or "2",
        /// Credit as the source at "0" or "2". The Credit reply fills the second slot of a new
        /// cross record.
        /// </summary>
        public void UpdateCreditDeposite(AppDepositeData data)
        {
            if (string.IsNullOrEmpty(data.ApplySerial))
            {
                data.ApplySerial = AppDepositeCrossData.GetNexApplySerialId().ToString();
            }

            if ((CurrentDepositeType == DepositeAcrossEnum.ToraToCredit
                || CurrentDepositeType == DepositeAcrossEnum.CtpToCredit
                || CurrentDepositeType == DepositeAcrossEnum.OptionToCredit)
               && DespiteProcess == "1")
            {
                // The state closes before the lookup, as in the Tora handler, so duplicate replies
                // are ignored.
                DespiteProcess = "-1";
                AppDepositeCrossData resData = null;

                if (CurrentDepositeType == DepositeAcrossEnum.OptionToCredit)
                {
                    if (CurrentOptDespoiteData != null)
                    {
                        resData = this.CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(this.CurrentOptDespoiteData.ApplySerial));
                    }
                }
                else
                {
                    if (this.CurrentDespoiteData != null)
                    {
                        resData = this.CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(this.CurrentDespoiteData.ApplySerial));
                    }
                }

                
                if (resData != null)
                {
                    resData.SetInDespoiteData(data);
                    if (data.TransSuccess)
                    {
                        this.DespiteProcess = "-1";
                    }
                }

            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.CreditToTora || CurrentDepositeType == DepositeAcrossEnum.CreditToCtp || CurrentDepositeType == DepositeAcrossEnum.CreditToOption ) && DespiteProcess == "0")
            {
                // Outgoing credit leg: on success the incoming leg is requested immediately with
                // data.TransferAmount. On failure the record is kept and the flow stops at "-1".
                if (data.TransSuccess)
                {
                    var crossData = new AppDepositeCrossData(null, data, null, null,CurrentDepositeType);
                    this.CrossDataList.Add(crossData);

                    this.CurrentDespoiteData = data;
                    this.DespiteProceeByTransferSuccess(data.TransferAmount);
                }
                else
                {
                    var crossData = new AppDepositeCrossData(null, data, null, null,CurrentDepositeType);
                    this.CrossDataList.Add(crossData);
                    this.CurrentDespoiteData = data;
                    this.DespiteProcess = "-1";
                }
            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.CreditToTora || CurrentDepositeType == DepositeAcrossEnum.CreditToCtp || CurrentDepositeType == DepositeAcrossEnum.CreditToOption) && DespiteProcess == "2")
            {
                // Reversal with Credit as the source, matched through the serial of
                // CurrentDespoiteData.
                var resData = this.CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(this.CurrentDespoiteData.ApplySerial));
                if (resData != null)
                {
                    resData.SetRoolBackDespoiteData(data);
                }

                this.DespiteProcess = "-1";
            }
            else if (
                (CurrentDepositeType == DepositeAcrossEnum.ToraToCredit
                 || CurrentDepositeType == DepositeAcrossEnum.CtpToCredit
                 || CurrentDepositeType == DepositeAcrossEnum.OptionToCredit)
                && DespiteProcess == "2")
            {
                // Reversal with Credit as the destination. An Option source is keyed by the serial
                // of CurrentOptDespoiteData and any other source by that of CurrentDespoiteData;
                // each lookup is skipped when its field is null.
                AppDepositeCrossData resData = null;

                if (CurrentDepositeType == DepositeAcrossEnum.OptionToCredit)
                {
                    if (CurrentOptDespoiteData != null)
                        resData = this.CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(this.CurrentOptDespoiteData.ApplySerial));

                }
                else
                {
                    if (this.CurrentDespoiteData != null)
                        resData = this.CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(this.CurrentDespoiteData.ApplySerial));
                }
                
                if (resData != null)
                {
                    resData.SetRoolBackDespoiteData(data);
                }

                this.DespiteProcess = "-1";
            }

            this.ResteDatetingSource();
        }


        /// <summary>
        /// BeginInvoke needs a window handle, so the refresh is skipped until the form's handle
        /// exists. Reassigning DataSource and calling ResetBindings(false) makes the grid re-read
        /// CrossDataList, whose entries change in place; false means only values changed, not the
        /// schema. The stored focus index is then reapplied so a refresh does not move the
        /// selection.
        /// </summary>
        public void ResteDatetingSource() {
            if (this.IsHandleCreated)
            {
                BeginInvoke(new EventHandler(delegate
                {
                    rspMsgDataBindingSource.DataSource = this.CrossDataList;
                    rspMsgDataBindingSource.ResetBindings(false);
                    this.gridViewDepositeMsg.FocusedRowHandle = this.livingOrderFocusRowIndex;
                }));
            }
        }

        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Only handles above zero are stored, so focusing the first row (handle 0) or a
            // negative handle keeps the previous index.
            if (e.FocusedRowHandle > 0)
            {
                livingOrderFocusRowIndex = e.FocusedRowHandle;
            }
        }

        /// <summary>
        /// Reverses the first leg of the selected grid record when CanRoolBackDespite allows it,
        /// sending the recorded amount back through the source account kind. DespiteProcess is set
        /// to "2" just before each request, so the source handler's "2" branch attaches the reply
        /// as reversal data. A guard that fails ends the click without changing the state.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var data = Framework.XtraGridHelper.GetSelectedData<AppDepositeCrossData>(this.gridViewDepositeMsg, this.rspMsgDataBindingSource);

            if(data != null && data.CanRoolBackDespite())
            {
                if (data.DepositeType == DepositeAcrossEnum.ToraToCredit || data.DepositeType == DepositeAcrossEnum.ToraToCtp || data.DepositeType == DepositeAcrossEnum.ToraToOption )
                {
                    // The bank account comes from the outgoing-bank combo and must also appear in
                    // the Tora record picked by cbeFromAcctType.
                    var outBankAccount = GetBankAccount(this.cbeOutBankId.Text);
                    if (outBankAccount == null)
                    {
                        return;
                    }

                    var dbData = presenter.GetToraAppAssetDataByAccountId(this.cbeFromAcctType.Text);
                    if (dbData != null && dbData.BankAccountList != null)
                    {
                        var bankAccount = dbData.BankAccountList.Where(s => s.BankAccountId == outBankAccount.BankAccountId).FirstOrDefault();
                        if (bankAccount != null)
                        {
                            //发起程序化转账
                            this.DespiteProcess = "2";
                            // Sends the amount recorded on the Tora leg of the selected record;
                            // the node argument is null.
                            presenter.ToraReqBankToStock(bankAccount, this.teFromPass.Text, stockAsset.AccountId, data.ToraDepData.TransferAmount, null);
                        }
                    }

                }else if (data.DepositeType == DepositeAcrossEnum.CreditToTora || data.DepositeType == DepositeAcrossEnum.CreditToCtp || data.DepositeType == DepositeAcrossEnum.CreditToOption )
                {
                    var outBankAccount = GetBankAccount(this.cbeOutBankId.Text);
                    if (outBankAccount == null)
                    {
                        return;
                    }

                    var dbData = presenter.GetCreditAppAssetDataByAccountId(this.cbeFromAcctType.Text);
                    if (dbData != null && dbData.BankAccountList != null)
                    {
                        var bankAccount = dbData.BankAccountList.Where(s => s.BankAccountId == outBankAccount.BankAccountId).FirstOrDefault();
                        if (bankAccount != null)
                        {
                            //发起程序化转账
                            this.DespiteProcess = "2";
                            // Sends the credit leg's amount and the looked-up department; the node
                            // argument is null.
                            presenter.CreditReqBankToStock(bankAccount, this.teFromPass.Text, creditAsset.AccountID, data.CreditDepData.TransferAmount, dbData.DepartmentID, null);
                        }
                    };
                }else if (data.DepositeType == DepositeAcrossEnum.CtpToTora || data.DepositeType == DepositeAcrossEnum.CtpToCredit || data.DepositeType == DepositeAcrossEnum.CtpToOption )
                {
                    var outBankAccount = GetBankAccount(this.cbeOutBankId.Text);
                    if (outBankAccount == null)
                    {
                        return;
                    }

                    // A Ctp reversal matches against futureBankAccountList and sends the Ctp leg's
                    // amount with an empty bank password.
                    var mvpctpAcct = presenter.GetCTPAppAssetData();
                    if (mvpctpAcct != null && futureBankAccountList.Count > 0)
                    {
                        var futurebankAccount = futureBankAccountList.Where(s => s.BankAccountId == outBankAccount.BankAccountId).FirstOrDefault();
                        if (futurebankAccount != null)
                        {
                            this.DespiteProcess = "2";
                            presenter.CtpReqFromBankToFutureByFuture(futurebankAccount, this.teFromPass.Text, "", mvpctpAcct.BrokerId,
                                 mvpctpAcct.AccountId, data.CtpDepData.TransferAmount);
                        }
                    }
                }else if (data.DepositeType == DepositeAcrossEnum.OptionToCtp || data.DepositeType == DepositeAcrossEnum.OptionToTora || data.DepositeType == DepositeAcrossEnum.OptionToCredit)
                {
                    var outBankAccount = GetBankAccount(this.cbeOutBankId.Text);
                    if (outBankAccount == null)
                    {
                        return;
                    }

                    var dbData = presenter.GetOptionAppAssetDataByAccountId(this.cbeFromAcctType.Text);
                    if (dbData != null && dbData.BankAccountList != null)
                    {
                        var bankAccount = dbData.BankAccountList.Where(s => s.BankAccountId == outBankAccount.BankAccountId).FirstOrDefault();
                        if (bankAccount != null)
                        {
                            //发起程序化转账
                            this.DespiteProcess = "2";
                            // An Option reversal reads Amount from OptionDepData instead of
                            // TransferAmount and uses the option record's own account id.
                            presenter.OptionReqBankToStock(bankAccount, this.teFromPass.Text, "", dbData.AccountID, data.OptionDepData.Amount,dbData.DepartmentID, null);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Runs the same state machine for Ctp replies: Ctp as the source at "0" or "2", Ctp as the
        /// destination at "1" or "2". The Ctp reply fills the third slot of a new cross record.
        /// </summary>
        public void UpdateCtpDeposite(AppDepositeData data)
        {
            if (string.IsNullOrEmpty(data.ApplySerial))
            {
                data.ApplySerial = AppDepositeCrossData.GetNexApplySerialId().ToString();
            }

            if ((CurrentDepositeType == DepositeAcrossEnum.CtpToTora
                 || CurrentDepositeType == DepositeAcrossEnum.CtpToCredit
                 || CurrentDepositeType == DepositeAcrossEnum.CtpToOption)
                && DespiteProcess == "0")
            {
                // Success chains straight into the incoming leg through
                // DespiteProceeByTransferSuccess. Failure records the leg and ends at "-1".
                if (data.TransSuccess)
                {
                    var crossData = new AppDepositeCrossData(null, null, data, null, CurrentDepositeType);
                    this.CrossDataList.Add(crossData);

                    this.CurrentDespoiteData = data;
                    this.DespiteProceeByTransferSuccess(data.TransferAmount);
                }
                else
                {
                    var crossData = new AppDepositeCrossData(null, null, data, null, CurrentDepositeType);
                    this.CrossDataList.Add(crossData);
                    this.CurrentDespoiteData = data;
                    this.DespiteProcess = "-1";
                }

            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.ToraToCtp
                      || CurrentDepositeType == DepositeAcrossEnum.CreditToCtp
                      || CurrentDepositeType == DepositeAcrossEnum.OptionToCtp)
                     && DespiteProcess == "1")
            {
                // Incoming Ctp leg: the state closes first, then the reply is attached to the
                // record found by serial. It fills the incoming slot even if the leg failed.
                DespiteProcess = "-1";
                AppDepositeCrossData resData = null;
                if (CurrentDepositeType == DepositeAcrossEnum.OptionToCtp)
                {
                    if (CurrentOptDespoiteData != null)
                    {
                        resData = this.CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(this.CurrentOptDespoiteData.ApplySerial));
                    }
                }
                else
                {
                    if (this.CurrentDespoiteData != null)
                    {
                        resData = this.CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(this.CurrentDespoiteData.ApplySerial));
                    }
                }

                if (resData != null)
                {
                    resData.SetInDespoiteData(data);
                    if (data.TransSuccess)
                    {
                        this.DespiteProcess = "-1";
                    }
                }
            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.CtpToTora
                      || CurrentDepositeType == DepositeAcrossEnum.CtpToCredit
                      || CurrentDepositeType == DepositeAcrossEnum.CtpToOption)
                     && DespiteProcess == "2")
            {
                // Reversal with Ctp as the source: it is matched through the serial of
                // CurrentDespoiteData, and the state ends at "-1" either way.
                var resData = this.CrossDataList.Find(x => x.GenSameDepositeDataByApplySerialId(this.CurrentDespoiteData.ApplySerial));
                if (resData != null)
                {
                    resData.SetRoolBackDespoiteData(data);
                }
                this.DespiteProcess = "-1";
            }
            else if ((CurrentDepositeType == DepositeAcrossEnum.ToraToCtp
                      || CurrentDepositeType == DepositeAcrossEnum.CreditToCtp
                      || CurrentDepositeType == DepositeAcrossEnum.OptionToCtp) && DespiteProcess == "2")
            {
                // Reversal with Ctp as the destination, keyed the same way as the "1" branch. No
                // record is updated when the chosen field is null.
                AppDepositeCrossData resData = null ;

                if (CurrentDepositeType == DepositeAcrossEnum.OptionToCtp)
                {
                    if (CurrentOptDespoiteData != null)
                    {
                        //因为是期权申报 所以需要赋值期权申报号
                        resData = this.CrossDataList.Find(x =>
                            x.GenSameDepositeDataByApplySerialId(this.CurrentOptDespoiteData.ApplySerial));
                    }

                }
                else
                {
                    if (CurrentDespoiteData != null)
                        resData = this.CrossDataList.Find(x =>
                            x.GenSameDepositeDataByApplySerialId(this.CurrentDespoiteData.ApplySerial));
                }

                if (resData != null)
                {
                    resData.SetRoolBackDespoiteData(data);
                }
                
                this.DespiteProcess = "-1";
            }

            // Refreshes the grid so the new or updated record is shown.
            this.ResteDatetingSource();
        }

       
    }
}
