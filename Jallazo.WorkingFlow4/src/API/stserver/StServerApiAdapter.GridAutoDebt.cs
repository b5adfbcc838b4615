/*
 * Sends strategy-management requests (grid trade, auto-debt, QFII command) and initialization,
 * login-log and subscription requests to the server through StServerUtility, each tagged with a
 * fresh id from SequenceManager.Instance.NextSkId. Before dispatching on SKOperationType to the
 * matching ReqSK_ call, most strategy methods fill missing node, investor, user, account and
 * shareholder fields from the logged-in session and from asset lookups. Several methods first
 * publish a Manage response event through AppProxyHandler with status ORDER_STATUS_UNUPLOAD and
 * OprtSuccess true, so the UI sees the pending operation before the request goes out. On a nonzero
 * return code the S19 and S21 paths call a Try method with the same sequence id, while the S16 and
 * S20 paths discard the return code. The stock init queries register their sequence id with
 * skywayHandler before sending and cancel it if the send fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Cache.Mvp;
using System.Threading;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerApiAdapter : IDisposable
    {

        #region 网格交易
        /// <summary>
        /// Handles a stock-side grid trade in three stages: it raises the UI event, then fills the
        /// technical fields, then sends one request chosen by operationType. Only ADD, STS_RUNNING,
        /// REMOVE, FINISH, PAUSE and UPDATE send anything. Any other value, such as QUERY, still
        /// raises the UI event but sends no request. On a nonzero return code, each case passes
        /// orderData, operationType and the same seqId to TrySkS19GTStockGridTradeOrders.
        /// </summary>
        public void SkS19GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType)
        {
            //1. Skyway接口操作
            int seqId = SequenceManager.Instance.NextSkId;
            if (string.IsNullOrWhiteSpace(orderData.szNode))
                orderData.szNode = skywayHandler.CurSkStkNodeTx;
            // serverId is the text before the first '|' in szNode, so "A|B" gives "A" and a node
            // with no '|' is used whole. If szNode is still null after the fallback above, the
            // null-conditional makes serverId null, and that null goes on to the account and
            // shareholder lookups.
            string serverId = orderData.szNode?.Split('|')[0];

            //2. 通知理财师界面操作
            ManageSkS15Response response = new ManageSkS15Response(AppWorkingFlowType.SK_S19_NOTIFY);
            // The same seqId is set on the response here and on the record data two lines below,
            // so the UI can key its pending row by either one.
            response.OprtSequenceId = seqId;
            // The UI receives a BelsaRioRecordData built from orderData before the ID fields below
            // are filled in.
            response.mOrderData = new BelsaRioRecordData(orderData);
            response.mOrderData.SeqId = seqId;
            response.mOrderData.cStatus = AppConstant.ORDER_STATUS_UNUPLOAD;// 未上送
            response.OprtType = operationType;
            // OprtSuccess is set before any request is sent, so it reports that the operation was
            // accepted locally, not the server's result.
            response.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WORKFLOW_EVENT_GT_MANAGE_S19_RSP, response);

            //3. Skyway 接口操作
            //3.1 设置OrderData的技术字段
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            // szUserID is always overwritten with the investor id, even if the caller set it. It
            // falls back to LoginedStockUserIdAll only when the investor id is still empty after
            // the fallback above.
            orderData.szUserID = orderData.szInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Global.LoginedStockUserIdAll;
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                // The asset model is created only when the account id is missing, and it is
                // disposed right after the lookup. If no asset matches the investor and serverId
                // pair, szAccountID stays empty.
                XtraMyAssetModel m = new XtraMyAssetModel();
                var stkAsset = m.GetToraAssetByInvestorIDServerID(orderData.szInvestorID, serverId);
                if (stkAsset != null)
                    orderData.szAccountID = stkAsset.AccountId;
                m.Dispose();
            }
            // The shareholder lookup uses the SECURITIES asset type, the order's own investor id,
            // its exchange cast to ToraExchangeType, and the serverId taken from the node.
            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.SECURITIES, orderData.szInvestorID, (ToraExchangeType)orderData.cExchangeID, serverId);

            //3.2 执行skyway操作
            switch (operationType)
            {
                // ADD passes the whole filled-in struct, while the lifecycle cases below pass only
                // szCondOrderID, so that id must already be set for them.
                case SKOperationType.ADD:
                    int retval = StServerUtility.ReqSK_S19_AddGridTrade(orderData.szNode, orderData, seqId);
                    string msg = retval == 0 ? "星途-发送创建两融网格交易策略成功" : $"星途-发送创建两融网格交易策略失败:[{retval}]";
                    TraceHelper.Default.Trade(msg);
                    // A return of 0 counts as sent. Any other code is logged with its value and
                    // handed to the retry method under the same seqId, so the UI row raised above
                    // stays valid.
                    if (retval != 0)
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                    break;
                // STS_RUNNING, REMOVE, FINISH and PAUSE address an existing strategy only by
                // szCondOrderID and the node.
                case SKOperationType.STS_RUNNING:
                    int retval3 = StServerUtility.ReqSK_S19_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string msg3 = retval3 == 0 ? "星途-发送执行两融网格交易策略成功" : $"星途-发送执行两融网格交易策略失败:[{retval3}]";
                    TraceHelper.Default.Trade(msg3);
                    if (retval3 != 0)
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                    break;
                case SKOperationType.REMOVE:
                    int retval2 = StServerUtility.ReqSK_S19_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string msg2 = retval2 == 0 ? "星途-发送删除两融网格交易策略成功" : $"星途-发送删除两融网格交易策略失败:[{retval2}]";
                    TraceHelper.Default.Trade(msg2);
                    if (retval2 != 0)
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                    break;
                case SKOperationType.FINISH:
                    int retval6 = StServerUtility.ReqSK_S19_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string msg6 = retval6 == 0 ? "星途-发送结束两融网格交易策略成功" : $"星途-发送结束两融网格交易策略失败:[{retval6}]";
                    TraceHelper.Default.Trade(msg6);
                    if (retval6 != 0)
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                    break;
                case SKOperationType.PAUSE:
                    int retval5 = StServerUtility.ReqSK_S19_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    string msg5 = retval5 == 0 ? "星途-发送停止两融网格交易策略成功" : $"星途-发送停止两融网格交易策略失败:[{retval5}]";
                    TraceHelper.Default.Trade(msg5);
                    if (retval5 != 0)
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                    break;
                case SKOperationType.UPDATE:
                    // UPDATE, like ADD, sends the full struct rather than just the condition order
                    // id.
                    int retval4 = StServerUtility.ReqSK_S19_UptGridTrade(orderData.szNode, orderData, seqId);
                    string msg4 = retval4 == 0 ? "星途-发送更新两融网格交易策略成功" : $"星途-发送更新两融网格交易策略失败:[{retval4}]";
                    TraceHelper.Default.Trade(msg4);
                    if (retval4 != 0)
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                    break;
            }
        }

        /// <summary>
        /// Handles a credit-side grid trade with the same three stages as the S19 method. It uses
        /// the credit node, the credit investor and user ids, and the S16 request and event types.
        /// Each ReqSK_S16 return code is discarded, so a failed send is neither logged nor retried
        /// here. The UI event has already reported OprtSuccess true by then.
        /// </summary>
        public void SkS16GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType)
        {
            //1. Skyway接口操作
            int seqId = SequenceManager.Instance.NextSkId;
            if (string.IsNullOrWhiteSpace(orderData.szNode))
                orderData.szNode = skywayHandler.CurSkCrtNodeTx;
            // serverId comes from the caller's node, or else from the current credit node, and it
            // is used only for the credit asset lookup below.
            string serverId = orderData.szNode?.Split('|')[0];

            //2. 通知理财师界面操作
            ManageSkS16Response response = new ManageSkS16Response(AppWorkingFlowType.SK_S16_NOTIFY);
            response.OprtSequenceId = seqId;
            response.mOrderData = new BelsaRioRecordData(orderData);
            response.mOrderData.SeqId = seqId;
            response.mOrderData.cStatus = AppConstant.ORDER_STATUS_UNUPLOAD;// 未上送
            response.OprtType = operationType;
            response.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WORKFLOW_EVENT_GT_MANAGE_S16_RSP, response);

            //3. Skyway 接口操作
            //3.1 设置OrderData的技术字段
            string shareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CREDIT_TRADING, Global.LoginedCreditInvestorID, (ToraExchangeType)orderData.cExchangeID);
            // accountID stays an empty string when no credit asset matches serverId. In that case
            // an empty szAccountID is filled with "" and stays empty.
            string accountID = "";
            // Unlike the S19 path, the shareholder and credit account are looked up on every call,
            // even when the order already carries both. The shareholder always comes from
            // Global.LoginedCreditInvestorID, not from the order's investor id.
            AppCreditTradingAccountData creditAsset = new XtraMyAssetModel().GetCreditAssetByServerID(serverId);
            if (creditAsset != null)
                accountID = creditAsset.AccountID;
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            if (string.IsNullOrEmpty(orderData.szAccountID))
                orderData.szAccountID = accountID;
            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID = shareholderID;
            // The node is reset to the current credit node after serverId was derived. A
            // caller-supplied node therefore affects only the account lookup, and the request
            // itself always goes to CurSkCrtNodeTx.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;

            //3.2 执行skyway操作
            switch (operationType)
            {
                case SKOperationType.ADD:
                    // The return code is ignored in every case of this switch.
                    StServerUtility.ReqSK_S16_AddGridTrade(orderData.szNode, orderData, seqId);
                    break;
                case SKOperationType.STS_RUNNING:
                    StServerUtility.ReqSK_S16_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.REMOVE:
                    StServerUtility.ReqSK_S16_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.FINISH:
                    StServerUtility.ReqSK_S16_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.PAUSE:
                    StServerUtility.ReqSK_S16_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.UPDATE:
                    StServerUtility.ReqSK_S16_UptGridTrade(orderData.szNode, orderData, seqId);
                    break;
            }
        }
        /// <summary>
        /// Works like the S16 method with the S20 requests, but raises no UI event and has no
        /// UPDATE case, so UPDATE and any other unlisted operation send nothing. The sequence id is
        /// taken after the node fallback. The request node is again forced to CurSkCrtNodeTx after
        /// serverId has been derived from the caller's node.
        /// </summary>
        public void SkS20GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType)
        {
            //1. Skyway接口操作
            if (string.IsNullOrWhiteSpace(orderData.szNode))
                orderData.szNode = skywayHandler.CurSkCrtNodeTx;
            string serverId = orderData.szNode?.Split('|')[0];
            // This seqId is used only for the outgoing request, because no response event is
            // raised in this method.
            int seqId = SequenceManager.Instance.NextSkId;
            //2. Skyway 接口操作
            //2.1 设置OrderData的技术字段
            string shareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CREDIT_TRADING, Global.LoginedCreditInvestorID, (ToraExchangeType)orderData.cExchangeID);
            string accountID = "";
            AppCreditTradingAccountData creditAsset = new XtraMyAssetModel().GetCreditAssetByServerID(serverId);
            if (creditAsset != null)
                accountID = creditAsset.AccountID;
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            if (string.IsNullOrEmpty(orderData.szAccountID))
                orderData.szAccountID = accountID;
            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID = shareholderID;
            // Overwrites any caller-supplied node, so the request always targets the current
            // credit node.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;

            //2.2 执行skyway操作
            switch (operationType)
            {
                case SKOperationType.ADD:
                    StServerUtility.ReqSK_S20_AddGridTrade(orderData.szNode, orderData, seqId);
                    break;
                case SKOperationType.STS_RUNNING:
                    StServerUtility.ReqSK_S20_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.REMOVE:
                    StServerUtility.ReqSK_S20_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.FINISH:
                    StServerUtility.ReqSK_S20_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.PAUSE:
                    StServerUtility.ReqSK_S20_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
            }
        }
        #endregion 网格交易

        #region 自动逆回购
        /// <summary>
        /// Retries a failed auto-debt send after a 20 ms pause, making at most five attempts. The
        /// loop counts i from 4 down to 0, so numTry runs 1 to 5. After a failed attempt n it
        /// sleeps 100*n ms, giving 100, 200, 300, 400 and 500 ms. Five failures therefore block the
        /// calling thread for about 20 + 1500 = 1520 ms. Each attempt is logged with its number and
        /// code, and the loop stops at the first 0.
        /// </summary>
        private void TrySkS21OperateStockAutoDebtOrders(AutoDebtData orderData, SKOperationType operationType, int seqId)
        {
            Thread.Sleep(20);
            for (int i = 4; i >= 0; i--)
            {
                int retval2 = TrySkS21OperateStockAutoDebtOrdersFunc(orderData, operationType, seqId);
                int numTry = (5 - i);
                string msg2 = $"星途-尝试第{numTry}次:{operationType.ToString()}现货逆回购策略:[{retval2}]";
                TraceHelper.Default.Trade(msg2);
                if (retval2 == 0)
                    break;
                Thread.Sleep(100 * (5 - i));
            }
        }
        /// <summary>
        /// Performs one auto-debt send and returns its code. IsS29 is checked first, and then the
        /// priority picks the request: TIME_DIFR goes to S21 and AMOUNT_FIRST goes to S28. Any
        /// other priority returns 0, which the retry loop treats as success. PAUSE and other
        /// unlisted operations also leave retval at 0, so they end the retries at once.
        /// </summary>
        private int TrySkS21OperateStockAutoDebtOrdersFunc(AutoDebtData orderData, SKOperationType operationType, int seqId)
        {
            int retval = 0;
            string debt = orderData.AutoDebtPriorityTx;
            if (orderData.IsS29)
                debt = "S29" + debt;
            switch (operationType)
            {
                // Each request type gets its own payload builder: CreatestAutoDebtTrade3 for S29,
                // CreatestAutoDebtTrade for S21, and CreatestAutoDebtTrade2 for S28. The lifecycle
                // cases below send only szAutoDebtID instead.
                case SKOperationType.ADD:
                    if (orderData.IsS29)
                        retval = StServerUtility.ReqSK_S29_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.TIME_DIFR)
                        retval = StServerUtility.ReqSK_S21_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.AMOUNT_FIRST)
                        retval = StServerUtility.ReqSK_S28_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                    else
                        return 0;

                    if (retval != 0)
                        string.Format("星途-发送创建现货逆回购{0}策略失败:[{1}]", debt, retval);
                    else
                        string.Format("星途-发送创建现货逆回购{0}策略成功", debt);
                    break;
                case SKOperationType.STS_RUNNING:
                    if (orderData.IsS29)
                        retval = StServerUtility.ReqSK_S29_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.TIME_DIFR)
                        retval = StServerUtility.ReqSK_S21_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.AMOUNT_FIRST)
                        retval = StServerUtility.ReqSK_S28_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else
                        return 0;

                    if (retval != 0)
                        string.Format("星途-发送执行现货逆回购{0}策略失败:[{1}]", debt, retval);
                    else
                        string.Format("星途-发送执行现货逆回购{0}策略成功", debt);
                    break;
                case SKOperationType.REMOVE:
                    if (orderData.IsS29)
                        retval = StServerUtility.ReqSK_S29_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.TIME_DIFR)
                        retval = StServerUtility.ReqSK_S21_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.AMOUNT_FIRST)
                        retval = StServerUtility.ReqSK_S28_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else
                        return 0;

                    if (retval != 0)
                        string.Format("星途-发送删除现货逆回购{0}策略失败:[{1}]", debt, retval);
                    else
                        string.Format("星途-发送删除现货逆回购{0}策略成功", debt);
                    break;
                case SKOperationType.FINISH:
                    if (orderData.IsS29)
                        retval = StServerUtility.ReqSK_S29_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.TIME_DIFR)
                        retval = StServerUtility.ReqSK_S21_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.AMOUNT_FIRST)
                        retval = StServerUtility.ReqSK_S28_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else
                        return 0;

                    if (retval != 0)
                        string.Format("星途-发送结束现货逆回购{0}策略失败:[{1}]", debt, retval);
                    else
                        string.Format("星途-发送结束现货逆回购{0}策略成功", debt);
                    break;
                case SKOperationType.UPDATE:
                    if (orderData.IsS29)
                        retval = StServerUtility.ReqSK_S29_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.TIME_DIFR)
                        retval = StServerUtility.ReqSK_S21_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.AMOUNT_FIRST)
                        retval = StServerUtility.ReqSK_S28_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                    else
                        return 0;

                    if (retval != 0)
                        string.Format("星途-发送更新现货逆回购{0}策略失败:[{1}]", debt, retval);
                    else
                        string.Format("星途-发送更新现货逆回购{0}策略成功", debt);
                    break;
            }
            // Either 0 or the code from the single ReqSK_ call made above.
            return retval;
        }
        /// <summary>
        /// Handles a stock auto-debt strategy. It fills the technical fields first and raises the
        /// UI event second, which is the reverse of the grid trade order, so the UI receives the
        /// filled-in data. mOrderData is assigned orderData itself rather than a new record built
        /// from it. The endpoint is chosen the same way as in
        /// TrySkS21OperateStockAutoDebtOrdersFunc. A nonzero code starts the blocking retry loop.
        /// </summary>
        public void SkS21OperateStockAutoDebtOrders(AutoDebtData orderData, SKOperationType operationType)
        {
            //1. Skyway接口操作
            if (string.IsNullOrWhiteSpace(orderData.szNode))
                orderData.szNode = skywayHandler.CurSkStkNodeTx;
            // Unlike the S19 grid path, szUserID is filled only when empty and is not copied from
            // the investor id.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID))
                orderData.szUserID = Global.LoginedStockUserIdAll;
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                XtraMyAssetModel m = new XtraMyAssetModel();
                // The account lookup uses orderData.ServerId, not a prefix of szNode. A node set
                // here therefore does not change which asset is matched.
                var stkAsset = m.GetToraAssetByInvestorIDServerID(orderData.szInvestorID, orderData.ServerId);
                if (stkAsset != null)
                    orderData.szAccountID = stkAsset.AccountId;
                m.Dispose();
            }
            // The shareholder is looked up with Global.LoginedStockInvestorID rather than the
            // order's szInvestorID, scoped by exchange and orderData.ServerId.
            if (string.IsNullOrEmpty(orderData.szShareholderID))
                orderData.szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.SECURITIES, Global.LoginedStockInvestorID, (ToraExchangeType)orderData.cExchangeID, orderData.ServerId);

            //2. 通知理财师界面操作
            int seqId = SequenceManager.Instance.NextSkId;
            ManageSkS21Response response = new ManageSkS21Response(AppWorkingFlowType.SK_S21_NOTIFY);
            response.OprtSequenceId = seqId;
            response.mOrderData = orderData;
            response.mOrderData.SeqId = seqId;
            response.mOrderData.cStatus = AppConstant.ORDER_STATUS_UNUPLOAD;// 未上送
            response.OprtType = operationType;
            response.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WORKFLOW_EVENT_GT_MANAGE_S21_RSP, response);

            //3. Skyway 接口操作
            string debt = orderData.AutoDebtPriorityTx;
            // For an S29 order the label is prefixed with "S29", so "X" becomes "S29X", which
            // keeps it distinct from a non-S29 order of the same priority.
            if (orderData.IsS29)
                debt = "S29" + debt;
            int retval = -1;
            switch (operationType)
            {
                // If the priority is neither TIME_DIFR nor AMOUNT_FIRST and IsS29 is false, the
                // method returns without sending or retrying. The UI event above has still
                // reported the operation as successful.
                case SKOperationType.ADD:
                    if (orderData.IsS29)
                        retval = StServerUtility.ReqSK_S29_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.TIME_DIFR)
                        retval = StServerUtility.ReqSK_S21_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.AMOUNT_FIRST)
                        retval = StServerUtility.ReqSK_S28_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                    else
                        return;

                    if (retval != 0)
                        string.Format("星途-发送创建现货逆回购{0}策略失败:[{1}]", debt, retval);
                    else
                        string.Format("星途-发送创建现货逆回购{0}策略成功", debt);

                    // A nonzero code hands off to the retry loop on this same thread, which can
                    // block the caller for about 1.5 s before returning.
                    if (retval != 0)
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                    break;
                case SKOperationType.STS_RUNNING:
                    if (orderData.IsS29)
                        retval = StServerUtility.ReqSK_S29_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.TIME_DIFR)
                        retval = StServerUtility.ReqSK_S21_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.AMOUNT_FIRST)
                        retval = StServerUtility.ReqSK_S28_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else
                        return;

                    if (retval != 0)
                        string.Format("星途-发送执行现货逆回购{0}策略失败:[{1}]", debt, retval);
                    else
                        string.Format("星途-发送执行现货逆回购{0}策略成功", debt);

                    if (retval != 0)
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                    break;
                case SKOperationType.REMOVE:
                    if (orderData.IsS29)
                        retval = StServerUtility.ReqSK_S29_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.TIME_DIFR)
                        retval = StServerUtility.ReqSK_S21_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.AMOUNT_FIRST)
                        retval = StServerUtility.ReqSK_S28_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else
                        return;

                    if (retval != 0)
                        string.Format("星途-发送删除现货逆回购{0}策略失败:[{1}]", debt, retval);
                    else
                        string.Format("星途-发送删除现货逆回购{0}策略成功", debt);

                    if (retval != 0)
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                    break;
                case SKOperationType.FINISH:
                    if (orderData.IsS29)
                        retval = StServerUtility.ReqSK_S29_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.TIME_DIFR)
                        retval = StServerUtility.ReqSK_S21_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.AMOUNT_FIRST)
                        retval = StServerUtility.ReqSK_S28_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    else
                        return;

                    if (retval != 0)
                        string.Format("星途-发送结束现货逆回购{0}策略失败:[{1}]", debt, retval);
                    else
                        string.Format("星途-发送结束现货逆回购{0}策略成功", debt);

                    if (retval != 0)
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                    break;
                // PAUSE has no case here, so a PAUSE request raises the UI event and sends
                // nothing.
                case SKOperationType.UPDATE:
                    if (orderData.IsS29)
                        retval = StServerUtility.ReqSK_S29_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.TIME_DIFR)
                        retval = StServerUtility.ReqSK_S21_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.AMOUNT_FIRST)
                        retval = StServerUtility.ReqSK_S28_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                    else
                        return;

                    if (retval != 0)
                        string.Format("星途-发送更新现货逆回购{0}策略失败:[{1}]", debt, retval);
                    else
                        string.Format("星途-发送更新现货逆回购{0}策略成功", debt);

                    if (retval != 0)
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                    break;
            }
        }
        #endregion 自动逆回购

        #region ------------------------------ QFII指令 ------------------------------

        /// <summary>
        /// Raises the QFII manage event first, carrying pOrder, and then sends one command request.
        /// ADD and REMOVE convert pOrder with ToSkCommand. QUERY ignores pOrder. Any other
        /// operation sends nothing. A nonzero return code is reported through
        /// TraceHelper.Default.Assert with the request's message and is not retried.
        /// </summary>
        public void OperateCommand(QFOrderData pOrder, SKOperationType oprtType) //oprtType增，删，查
        {
            int seqId = SequenceManager.Instance.NextSkId;
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.SK_S05_NOTIFY);
            response.OprtSequenceId = seqId;
            response.mQfiiOrder = pOrder;
            response.OprtType = oprtType;
            response.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WORKFLOW_EVENT_QFII_MANAGE_S05_RSP, response);

            switch (oprtType)
            {
                case SKOperationType.ADD:
                    int addRetCd = StServerUtility.ReqSK_ACCT_AddCommand(pOrder.ToSkCommand(), seqId);
                    TraceHelper.Default.Assert(addRetCd == 0, "星途 - 请求添加QFII指令");
                    break;
                case SKOperationType.QUERY:
                    // The query is built from the fixed type '0' and the logged-in stock user id,
                    // so it does not depend on pOrder.
                    var req = new reqSkywayCommand
                    {
                        iType = '0',
                        szAccount = Global.LoginedStockUserIdAll
                    };
                    int queryRetCd = StServerUtility.ReqSK_ACCT_QryCommand(req, seqId);
                    TraceHelper.Default.Assert(queryRetCd == 0, "星途 - 请求查询QFII指令");
                    break;
                case SKOperationType.REMOVE:
                    int removeRetCd = StServerUtility.ReqSK_ACCT_DelCommand(pOrder.ToSkCommand(), seqId);
                    TraceHelper.Default.Assert(removeRetCd == 0, "星途 - 请求删除QFII指令");
                    break;
            }
        }

        #endregion

        #region 外部调用API

        public void SkQryInitDataStock()
        {
        }

        public void SkLogStockLoginInfo(stLogSysLogin fld)
        {
            // The return code is discarded and nothing is logged.
            StServerUtility.ReqSK_LogSysLogin(fld, SequenceManager.Instance.NextSkId);
        }
        public void SkIsStockInit()
        {
            // A null nodeId is passed through to skywayHandler.NotifyStockInitQuery unchanged.
            SkIsStockInit(null);
        }
        public void SkIsStockInit(string nodeId)
        {
            // The seqId is registered with the handler before the request is sent, so a reply can
            // be matched to its node. If the send returns nonzero, the registration is cancelled
            // so no pending entry is left behind.
            int seqId = SequenceManager.Instance.NextSkId;
            skywayHandler.NotifyStockInitQuery(seqId, nodeId);
            int retval = StServerUtility.ReqSK_ISSTOCKINIT(seqId);
            if (retval != 0)
                skywayHandler.CancelStockInitQuery(seqId);
            string msg = retval == 0 ? "星途-发送查询现货交易初始化成功" : $"星途-发送查询现货交易初始化失败:[{retval}]";
            TraceHelper.Default.Trade(msg);
        }
        /// <summary>
        /// Works like SkIsStockInit for the fast channel, with its own notify and cancel pair on
        /// skywayHandler.
        /// </summary>
        public void SkIsStockInitFast(string nodeId = null)
        {
            int seqId = SequenceManager.Instance.NextSkId;
            skywayHandler.NotifyStockFastInitQuery(seqId, nodeId);
            int retval = StServerUtility.ReqSK_ISSTOCKINIT_Fast(seqId);
            if (retval != 0)
                skywayHandler.CancelStockFastInitQuery(seqId);
            string msg = retval == 0 ? "星途-发送查询现货快速通道初始化成功" : $"星途-发送查询现货快速通道初始化失败:[{retval}]";
            TraceHelper.Default.Trade(msg);
        }
        public void SkIsFutureInit()
        {
            // Unlike the stock queries, this registers nothing with skywayHandler and only logs
            // the send result.
            int retval = StServerUtility.ReqSK_ISFUTUREINIT(SequenceManager.Instance.NextSkId);
            string msg = retval == 0 ? "星途-发送查询期货交易初始化成功" : $"星途-发送查询期货交易初始化失败:[{retval}]";
            TraceHelper.Default.Trade(msg);
        }
        public void SkIsCreditInit()
        {
            // This credit query also registers nothing with skywayHandler and only logs the
            // outcome.
            int retval = StServerUtility.ReqSK_ISMARGININIT(SequenceManager.Instance.NextSkId);
            string msg = retval == 0 ? "星途-发送查询两融交易初始化成功" : $"星途-发送查询两融交易初始化失败:[{retval}]";
            TraceHelper.Default.Trade(msg); ;
        }
        public void SubStockMarket(List<Tuple<string, char>> stockAry)
        {
            // Item1 of each tuple becomes szSecurityID and Item2 becomes cExchangeID. The whole
            // list goes out as one request with its length, and an empty list sends a zero-length
            // array. A null list makes Select throw before anything is sent.
            stStockSubMarket[] arySkStks = stockAry.Select(x => new stStockSubMarket() { szSecurityID = x.Item1, cExchangeID = x.Item2 }).ToArray();
            int retval = StServerUtility.ReqSK_StockSubMarket(arySkStks, arySkStks.Length, SequenceManager.Instance.NextSkId);
            string msg = retval == 0 ? "星途-发送订阅股票行情成功" : $"星途-发送订阅股票行情失败:[{retval}]";
            TraceHelper.Default.Trade(msg);
        }
        #endregion 外部调用API

        public void QryStockCondOrderLimit()
        {
            // Asks skywayHandler for the stock nodes that need a condition-order limit query.
            var nodes = skywayHandler.GetStkNodeTxForCondOrderLimitQry();
            if (nodes == null || nodes.Count == 0)
            {
                // With no node to query, a SECURITIES SecQryCondOrderLimit entry with isNeedQry
                // true is recorded through Global.AddQryExternalSystemParam instead, and nothing
                // is sent.
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam() { AssetType = AppAssetType.SECURITIES, Func = QryExternalSystemFunc.SecQryCondOrderLimit, isNeedQry = true });
                return;
            }
            foreach (var node in nodes)
            {
                // Each node gets its own sequence id, so the replies can be told apart. The return
                // codes are discarded.
                int reqId = SequenceManager.Instance.NextSkId;
                StServerUtility.ReqSK_S09_QryStockCondOrderLimit(node, reqId);
            }
        }
    }
}
