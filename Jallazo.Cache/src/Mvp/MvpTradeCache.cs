/*
 * Buffers incoming order, fill and related records for futures, stock, credit and option accounts,
 * and keeps the latest copy of each in per-category concurrent dictionaries that callers query and
 * subscribe to through events. Most Write methods only enqueue a tagged item. A background task
 * started in the constructor drains the queue in batches of up to 500 every 10 ms, and HandleTrade
 * dispatches each item by its data type: it fills in a display name, attaches strategy fields,
 * decides whether the record may replace the cached one, stores it and raises the matching event.
 * Credit transfer and debt-extend writes skip the queue and update their maps on the caller's
 * thread. Getters return new lists, many filtered to the current node from MtpNodeManger, while
 * ClearCache, account logout and a security-list refresh act on the same maps and Dispose cancels
 * the worker.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// 交易缓存中心
    /// </summary>
    public class MvpTradeCache : IWriteTradeModel, ITradeUpdater, ICacheClearer, IDisposable
    {
        /// <summary>
        /// 还未被处理的交易数据队列
        /// </summary>
        private readonly ConcurrentQueue<TradeCache_UnhandledData> mUnhandledDataQueue;
        /// <summary>
        /// 交易数据后台处理线程取消状态
        /// </summary>
        private CancellationTokenSource HandleTradeTokenSource;
        /// <summary>
        /// 金仕达委托记录集合
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCtpOrderData> ctpOrderMap;
        /// <summary>
        /// 金仕达成交记录集合
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCommonFillData> mFutureTradeMap;
        /// <summary>
        /// 恒生委托记录集合
        /// </summary>
        private readonly ConcurrentDictionary<string, AppToraOrderData> toraOrderMap;
        /// <summary>
        /// 恒生CQC委托记录集合
        /// </summary>
        private readonly ConcurrentDictionary<string, AppToraOrderData> toraCQCOrderMap;
        /// <summary>
        /// 恒生条件单委托集合
        /// </summary>
        private readonly ConcurrentDictionary<string, AppToraCondOrderData> toraCondOrderMap;
        /// <summary>
        /// 成交记录集合
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCommonFillData> mStockTradeMap;
        /// <summary>
        /// CQC成交记录集合
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCommonFillData> mStockCQCTradeMap;
        /// <summary>
        /// 信用账户委托集合
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCreditOrderData> mCreditOrderMap;
        /// <summary>
        /// 信用账户CQC委托集合
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCreditOrderData> mCreditCQCOrderMap;
        /// <summary>
        /// 信用账户成交记录集合
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCreditTradeData> mCreditTradeMap;
        /// <summary>
        /// 信用账户CQC成交记录集合
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCreditTradeData> mCreditCQCTradeMap;
        /// <summary>
        /// 信用账户条件单委托集合
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCreditCondOrderData> mCreditCondOrderMap;
        /// <summary>
        /// 信用账户划拨委托集合
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCreditTransferData> mCreditTransferMap;
        /// <summary>
        /// 信用账户CQC划拨委托集合
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCreditTransferData> mCreditCQCTransferMap;
        /// <summary>
        /// 信用账户合约展期集合
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCreditDebtExtendData> mCreditDebtExtendMap;
        /// <summary>
        /// 期权委托
        /// </summary>
        private readonly ConcurrentDictionary<string, AppOptionOrderData> optionOrderMap;
        /// <summary>
        /// 期权CQC委托
        /// </summary>
        private readonly ConcurrentDictionary<string, AppOptionOrderData> optionCQCOrderMap;
        /// <summary>
        /// 期权成交
        /// </summary>
        private readonly ConcurrentDictionary<string, AppOptionTradeData> optionTradeMap;
        /// <summary>
        /// 期权CQC成交
        /// </summary>
        private readonly ConcurrentDictionary<string, AppOptionTradeData> optionCQCTradeMap;
        /// <summary>
        /// 期权行权
        /// </summary>
        private readonly ConcurrentDictionary<string, AppOptionExerciseData> optionExerciseMap;
        /// <summary>
        /// 期权锁定解锁
        /// </summary>
        private readonly ConcurrentDictionary<string, AppOptionLockData> optionLockMap;
        /// <summary>
        /// 期权组合
        /// </summary>
        private readonly ConcurrentDictionary<string, AppOptionCombOrderData> optionCombOrderMap;
        /// <summary>
        /// 请求编号缓存
        /// </summary>
        private readonly ConcurrentDictionary<int, RequestMap> swRequestMap;
        /// <summary>
        /// 组合套利编号分隔符
        /// </summary>
        private const char skCombOrderSpliter = '.';

        /// <summary>
        /// 期货委托更新
        /// </summary>
        public event DlgCtpOrderUpdated evtCtpOrderUpdated;
        /// <summary>
        /// 股票委托更新
        /// </summary>
        public event DlgToraOrderUpdated evtToraOrderUpdated;
        /// <summary>
        /// 股票错误委托更新
        /// </summary>
        public event DlgToraOrderUpdated evtToraEroOrderUpdated;
        /// <summary>
        /// 股票查询委托更新
        /// </summary>
        public event DlgQryToraOrderUpdated evtQryToraOrderUpdated;
        /// <summary>
        /// 股票CQC委托更新
        /// </summary>
        public event DlgToraOrderUpdated evtToraCQCOrderUpdated;
        /// <summary>
        /// 期货成交更新
        /// </summary>
        public event DlgCtpTradeUpdated evtCtpTradeUpdated;
        /// <summary>
        /// 股票成交更新
        /// </summary>
        public event DlgToraTradeUpdated evtToraTradeUpdated;
        /// <summary>
        /// 股票查询成交更新
        /// </summary>
        public event DlgQryToraTradeUpdated evtQryToraTradeUpdated;
        /// <summary>
        /// 股票CQC成交更新
        /// </summary>
        public event DlgToraTradeUpdated evtToraCQCTradeUpdated;
        /// <summary>
        /// 请求编号更新
        /// </summary>
        public event DlgRequestMapUpdated evtRequestMapUpdate;
        /// <summary>
        /// 股票条件单更新
        /// </summary>
        public event DlgToraCondOrderUpdated evtToraCondOrderUpdated;
        /// <summary>
        /// 信用账户委托更新
        /// </summary>
        public event DlgCreditOrderUpdated evtCreditOrderUpdated;
        /// <summary>
        /// 信用账户错误委托更新
        /// </summary>
        public event DlgCreditOrderUpdated evtCreditEroOrderUpdated;
        /// <summary>
        /// 信用账户CQC委托更新
        /// </summary>
        public event DlgCreditOrderUpdated evtCreditCQCOrderUpdated;
        /// <summary>
        /// 信用账户成交更新
        /// </summary>
        public event DlgCreditTradeUpdated evtCreditTradeUpdated;
        /// <summary>
        /// 信用账户CQC成交更新
        /// </summary>
        public event DlgCreditTradeUpdated evtCreditCQCTradeUpdated;
        /// <summary>
        /// 信用账户条件单更新
        /// </summary>
        public event DlgCreditCondOrderUpdated evtCreditCondOrderUpdated;
        /// <summary>
        /// 信用账户划拨更新
        /// </summary>
        public event DlgCreditTransferUpdated evtCreditTransferUpdated;
        /// <summary>
        /// 信用账户CQC划拨更新
        /// </summary>
        public event DlgCreditTransferUpdated evtCreditCQCTransferUpdated;
        /// <summary>
        /// 信用账户合约展期更新
        /// </summary>
        public event DlgCreditDebtExtendUpdated evtCreditDebtExtendUpdated;
        /// <summary>
        /// 期权委托更新
        /// </summary>
        public event EventHandler<TradeUpdateEventArgs> OnOptionOrderUpdated;
        /// <summary>
        /// 期权CQC委托更新
        /// </summary>
        public event EventHandler<TradeUpdateEventArgs> OnOptionCQCOrderUpdated;
        /// <summary>
        /// 期权成交更新
        /// </summary>
        public event EventHandler<TradeUpdateEventArgs> OnOptionTradeUpdated;
        /// <summary>
        /// 期权CQC成交更新
        /// </summary>
        public event EventHandler<TradeUpdateEventArgs> OnOptionCQCTradeUpdated;
        /// <summary>
        /// 期权行权更新
        /// </summary>
        public event EventHandler<TradeUpdateEventArgs> OnOptionExerciseUpdated;
        /// <summary>
        /// 期权锁定解锁更新
        /// </summary>
        public event EventHandler<TradeUpdateEventArgs> OnOptionLockUpdated;
        /// <summary>
        /// 期权组合委托更新
        /// </summary>
        public event EventHandler<TradeUpdateEventArgs> OnOptionCombOrderUpdated;

        /// <summary>
        /// 查询今日委托是否已经完毕
        /// </summary>
        private bool QryTodayOrderDone = false;
        /// <summary>
        /// 查询今日成交是否已经完毕
        /// </summary>
        private bool QryTodayTradeDone = false;
        /// <summary>
        /// 交易数据处理后台线程
        /// </summary>
        private Task RunHandleTrade = null;
        /// <summary>
        /// 品种模型
        /// </summary>
        private MvpInstrumentModel securityModel = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        public MvpTradeCache() : base()
        {
            // The queue is created before the worker starts, because ActRunHandleTrade reads it on
            // its first pass. Each dictionary created next holds one record per key for its
            // category. Writing an existing key replaces the earlier record instead of adding a
            // second one, so each map reflects the last accepted state of an order or fill.
            mUnhandledDataQueue = new ConcurrentQueue<TradeCache_UnhandledData>();
            ctpOrderMap = new ConcurrentDictionary<string, AppCtpOrderData>();
            toraOrderMap = new ConcurrentDictionary<string, AppToraOrderData>();
            toraCQCOrderMap = new ConcurrentDictionary<string, AppToraOrderData>();
            toraCondOrderMap = new ConcurrentDictionary<string, AppToraCondOrderData>();
            mFutureTradeMap = new ConcurrentDictionary<string, AppCommonFillData>();
            mStockTradeMap = new ConcurrentDictionary<string, AppCommonFillData>();
            mStockCQCTradeMap = new ConcurrentDictionary<string, AppCommonFillData>();
            // swRequestMap is keyed by an integer request number. UpdateSWOrder looks up each
            // futures order's RequestID in it to copy strategy fields, and every account logout
            // except options clears it.
            swRequestMap = new ConcurrentDictionary<int, RequestMap>();
            mCreditOrderMap = new ConcurrentDictionary<string, AppCreditOrderData>();
            mCreditTradeMap = new ConcurrentDictionary<string, AppCreditTradeData>();
            mCreditCondOrderMap = new ConcurrentDictionary<string, AppCreditCondOrderData>();
            mCreditTransferMap = new ConcurrentDictionary<string, AppCreditTransferData>();
            mCreditCQCTransferMap = new ConcurrentDictionary<string, AppCreditTransferData>();
            mCreditDebtExtendMap = new ConcurrentDictionary<string, AppCreditDebtExtendData>();
            mCreditCQCOrderMap = new ConcurrentDictionary<string, AppCreditOrderData>();
            mCreditCQCTradeMap = new ConcurrentDictionary<string, AppCreditTradeData>();
            optionOrderMap = new ConcurrentDictionary<string, AppOptionOrderData>();
            optionCQCOrderMap = new ConcurrentDictionary<string, AppOptionOrderData>();
            optionTradeMap = new ConcurrentDictionary<string, AppOptionTradeData>();
            optionCQCTradeMap = new ConcurrentDictionary<string, AppOptionTradeData>();
            optionExerciseMap = new ConcurrentDictionary<string, AppOptionExerciseData>();
            optionLockMap = new ConcurrentDictionary<string, AppOptionLockData>();
            optionCombOrderMap = new ConcurrentDictionary<string, AppOptionCombOrderData>();

            // 订阅品种更新通知
            securityModel = new MvpInstrumentModel();
            // Every display-name lookup in HandleTrade goes through securityModel. The handler
            // re-names cached futures records after a refresh, so records processed before the
            // instrument list was loaded, and named with their raw code as a fallback, get their
            // proper names.
            securityModel.OnSecurityListUpdated += SecurityModel_OnSecurityListUpdated;

            // 初始化各数据
            QryTodayOrderDone = false;

            // 启动后台线程负责处理交易数据
            RunHandleTrade = new Task(ActRunHandleTrade);
            // The token source is assigned after the cold Task is built but before Start.
            // ActRunHandleTrade therefore finds HandleTradeTokenSource already set when it checks
            // IsCancellationRequested on its first pass.
            HandleTradeTokenSource = new CancellationTokenSource();
            // Start schedules ActRunHandleTrade on the default scheduler. The loop exits only when
            // the token is cancelled, so the task keeps running until Dispose is called.
            RunHandleTrade.Start();

            // 账户注销通知
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        /// <summary>
        /// 品种更新之后，重新更新所有委托的品种名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SecurityModel_OnSecurityListUpdated(object sender, SecurityUpdateEventArgs e)
        {
            // Only futures refreshes are handled here. Stock, credit and option records keep the
            // name they got when processed; for stock and credit that can be an empty string if
            // the security was unknown at the time.
            if (e.AssetType == AppAssetType.Future)
            {
                // Values on a ConcurrentDictionary returns a snapshot. Iterating it while the
                // worker keeps writing does not throw, but records added after the snapshot are
                // not re-named by this pass.
                foreach (var item in ctpOrderMap.Values)
                {
                    // The non-ref overload is used because a foreach variable cannot be passed by
                    // ref. The cached object is changed in place, so no re-store is needed. No
                    // update event is raised, so subscribers see the new name only when they read
                    // the object again or receive a later update for it.
                    AssignFutureSecurityName(item);
                }

                // Futures fills keep their name in SecurityName rather than InstrumentName, which
                // is why they go through the other non-ref overload.
                foreach (var item in mFutureTradeMap.Values)
                {
                    AssignFutureSecurityName(item);
                }
            }
        }

        /// <summary>
        /// 清理缓存
        /// </summary>
        public void ClearCache()
        {
            // ClearCache empties the maps and resets both query flags but leaves
            // mUnhandledDataQueue alone. Items already queued are still processed afterwards and
            // can repopulate the maps just cleared.
            ctpOrderMap.Clear();
            toraOrderMap.Clear();
            toraCondOrderMap.Clear();
            mFutureTradeMap.Clear();
            mStockTradeMap.Clear();
            mStockCQCTradeMap.Clear();
            swRequestMap.Clear();
            mCreditOrderMap.Clear();
            mCreditTradeMap.Clear();
            mCreditCQCOrderMap.Clear();
            mCreditTransferMap.Clear();
            mCreditCQCTransferMap.Clear();
            mCreditCondOrderMap.Clear();
            mCreditDebtExtendMap.Clear();

            // 期权
            optionOrderMap.Clear();
            optionCQCOrderMap.Clear();
            optionTradeMap.Clear();
            optionCQCTradeMap.Clear();
            optionExerciseMap.Clear();
            optionLockMap.Clear();
            optionCombOrderMap.Clear();
            toraCQCOrderMap.Clear();
            mCreditCQCTradeMap.Clear();

            // With both flags false, GetToraCQCOrders and GetToraCQCTrade return empty lists even
            // if CQC items arrive again. This lasts until HandleTrade sees the null end-of-batch
            // item with IsLast set for each stream.
            QryTodayOrderDone = false;
            QryTodayTradeDone = false;
        }

        /// <summary>
        /// 内存数据处理线程
        /// </summary>
        private void ActRunHandleTrade()
        {
            // The loop polls rather than blocking on the queue. Cancellation is checked only at
            // the top of each pass, so it is noticed between batches and not in the middle of one.
            while (true)
            {
                // 如果已经取消就直接退出
                if (HandleTradeTokenSource.IsCancellationRequested)
                {
                    // 退出
                    return;
                }

                // 最多单次处理500条
                int v_cnt = Math.Min(mUnhandledDataQueue.Count, 500);

                // The count is read once before draining, so items enqueued during a batch wait
                // for the next pass. For example, 1,200 queued items are handled as 500, 500 and
                // 200 over three passes, each followed by a 10 ms sleep. An empty queue gives a
                // count of 0, and the pass only sleeps.
                for (int n = 0; n < v_cnt; n++)
                {
                    // TryDequeue returns false only when the queue is empty at that moment. In
                    // that case this iteration is skipped without a retry, and the batch ends
                    // early in effect.
                    TradeCache_UnhandledData dequeue;

                    // 取出一个元素
                    if (mUnhandledDataQueue.TryDequeue(out dequeue))
                    {
                        // HandleTrade catches its own exceptions, so one bad item is logged and
                        // dropped without ending the worker loop that follows it.
                        HandleTrade(dequeue);
                    }
                }

                // 轮询延迟
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// 交易数据信息传递更新
        /// </summary>
        /// <param name="data"></param>
        private void HandleTrade(TradeCache_UnhandledData data)
        {
            // Any exception in a case is caught below and only its message is logged. For example,
            // a NullReferenceException when the as-cast yields null because metaData is of another
            // type. The item is not re-queued, and the event for it is not raised if the failure
            // came before the Invoke.
            try
            {
                // Most cases follow one pattern. They cast metaData with as, add a name and
                // strategy fields, decide whether the record may be stored, write it to its map
                // under its key, and raise the matching event, possibly filtered by node.
                switch (data.dataType)
                {
                    // 期货的最新委托信息
                    case TradeCache_MetaDataType.FutureOrder:
                        AppCtpOrderData ctp_order = data.metaData as AppCtpOrderData;
                        // The name is assigned before storage, so the object placed in the map and
                        // passed to subscribers already carries its display name.
                        AssignFutureSecurityName(ref ctp_order);
                        // This overload copies strategy fields from swRequestMap by RequestID.
                        // Futures orders are then stored unconditionally, without the
                        // return-notice versus query check used for the stock, credit and option
                        // cases.
                        UpdateSWOrder(ref ctp_order);
                        // Keyed by PrmKey. A later update for the same order replaces this object,
                        // and the event carries the new one.
                        ctpOrderMap[ctp_order.PrmKey] = ctp_order;
                        evtCtpOrderUpdated?.Invoke(ctp_order);
                        break;

                    // 期货的最新成交信息
                    case TradeCache_MetaDataType.FutureTrade:
                        AppCommonFillData ctp_trade = data.metaData as AppCommonFillData;
                        // The fill is named from the futures instrument list. If the instrument is
                        // unknown, SecurityName becomes the raw SecurityId.
                        AssignFutureSecurityName(ref ctp_trade);
                        // Passing true makes UpdateSWTrade search ctpOrderMap by OrderSysID. The
                        // fill inherits strategy fields only if its order was processed earlier
                        // from the same queue, so the order in which items are enqueued matters.
                        UpdateSWTrade(ref ctp_trade, true);
                        // Futures fills are stored under PmKey and replace any earlier fill with
                        // the same key.
                        mFutureTradeMap[ctp_trade.PmKey] = ctp_trade;
                        evtCtpTradeUpdated?.Invoke(ctp_trade);
                        break;

                    // Error orders are not cached; they are only forwarded. Unlike StockOrder,
                    // this case ignores Global.IsSTKMultiNode and always compares ServerId with
                    // the current stock node.
                    case TradeCache_MetaDataType.StockEroOrder:
                        AppToraOrderData eroOrder = data.metaData as AppToraOrderData;
                        if (eroOrder.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId)
                            evtToraEroOrderUpdated?.Invoke(eroOrder);
                        break;
                    // Tora广播的最新委托信息
                    case TradeCache_MetaDataType.StockOrder:
                        AppToraOrderData tora_order = data.metaData as AppToraOrderData;
                        // Direction is passed to the name lookup. Directions '2' and '3' are
                        // searched in the ETF list first, and all others go straight to
                        // FindSecurity.
                        AssignSecurityName(ref tora_order);
                        // For stock orders the strategy fields come from TryCalcStrategyInfo on
                        // the order itself, not from swRequestMap.
                        UpdateSWOrder(ref tora_order);
                        // v_can_handle applies the replacement rule. A record from a return notice
                        // is always accepted. A record from a periodic query is accepted only if
                        // the key is empty or the cached record is also from a query. For example,
                        // once key K holds a return-notice record, later query results for K are
                        // dropped, but a later return notice for K replaces it.
                        bool v_can_handle = false;
                        // 本身是委托成交回报的
                        if (tora_order.IsFromRtnOrder())
                        {
                            // When Global.LoginApexSys is set, the cached order for this key is
                            // used in two ways. Its SInfo is copied onto the new record so that
                            // field survives replacement. A cancel record marked
                            // FormAPEXCancleOrder is merged into the cached order in place.
                            if (Global.LoginApexSys)
                            {
                                AppToraOrderData _order;
                                if (toraOrderMap.TryGetValue(tora_order.PrimaryKey, out _order))
                                {
                                    if (_order != null)
                                    {
                                        tora_order.SInfo = _order.SInfo;
                                        if (tora_order.FormAPEXCancleOrder)
                                        {
                                            _order.VolumeCancle = tora_order.VolumeCancle;
                                            // The remaining volume is recomputed from the original
                                            // total rather than copied. For example,
                                            // VolumeTotalOriginal 1000 with VolumeCancle 300 gives
                                            // VolumeLeft 700 on the cached order.
                                            _order.VolumeLeft = _order.VolumeTotalOriginal - _order.VolumeCancle;
                                            _order.StatusMsg = tora_order.StatusMsg;
                                            // AssignAPEXTrade is called with no trade and only the
                                            // new status, so the cached order's state is updated
                                            // while it stays the object held in the map.
                                            _order.AssignAPEXTrade(null, tora_order.OrderStatus);
                                        }
                                    }
                                }
                            }
                            // Every return-notice record is accepted at this point, whether or not
                            // the LoginApexSys block above found a cached order.
                            v_can_handle = true;
                        }
                        else // 不是委托成交回报的，即隔时查询的，就只有在没有委托成交回报的时候，才能写入
                        {
                            AppToraOrderData f_order;
                            // A query record is judged only against the record already cached
                            // under this key. With no entry the else branch accepts it, so the
                            // first record seen for an order always gets stored.
                            if (toraOrderMap.TryGetValue(tora_order.PrimaryKey, out f_order))
                            {
                                if (!f_order.IsFromRtnOrder()) v_can_handle = true;
                            }
                            else
                            {
                                v_can_handle = true;
                            }
                        }

                        if (v_can_handle)
                        {
                            // Cancel records from FormAPEXCancleOrder are not stored, because
                            // their data was already merged into the cached order above. The event
                            // below is still raised, with the cancel record itself as its payload.
                            if (!tora_order.FormAPEXCancleOrder)
                            {
                                toraOrderMap[tora_order.PrmKey] = tora_order;
                            }
                            // Storage is the same for all nodes. Only notification is filtered: in
                            // multi-node mode every accepted order is announced, otherwise only
                            // those whose ServerId equals the current stock node id.
                            if (Global.IsSTKMultiNode)
                            {
                                evtToraOrderUpdated?.Invoke(tora_order);
                            }
                            else
                            {
                                if (tora_order.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId)
                                {
                                    evtToraOrderUpdated?.Invoke(tora_order);
                                }
                            }
                        }
                        break;

                    case TradeCache_MetaDataType.StockCQCOrder:
                        // The CQC stream uses a null metaData item as its end marker, which is why
                        // WriteToraCQCOrder accepts null. A null item with IsLast set marks
                        // today's order query as done and raises the event with null. A null item
                        // without IsLast is dropped.
                        if (data.metaData != null)
                        {
                            AppToraOrderData cqc_stkorder = data.metaData as AppToraOrderData;
                            AssignSecurityName(ref cqc_stkorder);
                            UpdateSWOrder(ref cqc_stkorder);
                            // CQC orders go to their own map under CQCPKey. They do not replace
                            // entries in toraOrderMap, which the live stock order path keeps.
                            toraCQCOrderMap[cqc_stkorder.CQCPKey] = cqc_stkorder;
                            // Non-null CQC items are stored silently unless they are the last of
                            // the batch and come from a return notice. Only that case raises an
                            // event carrying the record.
                            if (data.IsLast && cqc_stkorder.IsFromRtnOrder())
                            {
                                evtToraCQCOrderUpdated?.Invoke(cqc_stkorder);
                            }
                        }
                        else
                        {
                            if (data.IsLast)
                            {
                                QryTodayOrderDone = true;
                                evtToraCQCOrderUpdated?.Invoke(null);
                            }
                        }
                        break;

                    // Tora广播的最新成交信息
                    case TradeCache_MetaDataType.StockTrade:
                        var para_toratrade = data.metaData as AppCommonFillData;
                        AssignSecurityName(ref para_toratrade);
                        // Strategy fields are copied from the matching stock order only for
                        // accounts where Global.IsAccountBigInvestor is false. Otherwise the fill
                        // keeps the strategy fields it arrived with.
                        if (!Global.IsAccountBigInvestor)
                        {
                            // Passing false makes UpdateSWTrade search a snapshot of toraOrderMap
                            // with an ordinal OrderSysID comparison, and the first match wins.
                            UpdateSWTrade(ref para_toratrade, false);
                        }
                        // The same replacement rule as stock orders applies, checked against the
                        // fill already cached in mStockTradeMap.
                        bool v_can_handle_trade = false;
                        // 本身是委托成交回报的
                        if (para_toratrade.IsFromRtnOrder())
                        {
                            v_can_handle_trade = true;
                        }
                        else // 不是委托成交回报的，即隔时查询的，就只有在没有委托成交回报的时候，才能写入
                        {
                            AppCommonFillData f_trade;
                            if (mStockTradeMap.TryGetValue(para_toratrade.PrimaryKey, out f_trade))
                            {
                                if (!f_trade.IsFromRtnOrder()) v_can_handle_trade = true;
                            }
                            else
                            {
                                v_can_handle_trade = true;
                            }
                        }

                        // With Global.LoginApexSys set, fills are also merged into their orders,
                        // and this block can override the decision just made. Fills that are not
                        // stored here reach subscribers only through the order update.
                        if (Global.LoginApexSys)
                        {
                            AppToraOrderData _order = null;
                            // For directions '2' and '3' the order must match both OrderSysID and
                            // SecurityID. Find takes the first match in a snapshot whose order is
                            // not defined.
                            if (para_toratrade.Direction == '2' || para_toratrade.Direction == '3')
                            {
                                _order = toraOrderMap.Values.ToList().Find(x => x.OrderSysID == para_toratrade.OrderSysId && x.SecurityID == para_toratrade.SecurityId);
                                if (_order != null)
                                {
                                    // FillAmount equal to 1 clears _order, so the merge below is
                                    // skipped and the fill itself is stored. Any other value, for
                                    // example 0 or 2, keeps _order, merges the fill into the order
                                    // and blocks storing the fill.
                                    if (para_toratrade.FillAmount == 1)
                                    {
                                        _order = null;
                                        v_can_handle_trade = true;
                                    }
                                    else
                                    {
                                        v_can_handle_trade = false;
                                    }
                                }
                            }
                            else
                            {
                                // For other directions, only OrderSysID must match. A match leaves
                                // v_can_handle_trade as decided earlier, so the order is updated
                                // and the fill may be stored as well.
                                _order = toraOrderMap.Values.ToList().Find(x => x.OrderSysID == para_toratrade.OrderSysId);
                            }
                            if (_order != null)
                            {
                                // AssignAPEXTrade changes the cached order in place. The order
                                // event is then raised without the node filter the StockOrder case
                                // applies.
                                _order.AssignAPEXTrade(para_toratrade);
                                evtToraOrderUpdated?.Invoke(_order);
                            }
                            else
                            {
                                // An unmatched fill with direction '2' or '3' keeps the earlier
                                // decision. Any other direction asks for the missing order and
                                // drops the fill.
                                if (para_toratrade.Direction != '2' && para_toratrade.Direction != '3')
                                {
                                    // 缺少委托时查询委托
                                    ManageTradeResponse _manageTradeResponse = new ManageTradeResponse(Common.AppWorkingFlowType.STK_ASK_ETF_RETURN_ORDER)
                                    {
                                        toraTrade = para_toratrade
                                    };
                                    // The fill travels in a ManageTradeResponse of type
                                    // STK_ASK_ETF_RETURN_ORDER sent as a RepairDataErr event. The
                                    // fill enters mStockTradeMap only if a later StockTrade item
                                    // for it is processed.
                                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RepairDataErr, _manageTradeResponse);

                                    v_can_handle_trade = false;
                                }
                            }
                        }

                        if (v_can_handle_trade)
                        {
                            // Fills are stored under PmKey. The combined condition announces every
                            // fill in multi-node mode, and otherwise only fills from the current
                            // stock node.
                            mStockTradeMap[para_toratrade.PmKey] = para_toratrade;
                            if (Global.IsSTKMultiNode || para_toratrade.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId)
                                evtToraTradeUpdated?.Invoke(para_toratrade);
                        }
                        break;

                    case TradeCache_MetaDataType.StockCQCTrade:
                        if (data.metaData != null)
                        {
                            AppCommonFillData stk_trade = data.metaData as AppCommonFillData;
                            // Unlike the live case, strategy fields are copied before the name is
                            // set. UpdateCQCSWTrade searches toraCQCOrderMap, so CQC fills take
                            // strategy data from CQC orders only.
                            if (!Global.IsAccountBigInvestor)
                            {
                                UpdateCQCSWTrade(ref stk_trade);
                            }
                            AssignSecurityName(ref stk_trade);
                            mStockCQCTradeMap[stk_trade.PmKey] = stk_trade;
                            // As with CQC orders, only the last item of a batch that comes from a
                            // return notice raises an event. Earlier items are stored without
                            // notification.
                            if (data.IsLast && stk_trade.IsFromRtnOrder())
                            {
                                evtToraCQCTradeUpdated?.Invoke(stk_trade);
                            }
                        }
                        else
                        {
                            // The null end marker sets QryTodayTradeDone, which GetToraCQCTrade
                            // checks before returning any CQC fills.
                            if (data.IsLast)
                            {
                                QryTodayTradeDone = true;
                                evtToraCQCTradeUpdated?.Invoke(null);
                            }
                        }
                        break;

                    // STK条件单
                    case TradeCache_MetaDataType.StockCondOrder:
                        // Condition orders get no name lookup and no replacement check. Each one
                        // overwrites any entry with the same PrmKey.
                        AppToraCondOrderData cond_order = data.metaData as AppToraCondOrderData;
                        toraCondOrderMap[cond_order.PrmKey] = cond_order;
                        // The || short-circuits, so CurSTKNode is dereferenced only when
                        // multi-node mode is off. The record is stored before this check, whatever
                        // its outcome.
                        if (Global.IsSTKMultiNode || cond_order.ServerID == MtpNodeManger.Dft.CurSTKNode.nodeId)
                            evtToraCondOrderUpdated?.Invoke(cond_order);
                        break;

                    // 期权成交回报
                    case TradeCache_MetaDataType.OptionTrade:
                        AppOptionTradeData optTradeData = data.metaData as AppOptionTradeData;
                        // The option-trade overload sets both the name and UnderlyingMultiple, and
                        // does so only when SecurityName is empty.
                        assignSecurityName(ref optTradeData);
                        bool v_can_handle_opttrade = false;
                        // 本身是委托成交回报的
                        if (optTradeData.IsFromRtnOrder())
                        {
                            v_can_handle_opttrade = true;
                        }
                        else // 不是委托成交回报的，即隔时查询的，就只有在没有委托成交回报的时候，才能写入
                        {
                            // Query results are compared with the cached trade under PrimaryKey,
                            // which is also the key used for storage below. The acceptance rule is
                            // the same as for stock orders.
                            if (optionTradeMap.TryGetValue(optTradeData.PrimaryKey, out AppOptionTradeData f_trade))
                            {
                                if (!f_trade.IsFromRtnOrder()) v_can_handle_opttrade = true;
                            }
                            else
                            {
                                v_can_handle_opttrade = true;
                            }
                        }

                        if (v_can_handle_opttrade)
                        {
                            optionTradeMap[optTradeData.PrimaryKey] = optTradeData;
                            // Option events always filter on CurOPTNode. There is no multi-node
                            // switch as there is for stock and credit.
                            if (optTradeData.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId)
                                OnOptionTradeUpdated?.Invoke(this, new TradeUpdateEventArgs() { updatedData = optTradeData });
                        }
                        break;

                    // 期权CQC成交
                    case TradeCache_MetaDataType.OptionCQCTrade:
                        if (data.metaData != null)
                        {
                            AppOptionTradeData optTradeData2 = data.metaData as AppOptionTradeData;
                            assignSecurityName(ref optTradeData2);
                            // CQC option trades are stored without a replacement check, and a
                            // later item with the same PrimaryKey overwrites the earlier one.
                            optionCQCTradeMap[optTradeData2.PrimaryKey] = optTradeData2;
                            if (data.IsLast && optTradeData2.IsFromRtnOrder())
                            {
                                OnOptionCQCTradeUpdated?.Invoke(this, new TradeUpdateEventArgs() { updatedData = optTradeData2 });
                            }
                        }
                        else
                        {
                            // The null end marker raises the event with null data. Unlike the
                            // stock CQC streams, no done flag is set, so GetOptionCQCTrades
                            // returns whatever has been stored so far.
                            if (data.IsLast)
                            {
                                OnOptionCQCTradeUpdated?.Invoke(this, new TradeUpdateEventArgs() { updatedData = null });
                            }
                        }
                        break;

                    // 期权委托
                    case TradeCache_MetaDataType.OptionOrder:
                        AppOptionOrderData optOrderData = data.metaData as AppOptionOrderData;
                        // Option orders are named only if SecurityName is empty. An unknown option
                        // falls back to its SecurityID.
                        assignSecurityName(ref optOrderData);
                        bool v_can_handle_opttorder = false;
                        // 本身是委托成交回报的
                        if (optOrderData.IsFromRtnOrder())
                        {
                            v_can_handle_opttorder = true;
                        }
                        else // 不是委托成交回报的，即隔时查询的，就只有在没有委托成交回报的时候，才能写入
                        {
                            // The same return-notice rule decides whether a query result may
                            // replace the cached option order under PrimaryKey.
                            if (optionOrderMap.TryGetValue(optOrderData.PrimaryKey, out AppOptionOrderData f_order))
                            {
                                if (!f_order.IsFromRtnOrder()) v_can_handle_opttorder = true;
                            }
                            else
                            {
                                v_can_handle_opttorder = true;
                            }
                        }

                        if (v_can_handle_opttorder)
                        {
                            optionOrderMap[optOrderData.PrimaryKey] = optOrderData;
                            if (optOrderData.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId)
                                OnOptionOrderUpdated?.Invoke(this, new TradeUpdateEventArgs() { updatedData = optOrderData });
                        }
                        break;

                    // 期权委托CQC
                    case TradeCache_MetaDataType.OptionCQCOrder:
                        if (data.metaData != null)
                        {
                            AppOptionOrderData optOrderData2 = data.metaData as AppOptionOrderData;
                            assignSecurityName(ref optOrderData2);
                            // CQC option orders are stored unconditionally, and only the last item
                            // of a batch from a return notice raises an event.
                            optionCQCOrderMap[optOrderData2.PrimaryKey] = optOrderData2;
                            if (data.IsLast && optOrderData2.IsFromRtnOrder())
                            {
                                OnOptionCQCOrderUpdated?.Invoke(this, new TradeUpdateEventArgs() { updatedData = optOrderData2 });
                            }
                        }
                        else
                        {
                            // A null item with IsLast raises the event with null.
                            // GetOptionCQCOrders has no flag that waits for this marker.
                            if (data.IsLast)
                            {
                                OnOptionCQCOrderUpdated?.Invoke(this, new TradeUpdateEventArgs() { updatedData = null });
                            }
                        }

                        break;

                    // 期权行权
                    case TradeCache_MetaDataType.OptionExercise:
                        AppOptionExerciseData optExerciseData = data.metaData as AppOptionExerciseData;
                        // Exercise records are always re-named, even when they already carry a
                        // name. The lookup keys on SecurityID and the EnhExchangeID field, not
                        // EngExchangeID.
                        optExerciseData.SecurityName = getOptionSecurityName(optExerciseData.SecurityID, optExerciseData.EnhExchangeID);
                        bool v_can_handle_exercise = false;
                        // 本身是委托成交回报的
                        if (optExerciseData.IsFromRtnOrder())
                        {
                            v_can_handle_exercise = true;
                        }
                        else // 不是委托成交回报的，即隔时查询的，就只有在没有委托成交回报的时候，才能写入
                        {
                            if (optionExerciseMap.TryGetValue(optExerciseData.PrimaryKey, out AppOptionExerciseData f_order))
                            {
                                if (!f_order.IsFromRtnOrder()) v_can_handle_exercise = true;
                            }
                            else
                            {
                                v_can_handle_exercise = true;
                            }
                        }

                        if (v_can_handle_exercise)
                        {
                            optionExerciseMap[optExerciseData.PrimaryKey] = optExerciseData;
                            if (optExerciseData.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId)
                                OnOptionExerciseUpdated?.Invoke(this, new TradeUpdateEventArgs() { updatedData = optExerciseData });
                        }
                        break;

                    // 期权锁定解锁
                    case TradeCache_MetaDataType.OptionLock:
                        AppOptionLockData optLockData = data.metaData as AppOptionLockData;
                        // Lock records are named through the stock lookup with direction '0',
                        // which takes the non-ETF branch. An unknown security gives an empty name,
                        // not the code.
                        optLockData.SecurityName = GetSecurityName(optLockData.SecurityID, optLockData.EngExchangeID, '0');

                        bool v_can_handle_lock = false;
                        // 本身是委托成交回报的
                        if (optLockData.IsFromRtnOrder())
                        {
                            v_can_handle_lock = true;
                        }
                        else // 不是委托成交回报的，即隔时查询的，就只有在没有委托成交回报的时候，才能写入
                        {
                            if (optionLockMap.TryGetValue(optLockData.PrimaryKey, out AppOptionLockData f_order))
                            {
                                if (!f_order.IsFromRtnOrder()) v_can_handle_lock = true;
                            }
                            else
                            {
                                v_can_handle_lock = true;
                            }
                        }

                        if (v_can_handle_lock)
                        {
                            optionLockMap[optLockData.PrimaryKey] = optLockData;
                            if (optLockData.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId)
                                OnOptionLockUpdated?.Invoke(this, new TradeUpdateEventArgs() { updatedData = optLockData });
                        }
                        break;

                    // 期权组合委托
                    case TradeCache_MetaDataType.OptionCombOrder:
                        // Combination orders are not named. Only the return-notice rule and the
                        // current-option-node filter apply.
                        AppOptionCombOrderData optCombOrder = data.metaData as AppOptionCombOrderData;

                        bool v_can_handle_comb = false;
                        // 本身是委托成交回报的
                        if (optCombOrder.IsFromRtnOrder())
                        {
                            v_can_handle_comb = true;
                        }
                        else // 不是委托成交回报的，即隔时查询的，就只有在没有委托成交回报的时候，才能写入
                        {
                            if (optionCombOrderMap.TryGetValue(optCombOrder.PrimaryKey, out AppOptionCombOrderData f_comborder))
                            {
                                if (!f_comborder.IsFromRtnOrder()) v_can_handle_comb = true;
                            }
                            else
                            {
                                v_can_handle_comb = true;
                            }
                        }

                        if (v_can_handle_comb)
                        {
                            optionCombOrderMap[optCombOrder.PrimaryKey] = optCombOrder;
                            if (optCombOrder.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId)
                                OnOptionCombOrderUpdated?.Invoke(this, new TradeUpdateEventArgs() { updatedData = optCombOrder });
                        }
                        break;

                    // Tora广播的最新委托信息
                    case TradeCache_MetaDataType.CreditEroOrder:
                        AppCreditOrderData eroOrder2 = data.metaData as AppCreditOrderData;
                        // Credit error orders are forwarded without caching. Unlike StockEroOrder,
                        // this case honours Global.IsCRTMultiNode.
                        if (Global.IsCRTMultiNode || eroOrder2.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId)
                            evtCreditEroOrderUpdated?.Invoke(eroOrder2);
                        break;

                    // Tora广播的最新委托信息
                    case TradeCache_MetaDataType.CreditOrder:
                        AppCreditOrderData tora_order2 = data.metaData as AppCreditOrderData;
                        // Credit names come from FindCreditSecurity, so a security missing from
                        // the credit list gets an empty name even if the stock list knows it.
                        AssignSecurityName(ref tora_order2);
                        UpdateSWOrder(ref tora_order2);

                        bool credit_can_handle = false;
                        // 本身是委托成交回报的
                        if (tora_order2.IsFromRtnOrder())
                        {
                            credit_can_handle = true;
                        }
                        else // 不是委托成交回报的，即隔时查询的，就只有在没有委托成交回报的时候，才能写入
                        {
                            AppCreditOrderData f_order2;
                            if (mCreditOrderMap.TryGetValue(tora_order2.PrimaryKey, out f_order2))
                            {
                                if (!f_order2.IsFromRtnOrder()) credit_can_handle = true;
                            }
                            else
                            {
                                credit_can_handle = true;
                            }
                        }

                        // Accepted credit orders are stored under PrmKey. The event fires in
                        // multi-node mode, or otherwise for the current credit node only.
                        if (credit_can_handle)
                        {
                            mCreditOrderMap[tora_order2.PrmKey] = tora_order2;
                            if (Global.IsCRTMultiNode || tora_order2.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId)
                                evtCreditOrderUpdated?.Invoke(tora_order2);
                        }
                        break;

                    case TradeCache_MetaDataType.CreditCQCOrder:
                        if (data.metaData != null)
                        {
                            AppCreditOrderData cqc_order2 = data.metaData as AppCreditOrderData;
                            AssignSecurityName(ref cqc_order2);
                            UpdateSWOrder(ref cqc_order2);
                            mCreditCQCOrderMap[cqc_order2.CQCPKey] = cqc_order2;
                            // Unlike the stock CQC case, the last credit CQC item raises the event
                            // whether or not it comes from a return notice. No done flag is set,
                            // so GetCreditCQCOrders is not gated.
                            if (data.IsLast)
                            {
                                evtCreditCQCOrderUpdated?.Invoke(cqc_order2);
                            }
                        }
                        else
                        {
                            if (data.IsLast)
                            {
                                evtCreditCQCOrderUpdated?.Invoke(null);
                            }
                        }
                        break;

                    // Tora广播的最新成交信息
                    case TradeCache_MetaDataType.CreditTrade:
                        AppCreditTradeData tora_trade = data.metaData as AppCreditTradeData;
                        AssignSecurityName(ref tora_trade);
                        // This overload searches mCreditOrderMap by OrderSysID and swallows any
                        // exception itself, so a failed lookup leaves the trade unchanged and the
                        // case continues.
                        UpdateSWTrade(ref tora_trade);

                        bool v_can_handle_trade2 = false;
                        // 本身是委托成交回报的
                        if (tora_trade.IsFromRtnOrder())
                        {
                            v_can_handle_trade2 = true;
                        }
                        else // 不是委托成交回报的，即隔时查询的，就只有在没有委托成交回报的时候，才能写入
                        {
                            AppCreditTradeData f_trade;
                            // The cached credit trade is found under PrmKey, the same key used for
                            // storage below, and the return-notice rule is applied to it.
                            if (mCreditTradeMap.TryGetValue(tora_trade.PrmKey, out f_trade))
                            {
                                if (!f_trade.IsFromRtnOrder()) v_can_handle_trade2 = true;
                            }
                            else
                            {
                                v_can_handle_trade2 = true;
                            }
                        }

                        if (v_can_handle_trade2)
                        {
                            mCreditTradeMap[tora_trade.PrmKey] = tora_trade;
                            if (Global.IsCRTMultiNode || tora_trade.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId)
                                evtCreditTradeUpdated?.Invoke(tora_trade);
                        }
                        break;

                    case TradeCache_MetaDataType.CreditCQCTrade:
                        if (data.metaData != null)
                        {
                            AppCreditTradeData cqc_trade = data.metaData as AppCreditTradeData;
                            AssignSecurityName(ref cqc_trade);
                            // CQC credit trades take strategy fields from mCreditCQCOrderMap only.
                            // Their order must have been processed from an earlier CreditCQCOrder
                            // item.
                            UpdateCQCSWTrade(ref cqc_trade);
                            mCreditCQCTradeMap[cqc_trade.PrmKey] = cqc_trade;
                            if (data.IsLast)
                            {
                                // The last item of a batch always raises the event with its
                                // record. A null last item raises it with null.
                                evtCreditCQCTradeUpdated?.Invoke(cqc_trade);
                            }
                        }
                        else
                        {
                            if (data.IsLast)
                            {
                                evtCreditCQCTradeUpdated?.Invoke(null);
                            }
                        }
                        break;

                    // 信用账户条件单
                    case TradeCache_MetaDataType.CreditCondOrder:
                        AppCreditCondOrderData credit_cond_order = data.metaData as AppCreditCondOrderData;
                        mCreditCondOrderMap[credit_cond_order.PrmKey] = credit_cond_order;
                        // Credit condition orders compare with CurCRTNodeId, a separate property
                        // from CurCRTNode.nodeId, which the other credit cases use.
                        if (Global.IsCRTMultiNode || credit_cond_order.ServerId == MtpNodeManger.Dft.CurCRTNodeId)
                            evtCreditCondOrderUpdated?.Invoke(credit_cond_order);
                        break;

                    // Skyway的请求编号回报
                    case TradeCache_MetaDataType.SkRequestID:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged. The stack trace and the data type of the
                // failed item are not recorded.
                TraceHelper.Default.Error(ex.Message);
            }
        }

        /// <summary>
        /// 生成期权委托名称
        /// </summary>
        /// <param name="orderData"></param>
        private void assignSecurityName(ref AppOptionOrderData orderData)
        {
            // A name that came with the record is kept. Otherwise the lookup key is
            // "{SecurityID}.{EngExchangeID}".
            if (string.IsNullOrEmpty(orderData.SecurityName))
            {
                orderData.SecurityName = getOptionSecurityName(orderData.SecurityID, orderData.EngExchangeID);
            }
        }

        /// <summary>
        /// 生成期权成交名称
        /// </summary>
        /// <param name="tradeData"></param>
        private void assignSecurityName(ref AppOptionTradeData tradeData)
        {
            if (string.IsNullOrEmpty(tradeData.SecurityName))
            {
                var option_security = securityModel.FindOptionSecurity($@"{tradeData.SecurityID}.{tradeData.EngExchangeID}");
                if (option_security == null)
                {
                    // For an unknown option the code becomes the name and UnderlyingMultiple
                    // defaults to 10000. A trade that arrives with a non-empty SecurityName keeps
                    // both its name and its existing multiple.
                    tradeData.SecurityName = tradeData.SecurityID;
                    tradeData.UnderlyingMultiple = 10000;
                }
                else
                {
                    tradeData.SecurityName = option_security.SecurityName;
                    tradeData.UnderlyingMultiple = option_security.UnderlyingMultiple;
                }
            }
        }

        /// <summary>
        /// 生成期权名称信息
        /// </summary>
        /// <param name="securityID"></param>
        /// <param name="exchangeID"></param>
        /// <returns></returns>
        private string getOptionSecurityName(string securityID, string exchangeID)
        {
            // The key format is "{securityID}.{exchangeID}". When the option is unknown the code
            // is returned, unlike the stock and credit lookups, which return an empty string.
            var option_security = securityModel.FindOptionSecurity($@"{securityID}.{exchangeID}");
            if (option_security != null)
            {
                return option_security.SecurityName;
            }
            else
                return securityID;
        }

        /// <summary>
        /// 生成证券名称信息
        /// </summary>
        /// <param name="para"></param>
        private void AssignSecurityName(ref AppToraOrderData para)
        {
            // The stock order name is always overwritten, even if the record already carried one.
            para.SecurityName = GetSecurityName(para.SecurityID, para.ExchangeIDStr, para.Direction);
        }

        /// <summary>
        /// 生成证券名称信息
        /// </summary>
        /// <param name="para"></param>
        private void AssignSecurityName(ref AppCommonFillData para)
        {
            // Fills with directions '2' and '3' are named from the ETF list like orders. The par
            // value step below is skipped for them.
            para.SecurityName = GetSecurityName(para.SecurityId, para.ExchangeIdStr, para.Direction);

            // 回购债券记录面值
            if (para.Direction != '2' && para.Direction != '3')
            {
                // The same key is looked up a second time to check IsRepurchaseBond.
                var tradsecurity = securityModel.FindSecurity($@"{para.SecurityId}.{para.ExchangeIdStr}");
                if (tradsecurity != null && tradsecurity.IsRepurchaseBond())
                {
                    // The cast to int drops any fraction, so a ParValue of 100.0 stores 100 and
                    // 99.9 would store 99.
                    para.BondParValue = (int)tradsecurity.ParValue;
                }
            }
        }

        /// <summary>
        /// 生成期货证券名称信息
        /// </summary>
        /// <param name="para"></param>
        private void AssignFutureSecurityName(ref AppCtpOrderData para)
        {
            // The ref overloads are the ones HandleTrade calls. The non-ref ones below do the same
            // work for the foreach loops in the security-list handler.
            para.InstrumentName = GetFutureSecurityName(para.InstrumentID, para.ExchangeID);
        }

        /// <summary>
        /// 生成期货证券名称信息
        /// </summary>
        /// <param name="para"></param>
        private void AssignFutureSecurityName(ref AppCommonFillData para)
        {
            para.SecurityName = GetFutureSecurityName(para.SecurityId, para.ExchangeIdStr);
        }

        /// <summary>
        /// 生成期货证券名称信息
        /// </summary>
        /// <param name="para"></param>
        private void AssignFutureSecurityName(AppCtpOrderData para)
        {
            // The name is written onto the passed object, which is the cached instance when called
            // from SecurityModel_OnSecurityListUpdated.
            para.InstrumentName = GetFutureSecurityName(para.InstrumentID, para.ExchangeID);
        }

        /// <summary>
        /// 生成成交证券名称信息
        /// </summary>
        /// <param name="para"></param>
        private void AssignFutureSecurityName(AppCommonFillData para)
        {
            para.SecurityName = GetFutureSecurityName(para.SecurityId, para.ExchangeIdStr);
        }

        /// <summary>
        /// 生成期货名称信息
        /// </summary>
        /// <param name="securityID"></param>
        /// <param name="exchangeID"></param>
        /// <returns></returns>
        private string GetFutureSecurityName(string securityID, string exchangeID)
        {
            // Futures are looked up by "{securityID}.{exchangeID}". An unknown instrument is named
            // by its own code.
            var instrumentos = securityModel.FindFutureSecurity($@"{securityID}.{exchangeID}");
            // 品种名
            if (instrumentos != null)
            {
                return instrumentos.SecurityName;
            }
            else
                return securityID;
        }

        /// <summary>
        /// 生成股票名称信息
        /// </summary>
        /// <param name="securityID"></param>
        /// <param name="exchangeID"></param>
        /// <returns></returns>
        private string GetSecurityName(string securityID, string exchangeID, char directionID)
        {
            // Directions '2' and '3' are first matched against the ETF list by ETFCreRedSecurityID
            // and ExchangeStr, and a hit returns ETFSecurityName. For example, a direction '2'
            // record whose code is absent from the ETF list but present in FindSecurity with an
            // empty SecurityName is named by its SecurityId.
            if (directionID == '2' || directionID == '3')
            {
                // 获取etf信息
                var etf_security = securityModel.GetEtfInstruments().Find(x => x.ETFCreRedSecurityID == securityID && x.ExchangeStr == exchangeID);
                if (etf_security != null) { return etf_security.ETFSecurityName; }

                // 如果没找到就返回股票名称
                var tradsecurity = securityModel.FindSecurity($@"{securityID}.{exchangeID}");
                if (tradsecurity != null)
                {
                    // A known security with an empty name is labelled with its SecurityId, so the
                    // result is non-empty whenever the security is found.
                    if (string.IsNullOrEmpty(tradsecurity.SecurityName)) return tradsecurity.SecurityId;
                    return tradsecurity.SecurityName;
                }
            }
            else
            {
                // 品种名
                var tradsecurity = securityModel.FindSecurity($@"{securityID}.{exchangeID}");
                if (tradsecurity != null)
                {
                    if (string.IsNullOrEmpty(tradsecurity.SecurityName)) return tradsecurity.SecurityId;
                    return tradsecurity.SecurityName;
                }
            }
            // Both branches fall through here when FindSecurity finds nothing. An unknown stock
            // therefore gets an empty name rather than its code.
            return "";
        }

        /// <summary>
        /// 生成证券名称信息
        /// </summary>
        /// <param name="para"></param>
        private void AssignSecurityName(ref AppCreditOrderData para)
        {
            para.SecurityName = GetCreditSecurityName(para.SecurityID, para.ExchangeIDStr, para.Direction);
        }

        /// <summary>
        /// 生成证券名称信息
        /// </summary>
        /// <param name="para"></param>
        private void AssignSecurityName(ref AppCreditTradeData para)
        {
            para.SecurityName = GetCreditSecurityName(para.SecurityID, para.ExchangeIDStr, para.Direction);
        }

        /// <summary>
        /// 生成股票名称信息
        /// </summary>
        /// <param name="securityID"></param>
        /// <param name="exchangeID"></param>
        /// <returns></returns>
        private string GetCreditSecurityName(string securityID, string exchangeID, char directionID)
        {
            // 品种名
            var creditSecu = securityModel.FindCreditSecurity($@"{securityID}.{exchangeID}");
            // Credit securities follow the same fallback order: name, then SecurityID when the
            // name is empty, then an empty string when the lookup fails.
            if (creditSecu != null)
            {
                if (string.IsNullOrEmpty(creditSecu.SecurityName)) return creditSecu.SecurityID;
                return creditSecu.SecurityName;
            }
            else
                return "";
        }

        #region 写入

        /// <summary>
        /// 写入金仕达的委托数据
        /// </summary>
        /// <param name="data"></param>
        public void WriteCtpOrder(AppCtpOrderData data)
        {
            // Null writes are dropped before queuing, so the FutureOrder case receives a non-null
            // item unless metaData is of another type.
            if (data == null) return;
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.FutureOrder, data));
        }

        /// <summary>
        /// 写入恒生的委托数据
        /// </summary>
        /// <param name="data"></param>
        public void WriteToraOrder(AppToraOrderData data, bool isLast)
        {
            if (data == null) return;
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.StockOrder, data, isLast));
        }

        /// <summary>
        /// 写入恒生的委托数据
        /// </summary>
        /// <param name="data"></param>
        public void WriteToraEroOrder(AppToraOrderData data, bool isLast)
        {
            if (data == null) return;
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.StockEroOrder, data, isLast));
        }

        /// <summary>
        /// 写入ToraCQC委托数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        public void WriteToraCQCOrder(AppToraOrderData data, bool isLast)
        {
            // There is no null check here. A null item with isLast true is the end-of-batch marker
            // HandleTrade uses to set QryTodayOrderDone and raise the event with null, and a null
            // item with isLast false is queued and then ignored.
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.StockCQCOrder, data, isLast));
        }

        /// <summary>
        /// 写入金仕达的成交数据
        /// </summary>
        /// <param name="data"></param>
        public void WriteCtpTrade(AppCommonFillData data)
        {
            if (data == null) return;
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.FutureTrade, data));
        }

        /// <summary>
        /// 写入恒生成交数据
        /// </summary>
        /// <param name="data"></param>
        public void WriteToraTrade(AppCommonFillData data, bool isLast)
        {
            if (data == null) return;
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.StockTrade, data, isLast));
        }

        /// <summary>
        /// 写入TroaCQC成交数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        public void WriteToraCQCTrade(AppCommonFillData data, bool isLast)
        {
            // Null is allowed for the same reason. A null last item sets QryTodayTradeDone and
            // announces null to evtToraCQCTradeUpdated.
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.StockCQCTrade, data, isLast));
        }

        /// <summary>
        /// 写入恒生的条件委托数据
        /// </summary>
        /// <param name="data"></param>
        public void WriteToraCondOrder(AppToraCondOrderData data)
        {
            if (data == null) return;
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.StockCondOrder, data));
        }

        /// <summary>
        /// 写入信用账户的条件委托数据
        /// </summary>
        /// <param name="data"></param>
        public void WriteCreditCondTrade(AppCreditCondOrderData data)
        {
            if (data == null) return;
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.CreditCondOrder, data));
        }

        /// <summary>
        /// 写入信用账户的委托数据, 恒生的委托数据
        /// </summary>
        /// <param name="data"></param>
        public void WriteCreditOrder(AppCreditOrderData data)
        {
            if (data == null) return;
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.CreditOrder, data));
        }

        /// <summary>
        /// 写入EroCredit的委托数据
        /// </summary>
        /// <param name="data"></param>
        public void WriteCreditEroOrder(AppCreditOrderData data)
        {
            if (data == null) return;
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.CreditEroOrder, data));
        }

        /// <summary>
        /// 写入CreditCQC的委托数据
        /// </summary>
        /// <param name="data"></param>
        public void WriteCreditCQCOrder(AppCreditOrderData data, bool isLast)
        {
            // A null last item raises evtCreditCQCOrderUpdated with null. No done flag gates the
            // credit CQC getters.
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.CreditCQCOrder, data, isLast));
        }

        /// <summary>
        /// 写入信用账户的成交数据
        /// </summary>
        /// <param name="data"></param>
        public void WriteCreditTrade(AppCreditTradeData data)
        {
            if (data == null) return;
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.CreditTrade, data));
        }

        /// <summary>
        /// 写入CreditCQC的成交数据
        /// </summary>
        /// <param name="data"></param>
        public void WriteCreditCQCTrade(AppCreditTradeData data, bool isLast)
        {
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.CreditCQCTrade, data, isLast));
        }

        /// <summary>
        /// 写入信用合约划拨数据
        /// </summary>
        /// <param name="data"></param>
        public void WriteCreditTransfer(AppCreditTransferData data)
        {
            // Transfers bypass the queue. They are stored and announced at once on the caller's
            // thread, so this event can fire on a different thread from the worker's events and
            // interleave with them.
            if (data != null)
            {
                // There is no node filter on either storage or notification. GetIniCreditTransfer
                // applies the node filter when reading.
                mCreditTransferMap[data.PrmKey] = data;
                evtCreditTransferUpdated?.Invoke(data);
            }
        }

        /// <summary>
        /// 写入信用合约CQC划拨数据
        /// </summary>
        /// <param name="data"></param>
        public void WriteCreditCQCTransfer(AppCreditTransferData data)
        {
            if (data != null)
            {
                // CQC transfers are likewise stored and announced synchronously, with no node
                // filter.
                mCreditCQCTransferMap[data.PrmKey] = data;
                evtCreditCQCTransferUpdated?.Invoke(data);
            }
        }

        /// <summary>
        /// 信用帐户->合约展期
        /// </summary>
        /// <param name="data"></param>
        public void WriteCreditDebtExtend(AppCreditDebtExtendData data)
        {
            if (data != null)
            {
                // Debt-extend records are always stored. The event fires only for the current
                // credit node whatever IsCRTMultiNode says, and it needs CurCRTNode to be set.
                mCreditDebtExtendMap[data.PrmKey] = data;
                if (data.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId)
                    evtCreditDebtExtendUpdated?.Invoke(data);
            }
        }

        /// <summary>
        /// 写入期权委托数据
        /// </summary>
        /// <param name="data"></param>
        public void WriteOptionOrder(AppOptionOrderData data)
        {
            if (data == null) return;
            // Like the other queued writers, null input returns without queuing anything.
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.OptionOrder, data));
        }

        /// <summary>
        /// 写入期权CQC委托数据
        /// </summary>
        /// <param name="data"></param>
        public void WriteOptionCQCOrder(AppOptionOrderData data, bool isLast)
        {
            // Null is allowed so a null last item can signal the end of a CQC option order batch.
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.OptionCQCOrder, data, isLast));
        }

        /// <summary>
        /// 写入期权成交数据
        /// </summary>
        /// <param name="data"></param>
        public void WriteOptionTrade(AppOptionTradeData data)
        {
            if (data == null) return;
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.OptionTrade, data));
        }

        /// <summary>
        /// 写入期权CQC成交数据
        /// </summary>
        /// <param name="data"></param>
        public void WriteOptionCQCTrade(AppOptionTradeData data, bool isLast)
        {
            // A null last item raises OnOptionCQCTradeUpdated with null data.
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.OptionCQCTrade, data, isLast));
        }

        /// <summary>
        /// 写入期权行权数据
        /// </summary>
        /// <param name="data"></param>
        public void WriteOptionExercise(AppOptionExerciseData data)
        {
            if (data == null) return;
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.OptionExercise, data));
        }

        /// <summary>
        /// 写入期权锁定解锁
        /// </summary>
        /// <param name="data"></param>
        public void WriteOptionLock(AppOptionLockData data)
        {
            if (data == null) return;
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.OptionLock, data));
        }

        /// <summary>
        /// 写入期权组合委托
        /// </summary>
        /// <param name="data"></param>
        public void WriteOptionCombOrder(AppOptionCombOrderData data)
        {
            if (data == null) return;
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.OptionCombOrder, data));
        }

        #endregion

        #region Skyway换接口专用

        /// <summary>
        /// 写入请求返回的唯一ID
        /// </summary>
        /// <param name="data"></param>
        public void WriteSkywayRequestMap(RequestMap data)
        {
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.SkRequestID, data));
        }

        /// <summary>
        /// 根据请求编号更新组合套利信息
        /// </summary>
        /// <param name="data"></param>
        /// <param name="requestId"></param>
        private void UpdateSkCombOrderInfoByRequestID(RequestMap data, int requestId)
        {
            // 查询ctp中的委托单
            AppCtpOrderData ctp_order = ctpOrderMap.Values.ToList().Find(x => x.RequestID == requestId);
            if (ctp_order != null && string.IsNullOrEmpty(ctp_order.SkCombOrderId))
            {
                string[] vec = data.szCombOrderVolumeID.Split('.');
                if (vec.Length < 2) return;
                ctp_order.SkStrategyType = data.iStrategyType;
                ctp_order.SkCombOrderId = vec[0].Trim();
                ctp_order.SkCombOrderRound = vec[1].Trim();

                // 通知委托单更新
                evtCtpOrderUpdated?.Invoke(ctp_order);
            }

            foreach (var pTrade in mFutureTradeMap.Values)
            {
                if (string.IsNullOrEmpty(pTrade.SkCombOrderId))
                {
                    // 存在对应的委托，则更新
                    var soi = ctpOrderMap.FirstOrDefault(x => string.Compare(x.Value.OrderSysID, pTrade.OrderSysId) == 0);
                    if (soi.Value != null)
                    {
                        pTrade.SkCombOrderId = soi.Value.SkCombOrderId;
                        pTrade.SkCombOrderRnd = soi.Value.SkCombOrderRound;
                        pTrade.SkStrategyType = soi.Value.SkStrategyType;
                    }

                    // 通知成交单更新
                    evtCtpTradeUpdated?.Invoke(pTrade);
                }
            }

            foreach (var pTrade in mStockTradeMap.Values)
            {
                if (string.IsNullOrEmpty(pTrade.SkCombOrderId))
                {
                    // 存在对应的委托，则更新
                    var soi = toraOrderMap.FirstOrDefault(x => string.Compare(x.Value.OrderSysID, pTrade.OrderSysId) == 0);
                    if (soi.Value != null)
                    {
                        pTrade.SkCombOrderId = soi.Value.SkCombOrderId;
                        pTrade.SkCombOrderRnd = soi.Value.SkCombOrderRound;
                        pTrade.SkStrategyType = soi.Value.SkStrategyType;
                    }

                    // 通知成交单更新
                    evtToraTradeUpdated?.Invoke(pTrade);
                }
            }

            // 查询crt委托
            AppCreditOrderData credit_order = mCreditOrderMap.Values.ToList().Find(x => x.RequestID == requestId);
            if (credit_order != null && string.IsNullOrEmpty(credit_order.SkCombOrderId))
            {
                string[] vec = data.szCombOrderVolumeID.Split('.');
                if (vec.Length < 2) return;
                credit_order.SkStrategyType = data.iStrategyType;
                credit_order.SkCombOrderId = vec[0].Trim();
                credit_order.SkCombOrderRound = vec[1].Trim();

                // 通知委托单更新
                evtCreditOrderUpdated?.Invoke(credit_order);
            }
            else
            {
                // 查询成交
                foreach (var pTrade in mCreditTradeMap.Values)
                {
                    if (string.IsNullOrEmpty(pTrade.SkCombOrderId))
                    {
                        // 存在对应的委托，则更新
                        var soi = mCreditOrderMap.FirstOrDefault(x => string.Compare(x.Value.OrderSysID, pTrade.OrderSysID) == 0);
                        if (soi.Value != null)
                        {
                            pTrade.SkCombOrderId = soi.Value.SkCombOrderId;
                            pTrade.SkCombOrderRnd = soi.Value.SkCombOrderRound;
                            pTrade.SkStrategyType = soi.Value.SkStrategyType;

                            // 通知成交单更新
                            evtCreditTradeUpdated?.Invoke(pTrade);
                        }
                        return;
                    }
                }
            }
        }

        #endregion

        #region 组合套利专用

        /// <summary>
        /// 更新期货委托信息的组合套利
        /// </summary>
        /// <param name="data"></param>
        private void UpdateSWOrder(ref AppCtpOrderData data)
        {
            // 查询组合套利信息
            if (swRequestMap.TryGetValue(data.RequestID, out RequestMap skStrategyData))
            {
                // szCombOrderVolumeID is split on '.'. For example "A12.3" gives SkCombOrderId
                // "A12" and SkCombOrderRound "3", and "A12.3.x" gives the same two values. A value
                // with no '.' leaves all three fields unchanged.
                string[] vec = skStrategyData.szCombOrderVolumeID.Split('.');
                if (vec.Length < 2) return;
                data.SkStrategyType = skStrategyData.iStrategyType;
                data.SkCombOrderId = vec[0].Trim();
                data.SkCombOrderRound = vec[1].Trim();
            }
        }

        /// <summary>
        /// 更新股票委托信息的组合套利
        /// </summary>
        /// <param name="data"></param>
        private void UpdateSWOrder(ref AppToraOrderData data)
        {
            // 自动检测到对应是哪个组合策略
            data.TryCalcStrategyInfo();
        }

        /// <summary>
        /// 更新股票委托信息的组合套利
        /// </summary>
        /// <param name="data"></param>
        private void UpdateSWOrder(ref AppCreditOrderData data)
        {
            // 自动检测到对应是哪个组合策略
            data.TryCalcStrategyInfo();
        }

        /// <summary>
        /// 更新期货成交信息的组合套利
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isCtp"></param>
        private void UpdateSWTrade(ref AppCommonFillData data, bool isCtp)
        {
            // Strategy fields are copied from the first order whose OrderSysID matches. With no
            // match the fill keeps the fields it arrived with.
            string sysId = data.OrderSysId;
            if (isCtp)
            {
                // 查询委托中是否有对应的组合套利信息 ctp
                var soi = ctpOrderMap.FirstOrDefault(x => string.Compare(x.Value.OrderSysID, sysId) == 0);
                if (soi.Value != null)
                {
                    data.SkCombOrderId = soi.Value.SkCombOrderId;
                    data.SkCombOrderRnd = soi.Value.SkCombOrderRound;
                    data.SkStrategyType = soi.Value.SkStrategyType;
                }
            }
            else
            {
                // 查询委托中是否有对应的组合套利信息
                var soi = toraOrderMap.Values.ToList().Find(x => x.OrderSysID == sysId);
                // The stock branch compares with ordinal == over a list snapshot, while the
                // futures branch uses string.Compare, which is culture-sensitive.
                if (soi != null)
                {
                    data.SkCombOrderId = soi.SkCombOrderId;
                    data.SkCombOrderRnd = soi.SkCombOrderRound;
                    data.SkStrategyType = soi.SkStrategyType;
                }
            }
        }

        /// <summary>
        /// 更新CQC成交信息的组合套利
        /// </summary>
        /// <param name="data"></param>
        private void UpdateCQCSWTrade(ref AppCommonFillData data)
        {
            // CQC fills are matched only against toraCQCOrderMap, so a CQC fill whose order was
            // not part of the CQC stream gets no strategy fields.
            string sysId = data.OrderSysId;
            // 查询CQC委托中是否有对应的组合套利信息
            var soi = toraCQCOrderMap.Values.ToList().Find(x => x.OrderSysID == sysId);
            if (soi != null)
            {
                data.SkCombOrderId = soi.SkCombOrderId;
                data.SkCombOrderRnd = soi.SkCombOrderRound;
                data.SkStrategyType = soi.SkStrategyType;
            }
        }

        /// <summary>
        /// 更新股票成交信息的组合套利
        /// </summary>
        /// <param name="data"></param>
        private void UpdateSWTrade(ref AppCreditTradeData data)
        {
            string sysId = data.OrderSysID;
            // Any exception during the lookup is swallowed here, leaving the trade unchanged, so
            // HandleTrade continues to store it.
            try
            {
                // 查询委托中是否有对应的组合套利信息
                var soi = mCreditOrderMap.FirstOrDefault(x => string.Compare(x.Value.OrderSysID, sysId) == 0);
                if (soi.Value != null)
                {
                    data.SkCombOrderId = soi.Value.SkCombOrderId;
                    data.SkCombOrderRnd = soi.Value.SkCombOrderRound;
                    data.SkStrategyType = soi.Value.SkStrategyType;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 更新CQC成交信息的组合套利
        /// </summary>
        /// <param name="data"></param>
        private void UpdateCQCSWTrade(ref AppCreditTradeData data)
        {
            string sysId = data.OrderSysID;
            // The same silent fallback applies to the CQC credit lookup against
            // mCreditCQCOrderMap.
            try
            {
                // 查询CQC委托中是否有对应的组合套利信息
                var soi = mCreditCQCOrderMap.FirstOrDefault(x => string.Compare(x.Value.OrderSysID, sysId) == 0);
                if (soi.Value != null)
                {
                    data.SkCombOrderId = soi.Value.SkCombOrderId;
                    data.SkCombOrderRnd = soi.Value.SkCombOrderRound;
                    data.SkStrategyType = soi.Value.SkStrategyType;
                }
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// 获取CTP委托列表的拷贝
        /// </summary>
        /// <param name="ctpOrders">返回的CTP拷贝列表</param>
        /// <param name="toraOrders">返回的Tora拷贝列表</param>
        /// <param name="isCurNode">是否只显示本节点</param>
        public void GetInitOrderData(out List<AppCtpOrderData> ctpOrders, out List<AppToraOrderData> toraOrders, bool isCurNode = true)
        {
            // The lists are new, but the elements are the cached objects, since these types are
            // reference types. Later in-place changes such as renaming or AssignAPEXTrade show
            // through them. Futures orders are never filtered by node.
            ctpOrders = new List<AppCtpOrderData>();
            ctpOrders.AddRange(ctpOrderMap.Values);
            // Stock orders are filtered only when isCurNode is true and a current stock node
            // exists. Otherwise every node's orders are returned.
            if (isCurNode && MtpNodeManger.Dft.CurSTKNode != null)
            {
                toraOrders = new List<AppToraOrderData>();
                toraOrders.AddRange(toraOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId));
            }
            else
            {
                toraOrders = new List<AppToraOrderData>();
                toraOrders.AddRange(toraOrderMap.Values);
            }
        }

        /// <summary>
        /// 获取CTP委托列表的拷贝
        /// </summary>
        /// <param name="ctpOrders">返回的CTP拷贝列表</param>
        /// <param name="toraOrders">返回的信用账户拷贝列表</param>
        public void GetInitCreditOrderData(out List<AppCtpOrderData> ctpOrders, out List<AppCreditOrderData> toraOrders)
        {
            ctpOrders = new List<AppCtpOrderData>();
            ctpOrders.AddRange(ctpOrderMap.Values);
            toraOrders = new List<AppCreditOrderData>();
            // Credit orders use the IsCRTMultiNode switch rather than a parameter. In single-node
            // mode CurCRTNode must be set.
            if (Global.IsCRTMultiNode)
            {
                toraOrders.AddRange(mCreditOrderMap.Values);
            }
            else
            {
                toraOrders.AddRange(mCreditOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId));
            }
        }

        /// <summary>
        /// 获取CTP成交列表的拷贝
        /// </summary>
        /// <param name="isCurNode">是否只显示本节点</param>
        /// <returns></returns>
        public List<AppCommonFillData> GetInitTradeData(bool isCurNode = true)
        {
            // Only futures and stock fills are combined. Credit and option trades have their own
            // getters.
            List<AppCommonFillData> tralst = new List<AppCommonFillData>(mFutureTradeMap.Values);
            if (isCurNode && MtpNodeManger.Dft.CurSTKNode != null)
            {
                tralst.AddRange(mStockTradeMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId));
            }
            else
            {
                tralst.AddRange(mStockTradeMap.Values);
            }
            return tralst;
        }

        /// <summary>
        /// 获取指定节点的所有数据
        /// </summary>
        /// <param name="serverID"></param>
        /// <returns></returns>
        public List<AppCommonFillData> GetInitTradeDataByServerID(string serverID)
        {
            // serverID filters only the stock fills. Every futures fill is included whatever node
            // it belongs to.
            List<AppCommonFillData> tralst = new List<AppCommonFillData>(mFutureTradeMap.Values);
            tralst.AddRange(mStockTradeMap.Values.Where(x => x.ServerId == serverID));
            return tralst;
        }

        /// <summary>
        /// 查询恒生的委托通过方向
        /// </summary>
        /// <param name="pDirection"></param>
        /// <returns></returns>
        public List<AppToraOrderData> GetToraOrdersByDirection(char pDirection)
        {
            // In multi-node mode all orders with the direction are returned. Otherwise only the
            // current stock node's orders, which requires CurSTKNode to be set.
            if (Global.IsSTKMultiNode)
            {
                return toraOrderMap.Values.Where(x => x.Direction == pDirection).ToList();
            }
            return toraOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId
                            && x.Direction == pDirection).ToList();
        }

        /// <summary>
        /// 查询恒生的委托通过价格类型
        /// </summary>
        /// <param name="pPriceType"></param>
        /// <returns></returns>
        public List<AppToraOrderData> GetToraOrdersByPriceType(char pPriceType)
        {
            // The price-type query always filters by the current stock node, regardless of
            // IsSTKMultiNode.
            return toraOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId
                            && x.OrderPriceType == pPriceType).ToList();
        }

        /// <summary>
        /// 查询恒生的条件单
        /// </summary>
        public List<AppToraCondOrderData> GetToraCondOrders(bool isCurNode)
        {
            // A missing current stock node falls back to returning condition orders from every
            // node.
            if (isCurNode && MtpNodeManger.Dft.CurSTKNode != null)
            {
                return toraCondOrderMap.Values.Where(x => x.ServerID == MtpNodeManger.Dft.CurSTKNode.nodeId).ToList();
            }
            else
            {
                return toraCondOrderMap.Values.ToList();
            }
        }

        /// <summary>
        /// 获取股票策略类的日志
        /// </summary>
        /// <param name="pPolicy">要过滤的策略</param>
        /// <returns></returns>
        public List<AppToraOrderData> GetToraOrdersByPolicy(params char[] pPolicy)
        {
            // With no arguments pPolicy is an empty array, Contains is always false, and the
            // result is an empty list.
            if (MtpNodeManger.Dft.CurSTKNode == null)
            {
                return toraOrderMap.Values.Where(x => pPolicy.Contains(x.SkStrategyType)).ToList();
            }
            else
                return toraOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId
                                && pPolicy.Contains(x.SkStrategyType)).ToList();
        }

        /// <summary>
        /// 获取当日委托CQC列表
        /// </summary>
        /// <returns></returns>
        public List<AppToraOrderData> GetToraCQCOrders()
        {
            // An empty list is returned until the StockCQCOrder end marker is processed, even if
            // CQC orders are already stored. ClearCache and stock logout reset this state.
            if (!QryTodayOrderDone)
            {
                return new List<AppToraOrderData>();
            }
            return toraCQCOrderMap.Values.ToList();
        }

        /// <summary>
        /// 查询恒生的委托通过备注信息
        /// </summary>
        /// <param name="binfo"></param>
        /// <returns></returns>
        public List<AppToraOrderData> GetToraOrdersByBinfo(string binfo)
        {
            // A null binfo returns null, not an empty list. string.Contains is an ordinal
            // substring test, so an empty binfo matches every current-node order.
            if (binfo == null) return null;
            return toraOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId
                                && x.SInfo.Contains(binfo)).ToList();
        }

        /// <summary>
        /// 获取恒生的委托集合
        /// </summary>
        /// <returns></returns>
        public List<AppToraOrderData> GetToraOrders(bool isCurNode = true)
        {
            // Without a current stock node, or with isCurNode false, orders from every node are
            // returned.
            if (isCurNode && MtpNodeManger.Dft.CurSTKNode != null)
            {
                return toraOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId).ToList();
            }
            else
            {
                return toraOrderMap.Values.ToList();
            }
        }

        /// <summary>
        /// A call with no arguments binds to this overload, not to the one above, because C#
        /// prefers a candidate that needs no default arguments. This one always filters by the
        /// current stock node.
        /// </summary>
        public List<AppToraOrderData> GetToraOrders()
        {
            return toraOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId).ToList();
        }

        public List<AppToraOrderData> GetToraOrdersByServerID(string serverID)
        {
            // Matching is exact on ServerId, with no multi-node handling.
            return toraOrderMap.Values.Where(x => x.ServerId == serverID).ToList();
        }

        /// <summary>
        /// 获取恒生成交简单列表
        /// </summary>
        /// <returns></returns>
        public List<AppCommonFillData> GetToraTrade()
        {
            // All stock fills from every node are returned.
            return mStockTradeMap.Values.ToList();
        }

        /// <summary>
        /// 获取当日成交CQC列表
        /// </summary>
        /// <returns></returns>
        public List<AppCommonFillData> GetToraCQCTrade()
        {
            // CQC fills are hidden until the end-of-batch marker has set QryTodayTradeDone.
            if (!QryTodayTradeDone)
            {
                return new List<AppCommonFillData>();
            }
            return mStockCQCTradeMap.Values.ToList();
        }

        /// <summary>
        /// 通过策略获取期货“委托日志”
        /// </summary>
        /// <param name="pPolicy">要过滤的策略</param>
        /// <returns></returns>
        public List<AppCtpOrderData> GetCtpOrdersByPolicy(params char[] pPolicy)
        {
            // Futures orders are filtered by strategy type only, with no node filter.
            return ctpOrderMap.Values.Where(x => pPolicy.Contains(x.SkStrategyType)).ToList();
        }

        /// <summary>
        /// 通过策略获取股票+信用账户+期货（不区分账户类型，不区分节点）
        /// </summary>
        /// <param name="pPolicy"></param>
        /// <returns></returns>
        public List<AppCommonFillData> GetToraTradesByPolicy(params char[] pPolicy)
        {
            // Results come in three groups: futures fills, then stock fills, then credit trades
            // converted by ToCommonFill. Only the stock group is filtered by node, and only when a
            // current stock node exists.
            var retTrades = new List<AppCommonFillData>();
            List<AppCommonFillData> CTPTrades = mFutureTradeMap.Values.Where(x => pPolicy.Contains(x.SkStrategyType)).ToList();
            List<AppCommonFillData> STKTrades = null;
            if (MtpNodeManger.Dft.CurSTKNode != null)
            {
                STKTrades = mStockTradeMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId && pPolicy.Contains(x.SkStrategyType)).ToList();
            }
            else
            {
                STKTrades = mStockTradeMap.Values.Where(x => pPolicy.Contains(x.SkStrategyType)).ToList();
            }
            List<AppCreditTradeData> CRTTrades = mCreditTradeMap.Values.Where(x => pPolicy.Contains(x.SkStrategyType)).ToList();
            if (CTPTrades != null && CTPTrades.Count > 0)
                retTrades.AddRange(CTPTrades);
            if (STKTrades != null && STKTrades.Count > 0)
                retTrades.AddRange(STKTrades);
            if (CRTTrades != null && CRTTrades.Count > 0)
            {
                foreach (var trade in CRTTrades)
                    retTrades.Add(trade.ToCommonFill());
            }

            return retTrades;
        }

        /// <summary>
        /// 通过策略获取信用账户（仅本节点）买卖成交记录
        /// </summary>
        /// <param name="pPolicy"></param>
        /// <returns></returns>
        public List<AppCreditTradeData> GetCreditTradesByPolicy(params char[] pPolicy)
        {
            var retTrades = new List<AppCreditTradeData>();
            List<AppCreditTradeData> CRTTrades = new List<AppCreditTradeData>();
            // Credit trades follow the IsCRTMultiNode switch. In single-node mode only the current
            // credit node's trades are kept.
            if (Global.IsCRTMultiNode)
            {
                CRTTrades = mCreditTradeMap.Values.Where(x => pPolicy.Contains(x.SkStrategyType)).ToList();
            }
            else
            {
                CRTTrades = mCreditTradeMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId && pPolicy.Contains(x.SkStrategyType)).ToList();
            }
            if (CRTTrades != null && CRTTrades.Count > 0)
            {
                foreach (var trade in CRTTrades)
                    retTrades.Add(trade);
            }

            return retTrades;
        }

        /// <summary>
        /// 获取信用账户委托集合
        /// </summary>
        /// <param name="isCurNode">是否只取本节点</param>
        /// <returns></returns>
        public List<AppCreditOrderData> GetCreditOrders(bool isCurNode = true)
        {
            // Without a current credit node, or with isCurNode false, orders from every node are
            // returned.
            if (isCurNode && MtpNodeManger.Dft.CurCRTNode != null)
            {
                return mCreditOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList();
            }
            else
            {
                return mCreditOrderMap.Values.ToList();
            }
        }

        /// <summary>
        /// 获取信用账户CQC委托集合
        /// </summary>
        /// <returns></returns>
        public List<AppCreditOrderData> GetCreditCQCOrders()
        {
            // CQC credit orders are returned whether or not their batch has finished.
            return mCreditCQCOrderMap.Values.ToList();
        }

        /// <summary>
        /// 获取信用账户成交集合
        /// </summary>
        /// <param name="isCurNode">是否只取本节点</param>
        /// <returns></returns>
        public List<AppCreditTradeData> GetCreditTrades(bool isCurNode = true)
        {
            if (isCurNode && MtpNodeManger.Dft.CurCRTNode != null)
            {
                // Only trades whose ServerId equals the current credit node id are included.
                return mCreditTradeMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList();
            }
            else
            {
                return mCreditTradeMap.Values.ToList();
            }
        }

        /// <summary>
        /// 通过节点和投资者获取信用账户成交集合
        /// </summary>
        /// <param name="serverId"></param>
        /// <param name="investorId"></param>
        /// <returns></returns>
        public List<AppCreditTradeData> GetCreditTrades(string serverId, string investorId)
        {
            // Both serverId and investorId must match exactly, and there is no multi-node
            // handling.
            return mCreditTradeMap.Values.Where(x => x.ServerId == serverId && x.InvestorID == investorId).ToList();
        }

        /// <summary>
        /// 获取信用账户CQC成交集合
        /// </summary>
        /// <returns></returns>
        public List<AppCreditTradeData> GetCreditCQCTrades()
        {
            return mCreditCQCTradeMap.Values.ToList();
        }

        /// <summary>
        /// 通过买卖方向查找信用账户委托
        /// </summary>
        /// <param name="pDirection"></param>
        /// <returns></returns>
        public List<AppCreditOrderData> GetCreditOrdersByDirection(char pDirection)
        {
            if (Global.IsCRTMultiNode)
            {
                // Multi-node mode returns every credit order with this direction. Otherwise only
                // the current credit node's orders.
                return mCreditOrderMap.Values.Where(x => x.Direction == pDirection).ToList();
            }
            else
                return mCreditOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId && x.Direction == pDirection).ToList();
        }

        /// <summary>
        /// 获取信用账户条件单委托(默认仅当前节点,根据配置决定isOurNode是否生效)
        /// </summary>
        /// <param name="isCurNode">是否取当前节点条件单</param>
        /// <returns></returns>
        public List<AppCreditCondOrderData> GetCreditCondOrders(bool isCurNode)
        {
            // Without a current credit node the filter is skipped and all condition orders are
            // returned.
            if (isCurNode && MtpNodeManger.Dft.CurCRTNode != null)
            {
                return mCreditCondOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList();
            }
            else
            {
                return mCreditCondOrderMap.Values.ToList();
            }
        }

        /// <summary>
        /// 获取信用账户委托集合的备份拷贝
        /// </summary>
        /// <param name="pPolicy"></param>
        /// <returns></returns>
        public List<AppCreditOrderData> GetCreditOrdersByPolicy(params char[] pPolicy)
        {
            // The current credit node, when present, restricts the result. Otherwise the strategy
            // filter alone applies.
            if (MtpNodeManger.Dft.CurCRTNode != null)
            {
                return mCreditOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId && pPolicy.Contains(x.SkStrategyType)).ToList();
            }
            else
                return mCreditOrderMap.Values.Where(x => pPolicy.Contains(x.SkStrategyType)).ToList();
        }

        /// <summary>
        /// 获取初始化的信用账户划拨记录
        /// </summary>
        /// <returns></returns>
        public List<AppCreditTransferData> GetIniCreditTransfer()
        {
            // In single-node mode transfers are matched to CurCRTNodeId.
            if (Global.IsCRTMultiNode)
            {
                return mCreditTransferMap.Values.ToList();
            }
            else
                return mCreditTransferMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNodeId).ToList();
        }

        /// <summary>
        /// 获取初始化的信用账户CQC划拨记录
        /// </summary>
        /// <returns></returns>
        public List<AppCreditTransferData> GetIniCreditCQCTransfer()
        {
            // All CQC transfers are returned without a node filter.
            return mCreditCQCTransferMap.Values.ToList();
        }

        /// <summary>
        /// 获取信用账户合约展期
        /// </summary>
        /// <returns></returns>
        public List<AppCreditDebtExtendData> GetIniCreditDebtExtend()
        {
            // Debt-extend records are always limited to the current credit node, which must be
            // set.
            return mCreditDebtExtendMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList();
        }

        /// <summary>
        /// 获取期权委托
        /// </summary>
        /// <returns></returns>
        public List<AppOptionOrderData> GetOptionOrders()
        {
            // The option getters take a snapshot with ToList, then keep only the current option
            // node's records. CurOPTNode must be set.
            return optionOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
        }

        /// <summary>
        /// 获取期权CQC委托
        /// </summary>
        /// <returns></returns>
        public List<AppOptionOrderData> GetOptionCQCOrders()
        {
            // All CQC option orders are returned with no node filter and no done flag.
            return optionCQCOrderMap.Values.ToList();
        }

        /// <summary>
        /// 获取期权成交
        /// </summary>
        /// <returns></returns>
        public List<AppOptionTradeData> GetOptionTrades()
        {
            // Only trades whose ServerId equals the current option node id are returned.
            return optionTradeMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
        }

        /// <summary>
        /// 获取期权CQC成交
        /// </summary>
        /// <returns></returns>
        public List<AppOptionTradeData> GetOptionCQCTrades()
        {
            // CQC option trades are returned as stored, across all nodes.
            return optionCQCTradeMap.Values.ToList();
        }

        /// <summary>
        /// 获取期权行权
        /// </summary>
        /// <returns></returns>
        public List<AppOptionExerciseData> GetOptionExercises()
        {
            // Exercise records are filtered to the current option node.
            return optionExerciseMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
        }

        /// <summary>
        /// 获取期权解锁
        /// </summary>
        /// <returns></returns>
        public List<AppOptionLockData> GetOptionLocks()
        {
            // Lock records are filtered to the current option node.
            return optionLockMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
        }

        /// <summary>
        /// 获取期权组合委托
        /// </summary>
        /// <returns></returns>
        public List<AppOptionCombOrderData> GetOptionCombOrders()
        {
            // Combination orders are filtered to the current option node.
            return optionCombOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
        }

        /// <summary>
        /// 根据PrimaryKey查找委托
        /// </summary>
        /// <param name="pKey">委托查找关键字</param>
        /// <returns></returns>
        public object FindOrderByKey(string pKey, AppAssetType assetType)
        {
            // This is an exact key lookup in the one map for the asset type. The key must be the
            // one used for storage: PrmKey for futures, stock and credit orders, and PrimaryKey
            // for option orders. Other asset types, a missing key or a null key give null.
            if (pKey == null) return null;
            switch (assetType)
            {
                case AppAssetType.Future:
                    AppCtpOrderData fretOrder;
                    if (ctpOrderMap.TryGetValue(pKey, out fretOrder)) return fretOrder;
                    return null;

                case AppAssetType.Stock:
                    AppToraOrderData stkOrder;
                    if (toraOrderMap.TryGetValue(pKey, out stkOrder)) return stkOrder;
                    return null;

                case AppAssetType.Credit:
                    AppCreditOrderData crtOrder;
                    if (mCreditOrderMap.TryGetValue(pKey, out crtOrder)) return crtOrder;
                    return null;

                case AppAssetType.Option:
                    AppOptionOrderData optOrder;
                    if (optionOrderMap.TryGetValue(pKey, out optOrder)) return optOrder;
                    return null;
            }
            return null;
        }

        /// <summary>
        /// 根据合约/标的代码查找委托可撤单委托
        /// </summary>
        /// <param name="syscode">委托查找关键字</param>
        /// <returns></returns>
        public object FindOrderBySysCode(string syscode, AppAssetType assetType)
        {
            // The result is a List boxed as object. Futures match on InstrumentID alone, while
            // stock and credit match "{SecurityID}.{ExchangeIDStr}" on the current node. Options
            // are not handled and give null.
            if (syscode == null) return null;
            switch (assetType)
            {
                case AppAssetType.Future:
                    return ctpOrderMap.Values.ToList().Where(x => x.Cancellable() && syscode == x.InstrumentID).ToList();

                case AppAssetType.Stock:
                    return toraOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId && x.Cancellable() && syscode == $@"{x.SecurityID}.{x.ExchangeIDStr}").ToList();

                case AppAssetType.Credit:
                    return mCreditOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId && x.Cancellable() && syscode == $@"{x.SecurityID}.{x.ExchangeIDStr}").ToList();
            }
            return null;
        }

        /// <summary>
        /// 根据合约/标的代码查找委托可撤单委托
        /// </summary>
        /// <param name="syscode">委托查找关键字</param>
        /// <returns></returns>
        public object FindOrderBySysID(string syscode, AppAssetType assetType)
        {
            // Despite the name, matching uses instrument codes, not OrderSysID. A null or empty
            // syscode returns every cancellable order for the asset type, and options are included
            // here.
            if (string.IsNullOrEmpty(syscode))
            {
                switch (assetType)
                {
                    case AppAssetType.Future:
                        return ctpOrderMap.Values.ToList().Where(x => x.Cancellable()).ToList();

                    case AppAssetType.Stock:
                        return toraOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId && x.Cancellable()).ToList();

                    case AppAssetType.Credit:
                        return mCreditOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId && x.Cancellable()).ToList();

                    case AppAssetType.Option:
                        return optionOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId && x.Cancellable()).ToList();
                }
            }
            else {
                switch (assetType)
                {
                    case AppAssetType.Future:
                        return ctpOrderMap.Values.ToList().Where(x => x.Cancellable() && syscode == x.InstrumentID).ToList();

                    case AppAssetType.Stock:
                        return toraOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId && x.Cancellable() && syscode == $@"{x.SecurityID}.{x.ExchangeIDStr}").ToList();

                    case AppAssetType.Credit:
                        return mCreditOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId && x.Cancellable() && syscode == $@"{x.SecurityID}.{x.ExchangeIDStr}").ToList();

                    case AppAssetType.Option:
                        // Option codes are built with EngExchangeID, so the caller must pass
                        // "{SecurityID}.{EngExchangeID}".
                        return optionOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId && x.Cancellable() && syscode == $@"{x.SecurityID}.{x.EngExchangeID}").ToList();
                }
            }
            return null;
        }

        /// <summary>
        /// 释放全局缓存
        /// </summary>
        public void Dispose()
        {
            // 终止交易数据后台处理线程
            HandleTradeTokenSource.Cancel();
            // The pause gives the worker time to reach its next cancellation check, which comes
            // after its current batch and 10 ms sleep. The task is not awaited, and items still
            // queued are not processed.
            Thread.Sleep(500);
        }

        /// <summary>
        /// 账户注销时的事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // 股票
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                // Logout clears only the maps for the logged-out asset type. mUnhandledDataQueue
                // is untouched, so items already queued for that account are still processed and
                // can repopulate the maps.
                toraOrderMap.Clear();
                toraCQCOrderMap.Clear();
                mStockCQCTradeMap.Clear();
                toraCondOrderMap.Clear();
                mStockCQCTradeMap.Clear();
                mStockTradeMap.Clear();
                swRequestMap.Clear();
                // Resetting both flags hides CQC orders and fills again until a new CQC batch
                // finishes.
                QryTodayOrderDone = false;
                QryTodayTradeDone = false;
            }
            // 信用账户
            else if (e.LogoutedAccountType == AppAssetType.Credit)
            {
                // swRequestMap is shared across futures, stock and credit, so logging out any one
                // of those accounts also drops the others' strategy lookups.
                swRequestMap.Clear();
                mCreditOrderMap.Clear();
                mCreditTradeMap.Clear();
                mCreditCQCOrderMap.Clear();
                mCreditCQCTradeMap.Clear();
                mCreditCondOrderMap.Clear();
                mCreditTransferMap.Clear();
                mCreditCQCTransferMap.Clear();
            }
            // 期货
            else if (e.LogoutedAccountType == AppAssetType.Future)
            {
                // Futures logout clears both futures maps. The futures strategy data in
                // swRequestMap goes with them.
                ctpOrderMap.Clear();
                mFutureTradeMap.Clear();
                swRequestMap.Clear();
            }
            else if (e.LogoutedAccountType == AppAssetType.Option)
            {
                // Option logout clears every option map, and no request map is involved.
                optionOrderMap.Clear();
                optionCQCOrderMap.Clear();
                optionTradeMap.Clear();
                optionCQCTradeMap.Clear();
                optionCombOrderMap.Clear();
                optionExerciseMap.Clear();
                optionLockMap.Clear();
            }
        }

    }
}
