/*
 * Builds and sends reverse-repo (auto-debt) strategy requests, QFII command requests,
 * trading-initialisation checks, market subscriptions and order-limit queries through
 * StCreditServerUtility. Each call takes its own id from SequenceManager.Instance.NextSkId. For
 * auto-debt orders, SkS21OperateStockAutoDebtOrders fills in blank account fields, stamps the
 * order with the current stock node and the sequence id, and posts an event to the app proxy. It
 * then sends one request, chosen by operation type and by IsS29 and AutoDebtPriority. When that
 * first send returns a nonzero code, TrySkS21OperateStockAutoDebtOrders resends through
 * TrySkS21OperateStockAutoDebtOrdersFunc up to five more times, with pauses that grow after each
 * failure. The query and check methods only send requests and at most log the returned code.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using JallaZo.Extensions;
using System.Linq;
using System.Threading;
using Jallazo.Common.Utility;
using Jallazo.Common;
using Jallazo.Cache.Mvp;

namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// 星途接口
    /// </summary>
    internal class StCreditServerApiAdapter : IDisposable
    {
        /// <summary>
        /// Supplies the node strings that requests are addressed to: CurSkStkNodeTx for stock and
        /// auto-debt requests, and CurSkCrtNodeTx for the credit (margin) limit queries.
        /// </summary>
        private StCreditServerEventHandler skywayHandler;

        #region 对外暴露的方法,内部对应缓存调用当前的星途方法

        /// <summary>
        /// 操作特定股票逆回购策略
        /// 增/删/改/暂停/结束-SKOperationType
        /// </summary>
        private void TrySkS21OperateStockAutoDebtOrders(AutoDebtData orderData, SKOperationType operationType, int seqId)
        {
            // Blocks the calling thread the whole time. It waits 20 ms first, then 100 ms times
            // the attempt number after each failure. Five failures therefore block for
            // 20+100+200+300+400+500 = 1520 ms, plus the time the requests take.
            System.Threading.Thread.Sleep(20);
            // i counts down from 4 to 0, which gives five attempts. j = 5 - i turns this into the
            // attempt number 1..5 used in the log line and in the pause length.
            for (int i = 4; i >= 0; i--)
            {
                // Every attempt reuses the caller's seqId, so all resends carry the same sequence
                // id as the first send that failed.
                int rv = TrySkS21OperateStockAutoDebtOrdersFunc(orderData, operationType, seqId);
                int j = (5 - i);
                var log = string.Format("星途-尝试第{0}次:{1}现货逆回购策略:[{2}]", j, operationType.ToString(), rv);
                TraceHelper.Default.Trade(log);
                // A zero code ends the loop. The Func also returns 0 when it sends nothing (an
                // unknown priority, CLR_DEBT, or a type the switch does not list), and that counts
                // as success here too.
                if (rv == 0)
                {
                    break;
                }
                // The pause grows linearly, from 100 ms after attempt 1 to 500 ms after attempt 5.
                // The last pause still runs even though no attempt follows it.
                System.Threading.Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        /// 操作特定股票逆回购策略
        /// 增/删/改/暂停/结束-SKOperationType
        /// </summary>
        private int TrySkS21OperateStockAutoDebtOrdersFunc(AutoDebtData orderData, SKOperationType operationType, int seqId)
        {
            // errCode starts at 0, so any operation type that reaches no request reports success
            // to the retry loop and stops further attempts.
            int errCode = 0;
            // descTx only feeds the message text. S29 orders get "S29" in front of the priority
            // text so the family shows in the message.
            string descTx = orderData.AutoDebtPriorityTx;
            if (orderData.IsS29)
                descTx = "S29" + descTx;

            // Each case picks one of three request families. IsS29 is checked first; otherwise
            // priority 1 maps to S21 and priority 2 to S28. Add and update send a trade struct
            // built by CreatestAutoDebtTrade3, CreatestAutoDebtTrade or CreatestAutoDebtTrade2,
            // while run, delete and end send only szNode and szAutoDebtID.
            switch (operationType)
            {
                case SKOperationType.ADD_DEBT:
                    {
                        if (orderData.IsS29)
                        {
                            errCode = StCreditServerUtility.ReqSK_S29_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                        }
                        else
                        {
                            // A non-S29 order whose priority is neither 1 nor 2 returns 0 without
                            // sending anything. The retry loop treats that as success.
                            if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority1)
                            {
                                errCode = StCreditServerUtility.ReqSK_S21_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                            }
                            else if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority2)
                            {
                                errCode = StCreditServerUtility.ReqSK_S28_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                            }
                            else return 0;
                        }
                        // The outcome reaches the caller only through the returned code. The
                        // message strings built in this branch stay local.
                        if (errCode != 0)
                        {
                            string errMsg = string.Format("星途-发送创建现货逆回购{0}策略失败:[{1}]", descTx, errCode);
                        }
                        else
                        {
                            string sucMsg = "星途-发送创建现货逆回购" + descTx + "策略成功";
                        }
                    }
                    break;
                case SKOperationType.RUN_DEBT:
                    {
                        if (orderData.IsS29)
                        {
                            errCode = StCreditServerUtility.ReqSK_S29_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else
                        {
                            if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority1)
                            {
                                errCode = StCreditServerUtility.ReqSK_S21_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                            }
                            else if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority2)
                            {
                                errCode = StCreditServerUtility.ReqSK_S28_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                            }
                            else return 0;
                        }
                        if (errCode != 0)
                        {
                            string errMsg = string.Format("星途-发送执行现货逆回购{0}策略失败:[{1}]", descTx, errCode);
                        }
                        else
                        {
                            string sucMsg = "星途-发送执行现货逆回购" + descTx + "策略成功";
                        }
                    }
                    break;
                case SKOperationType.DEL_DEBT:
                    {
                        if (orderData.IsS29)
                        {
                            errCode = StCreditServerUtility.ReqSK_S29_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else
                        {
                            if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority1)
                            {
                                errCode = StCreditServerUtility.ReqSK_S21_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                            }
                            else if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority2)
                            {
                                errCode = StCreditServerUtility.ReqSK_S28_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                            }
                            else return 0;
                        }
                        if (errCode != 0)
                        {
                            string errMsg = string.Format("星途-发送删除现货逆回购{0}策略失败:[{1}]", descTx, errCode);
                        }
                        else
                        {
                            string sucMsg = "星途-发送删除现货逆回购" + descTx + "策略成功";
                        }
                    }
                    break;
                case SKOperationType.END_DEBT:
                    {
                        if (orderData.IsS29)
                        {
                            errCode = StCreditServerUtility.ReqSK_S29_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else
                        {
                            if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority1)
                            {
                                errCode = StCreditServerUtility.ReqSK_S21_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                            }
                            else if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority2)
                            {
                                errCode = StCreditServerUtility.ReqSK_S28_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                            }
                            else return 0;
                        }
                        if (errCode != 0)
                        {
                            string errMsg = string.Format("星途-发送结束现货逆回购{0}策略失败:[{1}]", descTx, errCode);
                        }
                        else
                        {
                            string sucMsg = "星途-发送结束现货逆回购" + descTx + "策略成功";
                        }
                    }
                    break;
                case SKOperationType.UPT_DEBT:
                    {
                        if (orderData.IsS29)
                        {
                            errCode = StCreditServerUtility.ReqSK_S29_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                        }
                        else
                        {
                            if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority1)
                            {
                                errCode = StCreditServerUtility.ReqSK_S21_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                            }
                            else if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority2)
                            {
                                errCode = StCreditServerUtility.ReqSK_S28_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                            }
                            else return 0;
                        }
                        if (errCode != 0)
                        {
                            string errMsg = string.Format("星途-发送更新现货逆回购{0}策略失败:[{1}]", descTx, errCode);
                        }
                        else
                        {
                            string sucMsg = "星途-发送更新现货逆回购" + descTx + "策略成功";
                        }
                    }
                    break;
                // Clear has no request in this method, so it returns the initial 0.
                case SKOperationType.CLR_DEBT:
                    break;
            }
            // A nonzero value is the code StCreditServerUtility returned for the single request
            // sent in the chosen case.
            return errCode;
        }

        /// <summary>
        /// 操作特定股票逆回购策略
        /// 增/删/改/暂停/结束-SKOperationType
        /// 增/删/改/执行/销毁-SKOperationType
        /// </summary>
        public void SkS21OperateStockAutoDebtOrders(AutoDebtData orderData, SKOperationType operationType)
        {
            // The shareholder id is looked up for the order's exchange by casting cExchangeID to
            // ToraExchangeType, so that char has to match one of the enum's values.
            var szStockShareholder =
               LoginAccountManager.Default.GetStockShareholder(Common.AppAssetType.Stock, Global.LoginedStockInvestorID, (ToraExchangeType)orderData.cExchangeID);

            // The account id stays empty when GetToraAsset returns null. It is only used if the
            // order's own szAccountID is also blank.
            var szAccountID = "";
            var accountModel = new XtraMyAssetModel();
            var assetData = accountModel.GetToraAsset();
            if (assetData != null)
                szAccountID = assetData.AccountId;

            // Each identity field is filled only when it is null or empty, so values the caller
            // already set on orderData are kept and sent unchanged.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Global.LoginedStockUserIdAll;
            if (string.IsNullOrEmpty(orderData.szAccountID))
                orderData.szAccountID = szAccountID;
            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID = szStockShareholder;


            // One sequence id is drawn per call and shared by the posted event, the first send and
            // every resend. Replies for this operation can therefore all be matched to the same
            // id.
            int curSequenceId = SequenceManager.Instance.NextSkId;
            // Auto-debt orders are always addressed to the stock node, unlike the credit limit
            // queries further down, which use CurSkCrtNodeTx.
            orderData.szNode = skywayHandler.CurSkStkNodeTx;

            var appproxy = (Jallazo.Common.AppProxy)Jallazo.Common.AppProxyHandler.Instance;
            // The caller's order object is changed in place. SeqId and cStatus '0' are written
            // before the event goes out, and the same instance is attached to the response.
            orderData.SeqId = curSequenceId;
            orderData.cStatus = '0';
            // The event is posted with OprtSuccess set to true before any request is sent.
            // Listeners therefore see the operation even if every send later fails.
            var responseData = new Jallazo.Common.RequestResponse.ManageSkS21Response(AppWorkingFlowType.AutoDebtRequest);
            responseData.OprtSequenceId = curSequenceId;
            responseData.mOrderData = orderData;
            responseData.OprtType = operationType;
            responseData.OprtSuccess = true;
            // The post happens for every operation type, including CLR_DEBT and orders whose
            // priority later makes the method return without sending.
            appproxy.SendEvent(AppWorkingFlowEventType.PostOneAutoDebtOrderEventHandle, responseData);

            var descTx = orderData.AutoDebtPriorityTx;
            if (orderData.IsS29)
                descTx = "S29" + descTx;

            // errCode starts at -1, but each case that sends a request overwrites it before
            // reading it.
            int errCode = -1;
            // The dispatch matches TrySkS21OperateStockAutoDebtOrdersFunc, with the fresh sequence
            // id. Each case hands a nonzero code to the retry helper, so one failing operation can
            // send up to six requests in total.
            switch (operationType)
            {
                case SKOperationType.ADD_DEBT:
                    {
                        if (orderData.IsS29)
                        {
                            errCode = StCreditServerUtility.ReqSK_S29_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), curSequenceId);
                        }
                        else
                        {
                            // A non-S29 order with a priority other than 1 or 2 leaves the method
                            // here, with no send and no retry, after its event has already been
                            // posted.
                            if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority1)
                            {
                                errCode = StCreditServerUtility.ReqSK_S21_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), curSequenceId);
                            }
                            else if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority2)
                            {
                                errCode = StCreditServerUtility.ReqSK_S28_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), curSequenceId);
                            }
                            else return;

                        }
                        if (errCode != 0)
                        {
                            var errMsg = string.Format("星途-发送创建现货逆回购{0}策略失败:[{1}]", descTx, errCode);
                        }
                        else
                        {
                            var sucMsg = "星途-发送创建现货逆回购" + descTx + "策略成功";
                        }
                        // The retry call runs synchronously and does not return until a resend
                        // succeeds or all five have failed. In the all-fail case that holds this
                        // thread for at least 1520 ms.
                        if (errCode != 0) TrySkS21OperateStockAutoDebtOrders(orderData, operationType, curSequenceId);
                    }
                    break;
                case SKOperationType.RUN_DEBT:
                    {
                        if (orderData.IsS29)
                        {
                            errCode = StCreditServerUtility.ReqSK_S29_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, curSequenceId);
                        }
                        else
                        {
                            if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority1)
                            {
                                errCode = StCreditServerUtility.ReqSK_S21_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, curSequenceId);
                            }
                            else if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority2)
                            {
                                errCode = StCreditServerUtility.ReqSK_S28_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, curSequenceId);
                            }
                            else return;
                        }

                        if (errCode != 0)
                        {
                            var errMsg = string.Format("星途-发送执行现货逆回购{0}策略失败:[{1}]", descTx, errCode);
                        }
                        else
                        {
                            var sucMsg = "星途-发送执行现货逆回购" + descTx + "策略成功";
                        }
                        // Run, delete, end and update follow the same pattern as add: one send,
                        // then the retry helper only if the code is nonzero.
                        if (errCode != 0) TrySkS21OperateStockAutoDebtOrders(orderData, operationType, curSequenceId);
                    }
                    break;
                case SKOperationType.DEL_DEBT:
                    {
                        if (orderData.IsS29)
                        {
                            errCode = StCreditServerUtility.ReqSK_S29_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, curSequenceId);
                        }
                        else
                        {
                            if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority1)
                            {
                                errCode = StCreditServerUtility.ReqSK_S21_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, curSequenceId);
                            }
                            else if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority2)
                            {
                                errCode = StCreditServerUtility.ReqSK_S28_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, curSequenceId);
                            }
                            else return;
                        }
                        if (errCode != 0)
                        {
                            var errMsg = string.Format("星途-发送删除现货逆回购{0}策略失败:[{1}]", descTx, errCode);
                        }
                        else
                        {
                            var sucMsg = "星途-发送删除现货逆回购" + descTx + "策略成功";
                        }
                        if (errCode != 0) TrySkS21OperateStockAutoDebtOrders(orderData, operationType, curSequenceId);
                    }
                    break;
                case SKOperationType.END_DEBT:
                    {
                        if (orderData.IsS29)
                        {
                            errCode = StCreditServerUtility.ReqSK_S29_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, curSequenceId);
                        }
                        else
                        {
                            if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority1)
                            {
                                errCode = StCreditServerUtility.ReqSK_S21_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, curSequenceId);
                            }
                            else if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority2)
                            {
                                errCode = StCreditServerUtility.ReqSK_S28_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, curSequenceId);
                            }
                            else return;
                        }
                        if (errCode != 0)
                        {
                            var errMsg = string.Format("星途-发送结束现货逆回购{0}策略失败:[{1}]", descTx, errCode);
                        }
                        else
                        {
                            var sucMsg = "星途-发送结束现货逆回购" + descTx + "策略成功";
                        }
                        if (errCode != 0) TrySkS21OperateStockAutoDebtOrders(orderData, operationType, curSequenceId);
                    }
                    break;
                case SKOperationType.UPT_DEBT:
                    {
                        if (orderData.IsS29)
                        {
                            errCode = StCreditServerUtility.ReqSK_S29_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), curSequenceId);
                        }
                        else
                        {
                            if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority1)
                            {
                                errCode = StCreditServerUtility.ReqSK_S21_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), curSequenceId);
                            }
                            else if (orderData.AutoDebtPriority == AutoDebtPriority.AutoDebtPriority2)
                            {
                                errCode = StCreditServerUtility.ReqSK_S28_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), curSequenceId);
                            }
                            else return;

                        }
                        if (errCode != 0)
                        {
                            var errMsg = string.Format("星途-发送更新现货逆回购{0}策略失败:[{1}]", descTx, errCode);
                        }
                        else
                        {
                            var sucMsg = "星途-发送更新现货逆回购" + descTx + "策略成功";
                        }
                        if (errCode != 0) TrySkS21OperateStockAutoDebtOrders(orderData, operationType, curSequenceId);
                    }
                    break;
                // Clear sends nothing and starts no retry; only the event posted above reflects
                // it.
                case SKOperationType.CLR_DEBT:
                    break;
            }
        }

        /// <summary>
        /// 操作QFII指令 - 增/删/改/SKOperationType
        /// </summary>
        public void OperateCommand(QFOrderData pOrder, SKOperationType oprtType)
        {
            // As with auto-debt orders, the event goes out first with OprtSuccess true. The
            // request then uses the same sequence id.
            int curSequenceId = SequenceManager.Instance.NextSkId;
            var responseData = new ManageSkS05Response(AppWorkingFlowType.QfiiCommandRequest);
            responseData.OprtSequenceId = curSequenceId;
            responseData.mQfiiOrder = pOrder;
            responseData.OprtType = oprtType;
            responseData.OprtSuccess = true;

            var appproxy = (Jallazo.Common.AppProxy)Jallazo.Common.AppProxyHandler.Instance;
            // 下单
            appproxy.SendEvent(AppWorkingFlowEventType.OperateQfOrderEventHandle, responseData);

            // Only add, query and delete send a request. Any other operation type posts the event
            // and returns.
            switch (oprtType)
            {
                case SKOperationType.ADD_DEBT: //增加指令
                    {
                        // ToSkCommand converts the QFII order into the request struct.
                        // TraceHelper.Assert is given the condition that the returned code is
                        // zero, together with a label for the request.
                        int iRet = StCreditServerUtility.ReqSK_ACCT_AddCommand(pOrder.ToSkCommand(), curSequenceId);
                        TraceHelper.Default.Assert(iRet == 0, "星途 - 请求添加QFII指令");
                        break;
                    }
                case SKOperationType.QUY_DEBT: //查询指令
                    {
                        // The query ignores pOrder and asks for commands of type '0' under the
                        // logged-in stock user id.
                        int iRet = StCreditServerUtility.ReqSK_ACCT_QryCommand(
                            new reqSkywayCommand() { iType = '0', szAccount = Global.LoginedStockUserIdAll }, curSequenceId);
                        TraceHelper.Default.Assert(iRet == 0, "星途 - 请求查询QFII指令");
                        break;
                    }
                case SKOperationType.DEL_DEBT: //删除指令
                    {
                        int iRet = StCreditServerUtility.ReqSK_ACCT_DelCommand(pOrder.ToSkCommand(), curSequenceId);
                        TraceHelper.Default.Assert(iRet == 0, "星途 - 请求删除QFII指令");
                        break;
                    }

            }
        }

        /// <summary>
        /// 请求初始化现货数据
        /// </summary>
        public void SkQryInitDataStock()
        {

        }

        /// <summary>
        /// 请求现货登录日志
        /// </summary>
        public void SkLogStockLoginInfo(Jallazo.Common.structs.stLogSysLogin fld)
        {
            // The return code of the login-log request is not kept, unlike the initialisation
            // checks below, which log it.
            StCreditServerUtility.ReqSK_LogSysLogin(fld, SequenceManager.Instance.NextSkId);
        }

        public void SkIsStockInit()
        {
            // Each initialisation check takes a new sequence id and only logs whether the send
            // succeeded. The answer to the check is not read in this method.
            var errCode = StCreditServerUtility.ReqSK_ISSTOCKINIT(SequenceManager.Instance.NextSkId);
            var msg = errCode == 0 ? "星途-发送查询现货交易初始化成功" : string.Format("星途-发送查询现货交易初始化失败:[{0}]", errCode);
            TraceHelper.Default.Trade(msg);
        }

        public void SkIsFutureInit()
        {
            // Same pattern as the stock check, but it asks whether futures trading is initialised.
            var errCode = StCreditServerUtility.ReqSK_ISFUTUREINIT(SequenceManager.Instance.NextSkId);
            var msg = errCode == 0 ? "星途-发送查询期货交易初始化成功" : string.Format("星途-发送查询期货交易初始化失败:[{0}]", errCode);
            TraceHelper.Default.Trade(msg);
        }

        public void SkIsCreditInit()
        {
            // Same pattern again, for margin (credit) trading.
            var errCode = StCreditServerUtility.ReqSK_ISMARGININIT(SequenceManager.Instance.NextSkId);
            var msg = errCode == 0 ? "星途-发送查询两融交易初始化成功" : string.Format("星途-发送查询两融交易初始化失败:[{0}]", errCode);
            TraceHelper.Default.Trade(msg);
        }

        /// <summary>
        /// 订阅股票行情
        /// </summary>
        public void SubStockMarket(List<Tuple<string, char>> stockAry)
        {
            // Each tuple is a security id and an exchange char. An empty list sends a zero-length
            // array with count 0, and a null list makes Select throw before any request is sent.
            var marketAry = stockAry.Select(x => new stStockSubMarket { szSecurityID = x.Item1, cExchangeID = x.Item2 }).ToArray();
            // The count passed is the array's own length, so the two arguments always agree.
            int ret = StCreditServerUtility.ReqSK_StockSubMarket(marketAry, marketAry.Length, SequenceManager.Instance.NextSkId);
            var msg = ret == 0 ? "星途-发送订阅股票行情成功" : string.Format("星途-发送订阅股票行情失败:[{0}]", ret);
            TraceHelper.Default.Trade(msg);
        }

        /// <summary>
        /// 查询现货档位限制
        /// </summary>
        public void QryStockCondOrderLimit()
        {
            // Stock limit queries go to the stock node and credit limit queries to the credit
            // node. All four limit queries drop the returned code.
            StCreditServerUtility.ReqSK_S09_QryStockCondOrderLimit(skywayHandler.CurSkStkNodeTx, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 查询现货极速档位限制
        /// </summary>
        public void QryStockRapidCondOrderLimit()
        {
            StCreditServerUtility.ReqSK_S09_QryStockRapidCondOrderLimit(skywayHandler.CurSkStkNodeTx, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 查询两融档位限制
        /// </summary>
        public void QryCreditCondOrderLimit()
        {
            // Uses CurSkCrtNodeTx rather than the stock node, because the margin queries are
            // addressed to the credit side.
            StCreditServerUtility.ReqSK_S10_QryMarginCondOrderLimit(skywayHandler.CurSkCrtNodeTx, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 查询两融极速档位限制
        /// </summary>
        public void QryCreditRapidCondOrderLimit()
        {
            StCreditServerUtility.ReqSK_S10_QryMarginRapidCondOrderLimit(skywayHandler.CurSkCrtNodeTx, SequenceManager.Instance.NextSkId);
        }
        #endregion

        #region 释放接口

        /// <summary>
        /// Releases nothing; skywayHandler is left unchanged.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
