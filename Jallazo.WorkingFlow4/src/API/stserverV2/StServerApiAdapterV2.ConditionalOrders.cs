/*
 * Sends conditional-order, custom-strategy, global basket template and position-management
 * requests to the V2 service through static StServerUtilityV2 calls. Each public method takes a
 * request id from SequenceManager (the position-management method may reuse one from the data).
 * Before sending, the basket, conditional-order and position-management methods raise a progress
 * event through AppProxyHandler. The conditional-order and position-management methods also fill
 * empty investor, user, account and shareholder fields from login globals and asset lookups, then
 * dispatch on SKOperationType. Custom-strategy and position-management sends that return a nonzero
 * code are repeated by a blocking retry loop that keeps the same request id.
 */
using Newtonsoft.Json;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Threading;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    /// <summary>
    /// 星途API，微服务V2
    /// </summary>
    internal partial class StServerApiAdapterV2 : IDisposable
    {

        #region 订单查量
        /// <summary>
        /// 订单查量
        /// </summary>
        /// <param name="pOrder"></param>
        public void S07QryVolume(S05CombOrderData pOrder)
        {
            // Dispatches on the algorithm name with a case-sensitive string match. Only "TWAP" and
            // "VWAP" send a volume-detail query for szCombOrderID, each with a fresh request id.
            // Any other value, including null, falls to default and sends nothing.
            switch (pOrder.SuanFaMing)
            {
                case "TWAP":
                    StServerUtilityV2.ReqSK_S07_QryTWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    break;
                case "VWAP":
                    StServerUtilityV2.ReqSK_S07_QryVWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    break;
                default:
                    break;
            }
        }
        #endregion 订单查量

        /// <summary>
        /// 操作篮子模板
        /// </summary>
        /// <param name="pBasket"></param>
        /// <param name="oprtType"></param>
        /// <param name="bDelAll"></param>
        public void OperateGBasket(GBasketData pBasket, SKOperationType oprtType, bool bDelAll = false)
        {
            // A null basket returns before a request id is taken or any event is raised.
            if (pBasket == null)
            {
                return;
            }

            int nRet = 0;

            // The same id goes into the event's oprtSeqID and into the server request, which ties
            // a later reply to this operation.
            int skReqId = SequenceManager.Instance.NextSkId;
            string skBasketName = pBasket.BasketName;

            // Items are converted once and used by both ADD and DELETE, with the array Length
            // passed as the item count.
            stGSpotBasket[] basketItems = pBasket.ToBasketItemAry();

            // The event is marked successful and raised before any request is sent. Listeners
            // therefore see it even when the later call returns a nonzero code, or when the
            // operation is neither ADD nor DELETE.
            ManageGBasketResponse progressResponse = new ManageGBasketResponse(AppWorkingFlowType.Client_XTQRY_GBASKET_RESPONSE);
            progressResponse.oprtSeqID = skReqId;
            progressResponse.mTargetGBasket = pBasket;
            progressResponse.oprtType = oprtType;
            progressResponse.oprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(
                AppWorkingFlowEventType.APPFLOW_EV_CLIENT_RESPONSE_EVENT,
                progressResponse);

            // Only ADD and DELETE reach the server; any other SKOperationType only raises the
            // event above. The return code is only traced, and a zero code is logged as success.
            if (oprtType == SKOperationType.ADD)
            {
                nRet = StServerUtilityV2.ReqSK_G_AddSpotBasket(skBasketName, basketItems, basketItems.Length, skReqId);
                TraceHelper.Default.Trade(0 == nRet, "星途 - 添加全局篮子模板/成分股," + skBasketName);
            }
            else if (oprtType == SKOperationType.DELETE)
            {
                int itemCount = basketItems.Length;
                // DELETE sends the basket name with the full item array, the same inputs as ADD.
                nRet = StServerUtilityV2.ReqSK_G_DelSpotBasket(skBasketName, basketItems, itemCount, skReqId);
                TraceHelper.Default.Trade(0 == nRet, "星途 - 删除全局篮子模板/成分股," + skBasketName);
            }
        }

        /// <summary>
        /// 操作股票条件单
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="oprt"></param>
        public void SkS09OperateStockCondOrders(stCondOrder2 orderData, SKOperationType operationType)
        {
            // A blank or whitespace node is replaced with the current stock node. A non-blank node
            // is kept as given, unlike the credit method, which always overwrites it.
            if (string.IsNullOrWhiteSpace(orderData.szNode))
            {
                orderData.szNode = skywayHandler.CurSkStkNodeTx;
            }

            // The node may hold several segments separated by '|'. Only the first segment is used
            // for the account and shareholder lookups, while the request carries the unsplit
            // szNode. Example: "A|B" gives nodeStr "A". If szNode is still null, nodeStr is null.
            string[] nodeStrAry = orderData.szNode?.Split('|');
            string nodeStr = nodeStrAry?[0];

            int nRet = 0;
            string msg = string.Empty;
            int skRequestId = SequenceManager.Instance.NextSkId;

            // S09CondOrderData is built from orderData before the investor, user, account and
            // shareholder defaults below are applied. The event is then raised as successful
            // before any request is sent.
            ManageSkS09Response progressResponse = new ManageSkS09Response(AppWorkingFlowType.Client_XTQRY_S09_CONDORDER_RESPONSE);
            progressResponse.OprtSequenceId = skRequestId;
            progressResponse.StockCondOrder = new S09CondOrderData(orderData);
            progressResponse.OprtType = operationType;
            progressResponse.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(
                AppWorkingFlowEventType.APPFLOW_EV_CLIENT_S09_RESPONSE_EVENT,
                progressResponse);

            // Order matters here: the investor is defaulted first because szUserID is then copied
            // from it, and the account and shareholder lookups use it.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            }

            //FIX-203:微服务要求szUserID与szInvestorID必须相同
            orderData.szUserID = orderData.szInvestorID;

            // This fallback only fires when szInvestorID was still empty after its login default,
            // since szUserID was just copied from it.
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedStockUserIdAll;
            }

            //FIX-496
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                // The asset model exists only for this lookup and is disposed right after. When no
                // asset matches the investor and first node segment, szAccountID stays empty.
                XtraMyAssetModel XtraMyAssetModel = new XtraMyAssetModel();
                AppAssetData stockAccountData = XtraMyAssetModel.GetToraAssetByInvestorIDServerID(orderData.szInvestorID, nodeStr);
                if (stockAccountData != null)
                {
                    orderData.szAccountID = stockAccountData.AccountId;
                }
                XtraMyAssetModel.Dispose();
            }
            // The shareholder is resolved from the stock login accounts using the investor, the
            // exchange value cast to ToraExchangeType, and the first node segment.
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, orderData.szInvestorID, (ToraExchangeType)orderData.cExchangeID, nodeStr);
            }

            // Only ADD, DELETE and CANCEL send a request. DELETE and CANCEL pass just
            // szCondOrderID with the node. Other operation types send nothing after the event.
            switch (operationType)
            {
                case SKOperationType.ADD:
                    //FIX-343：移到引擎去处理了，客户端传递的分笔时间策略参数无需转换
                    #region
                    if (orderData.cContingentCondition2 == '4' && orderData.szRelativeParam2 != null)
                    {
                        // This rewrite runs only when the second condition is '4' and
                        // szRelativeParam2 is not null. The first condition becomes 'q' if it was
                        // also '4', otherwise 'p'. The old condition price moves into
                        // szRelativeParam as text, and the parsed second parameter becomes the new
                        // condition price. Example: dConditionPrice 10.5 and szRelativeParam2 "11"
                        // give szRelativeParam "10.5" and dConditionPrice 11.
                        if (orderData.cContingentCondition == '4')
                        {
                            orderData.cContingentCondition = 'q';// 大于
                        }
                        else
                        {
                            orderData.cContingentCondition = 'p';// 大于等于
                        }
                        double doubleValue;
                        // A string that fails to parse leaves doubleValue at 0, which then becomes
                        // the condition price. Both the parse and the ToString below use the
                        // current culture.
                        double.TryParse(orderData.szRelativeParam2, out doubleValue);
                        orderData.szRelativeParam = orderData.dConditionPrice.ToString();
                        orderData.dConditionPrice = doubleValue;

                        // After the second condition is reset to 'a' and its parameter emptied,
                        // the check above no longer matches, so the same data is not rewritten
                        // twice.
                        orderData.cContingentCondition2 = 'a';
                        orderData.szRelativeParam2 = string.Empty;
                    }
                    #endregion 

                    //sk提交 - 股票条件单
                    StServerUtilityV2.ReqSK_S32_AddCondOrder(orderData.szNode, orderData, skRequestId);
                    break;
                case SKOperationType.DELETE:
                    StServerUtilityV2.ReqSK_S32_DelCondOrder(orderData.szNode, orderData.szCondOrderID, skRequestId);
                    break;
                case SKOperationType.CANCEL:
                    StServerUtilityV2.ReqSK_S32_CancelCondOrder(orderData.szNode, orderData.szCondOrderID, skRequestId);
                    break;
                default:
                    break;
            }

        }



        /// <summary>
        /// 操作股票自定义策略
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="oprt"></param>
        public void SkUserDefineStockCondOrders(stUserDefineMsg orderData, SKOperationType operationType)
        {
            int skRequestId = SequenceManager.Instance.NextSkId;

            // For every operation except QUERY, the client's szKey is stored in
            // Global.StUserDefineMsgMap under this request id, overwriting any entry already
            // there. Queries leave the map untouched.
            if(operationType != SKOperationType.QUERY)
            {
                Global.StUserDefineMsgMap[skRequestId] = orderData.szKey;//自定义的key为客户端表ID
            }

            // Each case logs the return code. When the code is nonzero, the case passes the same
            // data, operation and request id to the retry loop, which blocks this thread. DELETE
            // sends only szID and QUERY only szKey. Other operation types send nothing.
            int nRet = -1;
            string msg = string.Empty;
            switch (operationType)
            {
                case SKOperationType.ADD:
                    nRet = StServerUtilityV2.ReqSK_AddUserDefineMsg(orderData, skRequestId);
                    msg = nRet == 0 ? "星途-发送创建自定义策略成功" : $"星途-发送创建自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(msg);
                    if (nRet != 0)//失败情况下延迟重试
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, skRequestId);
                    }
                    break;
                case SKOperationType.UPDATE:
                    nRet = StServerUtilityV2.ReqSK_UptUserDefineMsg(orderData, skRequestId);
                    msg = nRet == 0 ? "星途-发送修改自定义策略成功" : $"星途-发送修改自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(msg);
                    if (nRet != 0)//失败情况下延迟重试
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, skRequestId);
                    }
                    break;
                case SKOperationType.DELETE:
                    nRet = StServerUtilityV2.ReqSK_DelUserDefineMsg(orderData.szID, skRequestId);
                    msg = nRet == 0 ? "星途-发送删除自定义策略成功" : $"星途-发送删除自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(msg);
                    if (nRet != 0)//失败情况下延迟重试
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, skRequestId);
                    }
                    break;
                case SKOperationType.QUERY:
                    nRet = StServerUtilityV2.ReqSK_QryUserDefineMsg(orderData.szKey, skRequestId);
                    msg = nRet == 0 ? "星途-发送查询自定义策略成功" : $"星途-发送查询自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(msg);
                    if (nRet != 0)//失败情况下延迟重试
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, skRequestId);
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 操作股票自定义策略
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="oprt"></param>
        private void TrySkUserDefineStockCondOrders(stUserDefineMsg orderData, SKOperationType operationType, int seqId)
        {
            // Waits 20 ms, then makes up to five more sends with the same request id. The attempt
            // number ii runs 1 to 5 as i counts down from 4 to 0. After each failed attempt the
            // loop sleeps 100*ii ms (100, 200, 300, 400, 500). If all five fail, this blocks about
            // 1.52 s plus call time and returns without telling the caller.
            Thread.Sleep(20);
            for (int i = 4; i >= 0; i--)
            {
                int nRet = TrySkUserDefineStockCondOrdersFunc(orderData, operationType, seqId);
                int ii = 5 - i;
                // Each attempt leaves two trace lines: one from the Func call itself and this
                // numbered one, which carries the enum name and return code.
                string msg = $"星途-尝试第{ii}次:{operationType.ToString()}自定义策略:[{nRet}]";
                TraceHelper.Default.Trade(msg);
                if (nRet == 0)
                {
                    break;
                }
                // This pause also runs after the fifth failure, just before the loop ends.
                Thread.Sleep(100* (5 - i));
            }
        }

        /// <summary>
        /// 操作股票自定义策略
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="oprt"></param>
        private int TrySkUserDefineStockCondOrdersFunc(stUserDefineMsg orderData, SKOperationType operationType, int seqId)
        {
            // Sends one request for the operation and returns its code. An operation type with no
            // case returns 0, which the retry loop reads as success and stops.
            int nRet = 0;
            string msg = string.Empty;
            switch (operationType)
            {
                case SKOperationType.ADD:
                    nRet = StServerUtilityV2.ReqSK_AddUserDefineMsg(orderData, seqId);
                    msg = nRet == 0 ? "星途-发送创建自定义策略成功" : $"星途-发送创建自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.UPDATE:
                    nRet = StServerUtilityV2.ReqSK_UptUserDefineMsg(orderData, seqId);
                    msg = nRet == 0 ? "星途-发送修改自定义策略成功" : $"星途-发送修改自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.DELETE:
                    nRet = StServerUtilityV2.ReqSK_DelUserDefineMsg(orderData.szID, seqId);
                    msg = nRet == 0 ? "星途-发送删除自定义策略成功" : $"星途-发送删除自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.QUERY:
                    nRet = StServerUtilityV2.ReqSK_QryUserDefineMsg(orderData.szKey, seqId);
                    msg = nRet == 0 ? "星途-发送查询自定义策略成功" : $"星途-发送查询自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(msg);
                    break;
                default:
                    break;
            }

            // Zero ends the caller's retry loop; any other value makes it pause and try again.
            return nRet;
        }
        /// <summary>
        /// 操作两融条件单
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="oprt"></param>
        public void SkS10OperateCreditCondOrders(stCondOrder2 orderData, SKOperationType operationType)
        {
            int skRequestId = SequenceManager.Instance.NextSkId;

            // As in the stock method, the event is built from orderData and raised as successful
            // before defaults are filled and before the request is sent.
            ManageSkS10Response progressResponse = new ManageSkS10Response(AppWorkingFlowType.Client_XTQRY_S10_CONDORDER_RESPONSE);
            progressResponse.OprtSequenceId = skRequestId;
            progressResponse.CreditCondOrder = new S10CondOrderData(orderData);
            progressResponse.OprtType = operationType;
            progressResponse.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(
                AppWorkingFlowEventType.APPFLOW_EV_CLIENT_S10_RESPONSE_EVENT,
                progressResponse);

            // The shareholder and credit account are looked up up front from the credit login
            // investor, not from orderData.szInvestorID. They are used only where the order's own
            // fields are empty. A null credit asset leaves the account as "".
            string shareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, (ToraExchangeType)orderData.cExchangeID);

            string credictAccount = "";
            XtraMyAssetModel XtraMyAssetModel = new XtraMyAssetModel();
            AppCreditTradingAccountData creditAsset = XtraMyAssetModel.GetCreditAsset();
            if (creditAsset != null)
            {
                credictAccount = creditAsset.AccountID;
            }


            // Each of the four identity fields is filled only when empty, so values set by the
            // caller take priority.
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
                orderData.szAccountID = credictAccount;
            }

            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = shareholder;
            }

            // The node is always overwritten with the current credit node, whatever the caller
            // set.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;

            switch (operationType)
            {
                case SKOperationType.ADD:
                    //FIX-343：移到引擎去处理了，客户端传递的分笔时间策略参数无需转换
                    #region
                    if(orderData.cContingentCondition2 == '4' && orderData.szRelativeParam2 != null)
                    {
                        // This is the same two-condition rewrite as in the stock ADD case, applied
                        // only when the second condition is '4' and its parameter is not null.
                        // Example: first condition '4', price 8, szRelativeParam2 "9" give
                        // condition 'q', szRelativeParam "8" and price 9.
                        if(orderData.cContingentCondition == '4')
                        {
                            orderData.cContingentCondition = 'q';// 大于
                        }
                        else
                        {
                            orderData.cContingentCondition = 'p';// 大于等于
                        }
                        double doubleValue;
                        // A string that fails to parse leaves doubleValue at 0, which then becomes
                        // the condition price.
                        double.TryParse(orderData.szRelativeParam2, out doubleValue);
                        orderData.szRelativeParam = orderData.dConditionPrice.ToString();
                        orderData.dConditionPrice = doubleValue;

                        orderData.cContingentCondition2 = 'a';
                        orderData.szRelativeParam2 = string.Empty;
                    }
                    #endregion 

                    //sk提交 - 两融条件单
                    StServerUtilityV2.ReqSK_S33_AddCondOrder(orderData.szNode, orderData, skRequestId);
                    break;
                // DELETE and CANCEL send only szCondOrderID with the credit node. Other operation
                // types send nothing.
                case SKOperationType.DELETE:
                    StServerUtilityV2.ReqSK_S33_DelCondOrder(orderData.szNode, orderData.szCondOrderID, skRequestId);
                    break;
                case SKOperationType.CANCEL:
                    StServerUtilityV2.ReqSK_S33_CancelCondOrder(orderData.szNode, orderData.szCondOrderID, skRequestId);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 操作股票仓位策略
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="oprt"></param>
        private void TrySkS11OperateStockPosManOrders(S11PosManData orderData, SKOperationType operationType, int seqId)
        {
            // Uses the same blocking pattern as the custom-strategy retry: 20 ms first, then up to
            // five attempts with pauses of 100 to 500 ms, stopping at the first zero code.
            Thread.Sleep(20);
            for (int i = 4; i >= 0; i--)
            {
                int nRet = TrySkS11OperateStockPosManOrdersFunc(orderData,operationType, seqId);

                // Maps the countdown i = 4..0 to attempt numbers 1..5 for the trace message and
                // the growing pause.
                int ii = 5 - i;
                string msg = $"星途-尝试第{ii}次:{operationType.ToString()}现货仓位管理策略:[{nRet}]";
                TraceHelper.Default.Trade(msg);

                if (nRet == 0)
                {
                    break;
                }
                Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        /// 操作股票仓位策略
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="oprt"></param>
        private int TrySkS11OperateStockPosManOrdersFunc(S11PosManData orderData, SKOperationType operationType, int seqId)
        {
            // IsNormal chooses between the S11 and S26 request families. ADD and UPDATE send the
            // whole strategy, converted with ToSkPosMan or ToSkPosMan2. RUN, DELETE and STOP send
            // only PrmKey. QUERY, CANCEL and any other type return 0 without sending.
            int nRet = 0;
            string msg = string.Empty;
            switch (operationType)
            {
                case SKOperationType.ADD:
                    if (orderData.IsNormal())
                    {
                        // ADD creates and runs the strategy in a single request rather than as two
                        // separate calls.
                        nRet = StServerUtilityV2.ReqSK_S11_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        msg = nRet == 0 ? "星途-发送创建并运行现货普通仓位管理策略成功" : $"星途-发送创建并运行现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StServerUtilityV2.ReqSK_S26_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        msg = nRet == 0 ? "星途-发送创建并运行现货开盘仓位管理策略成功" : $"星途-发送创建并运行现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.UPDATE:
                    if (orderData.IsNormal())
                    {
                        nRet = StServerUtilityV2.ReqSK_S11_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        msg = nRet == 0 ? "星途-发送更新现货普通仓位管理策略成功" : $"星途-发送更新现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StServerUtilityV2.ReqSK_S26_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        msg = nRet == 0 ? "星途-发送更新现货开盘仓位管理策略成功" : $"星途-发送更新现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.RUN:
                    if (orderData.IsNormal())
                    {
                        nRet = StServerUtilityV2.ReqSK_S11_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = nRet == 0 ? "星途-发送执行现货普通仓位管理策略成功" : $"星途-发送执行现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StServerUtilityV2.ReqSK_S26_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = nRet == 0 ? "星途-发送执行现货开盘仓位管理策略成功" : $"星途-发送执行现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.DELETE:
                    if (orderData.IsNormal())
                    {
                        nRet = StServerUtilityV2.ReqSK_S11_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = nRet == 0 ? "星途-发送删除现货普通仓位管理策略成功" : $"星途-发送删除现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StServerUtilityV2.ReqSK_S26_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = nRet == 0 ? "星途-发送删除现货开盘仓位管理策略成功" : $"星途-发送删除现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.STOP:
                    if (orderData.IsNormal())
                    {
                        nRet = StServerUtilityV2.ReqSK_S11_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = nRet == 0 ? "星途-发送停止现货普通仓位管理策略成功" : $"星途-发送停止现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StServerUtilityV2.ReqSK_S26_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = nRet == 0 ? "星途-发送停止现货开盘仓位管理策略成功" : $"星途-发送停止现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(msg);
                    break;
                default:
                    break;
            }

            return nRet;
        }
        /// <summary>
        /// 操作股票仓位策略
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="oprt"></param>
        public void SkS11OperateStockPosManOrders(S11PosManData orderData, SKOperationType operationType)
        {
            // ADD reuses a positive orderData.seqId as the request id. Every other operation, and
            // ADD with seqId 0 or less, takes a new id. Example: ADD with seqId 12 sends with id
            // 12, while UPDATE with seqId 12 gets a fresh id.
            int skRequestId = 0;
            if (operationType == SKOperationType.ADD && orderData.seqId > 0)
            {
                skRequestId = orderData.seqId;
            }
            else
            {
                skRequestId = SequenceManager.Instance.NextSkId;
            }

            // The node is always overwritten with the current stock node, whatever the caller set.
            orderData.szNode = skywayHandler.CurSkStkNodeTx;

            // The shareholder and account are looked up from the stock login investor before
            // defaulting and are used only where the order's fields are empty. A null asset leaves
            // stkAccount as "".
            string shareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID, orderData.cExchangeID);
            string stkAccount = "";
            AppAssetData assetData = new XtraMyAssetModel().GetToraAsset();
            if (assetData != null)
            {
                stkAccount = assetData.AccountId;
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
                orderData.szAccountID = stkAccount;
            }

            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = shareholder;
            }

            // The event carries orderData with cStatus set to Stopped, whatever the operation. It
            // is marked successful and raised before any request is sent.
            ManageSkS11Response progressResponse = new ManageSkS11Response(AppWorkingFlowType.Client_XTQRY_S11_POSMAN_RESPONSE);
            progressResponse.OprtSequenceId = skRequestId;
            progressResponse.StockPosMan = orderData;
            progressResponse.StockPosMan.cStatus =  SKPosManOrder_Status.Stopped;

            progressResponse.OprtType = operationType;
            progressResponse.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(
                AppWorkingFlowEventType.APPFLOW_EV_CLIENT_S11_RESPONSE_EVENT,
                progressResponse);

            // QUERY ends here after the event is raised and sends nothing to the server.
            if (operationType == SKOperationType.QUERY)
            {//FIX-231
                return;
            }

            // Each case matches the Func helper but uses this request id. A nonzero code hands off
            // to the blocking retry with the same id, so one call can send the same request up to
            // six times.
            int nRet = -1;
            string msg = string.Empty;
            switch (operationType)
            {
                case SKOperationType.ADD:
                    if (orderData.IsNormal())
                    {
                        nRet = StServerUtilityV2.ReqSK_S11_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), skRequestId);
                        msg = nRet == 0 ? "星途-发送创建并运行现货普通仓位管理策略成功" : $"星途-发送创建并运行现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StServerUtilityV2.ReqSK_S26_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), skRequestId);
                        msg = nRet == 0 ? "星途-发送创建并运行现货开盘仓位管理策略成功" : $"星途-发送创建并运行现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(msg);

                    // The retry receives the data with node and identity fields already filled, so
                    // every resend uses the same values.
                    if (nRet != 0)//失败情况下延迟重试
                    {
                        TrySkS11OperateStockPosManOrders(orderData, operationType, skRequestId);
                    }
                    break;
                case SKOperationType.UPDATE:
                    if (orderData.IsNormal())
                    {
                        nRet = StServerUtilityV2.ReqSK_S11_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), skRequestId);
                        msg = nRet == 0 ? "星途-发送更新现货普通仓位管理策略成功" : $"星途-发送更新现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StServerUtilityV2.ReqSK_S26_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), skRequestId);
                        msg = nRet == 0 ? "星途-发送更新现货开盘仓位管理策略成功" : $"星途-发送更新现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(msg);

                    if (nRet != 0)//失败情况下延迟重试
                    {
                        TrySkS11OperateStockPosManOrders(orderData, operationType, skRequestId);
                    }
                    break;
                case SKOperationType.RUN:
                    if (orderData.IsNormal())
                    {
                        nRet = StServerUtilityV2.ReqSK_S11_RunPosMan(orderData.szNode, orderData.PrmKey, skRequestId);
                        msg = nRet == 0 ? "星途-发送执行现货普通仓位管理策略成功" : $"星途-发送执行现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StServerUtilityV2.ReqSK_S26_RunPosMan(orderData.szNode, orderData.PrmKey, skRequestId);
                        msg = nRet == 0 ? "星途-发送执行现货开盘仓位管理策略成功" : $"星途-发送执行现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(msg);

                    if (nRet != 0)//失败情况下延迟重试
                    {
                        TrySkS11OperateStockPosManOrders(orderData, operationType, skRequestId);
                    }
                    break;
                case SKOperationType.DELETE:
                    if (orderData.IsNormal())
                    {
                        nRet = StServerUtilityV2.ReqSK_S11_DelPosMan(orderData.szNode, orderData.PrmKey, skRequestId);
                        msg = nRet == 0 ? "星途-发送删除现货普通仓位管理策略成功" : $"星途-发送删除现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StServerUtilityV2.ReqSK_S26_DelPosMan(orderData.szNode, orderData.PrmKey, skRequestId);
                        msg = nRet == 0 ? "星途-发送删除现货开盘仓位管理策略成功" : $"星途-发送删除现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(msg);

                    if (nRet != 0)//失败情况下延迟重试
                    {
                        TrySkS11OperateStockPosManOrders(orderData, operationType, skRequestId);
                    }
                    break;
                case SKOperationType.STOP:
                    if (orderData.IsNormal())
                    {
                        nRet = StServerUtilityV2.ReqSK_S11_StopPosMan(orderData.szNode, orderData.PrmKey, skRequestId);
                        msg = nRet == 0 ? "星途-发送停止现货普通仓位管理策略成功" : $"星途-发送停止现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StServerUtilityV2.ReqSK_S26_StopPosMan(orderData.szNode, orderData.PrmKey, skRequestId);
                        msg = nRet == 0 ? "星途-发送停止现货开盘仓位管理策略成功" : $"星途-发送停止现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(msg);

                    if (nRet != 0)//失败情况下延迟重试
                    {
                        TrySkS11OperateStockPosManOrders(orderData, operationType, skRequestId);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 操作两融仓位策略
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="oprt"></param>
        private void TrySkS12OperateCreditPosManOrders(S12PosManData orderData, SKOperationType operationType, int seqId)
        {
            // This retry follows the same pattern: 20 ms first, then up to five attempts with
            // pauses of 100*attempt ms, stopping at the first zero code.
            Thread.Sleep(20);
            for (int i = 4; i >= 0; i--)
            {
                int nRet = TrySkS12OperateCreditPosManOrdersFunc(orderData, operationType, seqId);

                int ii = 5 - i;
                string msg = $"星途-尝试第{ii}次:{operationType.ToString()}两融仓位管理策略:[{nRet}]";
                TraceHelper.Default.Trade(msg);

                if (nRet == 0)
                {
                    break;
                }
                Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        /// 操作两融仓位策略
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="oprt"></param>
        private int TrySkS12OperateCreditPosManOrdersFunc(S12PosManData orderData, SKOperationType operationType, int seqId)
        {
            // This is the credit counterpart of the stock helper, using the S12 and S27 families.
            // IsNormal picks the family, and only ADD and UPDATE send the converted strategy.
            // QUERY, CANCEL and any other type return 0 without sending.
            int nRet = 0;
            string msg = string.Empty;
            switch (operationType)
            {
                case SKOperationType.ADD:
                    if (orderData.IsNormal())
                    {
                        nRet = StServerUtilityV2.ReqSK_S12_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        msg = nRet == 0 ? "星途-发送创建并运行两融普通仓位管理策略成功" : $"星途-发送创建并运行两融普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StServerUtilityV2.ReqSK_S27_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        msg = nRet == 0 ? "星途-发送创建并运行两融开盘仓位管理策略成功" : $"星途-发送创建并运行两融开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.UPDATE:
                    if (orderData.IsNormal())
                    {
                        nRet = StServerUtilityV2.ReqSK_S12_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        msg = nRet == 0 ? "星途-发送更新两融普通仓位管理策略成功" : $"星途-发送更新两融普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StServerUtilityV2.ReqSK_S27_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        msg = nRet == 0 ? "星途-发送更新两融开盘仓位管理策略成功" : $"星途-发送更新两融开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.RUN:
                    if (orderData.IsNormal())
                    {
                        nRet = StServerUtilityV2.ReqSK_S12_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = nRet == 0 ? "星途-发送执行两融普通仓位管理策略成功" : $"星途-发送执行两融普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StServerUtilityV2.ReqSK_S27_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = nRet == 0 ? "星途-发送执行两融开盘仓位管理策略成功" : $"星途-发送执行两融开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.DELETE:
                    if (orderData.IsNormal())
                    {
                        nRet = StServerUtilityV2.ReqSK_S12_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = nRet == 0 ? "星途-发送删除两融普通仓位管理策略成功" : $"星途-发送删除两融普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StServerUtilityV2.ReqSK_S27_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = nRet == 0 ? "星途-发送删除两融开盘仓位管理策略成功" : $"星途-发送删除两融开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.STOP:
                    if (orderData.IsNormal())
                    {
                        nRet = StServerUtilityV2.ReqSK_S12_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = nRet == 0 ? "星途-发送停止现货普通仓位管理策略成功" : $"星途-发送停止现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StServerUtilityV2.ReqSK_S27_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = nRet == 0 ? "星途-发送停止现货开盘仓位管理策略成功" : $"星途-发送停止现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(msg);
                    break;
                default:
                    break;
            }

            // The returned code drives the retry loop: zero stops it, and anything else makes it
            // pause and resend.
            return nRet;
        }
    }
}
