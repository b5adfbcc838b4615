/*
 * Builds and sends strategy requests to the strategy server through StCreditServerUtility. The
 * requests cover algorithm volume queries, global basket add and delete, S09 stock and S10 credit
 * conditional orders, user-defined strategy messages, S11/S26 stock position management and
 * S12/S27 credit position management. Public entry points draw a sequence id from SequenceManager
 * and fill blank investor, user, account and shareholder fields from the logged-in account.
 * Basket, S09, S10 and S11 operations first publish a Manage…Response event through
 * AppProxyHandler, marked successful before the request is sent. Each request returns an int where
 * 0 means sent; for user-defined messages and S11 position management a non-zero result starts a
 * blocking retry loop that resends with the same sequence id.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.CacheManager;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Cache.Mvp;
using Jallazo.WorkingFlow4.Utility.Procedure;
using Jallazo.WorkingFlow4.API.skyway;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StCreditServerApiAdapter : IDisposable
    {
        /// <summary>
        /// Source of the current transaction node ids: CurSkStkNodeTx for stock (S09, S11) and
        /// CurSkCrtNodeTx for credit (S10). It is not assigned in this file, so it must be set
        /// before those methods run or they throw NullReferenceException.
        /// </summary>
        private StCreditServerEventHandler skywayHandler;

        /// <summary>
        /// Requests the volume detail of an algorithmic combination order, with the algorithm name
        /// choosing which query is sent. Nothing is returned or logged here, and the request's
        /// return value is discarded.
        /// </summary>
        public void S07QryVolume(S05CombOrderData pOrder)
        {
            // Matching is exact and case-sensitive: "twap" or any other name falls through the
            // switch, sends nothing and draws no sequence id, since NextSkId is read only inside a
            // case.
            switch (pOrder.SuanFaMing)
            {
                case "TWAP":
                     StCreditServerUtility.ReqSK_S07_QryTWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    break;
                case "VWAP":
                    StCreditServerUtility.ReqSK_S07_QryVWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    break;
            }
        }

        #region 附加交易指令


        /// <summary>
        /// Publishes a basket operation event, then sends the matching add or delete request
        /// carrying every item of the basket. Only Add and Del send a request; any other operation
        /// type still publishes the event but sends nothing.
        /// </summary>
        public void OperateGBasket(GBasketData pBasket, SKOperationType oprtType, bool bDelAll = false)
        {
            // A null basket returns before a sequence id is drawn or any event is published.
            if (pBasket == null)
            {
                return;
            }
            // One sequence id ties the published event to the request sent below, so both carry
            // the same oprtSeqID.
            int seqId = SequenceManager.Instance.NextSkId;

            string szBasketID = pBasket.BasketName;
            // The request passes both the array and its length, so an empty basket still sends a
            // request with zero items rather than being skipped.
            stGSpotBasket[] spots = pBasket.ToBasketItemAry();

            // The response and event types are fixed, so add and delete go out as the same event
            // and are told apart only by oprtType.
            var response = new ManageGBasketResponse(AppWorkingFlowType.EUsrFixedAddBasketDown);
            response.oprtSeqID = seqId;
            response.mTargetGBasket = pBasket;
            response.oprtType = oprtType;
            // Success is set before the request is sent, so listeners see a successful operation
            // even when the send below returns non-zero; a failure shows only in the trade log.
            response.oprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OprtGBasket, response);

            if (oprtType == SKOperationType.Add)
            {
                var ret = StCreditServerUtility.ReqSK_G_AddSpotBasket(szBasketID, spots, spots.Length, seqId);
                // A return of 0 is logged as success and any other value as failure; baskets have
                // no retry.
                TraceHelper.Default.Trade(ret == 0, "云帆 - 添加全局篮子模板/成分股," + szBasketID);
            }
            else if (oprtType == SKOperationType.Del)
            {
                var len = spots.Length;
                var ret = StCreditServerUtility.ReqSK_G_DelSpotBasket(szBasketID, spots, len, seqId);
                TraceHelper.Default.Trade(ret == 0, "云帆 - 删除全局篮子模板/成分股," + szBasketID);

            }
       
        }

        #endregion

        #region S09现货策略

        /// <summary>
        /// Sends an add, delete or cancel request for an S09 stock conditional order on the current
        /// stock node. It first publishes the operation event and fills blank identity fields from
        /// the stock login.
        /// </summary>
        public void SkS09OperateStockCondOrders(stCondOrder2 orderData, SKOperationType operationType)
        {
            // The node is set first, so the event data built below already carries it.
            orderData.szNode = skywayHandler.CurSkStkNodeTx;
            int seqId = SequenceManager.Instance.NextSkId;

            var resp = new ManageSkS09Response(AppWorkingFlowType.ECDSendSkS09OpCondOrder);
            resp.OprtSequenceId = seqId;
            // The event data is built here, before the blank investor, user, account and
            // shareholder fields are filled, so it holds those values as passed in.
            resp.StockCondOrder = new S09CondOrderData(orderData);
            resp.OprtType = operationType;
            resp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RetSkS09OpCondOrder, resp);

            // The shareholder id is looked up for the order's exchange, cExchangeID cast to
            // ToraExchangeType, and is computed even when the order already has one.
            var stkShareholderId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID,
                                                                                  (ToraExchangeType)orderData.cExchangeID);
            // Stays empty when no asset is found, so an empty account id on the order then remains
            // empty.
            string toraStockAccountId = "";

            var acct = new XtraMyAssetModel().GetToraAsset();
            if (acct != null)
            {
                toraStockAccountId = acct.AccountId;
            }

            //编号等都没有
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                // Each of the four fields is replaced only when null or empty, so ids supplied by
                // the caller win over the logged-in defaults.
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedStockUserIdAll;
            }
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                orderData.szAccountID = toraStockAccountId;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = stkShareholderId;
            }
            // Only Add sends the whole order; Del and Cancel send just szCondOrderID. Return
            // values are ignored, and other operation types send nothing even though the event was
            // already published.
            switch (operationType)
            {
                case SKOperationType.Add:
                    StCreditServerUtility.ReqSK_S09_AddCondOrder(orderData.szNode, orderData, seqId);
                    break;
                case SKOperationType.Del:
                    StCreditServerUtility.ReqSK_S09_DelCondOrder(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.Cancel:
                    StCreditServerUtility.ReqSK_S09_CancelCondOrder(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                default:
                    break;
            }

        }


        /// <summary>
        /// Sends an add, update, delete or query request for a user-defined strategy message. No
        /// event is published; on a non-zero return the same request is retried with the same
        /// sequence id.
        /// </summary>
        public void SkUserDefineStockCondOrders(stUserDefineMsg orderData, SKOperationType operationType)
        {
            var seqId = SequenceManager.Instance.NextSkId;
            // For every operation except Qry, the message key is stored under the sequence id in
            // Global.StUserDefineMsgMap, overwriting any earlier entry for that id. Queries leave
            // the map unchanged, and the entry is written even for types the switch below ignores.
            if (operationType != SKOperationType.Qry)
            {
                Global.StUserDefineMsgMap[seqId] = orderData.szKey;
            }

            // Starts at -1, but each handled case overwrites it; an unhandled type sends nothing.
            int ret = -1;
            string szText = string.Empty;
            switch (operationType)
            {
                case SKOperationType.Add:
                    ret = StCreditServerUtility.ReqSK_AddUserDefineMsg(orderData, seqId);
                    szText = (ret == 0) ? "云帆-发送创建自定义策略成功" : string.Format("云帆-发送创建自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(szText);
                    if (ret != 0)
                    {
                        // Blocks the calling thread while retrying; see
                        // TrySkUserDefineStockCondOrders for the timing.
                        TrySkUserDefineStockCondOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.Upd:
                    ret = StCreditServerUtility.ReqSK_UptUserDefineMsg(orderData, seqId);
                    szText = (ret == 0) ? "云帆-发送修改自定义策略成功" : string.Format("云帆-发送修改自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(szText);
                    if (ret != 0)
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.Del:
                    // Delete is keyed by szID and query by szKey, while add and update send the
                    // whole message.
                    ret = StCreditServerUtility.ReqSK_DelUserDefineMsg(orderData.szID, seqId);
                    szText = (ret == 0) ? "云帆-发送删除自定义策略成功" : string.Format("云帆-发送删除自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(szText);
                    if (ret != 0)
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, seqId);
                    }
                    break;
                case SKOperationType.Qry:
                    ret = StCreditServerUtility.ReqSK_QryUserDefineMsg(orderData.szKey, seqId);
                    szText = (ret == 0) ? "云帆-发送查询自定义策略成功" : string.Format("云帆-发送查询自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(szText);
                    if (ret != 0)
                    {
                        TrySkUserDefineStockCondOrders(orderData, operationType, seqId);
                    }
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Resends a failed user-defined message request up to five times with the original
        /// sequence id, stopping at the first return of 0.
        /// </summary>
        void TrySkUserDefineStockCondOrders(stUserDefineMsg orderData, SKOperationType operationType, int seqId)
        {
            // Short pause before the first retry, which follows right after the failed send.
            System.Threading.Thread.Sleep(20);

            // tryCount runs from 4 down to 0, giving five attempts; ttt below turns it into the
            // attempt number 1 to 5 for the log.
            for (int tryCount = 4; tryCount >= 0; --tryCount)
            {
                var ret = TrySkUserDefineStockCondOrdersFunc(orderData, operationType, seqId);

                var ttt = 5 - tryCount;
                // Each attempt is logged with its number, the operation name and the return code,
                // in addition to the log line the send itself writes.
                var szText = string.Format("云帆-尝试第{0}次:{1}自定义策略:[{2}]", ttt, operationType.ToString(), ret);
                TraceHelper.Default.Trade(szText);

                if (ret == 0)
                {
                    break;
                }
                else
                {
                    // The wait grows linearly with the attempt number: 100, 200, 300, 400 then 500
                    // ms. It also follows the fifth failure, so a request that never succeeds
                    // blocks for about 20 + 1500 ms of waits on top of the time the sends take.
                    System.Threading.Thread.Sleep(100 * (5 - tryCount));
                }
            }
        }

        /// <summary>
        /// Sends one user-defined message request and returns its code. It repeats the first send's
        /// switch without retrying, so the caller's loop controls the attempts.
        /// </summary>
        int TrySkUserDefineStockCondOrdersFunc(stUserDefineMsg orderData, SKOperationType operationType, int seqId)
        {
            // Starts at 0, so an operation type with no case returns success and ends the retry
            // loop after one pass.
            int ret = 0;
            string szText = string.Empty;
            switch (operationType)
            {
                case SKOperationType.Add:
                    ret = StCreditServerUtility.ReqSK_AddUserDefineMsg(orderData, seqId);
                    szText = (ret == 0) ? "云帆-发送创建自定义策略成功" : string.Format("云帆-发送创建自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(szText);
                    break;
                case SKOperationType.Upd:
                    ret = StCreditServerUtility.ReqSK_UptUserDefineMsg(orderData, seqId);
                    szText = (ret == 0) ? "云帆-发送修改自定义策略成功" : string.Format("云帆-发送修改自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(szText);
                    break;
                case SKOperationType.Del:
                    ret = StCreditServerUtility.ReqSK_DelUserDefineMsg(orderData.szID, seqId);
                    szText = (ret == 0) ? "云帆-发送删除自定义策略成功" : string.Format("云帆-发送删除自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(szText);
                    break;
                case SKOperationType.Qry:
                    ret = StCreditServerUtility.ReqSK_QryUserDefineMsg(orderData.szKey, seqId);
                    szText = (ret == 0) ? "云帆-发送查询自定义策略成功" : string.Format("云帆-发送查询自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(szText);
                    break;
                default:
                    break;
            }

            return ret;
        }

        #endregion

        #region S10组合策略

        /// <summary>
        /// Sends an add, delete or cancel request for an S10 credit conditional order on the
        /// current credit node. It first publishes the operation event and fills blank identity
        /// fields from the credit login.
        /// </summary>
        public void SkS10OperateCreditCondOrders(stCondOrder2 orderData, SKOperationType operationType)
        {
            var seqId = SequenceManager.Instance.NextSkId;

            var resp = new ManageSkS10Response(AppWorkingFlowType.ECDSendSkS10OpCondOrder);
            resp.OprtSequenceId = seqId;
            // Built before any field is filled and before szNode is set, so the event carries the
            // order exactly as passed in, including its original node.
            resp.CreditCondOrder = new S10CondOrderData(orderData);
            resp.OprtType = operationType;
            resp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RetSkS10OpCondOrder, resp);

            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            }
            // The user id is always overwritten with the investor id, so a caller-supplied
            // szUserID is dropped. The check below falls back to LoginedCreditUserIdAll only when
            // the investor id is still empty, for example when both the order and
            // LoginedCreditInvestorID are empty.
            orderData.szUserID = orderData.szInvestorID;

            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            }
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                // The account is looked up by the order's investor id, which by now may be the
                // logged-in credit investor; when no asset is found, szAccountID stays empty.
                var acct = new XtraMyAssetModel().GetCreditAssetByInverstroID(orderData.szInvestorID);
                if (acct != null)
                {
                    orderData.szAccountID = acct.AccountID;
                }
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                // Looked up only when blank, using the credit asset type and the order's investor
                // id rather than the logged-in stock investor used for S09.
                orderData.szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, orderData.szInvestorID,
                                                                                  (ToraExchangeType)orderData.cExchangeID);
            }
            // Unlike S09, the node is set last, after the event was published.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;
            // Return values are ignored, and S10 requests have no retry.
            switch (operationType)
            {
                case SKOperationType.Add:
                    StCreditServerUtility.ReqSK_S10_AddCondOrder(orderData.szNode, orderData, seqId);
                    break;
                case SKOperationType.Del:
                    StCreditServerUtility.ReqSK_S10_DelCondOrder(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.Cancel:
                    StCreditServerUtility.ReqSK_S10_CancelCondOrder(orderData.szNode, orderData.szCondOrderID, seqId);
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region S11现货仓位管理
        /// <summary>
        /// Retry loop for S11 stock position-management requests, with the same timing as the
        /// user-defined message retry. It pauses 20 ms, then makes up to five attempts, waiting 100
        /// to 500 ms after each failure and reusing the sequence id.
        /// </summary>
        void TrySkS11OperateStockPosManOrders(S11PosManData orderData, SKOperationType operationType, int seqId)
        {
            System.Threading.Thread.Sleep(20);

            for (int tryCount = 4; tryCount >= 0; --tryCount)
            {
                var ret = TrySkS11OperateStockPosManOrdersFunc(orderData, operationType, seqId);

                var ttt = 5 - tryCount;
                var szText = string.Format("云帆-尝试第{0}次:{1}现货仓位管理策略:[{2}]", ttt, operationType.ToString(), ret);
                TraceHelper.Default.Trade(szText);

                if (ret == 0)
                {
                    break;
                }
                else
                {
                    System.Threading.Thread.Sleep(100 * (5 - tryCount));
                }
            }
        }

        /// <summary>
        /// Sends one stock position-management request and returns its code. IsNormal picks the S11
        /// calls with ToSkPosMan, otherwise the S26 calls with ToSkPosMan2; Run, Del and Stop send
        /// only PrmKey.
        /// </summary>
        int TrySkS11OperateStockPosManOrdersFunc(S11PosManData orderData, SKOperationType operationType, int seqId)
        {
            // Starts at 0, so Init or any type without a case counts as success and stops the
            // retry loop.
            int ret = 0;
            string szText = string.Empty;
            switch (operationType)
            {
                case SKOperationType.Add:
                    {
                        if (orderData.IsNormal())
                        {
                            // Add creates and starts the strategy in a single request.
                            ret = StCreditServerUtility.ReqSK_S11_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(),
                                                                                  seqId);
                            szText = (ret == 0) ? "云帆-发送创建并运行现货普通仓位管理策略成功" : string.Format("云帆-发送创建并运行现货普通仓位管理策略失败:[{0}]", ret);
                        }
                        else
                        {
                            ret = StCreditServerUtility.ReqSK_S26_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                            szText = (ret == 0) ? "云帆-发送创建并运行现货开盘仓位管理策略成功" : string.Format("云帆-发送创建并运行现货开盘仓位管理策略失败:[{0}]", ret);
                        }

                        TraceHelper.Default.Trade(szText);
                        break;
                    }
                case SKOperationType.Upd:
                    {
                        if (orderData.IsNormal())
                        {
                            ret = StCreditServerUtility.ReqSK_S11_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                            szText = (ret == 0) ? "云帆-发送更新现货普通仓位管理策略成功" : string.Format("云帆-发送更新现货普通仓位管理策略失败:[{0}]", ret);
                        }
                        else
                        {
                            ret = StCreditServerUtility.ReqSK_S26_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                            szText = (ret == 0) ? "云帆-发送更新现货开盘仓位管理策略成功" : string.Format("云帆-发送更新现货开盘仓位管理策略失败:[{0}]", ret);
                        }

                        TraceHelper.Default.Trade(szText);
                        break;
                    }
                case SKOperationType.Run:
                    {
                        if (orderData.IsNormal())
                        {
                            ret = StCreditServerUtility.ReqSK_S11_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szText = (ret == 0) ? "云帆-发送执行现货普通仓位管理策略成功" : string.Format("云帆-发送执行现货普通仓位管理策略失败:[{0}]", ret);
                        }
                        else
                        {
                            ret = StCreditServerUtility.ReqSK_S26_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szText = (ret == 0) ? "云帆-发送执行现货开盘仓位管理策略成功" : string.Format("云帆-发送执行现货开盘仓位管理策略失败:[{0}]", ret);
                        }

                        TraceHelper.Default.Trade(szText);
                        break;
                    }
                case SKOperationType.Del:
                    {
                        if (orderData.IsNormal())
                        {
                            ret = StCreditServerUtility.ReqSK_S11_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szText = (ret == 0) ? "云帆-发送删除现货普通仓位管理策略成功" : string.Format("云帆-发送删除现货普通仓位管理策略失败:[{0}]", ret);
                        }
                        else
                        {
                            ret = StCreditServerUtility.ReqSK_S26_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szText = (ret == 0) ? "云帆-发送删除现货开盘仓位管理策略成功" : string.Format("云帆-发送删除现货开盘仓位管理策略失败:[{0}]", ret);
                        }

                        TraceHelper.Default.Trade(szText);
                        break;
                    }
                case SKOperationType.Stop:
                    {
                        if (orderData.IsNormal())
                        {
                            ret = StCreditServerUtility.ReqSK_S11_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szText = (ret == 0) ? "云帆-发送停止现货普通仓位管理策略成功" : string.Format("云帆-发送停止现货普通仓位管理策略失败:[{0}]", ret);
                        }
                        else
                        {
                            ret = StCreditServerUtility.ReqSK_S26_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szText = (ret == 0) ? "云帆-发送停止现货开盘仓位管理策略成功" : string.Format("云帆-发送停止现货开盘仓位管理策略失败:[{0}]", ret);
                        }

                        TraceHelper.Default.Trade(szText);
                        break;
                    }
                default:
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Public entry for stock position management. It picks a sequence id, fills the node and
        /// blank identity fields, publishes the event and then sends the request, retrying on
        /// failure; Init only publishes the event.
        /// </summary>
        public void SkS11OperateStockPosManOrders(S11PosManData orderData, SKOperationType operationType)
        {
            int seqId = 0;
            // An Add that already carries a positive seqId reuses it, so a resent Add keeps its
            // id. Every other case draws a new one, including an Add whose seqId is 0 or negative.
            if (operationType == SKOperationType.Add && orderData.seqId > 0)
            {
                seqId = orderData.seqId;
            }
            else
            {
                seqId = SequenceManager.Instance.NextSkId;
            }

            // Set before the event is built, unlike S10, so both the event and the request carry
            // the current stock node.
            orderData.szNode = skywayHandler.CurSkStkNodeTx;
            // cExchangeID is passed without a cast here, unlike S09, and the lookup runs even when
            // the order already has a shareholder id.
            var stkShareholderId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID,
                                                                                  orderData.cExchangeID);
            string toraStockAccountId = "";

            var acct = new XtraMyAssetModel().GetToraAsset();
            if (acct != null)
            {
                toraStockAccountId = acct.AccountId;
            }

            //编号等都没有
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                // Only null or empty fields are filled, so ids already on orderData are kept.
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedStockUserIdAll;
            }
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                orderData.szAccountID = toraStockAccountId;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = stkShareholderId;
            }

            var resp = new ManageSkS11Response(AppWorkingFlowType.ECDSendSkS11OpPosManOrder);
            resp.OprtSequenceId = seqId;
            // The status is set through StockPosMan after orderData is assigned to it, and is
            // marked ST_BACKUP before the event goes out whatever the operation type.
            resp.StockPosMan = orderData;
            resp.StockPosMan.cStatus = SKPosManOrder_Status.ST_BACKUP;

            resp.OprtType = operationType;
            // Marked successful before any request is sent; the later send result is only logged.
            resp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RetSkS11OpPosManOrder, resp);

            // Init stops here: listeners get the filled-in data and a sequence id, but nothing is
            // sent to the server.
            if (operationType == SKOperationType.Init)
            {
                return;
            }

            // Each case below repeats the send in TrySkS11OperateStockPosManOrdersFunc and adds a
            // retry on a non-zero return.
            int ret = -1;
            string szText = string.Empty;
            switch (operationType)
            {
                case SKOperationType.Add:
                    {
                        if (orderData.IsNormal())
                        {
                            ret = StCreditServerUtility.ReqSK_S11_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(),
                                                                                  seqId);
                            szText = (ret == 0) ? "云帆-发送创建并运行现货普通仓位管理策略成功" : string.Format("云帆-发送创建并运行现货普通仓位管理策略失败:[{0}]", ret);
                        }
                        else
                        {
                            ret = StCreditServerUtility.ReqSK_S26_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                            szText = (ret == 0) ? "云帆-发送创建并运行现货开盘仓位管理策略成功" : string.Format("云帆-发送创建并运行现货开盘仓位管理策略失败:[{0}]", ret);
                        }

                        TraceHelper.Default.Trade(szText);
                        if (ret != 0)
                        {
                            // Blocks this thread for up to about 1.5 s of waits if every retry
                            // fails.
                            TrySkS11OperateStockPosManOrders(orderData, operationType, seqId);
                        }
                        break;
                    }
                case SKOperationType.Upd:
                    {
                        if (orderData.IsNormal())
                        {
                            ret = StCreditServerUtility.ReqSK_S11_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                            szText = (ret == 0) ? "云帆-发送更新现货普通仓位管理策略成功" : string.Format("云帆-发送更新现货普通仓位管理策略失败:[{0}]", ret);
                        }
                        else
                        {
                            ret = StCreditServerUtility.ReqSK_S26_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                            szText = (ret == 0) ? "云帆-发送更新现货开盘仓位管理策略成功" : string.Format("云帆-发送更新现货开盘仓位管理策略失败:[{0}]", ret);
                        }

                        TraceHelper.Default.Trade(szText);
                        if (ret != 0)
                        {
                            TrySkS11OperateStockPosManOrders(orderData, operationType, seqId);
                        }
                        break;
                    }
                case SKOperationType.Run:
                    {
                        if (orderData.IsNormal())
                        {
                            ret = StCreditServerUtility.ReqSK_S11_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szText = (ret == 0) ? "云帆-发送执行现货普通仓位管理策略成功" : string.Format("云帆-发送执行现货普通仓位管理策略失败:[{0}]", ret);
                        }
                        else
                        {
                            ret = StCreditServerUtility.ReqSK_S26_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szText = (ret == 0) ? "云帆-发送执行现货开盘仓位管理策略成功" : string.Format("云帆-发送执行现货开盘仓位管理策略失败:[{0}]", ret);
                        }



                        TraceHelper.Default.Trade(szText);
                        if (ret != 0)
                        {
                            TrySkS11OperateStockPosManOrders(orderData, operationType, seqId);
                        }
                        break;
                    }
                case SKOperationType.Del:
                    {
                        if (orderData.IsNormal())
                        {
                            ret = StCreditServerUtility.ReqSK_S11_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szText = (ret == 0) ? "云帆-发送删除现货普通仓位管理策略成功" : string.Format("云帆-发送删除现货普通仓位管理策略失败:[{0}]", ret);
                        }
                        else
                        {
                            ret = StCreditServerUtility.ReqSK_S26_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szText = (ret == 0) ? "云帆-发送删除现货开盘仓位管理策略成功" : string.Format("云帆-发送删除现货开盘仓位管理策略失败:[{0}]", ret);
                        }

                        TraceHelper.Default.Trade(szText);
                        if (ret != 0)
                        {
                            TrySkS11OperateStockPosManOrders(orderData, operationType, seqId);
                        }
                        break;
                    }
                case SKOperationType.Stop:
                    {
                        if (orderData.IsNormal())
                        {
                            ret = StCreditServerUtility.ReqSK_S11_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szText = (ret == 0) ? "云帆-发送停止现货普通仓位管理策略成功" : string.Format("云帆-发送停止现货普通仓位管理策略失败:[{0}]", ret);
                        }
                        else
                        {
                            ret = StCreditServerUtility.ReqSK_S26_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szText = (ret == 0) ? "云帆-发送停止现货开盘仓位管理策略成功" : string.Format("云帆-发送停止现货开盘仓位管理策略失败:[{0}]", ret);
                        }

                        TraceHelper.Default.Trade(szText);
                        if (ret != 0)
                        {
                            TrySkS11OperateStockPosManOrders(orderData, operationType, seqId);
                        }
                        break;
                    }
                default:
                    break;
            }

        }
        #endregion

        #region S12两融仓位管理
        /// <summary>
        /// Retry loop for S12 credit position-management requests, with the same 20 ms pause, five
        /// attempts and 100 to 500 ms waits as the S11 loop.
        /// </summary>
        void TrySkS12OperateCreditPosManOrders(S12PosManData orderData, SKOperationType operationType, int seqId)
        {
            System.Threading.Thread.Sleep(20);

            for (int tryCount = 4; tryCount >= 0; --tryCount)
            {
                var ret = TrySkS12OperateCreditPosManOrdersFunc(orderData, operationType, seqId);

                var ttt = 5 - tryCount;
                var szText = string.Format("云帆-尝试第{0}次:{1}两融仓位管理策略:[{2}]", ttt, operationType.ToString(), ret);
                TraceHelper.Default.Trade(szText);

                if (ret == 0)
                {
                    break;
                }
                else
                {
                    System.Threading.Thread.Sleep(100 * (5 - tryCount));
                }
            }
        }

        /// <summary>
        /// Sends one credit position-management request and returns its code. It uses the S12 calls
        /// when IsNormal is true and the S27 calls otherwise, with Run, Del and Stop keyed by
        /// PrmKey.
        /// </summary>
        int TrySkS12OperateCreditPosManOrdersFunc(S12PosManData orderData, SKOperationType operationType, int seqId)
        {
            // Starts at 0, so a type without a case returns success and ends the loop at once.
            int ret = 0;
            string szText = string.Empty;
            switch (operationType)
            {
                case SKOperationType.Add:
                    {
                        if (orderData.IsNormal())
                        {
                            // Add creates and starts the credit strategy in a single request.
                            ret = StCreditServerUtility.ReqSK_S12_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(),
                                                                                  seqId);
                            szText = (ret == 0) ? "云帆-发送创建并运行两融普通仓位管理策略成功" : string.Format("云帆-发送创建并运行两融普通仓位管理策略失败:[{0}]", ret);
                        }
                        else
                        {
                            ret = StCreditServerUtility.ReqSK_S27_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                            szText = (ret == 0) ? "云帆-发送创建并运行两融开盘仓位管理策略成功" : string.Format("云帆-发送创建并运行两融开盘仓位管理策略失败:[{0}]", ret);
                        }

                        TraceHelper.Default.Trade(szText);
                        break;
                    }
                case SKOperationType.Upd:
                    {
                        if (orderData.IsNormal())
                        {
                            ret = StCreditServerUtility.ReqSK_S12_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                            szText = (ret == 0) ? "云帆-发送更新两融普通仓位管理策略成功" : string.Format("云帆-发送更新两融普通仓位管理策略失败:[{0}]", ret);
                        }
                        else
                        {
                            ret = StCreditServerUtility.ReqSK_S27_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                            szText = (ret == 0) ? "云帆-发送更新两融开盘仓位管理策略成功" : string.Format("云帆-发送更新两融开盘仓位管理策略失败:[{0}]", ret);
                        }

                        TraceHelper.Default.Trade(szText);
                        break;
                    }
                case SKOperationType.Run:
                    {
                        if (orderData.IsNormal())
                        {
                            ret = StCreditServerUtility.ReqSK_S12_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szText = (ret == 0) ? "云帆-发送执行两融普通仓位管理策略成功" : string.Format("云帆-发送执行两融普通仓位管理策略失败:[{0}]", ret);
                        }
                        else
                        {
                            ret = StCreditServerUtility.ReqSK_S27_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szText = (ret == 0) ? "云帆-发送执行两融开盘仓位管理策略成功" : string.Format("云帆-发送执行两融开盘仓位管理策略失败:[{0}]", ret);
                        }

                        TraceHelper.Default.Trade(szText);
                        break;
                    }
                case SKOperationType.Del:
                    {
                        if (orderData.IsNormal())
                        {
                            ret = StCreditServerUtility.ReqSK_S12_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szText = (ret == 0) ? "云帆-发送删除两融普通仓位管理策略成功" : string.Format("云帆-发送删除两融普通仓位管理策略失败:[{0}]", ret);
                        }
                        else
                        {
                            ret = StCreditServerUtility.ReqSK_S27_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szText = (ret == 0) ? "云帆-发送删除两融开盘仓位管理策略成功" : string.Format("云帆-发送删除两融开盘仓位管理策略失败:[{0}]", ret);
                        }

                        TraceHelper.Default.Trade(szText);
                        break;
                    }
                case SKOperationType.Stop:
                    {
                        if (orderData.IsNormal())
                        {
                            ret = StCreditServerUtility.ReqSK_S12_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szText = (ret == 0) ? "云帆-发送停止现货普通仓位管理策略成功" : string.Format("云帆-发送停止现货普通仓位管理策略失败:[{0}]", ret);
                        }
                        else
                        {
                            ret = StCreditServerUtility.ReqSK_S27_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            szText = (ret == 0) ? "云帆-发送停止现货开盘仓位管理策略成功" : string.Format("云帆-发送停止现货开盘仓位管理策略失败:[{0}]", ret);
                        }

                        TraceHelper.Default.Trade(szText);
                        break;
                    }
                default:
                    break;
            }

            return ret;
        }

        #endregion
    }
}
