/*
 * Sends position-management and grid-trading strategy commands for stock and credit accounts to a
 * strategy server, after filling any missing routing and account fields from the logged-in
 * session. The public entry points pick a sequence id and fill in the node, investor, user,
 * account and shareholder. They then publish an event through AppProxyHandler and dispatch on
 * SKOperationType to the matching StServerUtility request. The position-management paths choose
 * between two request families with IsNormal, while the grid paths each use one family. A nonzero
 * return code hands the same order, operation and sequence id to a Try routine, which re-sends
 * with growing sleeps on the calling thread. The same sequence id goes into the published event
 * and into every attempt of the request.
 */
#region

using System;

using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

#endregion

namespace Jallazo.WorkingFlow4.API.stserver
{
    internal partial class StServerApiAdapter : IDisposable
    {

        /// <summary>
        ///     现货仓位管理单：创建、修改、运行
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        public void SkS11OperateStockPosManOrders(S11PosManData orderData, SKOperationType operationType)
        {
            var seqId = 0;
            // Picks the sequence id used by the Pending event, the first request and any retry.
            // Only CreateAndActive with a positive orderData.seqId reuses it. For example,
            // CreateAndActive with seqId 57 sends 57, while CreateAndActive with 0, or Update with
            // 57, takes a fresh NextSkId.
            if (operationType == SKOperationType.CreateAndActive && orderData.seqId > 0)
            {
                seqId = orderData.seqId;
            }
            else
            {
                seqId = SequenceManager.Instance.NextSkId;
            }

            // 运行节点
            if (string.IsNullOrWhiteSpace(orderData.szNode))
            {
                // A blank or whitespace-only node falls back to the handler's current stock node,
                // and every request below is routed by szNode.
                orderData.szNode = skywayHandler.CurSkStkNodeTx;
            }

            // The investor id is resolved before the user, account and shareholder lookups,
            // because all three depend on it.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            }

            // 设置交易用户 UserID
            orderData.szUserID = orderData.szInvestorID;
            // szUserID has just been overwritten with the investor id, so any caller-supplied user
            // id is discarded. The logged-in stock user id is used only when the investor id is
            // still empty at this point.
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedStockUserIdAll;
            }

            // The account id is filled only when it is missing. If no Tora asset matches the
            // investor id and the order's ServerId, it stays empty and the requests are still
            // sent.
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                // 获取我的账户
                var xtraMyAssetModel = new XtraMyAssetModel();

                var asset = xtraMyAssetModel.GetToraAssetByInvestorIDServerID(orderData.szInvestorID, orderData.ServerId);
                if (asset != null) orderData.szAccountID = asset.AccountId;

                // The asset model is disposed as soon as the single lookup is done.
                xtraMyAssetModel.Dispose();
            }

