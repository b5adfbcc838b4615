/*
 * Sends read-only queries to the bound trading APIs while keeping each asset type under a cap on
 * requests in flight. Callers add a (flow, parameter) pair with QueueQuery, which drops
 * duplicates. One background thread, started by the first Bind call, drains every asset queue each
 * 100 ms and reserves an in-flight slot under m_OnWayLocker. It then routes the flow through
 * SendQuery to whichever bound API lists it. Handlers give the slot back with QueryDone, and a
 * failed send gives it back at once. Assets registered by ExecuteAutoQryAsset get their fund query
 * queued again every 15 seconds.
 */
using Jallazo.Common;
using Jallazo.Common.Utility;
using PELBELIX;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Stk = TSTP_TraderAPI;
using Crt = TSTP_CreditTraderApi;
using Opt = TSTP_SPTraderApi;
using Ctp = FTDC_TraderApi;

namespace Jallazo.WorkingFlow4.API
{
    /// <summary>
    /// 交易API查询控制器：每个交易处理器一个实例。
    /// 查询按资产类型排队（同一查询类型和参数在队列中只留一条），由后台线程按在途上限依次发给绑定的交易API；
    /// 处理器收到最后一笔应答时调用 QueryDone 释放在途名额。
    /// </summary>
    class ApiQueryController : IDisposable
    {
        // 普通/两融/期权柜台：最多10笔在途查询
        const int Dft_Stock_MaxOnWayQryNum = 10;
        // 期货柜台：一笔在途，每秒最多发一笔
        const int Dft_Future_MaxOnWayQryNum = 1;
        // 资金定时刷新间隔
        const int Dft_AutoQryAssetMs = 15000;

        /// <summary>
        /// One FIFO queue per asset type, created on first use by QueueQuery. Item2 is the optional
        /// request field or page number that is passed through to the send helper.
        /// </summary>
        readonly ConcurrentDictionary<AppAssetType, ConcurrentQueue<Tuple<AppWorkingFlowType, object>>> m_QryEventQueue =
            new ConcurrentDictionary<AppAssetType, ConcurrentQueue<Tuple<AppWorkingFlowType, object>>>();
        /// <summary>
        /// Slots taken per asset type, written only under m_OnWayLocker. A capped asset rises by
        /// one for each dequeued item and falls in QueryDone; an uncapped asset never gets an
        /// entry.
        /// </summary>
        readonly ConcurrentDictionary<AppAssetType, int> m_CurOnWayQryNum = new ConcurrentDictionary<AppAssetType, int>();
        // 做过初始资金查询的资产类型，之后定时刷新资金
        readonly ConcurrentDictionary<AppAssetType, bool> m_AutoQryAsset = new ConcurrentDictionary<AppAssetType, bool>();
        /// <summary>
        /// Guards both the in-flight counters and the one-time creation of m_QryThread.
        /// </summary>
        readonly object m_OnWayLocker = new object();

        /// <summary>
        /// Set by the Bind methods and copied into a local by each send helper, so a rebind on
        /// another thread is seen as one value within a send. A null field makes its helper return
        /// null.
        /// </summary>
        Stk.CTORATstpTraderApi stockApi;
        Crt.CTORATstpTraderApi creditApi;
        Opt.CTORATstpSPTraderApi optionApi;
        Ctp.CThostFtdcTraderApi ctpApi;
        /// <summary>
        /// May stay null; SendCQCQuery calls them through ?., so an unbound instance yields a null
        /// result.
        /// </summary>
        CPelbeLix cqcStockApi, cqcCreditApi, cqcOptionApi;
        /// <summary>
        /// Only stored; no query here goes through it, but binding it still starts the queue
        /// thread.
        /// </summary>
        object apexTrader;

        Thread m_QryThread;
        volatile bool m_StopQryTask;
        /// <summary>
        /// Read and written only by the queue thread. MinValue lets the first future query go out
        /// without waiting.
        /// </summary>
        DateTime m_LastFutureQry = DateTime.MinValue;
        /// <summary>
        /// Starts at construction time, so the first timed fund refresh comes at least 15 seconds
        /// after the controller is built.
        /// </summary>
        DateTime m_LastAutoQryAsset = DateTime.Now;

        #region 绑定交易API

        /// <summary>
        /// Every bind also calls StartQryTask. Binding several APIs shares one thread, and binding
        /// order does not matter because only the first call creates the thread.
        /// </summary>
        public void BindStockTraderInstance(Stk.CTORATstpTraderApi api) { stockApi = api; StartQryTask(); }
        public void BindCreditTraderInstance(Crt.CTORATstpTraderApi api) { creditApi = api; StartQryTask(); }
        public void BindOptionTraderInstance(Opt.CTORATstpSPTraderApi api) { optionApi = api; StartQryTask(); }
        public void BindCtpTraderInstance(Ctp.CThostFtdcTraderApi api) { ctpApi = api; StartQryTask(); }
        public void BindCQCStockTraderInstance(CPelbeLix api) { cqcStockApi = api; StartQryTask(); }
        public void BindCQCCreditTraderInstance(CPelbeLix api) { cqcCreditApi = api; StartQryTask(); }
        public void BindCQCOptionTraderInstance(CPelbeLix api) { cqcOptionApi = api; StartQryTask(); }

        /// <summary>
        /// Apex 处理器自己发查询，这里只记下它并启动队列
        /// </summary>
        public void BindApexTraderInstance(object trader) { apexTrader = trader; StartQryTask(); }

        private void StartQryTask()
        {
            // The lock makes concurrent first binds create exactly one thread; later calls see a
            // non-null m_QryThread and return.
            lock (m_OnWayLocker)
            {
                if (m_QryThread != null)
                    return;
                // A background thread, so it does not keep the process alive; it loops until
                // m_StopQryTask is set.
                m_QryThread = new Thread(RunQryControl) { IsBackground = true, Name = "ApiQueryController" };
                m_QryThread.Start();
            }
        }

