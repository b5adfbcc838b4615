/*
 * Paces trading-API queries for four asset kinds: futures, stock, credit and stock options. Each
 * kind has its own queue, control loop, auto-query loop and in-flight counter. Callers and the
 * 15-second auto-query loops push flow-type values through QueueQuery. QueueQuery drops a value
 * while that asset has no logged-in user or while the same value is already waiting, and it can
 * park one parameter per flow type in a shared map. Once BindApiTraderInstance starts an asset's
 * loops, its control loop dequeues values and hands each one to the matching Handle method. That
 * method packs a request struct and calls the native trader handle, after which the loop raises
 * the in-flight count; futures and options raise it only when the native call returned 0.
 * QueryDone lowers the count, so every counted request has to be reported back, or the loop stops
 * sending once it reaches its cap.
 */
using Jallazo.API;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Threading.Tasks;

namespace Jallazo.WorkingFlow
{
    /// <summary>
    /// Holds all the per-asset state in parallel four-slot arrays. The control and auto-query loops
    /// use fixed slots: 0 futures, 1 stock, 2 credit, 3 options. BindApiTraderInstance and
    /// QueryDone instead index by the integer value of the AppAssetType they receive, so those
    /// values and the fixed slots must line up.
    /// </summary>
    class ApiQueryController : IDisposable
    {
        /// <summary>
        /// In-flight cap shared by the stock, credit and option control loops. Example: with 10
        /// requests counted and 4 values queued, a whole 100 ms pass skips all 4 and leaves them
        /// queued until QueryDone lowers the count.
        /// </summary>
        const int Dft_Stock_MaxOnWayQryNum = 10;
        /// <summary>
        /// Futures cap: with one futures request counted, nothing more is dequeued until QueryDone
        /// releases it. Together with the futures loop's one-second sleep, this allows at most one
        /// new futures request per second.
        /// </summary>
        const int Dft_Future_MaxOnWayQryNum = 1;
        const int Dft_Future_QryFreqSec = 1;

        /// <summary>
        /// One FIFO queue of pending flow types per asset. Only the four keys added in the
        /// constructor exist, and every reader uses the indexer, which throws KeyNotFoundException
        /// for any other key.
        /// </summary>
        readonly ConcurrentDictionary<AppAssetType, ConcurrentQueue<AppWorkingFlowType>> m_QryEventQueue =
            new ConcurrentDictionary<AppAssetType, ConcurrentQueue<AppWorkingFlowType>>();
        /// <summary>
        /// Parameters keyed by flow type alone, so there is one slot per type across all assets. A
        /// later QueueQuery with a parameter overwrites the earlier one. Handlers TryRemove the
        /// entry when they dispatch, so each stored parameter is used by at most one request.
        /// </summary>
        readonly ConcurrentDictionary<AppWorkingFlowType, object> m_QryEventPara =
            new ConcurrentDictionary<AppWorkingFlowType, object>();
        /// <summary>
        /// Control-loop tasks, created cold in the constructor and started per slot by
        /// BindApiTraderInstance.
        /// </summary>
        Task[] m_QryTask = null;
        /// <summary>
        /// Auto-query tasks in the same slot order. Each one shares its stop flag with the control
        /// loop of the same slot.
        /// </summary>
        Task[] m_AutoQryAssetTask = null;
        /// <summary>
        /// Stop flags per slot, read by both loops of that slot at the top of each pass and raised
        /// only by Dispose.
        /// </summary>
        bool[] m_StopQryTask = new bool[4];
        /// <summary>
        /// Counts of requests sent but not yet reported done, per slot. The control loops raise
        /// them and QueryDone lowers them, both inside the lock of the same slot.
        /// </summary>
        int[] m_CurOnWayQryNum = new int[4];
        /// <summary>
        /// Set by HandleFutureQuery when the native futures call accepted the request.
        /// </summary>
        bool m_FutureQrySent = false;
        /// <summary>
        /// One lock per slot, so the increment in a control loop and the decrement in QueryDone for
        /// the same asset cannot interleave.
        /// </summary>
        readonly object[] m_OnWayLocker = new object[] { new object(), new object(), new object(), new object() };
		/// <summary>
		/// Native trader handles per slot, IntPtr.Zero until bound. Every handler rereads its slot
		/// on each call, so rebinding takes effect for the next dequeued value.
		/// </summary>
		IntPtr[] m_ApiTraderInstance = null;
        /// <summary>
        /// Builds the queues, the zeroed handles and both task arrays without starting any task.
        /// Nothing is dequeued or auto-queued for an asset until BindApiTraderInstance runs for it.
        /// </summary>
        public ApiQueryController()
        {
            // All four keys must exist before any caller arrives, because QueueQuery and the loops
            // use the dictionary indexer and never add keys themselves.
            m_QryEventQueue.TryAdd(AppAssetType.FutDc, new ConcurrentQueue<AppWorkingFlowType>());
            m_QryEventQueue.TryAdd(AppAssetType.StkDc, new ConcurrentQueue<AppWorkingFlowType>());
            m_QryEventQueue.TryAdd(AppAssetType.StkCredit, new ConcurrentQueue<AppWorkingFlowType>());
            m_QryEventQueue.TryAdd(AppAssetType.StkOption, new ConcurrentQueue<AppWorkingFlowType>());
            m_ApiTraderInstance = new IntPtr[] { IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero };

			// Creating with new Task leaves each task in the Created state. The position in this
			// array is the slot index, so futures must come first, then stock, credit and options,
			// matching the stop-flag and counter slots each loop reads.
			this.m_QryTask = new Task[] { new Task(this.RunFutureQryControl), new Task(this.RunStockQryControl),
                new Task(this.RunCreditQryControl), new Task(this.runOptionQryControl)};
            m_AutoQryAssetTask = new Task[] { new Task(this.RunFutureAutoQryAsset), new Task(this.RunStockAutoQryAsset),
                new Task(this.RunCreditAutoQryAsset), new Task(this.RunOptionAutoQryAsset) };
        }
        /// <summary>
        /// Stores the native handle for one asset and starts that asset's control and auto-query
        /// loops. Integer values outside 0 to 3 return before anything changes. A zero handle can
        /// be bound; the loops then start, but every handler returns without sending.
        /// </summary>
        public void BindApiTraderInstance(AppAssetType pAssetType, IntPtr pTrader)
        {
            int idx = (int)pAssetType;
            if (idx > 3 || idx < 0)
                return;
            m_ApiTraderInstance[idx] = pTrader;

			// Task.Start is only valid on a task in the Created state. The Running check lets a
			// later bind for the same asset replace the handle while its loops keep going.
			if (m_QryTask[idx].Status != TaskStatus.Running)
                m_QryTask[idx].Start();
            if (m_AutoQryAssetTask[idx].Status != TaskStatus.Running)
                m_AutoQryAssetTask[idx].Start();
        }

        /// <summary>
        /// While a futures user id is set, queues an account query every 15 seconds. QueueQuery
        /// drops it when one is already waiting, so a stalled futures queue does not fill up with
        /// duplicates.
        /// </summary>
        private void RunFutureAutoQryAsset()
        {
            while (!m_StopQryTask[0])
            {
                if (!string.IsNullOrEmpty(Global.LoginedFutureUserId))
                {
                    QueueQuery(AppAssetType.FutDc, AppWorkingFlowType.FutQtyQryAsset);
                }
                // The stop flag is only checked after this sleep, so after Dispose this loop can
                // stay asleep for up to 15 seconds.
                System.Threading.Thread.Sleep(15000);
            }

        }
        /// <summary>
        /// Same 15-second pattern for stock, gated on the stock user id, which QueueQuery checks
        /// again.
        /// </summary>
        private void RunStockAutoQryAsset()
        {
            while (!m_StopQryTask[1])
            {
                if (!string.IsNullOrEmpty(Global.LoginedStockUserId))
                {
                    QueueQuery(AppAssetType.StkDc, AppWorkingFlowType.StkQtyQryAsset);
                }
                System.Threading.Thread.Sleep(15000);
            }
        }

