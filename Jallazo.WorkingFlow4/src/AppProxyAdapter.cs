/*
 * Turns each incoming app request into calls on one back-end adapter, chosen by the request's
 * workflow type, and reports login, account and start-up results through AppProxyHandler. Each
 * Manage method runs on the caller's thread; the exception is the NSight account load, which a
 * pool task runs after every phone login. The constructor builds the adapters and handlers but
 * makes no InitApi call. ManageJallazo_InitApp makes those calls for the stock, future and Jallazo
 * adapters, initialises the strategy-server handlers and loads base data. A background thread
 * polls Global.QryExternalSystemParams every half second and issues a limit query for each entry
 * that the node-change or logout handler has flagged.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API.CQC;
using Jallazo.WorkingFlow4.API.downloaddll;
using Jallazo.WorkingFlow4.API.future;
using Jallazo.WorkingFlow4.API.spread;
using Jallazo.WorkingFlow4.API.stock;
using Jallazo.WorkingFlow4.API.stserver;
using Jallazo.WorkingFlow4.API.stserverV2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using Jallazo.WorkingFlow4.API;
using Jallazo.Common;
using Jallazo.WorkingFlow4.Models;
using Jallazo.WorkingFlow4.API.credit;
using Jallazo.WorkingFlow4.API.option;
using System.Threading.Tasks;
using System.IO;
using Jallazo.WorkingFlow4.API.Apex;

namespace Jallazo.WorkingFlow4
{
    /// <summary>
    /// Dispatches each AppRequest by its WorkingFlowType to the adapter for the target back end.
    /// Results go out through AppProxyHandler. A flow type that a method does not handle is
    /// ignored, and no response is sent. Requests are cast with as, so a request of the wrong type
    /// leaves the parameter null and the first member access on it throws NullReferenceException.
    /// </summary>
    public class AppProxyAdapter : AppProxy
    {
        /// <summary>
        /// Stock counter adapter. Without Apex it receives the Tora single-order inserts and
        /// cancels; it always receives basket and ETF inserts, queued stock queries, stock and
        /// option market subscriptions, stock bank transfers, and the stock trader and market-data
        /// logins. It is built on the shared download handler and released in Dispose. InitApp
        /// calls its InitApi, and so does a market-data reconnect.
        /// </summary>
        private readonly StockApiAdapter stockApiAdapter;

        /// <summary>
        /// Used for orders only while Global.LoginApexSys is true: Tora single inserts, cancels,
        /// max-volume queries, QF comb orders in ManageSkS05 and S15 grid trades. Its trader login
        /// and logout are reached through ManageLogin whatever that flag holds. The constructor
        /// gives it the shared download handler. InitApp makes no InitApi call on it.
        /// </summary>
        private readonly ApexApiAdapter apexApiAdapter;

        /// <summary>
        /// One CQC adapter serves all three asset types. Calls on it cover the CQC logins, today's
        /// and historical orders and trades, queue orders, fund-transfer details, ETF calculation
        /// subscriptions, and the CQC exit during stock, credit and option logouts. Its constructor
        /// takes no download handler. Every call on it is made directly from a Manage method and
        /// never through a queue in this class.
        /// </summary>
        private readonly CQCStockApiAdapter cqcStockApiAdapter;

        /// <summary>
        /// Futures adapter. It takes order inserts and cancels, settlement, margin-rate and
        /// commission-rate queries, bank transfers and balance queries, password updates, and the
        /// market-data and trader logins. InitApp calls its InitApi, and Dispose releases it. Its
        /// market subscriptions come through ManageApiMarketSubscription as one array with no
        /// grouping key.
        /// </summary>
        private readonly FutureApiAdapter futureApiAdapter;

        /// <summary>
        /// Credit counter adapter. Credit orders have no Apex route and always come here, along
        /// with credit conditional orders, collateral transfers, debt extension, credit queries and
        /// fund transfers. DoQuery also calls its QryCondOrderLimitParam from the polling thread,
        /// so that call can run alongside request handling on other threads.
        /// </summary>
        private readonly CreditApiAdapter creditApiAdapter;

        /// <summary>
        /// Option adapter. Option order, exercise, lock and comb-order requests reach it exactly as
        /// the caller built them, with no StructBuilder fill in between. It also serves option
        /// queries, bank transfers, password updates, the option trader login and the option
        /// init-data re-query.
        /// </summary>
        private readonly OptionApiAdapter optionApiAdapter;

        /// <summary>
        /// 策略服务器API处理者（现货）
        /// </summary>
        private readonly StServerApiAdapter stServerApiAdapter;

        /// <summary>
        /// 策略服务器API处理者（信用）
        /// </summary>
        private readonly StCreditServerApiAdapter stCreditServerApiAdapter;

        /// <summary>
        /// 快速现货操作类 v2
        /// </summary>
        private readonly StServerApiAdapterV2 stServerApiAdapterV2;

        /// <summary>
        /// 快速信用操作类 v2
        /// </summary>
        private readonly StCreditServerApiAdapterV2 stCreditServerApiAdapterV2;

        /// <summary>
        /// Target of the spread-order and Jallazo conditional-order cases in ManageOrder. Every one
        /// of those cases first passes its field through StructBuilder.FillConstantValues. InitApp
        /// calls its InitApi after the strategy-server handlers are set up.
        /// </summary>
        private readonly JallazoApiAdapter jallazoApiAdapter;
        /// <summary>
        /// CQC行情门户辅助类
        /// </summary>
        private readonly CQCMarketSectorHandler cqcMarketSectorHandler;

        /// <summary>
        /// 电信行情门户辅助类
        /// </summary>
        private readonly TelnetStockMarketHandler telnetStockMarketHandler;

        /// <summary>
        /// Client for the Jallazo account service: auth key, login token, user info, account list,
        /// NSight account, and saving or deleting accounts. Its methods report failure through an
        /// out error string, and callers test that string with string.IsNullOrEmpty. CloseApp
        /// disposes it. InitApp calls InitApi and Dl_QryBaseData on it before any adapter is
        /// initialised.
        /// </summary>
        private readonly APIManager apiManager;
        /// <summary>
        /// API下载处理类
        /// </summary>
        private readonly ApiDownloadHandler mApiDlHandler = new ApiDownloadHandler();

        /// <summary>
        /// 基础数据下载器
        /// </summary>
        private readonly BaseDataDownloader baseDataDownloader;

        /// <summary>
        /// Builds every adapter and helper, starts the polling thread, then subscribes to the
        /// shared account handler's events. Because the subscription comes last, a node-change or
        /// logout event raised during construction is not seen by this instance. The adapters
        /// themselves are initialised later, inside ManageJallazo_InitApp.
        /// </summary>
        public AppProxyAdapter()
        {
            // mApiDlHandler is created by its field initializer before this body runs. The
            // downloader, APIManager and the future, stock, credit, option and Apex adapters
            // therefore all receive the same instance.
            baseDataDownloader = new BaseDataDownloader(mApiDlHandler);
            apiManager = new APIManager(mApiDlHandler);
            // The strategy-server adapters and the CQC, Jallazo, sector and telnet helpers are
            // built with no arguments, so the shared download handler is not handed to them here.
            stServerApiAdapter = new StServerApiAdapter();
            stCreditServerApiAdapter = new StCreditServerApiAdapter();
            stServerApiAdapterV2 = new StServerApiAdapterV2();
            stCreditServerApiAdapterV2 = new StCreditServerApiAdapterV2();

            futureApiAdapter = new FutureApiAdapter(mApiDlHandler);
            stockApiAdapter = new StockApiAdapter(mApiDlHandler);
            creditApiAdapter = new CreditApiAdapter(mApiDlHandler);
            optionApiAdapter = new OptionApiAdapter(mApiDlHandler);
            cqcStockApiAdapter = new CQCStockApiAdapter();
            jallazoApiAdapter = new JallazoApiAdapter();
            cqcMarketSectorHandler = new CQCMarketSectorHandler();
            telnetStockMarketHandler = new TelnetStockMarketHandler();
            apexApiAdapter = new ApexApiAdapter(mApiDlHandler);

            // The thread is created after every adapter field has been assigned, so the ?. guards
            // in DoQuery never meet a null field of this class. It keeps running until Dispose
            // sets isDisposed.
            qryThread = new Thread(DoQuery);
            qryThread.Start();
            qryThread.IsBackground = true;

            // Both handlers are attached to the shared Default instance. They run on whatever
            // thread raises those events, alongside DoQuery.
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        /// <summary>
        /// 账户登出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only entries whose AssetType equals the logged-out type are touched. Entries for
            // other asset types keep their flags. DoQuery walks the list under the same lock.
            lock (qryParamsLock)
            {
            for (int i = 0; i < Global.QryExternalSystemParams.Count; i++)
            {
                AppQryExternalSystemParam para = Global.QryExternalSystemParams[i];
                if (para.AssetType != e.LogoutedAccountType)
                {
                    continue;
                }

                //全部登出，即不存在可用账户了。移除这些设置
                if (e.isExistAll)
                {
                    // When every account of this type is gone, the entry is removed from the
                    // shared list, so DoQuery no longer sees it.
                    Global.QryExternalSystemParams.Remove(para);
                    // Removing an item shifts later items down one slot, so i-- makes the loop
                    // revisit the same index. Example: with [A, B, C] and B removed at i = 1, the
                    // list becomes [A, C]; i drops to 0, the loop adds 1, and C at index 1 is
                    // checked next.
                    i--;
                    continue;
                }

                // If accounts of this type remain, the entry is kept and flagged, so DoQuery
                // re-queries it on its next pass.
                para.isNeedQry = true;
            }
            }
        }

        /// <summary>
        /// 账户节点改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            // Every entry of the changed asset type is flagged for DoQuery; entries for other
            // types are left alone.
            for (int i = 0; i < Global.QryExternalSystemParams.Count; i++)
            {
                AppQryExternalSystemParam para = Global.QryExternalSystemParams[i];
                if (para.AssetType != e.AccountType)
                {
                    continue;
                }

                // Setting the flag is all this handler does for the entry. DoQuery reads the flag
                // on its next pass, clears it and then sends the query, so several node changes
                // that come before that pass lead to a single query.
                para.isNeedQry = true;
            }

            // After flagging, the current cond-order settings are applied for stock and credit
            // only. Other asset types get just the re-query.
            if (e.AccountType == AppAssetType.SECURITY) // 现货
            {
                // These Apply calls run on whichever thread raised OnNodeChanged, straight after
                // the flags are set and before this handler returns.
                Global.ApplySkStockCondOrderCurr();
            }
            else if (e.AccountType == AppAssetType.CREDIT) //信用
            {
                Global.ApplySkCreditCondOrderCurr();
            }
        }

        /// <summary>
        /// Only InitApp is wrapped in try; exceptions from the other cases reach the caller.
        /// CloseApp and QueryUpcomingSecurity do not read para, so they work with any request type.
        /// </summary>
        public override void ManageJallazo(AppRequest req)
        {
            // With as, a request of any other type makes para null. The IPO and option
            // reference-price cases then throw when they read a field. InitApp passes the null on
            // to ManageJallazo_InitApp, which never reads its argument, so start-up works with any
            // request type.
            ManageJallazoRequest para = req as ManageJallazoRequest;
            switch (req.WorkingFlowType)
            {
                case AppWorkingFlowType.InitApp:
                    try
                    {
                        ManageJallazo_InitApp(para);
                    }
                    catch (Exception ex)
                    {
                        // A failure is reported as the final event with an error status, as the
                        // fatal steps of InitApp do.
                        ManageJallazoResponse errRsp = new ManageJallazoResponse();
                        errRsp.wfType = AppWorkingFlowType.InitApp;
                        errRsp.ResponseStatus = AppResponseStatus.ERROR;
                        errRsp.ResponseMessage = "初始化异常，程序即将退出.";
                        errRsp.InitCompleted = true;
                        this.DoSendEvent(AppWorkingFlowEventType.AppManage, errRsp);
                    }
                    break;
                case AppWorkingFlowType.CloseApp:
                    // apiManager is disposed before the CloseApp success event goes out. The other
                    // adapters are not touched here; Dispose() handles those.
                    apiManager.Dispose();
                    ManageJallazoResponse rsp = new ManageJallazoResponse();
                    rsp.ResponseStatus = AppResponseStatus.SUCCESS;
                    rsp.wfType = AppWorkingFlowType.CloseApp;
                    this.DoSendEvent(AppWorkingFlowEventType.AppManage, rsp);
                    break;
                case AppWorkingFlowType.StockSmartIPO:
                    // Every IPO appointment case hands smartIPOPara to a static APIJallazoUtility
                    // method, and this class builds no response for it. The cases differ only in
                    // which utility method is called. The order-number variant below is the one
                    // case that adds a second argument.
                    APIJallazoUtility.IPOAppointmentGetOrder(para.smartIPOPara);
                    break;
                case AppWorkingFlowType.GetOrderBasketByOrderNumber:
                    // The extra true argument is the only difference from GetOrderBasket.
                    APIJallazoUtility.IPOAppointmentGetOrder(para.smartIPOPara, true);
                    break;
                case AppWorkingFlowType.StockNewSmartIPO:
                    APIJallazoUtility.IPOAppointmentPostOrder(para.smartIPOPara);
                    break;
                case AppWorkingFlowType.StockDelSmartIPO:
                    APIJallazoUtility.IPOAppointmentDeleteOrder(para.smartIPOPara);
                    break;
                case AppWorkingFlowType.StockMdySmartIPO:
                    APIJallazoUtility.IPOAppointmentUpdateOrder(para.smartIPOPara);
                    break;
                case AppWorkingFlowType.StockMdyFilterSmartIPO:
                    APIJallazoUtility.IPOAppointmentUpdateOrderFilter(para.smartIPOPara);
                    break;
                case AppWorkingFlowType.StockSmartIPO_Quota:
                    APIJallazoUtility.IPOAppointmentQueryQuota(para.smartIPOPara);
                    break;
                case AppWorkingFlowType.StockSmartIPO_LogToday:
                    APIJallazoUtility.IPOAppointmentQueryTodayOrder(para.smartIPOPara);
                    break;
                case AppWorkingFlowType.StockSmartIPO_LogHstry:
                    APIJallazoUtility.IPOAppointmentQueryHistoryOrder(para.smartIPOPara);
                    break;
                case AppWorkingFlowType.StockSmartIPO_Upcoming:
                    APIJallazoUtility.IPOAppointmentQueryUpcomingSecurity();
                    break;
                case AppWorkingFlowType.StockSmartIPO_CancleLogA:
                    APIJallazoUtility.IPOAppointmentCancelOrder(para.smartIPOPara);
                    break;
                case AppWorkingFlowType.QryOptionRefPrice:
                    // Only this case reads SysCodeForOptionRefPrice; the IPO cases read
                    // smartIPOPara.
                    StandardAuthUtility.QueryOptionRefPrice(para.SysCodeForOptionRefPrice);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Maps the add, modify and delete flow types one to one onto SKOperation values for
        /// SKOperateSpotBasket. The third argument is false in all three calls. The checks are
        /// tried in order and stop at the first match, and any other flow type falls through
        /// without a call.
        /// </summary>
        public override void ManageSKSpotBasket(AppRequest req)
        {
            ManageSKSpotBasketRequest para = req as ManageSKSpotBasketRequest;
            if (req.WorkingFlowType == AppWorkingFlowType.SPOTBASKET_ADD)
            {
                stServerApiAdapter.SKOperateSpotBasket(para.BasketDataToOprt, SKOperationType.SKOperation_Add, false);
            }
            else if (req.WorkingFlowType == AppWorkingFlowType.SPOTBASKET_MOD)
            {
                stServerApiAdapter.SKOperateSpotBasket(para.BasketDataToOprt, SKOperationType.SKOperation_Mod, false);
            }
            else if (req.WorkingFlowType == AppWorkingFlowType.SPOTBASKET_DEL)
            {
                stServerApiAdapter.SKOperateSpotBasket(para.BasketDataToOprt, SKOperationType.SKOperation_Del, false);
            }
        }

        /// <summary>
        /// Instrument add, modify and delete all go to the first-version stock strategy-server
        /// adapter. The request's SInstrumentToOprt is passed unchanged with the matching operation
        /// value.
        /// </summary>
        public override void ManageSKInstrument(AppRequest req)
        {
            ManageSkInstrumentRequest para = req as ManageSkInstrumentRequest;
            if (req.WorkingFlowType == AppWorkingFlowType.SK_INSTRUMENT_ADD)
            {
                stServerApiAdapter.SkOperateInstrument(para.SInstrumentToOprt, SKOperationType.SKOperation_Add);
            }
            else if (req.WorkingFlowType == AppWorkingFlowType.SK_INSTRUMENT_MOD)
            {
                stServerApiAdapter.SkOperateInstrument(para.SInstrumentToOprt, SKOperationType.SKOperation_Mod);
            }
            else if (req.WorkingFlowType == AppWorkingFlowType.SK_INSTRUMENT_DEL)
            {
                stServerApiAdapter.SkOperateInstrument(para.SInstrumentToOprt, SKOperationType.SKOperation_Del);
            }
        }

        /// <summary>
        /// The order id is passed separately from the order, always taken from its S01OrderId.
        /// </summary>
        public override void ManageSkCombOrder(AppRequest req)
        {
            ManageSkCombOrderRequest para = req as ManageSkCombOrderRequest;
            if (req.WorkingFlowType == AppWorkingFlowType.SK_COMBORDER_ADD)
            {
                stServerApiAdapter.SkOperateCombOrder(para.OrderToOprt.S01OrderId, para.OrderToOprt, SKOperationType.SKOperation_Add);
            }
            else if (req.WorkingFlowType == AppWorkingFlowType.SK_COMBORDER_MOD)
            {
                stServerApiAdapter.SkOperateCombOrder(para.OrderToOprt.S01OrderId, para.OrderToOprt, SKOperationType.SKOperation_Mod);
            }
            else if (req.WorkingFlowType == AppWorkingFlowType.SK_COMBORDER_DEL)
            {
                stServerApiAdapter.SkOperateCombOrder(para.OrderToOprt.S01OrderId, para.OrderToOprt, SKOperationType.SKOperation_Del);
            }
            else if (req.WorkingFlowType == AppWorkingFlowType.SK_COMBORDER_STAT)
            {
                //开启
                stServerApiAdapter.SkOperateCombOrder(para.OrderToOprt.S01OrderId, para.OrderToOprt, SKOperationType.SKOperation_Start);
            }
            else if (req.WorkingFlowType == AppWorkingFlowType.SK_COMBORDER_STOP)
            {
                //停止
                stServerApiAdapter.SkOperateCombOrder(para.OrderToOprt.S01OrderId, para.OrderToOprt, SKOperationType.SKOperation_Stop);
            }
            else if (req.WorkingFlowType == AppWorkingFlowType.SK_COMBORDER_REFRESH)
            {
                //刷新
                stServerApiAdapter.SkOperateCombOrder(para.OrderToOprt.S01OrderId, para.OrderToOprt, SKOperationType.SKOperation_Refresh);
            }
        }

        /// <summary>
        /// Fee parameters support add, delete and modify only, tested in that order. Each is a
        /// single call on the stock strategy-server adapter with FeeParamToOprt. Other flow types
        /// make no call.
        /// </summary>
        public override void ManageSkFeeParam(AppRequest req)
        {
            ManageSkFeeParamRequest para = req as ManageSkFeeParamRequest;
            if (req.WorkingFlowType == AppWorkingFlowType.SK_FEEPARAM_ADD)
            {
                stServerApiAdapter.SkOperateFeeParam(para.FeeParamToOprt, SKOperationType.SKOperation_Add);
            }
            else if (req.WorkingFlowType == AppWorkingFlowType.SK_FEEPARAM_DEL)
            {
                stServerApiAdapter.SkOperateFeeParam(para.FeeParamToOprt, SKOperationType.SKOperation_Del);
            }
            else if (req.WorkingFlowType == AppWorkingFlowType.SK_FEEPARAM_MOD)
            {
                stServerApiAdapter.SkOperateFeeParam(para.FeeParamToOprt, SKOperationType.SKOperation_Mod);
            }
        }

        /// <summary>
        /// Stock, credit, option and future queries go through the adapters' QueueQuery. CQC
        /// queries call the adapter directly. Where a third argument is given, it forwards
        /// IsQryAll.
        /// </summary>
        public override void ManageQueryPosition(AppRequest req)
        {
            // requestP is read in most cases, so a request of another type throws there. Cases
            // that pass a literal flow type and null make no read of it: QryShareholderAccount,
            // the IPO and securities queries, the plain credit queries, the CQC today and debt
            // queries, and the option queries.
            var requestP = req as ManageQueryPositionRequest;
            switch (req.WorkingFlowType)
            {
                case AppWorkingFlowType.QrySettlementInfo:
                    // The three CTP cases pass the flow type as a literal together with the
                    // matching CTP query field. Only the futures adapter receives the trading-day,
                    // margin-rate and commission-rate fields.
                    futureApiAdapter.QueueQuery(AppWorkingFlowType.QrySettlementInfo, requestP.m_CtpSettlementTradingDay);
                    break;
                case AppWorkingFlowType.GetInstMarginRate:
                    futureApiAdapter.QueueQuery(AppWorkingFlowType.GetInstMarginRate, requestP.CtpQryInstMarginRate);
                    break;

                case AppWorkingFlowType.GetInstCommissionRate:
                    futureApiAdapter.QueueQuery(AppWorkingFlowType.GetInstCommissionRate, requestP.CtpQryInstCommissionRate);
                    break;
                case AppWorkingFlowType.QryOrders:
                    // QryOrders, QryTrades and QryEtfTrades forward the request's own flow type,
                    // which lets the adapter tell them apart. QryTrades and QryEtfTrades send the
                    // same qryHstyTradeFld field.
                    stockApiAdapter.QueueQuery(requestP.WorkingFlowType, requestP.qryHstyOrderFld);
                    break;
                case AppWorkingFlowType.QryTrades:
                    stockApiAdapter.QueueQuery(requestP.WorkingFlowType, requestP.qryHstyTradeFld);
                    break;
                case AppWorkingFlowType.QryEtfTrades:
                    stockApiAdapter.QueueQuery(requestP.WorkingFlowType, requestP.qryHstyTradeFld);
                    break;
                case AppWorkingFlowType.QryPositions:
                    // null is passed where the query takes no filter.
                    stockApiAdapter.QueueQuery(requestP.WorkingFlowType, null);
                    break;
                case AppWorkingFlowType.QryStockNodePositions:
                    stockApiAdapter.QueueQuery(requestP.WorkingFlowType, null, requestP.IsQryAll);
                    break;
                case AppWorkingFlowType.QryShareholderAccount:
                    stockApiAdapter.QueueQuery(AppWorkingFlowType.QryShareholderAccount, null);
                    break;
                case AppWorkingFlowType.QryIPOQuota:
                    stockApiAdapter.QueueQuery(AppWorkingFlowType.QryIPOQuota, null);
                    break;
                case AppWorkingFlowType.RQ_QryPCIPOInfo:
                    stockApiAdapter.QueueQuery(AppWorkingFlowType.RQ_QryPCIPOInfo, null);
                    break;
                case AppWorkingFlowType.QryStockSecurities:
                    stockApiAdapter.QueueQuery(AppWorkingFlowType.QryStockSecurities, null);
                    break;
                case AppWorkingFlowType.QryCreditPositions:
                    creditApiAdapter.QueueQuery(requestP.WorkingFlowType, null);
                    break;
                case AppWorkingFlowType.QryCreditDebts:
                    creditApiAdapter.QueueQuery(requestP.WorkingFlowType, null);
                    break;
                case AppWorkingFlowType.QryCreditContracts:
                    creditApiAdapter.QueueQuery(requestP.WorkingFlowType, null);
                    break;
                case AppWorkingFlowType.QryCreditNodePositions:
                    creditApiAdapter.QueueQuery(requestP.WorkingFlowType, null, requestP.IsQryAll);
                    break;
                case AppWorkingFlowType.QryCreditShareholderAccount:
                    creditApiAdapter.QueueQuery(AppWorkingFlowType.QryCreditShareholderAccount, null);
                    break;
                case AppWorkingFlowType.QryCreditPositionQuota:
                    // The position-quota query is the only plain credit query here that passes a
                    // value, m_CreditPositionQuotaID, as its query argument; the others pass null.
                    creditApiAdapter.QueueQuery(requestP.WorkingFlowType, requestP.m_CreditPositionQuotaID);
                    break;
                case AppWorkingFlowType.QryCreditSecurities:
                    creditApiAdapter.QueueQuery(AppWorkingFlowType.QryCreditSecurities, null);
                    break;
                case AppWorkingFlowType.CreditQryOrderFundDetail:
                    creditApiAdapter.QueueQuery(requestP.WorkingFlowType, requestP.creditQryOrderFundDetailField, requestP.IsQryAll);
                    break;
                case AppWorkingFlowType.CreditQryNodeDebts:
                    creditApiAdapter.QueueQuery(requestP.WorkingFlowType, null, requestP.IsQryAll);
                    break;
                case AppWorkingFlowType.CreditQryNodeFund:
                    creditApiAdapter.QueueQuery(requestP.WorkingFlowType, null, requestP.IsQryAll);
                    break;
                case AppWorkingFlowType.CreditQryStockPosition:
                    // CreditQryStockPosition sends qryCrtStockPositionFld4 through the
                    // two-argument QueueQuery, without IsQryAll, unlike the node-scoped credit
                    // queries above it.
                    creditApiAdapter.QueueQuery(AppWorkingFlowType.CreditQryStockPosition, requestP.qryCrtStockPositionFld4);
                    break;
                case AppWorkingFlowType.QryOrderFundDetail:
                    stockApiAdapter.QueueQuery(requestP.WorkingFlowType, requestP.qryOrderFundDetailField, requestP.IsQryAll);
                    break;
                case AppWorkingFlowType.QryFund:
                    stockApiAdapter.QueueQuery(requestP.WorkingFlowType, null, requestP.IsQryAll);
                    break;

                case AppWorkingFlowType.QryCQCDebts:
                    cqcStockApiAdapter.QryCreditCQCDebdits();
                    break;
                case AppWorkingFlowType.CQC_QryStockNodePos:
                    cqcStockApiAdapter.QryCQCStockNodePos();
                    break;
                case AppWorkingFlowType.CQC_QryCreditNodePos:
                    cqcStockApiAdapter.QryCQCCreditNodePos();
                    break;

                //历史业务
                case AppWorkingFlowType.CQC_QryStockHstyOrder:
                    {
                        // Each history case reads the request field whose name matches the flow
                        // type; for example, CQC_QryStockHstyTrade reads stockCqcQryHstyTrade and
                        // CQC_QryCreditHstyHold reads creditCqcQryHstyHold. A new history case
                        // needs the same pairing, or it sends the wrong field.
                        cqcStockApiAdapter.QryStockHstyOrder(requestP.stockCqcQryHstyOrder);
                        break;
                    }
                case AppWorkingFlowType.CQC_QryStockHstyTrade:
                    {
                        cqcStockApiAdapter.QryStockHstyTrade(requestP.stockCqcQryHstyTrade);
                        break;
                    }

                case AppWorkingFlowType.CQC_QryStockHstyCapital:
                    {
                        cqcStockApiAdapter.QryStockHstyCapital(requestP.stockCqcQryHstyCapital);
                        break;
                    }

                case AppWorkingFlowType.CQC_QryStockHstyDelivery:
                    {
                        cqcStockApiAdapter.QryStockHstyDelivery(requestP.stockCqcQryHstyDelivery);
                        break;
                    }
                case AppWorkingFlowType.CQC_QryStockHstyFundDetail:
                    {
                        cqcStockApiAdapter.QryStockHstyFundDetail(requestP.stockCqcQryHstyFundDetail);
                        break;
                    }
                case AppWorkingFlowType.CQC_QryStockHstyHold:
                    {
                        cqcStockApiAdapter.QryStockHstyHold(requestP.stockCqcQryHstyHold);
                        break;
                    }
                case AppWorkingFlowType.CQC_QryStockHstyShareProfit:
                    {
                        cqcStockApiAdapter.QryStockHstyShareProfit(requestP.stockCqcQryHstyShareProfit);
                        break;
                    }

                case AppWorkingFlowType.CQC_QryCreditHstyOrder:
                    {
                        cqcStockApiAdapter.QryCreditHstyOrder(requestP.creditCqcQryHstyOrder);
                        break;
                    }
                case AppWorkingFlowType.CQC_QryCreditHstyTrade:
                    {
                        cqcStockApiAdapter.QryCreditHstyTrade(requestP.creditCqcQryHstyTrade);
                        break;
                    }

                case AppWorkingFlowType.CQC_QryCreditHstyCapital:
                    {
                        cqcStockApiAdapter.QryCreditHstyCapital(requestP.creditCqcQryHstyCapital);
                        break;
                    }

                case AppWorkingFlowType.CQC_QryCreditHstyDelivery:
                    {
                        cqcStockApiAdapter.QryCreditHstyDelivery(requestP.creditCqcQryHstyDelivery);
                        break;
                    }
                case AppWorkingFlowType.CQC_QryCreditHstyFundDetail:
                    {
                        cqcStockApiAdapter.QryCreditHstyFundDetail(requestP.creditCqcQryHstyFundDetail);
                        break;
                    }
                case AppWorkingFlowType.CQC_QryCreditHstyHold:
                    {
                        cqcStockApiAdapter.QryCreditHstyHold(requestP.creditCqcQryHstyHold);
                        break;
                    }
                case AppWorkingFlowType.CQC_QryCreditHstyShareProfit:
                    {
                        cqcStockApiAdapter.QryCreditHstyShareProfit(requestP.creditCqcQryHstyShareProfit);
                        break;
                    }
                // This APEX-named query is served by the CQC adapter with
                // creditCqcQryHstyDebtInfo, like the other credit history queries. It does not
                // check Global.LoginApexSys and never calls apexApiAdapter.
                case AppWorkingFlowType.APEX_CQC_QryCreditHistoryDebtInfo:
                    {
                        cqcStockApiAdapter.QryCreditHistoryDebtInfo(requestP.creditCqcQryHstyDebtInfo);
                        break;
                    }
                case AppWorkingFlowType.CQC_QryMoneyDailyFincome:
                    {
                        // Money_Trade_Code is passed as given; no other field of the request is
                        // read in this case.
                        cqcStockApiAdapter.QryMoneyDailyFIncome(requestP.Money_Trade_Code);
                        break;
                    }

                //期权接口
                case AppWorkingFlowType.OptionQryOrders:
                    {
                        // Option order, trade, position and contract queries are queued with no
                        // filter. The lock-position query just below calls QryLockPosition
                        // directly instead of queueing.
                        optionApiAdapter.QueueQuery(AppWorkingFlowType.OptionQryOrders, null);
                        break;
                    }
                case AppWorkingFlowType.OptionQryTrades:
                    {
                        optionApiAdapter.QueueQuery(AppWorkingFlowType.OptionQryTrades, null);
                        break;
                    }
                case AppWorkingFlowType.OptionQryPositions:
                    {
                        optionApiAdapter.QueueQuery(AppWorkingFlowType.OptionQryPositions, null);
                        break;
                    }
                case AppWorkingFlowType.OptionQryContactInfo:
                    {
                        optionApiAdapter.QueueQuery(AppWorkingFlowType.OptionQryContactInfo, null);
                        break;
                    }
                case AppWorkingFlowType.OptionQryLockPosition:
                    {
                        optionApiAdapter.QryLockPosition();
                        break;
                    }
                //CQC
                case AppWorkingFlowType.OptionCQCQryHstyOrder:
                    {
                        // Option history queries also go to the CQC adapter, each with its
                        // optionCqcQryHsty field. Note the deposit-apply case reads
                        // optionCqcQryHstyDepositAply, whose name differs from the flow type's
                        // DepositeAply.
                        cqcStockApiAdapter.QryOptionHstyOrder(requestP.optionCqcQryHstyOrder);
                        break;
                    }
                case AppWorkingFlowType.OptionCQCQryHstyPosition:
                    {
                        cqcStockApiAdapter.QryOptionHstyPosition(requestP.optionCqcQryHstyPosition);
                        break;
                    }
                case AppWorkingFlowType.OptionCQCQryHstyDelivery:
                    {
                        cqcStockApiAdapter.QryOptionHstyDelivery(requestP.optionCqcQryHstyDelivery);
                        break;
                    }
                case AppWorkingFlowType.OptionCQCQryHstyMoneyDtl:
                    {
                        cqcStockApiAdapter.QryOptionHstyMoneyDtl(requestP.optionCqcQryHstyMoneyDtl);
                        break;
                    }
                case AppWorkingFlowType.OptionCQCQryHstyDepositeAply:
                    {
                        cqcStockApiAdapter.QryOptionHstyDepositeAply(requestP.optionCqcQryHstyDepositAply);
                        break;
                    }
            }
        }

        public override void ManageQueryTradingAccount(AppRequest req)
        {
            // Every matched case reads request.WorkingFlowType, so a request of another type
            // throws there. A flow type with no case leaves the switch before request is read.
            var request = req as ManageQryTradingAccountRequest;
            switch (req.WorkingFlowType)
            {
                // Both flow types send the same stock fund query; the adapter receives the flow
                // type to tell them apart.
                case AppWorkingFlowType.QryStockFund:
                case AppWorkingFlowType.MARGIN_REFRESH_STOCKACCOUNT:
                    stockApiAdapter.QueueQuery(request.WorkingFlowType, null);
                    break;
                case AppWorkingFlowType.QryCreditFund:
                case AppWorkingFlowType.CREDIT_QRY_COL:
                    creditApiAdapter.QueueQuery(request.WorkingFlowType, null);
                    break;
                case AppWorkingFlowType.CreditReqTradingAccountZ:
                    // This flow type always passes true in place of IsQryAll.
                    creditApiAdapter.QueueQuery(request.WorkingFlowType, null, true);
                    break;
            }
        }

        public override void ManageOrder(AppRequest req)
        {
            // Nearly every case reads para, so a request that is not a ManageOrderRequest throws
            // at the first field access. The CQC today, transfer-detail and demo cases are the
            // exceptions. They read nothing from the request.
            ManageOrderRequest para = req as ManageOrderRequest;
            switch (req.WorkingFlowType)
            {
                case AppWorkingFlowType.OrderCancel:
                    // OrderCancel is the CTP futures cancel. Its action is filled by StructBuilder
                    // and passed to futureApiAdapter with no node id and no request id.
                    futureApiAdapter.CtpOrderAction(StructBuilder.FillConstantValues(para.CtpOrderAction));
                    break;
                case AppWorkingFlowType.ToraOrderAdd:
                    // Under Apex, Tora orders go to the Apex adapter with a fresh id from
                    // SequenceManager and skip StructBuilder. nodeId and OrderRequestID are not
                    // passed on that path.
                    if (Global.LoginApexSys)
                    {
                        apexApiAdapter.ToraOrderInsert(para.ToraOrderToPlc, SequenceManager.Instance.NextapexOrderId);
                    }
                    else
                    {
                        var toraInputOrder = StructBuilder.FillConstantValues(para.ToraOrderToPlc, para.nodeId);

                        // A null from FillConstantValues ends the whole request with return.
                        // Nothing is sent, and no response is raised here.
                        if (toraInputOrder == null)
                        {
                            return;
                        }

                        // In this path the node id is used twice: once to fill the order and once
                        // in the insert call, together with OrderRequestID.
                        stockApiAdapter.ToraOrderInsert(toraInputOrder.Value, para.OrderRequestID, para.nodeId);
                    }
                    break;
                // Same as ToraOrderAdd, except that the non-Apex path ends in
                // ToraOrderInsertByNodeId. Under Apex the two flow types behave the same, and
                // neither the node id nor OrderRequestID is used.
                case AppWorkingFlowType.ToraOrderAddByNodeId:
                    if (Global.LoginApexSys)
                    {
                        apexApiAdapter.ToraOrderInsert(para.ToraOrderToPlc, SequenceManager.Instance.NextapexOrderId);
                    }
                    else
                    {
                        var toraInputOrder = StructBuilder.FillConstantValues(para.ToraOrderToPlc, para.nodeId);

                        if (toraInputOrder == null)
                        {
                            return;
                        }

                        stockApiAdapter.ToraOrderInsertByNodeId(toraInputOrder.Value, para.OrderRequestID, para.nodeId);
                    }

                    break;
                case AppWorkingFlowType.ToraBasketOrderAdd:
                    // Basket items are filled and sent one by one, and they always use the stock
                    // adapter, even under Apex. A null for any item returns at once: earlier items
                    // have already gone out, and later ones are not sent.
                    foreach (CTORATstpInputOrderField item in para.toraBasketOrderInputs)
                    {
                        // The fill step gets an empty string as the node, and every item in the
                        // basket shares the single OrderRequestID of the request. Example: with
                        // three items, if the second fill returns null, the first order has been
                        // sent, and the second and third are not.
                        var toraInputOrder = StructBuilder.FillConstantValues(item, "");

                        if (toraInputOrder == null)
                        {
                            return;
                        }
                        // Basket items carry only OrderRequestID, with no node id.
                        stockApiAdapter.ToraOrderInsert(toraInputOrder.Value, para.OrderRequestID);
                    }
                    break;
                case AppWorkingFlowType.MVP_REQ_ORDERINSERT_VALIDATE_ORDER_BASKET_START:
                    // A credit basket's children (篮子交易's 启动) come without a node and go on the current credit node.
                    para.nodeId = para.nodeId ?? MtpNodeManger.Dft.CurCRTNodeId;
                    // goto case jumps into the CreditOrderAdd block with nodeId already filled in,
                    // so both flow types share one fill-and-insert path. If the request has no
                    // node and CurCRTNodeId is also null, the null goes on to the fill and the
                    // insert.
                    goto case AppWorkingFlowType.CreditOrderAdd;
                case AppWorkingFlowType.CreditOrderAdd:
                    {
                        // Credit orders have no Apex path; they are filled by
                        // FillCrtConstantValues and dropped on null like the stock ones.
                        var creditInputOrder = StructBuilder.FillCrtConstantValues(para.mCreditOrderToPlc, para.nodeId);
                        if (creditInputOrder == null)
                        {
                            return;
                        }

                        creditApiAdapter.CreditOrderInsert(creditInputOrder.Value, para.OrderRequestID, para.nodeId);
                        break;
                    }
                // Differs from CreditOrderAdd only in its final call, CreditOrderInsertByNodeId.
                // The basket-start default for nodeId is not applied here, so the node is taken as
                // the caller set it.
                case AppWorkingFlowType.CreidtOrderAddByNodeId:
                    {
                        var creditInputOrder = StructBuilder.FillCrtConstantValues(para.mCreditOrderToPlc, para.nodeId);
                        if (creditInputOrder == null)
                        {
                            return;
                        }

                        creditApiAdapter.CreditOrderInsertByNodeId(creditInputOrder.Value, para.OrderRequestID, para.nodeId);
                        break;
                    }
                case AppWorkingFlowType.CtpOrderAdd:
                    // CTP orders take no node id. A null fill result ends the request with return,
                    // in the same way as for the stock and credit inserts.
                    var ctpInputOrder = StructBuilder.FillConstantValues(para.CtpOrderToPlc);
                    if (ctpInputOrder == null)
                    {
                        return;
                    }

                    futureApiAdapter.CtpOrderInsert(ctpInputOrder.Value, para.OrderRequestID);
                    break;
                case AppWorkingFlowType.ToraOrderCancel:
                    if (Global.LoginApexSys)
                    {
                        // The Apex cancel takes the raw action and the IsETFCancle flag; only the
                        // non-Apex path runs FillConstantValues.
                        apexApiAdapter.ToraOrderCancle(para.ToraOrderAction, para.IsETFCancle);
                    }
                    else
                    {
                        stockApiAdapter.ToraOrderAction(StructBuilder.FillConstantValues(para.ToraOrderAction));
                    }
                    break;
                case AppWorkingFlowType.ToraOrderCancelByNodeID:
                    if (Global.LoginApexSys)
                    {
                        apexApiAdapter.ToraOrderCancle(para.ToraOrderAction, para.IsETFCancle);
                    }
                    else
                    {
                        // The ByNodeID cancel passes the request's nodeId to the stock adapter,
                        // while the plain cancel passes none. Under Apex both take the same Apex
                        // path.
                        stockApiAdapter.ToraOrderActionByNodeID(StructBuilder.FillConstantValues(para.ToraOrderAction), para.nodeId);
                    }
                    break;
                case AppWorkingFlowType.CreditOrderCancel:
                    // Both credit cancels fill the action with StructBuilder and pass nodeId. They
                    // differ only in the adapter method that is called.
                    creditApiAdapter.CreditOrderAction(StructBuilder.FillConstantValues(para.mCreditOrderAction), para.nodeId);
                    break;
                case AppWorkingFlowType.CreditOrderCancelByNodeId:
                    creditApiAdapter.CreditOrderActionByNodeId(StructBuilder.FillConstantValues(para.mCreditOrderAction), para.nodeId);
                    break;
                case AppWorkingFlowType.ToraCondOrderAdd:
                    {
                        // The stock conditional insert is filled with the node id and dropped on a
                        // null fill result. The insert call passes the node id again but no
                        // request id.
                        var toraCondInputOrder = StructBuilder.FillConstantValues(para.ToraCondOrderToPlc, para.nodeId);

                        if (toraCondInputOrder == null)
                        {
                            return;
                        }

                        stockApiAdapter.ToraCondOrderInsert(toraCondInputOrder.Value, para.nodeId);
                    }
                    break;
                case AppWorkingFlowType.ToraCondOrderCancel:
                    stockApiAdapter.ToraCondOrderAction(StructBuilder.FillConstantValues(para.ToraCondOrderAction), para.nodeId);
                    break;
                case AppWorkingFlowType.CreditCondOrderAdd:
                    {
                        // The credit conditional insert uses FillCreditConstantValues, while the
                        // cancel below uses FillCreidtConstantValues. These are separate
                        // StructBuilder methods, each with its own argument type.
                        var toraCondInputOrder = StructBuilder.FillCreditConstantValues(para.mCreditCondOrderToPlc, para.nodeId);

                        if (toraCondInputOrder == null)
                        {
                            return;
                        }

                        creditApiAdapter.CreditCondOrderInsert(toraCondInputOrder.Value, para.nodeId);
                        break;
                    }
                case AppWorkingFlowType.CreditCondOrderCancel:
                    creditApiAdapter.CreditCondOrderAction(StructBuilder.FillCreidtConstantValues(para.mCreditCondOrderAction));
                    break;
                //担保品划转
                case AppWorkingFlowType.CreditTransferSecurity:
                    // A fresh credit order ref is stamped on the request before sending, replacing
                    // any value the caller set.
                    para.mCreditTransfer.OrderRef = SequenceManager.Instance.NextCreditOrderRef;
                    creditApiAdapter.CreditTransferSecurity(para.mCreditTransfer, para.nodeId);
                    break;
                case AppWorkingFlowType.CreditCancelTransferSecurity:
                    // Cancels draw from the same counter as transfers, so both take refs from one
                    // sequence.
                    para.mCreditCancelTransfer.OrderRef = SequenceManager.Instance.NextCreditOrderRef;
                    creditApiAdapter.CreditCancelTransferSecurity(para.mCreditCancelTransfer, para.nodeId);
                    break;
                //负债展期
                case AppWorkingFlowType.CreditDebtExtendInput:
                    // Debt extension uses the same counter for ApplySerial. The extension cancel
                    // below sends its field unchanged.
                    para.mCreditDebtExtendIpt.ApplySerial = SequenceManager.Instance.NextCreditOrderRef;
                    creditApiAdapter.CreditDebtExtendInput(para.mCreditDebtExtendIpt, para.nodeId);
                    break;
                case AppWorkingFlowType.CreditDebtExtendCancel:
                    creditApiAdapter.CreditDebtExtendCancel(para.mCreditDebtExtendCancel, para.nodeId);
                    break;
                case AppWorkingFlowType.ETF_ADD:
                    // ETF orders use FillConstantValuesWave and always go to the stock adapter,
                    // even under Apex.
                    var etfoInputOrder = StructBuilder.FillConstantValuesWave(para.ToraOrderToPlc, para.nodeId);

                    if (etfoInputOrder == null)
                    {
                        return;
                    }

                    // The ETF insert passes OrderRequestID but no node id, even though nodeId was
                    // used to fill the order.
                    stockApiAdapter.ToraOrderInsert(etfoInputOrder.Value, para.OrderRequestID);
                    break;
                case AppWorkingFlowType.QrySpecifySecurityId:
                    // QrySpecifySecurityId arrives through ManageOrder but is queued like any
                    // stock query, with ToraQrySpecificalSecurity as its filter.
                    stockApiAdapter.QueueQuery(AppWorkingFlowType.QrySpecifySecurityId, para.ToraQrySpecificalSecurity);
                    break;
                //查询可用数量
                case AppWorkingFlowType.ToraOrderMaxVol:
                    if (Global.LoginApexSys)
                    {
                        // Under Apex, the max-volume field is passed as the caller built it.
                        // BusinessUnitID is not overwritten, and no node id is passed.
                        apexApiAdapter.ToraQueryMaxOrderVolume(para.ToraMaxOrder);
                    }
                    else
                    {
                        // On the non-Apex path the business unit is overwritten with the logged-in
                        // stock user id before the query is sent.
                        para.ToraMaxOrder.BusinessUnitID = Global.LoginedStockUserIdAll;

                        //是否能买
                        stockApiAdapter.ToraQueryMaxOrderVolume(para.ToraMaxOrder, para.nodeId);
                    }
                    break;
                case AppWorkingFlowType.CreditOrderMaxVol:
                    // Credit and option max-volume queries have no Apex path. The credit query
                    // passes nodeId; the option query passes only its field.
                    creditApiAdapter.CreditQueryMaxOrderVolume(para.CreditMaxOrder, para.nodeId);
                    break;
                case AppWorkingFlowType.OptionQryMaxLockVol:
                    optionApiAdapter.InquiryMaxLockVol(para.QryOptionMaxLockVol);
                    break;
                // cqc
                case AppWorkingFlowType.CQC_QryStockOrders:
                    // The CQC today queries below read nothing from the request. Each one is a
                    // parameterless call on cqcStockApiAdapter.
                    cqcStockApiAdapter.QryToraCQCTodayOrders();
                    break;
                case AppWorkingFlowType.CQC_QryStockTrades:
                    cqcStockApiAdapter.QryToraCQCTodayTrades();
                    break;
                case AppWorkingFlowType.CQC_QryCreditOrders:
                    cqcStockApiAdapter.QryCreditCQCTodayOrders();
                    break;
                case AppWorkingFlowType.CQC_QryCreditTrades:
                    cqcStockApiAdapter.QryCreditCQCTodayTrades();
                    break;
                case AppWorkingFlowType.CQC_QryCreditTransferDetails:
                    cqcStockApiAdapter.QryCreditCQCTransfer();
                    break;

                case AppWorkingFlowType.CQCQryQueueOrder:
                    // All three queue-order queries read the same queueFiled field. Only the flow
                    // type decides whether the stock, credit or option method is called.
                    cqcStockApiAdapter.QryQueueOrder(para.queueFiled);
                    break;

                case AppWorkingFlowType.CQCQryCrtQueueOrder:
                    cqcStockApiAdapter.QryCrtQueueOrder(para.queueFiled);
                    break;

                case AppWorkingFlowType.CQCQryOptQueueOrder:
                    cqcStockApiAdapter.QryOptQueueOrder(para.queueFiled);
                    break;
                case AppWorkingFlowType.SPREADORDER_ADD:
                    // Spread and Jallazo conditional orders are always filled by
                    // FillConstantValues and then sent to jallazoApiAdapter. Global.LoginApexSys
                    // is not checked in any of these cases.
                    jallazoApiAdapter.JallazoSpreadOrderInsert(StructBuilder.FillConstantValues(para.JallazoSpreadOrderToPlc));
                    break;
                case AppWorkingFlowType.SPREADORDER_MOD:
                    jallazoApiAdapter.JallazoSpreadOrderAction(StructBuilder.FillConstantValues(para.JallazoSpreadOrderAction));
                    break;
                case AppWorkingFlowType.QrySpreadOrder:
                    // The three spread queries and the reset all fill the same JallazoSpreadQry
                    // field. The flow type picks the adapter method.
                    jallazoApiAdapter.QryJallazoSpreadOrder(StructBuilder.FillConstantValues(para.JallazoSpreadQry));
                    break;
                case AppWorkingFlowType.QrySpreadTrade:
                    jallazoApiAdapter.QryJallazoSpreadTrade(StructBuilder.FillConstantValues(para.JallazoSpreadQry));
                    break;
                case AppWorkingFlowType.QrySpreadPosition:
                    jallazoApiAdapter.QryJallazoSpreadPosition(StructBuilder.FillConstantValues(para.JallazoSpreadQry));
                    break;
                case AppWorkingFlowType.ResetSpreadOrder:
                    jallazoApiAdapter.ResetJallazoSpreadOrder(StructBuilder.FillConstantValues(para.JallazoSpreadQry));
                    break;
                case AppWorkingFlowType.JALLAZO_CONDORDER_ADD:
                    jallazoApiAdapter.JallazoCondOrderInsert(StructBuilder.FillConstantValues(para.JallazoCondOrderToPlc));
                    break;
                case AppWorkingFlowType.JALLAZO_CONDORDER_MOD:
                    jallazoApiAdapter.JallazoCondOrderAction(StructBuilder.FillConstantValues(para.JallazoCondOrderAction));
                    break;
                case AppWorkingFlowType.QryCondSpreadOrder:
                    jallazoApiAdapter.QryJallazoCondOrder(StructBuilder.FillConstantValues(para.JallazoCondOrderQry));
                    break;
                //期权
                case AppWorkingFlowType.OptionOrderInsert:
                    {
                        // Option requests are passed through as given, without any StructBuilder
                        // step.
                        optionApiAdapter.OrderInsert(para.OptionOrderField, para.OrderRequestID);
                        break;
                    }
                case AppWorkingFlowType.OptionOrderCancel:
                    {
                        optionApiAdapter.OrderCancel(para.OptionOrderActionField, para.OrderRequestID);
                        break;
                    }
                case AppWorkingFlowType.OptionExerciseInsert:
                    {
                        optionApiAdapter.ExerciseInsert(para.OptionExerciseInsert, para.OrderRequestID);
                        break;
                    }
                case AppWorkingFlowType.OptionExerciseCancel:
                    {
                        optionApiAdapter.ExerciseCancel(para.OptionExerciseAction, para.OrderRequestID);
                        break;
                    }
                case AppWorkingFlowType.OptionLockInsert:
                    {
                        optionApiAdapter.LockInsert(para.OptionLockInsert, para.OrderRequestID);
                        break;
                    }
                case AppWorkingFlowType.OptionCombOrderInsert:
                    {
                        optionApiAdapter.CombOrderInsert(para.OptionCombOrderInsert, para.OrderRequestID);
                        break;
                    }
                case AppWorkingFlowType.CQCidemoPartialTrade:
                    // This flow type calls DemoPartialTrade on the credit adapter and passes no
                    // request data.
                    creditApiAdapter.DemoPartialTrade();
                    break;
                default:
                    break;
            }
        }

        public override void ManageLogin(AppRequest req)
        {
            // reqLogin is null for a request of another type. Cases that read its fields, directly
            // or in a helper, then throw. Cases such as LogoutAllStock, DisposeSkyway,
            // ReqFutureLoginStatus and BaseDataManualDonwload never read it.
            ManageLoginRequest reqLogin = req as ManageLoginRequest;
            switch (req.WorkingFlowType)
            {
                case AppWorkingFlowType.ReqLoginAuthKey:
                    ManageLoginReqAuthKey(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginJallazo:
                    ManageLoginReqLoginJallazo(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginJallazoZD:
                    ManageLoginZDReqLoginJallazo(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginSkyway:
                    ManageLoginReqInitSkyway(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginSkywayConn:
                    ManageLoginReqLoginSkyway(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginSkFuture:
                    ManageLoginReqLoginSkFuture(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginStockConn:
                    ManageLoginReqLoginSkStock(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginStockFastConn:
                    ManageLoginReqLoginSkV2Stock(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginCQCStock:
                    ManageLoginReqLogiCQCStock(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginCQCCredit:
                    ManageLoginReqLogiCQCCredit(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginCQCOption:
                    ManageLoginReqLogiCQCOption(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginCtpMd:
                    ManageLoginReqLoginCtpMd(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginCtpTd:
                    ManageLoginReqLoginCtpTd(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginToraMd:
                    ManageLoginReqLoginToraMd(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginToraTd:
                    ManageLoginReqLoginToraTd(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginApexTd:
                    ManageLoginReqLoginApexTd(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginZDToraTd:
                    ManageLoginReqLoginZDToraTd(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginQryInitData:
                    ManageLoginReqLoginQryInitData(reqLogin);
                    break;

                case AppWorkingFlowType.ReqReLoginQryInitData:
                    ManageReReqQryInitData(reqLogin);
                    break;
                case AppWorkingFlowType.LogoutAllStock:
                    // LogoutAllStock and LogoutAllCredit call SwLogoutAll only on the
                    // first-version strategy-server adapters; the V2 adapters are not called in
                    // these two cases.
                    stServerApiAdapter.SwLogoutAll();
                    break;
                case AppWorkingFlowType.LogoutAllCredit:
                    stCreditServerApiAdapter.SwLogoutAll();
                    break;
                case AppWorkingFlowType.DisposeSkyway:
                    // 退出所有API
                    stServerApiAdapter.SwExit();
                    stCreditServerApiAdapter.SwExit();
                    // The four exits run in a fixed order: stock before credit within each
                    // version, and the first version before V2.
                    stServerApiAdapterV2.SwExit();
                    stCreditServerApiAdapterV2.SwExit();
                    break;

                case AppWorkingFlowType.LogoutCtpTd:
                    // LogoutCtpTd only exits the futures trader. Unlike the stock, credit and
                    // option logouts, it has no CQC step and no strategy-server step.
                    futureApiAdapter.ExitTraderApi();
                    break;

                case AppWorkingFlowType.LogoutToraTd:
                    if (Global.LoginApexSys)
                    {
                        // Under Apex the logout ends here with break. The stock trader exit, the
                        // CQC steps and both strategy-server logouts below are skipped.
                        apexApiAdapter.ExitTraderApi();
                        break;
                    }

                    // The investor id is read before ExitTraderApi runs, so
                    // cqcMarketSectorHandler.Exit receives the id that was current when the
                    // request arrived.
                    var investorId = Global.LoginedStockInvestorID;
                    stockApiAdapter.ExitTraderApi(reqLogin.loginParaByNode, reqLogin.isExitAll);
                    if (reqLogin.logoutCQC)
                    {
                        cqcStockApiAdapter.ExitTraderApi(AppAssetType.SECURITY);
                        cqcMarketSectorHandler.Exit(investorId, AppAssetType.SECURITY);
                    }

                    // Stock sessions on both strategy-server versions are logged out whether or
                    // not logoutCQC is set.
                    stServerApiAdapter.SkLogoutByAsset(AppAssetType.SECURITY);
                    stServerApiAdapterV2.SkLogoutByAsset(AppAssetType.SECURITY);
                    break;

                //信用
                case AppWorkingFlowType.ReqLoginCreditTd:
                    ManageLoginCreditTrader(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginStarZCreditTd:
                    ManageLoginReqLoginZCreditTd(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginStarSkCredit:
                    ManageLoginSkCredit(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginStarSKV2Credit:
                    ManageLoginSkV2Credit(reqLogin);
                    break;
                case AppWorkingFlowType.LogoutCreditTd:
                    // Same order as the stock logout: capture the investor id, exit the trader,
                    // then optionally CQC and sectors.
                    var creditInvestorId = Global.LoginedCreditInvestorID;
                    creditApiAdapter.ExitTraderApi(reqLogin.loginParaByNode, reqLogin.isExitAll);
                    if (reqLogin.logoutCQC)
                    {
                        cqcStockApiAdapter.ExitTraderApi(AppAssetType.CREDIT);
                        cqcMarketSectorHandler.Exit(creditInvestorId, AppAssetType.CREDIT);
                    }
                    // Credit sessions on both strategy-server versions are logged out whether or
                    // not logoutCQC is set.
                    stCreditServerApiAdapter.SkLogoutByAsset(AppAssetType.CREDIT);
                    stCreditServerApiAdapterV2.SkLogoutByAsset(AppAssetType.CREDIT);
                    break;


                //普通账户管理
                case AppWorkingFlowType.SaveAccounts:
                    ManageSaveAccount(reqLogin);
                    break;
                case AppWorkingFlowType.DeleteAccounts:
                    ManageDeleteAccount(reqLogin);
                    break;

                //Token
                case AppWorkingFlowType.AccessToken:
                    ManageAccessToken(reqLogin);
                    break;

                //登录
                case AppWorkingFlowType.VerifyBigInvestor:
                    ManageVerifyBigInvestor(reqLogin);
                    break;
                case AppWorkingFlowType.InnerTradeFrontMath:
                    ManageInnerTradeFrontMatch(reqLogin);
                    break;
                case AppWorkingFlowType.LogSysLogin:
                    ManageLogSysLogin(reqLogin);
                    break;
                case AppWorkingFlowType.LogSysExternalLogin:
                    // The three log-system login flow types share one handler.
                    ManageLogSysLogin(reqLogin);
                    break;
                case AppWorkingFlowType.LogSysCombinationsLogin:
                    ManageLogSysLogin(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginStockConnZD:
                    ManageLoginReqLoginZDSkStock(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginStarSkCreditZD:
                    ManageLoginReqLoginZDSkCredit(reqLogin);
                    break;
                case AppWorkingFlowType.ReReqLoginToraMd:
                    ManageLoginReReqLoginToraMd(reqLogin);
                    break;

                //单独退出行情
                case AppWorkingFlowType.ReqLogoutToraMd:
                    stockApiAdapter.ExitMd();
                    break;
                case AppWorkingFlowType.ReqLoginCtpTdZD:
                    //期货中登录策略后台
                    ManageLoginReqLoginZDCtpTd(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginOptionTd:
                    ManageLoginOptionTrader(reqLogin);
                    break;
                case AppWorkingFlowType.LogoutOptionTd:
                    // The option logout mirrors the credit one, but it has no strategy-server
                    // logout.
                    var optionInvestorId = Global.LoginedOptionInvestorID;
                    optionApiAdapter.ExitTraderApi(reqLogin.loginParaByNode, reqLogin.isExitAll);
                    if (reqLogin.logoutCQC)
                    {
                        cqcStockApiAdapter.ExitTraderApi(AppAssetType.OPTION);
                        cqcMarketSectorHandler.Exit(optionInvestorId, AppAssetType.OPTION);
                    }
                    break;
                case AppWorkingFlowType.BaseDataManualDonwload:
                    // The manual base-data download runs ReDownloadBaseData directly on the
                    // caller's thread. It reads nothing from the request.
                    baseDataDownloader.ReDownloadBaseData();
                    break;

                case AppWorkingFlowType.QueryNodeInfo:
                    ManageQueryNodeInfo(reqLogin);
                    break;
                case AppWorkingFlowType.ReqLoginStatus:
                    //策略后台连接状态发生改变
                    stServerApiAdapter.SkIsStockInit(reqLogin.loginParaByNode?.nodeId);
                    break;
                case AppWorkingFlowType.CreditReqLoginStatus:
                    //策略后台信用连接状态发生改变
                    stCreditServerApiAdapter.SkIsCreditInit(reqLogin.loginParaByNode?.nodeId);
                    break;
                case AppWorkingFlowType.ReqFutureLoginStatus:
                    //策略后台期货连接状态发生改变
                    stServerApiAdapter.SkIsFutureInit();
                    break;
                case AppWorkingFlowType.ReqLoginStatusFast:
                    //策略后台连接状态发生改变
                    stServerApiAdapter.SkIsStockInitFast(reqLogin.loginParaByNode?.nodeId);
                    break;
                case AppWorkingFlowType.CreditReqLoginStatusFast:
                    //策略后台信用连接状态发生改变
                    stCreditServerApiAdapter.SkIsCreditInitFast(reqLogin.loginParaByNode?.nodeId);
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Handles S03 instrument and comb-order operations on the first-version stock
        /// strategy-server adapter. Unlike S01, S03 comb orders pass only the order, with no
        /// separate order id.
        /// </summary>
        public override void ManageSkS03(AppRequest req)
        {
            ManageSkS03Request para = req as ManageSkS03Request;
            // WFTAutoEntrust is a separate enum, and requests are matched by comparing both values
            // as int. Each WFTAutoEntrust member must therefore keep the same number as the
            // AppWorkingFlowType value the sender stored. A value matching no branch falls through
            // every test, and nothing is sent.
            if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S03_INSTRUMENT_ADD)
            {
                stServerApiAdapter.SkS03OperateInstrument(para.S3InstToOprt, SKOperationType.SKOperation_Add);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S03_INSTRUMENT_MOD)
            {
                stServerApiAdapter.SkS03OperateInstrument(para.S3InstToOprt, SKOperationType.SKOperation_Mod);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S03_INSTRUMENT_ADD_DATACACHE)
            {
                // The S03 data-cache add and delete pass the instrument unchanged to Dc methods,
                // which take no operation value.
                stServerApiAdapter.DcAddSkS03Inst(para.S3InstToOprt);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S03_INSTRUMENT_DEL_DATACACHE)
            {
                stServerApiAdapter.DcDelSkS03Inst(para.S3InstToOprt);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S03_COMBORDER_ADD)
            {
                stServerApiAdapter.SkS03OperateCombOrder(para.S3OrderToOprt, SKOperationType.SKOperation_Add);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S03_COMBORDER_MOD)
            {
                stServerApiAdapter.SkS03OperateCombOrder(para.S3OrderToOprt, SKOperationType.SKOperation_Mod);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S03_COMBORDER_STAT)
            {
                stServerApiAdapter.SkS03OperateCombOrder(para.S3OrderToOprt, SKOperationType.SKOperation_Start);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S03_COMBORDER_STOP)
            {
                stServerApiAdapter.SkS03OperateCombOrder(para.S3OrderToOprt, SKOperationType.SKOperation_Stop);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S03_COMBORDER_REFRESH)
            {
                stServerApiAdapter.SkS03OperateCombOrder(para.S3OrderToOprt, SKOperationType.SKOperation_Refresh);
            }
        }

        /// <summary>
        /// The _DATACACHE and _FEE_UPT_DC flow types call the DC/Dc methods of the strategy-server
        /// adapter instead of the SkOperate ones.
        /// </summary>
        public override void ManageSkS01(AppRequest req)
        {
            ManageSkS01Request para = req as ManageSkS01Request;

            if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S01_INSTRUMENT_ADD)
            {
                stServerApiAdapter.SkOperateInstrument(para.s1InstToOprt, SKOperationType.SKOperation_Add);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S01_INSTRUMENT_MOD)
            {
                stServerApiAdapter.SkOperateInstrument(para.s1InstToOprt, SKOperationType.SKOperation_Mod);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S01_SPOTBASKET_ADD)
            {
                stServerApiAdapter.SKOperateSpotBasket(para.s1SpotBasketToOprt, SKOperationType.SKOperation_Add);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S01_SPOTBASKET_DEL)
            {
                stServerApiAdapter.SKOperateSpotBasket(para.s1SpotBasketToOprt, SKOperationType.SKOperation_Mod, para.bDelAll);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S01_INSTRUMENT_ADD_DATACACHE)
            {
                // The data-cache add takes the instrument, its basket and S1FutureMult together.
                stServerApiAdapter.DCAddSkInstrument(para.s1InstToOprt, para.s1SpotBasketToOprt, para.S1FutureMult);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S01_INSTRUMENT_DEL_DATACACHE)
            {
                // The data-cache delete needs only the instrument id, read from
                // s1InstToOprt.S01InstrumentId; the rest of the instrument is not sent.
                stServerApiAdapter.DCDeleteSkInstrument(para.s1InstToOprt.S01InstrumentId);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S01_COMBORDER_ADD)
            {
                // S01 comb-order cases pass S01OrderId separately as well as the whole order, as
                // ManageSkCombOrder does.
                stServerApiAdapter.SkOperateCombOrder(para.s1OrderToOprt.S01OrderId, para.s1OrderToOprt, SKOperationType.SKOperation_Add);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S01_COMBORDER_MOD)
            {
                stServerApiAdapter.SkOperateCombOrder(para.s1OrderToOprt.S01OrderId, para.s1OrderToOprt, SKOperationType.SKOperation_Mod);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S01_COMBORDER_STAT)
            {
                stServerApiAdapter.SkOperateCombOrder(para.s1OrderToOprt.S01OrderId, para.s1OrderToOprt, SKOperationType.SKOperation_Start);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S01_COMBORDER_STOP)
            {
                stServerApiAdapter.SkOperateCombOrder(para.s1OrderToOprt.S01OrderId, para.s1OrderToOprt, SKOperationType.SKOperation_Stop);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S01_COMBORDER_REFRESH)
            {
                stServerApiAdapter.SkOperateCombOrder(para.s1OrderToOprt.S01OrderId, para.s1OrderToOprt, SKOperationType.SKOperation_Refresh);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S01_FEE_ADD)
            {
                stServerApiAdapter.SkOperateFeeParam(para.s1FeeData, SKOperationType.SKOperation_Add);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S01_FEE_MOD)
            {
                stServerApiAdapter.SkOperateFeeParam(para.s1FeeData, SKOperationType.SKOperation_Del);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S01_FEE_UPT_DC)
            {
                stServerApiAdapter.DcUptSkFee(para.s1FeeData);
            }
        }

        public override void ManageSkS06(AppRequest req)
        {
            // Same flow-type layout as ManageSkS01, but every call uses the S06 methods of the
            // strategy-server adapter.
            ManageSkS06Request para = req as ManageSkS06Request;

            if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S06_INSTRUMENT_ADD)
            {
                stServerApiAdapter.S06OperateInstrument(para.s1InstToOprt, SKOperationType.SKOperation_Add);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S06_INSTRUMENT_MOD)
            {
                stServerApiAdapter.S06OperateInstrument(para.s1InstToOprt, SKOperationType.SKOperation_Mod);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S06_SPOTBASKET_ADD)
            {
                stServerApiAdapter.S06OperateSpotBasket(para.s1SpotBasketToOprt, SKOperationType.SKOperation_Add);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S06_SPOTBASKET_DEL)
            {
                stServerApiAdapter.S06OperateSpotBasket(para.s1SpotBasketToOprt, SKOperationType.SKOperation_Mod, para.bDelAll);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S06_INSTRUMENT_ADD_DATACACHE)
            {
                // The S06 data-cache add takes the same three values as the S01 one, including
                // S1FutureMult. The S06 request type reuses the s1 field names.
                stServerApiAdapter.DCAddS06Instrument(para.s1InstToOprt, para.s1SpotBasketToOprt, para.S1FutureMult);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S06_INSTRUMENT_DEL_DATACACHE)
            {
                stServerApiAdapter.DCDeleteS06Instrument(para.s1InstToOprt.S01InstrumentId);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S06_COMBORDER_ADD)
            {
                stServerApiAdapter.S06OperateCombOrder(para.s1OrderToOprt.S01OrderId, para.s1OrderToOprt, SKOperationType.SKOperation_Add);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S06_COMBORDER_MOD)
            {
                stServerApiAdapter.S06OperateCombOrder(para.s1OrderToOprt.S01OrderId, para.s1OrderToOprt, SKOperationType.SKOperation_Mod);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S06_COMBORDER_STAT)
            {
                stServerApiAdapter.S06OperateCombOrder(para.s1OrderToOprt.S01OrderId, para.s1OrderToOprt, SKOperationType.SKOperation_Start);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S06_COMBORDER_STOP)
            {
                stServerApiAdapter.S06OperateCombOrder(para.s1OrderToOprt.S01OrderId, para.s1OrderToOprt, SKOperationType.SKOperation_Stop);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S06_COMBORDER_REFRESH)
            {
                stServerApiAdapter.S06OperateCombOrder(para.s1OrderToOprt.S01OrderId, para.s1OrderToOprt, SKOperationType.SKOperation_Refresh);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S06_FEE_ADD)
            {
                stServerApiAdapter.S06OperateFeeParam(para.s1FeeData, SKOperationType.SKOperation_Add);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S06_FEE_MOD)
            {
                stServerApiAdapter.S06OperateFeeParam(para.s1FeeData, SKOperationType.SKOperation_Del);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S06_FEE_UPT_DC)
            {
                stServerApiAdapter.DcUptS06Fee(para.s1FeeData);
            }
        }

        /// <summary>
        /// Stock and option subscriptions are grouped by map key. Each key gets one adapter call
        /// with that key's instrument ids.
        /// </summary>
        public override void ManageApiMarketSubscription(AppRequest req)
        {
            ManageApiMarketSubscriptionRequest para = req as ManageApiMarketSubscriptionRequest;
            switch (req.WorkingFlowType)
            {
                case AppWorkingFlowType.SUBSCRIBE_FUTURE:
                    // Futures go out as one array in a single call, with no grouping key.
                    futureApiAdapter.SubscribeMarket(para.SubFutureList.ToArray());
                    break;
                case AppWorkingFlowType.SUBSCRIBE_STOCK:
                    foreach (var item in para.SubStockMap)
                    {
                        // item.Key is passed with each array. Example: a map with keys "A" holding
                        // two ids and "B" holding one makes two calls, one with two ids under "A"
                        // and one with a single id under "B".
                        stockApiAdapter.SubscribeMarket(item.Value.ToArray(), item.Key);
                    }
                    break;
                case AppWorkingFlowType.UNSUBSCRIBE_STOCK:
                    foreach (var item in para.UnSubStockMap)
                    {
                        stockApiAdapter.UnSubscribeMarket(item.Value.ToArray(), item.Key);
                    }
                    break;
                case AppWorkingFlowType.SUBSCRIBE_ETFIOPV:
                    // The IOPV part and the CQC ETF calculation part are each optional. Either,
                    // both or neither may be set on one request.
                    if (para.SubETFIOPV != null)
                    {
                        // SubETFIOPV is a tuple. Item1 is wrapped in a one-element array, and
                        // Item2 is passed as the second argument. The unsubscribe case below uses
                        // the same layout.
                        stockApiAdapter.SubscribeIOPV(new string[] { para.SubETFIOPV.Item1 }, para.SubETFIOPV.Item2);
                    }
                    if (para.subCQCETFCalc != null)
                    {
                        cqcStockApiAdapter.SubETFCalc(para.subCQCETFCalc);
                    }
                    break;
                case AppWorkingFlowType.UNSUBSCRIBE_ETFIOPV:
                    if (para.SubETFIOPV != null)
                    {
                        stockApiAdapter.UnSubscribeIOPV(new string[] { para.SubETFIOPV.Item1 }, para.SubETFIOPV.Item2);
                    }
                    if (para.subCQCETFCalc != null)
                    {
                        cqcStockApiAdapter.UnsubETFCalc(para.subCQCETFCalc);
                    }
                    break;
                case AppWorkingFlowType.SUBSCRIBE_MINETF:
                    // Both items of the SubMinETFCalc tuple are passed as separate arguments to
                    // the CQC adapter.
                    cqcStockApiAdapter.SubMinETFCalc(para.SubMinETFCalc.Item1, para.SubMinETFCalc.Item2);
                    break;
                case AppWorkingFlowType.SUBSCRIBE_OPTION:
                    foreach (var item in para.SubOptionMap)
                    {
                        stockApiAdapter.SubscribeOptionMarket(item.Value.ToArray(), item.Key);
                    }
                    break;
                case AppWorkingFlowType.SUBSCRIBE_OPTION_l2:
                    foreach (var item in para.skSubStockMap)
                    {
                        //现货
                        stServerApiAdapter.SubStockMarket(para.skSubStockMap);
                    }
                    break;
                case AppWorkingFlowType.TELNET_SUBSCRIBE_STOCK:
                    foreach (var item in para.SubStockMap)
                    {
                        // The telnet util is loaded on first use inside the loop, so a request
                        // with an empty map loads nothing.
                        if (telnetStockMarketHandler.instancce == null)
                        {
                            telnetStockMarketHandler.LoadTelnetUtil();
                        }
                        telnetStockMarketHandler.SubscribeTelnetStockMarket(item.Value.ToArray(), item.Key);
                    }
                    break;
            }
        }

        /// <summary>
        /// S02 handles instrument add and modify, the two data-cache operations and order refresh,
        /// all on the first-version stock strategy-server adapter. Other S02 values fall through
        /// with no call.
        /// </summary>
        public override void ManageSkS02(AppRequest req)
        {
            ManageSkS02Request para = req as ManageSkS02Request;
            //单子
            if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S02_INSTRUMENT_ADD)
            {
                stServerApiAdapter.SkS02OperateInstrument(para.S2InstToOprt, SKOperationType.SKOperation_Add);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S02_INSTRUMENT_MOD)
            {
                stServerApiAdapter.SkS02OperateInstrument(para.S2InstToOprt, SKOperationType.SKOperation_Mod);
            }
            //数据缓存标的操作
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S02_INSTRUMENT_ADD_DATACACHE)
            {
                // The data-cache cases pass the instrument, S2EtfBasketColl and S2Etf together,
                // and the operation value chooses the behaviour inside DcOprtS02Inst.
                stServerApiAdapter.DcOprtS02Inst(para.S2InstToOprt, para.S2EtfBasketColl, para.S2Etf, SKOperationType.SKOperation_Add);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S02_INSTRUMENT_DEL_DATACACHE)
            {
                stServerApiAdapter.DcOprtS02Inst(para.S2InstToOprt, para.S2EtfBasketColl, para.S2Etf, SKOperationType.SKOperation_Mod);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S02_COMBORDER_REFRESH)
            {
                // Refresh is the only S02 order operation handled here.
                stServerApiAdapter.SkS02OperateOrder(para.S2OrderToOprt, SKOperationType.SKOperation_Refresh);
            }
        }

        /// <summary>
        /// Baskets support add and modify. Comb orders support add, modify, start, stop and delete,
        /// and each of those is split by IsTWAP into the TWAP call or the TPOV call.
        /// </summary>
        public override void ManageSkS04(AppRequest req)
        {
            ManageSkS04Request para = req as ManageSkS04Request;
            //篮子
            if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S04_BASKET_ADD)
            {
                stServerApiAdapter.SkS04OperateBasket(para.BasketToOprt, SKOperationType.SKOperation_Add);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S04_BASKET_MOD)
            {
                stServerApiAdapter.SkS04OperateBasket(para.BasketToOprt, SKOperationType.SKOperation_Mod);
            }
            //下单
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S04_COMBORDER_ADD)
            {
                // IsTWAP on the order chooses the TWAP or the TPOV call for every operation. An
                // order must report the same kind on later requests as when it was added, or a
                // different call is made.
                if (para.CmbOrderToOprt.IsTWAP())
                {
                    stServerApiAdapter.SkS04OperateTWAPOrder(para.CmbOrderToOprt, SKOperationType.SKOperation_Add);
                }
                else
                {
                    stServerApiAdapter.SkS04OperateTPOVOrder(para.CmbOrderToOprt, SKOperationType.SKOperation_Add);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S04_COMBORDER_MOD)
            {
                if (para.CmbOrderToOprt.IsTWAP())
                {
                    stServerApiAdapter.SkS04OperateTWAPOrder(para.CmbOrderToOprt, SKOperationType.SKOperation_Mod);
                }
                else
                {
                    stServerApiAdapter.SkS04OperateTPOVOrder(para.CmbOrderToOprt, SKOperationType.SKOperation_Mod);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S04_COMBORDER_STAT)
            {
                if (para.CmbOrderToOprt.IsTWAP())
                {
                    stServerApiAdapter.SkS04OperateTWAPOrder(para.CmbOrderToOprt, SKOperationType.SKOperation_Start);
                }
                else
                {
                    stServerApiAdapter.SkS04OperateTPOVOrder(para.CmbOrderToOprt, SKOperationType.SKOperation_Start);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S04_COMBORDER_STOP)
            {
                if (para.CmbOrderToOprt.IsTWAP())
                {
                    stServerApiAdapter.SkS04OperateTWAPOrder(para.CmbOrderToOprt, SKOperationType.SKOperation_Stop);
                }
                else
                {
                    stServerApiAdapter.SkS04OperateTPOVOrder(para.CmbOrderToOprt, SKOperationType.SKOperation_Stop);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S04_COMBORDER_DEL)
            {
                if (para.CmbOrderToOprt.IsTWAP())
                {
                    stServerApiAdapter.SkS04OperateTWAPOrder(para.CmbOrderToOprt, SKOperationType.SKOperation_Del);
                }
                else
                {
                    stServerApiAdapter.SkS04OperateTPOVOrder(para.CmbOrderToOprt, SKOperationType.SKOperation_Del);
                }
            }
        }

        public override void ManageSkS05(AppRequest req)
        {
            ManageSkS05Request para = req as ManageSkS05Request;

            if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S05_QF_COMBORDER_ADD)
            {
                // Under Apex, QF comb-order operations go to MOMALGO_S02_HandleTwap. The TPOV,
                // volume and quick-order branches below always use the strategy server.
                if (Global.LoginApexSys)
                {
                    apexApiAdapter.MOMALGO_S02_HandleTwap(para.mCombOrderToOprt, SKOperationType.SKOperation_Add);
                }
                else
                {
                    stServerApiAdapter.SKS05OperateCombOrder(para.mCombOrderToOprt, SKOperationType.SKOperation_Add, TradeMethodType.QFOrder);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S05_QF_COMBORDER_MOD)
            {
                if (Global.LoginApexSys)
                {
                    apexApiAdapter.MOMALGO_S02_HandleTwap(para.mCombOrderToOprt, SKOperationType.SKOperation_Mod);
                }
                else
                {
                    stServerApiAdapter.SKS05OperateCombOrder(para.mCombOrderToOprt, SKOperationType.SKOperation_Mod, TradeMethodType.QFOrder);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S05_QF_COMBORDER_DEL)
            {
                if (Global.LoginApexSys)
                {
                    apexApiAdapter.MOMALGO_S02_HandleTwap(para.mCombOrderToOprt, SKOperationType.SKOperation_Del);
                }
                else
                {
                    stServerApiAdapter.SKS05OperateCombOrder(para.mCombOrderToOprt, SKOperationType.SKOperation_Del, TradeMethodType.QFOrder);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S05_QF_COMBORDER_RESTORE)
            {
                if (Global.LoginApexSys)
                {
                    apexApiAdapter.MOMALGO_S02_HandleTwap(para.mCombOrderToOprt, SKOperationType.SKOperation_Restore);
                }
                else
                {
                    stServerApiAdapter.SKS05OperateCombOrder(para.mCombOrderToOprt, SKOperationType.SKOperation_Restore, TradeMethodType.QFOrder);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S05_QF_COMBORDER_TPOV_ADD)
            {
                // TPOV_ADD always goes to the strategy server, even under Apex. It sends a Find
                // operation with the request's own TradeType instead of QFOrder.
                stServerApiAdapter.SKS05OperateCombOrder(para.mCombOrderToOprt, SKOperationType.SKOperation_Find, para.TradeType);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S05_QF_COMBORDER_STAT)
            {
                if (Global.LoginApexSys)
                {
                    apexApiAdapter.MOMALGO_S02_HandleTwap(para.mCombOrderToOprt, SKOperationType.SKOperation_Start);
                }
                else
                {
                    stServerApiAdapter.SKS05OperateCombOrder(para.mCombOrderToOprt, SKOperationType.SKOperation_Start, TradeMethodType.QFOrder);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S05_QF_COMBORDER_STOP)
            {
                if (Global.LoginApexSys)
                {
                    apexApiAdapter.MOMALGO_S02_HandleTwap(para.mCombOrderToOprt, SKOperationType.SKOperation_Stop);
                }
                else
                {
                    stServerApiAdapter.SKS05OperateCombOrder(para.mCombOrderToOprt, SKOperationType.SKOperation_Stop, TradeMethodType.QFOrder);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S05_QF_COMBORDER_CANCELORDER)
            {
                if (Global.LoginApexSys)
                {
                    apexApiAdapter.MOMALGO_S02_HandleTwap(para.mCombOrderToOprt, SKOperationType.SKOperation_CancelOrder);
                }
                else
                {
                    stServerApiAdapter.SKS05OperateCombOrder(para.mCombOrderToOprt, SKOperationType.SKOperation_CancelOrder, TradeMethodType.QFOrder);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S05_QF_COMBORDER_QRY_VOLUME ||
                     (int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S05_COMBORDER_QRY_VOLUME ||
                     (int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S05_TPOV_COMBORDER_QRY_VOLUME)
            {
                // Three query-volume flow types share one call.
                stServerApiAdapter.SKS05QryVolume(para.mCombOrderToOprt);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S05_TWAP_UPDATE_VOLUME)
            {
                // A null volume is dropped without a response.
                if (para.mTWAPOrderVolume != null)
                {
                    stServerApiAdapter.SKSO5UpdateTwapVolume(para.mTWAPOrderVolume);
                }
            }
            //速达直接报单
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S05_QUICK_SUBMIT_ORDER)
            {
                // Quick orders send mQFOrderToOprt, not the comb order.
                stServerApiAdapter.OperateCommand(para.mQFOrderToOprt, SKOperationType.SKOperation_Add);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S05_QUICK_MODIFY_ORDER)
            {
                stServerApiAdapter.OperateCommand(para.mQFOrderToOprt, SKOperationType.SKOperation_Mod);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S05_QUICK_QRY_ORDER)
            {
                stServerApiAdapter.OperateCommand(para.mQFOrderToOprt, SKOperationType.SKOperation_Find);
            }
        }

        /// <summary>
        /// Checks run in a fixed else-if order. RESTORE is tested first and the volume pair last,
        /// and the first matching value wins. Any other value leaves the method with no call.
        /// </summary>
        public override void ManageSkS07(AppRequest req)
        {
            ManageSkS07Request para = req as ManageSkS07Request;

            if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S07_COMBORDER_RESTORE)
            {
                // Plain S07 comb-order operations always use the credit strategy server with
                // QFOrder.
                stCreditServerApiAdapter.S07OperateCombOrder(para.mCombOrderToOprt, SKOperationType.SKOperation_Restore, TradeMethodType.QFOrder);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S07_COMBORDER_ADD)
            {
                // The S07 add is sent as CreateAndRun, not SKOperation_Add.
                stCreditServerApiAdapter.S07OperateCombOrder(para.mCombOrderToOprt, SKOperationType.CreateAndRun, TradeMethodType.QFOrder);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S07_COMBORDER_MOD)
            {
                stCreditServerApiAdapter.S07OperateCombOrder(para.mCombOrderToOprt, SKOperationType.SKOperation_Mod, TradeMethodType.QFOrder);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S07_COMBORDER_DEEP_START)
            {
                // Deep orders for SECURITY go to the stock strategy server. Every other asset type
                // goes to the credit one; this holds for all the deep-order branches below.
                if (para.DeepOrderAssetType == AppAssetType.SECURITY)
                {
                    stServerApiAdapter.DeepOrder(para.mDeepOrder, SKOperationType.SKOperation_Add);
                }
                else
                {
                    stCreditServerApiAdapter.DeepOrder(para.mDeepOrder, SKOperationType.SKOperation_Add);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S07_COMBORDER_DEEP_STOP)
            {
                if (para.DeepOrderAssetType == AppAssetType.SECURITY)
                {
                    stServerApiAdapter.DeepOrder(para.mDeepOrder, SKOperationType.SKOperation_Find);
                }
                else
                {
                    stCreditServerApiAdapter.DeepOrder(para.mDeepOrder, SKOperationType.SKOperation_Find);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S07_COMBORDER_DEEP_STOP_CANCEL)
            {
                if (para.DeepOrderAssetType == AppAssetType.SECURITY)
                {
                    // DEEP_STOP and DEEP_STOP_CANCEL both send Find. The extra true argument is
                    // the only difference between them.
                    stServerApiAdapter.DeepOrder(para.mDeepOrder, SKOperationType.SKOperation_Find, true);
                }
                else
                {
                    stCreditServerApiAdapter.DeepOrder(para.mDeepOrder, SKOperationType.SKOperation_Find, true);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S07_COMBORDER_DEEP_CANCEL)
            {
                if (para.DeepOrderAssetType == AppAssetType.SECURITY)
                {
                    // The deep cancel is the one deep branch that passes five arguments: true,
                    // cancleAll and DeepOperateType after the order and operation.
                    stServerApiAdapter.DeepOrder(para.mDeepOrder, SKOperationType.SKOperation_Cancel, true, para.cancleAll, para.DeepOperateType);
                }
                else
                {
                    stCreditServerApiAdapter.DeepOrder(para.mDeepOrder, SKOperationType.SKOperation_Cancel, true, para.cancleAll, para.DeepOperateType);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S07_COMBORDER_DEEP_QRY_ORDER_PERMISSION)
            {
                if (para.DeepOrderAssetType == AppAssetType.SECURITY)
                {
                    // The deep permission and performance queries and the parent-order branches
                    // pass only mDeepOrder, split by asset type like the rest.
                    stServerApiAdapter.QryDeepPermission(para.mDeepOrder);
                }
                else
                {
                    stCreditServerApiAdapter.QryDeepPermission(para.mDeepOrder);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S07_COMBORDER_DEEP_QRY_ORDER_PERFORMANCE_TZERO)
            {
                if (para.DeepOrderAssetType == AppAssetType.SECURITY)
                {
                    stServerApiAdapter.QryDeepPerfTZero(para.mDeepOrder);
                }
                else
                {
                    stCreditServerApiAdapter.QryDeepPerfTZero(para.mDeepOrder);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S07_COMBORDER_DEEP_QRY_ORDER_PERFORMANCE_TWAP)
            {
                if (para.DeepOrderAssetType == AppAssetType.SECURITY)
                {
                    stServerApiAdapter.QryDeepPerfTwap(para.mDeepOrder);
                }
                else
                {
                    stCreditServerApiAdapter.QryDeepPerfTwap(para.mDeepOrder);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S07_COMBORDER_DEEP_QRY_PARENT_ORDER_FINAL_VERIFIED)
            {
                if (para.DeepOrderAssetType == AppAssetType.SECURITY)
                {
                    stServerApiAdapter.QryDeepParentFinalVerified(para.mDeepOrder);
                }
                else
                {
                    stCreditServerApiAdapter.QryDeepParentFinalVerified(para.mDeepOrder);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S07_COMBORDER_DEEP_MOD_PARENT_ORDER)
            {
                if (para.DeepOrderAssetType == AppAssetType.SECURITY)
                {
                    stServerApiAdapter.ModifyDeepParentOrder(para.mDeepOrder);
                }
                else
                {
                    stCreditServerApiAdapter.ModifyDeepParentOrder(para.mDeepOrder);
                }
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S07_COMBORDER_STAT)
            {
                stCreditServerApiAdapter.S07OperateCombOrder(para.mCombOrderToOprt, SKOperationType.SKOperation_Start, TradeMethodType.QFOrder);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S07_COMBORDER_STOP)
            {
                stCreditServerApiAdapter.S07OperateCombOrder(para.mCombOrderToOprt, SKOperationType.SKOperation_Stop, TradeMethodType.QFOrder);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S07_COMBORDER_CANCELORDER)
            {
                stCreditServerApiAdapter.S07OperateCombOrder(para.mCombOrderToOprt, SKOperationType.SKOperation_CancelOrder, TradeMethodType.QFOrder);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S07_COMBORDER_QRY)
            {
                stCreditServerApiAdapter.S07OperateCombOrder(para.mCombOrderToOprt, SKOperationType.SKOperation_Find, TradeMethodType.QFOrder);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S07_COMBORDER_DEL)
            {
                stCreditServerApiAdapter.S07OperateCombOrder(para.mCombOrderToOprt, SKOperationType.SKOperation_Del, TradeMethodType.QFOrder);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S07_COMBORDER_QRY_VOLUME ||
                     (int)req.WorkingFlowType == (int)WFTAutoEntrust.SK_S07_QF_COMBORDER_QRY_VOLUME)
            {
                // Two volume flow types share S07QryVolume on the credit strategy server.
                stCreditServerApiAdapter.S07QryVolume(para.mCombOrderToOprt);
            }
        }

        /// <summary>
        /// Each branch builds a new password-update field for its back end, copies the account, old
        /// password and new password from the request, and sends it. No response is built in this
        /// method.
        /// </summary>
        public override void ManageAccount(AppRequest req)
        {
            ManageAccountRequest para = req as ManageAccountRequest;
            if ((int)req.WorkingFlowType == (int)WFTAccountManagement.CTP_PASSWD_UPDATE)
            {
                // The CTP password fields take their broker id from Global.VelsaToBrokerId. The
                // Tora, credit and option fields below carry no broker id.
                FTDC_TraderApi.CThostFtdcUserPasswordUpdateField updReq = new FTDC_TraderApi.CThostFtdcUserPasswordUpdateField();

                updReq.BrokerID = Global.VelsaToBrokerId;
                // sAccountId is the CTP UserID here, but it becomes AccountID in the
                // money-password case below.
                updReq.UserID = para.sAccountId;
                updReq.OldPassword = para.sOldPass;
                updReq.NewPassword = para.sNewPass;
                futureApiAdapter.CtpPassUpdate(updReq);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAccountManagement.TORA_PASSWD_UPDATE)
            {
                TSTP_TraderAPI.CTORATstpUserPasswordUpdateField updateField = new TSTP_TraderAPI.CTORATstpUserPasswordUpdateField();

                updateField.UserID = para.sAccountId;
                updateField.OldPassword = para.sOldPass;
                updateField.NewPassword = para.sNewPass;
                // The Tora, credit and option updates differ only in the field type and the
                // adapter method. Each field type comes from its own API namespace.
                stockApiAdapter.UpdatePassword(updateField);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAccountManagement.CREDIT_PASSWD_UPDATE)
            {
                TSTP_CreditTraderApi.CTORATstpUserPasswordUpdateField updateField = new TSTP_CreditTraderApi.CTORATstpUserPasswordUpdateField();

                updateField.UserID = para.sAccountId;
                updateField.OldPassword = para.sOldPass;
                updateField.NewPassword = para.sNewPass;
                creditApiAdapter.CreditPasswordUpdate(updateField);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAccountManagement.CTP_MONEY_TRADING_PASSWD_UPD)
            {
                FTDC_TraderApi.CThostFtdcTradingAccountPasswordUpdateField updReq = new FTDC_TraderApi.CThostFtdcTradingAccountPasswordUpdateField();

                updReq.BrokerID = Global.VelsaToBrokerId;
                updReq.AccountID = para.sAccountId;
                updReq.OldPassword = para.sOldPass;
                updReq.NewPassword = para.sNewPass;
                // Only the CTP money password update carries a currency id.
                updReq.CurrencyID = para.sCurrencyId;
                futureApiAdapter.CtpMoneyPassUpdate(updReq);
            }
            else if ((int)req.WorkingFlowType == (int)WFTAccountManagement.OPTION_PASSWD_UPDATE)
            {
                TSTP_SPTraderApi.CTORATstpSPUserPasswordUpdateField updReq = new TSTP_SPTraderApi.CTORATstpSPUserPasswordUpdateField();

                updReq.UserID = para.sAccountId;
                updReq.OldPassword = para.sOldPass;
                updReq.NewPassword = para.sNewPass;
                optionApiAdapter.OptionPasswordUpdate(updReq);
            }
        }

        /// <summary>
        /// Routes bank transfers, bank balance queries and transfer-detail queries by back end.
        /// Most cases pass that back end's typed field, plus nodeId where the adapter takes one.
        /// </summary>
        public override void ManageDeposite(AppRequest req)
        {
            ManageDeposite40Request para = req as ManageDeposite40Request;

            switch (req.WorkingFlowType)
            {
                case AppWorkingFlowType.CTPQryBankAccountMoneyDetail:
                    futureApiAdapter.QueueQuery(AppWorkingFlowType.CTPQryBankAccountMoneyDetail, para.CtpQryTransferSerialField);
                    break;

                case AppWorkingFlowType.ToraQryBankAccountMoneyDetail:
                    // The stock transfer-detail query is queued with IsQryAll, while the credit
                    // one below calls CreditQryFundTransferDetail directly with IsQryAll.
                    stockApiAdapter.QueueQuery(AppWorkingFlowType.ToraQryBankAccountMoneyDetail, para.ToraQryFundTransferDetailField, para.IsQryAll);
                    break;

                case AppWorkingFlowType.CQCQryToraBankAccountMoneyDetail:
                    cqcStockApiAdapter.QryToraCQCFundTransferDetail();
                    break;
                case AppWorkingFlowType.CQCQryCreditBankAccountMoneyDetail:
                    cqcStockApiAdapter.QryCreditCQCFundTransferDetail();
                    break;
                case AppWorkingFlowType.CreditQryBankAccountMoneyDetail:
                    creditApiAdapter.CreditQryFundTransferDetail(para.CreditQryFundTransferDetailField, para.IsQryAll);
                    break;

                case AppWorkingFlowType.ReqCTPTransferToBankByFuture:
                    futureApiAdapter.CtpFromBankToFutureByFuture(para.CtpReqTransferField);
                    break;

                case AppWorkingFlowType.ReqFutureTransferToBankByFuture:
                    futureApiAdapter.CtpFromFutureToBankByFuture(para.CtpReqTransferField);
                    break;

                case AppWorkingFlowType.ToraReqBankToStockByFuture:
                case AppWorkingFlowType.ToraReqStockToBankByFuture:
                    // Both transfer directions send the same field through ToraTransferFund; the
                    // flow type itself is not passed to the adapter.
                    stockApiAdapter.ToraTransferFund(para.ToraInputTransferFundField, para.nodeId);
                    //长途调拨加日志查下
                    if (req.WorkingFlowType == AppWorkingFlowType.ToraReqStockToBankByFuture)
                    {
                        // Only stock-to-bank transfers write the amount and ForceFlag to the trace
                        // log.
                        string msg = "极星-ToraReqStockToBank:Amount:" + para.ToraInputTransferFundField.Amount +
                            ",ForceFlag:" + para.ToraInputTransferFundField.ForceFlag;
                        TraceHelper.Default.Info(msg);
                    }
                    break;
                case AppWorkingFlowType.CreditReqStockToBankByFuture:
                case AppWorkingFlowType.CreditReqBankToStockByFuture:
                    // Both credit directions send the same field and nodeId to TransferFund.
                    // CreditReqStockToBank and CreditReqStockToBankZ below do too.
                    creditApiAdapter.TransferFund(para.CreditInputTransferFundField, para.nodeId);
                    break;

                case AppWorkingFlowType.CTPReqQryBankAccountMoney:
                    futureApiAdapter.CtpReqQueryBankAccountMoneyByFuture(para.CtpReqQueryAccountField);
                    break;

                case AppWorkingFlowType.ToraReqQryBankAccountMoney:
                    stockApiAdapter.QryBankAccountFund(para.ToraReqInquiryBankAccountFundField, para.nodeId);
                    break;
                case AppWorkingFlowType.CreditReqQryBankAccountMoney:
                    creditApiAdapter.CreditInquiryBankAccountFund(para.CreditReqInquiryBankAccountFundField, para.nodeId);
                    break;
                case AppWorkingFlowType.CTPReqQryRegisterList:
                    futureApiAdapter.QueueQuery(AppWorkingFlowType.CTPReqQryRegisterList, para.CtpQryAccountregisterField);
                    break;
                case AppWorkingFlowType.ToraReqQryRegisterList:
                    stockApiAdapter.QueueQuery(AppWorkingFlowType.ToraReqQryRegisterList, para.ToraInquiryJZFund);
                    break;
                case AppWorkingFlowType.CreditReqStockToBank:
                    creditApiAdapter.TransferFund(para.CreditInputTransferFundField, para.nodeId);
                    break;

                case AppWorkingFlowType.ToraReqStockToBank:
                    // A null, empty or whitespace node id is sent as null.
                    if (!string.IsNullOrWhiteSpace(para.nodeId))
                    {
                        stockApiAdapter.ToraTransferFund(para.ToraInputTransferFundField, para.nodeId);
                    }
                    else
                    {
                        stockApiAdapter.ToraTransferFund(para.ToraInputTransferFundField, null);
                    }
                    break;

                case AppWorkingFlowType.CreditReqStockToBankZ:
                    creditApiAdapter.TransferFund(para.CreditInputTransferFundField, para.nodeId);
                    break;
                default: break;
                // C# matches a case wherever default sits, so the cases after it still run.
                case AppWorkingFlowType.QryRegisterListZ:
                    creditApiAdapter.QueueQuery(AppWorkingFlowType.QryRegisterListZ, para.CreditInquiryJZFund);
                    break;

                case AppWorkingFlowType.ToraReqBankToStockShareZ:
                    // The business unit is overwritten with the logged-in stock user id before the
                    // position transfer.
                    para.ToraInputTransferPositionField.BusinessUnitID = Global.LoginedStockUserIdAll;
                    stockApiAdapter.ToraTransferPosition(para.ToraInputTransferPositionField, para.nodeId);
                    break;

                case AppWorkingFlowType.CreditReqBankToStockShareZ:
                    // The credit share transfer passes no node id, unlike the stock share transfer
                    // above.
                    creditApiAdapter.CreditTransferPosition(para.CreditInputTransferPositionField);
                    break;

                case AppWorkingFlowType.OptionReqBankToFuture:
                case AppWorkingFlowType.OptionReqFutureToBank:
                    // Both option transfer directions share one call.
                    optionApiAdapter.OptionTransferFund(para.OptionInputTransferFundField, para.nodeId);
                    break;

                case AppWorkingFlowType.OptionReqBankToFutureDetail:
                    optionApiAdapter.QueueQuery(AppWorkingFlowType.OptionReqBankToFutureDetail, para.OptionInquiryJZFund);
                    break;

                case AppWorkingFlowType.OptionReqQueryBankAccountMoney:
                    optionApiAdapter.QueueQuery(AppWorkingFlowType.OptionReqQueryBankAccountMoney, para.OptionInquiryBankAccountFundField);
                    break;

                case AppWorkingFlowType.OptionReqQueryBankAccountDetail:
                    optionApiAdapter.QueueQuery(AppWorkingFlowType.OptionReqQueryBankAccountDetail, null);
                    break;

                case AppWorkingFlowType.CQCQryOptionBankAccountMoneyDetail:
                    cqcStockApiAdapter.QryOptionCQCFundTransferDetail();
                    break;
            }
        }

        public override void ManageGBasket(AppRequest req)
        {
            // Add sends Create with false as the third argument. Delete sends Del with isDelAll.
            // Other flow types make no call.
            ManageGBasketRequest para = req as ManageGBasketRequest;
            switch (req.WorkingFlowType)
            {
                case AppWorkingFlowType.AddGBasket:
                    stServerApiAdapter.OperateGBasket(para.mTargetBasket, SKOperationType.Create, false);
                    break;
                case AppWorkingFlowType.DelGBasket:
                    stServerApiAdapter.OperateGBasket(para.mTargetBasket, SKOperationType.Del, para.isDelAll);
                    break;
            }
        }


        /// <summary>
        /// Start-up sequence. Every progress event carries InitCompleted false. InitCompleted true
        /// marks the end: with ERROR for the two fatal checks below, or with SUCCESS at the end.
        /// App config and private settings are read before the first progress event goes out.
        /// </summary>
        private void ManageJallazo_InitApp(ManageJallazoRequest request)
        {
            ManageJallazoResponse rsp = new ManageJallazoResponse();
            rsp.wfType = AppWorkingFlowType.InitApp;
            JsonHelper.ReadAppConfig();
            PrivateSettingConfigManager.LoadCfgFromDrive();
            rsp.ResponseStatus = AppResponseStatus.SUCCESS;
            rsp.ResponseMessage = "正在初始化...";
            rsp.InitCompleted = false;
            this.DoSendEvent(AppWorkingFlowEventType.AppManage, rsp);

            // Tracing is initialised only after the first progress event. The error logs of the
            // later steps come after this call.
            TraceHelper.Default.Init();

            //静态码表数据下载
            rsp = new ManageJallazoResponse();
            rsp.wfType = AppWorkingFlowType.InitApp;
            // Enum translation data is required. On failure a final ERROR event is sent, and the
            // method returns before any API is initialised.
            if (EnumTranslateHelper.Instance.LoadEnumData())
            {
                rsp.ResponseStatus = AppResponseStatus.SUCCESS;
                rsp.ResponseMessage = "正在加载码表数据";
                rsp.InitCompleted = false;
                this.DoSendEvent(AppWorkingFlowEventType.AppManage, rsp);
            }
            else
            {
                TraceHelper.Default.Error("加载码表数据时出错");
                rsp.ResponseStatus = AppResponseStatus.ERROR;
                rsp.ResponseMessage = "初始化异常，加载码表数据时出错，程序即将退出.";
                rsp.InitCompleted = true;
                this.DoSendEvent(AppWorkingFlowEventType.AppManage, rsp);
                return;
            }

            // apiManager is initialised before Dl_QryBaseData is called on it.
            this.apiManager.InitApi();
            this.apiManager.Dl_QryBaseData();

            // 行情、交易初始化
            this.stockApiAdapter.InitApi();
            // Only the stock and future adapters get InitApi at this point. The strategy-server
            // handlers follow, and the Jallazo adapter comes last in this block.
            this.futureApiAdapter.InitApi();

            //下载基础数据时需要加载库处理
            this.stServerApiAdapter.InitSkywayHandler();
            this.stCreditServerApiAdapter.InitSkywayHandler();

            // The V2 strategy-server handlers are initialised in the same step, so they too are
            // ready before the base-data config is loaded.
            stServerApiAdapterV2.InitSkywayHandler();
            stCreditServerApiAdapterV2.InitSkywayHandler();
            jallazoApiAdapter.InitApi();

            //加载基础数据配置
            if (baseDataDownloader.LoadSwBaseDataCfg())
            {
                // Reached only when LoadSwBaseDataCfg succeeds. The response object from the enum
                // step is reused, and its fields are overwritten.
                rsp.ResponseStatus = AppResponseStatus.SUCCESS;
                rsp.ResponseMessage = "正在加载基础数据配置...";
                rsp.InitCompleted = false;
                this.DoSendEvent(AppWorkingFlowEventType.AppManage, rsp);
            }
            else
            {
                // A failed base-data config ends start-up here. The APIs and handlers initialised
                // above stay initialised.
                TraceHelper.Default.Error("加载基础数据配置时出错");
                rsp.ResponseStatus = AppResponseStatus.ERROR;
                rsp.ResponseMessage = "初始化异常，加载基础数据配置时出错，程序即将退出.";
                rsp.InitCompleted = true;
                this.DoSendEvent(AppWorkingFlowEventType.AppManage, rsp);
                return;
            }

            //处理基础数据缓存
            bool canLoadData = true;
            // A download is attempted only when today's zip is absent. If that download fails,
            // loading and the cache update are skipped, but start-up continues.
            if (!baseDataDownloader.ExistTodayZip() && !baseDataDownloader.DownloadFromNet())
            {
                canLoadData = false;
            }
            // Example: if today's zip exists, ExistTodayZip returns true, the && stops before
            // DownloadFromNet, and canLoadData stays true. With no zip and a failed download, it
            // becomes false, and both load calls are skipped.
            if (canLoadData)
            {
                baseDataDownloader.LoadBaseData();
                baseDataDownloader.UpdateBasedataToCache();
            }
            // Monitoring starts whether or not base data was loaded.
            baseDataDownloader.StartMonitoring();

            //吉星config加载
            JxConfigManager.Instance.TryLoad();

            //VIP挂单设定config加载
            VipConOrderConfigManager.Instance.TryLoad();

            //加载
            XmlConfigUtility.Default.LoadGridXmlConfig();

            // Trade-right log entries read from disk are forwarded for upload only when there is
            // at least one. An empty list sends nothing.
            List<TradeRightLog> tradeRightLogs = TradeRightLogger.ReadTradeRightLog();
            if (tradeRightLogs.Count > 0)
            {
                // Trade-right logs go out on the UpdateStockWorkingStatus event with their own
                // response type, not on AppManage, and before the final InitApp event.
                ManageLogResponse rsp2 = new ManageLogResponse(AppWorkingFlowType.UploadTradeRightLog);
                rsp2.TradeRightLogs = tradeRightLogs;
                this.DoSendEvent(AppWorkingFlowEventType.UpdateStockWorkingStatus, rsp2);
            }

            // The final event reuses rsp and adds childWfType UploadNodeStatus. SUCCESS with
            // InitCompleted true tells the receiver that start-up finished.
            rsp.ResponseStatus = AppResponseStatus.SUCCESS;
            rsp.wfType = AppWorkingFlowType.InitApp;
            rsp.childWfType = AppWorkingFlowType.UploadNodeStatus;
            rsp.InitCompleted = true;
            rsp.ResponseMessage = "初始化完成";
            this.DoSendEvent(AppWorkingFlowEventType.AppManage, rsp);
        }

        /// <summary>
        /// The out value is read as an error text. Null or empty means the request succeeded.
        /// Anything else is returned as the ERROR message.
        /// </summary>
        private void ManageLoginReqAuthKey(ManageLoginRequest request)
        {
            string authKey = null;

            // authKey is an out argument, so its initial null is always replaced by whatever
            // ReqAuthKey assigns before it is tested.
            apiManager.ReqAuthKey(request.reqMobileNo, out authKey);

            ManageLoginResponse rsp = new ManageLoginResponse(request.WorkingFlowType);
            if (string.IsNullOrEmpty(authKey))
            {
                rsp.ResponseStatus = AppResponseStatus.SUCCESS;
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.ERROR;
                rsp.ResponseMessage = authKey;
            }

            this.DoSendEvent(AppWorkingFlowEventType.AppLogin, rsp);
        }

        /// <summary>
        /// Login chain: token, then user info, then account list. Each step runs only when errorMsg
        /// from the previous step is empty. The first failure is reported, and the later steps are
        /// skipped.
        /// </summary>
        private void ManageLoginReqLoginJallazo(ManageLoginRequest request)
        {
            string errorMsg;

            // errorMsg is the out value of all three calls. Each step's test therefore sees only
            // the message set by that step.
            string token = this.apiManager.ReqLogin(request.reqMobileNo, request.reqAuthKey, out errorMsg);

            ManageLoginResponse rsp = new ManageLoginResponse(AppWorkingFlowType.ReqLoginJallazo);
            if (string.IsNullOrEmpty(errorMsg))
            {
                int jallazoUserId = this.apiManager.ReqLoadUserInfo(request.reqMobileNo, token, out errorMsg);

                if (string.IsNullOrEmpty(errorMsg))
                {
                    List<JallazoApiAccountData> apiAccounts = this.apiManager.ReqLoadAccounts(request.reqMobileNo, token, out errorMsg);

                    rsp.ResponseStatus = AppResponseStatus.SUCCESS;
                    rsp.reqMobileNo = request.reqMobileNo;

                    rsp.JallazoToken = token;
                    rsp.JallazoUserId = jallazoUserId;
                    rsp.ApiAccounts = apiAccounts;

                    this.DoSendEvent(AppWorkingFlowEventType.AppLogin, rsp);
                }
                else
                {
                    rsp.ResponseStatus = AppResponseStatus.ERROR;
                    rsp.ResponseMessage = errorMsg;

                    this.DoSendEvent(AppWorkingFlowEventType.AppLogin, rsp);
                }
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.ERROR;
                rsp.ResponseMessage = errorMsg;

                this.DoSendEvent(AppWorkingFlowEventType.AppLogin, rsp);
            }

            //和服务器分开，减少用户登录等待时间
            Task.Factory.StartNew(DoLoadNSightAccount, request.reqMobileNo);
        }

        private void ManageLoginZDReqLoginJallazo(ManageLoginRequest request)
        {
            // This variant uses reqAuthKey directly as the token and skips ReqLogin. The token
            // must already be valid for ReqLoadUserInfo.
            string token = request.reqAuthKey;
            string errorMsg = "";
            ManageLoginResponse rsp = new ManageLoginResponse(request.WorkingFlowType);

            int jallazoUserId = this.apiManager.ReqLoadUserInfo(request.reqMobileNo, token, out errorMsg);
            if (string.IsNullOrEmpty(errorMsg))
            {
                List<JallazoApiAccountData> apiAccounts = this.apiManager.ReqLoadAccounts(request.reqMobileNo, token, out errorMsg);

                rsp.ResponseStatus = AppResponseStatus.SUCCESS;
                rsp.reqMobileNo = request.reqMobileNo;

                rsp.JallazoToken = token;
                rsp.JallazoUserId = jallazoUserId;
                rsp.ApiAccounts = apiAccounts;

                this.DoSendEvent(AppWorkingFlowEventType.AppLogin, rsp);
            }
            else
            {
                rsp.ResponseStatus = AppResponseStatus.ERROR;
                rsp.ResponseMessage = errorMsg;
                this.DoSendEvent(AppWorkingFlowEventType.AppLogin, rsp);
                // The ZD variant also writes the error text to the trace log after sending it.
                TraceHelper.Default.Error("手机号登录异常：" + errorMsg);
            }

            //和服务器分开，减少用户登录等待时间
            Task.Factory.StartNew(DoLoadNSightAccount, request.reqMobileNo);
        }

        /// <summary>
        /// N视界绑定信息加载
        /// </summary>
        /// <param name="para"></param>
        private void DoLoadNSightAccount(object para)
        {
            // para is the mobile number handed over by Task.Factory.StartNew. Any other type
            // throws InvalidCastException on the pool thread.
            string account = (string)para;
            // Runs on a pool task that is started after the login response has been sent, whether
            // that login succeeded or failed. One SUCCESS or ERROR event for ReqLoginNSightAccount
            // therefore follows every login attempt.
            var nsightAccInfo = this.apiManager.ReqLoadNSightAccount(account);
            ManageLoginResponse rsp = new ManageLoginResponse(AppWorkingFlowType.ReqLoginNSightAccount);

            // Null means no bound account could be loaded, and the UI receives an ERROR event for
            // it.
            if (nsightAccInfo == null)
            {
                rsp.ResponseStatus = AppResponseStatus.ERROR;
                rsp.ResponseMessage = "未能加载N视界绑定账户";
                this.DoSendEvent(AppWorkingFlowEventType.AppLogin, rsp);
                return;
            }

            rsp.ResponseStatus = AppResponseStatus.SUCCESS;
            rsp.NsAccount = nsightAccInfo;
            this.DoSendEvent(AppWorkingFlowEventType.AppLogin, rsp);
        }

        private void ManageLoginReqInitSkyway(ManageLoginRequest request)
        {
        }

        /// <summary>
        /// reqLoginAppData must be an object[] of at least four items: stock account, stock
        /// password, future user id, future password. as string turns a non-string item into null
        /// instead of throwing. The broker id always comes from Global.VelsaToBrokerId.
        /// </summary>
        private void ManageLoginReqLoginSkyway(ManageLoginRequest request)
        {
            stLoginFields loginField = new stLoginFields();
            object[] paras = request.reqLoginAppData as object[];
            loginField.stock_LogInAccount = paras[0] as string;
            loginField.stock_LogInAccountType = (char)0x31;
            loginField.stock_Password = paras[1] as string;

            loginField.future_BrokerID = Global.VelsaToBrokerId;
            loginField.future_UserID = paras[2] as string;
            loginField.future_Password = paras[3] as string;

            this.stServerApiAdapter.SkywayLogin(loginField);
        }

        /// <summary>
        /// Same field layout and fixed values as ManageLoginReqLoginSkyway, but the login goes to
        /// stServerApiAdapterV2.
        /// </summary>
        private void ManageLoginReqLoginSkywayV2(ManageLoginRequest request)
        {
            stLoginFields loginField = new stLoginFields();
            object[] paras = request.reqLoginAppData as object[];
            loginField.stock_LogInAccount = paras[0] as string;
            loginField.stock_LogInAccountType = (char)0x31;
            loginField.stock_Password = paras[1] as string;

            loginField.future_BrokerID = Global.VelsaToBrokerId;
            loginField.future_UserID = paras[2] as string;
            loginField.future_Password = paras[3] as string;

            this.stServerApiAdapterV2.SkywayLogin(loginField);
        }
        private void ManageLoginReqLoginSkFuture(ManageLoginRequest request)
        {
            // Items 0 to 2 are user id, password and node. Items 3 (product info) and 4 (auth
            // code) may be null and then become empty strings. The array still needs five items,
            // and a non-null non-string at 3 or 4 throws because those use a direct cast.
            object[] paras = request.reqLoginAppData as object[];

            string userId = paras[0] as string;
            string pwd = paras[1] as string;
            string node = paras[2] as string;

            string userProductInfo = "";
            string authKey = "";
            if (paras[3] != null) { userProductInfo = (string)paras[3]; }
            if (paras[4] != null) { authKey = (string)paras[4]; }

            CThostFtdcReqUserLoginField loginStruct = new CThostFtdcReqUserLoginField();
            loginStruct.BrokerID = Global.VelsaToBrokerId;
            loginStruct.UserID = userId;
            loginStruct.Password = pwd;
            CThostFtdcReqAuthenticateField authenticateField = new CThostFtdcReqAuthenticateField();
            authenticateField.AuthCode = authKey;
            authenticateField.UserProductInfo = userProductInfo;

            this.stServerApiAdapter.SkLoginFuture(loginStruct, authenticateField, node);
        }

        //ms
        private void ManageLoginReqLoginSkStock(ManageLoginRequest request)
        {
            // appLoginEnv and swServer are forwarded as they are. Only the node is checked for
            // null.
            AppLoginEnvironment loginEnvironment = request.appLoginEnv;
            SkywayServerAddressData skywayServerAddr = request.swServer;
            var targetNode = request.loginParaByNode;
            // A missing node is logged, and the request is dropped without a response event.
            if (targetNode == null)
            {
                TraceHelper.Default.Error("登录策略后台，参数节点为空");
                return;
            }

            this.stServerApiAdapter.SkLoginStock(loginEnvironment, skywayServerAddr, targetNode);
        }

        //ms
        private void ManageLoginReqLoginSkV2Stock(ManageLoginRequest request)
        {
            AppLoginEnvironment loginEnvironment = request.appLoginEnv;
            SkywayServerAddressData skywayServerAddr = request.swServer;
            var targetNode = request.loginParaByNode;
            // Same null-node rule as the stock login above, for the fast strategy-server login.
            if (targetNode == null)
            {
                TraceHelper.Default.Error("登录快速策略后台，参数节点为空");
                return;
            }

            this.stServerApiAdapter.SkLoginStockFast(loginEnvironment, skywayServerAddr, targetNode);
        }

        /// <summary>
        /// Builds a Tora user-login field from reqLoginAppData: [0] account, [1] password, [2] node
        /// and [3] a reload flag. The flag is unboxed with a direct cast and throws if it is
        /// missing or not a bool. Terminal info comes from TerminalInfoManager for the SECURITY
        /// asset type.
        /// </summary>
        private void ManageLoginReqReLoginSkStock(ManageLoginRequest request)
        {
            object[] paras = request.reqLoginAppData as object[];

            string account = paras[0] as string;
            string pwd = paras[1] as string;
            string node = paras[2] as string;
            bool isReLoad = (bool)paras[3];

            CTORATstpReqUserLoginField loginStruct = new CTORATstpReqUserLoginField();
            loginStruct.LogInAccount = account;
            loginStruct.LogInAccountType = '0';
            loginStruct.Password = pwd;
            loginStruct.Lang = '0';
            // Both product-info fields get the same fixed text.
            loginStruct.UserProductInfo = "Jallazo-PC";
            loginStruct.InterfaceProductInfo = "Jallazo-PC";
            loginStruct.TerminalInfo = TerminalInfoManager.Default.GetLocalDeviceInfo(AppAssetType.SECURITY);

            this.stServerApiAdapter.SkLoginStock(loginStruct, node, isReLoad);
        }


        private void ManageLoginReqLogiCQCStock(ManageLoginRequest request)
        {
            // The array order is account, password, node; the adapter takes the node first. The
            // credit and option CQC logins below use the same layout.
            object[] paras = request.reqLoginAppData as object[];

            string account = paras[0] as string;
            string pwd = paras[1] as string;
            string node = paras[2] as string;

            cqcStockApiAdapter.Login(node, account, pwd);
        }

        private void ManageLoginReqLogiCQCCredit(ManageLoginRequest request)
        {
            object[] paras = request.reqLoginAppData as object[];

            string account = paras[0] as string;
            string pwd = paras[1] as string;
            string node = paras[2] as string;

            cqcStockApiAdapter.LoginCredit(node, account, pwd);
        }

        private void ManageLoginReqLogiCQCOption(ManageLoginRequest request)
        {
            object[] paras = request.reqLoginAppData as object[];

            string account = paras[0] as string;
            string pwd = paras[1] as string;
            string node = paras[2] as string;

            cqcStockApiAdapter.LoginOption(node, account, pwd);
        }

        private void ManageLoginReqLoginCtpMd(ManageLoginRequest request)
        {
            // Data array: [0] login environment, [1] instrument ids, and an optional [2] flag that
            // defaults to false when the array has only two items.
            AppLoginEnvironment loginEnvironment = (AppLoginEnvironment)(request.reqLoginAppData as object[])[0];
            string[] queryInstruments = (string[])(request.reqLoginAppData as object[])[1];
            bool isSingleMDTesting = false;
            if ((request.reqLoginAppData as object[]).Length > 2)
            {
                // Example: [env, ids] leaves isSingleMDTesting false; [env, ids, true] sets it
                // true; a non-bool third item throws InvalidCastException on unboxing.
                isSingleMDTesting = (bool)(request.reqLoginAppData as object[])[2];
            }

            this.futureApiAdapter.LoginMarket(loginEnvironment, queryInstruments, isSingleMDTesting);
        }

        private void ManageLoginReqLoginCtpTd(ManageLoginRequest request)
        {
            // Two request forms. Without a node, the array carries the address, account and
            // password. With a node, everything comes from loginParaByNode.
            if (request.loginParaByNode == null)
            {
                var apiServAddr = (request.reqLoginAppData as object[])[0] as APIServerAddressData;
                string loginAccount = (string)(request.reqLoginAppData as object[])[1];
                string loginPwd = (string)(request.reqLoginAppData as object[])[2];
                // Both forms of the CTP trader login pass false as the fourth argument. The array
                // form returns here so the node form below is skipped.
                this.futureApiAdapter.Login(apiServAddr, loginAccount, loginPwd, false);
                return;
            }
            // The node is stored in LastCTPNode before logging in, so it is kept even if the login
            // then fails.
            MtpNodeManger.Dft.LastCTPNode = request.loginParaByNode;

            var apiServAddr2 = new APIServerAddressData
            {
                TraderAPIType = APIType.CTPTrader,
                ServerName = request.loginParaByNode.nodeName,
                ServerTdAddress = request.loginParaByNode.tradeFront,
                FutureAuthCode = request.loginParaByNode.futureAuthCode,
                FutuerProductInfo = request.loginParaByNode.futureProductInfo
            };
            this.futureApiAdapter.Login(apiServAddr2, request.loginParaByNode.tradeAccount, request.loginParaByNode.passWord, false);
        }

        private void ManageLoginReqLoginToraMd(ManageLoginRequest request)
        {
            // Same array layout as ManageLoginReqLoginCtpMd, sent to the stock adapter.
            AppLoginEnvironment loginEnvironment = (AppLoginEnvironment)(request.reqLoginAppData as object[])[0];
            string[] queryInstruments = (string[])(request.reqLoginAppData as object[])[1];
            bool isSingleMDTesting = false;
            if ((request.reqLoginAppData as object[]).Length > 2)
            {
                isSingleMDTesting = (bool)(request.reqLoginAppData as object[])[2];
            }

            this.stockApiAdapter.LoginMarket(loginEnvironment, queryInstruments, isSingleMDTesting);
        }

        /// <summary>
        /// 重连行情
        /// </summary>
        /// <param name="request"></param>
        private void ManageLoginReReqLoginToraMd(ManageLoginRequest request)
        {
            // InitApi runs again before reconnecting. The address carries only the market-data
            // front, with an empty account and password.
            this.stockApiAdapter.InitApi();

            // Item [0] must be a string; the direct cast throws for any other type.
            string mdFront = (string)(request.reqLoginAppData as object[])[0];

            var apiServAddr = new APIServerAddressData
            {
                ServerMDAddress = mdFront
            };

            // The market-data reconnect passes true as the fourth argument, where the CTP trader
            // logins pass false, and an empty string as the last.
            this.stockApiAdapter.Login(apiServAddr, "", "", true, "");
        }

        /// <summary>
        /// The Tora trader login forwards only loginParaByNode. The environment and server fields
        /// of the request are not read.
        /// </summary>
        private void ManageLoginReqLoginToraTd(ManageLoginRequest request)
        {
            this.stockApiAdapter.LoginTrader(request.loginParaByNode);
        }

        private void ManageLoginReqLoginApexTd(ManageLoginRequest request)
        {
            // The Apex login passes the node, BrokderType and swServer as given.
            this.apexApiAdapter.LoginTrader(request.loginParaByNode, request.BrokderType, request.swServer);
        }

        private void ManageLoginReqLoginZDToraTd(ManageLoginRequest request)
        {
            // The ZD Tora login passes the node to ToraUserReqReLogin. The two SK variants below
            // take no argument and ignore their request.
            this.stockApiAdapter.ToraUserReqReLogin(request.loginParaByNode);
        }

        //ms
        private void ManageLoginReqLoginZDCtpTd(ManageLoginRequest request)
        {
            // Same as the node form in ManageLoginReqLoginCtpTd, but loginParaByNode must not be
            // null here.
            MtpNodeManger.Dft.LastCTPNode = request.loginParaByNode;
            var apiServAddr = new APIServerAddressData
            {
                TraderAPIType = APIType.CTPTrader,
                ServerName = request.loginParaByNode.nodeName,
                ServerTdAddress = request.loginParaByNode.tradeFront,
                FutureAuthCode = request.loginParaByNode.futureAuthCode,
                FutuerProductInfo = request.loginParaByNode.futureProductInfo
            };
            this.futureApiAdapter.Login(apiServAddr, request.loginParaByNode.tradeAccount, request.loginParaByNode.passWord, false);
        }

        private void ManageLoginReqLoginZCreditTd(ManageLoginRequest request)
        {
            this.creditApiAdapter.CreditUserReqReLogin(request.loginParaByNode);
        }

        public void ManageLoginReqLoginZDSkStock(ManageLoginRequest request)
        {
            this.stockApiAdapter.ToraUserReqReLoginSK();
        }

        public void ManageLoginReqLoginZDSkCredit(ManageLoginRequest request)
        {
            this.creditApiAdapter.CreditUserReqReLoginSK();
        }

        private void ManageLoginReqLoginQryInitData(ManageLoginRequest request)
        {
            // ToraStockTraderAndMD is skipped when IsAPex is set. SkywayStock and SkywayStockFast
            // run the same query. Login types not listed here do nothing.
            if (request.apiLoginType == ApiLoginType.CTPTrader)
            {
                // CTP init data takes no node. The Tora stock, credit and option types pass
                // loginParaByNode.
                this.futureApiAdapter.CtpQryInitData();
            }
            else if (request.apiLoginType == ApiLoginType.ToraStockTraderAndMD && !request.IsAPex)
            {
                this.stockApiAdapter.ToraQryInitData(request.loginParaByNode);
            }
            else if (request.apiLoginType == ApiLoginType.ToraCreditTraderAndMD)
            {
                this.creditApiAdapter.CreditQryInitData(request.loginParaByNode);
            }
            else if (request.apiLoginType == ApiLoginType.ToraOptionTraderAndMD)
            {
                this.optionApiAdapter.OptionQryInitData(request.loginParaByNode);
            }
            else if (request.apiLoginType == ApiLoginType.SkywayStock)
            {
                //ms cqcSkyStock策略登录
                this.stServerApiAdapter.SkQryInitDataStock();
            }
            else if (request.apiLoginType == ApiLoginType.SkywayStockFast)
            {
                //ms cqcSkyStockFast策略登录
                this.stServerApiAdapter.SkQryInitDataStock();
            }
            else if (request.apiLoginType == ApiLoginType.CQCStock)
            {
                // All four CQC login types reach one QryInitData method, which receives the login
                // type to tell them apart.
                cqcStockApiAdapter.QryInitData(request.apiLoginType);
            }
            else if (request.apiLoginType == ApiLoginType.CQCStockFast)
            {
                cqcStockApiAdapter.QryInitData(request.apiLoginType);
            }
            else if (request.apiLoginType == ApiLoginType.CQC_CREDIT)
            {
                cqcStockApiAdapter.QryInitData(request.apiLoginType);
            }
            else if (request.apiLoginType == ApiLoginType.CQCOption)
            {
                cqcStockApiAdapter.QryInitData(request.apiLoginType);
            }
        }

        private void ManageReReqQryInitData(ManageLoginRequest request)
        {
            // Only the option login type has a re-query; other types are ignored.
            if (request.apiLoginType == ApiLoginType.ToraOptionTraderAndMD)
            {
                this.optionApiAdapter.OptionReReqQryInitData();
            }
        }

        /// <summary>
        /// The option and credit trader logins forward only loginParaByNode, like the Tora trader
        /// login.
        /// </summary>
        private void ManageLoginOptionTrader(ManageLoginRequest request)
        {
            this.optionApiAdapter.LoginTrader(request.loginParaByNode);
        }

        private void ManageLoginCreditTrader(ManageLoginRequest request)
        {
            this.creditApiAdapter.LoginTrader(request.loginParaByNode);
        }

        private void ManageLoginSkCredit(ManageLoginRequest request)
        {
            AppLoginEnvironment loginEnvironment = request.appLoginEnv;
            SkywayServerAddressData skywayServerAddr = request.swServer;
            var targetNode = request.loginParaByNode;
            if (targetNode == null)
            {
                TraceHelper.Default.Error("登录策略后台，参数节点为空");
                return;
            }

            // The normal and fast credit strategy-server logins both go to
            // stCreditServerApiAdapter, as separate methods on that one adapter.
            this.stCreditServerApiAdapter.SkLoginCredit(loginEnvironment, skywayServerAddr, targetNode);
        }

        private void ManageLoginSkV2Credit(ManageLoginRequest request)
        {
            // Same null-node rule as the credit strategy-server login above, for the fast variant.
            AppLoginEnvironment loginEnvironment = request.appLoginEnv;
            SkywayServerAddressData skywayServerAddr = request.swServer;
            var targetNode = request.loginParaByNode;
            if (targetNode == null)
            {
                TraceHelper.Default.Error("登录快速策略后台，参数节点为空");
                return;
            }
            this.stCreditServerApiAdapter.SkLoginCreditFast(loginEnvironment, skywayServerAddr, targetNode);
        }

        private void ManageAccessToken(ManageLoginRequest request)
        {
            // These StandardAuthUtility wrappers pass request fields unchanged. The object[]
            // wrappers below use as, so a field that is not an array arrives as null.
            StandardAuthUtility.SAAccessToken(request.standardAuthRequestPara);
        }

        private void ManageVerifyBigInvestor(ManageLoginRequest request)
        {
            StandardAuthUtility.VerifyBigInvestor(request.reqVerifyBigInvestor as object[]);
        }

        private void ManageInnerTradeFrontMatch(ManageLoginRequest request)
        {
            StandardAuthUtility.InnerTradeFrontMath(request.reqInnerTradeFrontMath as object[]);
        }

        private void ManageQueryNodeInfo(ManageLoginRequest request)
        {
            StandardAuthUtility.QueryNodeInfo(request.reqQueryNodeInfo as object[]);
        }

        /// <summary>
        /// Example: with reqLoginAppData ["2", x, _, "acc", "1"], ReSaveAccounts is called as (2, x
        /// as text, reqMobileNo, "acc", 1, reqAuthKey). An empty error then gives SUCCESS on
        /// AppLogin.
        /// </summary>
        private void ManageSaveAccount(ManageLoginRequest request)
        {
            try
            {
                string error;
                // reqLoginAppData layout: [0] broker type and [4] are parsed as int, [3] is the
                // account, and [1] is passed as text; [2] is not read. A parse failure or a short
                // array throws before any response is built.
                apiManager.ReSaveAccounts
                    (int.Parse(((object[])request.reqLoginAppData)[0].ToString()), ((object[])request.reqLoginAppData)[1].ToString(),
                    request.reqMobileNo, ((object[])request.reqLoginAppData)[3].ToString(),
                    int.Parse(((object[])request.reqLoginAppData)[4].ToString()), request.reqAuthKey, out error);
                ManageLoginResponse rsp = new ManageLoginResponse(request.WorkingFlowType);
                if (string.IsNullOrEmpty(error))
                {
                    rsp.ResponseStatus = AppResponseStatus.SUCCESS;
                }
                else
                {
                    rsp.ResponseStatus = AppResponseStatus.ERROR;
                    rsp.ResponseMessage = error;
                }
                this.DoSendEvent(AppWorkingFlowEventType.AppLogin, rsp);
            }
            catch
            {

            }
        }

        private void ManageDeleteAccount(ManageLoginRequest request)
        {
            try
            {
                string error;
                // Same layout as ManageSaveAccount, except that [1] may be null here.
                apiManager.ReDeleteAccounts(int.Parse(((object[])request.reqLoginAppData)[0].ToString()), ((object[])request.reqLoginAppData)[1]?.ToString(),
                    request.reqMobileNo, ((object[])request.reqLoginAppData)[3].ToString(),
                    int.Parse(((object[])request.reqLoginAppData)[4].ToString()), request.reqAuthKey, out error);
                ManageLoginResponse rsp = new ManageLoginResponse(request.WorkingFlowType);
                if (string.IsNullOrEmpty(error))
                {
                    // On success the deleted account is echoed back, rebuilt from the request: [0]
                    // as broker type and [3] as account.
                    rsp.deletedAccount = new JallazoApiAccountData()
                    {
                        mobileNo = request.reqMobileNo,
                        account = ((object[])request.reqLoginAppData)[3].ToString(),
                        brokerType = int.Parse(((object[])request.reqLoginAppData)[0].ToString())
                    };
                    rsp.ResponseStatus = AppResponseStatus.SUCCESS;
                }
                else
                {
                    rsp.ResponseStatus = AppResponseStatus.ERROR;
                    rsp.ResponseMessage = error;
                }
                this.DoSendEvent(AppWorkingFlowEventType.AppLogin, rsp);
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse response)
            {
                // Reached only for a WebException whose Response is an HttpWebResponse; the when
                // filter lets every other exception pass to the caller. No AppLogin event is sent
                // on this path.
                StreamReader sr = new StreamReader(response.GetResponseStream());
                string html = sr.ReadToEnd();
                TraceHelper.Default.Error("/user/account/delete 服务器返回的详细错误: " + html);
                sr.Dispose();
            }
        }

        /// <summary>
        /// Every response from this class goes out through AppProxyHandler.Instance.
        /// </summary>
        private void DoSendEvent(AppWorkingFlowEventType wfEventType, AppResponse response)
        {
            AppProxyHandler.Instance.SendEvent(wfEventType, response);
        }

        public override void ManageSkS09(AppRequest req)
        {
            // S09 STAT is sent as Find and CANCEL as Cancel. There is no delete case, and other
            // values make no call.
            var para = req as ManageSKS09Request;
            switch (req.WorkingFlowType)
            {
                case (AppWorkingFlowType.SK_S09_ADD):
                    stServerApiAdapter.SkS09OperateStockCondOrders(para.CondOrderFld2, SKOperationType.SKOperation_Add);
                    break;
                case (AppWorkingFlowType.SK_S09_MOD):
                    stServerApiAdapter.SkS09OperateStockCondOrders(para.CondOrderFld2, SKOperationType.SKOperation_Mod);
                    break;
                case (AppWorkingFlowType.SK_S09_STAT):
                    stServerApiAdapter.SkS09OperateStockCondOrders(para.CondOrderFld2, SKOperationType.SKOperation_Find);
                    break;
                case (AppWorkingFlowType.SK_S09_CANCEL):
                    stServerApiAdapter.SkS09OperateStockCondOrders(para.CondOrderFld2, SKOperationType.SKOperation_Cancel);
                    break;
                default:
                    break;
            }
        }

        public override void ManageSkS10(AppRequest req)
        {
            var para = req as ManageSKS10Request;
            switch (req.WorkingFlowType)
            {
                case (AppWorkingFlowType.SK_S10_ADD):
                    // Credit counterpart of S09 on the credit strategy server, with the same four
                    // flow-type-to-operation pairs.
                    stCreditServerApiAdapter.SkS10OperateCreditCondOrders(para.CondOrderFld2, SKOperationType.SKOperation_Add);
                    break;
                case (AppWorkingFlowType.SK_S10_MOD):
                    stCreditServerApiAdapter.SkS10OperateCreditCondOrders(para.CondOrderFld2, SKOperationType.SKOperation_Mod);
                    break;
                case (AppWorkingFlowType.SK_S10_STAT):
                    stCreditServerApiAdapter.SkS10OperateCreditCondOrders(para.CondOrderFld2, SKOperationType.SKOperation_Find);
                    break;
                case (AppWorkingFlowType.SK_S10_CANCEL):
                    stCreditServerApiAdapter.SkS10OperateCreditCondOrders(para.CondOrderFld2, SKOperationType.SKOperation_Cancel);
                    break;
                default:
                    break;
            }

        }


        public override void ManageSkS11(AppRequest req)
        {
            var para = req as ManageSKS11Request;
            switch (req.WorkingFlowType)
            {
                case (AppWorkingFlowType.SK_S11_ADD):
                    // The S11 add is sent as CreateAndActive, while the credit S12 add below is
                    // sent as CreateAndRun.
                    stServerApiAdapter.SkS11OperateStockPosManOrders(para.PosManFld, SKOperationType.CreateAndActive);
                    break;
                case (AppWorkingFlowType.SK_S11_MOD):
                    stServerApiAdapter.SkS11OperateStockPosManOrders(para.PosManFld, SKOperationType.SKOperation_Mod);
                    break;
                case (AppWorkingFlowType.SK_S11_STAT):
                    stServerApiAdapter.SkS11OperateStockPosManOrders(para.PosManFld, SKOperationType.SKOperation_Find);
                    break;
                case (AppWorkingFlowType.SK_S11_RESTORE):
                    stServerApiAdapter.SkS11OperateStockPosManOrders(para.PosManFld, SKOperationType.SKOperation_Restore);
                    break;
                case (AppWorkingFlowType.SK_S11_DEL):
                    stServerApiAdapter.SkS11OperateStockPosManOrders(para.PosManFld, SKOperationType.SKOperation_Del);
                    break;
                case (AppWorkingFlowType.SK_S11_START):
                    stServerApiAdapter.SkS11OperateStockPosManOrders(para.PosManFld, SKOperationType.SKOperation_Start);
                    break;
                case (AppWorkingFlowType.SK_S11_STOP):
                    stServerApiAdapter.SkS11OperateStockPosManOrders(para.PosManFld, SKOperationType.SKOperation_Stop);
                    break;
                default:
                    break;
            }
        }

        public override void ManageSkS12(AppRequest req)
        {
            var para = req as ManageSKS12Request;
            switch (req.WorkingFlowType)
            {
                case (AppWorkingFlowType.SK_S12_ADD):
                    stCreditServerApiAdapter.SkS12OperateCreditPosManOrders(para.PosManFld, SKOperationType.CreateAndRun);
                    break;
                case (AppWorkingFlowType.SK_S12_MOD):
                    stCreditServerApiAdapter.SkS12OperateCreditPosManOrders(para.PosManFld, SKOperationType.SKOperation_Mod);
                    break;
                case (AppWorkingFlowType.SK_S12_STAT):
                    stCreditServerApiAdapter.SkS12OperateCreditPosManOrders(para.PosManFld, SKOperationType.SKOperation_Find);
                    break;
                case (AppWorkingFlowType.SK_S12_RESTORE):
                    stCreditServerApiAdapter.SkS12OperateCreditPosManOrders(para.PosManFld, SKOperationType.SKOperation_Restore);
                    break;
                case (AppWorkingFlowType.SK_S12_DEL):
                    stCreditServerApiAdapter.SkS12OperateCreditPosManOrders(para.PosManFld, SKOperationType.SKOperation_Del);
                    break;
                case (AppWorkingFlowType.SK_S12_START):
                    stCreditServerApiAdapter.SkS12OperateCreditPosManOrders(para.PosManFld, SKOperationType.SKOperation_Start);
                    break;
                case (AppWorkingFlowType.SK_S12_STOP):
                    stCreditServerApiAdapter.SkS12OperateCreditPosManOrders(para.PosManFld, SKOperationType.SKOperation_Stop);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Every case builds the parameter with CreatestGridTrade, so the same conversion feeds
        /// both Apex and the strategy server. Changing that conversion changes what both receive.
        /// </summary>
        public override void ManageSkS15(AppRequest req)
        {
            var para = req as ManageSkS15Request;
            switch (req.WorkingFlowType)
            {
                case AppWorkingFlowType.SK_S15_GT_ADD:
                    // Add builds a new grid without an id. Every other operation copies
                    // szGridTradeID into szCondOrderID, so the request names the existing grid.
                    var param = para.mCombOrderToOprt.CreatestGridTrade();
                    // Under Apex, grid trades go to MOMALGO_S01_HandleGridTrade instead of the
                    // stock strategy server.
                    if (Global.LoginApexSys)
                    {
                        // The Apex add sends SKOperation_Add, where the strategy-server add sends
                        // CreateAndActive.
                        apexApiAdapter.MOMALGO_S01_HandleGridTrade(param, SKOperationType.SKOperation_Add);
                    }
                    else
                    {
                        stServerApiAdapter.SkS15GTStockGridTradeOrders(param, SKOperationType.CreateAndActive);
                    }
                    break;
                case AppWorkingFlowType.SK_S15_GT_START:
                    // Operations other than Add ignore a request whose order is null.
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        if (Global.LoginApexSys)
                        {
                            apexApiAdapter.MOMALGO_S01_HandleGridTrade(param2, SKOperationType.SKOperation_Start);
                        }
                        else
                        {
                            stServerApiAdapter.SkS15GTStockGridTradeOrders(param2, SKOperationType.SKOperation_Start);
                        }
                    }
                    break;
                case AppWorkingFlowType.SK_S15_GT_MOD:
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        if (Global.LoginApexSys)
                        {
                            apexApiAdapter.MOMALGO_S01_HandleGridTrade(param2, SKOperationType.SKOperation_Mod);
                        }
                        else
                        {
                            stServerApiAdapter.SkS15GTStockGridTradeOrders(param2, SKOperationType.SKOperation_Mod);
                        }
                    }
                    break;
                case AppWorkingFlowType.SK_S15_GT_STOP:
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        if (Global.LoginApexSys)
                        {
                            apexApiAdapter.MOMALGO_S01_HandleGridTrade(param2, SKOperationType.SKOperation_Stop);
                        }
                        else
                        {
                            stServerApiAdapter.SkS15GTStockGridTradeOrders(param2, SKOperationType.SKOperation_Stop);
                        }
                    }
                    break;
                case AppWorkingFlowType.SK_S15_GT_CANCELORDER:
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        if (Global.LoginApexSys)
                        {
                            apexApiAdapter.MOMALGO_S01_HandleGridTrade(param2, SKOperationType.SKOperation_CancelOrder);
                        }
                        else
                        {
                            stServerApiAdapter.SkS15GTStockGridTradeOrders(param2, SKOperationType.SKOperation_CancelOrder);
                        }
                    }
                    break;
                case AppWorkingFlowType.SK_S15_GT_REMOVE:
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        if (Global.LoginApexSys)
                        {
                            apexApiAdapter.MOMALGO_S01_HandleGridTrade(param2, SKOperationType.SKOperation_Del);
                        }
                        else
                        {
                            stServerApiAdapter.SkS15GTStockGridTradeOrders(param2, SKOperationType.Stop);
                        }
                    }
                    break;
            }
        }

        public override void ManageSkS19(AppRequest req)
        {
            // Same layout as ManageSkS15, but it uses CreatestGridTrade2 and has no Apex route.
            var para = req as ManageSkS19Request;
            switch (req.WorkingFlowType)
            {
                case AppWorkingFlowType.SK_S19_GT_ADD:
                    var param = para.mCombOrderToOprt.CreatestGridTrade2();
                    // The S19 add sends SKOperation_Add, unlike the CreateAndActive of the S15
                    // add.
                    stServerApiAdapter.SkS19GTStockGridTradeOrders(param, SKOperationType.SKOperation_Add);
                    break;
                case AppWorkingFlowType.SK_S19_GT_START:
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade2();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        stServerApiAdapter.SkS19GTStockGridTradeOrders(param2, SKOperationType.SKOperation_Start);
                    }
                    break;
                case AppWorkingFlowType.SK_S19_GT_MOD:
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade2();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        stServerApiAdapter.SkS19GTStockGridTradeOrders(param2, SKOperationType.SKOperation_Mod);
                    }
                    break;
                case AppWorkingFlowType.SK_S19_GT_STOP:
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade2();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        stServerApiAdapter.SkS19GTStockGridTradeOrders(param2, SKOperationType.SKOperation_Stop);
                    }
                    break;
                case AppWorkingFlowType.SK_S19_GT_CANCELORDER:
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade2();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        stServerApiAdapter.SkS19GTStockGridTradeOrders(param2, SKOperationType.SKOperation_CancelOrder);
                    }
                    break;
                case AppWorkingFlowType.SK_S19_GT_REMOVE:
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade2();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        stServerApiAdapter.SkS19GTStockGridTradeOrders(param2, SKOperationType.SKOperation_Del);
                    }
                    break;
            }
        }

        public override void ManageSkS16(AppRequest req)
        {
            // Credit counterpart of ManageSkS15 on the credit strategy server, with no Apex route.
            var para = req as ManageSkS16Request;
            switch (req.WorkingFlowType)
            {
                case AppWorkingFlowType.CR_S16_GT_ADD:
                    var param = para.mCombOrderToOprt.CreatestGridTrade();
                    // Credit grid adds, S16 here and S20 below, are sent as
                    // SKOperationType.Create.
                    stCreditServerApiAdapter.SkS16GTStockGridTradeOrders(param, SKOperationType.Create);
                    break;
                case AppWorkingFlowType.CR_S16_GT_START:
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        stCreditServerApiAdapter.SkS16GTStockGridTradeOrders(param2, SKOperationType.SKOperation_Start);
                    }
                    break;
                case AppWorkingFlowType.CR_S16_GT_MOD:
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        stCreditServerApiAdapter.SkS16GTStockGridTradeOrders(param2, SKOperationType.SKOperation_Mod);
                    }
                    break;
                case AppWorkingFlowType.CR_S16_GT_STOP:
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        stCreditServerApiAdapter.SkS16GTStockGridTradeOrders(param2, SKOperationType.SKOperation_Stop);
                    }
                    break;
                case AppWorkingFlowType.CR_S16_GT_CANCELORDER:
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        stCreditServerApiAdapter.SkS16GTStockGridTradeOrders(param2, SKOperationType.SKOperation_CancelOrder);
                    }
                    break;
                case AppWorkingFlowType.CR_S16_GT_REMOVE:
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        stCreditServerApiAdapter.SkS16GTStockGridTradeOrders(param2, SKOperationType.SKOperation_Del);
                    }
                    break;
            }
        }

        public override void ManageSkS20(AppRequest req)
        {
            // Credit counterpart of ManageSkS19, using CreatestGridTrade2.
            var para = req as ManageSkS20Request;
            switch (req.WorkingFlowType)
            {
                case AppWorkingFlowType.CR_S20_GT_ADD:
                    var param = para.mCombOrderToOprt.CreatestGridTrade2();
                    stCreditServerApiAdapter.SkS20GTStockGridTradeOrders(param, SKOperationType.Create);
                    break;
                case AppWorkingFlowType.CR_S20_GT_START:
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade2();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        stCreditServerApiAdapter.SkS20GTStockGridTradeOrders(param2, SKOperationType.SKOperation_Start);
                    }
                    break;
                case AppWorkingFlowType.CR_S20_GT_MOD:
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade2();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        stCreditServerApiAdapter.SkS20GTStockGridTradeOrders(param2, SKOperationType.SKOperation_Mod);
                    }
                    break;
                case AppWorkingFlowType.CR_S20_GT_STOP:
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade2();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        stCreditServerApiAdapter.SkS20GTStockGridTradeOrders(param2, SKOperationType.SKOperation_Stop);
                    }
                    break;
                case AppWorkingFlowType.CR_S20_GT_CANCELORDER:
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade2();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        stCreditServerApiAdapter.SkS20GTStockGridTradeOrders(param2, SKOperationType.SKOperation_CancelOrder);
                    }
                    break;
                case AppWorkingFlowType.CR_S20_GT_REMOVE:
                    if (para.mCombOrderToOprt != null)
                    {
                        var param2 = para.mCombOrderToOprt.CreatestGridTrade2();
                        param2.szCondOrderID = para.mCombOrderToOprt.szGridTradeID;
                        stCreditServerApiAdapter.SkS20GTStockGridTradeOrders(param2, SKOperationType.SKOperation_Del);
                    }
                    break;
            }


        }

        public override void ManageSkS21(AppRequest req)
        {
            // DC_CANCEL is sent as a CancelOrder operation. Every case except Add ignores a null
            // order.
            var para = req as ManageSkS21Request;
            switch (req.WorkingFlowType)
            {
                case AppWorkingFlowType.SK_S21_DC_ADD:
                    stServerApiAdapter.SkS21OperateStockAutoDebtOrders(para.mCombOrderToOprt, SKOperationType.SKOperation_Add);
                    break;
                case AppWorkingFlowType.SK_S21_DC_START:
                    if (para.mCombOrderToOprt != null)
                    {
                        stServerApiAdapter.SkS21OperateStockAutoDebtOrders(para.mCombOrderToOprt, SKOperationType.SKOperation_Start);
                    }
                    break;
                case AppWorkingFlowType.SK_S21_DC_MOD:
                    if (para.mCombOrderToOprt != null)
                    {
                        stServerApiAdapter.SkS21OperateStockAutoDebtOrders(para.mCombOrderToOprt, SKOperationType.SKOperation_Mod);
                    }
                    break;
                case AppWorkingFlowType.SK_S21_DC_CANCEL:
                    if (para.mCombOrderToOprt != null)
                    {
                        stServerApiAdapter.SkS21OperateStockAutoDebtOrders(para.mCombOrderToOprt, SKOperationType.SKOperation_CancelOrder);
                    }
                    break;
                case AppWorkingFlowType.SK_S21_DC_REMVOE:
                    if (para.mCombOrderToOprt != null)
                    {
                        stServerApiAdapter.SkS21OperateStockAutoDebtOrders(para.mCombOrderToOprt, SKOperationType.SKOperation_Del);
                    }
                    break;
            }
        }

        public override void ManageSkUserDefMsg(AppRequest req)
        {
            // IsCredit picks the credit strategy server; otherwise the stock one is used. Both use
            // the same user-define call.
            var para = req as ManageSKUserDefRequest;
            switch (req.WorkingFlowType)
            {
                case AppWorkingFlowType.SK_USERDEF_ADD:
                    if (para.IsCredit)
                    {
                        stCreditServerApiAdapter.SkUserDefineStockCondOrders(para.UserMsgFld, SKOperationType.SKOperation_Add);
                    }
                    else
                    {
                        this.stServerApiAdapter.SkUserDefineStockCondOrders(para.UserMsgFld, SKOperationType.SKOperation_Add);
                    }
                    break;
                case AppWorkingFlowType.SK_USERDEF_DEL:
                    if (para.IsCredit)
                    {
                        stCreditServerApiAdapter.SkUserDefineStockCondOrders(para.UserMsgFld, SKOperationType.SKOperation_Del);
                    }
                    else
                    {
                        this.stServerApiAdapter.SkUserDefineStockCondOrders(para.UserMsgFld, SKOperationType.SKOperation_Del);
                    }
                    break;
                case AppWorkingFlowType.SK_USERDEF_MOD:
                    if (para.IsCredit)
                    {
                        stCreditServerApiAdapter.SkUserDefineStockCondOrders(para.UserMsgFld, SKOperationType.SKOperation_Mod);
                    }
                    else
                    {
                        this.stServerApiAdapter.SkUserDefineStockCondOrders(para.UserMsgFld, SKOperationType.SKOperation_Mod);
                    }
                    break;
                case AppWorkingFlowType.SK_USERDEF_QRYINFO:
                    if (para.IsCredit)
                    {
                        stCreditServerApiAdapter.SkUserDefineStockCondOrders(para.UserMsgFld, SKOperationType.SKOperation_Find);
                    }
                    else
                    {
                        this.stServerApiAdapter.SkUserDefineStockCondOrders(para.UserMsgFld, SKOperationType.SKOperation_Find);
                    }
                    break;

            }
        }

        public void ManageLogSysLogin(ManageLoginRequest request)
        {
            // Shared by the three log-system login flow types. reqLoginAppData arrives as
            // object[], or as null if it is not an array.
            StandardAuthUtility.SALoginRecord(request.reqLoginAppData as object[]);
        }

        public override void ManageQryToraCounter(AppRequest appRequest)
        {

        }

        public override void ManageSKErroMsg(AppRequest rsp)
        {

        }

        /// <summary>
        /// The base-data downloader is stopped first. isDisposed is set last, and DoQuery stops at
        /// its next loop check after that.
        /// </summary>
        public override void Dispose()
        {
            //关闭定时访问文件任务
            baseDataDownloader.Dispose();

            // The stock adapter, both stock strategy-server adapters and the future adapter are
            // disposed here, in that order. apiManager is disposed by CloseApp.
            stockApiAdapter.Dispose();
            stServerApiAdapter.Dispose();
            stServerApiAdapterV2.Dispose();
            futureApiAdapter.Dispose();
            this.isDisposed = true;
        }

        public override void ManageCQCMarketSector(AppRequest req)
        {
            // This is a direct cast, so a request of another type throws InvalidCastException here
            // rather than yielding null.
            ManageCQCMarketSectorRequest para = (ManageCQCMarketSectorRequest)req;
            switch (req.WorkingFlowType)
            {
                case AppWorkingFlowType.MC_CONN_CONNECT:
                    // The connection always uses ToraStockTraderAndMD as its login type, whatever
                    // account the tuple belongs to.
                    cqcMarketSectorHandler.Connect(para.LoginPara.Item1, para.LoginPara.Item2, para.LoginPara.Item3, ApiLoginType.ToraStockTraderAndMD);
                    break;
                case AppWorkingFlowType.MC_CONN_DISCONNECT:
                    cqcMarketSectorHandler.AbortConnection();
                    break;
                case AppWorkingFlowType.MC_REQ_INDUSTRY_CODE_LIST:
                    cqcMarketSectorHandler.QryIndustryCodeList();
                    break;
                case AppWorkingFlowType.MC_REQ_INDUSTRY_INFO:
                    // QrySecurityPara is a tuple whose two items go in as separate arguments here,
                    // while SUBSCRIBE_INDEX passes the whole tuple.
                    cqcMarketSectorHandler.QryIndustryInfo(para.QrySecurityPara.Item1, para.QrySecurityPara.Item2);
                    break;
                case AppWorkingFlowType.MC_REQ_INDUSTRY_CONSTITUENTS:
                    // Only the first sector code is used for constituent queries; the subscribe
                    // cases pass the whole list.
                    cqcMarketSectorHandler.QryIndustryConstituents(para.SectorCodes[0]);
                    break;
                case AppWorkingFlowType.MC_SUB_INDUSTRY_MD:
                    cqcMarketSectorHandler.SubIndustryIndexMarket(para.SectorCodes);
                    break;
                case AppWorkingFlowType.MC_UNSUB_INDUSTRY_MD:
                    cqcMarketSectorHandler.UnsubIndustryIndexMarket(para.SectorCodes);
                    break;
                case AppWorkingFlowType.MC_REQ_CONCEPTION_CODE_LIST:
                    cqcMarketSectorHandler.QryConceptionCodeList();
                    break;
                case AppWorkingFlowType.MC_REQ_CONCEPTION_INFO:
                    cqcMarketSectorHandler.QryConceptionInfo(para.QrySecurityPara.Item1, para.QrySecurityPara.Item2);
                    break;
                case AppWorkingFlowType.MC_REQ_CONCEPTION_CONSTITUENTS:
                    cqcMarketSectorHandler.QryConceptionConstituents(para.SectorCodes[0]);
                    break;
                case AppWorkingFlowType.MC_SUB_CONCEPTION_MD:
                    cqcMarketSectorHandler.SubConceptionIndexMarket(para.SectorCodes);
                    break;
                case AppWorkingFlowType.MC_UNSUB_CONCEPTION_MD:
                    cqcMarketSectorHandler.UnsubConceptionIndexMarket(para.SectorCodes);
                    break;
                case AppWorkingFlowType.MC_SUB_HEADER_MD:
                    cqcMarketSectorHandler.SubscribeStockHeader();
                    break;
                case AppWorkingFlowType.MC_UNSUB_HEADER_MD:
                    cqcMarketSectorHandler.UnSubscribeStockHeader();
                    break;
                case AppWorkingFlowType.MC_REQ_INDUSTRY_UP_TOPN_RANK:
                    // TopNPara is passed as is to every up and down top-N, quotation and min-K
                    // request. The hottest top-N requests take no argument.
                    cqcMarketSectorHandler.ReqQryIndustryIndexUpTopNData(para.TopNPara);
                    break;
                case AppWorkingFlowType.MC_REQ_INDUSTRY_DOWN_TOPN_RANK:
                    cqcMarketSectorHandler.ReqQryIndustryIndexDownTopNData(para.TopNPara);
                    break;
                case AppWorkingFlowType.MC_REQ_INDUSTRY_HOTTEST_TOPN_RANK:
                    cqcMarketSectorHandler.ReqQryIndustryIndexHottestTopNData();
                    break;
                case AppWorkingFlowType.MC_REQ_CONCEPTION_UP_TOPN_RANK:
                    cqcMarketSectorHandler.ReqQryConceptionIndexUpTopNData(para.TopNPara);
                    break;
                case AppWorkingFlowType.MC_REQ_CONCEPTION_DOWN_TOPN_RANK:
                    cqcMarketSectorHandler.ReqQryConceptionIndexDownTopNData(para.TopNPara);
                    break;
                case AppWorkingFlowType.MC_REQ_CONCEPTION_HOTTEST_TOPN_RANK:
                    cqcMarketSectorHandler.ReqQryConceptionIndexHottestTopNData();
                    break;
                case AppWorkingFlowType.MC_REQ_INDEX_QUOTATION:
                    cqcMarketSectorHandler.ReqQryWINDIndexDayQuotation(para.TopNPara);
                    break;
                case AppWorkingFlowType.MC_REQ_INDUSTRY_MIN_K_DATA:
                    cqcMarketSectorHandler.QryIndustryIndexMinKData(para.TopNPara);
                    break;
                case AppWorkingFlowType.MC_REQ_CONCEPTION_MIN_K_DATA:
                    cqcMarketSectorHandler.QryConceptionIndexMinKData(para.TopNPara);
                    break;
                case AppWorkingFlowType.SUBSCRIBE_HYUP:
                    cqcMarketSectorHandler.SubscribeIndustryIndexUpRankNData();
                    break;
                case AppWorkingFlowType.UNSUBSCRIBE_HYUP:
                    cqcMarketSectorHandler.UnSubscribeIndustryIndexUpRankNData();
                    break;
                case AppWorkingFlowType.SUBSCRIBE_GNUP:
                    cqcMarketSectorHandler.SubscribeConceptionIndexUpRankNData();
                    break;
                case AppWorkingFlowType.UNSUBSCRIBE_GNUP:
                    cqcMarketSectorHandler.UnSubscribeConceptionIndexUpRankNData();
                    break;
                case AppWorkingFlowType.SUBSCRIBE_HYDOWN:
                    cqcMarketSectorHandler.SubscribeIndustryIndexDownRankNData();
                    break;
                case AppWorkingFlowType.UNSUBSCRIBE_HYDOWN:
                    cqcMarketSectorHandler.UnSubscribeIndustryIndexDownRankNData();
                    break;
                case AppWorkingFlowType.SUBSCRIBE_GNDOWN:
                    cqcMarketSectorHandler.SubscribeConceptionIndexDownRankNData();
                    break;
                case AppWorkingFlowType.UNSUBSCRIBE_GNDOWN:
                    cqcMarketSectorHandler.UnSubscribeConceptionIndexDownRankNData();
                    break;
                case AppWorkingFlowType.SUBSCRIBE_HYZT:
                    cqcMarketSectorHandler.SubscribeIndustryIndexUpperLimitRankNData();
                    break;
                case AppWorkingFlowType.UNSUBSCRIBE_HYZT:
                    cqcMarketSectorHandler.UnSubscribeIndustryIndexUpperLimitRankNData();
                    break;
                case AppWorkingFlowType.SUBSCRIBE_GNZT:
                    cqcMarketSectorHandler.SubscribeConceptionIndexUpperLimitRankNData();
                    break;
                case AppWorkingFlowType.UNSUBSCRIBE_GNZT:
                    cqcMarketSectorHandler.UnSubscribeConceptionIndexUpperLimitRankNData();
                    break;
                case AppWorkingFlowType.SUBSCRIBE_INDEX:
                    cqcMarketSectorHandler.SubscribeStockIndexData(para.QrySecurityPara);
                    break;
                case AppWorkingFlowType.UNSUBSCRIBE_INDEX:
                    cqcMarketSectorHandler.UnSubscribeStockIndexData(para.QrySecurityPara);
                    break;
                case AppWorkingFlowType.REQ_INDEX_MINK:
                    cqcMarketSectorHandler.ReqQryStockIndexMinK(para.TopNPara);
                    break;
                case AppWorkingFlowType.REQ_MARKETINFO:
                    cqcMarketSectorHandler.ReqQryAShareMDStat();
                    break;
                case AppWorkingFlowType.REQ_STATISTICS:
                    // commonPara is unboxed to int with a direct cast, so it must hold a boxed
                    // int; any other type throws InvalidCastException.
                    cqcMarketSectorHandler.ReqQryAShareByUpDownSection((int)para.commonPara);
                    break;
                case AppWorkingFlowType.REQ_CQC_INDEX_QUOTATION:
                    cqcMarketSectorHandler.ReqQryStockDayQuotation(para.TopNPara);
                    break;
                case AppWorkingFlowType.REQ_CHINA_CLOSED_FUND:
                    cqcMarketSectorHandler.ReqQryChinaClosedFund(para.TopNPara);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Written only by Dispose and read by the DoQuery loop on the polling thread.
        /// </summary>
        private bool isDisposed = false;
        /// <summary>
        /// Holds the polling thread that the constructor starts to run DoQuery.
        /// </summary>
        private Thread qryThread = null;
        /// <summary>
        /// Held by the logout handler while it removes and flags entries, and by DoQuery while it
        /// copies the list.
        /// </summary>
        private readonly object qryParamsLock = new object();

        /// <summary>
        /// 查询方法
        /// </summary>
        private void DoQuery()
        {
            // Only Dispose sets isDisposed. The loop ends at the first check after that, once the
            // pass already running has finished.
            while (!isDisposed)
            {
                // The pass walks a copy taken under qryParamsLock, so Default_OnAccountLogouted
                // cannot remove entries from under it.
                AppQryExternalSystemParam[] paras;
                lock (qryParamsLock)
                {
                    paras = Global.QryExternalSystemParams.ToArray();
                }
                for (int i = 0; i < paras.Length; i++)
                {
                    AppQryExternalSystemParam para = paras[i];
                    // Example: with entry A flagged for QryStockCondOrderLimit and entry B not
                    // flagged, one pass clears A's flag, calls QryStockCondOrderLimit and skips B,
                    // then sleeps 500 ms. A is queried again only after a handler sets its flag.
                    if (!para.isNeedQry)
                    {
                        continue;
                    }

                    // The flag is cleared before the query is issued, not after. If a handler sets
                    // it again while the query is in flight, the entry is picked up on the next
                    // pass and the new request is not lost.
                    para.isNeedQry = false;
                    var method = para.Func;
                    // Each QryExternalSystemFunc value maps to one adapter call. A value without a
                    // case still has its flag cleared above, so it is skipped and not retried.
                    switch (method)
                    {
                        case QryExternalSystemFunc.QryStockCondOrderLimit:
                            stServerApiAdapter?.QryStockCondOrderLimit();
                            break;
                        case QryExternalSystemFunc.QryCreditCondOrderLimit:
                            stCreditServerApiAdapter?.QryCreditCondOrderLimit();
                            break;
                        case QryExternalSystemFunc.ToraQryConOrderLimit:
                            // The Tora conditional-order limits come from the stock and credit
                            // counter adapters, not from the strategy servers.
                            stockApiAdapter?.QryCondOrderLimitParam();
                            break;
                        case QryExternalSystemFunc.ToraQryCreditOrderLimit:
                            creditApiAdapter?.QryCondOrderLimitParam();
                            break;
                        case QryExternalSystemFunc.QryStockCombOrderLimit:
                            // Comb-order limits are fetched as a user-defined Find with a fixed
                            // key: "stkcomb" on the stock server here and "crtcomb" on the credit
                            // server below. The key is the only thing that tells the two requests
                            // apart in SkUserDefineStockCondOrders.
                            stServerApiAdapter?.SkUserDefineStockCondOrders(new stUserDefineMsg { szKey = "stkcomb" }, SKOperationType.SKOperation_Find);
                            break;
                        case QryExternalSystemFunc.QryCreditCombOrderLimit:
                            stCreditServerApiAdapter?.SkUserDefineStockCondOrders(new stUserDefineMsg { szKey = "crtcomb" }, SKOperationType.SKOperation_Find);
                            break;
                        case QryExternalSystemFunc.QryStockRapidCondOrderLimit:
                            // Rapid conditional-order limits have their own calls on the stock and
                            // credit strategy-server adapters.
                            stServerApiAdapter?.QryStockRapidCondOrderLimit();
                            break;
                        case QryExternalSystemFunc.QryCreditRapidCondOrderLimit:
                            stCreditServerApiAdapter?.QryCreditRapidCondOrderLimit();
                            break;
                        default: break;
                    }
                }

                // Passes run 500 ms apart. A flag raised just after its entry was visited waits
                // for the rest of that pass plus about half a second before its query runs.
                Thread.Sleep(500);//0.5s
            }
        }

    }
}
