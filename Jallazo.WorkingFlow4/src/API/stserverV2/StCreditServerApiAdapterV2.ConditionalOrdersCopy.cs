/*
 * Builds and sends requests for algorithmic-order volume queries, global basket edits, stock and
 * credit conditional orders, user-defined strategies and stock or credit position-management
 * strategies through StCreditServerUtilityV2, each tagged with a sequence id from SequenceManager.
 * Most public entry points first raise a working-flow event through AppProxyHandler with the
 * success flag already true, then fill blank investor, user, account and shareholder fields from
 * the logged-in session, then choose the request by operation type. Node ids for stock and credit
 * requests are read from the shared skywayHandler. When a user-defined or position-management
 * request returns non-zero, a private retry helper resends it up to five times with the same
 * sequence id, blocking the calling thread between attempts.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    internal partial class StCreditServerApiAdapterV2 : IDisposable
    {
        /// <summary>
        /// Supplies the node ids written into szNode: CurSkStkNodeTx for stock conditional and
        /// position-management requests, CurSkCrtNodeTx for credit conditional requests. The
        /// methods that read it do so on every call, so it must be set before they run, or they
        /// throw NullReferenceException.
        /// </summary>
        private StCreditServerEventHandler skywayHandler;

        /// <summary>
        /// Sends a volume-detail query for a combined algorithmic order, choosing the request by
        /// the algorithm name in SuanFaMing. The request's return code is neither checked nor
        /// logged, and nothing is returned to the caller.
        /// </summary>
        public void S07QryVolume(S05CombOrderData pOrder)
        {
            // A string switch uses ordinal, case-sensitive equality, so "twap" or "TWAP " falls to
            // default. A null SuanFaMing also goes to default rather than throwing.
            switch (pOrder.SuanFaMing)
            {
                case "TWAP":
                    {
                        // Only the combined order id and a newly drawn sequence id are sent.
                        StCreditServerUtilityV2.ReqSK_S07_QryTWAPOrderVolumeDetail(pOrder.szCombOrderID,
                                                    SequenceManager.Instance.NextSkId);
                        break;
                    }

                case "VWAP":
                    {
                        StCreditServerUtilityV2.ReqSK_S07_QryVWAPOrderVolumeDetail(pOrder.szCombOrderID,
                                                        SequenceManager.Instance.NextSkId);
                        break;
                    }

                default:
                    // Any other algorithm name sends nothing and draws no sequence id.
                    return;
            }
        }

        /// <summary>
        /// Adds or deletes a global basket template or its constituents. The U57 event is raised
        /// with oprtSuccess already true before the request is sent, so listeners receive it
        /// whatever nRet turns out to be.
        /// </summary>
        public void OperateGBasket(GBasketData pBasket, SKOperationType oprtType, bool bDelAll = false)
        {
            if (pBasket == null)
            {
                // A null basket raises no event, sends no request and consumes no sequence id.
                return;
            }

            // The same id goes into both the U57 event (oprtSeqID) and the add or delete request.
            int skSeqID = SequenceManager.Instance.NextSkId;
            string szBasketName = pBasket.BasketName;

            // The item array is built once and supplies both the items and the count argument. If
            // it comes back empty, a count of 0 is still sent.
            stGSpotBasket[] arrItems = pBasket.ToBasketItemAry();
            var oprtRes = new ManageGBasketResponse(AppWorkingFlowType.wkU57Res);
            oprtRes.oprtSeqID = skSeqID;
            oprtRes.mTargetGBasket = pBasket;
            oprtRes.oprtType = oprtType;
            oprtRes.oprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.U57, oprtRes);



            // Operation types other than Add and Del raise the event above but send no request.
            if (oprtType == SKOperationType.Add)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_G_AddSpotBasket(szBasketName, arrItems,
                                                                       arrItems.Length, skSeqID);
                // The trace call takes nRet == 0 as its success flag, with the basket name
                // appended to the message.
                TraceHelper.Default.Trade(nRet == 0, "远航 - 添加全局篮子模板/成分股," + szBasketName);
            }
            else if (oprtType == SKOperationType.Del)
            {
                // Delete sends the same item array and count that Add would, not only the basket
                // name.
                int nCount = arrItems.Length;
                int nRet = StCreditServerUtilityV2.ReqSK_G_DelSpotBasket(szBasketName, arrItems, nCount,
                                                                       skSeqID);
                TraceHelper.Default.Trade(nRet == 0, "远航 - 删除全局篮子模板/成分股," + szBasketName);
            }
        }

        /// <summary>
        /// Adds, deletes or cancels a stock conditional order. The order of steps is: stamp the
        /// stock node, draw a sequence id, raise the S09 event with OprtSuccess true, fill blank
        /// identity fields, then send the S32 request. The S32 return code is not checked, logged
        /// or retried.
        /// </summary>
        public void SkS09OperateStockCondOrders(stCondOrder2 orderData, SKOperationType operationType)
        {
            // The node is stamped before the S09 event is built, so the event data includes it.
            orderData.szNode = skywayHandler.CurSkStkNodeTx;
            int skId = SequenceManager.Instance.NextSkId;

            // The event is raised before the identity defaults below and before the Add-time
            // condition rewrite. S09CondOrderData is therefore built from the order as the caller
            // supplied it, plus the node.
            var oprtRes = new ManageSkS09Response(AppWorkingFlowType.wkS09Res);
            oprtRes.OprtSequenceId = skId;
            oprtRes.StockCondOrder = new S09CondOrderData(orderData);
            oprtRes.OprtType = operationType;
            oprtRes.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S09, oprtRes);

            // The shareholder and account are looked up on every call, even when the order already
            // carries both. The exchange char is cast to ToraExchangeType for the lookup.
            var szStkShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.TORA4_STK, Jallazo.Common.Global.LoginedStockInvestorID, (ToraExchangeType)orderData.cExchangeID);
            string szStkAccountID = "";
            var toraAsset = new XtraMyAssetModel().GetToraAsset();
            // With no asset model, the account stays "", so an order arriving without an account
            // is sent with an empty one.
            if (toraAsset != null)
            {
                szStkAccountID = toraAsset.AccountId;
            }

            // Each identity field is filled only when it is null or empty, so values supplied by
            // the caller win. The investor and user defaults come from the logged-in stock
            // session.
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
                orderData.szAccountID = szStkAccountID;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = szStkShareholderID;
            }

            // Operation types other than Add, Del and CondCancel send no request, although the S09
            // event has already been raised.
            switch (operationType)
            {
                case SKOperationType.Add:
                    // A C_S08_CondOpr_3 secondary condition is rewritten into the C_S08_CondOpr_2
                    // form before sending. Condition '4' becomes '8' and any other value becomes
                    // '6'. The old condition price moves into szRelativeParam as text, and
                    // szRelativeParam2, parsed as a double, becomes the new condition price.
                    // Example: condition '4', dConditionPrice 10.5 and szRelativeParam2 "11.2"
                    // give condition '8', szRelativeParam "10.5", dConditionPrice 11.2 and
                    // szRelativeParam2 "".
                    if (orderData.cContingentCondition2 == STConsts.C_S08_CondOpr_3)
                    {
                        if (orderData.cContingentCondition == '4')
                            orderData.cContingentCondition = '8';
                        else
                            orderData.cContingentCondition = '6';

                        double dTriggerCost = 0;
                        // TryParse leaves dTriggerCost at 0 when szRelativeParam2 is null, empty
                        // or not a number in the current culture, so the condition price then
                        // becomes 0.
                        double.TryParse(orderData.szRelativeParam2, out dTriggerCost);
                        // ToString without a format provider uses the current culture, so the
                        // decimal separator in szRelativeParam follows the machine's settings.
                        orderData.szRelativeParam = orderData.dConditionPrice.ToString();
                        orderData.dConditionPrice = dTriggerCost;
                        orderData.cContingentCondition2 = STConsts.C_S08_CondOpr_2;
                        orderData.szRelativeParam2 = string.Empty;
                    }
                    // Only Add sends the full order. Del and CondCancel send just the node and
                    // szCondOrderID.
                    StCreditServerUtilityV2.ReqSK_S32_AddCondOrder(orderData.szNode, orderData, skId);
                    break;
                case SKOperationType.Del:
                    StCreditServerUtilityV2.ReqSK_S32_DelCondOrder(orderData.szNode,
                                                                 orderData.szCondOrderID,
                                                                 skId);
                    break;
                case SKOperationType.CondCancel:
                    StCreditServerUtilityV2.ReqSK_S32_CancelCondOrder(orderData.szNode,
                                                                    orderData.szCondOrderID,
                                                                    skId);
                    break;
            }
        }

        /// <summary>
        /// Sends an add, update, delete or query of a user-defined strategy message. On a non-zero
        /// return it hands off to the blocking retry helper with the same sequence id. No
        /// working-flow event is raised on this path.
        /// </summary>
        public void SkUserDefineStockCondOrders(stUserDefineMsg orderData, SKOperationType operationType)
        {
            int skId = SequenceManager.Instance.NextSkId;
            // Non-query operations record the strategy key under the new sequence id in the shared
            // Global.StUserDefineMsgMap. The indexer overwrites any earlier entry for the same id,
            // and queries are not recorded.
            if (operationType != SKOperationType.Query)
                Global.StUserDefineMsgMap[skId] = orderData.szKey;
            // -1 is only a starting value, overwritten in every handled case. Operation types with
            // no case send nothing and are not retried.
            int nRet = -1;
            string szOutput = string.Empty;
            switch (operationType)
            {
                case SKOperationType.Add:
                    nRet = StCreditServerUtilityV2.ReqSK_AddUserDefineMsg(orderData, skId);
                    szOutput = nRet == 0 ? "远航-发送创建自定义策略成功" : $"远航-发送创建自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(szOutput);
                    if (nRet != 0)
                    {
                        // The retry reuses skId rather than drawing a new one, so every attempt
                        // carries the id recorded in the map.
                        TrySkUserDefineStockCondOrders(orderData, operationType, skId);
                    }
                    break;
                case SKOperationType.Update:
                    nRet = StCreditServerUtilityV2.ReqSK_UptUserDefineMsg(orderData, skId);
                    szOutput = nRet == 0 ? "远航-发送修改自定义策略成功" : $"远航-发送修改自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(szOutput);
                    if (nRet != 0)
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, skId);
                    }
                    break;
                case SKOperationType.Del:
                    // Delete identifies the strategy by szID, while query uses szKey.
                    nRet = StCreditServerUtilityV2.ReqSK_DelUserDefineMsg(orderData.szID, skId);
                    szOutput = nRet == 0 ? "远航-发送删除自定义策略成功" : $"远航-发送删除自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(szOutput);
                    if (nRet != 0)
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, skId);
                    }
                    break;
                case SKOperationType.Query:
                    nRet = StCreditServerUtilityV2.ReqSK_QryUserDefineMsg(orderData.szKey, skId);
                    szOutput = nRet == 0 ? "远航-发送查询自定义策略成功" : $"远航-发送查询自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(szOutput);
                    if (nRet != 0)
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, skId);
                    }
                    break;
            }

        }

        /// <summary>
        /// Retries a failed user-defined request up to five times. It waits 20 ms, then on each
        /// attempt calls the single-shot helper, logs the attempt number and code, and stops on 0;
        /// otherwise it sleeps 100 ms times the attempt number. The worst case is 20 + 100 + 200 +
        /// 300 + 400 + 500 = 1520 ms of sleep on the calling thread, and six sends counting the
        /// first.
        /// </summary>
        private void TrySkUserDefineStockCondOrders(stUserDefineMsg orderData, SKOperationType operationType, int seqId)
        {
            System.Threading.Thread.Sleep(20);
            // i runs from 4 down to 0, so num = 5 - i counts attempts 1 to 5. The sleep after a
            // fifth failure still happens before the method returns.
            for (int i = 4; i >= 0; i--)
            {
                int nRet = TrySkUserDefineStockCondOrdersFunc(orderData, operationType, seqId);
                int num = 5 - i;
                string szRes = $"远航-尝试第{num}次:{operationType.ToString()}自定义策略:[{nRet}]";
                TraceHelper.Default.Trade(szRes);
                if (nRet == 0)
                {
                    break;
                }
                System.Threading.Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        /// Sends exactly one user-defined request and returns its code. nRet starts at 0, so an
        /// operation type with no case here reports 0 and ends the retry loop at once.
        /// </summary>
        private int TrySkUserDefineStockCondOrdersFunc(stUserDefineMsg orderData, SKOperationType operationType, int seqId)
        {
            int nRet = 0;
            string szOutput = string.Empty;
            switch (operationType)
            {
                case SKOperationType.Add:
                    nRet = StCreditServerUtilityV2.ReqSK_AddUserDefineMsg(orderData, seqId);
                    szOutput = nRet == 0 ? "远航-发送创建自定义策略成功" : $"远航-发送创建自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(szOutput);
                    break;
                case SKOperationType.Update:
                    nRet = StCreditServerUtilityV2.ReqSK_UptUserDefineMsg(orderData, seqId);
                    szOutput = nRet == 0 ? "远航-发送修改自定义策略成功" : $"远航-发送修改自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(szOutput);
                    break;
                case SKOperationType.Del:
                    nRet = StCreditServerUtilityV2.ReqSK_DelUserDefineMsg(orderData.szID, seqId);
                    szOutput = nRet == 0 ? "远航-发送删除自定义策略成功" : $"远航-发送删除自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(szOutput);
                    break;
                case SKOperationType.Query:
                    nRet = StCreditServerUtilityV2.ReqSK_QryUserDefineMsg(orderData.szKey, seqId);
                    szOutput = nRet == 0 ? "远航-发送查询自定义策略成功" : $"远航-发送查询自定义策略失败:[{nRet}]";
                    TraceHelper.Default.Trade(szOutput);
                    break;
            }
            return nRet;
        }

        /// <summary>
        /// Credit counterpart of the stock conditional-order method. It raises S10 with OprtSuccess
        /// true first, then fills identity fields from the credit session, sets the credit node and
        /// sends an S33 request. Return codes are not checked.
        /// </summary>
        public void SkS10OperateCreditCondOrders(stCondOrder2 orderData, SKOperationType operationType)
        {
            int skId = SequenceManager.Instance.NextSkId;
            // The S10 event is built before the identity defaults and the node are set, so
            // S10CondOrderData is created from the caller's values.
            var oprtRes = new ManageSkS10Response(AppWorkingFlowType.wkS10Res);
            oprtRes.OprtSequenceId = skId;
            oprtRes.CreditCondOrder = new S10CondOrderData(orderData);
            oprtRes.OprtType = operationType;
            oprtRes.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S10, oprtRes);

            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Jallazo.Common.Global.LoginedCreditInvestorID;
            }
            // szUserID is always replaced by the investor id, discarding any value from the
            // caller. The credit user-id fallback applies only when the investor id is still empty
            // after the line above.
            orderData.szUserID = orderData.szInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Jallazo.Common.Global.LoginedCreditUserIdAll;
            }
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                // The account is looked up by the order's investor id, which may be the default
                // just filled in. Without a matching asset model, the account stays empty.
                var credAssetModel = new XtraMyAssetModel().GetCreditAssetByInverstroID(orderData.szInvestorID);
                if (credAssetModel != null)
                {
                    orderData.szAccountID = credAssetModel.AccountID;
                }
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                // Unlike the stock path, the shareholder lookup runs only when the field is
                // missing, and it uses the credit asset type.
                orderData.szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.TORA4_CRD, orderData.szInvestorID, (ToraExchangeType)orderData.cExchangeID);
            }

            // The node is stamped after the S10 event was built, whereas the stock path stamps it
            // before.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;
            switch (operationType)
            {
                case SKOperationType.Add:
                    // Same Add-time condition rewrite as the stock conditional-order path: '4'
                    // becomes '8', any other value becomes '6', and the price moves from
                    // szRelativeParam2 into dConditionPrice.
                    if (orderData.cContingentCondition2 == STConsts.C_S08_CondOpr_3)
                    {
                        if (orderData.cContingentCondition == '4')
                            orderData.cContingentCondition = '8';
                        else
                            orderData.cContingentCondition = '6';

                        double dTriggerCost = 0;
                        double.TryParse(orderData.szRelativeParam2, out dTriggerCost);
                        orderData.szRelativeParam = orderData.dConditionPrice.ToString();
                        orderData.dConditionPrice = dTriggerCost;
                        orderData.cContingentCondition2 = STConsts.C_S08_CondOpr_2;
                        orderData.szRelativeParam2 = string.Empty;
                    }
                    // Add sends the whole order, Del and CondCancel send the node and
                    // szCondOrderID, and other types send nothing.
                    StCreditServerUtilityV2.ReqSK_S33_AddCondOrder(orderData.szNode, orderData, skId);
                    break;
                case SKOperationType.Del:
                    StCreditServerUtilityV2.ReqSK_S33_DelCondOrder(orderData.szNode,
                                                                 orderData.szCondOrderID,
                                                                 skId);
                    break;
                case SKOperationType.CondCancel:
                    StCreditServerUtilityV2.ReqSK_S33_CancelCondOrder(orderData.szNode,
                                                                    orderData.szCondOrderID,
                                                                    skId);
                    break;
            }
        }

        /// <summary>
        /// Retry loop for stock position-management requests, on the same schedule as the
        /// user-defined retry: a 20 ms wait, up to five attempts, and 100 ms times the attempt
        /// number between failures, stopping at the first 0.
        /// </summary>
        private void TrySkS11OperateStockPosManOrders(S11PosManData orderData, SKOperationType operationType, int seqId)
        {
            System.Threading.Thread.Sleep(20);
            for (int i = 4; i >= 0; i--)
            {
                int nRet = TrySkS11OperateStockPosManOrdersFunc(orderData, operationType, seqId);
                int num = 5 - i;
                string szRes = $"远航-尝试第{num}次:{operationType.ToString()}现货仓位管理策略:[{nRet}]";
                TraceHelper.Default.Trade(szRes);
                if (nRet == 0)
                {
                    break;
                }
                System.Threading.Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        /// Sends one stock position-management request and returns its code. IsNormal chooses
        /// between the S11 calls, fed by ToSkPosMan, and the S26 calls, fed by ToSkPosMan2. Add and
        /// Update send the whole converted strategy; Run, Del and Stop send only PrmKey. An
        /// unhandled type returns 0.
        /// </summary>
        private int TrySkS11OperateStockPosManOrdersFunc(S11PosManData orderData, SKOperationType operationType, int seqId)
        {
            int nRet = 0;
            string szOutput = string.Empty;
            switch (operationType)
            {
                case SKOperationType.Add:
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S11_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        szOutput = nRet == 0 ? "远航-发送创建并运行现货普通仓位管理策略成功" : $"远航-发送创建并运行现货普通仓位管理策略失败:[{ nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S26_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        szOutput = nRet == 0 ? "远航-发送创建并运行现货开盘仓位管理策略成功" : $"远航-发送创建并运行现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(szOutput);
                    break;
                case SKOperationType.Update:
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S11_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        szOutput = nRet == 0 ? "远航-发送更新现货普通仓位管理策略成功" : $"远航-发送更新现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S26_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        szOutput = nRet == 0 ? "远航-发送更新现货开盘仓位管理策略成功" : $"远航-发送更新现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(szOutput);
                    break;
                case SKOperationType.Run:
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S11_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        szOutput = nRet == 0 ? "远航-发送执行现货普通仓位管理策略成功" : $"远航-发送执行现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S26_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        szOutput = nRet == 0 ? "远航-发送执行现货开盘仓位管理策略成功" : $"远航-发送执行现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(szOutput);
                    break;
                case SKOperationType.Del:
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S11_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        szOutput = nRet == 0 ? "远航-发送删除现货普通仓位管理策略成功" : $"远航-发送删除现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S26_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        szOutput = nRet == 0 ? "远航-发送删除现货开盘仓位管理策略成功" : $"远航-发送删除现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(szOutput);
                    break;
                case SKOperationType.Stop:
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S11_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        szOutput = nRet == 0 ? "远航-发送停止现货普通仓位管理策略成功" : $"远航-发送停止现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S26_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        szOutput = nRet == 0 ? "远航-发送停止现货开盘仓位管理策略成功" : $"远航-发送停止现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(szOutput);
                    break;
            }
            return nRet;
        }

        /// <summary>
        /// Public entry point for stock position-management strategies. It picks a sequence id,
        /// stamps the stock node, fills blank identity fields, and raises S11 with status
        /// CONDITIONING and OprtSuccess true. It then sends the request for every type except
        /// Query; a non-zero code triggers the blocking retry with the same id.
        /// </summary>
        public void SkS11OperateStockPosManOrders(S11PosManData orderData, SKOperationType operationType)
        {
            int skId = 0;
            // Only Add honours a preset id: an orderData.seqId greater than 0 is used as is, while
            // 0 or a negative value draws a new one. Every other type draws a new id.
            if (operationType == SKOperationType.Add)
            {
                if (orderData.seqId > 0)
                {
                    skId = orderData.seqId;
                }
                else
                {
                    skId = SequenceManager.Instance.NextSkId;
                }
            }
            else
            {
                skId = SequenceManager.Instance.NextSkId;
            }

            orderData.szNode = skywayHandler.CurSkStkNodeTx;

            // Unlike the conditional-order path, cExchangeID is passed here without a cast.
            var szStkShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.TORA4_STK,
                Jallazo.Common.Global.LoginedStockInvestorID, orderData.cExchangeID);
            string szStkAccountID = "";
            var toraAsset = new XtraMyAssetModel().GetToraAsset();
            if (toraAsset != null)
            {
                szStkAccountID = toraAsset.AccountId;
            }

            // Blank fields only are filled, from the logged-in stock session and the stock asset
            // model looked up above.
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
                orderData.szAccountID = szStkAccountID;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = szStkShareholderID;
            }

            // The event is raised after the identity fields are filled, so its payload carries
            // them, unlike the S09 event.
            var oprtRes = new ManageSkS11Response(AppWorkingFlowType.wkS11Res);
            oprtRes.OprtSequenceId = skId;
            oprtRes.StockPosMan = orderData;
            // The payload status is set to CONDITIONING for every operation type, including Del
            // and Stop.
            oprtRes.StockPosMan.cStatus = SKPosManOrder_Status.CONDITIONING;
            oprtRes.OprtType = operationType;
            oprtRes.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S11, oprtRes);

            // Query raises the event only: no request and no retry.
            if (operationType == SKOperationType.Query)
                return;

            // -1 is only a starting value, overwritten in every handled case below.
            int nRet = -1;
            string szOutput = string.Empty;
            switch (operationType)
            {
                // Add creates and starts the strategy in a single request, through S11 for the
                // normal form and S26 otherwise.
                case SKOperationType.Add:
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S11_AddAndRunPosMan(orderData.szNode, 
                            orderData.ToSkPosMan(), skId);
                        szOutput = nRet == 0 ? "远航-发送创建并运行现货普通仓位管理策略成功" : $"远航-发送创建并运行现货普通仓位管理策略失败:[{ nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S26_AddAndRunPosMan(orderData.szNode,
                            orderData.ToSkPosMan2(), skId);
                        szOutput = nRet == 0 ? "远航-发送创建并运行现货开盘仓位管理策略成功" : $"远航-发送创建并运行现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(szOutput);
                    if (nRet != 0)
                    {
                        // The retry reuses skId, so a preset seqId passed in for Add is kept on
                        // every attempt.
                        TrySkS11OperateStockPosManOrders(orderData, operationType, skId);
                    }
                    break;
                case SKOperationType.Update:
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S11_UptPosMan(orderData.szNode, 
                            orderData.ToSkPosMan(), skId);
                        szOutput = nRet == 0 ? "远航-发送更新现货普通仓位管理策略成功" : $"远航-发送更新现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S26_UptPosMan(orderData.szNode,
                            orderData.ToSkPosMan2(), skId);
                        szOutput = nRet == 0 ? "远航-发送更新现货开盘仓位管理策略成功" : $"远航-发送更新现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(szOutput);
                    if (nRet != 0)
                    {
                        TrySkS11OperateStockPosManOrders(orderData, operationType, skId);
                    }
                    break;
                case SKOperationType.Run:
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S11_RunPosMan(orderData.szNode, orderData.PrmKey, skId);
                        szOutput = nRet == 0 ? "远航-发送执行现货普通仓位管理策略成功" : $"远航-发送执行现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S26_RunPosMan(orderData.szNode, orderData.PrmKey, skId);
                        szOutput = nRet == 0 ? "远航-发送执行现货开盘仓位管理策略成功" : $"远航-发送执行现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(szOutput);
                    if (nRet != 0)
                    {
                        TrySkS11OperateStockPosManOrders(orderData, operationType, skId);
                    }
                    break;
                case SKOperationType.Del:
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S11_DelPosMan(orderData.szNode, orderData.PrmKey,
                            skId);
                        szOutput = nRet == 0 ? "远航-发送删除现货普通仓位管理策略成功" : $"远航-发送删除现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S26_DelPosMan(orderData.szNode, orderData.PrmKey,
                            skId);
                        szOutput = nRet == 0 ? "远航-发送删除现货开盘仓位管理策略成功" : $"远航-发送删除现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(szOutput);
                    if (nRet != 0)
                    {
                        TrySkS11OperateStockPosManOrders(orderData, operationType, skId);
                    }
                    break;
                case SKOperationType.Stop:
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S11_StopPosMan(orderData.szNode, orderData.PrmKey, skId);
                        szOutput = nRet == 0 ? "远航-发送停止现货普通仓位管理策略成功" : $"远航-发送停止现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S26_StopPosMan(orderData.szNode, orderData.PrmKey, skId);
                        szOutput = nRet == 0 ? "远航-发送停止现货开盘仓位管理策略成功" : $"远航-发送停止现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(szOutput);
                    if (nRet != 0)
                    {
                        TrySkS11OperateStockPosManOrders(orderData, operationType, skId);
                    }
                    break;
            }
        }

        /// <summary>
        /// Retry loop for credit position-management requests, on the same schedule: a 20 ms wait,
        /// then up to five attempts with 100 ms times the attempt number between failures.
        /// </summary>
        private void TrySkS12OperateCreditPosManOrders(S12PosManData orderData, SKOperationType operationType, int seqId)
        {
            System.Threading.Thread.Sleep(20);
            for (int i = 4; i >= 0; i--)
            {
                int nRet = TrySkS12OperateCreditPosManOrdersFunc(orderData, operationType, seqId);
                int num = 5 - i;
                string szRes = $"远航-尝试第{num}次:{operationType.ToString()}两融仓位管理策略:[{nRet}]";
                TraceHelper.Default.Trade(szRes);
                if (nRet == 0)
                {
                    break;
                }
                System.Threading.Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        /// Sends one credit position-management request and returns its code. IsNormal selects the
        /// S12 calls with ToSkPosMan or the S27 calls with ToSkPosMan2. Add and Update send the
        /// converted strategy; Run, Del and Stop send PrmKey. Unhandled types return 0.
        /// </summary>
        private int TrySkS12OperateCreditPosManOrdersFunc(S12PosManData orderData, SKOperationType operationType, int seqId)
        {
            int nRet = 0;
            string szOutput = string.Empty;
            switch (operationType)
            {
                case SKOperationType.Add:
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S12_AddAndRunPosMan(orderData.szNode,
                            orderData.ToSkPosMan(), seqId);
                        szOutput = nRet == 0 ? "远航-发送创建并运行两融普通仓位管理策略成功" : $"远航-发送创建并运行两融普通仓位管理策略失败:[{ nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S27_AddAndRunPosMan(orderData.szNode,
                            orderData.ToSkPosMan2(), seqId);
                        szOutput = nRet == 0 ? "远航-发送创建并运行两融开盘仓位管理策略成功" : $"远航-发送创建并运行两融开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(szOutput);
                    break;
                case SKOperationType.Update:
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S12_UptPosMan(orderData.szNode,
                            orderData.ToSkPosMan(), seqId);
                        szOutput = nRet == 0 ? "远航-发送更新两融普通仓位管理策略成功" : $"远航-发送更新两融普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S27_UptPosMan(orderData.szNode,
                            orderData.ToSkPosMan2(), seqId);
                        szOutput = nRet == 0 ? "远航-发送更新两融开盘仓位管理策略成功" : $"远航-发送更新两融开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(szOutput);
                    break;
                case SKOperationType.Run:
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S12_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        szOutput = nRet == 0 ? "远航-发送执行两融普通仓位管理策略成功" : $"远航-发送执行两融普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S27_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        szOutput = nRet == 0 ? "远航-发送执行两融开盘仓位管理策略成功" : $"远航-发送执行两融开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(szOutput);
                    break;
                case SKOperationType.Del:
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S12_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        szOutput = nRet == 0 ? "远航-发送删除两融普通仓位管理策略成功" : $"远航-发送删除两融普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S27_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        szOutput = nRet == 0 ? "远航-发送删除两融开盘仓位管理策略成功" : $"远航-发送删除两融开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(szOutput);
                    break;
                case SKOperationType.Stop:
                    if (orderData.IsNormal())
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S12_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        szOutput = nRet == 0 ? "远航-发送停止现货普通仓位管理策略成功" : $"远航-发送停止现货普通仓位管理策略失败:[{nRet}]";
                    }
                    else
                    {
                        nRet = StCreditServerUtilityV2.ReqSK_S27_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        szOutput = nRet == 0 ? "远航-发送停止现货开盘仓位管理策略成功" : $"远航-发送停止现货开盘仓位管理策略失败:[{nRet}]";
                    }
                    TraceHelper.Default.Trade(szOutput);
                    break;
            }
            return nRet;
        }
    }
}
