/*
 * Sends trading-server requests for algorithm volume queries, global baskets, stock and credit
 * conditional orders, user-defined strategies and position-management strategies. Each request is
 * tagged with a fresh sequence id from SequenceManager. The basket and conditional-order
 * operations first raise a response event through AppProxyHandler with success already set, then
 * call StCreditServerUtility and record the return code in the trade trace, where 0 counts as
 * sent. Stock and credit conditional orders share the same steps: missing node, investor, user,
 * account and shareholder fields are filled from login state, market level '2' picks a fast
 * channel, the condition codes pick the advanced or plain channel, and fast inserts have their
 * rebound/pullback fields re-encoded first. User-defined and position-management sends retry up to
 * five times, sleeping longer after each failure on the calling thread.
 */
using System;
using System.Threading;
using Newtonsoft.Json;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// 自研CreditServer交易中间件 API 包装类
    /// </summary>
    partial class StCreditServerApiAdapter : IDisposable
    {

        #region 通用

        #region 查询期货成交明细 S07

        /// <summary>
        /// Only the algorithm names "TWAP" and "VWAP" send a detail query, each keyed by the
        /// combined order id and a new sequence id. Any other SuanFaMing value, including null,
        /// falls to default and sends nothing.
        /// </summary>
        public void S07QryVolume(S05CombOrderData pOrder)
        {
            switch (pOrder.SuanFaMing)
            {
                case "TWAP":
                    StCreditServerUtility.ReqSK_S07_QryTWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    break;
                case "VWAP":
                    StCreditServerUtility.ReqSK_S07_QryVWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    break;
                default:
                    break;
            }
        }
        #endregion

        #endregion

        #region 操作全局篮子 S32-S35

        /// <summary>
        /// 操纵全局篮子
        /// </summary>
        /// <param name="pBasket"></param>
        /// <param name="oprtType">全局、操作类型、是否全删除</param>
        public void OperateGBasket(GBasketData pBasket, SKOperationType oprtType, bool bDelAll = false)
        {
            // A null basket returns before a sequence id is taken, so neither an event nor a
            // request is produced.
            if (pBasket == null) return;
            int oprtSeqId = SequenceManager.Instance.NextSkId;
            string name = pBasket.BasketName;
            var items = pBasket.ToBasketItemAry();
            // The event carries the same sequence id as the request that follows and has
            // oprtSuccess already true, so listeners receive it before the server call and
            // whatever that call returns.
            ManageGBasketResponse response = new ManageGBasketResponse(AppWorkingFlowType.StUserManageGBasks);
            response.oprtSeqID = oprtSeqId;
            response.mTargetGBasket = pBasket;
            response.oprtType = oprtType;
            response.oprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspStManageGBasket, response);

            // Only insert and delete reach the server; any other operation type ends after the
            // event. The return code is used only to mark the trace line as success (0) or
            // failure.
            if (oprtType == SKOperationType.e_SKOpInsert)
            {
                int re = StCreditServerUtility.ReqSK_G_AddSpotBasket(name, items, items.Length, oprtSeqId);
                TraceHelper.Default.Trade(re == 0, "云帆 - 添加全局篮子模板/成分股," + name);
            }
            else if (oprtType == SKOperationType.e_SKOpDelete)
            {
                int itemsCount = items.Length;
                int re = StCreditServerUtility.ReqSK_G_DelSpotBasket(name, items, itemsCount, oprtSeqId);
                TraceHelper.Default.Trade(re == 0, "云帆 - 删除全局篮子模板/成分股," + name);
            }
        }

        #endregion

        #region 现货条件单、自定义条件单管理 S09-S14

        /// <summary>
        /// Market level '2' alone selects the fast channel; every other value, including '\0', uses
        /// the normal routing.
        /// </summary>
        private static bool IsStockCondOrderFastChannel(stCondOrder2 orderData)
        {
            return orderData.cMarketLevel == '2';
        }

        /// <summary>
        /// Decides the advanced channel for orders that are not on the fast channel. Relation 'b'
        /// with a non-empty second parameter qualifies when the investor id had to be filled in,
        /// when the level is '2', or when the condition is neither '4' nor '5'. Otherwise the later
        /// checks still apply: conditions 'o', 'n', 'r', 'q', 'p' or direction 'E' also qualify.
        /// Example: relation 'b', Rel2 "3", condition '4', investor supplied by the caller, level
        /// '1' gives false unless the direction is 'E'.
        /// </summary>
        private static bool IsS32StyleStockCondOrder(stCondOrder2 orderData, bool investorIdWasEmpty)
        {
            if (orderData.cContingentCondition2 == 'b'
                && !string.IsNullOrEmpty(orderData.szRelativeParam2))
            {
                if (investorIdWasEmpty)
                {
                    return true;
                }

                if (orderData.cMarketLevel == '2'
                    || (orderData.cContingentCondition != '4'
                        && orderData.cContingentCondition != '5'))
                {
                    return true;
                }
            }

            if (orderData.cContingentCondition == 'o'
                || orderData.cContingentCondition == 'n'
                || orderData.cContingentCondition == 'r'
                || orderData.cContingentCondition == 'q'
                || orderData.cContingentCondition == 'p')
            {
                return true;
            }

            if (orderData.cDirection == 'E')
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Re-encodes a rebound/pullback order (relation 'c') into the advanced-channel form and
        /// returns whether it changed anything; any other relation leaves the order untouched.
        /// Example: condition '4', price 10.5, Rel2 "2" becomes condition 'q', price 2,
        /// RelativeParam "10.5", relation 'a', Rel2 empty.
        /// </summary>
        private static bool NormalizeS32ReboundFields(ref stCondOrder2 orderData)
        {
            if (orderData.cContingentCondition2 != 'c')
                return false;

            // The before values are kept only for the trace line below.
            char ccBefore = orderData.cContingentCondition;
            double priceBefore = orderData.dConditionPrice;
            string rel2Before = orderData.szRelativeParam2;

            // S32 编码：反弹='q' 回落='p'，原条件价移入 RelativeParam。
            if (orderData.cContingentCondition == '4')
            {
                // Condition '4' maps to 'q' and every other condition, not only '5', maps to 'p'.
                orderData.cContingentCondition = 'q';
            }
            else
            {
                orderData.cContingentCondition = 'p';
            }

            // If Rel2 is null, empty or not a number, TryParse leaves 0, so the condition price
            // becomes 0.
            double.TryParse(orderData.szRelativeParam2, out double reboundPow);
            // The old price is copied into the relative parameter before the next step overwrites
            // it; swapping these two steps would lose it.
            orderData.szRelativeParam = orderData.dConditionPrice.ToString();
            orderData.dConditionPrice = reboundPow;

            // 条件关系置为 Any，并清空 Rel2。
            orderData.cContingentCondition2 = 'a';
            orderData.szRelativeParam2 = string.Empty;

            TraceHelper.Default.Trade(
                $"云帆-反弹/回落字段转换(极星快速) SecurityID={orderData.szSecurityID} CC {ccBefore}->{orderData.cContingentCondition} " +
                $"Price {priceBefore}->{orderData.dConditionPrice} RelativeParam={orderData.szRelativeParam} Param2Was={rel2Before}");

            return true;
        }
        /// <summary>
        /// 防御：反弹/回落仍为 CondTouched('c') 时不能发出。
        /// </summary>
        private static bool GuardNoCondTouchedForS32(ref stCondOrder2 orderData, string apiTag, int seqId)
        {
            // Passes every order whose relation is no longer 'c'. An unconverted rebound/pullback
            // order is traced as failed, with the channel tag and sequence id, and blocked. After
            // NormalizeS32ReboundFields the relation is 'a', so only inserts on the non-fast
            // advanced channel can be stopped here.
            if (orderData.cContingentCondition2 != 'c')
                return true;

            TraceHelper.Default.Trade(false,
                $"云帆-拒绝发送{apiTag}：反弹/回落仍为 CondTouched('c') SecurityID={orderData.szSecurityID} seq={seqId}");
            return false;
        }

        /// <summary>
        /// 操纵现货条件单
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType">操作类型</param>
        public void SkS09OperateStockCondOrders(stCondOrder2 orderData, SKOperationType operationType)
        {
            // An empty or whitespace node falls back to the handler's current stock node. Only the
            // part before the first '|' is used for the asset lookup, while the full node string
            // is sent with the request.
            if (string.IsNullOrWhiteSpace(orderData.szNode))
            {
                orderData.szNode = skywayHandler.CurSkStkNodeTx;
            }

            var skNode = orderData.szNode?.Split('|')[0];

            int oprtSeqId = SequenceManager.Instance.NextSkId;

            // The shareholder id is looked up for the logged-in stock investor and the order's
            // exchange, not for the order's own investor, and is applied only if the order has
            // none.
            string szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID, (ToraExchangeType)orderData.cExchangeID);
            string szAccountID = "";
            // If no asset matches the node part, the account id stays empty, and an order without
            // an account keeps an empty one.
            AppAssetData data = new XtraMyAssetModel().GetToraAssetByServerID(skNode);
            if (data != null)
            {
                szAccountID = data.AccountId;
            }

            // Captured before the default is applied, because IsS32StyleStockCondOrder treats a
            // filled-in investor differently from one the caller supplied.
            bool investorIdWasEmpty = string.IsNullOrEmpty(orderData.szInvestorID);
            if (investorIdWasEmpty)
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
                orderData.szShareholderID = szShareholderID;
            }

            bool isSpeedAccess = IsStockCondOrderFastChannel(orderData);

            // Conversion happens only on fast inserts. It runs before the channel test and before
            // the response is built, so both the event and the request carry the converted fields.
            if (operationType == SKOperationType.e_SKOpInsert && isSpeedAccess)
            {
                // 反弹/回落 MarketLevel=2 经 S32 下发时，转换为 S32 编码 + 相对参
                NormalizeS32ReboundFields(ref orderData);
            }

            // 任一满足即走 S32 高级条件单通道：
            //   (1) MarketLevel==2 → S32 快速路径（极星）
            //   (2) 条件关系 'b' 且 Rel2 非空；
            //   (3) 反弹/回落类条件；
            //   (4) 方向为 'E'
            bool useS32 = isSpeedAccess || IsS32StyleStockCondOrder(orderData, investorIdWasEmpty);
            // The tag feeds the guard and the trace. Example: level '1' with condition 'q' gives
            // "S32", and level '2' always gives "S32_Fast".
            string channelTag = isSpeedAccess ? "S32_Fast" : (useS32 ? "S32" : "S09");

            ManageSkS09Response response = new ManageSkS09Response(AppWorkingFlowType.SkManageSkS09);
            response.OprtSequenceId = oprtSeqId;
            response.StockCondOrder = new S09CondOrderData(orderData);
            response.OprtType = operationType;
            response.OprtSuccess = true;
            // Raised before any request, with success set, so subscribers receive the order even
            // when the guard blocks it or the send fails.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SkRspStkCondOrderData, response);

            // -1 remains for blocked inserts and for operation types without a case, such as
            // modify; these are traced as failures and no request is sent.
            int nRet = -1;
            switch (operationType)
            {
                case SKOperationType.e_SKOpInsert:
                    if (useS32 && !GuardNoCondTouchedForS32(ref orderData, channelTag, oprtSeqId))
                    {
                        break;
                    }
                    if (isSpeedAccess)
                    {
                        nRet = StCreditServerUtility.ReqSK_S32_AddCondOrder_Fast(orderData.szNode, orderData, oprtSeqId);
                    }
                    else if (useS32)
                    {
                        nRet = StCreditServerUtility.ReqSK_S32_AddCondOrder(orderData.szNode, orderData, oprtSeqId);
                    }
                    else
                    {
                        nRet = StCreditServerUtility.ReqSK_S09_AddCondOrder(orderData.szNode, orderData, oprtSeqId);
                    }
                    break;
                case SKOperationType.e_SKOpDelete:
                    if (isSpeedAccess)
                    {
                        nRet = StCreditServerUtility.ReqSK_S32_DelCondOrder_Fast(orderData.szNode, orderData.szCondOrderID, oprtSeqId);
                    }
                    else if (useS32)
                    {
                        nRet = StCreditServerUtility.ReqSK_S32_DelCondOrder(orderData.szNode, orderData.szCondOrderID, oprtSeqId);
                    }
                    else
                    {
                        nRet = StCreditServerUtility.ReqSK_S09_DelCondOrder(orderData.szNode, orderData.szCondOrderID, oprtSeqId);
                    }
                    break;
                case SKOperationType.e_SKOpCancelCondOrder:
                    if (isSpeedAccess)
                    {
                        nRet = StCreditServerUtility.ReqSK_S32_CancelCondOrder_Fast(orderData.szNode, orderData.szCondOrderID, oprtSeqId);
                    }
                    else if (useS32)
                    {
                        nRet = StCreditServerUtility.ReqSK_S32_CancelCondOrder(orderData.szNode, orderData.szCondOrderID, oprtSeqId);
                    }
                    else
                    {
                        nRet = StCreditServerUtility.ReqSK_S09_CancelCondOrder(orderData.szNode, orderData.szCondOrderID, oprtSeqId);
                    }
                    break;
                case SKOperationType.e_SKOpQueryAll:
                    // For a query only the node is sent, but the channel still follows the order's
                    // level and condition fields.
                    if (isSpeedAccess)
                    {
                        nRet = StCreditServerUtility.ReqSK_S32_QryCondOrder_Fast(orderData.szNode, oprtSeqId);
                    }
                    else if (useS32)
                    {
                        nRet = StCreditServerUtility.ReqSK_S32_QryCondOrder(orderData.szNode, oprtSeqId);
                    }
                    else
                    {
                        nRet = StCreditServerUtility.ReqSK_S09_QryCondOrder(orderData.szNode, oprtSeqId);
                    }
                    break;
            }
            // One trace line after the switch records the channel and the final condition fields,
            // which for fast inserts are the converted values.
            TraceHelper.Default.Trade(nRet == 0,
                $"云帆-现货条件单{operationType} {channelTag} MarketLevel={orderData.cMarketLevel} " +
                $"CC={orderData.cContingentCondition} CC2={orderData.cContingentCondition2} " +
                $"SecurityID={orderData.szSecurityID} Price={orderData.dConditionPrice} Rel={orderData.szRelativeParam} " +
                $"Rel2={orderData.szRelativeParam2} seq={oprtSeqId} ret={nRet}");
        }
        #endregion

        #region  自定义条件单管理

        /// <summary>
        /// 操纵自定义条件单
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        public void SkUserDefineStockCondOrders(stUserDefineMsg orderData, SKOperationType operationType)
        {
            int oprtSeqId = SequenceManager.Instance.NextSkId;

            // Every operation except query stores the strategy key under this sequence id in the
            // shared map, replacing any entry already under that id. Retries reuse the same id, so
            // the entry still applies to them.
            if (operationType != SKOperationType.e_SKOpQueryAll)
            {
                Global.StUserDefineMsgMap[oprtSeqId] = orderData.szKey;
            }

            int nRet = -1;
            string resultStr = string.Empty;
            switch (operationType)
            {
                case SKOperationType.e_SKOpInsert:
                    nRet = StCreditServerUtility.ReqSK_AddUserDefineMsg(orderData, oprtSeqId);
                    resultStr = nRet == 0 ? "云帆-发送创建自定义策略成功" : $"云帆-发送创建自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(resultStr);

                    // A failed first send leads to up to five more attempts on the same thread
                    // before this method returns.
                    if (nRet != 0)
                    {
                        //发送失败,重新尝试
                        TrySkUserDefineStockCondOrders(orderData, operationType, oprtSeqId);
                    }
                    break;
                case SKOperationType.e_SKOpModify:
                    nRet = StCreditServerUtility.ReqSK_UptUserDefineMsg(orderData, oprtSeqId);
                    resultStr = nRet == 0 ? "云帆-发送修改自定义策略成功" : $"云帆-发送修改自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(resultStr);

                    if (nRet != 0)
                    {
                        //发送失败,重新尝试
                        TrySkUserDefineStockCondOrders(orderData, operationType, oprtSeqId);
                    }
                    break;
                case SKOperationType.e_SKOpDelete:
                    // Delete identifies the strategy by szID, while query below sends szKey.
                    nRet = StCreditServerUtility.ReqSK_DelUserDefineMsg(orderData.szID, oprtSeqId);
                    resultStr = nRet == 0 ? "云帆-发送删除自定义策略成功" : $"云帆-发送删除自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(resultStr);

                    if (nRet != 0)
                    {
                        //发送失败,重新尝试
                        TrySkUserDefineStockCondOrders(orderData, operationType, oprtSeqId);
                    }
                    break;
                // Start, stop and reactivate send nothing and write no trace, although the key is
                // already stored in the map.
                case SKOperationType.e_SKOpStart:
                    break;
                case SKOperationType.e_SKOpStop:
                    break;
                case SKOperationType.e_SKOpReactivate:
                    break;
                case SKOperationType.e_SKOpQueryAll:
                    nRet = StCreditServerUtility.ReqSK_QryUserDefineMsg(orderData.szKey, oprtSeqId);
                    resultStr = nRet == 0 ? "云帆-发送查询自定义策略成功" : $"云帆-发送查询自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(resultStr);

                    if (nRet != 0)
                    {
                        //发送失败,重新尝试
                        TrySkUserDefineStockCondOrders(orderData, operationType, oprtSeqId);
                    }
                    break;
            }
        }

        /// <summary>
        /// Waits 20 ms, then makes up to five attempts with the same sequence id. A failed attempt
        /// n (1 to 5) is followed by a sleep of 100×n ms, so five failures block the caller for
        /// 20+100+200+300+400+500 = 1520 ms plus send time. The method then returns without
        /// reporting the last code.
        /// </summary>
        private void TrySkUserDefineStockCondOrders(stUserDefineMsg orderData, SKOperationType operationType, int seqId)
        {
            Thread.Sleep(20);

            //尝试5次
            for (int i = 4; i >= 0; i--)
            {
                int nRet = TrySkUserDefineStockCondOrdersFunc(orderData, operationType, seqId);
                // i counts down from 4 to 0, so 5 - i is the attempt number, 1 to 5.
                int i2 = 5 - i;
                string nRetStr = $"云帆-尝试第{i2}次:{operationType.ToString()}自定义策略:[{nRet}]";

                TraceHelper.Default.Trade(nRetStr);

                //发送完成，退出
                if (nRet == 0)
                    return;

                //失败的话,再休息一会儿
                Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        /// Repeats one send for the given operation and returns its code; each attempt is traced
        /// both here and by the retry loop. Operation types without a case, such as start or stop,
        /// return the initial 0, which the loop treats as success.
        /// </summary>
        private int TrySkUserDefineStockCondOrdersFunc(stUserDefineMsg orderData, SKOperationType operationType, int seqId)
        {
            int nRet = 0;
            string resultStr = string.Empty;
            switch (operationType)
            {
                case SKOperationType.e_SKOpInsert:
                    nRet = StCreditServerUtility.ReqSK_AddUserDefineMsg(orderData, seqId);
                    resultStr = nRet == 0 ? "云帆-发送创建自定义策略成功" : $"云帆-发送创建自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(resultStr);
                    break;
                case SKOperationType.e_SKOpModify:
                    nRet = StCreditServerUtility.ReqSK_UptUserDefineMsg(orderData, seqId);
                    resultStr = nRet == 0 ? "云帆-发送修改自定义策略成功" : $"云帆-发送修改自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(resultStr);
                    break;
                case SKOperationType.e_SKOpDelete:
                    nRet = StCreditServerUtility.ReqSK_DelUserDefineMsg(orderData.szID, seqId);
                    resultStr = nRet == 0 ? "云帆-发送删除自定义策略成功" : $"云帆-发送删除自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(resultStr);
                    break;
                case SKOperationType.e_SKOpQueryAll:
                    nRet = StCreditServerUtility.ReqSK_QryUserDefineMsg(orderData.szKey, seqId);
                    resultStr = nRet == 0 ? "云帆-发送查询自定义策略成功" : $"云帆-发送查询自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(resultStr);
                    break;
            }

            return nRet;
        }
        #endregion

        #region 相对条件 / 两融条件单管理
        /// <summary>
        /// 操作两融条件单
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        public void SkS10OperateCreditCondOrders(stCondOrder2 orderData, SKOperationType operationType)
        {
            // The sequence id is taken before the defaults are applied. An empty node falls back
            // to the handler's current credit node rather than the stock node.
            int oprtSeqId = SequenceManager.Instance.NextSkId;

            if (string.IsNullOrWhiteSpace(orderData.szNode))
            {
                orderData.szNode = skywayHandler.CurSkCrtNodeTx;
            }

            var skNode = orderData.szNode?.Split('|')[0];

            //目前运维还不支持券商 需要强制赋值投资者账户
            bool investorIdWasEmpty = string.IsNullOrEmpty(orderData.szInvestorID);
            // Captured before the fill, because the routing rule treats a filled-in investor
            // differently.
            if (investorIdWasEmpty)
            {
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            }
            else if (skywayHandler.IsUatIrrEntrustWay())
            {//UAT 环境需要修改 uid 为 融资融券信用账户
                orderData.szUserID = orderData.szInvestorID;
            }

            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            }

            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                // The account lookup uses the order's investor, already defaulted, and the first
                // node part. A missing asset leaves the account empty.
                AppCreditTradingAccountData data = new XtraMyAssetModel().GetCreditAssetByInvestorIDServerID(orderData.szInvestorID, skNode);

                if (data != null)
                {
                    orderData.szAccountID = data.AccountID;
                }
            }

            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                // Unlike the stock path, the shareholder lookup uses the order's own investor and
                // the node part, and runs only when the order has no shareholder.
                string szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, orderData.szInvestorID, (ToraExchangeType)orderData.cExchangeID, skNode);
                orderData.szShareholderID = szShareholderID;
            }

            bool isSpeedAccess = IsStockCondOrderFastChannel(orderData);

            if (operationType == SKOperationType.e_SKOpInsert && isSpeedAccess)
            {
                NormalizeS32ReboundFields(ref orderData);
            }

            // Same rule as the stock path, but here useS32 selects the S33 credit requests, as
            // channelTag shows.
            bool useS32 = isSpeedAccess || IsS32StyleStockCondOrder(orderData, investorIdWasEmpty);
            string channelTag = isSpeedAccess ? "S33_Fast" : (useS32 ? "S33" : "S10");

            ManageSkS10Response response = new ManageSkS10Response(AppWorkingFlowType.SkManageSkS10);
            response.OprtSequenceId = oprtSeqId;
            response.CreditCondOrder = new S10CondOrderData(orderData);
            response.OprtType = operationType;
            response.OprtSuccess = true;
            // As on the stock path, the event goes out with success set before the guard or the
            // send.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SkRspCrtCondOrderData, response);

            // nRet stays -1 for blocked inserts and for operation types without a case, which are
            // traced as failures.
            int nRet = -1;
            switch (operationType)
            {
                case SKOperationType.e_SKOpInsert:
                    if (useS32 && !GuardNoCondTouchedForS32(ref orderData, channelTag, oprtSeqId))
                    {
                        break;
                    }
                    if (isSpeedAccess)
                    {
                        nRet = StCreditServerUtility.ReqSK_S33_AddCondOrder_Fast(orderData.szNode, orderData, oprtSeqId);
                    }
                    else if (useS32)
                    {
                        nRet = StCreditServerUtility.ReqSK_S33_AddCondOrder(orderData.szNode, orderData, oprtSeqId);
                    }
                    else
                    {
                        nRet = StCreditServerUtility.ReqSK_S10_AddCondOrder(orderData.szNode, orderData, oprtSeqId);
                    }
                    break;
                case SKOperationType.e_SKOpDelete:
                    if (isSpeedAccess)
                    {
                        nRet = StCreditServerUtility.ReqSK_S33_DelCondOrder_Fast(orderData.szNode, orderData.szCondOrderID, oprtSeqId);
                    }
                    else if (useS32)
                    {
                        nRet = StCreditServerUtility.ReqSK_S33_DelCondOrder(orderData.szNode, orderData.szCondOrderID, oprtSeqId);
                    }
                    else
                    {
                        nRet = StCreditServerUtility.ReqSK_S10_DelCondOrder(orderData.szNode, orderData.szCondOrderID, oprtSeqId);
                    }
                    break;
                case SKOperationType.e_SKOpCancelCondOrder:
                    if (isSpeedAccess)
                    {
                        nRet = StCreditServerUtility.ReqSK_S33_CancelCondOrder_Fast(orderData.szNode, orderData.szCondOrderID, oprtSeqId);
                    }
                    else if (useS32)
                    {
                        nRet = StCreditServerUtility.ReqSK_S33_CancelCondOrder(orderData.szNode, orderData.szCondOrderID, oprtSeqId);
                    }
                    else
                    {
                        nRet = StCreditServerUtility.ReqSK_S10_CancelCondOrder(orderData.szNode, orderData.szCondOrderID, oprtSeqId);
                    }
                    break;
                case SKOperationType.e_SKOpQueryAll:
                    if (isSpeedAccess)
                    {
                        nRet = StCreditServerUtility.ReqSK_S33_QryCondOrder_Fast(orderData.szNode, oprtSeqId);
                    }
                    else if (useS32)
                    {
                        nRet = StCreditServerUtility.ReqSK_S33_QryCondOrder(orderData.szNode, oprtSeqId);
                    }
                    else
                    {
                        nRet = StCreditServerUtility.ReqSK_S10_QryCondOrder(orderData.szNode, oprtSeqId);
                    }
                    break;
            }
            TraceHelper.Default.Trade(nRet == 0,
                $"云帆-两融条件单{operationType} {channelTag} MarketLevel={orderData.cMarketLevel} " +
                $"CC={orderData.cContingentCondition} CC2={orderData.cContingentCondition2} " +
                $"SecurityID={orderData.szSecurityID} Price={orderData.dConditionPrice} Rel={orderData.szRelativeParam} " +
                $"Rel2={orderData.szRelativeParam2} seq={oprtSeqId} ret={nRet}");
        }
        #endregion

        #region  现货仓位管理 S11 及 开盘仓位管理 S26
        /// <summary>
        /// 操作现货仓位管理策略
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        private void TrySkS11OperateStockPosManOrders(S11PosManData orderData, SKOperationType operationType, int seqId)
        {
            // Same backoff as the user-defined retry: 20 ms, then up to five attempts with 100 to
            // 500 ms sleeps after each failure. All attempts run on the calling thread and use one
            // sequence id.
            Thread.Sleep(20);

            //尝试5次
            for (int i = 4; i >= 0; i--)
            {
                int nRet = TrySkS11OperateStockPosManOrdersFunc(orderData, operationType, seqId);
                int i2 = 5 - i;
                string nRetStr = $"云帆-尝试第{i2}次:{operationType.ToString()}现货仓位管理策略:[{nRet}]";

                TraceHelper.Default.Trade(nRetStr);

                //发送完成，退出
                if (nRet == 0)
                    return;

                //失败的话,再休息一会儿
                Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        /// IsNormal picks the S11 request family with ToSkPosMan, otherwise the S26 family with
        /// ToSkPosMan2. Insert creates and runs, and modify sends the full converted data; start,
        /// delete and stop send only PrmKey. Operation types without a case return 0, so the retry
        /// loop stops at once.
        /// </summary>
        private int TrySkS11OperateStockPosManOrdersFunc(S11PosManData orderData, SKOperationType operationType, int seqId)
        {
            int nRet = 0;
            string resultStr = string.Empty;
            switch (operationType)
            {
                case SKOperationType.e_SKOpInsert:
                    //S11 普通，S26 开盘
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtility.ReqSK_S11_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        resultStr = nRet == 0 ? "云帆-发送创建并运行现货普通仓位管理策略成功" : $"云帆-发送创建并运行现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtility.ReqSK_S26_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        resultStr = nRet == 0 ? "云帆-发送创建并运行现货开盘仓位管理策略成功" : $"云帆-发送创建并运行现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(resultStr);
                    break;
                case SKOperationType.e_SKOpModify:
                    //S11 普通，S26 开盘
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtility.ReqSK_S11_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        resultStr = nRet == 0 ? "云帆-发送更新现货普通仓位管理策略成功" : $"云帆-发送更新现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtility.ReqSK_S26_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        resultStr = nRet == 0 ? "云帆-发送更新现货开盘仓位管理策略成功" : $"云帆-发送更新现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(resultStr);
                    break;
                case SKOperationType.e_SKOpStart:
                    //S11 普通，S26 开盘
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtility.ReqSK_S11_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        resultStr = nRet == 0 ? "云帆-发送执行现货普通仓位管理策略成功" : $"云帆-发送执行现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtility.ReqSK_S26_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        resultStr = nRet == 0 ? "云帆-发送执行现货开盘仓位管理策略成功" : $"云帆-发送执行现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(resultStr);
                    break;
                case SKOperationType.e_SKOpDelete:
                    //S11 普通，S26 开盘
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtility.ReqSK_S11_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        resultStr = nRet == 0 ? "云帆-发送删除现货普通仓位管理策略成功" : $"云帆-发送删除现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtility.ReqSK_S26_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        resultStr = nRet == 0 ? "云帆-发送删除现货开盘仓位管理策略成功" : $"云帆-发送删除现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(resultStr);
                    break;
                case SKOperationType.e_SKOpStop:
                    //S11 普通，S26 开盘
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtility.ReqSK_S11_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        resultStr = nRet == 0 ? "云帆-发送停止现货普通仓位管理策略成功" : $"云帆-发送停止现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtility.ReqSK_S26_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        resultStr = nRet == 0 ? "云帆-发送停止现货开盘仓位管理策略成功" : $"云帆-发送停止现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(resultStr);
                    break;
            }
            return nRet;
        }
        #endregion
    }
}
