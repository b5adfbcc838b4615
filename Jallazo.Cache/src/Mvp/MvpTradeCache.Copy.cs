/*
 * Caches the latest order, fill, conditional-order, transfer, debt-extension, exercise, lock and
 * combination-order records for futures, stock, credit and option accounts, each kind in its own
 * concurrent dictionary keyed by a record key. Most Write methods only enqueue a typed wrapper,
 * and a background task started in the constructor drains that queue in batches. For each item,
 * HandleTrade resolves security names and strategy fields, decides whether the record may replace
 * the cached one, stores it and raises the matching event, usually only for the current node. The
 * credit transfer and debt-extension writes skip the queue and update their maps on the caller's
 * thread. The Get and Find methods return list snapshots; ClearCache and the logout handler empty
 * maps and reset the two query-done flags, and Dispose stops the drain loop.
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
	/// One instance serves as writer, updater and cache clearer. Every map is a readonly field
	/// created once in the constructor and only ever cleared, so a caller never sees a map swapped
	/// out underneath it.
	/// </summary>
	public class MvpTradeCache : IWriteTradeModel, ITradeUpdater, ICacheClearer, IDisposable
    {
		/// <summary>
		/// Holds records from the enqueueing Write methods until the drain loop takes them. FIFO
		/// order means two records for one key are applied in the order they were written, so the
		/// later write is the one tested against the cached record.
		/// </summary>
		private readonly ConcurrentQueue<TradeCache_UnhandledData> mUnhandledDataQueue;
		/// <summary>
		/// Read once at the top of each drain pass. Dispose cancels it, and the loop then returns
		/// before starting its next pass.
		/// </summary>
		private CancellationTokenSource HandleTradeTokenSource;
		//期订单记录
		private readonly ConcurrentDictionary<string, AppCtpOrderData> ctpOrderMap;
		//期成交记录
		private readonly ConcurrentDictionary<string, AppCommonFillData> mFutureTradeMap;
		//ptp委托
		private readonly ConcurrentDictionary<string, AppToraOrderData> toraOrderMap;
		//cqc委托
		private readonly ConcurrentDictionary<string, AppToraOrderData> toraCQCOrderMap;
		//cqc条件单委托，不分服务点
		private readonly ConcurrentDictionary<string, AppToraCondOrderData> toraCondOrderMap;
		//ptp成交
		private readonly ConcurrentDictionary<string, AppCommonFillData> mStockTradeMap;
        //cqc成交
        private readonly ConcurrentDictionary<string, AppCommonFillData> mStockCQCTradeMap;
        //信用七日委托
        private readonly ConcurrentDictionary<string, AppCreditOrderData> mCreditOrderMap;
        //信用七日cqc委托
        private readonly ConcurrentDictionary<string, AppCreditOrderData> mCreditCQCOrderMap;
        //信用七日成交
        private readonly ConcurrentDictionary<string, AppCreditTradeData> mCreditTradeMap;
        //信用七日cqc成交
        private readonly ConcurrentDictionary<string, AppCreditTradeData> mCreditCQCTradeMap;
        //信用条件单
        private readonly ConcurrentDictionary<string, AppCreditCondOrderData> mCreditCondOrderMap;
        //信用划转
        private readonly ConcurrentDictionary<string, AppCreditTransferData> mCreditTransferMap;
        //信用cqc划转
        private readonly ConcurrentDictionary<string, AppCreditTransferData> mCreditCQCTransferMap;
        //延期还款
        private readonly ConcurrentDictionary<string, AppCreditDebtExtendData> mCreditDebtExtendMap;
        //期权委托
        private readonly ConcurrentDictionary<string, AppOptionOrderData> optionOrderMap;
        //期权cqc委托
        private readonly ConcurrentDictionary<string, AppOptionOrderData> optionCQCOrderMap;
        //期权成交
        private readonly ConcurrentDictionary<string, AppOptionTradeData> optionTradeMap;
        //期权cqc成交
        private readonly ConcurrentDictionary<string, AppOptionTradeData> optionCQCTradeMap;
        //期权行权?
        private readonly ConcurrentDictionary<string, AppOptionExerciseData> optionExerciseMap;
        //期权备兑锁定?
        private readonly ConcurrentDictionary<string, AppOptionLockData> optionLockMap;
        //期权委托组合?
        private readonly ConcurrentDictionary<string, AppOptionCombOrderData> optionCombOrderMap;
        /// <summary>
        /// Keyed by request id. UpdateSWOrder for futures orders reads it by the order's RequestID
        /// to fill in the strategy type, combination id and round.
        /// </summary>
        private readonly ConcurrentDictionary<int, RequestMap> swRequestMap;

        #region event
        //ctp
        public event DlgCtpOrderUpdated evtCtpOrderUpdated;
		/// <summary>
		/// evtToraOrderUpdated carries stock orders for the current stock node, and also orders
		/// refreshed from APEX fills. evtToraEroOrderUpdated forwards records without caching them.
		/// evtToraCQCOrderUpdated receives null as its end-of-batch marker.
		/// </summary>
		public event DlgToraOrderUpdated evtToraOrderUpdated;
		public event DlgToraOrderUpdated evtToraEroOrderUpdated;
		public event DlgQryToraOrderUpdated evtQryToraOrderUpdated;
		public event DlgToraOrderUpdated evtToraCQCOrderUpdated;
		//ctp
		public event DlgCtpTradeUpdated evtCtpTradeUpdated;
		public event DlgToraTradeUpdated evtToraTradeUpdated;
		public event DlgQryToraTradeUpdated evtQryToraTradeUpdated;
		public event DlgToraTradeUpdated evtToraCQCTradeUpdated;
		public event DlgRequestMapUpdated evtRequestMapUpdate;
		public event DlgToraCondOrderUpdated evtToraCondOrderUpdated;

		/// <summary>
		/// The credit events follow the stock ones. The Ero event forwards without caching, and the
		/// CQC order and trade events receive null when an empty item marks the end of a batch.
		/// </summary>
		public event DlgCreditOrderUpdated evtCreditOrderUpdated;
        public event DlgCreditOrderUpdated evtCreditEroOrderUpdated;
        public event DlgCreditOrderUpdated evtCreditCQCOrderUpdated;
        public event DlgCreditTradeUpdated evtCreditTradeUpdated;
        public event DlgCreditTradeUpdated evtCreditCQCTradeUpdated;
        public event DlgCreditCondOrderUpdated evtCreditCondOrderUpdated;
        public event DlgCreditTransferUpdated evtCreditTransferUpdated;
        public event DlgCreditTransferUpdated evtCreditCQCTransferUpdated;
        public event DlgCreditDebtExtendUpdated evtCreditDebtExtendUpdated;

        /// <summary>
        /// These option events put the record in TradeUpdateEventArgs.updatedData and pass this
        /// cache as sender. The two CQC events send updatedData null as their end-of-batch marker.
        /// </summary>
        public event EventHandler<TradeUpdateEventArgs> OnOptionOrderUpdated;
        public event EventHandler<TradeUpdateEventArgs> OnOptionCQCOrderUpdated;
        public event EventHandler<TradeUpdateEventArgs> OnOptionTradeUpdated;
        public event EventHandler<TradeUpdateEventArgs> OnOptionCQCTradeUpdated;
        public event EventHandler<TradeUpdateEventArgs> OnOptionExerciseUpdated;
        public event EventHandler<TradeUpdateEventArgs> OnOptionLockUpdated;
        public event EventHandler<TradeUpdateEventArgs> OnOptionCombOrderUpdated;
        #endregion
        /// <summary>
        /// Set to true only by an empty StockCQCOrder item that has IsLast set. Until then
        /// GetToraCQCOrders returns an empty list even if the map already holds entries. ClearCache
        /// and a stock logout set it back to false.
        /// </summary>
        private bool QryTodayOrderDone = false;
		/// <summary>
		/// Does for GetToraCQCTrade what QryTodayOrderDone does for GetToraCQCOrders. An empty
		/// StockCQCTrade item with IsLast sets it, and ClearCache or a stock logout resets it.
		/// </summary>
		private bool QryTodayTradeDone = false;
		/// <summary>
		/// Built unstarted, so the constructor can create the token source before the loop first
		/// reads it.
		/// </summary>
		private Task RunHandleTrade = null;
		/// <summary>
		/// Owned by this cache and the only source for every name, ETF, par value and
		/// underlying-multiple lookup made here.
		/// </summary>
		private MvpInstrumentModel securityModel = null;
        /// <summary>
        /// Splits szCombOrderVolumeID into a combination id and a round. For example, "12.3" gives
        /// id "12" and round "3"; with more parts, everything after the second is ignored, and with
        /// one part the record is left as it was.
        /// </summary>
        private const char skCombOrderSpliter = '.';

		#region IdleTrade
		/// <summary>
		/// Creates every map, then the instrument model with its list-update hook, then starts the
		/// drain task and subscribes to account logouts.
		/// </summary>
		public MvpTradeCache()
		{
			mUnhandledDataQueue = new ConcurrentQueue<TradeCache_UnhandledData>();
			ctpOrderMap = new ConcurrentDictionary<string, AppCtpOrderData>();
			toraOrderMap = new ConcurrentDictionary<string, AppToraOrderData>();
			toraCQCOrderMap = new ConcurrentDictionary<string, AppToraOrderData>();
			toraCondOrderMap = new ConcurrentDictionary<string, AppToraCondOrderData>();
			mFutureTradeMap = new ConcurrentDictionary<string, AppCommonFillData>();
			mStockTradeMap = new ConcurrentDictionary<string, AppCommonFillData>();
			mStockCQCTradeMap = new ConcurrentDictionary<string, AppCommonFillData>();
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

            securityModel = new MvpInstrumentModel();
			// Subscribed before any record arrives, so futures names resolved before the futures
			// instrument list loaded are refreshed when it does.
			securityModel.OnSecurityListUpdated += SecurityModel_OnSecurityListUpdated;
			QryTodayOrderDone = false;
			// The Task is created first, the token source second and Start called last. Moving
			// Start above the assignment would let ActRunHandleTrade read a null
			// HandleTradeTokenSource.
			RunHandleTrade = new Task(ActRunHandleTrade);
			HandleTradeTokenSource = new CancellationTokenSource();
			RunHandleTrade.Start();
            // The logout hook clears only the maps belonging to the asset type that logged out;
            // see Default_OnAccountLogouted.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

		/// <summary>
		/// When the futures instrument list changes, re-resolves names on every cached futures
		/// order and fill in place. It uses the non-ref overloads because foreach variables cannot
		/// be passed by ref. Other asset types are ignored, so their records keep whatever name
		/// they got when handled. ConcurrentDictionary.Values returns a snapshot, so this can run
		/// while the drain loop writes.
		/// </summary>
		private void SecurityModel_OnSecurityListUpdated(object sender, SecurityUpdateEventArgs e)
		{
			if (e.AssetType == AppAssetType.FUTURE)
			{
				foreach (var x in ctpOrderMap.Values)
				{
					AssignFutureSecurityName(x);
				}
				foreach (var x in mFutureTradeMap.Values)
				{
					AssignFutureSecurityName(x);
				}
			}
		}

		/// <summary>
		/// Empties every map, including swRequestMap, and resets both query-done flags. The queue
		/// is left alone, so records already enqueued are applied after the clear and show up
		/// again.
		/// </summary>
		public void ClearCache()
		{
			ctpOrderMap.Clear();
			toraOrderMap.Clear();
			toraCondOrderMap.Clear();
			mFutureTradeMap.Clear();
			mStockTradeMap.Clear();
			mStockCQCTradeMap.Clear();
			swRequestMap.Clear();
            // for 信用
            mCreditOrderMap.Clear();
			mCreditTradeMap.Clear();
			mCreditCQCOrderMap.Clear();
			mCreditTransferMap.Clear();
            mCreditCQCTransferMap.Clear();
            mCreditCondOrderMap.Clear();
            mCreditDebtExtendMap.Clear();
            // for 期权
            optionOrderMap.Clear();
            optionCQCOrderMap.Clear();
            optionTradeMap.Clear();
            optionCQCTradeMap.Clear();
            optionCombOrderMap.Clear();
            optionExerciseMap.Clear();
            optionLockMap.Clear();

            toraCQCOrderMap.Clear();
			mCreditCQCTradeMap.Clear();
			QryTodayOrderDone = false;
			QryTodayTradeDone = false;
		}

		/// <summary>
		/// Polls rather than blocks: each pass handles at most 500 items, then sleeps. With 1,200
		/// items queued, passes handle 500, 500 and 200, with a 10 ms sleep after each. Items
		/// enqueued during a pass wait for the next one, because the count is read once at the
		/// start.
		/// </summary>
		private void ActRunHandleTrade()
		{
			while (true)
			{
				if (HandleTradeTokenSource.IsCancellationRequested)
					return;
				// Capped at 500 so one pass cannot run indefinitely under a steady inflow, and so
				// cancellation is checked again soon.
				int leftNum = Math.Min(mUnhandledDataQueue.Count, 500);
				for (int i = 0; i < leftNum; i++)
				{
					TradeCache_UnhandledData act;
					if (mUnhandledDataQueue.TryDequeue(out act))
					{
						HandleTrade(act);
					}
				}
				// 不能低于10，否则跟远程流水timestamp 重复，无法查询
				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// Dispatches on dataType, and each branch casts metaData with 'as'. A record of the wrong
		/// type becomes null, and the resulting exception is logged below. The map write comes
		/// before the event call in every branch, so an exception thrown by a subscriber still
		/// leaves the record cached.
		/// </summary>
		private void HandleTrade(TradeCache_UnhandledData data)
		{
			try
			{
				switch (data.dataType)
				{
					// Futures orders always replace the cached entry under PrmKey, with no check
					// on where they came from, and the event is raised without a node filter.
					case TradeCache_MetaDataType.FutureOrder:
						{
							AppCtpOrderData temData = (data.metaData as AppCtpOrderData);
							AssignFutureSecurityName(ref temData);
							// Fills SkStrategyType, SkCombOrderId and SkCombOrderRound from
							// swRequestMap, if an entry exists for this RequestID.
							UpdateSWOrder(ref temData);
							ctpOrderMap[temData.PrmKey] = temData;
							if (evtCtpOrderUpdated != null)
								evtCtpOrderUpdated(temData);
						}
						break;
					// Futures fills copy strategy fields from the cached futures order with the
					// same OrderSysID. A fill handled before its order keeps its own strategy
					// fields. It is then stored under PmKey and the event is raised without a node
					// filter.
					case TradeCache_MetaDataType.FutureTrade:
						{
							AppCommonFillData temData = (data.metaData as AppCommonFillData);
							AssignFutureSecurityName(ref temData);
							UpdateSWTrade(ref temData, true);
							mFutureTradeMap[temData.PmKey] = temData;
							if (evtCtpTradeUpdated != null)
								evtCtpTradeUpdated(temData);
						}
						break;
					// Forwarded only when its ServerId equals the current stock node id; the
					// record is never stored. With no current stock node, the ?. makes the right
					// side null.
					case TradeCache_MetaDataType.StockEroOrder:
						{
							AppToraOrderData temData = (data.metaData as AppToraOrderData);
							if (temData.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId)
								if (evtToraEroOrderUpdated != null)
									evtToraEroOrderUpdated(temData);
						}
						break;
					// Replacement rule: a record with IsFromRtnOrder true always wins. Any other
					// record is kept only when nothing is found under its PrimaryKey, or the found
					// record's IsFromRtnOrder is false. For example, if the cached order came from
					// the return path and a later record did not, the later one is dropped and no
					// event is raised.
					case TradeCache_MetaDataType.StockOrder:
						{
							AppToraOrderData temData = (data.metaData as AppToraOrderData);
							AssignSecurityName(ref temData);
							UpdateSWOrder(ref temData);
							bool needUpdate = false;
							if (temData.IsFromRtnOrder())
							{
								// apex回写信息
								if (Global.LoginApexSys)
								{
									AppToraOrderData originOrder;
									if (toraOrderMap.TryGetValue(temData.PrimaryKey, out originOrder))
									{
										if (originOrder != null)
										{
											temData.SInfo = originOrder.SInfo;
											// 取消后，能直接撤的立马更新，非取消的数据暂时删除
											if (temData.FormAPEXCancleOrder)
											{
												originOrder.VolumeCancle = temData.VolumeCancle;
												originOrder.VolumeLeft = originOrder.VolumeTotalOriginal - originOrder.VolumeCancle;
												originOrder.StatusMsg = temData.StatusMsg;
												originOrder.AssignAPEXTrade(null, temData.OrderStatus);
											}
										}
									}
								}
								// Return-path records are accepted whether or not APEX is in use
								// or a cached order was found.
								needUpdate = true;
							}
							else
							{
								AppToraOrderData originOrder;
								if (toraOrderMap.TryGetValue(temData.PrimaryKey, out originOrder))
								{
									if (!originOrder.IsFromRtnOrder())
										needUpdate = true;
								}
								else
								{
									needUpdate = true;
								}
							}
							if (needUpdate)
							{
								// apex回写数据的单撤需要过滤
								if (!temData.FormAPEXCancleOrder)
								{
									toraOrderMap[temData.PrmKey] = temData;
								}
								if (temData.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId)
									if (evtToraOrderUpdated != null)
										evtToraOrderUpdated(temData);
							}
						}
						break;
					// A null metaData is a valid item here, because WriteToraCQCOrder does not
					// reject null. Non-null records are stored under CQCPKey with no replacement
					// check. The event fires only for the last record of a batch that also has
					// IsFromRtnOrder true.
					case TradeCache_MetaDataType.StockCQCOrder:
						if (data.metaData != null)
						{
							AppToraOrderData temData = (data.metaData as AppToraOrderData);
							AssignSecurityName(ref temData);
							UpdateSWOrder(ref temData);
							toraCQCOrderMap[temData.CQCPKey] = temData;
							if (data.IsLast && temData.IsFromRtnOrder())
							{
								if (evtToraCQCOrderUpdated != null)
									evtToraCQCOrderUpdated(temData);
							}
						}
						else
						{
							// An empty item with IsLast marks the end of the batch: it opens
							// GetToraCQCOrders and tells subscribers with null. An empty item
							// without IsLast is ignored.
							if (data.IsLast)
							{
								QryTodayOrderDone = true;
								if (evtToraCQCOrderUpdated != null)
									evtToraCQCOrderUpdated(null);
							}
						}
						break;
					// Stock fills follow the same replacement rule as stock orders. Strategy
					// fields come from the stock order with the same OrderSysID, and this linking
					// is skipped for big-investor accounts.
					case TradeCache_MetaDataType.StockTrade:
						{
							AppCommonFillData tempData = (data.metaData as AppCommonFillData);
							AssignSecurityName(ref tempData);
							if (!Global.IsAccountBigInvestor)
							{
								UpdateSWTrade(ref tempData, false);
							}
							bool needUpdate = false;
							if (tempData.IsFromRtnOrder())
							{
								needUpdate = true;
							}
							else
							{
								AppCommonFillData originTrade;
								if (mStockTradeMap.TryGetValue(tempData.PrimaryKey, out originTrade))
								{
									if (!originTrade.IsFromRtnOrder())
										needUpdate = true;
								}
								else
								{
									needUpdate = true;
								}
							}
							// Under APEX, a fill may change or override needUpdate. Directions '2'
							// and '3' look for an order matching both OrderSysID and SecurityID.
							// If one is found, the fill is kept only when FillAmount equals 1, and
							// the order is not refreshed from it. Other directions look for an
							// order by OrderSysID alone and, if found, refresh it from the fill.
							if (Global.LoginApexSys)
							{
								AppToraOrderData tempOrder = null;
								//找不到就丢弃，可能是旧的trade，Trade下单极端情况流水会乱
								if (tempData.Direction == '2' || tempData.Direction == '3')
								{
									// Values.ToList().Find returns the first match in snapshot
									// order, which is unspecified when several orders share an
									// OrderSysID.
									tempOrder = toraOrderMap.Values.ToList().Find(x => (x.OrderSysID == tempData.OrderSysId && x.SecurityID == tempData.SecurityId));
									if (tempOrder != null)
									{
										// 一定要全成交了再识别做内存，因为trade顺序会乱
										if (tempData.FillAmount == 1)
										{
											tempOrder = null;
											needUpdate = true;
										}
										else
										{
											needUpdate = false;
										}
									}
								}
								else
								{
									tempOrder = toraOrderMap.Values.ToList().Find(x => x.OrderSysID == tempData.OrderSysId);
								}
								if (tempOrder != null)
								{
									tempOrder.AssignAPEXTrade(tempData);
									// The order event here has no node filter, unlike the order
									// event in the StockOrder branch.
									if (evtToraOrderUpdated != null)
										evtToraOrderUpdated(tempOrder);
								}
								else
								{
									// 从apex远程数据找cancel的单子，这样保证该子僵类别变过了。
									if (tempData.Direction != '2' && tempData.Direction != '3')
									{
										// 触发cancle单子查询，直到更新到， 这里很日呆，但是restful和多线程的限制下怎么弄比较好
										((AppProxy)AppProxyHandler.Instance).SendEvent(AppWorkingFlowEventType.RestfulApexData, new ManageTradeResponse(AppWorkingFlowType.RestApexTradeCancle) { toraTrade = tempData });
										needUpdate = false;
									}
								}
							}
							// With no APEX login, only the replacement rule decides. The fill is
							// stored under PmKey, and the event is limited to the current stock
							// node.
							if (needUpdate)
							{
								mStockTradeMap[tempData.PmKey] = tempData;
								if (tempData.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId)
									if (evtToraTradeUpdated != null)
										evtToraTradeUpdated(tempData);
							}
						}
						break;
					// Handled like the CQC stock orders, but stored under PmKey, and strategy
					// fields come from the CQC order map rather than the live order map. An empty
					// IsLast item sets QryTodayTradeDone and sends null.
					case TradeCache_MetaDataType.StockCQCTrade:
						if (data.metaData != null)
						{
							AppCommonFillData temData = (data.metaData as AppCommonFillData);
							if (!Global.IsAccountBigInvestor)
							{
								UpdateCQCSWTrade(ref temData);
							}
							AssignSecurityName(ref temData);
							mStockCQCTradeMap[temData.PmKey] = temData;
							if (data.IsLast && temData.IsFromRtnOrder())
							{
								if (evtToraCQCTradeUpdated != null)
									evtToraCQCTradeUpdated(temData);
							}
						}
						else
						{
							if (data.IsLast)
							{
								QryTodayTradeDone = true;
								if (evtToraCQCTradeUpdated != null)
									evtToraCQCTradeUpdated(null);
							}
						}
						break;
					// Conditional orders always replace the cached entry under PrmKey, and the
					// event is limited to the current stock node.
					case TradeCache_MetaDataType.StockCondOrder:
						{
							AppToraCondOrderData temData = (data.metaData as AppToraCondOrderData);
							toraCondOrderMap[temData.PrmKey] = temData;
							if (temData.ServerID == MtpNodeManger.Dft.CurSTKNode.nodeId)
								if (evtToraCondOrderUpdated != null)
									evtToraCondOrderUpdated(temData);
						}
						break;

                    // Option fills keep a name already supplied on the record; otherwise they take
                    // name and underlying multiple from the option instrument. They follow the
                    // same replacement rule, are stored under PrimaryKey, and the event is limited
                    // to the current option node.
                    case TradeCache_MetaDataType.OptionTrade:
                        {
                            AppOptionTradeData tempData = (data.metaData as AppOptionTradeData);
                            assignSecurityName(ref tempData);
                            bool needUpdate = false;
                            if (tempData.IsFromRtnOrder())
                            {
                                needUpdate = true;
                            }
                            else
                            {
                                AppOptionTradeData originTrade;
                                if (optionTradeMap.TryGetValue(tempData.PrimaryKey, out originTrade))
                                {
                                    if (!originTrade.IsFromRtnOrder())
                                        needUpdate = true;
                                }
                                else
                                {
                                    needUpdate = true;
                                }
                            }
                            if (needUpdate)
                            {
                                optionTradeMap[tempData.PrimaryKey] = tempData;
                                if (tempData.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId)
                                    if (OnOptionTradeUpdated != null)
                                        OnOptionTradeUpdated(this, new TradeUpdateEventArgs() { updatedData = tempData });
                            }
                        }
                        break;
                    // CQC option fills are stored under PrimaryKey with no replacement check.
                    // Unlike the stock CQC items, an empty IsLast item sets no flag and only
                    // raises the event with null.
                    case TradeCache_MetaDataType.OptionCQCTrade:
                        if (data.metaData != null)
                        {
                            AppOptionTradeData temData = (data.metaData as AppOptionTradeData);
                            assignSecurityName(ref temData);
                            optionCQCTradeMap[temData.PrimaryKey] = temData;
                            if (data.IsLast && temData.IsFromRtnOrder())
                            {
                                if (OnOptionCQCTradeUpdated != null)
                                    OnOptionCQCTradeUpdated(this, new TradeUpdateEventArgs() { updatedData = temData });
                            }
                        }
                        else
                        {
                            if (data.IsLast)
                            {
                                if (OnOptionCQCTradeUpdated != null)
                                    OnOptionCQCTradeUpdated(this, new TradeUpdateEventArgs() { updatedData = null });
                            }
                        }
                        break;


                    // Option orders use the same name rule and replacement rule as option fills,
                    // and are stored under PrimaryKey.
                    case TradeCache_MetaDataType.OptionOrder:
                        {
                            AppOptionOrderData temData = (data.metaData as AppOptionOrderData);
                            assignSecurityName(ref temData);
                            bool needUpdate = false;
                            if (temData.IsFromRtnOrder())
                            {
                                needUpdate = true;
                            }
                            else
                            {
                                AppOptionOrderData originTrade;
                                if (optionOrderMap.TryGetValue(temData.PrimaryKey, out originTrade))
                                {
                                    if (!originTrade.IsFromRtnOrder())
                                        needUpdate = true;
                                }
                                else
                                {
                                    needUpdate = true;
                                }
                            }
                            if (needUpdate)
                            {
                                optionOrderMap[temData.PrimaryKey] = temData;
                                if (temData.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId)
                                    if (OnOptionOrderUpdated != null)
                                        OnOptionOrderUpdated(this, new TradeUpdateEventArgs() { updatedData = temData });
                            }
                            break;
                        }
                    // Mirrors the OptionCQCTrade branch for orders; no done flag gates
                    // GetOptionCQCOrders.
                    case TradeCache_MetaDataType.OptionCQCOrder:
                        if (data.metaData != null)
                        {
                            AppOptionOrderData temData = (data.metaData as AppOptionOrderData);
                            assignSecurityName(ref temData);
                            optionCQCOrderMap[temData.PrimaryKey] = temData;
                            if (data.IsLast && temData.IsFromRtnOrder())
                            {
                                if (OnOptionCQCOrderUpdated != null)
                                    OnOptionCQCOrderUpdated(this, new TradeUpdateEventArgs() { updatedData = temData });
                            }
                        }
                        else
                        {
                            if (data.IsLast)
                            {
                                if (OnOptionCQCOrderUpdated != null)
                                    OnOptionCQCOrderUpdated(this, new TradeUpdateEventArgs() { updatedData = null });
                            }
                        }
                        break;
                    case TradeCache_MetaDataType.OptionExercise:
                        {
                            AppOptionExerciseData tempData = (data.metaData as AppOptionExerciseData);
                            // The name is always overwritten here, using EnhExchangeID as the
                            // exchange part of the lookup key, and falls back to SecurityID.
                            tempData.SecurityName = getOptionSecurityName(tempData.SecurityID, tempData.EnhExchangeID);
                            bool needUpdate = false;
                            if (tempData.IsFromRtnOrder())
                            {
                                needUpdate = true;
                            }
                            else
                            {
                                AppOptionExerciseData originTrade;
                                if (optionExerciseMap.TryGetValue(tempData.PrimaryKey, out originTrade))
                                {
                                    if (!originTrade.IsFromRtnOrder())
                                        needUpdate = true;
                                }
                                else
                                {
                                    needUpdate = true;
                                }
                            }
                            if (needUpdate)
                            {
                                optionExerciseMap[tempData.PrimaryKey] = tempData;
                                if (tempData.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId)
                                    if (OnOptionExerciseUpdated != null)
                                        OnOptionExerciseUpdated(this, new TradeUpdateEventArgs() { updatedData = tempData });
                            }
                            break;
                        }
                    case TradeCache_MetaDataType.OptionLock:
                        {
                            AppOptionLockData tempData = (data.metaData as AppOptionLockData);
                            // Passing direction '0' sends the lookup down the non-ETF path of
                            // GetSecurityName, so an unknown instrument yields an empty name.
                            tempData.SecurityName = GetSecurityName(tempData.SecurityID, tempData.EngExchangeID, '0');
                            bool needUpdate = false;
                            if (tempData.IsFromRtnOrder())
                            {
                                needUpdate = true;
                            }
                            else
                            {
                                AppOptionLockData originTrade;
                                if (optionLockMap.TryGetValue(tempData.PrimaryKey, out originTrade))
                                {
                                    if (!originTrade.IsFromRtnOrder())
                                        needUpdate = true;
                                }
                                else
                                {
                                    needUpdate = true;
                                }
                            }
                            if (needUpdate)
                            {
                                optionLockMap[tempData.PrimaryKey] = tempData;
                                if (tempData.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId)
                                    if (OnOptionLockUpdated != null)
                                        OnOptionLockUpdated(this, new TradeUpdateEventArgs() { updatedData = tempData });
                            }
                            break;
                        }
                    // Combination orders get no name lookup. Otherwise they follow the same
                    // replacement rule under PrimaryKey, with the event limited to the current
                    // option node.
                    case TradeCache_MetaDataType.OptionCombOrder:
                        {
                            AppOptionCombOrderData temData = (data.metaData as AppOptionCombOrderData);
                            bool needUpdate = false;
                            if (temData.IsFromRtnOrder())
                            {
                                needUpdate = true;
                            }
                            else
                            {
                                AppOptionCombOrderData originTrade;
                                if (optionCombOrderMap.TryGetValue(temData.PrimaryKey, out originTrade))
                                {
                                    if (!originTrade.IsFromRtnOrder())
                                        needUpdate = true;
                                }
                                else
                                {
                                    needUpdate = true;
                                }
                            }
                            if (needUpdate)
                            {
                                optionCombOrderMap[temData.PrimaryKey] = temData;
                                if (temData.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId)
                                    if (OnOptionCombOrderUpdated != null)
                                        OnOptionCombOrderUpdated(this, new TradeUpdateEventArgs() { updatedData = temData });
                            }
                        }
                        break;

                    // Forwarded when ServerId equals the current credit node id, never stored.
                    case TradeCache_MetaDataType.CreditEroOrder:
						{
							AppCreditOrderData temData = (data.metaData as AppCreditOrderData);
							if (temData.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId)
								if (evtCreditEroOrderUpdated != null)
									evtCreditEroOrderUpdated(temData);
						}
						break;
					// Credit orders use the stock replacement rule: the cached record is looked up
					// by PrimaryKey and the new one stored under PrmKey. Strategy fields come from
					// TryCalcStrategyInfo on the record itself.
					case TradeCache_MetaDataType.CreditOrder:
						{
							AppCreditOrderData temData = (data.metaData as AppCreditOrderData);
							AssignSecurityName(ref temData);
							UpdateSWOrder(ref temData);
							bool needUpdate = false;
							if (temData.IsFromRtnOrder())
							{
								needUpdate = true;
							}
							else
							{
								AppCreditOrderData originTrade;
								if (mCreditOrderMap.TryGetValue(temData.PrimaryKey, out originTrade))
								{
									if (!originTrade.IsFromRtnOrder())
										needUpdate = true;
								}
								else
								{
									needUpdate = true;
								}
							}
							if (needUpdate)
							{
								mCreditOrderMap[temData.PrmKey] = temData;
								if (temData.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId)
									if (evtCreditOrderUpdated != null)
										evtCreditOrderUpdated(temData);
							}
						}
						break;
					// Unlike the stock CQC branch, the last record triggers the event whatever its
					// IsFromRtnOrder value. No done flag is set, so GetCreditCQCOrders returns
					// whatever has arrived.
					case TradeCache_MetaDataType.CreditCQCOrder:
						if (data.metaData != null)
						{
							AppCreditOrderData temData = (data.metaData as AppCreditOrderData);
							AssignSecurityName(ref temData);
							UpdateSWOrder(ref temData);
							mCreditCQCOrderMap[temData.CQCPKey] = temData;
							if (data.IsLast)
							{
								if (evtCreditCQCOrderUpdated != null)
									evtCreditCQCOrderUpdated(temData);
							}
						}
						else
						{
							if (data.IsLast)
							{
								if (evtCreditCQCOrderUpdated != null)
									evtCreditCQCOrderUpdated(null);
							}
						}
						break;
					// Credit fills look up and store by PrmKey, and copy strategy fields from the
					// credit order with the same OrderSysID before the replacement check.
					case TradeCache_MetaDataType.CreditTrade:
						{
							AppCreditTradeData temData = (data.metaData as AppCreditTradeData);
							AssignSecurityName(ref temData);
							UpdateSWTrade(ref temData);
							bool needUpdate = false;
							if (temData.IsFromRtnOrder())
							{
								needUpdate = true;
							}
							else
							{
								AppCreditTradeData originTrade;
								if (mCreditTradeMap.TryGetValue(temData.PrmKey, out originTrade))
								{
									if (!originTrade.IsFromRtnOrder())
										needUpdate = true;
								}
								else
								{
									needUpdate = true;
								}
							}
							if (needUpdate)
							{
								mCreditTradeMap[temData.PrmKey] = temData;
								if (temData.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId)
									if (evtCreditTradeUpdated != null)
										evtCreditTradeUpdated(temData);
							}
						}
						break;
					// Strategy fields come from the CQC credit order map, and records are stored
					// under PrmKey; an empty IsLast item raises the event with null.
					case TradeCache_MetaDataType.CreditCQCTrade:
						if (data.metaData != null)
						{
							AppCreditTradeData temData = (data.metaData as AppCreditTradeData);
							AssignSecurityName(ref temData);
							UpdateCQCSWTrade(ref temData);
							mCreditCQCTradeMap[temData.PrmKey] = temData;
							if (data.IsLast)
							{
								if (evtCreditCQCTradeUpdated != null)
									evtCreditCQCTradeUpdated(temData);
							}
						}
						else
						{
							if (data.IsLast)
							{
								if (evtCreditCQCTradeUpdated != null)
									evtCreditCQCTradeUpdated(null);
							}
						}
						break;
					// The node check here uses CurCRTNodeId rather than CurCRTNode.nodeId.
					case TradeCache_MetaDataType.CreditCondOrder:
						{
							AppCreditCondOrderData temData = (data.metaData as AppCreditCondOrderData);
							mCreditCondOrderMap[temData.PrmKey] = temData;
							if (temData.ServerId == MtpNodeManger.Dft.CurCRTNodeId)
								if (evtCreditCondOrderUpdated != null)
									evtCreditCondOrderUpdated(temData);
						}
						break;
					case TradeCache_MetaDataType.SkRequestID:
						break;
				}
			}
			catch (Exception ex)
			{
				// Only the message is logged. The item is already dequeued, so it is lost, and the
				// drain loop moves on to the next item.
				TraceHelper.Default.Error(ex.Message);
			}
		}
        #endregion
        #region option

        /// <summary>
        /// A name already supplied on the record is kept. Otherwise the option instrument keyed
        /// "SecurityID.EngExchangeID" supplies it, falling back to SecurityID.
        /// </summary>
        private void assignSecurityName(ref AppOptionOrderData orderData)
        {
            // 优先用呢服务器返回的名称
            if (string.IsNullOrEmpty(orderData.SecurityName))
            {
                orderData.SecurityName = getOptionSecurityName(orderData.SecurityID, orderData.EngExchangeID);
            }
        }

        /// <summary>
        /// Besides the name, sets UnderlyingMultiple: from the instrument when found, or 10000 when
        /// not. When the record already carries a name, both fields stay as received.
        /// </summary>
        private void assignSecurityName(ref AppOptionTradeData tradeData)
        {
            if (string.IsNullOrEmpty(tradeData.SecurityName))
            {
                var securityInfo = securityModel.FindOptionSecurity(tradeData.SecurityID + "." + tradeData.EngExchangeID);
                if (securityInfo == null)
                {
                    tradeData.SecurityName = tradeData.SecurityID;
                    tradeData.UnderlyingMultiple = 10000;
                }
                else
                {
                    tradeData.SecurityName = securityInfo.SecurityName;
                    tradeData.UnderlyingMultiple = securityInfo.UnderlyingMultiple;
                }
            }
        }

        /// <summary>
        /// Builds the lookup key as security id, '.', exchange id, for example "10001.X", and
        /// returns the id itself when the instrument is unknown.
        /// </summary>
        private string getOptionSecurityName(string securityID, string exchangeID)
        {
            var securityInfo = securityModel.FindOptionSecurity(securityID + "." + exchangeID);
            if (securityInfo != null)
            {
                return securityInfo.SecurityName;
            }
            return securityID;
        }
        #endregion

        #region ToraSecurityName
        /// <summary>
        /// Always overwrites the name; an instrument that cannot be resolved yields an empty
        /// string.
        /// </summary>
        private void AssignSecurityName(ref AppToraOrderData para)
		{
			para.SecurityName = GetSecurityName(para.SecurityID, para.ExchangeIDStr, para.Direction);
		}

		/// <summary>
		/// Sets the name through GetSecurityName, then repeats the instrument lookup. On the
		/// non-ETF path, a repurchase bond gets BondParValue from ParValue cast to int, which
		/// truncates: 100.9 becomes 100.
		/// </summary>
		private void AssignSecurityName(ref AppCommonFillData para)
		{
			para.SecurityName = GetSecurityName(para.SecurityId, para.ExchangeIdStr, para.Direction);
			//申赎代码处理
			string servcName = "";
			string securityID = para.SecurityId, exchangeID = para.ExchangeIdStr;
			char dirID = para.Direction;
			if (dirID == '2' || dirID == '3')
			{
				var etfInfo = securityModel.GetEtfInstruments().Find(x => x.ETFCreRedSecurityID == securityID && x.ExchangeStr == exchangeID);
				if (etfInfo != null)
				{
					servcName = etfInfo.ETFSecurityName;
				}
				
			}
			else
			{
				var securityInfo = securityModel.FindSecurity(securityID + "." + exchangeID);
				if (securityInfo != null)
				{
					if (string.IsNullOrEmpty(securityInfo.SecurityName))
						servcName = securityInfo.SecurityId;
					servcName = securityInfo.SecurityName;

					if (securityInfo.IsRepurchaseBond())
					{
						//回购债券面额
						para.BondParValue = (int)securityInfo.ParValue;
					}
				}
			}
		}

		/// <summary>
		/// The ref overloads serve HandleTrade. The records are reference types, as the 'as' casts
		/// in HandleTrade require, so the non-ref overloads below change the cached objects just as
		/// well.
		/// </summary>
		private void AssignFutureSecurityName(ref AppCtpOrderData para)
		{
			para.InstrumentName = GetFutureSecurityName(para.InstrumentID, para.ExchangeID);
		}

		private void AssignFutureSecurityName(ref AppCommonFillData para)
		{
			para.SecurityName = GetFutureSecurityName(para.SecurityId, para.ExchangeIdStr);
		}

		private void AssignFutureSecurityName(AppCtpOrderData para)
		{
			para.InstrumentName = GetFutureSecurityName(para.InstrumentID, para.ExchangeID);
		}

		private void AssignFutureSecurityName(AppCommonFillData para)
		{
			para.SecurityName = GetFutureSecurityName(para.SecurityId, para.ExchangeIdStr);
		}

		/// <summary>
		/// Looks up "id.exchange" among futures instruments and falls back to the id itself.
		/// </summary>
		private string GetFutureSecurityName(string securityID, string exchangeID)
		{
			var securityInfo = securityModel.FindFutureSecurity(securityID + "." + exchangeID);
			if (securityInfo != null)
			{
				return securityInfo.SecurityName;
			}
			return securityID;
		}

		/// <summary>
		/// For directions '2' and '3', first searches the ETF list for a matching
		/// ETFCreRedSecurityID and exchange string and returns ETFSecurityName. If none matches, it
		/// tries the ordinary instrument. Any other direction goes straight to the ordinary
		/// instrument. A found instrument with an empty name yields its SecurityId, and an unknown
		/// one yields "".
		/// </summary>
		private string GetSecurityName(string securityID, string exchangeID, char directionID)
		{
			//申赎代码处理
			if (directionID == '2' || directionID == '3')
			{
				var etfInfo = securityModel.GetEtfInstruments().Find(x => x.ETFCreRedSecurityID == securityID && x.ExchangeStr == exchangeID);
				if (etfInfo != null)
				{
					return etfInfo.ETFSecurityName;
				}
				else
				{
					var securityInfo = securityModel.FindSecurity(securityID + "." + exchangeID);
					if (securityInfo != null)
					{
						if (string.IsNullOrEmpty(securityInfo.SecurityName))
							return securityInfo.SecurityId;

						return securityInfo.SecurityName;
					}
				}
				return "";
			}
			else
			{
				var securityInfo = securityModel.FindSecurity(securityID + "." + exchangeID);
				if (securityInfo != null)
				{
					if (string.IsNullOrEmpty(securityInfo.SecurityName))
						return securityInfo.SecurityId;
					return securityInfo.SecurityName;
				}
				return "";
			}
		}
		#endregion

		#region CreditSecurityName
		/// <summary>
		/// The credit name uses the credit instrument list only; directionID does not change the
		/// result.
		/// </summary>
		private void AssignSecurityName(ref AppCreditOrderData para)
		{
			para.SecurityName = GetCreditSecurityName(para.SecurityID, para.ExchangeIDStr, para.Direction);
		}

		private void AssignSecurityName(ref AppCreditTradeData para)
		{
			para.SecurityName = GetCreditSecurityName(para.SecurityID, para.ExchangeIDStr, para.Direction);
		}

		/// <summary>
		/// Looks up "id.exchange" among credit instruments. An empty name yields SecurityID, and an
		/// unknown instrument yields "".
		/// </summary>
		private string GetCreditSecurityName(string securityID, string exchangeID, char directionID)
		{
			var securityInfo = securityModel.FindCreditSecurity(securityID + "." + exchangeID);
			if (securityInfo != null)
			{
				return string.IsNullOrEmpty(securityInfo.SecurityName) ? securityInfo.SecurityID : securityInfo.SecurityName;
			}
			return "";
		}
		#endregion

		#region Write
		/// <summary>
		/// A null record is ignored. The rest of the work happens later on the drain thread, so the
		/// cache and event lag the call by up to one pass.
		/// </summary>
		public void WriteCtpOrder(AppCtpOrderData data)
		{
			if (data == null) return;
			mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.FutureOrder, data));
		}

		/// <summary>
		/// isLast travels with the item, but the StockOrder branch does not read it.
		/// </summary>
		public void WriteToraOrder(AppToraOrderData data, bool isLast)
		{
			if (data == null) return;
			mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.StockOrder, data, isLast));
		}

		public void WriteToraEroOrder(AppToraOrderData data, bool isLast)
		{
			if (data == null) return;
			mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.StockEroOrder, data, isLast));
		}

		/// <summary>
		/// Null is accepted: with isLast true it marks the end of the query batch and sets
		/// QryTodayOrderDone.
		/// </summary>
		public void WriteToraCQCOrder(AppToraOrderData data, bool isLast)
		{
			mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.StockCQCOrder, data, isLast));
		}

		public void WriteCtpTrade(AppCommonFillData data)
		{
			if (data == null) return;
			mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.FutureTrade, data));
		}

		public void WriteToraTrade(AppCommonFillData data, bool isLast)
		{
			if (data == null) return;
			mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.StockTrade, data, isLast));
		}

		/// <summary>
		/// Null is accepted: with isLast true it sets QryTodayTradeDone and raises the CQC trade
		/// event with null.
		/// </summary>
		public void WriteToraCQCTrade(AppCommonFillData data, bool isLast)
		{
			mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.StockCQCTrade, data, isLast));
		}

		public void WriteToraCondOrder(AppToraCondOrderData data)
		{
			if (data == null) return;
			mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.StockCondOrder, data));
		}

		/// <summary>
		/// Enqueued as a CreditCondOrder item.
		/// </summary>
		public void WriteCreditCondTrade(AppCreditCondOrderData data)
		{
			if (data == null) return;
			mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.CreditCondOrder, data));
		}

		public void WriteCreditOrder(AppCreditOrderData data)
		{
			if (data == null) return;
			mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.CreditOrder, data));
		}

		public void WriteCreditEroOrder(AppCreditOrderData data)
		{
			if (data == null) return;
			mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.CreditEroOrder, data));
		}

		/// <summary>
		/// Null is accepted here as the end-of-batch marker for the CQC credit orders.
		/// </summary>
		public void WriteCreditCQCOrder(AppCreditOrderData data, bool isLast)
		{
			mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.CreditCQCOrder, data, isLast));
		}

		public void WriteCreditTrade(AppCreditTradeData data)
		{
			if (data == null) return;
			mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.CreditTrade, data));
		}

		public void WriteCreditCQCTrade(AppCreditTradeData data, bool isLast)
		{
			mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.CreditCQCTrade, data, isLast));
		}

		/// <summary>
		/// Runs on the caller's thread, not the drain thread. It replaces the entry under PrmKey
		/// and raises the event without a node filter, while GetIniCreditTransfer later filters by
		/// CurCRTNodeId.
		/// </summary>
		public void WriteCreditTransfer(AppCreditTransferData data)
		{
			if (data != null)
			{
				mCreditTransferMap[data.PrmKey] = data;
				if (evtCreditTransferUpdated != null)
					evtCreditTransferUpdated(data);
			}
		}

		/// <summary>
		/// Also synchronous and unfiltered; GetIniCreditCQCTransfer returns every entry.
		/// </summary>
		public void WriteCreditCQCTransfer(AppCreditTransferData data)
		{
			if (data != null)
			{
				mCreditCQCTransferMap[data.PrmKey] = data;
				if (evtCreditCQCTransferUpdated != null)
					evtCreditCQCTransferUpdated(data);
			}
		}

		/// <summary>
		/// Synchronous. Every record is stored, but the event fires only for the current credit
		/// node.
		/// </summary>
		public void WriteCreditDebtExtend(AppCreditDebtExtendData data)
		{
			if (data != null)
			{
				mCreditDebtExtendMap[data.PrmKey] = data;
				if (data.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId)
					if (evtCreditDebtExtendUpdated != null)
						evtCreditDebtExtendUpdated(data);
			}
		}

		/// <summary>
		/// 期权委托
		/// </summary>
		/// <param name="data"></param>
		public void WriteOptionOrder(AppOptionOrderData data)
		{
			if (data == null) return;
			mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.OptionOrder, data));
		}

        /// <summary>
        /// Null is accepted as the end-of-batch marker for the CQC option orders.
        /// </summary>
        public void WriteOptionCQCOrder(AppOptionOrderData data, bool isLast)
        {
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.OptionCQCOrder, data, isLast));
        }

        /// <summary>
        /// 期权成交
        /// </summary>
        public void WriteOptionTrade(AppOptionTradeData data)
        {
            if (data == null) return;
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.OptionTrade, data));
        }

        /// <summary>
        /// Null is accepted as the end-of-batch marker for the CQC option fills.
        /// </summary>
        public void WriteOptionCQCTrade(AppOptionTradeData data, bool isLast)
        {
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.OptionCQCTrade, data, isLast));
        }

        public void WriteOptionExercise(AppOptionExerciseData data)
        {
            if (data == null) return;
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.OptionExercise, data));
        }

        public void WriteOptionLock(AppOptionLockData data)
        {
            if (data == null) return;
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.OptionLock, data));
        }

        public void WriteOptionCombOrder(AppOptionCombOrderData data)
        {
            if (data == null) return;
            mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.OptionCombOrder, data));
        }


        /// <summary>
        /// Enqueued as an SkRequestID item, which the HandleTrade switch matches with a bare break.
        /// </summary>
        public void WriteSkywayRequestMap(RequestMap data)
		{
			mUnhandledDataQueue.Enqueue(new TradeCache_UnhandledData(TradeCache_MetaDataType.SkRequestID, data));
		}
		#endregion

		#region skyway deal
		/// <summary>
		/// Stamps strategy data from a request map onto the futures order with the given RequestID,
		/// if it has none yet. It then copies strategy fields from orders to futures and stock
		/// fills that lack a combination id, and finally does the same for credit. A request string
		/// with fewer than two parts returns at once, skipping every later step.
		/// </summary>
		private void UpdateSkCombOrderInfoByRequestID(RequestMap data, int requestId)
		{
			//CTP Order : match MetaDataID to data structure 
			var founder = ctpOrderMap.Values.ToList().Find(x => x.RequestID == requestId);
			if (founder != null && string.IsNullOrEmpty(founder.SkCombOrderId))
			{
				var strMap = data.szCombOrderVolumeID.Split(skCombOrderSpliter);
				if (strMap.Length < 2)
					return;
				founder.SkStrategyType = data.iStrategyType;
				founder.SkCombOrderId = strMap[0].Trim();
				founder.SkCombOrderRound = strMap[1].Trim();
				if (evtCtpOrderUpdated != null)
					evtCtpOrderUpdated(founder);
			}
			//CTP Trade, than CTP Order
			foreach (var pTrade in mFutureTradeMap.Values)
			{
				// The fill event is raised for every fill without a combination id, even when no
				// order matched and nothing changed.
				if (string.IsNullOrEmpty(pTrade.SkCombOrderId))
				{
					var order = ctpOrderMap.FirstOrDefault(x => string.Compare(x.Value.OrderSysID, pTrade.OrderSysId) == 0);
					if (order.Value != null)
					{
						pTrade.SkCombOrderId = order.Value.SkCombOrderId;
						pTrade.SkCombOrderRnd = order.Value.SkCombOrderRound;
						pTrade.SkStrategyType = order.Value.SkStrategyType;
					}
					if (evtCtpTradeUpdated != null)
						evtCtpTradeUpdated(pTrade);
				}
			}
			//Tora Trade, then Tora Orders 
			foreach (var pTrade in mStockTradeMap.Values)
			{
				if (string.IsNullOrEmpty(pTrade.SkCombOrderId))
				{
					var order = toraOrderMap.FirstOrDefault(x => string.Compare(x.Value.OrderSysID, pTrade.OrderSysId) == 0);
					if (order.Value != null)
					{
						pTrade.SkCombOrderId = order.Value.SkCombOrderId;
						pTrade.SkCombOrderRnd = order.Value.SkCombOrderRound;
						pTrade.SkStrategyType = order.Value.SkStrategyType;
					}
					if (evtToraTradeUpdated != null)
						evtToraTradeUpdated(pTrade);
				}
			}
			//credit Order
			var temOrder = mCreditOrderMap.Values.ToList().Find(x => x.RequestID == requestId);
			if (temOrder != null && string.IsNullOrEmpty(temOrder.SkCombOrderId))
			{
				var strMap = data.szCombOrderVolumeID.Split(skCombOrderSpliter);
				if (strMap.Length < 2)
					return;
				temOrder.SkStrategyType = data.iStrategyType;
				temOrder.SkCombOrderId = strMap[0].Trim();
				temOrder.SkCombOrderRound = strMap[1].Trim();
				if (evtCreditOrderUpdated != null)
					evtCreditOrderUpdated(temOrder);
			}
			else
			{
				//Credit Trade, then Credit Orders 
				foreach (var pTrade in mCreditTradeMap.Values)
				{
					if (string.IsNullOrEmpty(pTrade.SkCombOrderId))
					{
						var order = mCreditOrderMap.FirstOrDefault(x => string.Compare(x.Value.OrderSysID, pTrade.OrderSysID) == 0);
						if (order.Value != null)
						{
							pTrade.SkCombOrderId = order.Value.SkCombOrderId;
							pTrade.SkCombOrderRnd = order.Value.SkCombOrderRound;
							pTrade.SkStrategyType = order.Value.SkStrategyType;
							if (evtCreditTradeUpdated != null)
								evtCreditTradeUpdated(pTrade);
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// 委托
		/// </summary>
		private void UpdateSWOrder(ref AppCtpOrderData data)
		{
			RequestMap map;
			if (swRequestMap.TryGetValue(data.RequestID, out map))
			{
				var strMap = map.szCombOrderVolumeID.Split(skCombOrderSpliter);
				if (strMap.Length < 2)
					return;
				data.SkStrategyType = map.iStrategyType;
				data.SkCombOrderId = strMap[0].Trim();
				data.SkCombOrderRound = strMap[1].Trim();
			}
		}

		/// <summary>
		/// Stock and credit orders derive their strategy fields from their own data through
		/// TryCalcStrategyInfo rather than from swRequestMap.
		/// </summary>
		private void UpdateSWOrder(ref AppToraOrderData data)
		{
			data.TryCalcStrategyInfo();
		}

		private void UpdateSWOrder(ref AppCreditOrderData data)
		{
			data.TryCalcStrategyInfo();
		}

		/// <summary>
		/// 成交
		/// </summary>
		/// <param name="data"></param>
		private void UpdateSWTrade(ref AppCommonFillData data, bool isCtp)
		{
			var sysId = data.OrderSysId;
			if (isCtp)
			{
				var instance = ctpOrderMap.FirstOrDefault(x => string.Compare(x.Value.OrderSysID, sysId) == 0);
				if (instance.Value != null)
				{
					data.SkCombOrderId = instance.Value.SkCombOrderId;
					data.SkCombOrderRnd = instance.Value.SkCombOrderRound;
					data.SkStrategyType = instance.Value.SkStrategyType;
				}
			}
			else
			{
				var instance = toraOrderMap.Values.ToList().Find(x => x.OrderSysID == sysId);
				if (instance != null)
				{
					data.SkCombOrderId = instance.SkCombOrderId;
					data.SkCombOrderRnd = instance.SkCombOrderRound;
					data.SkStrategyType = instance.SkStrategyType;
				}
			}
		}

		/// <summary>
		/// Links CQC stock fills to the CQC stock order with the same OrderSysID, copying the three
		/// strategy fields when one is found.
		/// </summary>
		private void UpdateCQCSWTrade(ref AppCommonFillData data)
		{
			var sysId = data.OrderSysId;
			var instance = toraCQCOrderMap.Values.ToList().Find(x => x.OrderSysID == sysId);
			if (instance != null)
			{
				data.SkCombOrderId = instance.SkCombOrderId;
				data.SkCombOrderRnd = instance.SkCombOrderRound;
				data.SkStrategyType = instance.SkStrategyType;
			}
		}

		/// <summary>
		/// Any exception during the lookup is swallowed, leaving the fill's strategy fields
		/// unchanged.
		/// </summary>
		private void UpdateSWTrade(ref AppCreditTradeData data)
		{
			var sysId = data.OrderSysID;
			try
			{
				var instance = mCreditOrderMap.FirstOrDefault(x => string.Compare(x.Value.OrderSysID, sysId) == 0);
				if (instance.Value != null)
				{
					data.SkCombOrderId = instance.Value.SkCombOrderId;
					data.SkCombOrderRnd = instance.Value.SkCombOrderRound;
					data.SkStrategyType = instance.Value.SkStrategyType;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same as the credit fill link, but against the CQC credit order map.
		/// </summary>
		private void UpdateCQCSWTrade(ref AppCreditTradeData data)
		{
			var sysId = data.OrderSysID;
			try
			{
				var instance = mCreditCQCOrderMap.FirstOrDefault(x => string.Compare(x.Value.OrderSysID, sysId) == 0);
				if (instance.Value != null)
				{
					data.SkCombOrderId = instance.Value.SkCombOrderId;
					data.SkCombOrderRnd = instance.Value.SkCombOrderRound;
					data.SkStrategyType = instance.Value.SkStrategyType;
				}
			}
			catch
			{
			}
		}
		#endregion

		#region Init
		/// <summary>
		/// Futures orders are always returned in full. Stock orders are limited to the current
		/// stock node unless isCurNode is false. Both lists are fresh copies the caller may change.
		/// </summary>
		public void GetInitOrderData(out List<AppCtpOrderData> ctpOrders, out List<AppToraOrderData> toraOrders, bool isCurNode = true)
		{
			ctpOrders = new List<AppCtpOrderData>();
			ctpOrders.AddRange(ctpOrderMap.Values);
			if (isCurNode)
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
		/// Futures orders in full; credit orders limited to the current credit node.
		/// </summary>
		public void GetInitCreditOrderData(out List<AppCtpOrderData> ctpOrders, out List<AppCreditOrderData> toraOrders)
		{
			ctpOrders = new List<AppCtpOrderData>();
			ctpOrders.AddRange(ctpOrderMap.Values);
			toraOrders = new List<AppCreditOrderData>();
			toraOrders.AddRange(mCreditOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId));
		}

		/// <summary>
		/// Futures fills first, then stock fills. With isCurNode true and no current stock node,
		/// the ?. compares each ServerId with null.
		/// </summary>
		public List<AppCommonFillData> GetInitTradeData(bool isCurNode = true)
		{
			List<AppCommonFillData> ctpTrades = new List<AppCommonFillData>(mFutureTradeMap.Values);
			if (isCurNode)
			{
				ctpTrades.AddRange(mStockTradeMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId));
			}
			else
			{
				ctpTrades.AddRange(mStockTradeMap.Values);
			}
			return ctpTrades;
		}

		public List<AppToraOrderData> GetToraOrdersByDirection(char pDirection)
		{
			return toraOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId && x.Direction == pDirection).ToList();
		}

		public List<AppToraOrderData> GetToraOrdersByPriceType(char pPriceType)
		{
			return toraOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId && x.OrderPriceType == pPriceType).ToList();
		}

		public List<AppToraCondOrderData> GetToraCondOrders(bool isCurNode)
		{
			if (isCurNode)
			{
				return toraCondOrderMap.Values.Where(x => x.ServerID == MtpNodeManger.Dft.CurSTKNode.nodeId).ToList();
			}
			else
			{
				return toraCondOrderMap.Values.ToList();
			}
		}

		/// <summary>
		/// Keeps current-node stock orders whose SkStrategyType is in pPolicy; an empty pPolicy
		/// yields an empty list.
		/// </summary>
		public List<AppToraOrderData> GetToraOrdersByPolicy(params char[] pPolicy)
		{
			return toraOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId && pPolicy.Contains(x.SkStrategyType)).ToList();
		}

		/// <summary>
		/// Returns nothing until the empty IsLast StockCQCOrder item has been handled, so callers
		/// never see a partly loaded batch.
		/// </summary>
		public List<AppToraOrderData> GetToraCQCOrders()
		{
			if (!QryTodayOrderDone)
			{
				return new List<AppToraOrderData>();
			}
			return toraCQCOrderMap.Values.ToList();
		}

		/// <summary>
		/// A null binfo returns null rather than an empty list. Otherwise it matches current-node
		/// orders whose SInfo contains binfo as a substring.
		/// </summary>
		public List<AppToraOrderData> GetToraOrdersByBinfo(string binfo)
		{
			if (binfo == null)
				return null;
			return toraOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId && x.SInfo.Contains(binfo)).ToList();
		}

		public List<AppToraOrderData> GetToraOrders()
		{
			return toraOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId).ToList();
		}

		/// <summary>
		/// Returns stock fills from every node, unlike GetToraOrders.
		/// </summary>
		public List<AppCommonFillData> GetToraTrade()
		{
			return mStockTradeMap.Values.ToList();
		}

		/// <summary>
		/// Empty until the end marker for the CQC stock fills has set QryTodayTradeDone.
		/// </summary>
		public List<AppCommonFillData> GetToraCQCTrade()
		{
			if (!QryTodayTradeDone)
			{
				return new List<AppCommonFillData>();
			}
			return mStockCQCTradeMap.Values.ToList();
		}

		public List<AppCtpOrderData> GetCtpOrdersByPolicy(params char[] pPolicy)
		{
			return ctpOrderMap.Values.Where(x => pPolicy.Contains(x.SkStrategyType)).ToList();
		}

		/// <summary>
		/// Merges futures fills from every node, stock fills for the current stock node, and credit
		/// fills from every node. Credit fills are converted with ToCommonFill so they share the
		/// AppCommonFillData type.
		/// </summary>
		public List<AppCommonFillData> GetToraTradesByPolicy(params char[] pPolicy)
		{
			List<AppCommonFillData> datas = new List<AppCommonFillData>();
			var traders1 = mFutureTradeMap.Values.Where(x => pPolicy.Contains(x.SkStrategyType)).ToList();
			var tradders2 = mStockTradeMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId && pPolicy.Contains(x.SkStrategyType)).ToList();
			var tradders3 = mCreditTradeMap.Values.Where(x => pPolicy.Contains(x.SkStrategyType)).ToList();
			if (traders1 != null && traders1.Count > 0)
				datas.AddRange(traders1);
			if (tradders2 != null && tradders2.Count > 0)
				datas.AddRange(tradders2);
			if (tradders3 != null && tradders3.Count > 0)
			{
				foreach (var trade in tradders3)
					datas.Add(trade.ToCommonFill());
			}
			return datas;
		}

		/// <summary>
		/// Credit fills for the current credit node whose strategy type is in pPolicy.
		/// </summary>
		public List<AppCreditTradeData> GetCreditTradesByPolicy(params char[] pPolicy)
		{
			List<AppCreditTradeData> datas = new List<AppCreditTradeData>();
			var tradders3 = mCreditTradeMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId && pPolicy.Contains(x.SkStrategyType)).ToList();
			if (tradders3 != null && tradders3.Count > 0)
			{
				foreach (var trade in tradders3)
					datas.Add(trade);
			}
			return datas;
		}

		/// <summary>
		/// Credit
		/// </summary>
		/// <param name="isCurNode"></param>
		/// <returns></returns>
		public List<AppCreditOrderData> GetCreditOrders(bool isCurNode = true)
		{
			if (isCurNode)
			{
				return mCreditOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList();
			}
			else
			{
				return mCreditOrderMap.Values.ToList();
			}
		}

		/// <summary>
		/// Not gated by any done flag, unlike GetToraCQCOrders.
		/// </summary>
		public List<AppCreditOrderData> GetCreditCQCOrders()
		{
			return mCreditCQCOrderMap.Values.ToList();
		}

		public List<AppCreditTradeData> GetCreditTrades(bool isCurNode = true)
		{
			if (isCurNode)
			{
				return mCreditTradeMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList();
			}
			else
			{
				return mCreditTradeMap.Values.ToList();
			}
		}

		public List<AppCreditTradeData> GetCreditCQCTrades()
		{
			return mCreditCQCTradeMap.Values.ToList();
		}

		public List<AppCreditOrderData> GetCreditOrdersByDirection(char pDirection)
		{
			return mCreditOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId && x.Direction == pDirection).ToList();
		}

		public List<AppCreditCondOrderData> GetCreditCondOrders(bool isCurNode)
		{
			if (isCurNode)
			{
				return mCreditCondOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList();
			}
			else
			{
				return mCreditCondOrderMap.Values.ToList();
			}
		}

		public List<AppCreditOrderData> GetCreditOrdersByPolicy(params char[] pPolicy)
		{
			return mCreditOrderMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId && pPolicy.Contains(x.SkStrategyType)).ToList();
		}

		/// <summary>
		/// Filtered with CurCRTNodeId; the CQC variant below returns every entry.
		/// </summary>
		public List<AppCreditTransferData> GetIniCreditTransfer()
		{
			return mCreditTransferMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNodeId).ToList();
		}

		public List<AppCreditTransferData> GetIniCreditCQCTransfer()
		{
			return mCreditCQCTransferMap.Values.ToList();
		}

		public List<AppCreditDebtExtendData> GetIniCreditDebtExtend()
		{
			return mCreditDebtExtendMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList();
		}

        /// <summary>
        /// 期权委托
        /// </summary>
        /// <returns></returns>
        public List<AppOptionOrderData> GetOptionOrders()
        {
            return optionOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
        }

        public List<AppOptionOrderData> GetOptionCQCOrders()
        {
            return optionCQCOrderMap.Values.ToList();
        }

        /// <summary>
        /// 期权成交
        /// </summary>
        /// <returns></returns>
        public List<AppOptionTradeData> GetOptionTrades()
        {
            return optionTradeMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
        }

        public List<AppOptionTradeData> GetOptionCQCTrades()
        {
            return optionCQCTradeMap.Values.ToList();
        }

        public List<AppOptionExerciseData> GetOptionExercises()
        {
            return optionExerciseMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
        }

        public List<AppOptionLockData> GetOptionLocks()
        {
            return optionLockMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
        }

        public List<AppOptionCombOrderData> GetOptionCombOrders()
        {
            return optionCombOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
        }
        #endregion

        /// <summary>
        /// A null key returns null before the lookup, because ConcurrentDictionary throws
        /// ArgumentNullException on a null key. The result is the order object itself, or null for
        /// a miss or an unhandled asset type, so callers must cast by asset type.
        /// </summary>
        public object FindOrderByKey(string pKey, AppAssetType assetType)
        {
            if (pKey == null)
                return null;
            switch (assetType)
            {
                case AppAssetType.FUTURE:
                    AppCtpOrderData ctpOrder;
					if (ctpOrderMap.TryGetValue(pKey, out ctpOrder))
						return ctpOrder;
					return null;
                case AppAssetType.STK:
                    AppToraOrderData toraOrder;
                    if (toraOrderMap.TryGetValue(pKey, out toraOrder))
						return toraOrder;
					return null;
                case AppAssetType.CREDIT:
                    AppCreditOrderData creditOrder;
                    if (mCreditOrderMap.TryGetValue(pKey, out creditOrder))
						return creditOrder;
					return null;
                case AppAssetType.OPTION:
                    AppOptionOrderData optionOrder;
                    if (optionOrderMap.TryGetValue(pKey, out optionOrder))
                        return optionOrder;
                    return null;
            }
			return null;
        }

		/// <summary>
		/// Returns a List of cancellable orders as object. Futures match on InstrumentID; stock and
		/// credit match on "SecurityID.ExchangeIDStr" for the current node, for example "123.X".
		/// OPTION and other types return null.
		/// </summary>
		public object FindOrderBySysCode(string syscode, AppAssetType assetType)
		{
			if (syscode == null)
				return null;
			switch (assetType)
			{
				case AppAssetType.FUTURE:
					return ctpOrderMap.Values.ToList().Where(x => x.Cancellable() && syscode == x.InstrumentID).ToList();
				case AppAssetType.STK:
					return toraOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId && x.Cancellable() && syscode == x.SecurityID + "." + x.ExchangeIDStr).ToList();
				case AppAssetType.CREDIT:
					return mCreditOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId && x.Cancellable() && syscode == x.SecurityID + "." + x.ExchangeIDStr).ToList();
			}
			return null;
		}

		/// <summary>
		/// A null or empty code returns every cancellable order of that asset type; stock, credit
		/// and option are limited to their current node. Otherwise it matches like
		/// FindOrderBySysCode, with options using "SecurityID.EngExchangeID".
		/// </summary>
		public object FindOrderBySysID(string syscode, AppAssetType assetType)
		{
			if (string.IsNullOrEmpty(syscode))
			{
				switch (assetType)
				{
					case AppAssetType.FUTURE:
						return ctpOrderMap.Values.ToList().Where(x => x.Cancellable()).ToList();
					case AppAssetType.STK:
						return toraOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId && x.Cancellable()).ToList();
					case AppAssetType.CREDIT:
						return mCreditOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId && x.Cancellable()).ToList();
					case AppAssetType.OPTION:
						return optionOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId && x.Cancellable()).ToList();
				}
				return null;
			}
			switch (assetType)
			{
				case AppAssetType.FUTURE:
					return ctpOrderMap.Values.ToList().Where(x => x.Cancellable() && syscode == x.InstrumentID).ToList();
				case AppAssetType.STK:
					return toraOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId && x.Cancellable() && syscode == x.SecurityID + "." + x.ExchangeIDStr).ToList();
				case AppAssetType.CREDIT:
					return mCreditOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId && x.Cancellable() && syscode == x.SecurityID + "." + x.ExchangeIDStr).ToList();
                case AppAssetType.OPTION:
                    return optionOrderMap.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId && x.Cancellable() && syscode == x.SecurityID + "." + x.EngExchangeID).ToList();
            }
            return null;
		}

		/// <summary>
		/// Cancels the loop, then sleeps 500 ms so it can reach its cancellation check. The task
		/// itself is not awaited, so a pass still running after 500 ms carries on.
		/// </summary>
		public void Dispose()
		{
            HandleTradeTokenSource.Cancel();
			Thread.Sleep(500);
		}

        /// <summary>
        /// Runs on the thread that raises the logout and can overlap the drain loop. A record
        /// handled just after a clear reappears, and queued items are kept. Only the stock logout
        /// resets the two query-done flags. The stock, credit and futures logouts also clear
        /// swRequestMap.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.STK)
            {
                toraOrderMap.Clear();
                toraCQCOrderMap.Clear();
                mStockCQCTradeMap.Clear();

                toraCondOrderMap.Clear();
                mStockCQCTradeMap.Clear();
                mStockTradeMap.Clear();
                swRequestMap.Clear();

                QryTodayOrderDone = false;
                QryTodayTradeDone = false;
            }
            else if (e.LogoutedAccountType == AppAssetType.CREDIT)
            {
                swRequestMap.Clear();

                mCreditOrderMap.Clear();
                mCreditTradeMap.Clear();
                mCreditCQCOrderMap.Clear();
                mCreditCQCTradeMap.Clear();
                mCreditCondOrderMap.Clear();
                mCreditTransferMap.Clear();
                mCreditCQCTransferMap.Clear();
            }
            else if (e.LogoutedAccountType == AppAssetType.FUTURE)
            {
                ctpOrderMap.Clear();
                mFutureTradeMap.Clear();
                swRequestMap.Clear();
            }
            else if (e.LogoutedAccountType == AppAssetType.OPTION)
            {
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
