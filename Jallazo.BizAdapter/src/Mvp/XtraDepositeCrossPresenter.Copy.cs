/*
 * Presenter that connects a deposit and bank transfer view to a deposit model, a shared asset
 * cache and the shared AppProxyHandler.Instance. The constructor subscribes handlers to twelve
 * model events, three cache events and the proxy's RspManageDeposite event. On each event the
 * handler pulls the current data from the model or cache and pushes it to the view, dropping null
 * results. The public request methods fill a native API field struct, wrap it in a request tagged
 * with a workflow type and pass it to AppProxyHandler.Instance.ManageDeposite; transfer responses
 * return through Instance_RspManageDeposite. Dispose detaches every one of these subscriptions and
 * disposes the model.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using System;
using System.Collections.Generic;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// Owns its XtraDepositeModel, but shares the cache and proxy singleton with the rest of the
    /// application. Callers must call Dispose, because the singleton's event keeps a delegate that
    /// points back at this presenter.
    /// </summary>
    public class XtraDepositeCrossPresenter : IDisposable
    {
        /// <summary>
        /// Chooses which fund balance variant DepositeModel_OnJZFundBalanceUpdated reads: PRAMRY
        /// selects the primary data and any other value selects the credit data. It is written only
        /// in the constructor.
        /// </summary>
        private AppAssetType assetType = AppAssetType.PRAMRY;

        //常规银期等
        private XtraDepositeModel depositeModel;

        /// <summary>
        /// Every update ends at this view. Most handlers use ?. so that a null view turns an update
        /// into a no-op.
        /// </summary>
        private IXtraDepositeCrossView<XtraDepositeCrossPresenter> View;
        /// <summary>
        /// Shared asset cache taken from AppCacheFactory by key. It is only unsubscribed in Dispose
        /// and never disposed here.
        /// </summary>
        private MvpAssetCache cache;

        /// <summary>
        /// The assetType parameter defaults to PRAMRY, the same value as the field initializer, so
        /// omitting it gives the same behaviour as passing PRAMRY.
        /// </summary>
        public XtraDepositeCrossPresenter(IXtraDepositeCrossView<XtraDepositeCrossPresenter> pView
            ,AppAssetType assetType = AppAssetType.PRAMRY)
        {
            View = pView;

            // The as cast gives null if the factory returns some other type, and the cache
            // subscriptions further down would then throw. The constructor therefore requires the
            // key to resolve to an MvpAssetCache.
            cache = AppCacheFactory.GetCacheInstance("MvpAssetCache") as MvpAssetCache;
            // A new model per presenter, so each presenter receives its own set of model events
            // and Dispose can release that model.
            depositeModel = new XtraDepositeModel();	 	            

            // These subscriptions must stay in step with the unsubscriptions in Dispose. A handler
            // added here but not removed there would keep this presenter reachable.
            depositeModel.OnMvpCtpDepositeUpdated += DepositeModel_OnMvpCtpDepositeUpdated;
            depositeModel.OnMvpToraDepositeUpdated += DepositeModel_OnMvpToraDepositeUpdated;
            depositeModel.OnMvpCreditDepositeUpdated += DepositeModel_OnMvpCreditDepositeUpdated;
            depositeModel.OnLastOptionDepositeUpdated += DepositeModel_OnLastOptionDepositeUpdated;
            depositeModel.OnMvpCtpBankInfoUpdated += DepositeModel_OnMvpCtpBankInfoUpdated;
            depositeModel.OnMvpCtpBankBalanceUpdated += DepositeModel_OnMvpCtpBankBalanceUpdated;
            depositeModel.OnMvpToraBankBalanceUpdated += DepositeModel_OnMvpToraBankBalanceUpdated;
            depositeModel.OnMvpCreditBankBalanceUpdated += DepositeModel_OnMvpCreditBankBalanceUpdated;
            depositeModel.OnMvpToraSingleDepositeUpdated += DepositeModel_OnMvpToraSingleDepositeUpdated;
            depositeModel.OnMvpCreditSingleDepositeUpdated += DepositeModel_OnMvpCreditSingleDepositeUpdated;
            depositeModel.OnMvpCtpSingleDepositeUpdated += DepositeModel_OnMvpCtpSingleDepositeUpdated;
            depositeModel.OnJZFundBalanceUpdated += DepositeModel_OnJZFundBalanceUpdated;

            cache.OnMvpToraAssetUpdated += Cache_OnMvpToraAssetUpdated;
            cache.OnMvpCtpAssetUpdated += Cache_OnMvpCtpAssetUpdated;
            cache.OnMvpCreditAssetUpdated += Cache_OnMvpCreditAssetUpdated;

            // Subscribes to the shared proxy. From here on, every ManageDeposite response the
            // proxy raises reaches this presenter, including responses to requests made elsewhere.
            AppProxyHandler.Instance.RspManageDeposite += Instance_RspManageDeposite;
            // Stored after the subscriptions. If any handler runs before this line, it still sees
            // the field initializer value PRAMRY.
            this.assetType = assetType;
        }

        /// <summary>
        /// The record is cast with as. If lastDepositeData is not an AppOptionDepositeData, the
        /// view receives null rather than an exception being thrown.
        /// </summary>
        private void DepositeModel_OnLastOptionDepositeUpdated(object sender, DepositeUpdateEvtArgs e)
        {
            View?.UpdateOptionDeposite(e.lastDepositeData as AppOptionDepositeData);
        }

        /// <summary>
        /// The event carries no data, so the handler reads the current credit snapshot from the
        /// cache. A null snapshot skips the view update.
        /// </summary>
        private void Cache_OnMvpCreditAssetUpdated()
        {
            AppCreditTradingAccountData asset = cache.GetCreditAsset();
            if (asset == null)
            {
                return;
            }

            View?.UpdateCreditAsset(asset);
        }

        private void Cache_OnMvpCtpAssetUpdated()
        {
            AppAssetData asset = cache.GetCtpAsset();
            if (asset == null)
            {
                return;
            }

            View?.UpdateMvpCtpAsset(asset);
        }

        /// <summary>
        /// Two separate switches run in sequence so that one workflow type can appear in both. For
        /// example, TORA_MANAGE_DEPOSITE_CREDIT_RTN_TRANSFER_FUND goes to ShowError when the status
        /// is RSP_STAT_ERR and to TransferSuccess when it is RSP_STAT_OK. A single switch cannot
        /// repeat a case label. Workflow types that neither switch lists are ignored.
        /// </summary>
        private void Instance_RspManageDeposite(AppResponse rsp)
        {
            ManageDepositeResponse response = rsp as ManageDepositeResponse;
            switch (response.workingFlowType)
            {
                case (AppWorkingFlowType.CTP_MANAGE_DEPOSITE_CTP_ERR_RTN_TRANSFER):
                case (AppWorkingFlowType.TORA_MANAGE_DEPOSITE_TORA_RSP_INPUT_TRANSFER_FUND):
                case (AppWorkingFlowType.TORA_MANAGE_DEPOSITE_TORA_ERR_RTN_INPUT_TRANSFER_FUND):
                case (AppWorkingFlowType.TORA_MANAGE_DEPOSITE_TORA_RTN_TRANSFER_FUND_FAILED):
                case (AppWorkingFlowType.TORA_MANAGE_DEPOSITE_CREDIT_RSP_INPUT_TRANSFER_FUND):
                case (AppWorkingFlowType.TORA_MANAGE_DEPOSITE_CREDIT_RTN_TRANSFER_FUND):
                case (AppWorkingFlowType.TORA_MANAGE_DEPOSITE_CREDIT_ERR_RTN_INPUT_TRANSFER_FUND):
                case (AppWorkingFlowType.TORA_MANAGE_DEPOSITE_CREDIT_RTN_TRANSFER_FUND_FAILED):
                case (AppWorkingFlowType.TORA_MANAGE_DEPOSITE_OPTION_RSP_INPUT_TRANSFER_FUND):
                case (AppWorkingFlowType.TORA_MANAGE_DEPOSITE_OPTION_RTN_TRANSFER_FUND):
                case (AppWorkingFlowType.TORA_MANAGE_DEPOSITE_OPTION_ERR_RTN_INPUT_TRANSFER_FUND):
                    // An error with an empty or null message shows nothing. A listed type that
                    // arrives with any status other than RSP_STAT_ERR passes this switch silently.
                    if (response.ResponseStatus == AppResponseStatus.RSP_STAT_ERR)
                    {
                        if (!string.IsNullOrEmpty(response.ResponseMessage))
                        {
                            ShowError(response.ResponseMessage);
                        }
                    }
                    break;
            }
            switch (response.workingFlowType)
            {
                // Success is reported only for these return types and only when the status is
                // RSP_STAT_OK. The response message is passed to the view as is, even when it is
                // empty.
                case AppWorkingFlowType.CTP_MANAGE_DEPOSITE_CTP_RTN_TRANSFER:
                case AppWorkingFlowType.TORA_MANAGE_DEPOSITE_TORA_RTN_TRANSFER_FUND:
                case AppWorkingFlowType.TORA_MANAGE_DEPOSITE_CREDIT_RTN_TRANSFER_FUND:
                case AppWorkingFlowType.TORA_MANAGE_DEPOSITE_OPTION_RTN_TRANSFER_FUND:
                case AppWorkingFlowType.TORA_MANAGE_DEPOSITE_OPTION_RTN_TRANSFER_FUND_SUCCESS:
                    if (response.ResponseStatus == AppResponseStatus.RSP_STAT_OK)
                    {
                        TransferSuccess(response.ResponseMessage);
                    }
                    break;
            }
        }

        /// <summary>
        /// Public so that other callers can send a message through the same view path the response
        /// handler uses.
        /// </summary>
        public void ShowError(string errorMessage)
        {
            View?.ShowError(errorMessage);
        }

        public void TransferSuccess(string mes)
        {
            View?.TransferSuccess(mes);
        }

        /// <summary>
        /// For example, with assetType PRAMRY the handler reads GetAppZJDepositeData; with any
        /// other type it reads GetAppCreditZJDepositeData. In either case a null result leaves the
        /// view unchanged.
        /// </summary>
        private void DepositeModel_OnJZFundBalanceUpdated()
        {
            AppZJDepositeData depositeData = null;
            if (assetType == AppAssetType.PRAMRY)
            {
                depositeData = depositeModel.GetAppZJDepositeData();
            } else
            {
                depositeData = depositeModel.GetAppCreditZJDepositeData();
            }
            
            if (depositeData == null)
            {
                return ;
            }

            View?.UpdateAppZJDeposite(depositeData);
        }

        /// <summary>
        /// When isCtp is true, the method returns the CTP list whatever the account kind; otherwise
        /// it returns the Tora list. The model's result comes back unchanged, null included, with
        /// none of the null filtering the event handlers do.
        /// </summary>
        public List<AppDepositeData> LoadDeposite(bool isCtp)
        {
            if (isCtp)
                return depositeModel.GetCtpDeposite();
            else
                return depositeModel.GetToraDeposite();
        }

        /// <summary>
        /// Same as LoadDeposite, except that false selects the credit list instead of the Tora
        /// list.
        /// </summary>
        public List<AppDepositeData> LoadCreaitDeposite(bool isCtp)
        {
            if (isCtp)
                return depositeModel.GetCtpDeposite();
            else
                return depositeModel.GetCreditDeposite();
        }

        /// <summary>
        /// Forwards the single record the model pushes, without reading back from the model. Unlike
        /// the list handlers, it calls View without ?., so it needs a non-null view.
        /// </summary>
        private void DepositeModel_OnMvpToraSingleDepositeUpdated(AppDepositeData data)
        {
            View.UpdateToraDeposite(data);
        }

        /// <summary>
        /// The credit counterpart of the single-record forwarder above; it sends the record to
        /// UpdateCreditDeposite.
        /// </summary>
        private void DepositeModel_OnMvpCreditSingleDepositeUpdated(AppDepositeData data)
        {
            View.UpdateCreditDeposite(data);
        }

        /// <summary>
        /// The CTP counterpart of the single-record forwarder; it sends the record to
        /// UpdateCtpDeposite.
        /// </summary>
        private void DepositeModel_OnMvpCtpSingleDepositeUpdated(AppDepositeData data)
        {
            View.UpdateCtpDeposite(data);
        }

        /// <summary>
        /// 根据帐户ID查询资产数据
        /// </summary>
        /// <param name="AccountId"></param>
        /// <returns></returns>
        public AppAssetData GetToraAppAssetDataByAccountId(string AccountId)
        {
            // Find returns the first entry whose AccountId equals the argument, compared with
            // ordinal string ==, or null if none matches. The null check below returns that same
            // value, so the result is exactly Find's result.
            AppAssetData assetData = cache.GetAllToraAsset(true).Find(x => x.AccountId == AccountId);
            if (assetData == null)
            {
                return null;
            }

            return assetData;
        }

        /// <summary>
        /// 信用账户
        /// </summary>
        /// <param name="AccountId"></param>
        /// <returns></returns>
        public AppCreditTradingAccountData GetCreditAppAssetDataByAccountId(string AccountId)
        {
            // Matches on AccountID, with a capital D, against the full credit asset list; it
            // returns the first match or null.
            AppCreditTradingAccountData assetData = cache.GetAllCreditAsset().Find(x => x.AccountID == AccountId);
            if (assetData == null)
            {
                return null;
            }

            return assetData;
        }

        public AppOptionTradingAccountData GetOptionAppAssetDataByAccountId(string AccountId)
        {
            // Looks up the option asset list from the cache the same way: the first AccountID
            // match, otherwise null.
            AppOptionTradingAccountData assetData = cache.GetOptionAsset().Find(x => x.AccountID == AccountId);
            if (assetData == null)
            {
                return null;
            }

            return assetData;
        }

        /// <summary>
        /// 银期转帐流水
        /// </summary>
        /// <param name="brokerId"></param>
        /// <param name="accountId"></param>
        /// <param name="bankId"></param>
        /// <param name="currencyId"></param>
        public void CtpReqQryTransferSerial(string brokerId, string accountId, string bankId, string currencyId)
        {
            // All four filters come straight from the arguments. This is the only request here
            // built as a ManageDepositeRequest rather than a ManageDeposite40Request.
            CThostFtdcQryTransferSerialField field = new CThostFtdcQryTransferSerialField();
            field.BrokerID = brokerId;
            field.AccountID = accountId;
            field.BankID = bankId;
            field.CurrencyID = currencyId;

            ManageDepositeRequest Req = new ManageDepositeRequest(AppWorkingFlowType.CTP_MANAGE_DEPOSITE_QRY_BANK_TOFTR);
            Req.CtpQryTransferSerialField = field;

            // The method returns as soon as the proxy accepts the request. It neither waits for
            // nor reads any answer.
            AppProxyHandler.Instance.ManageDeposite(Req);
        }

        /// <summary>
        /// 证券账户转帐流水
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="departmentId"></param>
        /// <param name="transferDirection"></param>
        /// <param name="currencyId"></param>
        /// <param name="currencyIDType"></param>
        public void ToraReqQryFundTransferDetail(string accountId,string departmentId,char transferDirection,string currencyId,char currencyIDType)
        {
            // The currency is written as the single char currencyIDType. DepartmentID is set here,
            // so the query is scoped to one department.
            TSTP_TraderAPI.CTORATstpQryFundTransferDetailField field = new TSTP_TraderAPI.CTORATstpQryFundTransferDetailField();
            field.AccountID = accountId;
            field.CurrencyID = currencyIDType;
            field.TransferDirection = transferDirection;
            field.DepartmentID = departmentId;

            // Tagged with a Tora trading-account query workflow type, which neither switch in
            // Instance_RspManageDeposite handles.
            ManageDeposite40Request Req = new ManageDeposite40Request(AppWorkingFlowType.TORA_MANAGE_DEPOSITE_TORA_QRY_TRADING_ACCOUNT);
            Req.ToraQryFundTransferDetailField = field;

            AppProxyHandler.Instance.ManageDeposite(Req);
        }

        /// <summary>
        /// 信用账户流水（有营业部）
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="departmentId"></param>
        /// <param name="transferDirection"></param>
        /// <param name="currencyId"></param>
        /// <param name="eCurryID"></param>
        public void CreditReqQryFundTransferDetail(string accountId, string departmentId, char transferDirection, string currencyId, char eCurryID)
        {
            // Department overload: the same credit query as the overload below, plus DepartmentID.
            // Both overloads use the same workflow type.
            TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField field = new TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField();
            field.AccountID = accountId;
            field.CurrencyID = eCurryID;
            field.TransferDirection = transferDirection;
            field.DepartmentID = departmentId;

            ManageDeposite40Request Req = new ManageDeposite40Request(AppWorkingFlowType.TORA_MANAGE_DEPOSITE_CREDIT_QRY_TRADING_ACCOUNT);
            Req.CreditQryFundTransferDetailField = field;

            AppProxyHandler.Instance.ManageDeposite(Req);
        }

        /// <summary>
        /// 信用账户流水（没有营业部）
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="transferDirection"></param>
        /// <param name="currencyId"></param>
        /// <param name="eCurryID"></param>
        public void CreditReqQryFundTransferDetail(string accountId, char transferDirection, string currencyId, char eCurryID)
        {
            // DepartmentID is never assigned, so it keeps the struct's default value. That is the
            // only difference from the department overload.
            TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField field = new TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField();
            field.AccountID = accountId;
            field.CurrencyID = eCurryID;
            field.TransferDirection = transferDirection;

            ManageDeposite40Request Req = new ManageDeposite40Request(AppWorkingFlowType.TORA_MANAGE_DEPOSITE_CREDIT_QRY_TRADING_ACCOUNT);
            Req.CreditQryFundTransferDetailField = field;

            AppProxyHandler.Instance.ManageDeposite(Req);
        }

        /// <summary>
        /// Both the bank password and the asset account password are sent. The bank branch comes
        /// from the BankAccount, while the broker branch and trade code are fixed literals.
        /// </summary>
        public void CtpReqFromBankToFutureByFuture(BankAccount bnkAcct, string asssetPass,string bnkPass, string brokerId, string assetAcountId, double transferAmount)
        {
            FTDC_TraderApi.CThostFtdcReqTransferField field = new FTDC_TraderApi.CThostFtdcReqTransferField();
            field.BankID = bnkAcct.BankId;
            field.BankBranchID = bnkAcct.BankBranchId;
            field.BrokerID = brokerId;
            field.BrokerBranchID = "0000";
            field.BankAccount = bnkAcct.BankAccountId;
            field.BankPassWord = bnkPass;
            field.AccountID = assetAcountId;
            field.Password = asssetPass;
            field.CurrencyID = bnkAcct.CurrencyId;
            field.TradeAmount = transferAmount;
            // This trade code differs from the one used in CtpReqFromFutureToBankByFuture. The two
            // codes and the two workflow types are what separate the directions.
            field.TradeCode = "202001";

            ManageDeposite40Request Req = new ManageDeposite40Request(AppWorkingFlowType.CTP_MANAGE_DEPOSITE_CTP_REQ_TRANSFER_FROM_BANK_TO_FUT);
            Req.CtpReqTransferField = field;

            AppProxyHandler.Instance.ManageDeposite(Req);
        }

        /// <summary>
        /// Sends no bank password, only the asset password. UserID is filled with the asset account
        /// id, and both branch ids are fixed literals.
        /// </summary>
        public void CtpReqFromFutureToBankByFuture(BankAccount bnkAcct,string brokerId,string assetAcountId,string assetPass,
            double transferAmount)
        {
            FTDC_TraderApi.CThostFtdcReqTransferField field = new FTDC_TraderApi.CThostFtdcReqTransferField();
            field.BankID = bnkAcct.BankId;
            field.BankBranchID = "0000";
            field.BrokerID = brokerId;
            field.BrokerBranchID = "0000";
            field.BankAccount = bnkAcct.BankAccountId;
            field.AccountID = assetAcountId;
            field.Password = assetPass;
            field.UserID = assetAcountId;
            field.CurrencyID = bnkAcct.CurrencyId;
            field.TradeAmount = transferAmount;
            field.TradeCode = "202002";

            ManageDeposite40Request Req = new ManageDeposite40Request(AppWorkingFlowType.CTP_MANAGE_DEPOSITE_CTP_REQ_TRANSFER_FROM_FUT_TO_BANK);
            Req.CtpReqTransferField = field;

            AppProxyHandler.Instance.ManageDeposite(Req);
        }

        /// <summary>
        /// Needs a BankAccount with a non-empty BankId, because only its first character is sent.
        /// An empty string would throw IndexOutOfRangeException.
        /// </summary>
        public void ToraReqBankToStock(BankAccount bnkAcct,string bnkPass,string assetAcountId,double transferAmount, string nodeId = null)
        {
            TSTP_TraderAPI.CTORATstpInputTransferFundField field = new TSTP_TraderAPI.CTORATstpInputTransferFundField();
            field.AccountID = assetAcountId;
            field.CurrencyID = bnkAcct.cCurrencyID; //必填字段
            field.TransferDirection = '7'; //标识银行转帐至证券
            field.Amount = transferAmount;
            field.DepartmentID = bnkAcct.DepartmentId; // 必要
            // Keeps only the first character of BankId, because the native field is a single char.
            // For example, a BankId of "12" sends '1'.
            field.BankID = bnkAcct.BankId[0];
            field.BankPassword = bnkPass;
            field.ForceFlag = 0;

            ManageDeposite40Request Req = new ManageDeposite40Request(AppWorkingFlowType.TORA_MANAGE_DEPOSITE_TORA_REQ_INPUT_BANK_TO_STOCK);
            Req.ToraInputTransferFundField = field;
            // nodeId travels on the request wrapper rather than in the native field. The default
            // null is passed through unchanged.
            Req.nodeId = nodeId;

            AppProxyHandler.Instance.ManageDeposite(Req);
        }

        /// <summary>
        /// Mirrors ToraReqBankToStock, but sets the account password instead of the bank password
        /// and sets ForceCloseReason instead of ForceFlag.
        /// </summary>
        public void ToraReqStockToBank(BankAccount bnkAcct,string assetAcountId,string assetPass,double transferAmount, string nodeId = null)
        {
            TSTP_TraderAPI.CTORATstpInputTransferFundField field = new TSTP_TraderAPI.CTORATstpInputTransferFundField();
            field.AccountID = assetAcountId;
            field.CurrencyID = bnkAcct.cCurrencyID;
            field.TransferDirection = '6'; //标识证券转帐至银行
            field.Amount = transferAmount;
            field.DepartmentID = bnkAcct.DepartmentId;
            field.BankID = bnkAcct.BankId[0];
            field.AccountPassword = assetPass;
            field.ForceCloseReason = '0';

            ManageDeposite40Request Req = new ManageDeposite40Request(AppWorkingFlowType.TORA_MANAGE_DEPOSITE_TORA_REQ_INPUT_STOCK_TO_BANK);
            Req.ToraInputTransferFundField = field;
            Req.nodeId = nodeId;

            AppProxyHandler.Instance.ManageDeposite(Req);
        }
        
        /// <summary>
        ///  银证转帐-银行转证券
        /// </summary>
        /// <param name="bnkAcct"></param>
        /// <param name="bnkPass">银存密码</param>
        /// <param name="assetAcountId">证券帐号</param>
        /// <param name="transferAmount">金额</param>
        /// <param name="departID">营业部</param>
        /// <param name="nodeId"></param>
        public void CreditReqBankToStock(BankAccount bnkAcct, string bnkPass, string assetAcountId, double transferAmount, string departID = null, string nodeId = null)
        {
            TSTP_CreditTraderApi.CTORATstpInputTransferFundField field = new TSTP_CreditTraderApi.CTORATstpInputTransferFundField();
            field.AccountID = assetAcountId;
            field.CurrencyID = bnkAcct.cCurrencyID;
            field.TransferDirection = '7'; //标识银行转帐至证券
            field.Amount = transferAmount;
            field.DepartmentID = departID;
            field.BankID = bnkAcct.BankId[0];
            field.ForceCloseReason = '0';
            field.BankPassword = bnkPass;

            ManageDeposite40Request Req = new ManageDeposite40Request(AppWorkingFlowType.TORA_MANAGE_DEPOSITE_CREDIT_REQ_INPUT_BANK_TO_STOCK);
            Req.CreditInputTransferFundField = field;
            Req.nodeId = nodeId;

            AppProxyHandler.Instance.ManageDeposite(Req);
        }

        /// <summary>
        /// 证券转银行
        /// </summary>
        /// <param name="bnkAcct"></param>
        /// <param name="assetAcountId"></param>
        /// <param name="assetPass"></param>
        /// <param name="transferAmount"></param>
        /// <param name="departID"></param>
        /// <param name="nodeId"></param>
        public void CreditReqStockToBank(BankAccount bnkAcct, string assetAcountId, string assetPass, double transferAmount, string departID = null, string nodeId = null)
        {
            TSTP_CreditTraderApi.CTORATstpInputTransferFundField field = new TSTP_CreditTraderApi.CTORATstpInputTransferFundField();
            field.AccountID = assetAcountId;
            field.CurrencyID = bnkAcct.cCurrencyID;
            field.TransferDirection = '6'; //标识证券转帐至银行
            field.Amount = transferAmount;
            field.DepartmentID = departID;
            field.BankID = bnkAcct.BankId[0];
            field.AccountPassword = assetPass;
            field.ForceCloseReason = '0';

            ManageDeposite40Request Req = new ManageDeposite40Request(AppWorkingFlowType.TORA_MANAGE_DEPOSITE_CREDIT_REQ_INPUT_STOCK_TO_BANK);
            Req.CreditInputTransferFundField = field;
            Req.nodeId = nodeId;

            AppProxyHandler.Instance.ManageDeposite(Req);
        }

        /// <summary>
        /// 银行转期权
        /// </summary>
        /// <param name="bnkAcct"></param>
        /// <param name="assetPass"></param>
        /// <param name="bnkPass"></param>
        /// <param name="assetAcountId"></param>
        /// <param name="transferAmount"></param>
        /// <param name="departID"></param>
        /// <param name="nodeId"></param>
        public void OptionReqBankToStock(BankAccount bnkAcct, string assetPass,string bnkPass, string assetAcountId, double transferAmount, string departID = null, string nodeId = null)
        {
            TSTP_SPTraderApi.CTORATstpSPInputTransferFundField field = new TSTP_SPTraderApi.CTORATstpSPInputTransferFundField();
            field.AccountID = assetAcountId;
            field.CurrencyID = bnkAcct.cCurrencyID;
            field.TransferDirection = '6'; //标识银行转帐至期权
            field.Amount = transferAmount;
            field.DepartmentID = departID;
            field.BankID = bnkAcct.BankId[0];
            field.TradingAccountPassword = assetPass;
            field.BankAccountPassword = bnkPass;

            ManageDeposite40Request Req = new ManageDeposite40Request(AppWorkingFlowType.TORA_MANAGE_DEPOSITE_OPTION_REQ_INPUT_BANK_TO_STOCK);
            Req.OptionInputTransferFundField = field;
            Req.nodeId = nodeId;

            AppProxyHandler.Instance.ManageDeposite(Req);
        }

        /// <summary>
        /// Sends only the trading account password, with the department taken from departID. The
        /// first character of BankId is the bank code.
        /// </summary>
        public void OptionReqStockToBank(BankAccount bnkAcct, string assetAcountId, string assetPass, double transferAmount, string departID = null, string nodeId = null)
        {
            TSTP_SPTraderApi.CTORATstpSPInputTransferFundField field = new TSTP_SPTraderApi.CTORATstpSPInputTransferFundField();
            field.AccountID = assetAcountId;
            field.CurrencyID = bnkAcct.cCurrencyID;
            field.TransferDirection = '7'; //标识期权转帐至银行
            field.Amount = transferAmount;
            field.DepartmentID = departID;
            field.BankID = bnkAcct.BankId[0];
            field.TradingAccountPassword = assetPass;

            ManageDeposite40Request Req = new ManageDeposite40Request(AppWorkingFlowType.TORA_MANAGE_DEPOSITE_OPTION_REQ_INPUT_STOCK_TO_BANK);
            Req.OptionInputTransferFundField = field;
            Req.nodeId = nodeId;

            AppProxyHandler.Instance.ManageDeposite(Req);
        }

        /// <summary>
        /// 期货资金账户
        /// </summary>
        public void CtpReqQryAccountregister()
        {
            FTDC_TraderApi.CThostFtdcQryAccountregisterField field = new FTDC_TraderApi.CThostFtdcQryAccountregisterField();

            ManageDeposite40Request Req = new ManageDeposite40Request(AppWorkingFlowType.CTP_MANAGE_DEPOSITE_QRY_ACCOUNT);
            Req.CtpQryAccountregisterField = field;

            AppProxyHandler.Instance.ManageDeposite(Req);
        }

        /// <summary>
        /// Credit, Tora and CTP list updates all go to the same View.UpdateDeposite. Whichever
        /// event fires last decides what the view shows.
        /// </summary>
        private void DepositeModel_OnMvpCreditDepositeUpdated()
        {
            List<AppDepositeData> depositeData = depositeModel.GetCreditDeposite();
            if (depositeData == null)
            {
                return;
            }

            View?.UpdateDeposite(depositeData);
        }

        /// <summary>
        /// Although a model event triggers it, this handler reads the credit bank accounts from the
        /// cache's credit snapshot, not from the model.
        /// </summary>
        private void DepositeModel_OnMvpCreditBankBalanceUpdated()
        {
            AppCreditTradingAccountData asset = cache.GetCreditAsset();
            if (asset == null)
            {
                return ;
            }

            View?.UpdateBankBalance(asset.BankAccountList);
        }
        
        private void DepositeModel_OnMvpToraDepositeUpdated()
        {
            List<AppDepositeData> depositeData = depositeModel.GetToraDeposite();
            if (depositeData == null)
            {
                return ;
            }

            View?.UpdateDeposite(depositeData);
        }

        private void DepositeModel_OnMvpCtpDepositeUpdated()
        {
            List<AppDepositeData> depositeData = depositeModel.GetCtpDeposite();
            if (depositeData == null)
            {
                return ;
            }

            View?.UpdateDeposite(depositeData);
        }

        /// <summary>
        /// Bank info and bank balance both read the model's CTP asset and send the same
        /// BankAccountList to two different view methods.
        /// </summary>
        private void DepositeModel_OnMvpCtpBankInfoUpdated()
        {
            AppAssetData asset = depositeModel.GetCtpAsset();
            if (asset == null)
            {
                return ;
            }

            View?.UpdateBankInfo(asset.BankAccountList);
        }

        private void DepositeModel_OnMvpCtpBankBalanceUpdated()
        {
            AppAssetData asset = depositeModel.GetCtpAsset();
            if (asset == null)
            {
                return ;
            }

            View?.UpdateBankBalance(asset.BankAccountList);
        }

        /// <summary>
        /// The Tora bank balance comes from the model's Tora asset. A null asset skips the update,
        /// so the view keeps its old balance.
        /// </summary>
        private void DepositeModel_OnMvpToraBankBalanceUpdated()
        {
            AppAssetData asset = depositeModel.GetToraAsset();
            if (asset == null)
            {
                return ;
            }

            View?.UpdateBankBalance(asset.BankAccountList);
        }

        /// <summary>
        /// Refreshes the Tora asset view from the cache whenever the cache reports a change; a null
        /// snapshot is ignored.
        /// </summary>
        private void Cache_OnMvpToraAssetUpdated()
        {
            AppAssetData asset = cache.GetToraAsset();
            if (asset == null)
            {
                return;
            }

            View?.UpdateToraAsset(asset);
        }

        /// <summary>
        /// Returns the cache's current Tora snapshot, or null when it has none. The method adds no
        /// lookup of its own.
        /// </summary>
        public AppAssetData GetToraAppAssetData()
        {
            AppAssetData assetData = cache.GetToraAsset();
            if (assetData == null)
            {
                return null;
            }

            return assetData;
        }

        /// <summary>
        /// Returns the cache's current CTP snapshot, or null when it has none.
        /// </summary>
        public AppAssetData GetCTPAppAssetData()
        {
            AppAssetData assetData = cache.GetCtpAsset();
            if (assetData == null)
            {
                return null;
            }

            return assetData;
        }

        /// <summary>
        /// The caller chooses the workflow type, and the request goes through
        /// ManageQueryTradingAccount. This presenter subscribes to no response event for that path.
        /// </summary>
        public void QueryTradingAccount(AppWorkingFlowType pWfType)
        {
            ManageQryTradingAccountRequest Req = new ManageQryTradingAccountRequest(pWfType);
            AppProxyHandler.Instance.ManageQueryTradingAccount(Req);
        }

        /// <summary>
        /// Unsubscribes in the same grouping the constructor used. The proxy unsubscription matters
        /// most, because the long-lived singleton would otherwise keep calling this presenter and
        /// its view.
        /// </summary>
        public void Dispose()
        {
            depositeModel.OnMvpCtpDepositeUpdated -= DepositeModel_OnMvpCtpDepositeUpdated;
            depositeModel.OnMvpToraDepositeUpdated -= DepositeModel_OnMvpToraDepositeUpdated;
            depositeModel.OnMvpCreditDepositeUpdated -= DepositeModel_OnMvpCreditDepositeUpdated;
            depositeModel.OnLastOptionDepositeUpdated -= DepositeModel_OnLastOptionDepositeUpdated;
            depositeModel.OnMvpCtpBankInfoUpdated -= DepositeModel_OnMvpCtpBankInfoUpdated;
            depositeModel.OnMvpCtpBankBalanceUpdated -= DepositeModel_OnMvpCtpBankBalanceUpdated;
            depositeModel.OnMvpToraBankBalanceUpdated -= DepositeModel_OnMvpToraBankBalanceUpdated;
            depositeModel.OnMvpCreditBankBalanceUpdated -= DepositeModel_OnMvpCreditBankBalanceUpdated;
            depositeModel.OnMvpToraSingleDepositeUpdated -= DepositeModel_OnMvpToraSingleDepositeUpdated;
            depositeModel.OnMvpCreditSingleDepositeUpdated -= DepositeModel_OnMvpCreditSingleDepositeUpdated;
            depositeModel.OnMvpCtpSingleDepositeUpdated -= DepositeModel_OnMvpCtpSingleDepositeUpdated;
            depositeModel.OnJZFundBalanceUpdated -= DepositeModel_OnJZFundBalanceUpdated;

            cache.OnMvpToraAssetUpdated -= Cache_OnMvpToraAssetUpdated;
            cache.OnMvpCtpAssetUpdated -= Cache_OnMvpCtpAssetUpdated;
            cache.OnMvpCreditAssetUpdated -= Cache_OnMvpCreditAssetUpdated;

            AppProxyHandler.Instance.RspManageDeposite -= Instance_RspManageDeposite;

            // Disposed last, after its events are detached, so none of this presenter's handlers
            // can be called during model teardown.
            depositeModel.Dispose();
        }
    }
}
