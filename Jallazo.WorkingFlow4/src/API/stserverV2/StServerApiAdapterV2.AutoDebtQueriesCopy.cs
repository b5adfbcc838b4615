/*
 * Sends auto-debt strategy commands, QFII command requests, initialization checks, market
 * subscriptions and condition-order limit queries through StServerUtilityV2. Each auto-debt
 * operation picks one of three request families. S29 is used when IsS29 is set; otherwise
 * AutoDebtPriority chooses S21 or S28, and any other priority sends nothing.
 * SkS21OperateStockAutoDebtOrders fills blank identity fields from the login state, stamps a new
 * sequence id and the current stock node, and raises a STOCK_OPERATE_AUTODEBT event before sending
 * the request. A nonzero return from that request leads to a call to
 * TrySkS21OperateStockAutoDebtOrders. Every request takes its sequence id from
 * SequenceManager.Instance.NextSkId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common.RequestResponse;
using Jallazo.Cache.Mvp;


namespace Jallazo.WorkingFlow4.API.stserverV2 {
	partial class StServerApiAdapterV2 : IDisposable {

        /// <summary>
        /// Supplies the current stock node (CurSkStkNodeTx) and credit node (CurSkCrtNodeTx) sent
        /// with the auto-debt and limit requests. It starts null, so it must be set before those
        /// methods run, or they throw NullReferenceException.
        /// </summary>
        private StServerEventHandler skywayHandler = null;

        #region 内部方法
        /// <summary>
        /// skS21Param 操作现货逆回购数据
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        /// <param name="seqId"></param>
        /// <returns></returns>
        private int TrySkS21OperateStockAutoDebtOrdersFunc(AutoDebtData orderData,
                                                    SKOperationType operationType, int seqId) {
            // Returns the request's code. It stays 0 when operationType matches no case, and the
            // method also returns 0 without sending when IsS29 is false and the priority is
            // neither 调度 nor 存单. So 0 alone does not prove a request went out. This method fills
            // no identity fields, sets no szNode and raises no event, so orderData must already
            // carry the node.
            int ret = 0;
            // Label used only in the status text. With IsS29 it gets an "S29" prefix, so a label
            // "X" becomes "S29X".
            string szAutoDebtPriorityTx = orderData.AutoDebtPriorityTx;
            if (orderData.IsS29)
                szAutoDebtPriorityTx = "S29" + szAutoDebtPriorityTx;
            switch (operationType) {
                case SKOperationType.SK_OPRT_ADD:
                    // IsS29 is checked before AutoDebtPriority, so an S29 order takes the S29
                    // request whatever its priority. Each family builds its own trade struct:
                    // CreatestAutoDebtTrade3 for S29, CreatestAutoDebtTrade for 调度 (S21) and
                    // CreatestAutoDebtTrade2 for 存单 (S28).
                    if (orderData.IsS29) {
                        ret = StServerUtilityV2.ReqSK_S29_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.调度)
                        ret = StServerUtilityV2.ReqSK_S21_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.存单) {
                        ret = StServerUtilityV2.ReqSK_S28_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                    }
                    else
                        return 0;
                    if (ret != 0)
                        string.Format("星途-发送创建现货逆回购{0}策略失败:[{1}]", szAutoDebtPriorityTx, ret);
                    else
                        string.Format("星途-发送创建现货逆回购{0}策略成功", szAutoDebtPriorityTx);
                    break;
                case SKOperationType.SK_OPRT_RUN:
                    // Run, delete and end send only the node and szAutoDebtID. Add and update send
                    // a full trade struct, so only those two depend on the strategy's other
                    // fields.
                    if (orderData.IsS29) {
                        ret = StServerUtilityV2.ReqSK_S29_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.调度)
                        ret = StServerUtilityV2.ReqSK_S21_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.存单)
                        ret = StServerUtilityV2.ReqSK_S28_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else
                        return 0;
                    if (ret != 0)
                        string.Format("星途-发送执行现货逆回购{0}策略失败:[{1}]", szAutoDebtPriorityTx, ret);
                    else
                        string.Format("星途-发送执行现货逆回购{0}策略成功", szAutoDebtPriorityTx);
                    break;
                case SKOperationType.SK_OPRT_DEL:
                    if (orderData.IsS29) {
                        ret = StServerUtilityV2.ReqSK_S29_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.调度)
                        ret = StServerUtilityV2.ReqSK_S21_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.存单)
                        ret = StServerUtilityV2.ReqSK_S28_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else
                        return 0;
                    if (ret != 0)
                        string.Format("星途-发送删除现货逆回购{0}策略失败:[{1}]", szAutoDebtPriorityTx, ret);
                    else
                        string.Format("星途-发送删除现货逆回购{0}策略成功", szAutoDebtPriorityTx);
                    break;
                case SKOperationType.SK_OPRT_END:
                    if (orderData.IsS29) {
                        ret = StServerUtilityV2.ReqSK_S29_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.调度)
                        ret = StServerUtilityV2.ReqSK_S21_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.存单)
                        ret = StServerUtilityV2.ReqSK_S28_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else
                        return 0;
                    if (ret != 0)
                        string.Format("星途-发送结束现货逆回购{0}策略失败:[{1}]", szAutoDebtPriorityTx, ret);
                    else
                        string.Format("星途-发送结束现货逆回购{0}策略成功", szAutoDebtPriorityTx);
                    break;
                case SKOperationType.SK_OPRT_UPD:
                    // Update uses the same trade builder as add for each family, so a changed
                    // strategy is sent whole rather than field by field.
                    if (orderData.IsS29) {
                        ret = StServerUtilityV2.ReqSK_S29_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.调度)
                        ret = StServerUtilityV2.ReqSK_S21_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.存单)
                        ret = StServerUtilityV2.ReqSK_S28_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                    else
                        return 0;
                    if (ret != 0)
                        string.Format("星途-发送更新现货逆回购{0}策略失败:[{1}]", szAutoDebtPriorityTx, ret);
                    else
                        string.Format("星途-发送更新现货逆回购{0}策略成功", szAutoDebtPriorityTx);
                    break;

                default:
                    break;
            }
            return ret;
        }
        #endregion 内部方法

        #region 操作命令
        /// <summary>
        /// Public entry for auto-debt operations, in this order: fill identity fields, assign a
        /// sequence id and node, raise the event, then send the request. The filled-in values are
        /// written back onto orderData itself.
        /// </summary>
        public void SkS21OperateStockAutoDebtOrders(AutoDebtData orderData,
                                                    SKOperationType operationType) {

            // Looks up the shareholder id of the logged-in stock investor on the order's exchange.
            // cExchangeID is cast directly to ToraExchangeType to choose the exchange.
            string operatorID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.证券账户, Global.LoginedStockInvestorID, (ToraExchangeType)orderData.cExchangeID);
            string accountID = string.Empty;
            // The account id comes from the asset model's Tora asset. When there is none,
            // accountID stays empty, and an empty szAccountID then stays empty too.
            AppAssetData toraAsset = (new XtraMyAssetModel()).GetToraAsset();

            if (toraAsset != null)
                accountID = toraAsset.AccountId;

            // Only null or empty fields are replaced, so values the caller set are kept. For
            // example, a caller-supplied szShareholderID wins over operatorID.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Global.LoginedStockUserIdAll;
            if (string.IsNullOrEmpty(orderData.szAccountID))
                orderData.szAccountID = accountID;
            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID = operatorID;

            // One sequence id is used as OprtSequenceId on the event, as SeqId on the order data
            // and as the sequence id of the request. The same id goes to any follow-up call to
            // TrySkS21OperateStockAutoDebtOrders.
            int seqId = SequenceManager.Instance.NextSkId;
            // Replaces any node the caller set with the current stock node. Every request below is
            // sent to this node.
            orderData.szNode = skywayHandler.CurSkStkNodeTx;

            ManageSkS21Response manageResp = new ManageSkS21Response(AppWorkingFlowType.RESPONSE_STOCK_OPERATE_AUTODEBT);
            manageResp.OprtSequenceId = seqId;
            manageResp.mOrderData = orderData;
            manageResp.mOrderData.SeqId = seqId;
            manageResp.mOrderData.cStatus = 'D';
            manageResp.OprtType = operationType;
            // The event goes out with OprtSuccess true and cStatus 'D' before any request is sent.
            // It therefore does not reflect ret, and it goes out even when the priority check
            // below returns without sending.
            manageResp.OprtSuccess = true;
            // 发送现货策略操作成功消息给Br
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.STOCK_OPERATE_AUTODEBT, manageResp);

            string szAutoDebtPriorityTx = orderData.AutoDebtPriorityTx;
            if (orderData.IsS29)
                szAutoDebtPriorityTx = "S29" + szAutoDebtPriorityTx;
            // Starts at -1 but is only read after a case has assigned it. An unmatched
            // operationType falls to default and the method ends without sending.
            int ret = -1;
            switch (operationType) {
                case SKOperationType.SK_OPRT_ADD:
                    // Same dispatch as TrySkS21OperateStockAutoDebtOrdersFunc: S29 first, then 调度
                    // to S21 and 存单 to S28. Any other priority returns before the request and
                    // before the follow-up call.
                    if (orderData.IsS29) {
                        ret = StServerUtilityV2.ReqSK_S29_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.调度)
                        ret = StServerUtilityV2.ReqSK_S21_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.存单) {
                        ret = StServerUtilityV2.ReqSK_S28_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                    }
                    else
                        return;
                    if (ret != 0)
                        string.Format("星途-发送创建现货逆回购{0}策略失败:[{1}]", szAutoDebtPriorityTx, ret);
                    else
                        string.Format("星途-发送创建现货逆回购{0}策略成功", szAutoDebtPriorityTx);
                    // A nonzero code leads to one call to TrySkS21OperateStockAutoDebtOrders with
                    // the same order data, operation and sequence id. A code of 0 ends the case
                    // without that call.
                    if (ret != 0)
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                    break;
                case SKOperationType.SK_OPRT_RUN:
                    if (orderData.IsS29) {
                        ret = StServerUtilityV2.ReqSK_S29_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.调度)
                        ret = StServerUtilityV2.ReqSK_S21_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.存单)
                        ret = StServerUtilityV2.ReqSK_S28_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else
                        return;
                    if (ret != 0)
                        string.Format("星途-发送执行现货逆回购{0}策略失败:[{1}]", szAutoDebtPriorityTx, ret);
                    else
                        string.Format("星途-发送执行现货逆回购{0}策略成功", szAutoDebtPriorityTx);
                    // Run follows the same rule as add: a nonzero return code leads to the
                    // TrySkS21OperateStockAutoDebtOrders call with the unchanged sequence id.
                    if (ret != 0)
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                    break;
                case SKOperationType.SK_OPRT_DEL:
                    if (orderData.IsS29) {
                        ret = StServerUtilityV2.ReqSK_S29_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.调度)
                        ret = StServerUtilityV2.ReqSK_S21_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.存单)
                        ret = StServerUtilityV2.ReqSK_S28_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else
                        return;
                    if (ret != 0)
                        string.Format("星途-发送删除现货逆回购{0}策略失败:[{1}]", szAutoDebtPriorityTx, ret);
                    else
                        string.Format("星途-发送删除现货逆回购{0}策略成功", szAutoDebtPriorityTx);
                    // Delete also makes the follow-up call on a nonzero code and sends only the
                    // strategy id.
                    if (ret != 0)
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                    break;
                case SKOperationType.SK_OPRT_END:
                    if (orderData.IsS29) {
                        ret = StServerUtilityV2.ReqSK_S29_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.调度)
                        ret = StServerUtilityV2.ReqSK_S21_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.存单)
                        ret = StServerUtilityV2.ReqSK_S28_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else
                        return;
                    if (ret != 0)
                        string.Format("星途-发送结束现货逆回购{0}策略失败:[{1}]", szAutoDebtPriorityTx, ret);
                    else
                        string.Format("星途-发送结束现货逆回购{0}策略成功", szAutoDebtPriorityTx);
                    // End behaves like run and delete: a nonzero code leads to the follow-up call
                    // with the same sequence id.
                    if (ret != 0)
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                    break;
                case SKOperationType.SK_OPRT_UPD:
                    if (orderData.IsS29) {
                        ret = StServerUtilityV2.ReqSK_S29_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.调度)
                        ret = StServerUtilityV2.ReqSK_S21_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.存单)
                        ret = StServerUtilityV2.ReqSK_S28_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                    else
                        return;
                    if (ret != 0)
                        string.Format("星途-发送更新现货逆回购{0}策略失败:[{1}]", szAutoDebtPriorityTx, ret);
                    else
                        string.Format("星途-发送更新现货逆回购{0}策略成功", szAutoDebtPriorityTx);
                    // Update rebuilds the trade struct inside the request call, so any follow-up
                    // call receives orderData, not the struct already built.
                    if (ret != 0)
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Handles QFII commands. It raises RESPONSE_QFII_COMMAND with OprtSuccess true first, then
        /// sends an add, query or delete request under the same sequence id. Any other operation
        /// raises the event and sends nothing.
        /// </summary>
        public void OperateCommand(QFOrderData pOrder, SKOperationType oprtType) {

            int seqId = SequenceManager.Instance.NextSkId;
            ManageSkS05Response manageResp = new ManageSkS05Response(AppWorkingFlowType.RESPONSE_MARGIN_QFII_COMMAND);
            manageResp.OprtSequenceId = seqId;
            manageResp.mQfiiOrder = pOrder;
            manageResp.OprtType = oprtType;
            manageResp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RESPONSE_QFII_COMMAND, manageResp);

            switch (oprtType) {
                case SKOperationType.SK_OPRT_ADD:
                    // Add and delete convert pOrder with ToSkCommand, so pOrder must be non-null
                    // for them. The return code only goes to TraceHelper.Default.Assert, and the
                    // method does nothing else with it.
                    int nRet = StServerUtilityV2.ReqSK_ACCT_AddCommand(pOrder.ToSkCommand(), seqId);
                    TraceHelper.Default.Assert(nRet == 0, "星途 - 请求添加QFII指令");
                    break;
                case SKOperationType.SK_OPRT_QRY:
                    // Query ignores pOrder. It builds its own request for command type '0' under
                    // the logged-in stock user id, so a null pOrder is fine here.
                    reqSkywayCommand mSKReq = new reqSkywayCommand();
                    mSKReq.iType = '0';
                    mSKReq.szAccount = Global.LoginedStockUserIdAll;
                    int nRet2 = StServerUtilityV2.ReqSK_ACCT_QryCommand(mSKReq, seqId);
                    TraceHelper.Default.Assert(nRet2 == 0, "星途 - 请求查询QFII指令");
                    break;
                case SKOperationType.SK_OPRT_DEL:
                    int nRet3 = StServerUtilityV2.ReqSK_ACCT_DelCommand(pOrder.ToSkCommand(), seqId);
                    TraceHelper.Default.Assert(nRet3 == 0, "星途 - 请求删除QFII指令");
                    break;
                default:
                    break;
            }
        }

        #endregion 操作命令

        #region 查询
        public void SkQryInitDataStock() {

        }
        /// <summary>
        /// 发送现货登录信息
        /// </summary>
        public void SkLogStockLoginInfo(stLogSysLogin fld) {
            int ret = StServerUtilityV2.ReqSK_LogSysLogin(fld, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 查询现货交易是否初始化完毕
        /// </summary>
        public void SkIsStockInit() {
            // Logs through TraceHelper.Default.Trade whether sending succeeded (ret 0) or the
            // nonzero code it got. The method returns nothing, so callers cannot see the outcome.
            int ret = StServerUtilityV2.ReqSK_ISSTOCKINIT(SequenceManager.Instance.NextSkId);

            string msg;
            if (ret == 0)
                msg = "星途V2-发送查询现货交易初始化成功";
            else
                msg = string.Format("星途V2-发送查询现货交易初始化失败:[{0}]", ret);

            TraceHelper.Default.Trade(msg);
        }


        /// <summary>
        /// 查询期货交易是否初始化完毕
        /// </summary>
        public void SkIsFutureInit() {
            // Same pattern as SkIsStockInit, for futures trading.
            int ret = StServerUtilityV2.ReqSK_ISFUTUREINIT(SequenceManager.Instance.NextSkId);

            string msg;
            if (ret == 0)
                msg = "星途V2-发送查询期货交易初始化成功";
            else
                msg = string.Format("星途V2-发送查询期货交易初始化失败:[{0}]", ret);

            TraceHelper.Default.Trade(msg);
        }


        /// <summary>
        /// 查询两融交易是否初始化完毕
        /// </summary>
        public void SkIsCreditInit() {
            // Same pattern as SkIsStockInit, for margin (credit) trading.
            int ret = StServerUtilityV2.ReqSK_ISMARGININIT(SequenceManager.Instance.NextSkId);

            string msg;
            if (ret == 0)
                msg = "星途V2-发送查询两融交易初始化成功";
            else
                msg = string.Format("星途V2-发送查询两融交易初始化失败:[{0}]", ret);

            TraceHelper.Default.Trade(msg);
        }


        /// <summary>
        /// 增加股票行情订阅
        /// </summary>
        public void SubStockMarket(List<Tuple<string, char>> stockAry) {

            // Each tuple becomes one subscription entry, with Item1 as the security id and Item2
            // as the exchange char. A null list throws ArgumentNullException from Select, and an
            // empty list sends a zero-length array.
            stStockSubMarket[] ary = stockAry.Select(
                                         x => new stStockSubMarket() {
                 szSecurityID = x.Item1,
                 cExchangeID = x.Item2
             }
                                     ).ToArray();
            // The array length is passed as the count, so the two always agree. For example, three
            // tuples give three entries and a count of 3.
            int ret = StServerUtilityV2.ReqSK_StockSubMarket(ary, ary.Length, SequenceManager.Instance.NextSkId);
            string msg;
            if (ret == 0)
                msg = "星途-发送订阅股票行情成功";
            else
                msg = string.Format("星途-发送订阅股票行情失败:[{0}]", ret);

            TraceHelper.Default.Trade(msg);
        }


        /// <summary>
        /// 查询股票条件单额度
        /// </summary>
        public void QryStockCondOrderLimit() {

            // Stock limit queries go to the current stock node and their return codes are not
            // checked. The credit queries below use CurSkCrtNodeTx instead.
            StServerUtilityV2.ReqSK_S32_QryStockCondOrderLimit(skywayHandler.CurSkStkNodeTx,
                                                  SequenceManager.Instance.NextSkId);
        }


        /// <summary>
        /// 查询股票条件单额度
        /// </summary>
        public void QryStockRapidCondOrderLimit() {

            // Differs from QryStockCondOrderLimit only in asking for the rapid condition-order
            // limit.
            StServerUtilityV2.ReqSK_S32_QryStockRapidCondOrderLimit(skywayHandler.CurSkStkNodeTx,
                                                       SequenceManager.Instance.NextSkId);
        }


        /// <summary>
        /// 查询两融条件单额度
        /// </summary>
        public void QryCreditCondOrderLimit() {

            // Credit limit queries use the S33 requests against the credit node. They draw a fresh
            // sequence id per call, just like the stock queries.
            StServerUtilityV2.ReqSK_S33_QryMarginCondOrderLimit(skywayHandler.CurSkCrtNodeTx,
                                                   SequenceManager.Instance.NextSkId);
        }


        /// <summary>
        /// 查询两融条件单额度
        /// </summary>
        public void QryCreditRapidCondOrderLimit() {

            StServerUtilityV2.ReqSK_S33_QryMarginRapidCondOrderLimit(skywayHandler.CurSkCrtNodeTx,
                                                        SequenceManager.Instance.NextSkId);
        }

        #endregion 查询
        #region IDisposable 成员

        public void Dispose() {

        }

        #endregion IDisposable 成员
    }
}