            // 维护股东账号
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                // The shareholder is looked up for the Tora asset type, using the resolved
                // investor, the exchange id cast to ToraExchangeType, and the order's ServerId. An
                // existing shareholder id is left unchanged.
                orderData.szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Tora,
                    orderData.szInvestorID, (ToraExchangeType)orderData.cExchangeID, orderData.ServerId);
            }

            {
                // The event is published with OprtSuccess set to true and status Pending before
                // any request is made. Listeners therefore see the order even if the request and
                // every retry later fail, and this method raises no further event on failure.
                var pResponse1 = new ManageSkS11Response(AppWorkingFlowType.StockPosManCreate)
                {
                    OprtSequenceId = seqId,
                    StockPosMan = orderData,

                    OprtType = operationType,

                    OprtSuccess = true
                };
                // The Pending status is written on the order held by the response, just before the
                // response is sent as a StockPosManEvent.
                pResponse1.StockPosMan.cStatus = SKPosManOrder_Status.Pending;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockPosManEvent, pResponse1);

                // A plain Create ends here: it only publishes the Pending event and sends nothing
                // to the server.
                if (operationType == SKOperationType.Create)
                {
                    return;
                }
            }

            // The -1 start value is always replaced inside a matched case. An operation type with
            // no case, such as End, sends nothing and leaves only the Pending event.
            var iRtn = -1;
            var szStatus = string.Empty;

            switch (operationType)
            {
                // CreateAndActive sends the full converted order in a single add-and-run request.
                case SKOperationType.CreateAndActive:
                    {
                        // 系统发送第二个订单：作出相应的响应

                        if (orderData.IsNormal())
                        {
                            // IsNormal chooses the request family. True uses the S11 calls with
                            // ToSkPosMan, and false uses the S26 calls with ToSkPosMan2. The same
                            // split is repeated in every case below.
                            iRtn = StServerUtility.ReqSK_S11_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(),
                                seqId);
                            // The logged status text ends with the return code in brackets when
                            // the call fails, so a return of 3 is logged with "[3]".
                            szStatus = (iRtn == 0)
                                ? "云帆-发送创建并运行现货普通仓位管理策略成功"
                                : "云帆-发送创建并运行现货普通仓位管理策略失败:[" + iRtn + "]";
                        }
                        else
                        {
                            iRtn = StServerUtility.ReqSK_S26_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(),
                                seqId);
                            szStatus = (iRtn == 0)
                                ? "云帆-发送创建并运行现货开盘仓位管理策略成功"
                                : "云帆-发送创建并运行现货开盘仓位管理策略失败:[" + iRtn + "]";
                        }

                        TraceHelper.Default.Trade(szStatus);
                        // On a nonzero code, the same order, operation type and seqId are passed
                        // to TrySkS11OperateStockPosManOrders. Both branches then break, so
                        // nothing runs after the switch.
                        if (iRtn != 0)
                        {
                            TrySkS11OperateStockPosManOrders(orderData, operationType, seqId);
                            break;
                        }

                        break;
                    }
                // Update resends the whole converted order, not just its key.
                case SKOperationType.Update:
                    {
                        // 修改配资仓位管理单

                        if (orderData.IsNormal())
                        {
                            iRtn = StServerUtility.ReqSK_S11_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                            szStatus = (iRtn == 0)
                                ? "云帆-发送更新现货普通仓位管理策略成功"
                                : "云帆-发送更新现货普通仓位管理策略失败:[" + iRtn + "]";
                        }
                        else
                        {
                            iRtn = StServerUtility.ReqSK_S26_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(),
                                seqId);
                            szStatus = (iRtn == 0)
                                ? "云帆-发送更新现货开盘仓位管理策略成功"
                                : "云帆-发送更新现货开盘仓位管理策略失败:[" + iRtn + "]";
                        }

                        TraceHelper.Default.Trade(szStatus);
                        if (iRtn != 0)
                        {
                            TrySkS11OperateStockPosManOrders(orderData, operationType, seqId);
                            break;
                        }

                        break;
                    }
                // Active identifies the existing strategy by PrmKey only, so the node and key must
                // match what the server already holds.
                case SKOperationType.Active:
                    {
                        if (orderData.IsNormal())
                        {
                            iRtn = StServerUtility.ReqSK_S11_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szStatus = (iRtn == 0)
                                ? "云帆-发送执行现货普通仓位管理策略成功"
                                : "云帆-发送执行现货普通仓位管理策略失败:[" + iRtn + "]";
                        }
                        else
                        {
                            iRtn = StServerUtility.ReqSK_S26_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szStatus = (iRtn == 0)
                                ? "云帆-发送执行现货开盘仓位管理策略成功"
                                : "云帆-发送执行现货开盘仓位管理策略失败:[" + iRtn + "]";
                        }

                        TraceHelper.Default.Trade(szStatus);
                        if (iRtn != 0)
                        {
                            TrySkS11OperateStockPosManOrders(orderData, operationType, seqId);
                            break;
                        }

                        break;
                    }
                // Stop is sent as the Del request, S11 or S26, identified by PrmKey.
                case SKOperationType.Stop:
                    {
                        if (orderData.IsNormal())
                        {
                            iRtn = StServerUtility.ReqSK_S11_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szStatus = (iRtn == 0)
                                ? "云帆-发送删除现货普通仓位管理策略成功"
                                : "云帆-发送删除现货普通仓位管理策略失败:[" + iRtn + "]";
                        }
                        else
                        {
                            iRtn = StServerUtility.ReqSK_S26_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szStatus = (iRtn == 0)
                                ? "云帆-发送删除现货开盘仓位管理策略成功"
                                : "云帆-发送删除现货开盘仓位管理策略失败:[" + iRtn + "]";
                        }

                        TraceHelper.Default.Trade(szStatus);
                        if (iRtn != 0)
                        {
                            TrySkS11OperateStockPosManOrders(orderData, operationType, seqId);
                            break;
                        }

                        break;
                    }

                // Invalid is sent as the Stop request, S11 or S26, identified by PrmKey.
                case SKOperationType.Invalid:
                    {
                        if (orderData.IsNormal())
                        {
                            iRtn = StServerUtility.ReqSK_S11_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szStatus = (iRtn == 0)
                                ? "云帆-发送停止现货普通仓位管理策略成功"
                                : "云帆-发送停止现货普通仓位管理策略失败:[" + iRtn + "]";
                        }
                        else
                        {
                            iRtn = StServerUtility.ReqSK_S26_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szStatus = (iRtn == 0)
                                ? "云帆-发送停止现货开盘仓位管理策略成功"
                                : "云帆-发送停止现货开盘仓位管理策略失败:[" + iRtn + "]";
                        }

                        TraceHelper.Default.Trade(szStatus);
                        if (iRtn != 0)
                        {
                            TrySkS11OperateStockPosManOrders(orderData, operationType, seqId);
                            break;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        ///     双融仓位管理单：创建、修改、运行
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        public void SkS12OperateCreditPosManOrders(S12PosManData orderData, SKOperationType operationType)
        {
            var seqId = 0;
            // Uses the same sequence-id rule as the stock path: only CreateAndActive with a
            // positive seqId reuses it.
            if (operationType == SKOperationType.CreateAndActive && orderData.seqId > 0)
            {
                seqId = orderData.seqId;
            }
            else
            {
                seqId = SequenceManager.Instance.NextSkId;
            }

            // 运行节点
            if (string.IsNullOrWhiteSpace(orderData.szNode))
            {
                // A blank node falls back to the handler's current credit node, not the stock
                // node.
                orderData.szNode = skywayHandler.CurSkCrtNodeTx;
            }

            // The server id is the text before the first '|' in szNode, so "12|7" gives "12". A
            // node without '|' gives the whole string, and a null node gives null.
            var szServerId = orderData.szNode?.Split('|')[0];

            // The shareholder is always looked up here. The lookup uses the global logged-in
            // credit investor rather than orderData.szInvestorID, passes no server id, and leaves
            // the exchange id uncast. The result is applied only if the order has no shareholder
            // id.
            var szShareholderId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit,
                Global.LoginedCreditInvestorID, orderData.cExchangeID);
            var szAccountID = "";

            // 2019_01_09 修改为资金账户(下拉框数据）
            var asset = new XtraMyAssetModel().GetCreditAssetByServerID(szServerId);
            // The account comes from the credit asset matched by server id alone. It is looked up
            // on every call, even when the order already carries an account id, and szAccountID
            // stays "" when nothing matches.
            if (asset != null) szAccountID = asset.AccountID;

            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            }

            // 设置交易用户 UserID
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                // Unlike the stock path, a caller-supplied szUserID is kept here; only an empty
                // one takes the logged-in credit user id.
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            }

            // The account id falls back to the value found by server id above, which can be "".
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                // 配资序列账号，需要从配资服务器申请资金账户
                orderData.szAccountID = szAccountID;
            }

            // 维护股东账号
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = szShareholderId;
            }

            {
                // The credit event mirrors the stock one: it is published as Pending with
                // OprtSuccess set to true before any request, and it is sent as a
                // CreditPosManEvent.
                var pResponse1 = new ManageSkS12Response(AppWorkingFlowType.CreditPosManCreate)
                {
                    OprtSequenceId = seqId,
                    CreditPosMan = orderData,

                    OprtType = operationType,

                    OprtSuccess = true
                };
                pResponse1.CreditPosMan.cStatus = SKPosManOrder_Status.Pending;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CreditPosManEvent, pResponse1);

                // A plain Create publishes the event only and sends no request.
                if (operationType == SKOperationType.Create)
                {
                    return;
                }
            }

            var iRtn = -1;
            var szStatus = string.Empty;

            switch (operationType)
            {
                case SKOperationType.CreateAndActive:
                    {
                        // 系统发送第二个订单：作出相应的响应

                        if (orderData.IsNormal())
                        {
                            // IsNormal selects the S12 calls with ToSkPosMan or the S27 calls with
                            // ToSkPosMan2. This split is repeated in every case below.
                            iRtn = StServerUtility.ReqSK_S12_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(),
                                seqId);
                            szStatus = (iRtn == 0)
                                ? "云帆-发送创建并运行两融普通仓位管理策略成功"
                                : "云帆-发送创建并运行两融普通仓位管理策略失败:[" + iRtn + "]";
                        }
                        else
                        {
                            iRtn = StServerUtility.ReqSK_S27_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(),
                                seqId);
                            szStatus = (iRtn == 0)
                                ? "云帆-发送创建并运行两融开盘仓位管理策略成功"
                                : "云帆-发送创建并运行两融开盘仓位管理策略失败:[" + iRtn + "]";
                        }

                        TraceHelper.Default.Trade(szStatus);
                        if (iRtn != 0)
                        {
                            // A failed first send is followed by up to five more attempts in
                            // TrySkS12OperateCreditPosManOrders, so one call can issue the request
                            // up to six times under the same seqId.
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                            break;
                        }

                        break;
                    }
                case SKOperationType.Update:
                    {
                        // 修改配资仓位管理单

                        if (orderData.IsNormal())
                        {
                            // Update sends the full converted order again.
                            iRtn = StServerUtility.ReqSK_S12_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                            szStatus = (iRtn == 0)
                                ? "云帆-发送更新两融普通仓位管理策略成功"
                                : "云帆-发送更新两融普通仓位管理策略失败:[" + iRtn + "]";
                        }
                        else
                        {
                            iRtn = StServerUtility.ReqSK_S27_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(),
                                seqId);
                            szStatus = (iRtn == 0)
                                ? "云帆-发送更新两融开盘仓位管理策略成功"
                                : "云帆-发送更新两融开盘仓位管理策略失败:[" + iRtn + "]";
                        }

                        TraceHelper.Default.Trade(szStatus);
                        if (iRtn != 0)
                        {
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                            break;
                        }

                        break;
                    }
                case SKOperationType.Active:
                    {
                        if (orderData.IsNormal())
                        {
                            // Active identifies the strategy by PrmKey only.
                            iRtn = StServerUtility.ReqSK_S12_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szStatus = (iRtn == 0)
                                ? "云帆-发送执行两融普通仓位管理策略成功"
                                : "云帆-发送执行两融普通仓位管理策略失败:[" + iRtn + "]";
                        }
                        else
                        {
                            iRtn = StServerUtility.ReqSK_S27_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szStatus = (iRtn == 0)
                                ? "云帆-发送执行两融开盘仓位管理策略成功"
                                : "云帆-发送执行两融开盘仓位管理策略失败:[" + iRtn + "]";
                        }

                        TraceHelper.Default.Trade(szStatus);
                        if (iRtn != 0)
                        {
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                            break;
                        }

                        break;
                    }
                case SKOperationType.Stop:
                    {
                        if (orderData.IsNormal())
                        {
                            // Stop is sent as the Del request, S12 or S27.
                            iRtn = StServerUtility.ReqSK_S12_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szStatus = (iRtn == 0)
                                ? "云帆-发送删除两融普通仓位管理策略成功"
                                : "云帆-发送删除两融普通仓位管理策略失败:[" + iRtn + "]";
                        }
                        else
                        {
                            iRtn = StServerUtility.ReqSK_S27_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szStatus = (iRtn == 0)
                                ? "云帆-发送删除两融开盘仓位管理策略成功"
                                : "云帆-发送删除两融开盘仓位管理策略失败:[" + iRtn + "]";
                        }

                        TraceHelper.Default.Trade(szStatus);
                        if (iRtn != 0)
                        {
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                            break;
                        }

                        break;
                    }

                case SKOperationType.Invalid:
                    {
                        if (orderData.IsNormal())
                        {
                            // Invalid is sent as the Stop request, S12 or S27.
                            iRtn = StServerUtility.ReqSK_S12_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szStatus = (iRtn == 0)
                                ? "云帆-发送停止现货普通仓位管理策略成功"
                                : "云帆-发送停止现货普通仓位管理策略失败:[" + iRtn + "]";
                        }
                        else
                        {
                            iRtn = StServerUtility.ReqSK_S27_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szStatus = (iRtn == 0)
                                ? "云帆-发送停止现货开盘仓位管理策略成功"
                                : "云帆-发送停止现货开盘仓位管理策略失败:[" + iRtn + "]";
                        }

                        TraceHelper.Default.Trade(szStatus);
                        if (iRtn != 0)
                        {
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                            break;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        ///     仓位管理操作：尝试
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        /// <param name="seqId"></param>
        private void TrySkS12OperateCreditPosManOrders(S12PosManData orderData,
            SKOperationType operationType, int seqId)
        {
            // Waits 20 ms on the calling thread before the first retry attempt.
            System.Threading.Thread.Sleep(20);

            // 总尝试次数：5次
            for (var i = 4; i >= 0; i--)
            {
                // i counts down from 4 to 0, which gives five attempts; tries numbers them 1 to 5
                // in the log.
                var rtn = TrySkS12OperateCreditPosManOrdersFunc(orderData, operationType, seqId);
                var tries = 5 - i;

                // The message includes the operation type's enum name and the return code of this
                // attempt.
                var msg = $"云帆-尝试第{tries}次:{operationType}两融仓位管理策略:[{rtn}]";

                TraceHelper.Default.Trade(msg);

                // A zero return ends the loop. The outcome is only logged: it is never returned to
                // the caller or published as an event.
                if (rtn == 0) break;

                // The wait after each failure grows with the attempt number: 100, 200, 300, 400
                // and then 500 ms. The 500 ms wait follows even the last attempt, so five failures
                // block for 1520 ms of sleeps in all, counting the first 20 ms.
                System.Threading.Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        ///     仓位管理操作：尝试
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        /// <param name="seqId"></param>
        private int TrySkS12OperateCreditPosManOrdersFunc(S12PosManData orderData,
            SKOperationType operationType, int seqId)
        {
            // rtn starts at 0, so an operation type without a case, such as Create or End, returns
            // success. The retry loop then stops after one pass without sending anything.
            var rtn = 0;


            var szStatus = string.Empty;
            // Repeats the dispatch of SkS12OperateCreditPosManOrders, including the IsNormal split
            // and the Stop-to-Del and Invalid-to-Stop mapping, but without its own retry.
            switch (operationType)
            {
                case SKOperationType.CreateAndActive:
                    {
                        // 系统发送第二个订单：作出相应的响应

                        if (orderData.IsNormal())
                        {
                            rtn = StServerUtility.ReqSK_S12_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(),
                                seqId);
                            szStatus = (rtn == 0)
                                ? "云帆-发送创建并运行两融普通仓位管理策略成功"
                                : "云帆-发送创建并运行两融普通仓位管理策略失败:[" + rtn + "]";
                        }
                        else
                        {
                            rtn = StServerUtility.ReqSK_S27_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(),
                                seqId);
                            szStatus = (rtn == 0)
                                ? "云帆-发送创建并运行两融开盘仓位管理策略成功"
                                : "云帆-发送创建并运行两融开盘仓位管理策略失败:[" + rtn + "]";
                        }

                        TraceHelper.Default.Trade(szStatus);
                        break;
                    }
                case SKOperationType.Update:
                    {
                        // 修改两融仓位管理单

                        if (orderData.IsNormal())
                        {
                            rtn = StServerUtility.ReqSK_S12_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                            szStatus = (rtn == 0)
                                ? "云帆-发送更新两融普通仓位管理策略成功"
                                : "云帆-发送更新两融普通仓位管理策略失败:[" + rtn + "]";
                        }
                        else
                        {
                            rtn = StServerUtility.ReqSK_S27_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(),
                                seqId);
                            szStatus = (rtn == 0)
                                ? "云帆-发送更新两融开盘仓位管理策略成功"
                                : "云帆-发送更新两融开盘仓位管理策略失败:[" + rtn + "]";
                        }

                        TraceHelper.Default.Trade(szStatus);
                        break;
                    }

                case SKOperationType.Active:
                    {
                        // 系统发送激活请求：作出相应响应

                        if (orderData.IsNormal())
                        {
                            rtn = StServerUtility.ReqSK_S12_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szStatus = (rtn == 0)
                                ? "云帆-发送执行两融普通仓位管理策略成功"
                                : "云帆-发送执行两融普通仓位管理策略失败:[" + rtn + "]";
                        }
                        else
                        {
                            rtn = StServerUtility.ReqSK_S27_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szStatus = (rtn == 0)
                                ? "云帆-发送执行两融开盘仓位管理策略成功"
                                : "云帆-发送执行两融开盘仓位管理策略失败:[" + rtn + "]";
                        }

                        TraceHelper.Default.Trade(szStatus);
                        break;
                    }

                case SKOperationType.Stop:
                    {
                        if (orderData.IsNormal())
                        {
                            rtn = StServerUtility.ReqSK_S12_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szStatus = (rtn == 0)
                                ? "云帆-发送删除两融普通仓位管理策略成功"
                                : "云帆-发送删除两融普通仓位管理策略失败:[" + rtn + "]";
                        }
                        else
                        {
                            rtn = StServerUtility.ReqSK_S27_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szStatus = (rtn == 0)
                                ? "云帆-发送删除两融开盘仓位管理策略成功"
                                : "云帆-发送删除两融开盘仓位管理策略失败:[" + rtn + "]";
                        }

                        TraceHelper.Default.Trade(szStatus);
                        break;
                    }

                case SKOperationType.Invalid:
                    {
                        if (orderData.IsNormal())
                        {
                            rtn = StServerUtility.ReqSK_S12_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szStatus = (rtn == 0)
                                ? "云帆-发送停止现货普通仓位管理策略成功"
                                : "云帆-发送停止现货普通仓位管理策略失败:[" + rtn + "]";
                        }
                        else
                        {
                            rtn = StServerUtility.ReqSK_S27_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szStatus = (rtn == 0)
                                ? "云帆-发送停止现货开盘仓位管理策略成功"
                                : "云帆-发送停止现货开盘仓位管理策略失败:[" + rtn + "]";
                        }

                        TraceHelper.Default.Trade(szStatus);
                        break;
                    }
            }

            // Returns the server call's code for this single attempt: 0 on success, or the
            // unchanged 0 when no case matched.
            return rtn;
        }

        private void TrySkS15GTStockGridTradeOrders(stGridTrade orderData,
            SKOperationType operationType, int seqId)
        {
            // Uses the same retry schedule as the credit position-management retry: 20 ms first,
            // then up to five attempts with waits of 100 to 500 ms.
            System.Threading.Thread.Sleep(20);

            // 总尝试次数：5次
            for (var i = 4; i >= 0; i--)
            {
                // Each attempt reuses the caller's seqId and orderData unchanged.
                var rtn = TrySkS15GTStockGridTradeOrdersFunc(orderData, operationType, seqId);
                var tries = 5 - i;

                var msg = $"云帆-尝试第{tries}次:{operationType}现货网格交易策略:[{rtn}]";

                TraceHelper.Default.Trade(msg);

                // The loop stops at the first zero return. Otherwise the final code is only
                // logged.
                if (rtn == 0) break;

                System.Threading.Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        ///     尝试：网格交易管理操作
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        /// <param name="seqId"></param>
        private int TrySkS15GTStockGridTradeOrdersFunc(stGridTrade orderData,
            SKOperationType operationType, int seqId)
        {
            // A zero default means a plain Create, which has no case here, counts as success and
            // ends the retry loop at once.
            var rtn = 0;

            switch (operationType)
            {
                case SKOperationType.CreateAndActive:
                    {
                        // CreateAndActive sends only the S15 add request, carrying the whole grid
                        // order.
                        rtn = StServerUtility.ReqSK_S15_AddGridTrade(orderData.szNode, orderData, seqId);
                        var szStatus = (rtn == 0)
                            ? "云帆-发送创建现货网格交易策略成功"
                            : "云帆-发送创建现货网格交易策略失败:[" + rtn + "]";
                        TraceHelper.Default.Trade(szStatus);
                        break;
                    }
                // Active, Stop, End and Invalid identify the grid strategy by szCondOrderID only.
                // CreateAndActive and Update send the whole orderData.
                case SKOperationType.Active:
                    {
                        // 系统发送激活请求：作出相应响应
                        rtn = StServerUtility.ReqSK_S15_RunGridTrade(orderData.szNode, orderData.szCondOrderID,
                            seqId);
                        var szStatus = (rtn == 0)
                            ? "云帆-发送执行现货网格交易策略成功"
                            : "云帆-发送执行现货网格交易策略失败:[" + rtn + "]";
                        TraceHelper.Default.Trade(szStatus);
                        break;
                    }

                // Stop is sent as the Del grid request.
                case SKOperationType.Stop:
                    {
                        rtn = StServerUtility.ReqSK_S15_DelGridTrade(orderData.szNode, orderData.szCondOrderID,
                            seqId);
                        var szStatus = (rtn == 0)
                            ? "云帆-发送删除现货网格交易策略成功"
                            : "云帆-发送删除现货网格交易策略失败:[" + rtn + "]";
                        TraceHelper.Default.Trade(szStatus);
                        break;
                    }

                // End has its own End grid request, a case the position-management paths do not
                // have.
                case SKOperationType.End:
                    {
                        rtn = StServerUtility.ReqSK_S15_EndGridTrade(orderData.szNode, orderData.szCondOrderID,
                            seqId);
                        var szStatus = (rtn == 0)
                            ? "云帆-发送结束现货网格交易策略成功"
                            : "云帆-发送结束现货网格交易策略失败:[" + rtn + "]";
                        TraceHelper.Default.Trade(szStatus);
                        break;
                    }

                // Invalid is sent as the Stop grid request.
                case SKOperationType.Invalid:
                    {
                        rtn = StServerUtility.ReqSK_S15_StopGridTrade(orderData.szNode, orderData.szCondOrderID,
                            seqId);
                        var szStatus = (rtn == 0)
                            ? "云帆-发送停止现货网格交易策略成功"
                            : "云帆-发送停止现货网格交易策略失败:[" + rtn + "]";
                        TraceHelper.Default.Trade(szStatus);
                        break;
                    }

                case SKOperationType.Update:
                    {
                        // Update sends the whole orderData so the server can replace the stored
                        // grid settings.
                        rtn = StServerUtility.ReqSK_S15_UptGridTrade(orderData.szNode, orderData, seqId);
                        var szStatus = (rtn == 0)
                            ? "云帆-发送更新现货网格交易策略成功"
                            : "云帆-发送更新现货网格交易策略失败:[" + rtn + "]";
                        TraceHelper.Default.Trade(szStatus);
                        break;
                    }
            }

            // Returns the single attempt's code to the retry loop.
            return rtn;
        }

        /// <summary>
        /// Publishes a stock grid-trading event and then sends the matching S15 request. A nonzero
        /// code hands the order to TrySkS15GTStockGridTradeOrders for up to five more attempts.
        /// Unlike the position-management paths, the sequence id is always fresh and a plain Create
        /// does not return early: it matches no case after the event is sent.
        /// </summary>
        public void SkS15GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType)
        {
            // 如果节点信息为空，则使用默认的运行节点
            if (string.IsNullOrWhiteSpace(orderData.szNode))
            {
                // A blank node falls back to the handler's current stock node.
                orderData.szNode = skywayHandler.CurSkStkNodeTx;
            }

            // 当前点位的服务器编号
            var szServerId = orderData.szNode?.Split('|')[0];

            // Investor, user, account and shareholder are defaulted in the same order as the stock
            // position-management path.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            }

            // 设置交易用户 UserID
            orderData.szUserID = orderData.szInvestorID;
            // szUserID has just been replaced by the investor id. The logged-in stock user id is
            // used only when the investor id is empty.
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedStockUserIdAll;
            }

            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                // 获取我的账户
                var xtraMyAssetModel = new XtraMyAssetModel();

                // The account lookup uses the server id parsed from the node, for example "12"
                // from "12|7", rather than a server field on the order.
                var asset =
                    xtraMyAssetModel.GetToraAssetByInvestorIDServerID(orderData.szInvestorID, szServerId);
                if (asset != null) orderData.szAccountID = asset.AccountId;

                xtraMyAssetModel.Dispose();
            }

            // 维护股东账号
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                // The exchange id is converted to int before the enum cast. The server id parsed
                // from the node is passed as well.
                orderData.szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Tora,
                    orderData.szInvestorID, (ToraExchangeType)(int)orderData.cExchangeID, szServerId);
            }

            // 发送事件
            var seqId = SequenceManager.Instance.NextSkId;

            {
                // The event carries a BelsaRioRecordData built from orderData. The seqId and
                // status 'D' are set on that record after it is built, not on orderData.
                var pResponse1 = new ManageSkS15Response(AppWorkingFlowType.SkS15GridTradeManageRequest)
                {
                    OprtSequenceId = seqId,
                    mOrderData = new BelsaRioRecordData(orderData),

                    OprtType = operationType,

                    OprtSuccess = true
                };
                pResponse1.mOrderData.SeqId = seqId;
                pResponse1.mOrderData.cStatus = 'D';
                // The event is sent before any request, so listeners receive it even when every
                // send fails.
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SkS15GridTradeManageEvent, pResponse1);
            }

            // An operation type without a case, including a plain Create, sends nothing after the
            // event.
            switch (operationType)
            {
                case SKOperationType.CreateAndActive:
                    {
                        // A failed first send is followed by up to five more attempts under the
                        // same seqId, so up to six sends in all.
                        var rtn = StServerUtility.ReqSK_S15_AddGridTrade(orderData.szNode, orderData, seqId);
                        var szStatus = (rtn == 0)
                            ? "云帆-发送创建现货网格交易策略成功"
                            : "云帆-发送创建现货网格交易策略失败:[" + rtn + "]";
                        TraceHelper.Default.Trade(szStatus);
                        if (rtn != 0)
                        {
                            TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                        }

                        break;
                    }
                case SKOperationType.Active:
                    {
                        // 系统发送激活请求：作出相应响应
                        var rtn = StServerUtility.ReqSK_S15_RunGridTrade(orderData.szNode, orderData.szCondOrderID,
                            seqId);
                        var szStatus = (rtn == 0)
                            ? "云帆-发送执行现货网格交易策略成功"
                            : "云帆-发送执行现货网格交易策略失败:[" + rtn + "]";
                        TraceHelper.Default.Trade(szStatus);
                        if (rtn != 0)
                        {
                            TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                        }

                        break;
                    }

                case SKOperationType.Stop:
                    {
                        // Stop maps to the Del grid request.
                        var rtn = StServerUtility.ReqSK_S15_DelGridTrade(orderData.szNode, orderData.szCondOrderID,
                            seqId);
                        var szStatus = (rtn == 0)
                            ? "云帆-发送删除现货网格交易策略成功"
                            : "云帆-发送删除现货网格交易策略失败:[" + rtn + "]";
                        TraceHelper.Default.Trade(szStatus);
                        if (rtn != 0)
                        {
                            TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                        }

                        break;
                    }

                case SKOperationType.End:
                    {
                        // End maps to the End grid request.
                        var rtn = StServerUtility.ReqSK_S15_EndGridTrade(orderData.szNode, orderData.szCondOrderID,
                            seqId);
                        var szStatus = (rtn == 0)
                            ? "云帆-发送结束现货网格交易策略成功"
                            : "云帆-发送结束现货网格交易策略失败:[" + rtn + "]";
                        TraceHelper.Default.Trade(szStatus);
                        if (rtn != 0)
                        {
                            TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                        }

                        break;
                    }

                case SKOperationType.Invalid:
                    {
                        // Invalid maps to the Stop grid request.
                        var rtn = StServerUtility.ReqSK_S15_StopGridTrade(orderData.szNode, orderData.szCondOrderID,
                            seqId);
                        var szStatus = (rtn == 0)
                            ? "云帆-发送停止现货网格交易策略成功"
                            : "云帆-发送停止现货网格交易策略失败:[" + rtn + "]";
                        TraceHelper.Default.Trade(szStatus);
                        if (rtn != 0)
                        {
                            TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                        }

                        break;
                    }

                case SKOperationType.Update:
                    {
                        // Update sends the full grid order again.
                        var rtn = StServerUtility.ReqSK_S15_UptGridTrade(orderData.szNode, orderData, seqId);
                        var szStatus = (rtn == 0)
                            ? "云帆-发送更新现货网格交易策略成功"
                            : "云帆-发送更新现货网格交易策略失败:[" + rtn + "]";
                        TraceHelper.Default.Trade(szStatus);
                        if (rtn != 0)
                        {
                            TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                        }

                        break;
                    }
            }
        }

        private void TrySkS19GTStockGridTradeOrders(stGridTrade2 orderData,
            SKOperationType operationType, int seqId)
        {
            // Same 20 ms plus 100 to 500 ms schedule as the other retry loops, applied to credit
            // grid orders of type stGridTrade2.
            System.Threading.Thread.Sleep(20);

            // 总尝试次数：5次
            for (var i = 4; i >= 0; i--)
            {
                // Reissues the S19 request with the unchanged seqId on each attempt.
                var rtn = TrySkS19GTStockGridTradeOrdersFunc(orderData, operationType, seqId);
                var tries = 5 - i;

                var msg = $"云帆-尝试第{tries}次:{operationType}两融网格交易策略:[{rtn}]";

                TraceHelper.Default.Trade(msg);

                // Success stops the loop. Failure is only logged with the attempt number and code.
                if (rtn == 0) break;

                System.Threading.Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        ///     尝试：网格交易管理操作
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        /// <param name="seqId"></param>
        private int TrySkS19GTStockGridTradeOrdersFunc(stGridTrade2 orderData,
            SKOperationType operationType, int seqId)
        {
            // As in the stock grid version, a zero default makes an unmatched operation type, such
            // as a plain Create, count as success without sending.
            var rtn = 0;

            switch (operationType)
            {
                case SKOperationType.CreateAndActive:
                    {
                        // CreateAndActive sends only the S19 add request, carrying the whole
                        // stGridTrade2.
                        rtn = StServerUtility.ReqSK_S19_AddGridTrade(orderData.szNode, orderData, seqId);
                        var szStatus = (rtn == 0)
                            ? "云帆-发送创建两融网格交易策略成功"
                            : "云帆-发送创建两融网格交易策略失败:[" + rtn + "]";
                        TraceHelper.Default.Trade(szStatus);
                        break;
                    }
                case SKOperationType.Active:
                    {
                        // 系统发送激活请求：作出相应响应
                        rtn = StServerUtility.ReqSK_S19_RunGridTrade(orderData.szNode, orderData.szCondOrderID,
                            seqId);
                        var szStatus = (rtn == 0)
                            ? "云帆-发送执行两融网格交易策略成功"
                            : "云帆-发送执行两融网格交易策略失败:[" + rtn + "]";
                        TraceHelper.Default.Trade(szStatus);
                        break;
                    }

                case SKOperationType.Stop:
                    {
                        // Stop maps to the Del grid request.
                        rtn = StServerUtility.ReqSK_S19_DelGridTrade(orderData.szNode, orderData.szCondOrderID,
                            seqId);
                        var szStatus = (rtn == 0)
                            ? "云帆-发送删除两融网格交易策略成功"
                            : "云帆-发送删除两融网格交易策略失败:[" + rtn + "]";
                        TraceHelper.Default.Trade(szStatus);
                        break;
                    }

                case SKOperationType.End:
                    {
                        // End maps to the End grid request.
                        rtn = StServerUtility.ReqSK_S19_EndGridTrade(orderData.szNode, orderData.szCondOrderID,
                            seqId);
                        var szStatus = (rtn == 0)
                            ? "云帆-发送结束两融网格交易策略成功"
                            : "云帆-发送结束两融网格交易策略失败:[" + rtn + "]";
                        TraceHelper.Default.Trade(szStatus);
                        break;
                    }

                case SKOperationType.Invalid:
                    {
                        // Invalid maps to the Stop grid request.
                        rtn = StServerUtility.ReqSK_S19_StopGridTrade(orderData.szNode, orderData.szCondOrderID,
                            seqId);
                        var szStatus = (rtn == 0)
                            ? "云帆-发送停止两融网格交易策略成功"
                            : "云帆-发送停止两融网格交易策略失败:[" + rtn + "]";
                        TraceHelper.Default.Trade(szStatus);
                        break;
                    }

                case SKOperationType.Update:
                    {
                        // Update resends the whole stGridTrade2.
                        rtn = StServerUtility.ReqSK_S19_UptGridTrade(orderData.szNode, orderData, seqId);
                        var szStatus = (rtn == 0)
                            ? "云帆-发送更新两融网格交易策略成功"
                            : "云帆-发送更新两融网格交易策略失败:[" + rtn + "]";
                        TraceHelper.Default.Trade(szStatus);
                        break;
                    }
            }

            // Returns this attempt's code for TrySkS19GTStockGridTradeOrders to test against 0.
            return rtn;
        }
    }
}