        /// <summary>
        /// Queues two credit queries per round. Account comes before quota, and the FIFO queue
        /// dispatches them in that order.
        /// </summary>
        private void RunCreditAutoQryAsset()
        {
            while (!m_StopQryTask[2])
            {
                if (!string.IsNullOrEmpty(Global.LoginedCreditUserId))
                {
                    QueueQuery(AppAssetType.StkCredit, AppWorkingFlowType.CreditQryAsset);
                    QueueQuery(AppAssetType.StkCredit, AppWorkingFlowType.CreditQryQuota);
                }
                System.Threading.Thread.Sleep(15000);
            }
        }

        /// <summary>
        /// Gated on LoginedOptionInvestorID, while QueueQuery checks LoginedOptionUserId. Both must
        /// be set for these two queries to actually be queued.
        /// </summary>
        private void RunOptionAutoQryAsset()
        {
            while (!m_StopQryTask[3])
            {
                if (!string.IsNullOrEmpty(Global.LoginedOptionInvestorID))
                {
                    QueueQuery(AppAssetType.StkOption, AppWorkingFlowType.OptQryAsset);
                    QueueQuery(AppAssetType.StkOption, AppWorkingFlowType.OptQryPosition);
                }
                System.Threading.Thread.Sleep(15000);
            }
        }

        /// <summary>
        /// Queues a position query followed by an asset query (plus quota for credit) for one asset
        /// on demand. Any other asset type does nothing. Because the queue is FIFO and
        /// deduplicated, a type already waiting keeps its earlier place instead of being added
        /// again.
        /// </summary>
        public void ExecuteAutoQryAsset(AppAssetType pAssetType)
        {
            switch (pAssetType)
            {
                case AppAssetType.FutDc:
                    QueueQuery(pAssetType, AppWorkingFlowType.FutQtyQryPosition);
                    QueueQuery(pAssetType, AppWorkingFlowType.FutQtyQryAsset);
                    break;
                case AppAssetType.StkDc:
                    QueueQuery(pAssetType, AppWorkingFlowType.StkQtyQryPositionCash);
                    QueueQuery(pAssetType, AppWorkingFlowType.StkQtyQryAsset);
                    break;
                case AppAssetType.StkCredit:
                    QueueQuery(pAssetType, AppWorkingFlowType.CreditQryPositionCash);
                    QueueQuery(pAssetType, AppWorkingFlowType.CreditQryAsset);
                    QueueQuery(pAssetType, AppWorkingFlowType.CreditQryQuota);
                    break;
                case AppAssetType.StkOption:
                    QueueQuery(pAssetType, AppWorkingFlowType.OptQryPosition);
                    QueueQuery(pAssetType, AppWorkingFlowType.OptQryAsset);
                    break;
            }
        }

