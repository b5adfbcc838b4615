/*
 * Builds and sends strategy requests to the trading server for stock and credit conditional
 * orders, stock and credit position-management strategies, user-defined strategy messages, global
 * baskets and TWAP/VWAP volume queries. Every public entry point takes a sequence id from
 * SequenceManager; the stock position path can instead reuse an id carried in its data. The
 * basket, conditional-order and stock position paths first publish an event through AppProxy
 * carrying that id, the data, the operation type and OprtSuccess set to true. They then fill empty
 * identity fields from the logged-in session and call a StCreditServerUtilityV2 request function.
 * User-defined and stock position requests that return nonzero are resent by blocking retry loops
 * that reuse the same sequence id.
 */
#region [Using Namespaces...] 
using System;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Cache.Mvp;
using System.Web;
using Newtonsoft.Json.Linq;
using RR = Jallazo.Common.RequestResponse;
#endregion

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    internal partial class StCreditServerApiAdapterV2: IDisposable
    {
        // 发送失败后的重试：最多5次，第n次失败后等待 n×100 毫秒（同其它策略的重试）
        private const int TrySkUserDefineStockCondOrdersMaxTcout = 5;
        /// <summary>
        /// With these values the retry schedule is a 20 ms pause, then up to five attempts with
        /// sleeps of 100, 200, 300, 400 and 500 ms after each failed one, so a request failing
        /// every time blocks the caller about 1520 ms.
        /// </summary>
        private const int TrySkUserDefineStockCondOrdersTimes = 100;
        /// <summary>
        /// The stock position-management retry uses the same five attempts and 100 ms step as the
        /// user-defined strategy retry above.
        /// </summary>
        private const int TrySkS11OperateStockPosManOrdersMaxTcout = 5;
        private const int TrySkS11OperateStockPosManOrdersTimes = 100;
        /// <summary>
        /// The credit position-management retry keeps the same schedule, so the worst-case blocking
        /// time matches the other two loops.
        /// </summary>
        private const int TrySkS12OperateCreditPosManOrdersMaxTcout = 5;
        private const int TrySkS12OperateCreditPosManOrdersTimes = 100;







        /// <summary>
        /// Asks the server for the volume detail of a running algorithm order, choosing the TWAP or
        /// VWAP query from pOrder.SuanFaMing and keying it by szCombOrderID. No event is published
        /// and the request's return code is not read.
        /// </summary>
        public void S07QryVolume(S05CombOrderData pOrder)
        {
            // The string match is exact and case-sensitive, so any other algorithm name, or a
            // different case such as "twap", sends nothing.
            switch (pOrder.SuanFaMing)
            {
                case "TWAP":
                    // Each call draws a new sequence id even though the id is not kept here, so
                    // replies can only be matched through what the server echoes back.
                    StCreditServerUtilityV2.ReqSK_S07_QryTWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    break;
                case "VWAP":
                    StCreditServerUtilityV2.ReqSK_S07_QryVWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    break;
            }
        }



        /// <summary>
        /// 操作全局篮子
        /// </summary>
        public void OperateGBasket(GBasketData pBasket, SKOperationType oprtType, bool bDelAll = false)
        {
            // A null basket returns without drawing a sequence id or publishing anything.
            if (pBasket == null) return;
            // The same id is put in the event and in the request, which lets the published
            // ManageGBasketResponse be paired with the server's later reply.
            int skid = SequenceManager.Instance.NextSkId;

            string strBasketName = pBasket.BasketName;
            // The basket items are flattened into an array once and used for both the add and
            // delete calls; their count is always the full array length.
            stGSpotBasket[] basketAry = pBasket.ToBasketItemAry();

            ((AppProxy)AppProxyHandler.Instance).SendEvent(AppWorkingFlowEventType.ToraCombOrderEvent, new RR.ManageGBasketResponse(AppWorkingFlowType.ManageGBasket)
            {
                oprtSeqID = skid,
                mTargetGBasket = pBasket,
                oprtType = oprtType,
                oprtSuccess = true//默认设置为请求api成功
            });


            // Only OTAdd and OTDel reach the server. Any other operation type still publishes the
            // event above but sends no request. bDelAll is not read.
            if (oprtType == SKOperationType.OTAdd)
            {
                //添加
                int ret = StCreditServerUtilityV2.ReqSK_G_AddSpotBasket(strBasketName, basketAry, basketAry.Length, skid);

                // The trace call receives whether ret was zero together with the basket name, so
                // failures show in the trade log but are not retried.
                TraceHelper.Default.Trade(ret == 0, "bradaria - 添加全局篮子模板/成分股," + strBasketName);
            }
            else if (oprtType == SKOperationType.OTDel)
            {
                //删除
                int count = basketAry.Length;



                // Delete sends every item of the basket, the same set an add would send.
                int ret = StCreditServerUtilityV2.ReqSK_G_DelSpotBasket(strBasketName, basketAry, count, skid);

                TraceHelper.Default.Trade(ret == 0, "bradaria - 删除全局篮子模板/成分股," + strBasketName);

            }
        }



        #region 股票条件单api

        /// <summary>
        /// 新增/删除/撤销
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType">OTAdd 新增、OTDel 删除、OTCancel 撤销</param>
        public void SkS09OperateStockCondOrders(stCondOrder2 orderData, SKOperationType operationType)
        {
            // The node is always replaced by the current stock node, unlike the credit path, which
            // only fills a blank node.
            orderData.szNode = skywayHandler.CurSkStkNodeTx;
            // One id ties together the published ManageSkS09Response and the S32 request sent
            // below.
            int skId = SequenceManager.Instance.NextSkId;


            ((AppProxy)AppProxyHandler.Instance).SendEvent(AppWorkingFlowEventType.SkS09Event, new RR.ManageSkS09Response(AppWorkingFlowType.ManageSkS09)
            {
                OprtSequenceId = skId,
                StockCondOrder = new S09CondOrderData(orderData),
                OprtType = operationType,
                OprtSuccess = true//默认设置为请求api成功
            });


            // The shareholder id is looked up from the logged-in stock investor and the order's
            // exchange before the checks. It is used only if the order carries none.
            string strShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Jallazo.Common.Global.LoginedStockInvestorID, (ToraExchangeType)orderData.cExchangeID);
            string strAccid = "";
            // When no Tora asset is available the account id stays the empty string, so an order
            // without its own account id is sent with an empty one.
            AppAssetData toraAsset = new XtraMyAssetModel().GetToraAsset();
            if (toraAsset != null)
            {
                strAccid = toraAsset.AccountId;
            }


            // Each of the four identity fields is filled only when empty, so values set by the
            // caller are kept as they are.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Jallazo.Common.Global.LoginedStockInvestorID;
            }

            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Jallazo.Common.Global.LoginedStockUserIdAll;
            }

            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                orderData.szAccountID = strAccid;
            }

            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = strShareholderID;
            }



            // Only OTAdd, OTDel and OTCancel send requests; any other operation type ends after
            // the event and the defaults.
            switch (operationType)
            {
                case SKOperationType.OTAdd:

                    //新	架构的组合算法，兼容之前对应的两个算法的组合（绝对+相对）
                    if (orderData.cContingentCondition2 == 'c')
                    {

                        // A combined absolute-plus-relative order is rewritten into the
                        // single-condition form. A first condition of '4' becomes 'q' and any
                        // other value becomes 'p'.
                        if (orderData.cContingentCondition == '4')
                        {
                            orderData.cContingentCondition = 'q';
                        }
                        else
                        {
                            orderData.cContingentCondition = 'p';
                        }

                        // If szRelativeParam2 does not parse, TryParse yields 0, so the order then
                        // goes out with a condition price of 0.
                        double.TryParse(orderData.szRelativeParam2, out double price);

                        // The old condition price moves into szRelativeParam and the parsed second
                        // parameter becomes the condition price. For example, dConditionPrice 10.5
                        // with szRelativeParam2 "11.2" ends as szRelativeParam "10.5" and
                        // dConditionPrice 11.2.
                        orderData.szRelativeParam = orderData.dConditionPrice.ToString();
                        orderData.dConditionPrice = price;

                        // Setting the second condition to 'a' and clearing its parameter makes
                        // sure the rewrite runs once per call and the 'c' marker does not reach
                        // the server.
                        orderData.cContingentCondition2 = 'a';
                        orderData.szRelativeParam2 = string.Empty;
                    }


                    // The request return value is not read, so a failed S32 send leaves only the
                    // optimistic event published earlier.
                    StCreditServerUtilityV2.ReqSK_S32_AddCondOrder(orderData.szNode, orderData, skId);
                    break;
                case SKOperationType.OTDel:
                    // Delete and cancel send only the node and szCondOrderID; the rest of the
                    // order data is not transmitted.
                    StCreditServerUtilityV2.ReqSK_S32_DelCondOrder(orderData.szNode, orderData.szCondOrderID, skId);
                    break;

                case SKOperationType.OTCancel://撤销
                    StCreditServerUtilityV2.ReqSK_S32_CancelCondOrder(orderData.szNode, orderData.szCondOrderID, skId);

                    break;
            }



        }
        #endregion

        #region 花瓶api


        /// <summary>
        /// 新/修改/删除/查询
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        public void SkUserDefineStockCondOrders(stUserDefineMsg orderData, SKOperationType operationType)
        {
            // One id is used for the first attempt and every retry, so all sends of this operation
            // share it.
            int skId = SequenceManager.Instance.NextSkId;

            // Add, update and delete record the message key under the sequence id in
            // Global.StUserDefineMsgMap, and a repeated id overwrites its entry. Queries are not
            // recorded.
            if (operationType != SKOperationType.OTQry)
            {
                Global.StUserDefineMsgMap[skId] = orderData.szKey;
            }


            // ret starts at -1 so that only a request that actually returned zero counts as sent.
            int ret = -1;
            string msg = string.Empty;

            // Each case sends once, logs the outcome and on a nonzero return enters the blocking
            // retry loop with the same data and id.
            switch (operationType)
            {
                case SKOperationType.OTAdd:
                    ret = StCreditServerUtilityV2.ReqSK_AddUserDefineMsg(orderData, skId);
                    msg = ret == 0 ? "bradaria-发送创建自定义策略成功" : $"bradaria-发送创建自定义策略失败:[{ret}]";
                    TraceHelper.Default.Trade(msg);
                    if (ret != 0)
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, skId);
                    }
                    break;
                case SKOperationType.OTUpdate:
                    ret = StCreditServerUtilityV2.ReqSK_UptUserDefineMsg(orderData, skId);
                    msg = ret == 0 ? "bradaria-发送修改自定义策略成功" : $"bradaria-发送修改自定义策略失败:[{ret}]";
                    TraceHelper.Default.Trade(msg);
                    if (ret != 0)
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, skId);
                    }
                    break;
                case SKOperationType.OTDel:
                    // Delete sends only szID, while query sends only szKey, so those fields must
                    // be set on orderData for those operations.
                    ret = StCreditServerUtilityV2.ReqSK_DelUserDefineMsg(orderData.szID, skId);
                    msg = ret == 0 ? "bradaria-发送删除自定义策略成功" : $"bradaria-发送删除自定义策略失败:[{ret}]";
                    TraceHelper.Default.Trade(msg);
                    if (ret != 0)
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, skId);
                    }
                    break;
                case SKOperationType.OTQry:
                    ret = StCreditServerUtilityV2.ReqSK_QryUserDefineMsg(orderData.szKey, skId);
                    msg = ret == 0 ? "bradaria-发送查询自定义策略成功" : $"bradaria-发送查询自定义策略失败:[{ret}]";
                    TraceHelper.Default.Trade(msg);
                    if (ret != 0)
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, skId);
                    }
                    break;
                // An unknown operation type still draws an id and records the key in the map, but
                // sends no request.
                default:
                    break;
            }
        }


        /// <summary>
        /// Resends a user-defined strategy request after a failed first send, sleeping on the
        /// calling thread between attempts and stopping at the first zero return.
        /// </summary>
        private void TrySkUserDefineStockCondOrders(stUserDefineMsg orderData, SKOperationType operationType, int seqId)
        {
            System.Threading.Thread.Sleep(20);
            // i counts down from 4 to 0, so tryCount runs 1 to 5.
            for (int i = TrySkUserDefineStockCondOrdersMaxTcout - 1; i >= 0; i--)
            {
                int ret = TrySkUserDefineStockCondOrdersFunc(orderData, operationType, seqId);
                // For example, on the third attempt i is 2, so tryCount is 3 and a failure sleeps
                // 3 × 100 = 300 ms.
                var tryCount = TrySkUserDefineStockCondOrdersMaxTcout - i;
                var msg = $"bradaria-尝试第{tryCount}次:{operationType}自定义策略:[{ret}]";
                TraceHelper.Default.Trade(msg);
                if (ret == 0)
                {
                    break;
                }
                // The sleep follows every failure, including the fifth, so an exhausted retry
                // returns only after a final 500 ms wait.
                System.Threading.Thread.Sleep(TrySkUserDefineStockCondOrdersTimes * (TrySkUserDefineStockCondOrdersMaxTcout - i));

            }
        }


        /// <summary>
        /// Sends one attempt of the given operation and returns the server call's code, with zero
        /// meaning the send succeeded.
        /// </summary>
        private int TrySkUserDefineStockCondOrdersFunc(stUserDefineMsg orderData, SKOperationType operationType, int seqId)
        {
            // ret starts at 0, so an operation type outside the switch reads as success and ends
            // the retry loop after one pass.
            int ret = 0;
            string msg = string.Empty;

            switch (operationType)
            {
                case SKOperationType.OTAdd:
                    ret = StCreditServerUtilityV2.ReqSK_AddUserDefineMsg(orderData, seqId);
                    msg = ret == 0 ? "bradaria-发送创建自定义策略成功" : $"bradaria-发送创建自定义策略失败:[{ret}]";
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.OTUpdate:
                    ret = StCreditServerUtilityV2.ReqSK_UptUserDefineMsg(orderData, seqId);
                    msg = ret == 0 ? "bradaria-发送修改自定义策略成功" : $"bradaria-发送修改自定义策略失败:[{ret}]";
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.OTDel:
                    ret = StCreditServerUtilityV2.ReqSK_DelUserDefineMsg(orderData.szID, seqId);
                    msg = ret == 0 ? "bradaria-发送删除自定义策略成功" : $"bradaria-发送删除自定义策略失败:[{ret}]";
                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.OTQry:
                    ret = StCreditServerUtilityV2.ReqSK_QryUserDefineMsg(orderData.szKey, seqId);
                    msg = ret == 0 ? "bradaria-发送查询自定义策略成功" : $"bradaria-发送查询自定义策略失败:[{ret}]";
                    TraceHelper.Default.Trade(msg);
                    break;
                default:
                    break;
            }

            // The caller logs this code again with the attempt number, so each attempt leaves two
            // trace lines.
            return ret;
        }

        #endregion


        #region 信用条件单api

        /// <summary>
        /// 新增/删除/撤销
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType">OTAdd 新增、OTDel 删除、OTCancel 撤销</param>
        public void SkS10OperateCreditCondOrders(stCondOrder2 orderData, SKOperationType operationType)
        {

            // The credit node is filled only when blank, so callers can target a specific node by
            // setting szNode.
            if (string.IsNullOrWhiteSpace(orderData.szNode))
            {
                orderData.szNode = skywayHandler.CurSkCrtNodeTx;
            }


            // One id links the published ManageSkS10Response and the S33 request.
            int skId = SequenceManager.Instance.NextSkId;


            ((AppProxy)AppProxyHandler.Instance).SendEvent(AppWorkingFlowEventType.SkS10Event, new RR.ManageSkS10Response(AppWorkingFlowType.ManageSkS10)
            {
                OprtSequenceId = skId,
                CreditCondOrder = new S10CondOrderData(orderData),
                OprtType = operationType,
                OprtSuccess = true//默认设置为请求api成功
            });


            // A blank investor id falls back to the logged-in credit investor before the user id
            // is derived from it.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Jallazo.Common.Global.LoginedCreditInvestorID;
            }

            //两个投资者ID相同
            orderData.szUserID = orderData.szInvestorID;
            // szUserID is always overwritten by the investor id. The credit user id is used only
            // when the investor id is still empty after the fallback above.
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Jallazo.Common.Global.LoginedCreditUserIdAll;
            }

            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                // The part of szNode before the first '|' is passed as the server id, so "A|B"
                // looks up server "A". A node without '|' is passed whole, a null node passes
                // null, and if no credit asset is found the account id stays empty.
                AppCreditTradingAccountData creditAsset = new XtraMyAssetModel().GetCreditAssetByInvestorIDServerID(orderData.szInvestorID, orderData.szNode?.Split('|')[0]);
                if (creditAsset != null)
                {
                    orderData.szAccountID = creditAsset.AccountID;
                }
            }

            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                // The credit shareholder id is looked up only when missing, using the order's
                // investor id, which may have been filled just above.
                orderData.szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, orderData.szInvestorID, (ToraExchangeType)orderData.cExchangeID);

            }



            // Same branching as the stock path, but requests go through the S33 functions; other
            // operation types send nothing.
            switch (operationType)
            {
                case SKOperationType.OTAdd:

                    //新	架构的组合算法，兼容之前对应的两个算法的组合（绝对+相对）
                    if (orderData.cContingentCondition2 == 'c')
                    {

                        // The combined-condition rewrite matches the stock path: '4' maps to 'q',
                        // anything else to 'p', and the two price values swap places.
                        if (orderData.cContingentCondition == '4')
                        {
                            orderData.cContingentCondition = 'q';
                        }
                        else
                        {
                            orderData.cContingentCondition = 'p';
                        }

                        // An unparsable second parameter becomes a condition price of 0.
                        double.TryParse(orderData.szRelativeParam2, out double price);

                        orderData.szRelativeParam = orderData.dConditionPrice.ToString();
                        orderData.dConditionPrice = price;

                        orderData.cContingentCondition2 = 'a';
                        orderData.szRelativeParam2 = string.Empty;
                    }


                    // The return code is not read, so failures are not retried on this path.
                    StCreditServerUtilityV2.ReqSK_S33_AddCondOrder(orderData.szNode, orderData, skId);
                    break;
                case SKOperationType.OTDel:
                    StCreditServerUtilityV2.ReqSK_S33_DelCondOrder(orderData.szNode, orderData.szCondOrderID, skId);
                    break;

                case SKOperationType.OTCancel://撤销
                    StCreditServerUtilityV2.ReqSK_S33_CancelCondOrder(orderData.szNode, orderData.szCondOrderID, skId);

                    break;
            }

        }
        #endregion


        #region 股票仓位管理api


        /// <summary>
        /// 股票仓位管理
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        private void TrySkS11OperateStockPosManOrders(S11PosManData orderData, SKOperationType operationType, int seqId)
        {
            // Pauses 20 ms, then makes up to five more attempts, each on the same sequence id, and
            // stops at the first zero return.
            System.Threading.Thread.Sleep(20);
            for (int i = TrySkS11OperateStockPosManOrdersMaxTcout - 1; i >= 0; i--)
            {
                int ret = TrySkS11OperateStockPosManOrdersFunc(orderData, operationType, seqId);
                // tryCount is 1 on the first pass and 5 on the last; the following sleep is
                // tryCount × 100 ms.
                var tryCount = TrySkS11OperateStockPosManOrdersMaxTcout - i;
                var msg = $"bradaria-尝试第{tryCount}次:{operationType}现货仓位管理策略:[{ret}]";
                TraceHelper.Default.Trade(msg);
                if (ret == 0)
                {
                    break;
                }
                System.Threading.Thread.Sleep(TrySkS11OperateStockPosManOrdersTimes * (TrySkS11OperateStockPosManOrdersMaxTcout - i));

            }
        }


        /// <summary>
        /// Sends one stock position-management attempt and returns its code. IsNormal selects
        /// between the S11 requests built from ToSkPosMan and the S26 requests built from
        /// ToSkPosMan2.
        /// </summary>
        private int TrySkS11OperateStockPosManOrdersFunc(S11PosManData orderData, SKOperationType operationType, int seqId)
        {
            // Starting at 0 makes an unhandled operation type count as success, ending the retry
            // loop.
            int ret = 0;
            string msg = string.Empty;

            switch (operationType)
            {
                case SKOperationType.OTAdd:
                    // Add creates and starts the strategy in a single request, so no separate run
                    // is needed after it.
                    if (orderData.IsNormal())
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S11_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        msg = ret == 0 ? "bradaria-发送创建并运行现货普通仓位管理策略成功" : $"bradaria-发送创建并运行现货普通仓位管理策略失败:[{ret}]";
                    }
                    else
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S26_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        msg = ret == 0 ? "bradaria-发送创建并运行现货开盘仓位管理策略成功" : $"bradaria-发送创建并运行现货开盘仓位管理策略失败:[{ret}]";
                    }

                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.OTUpdate:
                    if (orderData.IsNormal())
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S11_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        msg = ret == 0 ? "bradaria-发送更新现货普通仓位管理策略成功" : $"bradaria-发送更新现货普通仓位管理策略失败:[{ret}]";
                    }
                    else
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S26_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        msg = ret == 0 ? "bradaria-发送更新现货开盘仓位管理策略成功" : $"bradaria-发送更新现货开盘仓位管理策略失败:[{ret}]";
                    }

                    TraceHelper.Default.Trade(msg);
                    break;

                // Run, delete and stop send only PrmKey, not the full strategy data.
                case SKOperationType.OTRun:
                    if (orderData.IsNormal())
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S11_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "bradaria-发送执行现货普通仓位管理策略成功" : $"bradaria-发送执行现货普通仓位管理策略失败:[{ret}]";
                    }
                    else
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S26_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "bradaria-发送执行现货开盘仓位管理策略成功" : $"bradaria-发送执行现货开盘仓位管理策略失败:[{ret}]";
                    }

                    TraceHelper.Default.Trade(msg);
                    break;

                case SKOperationType.OTDel:
                    if (orderData.IsNormal())
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S11_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "bradaria-发送删除现货普通仓位管理策略成功" : $"bradaria-发送删除现货普通仓位管理策略失败:[{ret}]";
                    }
                    else
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S26_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "bradaria-发送删除现货开盘仓位管理策略成功" : $"bradaria-发送删除现货开盘仓位管理策略失败:[{ret}]";
                    }

                    TraceHelper.Default.Trade(msg);
                    break;

                case SKOperationType.OTStop:
                    if (orderData.IsNormal())
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S11_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "bradaria-发送停止现货普通仓位管理策略成功" : $"bradaria-发送停止现货普通仓位管理策略失败:[{ret}]";
                    }
                    else
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S26_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "bradaria-发送停止现货开盘仓位管理策略成功" : $"bradaria-发送停止现货开盘仓位管理策略失败:[{ret}]";
                    }

                    TraceHelper.Default.Trade(msg);
                    break;

                default:
                    break;
            }

            return ret;
        }




        /// <summary>
        /// 新增/修改/执行/删除/停止
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType">操作类型</param>
        public void SkS11OperateStockPosManOrders(S11PosManData orderData, SKOperationType operationType)
        {
            //新增时候，seqId 带了 总控跳转时候ID
            int skId = 0;
            // An add that already carries a positive seqId keeps that id instead of drawing a new
            // one. Every other case, including an add with seqId 0 or less, takes the next id.
            if (operationType == SKOperationType.OTAdd && orderData.seqId > 0)
            {
                skId = orderData.seqId;
            }
            else
            {
                skId = SequenceManager.Instance.NextSkId;
            }


            // The node is always replaced by the current stock node, as in the stock
            // conditional-order path.
            orderData.szNode = skywayHandler.CurSkStkNodeTx;

            // The shareholder and account lookups happen before the checks below and are used only
            // to fill fields that are empty.
            string strShareholderID = LoginAccountManager.Default
                .GetStockShareholder(AppAssetType.Stock, Jallazo.Common.Global.LoginedStockInvestorID, orderData.cExchangeID);

            string strAccid = "";
            AppAssetData toraAsset = new XtraMyAssetModel().GetToraAsset();
            if (toraAsset != null)
            {
                strAccid = toraAsset.AccountId;
            }


            //API校验逻辑
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Jallazo.Common.Global.LoginedStockInvestorID;
            }

            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Jallazo.Common.Global.LoginedStockUserIdAll;
            }

            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                orderData.szAccountID = strAccid;
            }

            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = strShareholderID;
            }


            // StockPosMan is assigned orderData, whose identity fields have already been filled
            // above, so the published data matches what is sent.
            var response = new RR.ManageSkS11Response(AppWorkingFlowType.ManageSkS11)
            {
                OprtSequenceId = skId,
                StockPosMan = orderData,
                OprtType = operationType,
                OprtSuccess = true//默认设置为请求api成功
            };
            // The status is set to Pending before publishing, so listeners see the strategy as
            // awaiting a server reply.
            response.StockPosMan.cStatus = SKPosManOrder_Status.Pending;
            ((AppProxy)AppProxyHandler.Instance).SendEvent(AppWorkingFlowEventType.SkS11Event, response);


            // OTNull only publishes the Pending event and sends nothing to the server.
            if (operationType == SKOperationType.OTNull)
            {
                return;
            }


            // ret starts at -1 so that only a zero from a real send avoids the retry.
            int ret = -1;
            string msg = string.Empty;

            switch (operationType)
            {
                case SKOperationType.OTAdd:
                    // Each operation picks the S11 or S26 request family from IsNormal and, on a
                    // nonzero return, hands the same data, operation and id to the retry loop.
                    if (orderData.IsNormal())
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S11_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), skId);
                        msg = ret == 0 ? "bradaria-发送创建并运行现货普通仓位管理策略成功" : $"bradaria-发送创建并运行现货普通仓位管理策略失败:[{ret}]";
                    }
                    else
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S26_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), skId);
                        msg = ret == 0 ? "bradaria-发送创建并运行现货开盘仓位管理策略成功" : $"bradaria-发送创建并运行现货开盘仓位管理策略失败:[{ret}]";
                    }

                    TraceHelper.Default.Trade(msg);
                    // The retry blocks the calling thread, up to about 1.5 seconds when all five
                    // attempts fail.
                    if (ret != 0)
                    {
                        TrySkS11OperateStockPosManOrders(orderData, operationType, skId);
                    }
                    break;
                case SKOperationType.OTUpdate:
                    if (orderData.IsNormal())
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S11_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), skId);
                        msg = ret == 0 ? "bradaria-发送更新现货普通仓位管理策略成功" : $"bradaria-发送更新现货普通仓位管理策略失败:[{ret}]";
                    }
                    else
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S26_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), skId);
                        msg = ret == 0 ? "bradaria-发送更新现货开盘仓位管理策略成功" : $"bradaria-发送更新现货开盘仓位管理策略失败:[{ret}]";
                    }

                    TraceHelper.Default.Trade(msg);
                    if (ret != 0)
                    {
                        TrySkS11OperateStockPosManOrders(orderData, operationType, skId);
                    }
                    break;

                case SKOperationType.OTRun:
                    if (orderData.IsNormal())
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S11_RunPosMan(orderData.szNode, orderData.PrmKey, skId);
                        msg = ret == 0 ? "bradaria-发送执行现货普通仓位管理策略成功" : $"bradaria-发送执行现货普通仓位管理策略失败:[{ret}]";
                    }
                    else
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S26_RunPosMan(orderData.szNode, orderData.PrmKey, skId);
                        msg = ret == 0 ? "bradaria-发送执行现货开盘仓位管理策略成功" : $"bradaria-发送执行现货开盘仓位管理策略失败:[{ret}]";
                    }

                    TraceHelper.Default.Trade(msg);
                    if (ret != 0)
                    {
                        TrySkS11OperateStockPosManOrders(orderData, operationType, skId);
                    }
                    break;

                case SKOperationType.OTDel:
                    if (orderData.IsNormal())
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S11_DelPosMan(orderData.szNode, orderData.PrmKey, skId);
                        msg = ret == 0 ? "bradaria-发送删除现货普通仓位管理策略成功" : $"bradaria-发送删除现货普通仓位管理策略失败:[{ret}]";
                    }
                    else
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S26_DelPosMan(orderData.szNode, orderData.PrmKey, skId);
                        msg = ret == 0 ? "bradaria-发送删除现货开盘仓位管理策略成功" : $"bradaria-发送删除现货开盘仓位管理策略失败:[{ret}]";
                    }

                    TraceHelper.Default.Trade(msg);
                    if (ret != 0)
                    {
                        TrySkS11OperateStockPosManOrders(orderData, operationType, skId);
                    }
                    break;

                case SKOperationType.OTStop:
                    if (orderData.IsNormal())
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S11_StopPosMan(orderData.szNode, orderData.PrmKey, skId);
                        msg = ret == 0 ? "bradaria-发送停止现货普通仓位管理策略成功" : $"bradaria-发送停止现货普通仓位管理策略失败:[{ret}]";
                    }
                    else
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S26_StopPosMan(orderData.szNode, orderData.PrmKey, skId);
                        msg = ret == 0 ? "bradaria-发送停止现货开盘仓位管理策略成功" : $"bradaria-发送停止现货开盘仓位管理策略失败:[{ret}]";
                    }

                    TraceHelper.Default.Trade(msg);
                    if (ret != 0)
                    {
                        TrySkS11OperateStockPosManOrders(orderData, operationType, skId);
                    }
                    break;

                // Other operation types publish the event but send no request.
                default:
                    break;
            }
        }




        #endregion





        #region 信用仓位管理api



        /// <summary>
        /// 信用仓位管理
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        private void TrySkS12OperateCreditPosManOrders(S12PosManData orderData, SKOperationType operationType, int seqId)
        {
            // Pauses 20 ms, then makes up to five attempts of a credit position-management request
            // on the same sequence id, sleeping tryCount × 100 ms after each failure.
            System.Threading.Thread.Sleep(20);
            for (int i = TrySkS12OperateCreditPosManOrdersMaxTcout - 1; i >= 0; i--)
            {
                int ret = TrySkS12OperateCreditPosManOrdersFunc(orderData, operationType, seqId);
                // tryCount runs 1 to 5 as i counts down from 4, which gives sleeps of 100 to 500
                // ms.
                var tryCount = TrySkS12OperateCreditPosManOrdersMaxTcout - i;
                var msg = $"bradaria-尝试第{tryCount}次:{operationType}两融仓位管理策略:[{ret}]";
                TraceHelper.Default.Trade(msg);
                if (ret == 0)
                {
                    break;
                }
                System.Threading.Thread.Sleep(TrySkS12OperateCreditPosManOrdersTimes * (TrySkS12OperateCreditPosManOrdersMaxTcout - i));

            }
        }


        /// <summary>
        /// Sends one credit position-management attempt and returns its code. IsNormal selects the
        /// S12 requests built from ToSkPosMan or the S27 requests built from ToSkPosMan2.
        /// </summary>
        private int TrySkS12OperateCreditPosManOrdersFunc(S12PosManData orderData, SKOperationType operationType, int seqId)
        {
            // An operation type outside the switch returns 0 and so ends the retry loop at once.
            int ret = 0;
            string msg = string.Empty;

            switch (operationType)
            {
                case SKOperationType.OTAdd:
                    if (orderData.IsNormal())
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S12_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        msg = ret == 0 ? "bradaria-发送创建并运行两融普通仓位管理策略成功" : $"bradaria-发送创建并运行两融普通仓位管理策略失败:[{ret}]";
                    }
                    else
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S27_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        msg = ret == 0 ? "bradaria-发送创建并运行两融开盘仓位管理策略成功" : $"bradaria-发送创建并运行两融开盘仓位管理策略失败:[{ret}]";

                    }

                    TraceHelper.Default.Trade(msg);
                    break;
                case SKOperationType.OTUpdate:
                    if (orderData.IsNormal())
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S12_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        msg = ret == 0 ? "bradaria-发送更新两融普通仓位管理策略成功" : $"bradaria-发送更新两融普通仓位管理策略失败:[{ret}]";
                    }
                    else
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S27_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        msg = ret == 0 ? "bradaria-发送更新两融开盘仓位管理策略成功" : $"bradaria-发送更新两融开盘仓位管理策略失败:[{ret}]";
                    }

                    TraceHelper.Default.Trade(msg);
                    break;

                // Run, delete and stop pass only the node and PrmKey; add and update send the
                // converted strategy data.
                case SKOperationType.OTRun:
                    if (orderData.IsNormal())
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S12_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "bradaria-发送执行两融普通仓位管理策略成功" : $"bradaria-发送执行两融普通仓位管理策略失败:[{ret}]";
                    }
                    else
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S27_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "bradaria-发送执行两融开盘仓位管理策略成功" : $"bradaria-发送执行两融开盘仓位管理策略失败:[{ret}]";
                    }

                    TraceHelper.Default.Trade(msg);
                    break;

                case SKOperationType.OTDel:
                    if (orderData.IsNormal())
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S12_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "bradaria-发送删除两融普通仓位管理策略成功" : $"bradaria-发送删除两融普通仓位管理策略失败:[{ret}]";
                    }
                    else
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S27_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "bradaria-发送删除两融开盘仓位管理策略成功" : $"bradaria-发送删除两融开盘仓位管理策略失败:[{ret}]";
                    }

                    TraceHelper.Default.Trade(msg);
                    break;

                case SKOperationType.OTStop:
                    if (orderData.IsNormal())
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S12_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "bradaria-发送停止现货普通仓位管理策略成功" : $"bradaria-发送停止现货普通仓位管理策略失败:[{ret}]";
                    }
                    else
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S27_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        msg = ret == 0 ? "bradaria-发送停止现货开盘仓位管理策略成功" : $"bradaria-发送停止现货开盘仓位管理策略失败:[{ret}]";
                    }

                    TraceHelper.Default.Trade(msg);
                    break;

                default:
                    break;
            }

            return ret;
        }
        #endregion


     
    }
}
