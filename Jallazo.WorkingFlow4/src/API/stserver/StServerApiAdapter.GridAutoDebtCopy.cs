/*
 * Sends auto-debt strategy operations, QFII command operations, initialization checks, stock
 * market subscriptions and condition-order limit queries to the counter server through
 * StServerUtility. Each request carries a sequence number read from
 * SequenceManager.Instance.NextSkId. The two operation methods first publish a locally built
 * response through AppProxyHandler with OprtSuccess set to true, and only then call the server, so
 * listeners see the change whatever the server call returns. Auto-debt requests go to the S29, S21
 * or S28 call family depending on flags on the order data. Node identifiers come from the shared
 * skywayHandler: the stock node for stock requests and the credit node for margin requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;

namespace Jallazo.WorkingFlow4.API.stserver
{
    //
    // 柜台API服务
    //
    partial class StServerApiAdapter : IDisposable
    {
        //
        // 事件通知处理器
        //
        private StServerEventHandler skywayHandler;
        /// <summary>
        /// 现货顺逆回购
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        public void SkS21OperateStockAutoDebtOrders(AutoDebtData orderData, SKOperationType operationType)
        {
            // Looks up the shareholder ID for the order's exchange by casting cExchangeID to
            // ToraExchangeType, so that field must hold a value of that enum. The lookup runs even
            // when the order already carries a shareholder ID.
            string FshareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Tora, Global.LoginedStockInvestorID, (ToraExchangeType)orderData.cExchangeID);
            string szAccountID = "";
            // When no Tora asset is found, the account ID stays an empty string. That empty value
            // is what fills a blank szAccountID below.
            AppAssetData toraAccount = new XtraMyAssetModel().GetToraAsset();
            if (toraAccount != null)
            {
                szAccountID = toraAccount.AccountId;
            }
            // Each identity field is filled from the login state only when it is null or empty, so
            // values the caller set are kept as they are.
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
                orderData.szAccountID = szAccountID;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = FshareholderID;
            }
            //
            // 生成本地OPRT编号。
            //
            int opID = SequenceManager.Instance.NextSkId;

            // 本地回放事件 - 策略状态变更
            orderData.szNode = skywayHandler.CurSkStkNodeTx;
            // The response takes opID as OprtSequenceId, and the carried order data gets it as
            // SeqId. The same opID is then passed to whichever server call follows, so the local
            // event and the request share one number. szNode was set just above from the current
            // stock node, and every request below sends it.
            var replySkS21App = new ManageSkS21Response(AppWorkingFlowType.ManageSkS21);
            replySkS21App.OprtSequenceId = opID;
            replySkS21App.mOrderData = orderData;
            replySkS21App.mOrderData.SeqId = opID;
            // Status 'D' is set on the data carried by the local event before any request is made.
            replySkS21App.mOrderData.cStatus = 'D';
            replySkS21App.OprtType = operationType;
            // Success is reported here before the server is contacted, so the event raised below
            // does not depend on the server's return code.
            replySkS21App.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSKS21, replySkS21App);
            // strName is the priority text, prefixed with "S29" for that variant. It only feeds
            // the prompt strings built in each case.
            string strName = orderData.AutoDebtPriorityTx;
            if (orderData.IsS29)
            {
                strName = "S29" + strName;
            }
            // ret starts at -1, but every path that reaches a check on it has first assigned it
            // from a server call. Unmatched variants return before any check.
            int ret = -1;
            // Every case picks its call family the same way. IsS29 takes precedence over
            // AutoDebtPriority; after that, Priority1 maps to S21 and Priority2 maps to S28. Add
            // and Update send a full trade structure built from orderData, while Start, Delete and
            // End send only szAutoDebtID.
            switch (operationType)
            {
                case SKOperationType.AddSkStrategy:
                    if (orderData.IsS29)
                    {
                        // The S29 variant builds its payload with CreatestAutoDebtTrade3, S21 uses
                        // CreatestAutoDebtTrade and S28 uses CreatestAutoDebtTrade2. Update
                        // follows the same pairing.
                        ret = StServerUtility.ReqSK_S29_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), opID);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority1)
                    {
                        ret = StServerUtility.ReqSK_S21_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), opID);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority2)
                    {
                        ret = StServerUtility.ReqSK_S28_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), opID);
                    }
                    else
                    {
                        // Example: a non-S29 order whose priority is neither Priority1 nor
                        // Priority2 leaves here. Listeners have already received the 'D' event,
                        // but no request goes out.
                        return;
                    }
                    if (ret != 0)
                    {
                        string prompt =
                            string.Format("恒远-发送创建现货逆回购{0}策略失败:[{1}]", strName, ret);
                    }
                    else
                    {
                        string prompt = "恒远-发送创建现货逆回购" + strName + "策略成功";
                    }
                    // A nonzero code hands the order, the operation and the same opID to
                    // TrySkS21OperateStockAutoDebtOrders. That call therefore receives the
                    // sequence number already published in the local event. A zero code ends the
                    // case.
                    if (ret != 0)
                    {
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, opID);
                    }
                    break;
                case SKOperationType.StartSkStrategy:
                    if (orderData.IsS29)
                    {
                        // Start, Delete and End identify the strategy only by szAutoDebtID, so
                        // that field must already hold the server-side ID.
                        ret = StServerUtility.ReqSK_S29_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, opID);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority1)
                    {
                        ret = StServerUtility.ReqSK_S21_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, opID);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority2)
                    {
                        ret = StServerUtility.ReqSK_S28_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, opID);
                    }
                    else
                    {
                        return;
                    }
                    if (ret != 0)
                    {
                        string prompt =
                            string.Format("恒远-发送执行现货逆回购{0}策略失败:[{1}]", strName, ret);
                    }
                    else
                    {
                        string prompt = "恒远-发送执行现货逆回购" + strName + "策略成功";
                    }
                    if (ret != 0)
                    {
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, opID);
                    }
                    break;
                case SKOperationType.DelSkStrategy:
                    if (orderData.IsS29)
                    {
                        ret = StServerUtility.ReqSK_S29_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, opID);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority1)
                    {
                        ret = StServerUtility.ReqSK_S21_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, opID);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority2)
                    {
                        ret = StServerUtility.ReqSK_S28_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, opID);
                    }
                    else
                    {
                        return;
                    }
                    if (ret != 0)
                    {
                        string prompt =
                            string.Format("恒远-发送删除现货逆回购{0}策略失败:[{1}]", strName, ret);
                    }
                    else
                    {
                        string prompt = "恒远-发送删除现货逆回购" + strName + "策略成功";
                    }
                    if (ret != 0)
                    {
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, opID);
                    }
                    break;
                case SKOperationType.EndSkStrategy:
                    if (orderData.IsS29)
                    {
                        ret = StServerUtility.ReqSK_S29_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, opID);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority1)
                    {
                        ret = StServerUtility.ReqSK_S21_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, opID);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority2)
                    {
                        ret = StServerUtility.ReqSK_S28_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, opID);
                    }
                    else
                    {
                        return;
                    }
                    if (ret != 0)
                    {
                        string prompt =
                            string.Format("恒远-发送结束现货逆回购{0}策略失败:[{1}]", strName, ret);
                    }
                    else
                    {
                        string prompt = "恒远-发送结束现货逆回购" + strName + "策略成功";
                    }
                    if (ret != 0)
                    {
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, opID);
                    }
                    break;
                case SKOperationType.UpdateSkStrategy:
                    if (orderData.IsS29)
                    {
                        // Update sends the same kind of full structure that the Add case builds,
                        // through the matching builder for each variant.
                        ret = StServerUtility.ReqSK_S29_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), opID);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority1)
                    {
                        ret = StServerUtility.ReqSK_S21_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), opID);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority2)
                    {
                        ret = StServerUtility.ReqSK_S28_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), opID);
                    }
                    else
                    {
                        return;
                    }
                    if (ret != 0)
                    {
                        string prompt =
                            string.Format("恒远-发送更新现货逆回购{0}策略失败:[{1}]", strName, ret);
                    }
                    else
                    {
                        string prompt = "恒远-发送更新现货逆回购" + strName + "策略成功";
                    }
                    if (ret != 0)
                    {
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, opID);
                    }
                    break;
                // Any other operation type sends nothing, even though the local event has already
                // been raised.
                default:
                    break;
                   
            }
        }

        /// <summary>
        /// 重复发送
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        /// <param name="seqId"></param>
        private int TrySkS21OperateStockAutoDebtOrdersFunc(AutoDebtData orderData, SKOperationType operationType, int seqId)
        {
            //
            // 发送编程交易请求。
            //
            int ret = 0;
            // Uses the same routing as SkS21OperateStockAutoDebtOrders, with the caller's seqId.
            // It raises no local event, fills no identity fields and sends orderData.szNode as it
            // stands.
            string strName = orderData.AutoDebtPriorityTx;
            if (orderData.IsS29)
            {
                strName = "S29" + strName;
            }
            // The result is the server call's return code, and this code treats 0 as success.
            // Example: an S21 Start that returns 5 makes this method return 5.
            switch (operationType)
            {
                case SKOperationType.AddSkStrategy:
                    if (orderData.IsS29)
                    {
                        ret = StServerUtility.ReqSK_S29_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority1)
                    {
                        ret = StServerUtility.ReqSK_S21_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority2)
                    {
                        ret = StServerUtility.ReqSK_S28_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                    }
                    else
                    {
                        // An unsupported priority returns 0 without sending, which is the same
                        // value a successful send gives.
                        return 0;
                    }
                    if (ret != 0)
                    {
                        string prompt =
                            string.Format("恒远-发送创建现货逆回购{0}策略失败:[{1}]", strName, ret);
                    }
                    else
                    {
                        string prompt = "恒远-发送创建现货逆回购" + strName + "策略成功";
                    }
                    break;
                case SKOperationType.StartSkStrategy:
                    if (orderData.IsS29)
                    {
                        ret = StServerUtility.ReqSK_S29_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority1)
                    {
                        ret = StServerUtility.ReqSK_S21_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority2)
                    {
                        ret = StServerUtility.ReqSK_S28_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else
                    {
                        return 0;
                    }
                    if (ret != 0)
                    {
                        string prompt =
                            string.Format("恒远-发送执行现货逆回购{0}策略失败:[{1}]", strName, ret);
                    }
                    else
                    {
                        string prompt = "恒远-发送执行现货逆回购" + strName + "策略成功";
                    }
                    break;
                case SKOperationType.DelSkStrategy:
                    if (orderData.IsS29)
                    {
                        ret = StServerUtility.ReqSK_S29_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority1)
                    {
                        ret = StServerUtility.ReqSK_S21_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority2)
                    {
                        ret = StServerUtility.ReqSK_S28_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else
                    {
                        return 0;
                    }
                    if (ret != 0)
                    {
                        string prompt =
                            string.Format("恒远-发送删除现货逆回购{0}策略失败:[{1}]", strName, ret);
                    }
                    else
                    {
                        string prompt = "恒远-发送删除现货逆回购" + strName + "策略成功";
                    }
                    break;
                case SKOperationType.EndSkStrategy:
                    if (orderData.IsS29)
                    {
                        ret = StServerUtility.ReqSK_S29_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority1)
                    {
                        ret = StServerUtility.ReqSK_S21_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority2)
                    {
                        ret = StServerUtility.ReqSK_S28_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else
                    {
                        return 0;
                    }
                    if (ret != 0)
                    {
                        string prompt =
                            string.Format("恒远-发送结束现货逆回购{0}策略失败:[{1}]", strName, ret);
                    }
                    else
                    {
                        string prompt = "恒远-发送结束现货逆回购" + strName + "策略成功";
                    }
                    break;
                case SKOperationType.UpdateSkStrategy:
                    if (orderData.IsS29)
                    {
                        ret = StServerUtility.ReqSK_S29_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority1)
                    {
                        ret = StServerUtility.ReqSK_S21_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.Priority2)
                    {
                        ret = StServerUtility.ReqSK_S28_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                    }
                    else
                    {
                        return 0;
                    }
                    if (ret != 0)
                    {
                        string prompt =
                            string.Format("恒远-发送更新现货逆回购{0}策略失败:[{1}]", strName, ret);
                    }
                    else
                    {
                        string prompt = "恒远-发送更新现货逆回购" + strName + "策略成功";
                    }
                    break;
                // An operation type outside the five cases also returns 0, because ret starts at 0
                // in this method.
                default:
                    break;
            }
            return ret;
        }
        ///
        /// 操作QFII指令
        ///
        public void OperateCommand(QFOrderData pOrder, SKOperationType oprtType)
        {
            //
            // 生成本地OPRT编号。
            //
            int opID = SequenceManager.Instance.NextSkId;

            //
            // 本地回放指令数据-QFII指令
            //
            var replyCmd = new ManageSkS05Response(AppWorkingFlowType.ManageSkS05);
            // The replay event carries pOrder, the operation and opID, and it reports success
            // before any request is made. It is raised even for operation types that the switch
            // below does not handle.
            replyCmd.OprtSequenceId = opID;
            replyCmd.mQfiiOrder = pOrder;
            replyCmd.OprtType = oprtType;
            replyCmd.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageQfiiCommand, replyCmd);

            // Add and Delete convert pOrder with ToSkCommand. Query does not read pOrder and
            // builds its own filter instead. Each case checks its return code with
            // TraceHelper.Default.Assert, which expects 0.
            switch (oprtType)
            {
                case SKOperationType.AddCommand:
                    //
                    // 发送编程交易请求。
                    //
                    int retAdd = StServerUtility.ReqSK_ACCT_AddCommand(pOrder.ToSkCommand(), opID);
                    TraceHelper.Default.Assert(retAdd == 0, "恒远 - 请求添加QFII指令");
                    break;
                case SKOperationType.QryCommand:
                    //
                    // 发送编程交易请求。
                    //
                    reqSkywayCommand Fld = new reqSkywayCommand();
                    // The query filter is type '0' together with the logged-in stock user ID as
                    // the account, so it is scoped to the current login.
                    Fld.iType = '0';
                    Fld.szAccount = Global.LoginedStockUserIdAll;
                    int retQry = StServerUtility.ReqSK_ACCT_QryCommand(Fld, opID);
                    TraceHelper.Default.Assert(retQry == 0, "恒远 - 请求查询QFII指令");
                    break;
                case SKOperationType.DelCommand:
                    //
                    // 发送编程交易请求。
                    //
                    int retDel = StServerUtility.ReqSK_ACCT_DelCommand(pOrder.ToSkCommand(), opID);
                    TraceHelper.Default.Assert(retDel == 0, "恒远 - 请求删除QFII指令");
                    break;
            }
        }
        //
        // 初始化QSV数据
        //
        public void SkQryInitDataStock()
        {
        }

        //
        // 日志记录
        //
        public void SkLogStockLoginInfo(stLogSysLogin fld)
        {
            // Sends the login record under a new sequence number. The return code is not checked
            // and nothing is traced.
            StServerUtility.ReqSK_LogSysLogin(fld, SequenceManager.Instance.NextSkId);
        }

        //
        // 判断现货业务是否完成初始化
        //
        public void SkIsStockInit()
        {
            // The trace records only whether the query was sent, as a result code. It carries no
            // initialization status. The futures and margin checks below follow the same pattern.
            int seqId = SequenceManager.Instance.NextSkId;
            //
            // 发送查询请求。
            //
            int ret = StServerUtility.ReqSK_ISSTOCKINIT(seqId);

            //
            // 更新界面。
            //
            string prompt = ret == 0 ? "恒远-发送查询现货交易初始化成功" : string.Format("恒远-发送查询现货交易初始化失败:[{0}]", ret);
            TraceHelper.Default.Trade(prompt);
        }

        //
        // 判断期货业务是否完成初始化
        //
        public void SkIsFutureInit()
        {
            // Same send-and-trace pattern as the stock check, using the futures query.
            int seqId = SequenceManager.Instance.NextSkId;
            //
            // 发送查询请求。
            //
            int ret = StServerUtility.ReqSK_ISFUTUREINIT(seqId);

            //
            // 更新界面。
            //
            string prompt = ret == 0 ? "恒远-发送查询期货交易初始化成功" : string.Format("恒远-发送查询期货交易初始化失败:[{0}]", ret);
            TraceHelper.Default.Trade(prompt);
        }

        //
        // 判断两融业务是否完成初始化
        //
        public void SkIsCreditInit()
        {
            // Same send-and-trace pattern, using the margin (ISMARGININIT) query.
            int seqId = SequenceManager.Instance.NextSkId;
            //
            // 发送查询请求。
            //
            int ret = StServerUtility.ReqSK_ISMARGININIT(seqId);

            //
            // 更新界面。
            //
            string prompt = ret == 0 ? "恒远-发送查询两融交易初始化成功" : string.Format("恒远-发送查询两融交易初始化失败:[{0}]", ret);
            TraceHelper.Default.Trade(prompt);
        }

        //
        // 订阅股票行情
        //
        public void SubStockMarket(List<Tuple<string, char>> stockAry)
        {
            // Each tuple maps to one entry: Item1 is the security ID and Item2 is the exchange ID.
            // An empty list gives a zero-length array and a count of 0. A null list makes Select
            // throw ArgumentNullException.
            stStockSubMarket[] subMarketAry = stockAry.Select(x => new stStockSubMarket() { szSecurityID = x.Item1, cExchangeID = x.Item2 }).ToArray();

            //
            // 发送查询请求。
            //
            int ret = StServerUtility.ReqSK_StockSubMarket(subMarketAry, subMarketAry.Length, SequenceManager.Instance.NextSkId);

            //
            // 更新界面。
            //
            string prompt = ret == 0 ? "恒远-发送订阅股票行情成功" : string.Format("恒远-发送订阅股票行情失败:[{0}]", ret);
            TraceHelper.Default.Trade(prompt);
        }

        //
        // 查询条件单数量限制
        //
        public void QryStockCondOrderLimit()
        {
            // Stock limits are queried on the stock node, and the return code is not checked. The
            // rapid variant below uses the same node.
            StServerUtility.ReqSK_S09_QryStockCondOrderLimit(
                skywayHandler.CurSkStkNodeTx,
                SequenceManager.Instance.NextSkId);
        }

        //
        // 查询条件单数量限制
        //
        public void QryStockRapidCondOrderLimit()
        {
            StServerUtility.ReqSK_S09_QryStockRapidCondOrderLimit(
                skywayHandler.CurSkStkNodeTx,
                SequenceManager.Instance.NextSkId);
        }

        //
        // 查询信用交易条件单数量限制
        //
        public void QryCreditCondOrderLimit()
        {
            // Credit limits use CurSkCrtNodeTx rather than the stock node, and the rapid variant
            // below does the same.
            StServerUtility.ReqSK_S10_QryMarginCondOrderLimit(
                skywayHandler.CurSkCrtNodeTx,
                SequenceManager.Instance.NextSkId);

        }

        //
        // 查询信用交易条件单数量限制
        //
        public void QryCreditRapidCondOrderLimit()
        {
            StServerUtility.ReqSK_S10_QryMarginRapidCondOrderLimit(
                skywayHandler.CurSkCrtNodeTx,
                SequenceManager.Instance.NextSkId);
        }
  
        //
        // 释放
        //
        public void Dispose()
        {

        }
    }
}