        #endregion

        #region 快速柜台推送订阅

        /// <summary>
        /// Subscribes the matching CPelbeLix instance to its push callbacks, and every call in one
        /// pass shares a single sequence number. An unbound instance or an unlisted asset type does
        /// nothing, though the number is still drawn.
        /// </summary>
        public void SubscribeCQCRtnMethod(AppAssetType pAssetType)
        {
            int seq = SequenceManager.Instance.NextToraCQCRequestId;
            if (pAssetType == AppAssetType.CQC_Stock && cqcStockApi != null)
            {
                cqcStockApi.SubscribeRtnOrder(seq);
                cqcStockApi.SubscribeRtnTrade(seq);
                cqcStockApi.SubscribeRtnPosition(seq);
                cqcStockApi.SubscribeRtnTradingAccount(seq);
            }
            else if (pAssetType == AppAssetType.CQC_Credit && cqcCreditApi != null)
            {
                // The credit instance also subscribes to real-time credit info, which the stock
                // and option branches do not.
                cqcCreditApi.SubscribeRtnCreditOrder(seq);
                cqcCreditApi.SubscribeRtnCreditTrade(seq);
                cqcCreditApi.SubscribeRtnCreditPosition(seq);
                cqcCreditApi.SubscribeRtnCreditTradingAccount(seq);
                cqcCreditApi.SubscribeRtnCreditInvestorRealTimeCreditInfo(seq);
            }
            else if (pAssetType == AppAssetType.CQC_Option && cqcOptionApi != null)
            {
                cqcOptionApi.SubscribeRtnOrder(seq);
                cqcOptionApi.SubscribeRtnTrade(seq);
                cqcOptionApi.SubscribeRtnPosition(seq);
                cqcOptionApi.SubscribeRtnTradingAccount(seq);
            }
        }

        /// <summary>
        /// Undoes SubscribeCQCRtnMethod but is chosen by login type rather than asset type. It
        /// draws a fresh sequence number and does nothing when the instance is unbound.
        /// </summary>
        public void UnSubscribeCQCRtnMethod(ApiLoginType loginType)
        {
            int seq = SequenceManager.Instance.NextToraCQCRequestId;
            if (loginType == ApiLoginType.CQC_Tora_Stock && cqcStockApi != null)
            {
                cqcStockApi.UnSubscribeRtnOrder(seq);
                cqcStockApi.UnSubscribeRtnTrade(seq);
                cqcStockApi.UnSubscribeRtnPosition(seq);
                cqcStockApi.UnSubscribeRtnTradingAccount(seq);
            }
            else if (loginType == ApiLoginType.CQC_Tora_Credit && cqcCreditApi != null)
            {
                cqcCreditApi.UnSubscribeRtnCreditOrder(seq);
                cqcCreditApi.UnSubscribeRtnCreditTrade(seq);
                cqcCreditApi.UnSubscribeRtnCreditPosition(seq);
                cqcCreditApi.UnSubscribeRtnCreditTradingAccount(seq);
                cqcCreditApi.UnSubscribeRtnCreditInvestorRealTimeCreditInfo(seq);
            }
            else if (loginType == ApiLoginType.CQC_Tora_Option && cqcOptionApi != null)
            {
                cqcOptionApi.UnSubscribeRtnOrder(seq);
                cqcOptionApi.UnSubscribeRtnTrade(seq);
                cqcOptionApi.UnSubscribeRtnPosition(seq);
                cqcOptionApi.UnSubscribeRtnTradingAccount(seq);
            }
        }

        #endregion

        #region 排队与完成

        /// <summary>
        /// 查询排队；同一类型、同一参数已在队列中时不再重复加入
        /// </summary>
        public void QueueQuery(AppAssetType pAssetType, AppWorkingFlowType pQryWorkingFlow, object para = null)
        {
            // GetOrAdd creates the asset's queue lazily, so the query thread only visits asset
            // types that have queued something at least once.
            var qry = m_QryEventQueue.GetOrAdd(pAssetType, x => new ConcurrentQueue<Tuple<AppWorkingFlowType, object>>());
            // Scans only what is still queued. Boxed ints compare by value, so page 2 queued twice
            // collapses to one, and two null parameters match too. An item already dequeued for
            // sending no longer counts, so the same query can be queued again while the first is
            // in flight.
            if (qry.Any(x => x.Item1 == pQryWorkingFlow && Equals(x.Item2, para)))
                return;
            qry.Enqueue(Tuple.Create(pQryWorkingFlow, para));
        }

        /// <summary>
        /// 一笔查询应答完毕，释放一个在途名额
        /// </summary>
        public void QueryDone(AppAssetType pAssetType)
        {
            // Shares the lock with the reservation in RunQryControl, so a release and a
            // reservation never interleave.
            lock (m_OnWayLocker)
            {
                int cnt;
                // The cnt > 0 check keeps the counter from going below zero, and an asset with no
                // entry (any uncapped type) makes this a no-op. Example: Future at 1 after a send
                // drops to 0, so the next one goes out once its one-second gap has passed.
                if (m_CurOnWayQryNum.TryGetValue(pAssetType, out cnt) && cnt > 0)
                    m_CurOnWayQryNum[pAssetType] = cnt - 1;
            }
        }

