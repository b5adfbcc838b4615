/*
 * Sends operations (create, modify, start, stop, end, delete) for credit position-management
 * strategies and for several grid-trading strategy families to the server through
 * StCreditServerUtilityV2. Each public entry point first fills any empty investor, user, account
 * and shareholder fields from the logged-in stock or credit account, writes the current server
 * node onto the order, and gets a sequence id from SequenceManager. The S12, S15, S19 and S16
 * entries then raise an app event reporting success before any request is sent. S12, S15 and S19
 * check the request status and pass a non-zero result to a retry path, and the S15 and S19 retries
 * sleep on the calling thread. S16 and S20 discard request results.
 */
using System;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    partial class StCreditServerApiAdapterV2 : IDisposable
    {

        /// <summary>
        /// Sends one credit position-management operation. The response event goes out with
        /// OprtSuccess true and status Created before any request is made, so listeners see the
        /// operation as accepted whatever the server later returns. For every operation,
        /// orderData.IsNormal() chooses between the S12 request family and the S27 family.
        /// OPRT_CreateOnly only raises the event. OPRT_End, and any value the switch does not list,
        /// also send no request.
        /// </summary>
        public void SkS12OperateCreditPosManOrders(Jallazo.Common.MetaData.S12PosManData orderData, SKOperationType operationType)
        {
            // A create that already carries a positive seqId keeps it, so seqId 42 is sent as 42
            // in both the event and the request. Every other operation, and a create with seqId 0
            // or below, takes a new id from SequenceManager.
            int seqId = 0;
            if (operationType == SKOperationType.OPRT_Create && orderData.seqId > 0)
            {
                seqId = orderData.seqId;
            }
            else
            {
                // The id chosen here is used for the event, the first request and any retry, so
                // all of them share one sequence id.
                seqId = SequenceManager.Instance.NextSkId;
            }

            //订单节点改写为最新的服务器节点
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;

            //获取股东代码
            string shareholderCode = Jallazo.Common.LoginAccountManager.Default
                .GetStockShareholder(AppAssetType.Credit,  Common.Global.LoginedCreditInvestorID,orderData.cExchangeID);

            //获取账户ID
            string accountID = "";
            // If GetCreditAsset returns null, accountID stays empty, and an empty szAccountID
            // below is then filled with that empty string.
            var creditAssetData = new XtraMyAssetModel().GetCreditAsset();
            if (creditAssetData != null)
            {
                accountID = creditAssetData.AccountID;
            }

            //如果为空则使用默认账号
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Common.Global.LoginedCreditInvestorID;

            // Each default applies only when the field is null or empty, so a value the caller
            // supplied is never overwritten.
            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Common.Global.LoginedCreditUserIdAll;

            if (string.IsNullOrEmpty(orderData.szAccountID))
                orderData.szAccountID = accountID;

            // The shareholder code was looked up with orderData.cExchangeID under the credit
            // account, so it matches the order's exchange rather than one fixed market.
            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID = shareholderCode;
            

            //发送应答
            var response = new ManageSkS12Response(AppWorkingFlowType.AccessCreditSkOrder);

            // The event is sent once, here, before the server call. A failed request below does
            // not raise a second event from this method.
            response.OprtSequenceId = seqId;
            response.CreditPosMan = orderData;
            // Every operation is reported as Created, including modify, start, stop and delete,
            // because this is set before the switch.
            response.CreditPosMan.cStatus = Jallazo.Common.structs.SKPosManOrder_Status.Created;
            response.OprtType = operationType;
            response.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AccessCreditSkS12BackEvent, response);

            //创建：部分定义
            if (operationType == SKOperationType.OPRT_CreateOnly)
            {

            }
            else
            {
                // -1 remains only when no case runs. Each case overwrites it with the request's
                // return value, and 0 is the value treated as success.
                int stStatus = -1;
                string strMsg = string.Empty;
                switch (operationType)
                {

                    case SKOperationType.OPRT_Create:
                        // IsNormal selects the S12 request with ToSkPosMan() or the S27 request
                        // with ToSkPosMan2(). Create and modify send the whole converted strategy.
                        if (orderData.IsNormal())
                        {
                            stStatus = StCreditServerUtilityV2.ReqSK_S12_AddAndRunPosMan(orderData.szNode,
                            orderData.ToSkPosMan(), seqId);
                            strMsg = stStatus == 0 ? "星途-发送创建并运行两融普通仓位管理策略成功" : string.Format("星途-发送创建并运行两融普通仓位管理策略失败:[{0}]", stStatus);
                        }
                        else
                        {
                              stStatus = StCreditServerUtilityV2.ReqSK_S27_AddAndRunPosMan(orderData.szNode,
                   orderData.ToSkPosMan2(), seqId);
                            strMsg = stStatus == 0 ? "星途-发送创建并运行两融开盘仓位管理策略成功" : string.Format("星途-发送创建并运行两融开盘仓位管理策略失败:[{0}]", stStatus);
                        }
                        TraceHelper.Default.Trade(strMsg);
                        // A non-zero status passes the same orderData, operation and seqId to
                        // TrySkS12OperateCreditPosManOrders, so a later attempt reuses the id
                        // already reported in the event.
                        if (stStatus != 0)
                        {
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                        }
                        break;
                    case SKOperationType.OPRT_Modify:
                        if (orderData.IsNormal())
                        {
                            stStatus = StCreditServerUtilityV2.ReqSK_S12_UptPosMan(orderData.szNode,
                            orderData.ToSkPosMan(), seqId);
                            strMsg = stStatus == 0 ? "星途-发送更新两融普通仓位管理策略成功" : string.Format("星途-发送更新两融普通仓位管理策略失败:[{0}]", stStatus);
                        }
                        else
                        {
                            stStatus = StCreditServerUtilityV2.ReqSK_S27_UptPosMan(orderData.szNode,
                   orderData.ToSkPosMan2(), seqId);
                            strMsg = stStatus == 0 ? "星途-发送更新两融开盘仓位管理策略成功" : string.Format("星途-发送更新两融开盘仓位管理策略失败:[{0}]", stStatus);
                        }
                      
                        TraceHelper.Default.Trade(strMsg);
                        // A failed update goes to the same retry path with the original seqId.
                        if (stStatus != 0)
                        {
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                        }
                        break;
                    case SKOperationType.OPRT_Start:
                        if (orderData.IsNormal())
                        {
                            // Start, delete and stop pass only orderData.PrmKey and the seqId, not
                            // the converted strategy body.
                            stStatus = StCreditServerUtilityV2.ReqSK_S12_RunPosMan(orderData.szNode, orderData.PrmKey,
                            seqId);
                            strMsg = stStatus == 0 ? "星途-发送执行两融普通仓位管理策略成功" : string.Format("星途-发送执行两融普通仓位管理策略失败:[{0}]", stStatus);
                        }
                        else
                        {
                            stStatus = StCreditServerUtilityV2.ReqSK_S27_RunPosMan(orderData.szNode, orderData.PrmKey,
                   seqId);
                            strMsg = stStatus == 0 ? "星途-发送执行两融开盘仓位管理策略成功" : string.Format("星途-发送执行两融开盘仓位管理策略失败:[{0}]", stStatus);
                        }
                      
                        TraceHelper.Default.Trade(strMsg);
                        // A failed start is handed to the retry path with the same arguments.
                        if (stStatus != 0)
                        {
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                        }
                        break;
                    case SKOperationType.OPRT_Delete:
                        if (orderData.IsNormal())
                        {
                            stStatus = StCreditServerUtilityV2.ReqSK_S12_DelPosMan(orderData.szNode, orderData.PrmKey,
                            seqId);
                            strMsg = stStatus == 0 ? "星途-发送删除两融普通仓位管理策略成功" : string.Format("星途-发送删除两融普通仓位管理策略失败:[{0}]", stStatus);
                        }
                        else
                        {
                            stStatus = StCreditServerUtilityV2.ReqSK_S27_DelPosMan(orderData.szNode, orderData.PrmKey,
                   seqId);
                            strMsg = stStatus == 0 ? "星途-发送删除两融开盘仓位管理策略成功" : string.Format("星途-发送删除两融开盘仓位管理策略失败:[{0}]", stStatus);
                        }

                       
                        TraceHelper.Default.Trade(strMsg);
                        // A failed delete is handed to the retry path with the same arguments.
                        if (stStatus != 0)
                        {
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                        }
                        break;
                    case SKOperationType.OPRT_Stop:
                        if (orderData.IsNormal())
                        {
                            stStatus = StCreditServerUtilityV2.ReqSK_S12_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            strMsg = stStatus == 0 ? "星途-发送停止现货普通仓位管理策略成功" : string.Format("星途-发送停止现货普通仓位管理策略失败:[{0}]", stStatus);
                        }
                        else
                        {
                            stStatus = StCreditServerUtilityV2.ReqSK_S27_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            strMsg = stStatus == 0 ? "星途-发送停止现货开盘仓位管理策略成功" : string.Format("星途-发送停止现货开盘仓位管理策略失败:[{0}]", stStatus);
                        }
                 
                        TraceHelper.Default.Trade(strMsg);
                        if (stStatus != 0)
                        {
                            // A failed stop is handed to the retry path with the same arguments.
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                        }
                        break;
                }
            }
        }

        #region 现货网格交易策略
        /// <summary>
        /// Blocks the calling thread while it retries. It waits 20 ms, then makes up to five
        /// attempts; i counts from 4 down to 0, so the logged attempt number 5 - i runs from 1 to
        /// 5. It stops at the first status 0. It returns nothing, so the caller cannot learn
        /// whether the last attempt succeeded.
        /// </summary>
        private void TrySkS15GTStockGridTradeOrders(Jallazo.Common.structs.stGridTrade orderData, SKOperationType operationType, int seqId)
        {
            System.Threading.Thread.Sleep(20);
            for (int i = 4; i >= 0; i--)
            {
                var stStatus = TrySkS15GTStockGridTradeOrdersFunc(orderData, operationType, seqId);
                var num = 5 - i;
                TraceHelper.Default.Trade($"星途-尝试第{num}次:{operationType.ToString()}现货网格交易策略:[{stStatus}]");
                if (stStatus == 0)
                {
                    break;
                }
                else
                {
                    // The back-off grows by 100 ms per attempt, giving 100, 200, 300, 400 and 500
                    // ms. It also runs after the fifth failure, so five failures add 20 + 1500 ms
                    // of sleep on top of the request calls.
                    System.Threading.Thread.Sleep((5 - i) * 100);
                }
            }
        }

        /// <summary>
        /// Sends exactly one request for the operation and returns its status for the retry loop to
        /// test. It also logs a success or failure line of its own, so each retry appears twice in
        /// the trade log, once here and once in the loop. Create and CreateOnly both add. Add and
        /// modify send the whole orderData, while start, delete, end and stop send only
        /// szCondOrderID.
        /// </summary>
        private int TrySkS15GTStockGridTradeOrdersFunc(Jallazo.Common.structs.stGridTrade orderData, SKOperationType operationType, int seqId)
        {
            // Starts at 0, so an operation with no case here returns 0. The retry loop treats that
            // as success and stops after one attempt.
            int stStatus = 0;
            switch (operationType)
            {
                case SKOperationType.OPRT_Create:
                case SKOperationType.OPRT_CreateOnly:
                    stStatus = StCreditServerUtilityV2.ReqSK_S15_AddGridTrade(orderData.szNode, orderData, seqId);
                    string addErrorMsg = stStatus == 0 ? "星途-发送创建现货网格交易策略成功" : string.Format("星途-发送创建现货网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(addErrorMsg);
                    break;
                case SKOperationType.OPRT_Start:
                    stStatus = StCreditServerUtilityV2.ReqSK_S15_RunGridTrade(orderData.szNode, orderData.szCondOrderID,
                       seqId);
                    string starErrorMsg = stStatus == 0 ? "星途-发送执行现货网格交易策略成功" : string.Format("星途-发送执行现货网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(starErrorMsg);
                    break;
                case SKOperationType.OPRT_Delete:
                    stStatus = StCreditServerUtilityV2.ReqSK_S15_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string delErrorMsg = stStatus == 0 ? "星途-发送删除现货网格交易策略成功" : string.Format("星途-发送删除现货网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(delErrorMsg);
                    break;
                case SKOperationType.OPRT_End:
                    stStatus = StCreditServerUtilityV2.ReqSK_S15_EndGridTrade(orderData.szNode, orderData.szCondOrderID,
                        seqId);
                    string endErrorMsg = stStatus == 0 ? "星途-发送结束现货网格交易策略成功" : string.Format("星途-发送结束现货网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(endErrorMsg);
                    break;
                case SKOperationType.OPRT_Stop:
                    stStatus = StCreditServerUtilityV2.ReqSK_S15_StopGridTrade(orderData.szNode, orderData.szCondOrderID,
                        seqId);
                    string stopErrorMsg = stStatus == 0 ? "星途-发送停止现货网格交易策略成功" : string.Format("星途-发送停止现货网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(stopErrorMsg);
                    break;
                case SKOperationType.OPRT_Modify:
                    stStatus = StCreditServerUtilityV2.ReqSK_S15_UptGridTrade(orderData.szNode, orderData, seqId);
                    string updErrorMsg = stStatus == 0 ? "星途-发送更新现货网格交易策略成功" : string.Format("星途-发送更新现货网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(updErrorMsg);
                    break;
            }
            return stStatus;
        }

        /// <summary>
        /// Stock grid-trade entry for stGridTrade. It fills defaults from the stock login and the
        /// Tora asset, takes a fresh seqId, and points the order at the stock node. It then raises
        /// AccessStockSkS15BackEvent reporting success and sends the S15 request. A failed first
        /// request is followed by up to five more through TrySkS15GTStockGridTradeOrders, all with
        /// the same seqId. One call can therefore send six requests and block for more than 1.5 s.
        /// </summary>
        public void SkS15GTStockGridTradeOrders(Jallazo.Common.structs.stGridTrade orderData, SKOperationType operationType)
        {
            //获取股东代码
            string shareholderCode = Jallazo.Common.LoginAccountManager.Default
                .GetStockShareholder(AppAssetType.Stock, Common.Global.LoginedStockInvestorID, (ToraExchangeType)orderData.cExchangeID);

            //获取账户ID
            string accountID = "";
            // This path uses the Tora asset's AccountId. If GetToraAsset returns null, the account
            // id is the empty string.
            var toraAssetData = new XtraMyAssetModel().GetToraAsset();
            if (toraAssetData != null)
            {
                accountID = toraAssetData.AccountId;
            }

            //如果为空则使用默认账号
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Common.Global.LoginedStockInvestorID;

            // Defaults come from the stock login here, not the credit login used by S12, S16 and
            // S20.
            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Common.Global.LoginedStockUserIdAll;

            if (string.IsNullOrEmpty(orderData.szAccountID))
                orderData.szAccountID = accountID;

            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID = shareholderCode;

            // stGridTrade carries no sequence id, so every operation takes a new id (as S16 does).
            int seqId = SequenceManager.Instance.NextSkId;

            //订单节点改写为最新的服务器节点
            orderData.szNode = skywayHandler.CurSkStkNodeTx;
            //发送应答
            var response = new ManageSkS15Response(AppWorkingFlowType.AccessSkOrder);
            response.OprtSequenceId = seqId;
            // The record is built after the defaults and node are set, so it is constructed from
            // the filled-in orderData. Its SeqId is set to the same id used for the request, and
            // its cStatus is set to 'D'.
            response.mOrderData = new Common.MetaData.BelsaRioRecordData(orderData);
            response.mOrderData.SeqId = seqId;
            response.mOrderData.cStatus = 'D';
            response.OprtType = operationType;
            // Success is reported before the request below runs, and a later failure does not
            // change it.
            response.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AccessStockSkS15BackEvent, response);
            // -1 remains when operationType matches no case. In that case no request or retry is
            // sent, even though the event above has already reported success.
            int stStatus = -1;
            string strMsg = string.Empty;
            // Here CreateOnly sends the same add request as Create, unlike the position-management
            // method, where CreateOnly sends nothing.
            switch (operationType)
            {
                case SKOperationType.OPRT_Create:
                case SKOperationType.OPRT_CreateOnly:
                    stStatus = StCreditServerUtilityV2.ReqSK_S15_AddGridTrade(orderData.szNode, orderData, seqId);
                    strMsg = stStatus == 0 ? "星途-发送创建现货网格交易策略成功" : string.Format("星途-发送创建现货网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(strMsg);
                    if (stStatus != 0)
                    {
                        // The retry helper repeats the add with the same orderData and seqId. It
                        // runs synchronously, so this method does not return until the retries
                        // finish.
                        TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.OPRT_Start:
                    stStatus = StCreditServerUtilityV2.ReqSK_S15_RunGridTrade(orderData.szNode, orderData.szCondOrderID,
                        seqId);
                    strMsg = stStatus == 0 ? "星途-发送执行现货网格交易策略成功" : string.Format("星途-发送执行现货网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(strMsg);
                    if (stStatus != 0)
                    {
                        // The retry repeats the run request by szCondOrderID.
                        TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.OPRT_Delete:
                    stStatus = StCreditServerUtilityV2.ReqSK_S15_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    strMsg = stStatus == 0 ? "星途-发送删除现货网格交易策略成功" : string.Format("星途-发送删除现货网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(strMsg);
                    if (stStatus != 0)
                    {
                        // The retry repeats the delete request by szCondOrderID.
                        TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.OPRT_End:
                    stStatus = StCreditServerUtilityV2.ReqSK_S15_EndGridTrade(orderData.szNode, orderData.szCondOrderID,
                        seqId);
                    strMsg = stStatus == 0 ? "星途-发送结束现货网格交易策略成功" : string.Format("星途-发送结束现货网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(strMsg);
                    if (stStatus != 0)
                    {
                        // The retry repeats the end request by szCondOrderID.
                        TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.OPRT_Stop:
                    stStatus = StCreditServerUtilityV2.ReqSK_S15_StopGridTrade(orderData.szNode, orderData.szCondOrderID,
                        seqId);
                    strMsg = stStatus == 0 ? "星途-发送停止现货网格交易策略成功" : string.Format("星途-发送停止现货网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(strMsg);
                    if (stStatus != 0)
                    {
                        // The retry repeats the stop request by szCondOrderID.
                        TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.OPRT_Modify:
                    stStatus = StCreditServerUtilityV2.ReqSK_S15_UptGridTrade(orderData.szNode, orderData, seqId);
                    strMsg = stStatus == 0 ? "星途-发送更新现货网格交易策略成功" : string.Format("星途-发送更新现货网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(strMsg);
                    if (stStatus != 0)
                    {
                        // The retry resends the full orderData as an update.
                        TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;

            }
        }
        #endregion

        #region 两融网格交易策略
        /// <summary>
        /// Uses the same schedule as the S15 helper: a 20 ms wait, at most five attempts, sleeps of
        /// 100 to 500 ms after each failure, and a stop at the first status 0. It differs only in
        /// sending S19 requests for stGridTrade2 and in its log text.
        /// </summary>
        private void TrySkS19GTStockGridTradeOrders(Jallazo.Common.structs.stGridTrade2 orderData, SKOperationType operationType, int seqId)
        {
            System.Threading.Thread.Sleep(20);
            for (int i = 4; i >= 0; i--)
            {
                // Each attempt goes through TrySkS19GTStockGridTradeOrdersFunc, which sends and
                // logs one request.
                var stStatus = TrySkS19GTStockGridTradeOrdersFunc(orderData, operationType, seqId);
                var num = 5 - i;
                TraceHelper.Default.Trade($"星途-尝试第{num}次:{operationType.ToString()}两融网格交易策略:[{stStatus}]");
                if (stStatus == 0)
                {
                    break;
                }
                else
                {
                    System.Threading.Thread.Sleep((5 - i) * 100);
                }
            }
        }

        /// <summary>
        /// Sends one S19 request and returns its status. Add and modify pass the whole
        /// stGridTrade2, and the other operations pass szCondOrderID.
        /// </summary>
        private int TrySkS19GTStockGridTradeOrdersFunc(Jallazo.Common.structs.stGridTrade2 orderData, SKOperationType operationType, int seqId)
        {
            // Starts at 0, so an unlisted operation reads as success and ends the retry loop after
            // one attempt.
            int stStatus = 0;
            switch (operationType)
            {
                case SKOperationType.OPRT_Create:
                case SKOperationType.OPRT_CreateOnly:
                    stStatus = StCreditServerUtilityV2.ReqSK_S19_AddGridTrade(orderData.szNode, orderData, seqId);
                    string addErrorMsg = stStatus == 0 ? "星途-发送创建两融网格交易策略成功" : string.Format("星途-发送创建两融网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(addErrorMsg);
                    break;
                case SKOperationType.OPRT_Start:
                    stStatus = StCreditServerUtilityV2.ReqSK_S19_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string starErrorMsg = stStatus == 0 ? "星途-发送执行两融网格交易策略成功" : string.Format("星途-发送执行两融网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(starErrorMsg);
                    break;
                case SKOperationType.OPRT_Delete:
                    stStatus = StCreditServerUtilityV2.ReqSK_S19_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string delErrorMsg = stStatus == 0 ? "星途-发送删除两融网格交易策略成功" : string.Format("星途-发送删除两融网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(delErrorMsg);
                    break;
                case SKOperationType.OPRT_End:
                    stStatus = StCreditServerUtilityV2.ReqSK_S19_EndGridTrade(orderData.szNode, orderData.szCondOrderID,
                        seqId);
                    string endErrorMsg = stStatus == 0 ? "星途-发送结束两融网格交易策略成功" : string.Format("星途-发送结束两融网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(endErrorMsg);
                    break;
                case SKOperationType.OPRT_Stop:
                    stStatus = StCreditServerUtilityV2.ReqSK_S19_StopGridTrade(orderData.szNode, orderData.szCondOrderID,
                        seqId);
                    string stopErrorMsg = stStatus == 0 ? "星途-发送停止两融网格交易策略成功" : string.Format("星途-发送停止两融网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(stopErrorMsg);
                    break;
                case SKOperationType.OPRT_Modify:
                    stStatus = StCreditServerUtilityV2.ReqSK_S19_UptGridTrade(orderData.szNode, orderData, seqId);
                    string updErrorMsg = stStatus == 0 ? "星途-发送更新两融网格交易策略成功" : string.Format("星途-发送更新两融网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(updErrorMsg);
                    break;
            }
            return stStatus;
        }

        /// <summary>
        /// Same flow as SkS15GTStockGridTradeOrders for stGridTrade2 with S19 requests: stock login
        /// defaults, Tora account, a fresh seqId and the stock node. It raises the same
        /// ManageSkS15Response on AccessStockSkS15BackEvent, so listeners of that event receive
        /// both S15 and S19 operations under one event type.
        /// </summary>
        public void SkS19GTStockGridTradeOrders(Jallazo.Common.structs.stGridTrade2 orderData, SKOperationType operationType)
        {
            //获取股东代码
            string shareholderCode = Jallazo.Common.LoginAccountManager.Default
                .GetStockShareholder(AppAssetType.Stock, Common.Global.LoginedStockInvestorID, (ToraExchangeType)orderData.cExchangeID);

            //获取账户ID
            string accountID = "";
            // A null Tora asset leaves accountID empty, and that empty string then fills an empty
            // szAccountID.
            var toraAssetData = new XtraMyAssetModel().GetToraAsset();
            if (toraAssetData != null)
            {
                accountID = toraAssetData.AccountId;
            }

            //如果为空则使用默认账号
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Common.Global.LoginedStockInvestorID;

            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Common.Global.LoginedStockUserIdAll;

            if (string.IsNullOrEmpty(orderData.szAccountID))
                orderData.szAccountID = accountID;

            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID = shareholderCode;

            // Each call takes a new id, and the retries below reuse it.
            int seqId = SequenceManager.Instance.NextSkId;

            //订单节点改写为最新的服务器节点
            orderData.szNode = skywayHandler.CurSkStkNodeTx;
            //发送应答
            var response = new ManageSkS15Response(AppWorkingFlowType.AccessSkOrder);
            response.OprtSequenceId = seqId;
            // BelsaRioRecordData is built from the stGridTrade2 after the defaults and node are
            // set. Its SeqId and cStatus are then set as in the S15 path.
            response.mOrderData = new Common.MetaData.BelsaRioRecordData(orderData);
            response.mOrderData.SeqId = seqId;
            response.mOrderData.cStatus = 'D';
            response.OprtType = operationType;
            response.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AccessStockSkS15BackEvent, response);

            int stStatus = -1;
            string strMsg = string.Empty;
            // CreateOnly again sends the add request, and any unlisted operation sends nothing
            // after success has been reported.
            switch (operationType)
            {
                case SKOperationType.OPRT_Create:
                case SKOperationType.OPRT_CreateOnly:
                    stStatus = StCreditServerUtilityV2.ReqSK_S19_AddGridTrade(orderData.szNode, orderData, seqId);
                    strMsg = stStatus == 0 ? "星途-发送创建两融网格交易策略成功" : string.Format("星途-发送创建两融网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(strMsg);
                    if (stStatus != 0)
                    {
                        // On failure, the S19 retry helper makes up to five more attempts with the
                        // same seqId, blocking this thread.
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.OPRT_Start:
                    stStatus = StCreditServerUtilityV2.ReqSK_S19_RunGridTrade(orderData.szNode, orderData.szCondOrderID,
                        seqId);
                    strMsg = stStatus == 0 ? "星途-发送执行两融网格交易策略成功" : string.Format("星途-发送执行两融网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(strMsg);
                    if (stStatus != 0)
                    {
                        // The run request is retried by szCondOrderID.
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.OPRT_Delete:
                    stStatus = StCreditServerUtilityV2.ReqSK_S19_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    strMsg = stStatus == 0 ? "星途-发送删除两融网格交易策略成功" : string.Format("星途-发送删除两融网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(strMsg);
                    if (stStatus != 0)
                    {
                        // The delete request is retried by szCondOrderID.
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.OPRT_End:
                    stStatus = StCreditServerUtilityV2.ReqSK_S19_EndGridTrade(orderData.szNode, orderData.szCondOrderID,
                        seqId);
                    strMsg = stStatus == 0 ? "星途-发送结束两融网格交易策略成功" : string.Format("星途-发送结束两融网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(strMsg);
                    if (stStatus != 0)
                    {
                        // The end request is retried by szCondOrderID.
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.OPRT_Stop:
                    stStatus = StCreditServerUtilityV2.ReqSK_S19_StopGridTrade(orderData.szNode, orderData.szCondOrderID,
                        seqId);
                    strMsg = stStatus == 0 ? "星途-发送停止两融网格交易策略成功" : string.Format("星途-发送停止两融网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(strMsg);
                    if (stStatus != 0)
                    {
                        // The stop request is retried by szCondOrderID.
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.OPRT_Modify:
                    stStatus = StCreditServerUtilityV2.ReqSK_S19_UptGridTrade(orderData.szNode, orderData, seqId);
                    strMsg = stStatus == 0 ? "星途-发送更新两融网格交易策略成功" : string.Format("星途-发送更新两融网格交易策略失败:[{0}]", stStatus);
                    TraceHelper.Default.Trade(strMsg);
                    if (stStatus != 0)
                    {
                        // The full orderData is resent as an update on retry.
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                    }
                    break;

            }
        }
        #endregion

        #region 信用交易网格交易策略
        /// <summary>
        /// Credit grid-trade entry using stGridTrade with S16 requests on the credit node. Unlike
        /// S15 and S19, the event is raised before the shareholder, account and login defaults are
        /// applied. The BelsaRioRecordData in the event is therefore built from orderData with only
        /// szNode changed from what the caller passed. Request return values are discarded, so
        /// there is no status log and no retry.
        /// </summary>
        public void SkS16GTStockGridTradeOrders(Jallazo.Common.structs.stGridTrade orderData, SKOperationType operationType)
        {
            // A new id is taken for every call. It is shared by the event and the single request.
            int seqId = SequenceManager.Instance.NextSkId;
            //订单节点改写为最新的服务器节点
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;
            //发送应答
            var response = new ManageSkS16Response(AppWorkingFlowType.AccessCreditSkStOrder);
            response.OprtSequenceId = seqId;
            // The record is created at this point, so the defaults filled further down are not
            // part of the orderData it was built from.
            response.mOrderData = new Jallazo.Common.MetaData.BelsaRioRecordData(orderData);
            response.mOrderData.SeqId = seqId;
            response.mOrderData.cStatus = 'D';
            response.OprtType = operationType;
            response.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AccessCreditSkS16BackEvent, response);

            //获取股东代码
            string shareholderCode = Jallazo.Common.LoginAccountManager.Default
                .GetStockShareholder(AppAssetType.Credit, Common.Global.LoginedCreditInvestorID, (ToraExchangeType)orderData.cExchangeID);

            //获取账户ID
            string accountID = "";
            // Account id comes from the credit asset. If that is null, the id is the empty string.
            var creditAssetData = new XtraMyAssetModel().GetCreditAsset();
            if (creditAssetData != null)
            {
                accountID = creditAssetData.AccountID;
            }

            //如果为空则使用默认账号
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Common.Global.LoginedCreditInvestorID;

            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Common.Global.LoginedCreditUserIdAll;

            if (string.IsNullOrEmpty(orderData.szAccountID))
                orderData.szAccountID = accountID;

            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID = shareholderCode;

            //订单节点改写为最新的服务器节点
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;

            // szNode was just reassigned from CurSkCrtNodeTx a second time, so the request goes to
            // the node value read at dispatch. An operation with no case sends nothing, after
            // success was already reported.
            switch (operationType)
            {
                case SKOperationType.OPRT_Create:
                case SKOperationType.OPRT_CreateOnly:
                    // The return value is ignored, so a failed add leaves no log or retry in this
                    // method.
                    StCreditServerUtilityV2.ReqSK_S16_AddGridTrade(orderData.szNode, orderData, seqId);
                    break;
                case SKOperationType.OPRT_Start:
                    StCreditServerUtilityV2.ReqSK_S16_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.OPRT_Delete:
                    // Delete, like run, end and stop, identifies the strategy only by
                    // szCondOrderID.
                    StCreditServerUtilityV2.ReqSK_S16_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.OPRT_End:
                    StCreditServerUtilityV2.ReqSK_S16_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.OPRT_Stop:
                    StCreditServerUtilityV2.ReqSK_S16_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.OPRT_Modify:
                    // Modify sends the whole stGridTrade, as add does.
                    StCreditServerUtilityV2.ReqSK_S16_UptGridTrade(orderData.szNode, orderData, seqId);
                    break;

            }
        }
        #endregion

        #region  现货网格交易策略2
        /// <summary>
        /// Sends stGridTrade2 operations through the S20 requests. It uses the credit login, the
        /// credit shareholder code, the GetCreditAsset account and the credit node. No event is
        /// raised and return values are ignored, so the caller learns nothing about the outcome.
        /// OPRT_Modify has an empty case, so a modify sends no request.
        /// </summary>
        public void SkS20GTStockGridTradeOrders(Jallazo.Common.structs.stGridTrade2 orderData, SKOperationType operationType)
        {
            // The id is taken before anything else, so every call consumes one, even a modify or
            // an unlisted operation that sends nothing.
            int seqId = SequenceManager.Instance.NextSkId;
            //获取股东代码
            string shareholderCode = Jallazo.Common.LoginAccountManager.Default
                .GetStockShareholder(AppAssetType.Credit, Common.Global.LoginedCreditInvestorID, (ToraExchangeType)orderData.cExchangeID);

            //获取账户ID
            string accountID = "";
            // Reads the credit asset, matching the credit shareholder lookup above. A null result
            // leaves accountID empty.
            var toraAssetData = new XtraMyAssetModel().GetCreditAsset();
            if (toraAssetData != null)
            {
                accountID = toraAssetData.AccountID;
            }

            //如果为空则使用默认账号
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Common.Global.LoginedCreditInvestorID;

            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Common.Global.LoginedCreditUserIdAll;

            if (string.IsNullOrEmpty(orderData.szAccountID))
                orderData.szAccountID = accountID;

            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID = shareholderCode;

            //订单节点改写为最新的服务器节点
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;

            switch (operationType)
            {
                case SKOperationType.OPRT_Create:
                case SKOperationType.OPRT_CreateOnly:
                    // CreateOnly and Create both send the add request, and its status is discarded
                    // as in S16.
                    StCreditServerUtilityV2.ReqSK_S20_AddGridTrade(orderData.szNode, orderData, seqId);
                    break;
                case SKOperationType.OPRT_Start:
                    // Run, delete, end and stop pass szCondOrderID with the seqId taken at entry.
                    StCreditServerUtilityV2.ReqSK_S20_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.OPRT_Delete:
                    StCreditServerUtilityV2.ReqSK_S20_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.OPRT_End:
                    StCreditServerUtilityV2.ReqSK_S20_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.OPRT_Stop:
                    StCreditServerUtilityV2.ReqSK_S20_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                // Modify falls through to break without calling any S20 request, so an update
                // through this entry has no effect on the server.
                case SKOperationType.OPRT_Modify:
                    break;
            }
        }
        #endregion
    }
}
