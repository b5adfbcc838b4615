/*
 * Sends create, update, run, stop, end and delete requests for position-management and
 * grid-trading strategies to the strategy server through StServerUtilityV2, for both the stock and
 * credit accounts. Each public entry point picks a sequence id and fills empty investor, user,
 * account and shareholder fields from the logged-in session and cached assets. It also stamps the
 * transmit node from skywayHandler and, in most paths, raises a local working-flow event through
 * AppProxyHandler before the request goes out. Each request call returns an int, and 0 means the
 * send succeeded. On a non-zero code, the S12, S15 and S19 paths log it and pass the same data and
 * sequence id to a Try helper, which retries on the calling thread with growing sleeps. The S16
 * and S20 paths send once and discard the code.
 */
using System;
using Jallazo.Common;
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System.Threading;


namespace Jallazo.WorkingFlow4.API.stserverV2
{
    partial class StServerApiAdapterV2 : IDisposable
    {

        /// <summary>
        /// Runs one operation on a credit position-management strategy. The local event is raised
        /// for every operation type, including Query. For the other types, the request goes to the
        /// S12 request family when orderData.IsNormal() is true and to the S27 family otherwise.
        /// </summary>
        public void SkS12OperateCreditPosManOrders(S12PosManData orderData, SKOperationType operationType)
        {
            int applyId = 0;
            // A Create that already carries a positive seqId reuses it as applyId, so the server
            // and the local event see the caller's id. Every other case draws a fresh id,
            // including a Create whose seqId is 0 or negative. For example, a Create with seqId 57
            // sends 57, while an Update with seqId 57 gets a new id.
            if (operationType == SKOperationType.Create && orderData.seqId > 0)
            {
                applyId = orderData.seqId;
            }
            else
            {
                // The id drawn here is used both in the local event and in every send and retry
                // below, so they all share one sequence number.
                applyId = SequenceManager.Instance.NextSkId;
            }
            // The credit transmit node is stored on orderData because every request below reads
            // orderData.szNode, so it must be set before the switch.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;

            // The shareholder id is looked up for the credit investor on the order's exchange, but
            // it is used only if the caller left szShareholderID empty.
            string szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CreditStock, Global.LoginedCreditInvestorID, orderData.cExchangeID);
            string szSAccountID = "";
            // If no credit asset is cached, szSAccountID stays the empty string, so an empty
            // szAccountID is still empty after the default below.
            AppCreditTradingAccountData creditAssetCache = (new XtraMyAssetModel()).GetCreditAsset();
            if (creditAssetCache != null)
            {
                szSAccountID = creditAssetCache.AccountID;
            }
            // Each identity field is filled only when it is null or empty, so values supplied by
            // the caller always take precedence over session defaults.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            }
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                orderData.szAccountID = szSAccountID;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = szShareholderID;
            }

            // The event reports OprtSuccess true and status StartUp before any request is sent.
            // Listeners therefore see the operation as started even if the send and all retries
            // later fail.
            ManageSkS12Response response = new ManageSkS12Response(AppWorkingFlowType.SK_S12);
            response.OprtSequenceId = applyId;
            response.CreditPosMan = orderData;
            response.CreditPosMan.cStatus = SKPosManOrder_Status.StartUp;
            response.OprtType = operationType;
            response.OprtSuccess = true;
            ((AppProxy)AppProxyHandler.Instance).SendEvent(AppWorkingFlowEventType.OperatePositionManageOrder, response);

            // Query only raises the local event above, and nothing is sent to the server.
            if (operationType == SKOperationType.Query)
            {
                return;
            }

