/*
 * Every transfer, balance query and history query is built as a ManageDeposite40Request that
 * carries one exchange-API field. Each is handed to AppProxyHandler through Send, optionally
 * tagged with a node id. Answers return by three routes: XtraDepositeModel events, MvpAssetCache
 * events and the RspManageDeposite stream. Handlers filter by the assetType fixed at construction
 * and by View.MatchDepositeNode before touching the view. Fund collection is static and
 * independent of any window: it sends one transfer per source node, and a private tracker counts
 * the replies until it can report a single result. Every subscription made in the constructor is
 * removed only in Dispose.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 银证转账/资金调拨 (DepositeForm) 的 Presenter: 期货 (CTP)、股票 (TORA)、两融、期权账户与银行、普通柜台之间的划转,
    /// 流水/余额/普通柜台资金查询, 以及两融多节点的资金归集. 请求按 AppProxyAdapter.ManageDeposite 所认的流程发出;
    /// 视图关闭时须 Dispose.
    /// </summary>
    public class XtraDepositePresenter : IDisposable
    {
        /// <summary>
        /// Raises the history and balance events handled below and holds the lists that
        /// LoadDeposite and its siblings read.
        /// </summary>
        private XtraDepositeModel depositeModel;
        private IXtraDepositeView<XtraDepositePresenter> View;
        /// <summary>
        /// Looked up by name from AppCacheFactory; the constructor and Dispose dereference it
        /// directly, so it must resolve to an MvpAssetCache.
        /// </summary>
        private MvpAssetCache cache;
        /// <summary>
        /// Gates the history handlers and the option JZ handler, and picks the list in the JZ
        /// handler; the bank-balance, cache-asset and transfer-response handlers push regardless of
        /// it.
        /// </summary>
        private AppAssetType assetType;

        public XtraDepositePresenter(IXtraDepositeView<XtraDepositePresenter> pView, AppAssetType assetType)
        {
            View = pView;
            this.assetType = assetType;
            cache = AppCacheFactory.GetCacheInstance("MvpAssetCache") as MvpAssetCache;
            depositeModel = new XtraDepositeModel();

            depositeModel.OnMvpCtpDepositeUpdated += DepositeModel_OnMvpCtpDepositeUpdated;
            depositeModel.OnMvpToraDepositeUpdated += DepositeModel_OnMvpToraDepositeUpdated;
            depositeModel.OnMvpCreditDepositeUpdated += DepositeModel_OnMvpCreditDepositeUpdated;
            depositeModel.OnOptionDepositeUpdated += DepositeModel_OnOptionDepositeUpdated;
            depositeModel.OnMvpCtpBankInfoUpdated += DepositeModel_OnMvpCtpBankInfoUpdated;
            depositeModel.OnMvpCtpBankBalanceUpdated += DepositeModel_OnMvpCtpBankBalanceUpdated;
            depositeModel.OnMvpToraBankBalanceUpdated += DepositeModel_OnBankBalanceUpdated;
            depositeModel.OnMvpCreditBankBalanceUpdated += DepositeModel_OnBankBalanceUpdated;
            depositeModel.OnJZFundBalanceUpdated += DepositeModel_OnJZFundBalanceUpdated;
            depositeModel.OnOptionJZFundBalanceUpdated += DepositeModel_OnOptionJZFundBalanceUpdated;

            cache.OnMvpToraAssetUpdated += Cache_OnMvpToraAssetUpdated;
            cache.OnMvpCtpAssetUpdated += Cache_OnMvpCtpAssetUpdated;
            cache.OnMvpCreditAssetUpdated += Cache_OnMvpCreditAssetUpdated;
            cache.OnOptionAssetUpdated += Cache_OnOptionAssetUpdated;

            AppProxyHandler.Instance.RspManageDeposite += Instance_RspManageDeposite;
        }

        #region 视图更新
        private void DepositeModel_OnMvpCtpDepositeUpdated()
        {
            // Each history handler ignores events for other asset types, so a futures window is
            // not redrawn with stock history.
            if (assetType == AppAssetType.Futures) View?.UpdateDeposite(LoadDeposite(true));
        }

        private void DepositeModel_OnMvpToraDepositeUpdated()
        {
            if (assetType == AppAssetType.Stock) View?.UpdateDeposite(LoadDeposite());
        }

        private void DepositeModel_OnMvpCreditDepositeUpdated()
        {
            if (assetType == AppAssetType.Credit) View?.UpdateDeposite(LoadCreaitDeposite());
        }

        private void DepositeModel_OnOptionDepositeUpdated()
        {
            if (assetType == AppAssetType.OPTION) View?.UpdateOptionDeposite(LoadOptionDeposite());
        }

        private void DepositeModel_OnMvpCtpBankInfoUpdated()
        {
            // Bank info and bank balance both come from the same CTP asset's BankAccountList; only
            // the view method differs.
            var asset = depositeModel.GetCtpAsset();
            if (asset != null) View?.UpdateBankInfo(asset.BankAccountList);
        }

        private void DepositeModel_OnMvpCtpBankBalanceUpdated()
        {
            var asset = depositeModel.GetCtpAsset();
            if (asset != null) View?.UpdateBankBalance(asset.BankAccountList);
        }

        /// <summary>
        /// 银行余额查询的应答 (股票或两融), 只显示本窗口节点的
        /// </summary>
        private void DepositeModel_OnBankBalanceUpdated(AppDepositeData data)
        {
            // Stock and credit balance replies share this handler and are told apart only by node:
            // a reply whose ServerId the view does not claim is dropped.
            if (data != null && View != null && View.MatchDepositeNode(data.ServerId))
                View.UpdateBankBanlance(data.BankBalance);
        }

        private void DepositeModel_OnJZFundBalanceUpdated()
        {
            // Credit windows read the credit JZ list and all others read the stock one; each entry
            // on this window's node is pushed separately, so the view gets one call per matching
            // record.
            var list = assetType == AppAssetType.Credit ? depositeModel.GetAppCreditZJDepositeData(true) : depositeModel.GetAppZJDepositeData(true);
            list?.FindAll(x => x != null && View != null && View.MatchDepositeNode(x.ServerId)).ForEach(x => View.UpdateAppZJDeposite(x));
        }

        private void DepositeModel_OnOptionJZFundBalanceUpdated()
        {
            var data = depositeModel.GetOptionJZDeposite();
            // Only an option window shows this, and a null result is skipped.
            if (data != null && assetType == AppAssetType.OPTION) View?.UpdateAppZJDeposite(data);
        }

        private void Cache_OnMvpToraAssetUpdated(AppAssetData data)
        {
            // The asset is looked up by the event's ServerId; a null event passes a null id to the
            // cache.
            var asset = cache.GetToraAssetByServerID(data?.ServerId);
            if (asset != null) View?.UpdateToraAsset(asset);
        }

        private void Cache_OnMvpCtpAssetUpdated()
        {
            // CTP updates carry no node, so nothing is filtered here.
            var asset = cache.GetCtpAsset();
            if (asset != null) View?.UpdateMvpCtpAsset(asset);
        }

        private void Cache_OnMvpCreditAssetUpdated(AppCreditTradingAccountData data)
        {
            var asset = cache.GetCreditAssetByServerID(data?.ServerId);
            if (asset != null) View?.UpdateCreditAsset(asset);
        }

        private void Cache_OnOptionAssetUpdated()
        {
            // Only the first option asset is shown; a null or empty list pushes nothing.
            var asset = cache.GetOptionAsset()?.FirstOrDefault();
            if (asset != null) View?.UpdateOptionAsset(asset);
        }

        /// <summary>
        /// 划转的应答: 出错时显示错误, 成功 (委托回报) 时提示转账成功
        /// </summary>
        private void Instance_RspManageDeposite(AppResponse rsp)
        {
            ManageDepositeResponse response = rsp as ManageDepositeResponse;
            if (response == null) return;
            // A response with no Node passes straight through; one tagged with a node is handled
            // only when the view claims that node.
            if (response.Node != null && View != null && !View.MatchDepositeNode(response.Node.nodeId)) return;
            // Only the transfer and deposit/withdraw result workflows listed below are handled;
            // other responses on this stream fall through untouched.
            switch (response.workingFlowType)
            {
                case AppWorkingFlowType.RspFundTransferOperationResult:
                case AppWorkingFlowType.RspGrznstgeFundTrfResult:
                case AppWorkingFlowType.DepositeTransfer:
                case AppWorkingFlowType.Fund_Transfer:
                case AppWorkingFlowType.Fund_TransferRtn:
                case AppWorkingFlowType.response_Futuer_DepositWithDraw:
                case AppWorkingFlowType.response_Futuer_DepositStore:
                case AppWorkingFlowType.response_Futuer_DepositStore_OK:
                    // Error and Rejected show the message only when there is one, so a failure
                    // without text stays silent; every other status is reported as a successful
                    // transfer.
                    if (response.ResponseStatus == AppResponseStatus.Error || response.ResponseStatus == AppResponseStatus.Rejected)
                    {
                        if (!string.IsNullOrEmpty(response.ResponseMessage)) View?.ShowError(response.ResponseMessage);
                    }
                    else
                    {
                        View?.TransferSuccess(response.ResponseMessage);
                    }
                    break;
            }
        }
        #endregion

        #region 流水
        public List<AppDepositeData> LoadDeposite(bool isCtp = false)
        {
            var list = isCtp ? depositeModel.GetCtpDeposite() : depositeModel.GetToraDeposite();
            // With no view every record is kept; a null list from the model is returned as null
            // rather than empty.
            return list?.FindAll(x => View == null || View.MatchDepositeNode(x.ServerId));
        }

        public List<AppDepositeData> LoadCreaitDeposite(bool isCtp = false)
        {
            // Same node filter as LoadDeposite; isCtp true returns CTP history even for a credit
            // window.
            var list = isCtp ? depositeModel.GetCtpDeposite() : depositeModel.GetCreditDeposite();
            return list?.FindAll(x => View == null || View.MatchDepositeNode(x.ServerId));
        }

        public List<AppOptionDepositeData> LoadOptionDeposite()
        {
            // Option history is returned without any node filter.
            return depositeModel.GetOptionDeposite();
        }

        public void CtpReqQryTransferSerial()
        {
            // The empty query field leaves every filter unset.
            Send(new ManageDeposite40Request(AppWorkingFlowType.CTPQryBankAccountMoneyDetail)
            {
                CtpQryTransferSerialField = new FTDC_TraderApi.CThostFtdcQryTransferSerialField()
            });
        }

        public void CtpReqQryTransferSerial(string brokerId, string accountId, string bankId, string currencyId)
        {
            Send(new ManageDeposite40Request(AppWorkingFlowType.CTPQryBankAccountMoneyDetail)
            {
                CtpQryTransferSerialField = new FTDC_TraderApi.CThostFtdcQryTransferSerialField
                {
                    BrokerID = brokerId,
                    AccountID = accountId,
                    BankID = bankId,
                    CurrencyID = currencyId
                }
            });
        }

        /// <summary>
        /// Sends an empty register query with no filter and no node.
        /// </summary>
        public void CtpReqQryAccountregister()
        {
            Send(new ManageDeposite40Request(AppWorkingFlowType.CTPReqQryRegisterList)
            {
                CtpQryAccountregisterField = new FTDC_TraderApi.CThostFtdcQryAccountregisterField()
            });
        }

        /// <summary>
        /// 股票划转流水; 该接口的币种为字符, 取 currencyIDType
        /// </summary>
        public void ToraReqQryFundTransferDetail(string accountId, string departmentId, char transferDirection, string currencyId, char currencyIDType)
        {
            Send(new ManageDeposite40Request(AppWorkingFlowType.ToraQryBankAccountMoneyDetail)
            {
                ToraQryFundTransferDetailField = new TSTP_TraderAPI.CTORATstpQryFundTransferDetailField
                {
                    AccountID = accountId,
                    CurrencyID = currencyIDType,
                    TransferDirection = transferDirection,
                    DepartmentID = departmentId
                }
            });
        }

        public void CreditReqQryFundTransferDetail(string accountId, char transferDirection, string currencyId, char eCurryID, string departmentId = null)
        {
            // History queries take no nodeId, so Send always sets it to null for them.
            Send(new ManageDeposite40Request(AppWorkingFlowType.CreditQryBankAccountMoneyDetail)
            {
                CreditQryFundTransferDetailField = new TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField
                {
                    AccountID = accountId,
                    CurrencyID = eCurryID,
                    TransferDirection = transferDirection,
                    DepartmentID = departmentId
                }
            });
        }

        public void OptionReqQryFundTransferDetail(string accountId, char transferDirection, string currencyId, char eCurryID, string departmentId = null)
        {
            Send(new ManageDeposite40Request(AppWorkingFlowType.OptionReqQueryBankAccountDetail)
            {
                OptionQryFundTransferDetailField = new TSTP_SPTraderApi.CTORATstpSPQryFundTransferDetailField
                {
                    AccountID = accountId,
                    CurrencyID = eCurryID,
                    TransferDirection = transferDirection,
                    DepartmentID = departmentId
                }
            });
        }
        #endregion

        #region 普通柜台资金 (集中交易)
        public void InquiryJZFund(string departmentId, string accountId)
        {
            // The three JZ-fund inquiries differ only in API struct and workflow; each fixes the
            // currency to '1' and is sent without a node.
            Send(new ManageDeposite40Request(AppWorkingFlowType.ToraReqQryRegisterList)
            {
                ToraInquiryJZFund = new TSTP_TraderAPI.CTORATstpReqInquiryJZFundField { AccountID = accountId, CurrencyID = '1', DepartmentID = departmentId }
            });
        }

        public void InquiryCreditJZFund(string departmentId, string accountId)
        {
            Send(new ManageDeposite40Request(AppWorkingFlowType.QryRegisterListZ)
            {
                CreditInquiryJZFund = new TSTP_CreditTraderApi.CTORATstpReqInquiryJZFundField { AccountID = accountId, CurrencyID = '1', DepartmentID = departmentId }
            });
        }

        public void InquiryOptionJZFund(string departmentId, string accountId)
        {
            Send(new ManageDeposite40Request(AppWorkingFlowType.OptionReqBankToFutureDetail)
            {
                OptionInquiryJZFund = new TSTP_SPTraderApi.CTORATstpSPReqInquiryJZFundField { AccountID = accountId, CurrencyID = '1', DepartmentID = departmentId }
            });
        }
        #endregion

        #region 期货
        /// <summary>
        /// 银行转期货, 带银行密码与期货资金密码
        /// </summary>
        public void CtpReqFromBankToFutureByFuture(BankAccount bnkAcct, string asssetPass, string bnkPass, string brokerId, string assetAcountId, double transferAmount)
        {
            // The bank password and the asset-account password both go in the field;
            // BrokerBranchID is fixed, and TradeCode is the constant for this direction.
            Send(new ManageDeposite40Request(AppWorkingFlowType.ReqCTPTransferToBankByFuture)
            {
                CtpReqTransferField = new FTDC_TraderApi.CThostFtdcReqTransferField
                {
                    BankID = bnkAcct.BankId,
                    BankBranchID = bnkAcct.BankBranchId,
                    BrokerID = brokerId,
                    BrokerBranchID = "0000",
                    BankAccount = bnkAcct.BankAccountId,
                    BankPassWord = bnkPass,
                    AccountID = assetAcountId,
                    Password = asssetPass,
                    CurrencyID = bnkAcct.CurrencyId,
                    TradeAmount = transferAmount,
                    TradeCode = "202001",
                }
            });
        }

        public void CtpReqFromFutureToBankByFuture(BankAccount bnkAcct, string brokerId, string assetAcountId, string assetPass, double transferAmount)
        {
            // Unlike the bank-to-futures request, this one also fixes BankBranchID, sets UserID to
            // the asset account and sends no bank password.
            Send(new ManageDeposite40Request(AppWorkingFlowType.ReqFutureTransferToBankByFuture)
            {
                CtpReqTransferField = new FTDC_TraderApi.CThostFtdcReqTransferField
                {
                    BankID = bnkAcct.BankId,
                    BankBranchID = "0000",
                    BrokerID = brokerId,
                    BrokerBranchID = "0000",
                    BankAccount = bnkAcct.BankAccountId,
                    AccountID = assetAcountId,
                    Password = assetPass,
                    UserID = assetAcountId,
                    CurrencyID = bnkAcct.CurrencyId,
                    TradeAmount = transferAmount,
                    TradeCode = "202002",
                }
            });
        }

        /// <summary>
        /// 查询银行余额 (期货)
        /// </summary>
        public void CtpReqQueryBankAccountMoneyByFuture(BankAccount bnkAcct, string assetPass, string bnkPass, string brokerId, string assetAcountId)
        {
            // The balance query carries both passwords but no amount.
            Send(new ManageDeposite40Request(AppWorkingFlowType.CTPReqQryBankAccountMoney)
            {
                CtpReqQueryAccountField = new FTDC_TraderApi.CThostFtdcReqQueryAccountField
                {
                    BankID = bnkAcct.BankId,
                    BankBranchID = bnkAcct.BankBranchId,
                    BrokerID = brokerId,
                    BrokerBranchID = "0000",
                    BankAccount = bnkAcct.BankAccountId,
                    BankPassWord = bnkPass,
                    AccountID = assetAcountId,
                    Password = assetPass,
                    CurrencyID = bnkAcct.CurrencyId,
                    TradeCode = "204002",
                }
            });
        }
        #endregion

        #region 股票
        public void ToraReqBankToStock(BankAccount bnkAcct, string bnkPass, string assetAcountId, double transferAmount, string nodeId = null)
        {
            // BankId[0] passes only the first character of the bank id, so an empty BankId throws
            // IndexOutOfRangeException before anything is sent.
            var field = new TSTP_TraderAPI.CTORATstpInputTransferFundField
            {
                AccountID = assetAcountId,
                CurrencyID = bnkAcct.cCurrencyID,
                TransferDirection = '7',
                Amount = transferAmount,
                DepartmentID = bnkAcct.DepartmentId,
                BankID = bnkAcct.BankId[0],
                BankPassword = bnkPass,
                ForceFlag = 0
            };
            Send(new ManageDeposite40Request(AppWorkingFlowType.ToraReqBankToStockByFuture) { ToraInputTransferFundField = field }, nodeId);
        }

        /// <summary>
        /// 证券转银行; isAll 为全部转出时置强制标志
        /// </summary>
        public void ToraReqStockToBank(BankAccount bnkAcct, string assetAcountId, string assetPass, double transferAmount, bool isAll = false, string nodeId = null)
        {
            // Needs the asset-account password rather than the bank password; the given amount is
            // sent even when isAll sets the force flag.
            var field = new TSTP_TraderAPI.CTORATstpInputTransferFundField
            {
                AccountID = assetAcountId,
                CurrencyID = bnkAcct.cCurrencyID,
                TransferDirection = '6',
                Amount = transferAmount,
                DepartmentID = bnkAcct.DepartmentId,
                BankID = bnkAcct.BankId[0],
                AccountPassword = assetPass,
                ForceCloseReason = '0',
                ForceFlag = isAll ? 1 : 0
            };
            Send(new ManageDeposite40Request(AppWorkingFlowType.ToraReqStockToBank) { ToraInputTransferFundField = field }, nodeId);
        }

        /// <summary>
        /// 普通柜台转快速柜台
        /// </summary>
        public void AbossToTora(AppZJDepositeData zjData, string assetAcountId, string assetPass, double transferAmount, string nodeId = null)
        {
            // Both counter moves share ToraMove and differ only in the direction character.
            ToraMove('2', zjData, assetAcountId, assetPass, transferAmount, nodeId);
        }

        /// <summary>
        /// 快速柜台转普通柜台
        /// </summary>
        public void ToraToAboss(AppZJDepositeData zjData, string assetAcountId, string assetPass, double transferAmount, string nodeId = null)
        {
            ToraMove('3', zjData, assetAcountId, assetPass, transferAmount, nodeId);
        }

        private void ToraMove(char direction, AppZJDepositeData zjData, string assetAcountId, string assetPass, double transferAmount, string nodeId)
        {
            var field = new TSTP_TraderAPI.CTORATstpInputTransferFundField
            {
                AccountID = assetAcountId,
                CurrencyID = zjData != null && zjData.cCurrencyID != '\0' ? zjData.cCurrencyID : '1',
                TransferDirection = direction,
                Amount = transferAmount,
                DepartmentID = zjData?.DepartmentID,
                AccountPassword = assetPass,
                ForceCloseReason = '0'
            };
            // Reuses the stock-to-bank workflow, so the direction character and the missing BankID
            // are all that distinguish these requests from ToraReqStockToBank.
            Send(new ManageDeposite40Request(AppWorkingFlowType.ToraReqStockToBank) { ToraInputTransferFundField = field }, nodeId);
        }

        public void ToraReqInquiryBankAccountFund(BankAccount bnkAcct, string bnkPass, string assetAcountId, string nodeId = null)
        {
            // The bank-side inquiry carries the bank password, not the asset password.
            Send(new ManageDeposite40Request(AppWorkingFlowType.ToraReqQryBankAccountMoney)
            {
                ToraReqInquiryBankAccountFundField = new TSTP_TraderAPI.CTORATstpReqInquiryBankAccountFundField
                {
                    DepartmentID = bnkAcct.DepartmentId,
                    AccountID = assetAcountId,
                    CurrencyID = bnkAcct.cCurrencyID,
                    BankID = bnkAcct.BankId[0],
                    BankPassword = bnkPass
                }
            }, nodeId);
        }
        #endregion

        #region 两融
        public void CreditReqBankToStock(BankAccount bnkAcct, string bnkPass, string assetAcountId, double transferAmount, string departID = null, string nodeId = null)
        {
            // CreditField fills the common part; bank transfers then add BankID and the one
            // password their direction needs.
            var field = CreditField('7', departID, assetAcountId, bnkAcct.cCurrencyID, transferAmount);
            field.BankID = bnkAcct.BankId[0];
            field.BankPassword = bnkPass;
            Send(new ManageDeposite40Request(AppWorkingFlowType.CreditReqBankToStockByFuture) { CreditInputTransferFundField = field }, nodeId);
        }

        public void CreditReqStockToBank(BankAccount bnkAcct, string assetAcountId, string assetPass, double transferAmount, string departID = null, string nodeId = null)
        {
            var field = CreditField('6', departID, assetAcountId, bnkAcct.cCurrencyID, transferAmount);
            field.BankID = bnkAcct.BankId[0];
            field.AccountPassword = assetPass;
            Send(new ManageDeposite40Request(AppWorkingFlowType.CreditReqStockToBank) { CreditInputTransferFundField = field }, nodeId);
        }

        /// <summary>
        /// 资金归集后的证券转银行 (归集接口)
        /// </summary>
        public void CreditReqCollectStockToBank(BankAccount bnkAcct, string assetAcountId, string assetPass, double transferAmount, string departID = null, string nodeId = null)
        {
            var field = CreditField('6', departID, assetAcountId, bnkAcct.cCurrencyID, transferAmount);
            field.BankID = bnkAcct.BankId[0];
            field.AccountPassword = assetPass;
            // Same field as CreditReqStockToBank; only the workflow differs.
            Send(new ManageDeposite40Request(AppWorkingFlowType.CreditReqStockToBankZ) { CreditInputTransferFundField = field }, nodeId);
        }

        /// <summary>
        /// 普通柜台转两融
        /// </summary>
        public void AbossToCredit(string departID, string assetAcountId, string assetPass, double transferAmount, string nodeId = null)
        {
            // Counter moves to and from credit carry no bank id and fix the currency to '1'
            // instead of reading it from a bank account.
            var field = CreditField('2', departID, assetAcountId, '1', transferAmount);
            field.AccountPassword = assetPass;
            Send(new ManageDeposite40Request(AppWorkingFlowType.CreditReqStockToBank) { CreditInputTransferFundField = field }, nodeId);
        }

        /// <summary>
        /// 两融转普通柜台
        /// </summary>
        public void CreditToAboss(string departID, string assetAcountId, string assetPass, double transferAmount, string nodeId = null)
        {
            var field = CreditField('3', departID, assetAcountId, '1', transferAmount);
            field.AccountPassword = assetPass;
            Send(new ManageDeposite40Request(AppWorkingFlowType.CreditReqStockToBank) { CreditInputTransferFundField = field }, nodeId);
        }

        /// <summary>
        /// 资金归集后的两融转普通柜台 (归集接口)
        /// </summary>
        public void CreditReqCollectMoveOut(string departID, string assetAcountId, string assetPass, double transferAmount, string nodeId = null)
        {
            var field = CreditField('3', departID, assetAcountId, '1', transferAmount);
            field.AccountPassword = assetPass;
            // Same field as CreditToAboss, sent on the collection workflow instead.
            Send(new ManageDeposite40Request(AppWorkingFlowType.CreditReqStockToBankZ) { CreditInputTransferFundField = field }, nodeId);
        }

        public void CreditReqInquiryBankAccountFund(BankAccount bnkAcct, string bnkPass, string assetAcountId, string departID = null, string nodeId = null)
        {
            Send(new ManageDeposite40Request(AppWorkingFlowType.CreditReqQryBankAccountMoney)
            {
                CreditReqInquiryBankAccountFundField = new TSTP_CreditTraderApi.CTORATstpReqInquiryBankAccountFundField
                {
                    DepartmentID = departID,
                    AccountID = assetAcountId,
                    CurrencyID = bnkAcct.cCurrencyID,
                    BankID = bnkAcct.BankId[0],
                    BankPassword = bnkPass
                }
            }, nodeId);
        }

        /// <summary>
        /// Shared builder for every credit transfer, including fund collection; it sets no bank
        /// field or password, which callers add afterwards.
        /// </summary>
        private static TSTP_CreditTraderApi.CTORATstpInputTransferFundField CreditField(char direction, string departID, string assetAcountId, char currencyId, double transferAmount)
        {
            return new TSTP_CreditTraderApi.CTORATstpInputTransferFundField
            {
                AccountID = assetAcountId,
                CurrencyID = currencyId,
                TransferDirection = direction,
                Amount = transferAmount,
                DepartmentID = departID,
                ForceCloseReason = '0'
            };
        }
        #endregion

        #region 期权
        public void OptionReqBankToStock(BankAccount bnkAcct, string assetPass, string bnkPass, string assetAcountId, double transferAmount, string departID = null)
        {
            // The option builder sets the asset password for every direction; bank-to-option adds
            // the bank password on top.
            var field = OptionField('6', departID, assetAcountId, bnkAcct.cCurrencyID, transferAmount, assetPass);
            field.BankID = bnkAcct.BankId[0];
            field.BankAccountPassword = bnkPass;
            // Option transfers never pass a node id, so Send sends them with nodeId null.
            Send(new ManageDeposite40Request(AppWorkingFlowType.OptionReqBankToFuture) { OptionInputTransferFundField = field });
        }

        public void OptionReqStockToBank(BankAccount bnkAcct, string assetAcountId, string assetPass, double transferAmount, string departID = null)
        {
            var field = OptionField('7', departID, assetAcountId, bnkAcct.cCurrencyID, transferAmount, assetPass);
            field.BankID = bnkAcct.BankId[0];
            // Option-to-bank sends no bank password.
            Send(new ManageDeposite40Request(AppWorkingFlowType.OptionReqFutureToBank) { OptionInputTransferFundField = field });
        }

        /// <summary>
        /// 普通柜台转期权
        /// </summary>
        public void AbossToOption(string departID, string assetAcountId, string assetPass, double transferAmount)
        {
            // Counter moves reuse the option bank workflows; only the direction character in the
            // field differs.
            Send(new ManageDeposite40Request(AppWorkingFlowType.OptionReqBankToFuture) { OptionInputTransferFundField = OptionField('2', departID, assetAcountId, '1', transferAmount, assetPass) });
        }

        /// <summary>
        /// 期权转普通柜台
        /// </summary>
        public void OptionToAboss(string departID, string assetAcountId, string assetPass, double transferAmount)
        {
            Send(new ManageDeposite40Request(AppWorkingFlowType.OptionReqFutureToBank) { OptionInputTransferFundField = OptionField('3', departID, assetAcountId, '1', transferAmount, assetPass) });
        }

        public void OptionReqInquiryBankAccountFund(BankAccount bnkAcct, string bnkPass, string assetAcountId, string departID = null)
        {
            // Unlike the stock and credit inquiries, no BankID is set here.
            Send(new ManageDeposite40Request(AppWorkingFlowType.OptionReqQueryBankAccountMoney)
            {
                OptionInquiryBankAccountFundField = new TSTP_SPTraderApi.CTORATstpSPReqInquiryBankAccountFundField
                {
                    AccountID = assetAcountId,
                    CurrencyID = bnkAcct.cCurrencyID,
                    DepartmentID = departID,
                    BankAccountPassword = bnkPass
                }
            });
        }

        private static TSTP_SPTraderApi.CTORATstpSPInputTransferFundField OptionField(char direction, string departID, string assetAcountId, char currencyId, double transferAmount, string assetPass)
        {
            return new TSTP_SPTraderApi.CTORATstpSPInputTransferFundField
            {
                AccountID = assetAcountId,
                CurrencyID = currencyId,
                TransferDirection = direction,
                Amount = transferAmount,
                DepartmentID = departID,
                TradingAccountPassword = assetPass,
            };
        }
        #endregion

        #region 资金归集 (两融多节点)
        /// <summary>
        /// 把该资金账号在其他两融节点的可取资金转入 nodeId 节点 (从外部节点转入); 结果经 TryClaimFundCollect/OnFundCollectFinished 交给视图
        /// </summary>
        public void CreditReqFundCollect(string accountId, string departmentId, string nodeId)
        {
            // The callback can run after the window has moved on, so the view must first claim the
            // result for nodeId; an unclaimed result is dropped and nothing is shown.
            RequestCreditFundCollect(accountId, departmentId, nodeId, delegate (bool success, string message)
            {
                if (View == null || !View.TryClaimFundCollect(nodeId, true)) return;
                if (!success && !string.IsNullOrEmpty(message)) View.ShowError(message);
                // Runs on success and failure alike, after any error message has been shown.
                View.OnFundCollectFinished(success);
            });
        }

        /// <summary>
        /// 其他节点已无可取资金时, 视为已归集
        /// </summary>
        public void QueryCreditFundCollectState(string accountId)
        {
            // Checks against the current credit node from MtpNodeManger; an empty source list
            // means nothing is left to pull in.
            string nodeId = MtpNodeManger.Dft.CurCRTNodeId;
            if (CollectSources(accountId, nodeId).Count == 0) View?.NotifyFundAlreadyCollected();
        }

        public static void RequestCreditFundCollect(string accountId, string departmentId, string serverId, Action<bool, string> callback)
        {
            // Sources are taken from the cache at call time; a node whose funds appear later is
            // not included.
            var sources = CollectSources(accountId, serverId);
            if (sources.Count == 0)
            {
                // With nothing to move, the callback fires at once with success and an empty
                // message, and no request or tracker is created.
                callback?.Invoke(true, "");
                return;
            }
            // The tracker is created before any request goes out, so no reply can arrive unseen;
            // no reference is kept here, and it stays alive through its own event subscription.
            new CreditFundCollect(serverId, sources.Count, callback);
            foreach (var src in sources)
            {
                // Each source gives up the smaller of its fetch limit and usable money; for
                // example, FetchLimit 3000 and UsefulMoney 5000 move 3000.
                var field = CreditField('c', departmentId, accountId, '1', Math.Min(src.FetchLimit, src.UsefulMoney));
                // ExternalNodeID names the source node, while the request itself is routed to the
                // target node.
                field.ExternalNodeID = src.ServerId;
                var request = new ManageDeposite40Request(AppWorkingFlowType.CreditReqStockToBankZ) { CreditInputTransferFundField = field };
                request.nodeId = serverId;
                AppProxyHandler.Instance.ManageDeposite(request);
            }
        }

        /// <summary>
        /// 该资金账号在 serverId 以外、有可取资金的两融节点
        /// </summary>
        private static List<AppCreditTradingAccountData> CollectSources(string accountId, string serverId)
        {
            // A missing cache yields an empty list, which callers treat as already collected.
            var cache = AppCacheFactory.GetCacheInstance("MvpAssetCache") as MvpAssetCache;
            var all = cache?.GetAllCreditAsset(false) ?? new List<AppCreditTradingAccountData>();
            // Keeps only this account's records on other nodes with a positive transferable
            // amount; a node whose minimum is zero or below is skipped.
            return all.FindAll(x => x != null && x.AccountID == accountId && x.ServerId != serverId && Math.Min(x.FetchLimit, x.UsefulMoney) > 0);
        }

        /// <summary>
        /// 等待归集各笔划转在目标节点的应答, 全部成功或首笔失败时回调一次
        /// </summary>
        private class CreditFundCollect
        {
            private readonly string nodeId;
            private readonly Action<bool, string> callback;
            /// <summary>
            /// Replies still expected; it starts at the number of requests sent.
            /// </summary>
            private int pending;

            public CreditFundCollect(string nodeId, int count, Action<bool, string> callback)
            {
                this.nodeId = nodeId;
                this.pending = count;
                this.callback = callback;
                AppProxyHandler.Instance.RspManageDeposite += OnRsp;
            }

            private void OnRsp(AppResponse rsp)
            {
                var response = rsp as ManageDepositeResponse;
                // Replies are matched only by the DepositeTransfer workflow and the target node,
                // so any such reply on that node during the wait counts toward pending.
                if (response == null || response.workingFlowType != AppWorkingFlowType.DepositeTransfer || response.Node?.nodeId != nodeId) return;
                // Only Error counts as failure here; Rejected and every other status decrement
                // pending as a success does.
                bool failed = response.ResponseStatus == AppResponseStatus.Error;
                // Example: two sources set pending to 2; the first success leaves 1, the second
                // reaches 0 and reports success with that reply's message; an Error at any point
                // reports failure at once.
                if (failed || --pending <= 0)
                {
                    // Unsubscribing before the callback makes it fire at most once and releases
                    // the tracker.
                    AppProxyHandler.Instance.RspManageDeposite -= OnRsp;
                    callback?.Invoke(!failed, response.ResponseMessage);
                }
            }
        }
        #endregion

        /// <summary>
        /// 鑫金宝是否已签约 (有 hyz 为 "0" 的签约项)
        /// </summary>
        public bool XJB_SignStatus()
        {
            // Builds a new XJBManagePresenter and checks the sign status synchronously on every
            // call.
            XJBRight right = new XJBManagePresenter().CheckXJBSignStatus();
            // A null result or a null data list reads as not signed.
            return right?.data != null && right.data.Exists(x => x.hyz == "0");
        }

        public void QueryTradingAccount(AppWorkingFlowType pWfType)
        {
            AppProxyHandler.Instance.ManageQueryTradingAccount(new ManageQryTradingAccountRequest(pWfType));
        }

        private void Send(ManageDeposite40Request request, string nodeId = null)
        {
            // Always overwrites request.nodeId, so any node set earlier on the request is
            // replaced, with null when the caller gives none.
            request.nodeId = nodeId;
            AppProxyHandler.Instance.ManageDeposite(request);
        }

        public void Dispose()
        {
            // Every handler added in the constructor is removed here; the AppProxyHandler.Instance
            // event would otherwise keep a reference to this presenter.
            depositeModel.OnMvpCtpDepositeUpdated -= DepositeModel_OnMvpCtpDepositeUpdated;
            depositeModel.OnMvpToraDepositeUpdated -= DepositeModel_OnMvpToraDepositeUpdated;
            depositeModel.OnMvpCreditDepositeUpdated -= DepositeModel_OnMvpCreditDepositeUpdated;
            depositeModel.OnOptionDepositeUpdated -= DepositeModel_OnOptionDepositeUpdated;
            depositeModel.OnMvpCtpBankInfoUpdated -= DepositeModel_OnMvpCtpBankInfoUpdated;
            depositeModel.OnMvpCtpBankBalanceUpdated -= DepositeModel_OnMvpCtpBankBalanceUpdated;
            depositeModel.OnMvpToraBankBalanceUpdated -= DepositeModel_OnBankBalanceUpdated;
            depositeModel.OnMvpCreditBankBalanceUpdated -= DepositeModel_OnBankBalanceUpdated;
            depositeModel.OnJZFundBalanceUpdated -= DepositeModel_OnJZFundBalanceUpdated;
            depositeModel.OnOptionJZFundBalanceUpdated -= DepositeModel_OnOptionJZFundBalanceUpdated;

            // The cache comes from AppCacheFactory rather than being created here, so only its
            // handlers are removed and it is not disposed.
            cache.OnMvpToraAssetUpdated -= Cache_OnMvpToraAssetUpdated;
            cache.OnMvpCtpAssetUpdated -= Cache_OnMvpCtpAssetUpdated;
            cache.OnMvpCreditAssetUpdated -= Cache_OnMvpCreditAssetUpdated;
            cache.OnOptionAssetUpdated -= Cache_OnOptionAssetUpdated;
            AppProxyHandler.Instance.RspManageDeposite -= Instance_RspManageDeposite;
            depositeModel.Dispose();
        }
    }
}
