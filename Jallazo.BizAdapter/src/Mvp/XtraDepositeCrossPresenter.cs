/*
 * Acts as the presenter between a bank-transfer and deposit view and three sources: a deposit
 * model, the shared asset cache and the AppProxyHandler singleton. The constructor subscribes
 * handlers to model, cache and proxy events; each handler re-reads the latest data from the model
 * or cache and pushes it to the view. The public methods go the other way: they fill an
 * API-specific transfer or query struct, wrap it in a request tagged with a working-flow type, and
 * send it through AppProxyHandler.Instance.ManageDeposite. Replies come back on RspManageDeposite
 * and become error or success messages on the view. Dispose detaches the handlers once the view is
 * finished.
 */
using FTDC_TraderApi;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using System;
using System.Collections.Generic;
using TSTP_TraderAPI;
using TSTP_CreditTraderApi;
using TSTP_SPTraderApi;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// Each instance owns its own XtraDepositeModel, but it shares the cache and the proxy
    /// singleton with the rest of the program. Create one presenter per view and dispose it when
    /// that view closes.
    /// </summary>
    public class XtraDepositeCrossPresenter : IDisposable
    {
        /// <summary>
        /// This model is created in the constructor and disposed in Dispose, so its lifetime
        /// matches the presenter's.
        /// </summary>
        private XtraDepositeModel depositeModel;
        /// <summary>
        /// The view receives every update and message. Most handlers guard it with ?., so a null
        /// view makes those handlers do nothing.
        /// </summary>
        private IXtraDepositeCrossView<XtraDepositeCrossPresenter> View;
        /// <summary>
        /// This is obtained from AppCacheFactory by name and cast with as. If the factory returns
        /// anything other than an MvpAssetCache, this field is null and the event subscriptions
        /// below throw.
        /// </summary>
        private MvpAssetCache cache;
        private AppAssetType assetType;
        /// <summary>
        /// The asset type defaults to Futures when the caller omits it, and it is stored in
        /// assetType.
        /// </summary>
        public XtraDepositeCrossPresenter(IXtraDepositeCrossView<XtraDepositeCrossPresenter> pView, AppAssetType assetType = AppAssetType.Futures)
        {
            View = pView;
            cache = AppCacheFactory.GetCacheInstance("MvpAssetCache") as MvpAssetCache;
            depositeModel = new XtraDepositeModel();

            // Twelve handlers are wired to the model. Each is the counterpart of a removal in
            // Dispose, so any handler added here needs a matching line there.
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


            // Cache events report asset changes that arrive from outside this presenter's own
            // model.
            cache.OnMvpToraAssetUpdated += Cache_OnMvpToraAssetUpdated;
            cache.OnMvpCtpAssetUpdated += Cache_OnMvpCtpAssetUpdated;
            cache.OnMvpCreditAssetUpdated += Cache_OnMvpCreditAssetUpdated;

            // AppProxyHandler.Instance is static. Until Dispose removes this handler, the
            // singleton holds a reference to the presenter and keeps calling it.
            AppProxyHandler.Instance.RspManageDeposite += Instance_RspManageDeposite;
            this.assetType = assetType;

        }
        /// <summary>
        /// The event argument carries the data as a general type, and it is cast to
        /// AppOptionDepositeData. If the payload is a different type, the cast throws
        /// InvalidCastException.
        /// </summary>
        private void DepositeModel_OnLastOptionDepositeUpdated(object sender, DepositeUpdateEvtArgs e)
        {
            View?.UpdateOptionDeposite((AppOptionDepositeData)e.lastDepositeData);
        }
        private void Cache_OnMvpCreditAssetUpdated(AppCreditTradingAccountData data)
        {
            // The handler does not trust the pushed object. It looks the record up again in the
            // cache by ServerId, so the view always gets the cached copy. A null data argument
            // produces a null key, and the handler then relies on the lookup returning null so
            // that it exits early.
            var lastAppCreditTradingAccountData = cache.GetCreditAssetByServerID(data?.ServerId);
            if (lastAppCreditTradingAccountData == null)
                return;
            View?.UpdateCreditAsset(lastAppCreditTradingAccountData);
        }

        private void Cache_OnMvpCtpAssetUpdated()
        {
            // The CTP event carries no payload, so the single CTP asset is read straight from the
            // cache.
            var lastAppAssetData = cache.GetCtpAsset();
            if (lastAppAssetData == null)
                return;
            View?.UpdateMvpCtpAsset(lastAppAssetData);
        }

        /// <summary>
        /// Two independent switches handle each response, and one flow type can match both. The
        /// first reports rejections for balance, query and some transfer flows. The second reports
        /// acceptance for transfer flows. For example, a TORA_ReqBankToStock response shows an
        /// error only when it is Rejected and has a non-empty message, and shows a success only
        /// when it is Accepted.
        /// </summary>
        private void Instance_RspManageDeposite(AppResponse rsp)
        {
            // The cast uses as, so a response of another type becomes null here.
            ManageDepositeResponse manageDepositeResponse = rsp as ManageDepositeResponse;
            switch (manageDepositeResponse.workingFlowType)
            {
                case AppWorkingFlowType.CTP_ReqQueryBankAccountMoneyByFuture:
                case AppWorkingFlowType.TORA_ReqBankToStockByStock:
                case AppWorkingFlowType.TORA_ReqBankBalance40:
                case AppWorkingFlowType.Credit_ReqQueryBankAccountMoneyByFuture40:
                case AppWorkingFlowType.Credit_ReqBankToStockByStock:
                case AppWorkingFlowType.Credit_ReqBankToStock:
                case AppWorkingFlowType.Credit_ReqBankBalance40:
                case AppWorkingFlowType.Option_ReqQueryBankAccountMoneyByFuture40:
                case AppWorkingFlowType.Option_ReqBankBalance40:
                case AppWorkingFlowType.TORA_ReqBankToStock:
                case AppWorkingFlowType.Option_ReqAccountMoney:
                    {
                        // An empty or null rejection message is dropped silently instead of
                        // showing a blank error.
                        if (manageDepositeResponse.ResponseStatus == AppResponseStatus.Rejected)
                        {
                            if (!string.IsNullOrEmpty(manageDepositeResponse.ResponseMessage))
                            {
                                ShowError(manageDepositeResponse.ResponseMessage);
                            }
                        }
                    }
                    break;
            }


            // Success is reported only for the flow types listed here. A transfer sent with a flow
            // type missing from this list gets no success message from this handler.
            switch (manageDepositeResponse.workingFlowType)
            {
                case AppWorkingFlowType.CTP_ReqFromBankToFutureByFuture:
                case AppWorkingFlowType.CTP_ReqFromFutureToBankByFuture:
                case AppWorkingFlowType.Credit_ReqBankToStock:
                case AppWorkingFlowType.TORA_ReqBankToStock:
                case AppWorkingFlowType.Option_ReqBankToStock:

                    if (manageDepositeResponse.ResponseStatus == AppResponseStatus.Accepted)
                    {
                        // The response message is passed through unchanged, even when it is null
                        // or empty.
                        TransferSuccess(manageDepositeResponse.ResponseMessage);
                    }
                    break;
            }

        }
        /// <summary>
        /// These two methods are public so that callers outside the response handler can also route
        /// messages to the view.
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
        /// This handler is subscribed and unsubscribed but has an empty body, so fund-balance
        /// updates reach no view method.
        /// </summary>
        private void DepositeModel_OnJZFundBalanceUpdated()
        {
        }

        /// <summary>
        /// The flag chooses between the CTP and the TORA deposit lists from the model. The return
        /// value is whatever the model gives back, which may be null.
        /// </summary>
        public List<AppDepositeData> LoadDeposite(bool isCtp)
        {
            if (isCtp)
                return depositeModel.GetCtpDeposite();
            else
                return depositeModel.GetToraDeposite();
        }

        /// <summary>
        /// The same choice as LoadDeposite, except that false selects the credit deposit list
        /// instead of the TORA one.
        /// </summary>
        public List<AppDepositeData> LoadCreaitDeposite(bool isCtp)
        {
            if (isCtp)
                return depositeModel.GetCtpDeposite();
            else
                return depositeModel.GetCreditDeposite();
        }

        /// <summary>
        /// A single-record update is forwarded to the view. Only the matching account row needs
        /// redrawing, unlike the full-list handlers further down.
        /// </summary>
        private void DepositeModel_OnMvpToraSingleDepositeUpdated(AppDepositeData data)
        {
            View.UpdateToraDeposite(data);
        }

        private void DepositeModel_OnMvpCreditSingleDepositeUpdated(AppDepositeData data)
        {
            View.UpdateCreditDeposite(data);
        }

        private void DepositeModel_OnMvpCtpSingleDepositeUpdated(AppDepositeData data)
        {
            View.UpdateCtpDeposite(data);
        }

        /// <summary>
        /// Find returns the first asset whose AccountId matches exactly, or null when none matches.
        /// A null AccountId matches only assets whose AccountId is also null. The boolean argument
        /// to GetAllToraAsset is passed through as it stands.
        /// </summary>
        public AppAssetData GetToraAppAssetDataByAccountId(string AccountId)
        {
            var toraAsset = cache.GetAllToraAsset(true).Find(x => x.AccountId == AccountId);
            if (toraAsset == null)
                return null;

            return toraAsset;
        }

        public AppCreditTradingAccountData GetCreditAppAssetDataByAccountId(string AccountId)
        {
            // The credit record compares against AccountID, with a capital D, which is a different
            // property name from the TORA asset's AccountId.
            var creditAsset = cache.GetAllCreditAsset(true).Find(x => x.AccountID == AccountId);
            if (creditAsset == null)
                return null;

            return creditAsset;
        }

        public AppOptionTradingAccountData GetOptionAppAssetDataByAccountId(string AccountId)
        {
            // The option list is read without an argument and searched the same way. A match
            // returns the first hit, otherwise null.
            var creditAsset = cache.GetOptionAsset().Find(x => x.AccountID == AccountId);
            if (creditAsset == null)
                return null;

            return creditAsset;
        }

        /// <summary>
        /// Builds the CTP transfer-serial query from the four identifiers and sends it through the
        /// proxy. The result comes back asynchronously through the model or proxy events, not as a
        /// return value.
        /// </summary>
        public void CtpReqQryTransferSerial(string brokerId, string accountId, string bankId, string currencyId)
        {
            Jallazo.Common.structs.CThostFtdcQryTransferSerialField cThostFtdcQryTransferSerialField = new Jallazo.Common.structs.CThostFtdcQryTransferSerialField
            {
                BrokerID = brokerId,
                AccountID = accountId,
                BankID = bankId,
                CurrencyID = currencyId
            };

            // This CTP query uses ManageDepositeRequest. The TORA, credit and option requests
            // below use ManageDeposite40Request with flow types ending in 40.
            var request = new ManageDepositeRequest(AppWorkingFlowType.CTP_ReqQueryTransferSerialByFuture)
            {
                CtpQryTransferSerialField = cThostFtdcQryTransferSerialField,
            };

            AppProxyHandler.Instance.ManageDeposite(request);
        }

        /// <summary>
        /// The CurrencyID field is a char and is filled from currencyIDType. The currencyId string
        /// is not placed in the field. Example: a char argument of 'x' sends CurrencyID 'x',
        /// whatever string is passed.
        /// </summary>
        public void ToraReqQryFundTransferDetail(string accountId, string departmentId, char transferDirection, string currencyId, char currencyIDType)
        {
            TSTP_TraderAPI.CTORATstpQryFundTransferDetailField toraQryFundTransferDetailField = new TSTP_TraderAPI.CTORATstpQryFundTransferDetailField
            {
                AccountID = accountId,
                CurrencyID = currencyIDType,
                TransferDirection = transferDirection,
                DepartmentID = departmentId
            };

            var request = new ManageDeposite40Request(AppWorkingFlowType.TORA_ReqQueryFundTransferDetailByStock40)
            {
                ToraQryFundTransferDetailField = toraQryFundTransferDetailField,
            };

            AppProxyHandler.Instance.ManageDeposite(request);
        }

        public void CreditReqQryFundTransferDetail(string accountId, string departmentId, char transferDirection, string currencyId, char eCurryID)
        {
            // This struct comes from TSTP_CreditTraderApi, not TSTP_TraderAPI. The two types share
            // a name, so each is written out in full to choose the right API.
            TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField creditQryFundTransferDetailField = new TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField
            {
                AccountID = accountId,
                CurrencyID = eCurryID,
                TransferDirection = transferDirection,
                DepartmentID = departmentId
            };

            var request = new ManageDeposite40Request(AppWorkingFlowType.Credit_ReqQueryFundTransferDetailByStock40)
            {
                CreditQryFundTransferDetailField = creditQryFundTransferDetailField,
            };

            AppProxyHandler.Instance.ManageDeposite(request);
        }

        /// <summary>
        /// This overload leaves DepartmentID at the struct's default, while the one above sets it.
        /// Callers pick the overload according to whether a department is known.
        /// </summary>
        public void CreditReqQryFundTransferDetail(string accountId, char transferDirection, string currencyId, char eCurryID)
        {
            TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField creditQryFundTransferDetailField = new TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField
            {
                AccountID = accountId,
                CurrencyID = eCurryID,
                TransferDirection = transferDirection
            };

            var request = new ManageDeposite40Request(AppWorkingFlowType.Credit_ReqQueryFundTransferDetailByStock40)
            {
                CreditQryFundTransferDetailField = creditQryFundTransferDetailField,
            };

            AppProxyHandler.Instance.ManageDeposite(request);
        }

        /// <summary>
        /// Bank-to-futures transfer. It takes the bank branch and currency from the BankAccount,
        /// sends both the asset and the bank password, and tags the request with the CTP
        /// bank-to-future flow type. The literal branch and trade codes are sent exactly as
        /// written.
        /// </summary>
        public void CtpReqFromBankToFutureByFuture(BankAccount bnkAcct,string asssetPass, string bnkPass, string brokerId, string assetAcountId, double transferAmount)
        {
            FTDC_TraderApi.CThostFtdcReqTransferField cThostFtdcReqTransferField = new FTDC_TraderApi.CThostFtdcReqTransferField
            {
                BankID= bnkAcct.BankId,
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
            };

            // The flow type sent here is the 40 variant of the CTP transfer. Its reply is routed
            // by the response switches according to the flow type the reply carries.
            var request = new ManageDeposite40Request(AppWorkingFlowType.CTP_ReqFromBankToFutureByFuture40)
            {
                CtpReqTransferField = cThostFtdcReqTransferField,
            };
            AppProxyHandler.Instance.ManageDeposite(request);
        }

        /// <summary>
        /// Futures-to-bank transfer. Unlike the opposite direction, it sends a literal bank branch
        /// instead of the account's branch, sends no bank password, reuses the asset account id as
        /// UserID, and uses a different trade code.
        /// </summary>
        public void CtpReqFromFutureToBankByFuture(BankAccount bnkAcct,string brokerId, string assetAcountId, string assetPass,  double transferAmount)
        {
            FTDC_TraderApi.CThostFtdcReqTransferField cThostFtdcReqTransferField = new FTDC_TraderApi.CThostFtdcReqTransferField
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
            };

            var request = new ManageDeposite40Request(AppWorkingFlowType.CTP_ReqFromFutureToBankByFuture40)
            {
                CtpReqTransferField = cThostFtdcReqTransferField,
            };

            AppProxyHandler.Instance.ManageDeposite(request);
        }

        /// <summary>
        /// TORA bank-to-stock transfer. Direction '7' and the bank password are set here, and the
        /// department comes from the BankAccount itself. BankId[0] takes only the first character
        /// of the bank id string, so an empty BankId throws IndexOutOfRangeException before any
        /// request is sent.
        /// </summary>
        public void ToraReqBankToStock(BankAccount bnkAcct,  string bnkPass, string assetAcountId, double transferAmount, string nodeId= null)
        {
            TSTP_TraderAPI.CTORATstpInputTransferFundField field = new TSTP_TraderAPI.CTORATstpInputTransferFundField()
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

            var request = new ManageDeposite40Request(AppWorkingFlowType.TORA_ReqBankToStockByStock40)
            {
                ToraInputTransferFundField = field
            };
            // nodeId is set after the initializer and may stay null, which is its default when the
            // caller omits it.
            request.nodeId = nodeId;
            AppProxyHandler.Instance.ManageDeposite(request);
        }

        /// <summary>
        /// TORA stock-to-bank transfer. It uses direction '6', sends the asset account password
        /// instead of a bank password, and sets ForceCloseReason to '0'.
        /// </summary>
        public void ToraReqStockToBank(BankAccount bnkAcct,   string assetAcountId, string assetPass, double transferAmount, string nodeId = null)
        {
            TSTP_TraderAPI.CTORATstpInputTransferFundField field = new TSTP_TraderAPI.CTORATstpInputTransferFundField()
            {
                AccountID = assetAcountId,
                CurrencyID = bnkAcct.cCurrencyID,
                TransferDirection = '6',
                Amount = transferAmount,
                DepartmentID = bnkAcct.DepartmentId,
                BankID = bnkAcct.BankId[0],
                AccountPassword = assetPass,
                ForceCloseReason = '0',

            };

            var request = new ManageDeposite40Request(AppWorkingFlowType.TORA_ReqStockToBank40)
            {
                ToraInputTransferFundField = field
            };
            request.nodeId = nodeId;
            AppProxyHandler.Instance.ManageDeposite(request);
        }

        /// <summary>
        /// Credit bank-to-stock transfer. Unlike the TORA method, the department comes from the
        /// departID argument, not from the BankAccount, and stays null when omitted.
        /// </summary>
        public void CreditReqBankToStock(BankAccount bnkAcct, string  bnkPass, string assetAcountId, double transferAmount, string departID = null,
        string nodeId = null)
        {
            TSTP_CreditTraderApi.CTORATstpInputTransferFundField field = new TSTP_CreditTraderApi.CTORATstpInputTransferFundField()
            {
                AccountID = assetAcountId,
                CurrencyID = bnkAcct.cCurrencyID,
                TransferDirection = '7',
                Amount = transferAmount,
                DepartmentID = departID,
                BankID = bnkAcct.BankId[0],
                ForceCloseReason = '0',
                BankPassword = bnkPass,
            };
            var request = new ManageDeposite40Request(AppWorkingFlowType.Credit_ReqBankToStockByStock40)
            {
                CreditInputTransferFundField = field,
            };
            request.nodeId = nodeId;
            AppProxyHandler.Instance.ManageDeposite(request);
        }

        /// <summary>
        /// Credit stock-to-bank transfer. It mirrors the credit bank-to-stock method with direction
        /// '6' and the account password in place of the bank password.
        /// </summary>
        public void CreditReqStockToBank(BankAccount bnkAcct, string assetAcountId, string assetPass, double transferAmount, string departID = null,
            string nodeId = null)
        {
            TSTP_CreditTraderApi.CTORATstpInputTransferFundField field = new TSTP_CreditTraderApi.CTORATstpInputTransferFundField()
            {
                AccountID = assetAcountId,
                CurrencyID = bnkAcct.cCurrencyID,
                TransferDirection = '6',
                Amount = transferAmount,
                DepartmentID = departID,
                BankID = bnkAcct.BankId[0],
                AccountPassword = assetPass,
                ForceCloseReason = '0',
            };
            var request = new ManageDeposite40Request(AppWorkingFlowType.Credit_ReqStockToBank40)
            {
                CreditInputTransferFundField = field,
            };
            request.nodeId = nodeId;
            AppProxyHandler.Instance.ManageDeposite(request);
        }

        /// <summary>
        /// Option bank-to-stock transfer on the SP API. It sends both the trading-account and the
        /// bank-account passwords, and sets direction '6'.
        /// </summary>
        public void OptionReqBankToStock(BankAccount bnkAcct, string assetPass, string bnkPass, string assetAcountId, double transferAmount, string departID = null,
        string nodeId = null)
        {
            TSTP_SPTraderApi.CTORATstpSPInputTransferFundField field = new TSTP_SPTraderApi.CTORATstpSPInputTransferFundField()
            {
                AccountID = assetAcountId,
                CurrencyID = bnkAcct.cCurrencyID,
                TransferDirection = '6',
                Amount = transferAmount,
                DepartmentID = departID,
                BankID = bnkAcct.BankId[0],
                TradingAccountPassword = assetPass,
                BankAccountPassword = bnkPass,
            };
            var request = new ManageDeposite40Request(AppWorkingFlowType.Option_ReqBankToStockByStock40)
            {
                OptionInputTransferFundField = field,
            };
            request.nodeId = nodeId;
            AppProxyHandler.Instance.ManageDeposite(request);
        }

        /// <summary>
        /// Option stock-to-bank transfer on the SP API. It sends only the trading-account password
        /// and sets direction '7'.
        /// </summary>
        public void OptionReqStockToBank(BankAccount bnkAcct, string assetAcountId, string assetPass, double transferAmount, string departID = null,
            string nodeId = null)
        {
            TSTP_SPTraderApi.CTORATstpSPInputTransferFundField field = new TSTP_SPTraderApi.CTORATstpSPInputTransferFundField()
            {
                AccountID = assetAcountId,
                CurrencyID = bnkAcct.cCurrencyID,
                TransferDirection = '7',
                Amount = transferAmount,
                DepartmentID = departID,
                BankID = bnkAcct.BankId[0],
                TradingAccountPassword = assetPass,
            };
            var request = new ManageDeposite40Request(AppWorkingFlowType.Option_ReqStockToBank40)
            {
                OptionInputTransferFundField = field,
            };
            request.nodeId = nodeId;
            AppProxyHandler.Instance.ManageDeposite(request);
        }

        /// <summary>
        /// The bank-account registration query is sent with a default-constructed field, so no
        /// filter values are set.
        /// </summary>
        public void CtpReqQryAccountregister()
        {
            FTDC_TraderApi.CThostFtdcQryAccountregisterField cField = new FTDC_TraderApi.CThostFtdcQryAccountregisterField();
            
            var request = new ManageDeposite40Request(AppWorkingFlowType.CTPReqQryAccountregisterByFuture40)
            {
                CtpQryAccountregisterField = cField
            };
            AppProxyHandler.Instance.ManageDeposite(request);
        }
        /// <summary>
        /// A full-list refresh: the whole credit deposit list is re-read from the model and handed
        /// to the view. A null list leaves the view untouched.
        /// </summary>
        private void DepositeModel_OnMvpCreditDepositeUpdated()
        {
            var deposite = depositeModel.GetCreditDeposite();
            if (deposite == null)
                return;
            View?.UpdateDeposite(deposite);
        }

        /// <summary>
        /// The event's ServerId is used to read the credit asset from the cache, not from the
        /// model. The view then receives that asset's bank account list.
        /// </summary>
        private void DepositeModel_OnMvpCreditBankBalanceUpdated(AppDepositeData data)
        {
            var result = cache.GetCreditAssetByServerID(data?.ServerId);
            if (result == null)
                return;
            View?.UpdateBankBalance(result.BankAccountList);
        }

        /// <summary>
        /// The TORA and CTP full-list handlers below follow the same pattern as the credit handler,
        /// each reading its own list from the model.
        /// </summary>
        private void DepositeModel_OnMvpToraDepositeUpdated()
        {
            var deposite = depositeModel.GetToraDeposite();
            if (deposite == null)
                return;
            View?.UpdateDeposite(deposite);
        }

        private void DepositeModel_OnMvpCtpDepositeUpdated()
        {
            var deposite = depositeModel.GetCtpDeposite();
            if (deposite == null)
                return;
            View?.UpdateDeposite(deposite);
        }

        /// <summary>
        /// Bank info and bank balance both come from the CTP asset held by the model. The view
        /// receives the same BankAccountList through two different update methods.
        /// </summary>
        private void DepositeModel_OnMvpCtpBankInfoUpdated()
        {
            var lastAppAssetData = depositeModel.GetCtpAsset();
            if (lastAppAssetData == null)
                return;
            View?.UpdateBankInfo(lastAppAssetData.BankAccountList);
        }

        private void DepositeModel_OnMvpCtpBankBalanceUpdated()
        {
            var lastAppAssetData = depositeModel.GetCtpAsset();
            if (lastAppAssetData == null)
                return;
            View?.UpdateBankBalance(lastAppAssetData.BankAccountList);
        }

        /// <summary>
        /// The TORA bank balance is read from the model by the event's ServerId, whereas the credit
        /// balance above is read from the cache.
        /// </summary>
        private void DepositeModel_OnMvpToraBankBalanceUpdated(AppDepositeData data)
        {
            var lastAppAssetData = depositeModel.GetToraAssetByServerID(data.ServerId);

            if (lastAppAssetData == null)
                return;
            View?.UpdateBankBalance(lastAppAssetData.BankAccountList);
        }

        /// <summary>
        /// The cached TORA asset is looked up by ServerId, mirroring the credit cache handler. An
        /// unknown server id leaves the view unchanged.
        /// </summary>
        private void Cache_OnMvpToraAssetUpdated(AppAssetData data)
        {
            var lastAppAssetData = cache.GetToraAssetByServerID(data?.ServerId);
            if (lastAppAssetData == null)
                return;
            View?.UpdateToraAsset(lastAppAssetData);
        }
        /// <summary>
        /// Returns the cache's CTP asset, or null when the cache has none.
        /// </summary>
        public AppAssetData GetCTPAppAssetData()
        {
            var lastAppAssetData = cache.GetCtpAsset();
            if (lastAppAssetData == null)
                return null;
            return lastAppAssetData;
        }

        /// <summary>
        /// The caller supplies the flow type, which tells the proxy which trading account to query.
        /// The result arrives later through events, not as a return value.
        /// </summary>
        public void QueryTradingAccount(AppWorkingFlowType pWfType)
        {
            var request = new ManageQryTradingAccountRequest(pWfType);
            AppProxyHandler.Instance.ManageQueryTradingAccount(request);
        }

        /// <summary>
        /// Handlers are removed from the model, the cache and the proxy singleton before the model
        /// itself is disposed. Without these removals, the long-lived cache and proxy would keep
        /// this presenter alive and keep calling its view.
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
            depositeModel.OnJZFundBalanceUpdated -= DepositeModel_OnJZFundBalanceUpdated;

            cache.OnMvpToraAssetUpdated -= Cache_OnMvpToraAssetUpdated;
            cache.OnMvpCtpAssetUpdated -= Cache_OnMvpCtpAssetUpdated;
            cache.OnMvpCreditAssetUpdated -= Cache_OnMvpCreditAssetUpdated;
            AppProxyHandler.Instance.RspManageDeposite -= Instance_RspManageDeposite;
            // The model is disposed last, after its events have been detached from this presenter.
            depositeModel.Dispose();
        }
    }
}
