/*
 * Forwards position-management and grid-trading strategy operations for the logged-in stock and
 * credit accounts to the server, through the StCreditServerUtilityV2 request calls. Each public
 * method picks a sequence id from SequenceManager and stamps a transaction node from
 * skywayHandler, which must be set before any of them runs. It fills empty identity fields from
 * login state and, except in the S20 path, publishes a response event through AppProxyHandler. It
 * then switches on the operation type to pick the request. In the S12, S15 and S19 paths, a
 * non-zero return code hands the same data and sequence id to a retry helper, which blocks the
 * calling thread while it retries.
 */
using System;
using System.Threading;
using Newtonsoft.Json;
using Jallazo.Cache.GlobalCache;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    /// <summary>
    /// 星途适配器模式
    /// </summary>
    internal partial class StCreditServerApiAdapterV2 : System.IDisposable
    {
        /// <summary>
        /// 星途策略事件处理
        /// </summary>
        private StCreditServerEventHandler skywayHandler;

        /// <summary>
        /// 操作现货/两融仓位管理策略
        /// </summary>
        /// <param name="operationType"></param>
        /// <param name="orderData">策略数据</param>
        public void SkS12OperateCreditPosManOrders(S12PosManData orderData, SKOperationType operationType)
        {
            // An add-and-run that already carries a positive seqId reuses it as the operation id,
            // so the server sees the id the caller chose. Every other case, including seqId 0 or
            // negative, draws a fresh id, e.g. UPDATE with seqId 7 still gets the next SkId.
            int skId = 0;
            if (operationType == SKOperationType.SK_POS_MAN_ADD_AND_RUN && orderData.seqId > 0)
            {
                skId = orderData.seqId;
            }
            else
            {
                skId = SequenceManager.Instance.NextSkId;
            }

            // The credit transaction node is written into the order before any request, so every
            // request in the switch below is addressed with orderData.szNode.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;

            // The shareholder id is looked up for the credit account on the order's exchange. Here
            // cExchangeID is passed as is, while the grid-trade paths below cast it through int to
            // ToraExchangeType.
            string szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, orderData.cExchangeID);
            string szToraAccountId = "";
            // If no credit asset is available, the account id stays the empty string, and an empty
            // szAccountID on the order is then overwritten with that empty string.
            var toraAssetData = new XtraMyAssetModel().GetCreditAsset();
            if (toraAssetData != null)
                szToraAccountId = toraAssetData.AccountID;

            // Only empty or null identity fields are filled from the logged-in credit session, so
            // values the caller already set are kept.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            if (string.IsNullOrEmpty(orderData.szAccountID))
                orderData.szAccountID = szToraAccountId;
            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID = szShareholderID;

            // The response is built and published before any request is sent, so its OprtSuccess
            // flag of true reflects only that the operation was accepted here, not the server's
            // answer.
            var response = new ManageSkS12Response(AppWorkingFlowType.CreditPosManOrder);
            response.OprtSequenceId = skId;
            response.CreditPosMan = orderData;
            // The status on the response's order data is reset to the default position-management
            // status before publishing.
            response.CreditPosMan.cStatus = SKPosManOrder_Status.SK_POS_MAN_ORDER_STATUS_DEFAULT;
            response.OprtType = operationType;
            response.OprtSuccess = true;

            // Listeners get the event for every operation type, including heartbeats and types the
            // switch below does not handle.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CREDIT_POS_MAN_ORDER, response);

            // A heartbeat only republishes the current order data to listeners; no server request
            // is made for it.
            if (operationType == SKOperationType.SK_HEARTBEAT)
                return;

            // iRet starts at -1, so an operation type that reaches the default case leaves it
            // unchanged; nothing is logged or retried for it.
            int iRet = -1;
            string szMsg = string.Empty;
            switch (operationType)
            {
                case SKOperationType.SK_POS_MAN_ADD_AND_RUN:// 创建并运行仓位管理策略
                    // IsNormal selects between the S12 request family, which takes ToSkPosMan(),
                    // and the S27 family, which takes ToSkPosMan2(). The same split is repeated in
                    // every case below.
                    if (orderData.IsNormal())
                    {
                        iRet = StCreditServerUtilityV2.ReqSK_S12_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), skId);
                        szMsg = iRet == 0 ? "星途-发送创建并运行两融普通仓位管理策略成功" : string.Format("星途-发送创建并运行两融普通仓位管理策略失败:[{0}]", iRet);
                    }
                    else
                    {
                        iRet = StCreditServerUtilityV2.ReqSK_S27_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), skId);
                        szMsg = iRet == 0 ? "星途-发送创建并运行两融开盘仓位管理策略成功" : string.Format("星途-发送创建并运行两融开盘仓位管理策略失败:[{0}]", iRet);
                    }
                    TraceHelper.Default.Trade(szMsg);
                    // On failure the retry routine gets the same skId, so the retried request
                    // keeps the operation id that the published response already announced.
                    if (iRet != 0)
                        TrySkS12OperateCreditPosManOrders(orderData, operationType, skId);
                    break;
                // Update sends the full converted position-management data, as add-and-run does,
                // while run, delete and stop send only PrmKey.
                case SKOperationType.SK_POS_MAN_UPDATE:// 更新仓位管理策略
                    if (orderData.IsNormal())
                    {
                        iRet = StCreditServerUtilityV2.ReqSK_S12_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), skId);
                        szMsg = iRet == 0 ? "星途-发送更新两融普通仓位管理策略成功" : string.Format("星途-发送更新两融普通仓位管理策略失败:[{0}]", iRet);
                    }
                    else
                    {
                        iRet = StCreditServerUtilityV2.ReqSK_S27_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), skId);
                        szMsg = iRet == 0 ? "星途-发送更新两融开盘仓位管理策略成功" : string.Format("星途-发送更新两融开盘仓位管理策略失败:[{0}]", iRet);
                    }

                    TraceHelper.Default.Trade(szMsg);
                    if (iRet != 0)
                        TrySkS12OperateCreditPosManOrders(orderData, operationType, skId);
                    break;
                // Run identifies the existing strategy by orderData.PrmKey alone, so that key must
                // already be set on the order passed in.
                case SKOperationType.SK_POS_MAN_RUN:// 运行仓位管理策略
                    if (orderData.IsNormal())
                    {
                        iRet = StCreditServerUtilityV2.ReqSK_S12_RunPosMan(orderData.szNode, orderData.PrmKey, skId);
                        szMsg = iRet == 0 ? "星途-发送执行两融普通仓位管理策略成功" : string.Format("星途-发送执行两融普通仓位管理策略失败:[{0}]", iRet);
                    }
                    else
                    {
                        iRet = StCreditServerUtilityV2.ReqSK_S27_RunPosMan(orderData.szNode, orderData.PrmKey, skId);
                        szMsg = iRet == 0 ? "星途-发送执行两融开盘仓位管理策略成功" : string.Format("星途-发送执行两融开盘仓位管理策略失败:[{0}]", iRet);
                    }

                    TraceHelper.Default.Trade(szMsg);
                    if (iRet != 0)
                        TrySkS12OperateCreditPosManOrders(orderData, operationType, skId);
                    break;
                // Delete uses the same S12/S27 split by IsNormal. A failed return again goes to
                // the retry routine with the original skId.
                case SKOperationType.SK_POS_MAN_DELETE://删除两融仓位管理策略
                    if (orderData.IsNormal())
                    {
                        iRet = StCreditServerUtilityV2.ReqSK_S12_DelPosMan(orderData.szNode, orderData.PrmKey, skId);
                        szMsg = iRet == 0 ? "星途-发送删除两融普通仓位管理策略成功" : string.Format("星途-发送删除两融普通仓位管理策略失败:[{0}]", iRet);
                    }
                    else
                    {
                        iRet = StCreditServerUtilityV2.ReqSK_S27_DelPosMan(orderData.szNode, orderData.PrmKey, skId);
                        szMsg = iRet == 0 ? "星途-发送删除两融开盘仓位管理策略成功" : string.Format("星途-发送删除两融开盘仓位管理策略失败:[{0}]", iRet);
                    }

                    TraceHelper.Default.Trade(szMsg);
                    if (iRet != 0)
                        TrySkS12OperateCreditPosManOrders(orderData, operationType, skId);
                    break;
                // Stop follows the same pattern. Its trace text and return code are logged before
                // any retry starts.
                case SKOperationType.SK_POS_MAN_STOP:// 停止仓位管理策略
                    if (orderData.IsNormal())
                    {
                        iRet = StCreditServerUtilityV2.ReqSK_S12_StopPosMan(orderData.szNode, orderData.PrmKey, skId);
                        szMsg = iRet == 0 ? "星途-发送停止现货普通仓位管理策略成功" : string.Format("星途-发送停止现货普通仓位管理策略失败:[{0}]", iRet);
                    }
                    else
                    {
                        iRet = StCreditServerUtilityV2.ReqSK_S27_StopPosMan(orderData.szNode, orderData.PrmKey, skId);
                        szMsg = iRet == 0 ? "星途-发送停止现货开盘仓位管理策略成功" : string.Format("星途-发送停止现货开盘仓位管理策略失败:[{0}]", iRet);
                    }

                    TraceHelper.Default.Trade(szMsg);
                    if (iRet != 0)
                        TrySkS12OperateCreditPosManOrders(orderData, operationType, skId);
                    break;
                // Operation types not listed here still published their event above but send
                // nothing to the server.
                default:
                    break;
            }
        }

        /// <summary>
        /// 重试执行现货网格交易策略请求：最多5次，每次重试的等待时间递增100ms
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        /// <param name="seqId"></param>
        private void TrySkS15GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType, int seqId)
        {
            // An initial 20 ms pause comes before the first retry, so the first retry is not sent
            // right after the failed attempt.
            const int sleepTime = 20;
            Thread.Sleep(sleepTime);
            // i counts down from 4 to 0, so there are at most five attempts, and the retry number
            // in the trace is 5 - i, running from 1 to 5.
            for (int i = 4; i >= 0; i--)
            {
                // Each attempt repeats the same request with the same seqId through the Func
                // variant, which logs its own success or failure line as well.
                int retCode = TrySkS15GTStockGridTradeOrdersFunc(orderData, operationType, seqId);
                int seq = 5 - i;
                string retInfo = string.Format("星途-尝试第{0}次:{1}现货网格交易策略:[{2}]", seq, operationType.ToString(), retCode);
                TraceHelper.Default.Trade(retInfo);
                // The first zero return code ends the loop. Any other code, negative or positive,
                // counts as a failure.
                if (retCode == 0)
                    break;

                // The back-off grows by 100 ms per attempt: 100, 200, 300, 400, then 500 ms. The
                // sleep also runs after the fifth failure, so the worst case blocks the caller for
                // 20 + 1500 = 1520 ms plus the request time. The final failure is only traced and
                // is not reported back to the caller.
                Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        /// 操作现货网格交易策略
        /// </summary>
        /// <param name="operationType"></param>
        /// <param name="orderData">策略数据</param>
        /// <param name="seqId">操作序列号</param>
        /// <returns>响应给客户请求的错误码</returns>
        private int TrySkS15GTStockGridTradeOrdersFunc(stGridTrade orderData, SKOperationType operationType, int seqId)
        {
            // iRet starts at 0 and there is no default case, so an unknown operation type returns
            // 0, which the retry loop treats as success and stops.
            int iRet = 0;
            switch (operationType)
            {
                case SKOperationType.SK_GS_ADD_GRID_TRADE:// 创建网格交易策略
                    // Add and update send the whole grid-trade struct, while run, delete, end and
                    // stop identify the strategy only by szCondOrderID.
                    iRet = StCreditServerUtilityV2.ReqSK_S15_AddGridTrade(orderData.szNode, orderData, seqId);
                    string szMsg = iRet == 0 ? "星途-发送创建现货网格交易策略成功" : string.Format("星途-发送创建现货网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg);
                    break;
                case SKOperationType.SK_GS_RUN_GRID_TRADE:// 执行网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S15_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string szMsg1 = iRet == 0 ? "星途-发送执行现货网格交易策略成功" : string.Format("星途-发送执行现货网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg1);
                    break;
                case SKOperationType.SK_GS_DELETE_GRID_TRADE://删除现货网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S15_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string szMsg2 = iRet == 0 ? "星途-发送删除现货网格交易策略成功" : string.Format("星途-发送删除现货网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg2);
                    break;
                case SKOperationType.SK_GS_END_GRID_TRADE://结束现货网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S15_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string szMsg5 = iRet == 0 ? "星途-发送结束现货网格交易策略成功" : string.Format("星途-发送结束现货网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg5);
                    break;
                case SKOperationType.SK_GS_STOP_GRID_TRADE://停止现货网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S15_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string szMsg3 = iRet == 0 ? "星途-发送停止现货网格交易策略成功" : string.Format("星途-发送停止现货网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg3);
                    break;
                case SKOperationType.SK_GS_UPDATE_GRID_TRADE://更新现货网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S15_UptGridTrade(orderData.szNode, orderData, seqId);
                    string szMsg4 = iRet == 0 ? "星途-发送更新现货网格交易策略成功" : string.Format("星途-发送更新现货网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg4);
                    break;
            }

            // The return code is the raw value from the request call, and zero means the request
            // was sent successfully.
            return iRet;
        }

        /// <summary>
        /// 操作现货网格交易策略
        /// </summary>
        /// <param name="operationType"></param>
        /// <param name="orderData">策略数据</param>
        public void SkS15GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType)
        {
            // The stock grid path looks up the shareholder under the Tora asset type with the
            // stock investor id, and converts the exchange id to ToraExchangeType through an int
            // cast.
            string szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Tora, Global.LoginedStockInvestorID, (ToraExchangeType)(int)orderData.cExchangeID);
            string szToraAccountId = "";
            // The account id comes from the Tora asset (property AccountId), unlike the credit
            // paths, which read AccountID from the credit asset. A null asset leaves it empty.
            var toraAssetData = new XtraMyAssetModel().GetToraAsset();
            if (toraAssetData != null)
                szToraAccountId = toraAssetData.AccountId;

            // Only empty or null identity fields are filled, here from the stock login session, so
            // caller-supplied values take priority.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Global.LoginedStockUserIdAll;
            if (string.IsNullOrEmpty(orderData.szAccountID))
                orderData.szAccountID = szToraAccountId;
            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID = szShareholderID;

            // Unlike the S12 path, a fresh sequence id is always drawn, even for add, so any seq
            // id on the incoming data is not used as the operation id.
            int skId = SequenceManager.Instance.NextSkId;
            // The stock transaction node is used, and every request in the switch is addressed
            // with this szNode.
            orderData.szNode = skywayHandler.CurSkStkNodeTx;

            var response = new ManageSkS15Response(AppWorkingFlowType.GridTradeOrder);
            response.OprtSequenceId = skId;
            // The record data is built after the identity fields have been filled, so the
            // published record is made from the completed order. Its SeqId is set to the same skId
            // used for the request, and its status to 'D'.
            response.mOrderData = new BelsaRioRecordData(orderData);
            response.mOrderData.SeqId = skId;
            response.mOrderData.cStatus = 'D';
            response.OprtType = operationType;
            response.OprtSuccess = true;

            // The event is published before the request is sent, with OprtSuccess already true, so
            // listeners learn of the operation before the server's answer.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.GRID_TRADE_ORDER, response);

            // iRet holds only the first attempt's code. The retry helper's results do not change
            // it, and the method returns nothing.
            int iRet = 0;
            switch (operationType)
            {
                case SKOperationType.SK_GS_ADD_GRID_TRADE:// 创建网格交易策略
                    // A non-zero code here and in each case below is traced, then handed to the
                    // S15 retry helper with the same skId.
                    iRet = StCreditServerUtilityV2.ReqSK_S15_AddGridTrade(orderData.szNode, orderData, skId);
                    string szMsg = iRet == 0 ? "星途-发送创建现货网格交易策略成功" : string.Format("星途-发送创建现货网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg);
                    if (iRet != 0)
                        TrySkS15GTStockGridTradeOrders(orderData, operationType, skId);
                    break;
                case SKOperationType.SK_GS_RUN_GRID_TRADE:// 执行网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S15_RunGridTrade(orderData.szNode, orderData.szCondOrderID, skId);
                    string szMsg1 = iRet == 0 ? "星途-发送执行现货网格交易策略成功" : string.Format("星途-发送执行现货网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg1);
                    if (iRet != 0)
                        TrySkS15GTStockGridTradeOrders(orderData, operationType, skId);
                    break;
                case SKOperationType.SK_GS_DELETE_GRID_TRADE://删除现货网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S15_DelGridTrade(orderData.szNode, orderData.szCondOrderID, skId);
                    string szMsg2 = iRet == 0 ? "星途-发送删除现货网格交易策略成功" : string.Format("星途-发送删除现货网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg2);
                    if (iRet != 0)
                        TrySkS15GTStockGridTradeOrders(orderData, operationType, skId);
                    break;
                case SKOperationType.SK_GS_END_GRID_TRADE://结束现货网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S15_EndGridTrade(orderData.szNode, orderData.szCondOrderID, skId);
                    string szMsg5 = iRet == 0 ? "星途-发送结束现货网格交易策略成功" : string.Format("星途-发送结束现货网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg5);
                    if (iRet != 0)
                        TrySkS15GTStockGridTradeOrders(orderData, operationType, skId);
                    break;
                case SKOperationType.SK_GS_STOP_GRID_TRADE://停止现货网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S15_StopGridTrade(orderData.szNode, orderData.szCondOrderID, skId);
                    string szMsg3 = iRet == 0 ? "星途-发送停止现货网格交易策略成功" : string.Format("星途-发送停止现货网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg3);
                    if (iRet != 0)
                        TrySkS15GTStockGridTradeOrders(orderData, operationType, skId);
                    break;
                case SKOperationType.SK_GS_UPDATE_GRID_TRADE://更新现货网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S15_UptGridTrade(orderData.szNode, orderData, skId);
                    string szMsg4 = iRet == 0 ? "星途-发送更新现货网格交易策略成功" : string.Format("星途-发送更新现货网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg4);
                    if (iRet != 0)
                        TrySkS15GTStockGridTradeOrders(orderData, operationType, skId);
                    break;
                // Other operation types have still published the GRID_TRADE_ORDER event above but
                // send no request.
                default:
                    break;
            }
        }

        /// <summary>
        /// 重试执行两融网格交易策略请求：最多5次，每次重试的等待时间递增100ms
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        /// <param name="seqId"></param>
        private void TrySkS19GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType, int seqId)
        {
            // Same retry policy as the stock path: a 20 ms pause, at most five attempts, and waits
            // of 100 to 500 ms, with the request sent through the S19 functions.
            const int sleepTime = 20;
            Thread.Sleep(sleepTime);
            for (int i = 4; i >= 0; i--)
            {
                // The Func variant logs each attempt's outcome itself, so each retry produces two
                // trace lines.
                int retCode = TrySkS19GTStockGridTradeOrdersFunc(orderData, operationType, seqId);
                int seq = 5 - i;
                string retInfo = string.Format("星途-尝试第{0}次:{1}两融网格交易策略:[{2}]", seq, operationType.ToString(), retCode);
                TraceHelper.Default.Trade(retInfo);
                if (retCode == 0)
                    break;

                // As in the stock helper, the sleep also runs after the last failed attempt, for
                // up to 1520 ms of total blocking.
                Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        /// 操作两融网格交易策略
        /// </summary>
        /// <param name="operationType"></param>
        /// <param name="orderData">策略数据</param>
        /// <param name="seqId">操作序列号</param>
        /// <returns>响应给客户请求的错误码</returns>
        private int TrySkS19GTStockGridTradeOrdersFunc(stGridTrade2 orderData, SKOperationType operationType, int seqId)
        {
            // iRet starts at 0, so the default case returns 0 and an unknown operation type ends
            // the retry loop after one attempt.
            int iRet = 0;
            switch (operationType)
            {
                case SKOperationType.SK_GS_ADD_GRID_TRADE:// 创建网格交易策略
                    // Add and update send the whole stGridTrade2 struct, while the other
                    // operations pass only szCondOrderID.
                    iRet = StCreditServerUtilityV2.ReqSK_S19_AddGridTrade(orderData.szNode, orderData, seqId);
                    string szMsg = iRet == 0 ? "星途-发送创建两融网格交易策略成功" : string.Format("星途-发送创建两融网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg);
                    break;
                case SKOperationType.SK_GS_RUN_GRID_TRADE:// 执行网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S19_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string szMsg1 = iRet == 0 ? "星途-发送执行两融网格交易策略成功" : string.Format("星途-发送执行两融网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg1);
                    break;
                case SKOperationType.SK_GS_DELETE_GRID_TRADE://删除两融网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S19_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string szMsg2 = iRet == 0 ? "星途-发送删除两融网格交易策略成功" : string.Format("星途-发送删除两融网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg2);
                    break;
                case SKOperationType.SK_GS_END_GRID_TRADE://结束两融网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S19_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string szMsg5 = iRet == 0 ? "星途-发送结束两融网格交易策略成功" : string.Format("星途-发送结束两融网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg5);
                    break;
                case SKOperationType.SK_GS_STOP_GRID_TRADE://停止两融网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S19_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string szMsg3 = iRet == 0 ? "星途-发送停止两融网格交易策略成功" : string.Format("星途-发送停止两融网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg3);
                    break;
                case SKOperationType.SK_GS_UPDATE_GRID_TRADE://更新两融网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S19_UptGridTrade(orderData.szNode, orderData, seqId);
                    string szMsg4 = iRet == 0 ? "星途-发送更新两融网格交易策略成功" : string.Format("星途-发送更新两融网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg4);
                    break;
                default:
                    break;
            }

            return iRet;
        }

        /// <summary>
        /// 操作两融网格交易策略
        /// </summary>
        /// <param name="operationType"></param>
        /// <param name="orderData">策略数据</param>
        public void SkS19GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType)
        {
            // A fresh sequence id is always drawn, and the same value becomes both the response's
            // OprtSequenceId and the request id below.
            int skId = SequenceManager.Instance.NextSkId;
            // The node comes from CurSkStkNodeTx, the same source as the stock grid path, even
            // though identity below is filled from the credit session.
            orderData.szNode = skywayHandler.CurSkStkNodeTx;

            var response = new ManageSkS15Response(AppWorkingFlowType.GridTradeOrder); //两融也是15
            response.OprtSequenceId = skId;
            // The record data is built here, before the empty identity fields are filled further
            // down, so the published record is made from the order as the caller passed it in.
            response.mOrderData = new BelsaRioRecordData(orderData);
            response.mOrderData.SeqId = skId;
            response.mOrderData.cStatus = 'D';
            response.OprtType = operationType;    //没有区分类型
            response.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.GRID_TRADE_ORDER, response);    //没有区分两融

            // The shareholder and account are looked up for the credit account, with the exchange
            // id cast through int to ToraExchangeType. A null credit asset leaves the account id
            // empty.
            string szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, (ToraExchangeType)(int)orderData.cExchangeID);
            string szToraAccountId = "";
            var toraAssetData = new XtraMyAssetModel().GetCreditAsset();
            if (toraAssetData != null)
                szToraAccountId = toraAssetData.AccountID;
            // Only empty or null fields are filled from the credit login session; fields the
            // caller set are kept.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            if (string.IsNullOrEmpty(orderData.szAccountID))
                orderData.szAccountID = szToraAccountId;
            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID = szShareholderID;

            int iRet = 0;
            switch (operationType)
            {
                case SKOperationType.SK_GS_ADD_GRID_TRADE:// 创建两融网格交易策略
                    // A non-zero code here and in each case below is traced, then passed to the
                    // S19 retry helper with the same skId.
                    iRet = StCreditServerUtilityV2.ReqSK_S19_AddGridTrade(orderData.szNode, orderData, skId);
                    string szMsg = iRet == 0 ? "星途-发送创建两融网格交易策略成功" : string.Format("星途-发送创建两融网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg);
                    if (iRet != 0)
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, skId);
                    break;
                case SKOperationType.SK_GS_RUN_GRID_TRADE:// 执行网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S19_RunGridTrade(orderData.szNode, orderData.szCondOrderID, skId);
                    string szMsg1 = iRet == 0 ? "星途-发送执行两融网格交易策略成功" : string.Format("星途-发送执行两融网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg1);
                    if (iRet != 0)
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, skId);
                    break;
                case SKOperationType.SK_GS_DELETE_GRID_TRADE://删除两融网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S19_DelGridTrade(orderData.szNode, orderData.szCondOrderID, skId);
                    string szMsg2 = iRet == 0 ? "星途-发送删除两融网格交易策略成功" : string.Format("星途-发送删除两融网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg2);
                    if (iRet != 0)
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, skId);
                    break;
                case SKOperationType.SK_GS_END_GRID_TRADE://结束两融网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S19_EndGridTrade(orderData.szNode, orderData.szCondOrderID, skId);
                    string szMsg5 = iRet == 0 ? "星途-发送结束两融网格交易策略成功" : string.Format("星途-发送结束两融网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg5);
                    if (iRet != 0)
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, skId);
                    break;
                case SKOperationType.SK_GS_STOP_GRID_TRADE://停止两融网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S19_StopGridTrade(orderData.szNode, orderData.szCondOrderID, skId);
                    string szMsg3 = iRet == 0 ? "星途-发送停止两融网格交易策略成功" : string.Format("星途-发送停止两融网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg3);
                    if (iRet != 0)
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, skId);
                    break;
                case SKOperationType.SK_GS_UPDATE_GRID_TRADE://更新两融网格交易策略
                    iRet = StCreditServerUtilityV2.ReqSK_S19_UptGridTrade(orderData.szNode, orderData, skId);
                    string szMsg4 = iRet == 0 ? "星途-发送更新两融网格交易策略成功" : string.Format("星途-发送更新两融网格交易策略失败:[{0}]", iRet);
                    TraceHelper.Default.Trade(szMsg4);
                    if (iRet != 0)
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, skId);
                    break;
                // Unlisted operation types have already published the event but send no request.
                default:
                    break;
            }
        }

        /// <summary>
        /// 信用账户--创建两融网格交易策略
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        public void SkS16GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType)
        {
            // Each call draws a new sequence id, which is used for both the published response and
            // the S16 request.
            int skId = SequenceManager.Instance.NextSkId;
            // The credit node is assigned here and again after the identity fields are filled,
            // from the same source both times. The response record built below sees the first
            // assignment.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;

            // This path publishes its own response type under CREDIT_GRID_TRADE_ORDER, separate
            // from the GRID_TRADE_ORDER events of the S15 and S19 paths.
            var response = new ManageSkS16Response(AppWorkingFlowType.CreditGridTradeOrder);
            response.OprtSequenceId = skId;
            response.mOrderData = new BelsaRioRecordData(orderData);
            response.mOrderData.SeqId = skId;
            response.mOrderData.cStatus = 'D';
            response.OprtType = operationType;
            response.OprtSuccess = true;

            // The event goes out with OprtSuccess true before any request, and before the identity
            // fields below are filled.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CREDIT_GRID_TRADE_ORDER, response);

            // The credit shareholder is looked up on the order's exchange, converted to
            // ToraExchangeType. A missing credit asset leaves the account id as the empty string.
            string szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, (ToraExchangeType)(int)orderData.cExchangeID);
            string szToraAccountId = "";
            var toraAssetData = new XtraMyAssetModel().GetCreditAsset();
            if (toraAssetData != null)
                szToraAccountId = toraAssetData.AccountID;

            // Only empty or null identity fields take the credit login values.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            if (string.IsNullOrEmpty(orderData.szAccountID))
                orderData.szAccountID = szToraAccountId;
            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID = szShareholderID;

            orderData.szNode = skywayHandler.CurSkCrtNodeTx;

            // The S16 request calls' return codes are discarded: unlike the S15 and S19 paths,
            // nothing is traced or retried here, and the caller gets no result.
            switch (operationType)
            {
                case SKOperationType.SK_GS_ADD_GRID_TRADE:// 创建网格交易策略
                    // Add and update send the whole struct, while run, delete, end and stop pass
                    // only szCondOrderID.
                    StCreditServerUtilityV2.ReqSK_S16_AddGridTrade(orderData.szNode, orderData, skId);
                    break;
                case SKOperationType.SK_GS_RUN_GRID_TRADE:// 执行网格交易策略
                    StCreditServerUtilityV2.ReqSK_S16_RunGridTrade(orderData.szNode, orderData.szCondOrderID, skId);
                    break;
                case SKOperationType.SK_GS_DELETE_GRID_TRADE://删除两融网格交易策略
                    StCreditServerUtilityV2.ReqSK_S16_DelGridTrade(orderData.szNode, orderData.szCondOrderID, skId);
                    break;
                case SKOperationType.SK_GS_END_GRID_TRADE://结束两融网格交易策略
                    StCreditServerUtilityV2.ReqSK_S16_EndGridTrade(orderData.szNode, orderData.szCondOrderID, skId);
                    break;
                case SKOperationType.SK_GS_STOP_GRID_TRADE://停止两融网格交易策略
                    StCreditServerUtilityV2.ReqSK_S16_StopGridTrade(orderData.szNode, orderData.szCondOrderID, skId);
                    break;
                case SKOperationType.SK_GS_UPDATE_GRID_TRADE://更新两融网格交易策略
                    StCreditServerUtilityV2.ReqSK_S16_UptGridTrade(orderData.szNode, orderData, skId);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 信用账户--开盘交易(两融网格交易)
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        public void SkS20GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType)
        {
            // This path draws a sequence id but publishes no response event, so listeners are not
            // told of S20 operations from here.
            int skId = SequenceManager.Instance.NextSkId;

            // Credit shareholder and account lookup, as in the other credit paths. A null credit
            // asset leaves the account id empty.
            string szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, (ToraExchangeType)(int)orderData.cExchangeID);
            string szToraAccountId = "";
            var toraAssetData = new XtraMyAssetModel().GetCreditAsset();
            if (toraAssetData != null)
                szToraAccountId = toraAssetData.AccountID;

            // Only empty or null identity fields are filled from the credit login session.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            if (string.IsNullOrEmpty(orderData.szAccountID))
                orderData.szAccountID = szToraAccountId;
            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID = szShareholderID;

            // The credit node is set after the identity fields, and every S20 request is addressed
            // with it.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;

            // There is no update case, so SK_GS_UPDATE_GRID_TRADE falls to the default and sends
            // nothing. Return codes are ignored, with no tracing or retry.
            switch (operationType)
            {
                case SKOperationType.SK_GS_ADD_GRID_TRADE:// 创建两融网格交易策略
                    // Add sends the full stGridTrade2 struct, while the other cases send only
                    // szCondOrderID.
                    StCreditServerUtilityV2.ReqSK_S20_AddGridTrade(orderData.szNode, orderData, skId);
                    break;
                case SKOperationType.SK_GS_RUN_GRID_TRADE:// 执行网格交易策略
                    StCreditServerUtilityV2.ReqSK_S20_RunGridTrade(orderData.szNode, orderData.szCondOrderID, skId);
                    break;
                case SKOperationType.SK_GS_DELETE_GRID_TRADE://删除两融网格交易策略
                    StCreditServerUtilityV2.ReqSK_S20_DelGridTrade(orderData.szNode, orderData.szCondOrderID, skId);
                    break;
                case SKOperationType.SK_GS_END_GRID_TRADE://结束两融网格交易策略
                    StCreditServerUtilityV2.ReqSK_S20_EndGridTrade(orderData.szNode, orderData.szCondOrderID, skId);
                    break;
                case SKOperationType.SK_GS_STOP_GRID_TRADE://停止两融网格交易策略
                    StCreditServerUtilityV2.ReqSK_S20_StopGridTrade(orderData.szNode, orderData.szCondOrderID, skId);
                    break;
                // Any other operation type, including update, returns without a request or an
                // event.
                default:
                    break;
            }
        }
    }
}
