/*
 * Sends trading-server requests for algorithm volume queries, global baskets, stock and credit
 * conditional orders, user-defined strategies and stock or credit position-management strategies.
 * Each public method takes a sequence id from SequenceManager (position management can reuse one
 * the caller supplies). Most then raise a result event through AppProxyHandler with success
 * already set to true, fill empty identity fields from the logged-in session, and call the
 * StServerUtilityV2 request that matches the operation type. The shown requests return 0 on
 * success. For user-defined and position-management operations, a nonzero return starts a blocking
 * retry loop that resends with the same sequence id.
 */
using System;

using Jallazo.Common.structs;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.SettingManage;
using Jallazo.Common.StAppUtils;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    partial class StServerApiAdapterV2 : IDisposable
    {
        /// <summary>
        /// Supplies the current stock and credit node values copied into each order's szNode. The
        /// conditional-order and stock position methods dereference it, so it must be assigned
        /// before any of them run.
        /// </summary>
        StServerEventHandler skywayHandler = null;

        /// <summary>
        /// Queries per-order volume detail for an algorithm order, using the combined order id and
        /// a fresh sequence id. No result event is raised here.
        /// </summary>
        public void S07QryVolume(S05CombOrderData pOrder)
        {
            // Exact, case-sensitive match on the algorithm name. Any value other than "TWAP" or
            // "VWAP" sends nothing.
            switch (pOrder.SuanFaMing)
            {
                case "TWAP":
                    StServerUtilityV2.ReqSK_S07_QryTWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    break;
                case "VWAP":
                    StServerUtilityV2.ReqSK_S07_QryVWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    break;
            }
        }

        /// <summary>
        /// Raises the basket result event first and then sends the add or delete request with the
        /// basket's full item array. bDelAll is accepted but not read here.
        /// </summary>
        public void OperateGBasket(GBasketData pBasket, SKOperationType oprtType, bool bDelAll = false)
        {
            // A null basket returns before a sequence id is taken or any event is raised.
            if (pBasket == null)
            {
                return;
            }

            var nSeqId = SequenceManager.Instance.NextSkId;
            string szName = pBasket.BasketName;
            var pAry = pBasket.ToBasketItemAry();

            // The response reports success before the server request is even sent, so listeners
            // see the operation as done whatever the later return code is. The response and the
            // request share nSeqId, which is how a later server reply can be matched to this
            // operation.
            var rsp = new ManageGBasketResponse(AppWorkingFlowType.GBasket);
            rsp.oprtSeqID = nSeqId;
            rsp.mTargetGBasket = pBasket;
            rsp.oprtType = oprtType;
            rsp.oprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.GBasketResult, rsp);

            // Only Insert and Delete reach the server. For any other operation type, the success
            // event above has still been raised.
            switch (oprtType)
            {
                case SKOperationType.Insert:
                    // A return of 0 is logged as success. The array and its length are passed
                    // together, so an empty basket sends a zero count.
                    int retSub = StServerUtilityV2.ReqSK_G_AddSpotBasket(szName, pAry, pAry.Length, nSeqId);
                    TraceHelper.Default.Trade(retSub == 0, "星途 - 添加全局篮子模板/成分股," + szName);
                    break;
                case SKOperationType.Delete:
                    var cnt = pAry.Length;
                    int retAdd = StServerUtilityV2.ReqSK_G_DelSpotBasket(szName, pAry, cnt, nSeqId);
                    TraceHelper.Default.Trade(retAdd == 0, "星途 - 删除全局篮子模板/成分股," + szName);
                    break;
            }
        }

        /// <summary>
        /// Prepares a stock conditional order and sends add, delete or cancel for it on the current
        /// stock node. The result event is raised before the investor, user, account and
        /// shareholder defaults are filled in.
        /// </summary>
        public void SkS09OperateStockCondOrders(stCondOrder2 orderData, SKOperationType operationType)
        {    
            // The node is set first so the S09CondOrderData built for the event below carries it.
            orderData.szNode = skywayHandler.CurSkStkNodeTx;

            int seqId = SequenceManager.Instance.NextSkId;

            // The event data is built from the order as it stands at this point, before the empty
            // ID fields are defaulted below.
            var rsp = new ManageSkS09Response(AppWorkingFlowType.StockCondOrder);
            rsp.OprtSequenceId = seqId;
            rsp.StockCondOrder = new S09CondOrderData(orderData);
            rsp.OprtType = operationType;
            rsp.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockCondOrdersResult, rsp);

            // An empty investor id falls back to the logged-in stock investor. The account and
            // shareholder lookups below are keyed on the result.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            }

            // The user id is always overwritten with the investor id. Any user id the caller set
            // is discarded.
            orderData.szUserID = orderData.szInvestorID;

            // This only takes effect when the investor id is still empty after the fallback above.
            // In that case the logged-in stock user id is used.
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedStockUserIdAll;
            }

            // The account id is looked up by investor id only when empty. If no asset record is
            // found, it stays empty.
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                var assetInfo = new XtraMyAssetModel().GetToraAssetDataByInverstroID(orderData.szInvestorID);
                if (assetInfo != null)
                {
                    orderData.szAccountID = assetInfo.AccountId;
                }
            }

            // The exchange character is cast to ToraExchangeType to select the shareholder for
            // this investor on that exchange.
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.StockAsset, orderData.szInvestorID, (ToraExchangeType)orderData.cExchangeID);
            }

            switch (operationType)
            {
                case SKOperationType.Insert:

                    // On insert, an order whose secondary condition is 'c' is rewritten into a
                    // single-condition form before sending. The primary condition becomes 'q' if
                    // it was '4', and 'p' otherwise.
                    if (orderData.cContingentCondition2 == 'c')
                    {
                        if (orderData.cContingentCondition == '4')
                        {
                            orderData.cContingentCondition = 'q';
                        }
                        else
                        {
                           orderData.cContingentCondition = 'p';  
                        }

                        // TryParse leaves 0 when szRelativeParam2 is empty or not a number, so the
                        // new condition price becomes 0 in that case.
                        double rtdb = 0;
                        double.TryParse(orderData.szRelativeParam2, out rtdb);

                        // This swaps the values. For example, a condition price of 10.5 with
                        // szRelativeParam2 "11.2" becomes szRelativeParam "10.5" and condition
                        // price 11.2. The old price is written with the current culture's number
                        // format.
                        orderData.szRelativeParam = orderData.dConditionPrice.ToString();
                        orderData.dConditionPrice = rtdb;

                        // The secondary condition is reset to 'a' and its parameter cleared, so
                        // the rewrite cannot apply twice.
                        orderData.cContingentCondition2 = 'a';
                        orderData.szRelativeParam2 = string.Empty;

                    }

                    // The return codes of the add, delete and cancel requests are not checked, and
                    // nothing is retried.
                    StServerUtilityV2.ReqSK_S32_AddCondOrder(orderData.szNode, orderData, seqId);
                    break;
                case SKOperationType.Delete:
                    StServerUtilityV2.ReqSK_S32_DelCondOrder(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.Cancel:
                    StServerUtilityV2.ReqSK_S32_CancelCondOrder(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
            }
        }

        /// <summary>
        /// Sends a user-defined strategy create, update, delete or query. Any nonzero return code
        /// leads to up to five blocking retries with the same sequence id.
        /// </summary>
        public void SkUserDefineStockCondOrders(stUserDefineMsg orderData, SKOperationType operationType)
        {
            int seqId = SequenceManager.Instance.NextSkId;

            // Every operation except a query records sequence id to strategy key in the global
            // map, so a later reply can be tied back to its key. Queries are sent by key and are
            // not recorded.
            if(operationType != SKOperationType.UserDefine)
            { 
                Global.StUserDefineMsgMap[seqId] = orderData.szKey;
            }

            // Starts at -1 so that an operation type not handled below sends nothing, logs nothing
            // and is not retried.
            var ret = -1;
            var msg = string.Empty;

            switch (operationType)
            {
                case SKOperationType.Insert:
                    // Create and update send the whole message, while delete sends only szID and
                    // query sends only szKey.
                    ret = StServerUtilityV2.ReqSK_AddUserDefineMsg(orderData, seqId);
                    msg = ret == 0 ? "星途-发送创建自定义策略成功" : string.Format("星途-发送创建自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(msg);
                    if(ret != 0)
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, seqId);
                    }                    
                    break;
                case SKOperationType.Update:
                    ret = StServerUtilityV2.ReqSK_UptUserDefineMsg(orderData, seqId);
                    msg = ret == 0 ? "星途-发送修改自定义策略成功" : string.Format("星途-发送修改自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(msg);
                    if(ret != 0)
                    {
                         TrySkUserDefineStockCondOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.Delete:
                    ret = StServerUtilityV2.ReqSK_DelUserDefineMsg(orderData.szID, seqId);
                    msg = ret == 0 ? "星途-发送删除自定义策略成功" : string.Format("星途-发送删除自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(msg);
                    if(ret != 0)
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.UserDefine:
                    ret = StServerUtilityV2.ReqSK_QryUserDefineMsg(orderData.szKey, seqId);
                    msg = ret == 0 ? "星途-发送查询自定义策略成功" : string.Format("星途-发送查询自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(msg);
                    if (ret != 0)
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, seqId);
                    }
                    break;
            }
        }

        /// <summary>
        /// Retry loop for user-defined strategy requests, run on the calling thread. After an
        /// initial 20 ms pause it makes up to five attempts, numbered 1 to 5, and stops at the
        /// first return of 0. After each failure it waits 100 times the attempt number, so the
        /// waits are 100, 200, 300, 400 and 500 ms. A full failure therefore blocks for about 1.5 s
        /// plus the request time.
        /// </summary>
        private void TrySkUserDefineStockCondOrders(stUserDefineMsg orderData, SKOperationType operationType, int seqId)
        {
            System.Threading.Thread.Sleep(20);
            // i counts down from 4 to 0, giving five passes. curidx below turns that into attempt
            // numbers 1 to 5 for the log and the backoff.
            for(int i = 4; i >= 0; i--)
            {
                var ret = TrySkUserDefineStockCondOrdersFunc(orderData, operationType, seqId);

                var curidx = 5 - i;
                var msg = string.Format("星途-尝试第{0}次:{1}自定义策略:[{2}]",
                    curidx, operationType.ToString(), ret);
                TraceHelper.Default.Trade(msg);

                if (ret == 0)
                {
                    break;
                }

                // This pause is also taken after the fifth failure, even though no further attempt
                // follows.
                System.Threading.Thread.Sleep(100 * curidx);
            }
        }

        /// <summary>
        /// Makes one attempt of the user-defined request for the given operation and returns its
        /// code.
        /// </summary>
        private int TrySkUserDefineStockCondOrdersFunc(stUserDefineMsg orderData, SKOperationType operationType, int seqId)
        {
            // Starts at 0, unlike the caller's -1, so an unhandled operation type counts as
            // success and ends the retry loop after one pass.
            var ret = 0;
            var msg = string.Empty;

            switch (operationType)
            {
                case SKOperationType.Insert:
                    ret = StServerUtilityV2.ReqSK_AddUserDefineMsg(orderData, seqId);
                    msg = ret == 0 ? "星途-发送创建自定义策略成功" : string.Format("星途-发送创建自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.Update:
                    ret = StServerUtilityV2.ReqSK_UptUserDefineMsg(orderData, seqId);
                    msg = ret == 0 ? "星途-发送修改自定义策略成功" : string.Format("星途-发送修改自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.Delete:
                    ret = StServerUtilityV2.ReqSK_DelUserDefineMsg(orderData.szID, seqId);
                    msg = ret == 0 ? "星途-发送删除自定义策略成功" : string.Format("星途-发送删除自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.UserDefine:
                    ret = StServerUtilityV2.ReqSK_QryUserDefineMsg(orderData.szKey, seqId);
                    msg = ret == 0 ? "星途-发送查询自定义策略成功" : string.Format("星途-发送查询自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(msg);
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Prepares a credit conditional order and sends add, delete or cancel on the current
        /// credit node. The shareholder and account are resolved from the logged-in credit session,
        /// not from the order's own investor id.
        /// </summary>
        public void SkS10OperateCreditCondOrders(stCondOrder2 orderData, SKOperationType operationType)
        {
            int seqId = SequenceManager.Instance.NextSkId;

            var rsp = new ManageSkS10Response(AppWorkingFlowType.CreditCondOrder);
            rsp.OprtSequenceId = seqId;
            rsp.CreditCondOrder = new S10CondOrderData(orderData);
            rsp.OprtType = operationType;
            rsp.OprtSuccess = true;

            // As with stock orders, the event reports success before the request is sent, and its
            // data is built before the defaults below are applied.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CreditCondOrdersResult, rsp);

            // Looked up unconditionally with the logged-in credit investor, but only used when the
            // order's shareholder id is empty.
            var shareholderId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID , (ToraExchangeType)orderData.cExchangeID);

            string accountId = "";
            var assetInfo = new XtraMyAssetModel().GetCreditAsset();
            if (assetInfo != null)
            {
                accountId = assetInfo.AccountID;
            }

            // Unlike the stock path, an existing user id is kept here. The user id is not copied
            // from the investor id.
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
                orderData.szAccountID = accountId;
            }

            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = shareholderId;
            }

            // The node is assigned after the defaults, so the event data built above does not
            // reflect it.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;

            switch (operationType)
            {
                case SKOperationType.Insert:

                    // Applies the same single-condition rewrite as the stock path. For example,
                    // '4' with secondary 'c' becomes 'q', the old price moves into szRelativeParam
                    // and the parsed szRelativeParam2 becomes the condition price.
                    if (orderData.cContingentCondition2 == 'c')
                    {
                        if (orderData.cContingentCondition == '4')
                        {
                            orderData.cContingentCondition = 'q';
                        }
                        else
                        {
                            orderData.cContingentCondition = 'p';
                        }

                        double rtdbCc = 0;
                        double.TryParse(orderData.szRelativeParam2, out rtdbCc);

                        orderData.szRelativeParam = orderData.dConditionPrice.ToString();
                        orderData.dConditionPrice = rtdbCc;

                        orderData.cContingentCondition2 = 'a';
                        orderData.szRelativeParam2 = string.Empty;

                    }

                    // The credit add, delete and cancel requests are not checked for their return
                    // codes.
                    StServerUtilityV2.ReqSK_S33_AddCondOrder(orderData.szNode, orderData, seqId);
                    break;
                case SKOperationType.Delete:
                    StServerUtilityV2.ReqSK_S33_DelCondOrder(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.Cancel:
                    StServerUtilityV2.ReqSK_S33_CancelCondOrder(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
            }
        }


        /// <summary>
        ///  尝试现货仓位管理
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        /// <param name="seqId"></param>
        private void TrySkS11OperateStockPosManOrders(S11PosManData orderData, SKOperationType operationType, int seqId)
        {
            // Follows the same schedule as the user-defined retry: a 20 ms pause, then up to five
            // attempts with the same sequence id, backing off 100 to 500 ms after each failure.
            System.Threading.Thread.Sleep(20);
            for (int i = 4; i >= 0; i--)
            {
                var ret = TrySkS11OperateStockPosManOrdersFunc(orderData, operationType,  seqId);

                var curidx = 5 - i;
                var msg = string.Format("星途-尝试第{0}次:{1}现货仓位管理策略:[{2}]",
                    curidx, operationType.ToString(), ret);
                TraceHelper.Default.Trade(msg);

                if (ret == 0)
                {
                    break;
                }

                System.Threading.Thread.Sleep(100 * curidx);
            }
        }

        /// <summary>
        /// Makes one attempt of a stock position-management request. Orders for which IsNormal is
        /// true use the S11 requests, and all others use the S26 requests. Cancel, Query or any
        /// other type sends nothing and returns 0.
        /// </summary>
        private int TrySkS11OperateStockPosManOrdersFunc(S11PosManData orderData, SKOperationType operationType, int seqId)
        {
            int ret = 0;
            string msg = string.Empty;

            switch (operationType)
            {
                case SKOperationType.Insert:
                    // Insert and update send the full converted strategy, using ToSkPosMan for S11
                    // and ToSkPosMan2 for S26. Run, delete and stop send only PrmKey.
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtilityV2.ReqSK_S11_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        msg = ret == 0 ? "星途-发送创建并运行现货普通仓位管理策略成功" : string.Format("星途-发送创建并运行现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else
                    {
                        ret = StServerUtilityV2.ReqSK_S26_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        msg = ret == 0 ? "星途-发送创建并运行现货开盘仓位管理策略成功" : string.Format("星途-发送创建并运行现货开盘仓位管理策略失败:[{0}]", ret);
                    }
                    TraceHelper.Default.Trade(msg);

                    break;
                case SKOperationType.Update:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtilityV2.ReqSK_S11_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        msg = ret == 0 ? "星途-发送更新现货普通仓位管理策略成功" : string.Format("星途-发送更新现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else
                    {
                        ret = StServerUtilityV2.ReqSK_S26_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        msg = ret == 0 ? "星途-发送更新现货开盘仓位管理策略成功" : string.Format("星途-发送更新现货开盘仓位管理策略失败:[{0}]", ret);
                    }
                    TraceHelper.Default.Trade(msg);

                    break;
                case SKOperationType.Run:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtilityV2.ReqSK_S11_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "星途-发送执行现货普通仓位管理策略成功" : string.Format("星途-发送执行现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else
                    {
                        ret = StServerUtilityV2.ReqSK_S26_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "星途-发送执行现货开盘仓位管理策略成功" : string.Format("星途-发送执行现货开盘仓位管理策略失败:[{0}]", ret);
                    }
                    TraceHelper.Default.Trade(msg);

                    break;
                case SKOperationType.Delete:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtilityV2.ReqSK_S11_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "星途-发送删除现货普通仓位管理策略成功" : string.Format("星途-发送删除现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else
                    {
                        ret = StServerUtilityV2.ReqSK_S26_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "星途-发送删除现货开盘仓位管理策略成功" : string.Format("星途-发送删除现货开盘仓位管理策略失败:[{0}]", ret);

                    }
                    TraceHelper.Default.Trade(msg);

                    break;
                case SKOperationType.Stop:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtilityV2.ReqSK_S11_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "星途-发送停止现货普通仓位管理策略成功" : string.Format("星途-发送停止现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else
                    {
                        ret = StServerUtilityV2.ReqSK_S26_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "星途-发送停止现货开盘仓位管理策略成功" : string.Format("星途-发送停止现货开盘仓位管理策略失败:[{0}]", ret);
                    }
                    TraceHelper.Default.Trade(msg);

                    break;
            }

            return ret;
        }

        /// <summary>
        /// Fills the identity fields of a stock position-management strategy, raises the result
        /// event and then sends the matching S11 or S26 request. Any nonzero return leads to the
        /// retry loop. A query only raises the event.
        /// </summary>
        public void SkS11OperateStockPosManOrders(S11PosManData orderData, SKOperationType operationType)
        {
            int seqId = 0;

            // An insert carrying a positive seqId reuses it, for example 37, so the caller can
            // match the event and the reply to an id it already holds. Every other case draws a
            // new id.
            if(operationType == SKOperationType.Insert && orderData.seqId > 0)
            {
                seqId = orderData.seqId;
            }
            else
            {
                seqId = SequenceManager.Instance.NextSkId;
            }            

            // The node is set before the event, so the event's strategy data includes it.
            orderData.szNode = skywayHandler.CurSkStkNodeTx;

            // Resolved from the logged-in stock investor rather than the strategy's own investor
            // id, and only applied when szShareholderID is empty.
            string shareholderId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.StockAsset, Global.LoginedStockInvestorID, orderData.cExchangeID);

            string accountId = "";
            // The account comes from GetToraAsset with no investor argument, unlike the
            // conditional-order path, which looks up the account by investor id.
            var assetInfo = new XtraMyAssetModel().GetToraAsset();
            if (assetInfo != null)
            {
                accountId = assetInfo.AccountId;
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
                orderData.szAccountID = accountId;
            }

            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = shareholderId;
            }

            // The event carries orderData itself with its status set to NOT_USED. Success is
            // reported before any request is sent.
            var rsp = new ManageSkS11Response(AppWorkingFlowType.StockPosMan);
            rsp.OprtSequenceId = seqId;
            rsp.StockPosMan = orderData;
            rsp.StockPosMan.cStatus = SKPosManOrder_Status.NOT_USED;
            rsp.OprtType = operationType;
            rsp.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockPosManResult, rsp);

            // Query stops here. The event is the only output, and no server call or retry happens.
            if (operationType == SKOperationType.Query)
            {
                return;
            }

            // Starts at -1, so a Cancel or any other type without a case below sends nothing and
            // is not retried.
            var ret = -1;
            var msg = string.Empty;

            switch (operationType)
            {
                case SKOperationType.Insert:
                    // Requests are chosen in the same order as in the retry function. The first
                    // attempt here and the retries in TrySkS11OperateStockPosManOrders must
                    // therefore stay in step when a case is added or changed.
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtilityV2.ReqSK_S11_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        msg = ret == 0 ? "星途-发送创建并运行现货普通仓位管理策略成功" : string.Format("星途-发送创建并运行现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else
                    {
                        ret = StServerUtilityV2.ReqSK_S26_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        msg = ret == 0 ? "星途-发送创建并运行现货开盘仓位管理策略成功" : string.Format("星途-发送创建并运行现货开盘仓位管理策略失败:[{0}]", ret);
                    }
                    TraceHelper.Default.Trade(msg);
                    if (ret != 0)
                    {
                        TrySkS11OperateStockPosManOrders(orderData, operationType, seqId);
                    }                  
                    break;
                case SKOperationType.Update:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtilityV2.ReqSK_S11_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        msg = ret == 0 ? "星途-发送更新现货普通仓位管理策略成功" : string.Format("星途-发送更新现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else
                    {
                        ret = StServerUtilityV2.ReqSK_S26_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        msg = ret == 0 ? "星途-发送更新现货开盘仓位管理策略成功" : string.Format("星途-发送更新现货开盘仓位管理策略失败:[{0}]", ret);
                    }
                    TraceHelper.Default.Trade(msg);
                    if(ret != 0)
                    {
                        TrySkS11OperateStockPosManOrders(orderData, operationType, seqId);
                    }
                    break;
                // Run, delete and stop identify the strategy by PrmKey alone, so the key must
                // already be set on orderData.
                case SKOperationType.Run:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtilityV2.ReqSK_S11_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "星途-发送执行现货普通仓位管理策略成功" : string.Format("星途-发送执行现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else
                    {
                        ret = StServerUtilityV2.ReqSK_S26_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "星途-发送执行现货开盘仓位管理策略成功" : string.Format("星途-发送执行现货开盘仓位管理策略失败:[{0}]", ret);
                    }
                    TraceHelper.Default.Trade(msg);
                    if (ret != 0)
                    {
                        TrySkS11OperateStockPosManOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.Delete:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtilityV2.ReqSK_S11_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "星途-发送删除现货普通仓位管理策略成功" : string.Format("星途-发送删除现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else
                    {
                        ret = StServerUtilityV2.ReqSK_S26_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "星途-发送删除现货开盘仓位管理策略成功" : string.Format("星途-发送删除现货开盘仓位管理策略失败:[{0}]", ret);

                    }
                    TraceHelper.Default.Trade(msg);
                    if (ret != 0)
                    {
                        TrySkS11OperateStockPosManOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.Stop:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtilityV2.ReqSK_S11_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "星途-发送停止现货普通仓位管理策略成功" : string.Format("星途-发送停止现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else
                    {
                        ret = StServerUtilityV2.ReqSK_S26_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "星途-发送停止现货开盘仓位管理策略成功" : string.Format("星途-发送停止现货开盘仓位管理策略失败:[{0}]", ret);
                    }
                    TraceHelper.Default.Trade(msg);
                    if(ret != 0)
                    {
                        TrySkS11OperateStockPosManOrders(orderData, operationType, seqId);
                    }
                    break;
            }
        }



        /// <summary>
        ///  尝试两融仓位管理
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        /// <param name="seqId"></param>
        private void TrySkS12OperateCreditPosManOrders(S12PosManData orderData, SKOperationType operationType, int seqId)
        {
            // Credit counterpart of the stock retry loop. It makes up to five attempts with the
            // same sequence id, stops at the first return of 0, and waits 100 to 500 ms after each
            // failure.
            System.Threading.Thread.Sleep(20);
            for (int i = 4; i >= 0; i--)
            {
                var ret = TrySkS12OperateCreditPosManOrdersFunc(orderData, operationType, seqId);

                var curidx = 5 - i;
                var msg = string.Format("星途-尝试第{0}次:{1}两融仓位管理策略:[{2}]",
                    curidx, operationType.ToString(), ret);
                TraceHelper.Default.Trade(msg);

                if (ret == 0)
                {
                    break;
                }

                System.Threading.Thread.Sleep(100 * curidx);
            }
        }

        /// <summary>
        /// Makes one attempt of a credit position-management request. Orders for which IsNormal is
        /// true use the S12 requests, and all others use the S27 requests. Unhandled operation
        /// types return 0 and so end the retry loop.
        /// </summary>
        private int TrySkS12OperateCreditPosManOrdersFunc(S12PosManData orderData, SKOperationType operationType, int seqId)
        {
            int ret = 0;
            string msg = string.Empty;

            switch (operationType)
            {
                // Insert and update send the converted strategy, using ToSkPosMan for S12 and
                // ToSkPosMan2 for S27.
                case SKOperationType.Insert:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtilityV2.ReqSK_S12_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        msg = ret == 0 ? "星途-发送创建并运行两融普通仓位管理策略成功" : string.Format("星途-发送创建并运行两融普通仓位管理策略失败:[{0}]", ret);
                    }
                    else
                    {
                        ret = StServerUtilityV2.ReqSK_S27_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        msg = ret == 0 ? "星途-发送创建并运行两融开盘仓位管理策略成功" : string.Format("星途-发送创建并运行两融开盘仓位管理策略失败:[{0}]", ret);
                    }
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.Update:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtilityV2.ReqSK_S12_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        msg = ret == 0 ? "星途-发送更新两融普通仓位管理策略成功" : string.Format("星途-发送更新两融普通仓位管理策略失败:[{0}]", ret);
                    }
                    else
                    {
                        ret = StServerUtilityV2.ReqSK_S27_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        msg = ret == 0 ? "星途-发送更新两融开盘仓位管理策略成功" : string.Format("星途-发送更新两融开盘仓位管理策略失败:[{0}]", ret);
                    }
                    TraceHelper.Default.Trade(msg);
                    break;
                // Run, delete and stop pass only PrmKey on the strategy's szNode.
                case SKOperationType.Run:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtilityV2.ReqSK_S12_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "星途-发送执行两融普通仓位管理策略成功" : string.Format("星途-发送执行两融普通仓位管理策略失败:[{0}]", ret);
                    }
                    else
                    {
                        ret = StServerUtilityV2.ReqSK_S27_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "星途-发送执行两融开盘仓位管理策略成功" : string.Format("星途-发送执行两融开盘仓位管理策略失败:[{0}]", ret);
                    }
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.Delete:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtilityV2.ReqSK_S12_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "星途-发送删除两融普通仓位管理策略成功" : string.Format("星途-发送删除两融普通仓位管理策略失败:[{0}]", ret);
                    }
                    else
                    {
                        ret = StServerUtilityV2.ReqSK_S27_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "星途-发送删除两融开盘仓位管理策略成功" : string.Format("星途-发送删除两融开盘仓位管理策略失败:[{0}]", ret);

                    }
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.Stop:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtilityV2.ReqSK_S12_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "星途-发送停止现货普通仓位管理策略成功" : string.Format("星途-发送停止现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else
                    {
                        ret = StServerUtilityV2.ReqSK_S27_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "星途-发送停止现货开盘仓位管理策略成功" : string.Format("星途-发送停止现货开盘仓位管理策略失败:[{0}]", ret);
                    }
                    TraceHelper.Default.Trade(msg);
                    break;
            }

            return ret;
        }



              
    }
}