            // eSend starts at -1, but every case assigns it. An operation type with no case here,
            // such as End, sends nothing and writes no log.
            int eSend = -1;
            string sLog = string.Empty;
            switch (operationType)
            {
                case SKOperationType.Create:
                    // For a normal strategy, the S12 request receives the ToSkPosMan conversion;
                    // otherwise, the S27 request receives ToSkPosMan2. Both carry applyId as the
                    // request sequence.
                    if (orderData.IsNormal())
                    {
                        eSend = StServerUtilityV2.ReqSK_S12_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), applyId);
                        sLog = (eSend == 0) ? "星途-发送创建并运行两融普通仓位管理策略成功" : string.Format("星途-发送创建并运行两融普通仓位管理策略失败:[{0}]", eSend);
                    }
                    else
                    {
                        eSend = StServerUtilityV2.ReqSK_S27_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), applyId);
                        sLog = (eSend == 0) ? "星途-发送创建并运行两融开盘仓位管理策略成功" : string.Format("星途-发送创建并运行两融开盘仓位管理策略失败:[{0}]", eSend);
                    }
                    TraceHelper.Default.Trade(sLog);
                    // A non-zero code is passed to TrySkS12OperateCreditPosManOrders with the same
                    // applyId, so retries keep the id already announced in the local event.
                    if (eSend != 0)
                    {
                        this.TrySkS12OperateCreditPosManOrders(orderData, operationType, applyId);
                    }
                    break;
                // Update sends the whole converted strategy, as Create does. Run, Delete and Stop
                // identify the strategy by orderData.PrmKey alone.
                case SKOperationType.Update:
                    if (orderData.IsNormal())
                    {
                        eSend = StServerUtilityV2.ReqSK_S12_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), applyId);
                        sLog = (eSend == 0) ? "星途-发送更新两融普通仓位管理策略成功" : string.Format("星途-发送更新两融普通仓位管理策略失败:[{0}]", eSend);
                    }
                    else
                    {
                        eSend = StServerUtilityV2.ReqSK_S27_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), applyId);
                        sLog = (eSend == 0) ? "星途-发送更新两融开盘仓位管理策略成功" : string.Format("星途-发送更新两融开盘仓位管理策略失败:[{0}]", eSend);
                    }
                    TraceHelper.Default.Trade(sLog);
                    if (eSend != 0)
                    {
                        this.TrySkS12OperateCreditPosManOrders(orderData, operationType, applyId);
                    }
                    break;
                case SKOperationType.Run:
                    if (orderData.IsNormal())
                    {
                        // Only the primary key travels with Run, so the server must already hold
                        // the strategy created earlier under that key.
                        eSend = StServerUtilityV2.ReqSK_S12_RunPosMan(orderData.szNode, orderData.PrmKey, applyId);
                        sLog = (eSend == 0) ? "星途-发送执行两融普通仓位管理策略成功" : string.Format("星途-发送执行两融普通仓位管理策略失败:[{0}]", eSend);
                    }
                    else
                    {
                        eSend = StServerUtilityV2.ReqSK_S27_RunPosMan(orderData.szNode, orderData.PrmKey, applyId);
                        sLog = (eSend == 0) ? "星途-发送执行两融开盘仓位管理策略成功" : string.Format("星途-发送执行两融开盘仓位管理策略失败:[{0}]", eSend);
                    }
                    TraceHelper.Default.Trade(sLog);
                    if (eSend != 0)
                    {
                        this.TrySkS12OperateCreditPosManOrders(orderData, operationType, applyId);
                    }
                    break;
                case SKOperationType.Delete:
                    if (orderData.IsNormal())
                    {
                        eSend = StServerUtilityV2.ReqSK_S12_DelPosMan(orderData.szNode, orderData.PrmKey, applyId);
                        sLog = (eSend == 0) ? "星途-发送删除两融普通仓位管理策略成功" : string.Format("星途-发送删除两融普通仓位管理策略失败:[{0}]", eSend);
                    }
                    else
                    {
                        eSend = StServerUtilityV2.ReqSK_S27_DelPosMan(orderData.szNode, orderData.PrmKey, applyId);
                        sLog = (eSend == 0) ? "星途-发送删除两融开盘仓位管理策略成功" : string.Format("星途-发送删除两融开盘仓位管理策略失败:[{0}]", eSend);
                    }
                    TraceHelper.Default.Trade(sLog);
                    if (eSend != 0)
                    {
                        this.TrySkS12OperateCreditPosManOrders(orderData, operationType, applyId);
                    }
                    break;
                // Stop follows the same send, log and retry pattern as the other cases, and its
                // extra braces only scope the block.
                case SKOperationType.Stop:
                    {
                        if (orderData.IsNormal())
                        {
                            eSend = StServerUtilityV2.ReqSK_S12_StopPosMan(orderData.szNode, orderData.PrmKey, applyId);
                            sLog = (eSend == 0) ? "星途-发送停止现货普通仓位管理策略成功" : string.Format("星途-发送停止现货普通仓位管理策略失败:[{0}]", eSend);
                        }
                        else
                        {
                            eSend = StServerUtilityV2.ReqSK_S27_StopPosMan(orderData.szNode, orderData.PrmKey, applyId);
                            sLog = (eSend == 0) ? "星途-发送停止现货开盘仓位管理策略成功" : string.Format("星途-发送停止现货开盘仓位管理策略失败:[{0}]", eSend);
                        }
                        TraceHelper.Default.Trade(sLog);
                        if (eSend != 0)
                        {
                            this.TrySkS12OperateCreditPosManOrders(orderData, operationType, applyId);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Retries a stock grid-trading request after the first send from
        /// SkS15GTStockGridTradeOrders has failed. It waits 20 ms and then makes up to five
        /// attempts. All the sleeps block the calling thread.
        /// </summary>
        private void TrySkS15GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType, int seqId)
        {

            System.Threading.Thread.Sleep(20);
            // i counts down from 4 to 0, so tryTimes runs from 1 to 5. After a failed attempt n,
            // the thread sleeps 100*n ms: 100, 200, 300, 400 and 500. If all attempts fail, that
            // is about 1520 ms of sleep, counting the first 20 ms, plus the time the sends take.
            for (int i = 4; i >= 0; i--)
            {
                // Each attempt is logged twice: once inside the Func with the per-operation
                // message, and once here with the attempt number, the operation name and the code.
                int eSend = this.TrySkS15GTStockGridTradeOrdersFunc(orderData, operationType, seqId);
                int tryTimes = 5 - i;
                string sLog = string.Format("星途-尝试第{0}次:{1}现货网格交易策略:[{2}]", tryTimes, operationType.ToString(), eSend);
                TraceHelper.Default.Trade(sLog);
                // The first zero return ends the loop. If all five attempts fail, the method
                // returns without any signal, so the caller cannot tell the send never succeeded.
                if (eSend == 0)
                {
                    break;
                }
                // This sleep also runs after the fifth failure, just before the loop ends.
                Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        /// Sends one stock grid-trading request chosen by operation type and returns its code.
        /// Create and Update send the whole stGridTrade, while Run, Delete, End and Stop send only
        /// szCondOrderID.
        /// </summary>
        private int TrySkS15GTStockGridTradeOrdersFunc(stGridTrade orderData, SKOperationType operationType, int seqId)
        {

            // eSend starts at 0, so an operation type with no case, such as Query, returns 0 and
            // makes the retry loop stop after its first pass.
            int eSend = 0;
            switch (operationType)
            {
                case SKOperationType.Create:
                    eSend = StServerUtilityV2.ReqSK_S15_AddGridTrade(orderData.szNode, orderData, seqId);
                    string sLog0 = (eSend == 0) ? "星途-发送创建现货网格交易策略成功" : string.Format("星途-发送创建现货网格交易策略失败:[{0}]", eSend);
                    TraceHelper.Default.Trade(sLog0);
                    break;
                case SKOperationType.Run:
                    eSend = StServerUtilityV2.ReqSK_S15_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string sLog1 = (eSend == 0) ? "星途-发送执行现货网格交易策略成功" : string.Format("星途-发送执行现货网格交易策略失败:[{0}]", eSend);
                    TraceHelper.Default.Trade(sLog1);
                    break;
                case SKOperationType.Delete:
                    eSend = StServerUtilityV2.ReqSK_S15_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string sLog2 = (eSend == 0) ? "星途-发送删除现货网格交易策略成功" : string.Format("星途-发送删除现货网格交易策略失败:[{0}]", eSend);
                    TraceHelper.Default.Trade(sLog2);
                    break;
                case SKOperationType.End:
                    eSend = StServerUtilityV2.ReqSK_S15_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string sLog3 = (eSend == 0) ? "星途-发送结束现货网格交易策略成功" : string.Format("星途-发送结束现货网格交易策略失败:[{0}]", eSend);
                    TraceHelper.Default.Trade(sLog3);
                    break;
                case SKOperationType.Stop:
                    eSend = StServerUtilityV2.ReqSK_S15_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string sLog4 = (eSend == 0) ? "星途-发送停止现货网格交易策略成功" : string.Format("星途-发送停止现货网格交易策略失败:[{0}]", eSend);
                    TraceHelper.Default.Trade(sLog4);
                    break;
                case SKOperationType.Update:
                    eSend = StServerUtilityV2.ReqSK_S15_UptGridTrade(orderData.szNode, orderData, seqId);
                    string sLog5 = (eSend == 0) ? "星途-发送更新现货网格交易策略成功" : string.Format("星途-发送更新现货网格交易策略失败:[{0}]", eSend);
                    TraceHelper.Default.Trade(sLog5);
                    break;
            }
            return eSend;
        }

        /// <summary>
        /// Public entry for a stock grid-trading strategy. Unlike the S19 and S16 entries, it fills
        /// the identity defaults before raising the local event. The defaults come from the stock
        /// investor, the stock user and the Tora asset account.
        /// </summary>
        public void SkS15GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType)
        {

            // cExchangeID is cast to int and then to ToraExchangeType, so the enum member is
            // chosen by the numeric value of cExchangeID.
            string szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID, (ToraExchangeType)(int)orderData.cExchangeID);
            string szSAccountID = "";
            // If GetToraAsset returns null, szSAccountID stays empty, and an empty szAccountID
            // remains empty after the default below.
            var stockAssetCach = (new XtraMyAssetModel()).GetToraAsset();
            if (stockAssetCach != null)
            {
                szSAccountID = stockAssetCach.AccountId;
            }
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedStockUserIdAll;
            }
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                orderData.szAccountID = szSAccountID;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = szShareholderID;
            }

            // A fresh sequence id is taken on every call, including Create, so a seqId already
            // held by the caller is not reused here as it is in the S12 path.
            int seqId = SequenceManager.Instance.NextSkId;
            // This is the stock transmit node, and every send and retry below reads it from
            // orderData.szNode.
            orderData.szNode = skywayHandler.CurSkStkNodeTx;
            // The response carries the SK_S15 flow type and is raised as GTStockGridTradeStrategy.
            ManageSkS15Response response = new ManageSkS15Response(AppWorkingFlowType.SK_S15);
            response.OprtSequenceId = seqId;
            // The local event gets a BelsaRioRecordData built from orderData, stamped with this
            // seqId and status 'D'. It always reports OprtSuccess true before anything is sent.
            response.mOrderData = new BelsaRioRecordData(orderData);
            response.mOrderData.SeqId = seqId;
            response.mOrderData.cStatus = 'D';
            response.OprtType = operationType;
            response.OprtSuccess = true;
            ((AppProxy)AppProxyHandler.Instance).SendEvent(AppWorkingFlowEventType.GTStockGridTradeStrategy, response);

            // Each case sends once, logs the code and, if the code is non-zero, passes the same
            // orderData and seqId to the retry helper. Query has no case, so only the event above
            // is raised.
            switch (operationType)
            {
                case SKOperationType.Create:
                    // Create and Update pass the whole stGridTrade, while the other operations
                    // pass only szCondOrderID.
                    int eSend = StServerUtilityV2.ReqSK_S15_AddGridTrade(orderData.szNode, orderData, seqId);
                    string sLog = (eSend == 0) ? "星途-发送创建现货网格交易策略成功" : string.Format("星途-发送创建现货网格交易策略失败:[{0}]", eSend);
                    TraceHelper.Default.Trade(sLog);
                    if (eSend != 0)
                    {
                        this.TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.Run:
                    int eSend1 = StServerUtilityV2.ReqSK_S15_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string sLog1 = (eSend1 == 0) ? "星途-发送执行现货网格交易策略成功" : string.Format("星途-发送执行现货网格交易策略失败:[{0}]", eSend1);
                    TraceHelper.Default.Trade(sLog1);
                    if (eSend1 != 0)
                    {
                        this.TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.Delete:
                    int eSend2 = StServerUtilityV2.ReqSK_S15_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string sLog2 = (eSend2 == 0) ? "星途-发送删除现货网格交易策略成功" : string.Format("星途-发送删除现货网格交易策略失败:[{0}]", eSend2);
                    TraceHelper.Default.Trade(sLog2);
                    if (eSend2 != 0)
                    {
                        this.TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.End:
                    int eSend3 = StServerUtilityV2.ReqSK_S15_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string sLog3 = (eSend3 == 0) ? "星途-发送结束现货网格交易策略成功" : string.Format("星途-发送结束现货网格交易策略失败:[{0}]", eSend3);
                    TraceHelper.Default.Trade(sLog3);
                    if (eSend3 != 0)
                    {
                        this.TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.Stop:
                    int eSend4 = StServerUtilityV2.ReqSK_S15_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string sLog4 = (eSend4 == 0) ? "星途-发送停止现货网格交易策略成功" : string.Format("星途-发送停止现货网格交易策略失败:[{0}]", eSend4);
                    TraceHelper.Default.Trade(sLog4);
                    if (eSend4 != 0)
                    {
                        this.TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.Update:
                    int eSend5 = StServerUtilityV2.ReqSK_S15_UptGridTrade(orderData.szNode, orderData, seqId);
                    string sLog5 = (eSend5 == 0) ? "星途-发送更新现货网格交易策略成功" : string.Format("星途-发送更新现货网格交易策略失败:[{0}]", eSend5);
                    TraceHelper.Default.Trade(sLog5);
                    if (eSend5 != 0)
                    {
                        this.TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
            }
        }

        /// <summary>
        /// Applies the same retry schedule as the stock helper to credit grid-trading requests
        /// built from stGridTrade2. It waits 20 ms and makes five attempts through the S19 Func,
        /// sleeping 100, 200, 300, 400 and 500 ms after failed attempts. It stops at the first zero
        /// and returns silently if all five attempts fail.
        /// </summary>
        private void TrySkS19GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType, int seqId)
        {

            System.Threading.Thread.Sleep(20);
            for (int i = 4; i >= 0; i--)
            {
                int eSend = this.TrySkS19GTStockGridTradeOrdersFunc(orderData, operationType, seqId);
                int tryTimes = 5 - i;
                string sLog = string.Format("星途-尝试第{0}次:{1}两融网格交易策略:[{2}]", tryTimes, operationType.ToString(), eSend);
                TraceHelper.Default.Trade(sLog);
                if (eSend == 0)
                {
                    break;
                }
                Thread.Sleep(100 * (5 - i));
            }
        }
        /// <summary>
        /// Sends one S19 request chosen by operation type and returns its code. Create and Update
        /// send the whole stGridTrade2, and the others send szCondOrderID. An unmatched type such
        /// as Query returns 0, which ends the retry loop.
        /// </summary>
        private int TrySkS19GTStockGridTradeOrdersFunc(stGridTrade2 orderData, SKOperationType operationType, int seqId)
        {

            int eSend = 0;
            switch (operationType)
            {
                case SKOperationType.Create:
                    eSend = StServerUtilityV2.ReqSK_S19_AddGridTrade(orderData.szNode, orderData, seqId);
                    string sLog0 = (eSend == 0) ? "星途-发送创建两融网格交易策略成功" : string.Format("星途-发送创建两融网格交易策略失败:[{0}]", eSend);
                    TraceHelper.Default.Trade(sLog0);
                    break;
                case SKOperationType.Run:
                    eSend = StServerUtilityV2.ReqSK_S19_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string sLog1 = (eSend == 0) ? "星途-发送执行两融网格交易策略成功" : string.Format("星途-发送执行两融网格交易策略失败:[{0}]", eSend);
                    TraceHelper.Default.Trade(sLog1);
                    break;
                case SKOperationType.Delete:
                    eSend = StServerUtilityV2.ReqSK_S19_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string sLog2 = (eSend == 0) ? "星途-发送删除两融网格交易策略成功" : string.Format("星途-发送删除两融网格交易策略失败:[{0}]", eSend);
                    TraceHelper.Default.Trade(sLog2);
                    break;
                case SKOperationType.End:
                    eSend = StServerUtilityV2.ReqSK_S19_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string sLog3 = (eSend == 0) ? "星途-发送结束两融网格交易策略成功" : string.Format("星途-发送结束两融网格交易策略失败:[{0}]", eSend);
                    TraceHelper.Default.Trade(sLog3);
                    break;
                case SKOperationType.Stop:
                    eSend = StServerUtilityV2.ReqSK_S19_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string sLog4 = (eSend == 0) ? "星途-发送停止两融网格交易策略成功" : string.Format("星途-发送停止两融网格交易策略失败:[{0}]", eSend);
                    TraceHelper.Default.Trade(sLog4);
                    break;
                case SKOperationType.Update:
                    eSend = StServerUtilityV2.ReqSK_S19_UptGridTrade(orderData.szNode, orderData, seqId);
                    string sLog5 = (eSend == 0) ? "星途-发送更新两融网格交易策略成功" : string.Format("星途-发送更新两融网格交易策略失败:[{0}]", eSend);
                    TraceHelper.Default.Trade(sLog5);
                    break;
            }

            return eSend;
        }

        /// <summary>
        /// Public entry for a credit grid-trading strategy built from stGridTrade2. It raises the
        /// same response type, flow type and event type as SkS15GTStockGridTradeOrders, so
        /// listeners receive this strategy through the same event as the stock strategy.
        /// </summary>
        public void SkS19GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType)
        {

            int seqId = SequenceManager.Instance.NextSkId;
            orderData.szNode = skywayHandler.CurSkStkNodeTx;
            ManageSkS15Response response = new ManageSkS15Response(AppWorkingFlowType.SK_S15);
            response.OprtSequenceId = seqId;
            // The record is built from orderData before the empty identity fields below are filled
            // in. SkS15GTStockGridTradeOrders fills them first.
            response.mOrderData = new BelsaRioRecordData(orderData);
            response.mOrderData.SeqId = seqId;
            response.mOrderData.cStatus = 'D';
            response.OprtType = operationType;
            response.OprtSuccess = true;
            ((AppProxy)AppProxyHandler.Instance).SendEvent(AppWorkingFlowEventType.GTStockGridTradeStrategy, response);

            // The shareholder and account defaults come from the credit investor and the cached
            // credit asset. The exchange id is cast through int to ToraExchangeType, as in the
            // stock path.
            string szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CreditStock, Global.LoginedCreditInvestorID, (ToraExchangeType)(int)orderData.cExchangeID);
            string szSAccountID = "";
            var creditAssetCache = (new XtraMyAssetModel()).GetCreditAsset();
            if (creditAssetCache != null)
            {
                szSAccountID = creditAssetCache.AccountID;
            }
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            }
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                orderData.szAccountID = szSAccountID;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = szShareholderID;
            }

            // Each case sends once through the S19 family, logs the code and retries through
            // TrySkS19GTStockGridTradeOrders with the same seqId on a non-zero result. Query has
            // no case, so nothing is sent for it.
            switch (operationType)
            {
                case SKOperationType.Create:
                    int eSend = StServerUtilityV2.ReqSK_S19_AddGridTrade(orderData.szNode, orderData, seqId);
                    string sLog = (eSend == 0) ? "星途-发送创建两融网格交易策略成功" : string.Format("星途-发送创建两融网格交易策略失败:[{0}]", eSend);
                    TraceHelper.Default.Trade(sLog);
                    if (eSend != 0)
                    {
                        this.TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.Run:
                    int eSend1 = StServerUtilityV2.ReqSK_S19_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string sLog1 = (eSend1 == 0) ? "星途-发送执行两融网格交易策略成功" : string.Format("星途-发送执行两融网格交易策略失败:[{0}]", eSend1);
                    TraceHelper.Default.Trade(sLog1);
                    if (eSend1 != 0)
                    {
                        this.TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.Delete:
                    int eSend2 = StServerUtilityV2.ReqSK_S19_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string sLog2 = (eSend2 == 0) ? "星途-发送删除两融网格交易策略成功" : string.Format("星途-发送删除两融网格交易策略失败:[{0}]", eSend2);
                    TraceHelper.Default.Trade(sLog2);
                    if (eSend2 != 0)
                    {
                        this.TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.End:
                    int eSend3 = StServerUtilityV2.ReqSK_S19_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string sLog3 = (eSend3 == 0) ? "星途-发送结束两融网格交易策略成功" : string.Format("星途-发送结束两融网格交易策略失败:[{0}]", eSend3);
                    TraceHelper.Default.Trade(sLog3);
                    if (eSend3 != 0)
                    {
                        this.TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.Stop:
                    int eSend4 = StServerUtilityV2.ReqSK_S19_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string sLog4 = (eSend4 == 0) ? "星途-发送停止两融网格交易策略成功" : string.Format("星途-发送停止两融网格交易策略失败:[{0}]", eSend4);
                    TraceHelper.Default.Trade(sLog4);
                    if (eSend4 != 0)
                    {
                        this.TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.Update:
                    int eSend5 = StServerUtilityV2.ReqSK_S19_UptGridTrade(orderData.szNode, orderData, seqId);
                    string sLog5 = (eSend5 == 0) ? "星途-发送更新两融网格交易策略成功" : string.Format("星途-发送更新两融网格交易策略失败:[{0}]", eSend5);
                    TraceHelper.Default.Trade(sLog5);
                    if (eSend5 != 0)
                    {
                        this.TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
            }
        }

        /// <summary>
        /// Public entry for a credit grid-trading strategy built from stGridTrade through the S16
        /// request family. It raises CreditGTStockGridTradeStrategy with a ManageSkS16Response,
        /// then fills the identity defaults, then sends once. The request results are not logged or
        /// retried.
        /// </summary>
        public void SkS16GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType)
        {

            int seqId = SequenceManager.Instance.NextSkId;
            // The credit node is set before the event and set again to the same value after the
            // defaults below; the requests read it from orderData.szNode.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;
            ManageSkS16Response response = new ManageSkS16Response(AppWorkingFlowType.SK_S16);
            response.OprtSequenceId = seqId;
            response.mOrderData = new BelsaRioRecordData(orderData);
            response.mOrderData.SeqId = seqId;
            response.mOrderData.cStatus = 'D';
            response.OprtType = operationType;
            response.OprtSuccess = true;
            ((AppProxy)AppProxyHandler.Instance).SendEvent(AppWorkingFlowEventType.CreditGTStockGridTradeStrategy, response);

            // The shareholder and account defaults come from the credit session and are applied
            // only to empty fields, as in the other entries.
            string szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CreditStock, Global.LoginedCreditInvestorID, (ToraExchangeType)(int)orderData.cExchangeID);
            string szSAccountID = "";
            var creditAssetCache = (new XtraMyAssetModel()).GetCreditAsset();
            if (creditAssetCache != null)
            {
                szSAccountID = creditAssetCache.AccountID;
            }
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            }
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                orderData.szAccountID = szSAccountID;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = szShareholderID;
            }

            orderData.szNode = skywayHandler.CurSkCrtNodeTx;
            // Every request's return value is discarded, so a failed send leaves no log entry and
            // no retry. Query has no case and only raises the event above.
            switch (operationType)
            {
                case SKOperationType.Create:
                    // Create and Update pass the whole stGridTrade; Run, Delete, End and Stop pass
                    // szCondOrderID.
                    StServerUtilityV2.ReqSK_S16_AddGridTrade(orderData.szNode, orderData, seqId);
                    break;
                case SKOperationType.Run:
                    StServerUtilityV2.ReqSK_S16_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.Delete:
                    StServerUtilityV2.ReqSK_S16_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.End:
                    StServerUtilityV2.ReqSK_S16_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.Stop:
                    StServerUtilityV2.ReqSK_S16_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.Update:
                    StServerUtilityV2.ReqSK_S16_UptGridTrade(orderData.szNode, orderData, seqId);
                    break;
            }
        }

        /// <summary>
        /// Public entry for a credit grid-trading strategy built from stGridTrade2 through the S20
        /// request family. It takes a sequence id but raises no local event, so only the server
        /// request carries the id.
        /// </summary>
        public void SkS20GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType)
        {

            int seqId = SequenceManager.Instance.NextSkId;
            // The shareholder and account defaults come from the credit investor and the cached
            // credit asset, and each is used only when the matching field on orderData is empty.
            string szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CreditStock, Global.LoginedCreditInvestorID, (ToraExchangeType)(int)orderData.cExchangeID);
            string szSAccountID = "";
            var creditAssetCache = (new XtraMyAssetModel()).GetCreditAsset();
            if (creditAssetCache != null)
            {
                szSAccountID = creditAssetCache.AccountID;
            }
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            }
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                orderData.szAccountID = szSAccountID;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = szShareholderID;
            }

            // The credit transmit node is set after the defaults, and every S20 request reads it
            // from orderData.szNode.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;
            // There is no Update or Query case, so either type sends nothing. The return codes of
            // the requests that are sent are discarded without logging or retry.
            switch (operationType)
            {
                case SKOperationType.Create:
                    StServerUtilityV2.ReqSK_S20_AddGridTrade(orderData.szNode, orderData, seqId);
                    break;
                case SKOperationType.Run:
                    StServerUtilityV2.ReqSK_S20_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.Delete:
                    StServerUtilityV2.ReqSK_S20_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.End:
                    StServerUtilityV2.ReqSK_S20_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.Stop:
                    StServerUtilityV2.ReqSK_S20_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
            }
        }

        /// <summary>
        /// Retries a stock auto-debt request built from AutoDebtData through
        /// TrySkS21OperateStockAutoDebtOrdersFunc. The caller's seqId is reused for every attempt.
        /// The schedule is the same as in the grid helpers: a 20 ms wait, five attempts, and sleeps
        /// of 100 to 500 ms after failures. The loop stops at the first zero code.
        /// </summary>
        private void TrySkS21OperateStockAutoDebtOrders(AutoDebtData orderData, SKOperationType operationType, int seqId)
        {

            System.Threading.Thread.Sleep(20);
            for (int i = 4; i >= 0; i--)
            {
                int eSend = this.TrySkS21OperateStockAutoDebtOrdersFunc(orderData, operationType, seqId);
                int tryTimes = 5 - i;
                string sLog = string.Format("星途-尝试第{0}次:{1}现货逆回购策略:[{2}]", tryTimes, operationType.ToString(), eSend);
                TraceHelper.Default.Trade(sLog);
                if (eSend == 0)
                {
                    break;
                }
                // As in the grid helpers, the sleep also follows the fifth failure, so a full
                // failure blocks the calling thread for about 1520 ms plus the time the sends
                // take.
                Thread.Sleep(100 * (5 - i));
            }
        }
    }
}