        /// <summary>
        /// 登录后的持仓与资金查询（先持仓后资金），此后定时刷新资金
        /// </summary>
        public void ExecuteAutoQryAsset(AppAssetType pAssetType)
        {
            // Only GuAsset, Credit, Future and STOCKOPTION have a position flow. Any other type
            // returns here and is neither queried nor added to the timed refresh.
            var position = AutoQryPositionFlow(pAssetType);
            if (position == null)
                return;
            QueueQuery(pAssetType, position.Value);
            // Both mappings list the same four asset types, so the fund flow is non-null whenever
            // the position flow is. It joins the same FIFO queue after the position query and is
            // therefore sent after it.
            QueueQuery(pAssetType, AutoQryFundFlow(pAssetType).Value);
            // Marking the asset makes RunQryControl queue its fund flow again every
            // Dft_AutoQryAssetMs.
            m_AutoQryAsset[pAssetType] = true;
        }

        /// <summary>
        /// 普通柜台没查到汇率时，改查深港通的汇率
        /// </summary>
        public void ExecuteQrySZSEImcExhangeRate()
        {
            // Queued under GuAsset, so it counts against the stock cap, and SendStockQuery passes
            // this field through instead of an empty one.
            var fld = new Stk.CTORATstpQryImcExchangeRateField();
            fld.MarketID = Stk.TSTP.TORA_TSTP_MKD_SZHK;
            QueueQuery(AppAssetType.GuAsset, AppWorkingFlowType.RQ_QryPCImcExchangeRate, fld);
        }

        /// <summary>
        /// Each flow returned here is one that the matching send helper lists, so it reaches an API
        /// when that API is bound.
        /// </summary>
        private static AppWorkingFlowType? AutoQryPositionFlow(AppAssetType pAssetType)
        {
            switch (pAssetType)
            {
                case AppAssetType.GuAsset: return AppWorkingFlowType.RQ_QryPCPosition;
                case AppAssetType.Credit: return AppWorkingFlowType.OnRspQueryCreditPosition;
                case AppAssetType.Future: return AppWorkingFlowType.QryOpenPosition;
                case AppAssetType.STOCKOPTION: return AppWorkingFlowType.ReqQueryOptionPosition;
            }
            return null;
        }

        private static AppWorkingFlowType? AutoQryFundFlow(AppAssetType pAssetType)
        {
            switch (pAssetType)
            {
                // These fund flows are also what the timed refresh in RunQryControl queues.
                case AppAssetType.GuAsset: return AppWorkingFlowType.RQ_QryTradingAccount;
                case AppAssetType.Credit: return AppWorkingFlowType.OnRspQueryCreditTradingAccount;
                case AppAssetType.Future: return AppWorkingFlowType.QryAllAccount;
                case AppAssetType.STOCKOPTION: return AppWorkingFlowType.ReqQueryOptionTradingAccount;
            }
            return null;
        }

        // 只有处理器会回报 QueryDone 的资产类型才计在途；快速柜台等按节奏直接发送
        private static int MaxOnWay(AppAssetType pAssetType)
        {
            switch (pAssetType)
            {
                // A cap of 1 is also how RunQryControl recognises the future queue for its
                // one-second spacing.
                case AppAssetType.Future: return Dft_Future_MaxOnWayQryNum;
                case AppAssetType.GuAsset:
                case AppAssetType.Credit:
                case AppAssetType.STOCKOPTION: return Dft_Stock_MaxOnWayQryNum;
            }
            // Uncapped types never get a counter, because RunQryControl only increments when the
            // cap is not int.MaxValue.
            return int.MaxValue;
        }

        #endregion

        #region 发送

