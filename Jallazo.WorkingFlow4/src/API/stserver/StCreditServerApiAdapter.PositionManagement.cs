/*
 * Sends position-management and grid-trade strategy requests (create-and-run, update, run, delete,
 * stop, and for grid trades also end) to the server through StCreditServerUtility, in stock
 * (S11/S26, S15) and credit (S12/S27, S19) flavors. Each public entry fills empty investor, user,
 * account and shareholder fields from the logged-in session and the asset models. It then forwards
 * a response event through AppProxyHandler before any server request is made. Next it picks the
 * request by operation type and, for position management, by IsNormal(). A nonzero return code
 * hands the same data and sequence id to a Try... helper; the helpers shown here resend up to five
 * times with growing sleeps on the calling thread.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Cache.Mvp;
using System.Threading;
using Newtonsoft.Json;

namespace Jallazo.WorkingFlow4.API.stserver
{
    internal partial class StCreditServerApiAdapter : IDisposable
    {

        /// <summary>
        /// 现货仓位管理策略请求
        /// </summary>
        public void SkS11OperateStockPosManOrders(S11PosManData orderData, SKOperationType operationType)
        {
            // The id chosen here is written into the forwarded event as OprtSequenceId and also
            // passed to every server request and retry, so the event and the requests share one
            // sequence id.
            var id = 0;
            // Only CreateAndRun keeps a caller-supplied seqId, and only when it is positive. For
            // example, seqId 57 with CreateAndRun keeps 57, while seqId 57 with Update, or seqId 0
            // with CreateAndRun, draws a fresh NextSkId.
            if (operationType == SKOperationType.CreateAndRun && orderData.seqId > 0)
            {
                id = orderData.seqId;
            }
            else
            {
                id = SequenceManager.Instance.NextSkId;
            }

            // The credit and grid-trade entries set szNode only when it is blank. This line
            // overwrites any node the caller set, so every stock position-management request goes
            // to the current stock transaction node.
            orderData.szNode = this.skywayHandler.CurSkStkNodeTx;       //使用现货交易节点

            /////以下是做日志用数据 开始////////
            string szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.TORA_STOCK, Global.LoginedStockInvestorID,
                orderData.cExchangeID);
            // Starts empty. When GetToraAsset returns null it stays empty, and an empty
            // szAccountID on orderData is then filled with this empty string.
            string szStockTorsAccID = "";
            var szAssetModel = new XtraMyAssetModel();

            // The stock account id comes from GetToraAsset with no server id. The grid-trade entry
            // instead looks the asset up by the server segment of szNode.
            var asset = szAssetModel.GetToraAsset();
            if (asset != null)
                szStockTorsAccID = asset.AccountId;
            /// 某些策略参数没有传交易员账户等必要数据，根据选择交易类型时查找初始化
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            // Each identity field is filled only when it is null or empty, so values supplied by
            // the caller are kept. The shareholder id fetched above is looked up even when it ends
            // up unused.
            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Global.LoginedStockUserIdAll;

            if (string.IsNullOrEmpty(orderData.szAccountID))
                orderData.szAccountID = szStockTorsAccID;

            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID = szShareholderID;

            /////以上是做日志用数据 结束////////


            /////为数据库某些状态字段赋初始值 开始///////
            ManageSkS11Response response = new ManageSkS11Response(AppWorkingFlowType.STRATEGY_STOCK_POS_MAN);
            // The response carries orderData itself together with the id and operation type, so
            // the receiver of the event sees the same identity fields that were filled in above.
            response.OprtSequenceId = id;
            response.StockPosMan = orderData;
            // The status is set to CLL_ORD_CRT for every operationType, so Update, Run, Delete and
            // Stop events carry the same created status as a creation.
            response.StockPosMan.cStatus = SKPosManOrder_Status.CLL_ORD_CRT;    //客户端点击创建时就插入数据库现货普通仓位管理,记为策略已创建
            response.OprtType = operationType;
            // OprtSuccess is set true before any server request is made. A failed request or retry
            // later in this method does not change the event that was already sent.
            response.OprtSuccess = true;
            // The event is raised before the switch below. It is therefore raised even when the
            // server request later fails, and for CreateAndCheckByUser it is the only thing this
            // method does.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.STRATEGY_POS_MAN_FORWARD, response);
            /////为数据库某些状态字段赋初始值 结束///////
            ///先写数据库，接收到创建成功后放入缓存
            if (operationType == SKOperationType.CreateAndCheckByUser)     //如果创建并运行是指定审批,只写数据库,不执行后面真正创建策略
                return;

            // The value -1 remains only for operation types that have no case below, such as
            // EndGridTrade. Those types send nothing, log nothing and never retry.
            var result = -1;
            string resultMsg = string.Empty;
            switch (operationType)
            {
                case SKOperationType.CreateAndRun:
                    {
                        // When IsNormal() is true, the S11 request is sent with ToSkPosMan().
                        // Otherwise the S26 request is sent with ToSkPosMan2(). The same split
                        // repeats in every case of this switch.
                        if (orderData.IsNormal())
                        {
                            // A return of 0 counts as success. Any other value is logged inside
                            // brackets in the failure message and sends the same request to the
                            // retry path.
                            result = StCreditServerUtility.ReqSK_S11_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(),
                                id);
                            resultMsg = result == 0 ? "云帆-发送创建并运行现货普通仓位管理策略成功" :
                                $"云帆-发送创建并运行现货普通仓位管理策略失败:[{result}]";
                        }
                        else
                        {
                            result = StCreditServerUtility.ReqSK_S26_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(),
                                id);
                            resultMsg = result == 0 ? "云帆-发送创建并运行现货开盘仓位管理策略成功" :
                                $"云帆-发送创建并运行现货开盘仓位管理策略失败:[{result}]";
                        }

                        TraceHelper.Default.Trade(resultMsg);
                        // The retry helper receives the same id, so the resent requests reuse the
                        // sequence id already placed in the forwarded event.
                        if (result != 0)
                        {
                            TrySkS11OperateStockPosManOrders(orderData, operationType, id);
                        }

                        break;
                    }
                case SKOperationType.Update:
                    {
                        if (orderData.IsNormal())
                        {
                            // Update sends the full converted strategy, as CreateAndRun does. Run,
                            // Delete and Stop below send only PrmKey.
                            result = StCreditServerUtility.ReqSK_S11_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), id);
                            resultMsg = result == 0 ? "云帆-发送更新现货普通仓位管理策略成功" :
                                $"云帆-发送更新现货普通仓位管理策略失败:[{result}]";
                        }
                        else
                        {
                            result = StCreditServerUtility.ReqSK_S26_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), id);
                            resultMsg = result == 0 ? "云帆-发送更新现货开盘仓位管理策略成功" :
                                $"云帆-发送更新现货开盘仓位管理策略失败:[{result}]";
                        }

                        TraceHelper.Default.Trade(resultMsg);
                        if (result != 0)
                        {
                            TrySkS11OperateStockPosManOrders(orderData, operationType, id);
                        }

                        break;
                    }
                case SKOperationType.Run:
                    {
                        if (orderData.IsNormal())
                        {
                            // Run, Delete and Stop identify the existing strategy by
                            // orderData.PrmKey alone, so the other fields of orderData do not
                            // reach the server in these requests.
                            result = StCreditServerUtility.ReqSK_S11_RunPosMan(orderData.szNode, orderData.PrmKey, id);
                            resultMsg = result == 0 ? "云帆-发送执行现货普通仓位管理策略成功" :
                                $"云帆-发送执行现货普通仓位管理策略失败:[{result}]";
                        }
                        else
                        {
                            result = StCreditServerUtility.ReqSK_S26_RunPosMan(orderData.szNode, orderData.PrmKey, id);
                            resultMsg = result == 0 ? "云帆-发送执行现货开盘仓位管理策略成功" :
                                $"云帆-发送执行现货开盘仓位管理策略失败:[{result}]";
                        }

                        TraceHelper.Default.Trade(resultMsg);
                        if (result != 0)
                        {
                            TrySkS11OperateStockPosManOrders(orderData, operationType, id);
                        }

                        break;
                    }
                case SKOperationType.Delete:
                    {
                        if (orderData.IsNormal())
                        {
                            // Delete follows the same pattern as Run, with the S11 or S26 delete
                            // request chosen by IsNormal().
                            result = StCreditServerUtility.ReqSK_S11_DelPosMan(orderData.szNode, orderData.PrmKey, id);
                            resultMsg = result == 0 ? "云帆-发送删除现货普通仓位管理策略成功" :
                                $"云帆-发送删除现货普通仓位管理策略失败:[{result}]";
                        }
                        else
                        {
                            result = StCreditServerUtility.ReqSK_S26_DelPosMan(orderData.szNode, orderData.PrmKey, id);
                            resultMsg = result == 0 ? "云帆-发送删除现货开盘仓位管理策略成功" :
                                $"云帆-发送删除现货开盘仓位管理策略失败:[{result}]";
                        }

                        TraceHelper.Default.Trade(resultMsg);
                        if (result != 0)
                        {
                            TrySkS11OperateStockPosManOrders(orderData, operationType, id);
                        }

                        break;
                    }
                case SKOperationType.Stop:
                    {
                        if (orderData.IsNormal())
                        {
                            // Stop uses the same IsNormal() split and the same failure handling as
                            // the cases above.
                            result = StCreditServerUtility.ReqSK_S11_StopPosMan(orderData.szNode, orderData.PrmKey, id);
                            resultMsg = result == 0 ? "云帆-发送停止现货普通仓位管理策略成功" :
                                $"云帆-发送停止现货普通仓位管理策略失败:[{result}]";
                        }
                        else
                        {
                            result = StCreditServerUtility.ReqSK_S26_StopPosMan(orderData.szNode, orderData.PrmKey, id);
                            resultMsg = result == 0 ? "云帆-发送停止现货开盘仓位管理策略成功" :
                                $"云帆-发送停止现货开盘仓位管理策略失败:[{result}]";
                        }

                        TraceHelper.Default.Trade(resultMsg);
                        if (result != 0)
                        {
                            TrySkS11OperateStockPosManOrders(orderData, operationType, id);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// 尝试起五次
        /// </summary>
        private void TrySkS12OperateCreditPosManOrders(S12PosManData orderData, SKOperationType operationType,int seqId)
        {
            // A short 20 ms pause comes before the first resend, because the caller has already
            // made one failed attempt just before calling this method.
            Thread.Sleep(20);
            // attemptCount counts down from 4 to 0, so 5 - attemptCount gives attempt numbers 1 to
            // 5 in the log. For example, attemptCount 4 is logged as attempt 1.
            for (int attemptCount = 4; attemptCount >= 0; --attemptCount) {
                var result = TrySkS12OperateCreditPosManOrdersFunc(orderData, operationType, seqId);
                var msg = string.Format("云帆-尝试第{0}次:{1}两融仓位管理策略:[{2}]", (5 - attemptCount), operationType.ToString(), result);
                TraceHelper.Default.Trade(msg);
                // The loop stops at the first 0 return. Otherwise it makes at most five resends,
                // each with the same seqId, which gives up to six sends for one public call.
                if (result == 0)
                    break;
                // The wait grows linearly: 100, 200, 300, 400 and 500 ms after attempts 1 to 5. If
                // all five fail, the calling thread blocks for about 20 + 1500 = 1520 ms. The last
                // 500 ms sleep runs even though no attempt follows it.
                Thread.Sleep((5 - attemptCount) * 100);
            }
        }

        /// <summary>
        /// 请求两融仓位管理策略
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        /// <param name="seqId"></param>
        /// <returns></returns>
        private int TrySkS12OperateCreditPosManOrdersFunc(S12PosManData orderData, SKOperationType operationType, int seqId) {
            // result starts at 0, so an operation type with no case (EndGridTrade or
            // CreateAndCheckByUser) returns 0 without sending anything. The retry loop then stops
            // after its first pass.
            var result = 0;
            string resultMsg = string.Empty;
            // The branches are the same as in SkS12OperateCreditPosManOrders, but this method only
            // sends, logs and returns the code. Deciding whether to try again is left to the loop
            // in TrySkS12OperateCreditPosManOrders.
            switch (operationType)
            {
                case SKOperationType.CreateAndRun:
                    {
                        // When IsNormal() is true, the S12 request is sent with ToSkPosMan().
                        // Otherwise the S27 request is sent with ToSkPosMan2().
                        if (orderData.IsNormal())
                        {
                            result = StCreditServerUtility.ReqSK_S12_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                            resultMsg = result == 0 ? "云帆-发送创建并运行两融普通仓位管理策略成功" :
                                $"云帆-发送创建并运行两融普通仓位管理策略失败:[{result}]";
                        }
                        else
                        {
                            result = StCreditServerUtility.ReqSK_S27_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                            resultMsg = result == 0 ? "云帆-发送创建并运行两融开盘仓位管理策略成功" :
                                $"云帆-发送创建并运行两融开盘仓位管理策略失败:[{result}]";
                        }
                        TraceHelper.Default.Trade(resultMsg);
                        break;
                    }
                case SKOperationType.Update:
                    {
                        if (orderData.IsNormal())
                        {
                            result = StCreditServerUtility.ReqSK_S12_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                            resultMsg = result == 0 ? "云帆-发送更新两融普通仓位管理策略成功" :
                                $"云帆-发送更新两融普通仓位管理策略失败:[{result}]";
                        }
                        else
                        {
                            result = StCreditServerUtility.ReqSK_S27_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                            resultMsg = result == 0 ? "云帆-发送更新两融开盘仓位管理策略成功" :
                                $"云帆-发送更新两融开盘仓位管理策略失败:[{result}]";
                        }
                        TraceHelper.Default.Trade(resultMsg);
                        break;
                    }
                case SKOperationType.Run:
                    {
                        if (orderData.IsNormal())
                        {
                            // Run, Delete and Stop pass only PrmKey, so a resend carries no
                            // strategy body.
                            result = StCreditServerUtility.ReqSK_S12_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            resultMsg = result == 0 ? "云帆-发送执行两融普通仓位管理策略成功" :
                                $"云帆-发送执行两融普通仓位管理策略失败:[{result}]";
                        }
                        else
                        {
                            result = StCreditServerUtility.ReqSK_S27_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            resultMsg = result == 0 ? "云帆-发送执行两融开盘仓位管理策略成功" :
                                $"云帆-发送执行两融开盘仓位管理策略失败:[{result}]";
                        }

                        TraceHelper.Default.Trade(resultMsg);
                        break;
                    }
                case SKOperationType.Delete:
                    {
                        if (orderData.IsNormal())
                        {
                            result = StCreditServerUtility.ReqSK_S12_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            resultMsg = result == 0 ? "云帆-发送删除两融普通仓位管理策略成功" :
                                $"云帆-发送删除两融普通仓位管理策略失败:[{result}]";
                        }
                        else
                        {
                            result = StCreditServerUtility.ReqSK_S27_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            resultMsg = result == 0 ? "云帆-发送删除两融开盘仓位管理策略成功" :
                                $"云帆-发送删除两融开盘仓位管理策略失败:[{result}]";
                        }
                        TraceHelper.Default.Trade(resultMsg);
                        break;
                    }
                case SKOperationType.Stop:
                    {
                        if (orderData.IsNormal())
                        {
                            result = StCreditServerUtility.ReqSK_S12_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            resultMsg = result == 0 ? "云帆-发送停止现货普通仓位管理策略成功" :
                                $"云帆-发送停止现货普通仓位管理策略失败:[{result}]";
                        }
                        else
                        {
                            result = StCreditServerUtility.ReqSK_S27_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            resultMsg = result == 0 ? "云帆-发送停止现货开盘仓位管理策略成功" :
                                $"云帆-发送停止现货开盘仓位管理策略失败:[{result}]";
                        }

                        TraceHelper.Default.Trade(resultMsg);
                        break;
                    }
            }
            // This return value is the code from the single request sent in this pass, and the
            // retry loop reads it to decide whether to stop.
            return result;
        }

        /// <summary>
        /// 按策略类型分别请求
        /// </summary>
        public void SkS12OperateCreditPosManOrders(S12PosManData orderData,SKOperationType operationType) {
            var id = 0;
            // The rule is the same as in the stock entry: a positive seqId is reused only for
            // CreateAndRun, and every other call draws NextSkId.
            if (operationType == SKOperationType.CreateAndRun && orderData.seqId > 0)
            {
                id = orderData.seqId;
            }
            else
            {
                id = SequenceManager.Instance.NextSkId;                     
            }
            // The node is filled only when it is null or whitespace. A node chosen by the caller
            // is kept, and it decides which credit account and shareholder are looked up below.
            if (string.IsNullOrWhiteSpace(orderData.szNode))
                orderData.szNode = this.skywayHandler.CurSkCrtNodeTx;              //使用两融交易节点  
            
            // Takes the segment before the first '|'. For example, "N1|x" gives "N1", and a node
            // with no '|' gives the whole string. If szNode is still null, ?. leaves szCrtNode
            // null instead of throwing.
            var szCrtNode = orderData.szNode?.Split('|')[0];        //用服务器ID选择融资帐户
         
            /////以下是做日志用数据 开始////////
            /// 某些策略参数没有传交易员账户等必要数据，根据选择交易类型时查找初始化
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            // This line replaces any szUserID supplied by the caller with the investor id. The
            // fallback on the next check therefore runs only when the investor id is still empty
            // after the assignment above.
            orderData.szUserID = orderData.szInvestorID;

            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Global.LoginedCreditUserIdAll;

            if (string.IsNullOrEmpty(orderData.szAccountID)) {
                // The credit account is resolved from the investor id plus the server segment of
                // the node. A null result leaves szAccountID empty.
                var stAccountData = new XtraMyAssetModel().GetCreditAssetByInvestorIDServerID(orderData.szInvestorID, szCrtNode);
                if(stAccountData!=null)
                    orderData.szAccountID = stAccountData.AccountID;
            }

            // Unlike the stock entries, the shareholder lookup runs only when the field is empty.
            // It also passes szCrtNode, so the shareholder matches the chosen server.
            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID=LoginAccountManager.Default.GetStockShareholder(AppAssetType.KSGOLD_CREDIT, orderData.szInvestorID,
                orderData.cExchangeID, szCrtNode);

            /////以上是做日志用数据 结束////////

            /////为数据库某些状态字段赋初始值 开始///////
            ManageSkS12Response response = new ManageSkS12Response(AppWorkingFlowType.STRATEGY_CREDIT_POS_MAN);
            response.OprtSequenceId = id;
            response.CreditPosMan = orderData;
            // The status is the same created status used for stock, set for every operation type
            // before any request is sent.
            response.CreditPosMan.cStatus = SKPosManOrder_Status.CLL_ORD_CRT;    //客户端点击创建时就插入数据库两融仓位管理,记为策略已创建
            response.OprtType = operationType;
            response.OprtSuccess = true;
            // This uses the credit forward event type, so credit records are sent separately from
            // the stock ones raised by SkS11OperateStockPosManOrders.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.STRATEGY_CR_POS_MAN_FORWARD, response);
            /////为数据库某些状态字段赋初始值 结束///////

            ///先写数据库，接收到创建成功后放入缓存
            if (operationType == SKOperationType.CreateAndCheckByUser)     //如果创建并运行是指定审批,只写数据库,不执行后面真正创建策略
                return;
            // -1 remains only for operation types without a case, which send nothing and log
            // nothing.
            var result = -1;
            string resultMsg = string.Empty;

            switch (operationType)
            {
                //创建并运行
                case SKOperationType.CreateAndRun:
                    {
                        // When IsNormal() is true, the S12 request is sent with ToSkPosMan().
                        // Otherwise the S27 request is sent with ToSkPosMan2(). Every case below
                        // repeats this split.
                        if (orderData.IsNormal())
                        {
                            result = StCreditServerUtility.ReqSK_S12_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), id);
                            resultMsg = result == 0 ? "云帆-发送创建并运行两融普通仓位管理策略成功" :
                                $"云帆-发送创建并运行两融普通仓位管理策略失败:[{result}]";
                        }
                        else
                        {
                            result = StCreditServerUtility.ReqSK_S27_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), id);
                            resultMsg = result == 0 ? "云帆-发送创建并运行两融开盘仓位管理策略成功" :
                                $"云帆-发送创建并运行两融开盘仓位管理策略失败:[{result}]";
                        }

                        TraceHelper.Default.Trade(resultMsg);
                        if (result != 0)
                        {
                            // On a nonzero code, up to five more sends follow through
                            // TrySkS12OperateCreditPosManOrders with the same id. They block this
                            // thread for as long as about 1.5 s.
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, id);
                        }

                        break;
                    }
                //更新
                case SKOperationType.Update:
                    {
                        if (orderData.IsNormal())
                        {
                            result = StCreditServerUtility.ReqSK_S12_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), id);
                            resultMsg = result == 0 ? "云帆-发送更新两融普通仓位管理策略成功" :
                                $"云帆-发送更新两融普通仓位管理策略失败:[{result}]";
                        }
                        else
                        {
                            result = StCreditServerUtility.ReqSK_S27_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), id);
                            resultMsg = result == 0 ? "云帆-发送更新两融开盘仓位管理策略成功" :
                                $"云帆-发送更新两融开盘仓位管理策略失败:[{result}]";
                        }
                        TraceHelper.Default.Trade(resultMsg);
                        if (result != 0)
                        {
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, id);
                        }

                        break;
                    }
                case SKOperationType.Run:
                    {
                        if (orderData.IsNormal())
                        {
                            // Run, Delete and Stop address the strategy by PrmKey only.
                            result = StCreditServerUtility.ReqSK_S12_RunPosMan(orderData.szNode, orderData.PrmKey, id);
                            resultMsg = result == 0 ? "云帆-发送执行两融普通仓位管理策略成功" :
                                $"云帆-发送执行两融普通仓位管理策略失败:[{result}]";
                        }
                        else
                        {
                            result = StCreditServerUtility.ReqSK_S27_RunPosMan(orderData.szNode, orderData.PrmKey, id);
                            resultMsg = result == 0 ? "云帆-发送执行两融开盘仓位管理策略成功" :
                                $"云帆-发送执行两融开盘仓位管理策略失败:[{result}]";
                        }

                        TraceHelper.Default.Trade(resultMsg);
                        if (result != 0)
                        {
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, id);
                        }

                        break;
                    }
                case SKOperationType.Delete:
                    {
                        if (orderData.IsNormal())
                        {
                            result = StCreditServerUtility.ReqSK_S12_DelPosMan(orderData.szNode, orderData.PrmKey, id);
                            resultMsg = result == 0 ? "云帆-发送删除两融普通仓位管理策略成功" :
                                $"云帆-发送删除两融普通仓位管理策略失败:[{result}]";
                        }
                        else
                        {
                            result = StCreditServerUtility.ReqSK_S27_DelPosMan(orderData.szNode, orderData.PrmKey, id);
                            resultMsg = result == 0 ? "云帆-发送删除两融开盘仓位管理策略成功" :
                                $"云帆-发送删除两融开盘仓位管理策略失败:[{result}]";
                        }

                        TraceHelper.Default.Trade(resultMsg);
                        if (result != 0)
                        {
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, id);
                        }

                        break;
                    }
                //停止
                case SKOperationType.Stop:
                    {
                        if (orderData.IsNormal())
                        {
                            result = StCreditServerUtility.ReqSK_S12_StopPosMan(orderData.szNode, orderData.PrmKey, id);
                            resultMsg = result == 0 ? "云帆-发送停止现货普通仓位管理策略成功" :
                                $"云帆-发送停止现货普通仓位管理策略失败:[{result}]";
                        }
                        else
                        {
                            result = StCreditServerUtility.ReqSK_S27_StopPosMan(orderData.szNode, orderData.PrmKey, id);
                            resultMsg = result == 0 ? "云帆-发送停止现货开盘仓位管理策略成功" :
                                $"云帆-发送停止现货开盘仓位管理策略失败:[{result}]";
                        }

                        TraceHelper.Default.Trade(resultMsg);
                        if (result != 0)
                        {
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, id);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// 尝试起五次
        /// </summary>
        private void TrySkS15GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType, int seqId) {
            // Same backoff as the credit helper: 20 ms, then 100 to 500 ms growing between up to
            // five attempts, all with the same seqId.
            Thread.Sleep(20);
            for (int attemptCount = 4; attemptCount >= 0; --attemptCount) {
                var result = TrySkS15GTStockGridTradeOrdersFunc(orderData, operationType, seqId);
                var msg = string.Format("云帆-尝试第{0}次:{1}现货网格交易策略:[{2}]",(5 - attemptCount),operationType.ToString(), result);
                TraceHelper.Default.Trade(msg);
                if (result == 0)
                    break;
                Thread.Sleep((5 - attemptCount) * 100);
            }
        }

        /// <summary>
        /// 具体操作函数
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        /// <param name="seqId"></param>
        /// <returns></returns>
        private int TrySkS15GTStockGridTradeOrdersFunc(stGridTrade orderData, SKOperationType operationType, int seqId) {
            // result starts at 0, so CreateAndCheckByUser, which has no case, returns 0 and ends
            // the retry loop after one pass with nothing sent.
            int result = 0;
            switch (operationType) {
                case SKOperationType.CreateAndRun:
                    {
                        // CreateAndRun maps to the S15 add request carrying the whole orderData.
                        // No separate run request is sent for a creation.
                        result = StCreditServerUtility.ReqSK_S15_AddGridTrade(orderData.szNode, orderData, seqId);
                        var msg = result == 0 ? "云帆-发送创建现货网格交易策略成功" : $"云帆-发送创建现货网格交易策略失败:[{result}]";
                        TraceHelper.Default.Trade(msg);
                        break;
                    }
                case SKOperationType.Run:
                    {
                        // Run, Delete, EndGridTrade and Stop address the grid strategy by
                        // szCondOrderID. Create and Update pass the whole orderData.
                        result = StCreditServerUtility.ReqSK_S15_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                        var msg = result == 0 ? "云帆-发送执行现货网格交易策略成功" : $"云帆-发送执行现货网格交易策略失败:[{result}]";
                        TraceHelper.Default.Trade(msg);
                        break;
                    }
                case SKOperationType.Delete:
                    {
                        result = StCreditServerUtility.ReqSK_S15_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                        var msg = result == 0 ? "云帆-发送删除现货网格交易策略成功" : $"云帆-发送删除现货网格交易策略失败:[{result}]";
                        TraceHelper.Default.Trade(msg);
                        break;
                    }
                case SKOperationType.EndGridTrade:
                    {
                        result = StCreditServerUtility.ReqSK_S15_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                        var msg = result == 0 ? "云帆-发送结束现货网格交易策略成功" : $"云帆-发送结束现货网格交易策略失败:[{result}]";
                        TraceHelper.Default.Trade(msg);
                        break;
                    }
                case SKOperationType.Stop:
                    {
                        result = StCreditServerUtility.ReqSK_S15_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                        var msg = result == 0 ? "云帆-发送停止现货网格交易策略成功" : $"云帆-发送停止现货网格交易策略失败:[{result}]";
                        TraceHelper.Default.Trade(msg);
                        break;
                    }
                case SKOperationType.Update:
                    {
                        result = StCreditServerUtility.ReqSK_S15_UptGridTrade(orderData.szNode, orderData, seqId);
                        var msg = result == 0 ? "云帆-发送更新现货网格交易策略成功" : $"云帆-发送更新现货网格交易策略失败:[{result}]";
                        TraceHelper.Default.Trade(msg);
                        break;
                    }
            }
            // This return value is the code from the one request sent in this pass.
            return result;
        }

        /// <summary>
        /// Unlike the position-management entries, this draws a new sequence id on every call and
        /// has no CreateAndCheckByUser early return. For that type, only the event below is sent,
        /// because no switch case matches it.
        /// </summary>
        public void SkS15GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType)
        {
            // The node is filled from the stock transaction node only when it is blank, so a node
            // supplied by the caller is kept.
            if (string.IsNullOrWhiteSpace(orderData.szNode))
                orderData.szNode = this.skywayHandler.CurSkStkNodeTx;

            // The server segment is the part of szNode before the first '|'. It selects which
            // stock asset supplies the account id below.
            var szCrtNode = orderData.szNode?.Split('|')[0];

            /////以下是做日志用数据 开始////////
            string szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.TORA_STOCK, Global.LoginedStockInvestorID,
                (ToraExchangeType)(int)orderData.cExchangeID);
            // Stays empty when GetToraAssetByServerID returns null. An empty szAccountID on
            // orderData is then filled with this empty string.
            string szStockTorsAccID = "";
            var szAssetModel = new XtraMyAssetModel();
            // The lookup uses the server segment of the node, unlike the position-management
            // entry, which calls GetToraAsset without a server id.
            var asset = szAssetModel.GetToraAssetByServerID(szCrtNode);
            if (asset != null)
                szStockTorsAccID = asset.AccountId;
            /// 某些策略参数没有传交易员账户等必要数据，根据选择交易类型时查找初始化
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            // Each field is filled only when null or empty, so a value supplied by the caller is
            // kept.
            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Global.LoginedStockUserIdAll;
            if (string.IsNullOrEmpty(orderData.szAccountID))
                orderData.szAccountID = szStockTorsAccID;


            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID = szShareholderID;

            /////以上是做日志用数据 结束////////

            int id = SequenceManager.Instance.NextSkId;
            /////为数据库某些状态字段赋初始值 开始///////
            ManageSkS15Response response = new ManageSkS15Response(AppWorkingFlowType.STRATEGY_GT_STK_MAN);
            // The same id is used in the event record and in every request and retry below.
            response.OprtSequenceId = id;
            // The record is a BelsaRioRecordData built from orderData. Its SeqId is set to the same
            // id used for the send and every retry.
            response.mOrderData = new BelsaRioRecordData(orderData);
            response.mOrderData.SeqId = id;
            response.mOrderData.cStatus = 'D';    //客户端点击创建时就插入数据库现货网格交易策略
            // The operation type travels with the event, so the receiver can tell creation,
            // update, run, delete, end and stop apart even though the status set above is fixed.
            response.OprtType = operationType;
            response.OprtSuccess = true;
            // The event is raised before any grid-trade request, so it goes out even when the
            // request below fails.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.STRATEGY_GT_STK_FORWARD, response);

            // Every case sends once, logs the result, and on a nonzero code hands the same
            // orderData and id to TrySkS15GTStockGridTradeOrders.
            switch (operationType)
            {
                //创建并运行
                case SKOperationType.CreateAndRun:
                    {
                        // Creation sends the whole orderData through the S15 add request.
                        var result = StCreditServerUtility.ReqSK_S15_AddGridTrade(orderData.szNode, orderData, id);
                        string resultMsg = result == 0 ? "云帆-发送创建现货网格交易策略成功" :
                            $"云帆-发送创建现货网格交易策略失败:[{result}]";
                        TraceHelper.Default.Trade(resultMsg);
                        if (result != 0)
                        {
                            TrySkS15GTStockGridTradeOrders(orderData, operationType, id);
                        }

                        break;
                    }
                //执行
                case SKOperationType.Run:
                    {
                        // Run, Delete, EndGridTrade and Stop send only szCondOrderID to identify
                        // the strategy.
                        var result = StCreditServerUtility.ReqSK_S15_RunGridTrade(orderData.szNode, orderData.szCondOrderID, id);
                        string resultMsg = result == 0 ? "云帆-发送执行现货网格交易策略成功" :
                            $"云帆-发送执行现货网格交易策略失败:[{result}]";
                        TraceHelper.Default.Trade(resultMsg);
                        if (result != 0)
                        {
                            TrySkS15GTStockGridTradeOrders(orderData, operationType, id);
                        }

                        break;
                    }
                case SKOperationType.Delete:
                    {
                        var result = StCreditServerUtility.ReqSK_S15_DelGridTrade(orderData.szNode, orderData.szCondOrderID, id);
                        string resultMsg = result == 0 ? "云帆-发送删除现货网格交易策略成功" :
                            $"云帆-发送删除现货网格交易策略失败:[{result}]";
                        TraceHelper.Default.Trade(resultMsg);
                        if (result != 0)
                        {
                            TrySkS15GTStockGridTradeOrders(orderData, operationType, id);
                        }

                        break;
                    }
                //结束
                case SKOperationType.EndGridTrade:
                    {
                        // EndGridTrade exists only for grid trades; the position-management
                        // switches have no case for it.
                        var result = StCreditServerUtility.ReqSK_S15_EndGridTrade(orderData.szNode, orderData.szCondOrderID, id);
                        string resultMsg = result == 0 ? "云帆-发送结束现货网格交易策略成功" :
                            $"云帆-发送结束现货网格交易策略失败:[{result}]";
                        TraceHelper.Default.Trade(resultMsg);
                        if (result != 0)
                        {
                            TrySkS15GTStockGridTradeOrders(orderData, operationType, id);
                        }
                        break;
                    }
                //停止
                case SKOperationType.Stop:
                    {
                        var result = StCreditServerUtility.ReqSK_S15_StopGridTrade(orderData.szNode, orderData.szCondOrderID, id);
                        string resultMsg = result == 0 ? "云帆-发送停止现货网格交易策略成功" :
                            $"云帆-发送停止现货网格交易策略失败:[{result}]";
                        TraceHelper.Default.Trade(resultMsg);
                        if (result != 0)
                        {
                            TrySkS15GTStockGridTradeOrders(orderData, operationType, id);
                        }

                        break;
                    }
                //更新
                case SKOperationType.Update:
                    {
                        // Update sends the whole orderData again, like creation.
                        var result = StCreditServerUtility.ReqSK_S15_UptGridTrade(orderData.szNode, orderData, id);
                        string resultMsg = result == 0 ? "云帆-发送更新现货网格交易策略成功" :
                            $"云帆-发送更新现货网格交易策略失败:[{result}]";
                        TraceHelper.Default.Trade(resultMsg);
                        if (result != 0)
                        {
                            TrySkS15GTStockGridTradeOrders(orderData, operationType, id);
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// 尝试起五次
        /// </summary>
        private void TrySkS19GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType, int seqId)
        {
            // Same wait pattern for stGridTrade2: 20 ms, then up to five attempts with sleeps of
            // 100 to 500 ms between them, stopping at the first 0 return.
            Thread.Sleep(20);
            for (int attemptCount = 4; attemptCount >= 0; --attemptCount)
            {
                var result = TrySkS19GTStockGridTradeOrdersFunc(orderData, operationType, seqId);
                // Attempt numbers run from 1 to 5 because 5 - attemptCount counts up as
                // attemptCount falls.
                var msg = string.Format("云帆-尝试第{0}次:{1}两融网格交易策略:[{2}]", (5 - attemptCount), operationType.ToString(), result);
                TraceHelper.Default.Trade(msg);
                if (result == 0)
                    break;
                Thread.Sleep((5 - attemptCount) * 100);
            }
        }

        /// <summary>
        /// 具体操作函数
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        /// <param name="seqId"></param>
        /// <returns></returns>
        private int TrySkS19GTStockGridTradeOrdersFunc(stGridTrade2 orderData, SKOperationType operationType, int seqId)
        {
            // Starts at 0, so a type with no case, such as CreateAndCheckByUser, returns success
            // without sending anything.
            int result = 0;
            switch (operationType)
            {
                case SKOperationType.CreateAndRun:
                    {
                        // The S19 add request carries the whole stGridTrade2 for creation. Update
                        // below does the same through the S19 update request.
                        result = StCreditServerUtility.ReqSK_S19_AddGridTrade(orderData.szNode, orderData, seqId);
                        var msg = result == 0 ? "云帆-发送创建两融网格交易策略成功" : $"云帆-发送创建两融网格交易策略失败:[{result}]";
                        TraceHelper.Default.Trade(msg);
                        break;
                    }
                case SKOperationType.Run:
                    {
                        // Run, Delete, EndGridTrade and Stop pass only szCondOrderID.
                        result = StCreditServerUtility.ReqSK_S19_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                        var msg = result == 0 ? "云帆-发送执行两融网格交易策略成功" : $"云帆-发送执行两融网格交易策略失败:[{result}]";
                        TraceHelper.Default.Trade(msg);
                        break;
                    }
                case SKOperationType.Delete:
                    {
                        result = StCreditServerUtility.ReqSK_S19_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                        var msg = result == 0 ? "云帆-发送删除两融网格交易策略成功" : $"云帆-发送删除两融网格交易策略失败:[{result}]";
                        TraceHelper.Default.Trade(msg);
                        break;
                    }
                case SKOperationType.EndGridTrade:
                    {
                        result = StCreditServerUtility.ReqSK_S19_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                        var msg = result == 0 ? "云帆-发送结束两融网格交易策略成功" : $"云帆-发送结束两融网格交易策略失败:[{result}]";
                        TraceHelper.Default.Trade(msg);
                        break;
                    }
                case SKOperationType.Stop:
                    {
                        result = StCreditServerUtility.ReqSK_S19_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                        var msg = result == 0 ? "云帆-发送停止两融网格交易策略成功" : $"云帆-发送停止两融网格交易策略失败:[{result}]";
                        TraceHelper.Default.Trade(msg);
                        break;
                    }
                case SKOperationType.Update:
                    {
                        result = StCreditServerUtility.ReqSK_S19_UptGridTrade(orderData.szNode, orderData, seqId);
                        var msg = result == 0 ? "云帆-发送更新两融网格交易策略成功" : $"云帆-发送更新两融网格交易策略失败:[{result}]";
                        TraceHelper.Default.Trade(msg);
                        break;
                    }
            }
            // The code from this single request decides whether TrySkS19GTStockGridTradeOrders
            // stops or sleeps and sends again.
            return result;
        }
    }
}
