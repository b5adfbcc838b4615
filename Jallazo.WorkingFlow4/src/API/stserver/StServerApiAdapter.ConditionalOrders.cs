/*
 * Turns trading requests from the app into numbered server calls for algorithmic order volume
 * queries, global basket maintenance, stock and credit conditional orders, user-defined strategies
 * and position management strategies. Each operation draws a fresh sequence id from
 * SequenceManager and logs the server return code, where 0 means the send succeeded. The basket
 * and conditional order paths first publish a working-flow event through AppProxyHandler with the
 * operation marked successful, and only then send the request. Conditional orders are filled in
 * with login defaults, then routed to one of three channels by market level, condition codes and
 * direction. Fast-channel creations have their rebound fields rewritten before the event and the
 * request. Failed user-defined strategy requests are retried with growing pauses and the same
 * sequence id, and position management requests go through the same kind of retry helper.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Cache.Mvp;

namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// 星途API
    /// </summary>
    internal partial class StServerApiAdapter : IDisposable
    {

        /// <summary>
        /// 算法下单时查询量详情
        /// </summary>
        public void S07QryVolume(S05CombOrderData pOrder)
        {
            // The algorithm name picks the query: only "TWAP" and "VWAP" send a request. Any other
            // name, including null, does nothing, and no sequence id is drawn because NextSkId is
            // read only inside the call arguments.
            switch (pOrder.SuanFaMing)
            {
                case "TWAP":
                    StServerUtility.ReqSK_S07_QryTWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    break;
                case "VWAP":
                    StServerUtility.ReqSK_S07_QryVWAPOrderVolumeDetail(pOrder.szCombOrderID,SequenceManager.Instance.NextSkId);
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// 操作全局篮子
        /// </summary>
        /// <param name="pBasket"></param>
        /// <param name="oprtType"></param>
        public void OperateGBasket(GBasketData pBasket, SKOperationType oprtType, bool bDelAll = false)
        {
            // A null basket returns before a sequence id is drawn or any event is published.
            if (pBasket == null) return;
            // The same id is stored in the event and passed to the server request, which lets the
            // event and the server call be matched.
            int skId = SequenceManager.Instance.NextSkId;
            string name = pBasket.BasketName;
            // The basket items are flattened to an array, and its length is passed along with it
            // as the item count.
            stGSpotBasket[] tgs = pBasket.ToBasketItemAry();

            //发送请求
            ManageGBasketResponse mgr = new ManageGBasketResponse(AppWorkingFlowType.ATGlobalBasketManage);
            mgr.oprtSeqID = skId;
            mgr.mTargetGBasket = pBasket;
            mgr.oprtType = oprtType;
            // The event goes out optimistically before the server is called, so listeners see the
            // change at once even if the request later fails.
            mgr.oprtSuccess = true; // 默认设为成功,错误时再改
            // The event is published for every operation type, but only Create and Del below reach
            // the server. Any other type updates listeners without a request.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.UPD_GBASKET, mgr);

            // Create and Del send the same name, item array and count to the add and delete calls,
            // and each logs success only when the call returns 0.
            if (oprtType == SKOperationType.Create)
            {
                int res = StServerUtility.ReqSK_G_AddSpotBasket(name, tgs, tgs.Length, skId);
                TraceHelper.Default.Trade(res == 0, "bradaria - 添加全局篮子模板/成分股," + name);
            }
            else if (oprtType == SKOperationType.Del)
            {
                int count = tgs.Length;
                int res = StServerUtility.ReqSK_G_DelSpotBasket(name, tgs, count, skId);
                TraceHelper.Default.Trade(res == 0, "bradaria - 删除全局篮子模板/成分股," + name);
            }
        }

        /// <summary>
        /// 条件单是否走极星快速通道（MarketLevel='2'）
        /// </summary>
        private static bool IsStockCondOrderFastChannel(stCondOrder2 orderData)
        {
            // Market level '2' is the only value that marks the fast channel. Every other level,
            // including the default char, goes through the normal S32 or S09 choice.
            return orderData.cMarketLevel == '2';
        }

        /// <summary>
        /// S32 路由：反弹、幅度反弹下跌类条件或卖出持仓方向的条件单走极星/扩展通道。
        /// </summary>
        private static bool IsS32StyleStockCondOrder(stCondOrder2 orderData, bool investorIdWasEmpty)
        {
            // The rebound branch needs condition2 'b' and a non-empty second relative parameter.
            // If either is missing, the code falls through to the condition-code and direction
            // checks.
            if (orderData.cContingentCondition2 == 'b' &&
                !string.IsNullOrEmpty(orderData.szRelativeParam2)) // 反弹
            {
                // A rebound order whose investor id was empty on entry, and so was filled from the
                // login, always takes the S32 route.
                if (investorIdWasEmpty)
                {
                    return true;
                }
                // With an investor id given, a rebound order stays off S32 only if it is a plain
                // price condition: level not '2' and condition '4' or '5'. For example, level '1',
                // condition '4', condition2 'b', param2 "1.5" is plain, so the rebound branch does
                // not return true.
                bool isPlainPriceCond = orderData.cMarketLevel != '2' &&
                    (orderData.cContingentCondition == '4' || orderData.cContingentCondition == '5');
                if (!isPlainPriceCond)
                {
                    return true;
                }
            }
            // Any of the codes 'o', 'n', 'r', 'q' or 'p' forces the S32 route, whatever condition2
            // holds. Fast-channel normalization produces 'q' or 'p', so converted orders would
            // also match here.
            if (orderData.cContingentCondition == 'o' ||
                orderData.cContingentCondition == 'n' ||
                orderData.cContingentCondition == 'r' ||
                orderData.cContingentCondition == 'q' ||
                orderData.cContingentCondition == 'p') // 幅度反弹下跌类
            {
                return true;
            }
            // Direction 'E' forces the S32 route. If no rule matched, the result is false and the
            // caller uses S09 or S10.
            if (orderData.cDirection == 'E') // 卖出持仓
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 极星/API 不支持 CondTouched(反弹/回落)：落单前转为 API 标准类型并清空反弹参数。
        /// </summary>
        private static bool NormalizeS32ReboundFields(ref stCondOrder2 orderData)
        {
            // Only condition2 'c' is converted. Any other value leaves the order untouched and
            // returns false, and callers ignore the return value.
            if (orderData.cContingentCondition2 != 'c')
                return false;

            // The original condition, price and param2 are kept only for the trace line below,
            // because the fields are overwritten in place.
            char ccBefore = orderData.cContingentCondition;
            double priceBefore = orderData.dConditionPrice;
            string param2Before = orderData.szRelativeParam2;

            // Condition '4' becomes 'q', and any other condition, not only '5', becomes 'p'.
            if (orderData.cContingentCondition == '4')
            {
                orderData.cContingentCondition = 'q';
            }
            else
            {
                orderData.cContingentCondition = 'p';
            }

            // If param2 does not parse, TryParse yields 0, so the new condition price becomes 0.
            // For example, price 10.5 and param2 "0.3" give relative param "10.5" and condition
            // price 0.3.
            double.TryParse(orderData.szRelativeParam2, out var newConditionPrice);
            // The old trigger price moves into the first relative parameter as text before the
            // price field is replaced. Swapping these two lines would store the new price instead.
            orderData.szRelativeParam = orderData.dConditionPrice.ToString();
            orderData.dConditionPrice = newConditionPrice;
            // Condition2 is set to 'a' and param2 is cleared, so GuardNoCondTouchedForS32 passes
            // this order and the final trace shows an empty Rel2.
            orderData.cContingentCondition2 = 'a';
            orderData.szRelativeParam2 = string.Empty;

            // The trace records the before and after values of condition and price, so a converted
            // order can be matched to what the caller sent.
            TraceHelper.Default.Trade(
                $"bradaria-反弹/回落字段转换(极星快速) SecurityID={orderData.szSecurityID} CC {ccBefore}->{orderData.cContingentCondition} " +
                $"Price {priceBefore}->{orderData.dConditionPrice} RelativeParam={orderData.szRelativeParam} Param2Was={param2Before}");
            return true;
        }

        /// <summary>
        /// 转换后仍为 CondTouched('c') 则拒绝落单。
        /// </summary>
        private static bool GuardNoCondTouchedForS32(ref stCondOrder2 orderData, string apiTag, int seqId)
        {
            // Returns true, meaning the send may go ahead, unless condition2 is still 'c'. The
            // order is read only, even though it is passed by ref.
            if (orderData.cContingentCondition2 != 'c')
                return true;

            // A rejection is logged as a failed trade trace with the channel label and sequence
            // id. The caller then skips the request, so reqRes stays -1.
            TraceHelper.Default.Trade(false,
                $"bradaria-拒绝发送{apiTag}：反弹/回落仍为 CondTouched('c') SecurityID={orderData.szSecurityID} seq={seqId}");
            return false;
        }


        /// <summary>
        /// 操作现股条件单 - S09
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        public void SkS09OperateStockCondOrders(stCondOrder2 orderData, SKOperationType operationType)
        {
            // An empty or whitespace node falls back to the handler's current stock node. The
            // server id is the text before the first '|', or the whole node if it has no '|'.
            if (string.IsNullOrWhiteSpace(orderData.szNode)) orderData.szNode = skywayHandler.CurSkStkNodeTx;
            string serverId = orderData.szNode?.Split('|')[0];

            // One sequence id covers the published event, the request and the final trace for this
            // call.
            int skId = SequenceManager.Instance.NextSkId;
            // Whether the investor id was empty is captured before it is filled from the login,
            // because IsS32StyleStockCondOrder routes on the caller's original value.
            bool investorIdWasEmpty = string.IsNullOrEmpty(orderData.szInvestorID);
            if (investorIdWasEmpty) orderData.szInvestorID = Global.LoginedStockInvestorID;
            // The user id is always replaced by the investor id. The login user id is used only
            // when the investor id is still empty after the fallback.
            orderData.szUserID = orderData.szInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID)) orderData.szUserID = Global.LoginedStockUserIdAll;

            // The account id is looked up only when missing, by investor id and server id. It
            // stays empty if no asset is found, and the asset model is disposed after the lookup.
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                var assetModel = new XtraMyAssetModel();
                // 现股资产
                var asset = assetModel.GetToraAssetByInvestorIDServerID(orderData.szInvestorID, serverId);
                if (asset != null) orderData.szAccountID = asset.AccountId;
                assetModel.Dispose();
            }
            // A missing shareholder id is looked up by stock asset type, the order's investor id,
            // its exchange id cast to ToraExchangeType, and the server id.
            if (string.IsNullOrEmpty(orderData.szShareholderID)) orderData.szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, orderData.szInvestorID, (ToraExchangeType)orderData.cExchangeID, serverId);

            // For Create on the fast channel, the rebound fields are normalized here, before
            // routing and before the event is built, so both see the converted values.
            bool isStockCondFast = IsStockCondOrderFastChannel(orderData);
            if (operationType == SKOperationType.Create && isStockCondFast)
            {
                NormalizeS32ReboundFields(ref orderData);
            }
            // The fast channel implies S32 style. The channel label, S32_Fast, S32 or S09, is used
            // only in the guard log and the final trace.
            bool useS32Style = isStockCondFast || IsS32StyleStockCondOrder(orderData, investorIdWasEmpty);
            string stkCondChannel = isStockCondFast ? "S32_Fast" : (useS32Style ? "S32" : "S09");

            ManageSkS09Response mgr = new ManageSkS09Response(AppWorkingFlowType.STockCondOrdManage);
            mgr.OprtSequenceId = skId;
            // The event wraps the order after all defaults and normalization, so listeners see the
            // same fields that are sent.
            mgr.StockCondOrder = new S09CondOrderData(orderData);
            mgr.OprtType = operationType;
            mgr.OprtSuccess = true; // 默认设为成功,错误时再改
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.UPD_STOCKCONDORD, mgr);

            // reqRes starts at -1, so a guard rejection or an unknown operation type is traced as
            // a failure.
            int reqRes = -1;
            switch (operationType)
            {
                case SKOperationType.Create:
                    // The guard runs only for S32-style creations. S09 creations are sent without
                    // it.
                    if ((isStockCondFast || useS32Style) &&
                        !GuardNoCondTouchedForS32(ref orderData, stkCondChannel, skId))
                        break;
                    // Each operation picks its call by the same order of checks: fast channel
                    // first, then S32 style, then S09.
                    if (isStockCondFast)
                    {
                        reqRes = StServerUtility.ReqSK_S32_AddCondOrder_Fast(orderData.szNode, orderData, skId);
                    }
                    else if (useS32Style)
                    {
                        reqRes = StServerUtility.ReqSK_S32_AddCondOrder(orderData.szNode, orderData, skId);
                    }
                    else
                    {
                        reqRes = StServerUtility.ReqSK_S09_AddCondOrder(orderData.szNode, orderData, skId);
                    }
                    break;
                // Del and Cancel send only the node and condition order id, so the other order
                // fields matter here only for routing.
                case SKOperationType.Del:
                    if (isStockCondFast)
                    {
                        reqRes = StServerUtility.ReqSK_S32_DelCondOrder_Fast(orderData.szNode, orderData.szCondOrderID, skId);
                    }
                    else if (useS32Style)
                    {
                        reqRes = StServerUtility.ReqSK_S32_DelCondOrder(orderData.szNode, orderData.szCondOrderID, skId);
                    }
                    else
                    {
                        reqRes = StServerUtility.ReqSK_S09_DelCondOrder(orderData.szNode, orderData.szCondOrderID, skId);
                    }
                    break;
                case SKOperationType.Cancel:
                    if (isStockCondFast)
                    {
                        reqRes = StServerUtility.ReqSK_S32_CancelCondOrder_Fast(orderData.szNode, orderData.szCondOrderID, skId);
                    }
                    else if (useS32Style)
                    {
                        reqRes = StServerUtility.ReqSK_S32_CancelCondOrder(orderData.szNode, orderData.szCondOrderID, skId);
                    }
                    else
                    {
                        reqRes = StServerUtility.ReqSK_S09_CancelCondOrder(orderData.szNode, orderData.szCondOrderID, skId);
                    }
                    break;
                // Qry sends only the node, so it returns the node's orders rather than a single
                // order.
                case SKOperationType.Qry:
                    if (isStockCondFast)
                    {
                        reqRes = StServerUtility.ReqSK_S32_QryCondOrder_Fast(orderData.szNode, skId);
                    }
                    else if (useS32Style)
                    {
                        reqRes = StServerUtility.ReqSK_S32_QryCondOrder(orderData.szNode, skId);
                    }
                    else
                    {
                        reqRes = StServerUtility.ReqSK_S09_QryCondOrder(orderData.szNode, skId);
                    }
                    break;
                default:
                    break;
            }

            // The trace logs after the switch, with the final condition fields and the return
            // code, for every operation type, including rejected ones.
            TraceHelper.Default.Trade(reqRes == 0, $"bradaria-现货条件单{operationType} {stkCondChannel} MarketLevel={orderData.cMarketLevel} " +
                $"CC={orderData.cContingentCondition} CC2={orderData.cContingentCondition2} " +
                $"SecurityID={orderData.szSecurityID} Price={orderData.dConditionPrice} Rel={orderData.szRelativeParam} Rel2={orderData.szRelativeParam2} seq={skId} ret={reqRes}");
        }

        /// <summary>
        /// 用户自定义防身策略 - S48
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        public void SkUserDefineStockCondOrders(stUserDefineMsg orderData, SKOperationType operationType)
        {
            // For every operation except Qry, the strategy key is recorded under the new sequence
            // id in a global map. A retry reuses that id, so the entry still matches.
            int skId = SequenceManager.Instance.NextSkId;
            if (operationType != SKOperationType.Qry)
            {
                Global.StUserDefineMsgMap[skId] = orderData.szKey;
            }

            int reqRes = -1;
            string str = string.Empty;
            switch (operationType)
            {
                // Each case sends once and logs the result. On a non-zero return, it passes the
                // same sequence id to the retry helper, which blocks this thread while it retries.
                case SKOperationType.Add:
                    reqRes = StServerUtility.ReqSK_AddUserDefineMsg(orderData, skId);
                    str = reqRes == 0 ? "bradaria-发送创建自定义策略成功" : $"bradaria-发送创建自定义策略失败:[{reqRes}]";
                    TraceHelper.Default.Trade(str);
                    if (reqRes != 0)
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, skId);
                    }
                    break;
                case SKOperationType.Upt:
                    reqRes = StServerUtility.ReqSK_UptUserDefineMsg(orderData, skId);
                    str = reqRes == 0 ? "bradaria-发送修改自定义策略成功" : $"bradaria-发送修改自定义策略失败:[{reqRes}]";
                    TraceHelper.Default.Trade(str);
                    if (reqRes != 0)
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, skId);
                    }
                    break;
                case SKOperationType.Del:
                    reqRes = StServerUtility.ReqSK_DelUserDefineMsg(orderData.szID, skId);
                    str = reqRes == 0 ? "bradaria-发送删除自定义策略成功" : $"bradaria-发送删除自定义策略失败:[{reqRes}]";
                    TraceHelper.Default.Trade(str);
                    if (reqRes != 0)
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, skId);
                    }
                    break;
                // Qry sends the key rather than the id, and it still retries on failure even
                // though no map entry was written.
                case SKOperationType.Qry:
                    reqRes = StServerUtility.ReqSK_QryUserDefineMsg(orderData.szKey, skId);
                    str = reqRes == 0 ? "bradaria-发送查询自定义策略成功" : $"bradaria-发送查询自定义策略失败:[{reqRes}]";
                    TraceHelper.Default.Trade(str);
                    if (reqRes != 0)
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, skId);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Retries the user-defined strategy request up to five more times after a first failure,
        /// stopping at the first return of 0.
        /// </summary>
        private void TrySkUserDefineStockCondOrders(stUserDefineMsg orderData, SKOperationType operationType, int seqId)
        {
            // A 20 ms pause comes before the first retry. After each failed attempt, the pause is
            // 100 ms times the attempt number: 100, 200, 300, 400 and then 500 ms after the fifth
            // failure.
            System.Threading.Thread.Sleep(20);
            // index counts down from 4 to 0, so count = 5 - index runs 1 to 5 and labels each
            // attempt in the log.
            for (int index = 4; index >= 0; index--)
            {
                int reqRes = TrySkUserDefineStockCondOrdersFunc(orderData, operationType, seqId);
                int count = 5 - index;
                string info = $"bradaria-尝试第{count}次:{operationType.ToString()}自定义策略:[{reqRes}]";
                TraceHelper.Default.Trade(info);
                if (reqRes == 0)
                {
                    break;
                }
                System.Threading.Thread.Sleep((5 - index) * 100);
            }
        }

        /// <summary>
        /// Sends the request once for Add, Upt, Del or Qry and returns the server code.
        /// </summary>
        private int TrySkUserDefineStockCondOrdersFunc(stUserDefineMsg orderData, SKOperationType operationType, int seqId)
        {
            // reqRes starts at 0, so an unsupported operation type counts as success and ends the
            // retry loop after one attempt.
            int reqRes = 0;
            string str = string.Empty;
            switch (operationType)
            {
                case SKOperationType.Add:
                    reqRes = StServerUtility.ReqSK_AddUserDefineMsg(orderData, seqId);
                    str = reqRes == 0 ? "bradaria-发送创建自定义策略成功" : $"bradaria-发送创建自定义策略失败:[{reqRes}]";
                    TraceHelper.Default.Trade(str);
                    break;
                case SKOperationType.Upt:
                    reqRes = StServerUtility.ReqSK_UptUserDefineMsg(orderData, seqId);
                    str = reqRes == 0 ? "bradaria-发送修改自定义策略成功" : $"bradaria-发送修改自定义策略失败:[{reqRes}]";
                    TraceHelper.Default.Trade(str);
                    break;
                case SKOperationType.Del:
                    reqRes = StServerUtility.ReqSK_DelUserDefineMsg(orderData.szID, seqId);
                    str = reqRes == 0 ? "bradaria-发送删除自定义策略成功" : $"bradaria-发送删除自定义策略失败:[{reqRes}]";
                    TraceHelper.Default.Trade(str);
                    break;
                case SKOperationType.Qry:
                    reqRes = StServerUtility.ReqSK_QryUserDefineMsg(orderData.szKey, seqId);
                    str = reqRes == 0 ? "bradaria-发送查询自定义策略成功" : $"bradaria-发送查询自定义策略失败:[{reqRes}]";
                    TraceHelper.Default.Trade(str);
                    break;
                default:
                    break;
            }
            return reqRes;
        }
        /// <summary>
        /// 操作信用条件单 - S10
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        public void SkS10OperateCreditCondOrders(stCondOrder2 orderData, SKOperationType operationType)
        {
            // The server id comes from the caller's node, or from the current credit node when the
            // caller's node is empty.
            if (string.IsNullOrWhiteSpace(orderData.szNode)) orderData.szNode = skywayHandler.CurSkCrtNodeTx;
            string serverId = orderData.szNode?.Split('|')[0];

            int skId = SequenceManager.Instance.NextSkId;
            // The shareholder and account are looked up on every call, before checking whether the
            // order already has them. The shareholder uses the logged-in credit investor rather
            // than the order's investor.
            string szShareholderId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CrdtStock, Global.LoginedCreditInvestorID, (ToraExchangeType)orderData.cExchangeID);
            string szAccountID = "";
            // The credit account is found by server id alone. If no asset is returned, the
            // fallback account id is the empty string.
            var accounts = new XtraMyAssetModel().GetCreditAssetByServerID(serverId);
            if (accounts != null)
            {
                szAccountID = accounts.AccountID;
            }
            // As in the stock path, the empty-investor flag is taken before the fill, and routing
            // depends on it. Unlike the stock path, a user id supplied by the caller is kept.
            bool investorIdWasEmpty = string.IsNullOrEmpty(orderData.szInvestorID);
            if (investorIdWasEmpty) orderData.szInvestorID = Global.LoginedCreditInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID)) orderData.szUserID = Global.LoginedCreditUserIdAll;
            if (string.IsNullOrEmpty(orderData.szAccountID)) orderData.szAccountID = szAccountID;
            if (string.IsNullOrEmpty(orderData.szShareholderID)) orderData.szShareholderID = szShareholderId;


            // The node is overwritten with the current credit node after the server id was taken.
            // Requests therefore always go to that node, even when the caller supplied another.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;

            // Routing reuses the stock helpers: level '2' gives S33_Fast, S32-style rules give
            // S33, and everything else goes to S10.
            bool isCreditCondFast = IsStockCondOrderFastChannel(orderData);
            if (operationType == SKOperationType.Create && isCreditCondFast)
            {
                NormalizeS32ReboundFields(ref orderData);
            }
            bool useS32Style = isCreditCondFast || IsS32StyleStockCondOrder(orderData, investorIdWasEmpty);
            string creditCondChannel = isCreditCondFast ? "S33_Fast" : (useS32Style ? "S33" : "S10");

            // The credit event is published before the request with success preset, matching the
            // stock flow but under the credit event type.
            ManageSkS10Response mgr = new ManageSkS10Response(AppWorkingFlowType.CreditCondOrdManage);
            mgr.OprtSequenceId = skId;
            mgr.CreditCondOrder = new S10CondOrderData(orderData);
            mgr.OprtType = operationType;
            mgr.OprtSuccess = true; // 默认设为成功,错误时再改
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.UPD_CREDITCONDORD, mgr);

            int reqRes = -1;
            switch (operationType)
            {
                case SKOperationType.Create:
                    // As in the stock path, only fast or S33-style creations pass through the
                    // condition2 'c' guard. A rejection leaves reqRes at -1.
                    if ((isCreditCondFast || useS32Style) &&
                        !GuardNoCondTouchedForS32(ref orderData, creditCondChannel, skId))
                        break;
                    if (isCreditCondFast)
                    {
                        reqRes = StServerUtility.ReqSK_S33_AddCondOrder_Fast(orderData.szNode, orderData, skId);
                    }
                    else if (useS32Style)
                    {
                        reqRes = StServerUtility.ReqSK_S33_AddCondOrder(orderData.szNode, orderData, skId);
                    }
                    else
                    {
                        reqRes = StServerUtility.ReqSK_S10_AddCondOrder(orderData.szNode, orderData, skId);
                    }
                    break;
                case SKOperationType.Del:
                    if (isCreditCondFast)
                    {
                        reqRes = StServerUtility.ReqSK_S33_DelCondOrder_Fast(orderData.szNode, orderData.szCondOrderID, skId);
                    }
                    else if (useS32Style)
                    {
                        reqRes = StServerUtility.ReqSK_S33_DelCondOrder(orderData.szNode, orderData.szCondOrderID, skId);
                    }
                    else
                    {
                        reqRes = StServerUtility.ReqSK_S10_DelCondOrder(orderData.szNode, orderData.szCondOrderID, skId);
                    }
                    break;
                case SKOperationType.Cancel:
                    if (isCreditCondFast)
                    {
                        reqRes = StServerUtility.ReqSK_S33_CancelCondOrder_Fast(orderData.szNode, orderData.szCondOrderID, skId);
                    }
                    else if (useS32Style)
                    {
                        reqRes = StServerUtility.ReqSK_S33_CancelCondOrder(orderData.szNode, orderData.szCondOrderID, skId);
                    }
                    else
                    {
                        reqRes = StServerUtility.ReqSK_S10_CancelCondOrder(orderData.szNode, orderData.szCondOrderID, skId);
                    }
                    break;
                case SKOperationType.Qry:
                    if (isCreditCondFast)
                    {
                        reqRes = StServerUtility.ReqSK_S33_QryCondOrder_Fast(orderData.szNode, skId);
                    }
                    else if (useS32Style)
                    {
                        reqRes = StServerUtility.ReqSK_S33_QryCondOrder(orderData.szNode, skId);
                    }
                    else
                    {
                        reqRes = StServerUtility.ReqSK_S10_QryCondOrder(orderData.szNode, skId);
                    }
                    break;
                default:
                    break;
            }

            // The trace lists the channel label, condition fields, price, relative parameters,
            // sequence id and return code for every credit operation.
            TraceHelper.Default.Trade(reqRes == 0, $"bradaria-两融条件单{operationType} {creditCondChannel} MarketLevel={orderData.cMarketLevel} " +
                $"CC={orderData.cContingentCondition} CC2={orderData.cContingentCondition2} " +
                $"SecurityID={orderData.szSecurityID} Price={orderData.dConditionPrice} Rel={orderData.szRelativeParam} Rel2={orderData.szRelativeParam2} seq={skId} ret={reqRes}");
        }

        /// <summary>
        /// Retries a position management request in the same pattern as the user-defined retry: a
        /// 20 ms wait, then up to five attempts with pauses of 100 ms to 500 ms, stopping at the
        /// first 0.
        /// </summary>
        private void TrySkS11OperateStockPosManOrders(S11PosManData orderData, SKOperationType operationType, int seqId)
        {
            System.Threading.Thread.Sleep(20);
            for (int index = 4; index >= 0; index--)
            {
                int reqRes = TrySkS11OperateStockPosManOrdersFunc(orderData, operationType, seqId);
                int count = 5 - index;
                string info = $"bradaria-尝试第{count}次:{operationType.ToString()}现货仓位管理策略:[{reqRes}]";
                TraceHelper.Default.Trade(info);
                if (reqRes == 0)
                {
                    break;
                }
                System.Threading.Thread.Sleep((5 - index) * 100);
            }
        }

        /// <summary>
        /// Each operation is sent to the S11 call when IsNormal() is true, and to the S26 call
        /// otherwise.
        /// </summary>
        private int TrySkS11OperateStockPosManOrdersFunc(S11PosManData orderData, SKOperationType operationType, int seqId)
        {
            // The initial 0 means an operation type outside the five handled cases is reported as
            // success, so the retry loop stops after one pass.
            int reqRes = 0;
            string str = string.Empty;
            switch (operationType)
            {
                case SKOperationType.Create:
                    // Create and Upt send the whole strategy, converted by ToSkPosMan for S11 or
                    // ToSkPosMan2 for S26. Run, Del and Stop send only PrmKey.
                    if (orderData.IsNormal())
                    {
                        reqRes = StServerUtility.ReqSK_S11_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        str = reqRes == 0 ? "bradaria-发送创建并运行现货普通仓位管理策略成功" : $"bradaria-发送创建并运行现货普通仓位管理策略失败:[{reqRes}]";
                    }
                    else
                    {
                        reqRes = StServerUtility.ReqSK_S26_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        str = reqRes == 0 ? "bradaria-发送创建并运行现货开盘仓位管理策略成功" : $"bradaria-发送创建并运行现货开盘仓位管理策略失败:[{reqRes}]";
                    }
                    TraceHelper.Default.Trade(str);
                    break;
                case SKOperationType.Upt:
                    if (orderData.IsNormal())
                    {
                        reqRes = StServerUtility.ReqSK_S11_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        str = reqRes == 0 ? "bradaria-发送更新现货普通仓位管理策略成功" : $"bradaria-发送更新现货普通仓位管理策略失败:[{reqRes}]";
                    }
                    else
                    {
                        reqRes = StServerUtility.ReqSK_S26_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        str = reqRes == 0 ? "bradaria-发送更新现货开盘仓位管理策略成功" : $"bradaria-发送更新现货开盘仓位管理策略失败:[{reqRes}]";
                    }
                    TraceHelper.Default.Trade(str);
                    break;
                // Run starts an existing strategy by key, whereas Create adds a strategy and runs
                // it in one call.
                case SKOperationType.Run:
                    if (orderData.IsNormal())
                    {
                        reqRes = StServerUtility.ReqSK_S11_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        str = reqRes == 0 ? "bradaria-发送执行现货普通仓位管理策略成功" : $"bradaria-发送执行现货普通仓位管理策略失败:[{reqRes}]";
                    }
                    else
                    {
                        reqRes = StServerUtility.ReqSK_S26_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        str = reqRes == 0 ? "bradaria-发送执行现货开盘仓位管理策略成功" : $"bradaria-发送执行现货开盘仓位管理策略失败:[{reqRes}]";
                    }
                    TraceHelper.Default.Trade(str);
                    break;
                case SKOperationType.Del:
                    if (orderData.IsNormal())
                    {
                        reqRes = StServerUtility.ReqSK_S11_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        str = reqRes == 0 ? "bradaria-发送删除现货普通仓位管理策略成功" : $"bradaria-发送删除现货普通仓位管理策略失败:[{reqRes}]";
                    }
                    else
                    {
                        reqRes = StServerUtility.ReqSK_S26_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        str = reqRes == 0 ? "bradaria-发送删除现货开盘仓位管理策略成功" : $"bradaria-发送删除现货开盘仓位管理策略失败:[{reqRes}]";
                    }
                    TraceHelper.Default.Trade(str);
                    break;
                case SKOperationType.Stop:
                    if (orderData.IsNormal())
                    {
                        reqRes = StServerUtility.ReqSK_S11_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        str = reqRes == 0 ? "bradaria-发送停止现货普通仓位管理策略成功" : $"bradaria-发送停止现货普通仓位管理策略失败:[{reqRes}]";
                    }
                    else
                    {
                        reqRes = StServerUtility.ReqSK_S26_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        str = reqRes == 0 ? "bradaria-发送停止现货开盘仓位管理策略成功" : $"bradaria-发送停止现货开盘仓位管理策略失败:[{reqRes}]";
                    }
                    TraceHelper.Default.Trade(str);
                    break;
                // Unhandled types send nothing and write no log line here, but the retry loop
                // still logs the attempt with code 0.
                default:
                    break;
            }
            return reqRes;
        }
    }
}