        /// <summary>
        /// Each pass walks every asset queue, then checks the timed refresh, then sleeps 100 ms. An
        /// exception anywhere in a pass is logged, and the loop carries on with the next pass.
        /// </summary>
        private void RunQryControl()
        {
            while (!m_StopQryTask)
            {
                try
                {
                    foreach (var kv in m_QryEventQueue)
                    {
                        int max = MaxOnWay(kv.Key);
                        // Only Future has a cap of 1, so this flag selects the one-second throttle
                        // below.
                        bool isFuture = max == Dft_Future_MaxOnWayQryNum;
                        // The length is read once, so items added during the pass wait for the
                        // next one. The loop also stops early when the cap is reached or the queue
                        // runs empty.
                        int cnt = kv.Value.Count;
                        for (int i = 0; i < cnt; i++)
                        {
                            // With less than 1000 ms since the last future send, nothing more
                            // leaves this queue in this pass. Example: a send at t=0 makes the
                            // pass at t=100 ms stop here even if QueryDone already ran.
                            if (isFuture && (DateTime.Now - m_LastFutureQry).TotalMilliseconds < 1000)
                                break;
                            Tuple<AppWorkingFlowType, object> item;
                            lock (m_OnWayLocker)
                            {
                                int onWay;
                                m_CurOnWayQryNum.TryGetValue(kv.Key, out onWay);
                                // The count check and the dequeue happen under one lock, so two
                                // slots can't be handed out for one free place. Example: stock
                                // with 8 in flight and 5 queued sends 2 and stops, and 3 wait for
                                // QueryDone.
                                if (onWay >= max || !kv.Value.TryDequeue(out item))
                                    break;
                                // Uncapped assets are not counted, so QueryDone finds no entry for
                                // them.
                                if (max != int.MaxValue)
                                    m_CurOnWayQryNum[kv.Key] = onWay + 1;
                            }
                            // Stamped before the send, so the one-second gap is measured from when
                            // the previous send began.
                            if (isFuture)
                                m_LastFutureQry = DateTime.Now;
                            // The API call runs outside the lock, so a slow send does not hold up
                            // QueryDone on handler threads.
                            int ret = SendQuery(item.Item1, item.Item2);
                            if (ret != 0)
                            {
                                // 没有发出去的查询不占在途名额
                                TraceHelper.Default.Info(string.Format("查询发送失败:{0},{1}", item.Item1, ret));
                                // For an uncapped asset no slot was taken, and this call finds no
                                // counter and does nothing.
                                QueryDone(kv.Key);
                            }
                        }
                    }

                    // Runs after the queues are drained, so the refreshed fund queries go out on a
                    // later pass. QueueQuery's duplicate check keeps a refresh that is still
                    // waiting from being queued twice.
                    if ((DateTime.Now - m_LastAutoQryAsset).TotalMilliseconds >= Dft_AutoQryAssetMs)
                    {
                        m_LastAutoQryAsset = DateTime.Now;
                        // Holds only assets marked by ExecuteAutoQryAsset, and each of them has a
                        // non-null fund flow.
                        foreach (var asset in m_AutoQryAsset.Keys)
                            QueueQuery(asset, AutoQryFundFlow(asset).Value);
                    }
                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Info("ApiQueryController:" + ex.Message);
                }
                // Sets the polling cadence, so a stop request takes effect after at most the
                // current pass and this sleep.
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// 按查询类型调用对应交易API；未绑定API或类型不认识时返回 -1
        /// </summary>
        private int SendQuery(AppWorkingFlowType wf, object para)
        {
            // Helpers are tried in order, and each returns null when its API is unbound or its
            // switch does not list the flow. The first bound helper that lists the flow decides
            // the result. Only the flow picks the API; the asset type the query was queued under
            // plays no part.
            int? ret = SendStockQuery(wf, para) ?? SendCreditQuery(wf, para) ?? SendOptionQuery(wf, para)
                ?? SendFutureQuery(wf, para) ?? SendCQCQuery(wf, para);
            // A non-zero result makes RunQryControl log the failure and release the slot.
            return ret ?? -1;
        }

        private int? SendStockQuery(AppWorkingFlowType wf, object para)
        {
            var api = stockApi;
            if (api == null)
                return null;
            // The request id is drawn before the switch, so a flow this switch does not list still
            // uses up one id.
            int id = SequenceManager.Instance.NextToraRequestId;
            switch (wf)
            {
                // Several flow names lead to the same API call, here and in the other helpers.
                case AppWorkingFlowType.RQ_QryShareholderAccount:
                case AppWorkingFlowType.QryShareholderAccount:
                    return api.ReqQryShareholderAccount(new Stk.CTORATstpQryShareholderAccountField(), id);
                case AppWorkingFlowType.RQ_QryPCSecurity:
                case AppWorkingFlowType.QryStockSecurities:
                case AppWorkingFlowType.QrySpecifySecurityId:
                    // Uses the queued field when it has this exact type and otherwise an empty
                    // one. The same as-or-new pattern below lets a caller narrow a query by
                    // queuing a field.
                    return api.ReqQrySecurity(para as Stk.CTORATstpQrySecurityField ?? new Stk.CTORATstpQrySecurityField(), id);
                case AppWorkingFlowType.RQ_QryPCETFFile:
                    return api.ReqQryETFFile(new Stk.CTORATstpQryETFFileField(), id);
                case AppWorkingFlowType.RQ_QryPCETFBasket:
                    return api.ReqQryETFBasket(new Stk.CTORATstpQryETFBasketField(), id);
                case AppWorkingFlowType.RQ_QryPCHKPriceTickInfo:
                    return api.ReqQryHKPriceTickInfo(new Stk.CTORATstpQryHKPriceTickInfoField(), id);
                case AppWorkingFlowType.RQ_QryTradingAccount:
                case AppWorkingFlowType.RQ_QryPCTradingAccount:
                case AppWorkingFlowType.QryFund:
                case AppWorkingFlowType.QryStockFund:
                case AppWorkingFlowType.MARGIN_REFRESH_STOCKACCOUNT:
                    return api.ReqQryTradingAccount(new Stk.CTORATstpQryTradingAccountField(), id);
                case AppWorkingFlowType.RQ_QryPCInvestor:
                    return api.ReqQryInvestor(new Stk.CTORATstpQryInvestorField(), id);
                case AppWorkingFlowType.RQ_QryPCOrder:
                case AppWorkingFlowType.QryOrders:
                    return api.ReqQryOrder(new Stk.CTORATstpQryOrderField(), id);
                case AppWorkingFlowType.RQ_QryPCTrade:
                case AppWorkingFlowType.QryTrades:
                case AppWorkingFlowType.QryEtfTrades:
                    return api.ReqQryTrade(new Stk.CTORATstpQryTradeField(), id);
                case AppWorkingFlowType.RQ_QryPCIPOInfo:
                    return api.ReqQryIPOInfo(new Stk.CTORATstpQryIPOInfoField(), id);
                case AppWorkingFlowType.RQ_QryPCTradingFee:
                    return api.ReqQryTradingFee(new Stk.CTORATstpQryTradingFeeField(), id);
                case AppWorkingFlowType.RQ_QryPCInvestorTradingFee:
                    return api.ReqQryInvestorTradingFee(new Stk.CTORATstpQryInvestorTradingFeeField(), id);
                case AppWorkingFlowType.RQ_QryPCPosition:
                case AppWorkingFlowType.QryPositions:
                case AppWorkingFlowType.QryStockNodePositions:
                    return api.ReqQryPosition(new Stk.CTORATstpQryPositionField(), id);
                case AppWorkingFlowType.RQ_QryPCIPOQuota:
                case AppWorkingFlowType.QryIPOQuota:
                    return api.ReqQryIPOQuota(new Stk.CTORATstpQryIPOQuotaField(), id);
                case AppWorkingFlowType.RQ_QryPCRationalInfo:
                    return api.ReqQryRationalInfo(new Stk.CTORATstpQryRationalInfoField(), id);
                case AppWorkingFlowType.RQ_QryPCImcExchangeRate:
                    // Receives the field built by ExecuteQrySZSEImcExhangeRate when queued from
                    // there.
                    return api.ReqQryImcExchangeRate(para as Stk.CTORATstpQryImcExchangeRateField ?? new Stk.CTORATstpQryImcExchangeRateField(), id);
                case AppWorkingFlowType.RQ_QryPCInvestorCondOrderLimitParam:
                case AppWorkingFlowType.QryCondOrderLimitParam:
                    return api.ReqQryInvestorCondOrderLimitParam(new Stk.CTORATstpQryInvestorCondOrderLimitParamField(), id);
                case AppWorkingFlowType.RQ_QryBondConversionInfo:
                    return api.ReqQryBondConversionInfo(new Stk.CTORATstpQryBondConversionInfoField(), id);
                case AppWorkingFlowType.RQ_QryBondPutbackInfo:
                    return api.ReqQryBondPutbackInfo(new Stk.CTORATstpQryBondPutbackInfoField(), id);
                case AppWorkingFlowType.RQ_QryPrematurityRepoOrder:
                    return api.ReqQryPrematurityRepoOrder(new Stk.CTORATstpQryPrematurityRepoOrderField(), id);
                case AppWorkingFlowType.RQ_QryPCCondOrder:
                    return api.ReqQryConditionOrder(new Stk.CTORATstpQryConditionOrderField(), id);
                case AppWorkingFlowType.QryOrderFundDetail:
                    return api.ReqQryOrderFundDetail(para as Stk.CTORATstpQryOrderFundDetailField ?? new Stk.CTORATstpQryOrderFundDetailField(), id);
                case AppWorkingFlowType.ToraQryBankAccountMoneyDetail:
                    return api.ReqQryFundTransferDetail(para as Stk.CTORATstpQryFundTransferDetailField ?? new Stk.CTORATstpQryFundTransferDetailField(), id);
                case AppWorkingFlowType.ToraReqQryRegisterList:
                    // Queues using this flow pass a field to send; without one an empty field goes
                    // out.
                    return api.ReqInquiryJZFund(para as Stk.CTORATstpReqInquiryJZFundField ?? new Stk.CTORATstpReqInquiryJZFundField(), id);
            }
            return null;
        }

        private int? SendCreditQuery(AppWorkingFlowType wf, object para)
        {
            var api = creditApi;
            if (api == null)
                return null;
            int id = SequenceManager.Instance.NextToraRequestId;
            switch (wf)
            {
                // Credit positions are reached under four flow names; OnRspQueryCreditPosition is
                // the one ExecuteAutoQryAsset queues.
                case AppWorkingFlowType.OnRspQueryCreditPosition:
                case AppWorkingFlowType.QryCreditPositions:
                case AppWorkingFlowType.QryCreditNodePositions:
                case AppWorkingFlowType.CREDIT_QRY_COL:
                    return api.ReqQryPosition(new Crt.CTORATstpQryPositionField(), id);
                // OnRspQueryCreditTradingAccount is the credit fund flow that the timed refresh
                // queues.
                case AppWorkingFlowType.OnRspQueryCreditTradingAccount:
                case AppWorkingFlowType.QryCreditFund:
                case AppWorkingFlowType.CreditQryNodeFund:
                case AppWorkingFlowType.CreditReqTradingAccountZ:
                case AppWorkingFlowType.credit_qry_capital:
                    return api.ReqQryTradingAccount(new Crt.CTORATstpQryTradingAccountField(), id);
                case AppWorkingFlowType.OnRspQueryCreditCreditDebt:
                case AppWorkingFlowType.QryCreditDebts:
                case AppWorkingFlowType.QryCreditContracts:
                case AppWorkingFlowType.CreditQryNodeDebts:
                    return api.ReqQryCreditDebt(new Crt.CTORATstpQryCreditDebtField(), id);
                case AppWorkingFlowType.OnCreditQryInvestorCreditInfo:
                case AppWorkingFlowType.OnRspQryCreditInvestorCreditInfo:
                    return api.ReqQryInvestorCreditInfo(new Crt.CTORATstpQryInvestorCreditInfoField(), id);
                case AppWorkingFlowType.OnRspQryCreditInvestorRealTimeCreditInfo:
                    return api.ReqQryInvestorRealTimeCreditInfo(new Crt.CTORATstpQryInvestorRealTimeCreditInfoField(), id);
                case AppWorkingFlowType.OnRspQryCreditInvestorCreditInterestRate:
                    return api.ReqQryInvestorCreditInterestRate(new Crt.CTORATstpQryInvestorCreditInterestRateField(), id);
                case AppWorkingFlowType.OnRspQryOrderFundDetail:
                case AppWorkingFlowType.CreditQryOrderFundDetail:
                    // Accepts a credit field only; a stock-typed field queued under this flow is
                    // replaced by an empty credit field.
                    return api.ReqQryOrderFundDetail(para as Crt.CTORATstpQryOrderFundDetailField ?? new Crt.CTORATstpQryOrderFundDetailField(), id);
                case AppWorkingFlowType.OnRspQryCreditRepayment:
                    return api.ReqQryCreditRepayment(new Crt.CTORATstpQryCreditRepaymentField(), id);
                case AppWorkingFlowType.OnRspQryTradingFee:
                    return api.ReqQryTradingFee(new Crt.CTORATstpQryTradingFeeField(), id);
                case AppWorkingFlowType.OnRspQryInvestorTradingFee:
                    return api.ReqQryInvestorTradingFee(new Crt.CTORATstpQryInvestorTradingFeeField(), id);
                case AppWorkingFlowType.OnRspQryIPOQuota:
                    return api.ReqQryIPOQuota(new Crt.CTORATstpQryIPOQuotaField(), id);
                case AppWorkingFlowType.OnRspQrySeOPOInfo:
                    return api.ReqQryRationalInfo(new Crt.CTORATstpQryRationalInfoField(), id);
                case AppWorkingFlowType.OnOtherUpdateCreditTrade:
                    return api.ReqQryOrder(new Crt.CTORATstpQryOrderField(), id);
                case AppWorkingFlowType.OnMtpRspQryAssetDone:
                    return api.ReqQryTrade(new Crt.CTORATstpQryTradeField(), id);
                case AppWorkingFlowType.OnRspQryBondConversionInfo:
                    return api.ReqQryBondConversionInfo(new Crt.CTORATstpQryBondConversionInfoField(), id);
                case AppWorkingFlowType.OnRspQryBondPutbackInfo:
                    return api.ReqQryBondPutbackInfo(new Crt.CTORATstpQryBondPutbackInfoField(), id);
                case AppWorkingFlowType.OnRspQryBrokerCreditSecurity:
                    return api.ReqQryBrokerCreditSecurity(new Crt.CTORATstpQryBrokerCreditSecurityField(), id);
                case AppWorkingFlowType.OnRspQryCreditInvestor:
                    return api.ReqQryInvestor(new Crt.CTORATstpQryInvestorField(), id);
                case AppWorkingFlowType.OnRspQryCreditSecurity:
                case AppWorkingFlowType.QryCreditSecurities:
                    return api.ReqQrySecurity(new Crt.CTORATstpQrySecurityField(), id);
                case AppWorkingFlowType.OnRspQryCreditShareholderAccount:
                case AppWorkingFlowType.QryCreditShareholderAccount:
                    return api.ReqQryShareholderAccount(new Crt.CTORATstpQryShareholderAccountField(), id);
                case AppWorkingFlowType.OnRspQryDebtExtend:
                    return api.ReqQryDebtExtend(new Crt.CTORATstpQryDebtExtendField(), id);
                case AppWorkingFlowType.OnRspQryPositionTransferDetail:
                    return api.ReqQryPositionTransferDetail(new Crt.CTORATstpQryPositionTransferDetailField(), id);
                case AppWorkingFlowType.QryCreditPositionQuota:
                    return api.ReqQryCreditPositionQuota(new Crt.CTORATstpQryCreditPositionQuotaField(), id);
                case AppWorkingFlowType.CreditQryStockPosition:
                    return api.ReqInquiryStockPosition(para as Crt.CTORATstpReqInquiryStockPositionField ?? new Crt.CTORATstpReqInquiryStockPositionField(), id);
                case AppWorkingFlowType.QryRegisterListZ:
                    return api.ReqInquiryJZFund(para as Crt.CTORATstpReqInquiryJZFundField ?? new Crt.CTORATstpReqInquiryJZFundField(), id);
                case AppWorkingFlowType.credit_cond_order_limit_param:
                    return api.ReqQryInvestorCondOrderLimitParam(new Crt.CTORATstpQryInvestorCondOrderLimitParamField(), id);
                case AppWorkingFlowType.credit_inquiry_bank_fund:
                    return api.ReqInquiryBankAccountFund(para as Crt.CTORATstpReqInquiryBankAccountFundField ?? new Crt.CTORATstpReqInquiryBankAccountFundField(), id);
                case AppWorkingFlowType.credit_qry_fund_transfer_detail:
                    return api.ReqQryFundTransferDetail(para as Crt.CTORATstpQryFundTransferDetailField ?? new Crt.CTORATstpQryFundTransferDetailField(), id);
            }
            return null;
        }

        private int? SendOptionQuery(AppWorkingFlowType wf, object para)
        {
            var api = optionApi;
            if (api == null)
                return null;
            int id = SequenceManager.Instance.NextToraRequestId;
            switch (wf)
            {
                // ReqQueryOptionPosition and ReqQueryOptionTradingAccount are the option flows
                // used by the automatic asset query.
                case AppWorkingFlowType.ReqQueryOptionPosition:
                case AppWorkingFlowType.OptionQryPositions:
                    return api.ReqQryPosition(new Opt.CTORATstpSPQryPositionField(), id);
                case AppWorkingFlowType.ReqQueryOptionTradingAccount:
                    return api.ReqQryTradingAccount(new Opt.CTORATstpSPQryTradingAccountField(), id);
                case AppWorkingFlowType.ReqQueryOptionOrder:
                case AppWorkingFlowType.OptionQryOrders:
                    return api.ReqQryOrder(new Opt.CTORATstpSPQryOrderField(), id);
                case AppWorkingFlowType.ReqQueryOptionTrade:
                case AppWorkingFlowType.OptionQryTrades:
                    return api.ReqQryTrade(new Opt.CTORATstpSPQryTradeField(), id);
                case AppWorkingFlowType.ReqQueryOptionCombOrder:
                    return api.ReqQryCombOrder(new Opt.CTORATstpSPQryCombOrderField(), id);
                case AppWorkingFlowType.ReqQueryOptionCombSecurity:
                    return api.ReqQryCombSecurity(new Opt.CTORATstpSPQryCombSecurityField(), id);
                case AppWorkingFlowType.ReqQueryOptionExercise:
                    return api.ReqQryExercise(new Opt.CTORATstpSPQryExerciseField(), id);
                case AppWorkingFlowType.ReqQueryOptionLock:
                    return api.ReqQryLock(new Opt.CTORATstpSPQryLockField(), id);
                case AppWorkingFlowType.ReqQueryOptionLockPosition:
                case AppWorkingFlowType.ReqQryPositionLock:
                    return api.ReqQryLockPosition(new Opt.CTORATstpSPQryLockPositionField(), id);
                case AppWorkingFlowType.ReqQueryStockOptionInvestor:
                case AppWorkingFlowType.OptionQryContactInfo:
                    return api.ReqQryInvestor(new Opt.CTORATstpSPQryInvestorField(), id);
                case AppWorkingFlowType.ReqQueryStockOptionSecurity:
                    return api.ReqQrySecurity(new Opt.CTORATstpSPQrySecurityField(), id);
                case AppWorkingFlowType.ReqQueryStockOptionShareholderAccount:
                    return api.ReqQryShareholderAccount(new Opt.CTORATstpSPQryShareholderAccountField(), id);
                case AppWorkingFlowType.OptionReqBankToFutureDetail:
                    return api.ReqInquiryJZFund(para as Opt.CTORATstpSPReqInquiryJZFundField ?? new Opt.CTORATstpSPReqInquiryJZFundField(), id);
                case AppWorkingFlowType.OptionReqQueryBankAccountMoney:
                    return api.ReqInquiryBankAccountFund(para as Opt.CTORATstpSPReqInquiryBankAccountFundField ?? new Opt.CTORATstpSPReqInquiryBankAccountFundField(), id);
                case AppWorkingFlowType.OptionReqQueryBankAccountDetail:
                    return api.ReqQryFundTransferDetail(new Opt.CTORATstpSPQryFundTransferDetailField(), id);
                case AppWorkingFlowType.ReqInquiryMaxLockVolume:
                    // The queued field says which position to size; without one an empty field is
                    // sent.
                    return api.ReqInquiryMaxLockVolume(para as Opt.CTORATstpSPReqInquiryMaxLockVolumeField ?? new Opt.CTORATstpSPReqInquiryMaxLockVolumeField(), id);
            }
            return null;
        }

        private int? SendFutureQuery(AppWorkingFlowType wf, object para)
        {
            var api = ctpApi;
            if (api == null)
                return null;
            // Future queries draw from the CTP id sequence, separate from the one the stock,
            // credit and option helpers use.
            int id = SequenceManager.Instance.NextCTPRequestId;
            switch (wf)
            {
                case AppWorkingFlowType.QryAllInstrument:
                    return api.ReqQryInstrument(new Ctp.CThostFtdcQryInstrumentField(), id);
                case AppWorkingFlowType.QryAllAccount:
                    // The account, trading code, order, trade and settlement queries are filled
                    // with broker and investor ids from Global; the others go out with empty
                    // fields.
                    return api.ReqQryTradingAccount(new Ctp.CThostFtdcQryTradingAccountField { BrokerID = Global.VelsaToBrokerId, InvestorID = Global.LoginedFutureInvestorID }, id);
                case AppWorkingFlowType.QryOpenSeatInfo:
                    return api.ReqQryTradingCode(new Ctp.CThostFtdcQryTradingCodeField { BrokerID = Global.VelsaToBrokerId, InvestorID = Global.LoginedFutureInvestorID }, id);
                case AppWorkingFlowType.QryOpenOrderCount:
                    return api.ReqQryInvestor(new Ctp.CThostFtdcQryInvestorField(), id);
                case AppWorkingFlowType.QryOpenPosition:
                    // QryOpenPosition is the future position flow from ExecuteAutoQryAsset, sent
                    // with an empty field.
                    return api.ReqQryInvestorPosition(new Ctp.CThostFtdcQryInvestorPositionField(), id);
                case AppWorkingFlowType.QryOpenOrder:
                    return api.ReqQryOrder(new Ctp.CThostFtdcQryOrderField { BrokerID = Global.VelsaToBrokerId, InvestorID = Global.LoginedFutureInvestorID }, id);
                case AppWorkingFlowType.QryOpenTrade:
                    return api.ReqQryTrade(new Ctp.CThostFtdcQryTradeField { BrokerID = Global.VelsaToBrokerId, InvestorID = Global.LoginedFutureInvestorID }, id);
                case AppWorkingFlowType.QrySettlementInfo:
                    // TradingDay is the queued parameter when it is a string, and null otherwise.
                    return api.ReqQrySettlementInfo(new Ctp.CThostFtdcQrySettlementInfoField { BrokerID = Global.VelsaToBrokerId, InvestorID = Global.LoginedFutureInvestorID, TradingDay = para as string }, id);
                case AppWorkingFlowType.GetInstMarginRate:
                case AppWorkingFlowType.query_CtpInstrumentMarginRate:
                    // Two flow names share this call, and a queued margin-rate field narrows it to
                    // the instrument it names.
                    return api.ReqQryInstrumentMarginRate(para as Ctp.CThostFtdcQryInstrumentMarginRateField ?? new Ctp.CThostFtdcQryInstrumentMarginRateField(), id);
                case AppWorkingFlowType.GetInstCommissionRate:
                    return api.ReqQryInstrumentCommissionRate(para as Ctp.CThostFtdcQryInstrumentCommissionRateField ?? new Ctp.CThostFtdcQryInstrumentCommissionRateField(), id);
                case AppWorkingFlowType.CTPQryBankAccountMoneyDetail:
                    return api.ReqQryTransferSerial(para as Ctp.CThostFtdcQryTransferSerialField ?? new Ctp.CThostFtdcQryTransferSerialField(), id);
                case AppWorkingFlowType.CTPReqQryRegisterList:
                    return api.ReqQryAccountregister(para as Ctp.CThostFtdcQryAccountregisterField ?? new Ctp.CThostFtdcQryAccountregisterField(), id);
            }
            return null;
        }

        private int? SendCQCQuery(AppWorkingFlowType wf, object para)
        {
            // The id is drawn before any instance is checked, so it is used up even when nothing
            // is sent.
            int id = SequenceManager.Instance.NextToraCQCRequestId;
            // A boxed int parameter picks the page, and anything else means page 1. Example:
            // QueueQuery(AppAssetType.CQC_Stock, AppWorkingFlowType.StockApiQryTodayTrustByPage,
            // 3) sends PageLocate 3 with PageCount 500.
            int page = para is int ? (int)para : 1;
            var stk = cqcStockApi;
            var crt = cqcCreditApi;
            var opt = cqcOptionApi;
            switch (wf)
            {
                case AppWorkingFlowType.StockApiReqQryAsset:
                    // ?. gives null for an unbound instance, and SendQuery turns that into -1,
                    // which counts as a failed send.
                    return stk?.ReqQryTradingAccount(new CQCVDQryTradingAccountField(), id);
                case AppWorkingFlowType.CQCQryPositionResponse:
                    return stk?.ReqQryPosition(new CQCVDQryPositionField(), id);
                case AppWorkingFlowType.CQCQryShareholderAccount:
                    return stk?.ReqQryShareholderAccount(new CQCVDQryShareholderAccountField(), id);
                case AppWorkingFlowType.CQCQryPrematurityRepoOrder:
                    return stk?.ReqQryPrematurityRepoOrder(new CQCVDQryPrematurityRepoOrderField(), id);
                case AppWorkingFlowType.CQCStockQryFundTransferDetail:
                    return stk?.ReqQryFundTransferDetail(new CQCVDQryFundTransferDetailField(), id);
                case AppWorkingFlowType.ReqQryCQCInvestorNodePosStock:
                    return stk?.ReqQryInvestorNodePosStock(new CQCVDQryInvestorNodePosStockField(), id);
                case AppWorkingFlowType.StockApiQryTodayTrustByPage:
                    // Only the stock and credit order and trade lists are paged; each request asks
                    // for one page of CQCPageCount rows.
                    return stk?.ReqQryOrderByPage(new CQCVDQryOrderField { PageLocate = page, PageCount = CQCPageCount }, id);
                case AppWorkingFlowType.StockApiQryTodayTradeByPage:
                    return stk?.ReqQryTradeByPage(new CQCVDQryTradeField { PageLocate = page, PageCount = CQCPageCount }, id);
                case AppWorkingFlowType.CQCCreditApiReqQryAsset:
                    return crt?.ReqQryCreditTradingAccount(new CQCVDCreditQryTradingAccountField(), id);
                case AppWorkingFlowType.CQCCreditQryPositionResponse:
                    return crt?.ReqQryCreditPosition(new CQCVDCreditQryPositionField(), id);
                case AppWorkingFlowType.CQCCreditQryShareholderAccount:
                    return crt?.ReqQryCreditShareholderAccount(new CQCVDCreditQryShareholderAccountField(), id);
                case AppWorkingFlowType.CQCCreditInvestorCreditInfo:
                    return crt?.ReqQryCreditInvestorCreditInfo(new CQCVDCreditQryInvestorCreditInfoField(), id);
                case AppWorkingFlowType.CQCCreditQryRealTimeCreditInfo:
                    return crt?.ReqQryCreditInvestorRealTimeCreditInfo(new CQCVDCreditQryInvestorRealTimeCreditInfoField(), id);
                case AppWorkingFlowType.CQCCreditQryCreditTransfer:
                    return crt?.ReqQryCreditCreditTransfer(new CQCVDCreditQryCreditTransferField(), id);
                case AppWorkingFlowType.CQCCreditQryCustLastDayDebt:
                    return crt?.ReqQryCreditCustLastDayDebt(new CQCVDCreditQryCustLastDayDebtField(), id);
                case AppWorkingFlowType.CQCCreditQryDebdit:
                    return crt?.ReqQryCreditCreditDebt(new CQCVDCreditQryCreditDebtField(), id);
                case AppWorkingFlowType.CQCCreditQryFundTransferDetail:
                    return crt?.ReqQryCreditFundTransferDetail(new CQCVDCreditQryFundTransferDetailField(), id);
                case AppWorkingFlowType.ReqQryCQCInvestorNodePosCredit:
                    return crt?.ReqQryInvestorNodePosCredit(new CQCVDQryInvestorNodePosCreditField(), id);
                case AppWorkingFlowType.CQCCreditTodayOrderByPage:
                    return crt?.ReqQryCreditOrderByPage(new CQCVDCreditQryOrderField { PageLocate = page, PageCount = CQCPageCount }, id);
                case AppWorkingFlowType.CQCCreditTodayTradeByPage:
                    return crt?.ReqQryCreditTradeByPage(new CQCVDCreditQryTradeField { PageLocate = page, PageCount = CQCPageCount }, id);
                // The option flows use the option instance only, and their order and trade queries
                // are sent without paging.
                case AppWorkingFlowType.CQCOptionApiReqQryAsset:
                    return opt?.ReqQryOptionTradingAccount(new CQCVDOptionQryTradingAccountField(), id);
                case AppWorkingFlowType.CQCOptionQryPosition:
                    return opt?.ReqQryOptionPosition(new CQCVDOptionQryPositionField(), id);
                case AppWorkingFlowType.CQCOptionQrySecurity:
                    return opt?.ReqQryOptionSecurity(new CQCVDOptionQrySecurityField(), id);
                case AppWorkingFlowType.CQCOptionTodayOrder:
                    return opt?.ReqQryOptionOrder(new CQCVDOptionQryOrderField(), id);
                case AppWorkingFlowType.CQCOptionTodayTrade:
                    return opt?.ReqQryOptionTrade(new CQCVDOptionQryTradeField(), id);
                case AppWorkingFlowType.CQCOptionQryFundTransferDetail:
                    return opt?.ReqQryOptionFundTransferDetail(new CQCVDOptionQryFundTransferDetailField(), id);
            }
            return null;
        }

        // 快速柜台分页查询每页条数
        const int CQCPageCount = 500;

        #endregion

        /// <summary>
        /// Sets the flag that RunQryControl checks before each pass; because the field is volatile,
        /// the query thread sees the write without a lock.
        /// </summary>
        public void Dispose()
        {
            m_StopQryTask = true;
        }
    }
}
