/*
 * Routes every request the UI raises to the broker, exchange, market-data or strategy-server
 * adapter that serves it. Each overridden Manage* method casts the request to its own request type
 * and switches on WorkingFlowType. It then calls one adapter method, either passing request fields
 * through or first building an API struct with StructBuilder, and most results come back later
 * through the adapters' own events. Startup, app login and account save or delete build their own
 * responses and send them through DoSendEvent. The constructor creates every adapter around one
 * shared download handler and starts a thread that polls Global.QryExternalSystemParams every 500
 * ms, while account logout and node-change events edit or flag that list. Global.LoginApexSys
 * moves several order and strategy paths to the Apex adapter, and Dispose ends the polling loop.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API;
using Jallazo.WorkingFlow4.API.spread;
using Jallazo.WorkingFlow4.API.CQC;
using Jallazo.WorkingFlow4.API.stock;
using Jallazo.WorkingFlow4.API.stserver;
using Jallazo.WorkingFlow4.API.future;
using Jallazo.WorkingFlow4.API.credit;
using Jallazo.WorkingFlow4.API.option;
using Jallazo.WorkingFlow4.API.stserverV2;

namespace Jallazo.WorkingFlow4
{
    /// <summary>
    /// Dispatcher that turns each AppRequest from the UI into a call on one broker, exchange or
    /// strategy-server adapter. Each Manage* method casts the request with "as" and reads
    /// WorkingFlowType straight away, so a request of the wrong type fails with a
    /// NullReferenceException rather than being skipped.
    /// </summary>
    public class AppProxyAdapter : AppProxy
    {
        /// <summary>
        /// The adapter fields are readonly and are all created in the constructor, so none of them
        /// is ever null. The "?." used on them in DoQuery never takes its null branch.
        /// </summary>
        private readonly StockApiAdapter stockApiAdapter;
        /// <summary>
        /// Used only while Global.LoginApexSys is true. In that case stock orders, stock cancels,
        /// the stock limit query, the S05 lifecycle actions and S15 grid trades go here instead of
        /// to the stock adapter or the strategy server. Its trader is logged in by
        /// ManageLoginReqLoginApexTd and closed by the stock-line exit.
        /// </summary>
        private readonly Jallazo.WorkingFlow4.API.Apex.ApexApiAdapter apexApiAdapter;
        /// <summary>
        /// One instance serves the stock, credit and option lines: logins, statement queries,
        /// same-day order and trade lists, queue details and ETF calculation subscriptions. Its
        /// ExitTraderApi takes an AppAssetType and its QryInitData takes the login type, so every
        /// caller has to say which line it means.
        /// </summary>
        private readonly CQCStockApiAdapter cqcStockApiAdapter;
        /// <summary>
        /// Futures trading over the CTP structs. Its QueueQuery takes a work type and a single
        /// parameter with no query-all flag, unlike the stock and credit adapters, so futures cases
        /// never forward IsQryAll.
        /// </summary>
        private readonly FutureApiAdapter futureApiAdapter;
        /// <summary>
        /// Credit trading line. Its QueueQuery takes the same three arguments as the stock adapter.
        /// Credit inserts build their structs with FillCrtConstantValues or
        /// FillCreditConstantValues rather than the stock builders.
        /// </summary>
        private readonly CreditApiAdapter creditApiAdapter;
        /// <summary>
        /// Option trading line. Its QueueQuery takes two arguments. Option orders, exercises, locks
        /// and combination orders are handed to it as the request carries them, without going
        /// through StructBuilder.
        /// </summary>
        private readonly OptionApiAdapter optionApiAdapter;

        /// <summary>
        /// Stock strategy server. It carries S01 to S06, the S09 orders that are not routed to V2,
        /// S11, S15, S19, S21, the generic baskets and the futures strategy login. It is also the
        /// stock-side target of the Skyway logout, the init checks and the polling of stock
        /// condition-order limits.
        /// </summary>
        private readonly StServerApiAdapter stServerApiAdapter;
        /// <summary>
        /// Credit strategy server. It carries S07, the S10 orders not routed to V2, S12, S16, S20,
        /// the credit side of user-defined messages and the polled credit condition-order limit and
        /// combination-order queries.
        /// </summary>
        private readonly StCreditServerApiAdapter stCreditServerApiAdapter;

        /// <summary>
        /// Second stock strategy server. S09 orders go here when IsS32OrS33 is true or cMarketLevel
        /// is '2'. DoQuery sends both rapid condition-order limit queries, the stock one and the
        /// credit one, through this adapter.
        /// </summary>
        private readonly StServerApiAdapterV2 stServerApiAdapterV2;
        /// <summary>
        /// Second credit strategy server. S10 orders are routed to it by the same rule that
        /// ManageSkS09 uses for the stock V2 adapter, and it is logged in through
        /// ManageLoginSkV2Credit.
        /// </summary>
        private readonly StCreditServerApiAdapterV2 stCreditServerApiAdapterV2;

        /// <summary>
        /// Spread orders, condition orders and their queries. Every call made on it passes a struct
        /// built by StructBuilder and sent on without a null check.
        /// </summary>
        private readonly JallazoApiAdapter jallazoApiAdapter;
        /// <summary>
        /// Industry and concept sector data for ManageCQCMarketSector. Its Exit is also called from
        /// the stock, credit and option line exits when logoutCQC is set, and it is given the
        /// investor ID read before the trader was closed.
        /// </summary>
        private readonly CQCMarketSectorHandler cqcMarketSectorHandler;
        /// <summary>
        /// Telnet market data. Its utility is loaded lazily, the first time a telnet subscription
        /// request is handled rather than at construction.
        /// </summary>
        private readonly TelnetStockMarketHandler telnetStockMarketHandler;
        /// <summary>
        /// App-level service calls: auth key, login, user info, bound accounts, N-view accounts,
        /// and account save and delete. It is set up in ManageJallazo_InitApp and disposed when the
        /// exit request arrives, not in Dispose.
        /// </summary>
        private readonly APIManager apiManager;
        private readonly API.downloaddll.ApiDownloadHandler mApiDlHandler;
        /// <summary>
        /// Loads and caches base data during startup, downloads it again on request and runs its
        /// monitoring after init. It is the first object that Dispose releases.
        /// </summary>
        private readonly Models.BaseDataDownloader baseDataDownloader;
        /// <summary>
        /// Background thread that runs DoQuery. The only thing that stops it is isDisposed being
        /// set by Dispose.
        /// </summary>
        private Thread qryThread;
        /// <summary>
        /// Written by Dispose and read in the DoQuery loop on the query thread. The field is not
        /// volatile and no lock guards it.
        /// </summary>
        private bool isDisposed = false;
        /// <summary>
        /// Guards the removal loop in the logout handler and the ToArray copy at the top of each
        /// DoQuery pass, so those two never run at the same time.
        /// </summary>
        private readonly object qryParamsLock = new object();

        /// <summary>
        /// Builds every adapter, then starts the polling thread, then attaches the account-event
        /// handlers, in that order. No adapter's InitApi is called here; those calls happen in
        /// ManageJallazo_InitApp when the init request arrives.
        /// </summary>
        public AppProxyAdapter()
        {
            // The download handler is created first because baseDataDownloader, apiManager and
            // several adapters below take it in their constructors. They all share this one
            // instance.
            mApiDlHandler = new API.downloaddll.ApiDownloadHandler();
            baseDataDownloader = new Models.BaseDataDownloader(mApiDlHandler);
            apiManager = new APIManager(mApiDlHandler);
            // The four strategy-server adapters here, and the CQC, app-level, sector and telnet
            // handlers further down, take no download handler.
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
            // Every adapter field is assigned before the polling thread starts, so DoQuery can
            // never reach an adapter field that is still unassigned.
            apexApiAdapter = new API.Apex.ApexApiAdapter(mApiDlHandler);

            // The polling thread starts before the account-event handlers below are attached.
            // DoQuery can therefore already be reading Global.QryExternalSystemParams while the
            // constructor is still running.
            qryThread = new Thread(DoQuery);
            qryThread.Start();
            // IsBackground is set after Start. It still takes effect on a running thread, and it
            // stops this loop from keeping the process alive once the foreground threads have
            // exited.
            qryThread.IsBackground = true;

            // Both handlers edit the shared Global.QryExternalSystemParams list, which the query
            // thread also walks. The logout handler and the query thread's copy take qryParamsLock.
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        /// <summary>
        /// Removes every polling entry whose AssetType matches the account type that just logged
        /// out. After that, DoQuery no longer polls on that account's behalf.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e )
        {
            // Holding the lock for the whole loop means DoQuery's copy sees the list either before
            // or after all the removals, never part-way through them.
            lock (qryParamsLock)
            {
            // Count is read again on every pass because removals shrink the list. For entries
            // stock, stock, credit and a stock logout: at j=0 the first stock entry goes and j
            // steps back to -1. At j=0 again the second goes. At j=0 once more the credit entry
            // stays, j becomes 1, and the loop ends with one entry left.
            for (int j = 0; j < Global.QryExternalSystemParams.Count; j++)
            {
                AppQryExternalSystemParam appQryExternalSystemParam = Global.QryExternalSystemParams[j];
                if (appQryExternalSystemParam.AssetType == e.LogoutedAccountType)
                {
                    Global.QryExternalSystemParams.Remove(appQryExternalSystemParam);
                    // Removing at index j shifts the next item down into j. Stepping j back makes
                    // the loop check that item too, so two matching entries in a row are both
                    // removed.
                    j--;
                }
            }
            }
        }

        /// <summary>
        /// Marks every polling entry for the changed account type as due. DoQuery picks them up
        /// within one 500 ms sleep and clears the flag once the query has been sent.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            // Entries are only flagged and never removed, so a plain index loop is enough. Entries
            // of other asset types keep whatever flag they already had.
            for (int j = 0; j < Global.QryExternalSystemParams.Count; j++)
            {
                AppQryExternalSystemParam appQryExternalSystemParam = Global.QryExternalSystemParams[j];
                if (appQryExternalSystemParam.AssetType == e.AccountType)
                {
                    // Setting the flag when it is already true has no further effect. Several node
                    // changes before the next pass therefore still send only one query for each
                    // entry.
                    appQryExternalSystemParam.isNeedQry = true;
                }
            }
        }

        /// <summary>
        /// Handles app lifecycle, IPO appointment and option reference-price requests. Work types
        /// not listed here are ignored without any error.
        /// </summary>
        public override void ManageJallazo(AppRequest req)
        {
            ManageJallazoRequest mRequest = req as ManageJallazoRequest;
            switch (mRequest.WorkingFlowType)
            {
                case AppWorkingFlowType.Jallazo_应用程序初始化://应用程序初始化
                    // Any exception thrown during initialisation is caught here and reported to
                    // the UI as a final event with an error status.
                    try
                    {
                        // The init method sends its own progress events, and its own final error
                        // event when a step returns failure. The catch below handles only
                        // exceptions thrown out of it.
                        ManageJallazo_InitApp(mRequest);
                    }
                    catch
                    {
                        // The fixed message is all the UI receives. The exception itself is
                        // neither passed on nor logged in this catch.
                        ManageJallazoResponse errRsp = new ManageJallazoResponse();
                        errRsp.wfType = AppWorkingFlowType.Jallazo_应用程序初始化;
                        errRsp.ResponseStatus = AppResponseStatus.Error;
                        errRsp.ResponseMessage = "初始化异常，程序即将退出.";
                        errRsp.InitCompleted = true;
                        DoSendEvent(AppWorkingFlowEventType.Jallazo_ExitApp, errRsp);
                    }
                        break;
                case AppWorkingFlowType.Jallazo_应用程序退出:
                    // The API manager is disposed before the exit event goes out, so listeners can
                    // rely on API calls having stopped by the time they see Jallazo_ExitApp.
                    apiManager.Dispose();
                    // The exit response sets no InitCompleted value of its own. Listeners tell it
                    // apart from init events, which share the event type, by its wfType.
                    ManageJallazoResponse rsp = new ManageJallazoResponse();
                    rsp.ResponseStatus = AppResponseStatus.Success;
                    rsp.wfType = AppWorkingFlowType.Jallazo_应用程序退出;
                    DoSendEvent(AppWorkingFlowEventType.Jallazo_ExitApp, rsp);
                    break;
                // This case and the next call the same utility method. The only difference is the
                // final flag, which is false here and true for the 保存本地 variant.
                case AppWorkingFlowType.Jallazo_IPO预约_GetOrder://获取顺手种IPO预约配置
                    APIJallazoUtility.IPOAppointmentGetOrder(mRequest.smartIPOPara, false);
                    break;
                case AppWorkingFlowType.Jallazo_IPO预约_GetOrder_保存本地://获取顺手种IPO预约配置
                    APIJallazoUtility.IPOAppointmentGetOrder(mRequest.smartIPOPara, true);
                    break;
                // Post, delete, update, filter, quota, today, history and cancel all pass the same
                // smartIPOPara field. Which parts of it each call reads is decided inside
                // APIJallazoUtility.
                case AppWorkingFlowType.Jallazo_IPO预约_PostOrder://提交顺手种IPO预约配置
                    APIJallazoUtility.IPOAppointmentPostOrder(mRequest.smartIPOPara);
                    break;
                case AppWorkingFlowType.Jallazo_IPO预约_DeleteOrder://删除订单
                    APIJallazoUtility.IPOAppointmentDeleteOrder(mRequest.smartIPOPara);
                    break;
                case AppWorkingFlowType.Jallazo_IPO预约_UpdateOrder://修改订单
                    APIJallazoUtility.IPOAppointmentUpdateOrder(mRequest.smartIPOPara);
                    break;
                case AppWorkingFlowType.Jallazo_IPO预约_UpdateOrderFilter_修改证券账号://更新证券索引
                    APIJallazoUtility.IPOAppointmentUpdateOrderFilter(mRequest.smartIPOPara);
                    break;
                case AppWorkingFlowType.Jallazo_IPO预约_QueryQuota://查询额度
                    APIJallazoUtility.IPOAppointmentQueryQuota(mRequest.smartIPOPara);
                    break;
                case AppWorkingFlowType.Jallazo_IPO预约_QueryTodayOrder://查询当日预约记录
                    APIJallazoUtility.IPOAppointmentQueryTodayOrder(mRequest.smartIPOPara);
                    break;
                case AppWorkingFlowType.Jallazo_IPO预约_QueryHistoryOrder://查询历史预约记录
                    APIJallazoUtility.IPOAppointmentQueryHistoryOrder(mRequest.smartIPOPara);
                    break;
                case AppWorkingFlowType.Jallazo_IPO预约_QueryUpcomingSecurity://查询即将上市新股
                    // The upcoming-security query is the only IPO call that takes no parameter, so
                    // smartIPOPara may be left unset for this work type.
                    APIJallazoUtility.IPOAppointmentQueryUpcomingSecurity();
                    break;
                case AppWorkingFlowType.Jallazo_IPO预约_CancelOrder://取消预约
                    APIJallazoUtility.IPOAppointmentCancelOrder(mRequest.smartIPOPara);
                    break;                                
                case AppWorkingFlowType.Jallazo_查询期权持仓参考价:
                    // This is the one case in the method that goes to StandardAuthUtility rather
                    // than to an IPO method, and it passes only SysCodeForOptionRefPrice.
                    StandardAuthUtility.QueryOptionRefPrice(mRequest.SysCodeForOptionRefPrice);
                    break;
            }
        }

        /// <summary>
        /// Forwards spot-basket add, modify and delete to the strategy server. The third argument
        /// is always false on this path, unlike the SKS01 modify, which passes the caller's
        /// bDelAll.
        /// </summary>
        public override void ManageSKSpotBasket(AppRequest req)
        {
            ManageSKSpotBasketRequest mRequest = req as ManageSKSpotBasketRequest;
            // The checks compare WorkingFlowType against each work type in turn. A work type that
            // matches none of them falls through with no call and no error, and the other if-chain
            // handlers below behave the same way.
            if (mRequest.WorkingFlowType == AppWorkingFlowType.SK_添加通用现货篮子)
            {
                stServerApiAdapter.SKOperateSpotBasket(mRequest.BasketDataToOprt, SKOperationType.Add, false);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SK_修改通用现货篮子)
            {
                stServerApiAdapter.SKOperateSpotBasket(mRequest.BasketDataToOprt, SKOperationType.Modify, false);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SK_删除通用现货篮子)
            {
                stServerApiAdapter.SKOperateSpotBasket(mRequest.BasketDataToOprt, SKOperationType.Delete, false);
            }
        }

        /// <summary>
        /// Instrument add, modify and delete on the stock strategy server. SInstrumentToOprt is
        /// passed unchanged with the matching operation code, and other work types do nothing.
        /// </summary>
        public override void ManageSKInstrument(AppRequest req)
        {
            ManageSkInstrumentRequest mRequest = req as ManageSkInstrumentRequest;
            if (mRequest.WorkingFlowType == AppWorkingFlowType.SK_添加合约)
            {
                this.stServerApiAdapter.SkOperateInstrument(mRequest.SInstrumentToOprt, SKOperationType.Add);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SK_修改合约)
            {
                this.stServerApiAdapter.SkOperateInstrument(mRequest.SInstrumentToOprt, SKOperationType.Modify);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SK_删除合约)
            {
                this.stServerApiAdapter.SkOperateInstrument(mRequest.SInstrumentToOprt, SKOperationType.Delete);
            }
        }

        /// <summary>
        /// Every branch takes S01OrderId from OrderToOprt, so OrderToOprt must not be null.
        /// </summary>
        public override void ManageSkCombOrder(AppRequest req)
        {
            ManageSkCombOrderRequest mRequest = req as ManageSkCombOrderRequest;
            // The order ID is passed as its own argument as well as inside OrderToOprt, so the
            // adapter receives it twice from the same object.
            if (mRequest.WorkingFlowType == AppWorkingFlowType.SK_添加组合订单And开始工作)
            {
                this.stServerApiAdapter.SkOperateCombOrder(mRequest.OrderToOprt.S01OrderId, mRequest.OrderToOprt, SKOperationType.Add);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SK_修改组合订单)
            {
                this.stServerApiAdapter.SkOperateCombOrder(mRequest.OrderToOprt.S01OrderId, mRequest.OrderToOprt, SKOperationType.Modify);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SK_激活组合订单)
            {
                // The operation code does not follow the work-type name. 激活 sends Delete and 删除
                // sends Recover. Whatever the server does with each code is what actually happens.
                this.stServerApiAdapter.SkOperateCombOrder(mRequest.OrderToOprt.S01OrderId, mRequest.OrderToOprt, SKOperationType.Delete);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SK_冻结组合订单)
            {
                this.stServerApiAdapter.SkOperateCombOrder(mRequest.OrderToOprt.S01OrderId, mRequest.OrderToOprt, SKOperationType.Freeze);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SK_完成组合订单)
            {
                this.stServerApiAdapter.SkOperateCombOrder(mRequest.OrderToOprt.S01OrderId, mRequest.OrderToOprt, SKOperationType.Finish);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SK_删除组合订单)
            {
                this.stServerApiAdapter.SkOperateCombOrder(mRequest.OrderToOprt.S01OrderId, mRequest.OrderToOprt, SKOperationType.Recover);
            }
        }

        /// <summary>
        /// Fee-parameter add, modify and delete on the stock strategy server, with FeeParamToOprt
        /// passed unchanged. Unknown work types make no call.
        /// </summary>
        public override void ManageSkFeeParam(AppRequest req)
        {
            ManageSkFeeParamRequest mRequest = req as ManageSkFeeParamRequest;
            if (mRequest.WorkingFlowType == AppWorkingFlowType.SK_添加费率)
            {
                this.stServerApiAdapter.SkOperateFeeParam(mRequest.FeeParamToOprt, SKOperationType.Add);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SK_修改费率)
            {
                this.stServerApiAdapter.SkOperateFeeParam(mRequest.FeeParamToOprt, SKOperationType.Modify);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SK_删除费率)
            {
                this.stServerApiAdapter.SkOperateFeeParam(mRequest.FeeParamToOprt, SKOperationType.Delete);
            }
        }

        /// <summary>
        /// Most cases only queue a query on an adapter, so the result arrives later through that
        /// adapter's own events. Work types that are not listed are dropped.
        /// </summary>
        public override void ManageQueryPosition(AppRequest req)
        {
            var mRequest = req as ManageQueryPositionRequest;
            switch (mRequest.WorkingFlowType)
            {
                // Futures cases pass a single parameter because the futures QueueQuery has no
                // query-all flag. Positions take the settlement trading day, and the two rate
                // queries take their own CTP query structs.
                case AppWorkingFlowType.账户_查询CTP期货账户持仓更新: { this.futureApiAdapter.QueueQuery(mRequest.WorkingFlowType, mRequest.m_CtpSettlementTradingDay); break; }
                // Inside this case the literal work type equals mRequest.WorkingFlowType, so
                // either form queues the same query.
                case AppWorkingFlowType.账户_查询期货保证金率: { this.futureApiAdapter.QueueQuery(AppWorkingFlowType.账户_查询期货保证金率, mRequest.CtpQryInstMarginRate); break; }
                case AppWorkingFlowType.账户_查询期货手续费率: { this.futureApiAdapter.QueueQuery(AppWorkingFlowType.账户_查询期货手续费率, mRequest.CtpQryInstCommissionRate); break; }
                // The three option queries carry no parameter beyond the work type itself.
                case AppWorkingFlowType.账户_查询期权账户持仓: { this.optionApiAdapter.QueueQuery(mRequest.WorkingFlowType, null); break; }
                case AppWorkingFlowType.账户_查询期权账户委托: { this.optionApiAdapter.QueueQuery(mRequest.WorkingFlowType, null); break; }
                case AppWorkingFlowType.账户_查询期权账户成交: { this.optionApiAdapter.QueueQuery(mRequest.WorkingFlowType, null); break; }
                // CQC cases call the CQC adapter directly instead of going through QueueQuery, and
                // these two take no request fields at all.
                case AppWorkingFlowType.账户_查询CQC证券节点持仓: { this.cqcStockApiAdapter.QryCQCStockNodePos(); break; }
                case AppWorkingFlowType.账户_查询CQC信用节点持仓: { this.cqcStockApiAdapter.QryCQCCreditNodePos(); break; }
                // IsQryAll is forwarded only for the full-position, fund-update and
                // position-update stock queries and four of the credit queries. Every other stock
                // or credit query here passes false.
                case AppWorkingFlowType.账户_查询股票账户全部持仓: { this.stockApiAdapter.QueueQuery(mRequest.WorkingFlowType, null, mRequest.IsQryAll); break; }
                // History orders take qryHstyOrderFld and history trades take qryHstyTradeFld,
                // both with query-all off.
                case AppWorkingFlowType.账户_查询历史委托: { this.stockApiAdapter.QueueQuery(mRequest.WorkingFlowType, mRequest.qryHstyOrderFld, false); break; }
                case AppWorkingFlowType.账户_查询股票历史成交: { this.stockApiAdapter.QueueQuery(mRequest.WorkingFlowType, mRequest.qryHstyTradeFld, false); break; }
                // Delivery queries reuse qryHstyTradeFld, the same field the history-trade query
                // above uses.
                case AppWorkingFlowType.账户_查询股票交割: { this.stockApiAdapter.QueueQuery(mRequest.WorkingFlowType, mRequest.qryHstyTradeFld, false); break; }
                case AppWorkingFlowType.账户_查询吕坤账户持仓: { this.stockApiAdapter.QueueQuery(mRequest.WorkingFlowType, null, false); break; }
                // Both credit debt queries pass no parameter and turn query-all off, so the work
                // type alone tells them apart.
                case AppWorkingFlowType.账户_查询信用负债信息: { this.creditApiAdapter.QueueQuery(mRequest.WorkingFlowType, null, false); break; }
                case AppWorkingFlowType.账户_查询信用资金负债: { this.creditApiAdapter.QueueQuery(mRequest.WorkingFlowType, null, false); break; }
                // The fund-account update is the only stock query that sends
                // qryOrderFundDetailField.
                case AppWorkingFlowType.账户_查询股票账户资金账户更新: { this.stockApiAdapter.QueueQuery(mRequest.WorkingFlowType, mRequest.qryOrderFundDetailField, mRequest.IsQryAll); break; }
                case AppWorkingFlowType.账户_查询股票账户持仓更新: { this.stockApiAdapter.QueueQuery(mRequest.WorkingFlowType, null, mRequest.IsQryAll); break; }
                case AppWorkingFlowType.账户_查询CQC负债: { this.cqcStockApiAdapter.QryCreditCQCDebdits(); break; }
                // The credit order-fund update sends creditQryOrderFundDetailField, the credit
                // counterpart of the stock fund field above, with IsQryAll forwarded.
                case AppWorkingFlowType.账户_查询信用账户委托资金更新: { this.creditApiAdapter.QueueQuery(AppWorkingFlowType.账户_查询信用账户委托资金更新, mRequest.creditQryOrderFundDetailField, mRequest.IsQryAll); break; }
                case AppWorkingFlowType.账户_查询信用账户持仓更新: { this.creditApiAdapter.QueueQuery(AppWorkingFlowType.账户_查询信用账户持仓更新, null, mRequest.IsQryAll); break; }
                case AppWorkingFlowType.账户_查询吕坤账户信用持仓: { this.creditApiAdapter.QueueQuery(mRequest.WorkingFlowType, null, mRequest.IsQryAll); break; }
                case AppWorkingFlowType.账户_查询利率: { this.creditApiAdapter.QueueQuery(mRequest.WorkingFlowType, null, mRequest.IsQryAll); break; }
                // Position quota takes m_CreditPositionQuotaID and the credit security position
                // takes qryCrtStockPositionFld4, both with query-all off.
                case AppWorkingFlowType.账户_查询信用账户头寸额度: { this.creditApiAdapter.QueueQuery(mRequest.WorkingFlowType, mRequest.m_CreditPositionQuotaID, false); break; }
                case AppWorkingFlowType.账户_查询信用账户证券持仓: { this.creditApiAdapter.QueueQuery(mRequest.WorkingFlowType, mRequest.qryCrtStockPositionFld4, false); break; }
                // The statement cases are shifted against their work-type names. For example, 表头
                // calls QryStockHstyOrder and 当日委托 calls QryStockHstyTrade. Each request field is
                // passed to the method it sits beside, so the two have to be changed together.
                case AppWorkingFlowType.账户_查询股票账户对账单表头请求: { this.cqcStockApiAdapter.QryStockHstyOrder(mRequest.stockCqcQryHstyOrder); break; }
                case AppWorkingFlowType.账户_查询股票账户对账单当日委托请求: { this.cqcStockApiAdapter.QryStockHstyTrade(mRequest.stockCqcQryHstyTrade); break; }
                case AppWorkingFlowType.账户_查询股票账户对账单当日成交请求: { this.cqcStockApiAdapter.QryStockHstyCapital(mRequest.stockCqcQryHstyCapital); break; }
                case AppWorkingFlowType.账户_查询股票账户对账单资金流水请求: { this.cqcStockApiAdapter.QryStockHstyDelivery(mRequest.stockCqcQryHstyDelivery); break; }
                case AppWorkingFlowType.账户_查询股票账户对账单业务凭证请求: { this.cqcStockApiAdapter.QryStockHstyFundDetail(mRequest.stockCqcQryHstyFundDetail); break; }
                case AppWorkingFlowType.账户_查询股票账户对账单交割单流水请求: { this.cqcStockApiAdapter.QryStockHstyHold(mRequest.stockCqcQryHstyHold); break; }
                case AppWorkingFlowType.账户_查询股票账户对账单持仓请求: { this.cqcStockApiAdapter.QryStockHstyShareProfit(mRequest.stockCqcQryHstyShareProfit); break; }
                case AppWorkingFlowType.账户_查询信用账户对账单表头请求: { this.cqcStockApiAdapter.QryCreditHstyOrder(mRequest.creditCqcQryHstyOrder); break; }
                case AppWorkingFlowType.账户_查询信用账户对账单当日委托请求: { this.cqcStockApiAdapter.QryCreditHstyTrade(mRequest.creditCqcQryHstyTrade); break; }
                case AppWorkingFlowType.账户_查询信用账户对账单当日成交请求: { this.cqcStockApiAdapter.QryCreditHstyCapital(mRequest.creditCqcQryHstyCapital); break; }
                case AppWorkingFlowType.账户_查询信用账户对账单资金流水请求: { this.cqcStockApiAdapter.QryCreditHstyDelivery(mRequest.creditCqcQryHstyDelivery); break; }
                case AppWorkingFlowType.账户_查询信用账户对账单业务凭证请求: { this.cqcStockApiAdapter.QryCreditHstyFundDetail(mRequest.creditCqcQryHstyFundDetail); break; }
                case AppWorkingFlowType.账户_查询信用账户对账单交割单流水请求: { this.cqcStockApiAdapter.QryCreditHstyHold(mRequest.creditCqcQryHstyHold); break; }
                case AppWorkingFlowType.账户_查询信用账户对账单持仓请求: { this.cqcStockApiAdapter.QryCreditHstyShareProfit(mRequest.creditCqcQryHstyShareProfit); break; }
                case AppWorkingFlowType.账户_查询信用账户对账单负债请求: { this.cqcStockApiAdapter.QryCreditHistoryDebtInfo(mRequest.creditCqcQryHstyDebtInfo); break; }
                // The daily-income history is keyed only by Money_Trade_Code and goes straight to
                // the CQC adapter.
                case AppWorkingFlowType.账户_查询余额宝历史每日收益: { this.cqcStockApiAdapter.QryMoneyDailyFIncome(mRequest.Money_Trade_Code); break; }
                // The seven summary, available-data and pledge queries that follow send no
                // parameter with query-all off. They are split between the stock and credit
                // adapters according to the line named in each work type.
                case AppWorkingFlowType.账户_查询股票账户持仓合计信息明细: { this.stockApiAdapter.QueueQuery(mRequest.WorkingFlowType, null, false); break; }
                case AppWorkingFlowType.账户_查询股票账户可用持仓合计信息: { this.stockApiAdapter.QueueQuery(mRequest.WorkingFlowType, null, false); break; }
                case AppWorkingFlowType.账户_查询信用账户持仓合计信息明细: { this.creditApiAdapter.QueueQuery(mRequest.WorkingFlowType, null, false); break; }
                case AppWorkingFlowType.账户_查询信用账户可用持仓合计信息: { this.creditApiAdapter.QueueQuery(mRequest.WorkingFlowType, null, false); break; }
                case AppWorkingFlowType.账户_查询股票账户可用数据Ex: { this.stockApiAdapter.QueueQuery(mRequest.WorkingFlowType, null, false); break; }
                case AppWorkingFlowType.账户_查询信用账户可用数据Ex: { this.creditApiAdapter.QueueQuery(mRequest.WorkingFlowType, null, false); break; }
                case AppWorkingFlowType.账户_查询可质押品种: { this.creditApiAdapter.QueueQuery(mRequest.WorkingFlowType, null, false); break; }   
                // Each option statement case passes the field whose name matches the CQC method it
                // calls. For example, optionCqcQryHstyDelivery goes to QryOptionHstyDelivery.
                case AppWorkingFlowType.账户_查询期权对账单表头请求: { this.cqcStockApiAdapter.QryOptionHstyOrder(mRequest.optionCqcQryHstyOrder); break; }
                case AppWorkingFlowType.账户_查询期权对账单交割单流水请求: { this.cqcStockApiAdapter.QryOptionHstyDelivery(mRequest.optionCqcQryHstyDelivery); break; }
                case AppWorkingFlowType.账户_查询期权对账单持仓请求: { this.cqcStockApiAdapter.QryOptionHstyPosition(mRequest.optionCqcQryHstyPosition); break; }
                case AppWorkingFlowType.账户_查询期权对账单业务凭证请求: { this.cqcStockApiAdapter.QryOptionHstyMoneyDtl(mRequest.optionCqcQryHstyMoneyDtl); break; }
                case AppWorkingFlowType.账户_查询期权对账单出金申请请求: { this.cqcStockApiAdapter.QryOptionHstyDepositeAply(mRequest.optionCqcQryHstyDepositAply); break; }
                // Broker trading parameters are queued like the other option queries. The
                // lock-position query below is instead a direct call that takes no arguments.
                case AppWorkingFlowType.账户_查询期权经纪公司交易参数: { this.optionApiAdapter.QueueQuery(mRequest.WorkingFlowType, null); break; }
                case AppWorkingFlowType.账户_查询期权锁定持仓 : { this.optionApiAdapter.QryLockPosition(); break; }
                default: break;
            }            
        }

        /// <summary>
        /// The query and refresh work types share a body. The work type itself is passed on, so the
        /// adapter can tell them apart.
        /// </summary>
        public override void ManageQueryTradingAccount(AppRequest req)
        {
            ManageQryTradingAccountRequest mRequest = req as ManageQryTradingAccountRequest;
            switch (mRequest.WorkingFlowType)
            {
                case AppWorkingFlowType.账户_查询股票账户资金账户://查询股票账户资金信息
                case AppWorkingFlowType.账户_刷新股票账户资金账户:
                    this.stockApiAdapter.QueueQuery(mRequest.WorkingFlowType, null, false);
                    break;
                case AppWorkingFlowType.账户_查询信用账户资金账户://查询信用账户资金信息
                case AppWorkingFlowType.账户_刷新信用账户资金账户:
                    this.creditApiAdapter.QueueQuery(mRequest.WorkingFlowType, null, false);
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Order entry, cancellation, condition orders, credit transfers and option actions.
        /// Several cases use "return" instead of "break" when a struct cannot be built, and that
        /// has the same effect because nothing follows the switch.
        /// </summary>
        public override void ManageOrder(AppRequest req)
        {
            ManageOrderRequest mRequest = req as ManageOrderRequest;
            switch (mRequest.WorkingFlowType)
            {
                // The option maximum-lock query goes straight to the option adapter with
                // QryOptionMaxLockVol and has no Apex branch.
                case AppWorkingFlowType.交易_查询期权最大可锁定数量: { this.optionApiAdapter.InquiryMaxLockVol(mRequest.QryOptionMaxLockVol); break; }
                // The five CQC same-day and transfer lists take no request fields and are called
                // directly.
                case AppWorkingFlowType.交易_查询股票当日委托: { this.cqcStockApiAdapter.QryToraCQCTodayOrders(); break; }
                case AppWorkingFlowType.交易_查询股票当日成交: { this.cqcStockApiAdapter.QryToraCQCTodayTrades(); break; }
                case AppWorkingFlowType.交易_查询信用账户当日委托: { this.cqcStockApiAdapter.QryCreditCQCTodayOrders(); break; }
                case AppWorkingFlowType.交易_查询信用账户当日成交: { this.cqcStockApiAdapter.QryCreditCQCTodayTrades(); break; }
                case AppWorkingFlowType.交易_查询信用转入转出记录: { this.cqcStockApiAdapter.QryCreditCQCTransfer(); break; }
                // The security query is queued with ToraQrySpecificalSecurity and has no Apex
                // branch, unlike the stock order and cancel cases below.
                case AppWorkingFlowType.交易_查询股票合约: { this.stockApiAdapter.QueueQuery(AppWorkingFlowType.交易_查询股票合约, mRequest.ToraQrySpecificalSecurity, false); break; }                
                case AppWorkingFlowType.交易_委托股票合约: 
                {
                    // While logged into the Apex system, stock orders go to the Apex adapter with
                    // a fresh sequence ID. The Tora struct is never built on that path, and nodeId
                    // and OrderRequestID are not used.
                    if (Global.LoginApexSys)
                    {
                        this.apexApiAdapter.ToraOrderInsert(mRequest.ToraOrderToPlc, API.SequenceManager.Instance.NextapexOrderId);
                        break;
                    }
                    // FillConstantValues returns a nullable struct. Null means the order could not
                    // be completed, and the order is then dropped without any error being
                    // reported.
                    CTORATstpInputOrderField? input = StructBuilder.FillConstantValues(mRequest.ToraOrderToPlc);
                    if (input == null)
                        return;
                    // The plain insert and the routed insert below both receive nodeId. They
                    // differ only in which adapter method they call.
                    this.stockApiAdapter.ToraOrderInsert(input.Value, mRequest.OrderRequestID,mRequest.nodeId); 
                    break;
                }
                case AppWorkingFlowType.交易_委托股票合约路由:
                    {
                        if (Global.LoginApexSys)
                        {
                            this.apexApiAdapter.ToraOrderInsert(mRequest.ToraOrderToPlc, API.SequenceManager.Instance.NextapexOrderId);
                            break;
                        }
                        CTORATstpInputOrderField? input = StructBuilder.FillConstantValues(mRequest.ToraOrderToPlc);
                        if (input == null)
                            return;
                        this.stockApiAdapter.ToraOrderInsertByNodeId(input.Value, mRequest.OrderRequestID, mRequest.nodeId);
                        break;
                    }
                case AppWorkingFlowType.交易_股票合约下单指定客户号: 
                    {
                        // If one basket order cannot be built, "return" leaves the whole method.
                        // Orders already sent stay sent, and the rest of the basket is never
                        // placed.
                        foreach (var tempOrd in mRequest.toraBasketOrderInputs)
                        {
                            // Every order in the basket carries the same mRequest.OrderRequestID.
                            // An empty toraBasketOrderInputs sends nothing and ends at the break.
                            CTORATstpInputOrderField? input = StructBuilder.FillConstantValues(tempOrd);
                            if (input == null)
                                return;
                            // Passing null for the node ID means these orders carry no node
                            // routing.
                            this.stockApiAdapter.ToraOrderInsert(input.Value, mRequest.OrderRequestID, null);
                        }
                        break;
                    }
                
                case AppWorkingFlowType.交易_委托信用账户合约普通委托: 
                    {
                        // Credit orders use the FillCrtConstantValues builder and have no Apex
                        // branch. A null result drops the order without any error, as on the stock
                        // side.
                        CTORATstpInputOrderField? input = StructBuilder.FillCrtConstantValues(mRequest.mCreditOrderToPlc);
                        if (input == null)
                            return;
                        // As with the stock pair, the plain and the by-node credit inserts both
                        // receive nodeId and differ only in which adapter method they call.
                        this.creditApiAdapter.CreditOrderInsert(input.Value, mRequest.OrderRequestID,mRequest.nodeId); 
                        break; 
                    }
                case AppWorkingFlowType.交易_委托信用账户合约指定客户号: 
                    {
                        CTORATstpInputOrderField? input = StructBuilder.FillCrtConstantValues(mRequest.mCreditOrderToPlc);
                        if (input == null)
                            return;
                        this.creditApiAdapter.CreditOrderInsertByNodeId(input.Value, mRequest.OrderRequestID, mRequest.nodeId);
                        break;
                    }
                // Futures orders use the non-nullable overload of FillConstantValues, so there is
                // no null check here.
                case AppWorkingFlowType.交易_委托期货合约: { this.futureApiAdapter.CtpOrderInsert(StructBuilder.FillConstantValues(mRequest.CtpOrderToPlc), mRequest.OrderRequestID); break; }                
                case AppWorkingFlowType.交易_撤单CTP委托: {
                    // The CTP cancel passes the builder's result straight on. Like every futures
                    // case, it has no Apex branch.
                    this.futureApiAdapter.CtpOrderAction(StructBuilder.FillConstantValues(mRequest.CtpOrderAction));
                    break; }
                case AppWorkingFlowType.交易_撤单股票委托:
                    {
                        if (Global.LoginApexSys)
                        {
                            // The Apex cancel takes the raw ToraOrderAction together with
                            // IsETFCancle, which the Tora path never reads. Only the Tora path
                            // builds a struct.
                            this.apexApiAdapter.ToraOrderCancle(mRequest.ToraOrderAction,mRequest.IsETFCancle);
                            break;
                        }
                        this.stockApiAdapter.ToraOrderAction(StructBuilder.FillConstantValues(mRequest.ToraOrderAction));
                        break; 
                    }
                case AppWorkingFlowType.交易_撤单股票委托路由:
                    {
                        if (Global.LoginApexSys)
                        {
                            this.apexApiAdapter.ToraOrderCancle(mRequest.ToraOrderAction,mRequest.IsETFCancle);
                            break;
                        }
                        // The routed cancel differs from the plain cancel only in calling
                        // ToraOrderActionByNodeID with nodeId. The plain cancel sends no node ID
                        // at all.
                        this.stockApiAdapter.ToraOrderActionByNodeID(StructBuilder.FillConstantValues(mRequest.ToraOrderAction), mRequest.nodeId);
                        break; 
                    }
                case AppWorkingFlowType.交易_撤单信用账户合约普通委托:
                    {
                        // Both credit cancels pass the builder's result straight on with no null
                        // check, and the by-node variant adds nodeId.
                        this.creditApiAdapter.CreditOrderAction(StructBuilder.FillConstantValues(mRequest.mCreditOrderAction));
                        break;
                    }
                case AppWorkingFlowType.交易_撤单信用账户合约指定客户号:
                    {
                        this.creditApiAdapter.CreditOrderActionByNodeId(StructBuilder.FillConstantValues(mRequest.mCreditOrderAction),mRequest.nodeId);
                        break;
                    }
                case AppWorkingFlowType.交易_股票合约条件单委托:
                    {
                        // Stock condition orders have no Apex branch and send no OrderRequestID. A
                        // null struct drops the order without any error.
                        CTORATstpInputCondOrderField? input = StructBuilder.FillConstantValues(mRequest.ToraCondOrderToPlc);
                        if (input == null)
                            return;
                        this.stockApiAdapter.ToraCondOrderInsert(input.Value);
                        break;
                    }
                case AppWorkingFlowType.交易_股票合约条件单撤单:
                    {
                        this.stockApiAdapter.ToraCondOrderAction(StructBuilder.FillConstantValues(mRequest.ToraCondOrderAction));
                        break;
                    }
                case AppWorkingFlowType.交易_信用合约条件单委托:
                    {
                        // The credit condition insert and cancel use two differently named
                        // builders: FillCreditConstantValues here and FillCreidtConstantValues in
                        // the cancel below. Only the insert's result is checked for null.
                        CTORATstpInputCondOrderField? input = StructBuilder.FillCreditConstantValues(mRequest.mCreditCondOrderToPlc);
                        if (input == null)
                            return;
                        this.creditApiAdapter.CreditCondOrderInsert(input.Value);
                        break;
                    }
                case AppWorkingFlowType.交易_信用合约条件单撤单:
                    {
                        this.creditApiAdapter.CreditCondOrderAction(StructBuilder.FillCreidtConstantValues(mRequest.mCreditCondOrderAction));
                        break;
                    }
                case AppWorkingFlowType.交易_信用账户证券划转:
                    {
                        // Each transfer and each cancellation of a transfer takes a new reference
                        // from the shared credit sequence, even when the caller filled one in.
                        mRequest.mCreditTransfer.OrderRef = API.SequenceManager.Instance.NextCreditOrderRef;
                        this.creditApiAdapter.CreditTransferSecurity(mRequest.mCreditTransfer);
                        break;
                    }
                case AppWorkingFlowType.交易_信用账户撤销证券划转:
                    {
                        mRequest.mCreditCancelTransfer.OrderRef = API.SequenceManager.Instance.NextCreditOrderRef;
                        this.creditApiAdapter.CreditCancelTransferSecurity(mRequest.mCreditCancelTransfer);
                        break;
                    }
                case AppWorkingFlowType.交易_信用账户负债展期申请:
                    {
                        // The extension request uses the same credit sequence for its ApplySerial.
                        mRequest.mCreditDebtExtendIpt.ApplySerial = API.SequenceManager.Instance.NextCreditOrderRef;
                        this.creditApiAdapter.CreditDebtExtendInput(mRequest.mCreditDebtExtendIpt);
                        break;
                    }
                case AppWorkingFlowType.交易_信用账户负债展期撤销:
                    {
                        // Unlike the transfers and the extension request, the extension cancel
                        // takes no new number from the sequence and is sent exactly as the caller
                        // filled it.
                        this.creditApiAdapter.CreditDebtExtendCancel(mRequest.mCreditDebtExtendCancel);
                        break;
                    }
                case AppWorkingFlowType.交易_股票合约一键下单:
                    {
                        // This uses the Wave variant of the builder and never routes to Apex, even
                        // when Global.LoginApexSys is set.
                        CTORATstpInputOrderField? input = StructBuilder.FillConstantValuesWave(mRequest.ToraOrderToPlc);
                        if (input == null)
                            return;
                        // The node ID is null, as for the basket orders, so the one-click order
                        // carries no node routing.
                        this.stockApiAdapter.ToraOrderInsert(input.Value,mRequest.OrderRequestID,null);
                        break;
                    }
                
                case AppWorkingFlowType.交易_限额权限查询股票限额:
                    {
                        if (Global.LoginApexSys)
                        {
                            this.apexApiAdapter.ToraQueryMaxOrderVolume(mRequest.ToraMaxOrder);
                            break;
                        }
                        // On the Tora path the business unit is overwritten with the logged-in
                        // stock user ID before the query. The Apex path sends the request without
                        // changing it.
                        mRequest.ToraMaxOrder.BusinessUnitID = Global.LoginedStockUserIdAll;
                        this.stockApiAdapter.ToraQueryMaxOrderVolume(mRequest.ToraMaxOrder);
                        break;
                    }
                case AppWorkingFlowType.交易_限额权限查询信用限额:
                    {
                        // The credit limit query has no Apex branch and keeps the caller's
                        // business unit, unlike the Tora stock query above.
                        this.creditApiAdapter.CreditQueryMaxOrderVolume(mRequest.CreditMaxOrder);
                        break;
                    }
                case AppWorkingFlowType.交易_Jallazo价差委托:
                    {
                        // The spread and condition cases on jallazoApiAdapter all build their
                        // struct with StructBuilder and pass it on with no null check and no Apex
                        // branch.
                        this.jallazoApiAdapter.JallazoSpreadOrderInsert(StructBuilder.FillConstantValues(mRequest.JallazoSpreadOrderToPlc));
                        break;
                    }
                case AppWorkingFlowType.交易_Jallazo价差撤单:
                    {
                        this.jallazoApiAdapter.JallazoSpreadOrderAction(StructBuilder.FillConstantValues(mRequest.JallazoSpreadOrderAction));
                        break;
                    }
                case AppWorkingFlowType.交易_查询Jallazo价差委托:
                    {
                        // The spread order, trade and position queries and the reset all build
                        // from the same JallazoSpreadQry field. Only the method called tells them
                        // apart.
                        this.jallazoApiAdapter.QryJallazoSpreadOrder(StructBuilder.FillConstantValues(mRequest.JallazoSpreadQry));
                        break;
                    }
                case AppWorkingFlowType.交易_查询Jallazo价差成交:
                    {
                        this.jallazoApiAdapter.QryJallazoSpreadTrade(StructBuilder.FillConstantValues(mRequest.JallazoSpreadQry));
                        break;
                    }
                case AppWorkingFlowType.交易_查询Jallazo价差持仓:
                    {
                        this.jallazoApiAdapter.QryJallazoSpreadPosition(StructBuilder.FillConstantValues(mRequest.JallazoSpreadQry));
                        break;
                    }
                case AppWorkingFlowType.交易_重置Jallazo价差委托:
                    {
                        this.jallazoApiAdapter.ResetJallazoSpreadOrder(StructBuilder.FillConstantValues(mRequest.JallazoSpreadQry));
                        break;
                    }
                case AppWorkingFlowType.交易_Jallazo条件单委托:
                    {
                        this.jallazoApiAdapter.JallazoCondOrderInsert(StructBuilder.FillConstantValues(mRequest.JallazoCondOrderToPlc));
                        break;
                    }
                case AppWorkingFlowType.交易_Jallazo条件单撤单:
                    {
                        this.jallazoApiAdapter.JallazoCondOrderAction(StructBuilder.FillConstantValues(mRequest.JallazoCondOrderAction));
                        break;
                    }
                case AppWorkingFlowType.交易_查询Jallazo条件单:
                    {
                        this.jallazoApiAdapter.QryJallazoCondOrder(StructBuilder.FillConstantValues(mRequest.JallazoCondOrderQry));
                        break;
                    }
                // The option actions pass their request fields straight to the option adapter
                // together with OrderRequestID, and none of them goes through StructBuilder.
                case AppWorkingFlowType.交易_期权委托: { this.optionApiAdapter.OrderInsert(mRequest.OptionOrderField, mRequest.OrderRequestID); break; }
                case AppWorkingFlowType.交易_期权撤单: { this.optionApiAdapter.OrderCancel(mRequest.OptionOrderActionField, mRequest.OrderRequestID); break; }
                case AppWorkingFlowType.交易_期权行权: { this.optionApiAdapter.ExerciseInsert(mRequest.OptionExerciseInsert, mRequest.OrderRequestID); break; }
                case AppWorkingFlowType.交易_期权撤销行权: { this.optionApiAdapter.ExerciseCancel(mRequest.OptionExerciseAction, mRequest.OrderRequestID); break; }
                case AppWorkingFlowType.交易_期权锁定: { this.optionApiAdapter.LockInsert(mRequest.OptionLockInsert, mRequest.OrderRequestID); break; }
                case AppWorkingFlowType.交易_期权组合委托: { this.optionApiAdapter.CombOrderInsert(mRequest.OptionCombOrderInsert, mRequest.OrderRequestID); break; }
                // Sends a simulated partial trade through the credit adapter.
                case AppWorkingFlowType.交易_信用账户模拟部分成交: { this.creditApiAdapter.DemoPartialTrade(); break; }

                case AppWorkingFlowType.Jallazo_查询排队详情:
                    {
                        // The three queue-detail cases share queueFiled and differ only in the CQC
                        // method they call: QryQueueOrder, QryCrtQueueOrder or QryOptQueueOrder.
                        this.cqcStockApiAdapter.QryQueueOrder(mRequest.queueFiled); break;
                    }                
                case AppWorkingFlowType.Jallazo_查询排队详情2:
                    {
                        this.cqcStockApiAdapter.QryCrtQueueOrder(mRequest.queueFiled); break;
                    }         
                case AppWorkingFlowType.Jallazo_查询排队详情3:
                    {
                        this.cqcStockApiAdapter.QryOptQueueOrder(mRequest.queueFiled); break;
                    }
                default: break;
            }            
        }

        /// <summary>
        /// Login, relogin, logout and login-housekeeping requests for every backend. Unknown work
        /// types are ignored.
        /// </summary>
        public override void ManageLogin(AppRequest req)
        {
            ManageLoginRequest mRequest = req as ManageLoginRequest;
            switch (mRequest.WorkingFlowType)
            {
                case AppWorkingFlowType.应用登录_获取AuthKey://获取AuthKey
                    // The auth-key, app-login and relogin handlers build their own responses and
                    // send them as Login_NSightLoginResponse events. Most other login cases leave
                    // any reply to the adapters.
                    this.ManageLoginReqAuthKey(mRequest);
                    break;
                case AppWorkingFlowType.应用登录_登录Jallazo://登录Jallazo
                    this.ManageLoginReqLoginJallazo(mRequest);
                    break;
                case AppWorkingFlowType.登录_続登录Jallazo://持续登录Jallazo
                    this.ManageLoginZDReqLoginJallazo(mRequest);
                    break;
                // The handler for this case has an empty body, so the request does nothing.
                case AppWorkingFlowType.登录_Skyway前置初始化:
                    this.ManageLoginReqInitSkyway(mRequest);
                    break;
                case AppWorkingFlowType.登录_登录Skyway://登录Skyway
                    this.ManageLoginReqLoginSkyway(mRequest);
                    break;
                case AppWorkingFlowType.登录_登录Skyway期货账户://登录Skyway期货账户
                    // The futures strategy login reads its credentials from reqLoginAppData. The
                    // stock and credit strategy logins read appLoginEnv, swServer and
                    // loginParaByNode instead.
                    this.ManageLoginReqLoginSkFuture(mRequest);
                    break;
                case AppWorkingFlowType.登录_登录Skyway证券账户://登录Skyway证券账户
                    this.ManageLoginReqLoginSkStock(mRequest);
                    break;
                case AppWorkingFlowType.登录_登录Skyway证券账户v2://登录Skyway证券账户
                    this.ManageLoginReqLoginSkV2Stock(mRequest);
                    break;
                case AppWorkingFlowType.登录_登录CQC证券账户://登录增强版证券账户
                    // The three CQC logins read account, password and address from slots 0 to 2 of
                    // reqLoginAppData and call the single CQC adapter with the address first.
                    this.ManageLoginReqLogiCQCStock(mRequest);
                    break;
                case AppWorkingFlowType.登录_登录CQC信用账户://登录增强版信用账户
                    this.ManageLoginReqLogiCQCCredit(mRequest);
                    break;
                case AppWorkingFlowType.登录_登录CQC期权账户://登录增强版期权账户
                    this.ManageLoginReqLogiCQCOption(mRequest);
                    break;
                case AppWorkingFlowType.登录_登录Ctp行情://登录Ctp行情
                    this.ManageLoginReqLoginCtpMd(mRequest);
                    break;
                case AppWorkingFlowType.登录_登录Ctp交易://登录Ctp交易
                    this.ManageLoginReqLoginCtpTd(mRequest);
                    break;
                case AppWorkingFlowType.登录_登录Tora行情://登录Tora行情
                    this.ManageLoginReqLoginToraMd(mRequest);
                    break;
                case AppWorkingFlowType.登录_登录Tora交易://登录Tora交易
                    this.ManageLoginReqLoginToraTd(mRequest);
                    break;
                case AppWorkingFlowType.登录_登录Apex交易://登录Apex交易
                    ManageLoginReqLoginApexTd(mRequest);
                    break;
                case AppWorkingFlowType.登录_重登录Tora交易://重新登录Tora交易
                    this.ManageLoginReqLoginZDToraTd(mRequest);
                    break;
                case AppWorkingFlowType.登录_重登录Ctp交易://重登陆Ctp交易
                    this.ManageLoginReqLoginZDCtpTd(mRequest);
                    break;
                case AppWorkingFlowType.登录_查询交易参数://各种子模式查询业务初始化数据
                    // Initial data is fetched for exactly one backend, picked by apiLoginType. The
                    // re-query below acts only for the option login type.
                    this.ManageLoginReqLoginQryInitData(mRequest);
                    break;
                case AppWorkingFlowType.登录_重查询交易参数://查询期权交易参数
                    this.ManageReReqQryInitData(mRequest);
                    break;
                case AppWorkingFlowType.登录_退出所有Skyway证券账户://退出Skyway证券账户
                    // Each of these two cases closes every Skyway session on one adapter and
                    // leaves the V2 adapters untouched.
                    this.stServerApiAdapter.SwLogoutAll();
                    break;
                case AppWorkingFlowType.登录_退出所有Skyway信用账户://退出Skyway信用账户
                    this.stCreditServerApiAdapter.SwLogoutAll();
                    break;
                case AppWorkingFlowType.登录_退出所有Skyway://退出Skyway前置
                    // SwExit is called on all four strategy adapters: the two first-generation
                    // ones, then the two V2 ones.
                    this.stServerApiAdapter.SwExit();
                    this.stCreditServerApiAdapter.SwExit();
                    this.stServerApiAdapterV2.SwExit();
                    this.stCreditServerApiAdapterV2.SwExit();
                    break;
                case AppWorkingFlowType.登录_退出所有CTP://退出CTP
                    // The CTP exit takes no node and no exit-all argument, unlike the stock,
                    // credit and option exits.
                    this.futureApiAdapter.ExitTraderApi();
                    break;
                case AppWorkingFlowType.登录_退出所有证券交易线://退出所有证券交易线
                    // Under Apex only the Apex trader is closed. The stock, CQC and
                    // strategy-server logouts in the block below do not run.
                    if (Global.LoginApexSys)
                    {
                        apexApiAdapter.ExitTraderApi(); break;
                    }
                    {
                        // The investor ID is read before ExitTraderApi is called, because the CQC
                        // sector exit further down needs the ID the account had while it was
                        // logged in.
                        string accountId = Global.LoginedStockInvestorID;
                        // Every line's exit receives the same loginParaByNode and isExitAll pair
                        // from the request, whether it is the stock, credit or option line.
                        this.stockApiAdapter.ExitTraderApi(mRequest.loginParaByNode, mRequest.isExitAll);
                        if (mRequest.logoutCQC)
                        {
                            // With logoutCQC set, the CQC trader for this asset type is closed
                            // first, and then the sector session for the captured account.
                            this.cqcStockApiAdapter.ExitTraderApi(AppAssetType.stock);
                            cqcMarketSectorHandler.Exit(accountId, AppAssetType.stock);
                        }                      
                        // The strategy-server stock sessions are closed on every stock-line exit,
                        // whether or not logoutCQC is set.
                        this.stServerApiAdapter.SkLogoutByAsset(AppAssetType.stock); 
                        this.stServerApiAdapterV2.SkLogoutByAsset(AppAssetType.stock);                        
                    }
                    break;
                case AppWorkingFlowType.登录_登录信用账户://登录信用交易线
                    this.ManageLoginCreditTrader(mRequest);
                    break;
                case AppWorkingFlowType.登录_重登录Tora行情://重登陆Tora行情
                    this.ManageLoginReReqLoginToraMd(mRequest);
                    break;
                case AppWorkingFlowType.登录_重登录信用账户://重登陆信用账户
                    this.ManageLoginReqLoginZCreditTd(mRequest);
                    break;
                case AppWorkingFlowType.登录_登录Skyway信用账户://登录Skyway信用账户
                    this.ManageLoginSkCredit(mRequest);
                    break;
                case AppWorkingFlowType.登录_登录Skyway信用账户V2://登录快速策略Skyway信用账户
                    this.ManageLoginSkV2Credit(mRequest);
                    break;
                case AppWorkingFlowType.登录_退出所有信用交易线://退出所有信用交易线
                    {
                        // The ID is captured before exit for the same reason as on the stock line.
                        string accountId = Global.LoginedCreditInvestorID;
                        this.creditApiAdapter.ExitTraderApi(mRequest.loginParaByNode, mRequest.isExitAll);
                        if (mRequest.logoutCQC)
                        {
                            this.cqcStockApiAdapter.ExitTraderApi(AppAssetType.credit);
                            cqcMarketSectorHandler.Exit(accountId, AppAssetType.credit);
                        }
                     
                        // The credit line closes its sessions on both generations of credit
                        // strategy adapter with AppAssetType.credit. As on the stock line, this
                        // does not depend on logoutCQC.
                        this.stCreditServerApiAdapter.SkLogoutByAsset(AppAssetType.credit);
                        this.stCreditServerApiAdapterV2.SkLogoutByAsset(AppAssetType.credit);
                    }
                    break;
                case AppWorkingFlowType.应用登录_保存登录账户://保存账户
                    ManageSaveAccount(mRequest);
                    break;
                case AppWorkingFlowType.应用登录_删除登录账户://删除账户
                    ManageDeleteAccount(mRequest);
                    break;
                case AppWorkingFlowType.登录_标准认证模式_获取令牌://Skyway获取令牌
                ManageAccessToken(mRequest);
                break;
                
                case AppWorkingFlowType.登录_验证大户信息://验证大户信息url地址
                    this.ManageVerifyBigInvestor(mRequest);
                    break;
                case AppWorkingFlowType.登录_验证内成交均价前置:
                    this.ManageInnerTradeFrontMatch(mRequest);
                    break;
                
                // The three login-record work types all go to the same recorder.
                case AppWorkingFlowType.登录_记录登录记录:
                    this.ManageLogSysLogin(mRequest);
                    break;
                case AppWorkingFlowType.登录_记录策略持续登录记录:
                    this.ManageLogSysLogin(mRequest);
                    break;
                case AppWorkingFlowType.登录_记录快速策略持续登录记录:
                    this.ManageLogSysLogin(mRequest);
                    break;
                case AppWorkingFlowType.登录_重登录Skyway证券账户://重新登录Zyway证券账户
                    // The two Skyway relogins read nothing from the request, because the adapter
                    // methods they call take no arguments.
                    this.ManageLoginReqLoginZDSkStock(mRequest);
                    break;
                case AppWorkingFlowType.登录_重登录Skyway信用账户://重登陆Skyway信用账户
                    this.ManageLoginReqLoginZDSkCredit(mRequest);
                    break;
                case AppWorkingFlowType.登录_退出行情://退出Skyway行情
                    // This exit calls only the stock adapter's ExitMd.
                    this.stockApiAdapter.ExitMd();
                    break;
                case AppWorkingFlowType.登录_登录期权交易线://登录期权交易线
                    this.ManageLoginOptionTrader(mRequest);
                    break;
                case AppWorkingFlowType.登录_退出所有期权交易线://退出期权交易线
                    {
                        string accountId = Global.LoginedOptionInvestorID;
                        // Unlike the stock and credit lines, the option exit closes no
                        // strategy-server sessions.
                        this.optionApiAdapter.ExitTraderApi(mRequest.loginParaByNode, mRequest.isExitAll);
                        if (mRequest.logoutCQC)
                        {
                            this.cqcStockApiAdapter.ExitTraderApi(AppAssetType.option);
                            cqcMarketSectorHandler.Exit(accountId, AppAssetType.option);
                        }                       
                    }
                    break;
                case AppWorkingFlowType.AEC登录_ReDownloadBaseData://重载入基础数据
                    // Downloads again through the same downloader that loaded the base data at
                    // startup.
                    this.baseDataDownloader.ReDownloadBaseData(); break;
                case AppWorkingFlowType.Jallazo_获取券商信息://获取券商信息
                    this.ManageQueryNodeInfo(mRequest);
                    break;               
                case AppWorkingFlowType.登录_Is初始化合约完成://是否初始化完成
                    // These checks only start an initialisation query. The answer comes back
                    // through the adapter's events.
                    this.stServerApiAdapter.SkIsStockInit();

                    break;
                case AppWorkingFlowType.登录_Is信用初始化合约完成://是否初始化完成
                    this.stCreditServerApiAdapter.SkIsCreditInit();
                    break;
                case AppWorkingFlowType.登录_Is期货初始化合约完成://是否初始化完成
                    this.stServerApiAdapter.SkIsFutureInit();

                    break;
                case AppWorkingFlowType.登录_Is快速策略初始化合约完成://是否初始化完成
                    this.stServerApiAdapterV2.SkIsStockInit();
                    break;
                case AppWorkingFlowType.登录_Is快速策略信用初始化合约完成://是否初始化完成
                    this.stCreditServerApiAdapterV2.SkIsCreditInit();
                    break;
                default: break;
            }
        }

        public override void ManageSkS03(AppRequest req)
        {
            ManageSkS03Request mRequest = req as ManageSkS03Request;
            // S03 basket instrument and order maintenance. Delete sends Recover, the same mapping
            // the other combination-order handlers use.
            if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS03_指数ETF篮子合约_添加) { this.stServerApiAdapter.SkS03OperateInstrument(mRequest.S3InstToOprt, SKOperationType.Add); }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS03_指数ETF篮子合约_修改) { this.stServerApiAdapter.SkS03OperateInstrument(mRequest.S3InstToOprt, SKOperationType.Modify); }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS03_指数ETF篮子合约_添加DC) { this.stServerApiAdapter.DcAddSkS03Inst(mRequest.S3InstToOprt); }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS03_指数ETF篮子合约_删除DC) { this.stServerApiAdapter.DcDelSkS03Inst(mRequest.S3InstToOprt); }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS03_指数ETF篮子合约_期货订单_添加)
            {
                // The S03 futures-order cases read S3OrderToOprt, a different field from the one
                // the instrument cases above read.
                this.stServerApiAdapter.SkS03OperateCombOrder(mRequest.S3OrderToOprt, SKOperationType.Add);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS03_指数ETF篮子合约_期货订单_修改)
            {
                this.stServerApiAdapter.SkS03OperateCombOrder(mRequest.S3OrderToOprt, SKOperationType.Modify);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS03_指数ETF篮子合约_期货订单_冻结)
            {
                this.stServerApiAdapter.SkS03OperateCombOrder(mRequest.S3OrderToOprt, SKOperationType.Freeze);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS03_指数ETF篮子合约_期货订单_完成)
            {
                this.stServerApiAdapter.SkS03OperateCombOrder(mRequest.S3OrderToOprt, SKOperationType.Finish);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS03_指数ETF篮子合约_期货订单_删除)
            {
                this.stServerApiAdapter.SkS03OperateCombOrder(mRequest.S3OrderToOprt, SKOperationType.Recover);
            }
        }

        /// <summary>
        /// S01 instrument, basket, order and fee maintenance on the strategy server. The DC
        /// variants take the future multiplier as well.
        /// </summary>
        public override void ManageSkS01(AppRequest req)
        {
            ManageSkS01Request mRequest = req as ManageSkS01Request;
            if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS01_合约_添加) 
            {
                this.stServerApiAdapter.SkOperateInstrument(mRequest.s1InstToOprt, SKOperationType.Add);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS01_合约_修改) 
            {
                this.stServerApiAdapter.SkOperateInstrument(mRequest.s1InstToOprt, SKOperationType.Modify);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS01_现货篮子_添加)
            {
                // Basket add always passes false as the delete-all flag. Only modify forwards the
                // caller's bDelAll.
                this.stServerApiAdapter.SKOperateSpotBasket(mRequest.s1SpotBasketToOprt, SKOperationType.Add, false);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS01_现货篮子_修改)
            {
                this.stServerApiAdapter.SKOperateSpotBasket(mRequest.s1SpotBasketToOprt, SKOperationType.Modify, mRequest.bDelAll);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS01_DC_添加合约)
            {
                // The DC add sends the instrument, the spot basket and S1FutureMult together in
                // one call.
                this.stServerApiAdapter.DCAddSkInstrument(mRequest.s1InstToOprt, mRequest.s1SpotBasketToOprt,mRequest.S1FutureMult);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS01_DC_删除合约)
            {
                // Only the instrument ID is passed, so s1InstToOprt must not be null even for a
                // delete.
                this.stServerApiAdapter.DCDeleteSkInstrument(mRequest.s1InstToOprt.S01InstrumentId);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS01_订单_添加)
            {
                // The order cases read S01OrderId from s1OrderToOprt, so that field must be set
                // for every order work type.
                this.stServerApiAdapter.SkOperateCombOrder(mRequest.s1OrderToOprt.S01OrderId, mRequest.s1OrderToOprt, SKOperationType.Add);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS01_订单_修改)
            {
                this.stServerApiAdapter.SkOperateCombOrder(mRequest.s1OrderToOprt.S01OrderId, mRequest.s1OrderToOprt, SKOperationType.Modify);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS01_订单_冻结)
            {
                this.stServerApiAdapter.SkOperateCombOrder(mRequest.s1OrderToOprt.S01OrderId, mRequest.s1OrderToOprt, SKOperationType.Freeze);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS01_订单_完成)
            {
                this.stServerApiAdapter.SkOperateCombOrder(mRequest.s1OrderToOprt.S01OrderId, mRequest.s1OrderToOprt, SKOperationType.Finish);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS01_订单_删除)
            {
                // As in ManageSkCombOrder and ManageSkS03, 删除 sends Recover.
                this.stServerApiAdapter.SkOperateCombOrder(mRequest.s1OrderToOprt.S01OrderId, mRequest.s1OrderToOprt, SKOperationType.Recover);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS01_费率_添加)
            {
                // Fees have add and delete cases but no modify case. The DC fee update goes
                // through DcUptSkFee with no operation code.
                this.stServerApiAdapter.SkOperateFeeParam(mRequest.s1FeeData, SKOperationType.Add);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS01_费率_删除)
            {
                this.stServerApiAdapter.SkOperateFeeParam(mRequest.s1FeeData, SKOperationType.Delete);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS01_费率_更新DC费率)
            {
                this.stServerApiAdapter.DcUptSkFee(mRequest.s1FeeData);
            }
        }

        /// <summary>
        /// S06 mirrors S01 one-for-one but calls the S06 methods on the adapter.
        /// </summary>
        public override void ManageSkS06(AppRequest req)
        {
            ManageSkS06Request mRequest = req as ManageSkS06Request;
            if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS06_合约_添加) 
            {
                // Each S06 case reads the same s1 fields as its S01 counterpart and differs only
                // in calling the S06 method.
                this.stServerApiAdapter.S06OperateInstrument(mRequest.s1InstToOprt, SKOperationType.Add);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS06_合约_修改) 
            {
                this.stServerApiAdapter.S06OperateInstrument(mRequest.s1InstToOprt, SKOperationType.Modify);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS06_现货篮子_添加)
            {
                this.stServerApiAdapter.S06OperateSpotBasket(mRequest.s1SpotBasketToOprt, SKOperationType.Add, false);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS06_现货篮子_修改)
            {
                this.stServerApiAdapter.S06OperateSpotBasket(mRequest.s1SpotBasketToOprt, SKOperationType.Modify, mRequest.bDelAll);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS06_DC_添加合约)
            {
                this.stServerApiAdapter.DCAddS06Instrument(mRequest.s1InstToOprt, mRequest.s1SpotBasketToOprt,mRequest.S1FutureMult);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS06_DC_删除合约)
            {
                // The S06 DC delete still reads the instrument ID from the S01InstrumentId field.
                this.stServerApiAdapter.DCDeleteS06Instrument(mRequest.s1InstToOprt.S01InstrumentId);
            }  
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS06_订单_添加)
            {
                this.stServerApiAdapter.S06OperateCombOrder(mRequest.s1OrderToOprt.S01OrderId, mRequest.s1OrderToOprt, SKOperationType.Add);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS06_订单_修改)
            {
                this.stServerApiAdapter.S06OperateCombOrder(mRequest.s1OrderToOprt.S01OrderId, mRequest.s1OrderToOprt, SKOperationType.Modify);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS06_订单_冻结)
            {
                this.stServerApiAdapter.S06OperateCombOrder(mRequest.s1OrderToOprt.S01OrderId, mRequest.s1OrderToOprt, SKOperationType.Freeze);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS06_订单_完成)
            {
                this.stServerApiAdapter.S06OperateCombOrder(mRequest.s1OrderToOprt.S01OrderId, mRequest.s1OrderToOprt, SKOperationType.Finish);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS06_订单_删除)
            {
                this.stServerApiAdapter.S06OperateCombOrder(mRequest.s1OrderToOprt.S01OrderId, mRequest.s1OrderToOprt, SKOperationType.Recover);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS06_费率_添加)
            {
                this.stServerApiAdapter.S06OperateFeeParam(mRequest.s1FeeData, SKOperationType.Add);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS06_费率_删除)
            {
                this.stServerApiAdapter.S06OperateFeeParam(mRequest.s1FeeData, SKOperationType.Delete);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS06_费率_更新DC费率)
            {
                this.stServerApiAdapter.DcUptS06Fee(mRequest.s1FeeData);
            }
        }

        /// <summary>
        /// Market-data subscriptions. Stock and option maps are keyed by an exchange char, and each
        /// key produces one adapter call with that exchange's symbols.
        /// </summary>
        public override void ManageApiMarketSubscription(AppRequest req)
        {

            ManageApiMarketSubscriptionRequest mRequest = req as ManageApiMarketSubscriptionRequest;
            switch (mRequest.WorkingFlowType)
            {
                case AppWorkingFlowType.Sw_订阅期货行情://订阅期货行情
                    {
                        // All futures symbols go out in one call, with SubFutureList copied to an
                        // array first.
                        this.futureApiAdapter.SubscribeMarket(mRequest.SubFutureList.ToArray()); break;
                    }
                case AppWorkingFlowType.Sw_订阅股票行情://订阅股票行情
                    {
                        foreach (KeyValuePair<char, List<string>> exchSymbol in mRequest.SubStockMap)
                        {
                            // One call is made per exchange key. A map with two keys holding three
                            // and one symbols makes two calls, of three symbols and of one, each
                            // with its own key. An empty map makes no call.
                            this.stockApiAdapter.SubscribeMarket(exchSymbol.Value.ToArray(), exchSymbol.Key);
                        }
                        break;
                    }
                case AppWorkingFlowType.SW_取消订阅股票合约://取消订阅股票行情
                    {
                        foreach (KeyValuePair<char, List<string>> exchSymbol in mRequest.UnSubStockMap)
                        {
                            // Unsubscription mirrors subscription over UnSubStockMap, again with
                            // one call per exchange key.
                            this.stockApiAdapter.UnSubscribeMarket(exchSymbol.Value.ToArray(), exchSymbol.Key);
                        }
                        break;
                    }
                case AppWorkingFlowType.Sw_CQC订阅ETF计算:
                    // ETF calculation subscribe and unsubscribe pass the same subCQCETFCalc field.
                    this.cqcStockApiAdapter.SubETFCalc(mRequest.subCQCETFCalc); break;
                case AppWorkingFlowType.Sw_CQC退订ETF计算:
                    this.cqcStockApiAdapter.UnsubETFCalc(mRequest.subCQCETFCalc); break;
                case AppWorkingFlowType.Sw_CQC订阅1分钟ETF计算:
                    // The one-minute subscription unpacks SubMinETFCalc and passes Item1 and Item2
                    // as two separate arguments.
                    this.cqcStockApiAdapter.SubMinETFCalc(mRequest.SubMinETFCalc.Item1, mRequest.SubMinETFCalc.Item2); break;
                case AppWorkingFlowType.Sw_订阅期权行情://订阅期权行情
                    {
                        foreach (KeyValuePair<char, List<string>> exchSymbol in mRequest.SubOptionMap)
                        {
                            // Option market data is subscribed through the stock adapter's
                            // SubscribeOptionMarket, not through the option adapter.
                            this.stockApiAdapter.SubscribeOptionMarket(exchSymbol.Value.ToArray(), exchSymbol.Key);
                        }
                        break;
                    }

                case AppWorkingFlowType.Sw_订阅策略股票行情:
                    {
                        // SubStockMarket receives the whole map on every pass, so a map with N
                        // entries subscribes the full map N times. An empty map subscribes
                        // nothing.
                        foreach (var tuple in mRequest.skSubStockMap)
                        {
                            this.stServerApiAdapter.SubStockMarket(mRequest.skSubStockMap);
                        }
                        break;
                    }
                case AppWorkingFlowType.应用登录_查询股票telnet行情:
                    {
                        foreach (KeyValuePair<char, List<string>> exchSymbol in mRequest.SubStockMap)
                        {
                            // The telnet utility is loaded on first use, and any later iteration
                            // reuses it.
                            if (telnetStockMarketHandler.instancce == null)
                            {
                                telnetStockMarketHandler.LoadTelnetUtil();
                            }
                            // Each exchange key becomes one telnet subscription, in the same way
                            // as on the stock market path.
                            telnetStockMarketHandler.SubscribeTelnetStockMarket(exchSymbol.Value.ToArray(), exchSymbol.Key);
                        }
                        break;
                    }
                default: break;
            }
        }

        /// <summary>
        /// S02 ETF basket maintenance. The DC add and modify carry both the basket collection and
        /// the ETF itself.
        /// </summary>
        public override void ManageSkS02(AppRequest req)
        {
            ManageSkS02Request mRequest = req as ManageSkS02Request;
            if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS02_指数ETF篮子合约_添加) { this.stServerApiAdapter.SkS02OperateInstrument(mRequest.S2InstToOprt, SKOperationType.Add); }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS02_指数ETF篮子合约_修改) { this.stServerApiAdapter.SkS02OperateInstrument(mRequest.S2InstToOprt, SKOperationType.Modify); }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS02_指数ETF篮子合约_添加DC) { this.stServerApiAdapter.DcOprtS02Inst(mRequest.S2InstToOprt, mRequest.S2EtfBasketColl, mRequest.S2Etf, SKOperationType.Add); }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS02_指数ETF篮子合约_修改DC) { this.stServerApiAdapter.DcOprtS02Inst(mRequest.S2InstToOprt, mRequest.S2EtfBasketColl, mRequest.S2Etf, SKOperationType.Modify); }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS02_指数ETF篮子订单_删除) { this.stServerApiAdapter.SkS02OperateOrder(mRequest.S2OrderToOprt, SKOperationType.Recover); }
        }

        /// <summary>
        /// S04 manual orders. Baskets use one method for add and modify. Every execution action is
        /// split by IsTWAP between the TWAP method and the TPOV method, with the same operation
        /// code on either side.
        /// </summary>
        public override void ManageSkS04(AppRequest req)
        {
            ManageSkS04Request mRequest = req as ManageSkS04Request;
            // BasketToOprt is read only by the two basket cases. The execution cases read
            // CmbOrderToOprt, calling IsTWAP on it before choosing a method.
            if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS04_手工单_自主选腿_添加) { this.stServerApiAdapter.SkS04OperateBasket(mRequest.BasketToOprt, SKOperationType.Add); }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS04_手工单_自主选腿_修改) { this.stServerApiAdapter.SkS04OperateBasket(mRequest.BasketToOprt, SKOperationType.Modify); }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS04_手工单_级差执行_添加)
            {
                // TWAP orders go to the TWAP operation. Every other combination order is treated
                // as TPOV.
                if (mRequest.CmbOrderToOprt.IsTWAP())
                    this.stServerApiAdapter.SkS04OperateTWAPOrder(mRequest.CmbOrderToOprt, SKOperationType.Add);
                else
                    this.stServerApiAdapter.SkS04OperateTPOVOrder(mRequest.CmbOrderToOprt, SKOperationType.Add);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS04_手工单_级差执行_修改)
            {
                if (mRequest.CmbOrderToOprt.IsTWAP())
                    this.stServerApiAdapter.SkS04OperateTWAPOrder(mRequest.CmbOrderToOprt, SKOperationType.Modify);
                else
                    this.stServerApiAdapter.SkS04OperateTPOVOrder(mRequest.CmbOrderToOprt, SKOperationType.Modify); 
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS04_手工单_级差执行_冻结)
            {
                if (mRequest.CmbOrderToOprt.IsTWAP())
                    this.stServerApiAdapter.SkS04OperateTWAPOrder(mRequest.CmbOrderToOprt, SKOperationType.Freeze);
                else
                    this.stServerApiAdapter.SkS04OperateTPOVOrder(mRequest.CmbOrderToOprt,SKOperationType.Freeze);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS04_手工单_级差执行_完成)
            {
                if (mRequest.CmbOrderToOprt.IsTWAP())
                    this.stServerApiAdapter.SkS04OperateTWAPOrder(mRequest.CmbOrderToOprt, SKOperationType.Finish);
                else
                    this.stServerApiAdapter.SkS04OperateTPOVOrder(mRequest.CmbOrderToOprt, SKOperationType.Finish);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.SKS04_手工单_级差执行_删除)
            {
                // Here 删除 sends Delete, not the Recover that the S01 and S03 order deletes send.
                if (mRequest.CmbOrderToOprt.IsTWAP())
                    this.stServerApiAdapter.SkS04OperateTWAPOrder(mRequest.CmbOrderToOprt, SKOperationType.Delete);
                else
                    this.stServerApiAdapter.SkS04OperateTPOVOrder(mRequest.CmbOrderToOprt, SKOperationType.Delete);
            }
        }

        /// <summary>
        /// S05 combination-order strategies. Under Apex, the five lifecycle actions plus forced
        /// close go to Apex's S02 TWAP handler. The other cases always use the strategy server.
        /// </summary>
        public override void ManageSkS05(AppRequest req)
        {
            ManageSkS05Request mRequest = req as ManageSkS05Request;
            // The switch has no default, so an unlisted S05 work type makes no call.
            switch (mRequest.WorkingFlowType)
            {
                case AppWorkingFlowType.SKS05_组合委托_执行策略_添加:
                    {
                        if (Global.LoginApexSys)
                        {
                            // The Apex handler takes only the order and the operation code. The
                            // TradeMethodType sent to the strategy server has no counterpart
                            // there.
                            this.apexApiAdapter.MOMALGO_S02_HandleTwap(mRequest.mCombOrderToOprt, SKOperationType.Add);
                            break;
                        }
                        this.stServerApiAdapter.SKS05OperateCombOrder(mRequest.mCombOrderToOprt, SKOperationType.Add,TradeMethodType.None);
                        break;
                    }
                case AppWorkingFlowType.SKS05_组合委托_执行策略_修改:
                    {
                        if (Global.LoginApexSys)
                        {
                            this.apexApiAdapter.MOMALGO_S02_HandleTwap(mRequest.mCombOrderToOprt, SKOperationType.Modify);
                            break;
                        }
                        this.stServerApiAdapter.SKS05OperateCombOrder(mRequest.mCombOrderToOprt, SKOperationType.Modify, TradeMethodType.None);
                        break;
                    }
                case AppWorkingFlowType.SKS05_组合委托_执行策略_冻结:
                    {
                        if (Global.LoginApexSys)
                        {
                            this.apexApiAdapter.MOMALGO_S02_HandleTwap(mRequest.mCombOrderToOprt, SKOperationType.Freeze);
                            break;
                        }
                        this.stServerApiAdapter.SKS05OperateCombOrder(mRequest.mCombOrderToOprt, SKOperationType.Freeze, TradeMethodType.None);
                        break;
                    }
                case AppWorkingFlowType.SKS05_组合委托_执行策略_完成:
                    {
                        if (Global.LoginApexSys)
                        {
                            this.apexApiAdapter.MOMALGO_S02_HandleTwap(mRequest.mCombOrderToOprt, SKOperationType.Finish);
                            break;
                        }
                        this.stServerApiAdapter.SKS05OperateCombOrder(mRequest.mCombOrderToOprt, SKOperationType.Finish,TradeMethodType.None);
                        break;
                    }
                case AppWorkingFlowType.SKS05_组合委托_执行策略_强平:
                    {
                        if (Global.LoginApexSys)
                        {
                            // 强平 maps to DeleteADD on both the Apex path and the strategy-server
                            // path.
                            this.apexApiAdapter.MOMALGO_S02_HandleTwap(mRequest.mCombOrderToOprt, SKOperationType.DeleteADD);
                            break;
                        }
                        this.stServerApiAdapter.SKS05OperateCombOrder(mRequest.mCombOrderToOprt, SKOperationType.DeleteADD, TradeMethodType.None);
                        break;
                    }
                case AppWorkingFlowType.SKS05_订阅MOM组合MV填价:
                    {
                        // Only this case forwards the request's TradeType. Every other S05 call
                        // passes TradeMethodType.None.
                        this.stServerApiAdapter.SKS05OperateCombOrder(mRequest.mCombOrderToOprt, SKOperationType.Commit, mRequest.TradeType);
                        break;
                    }
                case AppWorkingFlowType.SKS05_组合委托_执行策略_删除:
                    {
                        if (Global.LoginApexSys)
                        {
                            this.apexApiAdapter.MOMALGO_S02_HandleTwap(mRequest.mCombOrderToOprt, SKOperationType.Delete);
                            break;
                        }
                        this.stServerApiAdapter.SKS05OperateCombOrder(mRequest.mCombOrderToOprt, SKOperationType.Delete,TradeMethodType.None);
                        break;
                    }
                case AppWorkingFlowType.SKS05_组合委托_执行策略_正常:
                    {
                        if (Global.LoginApexSys)
                        {
                            this.apexApiAdapter.MOMALGO_S02_HandleTwap(mRequest.mCombOrderToOprt, SKOperationType.Normal);
                            break;
                        }
                        this.stServerApiAdapter.SKS05OperateCombOrder(mRequest.mCombOrderToOprt, SKOperationType.Normal, TradeMethodType.None);
                        break;
                    }
                case AppWorkingFlowType.MateData_更新TWAP算法数据:
                    {
                        // A null volume payload is skipped without any error.
                        if (mRequest.mTWAPOrderVolume != null)
                        {
                            this.stServerApiAdapter.SKSO5UpdateTwapVolume(mRequest.mTWAPOrderVolume);
                        }
                        break;
                    }
                // All three work types only re-query the split volume for the order.
                case AppWorkingFlowType.SKS05_查询拆分单:
                case AppWorkingFlowType.SKS05_组合委托_更新合约:
                case AppWorkingFlowType.SKS05_特殊单_修改状态:
                    this.stServerApiAdapter.SKS05QryVolume(mRequest.mCombOrderToOprt);
                    break;
                case AppWorkingFlowType.SKS05_特殊单_OperateCommand:
                    {
                       // The three 特殊单 command cases send mQFOrderToOprt with Add, Modify and
                       // Commit respectively, so 删除 sends Modify.
                       this.stServerApiAdapter.OperateCommand(mRequest.mQFOrderToOprt, SKOperationType.Add); 
                        break;
                    }

                case AppWorkingFlowType.SKS05_特殊单_删除:
                    {
                        this.stServerApiAdapter.OperateCommand(mRequest.mQFOrderToOprt, SKOperationType.Modify);
                        break;
                    }
                case AppWorkingFlowType.SKS05_特殊单_COMMIT:
                    {
                        this.stServerApiAdapter.OperateCommand(mRequest.mQFOrderToOprt, SKOperationType.Commit);
                        break;
                    }
            }
        }

        /// <summary>
        /// S07 credit combination orders. This is the only handler that uses the DeepOrder path,
        /// with range, rapid, the Squicky flag and cancel.
        /// </summary>
        public override void ManageSkS07(AppRequest req)
        {
            ManageSkS07Request mRequest = req as ManageSkS07Request;
            switch (mRequest.WorkingFlowType)
            {
                case AppWorkingFlowType.SK_信用账户_组合委托_执行策略_正常:
                    {
                        // Most S07 cases pass mCombOrderToOprt with TradeMethodType.None. Only the
                        // range, rapid, Squicky and cancel cases use mDeepOrder.
                        this.stCreditServerApiAdapter.S07OperateCombOrder(mRequest.mCombOrderToOprt, SKOperationType.Normal, TradeMethodType.None);
                        break;
                    }
                case AppWorkingFlowType.SK_信用账户_组合委托_执行策略_添加:
                    {
                        this.stCreditServerApiAdapter.S07OperateCombOrder(mRequest.mCombOrderToOprt, SKOperationType.Add,TradeMethodType.None);
                        break;
                    }
                case AppWorkingFlowType.SK_信用账户_组合委托_执行策略_修改:
                    {
                        this.stCreditServerApiAdapter.S07OperateCombOrder(mRequest.mCombOrderToOprt, SKOperationType.Modify, TradeMethodType.None);
                        break;
                    }
                case AppWorkingFlowType.SK_信用账户_组合委托_执行策略_区间下单:
                    {
                        // Range orders send Add and rapid orders send Commit, both with the
                        // Squicky and cancel-all flags off. Squicky is the rapid call with its
                        // flag turned on.
                        this.stCreditServerApiAdapter.DeepOrder(mRequest.mDeepOrder, SKOperationType.Add,false,false);
                        break;
                    }
                case AppWorkingFlowType.SK_信用账户_组合委托_执行策略_急速下单:
                    {
                        this.stCreditServerApiAdapter.DeepOrder(mRequest.mDeepOrder, SKOperationType.Commit,false,false);
                        break;
                    }
                case AppWorkingFlowType.SK_信用账户_组合委托_执行策略_Squicky交易:
                    {
                        this.stCreditServerApiAdapter.DeepOrder(mRequest.mDeepOrder, SKOperationType.Commit,true,false);
                        break;
                    }
                case AppWorkingFlowType.SK_信用账户_组合委托_执行策略_撤单:
                    {
                        // Cancel uses the Squicky flag together with the caller's cancleAll, so a
                        // single order or all orders can be withdrawn.
                        this.stCreditServerApiAdapter.DeepOrder(mRequest.mDeepOrder, SKOperationType.Cancle,true,mRequest.cancleAll);
                        break;
                    }
                case AppWorkingFlowType.SK_信用账户_组合委托_执行策略_冻结:
                    {
                        this.stCreditServerApiAdapter.S07OperateCombOrder(mRequest.mCombOrderToOprt, SKOperationType.Freeze, TradeMethodType.None);
                        break;
                    }
                case AppWorkingFlowType.SK_信用账户_组合委托_执行策略_激活:
                    {
                        // 激活 sends the Finish operation code.
                        this.stCreditServerApiAdapter.S07OperateCombOrder(mRequest.mCombOrderToOprt, SKOperationType.Finish, TradeMethodType.None);
                        break;
                    }
                case AppWorkingFlowType.SK_信用账户_组合委托_执行策略_删除:
                    {
                        this.stCreditServerApiAdapter.S07OperateCombOrder(mRequest.mCombOrderToOprt, SKOperationType.Delete, TradeMethodType.None);
                        break;
                    }
                case AppWorkingFlowType.SK_信用账户_组合委托_执行策略_强平:
                    {
                        // 强平 sends DeleteADD and the MOM data case sends Commit, the same codes
                        // the S05 handler uses for its 强平 and MOM cases.
                        this.stCreditServerApiAdapter.S07OperateCombOrder(mRequest.mCombOrderToOprt, SKOperationType.DeleteADD, TradeMethodType.None);
                        break;
                    }
                case AppWorkingFlowType.SK_信用账户_组合委托_执行策略_MOM组合数据:
                    {
                        this.stCreditServerApiAdapter.S07OperateCombOrder(mRequest.mCombOrderToOprt, SKOperationType.Commit, TradeMethodType.None);
                        break;
                    }
                case AppWorkingFlowType.SK_信用账户_组合委托_执行策略_查询拆分单:
                case AppWorkingFlowType.SK_信用账户_组合委托_更新合约:
                    // Both work types only query the split volume again on the credit adapter.
                    this.stCreditServerApiAdapter.S07QryVolume(mRequest.mCombOrderToOprt); break;
                default: break;
            }
        }
        
        /// <summary>
        /// Password changes for each asset line. The futures request structs take the broker ID
        /// from Global, and the stock, credit and option ones do not.
        /// </summary>
        public override void ManageAccount(AppRequest req)
        {

            ManageAccountRequest mRequest = req as ManageAccountRequest;
            if (mRequest.WorkingFlowType == AppWorkingFlowType.账户_修改期货交易密码)
            {
                var mUpdateField = new FTDC_TraderApi.CThostFtdcUserPasswordUpdateField();
                mUpdateField.BrokerID = Global.VelsaToBrokerId;
                mUpdateField.UserID = mRequest.sAccountId;
                mUpdateField.OldPassword = mRequest.sOldPass;
                mUpdateField.NewPassword = mRequest.sNewPass;
                this.futureApiAdapter.CtpPassUpdate(mUpdateField);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.账户_修改股票交易密码)
            {
                // Stock and credit use password structs with the same type name from two different
                // API namespaces, so each branch has to name its namespace. The option branch uses
                // its own SP type.
                var mupdate = new TSTP_TraderAPI.CTORATstpUserPasswordUpdateField();
                mupdate.UserID = mRequest.sAccountId;
                mupdate.OldPassword = mRequest.sOldPass;
                mupdate.NewPassword = mRequest.sNewPass;
                this.stockApiAdapter.UpdatePassword(mupdate);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.账户_修改信用交易密码)
            {
                var mupdate = new TSTP_CreditTraderApi.CTORATstpUserPasswordUpdateField();
                mupdate.UserID = mRequest.sAccountId;
                mupdate.OldPassword = mRequest.sOldPass;
                mupdate.NewPassword = mRequest.sNewPass;
                this.creditApiAdapter.CreditPasswordUpdate(mupdate);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.账户_修改期货存取金密码)
            {
                var mupdate = new FTDC_TraderApi.CThostFtdcTradingAccountPasswordUpdateField();
                mupdate.BrokerID = Global.VelsaToBrokerId;
                mupdate.AccountID = mRequest.sAccountId;
                mupdate.OldPassword = mRequest.sOldPass;
                mupdate.NewPassword = mRequest.sNewPass;
                // The currency ID is needed only when changing the futures fund-transfer password.
                mupdate.CurrencyID = mRequest.sCurrencyId;
                this.futureApiAdapter.CtpMoneyPassUpdate(mupdate);
            }
            else if (mRequest.WorkingFlowType == AppWorkingFlowType.账户_修改期权交易密码)
            {
                var mupdate = new TSTP_SPTraderApi.CTORATstpSPUserPasswordUpdateField();
                mupdate.UserID = mRequest.sAccountId;
                mupdate.OldPassword = mRequest.sOldPass;
                mupdate.NewPassword = mRequest.sNewPass;
                this.optionApiAdapter.OptionPasswordUpdate(mupdate);
            }
        }

        /// <summary>
        /// Bank transfers, transfer records and balance queries for the futures, stock, credit and
        /// option lines.
        /// </summary>
        public override void ManageDeposite(AppRequest req)
        {
            ManageDeposite40Request mRequest = req as ManageDeposite40Request;
            switch (mRequest.WorkingFlowType)
            {
                // Futures transfer records are queued with CtpQryTransferSerialField. No futures
                // query takes a query-all flag.
                case AppWorkingFlowType.存取金_查询期货存取金的银行流水:{ this.futureApiAdapter.QueueQuery(AppWorkingFlowType.存取金_查询期货存取金的银行流水, mRequest.CtpQryTransferSerialField); break; }
                case AppWorkingFlowType.存取金_查询股票账户的存取金明细: { this.stockApiAdapter.QueueQuery(AppWorkingFlowType.存取金_查询股票账户的存取金明细, mRequest.ToraQryFundTransferDetailField, mRequest.IsQryAll); break; }
                case AppWorkingFlowType.存取金_查询信用账户的存取金明细:
                    {
                        // The credit transfer detail is a direct call that takes IsQryAll, while
                        // the stock detail above goes through QueueQuery.
                        this.creditApiAdapter.CreditQryFundTransferDetail(mRequest.CreditQryFundTransferDetailField, mRequest.IsQryAll); break;
                    }
                // The two CQC transfer-detail lists take no request fields.
                case AppWorkingFlowType.存取金_CQC查询股票账户的存取金明细: { this.cqcStockApiAdapter.QryToraCQCFundTransferDetail(); break; }
                case AppWorkingFlowType.存取金_CQC查询信用账户的存取金明细: { this.cqcStockApiAdapter.QryCreditCQCFundTransferDetail(); break; }                
                case AppWorkingFlowType.存取金_期货:
                    {
                        // This case is named as a general futures transfer but always runs
                        // bank-to-future. The 自动复核 case below always runs future-to-bank.
                        this.futureApiAdapter.CtpFromBankToFutureByFuture(mRequest.CtpReqTransferField);
                        break;
                    }
                case AppWorkingFlowType.存取金_期货存取金自动复核:
                    {
                        this.futureApiAdapter.CtpFromFutureToBankByFuture(mRequest.CtpReqTransferField);
                        break;
                    }
                case AppWorkingFlowType.存取金_股票:
                case AppWorkingFlowType.存取金_股票存取金自动复核:
                    {
                        this.stockApiAdapter.ToraTransferFund(mRequest.ToraInputTransferFundField,mRequest.nodeId);
                        // Both stock transfer types send the same request. The auto-review one
                        // also logs the amount and force flag after the call.
                        if (mRequest.WorkingFlowType == AppWorkingFlowType.存取金_股票存取金自动复核)
                        {
                            string sMsg = string.Format("极星-ToraReqStockToBank:Amount:{0},ForceFlag:{1}",
                                mRequest.ToraInputTransferFundField.Amount,mRequest.ToraInputTransferFundField.ForceFlag);
                            Jallazo.Common.Utility.TraceHelper.Default.Info(sMsg);
                        }
                        break;
                    }
                case AppWorkingFlowType.存取金_信用账户:
                case AppWorkingFlowType.存取金_信用存取金自动复核:
                    {
                        // Both credit transfer work types make the same call. Unlike the stock
                        // auto-review type, the credit one writes no log line.
                        this.creditApiAdapter.TransferFund(mRequest.CreditInputTransferFundField,mRequest.nodeId);
                        break;
                    }
                case AppWorkingFlowType.银行查询_查询期货帐户余额:
                    {
                        // The futures bank balance is requested directly. 查询期货账户余额 below is a
                        // separate work type whose name differs by one character, and it queues
                        // CtpQryAccountregisterField instead.
                        this.futureApiAdapter.CtpReqQueryBankAccountMoneyByFuture(mRequest.CtpReqQueryAccountField);
                        break;
                    }
                case AppWorkingFlowType.银行查询_查询股票帐户余额:
                    {
                        this.stockApiAdapter.QueueQuery(AppWorkingFlowType.银行查询_查询股票帐户余额, mRequest.ToraReqInquiryBankAccountFundField, false);break;
                    }
                case AppWorkingFlowType.银行查询_查询信用帐户余额:
                    {
                        // The credit bank balance is a direct call, while the stock bank balance
                        // above is queued.
                        this.creditApiAdapter.CreditInquiryBankAccountFund(mRequest.CreditReqInquiryBankAccountFundField); break;
                    }
                case AppWorkingFlowType.银行查询_查询期货账户余额:
                    {
                        this.futureApiAdapter.QueueQuery(AppWorkingFlowType.银行查询_查询期货账户余额, mRequest.CtpQryAccountregisterField); break;
                    }
                case AppWorkingFlowType.银行查询_查询股票账户银行可用金额:
                    {
                        // The bank-available queries for stock and for credit are both queued,
                        // with query-all off.
                        this.stockApiAdapter.QueueQuery(AppWorkingFlowType.银行查询_查询股票账户银行可用金额, mRequest.ToraInquiryJZFund, false); break;
                    }
                case AppWorkingFlowType.银行查询_查询信用账户银行可用金额:
                    {
                        this.creditApiAdapter.QueueQuery(AppWorkingFlowType.银行查询_查询信用账户银行可用金额, mRequest.CreditInquiryJZFund, false); break;
                    }
                case AppWorkingFlowType.Jallazo_积分储值:
                    {
                        // The three Jallazo credit and stock cases send with a null node ID, so
                        // they carry no node routing.
                        this.creditApiAdapter.TransferFund(mRequest.CreditInputTransferFundField, null);
                        break;
                    }
                case AppWorkingFlowType.Jallazo_储值:
                    {
                        // 储值 goes to the stock adapter, while 积分 and 积分储值 both go to the credit
                        // adapter with the same field.
                        this.stockApiAdapter.ToraTransferFund(mRequest.ToraInputTransferFundField, null);
                        break;
                    }
                case AppWorkingFlowType.Jallazo_积分:
                    {
                        this.creditApiAdapter.TransferFund(mRequest.CreditInputTransferFundField,null);
                        break;
                    }
                case AppWorkingFlowType.Jallazo_储值子账户存取_找券金:
                    {
                        // The position transfer is stamped with the logged-in stock user ID as its
                        // business unit before it is sent.
                        mRequest.ToraInputTransferPositionField.BusinessUnitID = Global.LoginedStockUserIdAll;
                        this.stockApiAdapter.ToraTransferPosition(mRequest.ToraInputTransferPositionField);
                        break;
                    }
                case AppWorkingFlowType.Jallazo_积分子账户存取_找券金:
                    {
                        // The credit position transfer is sent as given, without the business-unit
                        // stamp the stock transfer receives.
                        this.creditApiAdapter.CreditTransferPosition(mRequest.CreditInputTransferPositionField);
                        break;
                    }     
                // Both transfer directions take the same call. The direction has to come from the
                // option transfer field.
                case AppWorkingFlowType.股票交易_金额转账存取转入:
                case AppWorkingFlowType.股票交易_金额转账存取转出:
                    {
                        this.optionApiAdapter.OptionTransferFund(mRequest.OptionInputTransferFundField, mRequest.nodeId);
                        break;
                    }
                #region 期权存取金
                // The option transfer records come from the CQC adapter. The option balance
                // queries that follow are queued on the option adapter, and the fund-account one
                // has no parameter.
                case AppWorkingFlowType.存取金_查询期权账户的存取金明细: { this.cqcStockApiAdapter.QryOptionCQCFundTransferDetail(); break; }
                case AppWorkingFlowType.存取金_查询期权账户银行可用金额: { this.optionApiAdapter.QueueQuery(AppWorkingFlowType.存取金_查询期权账户银行可用金额, mRequest.OptionInquiryJZFund); break; }
                case AppWorkingFlowType.存取金_查询期权账户余额: { this.optionApiAdapter.QueueQuery(AppWorkingFlowType.存取金_查询期权账户余额, mRequest.OptionInquiryBankAccountFundField); break; }
                case AppWorkingFlowType.存取金_查询期权账户资金账户: { this.optionApiAdapter.QueueQuery(AppWorkingFlowType.存取金_查询期权账户资金账户, null); break; }
                #endregion 期权存取金
                default: break;
            }
        }

        public override void ManageGBasket(AppRequest req)
        {
            ManageGBasketRequest mRequest = req as ManageGBasketRequest;
            switch (mRequest.WorkingFlowType)
            {
                case AppWorkingFlowType.GBasket_添加_GBasket://添加通用现货篮子
                    // Add always passes false for delete-all, and modify forwards isDelAll.
                    this.stServerApiAdapter.OperateGBasket(mRequest.mTargetBasket, SKOperationType.Add,false);
                    break;
                case AppWorkingFlowType.GBasket_修改_GBasket://修改通用现货篮子
                    this.stServerApiAdapter.OperateGBasket(mRequest.mTargetBasket, SKOperationType.Modify, mRequest.isDelAll);
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Runs startup in order: configuration, tracing, enum tables, API setup, base data, grid
        /// config and trade-right logs. Progress events go out along the way, and the last event
        /// has InitCompleted set to true.
        /// </summary>
        private void ManageJallazo_InitApp(ManageJallazoRequest request)
        {
            ManageJallazoResponse response = new ManageJallazoResponse();
            response.wfType = AppWorkingFlowType.Jallazo_应用程序初始化;
            // Configuration is read before any event is sent. An exception here skips every event
            // in this method and lands in the catch in ManageJallazo.
            JsonHelper.ReadAppConfig();
            PrivateSettingConfigManager.LoadCfgFromDrive();
            response.ResponseStatus = AppResponseStatus.Success;
            response.ResponseMessage = "L";
            response.InitCompleted = false;
            // Every init progress event uses the ExitApp event type. Listeners tell them apart by
            // wfType and InitCompleted.
            this.DoSendEvent(AppWorkingFlowEventType.Jallazo_ExitApp, response);

            // Tracing is started only after the first progress event has been sent, and before the
            // first Error call below.
            TraceHelper.Default.Init();            

            // A fresh response is used from here on, so the object already handed to the first
            // event is not changed. The later stages keep reusing this second object.
            response = new ManageJallazoResponse();
            response.wfType = AppWorkingFlowType.Jallazo_应用程序初始化;
            // A false result from LoadEnumData is fatal and ends startup at this step.
            if (Jallazo.Common.Utility.EnumTranslateHelper.Instance.LoadEnumData())
            {
                response.ResponseStatus = AppResponseStatus.Success;
                response.ResponseMessage = "正在加载码表数据";
                response.InitCompleted = false;
                this.DoSendEvent(AppWorkingFlowEventType.Jallazo_ExitApp, response);
            }
            else
            {
                Jallazo.Common.Utility.TraceHelper.Default.Error("加载码表数据时出错");
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = "初始化异常，加载码表数据时出错，程序即将退出.";
                // A fatal step sets InitCompleted to true and returns, so listeners see the last
                // event together with an error status.
                response.InitCompleted = true;
                this.DoSendEvent(AppWorkingFlowEventType.Jallazo_ExitApp, response);
                return;
            }
            // Query-only adapters are set up here. The credit, option, CQC and Apex adapters are
            // not set up during init.
            apiManager.InitApi();
            // The API manager is set up and asked for the internet provider and the base data
            // before any adapter's InitApi runs.
            apiManager.TryQryLocalInternetProvider();
            apiManager.Dl_QryBaseData();
            this.stockApiAdapter.InitApi();
            this.futureApiAdapter.InitApi(null);
            // Both generations of the stock and credit strategy adapters set up their Skyway
            // handlers here. Their logins come later through ManageLogin.
            this.stServerApiAdapter.InitSkywayHandler();
            this.stCreditServerApiAdapter.InitSkywayHandler();
            this.stServerApiAdapterV2.InitSkywayHandler();
            this.stCreditServerApiAdapterV2.InitSkywayHandler();
            this.jallazoApiAdapter.InitApi();            
            // The base-data configuration must load. Otherwise startup ends with an error event,
            // and the download, the loading and StartMonitoring are all skipped.
            if (this.baseDataDownloader.LoadSwBaseDataCfg())
            {
                response.ResponseStatus = AppResponseStatus.Success;
                response.ResponseMessage = "正在加载基础数据配置...";
                response.InitCompleted = false;
                this.DoSendEvent(AppWorkingFlowEventType.Jallazo_ExitApp, response);
            }
            else
            {
                Jallazo.Common.Utility.TraceHelper.Default.Error("加载基础数据配置时出错");
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = "初始化异常，加载基础数据配置时出错，程序即将退出.";
                response.InitCompleted = true;
                this.DoSendEvent(AppWorkingFlowEventType.Jallazo_ExitApp, response);
                return;
            }           

            bool needReadBaseData = true;
            // A zip already saved today is reused. Only if it is missing is a download tried. If
            // the download also fails, loading is skipped and startup carries on without base
            // data.
            if (!this.baseDataDownloader.ExistTodayZip() && !this.baseDataDownloader.DownloadFromNet())
            {
                needReadBaseData = false;
            }
            // Worked through: if a zip from today exists, the download is not attempted and the
            // data is loaded. If there is no zip but the download succeeds, the data is also
            // loaded. If there is no zip and the download fails, loading is skipped.
            if(needReadBaseData)
            {
                // LoadBaseData and UpdateBasedataToCache always run as a pair, load first, or not
                // at all.
                baseDataDownloader.LoadBaseData();
                baseDataDownloader.UpdateBasedataToCache();
            }
            
            // Monitoring starts whether or not base data was loaded.
            this.baseDataDownloader.StartMonitoring();
          
            // Grid layout and the trade-right log are read whether or not base data was loaded.
            XmlConfigUtility.Default.LoadGridXmlConfig();
            List<TradeRightLog> logs = Jallazo.Common.Utility.TradeRightLogger.ReadTradeRightLog();
            // An event goes out only if trade-right changes were logged. An empty list produces no
            // event.
            if (logs.Count > 0)
            {
                // The trade-right event uses its own event type, Log_ListenTradeRightLog, not the
                // ExitApp type used by the progress events.
                ManageLogResponse myRsp = new ManageLogResponse(AppWorkingFlowType.Jallazo_记录交易权限变更事件);
                myRsp.TradeRightLogs = logs;
                DoSendEvent(AppWorkingFlowEventType.Log_ListenTradeRightLog, myRsp);
            }
            response.ResponseStatus = AppResponseStatus.Success;
            response.wfType = AppWorkingFlowType.Jallazo_应用程序初始化;
            // childWfType is set only on this final success event. That sets it apart from the
            // error-final events, which also carry InitCompleted set to true.
            response.childWfType = AppWorkingFlowType.WF_Child_程序初始化_完成;
            response.InitCompleted = true;
            response.ResponseMessage = "初始化完成";
            this.DoSendEvent(AppWorkingFlowEventType.Jallazo_ExitApp, response);
        }

        /// <summary>
        /// An empty or null msg counts as success, so any text returned by the API is shown as the
        /// error.
        /// </summary>
        private void ManageLoginReqAuthKey(ManageLoginRequest request)
        {
            string msg;
            // Only msg decides the outcome. Any value that ReqAuthKey returns is not read.
            apiManager.ReqAuthKey(request.reqMobileNo, out msg);
            var respData = new ManageLoginResponse(request.WorkingFlowType);
            if (string.IsNullOrEmpty(msg))
            {
                respData.ResponseStatus = AppResponseStatus.Success;
            }
            else
            {
                respData.ResponseStatus = AppResponseStatus.Error;
                respData.ResponseMessage = msg;
            }
            this.DoSendEvent(AppWorkingFlowEventType.Login_NSightLoginResponse, respData);

        }

        /// <summary>
        /// Runs three steps in order: login, user info, accounts. If the user-info step fails, an
        /// error response is sent. The N-view account load is started in every case, even after a
        /// failed login.
        /// </summary>
        private void ManageLoginReqLoginJallazo(ManageLoginRequest request)
        {
            string token;
            string msg;
            // msg is reused for all three calls, so each step overwrites whatever message the step
            // before it left.
            token = apiManager.ReqLogin(request.reqMobileNo, request.reqAuthKey, out msg);
            var respData = new ManageLoginResponse(AppWorkingFlowType.应用登录_登录Jallazo);
            if (string.IsNullOrEmpty(msg))
            {
                int userId = apiManager.ReqLoadUserInfo(request.reqMobileNo, token, out msg);
                if (!string.IsNullOrEmpty(msg))
                {
                    respData.ResponseStatus = AppResponseStatus.Error;
                    respData.ResponseMessage = msg;
                    this.DoSendEvent(AppWorkingFlowEventType.Login_NSightLoginResponse, respData);
                }
                else
                {
                    // A msg set by ReqLoadAccounts is not checked. Success is reported with
                    // whatever accounts came back.
                    var accounts = apiManager.ReqLoadAccounts(request.reqMobileNo, token, out msg);
                    respData.ResponseStatus = AppResponseStatus.Success;
                    respData.reqMobileNo = request.reqMobileNo;
                    respData.JallazoToken = token;
                    respData.JallazoUserId = userId;
                    respData.ApiAccounts = accounts;
                    this.DoSendEvent(AppWorkingFlowEventType.Login_NSightLoginResponse, respData);
                }                
            }
            else
            {
                respData.ResponseStatus = AppResponseStatus.Error;
                respData.ResponseMessage = msg;
                this.DoSendEvent(AppWorkingFlowEventType.Login_NSightLoginResponse, respData);
            }
            // The N-view load starts after the login response has been sent and runs as a separate
            // task. This method returns without waiting for it, and the second event comes from
            // that task.
            Task.Factory.StartNew(DoLoadNSightAccount, request.reqMobileNo);
        }

        /// <summary>
        /// Relogin treats the stored auth key as the token, so the login step is skipped.
        /// </summary>
        private void ManageLoginZDReqLoginJallazo(ManageLoginRequest request)
        {
            string token = request.reqAuthKey;
            string msg = "";

            var respData = new ManageLoginResponse(request.WorkingFlowType);
            int userId = apiManager.ReqLoadUserInfo(request.reqMobileNo, token, out msg);
            if (string.IsNullOrEmpty(msg))
            {
                var accounts = apiManager.ReqLoadAccounts(request.reqMobileNo, token, out msg);
                respData.ResponseStatus = AppResponseStatus.Success;
                respData.reqMobileNo = request.reqMobileNo;
                respData.JallazoToken = token;
                respData.JallazoUserId = userId;
                respData.ApiAccounts = accounts;
                this.DoSendEvent(AppWorkingFlowEventType.Login_NSightLoginResponse, respData);
            }
            else
            {
                respData.ResponseStatus = AppResponseStatus.Error;
                respData.ResponseMessage = msg;
                this.DoSendEvent(AppWorkingFlowEventType.Login_NSightLoginResponse, respData);
                // Only the relogin path writes a trace entry on failure. The first login sends its
                // error response without logging it.
                TraceHelper.Default.Error("手机号登录异常：" + msg);
            }
            Task.Factory.StartNew(DoLoadNSightAccount , request.reqMobileNo);
        }

        /// <summary>
        /// Runs as a task. A null result produces an error event, and anything else produces a
        /// success event carrying the data.
        /// </summary>
        private void DoLoadNSightAccount(object para)
        {
            // The cast needs a string, and both callers pass reqMobileNo as the task state.
            string mobileNo = (string)para;
            var data = apiManager.ReqLoadNSightAccount(mobileNo);
            // This work type differs from the one on the login response, so listeners can tell the
            // N-view result apart even though both use Login_NSightLoginResponse.
            var respData = new ManageLoginResponse(AppWorkingFlowType.应用登录_登录Jallazo_加载N视界账户);
            if (data == null)
            {
                respData.ResponseStatus = AppResponseStatus.Error;
                respData.ResponseMessage = "未能加载N视界绑定账户";
                this.DoSendEvent(AppWorkingFlowEventType.Login_NSightLoginResponse, respData);
                return;
            }
            respData.ResponseStatus = AppResponseStatus.Success;
            respData.NsAccount = data;
            this.DoSendEvent(AppWorkingFlowEventType.Login_NSightLoginResponse, respData);
        }       

        private void ManageLoginReqInitSkyway(ManageLoginRequest request)
        {            
        }

        /// <summary>
        /// reqLoginAppData must have at least four strings in this order: stock account, stock
        /// password, futures user and futures password.
        /// </summary>
        private void ManageLoginReqLoginSkyway(ManageLoginRequest request)
        {
            stLoginFields loginFields = new stLoginFields();
            object[] loginArray = request.reqLoginAppData;
            loginFields.stock_LogInAccount = (string)loginArray[0];
            loginFields.stock_LogInAccountType = '1';
            loginFields.stock_Password = (string)loginArray[1];
            // Only the futures side takes a broker ID, and it always comes from
            // Global.VelsaToBrokerId.
            loginFields.future_BrokerID = Global.VelsaToBrokerId;
            loginFields.future_UserID = (string)loginArray[2];
            loginFields.future_Password = (string)loginArray[3];
            this.stServerApiAdapter.SkywayLogin(loginFields);
        }

        private void ManageLoginReqLoginSkywayV2(ManageLoginRequest request)
        {
            stLoginFields loginFields = new stLoginFields();
            object[] loginArray = request.reqLoginAppData;
            loginFields.stock_LogInAccount = (string)loginArray[0];
            loginFields.stock_LogInAccountType = '1';
            loginFields.stock_Password = (string)loginArray[1];
            loginFields.future_BrokerID = Global.VelsaToBrokerId;
            loginFields.future_UserID = (string)loginArray[2];
            loginFields.future_Password = (string)loginArray[3];
            this.stServerApiAdapterV2.SkywayLogin(loginFields);
        }

        /// <summary>
        /// Slots 3 and 4 may be null, and empty strings are used in their place. All five slots
        /// must exist, though, because indexing past the end throws.
        /// </summary>
        private void ManageLoginReqLoginSkFuture(ManageLoginRequest request)
        {
            object[] loginArray = request.reqLoginAppData;
            string userId = ((string)loginArray[0]);
            string pass = ((string)loginArray[1]);
            string servName = ((string)loginArray[2]);
            string productinfo = "";
            string authCode = "";
            // A null slot keeps the empty string. A non-null value that is not a string throws
            // InvalidCastException at the cast.
            if (loginArray[3] != null)
            {
                productinfo = ((string)loginArray[3]);
            }
            if (loginArray[4] != null)
            {
                authCode = ((string)loginArray[4]);
            }
            CThostFtdcReqUserLoginField req = new CThostFtdcReqUserLoginField();
            req.BrokerID = Global.VelsaToBrokerId;
            req.UserID = userId;
            req.Password = pass;
            CThostFtdcReqAuthenticateField auth = new CThostFtdcReqAuthenticateField();
            auth.AuthCode = authCode;
            auth.UserProductInfo = productinfo;
            // servName, from slot 2, goes to SkLoginFuture together with the login and auth
            // structs.
            this.stServerApiAdapter.SkLoginFuture(req, auth, servName);
        }

        private void ManageLoginReqLoginSkStock(ManageLoginRequest request)
        {
            AppLoginEnvironment appLoginEnv = request.appLoginEnv;
            SkywayServerAddressData swServer = request.swServer;
            var selectedNode = request.loginParaByNode;
            // Without a node the failure is only traced. This method sends no response for it.
            if (selectedNode == null)
            {
                Jallazo.Common.Utility.TraceHelper.Default.Error("登录策略后台，参数节点为空");
                return;
            }

            this.stServerApiAdapter.SkLoginStock(appLoginEnv, swServer, selectedNode);
        }

        private void ManageLoginReqLoginSkV2Stock(ManageLoginRequest request)
        {
            AppLoginEnvironment appLoginEnv = request.appLoginEnv;
            SkywayServerAddressData swServer = request.swServer;
            var selectedNode = request.loginParaByNode;
            if (selectedNode == null)
            {
                Jallazo.Common.Utility.TraceHelper.Default.Error("登录快速策略后台，参数节点为空");
                return;
            }
            this.stServerApiAdapterV2.SkLoginStock(appLoginEnv, swServer, selectedNode);
        }

        private void ManageLoginReqReLoginSkStock(ManageLoginRequest request)
        {
            object[] loginArray = request.reqLoginAppData;
            string strAccount = (string)loginArray[0];
            string strpass = (string)loginArray[1];
            string swAddr = (string)loginArray[2];
            bool isNeedLogin = (bool)loginArray[3];

            // The account type, language and product strings are fixed here and are not taken from
            // the caller.
            CTORATstpReqUserLoginField req = new CTORATstpReqUserLoginField();
            req.LogInAccount = strAccount;
            req.LogInAccountType = '0';
            req.Password = strpass;
            req.Lang = '0';
            req.UserProductInfo = "Jallazo-PC";
            req.InterfaceProductInfo = "Jallazo-PC";
            req.TerminalInfo = TerminalInfoManager.Default.GetLocalDeviceInfo(AppAssetType.stock);
            this.stServerApiAdapter.SkLoginStock(req, swAddr, isNeedLogin);
        }

        private void ManageLoginReqLogiCQCStock(ManageLoginRequest request)
        {
            object[] loginArray = request.reqLoginAppData;
            string strAccount = (string)loginArray[0];
            string strpass = (string)loginArray[1];
            string swAddr = (string)loginArray[2];
            // The CQC login calls take the address first and then the account and password, which
            // is a different order from the slot order of account, password, address.
            this.cqcStockApiAdapter.Login(swAddr, strAccount, strpass);

        }

        private void ManageLoginReqLogiCQCCredit(ManageLoginRequest request)
        {
            object[] loginArray = request.reqLoginAppData;
            string strAccount = (string)loginArray[0];
            string strpass = (string)loginArray[1];
            string swAddr = (string)loginArray[2];
            this.cqcStockApiAdapter.LoginCredit(swAddr, strAccount, strpass);
        }

        private void ManageLoginReqLogiCQCOption(ManageLoginRequest request)
        {
            object[] loginArray = request.reqLoginAppData;
            string strAccount = (string)loginArray[0];
            string strpass = (string)loginArray[1];
            string swAddr = (string)loginArray[2];
            this.cqcStockApiAdapter.LoginOption(swAddr, strAccount, strpass);
        }       

        private void ManageLoginReqLoginCtpMd(ManageLoginRequest request)
        {
            // Slot 0 is the environment and slot 1 the market-data addresses. The logout-trader
            // flag in slot 2 is optional and defaults to false.
            AppLoginEnvironment appLoginEnv = (AppLoginEnvironment)((Object[])request.reqLoginAppData)[0];
            string[] mdAddress = (string[])((Object[])request.reqLoginAppData)[1];
            bool bLogoutTrader = false;
            // For a two-slot array the check fails and the flag stays false. A third slot must
            // hold a bool, because the unboxing cast throws for anything else.
            if (((Object[])request.reqLoginAppData).Length > 2)
            {
                bLogoutTrader = (bool)((Object[])request.reqLoginAppData)[2];
            }
            this.futureApiAdapter.LoginMarket(appLoginEnv, mdAddress, bLogoutTrader);
        }

        private void ManageLoginReqLoginCtpTd(ManageLoginRequest request)
        {
            // Without a node, the address, user and password come from the request's object array.
            // With a node, everything comes from that node, and it also becomes the last CTP node.
            if (request.loginParaByNode == null)
            {
                // The second as cast yields null when slot 0 is not an APIServerAddressData, and
                // that null is passed on to Login.
                var address = (request.reqLoginAppData as object[])[0] as APIServerAddressData;
                string userId = ((string)((Object[])request.reqLoginAppData)[1]);
                string tdPass = ((string)((Object[])request.reqLoginAppData)[2]);
                this.futureApiAdapter.Login(address, userId, tdPass,false, "");
            }
            else
            {
                // The node is recorded before the login call, so it stays recorded even if Login
                // fails.
                MtpNodeManger.Dft.LastCTPNode = request.loginParaByNode;
                // The address is always of type ctp_exten and takes its name, trade front, auth
                // code and product info from the node.
                var address = new APIServerAddressData
                {
                    TraderAPIType = APIType.ctp_exten,
                    ServerName = request.loginParaByNode.nodeName,
                    ServerTdAddress = request.loginParaByNode.tradeFront,
                    FutureAuthCode = request.loginParaByNode.futureAuthCode,
                    FutuerProductInfo = request.loginParaByNode.futureProductInfo
                };
                this.futureApiAdapter.Login(address, request.loginParaByNode.tradeAccount, request.loginParaByNode.passWord,false, "");
            }
        }        

        private void ManageLoginReqLoginToraMd(ManageLoginRequest request)
        {
            // This uses the same layout as the CTP market-data login: the environment, the address
            // array, then the optional flag.
            AppLoginEnvironment appLoginEnv = (AppLoginEnvironment)((Object[])request.reqLoginAppData)[0];
            string[] mdAddress = (string[])((Object[])request.reqLoginAppData)[1];
            bool bLogoutTrader = false;
            if (((Object[])request.reqLoginAppData).Length > 2)
            {
                bLogoutTrader = (bool)((Object[])request.reqLoginAppData)[2];
            }
            this.stockApiAdapter.LoginMarket(appLoginEnv, mdAddress, bLogoutTrader);
        }

        private void ManageLoginReReqLoginToraMd(ManageLoginRequest request)
        {
            // The API is set up again before connecting. The empty credentials and the true flag
            // mean this is a market-data-only login.
            this.stockApiAdapter.InitApi();
            string mdAddress = ((string)((Object[])request.reqLoginAppData)[0]);
            APIServerAddressData address = new APIServerAddressData() { ServerMDAddress = mdAddress };
            // User and password are empty and the flag is true. The last argument is an empty
            // string, as on the CTP logins.
            this.stockApiAdapter.Login(address, "", "", true,"");
        }

        private void ManageLoginReqLoginToraTd(ManageLoginRequest request)
        {
            // The Tora trader login passes loginParaByNode straight on, as the option and credit
            // trader logins do.
            this.stockApiAdapter.LoginTrader(request.loginParaByNode);
        }
        
        private void ManageLoginReqLoginApexTd(ManageLoginRequest request)
        {
            // Unlike the Tora login, the Apex login also passes BrokderType and swServer along
            // with the node.
            this.apexApiAdapter.LoginTrader(request.loginParaByNode,request.BrokderType,request.swServer);
        }       

        private void ManageLoginReqLoginZDToraTd(ManageLoginRequest  request)
        {
            // The Tora trader relogin hands the node to ToraUserReqReLogin, and the credit relogin
            // further down does the same through CreditUserReqReLogin.
            this.stockApiAdapter.ToraUserReqReLogin(request.loginParaByNode);
        }

        private void ManageLoginReqLoginZDCtpTd(ManageLoginRequest request)
        {            
            // Unlike the first login, relogin assumes loginParaByNode is not null.
            MtpNodeManger.Dft.LastCTPNode = request.loginParaByNode;
            var address = new APIServerAddressData
            {
                TraderAPIType = APIType.ctp_exten,
                ServerName = request.loginParaByNode.nodeName,
                ServerTdAddress = request.loginParaByNode.tradeFront,
                FutureAuthCode = request.loginParaByNode.futureAuthCode,
                FutuerProductInfo = request.loginParaByNode.futureProductInfo
            };
            this.futureApiAdapter.Login(address, request.loginParaByNode.tradeAccount, request.loginParaByNode.passWord, false, "");
        }

        private void ManageLoginReqLoginZCreditTd(ManageLoginRequest request)
        {
            this.creditApiAdapter.CreditUserReqReLogin(request.loginParaByNode);
        }

        public void ManageLoginReqLoginZDSkStock(ManageLoginRequest request)
        {
            // The request is not read, because the adapter's relogin takes no arguments.
            this.stockApiAdapter.ToraUserReqReLoginSK();
        }

        public void ManageLoginReqLoginZDSkCredit(ManageLoginRequest request)
        {
            this.creditApiAdapter.CreditUserReqReLoginSK();
        }

        private void ManageLoginReqLoginQryInitData(ManageLoginRequest request)
        { 
            // Exactly one backend is chosen by login type. The Tora stock query is skipped when
            // IsAPex is set, and login types not listed fetch nothing.
            if(request.apiLoginType == ApiLoginType.ctp_loginTradeAddr_UserPass)
            {
                this.futureApiAdapter.CtpQryInitData();
            }
            else if (request.apiLoginType == ApiLoginType.tora_loginTradeAddr_UserPass && !request.IsAPex)
            {
                // Worked through: with the Tora login type and IsAPex set, this test fails and
                // every later test checks a different type, so nothing is fetched.
                this.stockApiAdapter.ToraQryInitData(request.loginParaByNode);
            }
            else if (request.apiLoginType == ApiLoginType.tora_cndOrder)
            {
                creditApiAdapter.CreditQryInitData(request.loginParaByNode);
            }
            else if (request.apiLoginType == ApiLoginType.tora_option)
            {
                this.optionApiAdapter.OptionQryInitData(request.loginParaByNode);                
            }
           
            else if (request.apiLoginType == ApiLoginType.sk_prod_part_mix)
            {
                // Both strategy-server login types make the same stock init query, and this chain
                // has no credit counterpart for them.
                this.stServerApiAdapter.SkQryInitDataStock();
            }
            else if (request.apiLoginType == ApiLoginType.sk_apexaddr_mix)
            {
                this.stServerApiAdapter.SkQryInitDataStock();
            }
            else if (request.apiLoginType == ApiLoginType.erpaddr_stock)
            {
                // The three CQC login types reach one method, which is given the login type so
                // that it can tell them apart.
                this.cqcStockApiAdapter.QryInitData(request.apiLoginType);
            }
            else if (request.apiLoginType == ApiLoginType.erpaddr_credit)
            {
                this.cqcStockApiAdapter.QryInitData(request.apiLoginType);
            }
            else if (request.apiLoginType == ApiLoginType.erpaddr_option)
            {
                this.cqcStockApiAdapter.QryInitData(request.apiLoginType);
            }            
        }

        private void ManageReReqQryInitData(ManageLoginRequest request)
        {
            // Only the option login type can be re-queried. Every other type does nothing.
            if (request.apiLoginType == ApiLoginType.tora_option)
            {
                this.optionApiAdapter.OptionReReqQryInitData();
            }
        }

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
            AppLoginEnvironment appLoginEnv = request.appLoginEnv;
            SkywayServerAddressData swServer = request.swServer;
            var selectedNode = request.loginParaByNode;
            if (selectedNode == null)
            {
                Jallazo.Common.Utility.TraceHelper.Default.Error("登录策略后台，参数节点为空");
                return;
            }
            this.stCreditServerApiAdapter.SkLoginCredit(appLoginEnv, swServer, selectedNode);
        }

        private void ManageLoginSkV2Credit(ManageLoginRequest request)
        {
            AppLoginEnvironment appLoginEnv = request.appLoginEnv;
            SkywayServerAddressData swServer = request.swServer;
            var selectedNode = request.loginParaByNode;
            if (selectedNode == null)
            {
                Jallazo.Common.Utility.TraceHelper.Default.Error("登录快速策略后台，参数节点为空");
                return;
            }
            this.stCreditServerApiAdapterV2.SkLoginCredit(appLoginEnv, swServer, selectedNode);
        }

        private void ManageAccessToken(ManageLoginRequest request)
        {
            StandardAuthUtility.SAAccessToken(request.standardAuthRequestPara);
        }

        private void ManageVerifyBigInvestor(ManageLoginRequest request)
        {
            // The explicit cast to object[] lets a null field through as null and throws
            // InvalidCastException for a value of any other type.
            StandardAuthUtility.VerifyBigInvestor((object[])request.reqVerifyBigInvestor);
        }

        private void ManageInnerTradeFrontMatch(ManageLoginRequest request)
        {
            StandardAuthUtility.InnerTradeFrontMath((object[])request.reqInnerTradeFrontMath);
        }

        private void ManageQueryNodeInfo(ManageLoginRequest request)
        {
            StandardAuthUtility.QueryNodeInfo((object[])request.reqQueryNodeInfo); 
        }

        private void ManageSaveAccount(ManageLoginRequest request)
        {
            try
            {
                string msg=null;    
                // Slots 0 and 4 are parsed as integers, and slots 1 and 3 must not be null. Any
                // format or null error is swallowed by the catch, and no response is sent.
                apiManager.ReSaveAccounts(Int32.Parse(((object[])request.reqLoginAppData)[0].ToString()),
                    ((object[])request.reqLoginAppData)[1].ToString(), request.reqMobileNo,
                    ((object[])request.reqLoginAppData)[3].ToString(),
                    Int32.Parse(((object[])request.reqLoginAppData)[4].ToString()), request.reqAuthKey, out msg);
                var respData = new ManageLoginResponse(request.WorkingFlowType);
                if (string.IsNullOrEmpty(msg))
                {
                    respData.ResponseStatus = AppResponseStatus.Success;
                }
                else
                {
                    respData.ResponseStatus = AppResponseStatus.Error;
                    respData.ResponseMessage = msg;
                }
                this.DoSendEvent(AppWorkingFlowEventType.Login_NSightLoginResponse, respData);
            }
            catch
            { }
        }

        private void ManageDeleteAccount(ManageLoginRequest request)
        {
            try
            {
                string msg=null;
                // Here slot 1 may be null, though slots 0, 3 and 4 are still required.
                apiManager.ReDeleteAccounts(Int32.Parse(((object[])request.reqLoginAppData)[0].ToString()),
                    ((object[])request.reqLoginAppData)[1]?.ToString(), request.reqMobileNo,
                    ((object[])request.reqLoginAppData)[3].ToString(),
                    Int32.Parse(((object[])request.reqLoginAppData)[4].ToString()), request.reqAuthKey, out msg);
                var respData = new ManageLoginResponse(request.WorkingFlowType);
                if (string.IsNullOrEmpty(msg))
                {
                    // The deleted account is echoed back so the UI can remove it from its list.
                    respData.deletedAccount = new JallazoApiAccountData()
                    {
                        mobileNo = request.reqMobileNo,
                        account = ((object[])request.reqLoginAppData)[3].ToString(),
                        brokerType = Int32.Parse(((object[])request.reqLoginAppData)[0].ToString())
                    };
                    respData.ResponseStatus = AppResponseStatus.Success;
                }
                else
                {
                    respData.ResponseStatus = AppResponseStatus.Error;
                    respData.ResponseMessage = msg;
                }
                this.DoSendEvent(AppWorkingFlowEventType.Login_NSightLoginResponse, respData);
            }
            catch
            { }
        }

        /// <summary>
        /// Every event this class sends, including the init progress, login responses and
        /// trade-right log, goes out through this one call on AppProxyHandler.Instance.
        /// </summary>
        private void DoSendEvent(AppWorkingFlowEventType wfEventType, AppResponse response)
        {
            AppProxyHandler.Instance.SendEvent(wfEventType, response);
        }

        /// <summary>
        /// S09 stock condition orders. S32/S33 types and orders with market level '2' go to the V2
        /// server, and every other order goes to the first server.
        /// </summary>
        public override void ManageSkS09(AppRequest req)
        {
            ManageSKS09Request mRequest = req as ManageSKS09Request;
            // The switch has no default, so other work types make no call.
            switch(mRequest.WorkingFlowType)
            {
                case AppWorkingFlowType.SKS09_现货条件单_添加:
                    // Worked through: an order with condition 'o' goes to V2 whatever its market
                    // level. An order that fails all three IsS32OrS33 tests reaches V2 only when
                    // cMarketLevel is '2', and goes to the first server otherwise.
                    if(IsS32OrS33(mRequest.CondOrderFld2))
                    {
                        this.stServerApiAdapterV2.SkS09OperateStockCondOrders(mRequest.CondOrderFld2, SKOperationType.Add);
                    }
                    else if (mRequest.CondOrderFld2.cMarketLevel == '2')
                    {
                        this.stServerApiAdapterV2.SkS09OperateStockCondOrders(mRequest.CondOrderFld2, SKOperationType.Add);
                    }
                    else
                    {
                        this.stServerApiAdapter.SkS09OperateStockCondOrders(mRequest.CondOrderFld2, SKOperationType.Add);
                    }
                    break;
                case AppWorkingFlowType.SKS09_现货条件单_修改:
                    if (IsS32OrS33(mRequest.CondOrderFld2))
                    {
                        this.stServerApiAdapterV2.SkS09OperateStockCondOrders(mRequest.CondOrderFld2, SKOperationType.Modify);
                    }
                    else if (mRequest.CondOrderFld2.cMarketLevel == '2')
                    {
                        this.stServerApiAdapterV2.SkS09OperateStockCondOrders(mRequest.CondOrderFld2, SKOperationType.Modify);
                    }
                    else
                    {
                        this.stServerApiAdapter.SkS09OperateStockCondOrders(mRequest.CondOrderFld2, SKOperationType.Modify);
                    }
                    break;
                // Delete sends the Commit operation code.
                case AppWorkingFlowType.SKS09_现货条件单_删除:
                    if (IsS32OrS33(mRequest.CondOrderFld2))
                    {
                        this.stServerApiAdapterV2.SkS09OperateStockCondOrders(mRequest.CondOrderFld2, SKOperationType.Commit);
                    }
                    else if (mRequest.CondOrderFld2.cMarketLevel == '2')
                    {
                        this.stServerApiAdapterV2.SkS09OperateStockCondOrders(mRequest.CondOrderFld2, SKOperationType.Commit);
                    }
                    else
                    {
                        this.stServerApiAdapter.SkS09OperateStockCondOrders(mRequest.CondOrderFld2, SKOperationType.Commit);
                    }
                    break;
                case AppWorkingFlowType.SKS09_现货条件单_撤单:
                    if (IsS32OrS33(mRequest.CondOrderFld2))
                    {
                        this.stServerApiAdapterV2.SkS09OperateStockCondOrders(mRequest.CondOrderFld2, SKOperationType.Cancle);
                    }
                    else if (mRequest.CondOrderFld2.cMarketLevel == '2')
                    {
                        this.stServerApiAdapterV2.SkS09OperateStockCondOrders(mRequest.CondOrderFld2, SKOperationType.Cancle);
                    }
                    else
                    {
                        this.stServerApiAdapter.SkS09OperateStockCondOrders(mRequest.CondOrderFld2, SKOperationType.Cancle);
                    }
                    break;
            }

        }

        /// <summary>
        /// S10 mirrors S09 for credit accounts, using the same V2 routing rule.
        /// </summary>
        public override void ManageSkS10(AppRequest req)
        {
            ManageSKS10Request mRequest = req as ManageSKS10Request;
            switch (mRequest.WorkingFlowType)
            {
                case AppWorkingFlowType.SKS10_信用条件单_添加:
                    if (IsS32OrS33(mRequest.CondOrderFld2))
                    {
                        this.stCreditServerApiAdapterV2.SkS10OperateCreditCondOrders(mRequest.CondOrderFld2, SKOperationType.Add);
                    }
                    else if (mRequest.CondOrderFld2.cMarketLevel == '2')
                    {
                        this.stCreditServerApiAdapterV2.SkS10OperateCreditCondOrders(mRequest.CondOrderFld2, SKOperationType.Add);
                    }
                    else
                    {
                        this.stCreditServerApiAdapter.SkS10OperateCreditCondOrders(mRequest.CondOrderFld2, SKOperationType.Add);
                    }
                    break;
                case AppWorkingFlowType.SKS10_信用条件单_修改:
                    if (IsS32OrS33(mRequest.CondOrderFld2))
                    {
                        this.stCreditServerApiAdapterV2.SkS10OperateCreditCondOrders(mRequest.CondOrderFld2, SKOperationType.Modify);
                    }
                    else if (mRequest.CondOrderFld2.cMarketLevel == '2')
                    {
                        this.stCreditServerApiAdapterV2.SkS10OperateCreditCondOrders(mRequest.CondOrderFld2, SKOperationType.Modify);
                    }
                    else
                    {
                        this.stCreditServerApiAdapter.SkS10OperateCreditCondOrders(mRequest.CondOrderFld2, SKOperationType.Modify);
                    }
                    break;
                // 删除 sends Commit here too, as it does for the stock condition orders.
                case AppWorkingFlowType.SKS10_信用条件单_删除:
                    if (IsS32OrS33(mRequest.CondOrderFld2))
                    {
                        this.stCreditServerApiAdapterV2.SkS10OperateCreditCondOrders(mRequest.CondOrderFld2, SKOperationType.Commit);
                    }
                    else if (mRequest.CondOrderFld2.cMarketLevel == '2')
                    {
                        this.stCreditServerApiAdapterV2.SkS10OperateCreditCondOrders(mRequest.CondOrderFld2, SKOperationType.Commit);
                    }
                    else
                    {
                        this.stCreditServerApiAdapter.SkS10OperateCreditCondOrders(mRequest.CondOrderFld2, SKOperationType.Commit);
                    }
                    break;
                case AppWorkingFlowType.SKS10_信用条件单_撤单:
                    if (IsS32OrS33(mRequest.CondOrderFld2))
                    {
                        this.stCreditServerApiAdapterV2.SkS10OperateCreditCondOrders(mRequest.CondOrderFld2, SKOperationType.Cancle);
                    }
                    else if (mRequest.CondOrderFld2.cMarketLevel == '2')
                    {
                        this.stCreditServerApiAdapterV2.SkS10OperateCreditCondOrders(mRequest.CondOrderFld2, SKOperationType.Cancle);
                    }
                    else
                    {
                        this.stCreditServerApiAdapter.SkS10OperateCreditCondOrders(mRequest.CondOrderFld2, SKOperationType.Cancle);
                    }
                    break;
            }

        }

        /// <summary>
        /// Position-management states are mapped to operation codes: 启用 to Finish, 挂起 to Freeze, 伺机
        /// to Commit and 熔断 to Modify.
        /// </summary>
        public override void ManageSkS11(AppRequest req)
        {
            ManageSKS11Request mRequest = req as ManageSKS11Request;
            switch (mRequest.WorkingFlowType)
            {
                case AppWorkingFlowType.SKS11_股票仓位管理_正常:
                    this.stServerApiAdapter.SkS11OperateStockPosManOrders(mRequest.PosManFld, SKOperationType.Normal); 
                    break;
                case AppWorkingFlowType.SKS11_股票仓位管理_添加:
                    this.stServerApiAdapter.SkS11OperateStockPosManOrders(mRequest.PosManFld, SKOperationType.Add);
                    break;
                case AppWorkingFlowType.SKS11_股票仓位管理_删除:
                    this.stServerApiAdapter.SkS11OperateStockPosManOrders(mRequest.PosManFld, SKOperationType.Delete);
                    break;
                case AppWorkingFlowType.SKS11_股票仓位管理_启用:
                    this.stServerApiAdapter.SkS11OperateStockPosManOrders(mRequest.PosManFld, SKOperationType.Finish);
                    break;
                case AppWorkingFlowType.SKS11_股票仓位管理_挂起:
                    this.stServerApiAdapter.SkS11OperateStockPosManOrders(mRequest.PosManFld, SKOperationType.Freeze);
                    break;
                case AppWorkingFlowType.SKS11_股票仓位管理_伺机:
                    this.stServerApiAdapter.SkS11OperateStockPosManOrders(mRequest.PosManFld, SKOperationType.Commit);
                    break;
                case AppWorkingFlowType.SKS11_股票仓位管理_熔断:
                    this.stServerApiAdapter.SkS11OperateStockPosManOrders(mRequest.PosManFld, SKOperationType.Modify);
                    break;
            }
        }

        /// <summary>
        /// Credit position management on the credit strategy server. It uses the same state-to-code
        /// mapping as ManageSkS11, with PosManFld passed unchanged.
        /// </summary>
        public override void ManageSkS12(AppRequest req)
        {
            ManageSKS12Request mRequest = req as ManageSKS12Request;
            switch (mRequest.WorkingFlowType)
            {
                case AppWorkingFlowType.SKS12_信用仓位管理_正常:
                    this.stCreditServerApiAdapter.SkS12OperateCreditPosManOrders(mRequest.PosManFld, SKOperationType.Normal);
                    break;
                case AppWorkingFlowType.SKS12_信用仓位管理_添加:
                    this.stCreditServerApiAdapter.SkS12OperateCreditPosManOrders(mRequest.PosManFld, SKOperationType.Add);
                    break;
                case AppWorkingFlowType.SKS12_信用仓位管理_删除:
                    this.stCreditServerApiAdapter.SkS12OperateCreditPosManOrders(mRequest.PosManFld, SKOperationType.Delete);
                    break;
                case AppWorkingFlowType.SKS12_信用仓位管理_启用:
                    this.stCreditServerApiAdapter.SkS12OperateCreditPosManOrders(mRequest.PosManFld, SKOperationType.Finish);
                    break;
                case AppWorkingFlowType.SKS12_信用仓位管理_挂起:
                    this.stCreditServerApiAdapter.SkS12OperateCreditPosManOrders(mRequest.PosManFld, SKOperationType.Freeze);
                    break;
                case AppWorkingFlowType.SKS12_信用仓位管理_伺机:
                    this.stCreditServerApiAdapter.SkS12OperateCreditPosManOrders(mRequest.PosManFld, SKOperationType.Commit);
                    break;
                case AppWorkingFlowType.SKS12_信用仓位管理_熔断:
                    this.stCreditServerApiAdapter.SkS12OperateCreditPosManOrders(mRequest.PosManFld, SKOperationType.Modify);
                    break;
            }
        }

        /// <summary>
        /// Grid trades. Only add and modify build a full struct. The other actions send a filter
        /// that carries just the grid ID. Apex takes over when Global.LoginApexSys is set.
        /// </summary>
        public override void ManageSkS15(AppRequest req)
        {
            ManageSkS15Request mRequest = req as ManageSkS15Request;
            switch (mRequest.WorkingFlowType)
            {
                case AppWorkingFlowType.SKS15_网格交易_添加:
                    {
                        // Add has no null check, unlike the other cases, so mCombOrderToOprt must
                        // be set.
                        var mldis = mRequest.mCombOrderToOprt.CreatestGridTrade();
                        if(Global.LoginApexSys)
                        {
                            // Apex and the strategy server receive the same built struct and the
                            // same operation code.
                            this.apexApiAdapter.MOMALGO_S01_HandleGridTrade(mldis, SKOperationType.Add);
                            break;
                        }
                        this.stServerApiAdapter.SkS15GTStockGridTradeOrders(mldis, SKOperationType.Add); break;
                    }
                    
                // The state names map to operation codes as 删除→Freeze, 冻结→Modify, 激活→Finish,
                // 删除清除→DeleteADD and 修改→Delete.
                case AppWorkingFlowType.SKS15_网格交易_删除:
                    {
                        // A null mCombOrderToOprt falls through to the outer break and sends
                        // nothing, on both the Apex and the strategy-server paths.
                        if(mRequest.mCombOrderToOprt!=null)
                        {
                            // The filter carries only szCondOrderID, set from the grid ID. Every
                            // other field of the struct keeps its default.
                            var filter = new stGridTrade() { szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID };
                            if (Global.LoginApexSys)
                            {
                                this.apexApiAdapter.MOMALGO_S01_HandleGridTrade(filter, SKOperationType.Freeze);
                                break;
                            }
                            this.stServerApiAdapter.SkS15GTStockGridTradeOrders(filter, SKOperationType.Freeze); break;
                        }
                        break;
                    }
                case AppWorkingFlowType.SKS15_网格交易_冻结:
                    {
                        if (mRequest.mCombOrderToOprt != null)
                        {
                            var filter = new stGridTrade() { szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID };
                            if (Global.LoginApexSys)
                            {
                                this.apexApiAdapter.MOMALGO_S01_HandleGridTrade(filter, SKOperationType.Modify);
                                break;
                            }
                            this.stServerApiAdapter.SkS15GTStockGridTradeOrders(filter, SKOperationType.Modify); break;
                        }
                        break;
                    }
                case AppWorkingFlowType.SKS15_网格交易_激活:
                    {
                        if (mRequest.mCombOrderToOprt != null)
                        {
                            var filter = new stGridTrade() { szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID };
                            if (Global.LoginApexSys)
                            {
                                this.apexApiAdapter.MOMALGO_S01_HandleGridTrade(filter, SKOperationType.Finish);
                                break;
                            }
                            this.stServerApiAdapter.SkS15GTStockGridTradeOrders(filter, SKOperationType.Finish); break;
                        }
                        break;
                    }
                case AppWorkingFlowType.SKS15_网格交易_删除清除:
                    {
                        if (mRequest.mCombOrderToOprt != null)
                        {
                            var filter = new stGridTrade() { szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID };
                            if (Global.LoginApexSys)
                            {
                                this.apexApiAdapter.MOMALGO_S01_HandleGridTrade(filter, SKOperationType.DeleteADD);
                                break;
                            }
                            this.stServerApiAdapter.SkS15GTStockGridTradeOrders(filter, SKOperationType.DeleteADD); break;
                        }
                        break;
                    }
                case AppWorkingFlowType.SKS15_网格交易_修改:
                    {                        
                        if (mRequest.mCombOrderToOprt != null)
                        {
                            var mldis = mRequest.mCombOrderToOprt.CreatestGridTrade();
                            // The built struct is given the existing grid ID so that the modify
                            // targets that grid.
                            mldis.szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID;
                            if (Global.LoginApexSys)
                            {
                                this.apexApiAdapter.MOMALGO_S01_HandleGridTrade(mldis, SKOperationType.Delete);
                                break;
                            }
                            this.stServerApiAdapter.SkS15GTStockGridTradeOrders(mldis, SKOperationType.Delete);
                        }
                        break;
                    }
                default: break;
            }
        }

        /// <summary>
        /// S19 uses the stGridTrade2 layout with the same state-to-code mapping as S15, and it has
        /// no Apex path.
        /// </summary>
        public override void ManageSkS19(AppRequest req)
        {
            ManageSkS19Request mRequest = req as ManageSkS19Request;
            switch (mRequest.WorkingFlowType)
            {
                case AppWorkingFlowType.SKS19_现货网格交易_添加:
                    {
                        // As in S15, add builds the full struct without a null check, here with
                        // CreatestGridTrade2.
                        var mldis = mRequest.mCombOrderToOprt.CreatestGridTrade2();
                        this.stServerApiAdapter.SkS19GTStockGridTradeOrders(mldis, SKOperationType.Add);
                        break;
                    }

                case AppWorkingFlowType.SKS19_现货网格交易_删除:
                    {
                        if (mRequest.mCombOrderToOprt != null)
                        {
                            var filter = new stGridTrade2() { szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID };
                            this.stServerApiAdapter.SkS19GTStockGridTradeOrders(filter, SKOperationType.Freeze);
                            break;
                        }
                        break;
                    }
                case AppWorkingFlowType.SKS19_现货网格交易_冻结:
                    {
                        if (mRequest.mCombOrderToOprt != null)
                        {
                            var filter = new stGridTrade2() { szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID };
                            this.stServerApiAdapter.SkS19GTStockGridTradeOrders(filter, SKOperationType.Modify);
                            break;
                        }
                        break;
                    }
                case AppWorkingFlowType.SKS19_现货网格交易_激活:
                    {
                        if (mRequest.mCombOrderToOprt != null)
                        {
                            var filter = new stGridTrade2() { szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID };
                            this.stServerApiAdapter.SkS19GTStockGridTradeOrders(filter, SKOperationType.Finish);
                            break;
                        }
                        break;
                    }
                case AppWorkingFlowType.SKS19_现货网格交易_删除清除:
                    {
                        if (mRequest.mCombOrderToOprt != null)
                        {
                            var filter = new stGridTrade2() { szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID };
                            this.stServerApiAdapter.SkS19GTStockGridTradeOrders(filter, SKOperationType.DeleteADD);
                            break;
                        }
                        break;
                    }
                case AppWorkingFlowType.SKS19_现货网格交易_修改:
                    {
                        if (mRequest.mCombOrderToOprt != null)
                        {
                            var mldis = mRequest.mCombOrderToOprt.CreatestGridTrade2();
                            mldis.szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID;
                            this.stServerApiAdapter.SkS19GTStockGridTradeOrders(mldis, SKOperationType.Delete);
                        }
                        break;
                    }
                default: break;
            }
        }

        /// <summary>
        /// S16 is the credit version of S15 and has no Apex path.
        /// </summary>
        public override void ManageSkS16(AppRequest req)
        {
            ManageSkS16Request mRequest = req as ManageSkS16Request;
            switch (mRequest.WorkingFlowType)
            {
                case AppWorkingFlowType.SKS16_信用网格交易_添加:
                    {
                        // S16 add builds the struct with CreatestGridTrade and has no null check,
                        // as in S15.
                        var mldis = mRequest.mCombOrderToOprt.CreatestGridTrade();
                        this.stCreditServerApiAdapter.SkS16GTStockGridTradeOrders(mldis, SKOperationType.Add); 
                        break;
                    }
                    
                case AppWorkingFlowType.SKS16_信用网格交易_删除:
                    {
                        if(mRequest.mCombOrderToOprt != null)
                        {
                            var filter = new stGridTrade() { szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID };
                            this.stCreditServerApiAdapter.SkS16GTStockGridTradeOrders(filter, SKOperationType.Freeze); 
                            break;
                        }
                        break;
                    }
                case AppWorkingFlowType.SKS16_信用网格交易_冻结:
                    {
                        if (mRequest.mCombOrderToOprt != null)
                        {
                            var filter = new stGridTrade() { szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID };
                            this.stCreditServerApiAdapter.SkS16GTStockGridTradeOrders(filter, SKOperationType.Modify); 
                            break;
                        }
                        break;
                    }
                case AppWorkingFlowType.SKS16_信用网格交易_激活:
                    {
                        if (mRequest.mCombOrderToOprt != null)
                        {
                            var filter = new stGridTrade() { szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID };
                            this.stCreditServerApiAdapter.SkS16GTStockGridTradeOrders(filter, SKOperationType.Finish); 
                            break;
                        }
                        break;
                    }
                case AppWorkingFlowType.SKS16_信用网格交易_删除清除:
                    {
                        if (mRequest.mCombOrderToOprt != null)
                        {
                            var filter = new stGridTrade() { szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID };
                            this.stCreditServerApiAdapter.SkS16GTStockGridTradeOrders(filter, SKOperationType.DeleteADD);
                            break;
                        }
                        break;
                    }
                case AppWorkingFlowType.SKS16_信用网格交易_修改:
                    {
                        if (mRequest.mCombOrderToOprt != null)
                        {
                            var mldis = mRequest.mCombOrderToOprt.CreatestGridTrade();
                            mldis.szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID;
                            this.stCreditServerApiAdapter.SkS16GTStockGridTradeOrders(mldis, SKOperationType.Delete);
                        }
                        break;
                    }
                default: break;
            }
        }

        /// <summary>
        /// S20 is the credit version of S19.
        /// </summary>
        public override void ManageSkS20(AppRequest req)
        {
            ManageSkS20Request mRequest = req as ManageSkS20Request;
            switch (mRequest.WorkingFlowType)
            {
                case AppWorkingFlowType.SKS20_信用现货网格交易_添加:
                    {
                        // S20 add has no null check and builds the struct with CreatestGridTrade2.
                        var mldis = mRequest.mCombOrderToOprt.CreatestGridTrade2();
                        this.stCreditServerApiAdapter.SkS20GTStockGridTradeOrders(mldis, SKOperationType.Add);
                        break;
                    }

                case AppWorkingFlowType.SKS20_信用现货网格交易_删除:
                    {
                        if (mRequest.mCombOrderToOprt != null)
                        {
                            var filter = new stGridTrade2() { szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID };
                            this.stCreditServerApiAdapter.SkS20GTStockGridTradeOrders(filter, SKOperationType.Freeze);
                            break;
                        }
                        break;
                    }
                case AppWorkingFlowType.SKS20_信用现货网格交易_冻结:
                    {
                        if (mRequest.mCombOrderToOprt != null)
                        {
                            var filter = new stGridTrade2() { szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID };
                            this.stCreditServerApiAdapter.SkS20GTStockGridTradeOrders(filter, SKOperationType.Modify);
                            break;
                        }
                        break;
                    }
                case AppWorkingFlowType.SKS20_信用现货网格交易_激活:
                    {
                        if (mRequest.mCombOrderToOprt != null)
                        {
                            var filter = new stGridTrade2() { szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID };
                            this.stCreditServerApiAdapter.SkS20GTStockGridTradeOrders(filter, SKOperationType.Finish);
                            break;
                        }
                        break;
                    }
                case AppWorkingFlowType.SKS20_信用现货网格交易_删除清除:
                    {
                        if (mRequest.mCombOrderToOprt != null)
                        {
                            var filter = new stGridTrade2() { szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID };
                            this.stCreditServerApiAdapter.SkS20GTStockGridTradeOrders(filter, SKOperationType.DeleteADD);
                            break;
                        }
                        break;
                    }
                case AppWorkingFlowType.SKS20_信用现货网格交易_修改:
                    {
                        if (mRequest.mCombOrderToOprt != null)
                        {
                            var mldis = mRequest.mCombOrderToOprt.CreatestGridTrade2();
                            mldis.szCondOrderID = mRequest.mCombOrderToOprt.szGridTradeID;
                            this.stCreditServerApiAdapter.SkS20GTStockGridTradeOrders(mldis, SKOperationType.Delete);
                        }
                        break;
                    }
                default: break;
            }
        }

        /// <summary>
        /// Auto-extension: 删除 sends Freeze, 冻结 Modify, 完成 DeleteADD and 修改 Delete. Add does not
        /// check for null.
        /// </summary>
        public override void ManageSkS21(AppRequest req)
        {

            ManageSkS21Request mRequest = req as ManageSkS21Request;
            switch (mRequest.WorkingFlowType)
            {
                case AppWorkingFlowType.SKS21_股票自动展期_添加:
                    // Unlike the grid handlers, every S21 case sends the whole mCombOrderToOprt
                    // rather than a filter that holds only the ID.
                    this.stServerApiAdapter.SkS21OperateStockAutoDebtOrders(mRequest.mCombOrderToOprt, SKOperationType.Add); break;
                case AppWorkingFlowType.SKS21_股票自动展期_删除:
                    if(mRequest.mCombOrderToOprt!=null)
                    {
                        this.stServerApiAdapter.SkS21OperateStockAutoDebtOrders(mRequest.mCombOrderToOprt, SKOperationType.Freeze); break;
                    }
                    break;
                case AppWorkingFlowType.SKS21_股票自动展期_冻结:
                    if (mRequest.mCombOrderToOprt != null)
                    {
                        this.stServerApiAdapter.SkS21OperateStockAutoDebtOrders(mRequest.mCombOrderToOprt, SKOperationType.Modify); break;
                    }
                    break;
                case AppWorkingFlowType.SKS21_股票自动展期_完成:
                    if (mRequest.mCombOrderToOprt != null)
                    {
                        this.stServerApiAdapter.SkS21OperateStockAutoDebtOrders(mRequest.mCombOrderToOprt, SKOperationType.DeleteADD); break;
                    }
                    break;
                case AppWorkingFlowType.SKS21_股票自动展期_修改:
                    if (mRequest.mCombOrderToOprt != null)
                    {
                        this.stServerApiAdapter.SkS21OperateStockAutoDebtOrders(mRequest.mCombOrderToOprt, SKOperationType.Delete); break;
                    }
                    break;
                default: break;
            }
        }

        /// <summary>
        /// IsCredit picks the credit or the stock strategy server. 冻结 sends Commit.
        /// </summary>
        public override void ManageSkUserDefMsg(AppRequest req)
        {
            ManageSKUserDefRequest mRequest = req as ManageSKUserDefRequest;
            switch (mRequest.WorkingFlowType)
            {
                case AppWorkingFlowType.SK_用户自定义消息_订单_添加:
                    if (mRequest.IsCredit)
                    {
                        // The credit branch calls a method named SkUserDefineStockCondOrders on
                        // the credit adapter. DoQuery uses that same method with Commit to poll
                        // combination orders.
                        this.stCreditServerApiAdapter.SkUserDefineStockCondOrders(mRequest.UserMsgFld, SKOperationType.Add);
                    }
                    else
                    {
                        this.stServerApiAdapter.SkUserDefineStockCondOrders(mRequest.UserMsgFld, SKOperationType.Add);
                    }
                    break;
                case AppWorkingFlowType.SK_用户自定义消息_订单_删除:
                    if (mRequest.IsCredit)
                    {
                        this.stCreditServerApiAdapter.SkUserDefineStockCondOrders(mRequest.UserMsgFld, SKOperationType.Delete);
                    }
                    else
                    {
                        this.stServerApiAdapter.SkUserDefineStockCondOrders(mRequest.UserMsgFld, SKOperationType.Delete);
                    }
                    break;
                case AppWorkingFlowType.SK_用户自定义消息_订单_修改:
                    if (mRequest.IsCredit)
                    {
                        this.stCreditServerApiAdapter.SkUserDefineStockCondOrders(mRequest.UserMsgFld, SKOperationType.Modify);
                    }
                    else
                    {
                        this.stServerApiAdapter.SkUserDefineStockCondOrders(mRequest.UserMsgFld, SKOperationType.Modify);
                    }
                    break;
                case AppWorkingFlowType.SK_用户自定义消息_订单_冻结:
                    if (mRequest.IsCredit)
                    {
                        this.stCreditServerApiAdapter.SkUserDefineStockCondOrders(mRequest.UserMsgFld, SKOperationType.Commit);
                    }
                    else
                    {
                        this.stServerApiAdapter.SkUserDefineStockCondOrders(mRequest.UserMsgFld, SKOperationType.Commit);
                    }
                    break;
            }
        }

        /// <summary>
        /// 记录登录信息 
        /// </summary>
        /// <param name="request"></param>
        public void ManageLogSysLogin(ManageLoginRequest request)
        {
            // reqLoginAppData is cast to object[] and passed on whole to SALoginRecord.
            StandardAuthUtility.SALoginRecord((object[])request.reqLoginAppData);
        }

        /// <summary>
        /// This override and the one below do nothing, so requests of those kinds are accepted and
        /// dropped.
        /// </summary>
        public override void ManageQryToraCounter(AppRequest appRequest)
        { }

        public override void ManageSKErroMsg(AppRequest rsp)
        { }

        /// <summary>
        /// 查询增强版行业、板块信息
        /// </summary>
        /// <param name="req"></param>
        public override void ManageCQCMarketSector(AppRequest req)
        {
            // This uses a hard cast, so a request of the wrong type throws InvalidCastException,
            // unlike the "as" casts elsewhere.
            ManageCQCMarketSectorRequest mrsp = (ManageCQCMarketSectorRequest)req;
            switch (mrsp.WorkingFlowType)
            {
                case AppWorkingFlowType.应用登录_登录CQC行业板块:
                    {
                        // Always connects with the Tora trade-address login type.
                        cqcMarketSectorHandler.Connect(mrsp.LoginPara.Item1, mrsp.LoginPara.Item2, mrsp.LoginPara.Item3,ApiLoginType.tora_loginTradeAddr_UserPass);
                        break;
                    }
                case AppWorkingFlowType.应用登录_退出CQC行业板块:
                    {
                        // Disconnect takes no parameters. The stock, credit and option line exits
                        // call Exit instead.
                        cqcMarketSectorHandler.AbortConnection();
                        break;
                    }
                case AppWorkingFlowType.CQC_查询行业代码表:
                    {
                        cqcMarketSectorHandler.QryIndustryCodeList();
                        break;
                    }
                case AppWorkingFlowType.CQC_查询行业情报信息:
                    {
                        // QrySecurityPara is unpacked into two arguments for the two info queries,
                        // and passed whole to the index-data subscriptions.
                        cqcMarketSectorHandler.QryIndustryInfo(mrsp.QrySecurityPara.Item1,mrsp.QrySecurityPara.Item2);
                        break;
                    }
                case AppWorkingFlowType.CQC_查询行业成分股:
                    {
                        // Only the first sector code is queried, so SectorCodes must have at least
                        // one entry.
                        cqcMarketSectorHandler.QryIndustryConstituents(mrsp.SectorCodes[0]);
                        break;
                    }
                case AppWorkingFlowType.CQC_订阅行业成分股行情:
                    {
                        // Subscriptions take the whole SectorCodes list, while the constituent
                        // queries above read only its first entry.
                        cqcMarketSectorHandler.SubIndustryIndexMarket(mrsp.SectorCodes);
                        break;
                    }
                case AppWorkingFlowType.CQC_退阅行业成分股行情:
                    {
                        cqcMarketSectorHandler.UnsubIndustryIndexMarket(mrsp.SectorCodes);
                        break;
                    }
                case AppWorkingFlowType.CQC_查询板块代码表:
                    {
                        cqcMarketSectorHandler.QryConceptionCodeList();
                        break;
                    }
                case AppWorkingFlowType.CQC_查询板块情报信息:
                    {
                        cqcMarketSectorHandler.QryConceptionInfo(mrsp.QrySecurityPara.Item1,mrsp.QrySecurityPara.Item2);
                        break;
                    }
                case AppWorkingFlowType.CQC_查询板块成分股:
                    {
                        cqcMarketSectorHandler.QryConceptionConstituents(mrsp.SectorCodes[0]);
                        break;
                    }
                case AppWorkingFlowType.CQC_订阅板块成分股行情:
                    {
                        cqcMarketSectorHandler.SubConceptionIndexMarket(mrsp.SectorCodes);
                        break;
                    }
                case AppWorkingFlowType.CQC_退阅板块成分股行情:
                    {
                        cqcMarketSectorHandler.UnsubConceptionIndexMarket(mrsp.SectorCodes);
                        break;
                    }
                case AppWorkingFlowType.CQC_订阅市场属性行情:
                    {
                        cqcMarketSectorHandler.SubscribeStockHeader();
                        break;
                    }
                case AppWorkingFlowType.CQC_退阅市场属性行情:
                    {
                        cqcMarketSectorHandler.UnSubscribeStockHeader();
                        break;
                    }
                case AppWorkingFlowType.CQC_查询行业指数涨幅天数:
                    {
                        // TopNPara is shared by every top-N, day-quote, minute-line and list query
                        // here. The two hottest-days queries take no argument.
                        cqcMarketSectorHandler.ReqQryIndustryIndexUpTopNData(mrsp.TopNPara);
                        break;
                    }
                case AppWorkingFlowType.CQC_查询行业指数跌幅天数:
                    {
                        cqcMarketSectorHandler.ReqQryIndustryIndexDownTopNData(mrsp.TopNPara);
                        break;
                    }
                case AppWorkingFlowType.CQC_查询行业指数强势天数:
                    {
                        cqcMarketSectorHandler.ReqQryIndustryIndexHottestTopNData();
                        break;
                    }
                case AppWorkingFlowType.CQC_查询概念指数涨幅天数:
                    {
                        cqcMarketSectorHandler.ReqQryConceptionIndexUpTopNData(mrsp.TopNPara);
                        break;
                    }
                case AppWorkingFlowType.CQC_查询概念指数跌幅天数:
                    {
                        cqcMarketSectorHandler.ReqQryConceptionIndexDownTopNData(mrsp.TopNPara);
                        break;
                    }
                case AppWorkingFlowType.CQC_查询概念指数强势天数:
                    {
                        cqcMarketSectorHandler.ReqQryConceptionIndexHottestTopNData();
                        break;
                    }
                case AppWorkingFlowType.CQC_查询指数行情日行情:
                    {
                        cqcMarketSectorHandler.ReqQryWINDIndexDayQuotation(mrsp.TopNPara);
                        break;
                    }
                case AppWorkingFlowType.CQC_查询行业指数分时线:
                    {
                        cqcMarketSectorHandler.QryIndustryIndexMinKData(mrsp.TopNPara);
                        break;
                    }
                case AppWorkingFlowType.CQC_查询概念指数分时线:
                    {
                        cqcMarketSectorHandler.QryConceptionIndexMinKData(mrsp.TopNPara);
                        break;
                    }
                case AppWorkingFlowType.CQC_订阅行业指数上涨排行:
                    {
                        cqcMarketSectorHandler.SubscribeIndustryIndexUpRankNData();
                        break;
                    }
                case AppWorkingFlowType.CQC_退阅行业指数上涨排行:
                    {
                        cqcMarketSectorHandler.UnSubscribeIndustryIndexUpRankNData();
                        break;
                    }
                case AppWorkingFlowType.CQC_订阅概念指数上涨排行:
                    {
                        cqcMarketSectorHandler.SubscribeConceptionIndexUpRankNData();
                        break;
                    }
                case AppWorkingFlowType.CQC_退阅概念指数上涨排行:
                    {
                        cqcMarketSectorHandler.UnSubscribeConceptionIndexUpRankNData();
                        break;
                    }
                case AppWorkingFlowType.CQC_订阅行业指数下跌排行:
                    {
                        cqcMarketSectorHandler.SubscribeIndustryIndexDownRankNData();
                        break;
                    }
                case AppWorkingFlowType.CQC_退阅行业指数下跌排行:
                    {
                        cqcMarketSectorHandler.UnSubscribeIndustryIndexDownRankNData();
                        break;
                    }
                case AppWorkingFlowType.CQC_订阅概念指数下跌排行:
                    {
                        cqcMarketSectorHandler.SubscribeConceptionIndexDownRankNData();
                        break;
                    }
                case AppWorkingFlowType.CQC_退阅概念指数下跌排行:
                    {
                        cqcMarketSectorHandler.UnSubscribeConceptionIndexDownRankNData();
                        break;
                    }
                case AppWorkingFlowType.CQC_订阅行业指数涨停排行:
                    {
                        cqcMarketSectorHandler.SubscribeIndustryIndexUpperLimitRankNData();
                        break;
                    }
                case AppWorkingFlowType.CQC_退阅行业指数涨停排行:
                    {
                        cqcMarketSectorHandler.UnSubscribeIndustryIndexUpperLimitRankNData();
                        break;
                    }
                case AppWorkingFlowType.CQC_订阅概念指数涨停排行:
                    {
                        cqcMarketSectorHandler.SubscribeConceptionIndexUpperLimitRankNData();
                        break;
                    }
                case AppWorkingFlowType.CQC_退阅概念指数涨停排行:
                    {
                        cqcMarketSectorHandler.UnSubscribeConceptionIndexUpperLimitRankNData();
                        break;
                    }
                case AppWorkingFlowType.CQC_订阅指数行情:
                    {
                        cqcMarketSectorHandler.SubscribeStockIndexData(mrsp.QrySecurityPara);
                        break;
                    }
                case AppWorkingFlowType.CQC_退阅指数行情:
                    {
                        cqcMarketSectorHandler.UnSubscribeStockIndexData(mrsp.QrySecurityPara);
                        break;
                    }
                case AppWorkingFlowType.CQC_查询指数分时行情:
                    {
                        cqcMarketSectorHandler.ReqQryStockIndexMinK(mrsp.TopNPara);
                        break;
                    }
                case AppWorkingFlowType.CQC_查询A股涨跌统计:
                    {
                        cqcMarketSectorHandler.ReqQryAShareMDStat();
                        break;
                    }
                case AppWorkingFlowType.CQC_查询涨跌个股统计数据:
                    {
                        // commonPara must hold a boxed int, because the unboxing cast throws for
                        // any other type.
                        cqcMarketSectorHandler.ReqQryAShareByUpDownSection((int)mrsp.commonPara);
                        break;
                    }
                case AppWorkingFlowType.CQC_查询股票的日行情历史数据:
                    {
                        cqcMarketSectorHandler.ReqQryStockDayQuotation(mrsp.TopNPara);
                        break;
                    }
                case AppWorkingFlowType.CQC_查询市场分类下的列表:
                    {
                        // The switch has no default, so unlisted sector work types are ignored.
                        cqcMarketSectorHandler.ReqQryChinaClosedFund(mrsp.TopNPara); break;
                    }
            }
        }

        /// <summary>
        /// Only the downloader, the stock adapter, the futures adapter and the two stock strategy
        /// adapters are disposed. The flag is set last, so the query thread can run one more cycle
        /// against adapters that are already disposed.
        /// </summary>
        public override void Dispose()
        {            
            this.baseDataDownloader.Dispose();
            this.stockApiAdapter.Dispose();
            this.stServerApiAdapter.Dispose();
            this.stServerApiAdapterV2.Dispose();
            this.futureApiAdapter.Dispose();
            isDisposed = true;            
        }

        /// <summary>
        /// Polls Global.QryExternalSystemParams every 500 ms and sends each due query once.
        /// isNeedQry is cleared before the call, so a request made during the call is only sent on
        /// the next pass.
        /// </summary>
        private void DoQuery()
        {
            // The flag is checked once per pass, before the copy is taken. A pass already under
            // way finishes its calls and its sleep before the loop sees the change.
            while (!isDisposed)
            {
                // The pass walks a copy taken under qryParamsLock, so the logout handler cannot
                // remove items from under it.
                AppQryExternalSystemParam[] qryParams;
                lock (qryParamsLock)
                {
                    qryParams = Global.QryExternalSystemParams.ToArray();
                }
                for (int j = 0; j < qryParams.Length; j++)
                {
                    AppQryExternalSystemParam appQryExternalSystemParam = qryParams[j];
                    if (appQryExternalSystemParam.isNeedQry)
                    {
                        appQryExternalSystemParam.isNeedQry = false;
                        // The switch has no default. An entry with any other Func has its flag
                        // cleared and is never sent.
                        switch (appQryExternalSystemParam.Func)
                        {
                            case QryExternalSystemFunc.Sk查询证券条件单数量:
                                stServerApiAdapter?.QryStockCondOrderLimit();
                                break;
                            case QryExternalSystemFunc.Sk查询信用条件单数量:
                                stCreditServerApiAdapter?.QryCreditCondOrderLimit();
                                break;
                            case QryExternalSystemFunc.Tora46查询持仓:
                                // The polled stock position uses its own work type, 账户_查询股票账户持仓,
                                // not the full-position type that the UI sends.
                                stockApiAdapter?.QueueQuery(AppWorkingFlowType.账户_查询股票账户持仓, null, false);
                                break;
                            case QryExternalSystemFunc.Tora40查询信用持仓:
                                // The polled credit position queues the same work type as one of
                                // the credit-position cases in ManageQueryPosition, with query-all
                                // off.
                                creditApiAdapter?.QueueQuery(AppWorkingFlowType.账户_查询吕坤账户信用持仓, null, false);
                                break;
                            case QryExternalSystemFunc.Sk查询组合单:
                                // The fixed keys "stkcomb" and "crtcomb" with Commit ask the
                                // server for the combination orders on the stock or credit side.
                                stServerApiAdapter?.SkUserDefineStockCondOrders(new stUserDefineMsg() { szKey = "stkcomb" }, SKOperationType.Commit);
                                break;
                            case QryExternalSystemFunc.Sk信用查询组合单:
                                stCreditServerApiAdapter?.SkUserDefineStockCondOrders(new stUserDefineMsg() { szKey = "crtcomb" }, SKOperationType.Commit);
                                break;
                            case QryExternalSystemFunc.SkV2查询证券条件单数量:
                                // Both rapid limit queries, stock and credit, go through the stock
                                // V2 adapter. The credit V2 adapter is not called from this loop.
                                stServerApiAdapterV2?.QryStockRapidCondOrderLimit();
                                break;
                            case QryExternalSystemFunc.SkV2查询信用条件单数量:
                                stServerApiAdapterV2?.QryCreditRapidCondOrderLimit();
                                break;
                        }
                    }
                }
                // Worked through: a flag set just after a pass has read it waits out this 500 ms
                // sleep and is sent during the next pass. The delay is therefore about half a
                // second plus the calls made ahead of it.
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Returns true for any of three cases: condition 'b' with relative parameter 2 set and no
        /// investor ID; condition 'o', 'n' or 'r'; or direction 'E'. True sends the order to the V2
        /// server.
        /// </summary>
        private bool IsS32OrS33(stCondOrder2 stCondOrder2)
        {
            bool isS32OrS33 = false;
            // Worked through: condition2 'b' with a non-empty szRelativeParam2 and an empty
            // szInvestorID returns true. The same order with an investor ID set fails this test
            // and moves on to the condition and direction checks.
            if ((stCondOrder2.cContingentCondition2 == 'b') && (!string.IsNullOrEmpty(stCondOrder2.szRelativeParam2)) && (string.IsNullOrEmpty(stCondOrder2.szInvestorID)))
            {
                isS32OrS33 = true;
            }
            else if ((stCondOrder2.cContingentCondition == 'o') || stCondOrder2.cContingentCondition == 'n' || stCondOrder2.cContingentCondition == 'r')
            {
                isS32OrS33 = true;
            }
            else if (stCondOrder2.cDirection == 'E') // swap 条件单认为是S32、S33
            {
                isS32OrS33 = true;
            }
            return isS32OrS33;
        }
               
    }
}