        /// <summary>
        /// Option control loop. Every 100 ms, while an option user id is set, it dequeues and sends
        /// at most as many values as were queued when the pass began, stopping short whenever the
        /// in-flight count is at the cap.
        /// </summary>
        private void runOptionQryControl()
        {
            while (!m_StopQryTask[3])
            {
                if (string.IsNullOrEmpty(Global.LoginedOptionUserId))
                {
                    System.Threading.Thread.Sleep(100);
                    continue;
                }
                // The count is snapshotted so a pass handles only what was waiting at its start.
                // Example: with cnt 3, values queued during the pass wait for the next one, 100 ms
                // later.
                int cnt = m_QryEventQueue[AppAssetType.StkOption].Count;
                for (int i = 0; i < cnt; i++)
                {
                    // This check runs before the lock is taken. Once the cap is reached, the
                    // remaining iterations of the pass all continue without dequeuing, because
                    // only QueryDone on another thread can lower the count.
                    if (m_CurOnWayQryNum[3] >= Dft_Stock_MaxOnWayQryNum)
                        continue;
                    // Same lock as QueryDone for slot 3, so the increment below and a concurrent
                    // decrement stay consistent.
                    lock (m_OnWayLocker[3])
                    {
                        AppWorkingFlowType pType;
                        if (m_QryEventQueue[AppAssetType.StkOption].TryDequeue(out pType))
                        {
                            // Counted only when handleOptionQuery reports success. A dequeued
                            // value that was not sent is dropped without taking a slot.
                            if (handleOptionQuery(pType))
                                m_CurOnWayQryNum[3]++;
                        }
                    }
                }

                System.Threading.Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Stock control loop with the same 100 ms snapshot-and-cap pattern as the option loop, on
        /// slot 1.
        /// </summary>
        private void RunStockQryControl()
        {
            while (!m_StopQryTask[1])
            {
                if (string.IsNullOrEmpty(Global.LoginedStockUserId))
                {
                    System.Threading.Thread.Sleep(100);
                    continue;
                }
                int nCnt = m_QryEventQueue[AppAssetType.StkDc].Count;
                for (int i = 0; i < nCnt; i++)
                {
                    if (m_CurOnWayQryNum[1] >= Dft_Stock_MaxOnWayQryNum)
                        continue;
                    lock (m_OnWayLocker[1])
                    {
                        AppWorkingFlowType pType;
                        if (m_QryEventQueue[AppAssetType.StkDc].TryDequeue(out pType))
                        {
                            // HandleStockQuery returns nothing, so the count below goes up for
                            // every dequeued value. That includes a zero handle, an unhandled flow
                            // type and a request that threw; each of these still needs a matching
                            // QueryDone call.
                            this.HandleStockQuery(pType);
                            m_CurOnWayQryNum[1]++;
                        }
                    }

                }
                System.Threading.Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Futures control loop. Every second, while a futures user id is set, it dequeues at most
        /// one value, and only while fewer than Dft_Future_MaxOnWayQryNum are counted. Example:
        /// with 3 values queued and each reported done quickly, they go out about one second apart.
        /// </summary>
        private void RunFutureQryControl()
        {
            while (!m_StopQryTask[0])
            {
                if (string.IsNullOrEmpty(Global.LoginedFutureUserId))
                {
                    System.Threading.Thread.Sleep(1000);
                    continue;
                }
                // The empty check and the cap check both happen before the lock, so an idle pass
                // never takes it.
                if (!m_QryEventQueue[AppAssetType.FutDc].IsEmpty)
                {

                    if (m_CurOnWayQryNum[0] < Dft_Future_MaxOnWayQryNum)
                    {
                        lock (m_OnWayLocker[0])
                        {
                            AppWorkingFlowType pType;
                            if (m_QryEventQueue[AppAssetType.FutDc].TryDequeue(out pType))
                            {
                                // The flag is cleared before the call because HandleFutureQuery
                                // only writes it in cases that reach the native call. Without
                                // this, a true value left from the previous request would count a
                                // request that was never sent.
                                m_FutureQrySent = false;
                                this.HandleFutureQuery(pType);
                                // The slot is taken only when the native call accepted the
                                // request.
                                if (m_FutureQrySent)
                                    m_CurOnWayQryNum[0]++;
                            }
                        }
                    }
                }
                System.Threading.Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Credit control loop with the same 100 ms snapshot-and-cap pattern on slot 2. Like the
        /// stock loop, it counts every dequeued value whatever HandleCreditQuery did.
        /// </summary>
        private void RunCreditQryControl()
        {
            while (!m_StopQryTask[2])
            {
                if (string.IsNullOrEmpty(Global.LoginedCreditUserId))
                {
                    System.Threading.Thread.Sleep(100);
                    continue;
                }
                int cnt = m_QryEventQueue[AppAssetType.StkCredit].Count;
                for (int i = 0; i < cnt; i++)
                {
                    if (m_CurOnWayQryNum[2] >= Dft_Stock_MaxOnWayQryNum)
                        continue;
                    lock (m_OnWayLocker[2])
                    {
                        AppWorkingFlowType pType;
                        if (m_QryEventQueue[AppAssetType.StkCredit].TryDequeue(out pType))
                        {
                            HandleCreditQuery(pType);
                            m_CurOnWayQryNum[2]++;
                        }
                    }
                }
                System.Threading.Thread.Sleep(100);
            }

        }
        /// <summary>
        /// The only place the in-flight counts go down, so it must be called once for each request
        /// a control loop counted. Example: if the futures count is 1 and this is never called, the
        /// futures queue stops draining. An unmatched extra call takes the count to -1, and one
        /// more request than the cap then goes out.
        /// </summary>
        public void QueryDone(AppAssetType pAssetType)
        {
            int idx = (int)pAssetType;
            // Integer values above 3 return without touching any counter.
            if (idx > 3)
                return;

            lock (m_OnWayLocker[idx])
            {
                m_CurOnWayQryNum[idx]--;
            }
        }
        /// <summary>
        /// Entry point for every query. It checks that the asset has a logged-in user, drops a flow
        /// type that is already waiting, optionally stores its parameter, and appends it to that
        /// asset's queue.
        /// </summary>
        public void QueueQuery(AppAssetType pAssetType, AppWorkingFlowType pQryWorkingFlow, object para = null)
        {
			// Nothing is queued while the asset's user id is empty, so queries made before login
			// are lost rather than deferred.
			switch (pAssetType)
            {
                case AppAssetType.FutDc:
                    if (string.IsNullOrEmpty(Global.LoginedFutureUserId))
                        return;
                    break;
                case AppAssetType.StkDc:
                    if (string.IsNullOrEmpty(Global.LoginedStockUserId))
                        return;
                    break;
                case AppAssetType.StkCredit:
                    if (string.IsNullOrEmpty(Global.LoginedCreditUserId))
                        return;
                    break;
                case AppAssetType.StkOption:
                    if (string.IsNullOrEmpty(Global.LoginedOptionUserId))
                        return;
                    break;
            }
            // An asset type outside the four registered keys passes the switch above, and this
            // indexer then throws KeyNotFoundException to the caller.
            ConcurrentQueue<AppWorkingFlowType> qry = m_QryEventQueue[pAssetType];
            // Contains compares flow-type values only. A second request of a waiting type is
            // dropped together with its parameter, and the earlier stored parameter, if any, is
            // the one used.
            if (qry.Contains(pQryWorkingFlow))  //如果队列中存在此查询事件, 则不再继续添加
                return;
            // A null parameter leaves any earlier stored value in place for the handler to pick
            // up. The parameter is stored before Enqueue, so it is already there when a control
            // loop dequeues the value.
            if (para != null)
                m_QryEventPara[pQryWorkingFlow] = para;
            qry.Enqueue(pQryWorkingFlow);
        }

        /// <summary>
        /// Sends one stock query over the bound stock handle. Each case builds or takes a request
        /// struct, packs it with APIMarshalHelper.PackageAPIStruct, and calls the native function,
        /// passing LatestToraRequestId by ref. No return code affects the caller. Flow types with
        /// no case do nothing, and any exception is logged by the outer catch.
        /// </summary>
        [SecurityCritical]
        private void HandleStockQuery(AppWorkingFlowType pQryWorkingFlow)
        {
            // With no stock handle bound, the method returns without sending, and
            // RunStockQryControl still counts the entry.
            if (m_ApiTraderInstance[(int)AppAssetType.StkDc] == IntPtr.Zero)
                return;
            try
            {
                switch (pQryWorkingFlow)
                {
                    case AppWorkingFlowType.StkQtyQryPositionCash:
                        // Position and account queries use the prebuilt structs from
                        // StructBuilder. Most other cases pack a freshly constructed struct.
                        IntPtr pStructType1 = APIMarshalHelper.PackageAPIStruct(
                            StructBuilder.ToraQryPositionFld);
                        ApiDcStockUtility.StockTrader_ReqQryPosition(
                            m_ApiTraderInstance[(int)AppAssetType.StkDc], pStructType1,
                            ref SequenceManager.Instance.LatestToraRequestId);
                        break;
                    case AppWorkingFlowType.StkQtyQryAsset:
                        IntPtr pStructType2 = APIMarshalHelper.PackageAPIStruct(
                            StructBuilder.ToraQryTradingAccountFld);
                        ApiDcStockUtility.StockTrader_ReqQryTradingAccount(
                            m_ApiTraderInstance[(int)AppAssetType.StkDc], pStructType2,
                            ref SequenceManager.Instance.LatestToraRequestId);
                        break;
                    case AppWorkingFlowType.StkQtySecurity:
                        CTORATstpQrySecurityField tstruct = new CTORATstpQrySecurityField();
                        IntPtr pStructType3 = APIMarshalHelper.PackageAPIStruct(
                            tstruct);
                        ApiDcStockUtility.StockTrader_ReqQrySecurity(m_ApiTraderInstance[(int)AppAssetType.StkDc],
                            pStructType3, ref SequenceManager.Instance.LatestToraRequestId);
                        break;
                    case AppWorkingFlowType.StkQtyQryShareholderAccount:
                        CTORATstpQryShareholderAccountField tzstruct = new CTORATstpQryShareholderAccountField();
                        IntPtr pStructType4 = APIMarshalHelper.PackageAPIStruct(
                            tzstruct);
                        ApiDcStockUtility.StockTrader_ReqQryShareholderAccount(
                            m_ApiTraderInstance[(int)AppAssetType.StkDc], pStructType4,
                            ref SequenceManager.Instance.LatestToraRequestId);
                        break;
                    case AppWorkingFlowType.StkQtyEtfList:
                        CTORATstpQryETFFileField ETFStruct = new CTORATstpQryETFFileField();
                        IntPtr pStructType5 = APIMarshalHelper.PackageAPIStruct(
                            ETFStruct);
                        ApiDcStockUtility.StockTrader_ReqQryETFFile(
                            m_ApiTraderInstance[(int)AppAssetType.StkDc], pStructType5,
                            ref SequenceManager.Instance.LatestToraRequestId);
                        break;
                    case AppWorkingFlowType.StkQtyCondLimit:
                        CTORATstpQryInvestorCondOrderLimitParamField condParamStruct =
                            new CTORATstpQryInvestorCondOrderLimitParamField();
                        IntPtr pStructType6 = APIMarshalHelper.PackageAPIStruct(
                            condParamStruct);
                        ApiDcStockUtility.StockTrader_ReqQryInvestorCondOrderLimitParam(
                            m_ApiTraderInstance[(int)AppAssetType.StkDc], pStructType6,
                            ref SequenceManager.Instance.LatestToraRequestId);
                        break;
                    case AppWorkingFlowType.ETFBasketQry:
                        CTORATstpQryETFBasketField struct_ETFBasket = new CTORATstpQryETFBasketField();
                        IntPtr pStructType_ETFBasket = APIMarshalHelper.PackageAPIStruct(
                            struct_ETFBasket);
                        ApiDcStockUtility.StockTrader_ReqQryETFBasket(
                            m_ApiTraderInstance[(int)AppAssetType.StkDc],
                            pStructType_ETFBasket, ref SequenceManager.Instance.LatestToraRequestId);
                        break;
                    case AppWorkingFlowType.IpoQuotaQry:
                        CTORATstpQryIPOQuotaField tstruct46 = new CTORATstpQryIPOQuotaField();
                        // The IPO quota query is the only stock case here, apart from QryInvestor,
                        // that fills InvestorID, using the logged-in stock user id.
                        tstruct46.InvestorID = Jallazo.Common.Global.LoginedStockUserId;
                        IntPtr pStructType46 = APIMarshalHelper.PackageAPIStruct(
                            tstruct46);
                        ApiDcStockUtility.StockTrader_ReqQryIPOQuota(
                            m_ApiTraderInstance[(int)AppAssetType.StkDc],
                            pStructType46, ref SequenceManager.Instance.LatestToraRequestId);
                        break;
                    case AppWorkingFlowType.IpoNumberResultQry:
                        // The struct stays null unless QueueQuery stored a parameter. TryRemove
                        // consumes that parameter, so the next query of this type without a
                        // parameter is packed from null.
                        CTORATstpQryIPONumberResultField? tstruct47 = null;
                        try
                        {
                            object para;
                            if (this.m_QryEventPara.TryRemove(pQryWorkingFlow, out para))
                            {
                                // An unboxing cast; a parameter of another type throws
                                // InvalidCastException. The inner catch logs it, and this request
                                // is not sent.
                                tstruct47 = (CTORATstpQryIPONumberResultField)para;
                            }
                            IntPtr pStructType47 = APIMarshalHelper.PackageAPIStruct(
                                tstruct47);

                            ApiDcStockUtility.StockTrader_ReqQryIPONumberResult(
                                m_ApiTraderInstance[(int)AppAssetType.StkDc],
                                pStructType47, ref SequenceManager.Instance.LatestToraRequestId);
                        }
                        catch (Exception ex)
                        {
                            TraceHelper.Default.Info(ex.Message);
                        }
                        break;
                    // Same take-parameter-or-null pattern as the previous case, with the parameter
                    // consumed by this dispatch.
                    case AppWorkingFlowType.IpoMatchNumberResultQry:
                        CTORATstpQryIPOMatchNumberResultField? tstruct48 = null;
                        try
                        {
                            object para;
                            if (this.m_QryEventPara.TryRemove(pQryWorkingFlow, out para))
                            {
                                tstruct48 = (CTORATstpQryIPOMatchNumberResultField)para;

                            }
                            IntPtr pStructType48 = APIMarshalHelper.PackageAPIStruct(
                                tstruct48);
                            ApiDcStockUtility.StockTrader_ReqQryIPOMatchNumberResult(
                                m_ApiTraderInstance[(int)AppAssetType.StkDc],
                                pStructType48, ref SequenceManager.Instance.LatestToraRequestId);
                        }
                        catch (Exception ex)
                        {
                            TraceHelper.Default.Info(ex.Message);
                        }
                        break;
                    // Same pattern for the fund inquiry. A missing parameter packs a null struct,
                    // and a wrong-typed one is logged and skipped.
                    case AppWorkingFlowType.StkQtyFromBankToFuture:
                        CTORATstpReqInquiryJZFundField? tstruct49 = null;
                        try
                        {
                            object para;
                            if (this.m_QryEventPara.TryRemove(pQryWorkingFlow, out para))
                            {
                                tstruct49 = (CTORATstpReqInquiryJZFundField)para;
                            }
                            IntPtr pStructType49 = APIMarshalHelper.PackageAPIStruct(
                                tstruct49);
                            ApiDcStockUtility.StockTrader_ReqInquiryJZFund(
                                m_ApiTraderInstance[(int)AppAssetType.StkDc],
                                pStructType49, ref SequenceManager.Instance.LatestToraRequestId);
                        }
                        catch (Exception ex)
                        {
                            TraceHelper.Default.Info(ex.Message);
                        }
                        break;
                    // Same parameter pattern for the bank-account fund inquiry.
                    case AppWorkingFlowType.StkQtyQueryBankMoney:
                        CTORATstpReqInquiryBankAccountFundField? tstruct51 = null;
                        try
                        {
                            object para;
                            if (this.m_QryEventPara.TryRemove(pQryWorkingFlow, out para))
                            {
                                tstruct51 = (CTORATstpReqInquiryBankAccountFundField)para;
                            }
                            IntPtr pStructType51 = APIMarshalHelper.PackageAPIStruct(
                                tstruct51);
                            ApiDcStockUtility.StockTrader_ReqInquiryBankAccountFund(
                                m_ApiTraderInstance[(int)AppAssetType.StkDc],
                                pStructType51, ref SequenceManager.Instance.LatestToraRequestId);
                        }
                        catch (Exception ex)
                        {
                            TraceHelper.Default.Info(ex.Message);
                        }
                        break;
                    // Same parameter pattern for the transfer-detail query. The credit handler
                    // casts its own transfer query parameter to this same struct type.
                    case AppWorkingFlowType.StkQtyTranferHistoryInquiry:
                        CTORATstpQryFundTransferDetailField? tstruct52 = null;
                        try
                        {
                            object para;
                            if (this.m_QryEventPara.TryRemove(pQryWorkingFlow, out para))
                            {
                                tstruct52 = (CTORATstpQryFundTransferDetailField)para;
                            }
                            IntPtr pStructType52 = APIMarshalHelper.PackageAPIStruct(
                                tstruct52);
                            ApiDcStockUtility.StockTrader_ReqQryFundTransferDetail(
                                m_ApiTraderInstance[(int)AppAssetType.StkDc],
                                pStructType52, ref SequenceManager.Instance.LatestToraRequestId);
                        }
                        catch (Exception ex)
                        {
                            TraceHelper.Default.Info(ex.Message);
                        }
                        break;
                    // Same parameter pattern for the history-order query.
                    case AppWorkingFlowType.StkQtyTraderInquiry:
                        CTORATstpQryHistoryOrderField? tstruct53 = null;
                        try
                        {
                            object para;
                            if (this.m_QryEventPara.TryRemove(pQryWorkingFlow, out para))
                            {
                                tstruct53 = (CTORATstpQryHistoryOrderField)para;
                            }
                            IntPtr pStructType53 = APIMarshalHelper.PackageAPIStruct(
                                tstruct53);
                            ApiDcStockUtility.StockTrader_ReqInquiryHistoryOrder(
                                m_ApiTraderInstance[(int)AppAssetType.StkDc],
                                pStructType53, ref SequenceManager.Instance.LatestToraRequestId);
                        }
                        catch (Exception ex)
                        {
                            TraceHelper.Default.Info(ex.Message);
                        }
                        break;
                    // Same parameter pattern for the history-trade query.
                    case AppWorkingFlowType.StkQtyDealInquiry:
                        CTORATstpQryHistoryTradeField? tstruct54 = null;
                        try
                        {
                            object para;
                            if (this.m_QryEventPara.TryRemove(pQryWorkingFlow, out para))
                            {
                                tstruct54 = (CTORATstpQryHistoryTradeField)para;
                            }
                            IntPtr pStructType54 = APIMarshalHelper.PackageAPIStruct(
                                tstruct54);
                            ApiDcStockUtility.StockTrader_ReqInquiryHistoryTrade(
                                m_ApiTraderInstance[(int)AppAssetType.StkDc],
                                pStructType54, ref SequenceManager.Instance.LatestToraRequestId);
                        }
                        catch (Exception ex)
                        {
                            TraceHelper.Default.Info(ex.Message);
                        }
                        break;
                    // Like the IPO quota case, this fills InvestorID from the logged-in stock user
                    // id before packing.
                    case AppWorkingFlowType.QryInvestor:
                        CTORATstpQryInvestorField tstruct58 = new CTORATstpQryInvestorField();
                        tstruct58.InvestorID = Jallazo.Common.Global.LoginedStockUserId;
                        IntPtr pStructType58 = APIMarshalHelper.PackageAPIStruct(
                            tstruct58);
                        int dd = ApiDcStockUtility.StockTrader_ReqQryInvestor(
                            m_ApiTraderInstance[(int)AppAssetType.StkDc],
                            pStructType58, ref SequenceManager.Instance.LatestToraRequestId);
                        break;
                    case AppWorkingFlowType.QelvalInfoQry:
                        CTORATstpQryRationalInfoField tstruct63 = new CTORATstpQryRationalInfoField();
                        IntPtr pStructType63 = APIMarshalHelper.PackageAPIStruct(
                            tstruct63);
                        int ss = ApiDcStockUtility.StockTrader_ReqQryRationalInfo(
                            m_ApiTraderInstance[(int)AppAssetType.StkDc],
                            pStructType63, ref SequenceManager.Instance.LatestToraRequestId);
                        break;
                    case AppWorkingFlowType.StkQtyConvertibleBond:
                        CTORATstpQryConversionBondInfoField conversonBondfd = new CTORATstpQryConversionBondInfoField();
                        conversonBondfd.ExchangeID = ('\0');
                        conversonBondfd.SecurityID = (null);
                        IntPtr pStructType44 = APIMarshalHelper.PackageAPIStruct(
                            conversonBondfd);
                        ApiDcStockUtility.StockTrader_ReqQryConversionBondInfo(
                            m_ApiTraderInstance[(int)AppAssetType.StkDc],
                            pStructType44, ref SequenceManager.Instance.LatestToraRequestId);
                        break;
                    case AppWorkingFlowType.QryOrder:
                        CTORATstpQryOrderField queryOrder = new CTORATstpQryOrderField();
                        IntPtr pStructType59 = APIMarshalHelper.PackageAPIStruct(
                            queryOrder);
                        ApiDcStockUtility.StockTrader_ReqQryOrder(
                            m_ApiTraderInstance[(int)AppAssetType.StkDc],
                            pStructType59, ref SequenceManager.Instance.LatestToraRequestId);
                        break;
                    case AppWorkingFlowType.QryTrade:
                        CTORATstpQryTradeField queryTrade = new CTORATstpQryTradeField();
                        IntPtr pStructType60 = APIMarshalHelper.PackageAPIStruct(
                            queryTrade);
                        ApiDcStockUtility.StockTrader_ReqQryTrade(
                            m_ApiTraderInstance[(int)AppAssetType.StkDc],
                            pStructType60, ref SequenceManager.Instance.LatestToraRequestId);
                        break;
                    case AppWorkingFlowType.QryCondOrder:
                        CTORATstpQryCondOrderField queryCondOrder = new CTORATstpQryCondOrderField();
                        IntPtr pStructType61 = APIMarshalHelper.PackageAPIStruct(
                            queryCondOrder);
                        ApiDcStockUtility.StockTrader_ReqQryCondOrder(
                            m_ApiTraderInstance[(int)AppAssetType.StkDc],
                            pStructType61, ref SequenceManager.Instance.LatestToraRequestId);
                        break;
                    case AppWorkingFlowType.QryBondBack:
                        CTORATstpQryBondPutbackInfoField bondBackInfo = new CTORATstpQryBondPutbackInfoField();
                        IntPtr pStructType67 = APIMarshalHelper.PackageAPIStruct(
                            bondBackInfo);
                        ApiDcStockUtility.StockTrader_ReqQryBondPutbackInfo(
                            m_ApiTraderInstance[(int)AppAssetType.StkDc],
                            pStructType67, ref SequenceManager.Instance.LatestToraRequestId);
                        break;
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Info("Jallazo.WorkingFlow.ApiQuertController" + ex.Message);
            }

        }
        /// <summary>
        /// Sends one option query over the bound option handle and returns true when the native
        /// call's return code, kept in ret, is 0. RunOptionQryControl takes an in-flight slot only
        /// on true.
        /// </summary>
        [SecurityCritical]
        private bool handleOptionQuery(AppWorkingFlowType workingFlowType)
        {
            // With no option handle bound, it returns false, so the option loop neither sends nor
            // counts the entry.
            if (m_ApiTraderInstance[(int)AppAssetType.StkOption] == IntPtr.Zero)
                return false;

            // ret starts at 0. Any flow type without a case, and any exception thrown before a
            // native call assigns ret, both leave it at 0, so the method returns true and the
            // option loop counts the entry.
            int ret = 0;
            try
            {
                switch (workingFlowType)
                {
                    case AppWorkingFlowType.OptQrySecurity:
                        CTORATstpSPQrySecurityField sSecurityFld = new CTORATstpSPQrySecurityField();
                        // pStructType is declared in the first section but, being in the switch
                        // block's shared scope, is reused by every later case, each of which
                        // assigns it before use.
                        IntPtr pStructType = APIMarshalHelper.PackageAPIStruct(sSecurityFld);
                        ret = ApiDcOptionUtility.OptionTrader_ReqQrySecurity(m_ApiTraderInstance[(int)AppAssetType.StkOption],
                                                                        pStructType, ref SequenceManager.Instance.LatestOptionRequestID);
                        break;
                    case AppWorkingFlowType.OptQryPosition:
                        CTORATstpSPQryPositionField sPositionFld = new CTORATstpSPQryPositionField();
                        pStructType = APIMarshalHelper.PackageAPIStruct(sPositionFld);
                        ret = ApiDcOptionUtility.OptionTrader_ReqQryPosition(m_ApiTraderInstance[(int)AppAssetType.StkOption],
                                                                        pStructType, ref SequenceManager.Instance.LatestOptionRequestID);
                        break;
                    case AppWorkingFlowType.OptQryAsset:
                        CTORATstpSPQryTradingAccountField sTradingAccountFld = new CTORATstpSPQryTradingAccountField();
                        pStructType = APIMarshalHelper.PackageAPIStruct(sTradingAccountFld);
                        ret = ApiDcOptionUtility.OptionTrader_ReqQryTradingAccount(m_ApiTraderInstance[(int)AppAssetType.StkOption],
                                                                        pStructType, ref SequenceManager.Instance.LatestOptionRequestID);
                        break;
                    case AppWorkingFlowType.OptQryInvestor:
                        CTORATstpSPQryInvestorField sInfo = new CTORATstpSPQryInvestorField();
                        pStructType = APIMarshalHelper.PackageAPIStruct(sInfo);
                        ret = ApiDcOptionUtility.OptionTrader_ReqQryInvestor(m_ApiTraderInstance[(int)AppAssetType.StkOption],
                                                                        pStructType, ref SequenceManager.Instance.LatestOptionRequestID);
                        break;
                    case AppWorkingFlowType.OptQryShareholderAccount:
                        CTORATstpSPQryShareholderAccountField sSHAccountFld = new CTORATstpSPQryShareholderAccountField();
                        pStructType = APIMarshalHelper.PackageAPIStruct(sSHAccountFld);
                        ret = ApiDcOptionUtility.OptionTrader_ReqQryShareholderAccount(m_ApiTraderInstance[(int)AppAssetType.StkOption],
                                                                        pStructType, ref SequenceManager.Instance.LatestOptionRequestID);
                        break;
                    case AppWorkingFlowType.OptQryOrder:
                        CTORATstpSPQryOrderField sOrderFld = new CTORATstpSPQryOrderField();
                        pStructType = APIMarshalHelper.PackageAPIStruct(sOrderFld);
                        ret = ApiDcOptionUtility.OptionTrader_ReqQryOrder(m_ApiTraderInstance[(int)AppAssetType.StkOption],
                                                                        pStructType, ref SequenceManager.Instance.LatestOptionRequestID);
                        break;
                    case AppWorkingFlowType.OptQryTrade:
                        CTORATstpSPQryTradeField sTradeFld = new CTORATstpSPQryTradeField();
                        pStructType = APIMarshalHelper.PackageAPIStruct(sTradeFld);
                        ret = ApiDcOptionUtility.OptionTrader_ReqQryTrade(m_ApiTraderInstance[(int)AppAssetType.StkOption],
                                                                        pStructType, ref SequenceManager.Instance.LatestOptionRequestID);
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                // Logs the flow type that failed. The Chinese text reads as a query error for
                // stock options.
                TraceHelper.Default.Info(string.Format("股票期权---{0}查询出错.", workingFlowType));
            }
            return ret == 0;
        }

        /// <summary>
        /// Sends one credit query over the bound credit handle, using the same pack-and-call
        /// pattern as the stock handler with LatestCreditRequestId. Return codes do not reach the
        /// caller, and flow types without a case do nothing.
        /// </summary>
        [SecurityCritical]
        private void HandleCreditQuery(AppWorkingFlowType pQryWorkingFlow)
        {
            // With no credit handle bound, nothing is sent, but RunCreditQryControl still counts
            // the entry.
            if (m_ApiTraderInstance[(int)AppAssetType.StkCredit] == IntPtr.Zero)
                return;
            try
            {
                switch (pQryWorkingFlow)
                {
                    case AppWorkingFlowType.CreditQryPosition:
                        // The struct stays null unless a parameter was stored. TryRemove consumes
                        // the parameter, and a wrong type is caught and logged without sending.
                        CTORATstpCreditReqInquiryStockPositionField? tstruct = null;
                        try
                        {
                            object para;
                            if (this.m_QryEventPara.TryRemove(pQryWorkingFlow, out para))
                            {
                                tstruct = (CTORATstpCreditReqInquiryStockPositionField)para;
                            }
                            IntPtr pStructType1 = APIMarshalHelper.PackageAPIStruct(
                                tstruct);
                            ApiCreditUtility.CreditTrader_ReqInquiryStockPosition(
                                m_ApiTraderInstance[(int)AppAssetType.StkCredit],
                                pStructType1, ref SequenceManager.Instance.LatestCreditRequestId);
                        }
                        catch (Exception ex)
                        {
                            TraceHelper.Default.Info(ex.Message);
                        }
                        break;
                    case AppWorkingFlowType.CreditQryPositionCash:
                        // Position and account queries use prebuilt structs from StructBuilder, so
                        // any fields set there go out with every such request.
                        IntPtr pStructType3 = APIMarshalHelper.PackageAPIStruct(
                            StructBuilder.CreditQryPositionFld);
                        ApiCreditUtility.CreditTrader_ReqQryPosition(
                            m_ApiTraderInstance[(int)AppAssetType.StkCredit], pStructType3,
                            ref SequenceManager.Instance.LatestCreditRequestId);
                        break;
                    case AppWorkingFlowType.CreditQryAsset:
                        IntPtr pStructType4 = APIMarshalHelper.PackageAPIStruct(
                            StructBuilder.CreditQryTradingAccountFld);
                        ApiCreditUtility.CreditTrader_ReqQryTradingAccount(
                            m_ApiTraderInstance[(int)AppAssetType.StkCredit], pStructType4,
                            ref SequenceManager.Instance.LatestCreditRequestId);
                        break;
                    case AppWorkingFlowType.CreditQryQuota:
                        CTORATstpCreditQryInvestorRealTimeCreditInfoField tstruct5 = new CTORATstpCreditQryInvestorRealTimeCreditInfoField();
                        IntPtr pStructType5 = APIMarshalHelper.PackageAPIStruct(
                            tstruct5);
                        int ss = ApiCreditUtility.CreditTrader_ReqQryInvestorRealTimeCreditInfo(
                            m_ApiTraderInstance[(int)AppAssetType.StkCredit],
                            pStructType5, ref SequenceManager.Instance.LatestCreditRequestId);
                        break;
                    case AppWorkingFlowType.CreditQryInstruments:
                        CTORATstpCreditQryInvestorCreditInfoField tstruct7 = new CTORATstpCreditQryInvestorCreditInfoField();
                        IntPtr pStructType7 =
                            APIMarshalHelper.PackageAPIStruct(
                                tstruct7);
                        ApiCreditUtility.CreditTrader_ReqQryInvestorCreditInfo(
                            m_ApiTraderInstance[(int)AppAssetType.StkCredit],
                            pStructType7, ref SequenceManager.Instance.LatestCreditRequestId);
                        break;
                    // Same take-parameter-or-null pattern. The native return code is assigned but
                    // does not affect what the caller sees.
                    case AppWorkingFlowType.CreditFromBankToFuture:
                        CTORATstpCreditReqInquiryJZFundField? tstruct10 = null;
                        try
                        {
                            object para;
                            if (this.m_QryEventPara.TryRemove(pQryWorkingFlow, out para))
                            {
                                tstruct10 = (CTORATstpCreditReqInquiryJZFundField)para;
                            }
                            IntPtr pStructType10 = APIMarshalHelper.PackageAPIStruct(tstruct10);
                            int errorid = ApiCreditUtility.CreditTrader_ReqInquiryJZFund(
                                m_ApiTraderInstance[(int)AppAssetType.StkCredit],
                                pStructType10, ref SequenceManager.Instance.LatestCreditRequestId);
                        }
                        catch (Exception ex)
                        {
                            TraceHelper.Default.Info(ex.Message);
                        }
                        break;
                    case AppWorkingFlowType.CreditMarginRatio:
                        CTORATstpCreditQryInvestorCreditInterestRateField tstruct11 = new CTORATstpCreditQryInvestorCreditInterestRateField();

                        IntPtr pStructType11 = APIMarshalHelper.PackageAPIStruct(
                            tstruct11);
                        ApiCreditUtility.CreditTrader_ReqQryInvestorCreditInterestRate(
                            m_ApiTraderInstance[(int)AppAssetType.StkCredit],
                            pStructType11, ref SequenceManager.Instance.LatestCreditRequestId);
                        break;
                    case AppWorkingFlowType.CreditIpoLotQry:
                        CTORATstpCreditQryIPONumberResultField tstruct13 = new CTORATstpCreditQryIPONumberResultField();
                        IntPtr pStructType13 = APIMarshalHelper.PackageAPIStruct(
                            tstruct13);
                        ApiCreditUtility.CreditTrader_ReqQryIPONumberResult(
                            m_ApiTraderInstance[(int)AppAssetType.StkCredit],
                            pStructType13, ref SequenceManager.Instance.LatestCreditRequestId);
                        break;
                    case AppWorkingFlowType.CreditIpoMatchResultQry:
                        CTORATstpCreditQryIPOMatchNumberResultField tstruct14 = new CTORATstpCreditQryIPOMatchNumberResultField();
                        IntPtr pStructType14 = APIMarshalHelper.PackageAPIStruct(
                            tstruct14);
                        ApiCreditUtility.CreditTrader_ReqQryIPOMatchNumberResult(
                            m_ApiTraderInstance[(int)AppAssetType.StkCredit],
                            pStructType14, ref SequenceManager.Instance.LatestCreditRequestId);
                        break;
                    case AppWorkingFlowType.ContractQry:
                        CTORATstpCreditQryCreditDebtField tstruct15 = new CTORATstpCreditQryCreditDebtField();
                        IntPtr pStructType15 = APIMarshalHelper.PackageAPIStruct(
                            tstruct15);
                        ApiCreditUtility.CreditTrader_ReqQryCreditDebt(
                            m_ApiTraderInstance[(int)AppAssetType.StkCredit],
                            pStructType15, ref SequenceManager.Instance.LatestCreditRequestId);
                        break;
                    case AppWorkingFlowType.CreditQryCondParam:
                        CTORATstpCreditInvestorCondOrderLimitParamField credit_stuCondParam = new CTORATstpCreditInvestorCondOrderLimitParamField();
                        IntPtr pStructType16 = APIMarshalHelper.PackageAPIStruct(credit_stuCondParam);
                        ApiCreditUtility.CreditTrader_ReqQryInvestorCondOrderLimitParam(m_ApiTraderInstance[(int)AppAssetType.StkCredit],
                                pStructType16, ref SequenceManager.Instance.LatestCreditRequestId);
                        break;
                    case AppWorkingFlowType.CreditIpoQuotaQry:
                        CTORATstpCreditQryIPOQuotaField creditIpoQuotaQry = new CTORATstpCreditQryIPOQuotaField();
                        IntPtr pStructType17 = APIMarshalHelper.PackageAPIStruct(creditIpoQuotaQry);
                        ApiCreditUtility.CreditTrader_ReqQryIPOQuota(m_ApiTraderInstance[(int)AppAssetType.StkCredit],
                                pStructType17, ref SequenceManager.Instance.LatestCreditRequestId);
                        break;
                    case AppWorkingFlowType.CreditQrySecurity:
                        CTORATstpCreditQrySecurityField creditSecurityQry = new CTORATstpCreditQrySecurityField();
                        IntPtr pStructType18 = APIMarshalHelper.PackageAPIStruct(creditSecurityQry);
                        ApiCreditUtility.CreditTrader_ReqQrySecurity(m_ApiTraderInstance[(int)AppAssetType.StkCredit],
                                pStructType18, ref SequenceManager.Instance.LatestCreditRequestId);
                        break;
                    case AppWorkingFlowType.CreditQryShareholderAccount:
                        CTORATstpCreditQryShareholderAccountField creditShareholderQry = new CTORATstpCreditQryShareholderAccountField();
                        IntPtr pStructType19 = APIMarshalHelper.PackageAPIStruct(creditShareholderQry);
                        ApiCreditUtility.CreditTrader_ReqQryShareholderAccount(m_ApiTraderInstance[(int)AppAssetType.StkCredit],
                                pStructType19, ref SequenceManager.Instance.LatestCreditRequestId);
                        break;
                    case AppWorkingFlowType.CreditQryTradingCode:
                        CTORATstpCreditQryBrokerCreditSecurityField creditTradingCodeQry = new CTORATstpCreditQryBrokerCreditSecurityField();
                        IntPtr pStructType20 = APIMarshalHelper.PackageAPIStruct(creditTradingCodeQry);
                        ApiCreditUtility.CreditTrader_ReqQryBrokerCreditSecurity(m_ApiTraderInstance[(int)AppAssetType.StkCredit],
                                pStructType20, ref SequenceManager.Instance.LatestCreditRequestId);
                        break;
                    case AppWorkingFlowType.CreditQryCreditPosition:
                        // The parameter here is a string. The empty catch swallows a wrong-typed
                        // parameter, leaving id empty.
                        string id = string.Empty;
                        try
                        {
                            object para;
                            if (this.m_QryEventPara.TryRemove(pQryWorkingFlow, out para))
                            {
                                id = (string)para;
                            }
                        }
                        catch
                        {
                        }
                        CTORATstpCreditQryCreditPositionQuotaField creditPositionQuota = new CTORATstpCreditQryCreditPositionQuotaField();
                        // PositionQuotaID is set only for a non-empty id; otherwise the struct
                        // keeps its default value for that field.
                        if (!string.IsNullOrEmpty(id))
                            creditPositionQuota.PositionQuotaID = (id);
                        IntPtr pStructType21 = APIMarshalHelper.PackageAPIStruct(creditPositionQuota);
                        ApiCreditUtility.CreditTrader_ReqQryCreditPositionQuota(m_ApiTraderInstance[(int)AppAssetType.StkCredit],
                                pStructType21, ref SequenceManager.Instance.LatestCreditRequestId);
                        break;
                    // Casts its parameter to the same transfer-detail struct type the stock
                    // handler uses.
                    case AppWorkingFlowType.CreditQryTranferInquiry:
                        CTORATstpQryFundTransferDetailField? tstruct22 = null;
                        try
                        {
                            object para;
                            if (this.m_QryEventPara.TryRemove(pQryWorkingFlow, out para))
                            {
                                tstruct22 = (CTORATstpQryFundTransferDetailField)para;
                            }
                            IntPtr pStructType22 = APIMarshalHelper.PackageAPIStruct(
                                tstruct22);
                            ApiCreditUtility.CreditTrader_ReqQryFundTransferDetail(
                                m_ApiTraderInstance[(int)AppAssetType.StkCredit],
                                pStructType22, ref SequenceManager.Instance.LatestCreditRequestId);
                        }
                        catch (Exception ex)
                        {
                            TraceHelper.Default.Info(ex.Message);
                        }
                        break;
                    // Same parameter pattern for the credit bank-account fund inquiry.
                    case AppWorkingFlowType.CreditQtyQueryBankMoney:
                        CTORATstpCreditReqInquiryBankAccountFundField? ctstruct = null;
                        try
                        {
                            object para;
                            if (this.m_QryEventPara.TryRemove(pQryWorkingFlow, out para))
                            {
                                ctstruct = (CTORATstpCreditReqInquiryBankAccountFundField)para;
                            }
                            IntPtr pStructType23 = APIMarshalHelper.PackageAPIStruct(
                                ctstruct);
                            ApiCreditUtility.CreditTrader_ReqInquiryBankAccountFund(
                                m_ApiTraderInstance[(int)AppAssetType.StkCredit],
                                pStructType23, ref SequenceManager.Instance.LatestCreditRequestId);
                        }
                        catch (Exception ex)
                        {
                            TraceHelper.Default.Info(ex.Message);
                        }
                        break;
                    case AppWorkingFlowType.CreditBondInfoQry:
                        CTORATstpCreditQryBondConversionInfoField creditBondInfo = new CTORATstpCreditQryBondConversionInfoField();
                        IntPtr pStructType24 = APIMarshalHelper.PackageAPIStruct(
                            creditBondInfo);
                        ApiCreditUtility.CreditTrader_ReqQryBondConversionInfo(
                            m_ApiTraderInstance[(int)AppAssetType.StkCredit],
                            pStructType24, ref SequenceManager.Instance.LatestCreditRequestId);
                        break;
                    case AppWorkingFlowType.CreditQryBondBack:
                        CTORATstpCreditQryBondPutbackInfoField creditBondBack = new CTORATstpCreditQryBondPutbackInfoField();
                        IntPtr pStructType25 = APIMarshalHelper.PackageAPIStruct(
                            creditBondBack);
                        ApiCreditUtility.CreditTrader_ReqQryBondPutbackInfo(
                            m_ApiTraderInstance[(int)AppAssetType.StkCredit],
                            pStructType25, ref SequenceManager.Instance.LatestCreditRequestId);
                        break;
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Info("Jallazo.WorkingFlow.ApiQueryControl " + ex.Message);
            }

        }
        /// <summary>
        /// Sends one futures query over the bound futures handle. In every case that reaches the
        /// native call, m_FutureQrySent is set to whether that call returned 0, with
        /// LatestCTPRequestId passed by ref. RunFutureQryControl clears the flag beforehand and
        /// reads it afterwards to decide whether a slot is taken. Unknown flow types, cast failures
        /// and exceptions leave it false.
        /// </summary>
        [SecurityCritical]
        private void HandleFutureQuery(AppWorkingFlowType pQryWorkingFlow)
        {
            // No futures handle is bound, so nothing is sent and the futures loop does not count
            // the entry.
            if (m_ApiTraderInstance[(int)AppAssetType.FutDc] == IntPtr.Zero)
                return;
            try
            {
                switch (pQryWorkingFlow)
                {
                    case AppWorkingFlowType.FutQtyQryPosition:
                        // Position and account queries pack the prebuilt structs from
                        // StructBuilder.
                        IntPtr pStructType1 = APIMarshalHelper.PackageAPIStruct(
                            StructBuilder.CtpQryPositionFld);
                        m_FutureQrySent = APIFutureUtility.FutureTrader_ReqQryInvestorPosition(
                            m_ApiTraderInstance[(int)AppAssetType.FutDc], pStructType1,
                            ref SequenceManager.Instance.LatestCTPRequestId) == 0;
                        break;
                    case AppWorkingFlowType.FutQtyQryAsset:
                        IntPtr pStructType2 = APIMarshalHelper.PackageAPIStruct(
                            StructBuilder.CtpQryTradingAccountFld);
                        m_FutureQrySent = APIFutureUtility.FutureTrader_ReqQryTradingAccount(
                            m_ApiTraderInstance[(int)AppAssetType.FutDc], pStructType2,
                            ref SequenceManager.Instance.LatestCTPRequestId) == 0;
                        break;
                    case AppWorkingFlowType.FutQryInstrument:
                        IntPtr pStructType = APIMarshalHelper.PackageAPIStruct(
                            new CThostFtdcQryInstrumentField());
                        m_FutureQrySent = APIFutureUtility.FutureTrader_ReqQryInstrument(m_ApiTraderInstance[(int)AppAssetType.FutDc],
                            pStructType, ref SequenceManager.Instance.LatestCTPRequestId) == 0;
                        break;
                    case AppWorkingFlowType.FutQtySettlement:
                        // The stored parameter is a string. The empty catch turns a wrong-typed
                        // parameter into an empty string instead of aborting.
                        string ds = string.Empty;
                        try
                        {
                            object para;
                            if (this.m_QryEventPara.TryRemove(pQryWorkingFlow, out para))
                            {
                                ds = (string)para;
                            }
                        }
                        catch
                        {
                        }
                        CThostFtdcQrySettlementInfoField pSettlementInfo = new CThostFtdcQrySettlementInfoField();
                        // TradingDay is assigned even when ds is empty, so a query without a
                        // parameter still goes out with whatever an empty TradingDay means to the
                        // native side.
                        pSettlementInfo.TradingDay = (ds);
                        IntPtr pStructType3 = APIMarshalHelper.PackageAPIStruct(
                            pSettlementInfo);
                        m_FutureQrySent = APIFutureUtility.FutureTrader_ReqQrySettlementInfo(
                            m_ApiTraderInstance[(int)AppAssetType.FutDc], pStructType3,
                            ref SequenceManager.Instance.LatestCTPRequestId) == 0;
                        break;
                    case AppWorkingFlowType.StkAcctTransfer:
                        // The struct stays null unless a parameter was stored. A cast failure is
                        // logged, the flag stays false, and the futures loop does not count the
                        // entry.
                        CThostFtdcQryTransferSerialField? tstruct = null;
                        try
                        {
                            object para;
                            if (this.m_QryEventPara.TryRemove(pQryWorkingFlow, out para))
                            {
                                tstruct = (CThostFtdcQryTransferSerialField)para;
                            }
                            IntPtr pStructType6 = APIMarshalHelper.PackageAPIStruct(tstruct);
                            m_FutureQrySent = APIFutureUtility.FutureTrader_ReqQryTransferSerial(
                                m_ApiTraderInstance[(int)AppAssetType.FutDc],
                                pStructType6, ref SequenceManager.Instance.LatestCTPRequestId) == 0;
                        }
                        catch (Exception ex)
                        {
                            TraceHelper.Default.Info(ex.Message);
                        }
                        break;
                    case AppWorkingFlowType.FutQtyBankAccount:
                        // Same parameter pattern for the account-register query, consumed on
                        // dispatch.
                        CThostFtdcQryAccountregisterField? tstruct7 = null;
                        try
                        {
                            object para;
                            if (this.m_QryEventPara.TryRemove(pQryWorkingFlow, out para))
                            {
                                tstruct7 = (CThostFtdcQryAccountregisterField)para;
                            }
                            IntPtr pStructType7 = APIMarshalHelper.PackageAPIStruct(tstruct7);
                            m_FutureQrySent = APIFutureUtility.FutureTrader_ReqQryAccountregister(
                                m_ApiTraderInstance[(int)AppAssetType.FutDc],
                                pStructType7, ref SequenceManager.Instance.LatestCTPRequestId) == 0;
                        }
                        catch (Exception ex)
                        {
                            TraceHelper.Default.Info(ex.Message);
                        }
                        break;
                    case AppWorkingFlowType.FutQtyQueryBankMoney:
                        // Same parameter pattern for the bank balance query through the futures
                        // handle.
                        CThostFtdcReqQueryAccountField? tsstruct = null;
                        try
                        {
                            object para;
                            if (this.m_QryEventPara.TryRemove(pQryWorkingFlow, out para))
                            {
                                tsstruct = (CThostFtdcReqQueryAccountField)para;
                            }
                            IntPtr pStructType8 = APIMarshalHelper.PackageAPIStruct(tsstruct);
                            m_FutureQrySent = APIFutureUtility.FutureTrader_ReqQueryBankAccountMoneyByFuture(
                                m_ApiTraderInstance[(int)AppAssetType.FutDc],
                                pStructType8, ref SequenceManager.Instance.LatestCTPRequestId) == 0;
                        }
                        catch (Exception ex)
                        {
                            TraceHelper.Default.Info(ex.Message);
                        }
                        break;

                    case AppWorkingFlowType.FutCodeQry:
                        IntPtr pStructType9 = APIMarshalHelper.PackageAPIStruct(
                            new CThostFtdcQryTradingCodeField());
                        m_FutureQrySent = APIFutureUtility.FutureTrader_ReqQryTradingCode(
                            m_ApiTraderInstance[(int)AppAssetType.FutDc], pStructType9,
                            ref SequenceManager.Instance.LatestCTPRequestId) == 0;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from packing or calling leaves m_FutureQrySent false, so the
                // dequeued value is dropped without taking a futures slot.
                TraceHelper.Default.Info("Jallazo.WorkingFlow.ApiQueryControl " + ex.Message);
            }

        }
        /// <summary>
        /// Raises all four stop flags and waits one second, which matches the futures control
        /// loop's sleep. The 100 ms control loops see their flag within that second, but the
        /// auto-query loops can sleep up to 15 seconds more. The tasks are not awaited, and the
        /// queues, parameters and handles are left as they are.
        /// </summary>
        public void Dispose()
        {
            m_StopQryTask[0] = true;
            m_StopQryTask[1] = true;
            m_StopQryTask[2] = true;
            m_StopQryTask[3] = true;
            System.Threading.Thread.Sleep(1000);
        }
    }
}
